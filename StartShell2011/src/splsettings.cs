/*
 * Lets the user choose which catalogue apps and games fill the quick-launch cells, and in what
 * order. The constructor fills the left list from DataLoader and then rebuilds the right list from
 * the ids in spl.dat. The arrow buttons and double-clicks move entries between the lists, and OK
 * rewrites the file in list order. Both lists hold the same SplRecord objects, so a cell is only a
 * reference to a catalogue entry.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Start_Shell_2011
{
    /// <summary>
    /// Окно "Настройки SPL": выбор записей каталога для ячеек панели быстрого запуска.
    /// Ячейки хранятся в spl.dat (папка программы) по три строки на ячейку, как custom.txt
    /// гаджета GSPL: название, номер записи (панель запускает её через \run N), значок.
    /// </summary>
    public class splsettings : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Файл ячеек панели.
        /// </summary>
        internal const string SplFile = "spl.dat";

        /// <summary>
        /// Запись каталога в списках окна.
        /// </summary>
        internal class SplRecord
        {
            public string title;
            public string id;
            public string icon;
            public override string ToString() { return title; }
        }

        internal ListBox lstRecords;     // приложения и игры каталога
        internal ListBox lstSlots;       // ячейки панели по порядку
        internal Button btnAdd;
        internal Button btnRemove;
        internal Button btnSave;
        internal Button btnClose;

        public splsettings()
        {
            InitializeComponent();
            loadinfo();
        }

        private void InitializeComponent()
        {
            Label lblRecords = new Label();
            lblRecords.Location = new Point(8, 8);
            lblRecords.Size = new Size(200, 16);
            lblRecords.Text = "Приложения и игры:";
            Label lblSlots = new Label();
            lblSlots.Location = new Point(272, 8);
            lblSlots.Size = new Size(200, 16);
            lblSlots.Text = "Ячейки панели SPL:";

            this.lstRecords = new ListBox();
            this.lstRecords.Location = new Point(8, 26);
            this.lstRecords.Size = new Size(200, 238);
            this.lstRecords.DoubleClick += new EventHandler(this.btnAdd_Click);
            this.lstSlots = new ListBox();
            this.lstSlots.Location = new Point(272, 26);
            this.lstSlots.Size = new Size(200, 238);
            this.lstSlots.DoubleClick += new EventHandler(this.btnRemove_Click);

            this.btnAdd = new Button();
            this.btnAdd.Location = new Point(214, 100);
            this.btnAdd.Size = new Size(52, 23);
            this.btnAdd.Text = ">";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnRemove = new Button();
            this.btnRemove.Location = new Point(214, 130);
            this.btnRemove.Size = new Size(52, 23);
            this.btnRemove.Text = "<";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);

            this.btnSave = new Button();
            this.btnSave.Location = new Point(292, 274);
            this.btnSave.Size = new Size(88, 23);
            this.btnSave.Text = "OK";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose = new Button();
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(384, 274);
            this.btnClose.Size = new Size(88, 23);
            this.btnClose.Text = "Отмена";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            // splsettings
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(480, 305);
            this.Controls.Add(lblRecords);
            this.Controls.Add(lblSlots);
            this.Controls.Add(this.lstRecords);
            this.Controls.Add(this.lstSlots);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "splsettings";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Настройки SPL";
        }

        // Загрузка списка приложений и ячеек
        private void loadinfo()
        {
            try
            {
                DataLoader data = new DataLoader();
                for (int i = 0; i < data.Count; i++)
                {
                    itemRec r = data.Row(i);
                    // Only entries of type apps or games whose show flag is set and whose id is
                    // above 0 are offered. Dirs, files and entries with id 0 or below can never
                    // reach a cell.
                    if ((r.type == "apps" || r.type == "games") && r.show && r.id > 0)
                    {
                        SplRecord s = new SplRecord();
                        s.title = r.title;
                        s.id = r.id.ToString();
                        s.icon = r.icodir;
                        lstRecords.Items.Add(s);
                    }
                }

                // Without spl.dat the cell list starts empty, while the catalogue list is already
                // filled.
                if (!File.Exists(SplFile)) return;
                // Из файла берется только номер записи; название и значок берутся из каталога.
                // Записи, которых больше нет в списке, пропускаются.
                using (StreamReader sr = new StreamReader(SplFile))
                    while (!sr.EndOfStream)
                    {
                        // Each cell takes three lines; the first and third are read only to keep
                        // the reader aligned. If the file ends partway through a cell, ReadLine
                        // returns null, that id matches no entry, and the partial cell is dropped.
                        sr.ReadLine();
                        string id = sr.ReadLine();
                        sr.ReadLine();
                        foreach (SplRecord s in lstRecords.Items)
                            if (s.id == id)
                            {
                                // The catalogue's own object is added and the search stops at the
                                // first match. An id that appears twice in the file fills two
                                // cells.
                                lstSlots.Items.Add(s);
                                break;
                            }
                    }
            }
            catch (Exception ex)
            {
                // If loading fails, the lists keep whatever was added before the exception.
                MessageBoxExt.Show(ex.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Adds a reference, not a copy, and the entry stays in the catalogue list. The same
            // entry can therefore fill several cells.
            if (lstRecords.SelectedItem != null) lstSlots.Items.Add(lstRecords.SelectedItem);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lstSlots.SelectedIndex >= 0) lstSlots.Items.RemoveAt(lstSlots.SelectedIndex);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();
            try
            {
                // StreamWriter truncates spl.dat, so the file holds exactly the current cells, and
                // it is empty when there are none. The path is relative to the current directory.
                using (StreamWriter fo = new StreamWriter(SplFile))
                    foreach (SplRecord s in lstSlots.Items)
                    {
                        fo.WriteLine(s.title);
                        fo.WriteLine(s.id);
                        fo.WriteLine(s.icon);
                    }
                // Setting DialogResult before Close lets a caller using ShowDialog see OK. If
                // writing throws, this line is skipped and the window stays open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Show(ex.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();
            Close();
        }
    }
}
