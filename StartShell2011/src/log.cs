/*
 * Shows the event log window. The constructor reads log.txt line by line, passes each line through
 * Program.decode with 56 and adds the result to the list. A line that fails to decode is dropped
 * silently, but a failure to read the file itself is reported in a message box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Start_Shell_2011
{
    /// <summary>
    /// Окно "Журнал событий": строки log.txt, каждая расшифрована Program.decode(строка, 56)
    /// (так их пишет writelog). Без log.txt список пуст.
    /// </summary>
    public class log : DevComponents.DotNetBar.Office2007Form
    {
        internal ListBox lstLog;
        internal Button btnClose;

        public log()
        {
            InitializeComponent();
            if (!File.Exists("log.txt")) return;
            try
            {
                foreach (string line in File.ReadAllLines("log.txt"))
                {
                    try { lstLog.Items.Add(Program.decode(line, 56)); }
                    catch { }   // испорченная строка пропускается
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Show(ex.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lstLog = new ListBox();
            this.lstLog.HorizontalScrollbar = true;
            this.lstLog.IntegralHeight = false;
            this.lstLog.Location = new Point(8, 8);
            this.lstLog.Size = new Size(504, 300);

            this.btnClose = new Button();
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(424, 316);
            this.btnClose.Size = new Size(88, 23);
            this.btnClose.Text = "Закрыть";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            // log
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(520, 347);
            this.Controls.Add(this.lstLog);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "log";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Журнал событий";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Index 3 of Program.snd decides whether the click sound plays; the null check keeps
            // the button working when the sound flags were never set.
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();
            Close();
        }
    }
}
