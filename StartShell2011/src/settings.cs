/*
 * Settings dialog bound to the shared Program.config. The constructor copies each config field
 * into its check box, combo box or text box. OK copies them all back, adds a trailing separator to
 * the backup folder, saves the whole object to config/config2.dat and closes with OK. Cancel
 * writes nothing back, since no field changes before OK. The controls are built in code, with
 * newcheck placing each check box on its tab page.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Start_Shell_2011
{
    /// <summary>
    /// Окно "Параметры". Редактирует Program.config и по кнопке OK сохраняет его в
    /// config/config2.dat; вызывающий затем применяет настройки через readsettings(true).
    /// part = "views" открывает окно на вкладке "Раскладка".
    /// </summary>
    public class settings : DevComponents.DotNetBar.Office2007Form
    {
        internal TabControl tabMain;
        internal TabPage tpGeneral;
        internal TabPage tpViews;
        internal TabPage tpSounds;
        internal TabPage tpBackup;
        internal CheckBox chkMinimize;       // Minimize
        internal CheckBox chkCloseSTS;       // CloseSTS
        internal CheckBox chkTipOfDay;       // TipOfDay
        internal CheckBox chkNavPanel;       // NavPanel
        internal CheckBox chkStatusBar;      // StatusBar
        internal CheckBox chkBottomPanel;    // BottomPanel
        internal CheckBox chkShowDir;        // ShowDir
        internal CheckBox chkThumbnails;     // Associations
        internal CheckBox chkFadeEffect;     // FadeEffect
        internal ComboBox cmbColor;          // color 1..4 = пункты 0..3
        internal CheckBox chkSound1;
        internal CheckBox chkSound2;
        internal CheckBox chkSound3;
        internal CheckBox chkSound4;
        internal CheckBox chkSound5;
        internal CheckBox chkReserve;        // Reserve
        internal TextBox txtBackupDir;       // BackupDir
        internal Button btnBrowse;
        internal Button btnOK;
        internal Button btnCancel;

        public settings(string part)
        {
            InitializeComponent();

            // Раскладка (Упорядочить > Раскладка)
            if (part == "views") tabMain.SelectedTab = tpViews;

            chkMinimize.Checked = Program.config.Minimize;
            chkCloseSTS.Checked = Program.config.CloseSTS;
            chkTipOfDay.Checked = Program.config.TipOfDay;
            chkNavPanel.Checked = Program.config.NavPanel;
            chkStatusBar.Checked = Program.config.StatusBar;
            chkBottomPanel.Checked = Program.config.BottomPanel;
            chkShowDir.Checked = Program.config.ShowDir;
            chkThumbnails.Checked = Program.config.Associations;
            chkFadeEffect.Checked = Program.config.FadeEffect;
            // Only colors 1 to 4 select an item; any other value leaves the combo box unselected,
            // and OK then keeps the stored color.
            if (Program.config.color >= 1 && Program.config.color <= 4)
                cmbColor.SelectedIndex = Program.config.color - 1;
            chkSound1.Checked = Program.config.sound1;
            chkSound2.Checked = Program.config.sound2;
            chkSound3.Checked = Program.config.sound3;
            chkSound4.Checked = Program.config.sound4;
            chkSound5.Checked = Program.config.sound5;
            chkReserve.Checked = Program.config.Reserve;
            // A null BackupDir shows as an empty box.
            txtBackupDir.Text = Program.config.BackupDir ?? "";
        }

        private CheckBox newcheck(Control page, string text, int top)
        {
            // Every check box is 340 pixels wide at x 12; callers step top by 24 pixels, so the
            // rows on each page line up.
            CheckBox chk = new CheckBox();
            chk.Location = new Point(12, top);
            chk.Size = new Size(340, 20);
            chk.Text = text;
            page.Controls.Add(chk);
            return chk;
        }

        private void InitializeComponent()
        {
            this.tabMain = new TabControl();
            this.tpGeneral = new TabPage("Общие");
            this.tpViews = new TabPage("Раскладка");
            this.tpSounds = new TabPage("Звуки");
            this.tpBackup = new TabPage("Резервная копия");
            this.tabMain.Location = new Point(8, 8);
            this.tabMain.Size = new Size(372, 220);
            this.tabMain.TabPages.AddRange(new TabPage[] { tpGeneral, tpViews, tpSounds, tpBackup });

            // Общие
            this.chkMinimize = newcheck(tpGeneral, "Сворачивать Start Shell после запуска приложения", 12);
            this.chkCloseSTS = newcheck(tpGeneral, "Закрывать Start Shell после запуска приложения", 36);
            this.chkTipOfDay = newcheck(tpGeneral, "Показывать совет дня при запуске", 60);

            // Раскладка
            this.chkNavPanel = newcheck(tpViews, "Панель адреса", 12);
            this.chkStatusBar = newcheck(tpViews, "Строка состояния", 36);
            this.chkBottomPanel = newcheck(tpViews, "Область сведений (нижняя панель)", 60);
            this.chkShowDir = newcheck(tpViews, "Показывать путь к файлу в области сведений", 84);
            this.chkThumbnails = newcheck(tpViews, "Эскизы картинок вместо значков (jpg, gif, png)", 108);
            this.chkFadeEffect = newcheck(tpViews, "Плавные эффекты панелей и меню", 132);
            Label lblColor = new Label();
            lblColor.Location = new Point(12, 162);
            lblColor.Size = new Size(110, 20);
            lblColor.Text = "Цветовая схема:";
            this.tpViews.Controls.Add(lblColor);
            this.cmbColor = new ComboBox();
            this.cmbColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbColor.Location = new Point(124, 159);
            this.cmbColor.Size = new Size(220, 21);
            this.cmbColor.Items.AddRange(new object[] { "Синяя", "Серебристая", "Черная", "Vista Glass" });
            this.tpViews.Controls.Add(this.cmbColor);

            // Звуки
            this.chkSound1 = newcheck(tpSounds, "Запуск Start Shell", 12);
            this.chkSound2 = newcheck(tpSounds, "Выход из Start Shell", 36);
            this.chkSound3 = newcheck(tpSounds, "Запуск приложений и переходы по ссылкам", 60);
            this.chkSound4 = newcheck(tpSounds, "Нажатие кнопок и команд меню", 84);
            this.chkSound5 = newcheck(tpSounds, "Работа со списком и поиск", 108);

            // Резервная копия
            this.chkReserve = newcheck(tpBackup, "Создавать резервную копию базы данных при выходе", 12);
            Label lblDir = new Label();
            lblDir.Location = new Point(12, 42);
            lblDir.Size = new Size(300, 16);
            lblDir.Text = "Папка для резервных копий:";
            this.tpBackup.Controls.Add(lblDir);
            this.txtBackupDir = new TextBox();
            this.txtBackupDir.Location = new Point(12, 60);
            this.txtBackupDir.Size = new Size(252, 20);
            this.tpBackup.Controls.Add(this.txtBackupDir);
            this.btnBrowse = new Button();
            this.btnBrowse.Location = new Point(270, 58);
            this.btnBrowse.Size = new Size(80, 23);
            this.btnBrowse.Text = "Обзор...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.tpBackup.Controls.Add(this.btnBrowse);

            // Кнопки
            this.btnOK = new Button();
            this.btnOK.Location = new Point(200, 236);
            this.btnOK.Size = new Size(88, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel = new Button();
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(292, 236);
            this.btnCancel.Size = new Size(88, 23);
            this.btnCancel.Text = "Отмена";

            // settings
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(388, 268);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "settings";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Параметры";
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Выберите папку для резервных копий";
            // Cancelling the folder dialog keeps whatever path was already in the box.
            if (fbd.ShowDialog() == DialogResult.OK) txtBackupDir.Text = fbd.SelectedPath;
            fbd.Dispose();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();

            // Fields are written into the shared config object itself, so if the save below
            // throws, the in-memory config already holds the new values.
            Program.config.Minimize = chkMinimize.Checked;
            Program.config.CloseSTS = chkCloseSTS.Checked;
            Program.config.TipOfDay = chkTipOfDay.Checked;
            Program.config.NavPanel = chkNavPanel.Checked;
            Program.config.StatusBar = chkStatusBar.Checked;
            Program.config.BottomPanel = chkBottomPanel.Checked;
            Program.config.ShowDir = chkShowDir.Checked;
            Program.config.Associations = chkThumbnails.Checked;
            Program.config.FadeEffect = chkFadeEffect.Checked;
            // Combo item n stores color n+1; for example "Черная" at index 2 saves color 3. With
            // no selection, the old color is kept.
            if (cmbColor.SelectedIndex >= 0) Program.config.color = cmbColor.SelectedIndex + 1;
            Program.config.sound1 = chkSound1.Checked;
            Program.config.sound2 = chkSound2.Checked;
            Program.config.sound3 = chkSound3.Checked;
            Program.config.sound4 = chkSound4.Checked;
            Program.config.sound5 = chkSound5.Checked;
            Program.config.Reserve = chkReserve.Checked;

            // Имя архива дописывается к папке без разделителя (copyres), поэтому папка
            // хранится с разделителем на конце.
            string dir = txtBackupDir.Text.Trim();
            // For "D:\Backup" this gives "D:\Backup" plus the separator; a path already ending in
            // / or \ is left as it is, and an empty box stays empty.
            if (dir != "" && !dir.EndsWith("/") && !dir.EndsWith("\\")) dir += Path.DirectorySeparatorChar;
            Program.config.BackupDir = dir;

            // The dialog closes only after the save returns; if saving throws, the exception
            // leaves the click handler and the dialog stays open.
            ConfigLoader.SaveSettings(Program.config, "config/config2.dat");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
