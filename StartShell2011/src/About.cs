using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Diagnostics;
using System.ComponentModel;
using DevComponents.DotNetBar.Controls;

namespace Start_Shell_2011
{
    internal class About : Office2007Form
    {
        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;

        internal Label lblReleaseDate;

        internal Label lblVersion;

        internal Label label7;

        internal Label label6;

        internal LinkLabel linkLabel1;

        internal LinkLabel llbProgs;

        internal Label label5;

        internal Label label4;

        private PictureBox pictureBox2;

        private ReflectionLabel reflectionLabel1;

        private ButtonX btnOK;

        /// <summary>
        /// The controls must exist before Load fires, because About_Load writes to lblVersion and
        /// walks the form's Controls.
        /// </summary>
        public About()
        {
            this.InitializeComponent();
        }

        private void About_Load(object sender, EventArgs e)
        {
            // Only themes 2 to 5 recolour labels, and any other Program.col value keeps the
            // designer colours. LinkLabel derives from Label, so the two links also get this
            // ForeColor, but their LinkColor is left as is.
            if (Program.col == 3 || Program.col == 4)
            {
                // Only the form's direct children are visited, and every label here is added
                // straight to the form, so all of them are reached.
                foreach (Control control in base.Controls)
                {
                    if (control is Label)
                    {
                        control.ForeColor = Color.Black;
                    }
                }
            }
            else if (Program.col == 2)
            {
                foreach (Control control in base.Controls)
                {
                    if (control is Label)
                    {
                        control.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
                    }
                }
            }
            else if (Program.col == 5)
            {
                foreach (Control control in base.Controls)
                {
                    if (control is Label)
                    {
                        control.ForeColor = Color.Olive;
                    }
                }
            }
            // This overrides the designer text, so the version always comes from the assembly's
            // product version. The release date label is not updated.
            this.lblVersion.Text = Application.ProductVersion;
        }

        private void llbProgs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start throws if nothing handles the URL or mailto scheme, and the message
            // box is shown in place of that exception.
            try
            {
                Process.Start("http://www.vendor.example");
            }
            catch
            {
                MessageBoxExt.Show("Ошибка при открытии файла", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The mailto scheme hands the address to the default mail handler, with the same
                // failure handling as the web link.
                Process.Start("mailto:support@vendor.example");
            }
            catch
            {
                MessageBoxExt.Show("Ошибка при открытии файла", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Enter also reaches this, since the button is the form's AcceptButton.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing is false when the call comes from the finalizer, and then only the base
            // class cleans up.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while properties are set, then resumed and performed once at the
        /// end. BeginInit and EndInit bracket the picture box so that its AutoSize sizing happens
        /// after its image is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(About));
            this.lblReleaseDate = new Label();
            this.lblVersion = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.llbProgs = new LinkLabel();
            this.label5 = new Label();
            this.label4 = new Label();
            this.pictureBox2 = new PictureBox();
            this.reflectionLabel1 = new ReflectionLabel();
            this.btnOK = new ButtonX();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            base.SuspendLayout();
            this.lblReleaseDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblReleaseDate.BackColor = Color.Transparent;
            this.lblReleaseDate.Font = new Font("Arial", 12f, FontStyle.Italic, GraphicsUnit.Point, 0xcc);
            this.lblReleaseDate.ForeColor = Color.FromArgb(0x15, 0x42, 0x8b);
            this.lblReleaseDate.Location = new Point(0x130, 0x60);
            this.lblReleaseDate.Name = "lblReleaseDate";
            this.lblReleaseDate.Size = new Size(0x84, 0x18);
            this.lblReleaseDate.TabIndex = 0x2b;
            this.lblReleaseDate.Text = "08.04.2011";
            this.lblReleaseDate.TextAlign = ContentAlignment.MiddleLeft;
            this.lblVersion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblVersion.BackColor = Color.Transparent;
            this.lblVersion.Font = new Font("Arial", 12f, FontStyle.Italic, GraphicsUnit.Point, 0xcc);
            this.lblVersion.ForeColor = Color.FromArgb(0x15, 0x42, 0x8b);
            this.lblVersion.Location = new Point(0x130, 0x48);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(0x84, 0x18);
            this.lblVersion.TabIndex = 0x2a;
            this.lblVersion.Text = "7.0";
            this.lblVersion.TextAlign = ContentAlignment.MiddleLeft;
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Arial", 12f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0xcc);
            this.label7.ForeColor = Color.FromArgb(0x15, 0x42, 0x8b);
            this.label7.Location = new Point(0xb0, 0xd8);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0xef, 0x18);
            this.label7.TabIndex = 40;
            this.label7.Text = "ExampleSoft 2002-2011";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Arial", 12f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0xcc);
            this.label6.ForeColor = Color.FromArgb(0x15, 0x42, 0x8b);
            this.label6.Location = new Point(0xb0, 0xc0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0xef, 0x18);
            this.label6.TabIndex = 0x27;
            this.label6.Text = "©Иван Петров 2003-2011";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.linkLabel1.BackColor = Color.Transparent;
            this.linkLabel1.FlatStyle = FlatStyle.System;
            this.linkLabel1.Font = new Font("Arial", 9.75f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0xcc);
            this.linkLabel1.ImageAlign = ContentAlignment.MiddleLeft;
            this.linkLabel1.LinkColor = Color.MediumSlateBlue;
            this.linkLabel1.Location = new Point(0xb0, 0x98);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(0xb8, 0x10);
            this.linkLabel1.TabIndex = 0x26;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "e-mail: support@vendor.example";
            this.linkLabel1.TextAlign = ContentAlignment.MiddleLeft;
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.llbProgs.BackColor = Color.Transparent;
            this.llbProgs.FlatStyle = FlatStyle.System;
            this.llbProgs.Font = new Font("Arial", 9.75f, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0xcc);
            this.llbProgs.ForeColor = Color.MediumPurple;
            this.llbProgs.ImageAlign = ContentAlignment.MiddleLeft;
            this.llbProgs.LinkColor = Color.MediumSlateBlue;
            this.llbProgs.Location = new Point(0xb0, 0x80);
            this.llbProgs.Name = "llbProgs";
            this.llbProgs.Size = new Size(0xb8, 0x10);
            this.llbProgs.TabIndex = 0x25;
            this.llbProgs.TabStop = true;
            this.llbProgs.Text = "URL: http://www.vendor.example";
            this.llbProgs.TextAlign = ContentAlignment.MiddleLeft;
            this.llbProgs.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llbProgs_LinkClicked);
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Arial", 12f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0xcc);
            this.label5.ForeColor = Color.FromArgb(0x15, 0x42, 0x8b);
            this.label5.Location = new Point(0xb0, 0x60);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x87, 0x18);
            this.label5.TabIndex = 0x24;
            this.label5.Text = "Дата выпуска:";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Arial", 12f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0xcc);
            this.label4.ForeColor = Color.FromArgb(0x15, 0x42, 0x8b);
            this.label4.Location = new Point(0xb0, 0x48);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x4f, 0x18);
            this.label4.TabIndex = 0x23;
            this.label4.Text = "Версия:";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(0, -24);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(0xa4, 0x139);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 0x22;
            this.pictureBox2.TabStop = false;
            this.reflectionLabel1.BackColor = Color.Transparent;
            this.reflectionLabel1.Font = new Font("Segoe UI", 24f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0xcc);
            this.reflectionLabel1.ForeColor = Color.BlueViolet;
            this.reflectionLabel1.Location = new Point(170, 0);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new Size(0x100, 60);
            this.reflectionLabel1.TabIndex = 0x2c;
            this.reflectionLabel1.Text = "Start Shell <font color=\"#C0504D\">2011</font>";
            this.btnOK.AccessibleRole = AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOK.Location = new Point(360, 0x100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1ba, 0x11e);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.reflectionLabel1);
            base.Controls.Add(this.lblReleaseDate);
            base.Controls.Add(this.lblVersion);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.linkLabel1);
            base.Controls.Add(this.llbProgs);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.pictureBox2);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "About";
            base.Padding = new System.Windows.Forms.Padding(9);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "О программе";
            base.Load += new EventHandler(this.About_Load);
            ((ISupportInitialize)this.pictureBox2).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
