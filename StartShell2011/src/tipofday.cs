/*
 * Shows the tips folder's .txt files one at a time in ordinal file-name order, and Next cycles
 * through them. If the folder is missing or unreadable, the array stays empty and the box stays
 * blank.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Start_Shell_2011
{
    /// <summary>
    /// Окно "Совет дня". Советы лежат в папке tips/ по одному в файле *.txt (UTF-8) и
    /// показываются по порядку имен файлов.
    /// </summary>
    public class tipofday : DevComponents.DotNetBar.Office2007Form
    {
        internal TextBox txtTip;
        internal Button btnNext;
        internal Button btnClose;

        /// <summary>
        /// Файлы советов и номер показанного.
        /// </summary>
        private string[] tips = new string[0];
        private int cur = 0;

        public tipofday()
        {
            InitializeComponent();
            try
            {
                tips = Directory.GetFiles("tips", "*.txt");
                // An ordinal sort compares character codes, so tip10.txt comes before tip2.txt.
                Array.Sort(tips, StringComparer.Ordinal);
            }
            catch { }
            showtip();
        }

        private void InitializeComponent()
        {
            Label lblInfo = new Label();
            lblInfo.Font = new Font(this.Font, FontStyle.Bold);
            lblInfo.Location = new Point(8, 8);
            lblInfo.Size = new Size(340, 18);
            lblInfo.Text = "Знаете ли вы, что...";

            this.txtTip = new TextBox();
            this.txtTip.Location = new Point(8, 30);
            this.txtTip.Multiline = true;
            this.txtTip.ReadOnly = true;
            this.txtTip.ScrollBars = ScrollBars.Vertical;
            this.txtTip.Size = new Size(340, 110);
            this.txtTip.TabStop = false;

            this.btnNext = new Button();
            this.btnNext.Location = new Point(124, 148);
            this.btnNext.Size = new Size(128, 23);
            this.btnNext.Text = "Следующий совет";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnClose = new Button();
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(260, 148);
            this.btnClose.Size = new Size(88, 23);
            this.btnClose.Text = "Закрыть";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            // tipofday
            this.AcceptButton = this.btnNext;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(356, 180);
            this.Controls.Add(lblInfo);
            this.Controls.Add(this.txtTip);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tipofday";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Совет дня";
        }

        private void showtip()
        {
            txtTip.Text = "";
            if (tips.Length == 0) return;
            try
            {
                txtTip.Text = File.ReadAllText(tips[cur]).Trim();
            }
            catch { }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();
            if (tips.Length == 0) return;
            // Wraps to the first tip after the last one: with three files, cur goes 0, 1, 2, 0.
            cur = (cur + 1) % tips.Length;
            showtip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();
            Close();
        }
    }
}
