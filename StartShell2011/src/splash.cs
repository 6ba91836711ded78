/*
 * Shows a borderless logo window with a 300 ms timer; the tick opens the main window for the
 * category given to the constructor, hides this window, and closes it when the main window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Start_Shell_2011
{
    /// <summary>
    /// Заставка при запуске. Создает главное окно (категория: "" - главная страница, apps, games,
    /// dirs, files) и живет, пока оно открыто.
    /// </summary>
    public class splash : Office2007Form
    {
        private string categ;
        private PictureBox picLogo;
        private Label lblLoad;
        private Timer tmrLoad;

        public splash(string categ)
        {
            this.categ = categ;
            InitializeComponent();
        }

        private void tmrLoad_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first so the tick runs once; if it stayed on, a new main
            // window would open every 300 ms.
            tmrLoad.Enabled = false;
            frmMain frm = new frmMain(categ);
            frm.FormClosed += delegate { Close(); };
            Hide();
            frm.Show();
        }

        private void InitializeComponent()
        {
            this.picLogo = new PictureBox();
            this.lblLoad = new Label();
            this.tmrLoad = new Timer();
            this.picLogo.Image = ExtRes.ExtRes.StartShell();
            this.picLogo.Location = new Point(16, 16);
            this.picLogo.Size = new Size(48, 48);
            this.picLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.lblLoad.AutoSize = true;
            this.lblLoad.Font = new Font(this.Font.FontFamily, 12F);
            this.lblLoad.Location = new Point(80, 20);
            this.lblLoad.Text = "Start Shell 2011\nЗагрузка...";
            this.tmrLoad.Interval = 300;
            this.tmrLoad.Tick += new EventHandler(this.tmrLoad_Tick);
            this.tmrLoad.Enabled = true;
            this.ClientSize = new Size(280, 80);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblLoad);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
