/*
 * Restores the database from a backup archive. On load it lists the *.stb files of the backup
 * folder taken from Tag, newest first; choosing a file or browsing fills the path box. Restore
 * extracts the archive with the decryption key into icons/. Only if icons/bckpdb.xml then exists
 * does it replace data.xml with that file and delete the extracted copy. Any failure shows one
 * error message and leaves the dialog open, while success closes it with OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Start_Shell_2011
{
    /// <summary>
    /// Окно "Восстановление БД". Tag - папка резервных копий (backupdir); в списке ее файлы
    /// *.stb, можно выбрать и другой файл. Копия распаковывается в icons/, и icons/bckpdb.xml
    /// заменяет data.xml. При успехе DialogResult.OK.
    /// </summary>
    public class restore : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Ключ, которым copyres (frmMain.Records.cs) шифрует резервную копию.
        /// </summary>
        private const string KEY = "BACKUP_KEY_PLACEHOLDER";

        internal ListBox lstFiles;     // файлы *.stb папки резервных копий
        internal TextBox txtFile;      // выбранный файл (полный путь)
        internal Button btnBrowse;
        internal Button btnRestore;
        internal Button btnCancel;

        /// <summary>
        /// Пути файлов в порядке lstFiles.
        /// </summary>
        private string[] files = new string[0];

        public restore()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label lblInfo = new Label();
            lblInfo.Location = new Point(8, 8);
            lblInfo.Size = new Size(360, 16);
            lblInfo.Text = "Выберите резервную копию базы данных:";

            this.lstFiles = new ListBox();
            this.lstFiles.Location = new Point(8, 26);
            this.lstFiles.Size = new Size(360, 160);
            this.lstFiles.SelectedIndexChanged += new EventHandler(this.lstFiles_SelectedIndexChanged);

            this.txtFile = new TextBox();
            this.txtFile.Location = new Point(8, 194);
            this.txtFile.Size = new Size(272, 20);
            this.btnBrowse = new Button();
            this.btnBrowse.Location = new Point(286, 192);
            this.btnBrowse.Size = new Size(82, 23);
            this.btnBrowse.Text = "Обзор...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);

            this.btnRestore = new Button();
            this.btnRestore.Location = new Point(188, 226);
            this.btnRestore.Size = new Size(88, 23);
            this.btnRestore.Text = "Восстановить";
            this.btnRestore.Click += new EventHandler(this.btnRestore_Click);
            this.btnCancel = new Button();
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(280, 226);
            this.btnCancel.Size = new Size(88, 23);
            this.btnCancel.Text = "Отмена";

            // restore
            this.AcceptButton = this.btnRestore;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(376, 257);
            this.Controls.Add(lblInfo);
            this.Controls.Add(this.lstFiles);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "restore";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Восстановление базы данных";
            this.Load += new EventHandler(this.restore_Load);
        }

        /// <summary>
        /// Папка из Tag; пустая - папка программы (туда copyres пишет при пустом BackupDir).
        /// </summary>
        private string backupdir()
        {
            string dir = Tag == null ? "" : Tag.ToString();
            return dir == "" ? "." : dir;
        }

        // Tag задается после конструктора, поэтому список строится при загрузке окна
        private void restore_Load(object sender, EventArgs e)
        {
            try
            {
                files = Directory.GetFiles(backupdir(), "*.stb");
                // Новые копии сверху
                Array.Sort(files, (a, b) => File.GetLastWriteTime(b).CompareTo(File.GetLastWriteTime(a)));
            }
            catch
            {
                // If the folder is missing or unreadable, the list is simply empty and no message
                // is shown.
                files = new string[0];
            }
            // The list shows only file names, while files keeps full paths in the same order, so a
            // selected index maps straight back to its path.
            foreach (string f in files) lstFiles.Items.Add(Path.GetFileName(f));
        }

        private void lstFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared; that case is skipped, so the
            // typed path is kept.
            if (lstFiles.SelectedIndex >= 0) txtFile.Text = files[lstFiles.SelectedIndex];
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Резервные копии Start Shell (*.stb)|*.stb|Все файлы (*.*)|*.*";
            // The dialog starts in the backup folder only when that folder exists; a relative
            // folder is made absolute for it.
            if (Directory.Exists(backupdir())) ofd.InitialDirectory = Path.GetFullPath(backupdir());
            if (ofd.ShowDialog() == DialogResult.OK) txtFile.Text = ofd.FileName;
            ofd.Dispose();
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();
            // A blank or whitespace-only path does nothing and leaves the dialog open.
            if (txtFile.Text.Trim() == "") return;

            Cursor = Cursors.WaitCursor;
            try
            {
                // Старый bckpdb.xml не должен попасть в базу вместо содержимого архива
                if (File.Exists("icons/bckpdb.xml")) File.Delete("icons/bckpdb.xml");
                CabLib.Extract ex = new CabLib.Extract();
                ex.SetDecryptionKey(KEY);
                ex.ExtractFile(txtFile.Text.Trim(), "icons/");
                // Архив без базы - неверный формат; data.xml остается нетронутым
                if (!File.Exists("icons/bckpdb.xml")) throw new FileNotFoundException();
                // data.xml is deleted first because File.Copy without the overwrite flag throws
                // when the target already exists.
                File.Delete("data.xml");
                File.Copy("icons/bckpdb.xml", "data.xml");
                File.Delete("icons/bckpdb.xml");
            }
            catch
            {
                // The cursor is reset before the message appears, and the dialog stays open so
                // another file can be chosen.
                Cursor = Cursors.Default;
                MessageBoxExt.Show("База данных не восстановлена\nВозможно файл поврежден или имеет неверный формат", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Cursor = Cursors.Default;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
