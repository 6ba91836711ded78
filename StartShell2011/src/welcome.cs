/*
 * Shows a first-run greeting and plays the logon sound on load. However the window is closed,
 * FormClosed creates the icons folder and, only when data.db is absent, writes an empty data.xml
 * and passes it to Program.EncryptFile to produce data.db.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Start_Shell_2011
{
    /// <summary>
    /// Приветствие при первом запуске. При закрытии создает пустую базу (data.db) и каталог icons.
    /// </summary>
    public class welcome : Office2007Form
    {
        private PictureBox picLogo;
        private Label lblWelcome;
        private Button btnStart;

        public welcome()
        {
            InitializeComponent();
        }

        private void welcome_Load(object sender, EventArgs e)
        {
            if (Program.snd[0]) Program.logonSound.Play();
        }

        private void welcome_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // CreateDirectory does nothing when icons already exists, so closing the window
                // again is harmless.
                Directory.CreateDirectory("icons");
                if (!File.Exists("data.db"))
                {
                    File.WriteAllText("data.xml", "<root />");
                    Program.EncryptFile("data.xml", "data.db");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.picLogo = new PictureBox();
            this.lblWelcome = new Label();
            this.btnStart = new Button();
            this.picLogo.Image = ExtRes.ExtRes.StartShell();
            this.picLogo.Location = new Point(16, 16);
            this.picLogo.Size = new Size(48, 48);
            this.picLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.lblWelcome.Location = new Point(80, 16);
            this.lblWelcome.Size = new Size(320, 110);
            this.lblWelcome.Text = "Добро пожаловать в Start Shell 2011!\n\nStart Shell собирает ваши программы, игры, папки и файлы в одном окне и запускает их одним щелчком.\nДобавьте первую запись через \"База данных\" -> \"Новая запись\".";
            this.btnStart.Location = new Point(300, 136);
            this.btnStart.Size = new Size(100, 26);
            this.btnStart.Text = "Начать";
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.AcceptButton = this.btnStart;
            this.ClientSize = new Size(416, 176);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblWelcome);
            this.Controls.Add(this.btnStart);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Start Shell 2011";
            this.Load += new EventHandler(this.welcome_Load);
            this.FormClosed += new FormClosedEventHandler(this.welcome_FormClosed);
        }
    }
}
