/*
 * Lets the user pick one catalogue record to change or delete. fill reads every record through
 * DataLoader into the list and stores each record id in the item Tag. btnAction_Click reads that
 * id back and asks for the administration password. It then opens addnew on that id or deletes it,
 * and refills the list after a change so the list keeps matching the stored data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Start_Shell_2011
{
    /// <summary>
    /// Список записей для выбора изменяемой (edit = true) или удаляемой (edit = false) записи.
    /// Скрытые записи показываются только при showHidden. Вызывающий задает Location.
    /// </summary>
    public class EditRecord : Office2007Form
    {
        /// <summary>
        /// Parallel arrays: the type code at an index is shown as the name at the same index, so
        /// both arrays must keep the same order.
        /// </summary>
        private static readonly string[] types = { "apps", "games", "dirs", "files" };
        private static readonly string[] names = { "Приложение", "Игра", "Папка", "Файл" };

        private bool ledit;
        private bool lhidden;

        public EditRecord(bool edit, bool showHidden)
        {
            InitializeComponent();
            ledit = edit;
            lhidden = showHidden;
            Text = edit ? "Изменить запись" : "Удалить запись";
            btnAction.Text = edit ? "Изменить" : "Удалить";
            fill();
        }

        private void InitializeComponent()
        {
            this.lvwRecords = new ListView();
            this.btnAction = new Button();
            this.btnClose = new Button();
            base.SuspendLayout();
            // lvwRecords
            this.lvwRecords.Columns.Add("Название", 180);
            this.lvwRecords.Columns.Add("Тип", 90);
            this.lvwRecords.FullRowSelect = true;
            this.lvwRecords.HideSelection = false;
            this.lvwRecords.Location = new Point(8, 8);
            this.lvwRecords.MultiSelect = false;
            this.lvwRecords.Name = "lvwRecords";
            this.lvwRecords.Size = new Size(296, 216);
            this.lvwRecords.TabIndex = 0;
            this.lvwRecords.View = View.Details;
            this.lvwRecords.DoubleClick += new EventHandler(this.btnAction_Click);
            // btnAction
            this.btnAction.Location = new Point(128, 232);
            this.btnAction.Name = "btnAction";
            this.btnAction.Size = new Size(85, 23);
            this.btnAction.TabIndex = 1;
            this.btnAction.Click += new EventHandler(this.btnAction_Click);
            // btnClose
            this.btnClose.Location = new Point(219, 232);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(85, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Закрыть";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // EditRecord
            base.AcceptButton = this.btnAction;
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size(312, 264);
            base.Controls.AddRange(new Control[] { this.lvwRecords, this.btnAction, this.btnClose });
            this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "EditRecord";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            base.ResumeLayout(false);
        }

        //заполнение списка записей
        private void fill()
        {
            lvwRecords.Items.Clear();
            DataLoader dl = new DataLoader();
            for (int i = 0; i < dl.Count; i++)
            {
                itemRec rec = dl.Row(i);
                // Hidden records are skipped unless the form was opened with showHidden.
                if (!rec.show && !lhidden) continue;
                int t = Array.IndexOf(types, rec.type);
                ListViewItem lvi = new ListViewItem(rec.title);
                // A type code that is not in types is shown as it is, not as a name.
                lvi.SubItems.Add(t >= 0 ? names[t] : rec.type);
                lvi.Tag = rec.id;
                lvwRecords.Items.Add(lvi);
            }
            // Selecting the first row lets Enter, through the accept button, act at once without a
            // click.
            if (lvwRecords.Items.Count > 0) lvwRecords.Items[0].Selected = true;
        }

        //изменить или удалить выбранную запись
        private void btnAction_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();
            if (lvwRecords.SelectedItems.Count == 0) return;
            // fill stored the record id as an int in Tag, so this unboxing cast matches.
            int id = (int)lvwRecords.SelectedItems[0].Tag;
            // пароль на администрирование
            if (!Program.querypass(frmMain.pass2, frmMain.set2, "Ввод пароля на администрирование")) return;
            if (ledit)
            {
                // The editor gets the launch password, which it asks for only when the record's
                // password flag is being cleared.
                addnew f = new addnew(frmMain.pass1, frmMain.set1);
                f.Tag = id;
                if (f.ShowDialog() == DialogResult.OK) fill();
                f.Dispose();
            }
            else if (MessageBoxExt.Show("Удалить выбранную запись?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (new DataLoader().Delete(id)) Program.writelog(DateTime.Now + " delete record");
                fill();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();
            Close();
        }

        internal ListView lvwRecords;

        internal Button btnAction;

        internal Button btnClose;
    }
}
