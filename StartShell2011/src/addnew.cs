/*
 * Edits one catalogue record. The constructor stores the launch password. The caller then sets
 * Tag, and optionally txtDir, before showing the form, and addnew_Load turns them into either a
 * new record or the state of an existing one (curid, old path, icon and password flag). btnOK
 * validates the fields, extracts an icon for applications and games, and saves through DataLoader
 * Update or AddRecord. It then puts the saved id in Tag so the caller can find the row.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Start_Shell_2011
{
    /// <summary>
    /// Окно добавления и изменения записи каталога. Tag до показа: null (новая запись, тип
    /// выбирает пользователь), "new1".."new4" (новое приложение, игра, папка, файл) или id
    /// записи (int) для изменения. После OK в Tag лежит id сохраненной записи.
    /// </summary>
    public class addnew : Office2007Form
    {
        // типы записей в порядке пунктов cmbType
        private static readonly string[] types = { "apps", "games", "dirs", "files" };

        private string lpass;       // пароль на запуск приложений
        private bool lset;          // установлен ли пароль на запуск
        private bool lfixed;        // тип задан вкладкой (кнопка "Новая")
        private int curid = -1;     // -1 - новая запись
        /// <summary>
        /// Password flag as loaded. Clearing it afterwards needs the launch password.
        /// </summary>
        private bool oldpass = false;
        /// <summary>
        /// Path and icon file as loaded, so saving with an unchanged path reuses the old icon and
        /// does not extract a new one.
        /// </summary>
        private string oldexe = "";
        private string oldico = "";

        /// <summary>
        /// With this overload the type stays selectable even when Tag presets it.
        /// </summary>
        public addnew(string pass, bool set) : this(pass, set, false) { }

        /// <summary>
        /// pass, set - пароль на запуск и признак его установки: снять флажок пароля с записи
        /// можно только введя этот пароль. fixtype - тип записи задан вкладкой и не меняется.
        /// </summary>
        public addnew(string pass, bool set, bool fixtype)
        {
            InitializeComponent();
            lpass = pass;
            lset = set;
            lfixed = fixtype;
        }

        private void InitializeComponent()
        {
            this.cmbType = new ComboBox();
            this.txtTitle = new TextBox();
            this.cmbCateg = new ComboBox();
            this.txtDev = new TextBox();
            this.txtDir = new TextBox();
            this.btnBrowse = new Button();
            this.txtParam = new TextBox();
            this.chkShow = new CheckBox();
            this.chkPass = new CheckBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            // подписи полей
            addlabel("Тип:", 12);
            addlabel("Название:", 40);
            addlabel("Категория:", 68);
            addlabel("Разработчик:", 96);
            addlabel("Путь:", 124);
            addlabel("Параметры:", 152);
            // cmbType
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.Items.AddRange(new object[] { "Приложение", "Игра", "Папка", "Файл" });
            this.cmbType.Location = new Point(96, 8);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(288, 21);
            this.cmbType.TabIndex = 0;
            // txtTitle
            this.txtTitle.Location = new Point(96, 36);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(288, 20);
            this.txtTitle.TabIndex = 1;
            // cmbCateg
            this.cmbCateg.Location = new Point(96, 64);
            this.cmbCateg.Name = "cmbCateg";
            this.cmbCateg.Size = new Size(288, 21);
            this.cmbCateg.TabIndex = 2;
            // txtDev
            this.txtDev.Location = new Point(96, 92);
            this.txtDev.Name = "txtDev";
            this.txtDev.Size = new Size(288, 20);
            this.txtDev.TabIndex = 3;
            // txtDir
            this.txtDir.Location = new Point(96, 120);
            this.txtDir.Name = "txtDir";
            this.txtDir.Size = new Size(256, 20);
            this.txtDir.TabIndex = 4;
            // btnBrowse
            this.btnBrowse.Location = new Point(356, 119);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(28, 22);
            this.btnBrowse.TabIndex = 5;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // txtParam
            this.txtParam.Location = new Point(96, 148);
            this.txtParam.Name = "txtParam";
            this.txtParam.Size = new Size(288, 20);
            this.txtParam.TabIndex = 6;
            // chkShow
            this.chkShow.Checked = true;
            this.chkShow.Location = new Point(96, 176);
            this.chkShow.Name = "chkShow";
            this.chkShow.Size = new Size(288, 20);
            this.chkShow.TabIndex = 7;
            this.chkShow.Text = "Показывать в списке";
            // chkPass
            this.chkPass.Location = new Point(96, 198);
            this.chkPass.Name = "chkPass";
            this.chkPass.Size = new Size(288, 20);
            this.chkPass.TabIndex = 8;
            this.chkPass.Text = "Запрашивать пароль на запуск";
            // btnOK
            this.btnOK.Location = new Point(208, 228);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "ОК";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // btnCancel
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(299, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // addnew
            base.AcceptButton = this.btnOK;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(392, 260);
            base.Controls.AddRange(new Control[] { this.cmbType, this.txtTitle, this.cmbCateg, this.txtDev, this.txtDir,
                this.btnBrowse, this.txtParam, this.chkShow, this.chkPass, this.btnOK, this.btnCancel });
            this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "addnew";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Новая запись";
            base.Load += new EventHandler(this.addnew_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Each call adds one caption at the left edge. The y values passed in sit 4 pixels below
        /// the top of the field in the same row.
        /// </summary>
        private void addlabel(string text, int y)
        {
            Label lbl = new Label();
            lbl.Location = new Point(8, y);
            lbl.Size = new Size(86, 16);
            lbl.Text = text;
            base.Controls.Add(lbl);
        }

        //Tag и txtDir задаются после конструктора, поэтому читаются здесь
        private void addnew_Load(object sender, EventArgs e)
        {
            DataLoader dl = new DataLoader();
            // существующие категории каталога
            for (int i = 0; i < dl.Count; i++)
                if (!cmbCateg.Items.Contains(dl.Row(i).categ)) cmbCateg.Items.Add(dl.Row(i).categ);
            // The first entry, applications, is the default when Tag names no type.
            cmbType.SelectedIndex = 0;
            if (Tag is int)
            {
                // изменение записи
                itemRec rec = dl.FindById((int)Tag);
                curid = rec.id;
                // A type code that is not in types gives -1, which Math.Max turns into the first
                // entry.
                cmbType.SelectedIndex = Math.Max(0, Array.IndexOf(types, rec.type));
                txtTitle.Text = rec.title;
                cmbCateg.Text = rec.categ;
                txtDev.Text = rec.developer;
                txtDir.Text = rec.exedir;
                txtParam.Text = rec.param;
                chkShow.Checked = rec.show;
                chkPass.Checked = rec.pass;
                oldpass = rec.pass;
                oldexe = rec.exedir;
                oldico = rec.icodir;
                Text = "Изменение записи";
                return;
            }
            // "new1" maps to index 0 (application) through "new4" to index 3 (file). Null or any
            // other Tag gives -1 and leaves the default.
            int n = Array.IndexOf(new string[] { "new1", "new2", "new3", "new4" }, Tag as string);
            if (n >= 0)
            {
                cmbType.SelectedIndex = n;
                // The type combo is locked only when the type came from Tag and the constructor
                // was given fixtype.
                cmbType.Enabled = !lfixed;
            }
            cmbCateg.Text = "По умолчанию";
            // A preset path gives a default title. For example, "D:\Games\Chess\" trims to
            // "D:\Games\Chess" and yields "Chess", and "C:\Tools\app.exe" yields "app".
            if (txtDir.Text != "") txtTitle.Text = Path.GetFileNameWithoutExtension(txtDir.Text.TrimEnd('\\', '/'));
        }

        //обзор
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();
            string sel = null;
            // Folders use a folder picker, and every other type uses a file dialog.
            if (types[cmbType.SelectedIndex] == "dirs")
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() == DialogResult.OK) sel = fbd.SelectedPath;
                fbd.Dispose();
            }
            else
            {
                OpenFileDialog ofd = new OpenFileDialog();
                // Indexes 0 and 1, applications and games, get the executable and batch filter
                // first. Folders never reach here, and files get only the all-files filter.
                ofd.Filter = cmbType.SelectedIndex < 2 ? "Приложения (*.exe;*.bat)|*.exe;*.bat|Все файлы (*.*)|*.*" : "Все файлы (*.*)|*.*";
                if (ofd.ShowDialog() == DialogResult.OK) sel = ofd.FileName;
                ofd.Dispose();
            }
            if (sel == null) return;
            txtDir.Text = sel;
            // Browsing never overwrites a title that is already filled in.
            if (txtTitle.Text == "") txtTitle.Text = Path.GetFileNameWithoutExtension(sel.TrimEnd('\\', '/'));
        }

        //сохранить
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();
            if (txtTitle.Text.Trim() == "")
            {
                MessageBoxExt.Show("Введите название записи.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtTitle.Focus();
                return;
            }
            if (txtDir.Text.Trim() == "")
            {
                MessageBoxExt.Show("Укажите путь к файлу, папке или адрес.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtDir.Focus();
                return;
            }
            // снять пароль с записи можно только по паролю на запуск
            if (oldpass && !chkPass.Checked && !Program.querypass(lpass, lset, "Ввод пароля на запуск приложений")) return;
            // types is in the same order as the cmbType items, so the selected index maps straight
            // to a type code.
            string type = types[cmbType.SelectedIndex];
            string exe = txtDir.Text.Trim();
            string categ = cmbCateg.Text.Trim() == "" ? "По умолчанию" : cmbCateg.Text.Trim();
            // иконка берется из цели; прежняя остается, если путь не менялся
            string ico = "";
            // Only applications and games get an icon, and other types save an empty icon path.
            // When saveicon fails it also returns "", so the record is saved without an icon.
            if (type == "apps" || type == "games") ico = (exe == oldexe && oldico != "") ? oldico : saveicon(exe);
            DataLoader dl = new DataLoader();
            // addnew_Load sets curid for an existing record. -1 means a new record.
            if (curid >= 0)
            {
                if (!dl.Update(curid, type, txtTitle.Text.Trim(), categ, txtDev.Text.Trim(), exe, txtParam.Text, ico, chkShow.Checked, chkPass.Checked))
                {
                    MessageBoxExt.Show("Не удалось сохранить запись.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // AddRecord возвращает id новой записи, 0 - запись не сохранена
                long id = dl.AddRecord(type, txtTitle.Text.Trim(), categ, txtDev.Text.Trim(), exe, txtParam.Text, ico, chkShow.Checked, chkPass.Checked);
                if (id == 0)
                {
                    MessageBoxExt.Show("Не удалось сохранить запись.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                curid = (int)id;
            }
            // Callers compare this id with the list item tags to select the saved row.
            Tag = curid;
            Program.lastcat = type;
            // Setting DialogResult closes a form that was shown with ShowDialog.
            DialogResult = DialogResult.OK;
            // добавление из командной строки или перетаскиванием - окно закрывается
            if (Program.addclose) Close();
        }

        //отмена: окно из командной строки (Application.Run) не модальное, его закрывает Close
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();
            Close();
        }

        //иконка цели сохраняется в icons/ под уникальным именем
        private static string saveicon(string target)
        {
            try
            {
                // Takes the icon the shell associates with the target. A missing target throws,
                // and the catch below turns that into an empty path.
                Icon icon = Icon.ExtractAssociatedIcon(target);
                Directory.CreateDirectory("icons");
                // The name is relative to the working directory and has the "icons/..." form that
                // ClearDataBase compares against the files in that folder. The "N" format gives 32
                // hex digits without dashes, so each saved icon gets a new file name.
                string name = "icons/" + Guid.NewGuid().ToString("N") + ".ico";
                using (FileStream fs = new FileStream(name, FileMode.Create)) icon.Save(fs);
                return name;
            }
            catch { return ""; }
        }

        internal ComboBox cmbType;

        internal TextBox txtTitle;

        internal ComboBox cmbCateg;

        internal TextBox txtDev;

        /// <summary>
        /// Public so callers can preset the path before the form is shown.
        /// </summary>
        public TextBox txtDir;

        internal Button btnBrowse;

        internal TextBox txtParam;

        internal CheckBox chkShow;

        internal CheckBox chkPass;

        internal Button btnOK;

        internal Button btnCancel;
    }
}
