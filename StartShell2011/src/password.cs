/*
 * Password dialog whose layout and rules depend on a mode string passed to the constructor:
 * "change", "delete", "new" or "input". The constructor shows and stacks the panels each mode
 * needs and sizes the form to fit. btnSave_Click then validates the input for that mode. Tag
 * carries the password both ways. For change, delete and input the caller must set Tag to the
 * current password before showing the form, because the checks compare against Tag.ToString(). On
 * success the dialog closes with DialogResult.OK, and in new or change mode Tag then holds the new
 * password.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Start_Shell_2011
{
	public class password : Office2007Form
	{
		/// <summary>
		/// For any other mode string no branch runs, so all panels stay hidden as the designer left
		/// them, and btnSave_Click matches no branch.
		/// </summary>
		public password(string mode)
		{
            this.InitializeComponent();
            if (mode == "change")
            {
                this.lblInfo.Text = "Измение пароля. Введите старый пароль, а затем новый пароль и подтвердите его повторным вводом." +
                    " Длина пароля от 4 до 16 символов.";
                // Visible panels are stacked 48 pixels apart from 56, and the height grows with
                // their number: 170 for one panel, 217 for two, 265 for three.
                this.pnlOld.Top = 56;
                this.pnlPass.Top = 104;
                this.pnlConfirm.Top = 152;
                base.Height = 265;
                this.pnlConfirm.Visible = true;
                this.pnlOld.Visible = true;
                this.pnlPass.Visible = true;
                // password_Activated repeats this focus choice once the form is actually active.
                this.txtOld.Focus();
            }
            else
            {
                if (mode == "delete")
                {
                    this.lblInfo.Text = "Удаление пароля. Введите старый пароль.";
                    this.pnlPass.Top = 56;
                    base.Height = 170;
                    this.pnlConfirm.Visible = false;
                    this.pnlOld.Visible = false;
                    this.pnlPass.Visible = true;
                    this.txtPass.Focus();
                }
                else
                {
                    if (mode == "new")
                    {
                        this.lblInfo.Text = "Установка нового пароля. Введите желаемый пароль и подтвердите его повторным вводом. Длина пароля " +
                        "от 4 до 16 символов.";
                        this.pnlPass.Top = 56;
                        this.pnlConfirm.Top = 104;
                        base.Height = 217;
                        this.pnlConfirm.Visible = true;
                        this.pnlOld.Visible = false;
                        this.pnlPass.Visible = true;
                        this.txtPass.Focus();
                    }
                    else if (mode == "input")
                    {
                        this.lblInfo.Text = "Введите пароль. Внимание! Язык символов и регистр имеют значение при вводе.";
                        this.pnlPass.Top = 56;
                        base.Height = 170;
                        this.pnlConfirm.Visible = false;
                        this.pnlOld.Visible = false;
                        this.pnlPass.Visible = true;
                        this.txtPass.Focus();
                    }
                }
            }
            // btnSave_Click and password_Activated branch on this stored mode.
            this.lmode = mode;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// All three panels start hidden and are placed by the constructor. The buttons are
		/// anchored bottom-right, so they follow the constructor's Height change. MaxLength of 16
		/// on each box is the only place the upper length limit is enforced.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(password));
			this.lblInfo = new Label();
			this.label1 = new Label();
			this.txtConfirm = new TextBoxX();
			this.label2 = new Label();
			this.btnSave = new ButtonX();
			this.btnClose = new ButtonX();
			this.pnlConfirm = new Panel();
			this.pnlPass = new Panel();
			this.txtPass = new TextBoxX();
			this.pnlOld = new Panel();
			this.label3 = new Label();
			this.txtOld = new TextBoxX();
			this.superTooltip1 = new SuperTooltip();
			this.pnlConfirm.SuspendLayout();
			this.pnlPass.SuspendLayout();
			this.pnlOld.SuspendLayout();
			base.SuspendLayout();
			// lblInfo
			this.lblInfo.BackColor = Color.Transparent;
			this.lblInfo.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.lblInfo.ForeColor = Color.FromArgb(21, 66, 139);
			this.lblInfo.Location = new Point(8, 8);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new Size(296, 48);
			this.lblInfo.TabIndex = 59;
			this.lblInfo.Text = "Информация";
			// label1
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.label1.ForeColor = Color.FromArgb(21, 66, 139);
			this.label1.Location = new Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(48, 16);
			this.label1.TabIndex = 60;
			this.label1.Text = "Пароль:";
			// txtConfirm
			this.txtConfirm.Border.Class = "TextBoxBorder";
			this.txtConfirm.Location = new Point(0, 16);
			this.txtConfirm.MaxLength = 16;
			this.txtConfirm.Name = "txtConfirm";
			this.txtConfirm.Size = new Size(288, 20);
			this.superTooltip1.SetSuperTooltip(this.txtConfirm, new SuperTooltipInfo("", "", "Введите пароль", null, null, eTooltipColor.System));
			this.txtConfirm.TabIndex = 2;
			this.txtConfirm.UseSystemPasswordChar = true;
			// label2
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.label2.ForeColor = Color.FromArgb(21, 66, 139);
			this.label2.Location = new Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(96, 16);
			this.label2.TabIndex = 62;
			this.label2.Text = "Подтверждение:";
			// btnSave
			this.btnSave.AccessibleRole = AccessibleRole.PushButton;
			this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnSave.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnSave.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.btnSave.Image = (Image)resources.GetObject("btnSave.Image");
			this.btnSave.Location = new Point(208, 201);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(91, 23);
			this.superTooltip1.SetSuperTooltip(this.btnSave, new SuperTooltipInfo("", "", "Применить введенный пароль", null, null, eTooltipColor.System));
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "ОК";
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			// btnClose
			this.btnClose.AccessibleRole = AccessibleRole.PushButton;
			this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnClose.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.btnClose.Image = (Image)resources.GetObject("btnClose.Image");
			this.btnClose.Location = new Point(104, 201);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(99, 23);
			this.superTooltip1.SetSuperTooltip(this.btnClose, new SuperTooltipInfo("", "", "Закрыть окно", null, null, eTooltipColor.System));
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Отмена";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// pnlConfirm
			this.pnlConfirm.BackColor = Color.Transparent;
			this.pnlConfirm.Controls.Add(this.label2);
			this.pnlConfirm.Controls.Add(this.txtConfirm);
			this.pnlConfirm.Location = new Point(8, 104);
			this.pnlConfirm.Name = "pnlConfirm";
			this.pnlConfirm.Size = new Size(288, 40);
			this.pnlConfirm.TabIndex = 1;
			this.pnlConfirm.Visible = false;
			// pnlPass
			this.pnlPass.BackColor = Color.Transparent;
			this.pnlPass.Controls.Add(this.txtPass);
			this.pnlPass.Controls.Add(this.label1);
			this.pnlPass.Location = new Point(8, 56);
			this.pnlPass.Name = "pnlPass";
			this.pnlPass.Size = new Size(288, 40);
			this.pnlPass.TabIndex = 0;
			this.pnlPass.Visible = false;
			// txtPass
			this.txtPass.Border.Class = "TextBoxBorder";
			this.txtPass.Location = new Point(0, 16);
			this.txtPass.MaxLength = 16;
			this.txtPass.Name = "txtPass";
			this.txtPass.Size = new Size(288, 20);
			this.superTooltip1.SetSuperTooltip(this.txtPass, new SuperTooltipInfo("", "", "Введите пароль", null, null, eTooltipColor.System));
			this.txtPass.TabIndex = 1;
			this.txtPass.UseSystemPasswordChar = true;
			// pnlOld
			this.pnlOld.BackColor = Color.Transparent;
			this.pnlOld.Controls.Add(this.label3);
			this.pnlOld.Controls.Add(this.txtOld);
			this.pnlOld.Location = new Point(8, 152);
			this.pnlOld.Name = "pnlOld";
			this.pnlOld.Size = new Size(288, 40);
			this.pnlOld.TabIndex = 2;
			this.pnlOld.Visible = false;
			// label3
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.label3.ForeColor = Color.FromArgb(21, 66, 139);
			this.label3.Location = new Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new Size(96, 16);
			this.label3.TabIndex = 62;
			this.label3.Text = "Старый пароль:";
			// txtOld
			this.txtOld.Border.Class = "TextBoxBorder";
			this.txtOld.Location = new Point(0, 16);
			this.txtOld.MaxLength = 16;
			this.txtOld.Name = "txtOld";
			this.txtOld.Size = new Size(288, 20);
			this.superTooltip1.SetSuperTooltip(this.txtOld, new SuperTooltipInfo("", "", "Введите пароль", null, null, eTooltipColor.System));
			this.txtOld.TabIndex = 0;
			this.txtOld.UseSystemPasswordChar = true;
			// password
			base.AcceptButton = this.btnSave;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btnClose;
			base.ClientSize = new Size(305, 233);
			base.Controls.Add(this.pnlOld);
			base.Controls.Add(this.pnlPass);
			base.Controls.Add(this.pnlConfirm);
			base.Controls.Add(this.btnSave);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.lblInfo);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "password";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Ввод пароля";
			base.Activated += new EventHandler(this.password_Activated);
			base.Load += new EventHandler(this.password_Load_1);
			this.pnlConfirm.ResumeLayout(false);
			this.pnlPass.ResumeLayout(false);
			this.pnlOld.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// In every mode an empty txtPass makes the click do nothing and leaves the dialog open.
		/// Answering No to a confirmation question also leaves it open, so the user can edit and
		/// try again.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])//звуки
            {
                Program.clickSound.Play();
            }
            if (lmode == "new" && txtPass.Text != "")
            {
                // Example: "abc" has 3 characters and is rejected here, while "abcd" passes on to
                // the space check.
                if (txtPass.Text.Length < 4)
                {
                    MessageBoxExt.Show("Длина пароля должна быть от 4 до 16 символов. Повторите попытку.", "Ввод пароля", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtPass.Focus();
                    return;
                }
                // Only the space character is refused; tabs and other whitespace pass.
                if (txtPass.Text.IndexOf(' ') > -1)
                {
                    MessageBoxExt.Show("Пароль не должен содержать пробелов. Повторите попытку.", "Ввод пароля", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtPass.Focus();
                    return;
                }
                // An exact ordinal comparison, so case and keyboard layout must match.
                if (txtPass.Text != txtConfirm.Text)
                {
                    MessageBoxExt.Show("Введенный пароль не соответствует подтверждению. Повторите попытку.", "Ввод пароля", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtPass.Focus();
                    return;
                }
                if (MessageBoxExt.Show("Установить введенный пароль?", "Ввод пароля", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Tag is how the caller receives the password it should store.
                    Tag = txtPass.Text;
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
            }
            else
            {
                if (lmode == "change" && txtPass.Text != "")
                {
                    // Tag must be set before the form is shown in this mode, or ToString throws a
                    // NullReferenceException. The old password is checked before the new one is
                    // validated.
                    if (txtOld.Text != Tag.ToString())
                    {
                        MessageBoxExt.Show("Старый пароль введен неверно. Повторите попытку.", "Ввод пароля", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtOld.Text = "";
                        txtOld.Focus();
                        return;
                    }
                    if (txtPass.Text.Length < 4)
                    {
                        MessageBoxExt.Show("Длина пароля должна быть от 4 до 16 символов. Повторите попытку.", "Ввод пароля", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtPass.Focus();
                        return;
                    }
                    if (txtPass.Text.IndexOf(' ') > -1)
                    {
                        MessageBoxExt.Show("Пароль не должен содержать пробелов. Повторите попытку.", "Ввод пароля", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtPass.Focus();
                        return;
                    }
                    if (txtPass.Text != txtConfirm.Text)
                    {
                        MessageBoxExt.Show("Введенный пароль не соответствует подтверждению. Повторите попытку.", "Ввод пароля", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtPass.Focus();
                        return;
                    }
                    if (MessageBoxExt.Show("Установить новый пароль?", "Ввод пароля", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Tag = txtPass.Text;
                        DialogResult = DialogResult.OK;
                        Close();
                        return;
                    }
                }
                else
                {
                    if (lmode == "delete" && txtPass.Text != "")
                    {
                        if (txtPass.Text != Tag.ToString())
                        {
                            MessageBoxExt.Show("Пароль введен неверно. Повторите попытку.", "Ввод пароля", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txtPass.Text = "";
                            txtPass.Focus();
                            return;
                        }
                        if (MessageBoxExt.Show("Удалить пароль?", "Ввод пароля", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The entered text already equals the old password here. The OK result
                            // is what tells the caller to remove it.
                            Tag = txtPass.Text;
                            DialogResult = DialogResult.OK;
                            Close();
                            return;
                        }
                    }
                    else
                    {
                        // Input mode has no confirmation question, and Tag is left holding the
                        // caller's password.
                        if (lmode == "input" && txtPass.Text != "")
                        {
                            if (txtPass.Text != Tag.ToString())
                            {
                                MessageBoxExt.Show("Пароль введен неверно. Повторите попытку.", "Ввод пароля", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtPass.Text = "";
                                txtPass.Focus();
                                return;
                            }
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                }
            }
        }

		/// <summary>
		/// btnClose is also the CancelButton, so pressing Esc runs this handler too. Its designer
		/// DialogResult of Cancel is what the caller sees.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])//звуки
            {
                Program.clickSound.Play();
            }
            Close();
		}

		/// <summary>
		/// Program.col selects the label colour: 3 or 4 gives black, 2 gives dark grey and 5 gives
		/// olive. Any other value keeps the designer's blue.
		/// </summary>
		private void password_Load(object sender, EventArgs e)
        {
            if (Program.col == 3 || Program.col == 4)
            {
                label1.ForeColor = Color.Black;
                label2.ForeColor = Color.Black;
                label3.ForeColor = Color.Black;
                lblInfo.ForeColor = Color.Black;
                return;
            }

            if (Program.col == 2)
            {
                label1.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
                label2.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
                label3.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
                lblInfo.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
                return;
            }

            if (Program.col == 5)
            {
                label1.ForeColor = Color.Olive;
                label2.ForeColor = Color.Olive;
                label3.ForeColor = Color.Olive;
                lblInfo.ForeColor = Color.Olive;
                return;
            }
		}

		/// <summary>
		/// txtPass gets focus first and is then overridden in change mode, so the topmost visible
		/// field ends up focused.
		/// </summary>
		private void password_Activated(object sender, EventArgs e)
        {
            txtPass.Focus();
            if (lmode == "change")
            {
                txtOld.Focus();
            }
		}

		/// <summary>
		/// The designer wires Load to this method, which forwards to password_Load.
		/// </summary>
		private void password_Load_1(object sender, EventArgs e)
		{
			password_Load(null, null);
		}

		private IContainer components;

		private Label lblInfo;

		private Label label1;

		private TextBoxX txtConfirm;

		private Label label2;

		private ButtonX btnSave;

		private ButtonX btnClose;

		private Panel pnlConfirm;

		private Panel pnlPass;

		private TextBoxX txtOld;

		private Panel pnlOld;

		private Label label3;

		private TextBoxX txtPass;

		private SuperTooltip superTooltip1;

        /// <summary>
        /// Stays empty until the constructor runs; no mode compares equal to it.
        /// </summary>
        private string lmode = "";
	}
}
