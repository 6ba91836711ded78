/*
 * Lets the user place up to four applications, picked from the program's data list, into four
 * slots of a Windows Sidebar gadget, and writes those slots into the gadget's folder under Program
 * Files. On load the form checks the Windows version and the Sidebar. If gadget.xml is missing it
 * calls Program.CopyDir to install the gadget. loadinfo then reads custom.txt into the slots and
 * fills the application list. The rec array is the state shared by all handlers: btnR_Click fills
 * the first free slot, the picDel handlers clear one, and btnSave_Click writes every filled slot
 * back with a PNG icon and an update.dat marker.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IconLib;

namespace Start_Shell_2011
{
    public partial class gadgetsettings : DevComponents.DotNetBar.Office2007Form
    {
        public gadgetsettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One gadget slot. exe holds the application's id as text (from custom.txt or the list's
        /// second sub-item), not a path, and icon holds the icodir value passed to IconSelect.
        /// </summary>
        private struct GsplRecord
        {
            public string title;
            public string icon;
            public string exe;
        }

        /// <summary>
        /// Slot i corresponds to picA(i+1) and picDel(i+1). The struct fields start as null, and
        /// loadinfo sets them to "" before anything else, which the "both empty" free-slot test in
        /// btnR_Click and btnSave_Click relies on.
        /// </summary>
        private GsplRecord[] rec = new GsplRecord[4];

        private void gadgetsettings_Load(System.Object sender, System.EventArgs e)
        {
            Cursor = Cursors.Default;
            // Only the values 2 to 5 change the label colour; any other value keeps the designer's
            // blue.
            switch (Program.col)
            {
                case 3:
                case 4:
                    lblInfo.ForeColor = Color.Black;
                    break;
                case 2:
                    lblInfo.ForeColor = Color.FromArgb(51, 51, 51);
                    break;
                case 5:
                    lblInfo.ForeColor = Color.Olive;
                    break;
            }
            // Version 6 is Windows Vista, so earlier NT systems stop here; platforms that are not
            // NT skip this check.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major < 6)
            {
                MessageBoxExt.Show("Гаджет GSPL доступен только для Windows Vista/7 и выше", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Setting DialogResult closes the modal dialog only after Load returns, so Load
                // returns here without installing or loading anything.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }
            if (!File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Windows Sidebar/sidebar.exe")))
            {
                MessageBoxExt.Show("В вашей системе не установлен Windows Sidebar!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }

            // Проверка наличия гаджета
            if (!File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Windows Sidebar/Gadgets/GSPL2.gadget/gadget.xml")))
            {
                try
                {
                    // If copying throws, any gadget.xml that was created is deleted, so the next
                    // opening sees the gadget as not installed and copies it again. No return
                    // follows the catch, so loadinfo still runs before the dialog closes.
                    Program.CopyDir("gadget", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Windows Sidebar/Gadgets/GSPL2.gadget"));
                }
                catch
                {
                    MessageBoxExt.Show("Ошибка при установке гаджета", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Windows Sidebar/Gadgets/GSPL2.gadget/gadget.xml")))
                    {
                        File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Windows Sidebar/Gadgets/GSPL2.gadget/gadget.xml"));
                    }
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }

            Cursor = Cursors.WaitCursor;
            loadinfo();
        }

        // Загрузка и формирование списка прилолжений
        private void loadinfo()
        {
            // Rebuilds rec and the list from scratch on each call: the slots are cleared,
            // custom.txt supplies the ids, DataLoader supplies the titles and icons, and the list
            // gets every visible application or game.
            Cursor = Cursors.WaitCursor;
            try
            {
                lvwList1.Items.Clear();
                int i;
                for (i = 0; i <= 3; i++)
                {
                    rec[i].title = rec[i].icon = rec[i].exe = "";
                }
                ListViewItem litem = null;

                int cnt = 0;
                // A missing custom.txt is created empty, so cnt stays 0 and all four slots stay
                // empty.
                if (!File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Windows Sidebar/Gadgets/GSPL2.gadget/custom.txt")))
                {
                    File.Create(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Windows Sidebar/Gadgets/GSPL2.gadget/custom.txt")).Close();
                }
                else
                {
                    // Each record takes three lines, as btnSave_Click writes them: title, id, icon
                    // path. Only the id is kept, because the title and icon are looked up again in
                    // DataLoader.
                    StreamReader fg = new StreamReader(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Windows Sidebar/Gadgets/GSPL2.gadget/custom.txt"));
                    while (!fg.EndOfStream)
                    {
                        fg.ReadLine();
                        rec[cnt].exe = fg.ReadLine();
                        fg.ReadLine();
                        // cnt ends as the number of records read, so the checks below fill only as
                        // many slots as the file holds.
                        cnt += 1;
                    }
                    fg.Close();
                }

                DataLoader data = new DataLoader();

                // Item 1
                try
                {
                    if (cnt > 0)
                    {
                        // For example, the lines "Paint", "12" and "images\custom\icon0.png" give
                        // rec[0].exe "12", which is looked up as FindById(12). If any step throws
                        // (an id that is not numeric, a failed lookup, an icon that cannot load),
                        // picDel1_Click empties the slot, so it shows the placeholder image and is
                        // dropped on the next save.
                        rec[0].title = data.FindById(Convert.ToInt16(rec[0].exe)).title;
                        rec[0].icon = data.FindById(Convert.ToInt16(rec[0].exe)).icodir;
                        picA1.Image = IconSelect.GetImageFromIcon(rec[0].icon, 64);
                        superTooltip1.SetSuperTooltip(picA1, new DevComponents.DotNetBar.SuperTooltipInfo("", "", rec[0].title, null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
                    }
                }
                catch
                {
                    picDel1_Click(null, null);
                }
                // Item2
                try
                {
                    if (cnt > 1)
                    {
                        // Same as slot 1. Records fill slots in file order, so a failed slot does
                        // not move the later records up.
                        rec[1].title = data.FindById(Convert.ToInt16(rec[1].exe)).title;
                        rec[1].icon = data.FindById(Convert.ToInt16(rec[1].exe)).icodir;
                        picA2.Image = IconSelect.GetImageFromIcon(rec[1].icon, 64);
                        superTooltip1.SetSuperTooltip(picA2, new DevComponents.DotNetBar.SuperTooltipInfo("", "", rec[1].title, null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
                    }
                }
                catch
                {
                    picDel2_Click(null, null);
                }
                // Item3
                try
                {
                    if (cnt > 2)
                    {
                        rec[2].title = data.FindById(Convert.ToInt16(rec[2].exe)).title;
                        rec[2].icon = data.FindById(Convert.ToInt16(rec[2].exe)).icodir;
                        picA3.Image = IconSelect.GetImageFromIcon(rec[2].icon, 64);
                        superTooltip1.SetSuperTooltip(picA3, new DevComponents.DotNetBar.SuperTooltipInfo("", "", rec[2].title, null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
                    }
                }
                catch
                {
                    picDel3_Click(null, null);
                }
                // Item4
                try
                {
                    if (cnt > 3)
                    {
                        rec[3].title = data.FindById(Convert.ToInt16(rec[3].exe)).title;
                        rec[3].icon = data.FindById(Convert.ToInt16(rec[3].exe)).icodir;
                        picA4.Image = IconSelect.GetImageFromIcon(rec[3].icon, 64);
                        superTooltip1.SetSuperTooltip(picA4, new DevComponents.DotNetBar.SuperTooltipInfo("", "", rec[3].title, null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
                    }
                }
                catch
                {
                    picDel4_Click(null, null);
                }

                // Only rows of type "apps" or "games" that have show set are listed. Tag carries
                // icodir and sub-item 1 carries the id as text; btnR_Click reads both back into a
                // slot.
                for (i = 0; i <= data.Count - 1; i++)
                {
                    if (data.Row(i).type == "apps" | data.Row(i).type == "games")
                    {
                        litem = new ListViewItem(data.Row(i).title);
                        litem.Tag = data.Row(i).icodir;
                        litem.SubItems.Add(data.Row(i).id.ToString());

                        if (data.Row(i).show)
                        {
                            lvwList1.Items.Add(litem);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the reading above is reported here, and the cursor is still
                // restored afterwards.
                MessageBoxExt.Show(ex.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.Default;
        }

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            // Program.snd[3] switches the click sound on or off for this button and for the help
            // button.
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }
            // No file is written, so slot changes made in this dialog are lost.
            Close();
        }

        /// <summary>
        /// Also runs on the list's ItemActivate event. It takes the lowest-numbered slot whose
        /// title and exe are both empty. For example, with slots 0 and 2 filled it picks i = 1. If
        /// all four slots are filled the loop ends with i = 4 and found false, and nothing changes.
        /// </summary>
        private void btnR_Click(System.Object sender, System.EventArgs e)
        {
            // Вписываем приложение
            if (lvwList1.SelectedItems.Count > 0)
            {
                int i = 0;
                bool found = false;
                for (i = 0; i <= 3; i++)
                {
                    if (rec[i].title == "" & rec[i].exe == "")
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    return;
                }

                rec[i].title = lvwList1.SelectedItems[0].Text;
                rec[i].icon = lvwList1.SelectedItems[0].Tag.ToString();
                rec[i].exe = lvwList1.SelectedItems[0].SubItems[1].Text;
                // Maps the chosen slot index to its picture box and sets the image and tooltip
                // together.
                switch (i)
                {
                    case 0:
                        picA1.Image = IconSelect.GetImageFromIcon(rec[i].icon, 64);
                        superTooltip1.SetSuperTooltip(picA1, new DevComponents.DotNetBar.SuperTooltipInfo("", "", rec[i].title, null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
                        break;
                    case 1:
                        picA2.Image = IconSelect.GetImageFromIcon(rec[i].icon, 64);
                        superTooltip1.SetSuperTooltip(picA2, new DevComponents.DotNetBar.SuperTooltipInfo("", "", rec[i].title, null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
                        break;
                    case 2:
                        superTooltip1.SetSuperTooltip(picA3, new DevComponents.DotNetBar.SuperTooltipInfo("", "", rec[i].title, null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
                        picA3.Image = IconSelect.GetImageFromIcon(rec[i].icon, 64);
                        break;
                    case 3:
                        picA4.Image = IconSelect.GetImageFromIcon(rec[i].icon, 64);
                        superTooltip1.SetSuperTooltip(picA4, new DevComponents.DotNetBar.SuperTooltipInfo("", "", rec[i].title, null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
                        break;
                }
            }
        }

        private void picDel1_Click(object sender, System.EventArgs e)
        {
            // Emptying all three fields makes the slot free for btnR_Click and makes btnSave_Click
            // skip it. loadinfo also calls this with null arguments when a stored record cannot be
            // resolved.
            rec[0].title = rec[0].icon = rec[0].exe = "";
            // ErrorImage is the designer's resource image and serves as the empty-slot picture.
            picA1.Image = picA1.ErrorImage;
            superTooltip1.SetSuperTooltip(picA1, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        private void picDel2_Click(object sender, System.EventArgs e)
        {
            rec[1].title = rec[1].icon = rec[1].exe = "";
            picA2.Image = picA2.ErrorImage;
            superTooltip1.SetSuperTooltip(picA2, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        private void picDel3_Click(object sender, System.EventArgs e)
        {
            rec[2].title = rec[2].icon = rec[2].exe = "";
            picA3.Image = picA3.ErrorImage;
            superTooltip1.SetSuperTooltip(picA3, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        private void picDel4_Click(object sender, System.EventArgs e)
        {
            rec[3].title = rec[3].icon = rec[3].exe = "";
            picA4.Image = picA4.ErrorImage;
            superTooltip1.SetSuperTooltip(picA4, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Deletes every file in images/custom, rewrites custom.txt, saves one icon per filled
            // slot and then writes update.dat. If images/custom does not exist, Directory.GetFiles
            // throws before anything is written.
            Cursor = Cursors.WaitCursor;
            StreamWriter fo = null;
            try
            {
                foreach (string f in Directory.GetFiles(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Windows Sidebar/Gadgets/GSPL2.gadget/images/custom")))
                {
                    File.Delete(f);
                }
                fo = new StreamWriter(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Windows Sidebar/Gadgets/GSPL2.gadget/custom.txt"));
                int i;
                for (i = 0; i <= 3; i++)
                {
                    // Empty slots are left out, so records are packed together. For example, with
                    // slots 0 and 2 filled the file holds two records pointing at icon0.png and
                    // icon2.png, and the next loadinfo puts them in slots 0 and 1.
                    if (rec[i].title != "" & rec[i].exe != "")
                    {
                        fo.WriteLine(rec[i].title);
                        fo.WriteLine(rec[i].exe);
                        fo.WriteLine("images\\custom\\icon" + Convert.ToString(i) + ".png");
                        // The icon is taken at 48 pixels and saved as PNG under the slot index.
                        // Both the icon and the bitmap are disposed after each save.
                        using (Icon ico = IconSelect.GetIcon(rec[i].icon, 48))
                        using (Bitmap bmp = ico.ToBitmap())
                            bmp.Save(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Windows Sidebar/Gadgets/GSPL2.gadget/images/custom/icon") + Convert.ToString(i) + ".png");
                    }
                }
                fo.Close();

                // Синхронизируем информацию
                fo = new StreamWriter(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Windows Sidebar/Gadgets/GSPL2.gadget/update.dat"));
                // update.dat holds the single line "need_update". It is written only after
                // custom.txt and all icons were saved without an exception.
                fo.WriteLine("need_update");
                fo.Close();

                Cursor = Cursors.Default;
                // Only a successful save closes the dialog with OK. On failure the form stays
                // open, so the user can retry or cancel.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The slot file is closed as far as it was written.
                if (fo != null) fo.Close();
                MessageBoxExt.Show(ex.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.Default;
        }

        // Вывод справки

        private void btnHelp2_Click(System.Object sender, System.EventArgs e)
        {
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }
            // Opens the gadget settings topic inside help.chm.
            Help.ShowHelp(this, "help.chm", "src\\gadgetset.htm");
        }
    }
}
