/*
 * Handles the main window's commands for a catalogue of applications, games, folders and files.
 * Administrative actions (restore, import, settings, journal, drag-in) first pass querypass with
 * pass2/set2, launches check each record's flag against pass1/set1, and startup checks pass3/set3.
 * Data changes go through DataLoader, then set needupdate and reload lvwBrowse with loaddata for
 * the category held in lvwBrowse.Tag. Search progress is kept in cursrc and srcnt, and closing is
 * steered by ecanc. encode and decode convert text to and from the keyed "#n;" token form read
 * from the import file.
 */
using System;
using System.IO;
using vbAccelerator.Components.Shell;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using System.Xml;
using System.Diagnostics;

namespace Start_Shell_2011
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        private void restoredb()
        {
            // A refused administration password ends the restore before any form opens.
            if (!querypass(pass2, set2, "Ввод пароля на администрирование"))
                return;

            // восстановление базы данных
            var frm = new restore();
            // The restore form receives the backup folder through its Tag.
            frm.Tag = backupdir;
            // The list is reloaded and the log written only when the restore form returns OK.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                needupdate = true;
                // The list is reloaded only when the programs tab shows a real category. The "st"
                // tag marks a view that has no data to reload.
                if (tcMain.SelectedTab == tiMy && lvwBrowse.Tag.ToString() != "st")
                    loaddata(lvwBrowse.Tag.ToString());
                // The log line is written only when the database was restored.
                writelog(System.DateTime.Now + " database restored");
            }
            frm.Dispose();
        }

        private void llbRestore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link plays the start sound first, while the menu item below calls restoredb
            // without a sound.
            if (Program.snd[2])
                Program.startSound.Play();

            restoredb();
        }

        private void biRestore_Click(object sender, EventArgs e)
        {
            restoredb();
        }

        private bool CheckDirInDataBase(string dir)
        {
            bool found = false;
            // Reloads the catalogue and scans it linearly. The comparison is an exact,
            // case-sensitive string match.
            DataLoader d = new DataLoader();

            // Reads the whole catalogue on each call. Import calls this once per record that
            // reaches its pass element, so an empty catalogue always gives false.
            for (int i = 0; i < d.Count;i++)
            {
                if (d.Row(i).exedir == dir)
                {
                    found = true;
                    break;
                }
            }

            return found;
        }

        private void importdb()
        {
            if (!querypass(pass2, set2, "Ввод пароля на администрирование"))
                return;

            // импорт данных
            if (MessageBoxExt.Show("Для импорта данных необходимо указать папку,\nв которую был установлен Start Shell 2007.\nПродолжить импорт данных?", "Импорт БД",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (fbdImport.ShowDialog() == DialogResult.OK)
                {
                    // The chosen folder must contain both an icons folder and database.xml.
                    // Otherwise only the error box is shown.
                    if (Directory.Exists(fbdImport.SelectedPath + "/icons") && File.Exists(fbdImport.SelectedPath + "/database.xml"))
                    {
                        DataLoader dl = new DataLoader();
                        // A blank record exists before the first record element, so a field met
                        // before it has an object to go into.
                        itemRec ir = new itemRec();
                        XmlReader reader = XmlReader.Create(fbdImport.SelectedPath + "/database.xml");
                        // ReadStartElement throws if the first element is not named database.
                        reader.ReadStartElement("database");
                        string sid = "";
                        short did = 0;
                        int cnt = 0;

                        // читаем данные
                        string stmp1 = "";
                        string stmp2 = "";

                        // The file is closed even when a bad record ends the import.
                        try
                        {
                            // A self-closing element met at the top of the loop is skipped, so
                            // that field keeps the value of the fresh itemRec.
                            while (reader.Read())
                            {
                                if (reader.IsStartElement())
                                {
                                    if (!reader.IsEmptyElement)
                                    {
                                        // Each record element starts a fresh itemRec and sets its
                                        // type. The other fields arrive as child elements and fill
                                        // this same object.
                                        if (reader.Name == "record")
                                        {
                                            sid = reader.GetAttribute("id");
                                            // The record's id is the XOR key for all of its fields, so
                                            // it has to be read before any child element is decoded. A
                                            // non-numeric id or one outside the Int16 range makes
                                            // Convert throw and ends the import.
                                            did = Convert.ToInt16(sid);
                                            // The type attribute is decoded with the same id key
                                            // as the child fields.
                                            stmp1 = decode(reader.GetAttribute("type"), did);
                                            ir = new itemRec();
                                            ir.type = stmp1;
                                        }

                                        // статус
                                        if (reader.Name == "categ")
                                        {
                                            stmp2 = decode(reader.ReadString(), did);
                                            ir.categ = stmp2;
                                        }

                                        // запуск
                                        if (reader.Name == "exedir")
                                        {
                                            stmp2 = decode(reader.ReadString(), did);
                                            // The stored launch value is "path|parameters". Anything
                                            // after a second '|' is dropped.
                                            ir.exedir = stmp2.Split('|')[0];
                                            // Example: "C:\Tools\a.exe|-x" gives exedir
                                            // "C:\Tools\a.exe" and param "-x". Without a '|' the
                                            // parameters are empty.
                                            if (stmp2.Split('|').Length > 1)
                                                ir.param = stmp2.Split('|')[1];
                                            else
                                                ir.param = "";
                                        }

                                        // показывать на главной
                                        if (reader.Name == "show")
                                        {
                                            // Any decoded value other than "1" clears the flag,
                                            // including an empty one.
                                            if (decode(reader.ReadString(), did) == "1")
                                                ir.show = true;
                                            else
                                                ir.show = false;
                                        }

                                        // Steps past the text just consumed so the next sibling is
                                        // tested on this same pass. That is why title, icodir,
                                        // developer and pass are only recognised here, right after
                                        // another element.
                                        reader.Read();
                                        if (reader.IsStartElement())
                                        {
                                            // наименование
                                            if (reader.Name == "title")
                                            {
                                                ir.title = decode(reader.ReadString(), did);
                                            }

                                            // иконка
                                            if (reader.Name == "icodir")
                                            {
                                                ir.icodir = decode(reader.ReadString(), did);
                                                // The icon is copied from the old install's folder to
                                                // the same relative path here, and only if that path
                                                // does not already exist, so existing icons are never
                                                // overwritten.
                                                if (File.Exists(fbdImport.SelectedPath + "/" + ir.icodir) && !File.Exists(ir.icodir))
                                                    File.Copy(fbdImport.SelectedPath + "/" + ir.icodir, ir.icodir);
                                            }

                                            // разработчик
                                            if (reader.Name == "developer")
                                            {
                                                ir.developer = decode(reader.ReadString(), did);
                                            }

                                            // пароль
                                            if (reader.Name == "pass")
                                            {
                                                // Unreachable local targets are skipped. A path whose
                                                // second character is not ':' counts as a non-local
                                                // target such as a web address and is kept. The
                                                // continue also skips reading the pass value.
                                                if (!(File.Exists(ir.exedir) || (ir.exedir.Length > 1 && ir.exedir[1] != ':') || Directory.Exists(ir.exedir)))
                                                    continue;
                                                // As with show, only a decoded "1" sets the launch
                                                // password flag.
                                                if (decode(reader.ReadString(), did) == "1")
                                                    ir.pass = true;
                                                else
                                                    ir.pass = false;

                                                // A record is added only when the pass element is
                                                // reached, so the stored item gets whatever fields
                                                // were read before it. An exedir already in the
                                                // catalogue is not added twice.
                                                if (!CheckDirInDataBase(ir.exedir))
                                                {
                                                    // cnt counts only records actually added, so skipped
                                                    // and duplicate paths are left out of the total
                                                    // reported below.
                                                    cnt++;
                                                    dl.AddRecord(ir);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        finally
                        {
                            reader.Close();
                        }

                        // The success box appears whenever the file was read to the end, even when
                        // cnt is 0.
                        MessageBoxExt.Show("Импортирование проведено успешно!\nВсего импортировано " + cnt.ToString() +
                            " записей", "Импорт БД", MessageBoxIcon.Information);

                        // needupdate is set here, as after restore, safety settings and a drop,
                        // once the catalogue has changed.
                        needupdate = true;
                    }
                    else
                        MessageBoxExt.Show("Не найден файл базы данных!", "Ошибка",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

        }

        private void biImport_Click(object sender, EventArgs e)
        {
            importdb();
        }

        private void llbImport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Program.snd[2])
                Program.startSound.Play();

            importdb();
        }

        private void biSearch_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])
                Program.clickSound.Play();

            // поиск записи
            string src = "";
            // Without chkShift the term is lowercased so matching ignores case. With it, the term
            // is used as typed.
            if (!chkShift.Checked)
                src = cbiSearch.ControlText.ToLower();
            else
                src = cbiSearch.ControlText;

            // An empty term does nothing: no history entry, no category change and no reload.
            if (cbiSearch.ControlText != "")
            {
                // проверяем на уникальность
                // адресной строки
                bool dup = false;
                // The history check ignores case even when case-sensitive search is on, so "Foo"
                // is not added when "foo" is already listed.
                for (int index = 0; index < cbiSearch.Items.Count; index++)
                {
                    if (cbiSearch.Items[index].ToString().ToLower() == cbiSearch.ControlText.ToLower())
                    {
                        dup = true;
                        break;
                    }
                }
                if (!dup)
                {
                    // The new term joins the drop-down list before the file is written, so the
                    // saved file includes it.
                    cbiSearch.Items.Add(cbiSearch.ControlText);
                    // сохраняем поиск
                    StreamWriter sw = null;

                    // If the file cannot be opened or written, the error is swallowed and the new
                    // term stays only in the drop-down list.
                    try
                    {
                        sw = new StreamWriter("search.dat", false);
                    }
                    catch { }

                    try
                    {
                        // The file is rewritten with the whole list, so each term is kept once.
                        for (int i = 0; i < cbiSearch.Items.Count; i++)
                        {
                            sw.WriteLine(cbiSearch.Items[i].ToString());
                        }
                        sw.Close();
                    }
                    catch { }
                }

                // выбираем следующую вкладку поиска
                if (cursrc == "files")
                    cursrc = "apps";
                else if (cursrc == "apps")
                    cursrc = "games";
                else if (cursrc == "games")
                    cursrc = "dirs";
                else if (cursrc == "dirs")
                    cursrc = "files";

                // The category advances before loading, cycling through files, apps, games, dirs
                // and back to files. For example, with cursrc "apps" the search looks in games,
                // then dirs, files and apps. Each step counts one try.
                srcnt++;

                loaddata(cursrc);
                
                // Every category is shown on the tiMy tab here, unlike the category menu items
                // below, which switch to a tab of their own.
                tcMain.SelectedTab = tiMy;
                bool found = false;

                foreach (ListViewItem lviTekItem in lvwBrowse.Items)
                {
                    // Every column is checked, so a match in any column, including path or
                    // category, selects the row. Matches add to the current selection and never
                    // clear it.
                    for (int i = 0; i < lviTekItem.SubItems.Count; i++)
                    {
                        // обычный поиск
                        if (!chkWords.Checked)
                        {
                            string cell = "";
                            if (!chkShift.Checked)
                                cell = lviTekItem.SubItems[i].Text.ToLower();
                            else
                                cell = lviTekItem.SubItems[i].Text;

                            // Substring match: the term "note" selects a row with a cell "Notepad"
                            // when case is ignored.
                            if (cell.IndexOf(src) > -1)
                            {
                                lviTekItem.Selected = true;
                                found = true;
                            }
                        }
                        // поиск по словам
                        else
                        {
                            string cell = "";
                            if (!chkShift.Checked)
                                cell = lviTekItem.SubItems[i].Text.ToLower();
                            else
                                cell = lviTekItem.SubItems[i].Text;

                            // Whole-cell match: "note" does not select "Notepad", only a cell
                            // whose whole text is "note".
                            if (cell == src)
                            {
                                lviTekItem.Selected = true;
                                found = true;
                            }
                        }
                    }
                }
                // Focus moves to the list so the selected rows show.
                lvwBrowse.Focus();

                // Recurses into the next category. srcnt caps the search at four tries, one per
                // category. The MouseDown and TextChanged handlers reset srcnt to 0 before a new
                // search.
                if (!found && srcnt < 4)
                    biSearch_Click(null, null);
                else if (!found)
                {
                    // After four empty tries the applications category is loaded before the
                    // message appears.
                    loaddata("apps");
                    MessageBoxExt.Show("Поиск не дал результатов", "Поиск", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void biSearch_MouseDown(object sender, MouseEventArgs e)
        {
            srcnt = 0;
        }

        private void cbiSearch_TextChanged(object sender, EventArgs e)
        {
            if (Program.snd[4])
                Program.listboxSound.Play();

            srcnt = 0;
        }

        private void biJournal_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])
                Program.clickSound.Play();

            // The journal opens only after the administration password is given, and it is shown
            // modally and disposed afterwards.
            if (!querypass(pass2, set2, "Ввод пароля на администрирование"))
                return;

            // просмотр журнала
            var frm = new log();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void biSafety_Click(object sender, EventArgs e)
        {
            if (!querypass(pass2, set2, "Ввод пароля на администрирование"))
                return;

            // настройка безопасности
            var frm = new safety();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Safety settings are read again before the list is reloaded, and only when the
                // form returns OK.
                readsafetysettings();
                needupdate = true;
                // The same guard as in restoredb: only the programs tab with a real category is
                // reloaded.
                if (tcMain.SelectedTab == tiMy && lvwBrowse.Tag.ToString() != "st")
                    loaddata(lvwBrowse.Tag.ToString());
            }
            frm.Dispose();
        }

        private void biOption_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])
                Program.clickSound.Play();

            if (!querypass(pass2, set2, "Ввод пароля на администрирование"))
                return;

            // настройка параметров
            var frm = new settings("");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Saved options are applied only when the settings form returns OK. biViews opens
                // the same form with "views" and handles the result the same way.
                readsettings(true);
            }
            frm.Dispose();
        }

        private void biOptionSPL_Click(object sender, EventArgs e)
        {
            if (!querypass(pass2, set2, "Ввод пароля на администрирование"))
                return;

            // The form's result is not checked, so nothing is read back here after it closes.
            var frm = new splsettings();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Removes records whose local path no longer exists, then deletes the files in icons/ that
        /// no remaining record uses. lv1 serves only as an in-memory list of icon paths.
        /// </summary>
        private void ClearDataBase()
        {
                // удаляем иконки для несуществующих элементов
            var lv1 = new ListView();
            var dl = new DataLoader();
            // массив иконок
            for (int i = 0; i < dl.Count; i++)
            {
                lv1.Items.Add(dl.Row(i).icodir);
                // A record is removed only if its path is neither an existing file nor folder and
                // its second character is ':'. A missing "D:\Old\x.exe" is deleted, while an
                // address with no drive letter stays.
                if (!(File.Exists(dl.Row(i).exedir) | Directory.Exists(dl.Row(i).exedir)))
                    // если это запускаемые вэб-страницы, то не трогаем их
                    // приложение
                    if (dl.Row(i).exedir.Length > 1 && dl.Row(i).exedir[1] == ':')
                    {
                        dl.Delete(dl.Row(i).id);
                        // иконка удаленной записи больше не нужна
                        lv1.Items.RemoveAt(lv1.Items.Count - 1);
                    }
            }

            // теперь проверяем на несуществующие иконки
            bool unused;
            // The file names returned keep the "icons/" prefix, so a match requires icodir to be
            // stored in that same relative form.
            foreach (string fle in Directory.GetFiles("icons/"))
            {
                unused = true;
                for (int i = 0; i < lv1.Items.Count; i++)
                {
                    // A case-sensitive comparison of the file path with each stored icodir.
                    if (lv1.Items[i].Text == fle)
                    {
                        unused = false;
                        break;
                    }
                }
                if (unused)
                    File.Delete(fle);
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "Версия " + System.Windows.Forms.Application.ProductVersion.Substring(0, 3);

            // заставка
            try
            {
                // A failing logon sound is ignored so startup continues.
                if (Program.snd[0])
                    Program.logonSound.Play();
            }
            catch { }

            // When the startup password is refused, the program exits and loading stops here.
            if (!querypass(pass3, set3, "Ввод пароля на запуск Start Shell"))
            {
                // exitevent runs and the rest of loading, including the start timer, is skipped.
                this.exitevent();
                return;
            }

            // делаем окно активным
            this.TopMost = true;
            this.TopMost = false;

            // инкрементируем счетчик
            if (System.IO.File.Exists("counter.dat"))
            {
                System.IO.BinaryReader reader = null;
                try
                {
                    reader = new System.IO.BinaryReader(new System.IO.FileStream("counter.dat", System.IO.FileMode.Open));
                    // The counter is read as a 16-bit value but written back below as a 32-bit
                    // int. The low two bytes carry the value, so counts stay correct up to 32767.
                    int cnt = reader.ReadInt16() + 1;
                    reader.Close();

                    System.IO.BinaryWriter writer = null;
                    try
                    {
                        // FileMode.Create truncates the file, so only the new count remains in it.
                        writer = new System.IO.BinaryWriter(new System.IO.FileStream("counter.dat", System.IO.FileMode.Create));
                        writer.Write(cnt);
                        // чистим базу и удаляем несуществующие иконки
                        if (cnt % 10 == 0)
                            ClearDataBase();
                    }
                    catch { }
                    finally
                    {
                        try
                        {
                            // If the writer was never created, the failing Close call is swallowed
                            // here.
                            writer.Close();
                        }
                        catch { }
                    }
                }
                catch { }
                finally
                {
                    try
                    {
                        reader.Close();
                    }
                    catch { }
                }
            }
            else 
            {
                System.IO.BinaryWriter writer = null;
                try
                {
                    writer = new System.IO.BinaryWriter(new System.IO.FileStream("counter.dat", System.IO.FileMode.Create));
                    // A missing counter starts at 0, so the next launch reads 1.
                    writer.Write(0);
                }
                catch { }
                finally
                {
                    try
                    {
                        writer.Close();
                    }
                    catch { }
                }
            }

            // The start timer is enabled only after the startup password has been accepted.
            tmrStart.Enabled = true;
        }

        private void biAbout_Click(object sender, EventArgs e)
        {
            // окно о программе
            var frm = new About();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void biViews_Click(object sender, EventArgs e)
        {
            if (!querypass(pass2, set2, "Ввод пароля на администрирование"))
                return;

            // показать параметры отображения
            settings frm = new settings("views");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                readsettings(true);
            }
            frm.Dispose();
        }

        private void llbSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Program.snd[2])
                Program.startSound.Play();

            // Goes through biOption_Click, so the click sound and the administration password
            // check also apply to the link.
            biOption_Click(null, null);
        }

        private void biAsc_Click(object sender, EventArgs e)
        {
            biAsc.Checked = true;
            biDesc.Checked = false;
            // ListView sorting orders rows by their item text, the first column. The two menu
            // checks stay mutually exclusive.
            lvwBrowse.Sorting = SortOrder.Ascending;
        }

        private void biDesc_Click(object sender, EventArgs e)
        {
            biAsc.Checked = false;
            biDesc.Checked = true;
            lvwBrowse.Sorting = SortOrder.Descending;
        }

        private void biNewRecord_Click_1(object sender, EventArgs e)
        {
            if (Program.snd[3])
                Program.clickSound.Play();

            // Plays the click sound when it is enabled, then runs biNewRecord_Click with null
            // arguments. The edit and delete wrappers below work the same way.
            biNewRecord_Click(null, null);
        }

        private void biEdit_Click_1(object sender, EventArgs e)
        {
            if (Program.snd[3])
                Program.clickSound.Play();

            biEdit_Click(null, null);
        }

        private void biDelete_Click_1(object sender, EventArgs e)
        {
            if (Program.snd[3])
                Program.clickSound.Play();

            biDelete_Click(null, null);
        }

        // кодирование строки encode
        private string encode(string str, short key)
        {
            // Each character is XORed with a running key and written as a decimal "#n;" token. The
            // key starts at key, rises by one per character and wraps from 256 to 3. Example:
            // encode("AB", 5) gives 'A' 65^5=68 and 'B' 66^6=68, so the result is "#68;#68;".
            string buf1 = "";
            short i = key;
            foreach (char c in str)
            {
                // A character whose XOR result is above 32767 makes Convert.ToInt16 throw.
                short j = Convert.ToInt16(c ^ i++);
                buf1 += "#" + j.ToString() + ";";
                if (i > 255)
                    i = 3;
            }

            return buf1;
        }
        
        // декодирование строки decode
        private string decode(string str, short key)
        {
            // Inverse of encode: each "#n;" token is XORed with a running key that starts at the
            // record key, steps by one per character and wraps from 256 back to 3. The key must
            // match the one used to encode, or every character comes out shifted.
            string buf1 = "";
            // buf2 collects the digits of the current token. A '#' clears it, so text between ';'
            // and the next '#' is dropped.
            string buf2 = "";
            short i = key;
            foreach (char c in str)
            {
                if (c == '#')
                {
                    buf2 = "";
                }
                else if (c == ';')
                {
                    // Digits between '#' and ';' are parsed as a short, so a token outside the
                    // Int16 range or with no digits makes Convert throw.
                    short j = Convert.ToInt16(buf2);
                    short j2 = Convert.ToInt16(j ^ i++);
                    // Example: "#68;#68;" with key 5 gives 68^5=65 'A', then 68^6=66 'B', so "AB".
                    buf1 += (char)j2;
                    if (i > 255)
                        i = 3;
                }
                else
                {
                    buf2 += c;
                }
            }

            return buf1;
        }

        private void biSelectall_Click(object sender, EventArgs e)
        {
            // Every row is added to the selection, and focus then moves to the list so the
            // selection shows.
            foreach (ListViewItem lvi1 in lvwBrowse.Items)
            {
                lvi1.Selected = true;
            }
            lvwBrowse.Focus();
        }

        private void biInverse_Click(object sender, EventArgs e)
        {
            lvwBrowse.Focus();

            foreach (ListViewItem lvi1 in lvwBrowse.Items)
            {
                // Each row's selection flips: with rows 1 and 3 of four selected, rows 2 and 4 end
                // up selected.
                lvi1.Selected = !lvi1.Selected;
            }
        }

        private void biApps_Click(object sender, EventArgs e)
        {
            // Writes a one-line file that holds only the category code "apps". FilterIndex 1
            // preselects the first filter of sfdCreate. The games, folders and files items below
            // use 2, 3 and 4 with their own codes.
            sfdCreate.DefaultExt = "stap";
            sfdCreate.FileName = "Мои приложения";
            sfdCreate.FilterIndex = 1;
            if (sfdCreate.ShowDialog() == DialogResult.OK)
            {
                // This StreamWriter constructor creates the chosen file or overwrites it.
                var sw = new StreamWriter(sfdCreate.FileName);
                sw.WriteLine("apps");
                sw.Close();
                sw.Dispose();
            }
        }

        private void biGames_Click(object sender, EventArgs e)
        {
            sfdCreate.DefaultExt = "stgm";
            sfdCreate.FileName = "Мои игры";
            sfdCreate.FilterIndex = 2;
            if (sfdCreate.ShowDialog() == DialogResult.OK)
            {
                var sw = new StreamWriter(sfdCreate.FileName);
                sw.WriteLine("games");
                sw.Close();
                sw.Dispose();
            }
        }

        private void biFolders_Click(object sender, EventArgs e)
        {
            sfdCreate.DefaultExt = "stfl";
            sfdCreate.FileName = "Мои папки";
            sfdCreate.FilterIndex = 3;
            if (sfdCreate.ShowDialog() == DialogResult.OK)
            {
                var sw = new StreamWriter(sfdCreate.FileName);
                sw.WriteLine("dirs");
                sw.Close();
                sw.Dispose();
            }
        }

        private void biFiles_Click(object sender, EventArgs e)
        {
            sfdCreate.DefaultExt = "stfs";
            sfdCreate.FileName = "Мои файлы";
            sfdCreate.FilterIndex = 4;
            if (sfdCreate.ShowDialog() == DialogResult.OK)
            {
                var sw = new StreamWriter(sfdCreate.FileName);
                sw.WriteLine("files");
                sw.Close();
                sw.Dispose();
            }
        }

        private void openprop()
        {
            // Each selected item gets its own properties window, built from that ListViewItem.
            if (lvwBrowse.SelectedItems.Count > 0)
            {
                for (int i = 0; i < lvwBrowse.SelectedItems.Count; i++)
                {
                    // Each selected item opens its own non-modal properties window.
                    property frm = new property(lvwBrowse.SelectedItems[i]);
                    frm.Show();
                }
            }
        }
        
        private void biProperties_Click(object sender, EventArgs e)
        {
            openprop();
        }

        private void llbGroove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runprocess("groove", false);
        }

        private void llbOneNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runprocess("onenote", false);
        }

        private void llbCalc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runprocess("calc", false);
        }

        private void llbCharmap_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runprocess("charmap", false);
        }

        private void llbDVDstudio_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runprocess("dvdmaker", true);
        }

        private void llbSidebar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only this item passes a third argument to runprocess.
            runprocess("sidebar", true, "/showgadgets");
        }

        private void llbWMC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The path is built from the windir environment variable.
            runprocess(Environment.GetEnvironmentVariable("windir") + "\\ehome\\ehshell.exe", true);
        }

        private void llbEucedit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runprocess("eudcedit",true);
        }

        private void llbPermon_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runprocess("perfmon", true);
        }

        private void llbWPS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runprocess("powershell", true);
        }

        private void llbFax_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runprocess("wfs", true);
        }

        private void llbDef_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The path is built from the Program Files special folder.
            runprocess(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) +
                "\\Windows Defender\\MSASCui.exe", true);
        }

        private void llbIexplore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runprocess("iexplore", false);
        }

        private void llbSnippet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runprocess("snippingtool",true);
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            
        }

        private void lbliname_Resize(object sender, EventArgs e)
        {
            frmMain_Resize(null, null);
        }

        private void lblicateg_Resize(object sender, EventArgs e)
        {
            frmMain_Resize(null, null);
        }

        private void lblidev_Resize(object sender, EventArgs e)
        {
            frmMain_Resize(null, null);
        }

        private void lvwBrowse_DragDrop(object sender, DragEventArgs e)
        {
            if (!querypass(pass2, set2, "Ввод пароля на администрирование"))
                return;

            // addclose makes addnew close itself after a successful save.
            Program.addclose = true;
            var frm = new addnew("", false);
            // Only the first dropped path is used. Other files in the same drop are ignored.
            string sfl = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];

            // смотрим, если ярлык, то получаем его цель
            if (sfl.Length >= 4 && sfl.Substring(sfl.Length - 4, 4).ToLower() == ".lnk")
            {
                ShellLink sl = new ShellLink();
                // ShellLink opens the shortcut file so its target path can be read.
                sl.Open(sfl);
                // A shortcut is replaced by its target, so the checks below see the real file or
                // folder rather than the .lnk.
                sfl = sl.Target;
                sl.Dispose();
            }

            if (File.Exists(sfl))
            {
                // Executables and batch files go to the apps or games form depending on the
                // current view. Other files get the "new4" form. A path that is not an existing
                // file, such as a folder, gets "new3".
                if (sfl.Substring(sfl.Length - 4, 4).ToLower() == ".exe" || sfl.Substring(sfl.Length - 4, 4).ToLower() == ".bat")
                {
                    // An .exe or .bat dropped while the view is neither apps nor games leaves Tag
                    // null, so the user picks the type in the form.
                    if (lvwBrowse.Tag.ToString() == "apps")
                        frm.Tag = "new1";
                    else if (lvwBrowse.Tag.ToString() == "games")
                        frm.Tag = "new2";
                }
                else
                    frm.Tag = "new4";
            }
            else
                frm.Tag = "new3";

            // txtDir is preset before the form is shown, so addnew_Load can derive the title from
            // it.
            frm.txtDir.Text = sfl;
            frm.TopMost = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                needupdate = true;
                // The current category is reloaded so a record just added to it can be found
                // below.
                loaddata(lvwBrowse.Tag.ToString());

                foreach (ListViewItem item in lvwBrowse.Items)
                {
                    // After OK, addnew holds the saved record id in its Tag, so the row whose Tag
                    // text equals that id is selected, and the loop stops there.
                    if (item.Tag.ToString() == frm.Tag.ToString())
                    {
                        lvwBrowse.Focus();
                        item.Selected = true;
                        break;
                    }
                }
            }
            frm.Dispose();
        }

        private void lvwBrowse_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the move effect. Other data gets None, so no drop takes place.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        private void tmrEnd_Tick(object sender, EventArgs e)
        {
            tmrEnd.Enabled = false;
            // The normal cursor comes back and ecanc is cleared before Application.Exit.
            Cursor = Cursors.Default;
            ecanc = false;
            Application.Exit();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While ecanc is set, closing is cancelled and handed to exitevent. tmrEnd clears the
            // flag before Application.Exit so that the final close goes through.
            e.Cancel = ecanc;
            if (ecanc)
            {
                exitevent();
            }
            // AllowExit is set on every close attempt, whether it was cancelled or not.
            AllowExit = true;
        }

        private void llbHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Program.snd[2])
                Program.startSound.Play();

            // Opens help.chm at a topic inside it, and the next two handlers open other topics.
            Help.ShowHelp(this, "help.chm", "src\\index.htm");
        }

        private void llbHelp2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Program.snd[2])
                Program.startSound.Play();

            Help.ShowHelp(this, "help.chm", "src\\db.htm");
        }

        private void bif1_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "help.chm", "src\\mainform.htm");
        }

        private void biWriteTo_Click(object sender, EventArgs e)
        {
            // The shell opens the default mail client with a new message to this address.
            Process.Start("mailto:support@vendor.example");
        }

        private void biGoto_Click(object sender, EventArgs e)
        {
            // The shell opens the page in the default browser.
            Process.Start("http://www.vendor.example/soft/product");
        }

        private void biOpen_Click(object sender, EventArgs e)
        {
            if (Program.snd[4])
                Program.listboxSound.Play();

            // Nothing launches from the "st" view or when no row is selected.
            if (lvwBrowse.Tag.ToString() != "st" && lvwBrowse.SelectedItems.Count > 0)
            {
                for (int i = 0; i < lvwBrowse.SelectedItems.Count; i++)
                {
                    string exedir = "";
                    // SubItems[6] holds the record's password flag as "True" or "False" text, and
                    // all forces the prompt for every record. A refused password returns at once,
                    // so later selected items are not launched either.
                    if (Convert.ToBoolean(lvwBrowse.Items[lvwBrowse.SelectedItems[i].Index].SubItems[6].Text) || all)
                    {
                        if (!querypass(pass1, set1, "Ввод пароля на запуск приложений"))
                            return;
                    }

                    // SubItems[3] is the launch path column.
                    exedir = lvwBrowse.Items[lvwBrowse.SelectedItems[i].Index].SubItems[3].Text;
                    startapp(exedir, false);
                }
            }
        }

        private void biOpenClose_Click(object sender, EventArgs e)
        {
            if (Program.snd[4])
                Program.listboxSound.Play();

            if (lvwBrowse.Tag.ToString() != "st" && lvwBrowse.SelectedItems.Count > 0)
            {
                for (int i = 0; i < lvwBrowse.SelectedItems.Count; i++)
                {
                    string exedir = "";
                    if (Convert.ToBoolean(lvwBrowse.Items[lvwBrowse.SelectedItems[i].Index].SubItems[6].Text) || all)
                    {
                        if (!querypass(pass1, set1, "Ввод пароля на запуск приложений"))
                            return;
                    }

                    exedir = lvwBrowse.Items[lvwBrowse.SelectedItems[i].Index].SubItems[3].Text;
                    // Works like biOpen except that startapp gets true as its second argument.
                    startapp(exedir, true);
                }
            }
        }

        private void tmrRestore_Tick(object sender, EventArgs e)
        {
            // Each tick sets the window back to normal size, and this handler never stops the
            // timer.
            WindowState = FormWindowState.Normal;
        }

        private void bilapps_Click(object sender, EventArgs e)
        {
            // Each category item loads its list and switches to that category's tab, and
            // applications use tiMy.
            loaddata("apps");
            tcMain.SelectedTab = tiMy;
            lvwBrowse.Focus();
        }

        private void bilgames_Click(object sender, EventArgs e)
        {
            loaddata("games");
            tcMain.SelectedTab = tiGame;
            lvwBrowse.Focus();
        }

        private void bildirs_Click(object sender, EventArgs e)
        {
            loaddata("dirs");
            tcMain.SelectedTab = tiFolders;
            lvwBrowse.Focus();
        }

        private void bilfiles_Click(object sender, EventArgs e)
        {
            loaddata("files");
            tcMain.SelectedTab = tiFiles;
            lvwBrowse.Focus();
        }

        private void bilhome_Click(object sender, EventArgs e)
        {
            tcMain.SelectedTab = tiMainPage;
        }

        private void biRefresh_Click(object sender, EventArgs e)
        {
            // The "st" view is left as it is, with no reload and no change of focus.
            if (lvwBrowse.Tag.ToString() != "st")
            {
                loaddata(lvwBrowse.Tag.ToString());
                lvwBrowse.Focus();
            }
        }

        private void biBack_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover handlers put a short caption for the control in lihint, and leaving the back
            // button clears it.
            lihint.Text = "Назад";
        }

        private void biBack_MouseLeave(object sender, EventArgs e)
        {
            lihint.Text = "";
        }

        private void biForward_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Вперед";
        }

        private void tbiAdress_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Адресная строка";
        }

        private void biHome_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Переход на главную страницу";
        }

        private void cbiSearch_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Ключевое поле для поиска";
        }

        private void biSearch_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Начать поиск";
        }

        private void buttonItem27_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Меню выбора категории";
        }

        private void buttonItem28_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Мои приложения";
        }

        private void buttonItem30_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Мои игры";
        }

        private void buttonItem31_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Мои папки";
        }
    }
}
