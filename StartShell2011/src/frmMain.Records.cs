/*
 * Handles the main form's toolbar, tab and link events: it switches the list view's display mode
 * and rebuilds its icons, moves between category tabs with back and forward history, adds, edits
 * and deletes records behind an admin password prompt, makes backups, and saves window and view
 * state on exit. The list view's Tag string ("apps", "games", "dirs", "files") picks both the slot
 * in the vw settings array and the icon source reloadicons uses. Each view switch stores its mode
 * and icon size in vw, and exitevent later writes these to config/config3.dat. Dialogs that change
 * records set needupdate, which makes callers or the next tab change reload data through loaddata.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IconLib;
using CabLib;
using System.IO;
using DevComponents.DotNetBar;
using System.Xml;
using System.Security.Cryptography;
using System.IO.Compression;
using Microsoft.Win32;

namespace Start_Shell_2011
{
	/// <summary>
	/// главное окно оболочки
	/// </summary>
	public partial class frmMain : DevComponents.DotNetBar.Office2007Form
	{
        #region обработчики
		//переключение вида
		private void biHuge_Click(object sender, System.EventArgs e)
		{
			// The image size is set before reloadicons runs because reloadicons renders every icon
			// at iml48.ImageSize.Height, so here each icon is built at 64 pixels.
			lvwBrowse.View = View.LargeIcon;
			iml48.ImageSize = new Size (64,64);
            //--
            reloadicons();
            //--
            biView.Image = biHuge.Image;
            // Unchecks every other view button, so only the button for the active mode shows as
            // checked.
            biExtraLarge.Checked = false;
            biHuge.Checked = true;
            biLarge.Checked = false;
            biSmall.Checked = false;
            biList.Checked = false;
            biTable.Checked = false;
            biTile.Checked = false;
            // Maps the list's Tag to a vw slot: 1 apps, 2 games, 3 dirs, 4 files, and 0 for any
            // other tag such as "st". Each category therefore keeps its own remembered view.
            byte ind=0;
            if (lvwBrowse.Tag.ToString() == "apps") ind = 1;
            if (lvwBrowse.Tag.ToString() == "games") ind = 2;
            if (lvwBrowse.Tag.ToString() == "dirs") ind = 3;
            if (lvwBrowse.Tag.ToString() == "files") ind = 4;
            vw[ind].tView = lvwBrowse.View;
            // List, SmallIcon and Details are stored as size 16 and other modes as the icon width.
            // View was just set to LargeIcon, so this handler stores 64.
            if(lvwBrowse.View == View.List || lvwBrowse.View == View.SmallIcon || lvwBrowse.View == View.Details) vw[ind].size = 16;
            else vw[ind].size = System.Convert.ToInt16(iml48.ImageSize.Width);
        }
        //переключение вида
		private void biExtraLarge_Click(object sender, System.EventArgs e)
		{
			// Same steps as biHuge_Click, but with 128-pixel icons, so reloadicons renders at 128
			// and vw stores 128.
			lvwBrowse.View = View.LargeIcon;
			iml48.ImageSize = new Size (128,128);
            //--
            reloadicons();
            //--
            biView.Image = biExtraLarge.Image;
            biExtraLarge.Checked = true;
            biHuge.Checked = false;
            biLarge.Checked = false;
            biSmall.Checked = false;
            biList.Checked = false;
            biTable.Checked = false;
            biTile.Checked = false;
            byte ind=0;
            if (lvwBrowse.Tag.ToString() == "apps") ind = 1;
            if (lvwBrowse.Tag.ToString() == "games") ind = 2;
            if (lvwBrowse.Tag.ToString() == "dirs") ind = 3;
            if (lvwBrowse.Tag.ToString() == "files") ind = 4;
            // The Tag-to-slot mapping matches biHuge_Click: 0 for other tags, 1 to 4 for apps,
            // games, dirs and files.
            vw[ind].tView = lvwBrowse.View;
            if (lvwBrowse.View == View.List || lvwBrowse.View == View.SmallIcon || lvwBrowse.View == View.Details) vw[ind].size = 16;
            else vw[ind].size = System.Convert.ToInt16(iml48.ImageSize.Width);
        }
        //заглушка для создания thumbnail
        public bool ThumbnailCallback()
        {
            // Fits the shape of the Image.GetThumbnailImageAbort delegate and always returns
            // false. The thumbnail call in reloadicons passes null as its callback instead.
            return false;
        }
        //перезагрузка всех иконок по текущему размеру
        void reloadicons()
        {
            // The wait cursor stays up during the rebuild, which may read image files from disk
            // for each item.
            this.Cursor = Cursors.WaitCursor;

            // Both lists are emptied so image indexes restart at 0. Each item normally adds one
            // image to each list, so an item's ImageIndex points to the matching entry in iml48
            // and iml16 alike.
            iml48.Images.Clear();
            iml16.Images.Clear();
            int i;
            // Folders use a single shared image at index 0 in both lists, so every item gets
            // ImageIndex 0.
            if (lvwBrowse.Tag.ToString() == "dirs")
            {
                //для папок ======================
                try
                {
                    iml48.Images.Add(ExtRes.ExtRes.MyFolders());
                    iml16.Images.Add(ExtRes.ExtRes.MyFolders());
                }
                catch
                {
                    // If the folder image cannot be loaded, the error icon is rendered at the
                    // large size and at 16 pixels, and it still sits at index 0.
                    iml48.Images.Add(IconSelect.GetResIcon(ExtRes.ExtRes.ErrIcon(), iml48.ImageSize.Height));
                    iml16.Images.Add(IconSelect.GetResIcon(ExtRes.ExtRes.ErrIcon(), 16));
                }
                for (i = 0; i < lvwBrowse.Items.Count; i++)
                {
                    lvwBrowse.Items[i].ImageIndex = 0;
                }
            }
            else if (lvwBrowse.Tag.ToString() == "files")
            {
                //для файлов
                string tmstr="";
                // For files, SubItems[3] holds the file path text followed by '|'. The icon comes
                // from the extension, or a thumbnail is made from the file itself.
                for (i = 0; i < lvwBrowse.Items.Count; i++)
                {
                    try
                    {
                        tmstr = lvwBrowse.Items[i].SubItems[3].Text;
                        // The last character of the stored path text is '|', which the Substring calls
                        // below leave off. If the character four places before that '|' is a dot, the
                        // extension has three letters; otherwise the four characters before the
                        // '|' are taken. For "photo.jpg|" this gives "jpg", and for "photo.jpeg|"
                        // it gives "jpeg". A string that is too short throws, and the outer catch
                        // then uses the error icon.
                        if (tmstr[tmstr.Length - 5] == '.') tmstr = tmstr.Substring(tmstr.Length - 4, 3);
                        else tmstr = tmstr.Substring(tmstr.Length - 5, 4);
                        // Thumbnails are made only for jpg, jpeg, gif and png, only when icons are
                        // taller than 32 pixels (the 64 and 128 modes), and only when
                        // Program.assoc is true. The extension is lowercased, so "JPG" also
                        // matches.
                        if ((tmstr.ToLower() == "jpg" || tmstr.ToLower() == "jpeg" || tmstr.ToLower() == "gif" || tmstr.ToLower() == "png") && iml48.ImageSize.Height > 32 && Program.assoc)
                        {
                            //для картинок создать превьюшку
                            try
                            {
                                // The picture is released once its thumbnail is made, so the file is not held.
                                using (Image mainImg = Image.FromFile(lvwBrowse.Items[i].SubItems[3].Text.Trim('|')))
                                {
                                    float width,height;
                                    width = mainImg.Size.Width;
                                    height = mainImg.Size.Height;
                                    // The longer side is scaled to the icon height and the other
                                    // side keeps the aspect ratio. At 64 pixels an 800x600 picture
                                    // becomes 64x48, and a 600x800 one becomes 48x64. Height is
                                    // used for both sides because the image list size is square.
                                    if (width > height)
                                    {
                                        height = height * iml48.ImageSize.Height / width;
                                        width = iml48.ImageSize.Height;
                                    }
                                    else
                                    {
                                        width = width * iml48.ImageSize.Height / height;
                                        height = iml48.ImageSize.Height;
                                    }
                                    // The thumbnail is added at its scaled size, which can be
                                    // smaller than the list's square image size on one side.
                                    iml48.Images.Add(mainImg.GetThumbnailImage((int)width, (int)height, null, IntPtr.Zero));
                                }
                            }
                            catch
                            {
                                // If the picture cannot be opened or decoded, the extension icon
                                // is used instead, so the item still gets an entry in iml48.
                                iml48.Images.Add(IconSelect.GetResIcon(ExtRes.ExtRes.IconByExt(tmstr.ToLower()), iml48.ImageSize.Height));
                            }
                        }
                        else
                        {
                            iml48.Images.Add(IconSelect.GetResIcon(ExtRes.ExtRes.IconByExt(tmstr.ToLower()), iml48.ImageSize.Height));
                        }
                        // The 16-pixel list always gets the extension icon, never a thumbnail,
                        // even for pictures.
                        iml16.Images.Add(IconSelect.GetResIcon(ExtRes.ExtRes.IconByExt(tmstr.ToLower()), 16));
                    }
                    catch
                    {
                        iml48.Images.Add(IconSelect.GetResIcon(ExtRes.ExtRes.ErrIcon(), iml48.ImageSize.Height));
                        iml16.Images.Add(IconSelect.GetResIcon(ExtRes.ExtRes.ErrIcon(), 16));
                    }
                    // The item points at the image just added, which is the last one in the list.
                    lvwBrowse.Items[i].ImageIndex = iml48.Images.Count - 1;
                }
            }
            else
            {
                //для остальных типов
                for (i = 0; i < lvwBrowse.Items.Count; i++)
                {
                    try
                    {
                        // Other categories take the icon from the path in SubItems[4] through
                        // IconSelect.GetIcon, once at the large size and once at 16 pixels.
                        iml48.Images.Add(IconSelect.GetIcon(lvwBrowse.Items[i].SubItems[4].Text, iml48.ImageSize.Height));
                        iml16.Images.Add(IconSelect.GetIcon(lvwBrowse.Items[i].SubItems[4].Text, 16));
                    }
                    catch
                    {
                        iml48.Images.Add(IconSelect.GetResIcon(ExtRes.ExtRes.ErrIcon(), iml48.ImageSize.Height));
                        iml16.Images.Add(IconSelect.GetResIcon(ExtRes.ExtRes.ErrIcon(), 16));
                    }
                    // Any error while loading either size falls back to the error icon, and the
                    // item then points at the last image added.
                    lvwBrowse.Items[i].ImageIndex = iml48.Images.Count-1;
                }
            }
            this.Cursor = Cursors.Default;
        }
		//переключение вида
		private void biView_Click(object sender, System.EventArgs e)
		{
            // Cycles through view modes by calling the handler for the next mode: Tile, then
            // Details, List, SmallIcon, then LargeIcon at 32, 64 and 128. From LargeIcon at 64,
            // for example, it calls biExtraLarge_Click. In LargeIcon mode with any other height,
            // nothing happens.
            if(Program.snd[3])Program.clickSound.Play();
            if (lvwBrowse.View == View.Tile) biTable_Click(null, null);
            else if (lvwBrowse.View == View.Details) biList_Click(null, null);
            else if (lvwBrowse.View == View.List) biSmall_Click(null, null);
            else if (lvwBrowse.View == View.SmallIcon) biLarge_Click(null, null);
            else if (lvwBrowse.View == View.LargeIcon)
            {
                if (iml48.ImageSize.Height == 32) biHuge_Click(null, null);
                else if (iml48.ImageSize.Height == 64) biExtraLarge_Click(null, null);
                else if (iml48.ImageSize.Height == 128) biTile_Click(null, null);
            }
		}
        //из корня
		private void biHome_Click(object sender, System.EventArgs e)
		{
            // Selecting the main tab sends navigation through tcMain_SelectedTabChanged, which
            // resets the header and record buttons.
            if (Program.snd[3]) Program.clickSound.Play();
            tcMain.SelectedTab = tiMainPage;
		}
		//обработчик изменения вкладки
		private void tcMain_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
		{
            // Hides and clears the record detail labels for every tab before the branch for that
            // tab runs.
            lblPass.Visible = false;
            lblcateg.Visible = false;
            lbldev.Visible = false;
            lblname.Visible = false;
            lbliname.Text = "";
            lblicateg.Text = "";
            lblidev.Text = "";
            if (tcMain.SelectedTab == tiMainPage)
            {
                // Pages that show no record list hide the new, edit and delete buttons, reset the
                // counter to 0/0 and set the header image, title and address bar item.
                liCount.Text = "Записей в категории: 0/0";
                biNewRecord.Visible = false;
                biEdit.Visible = false;
                biDelete.Visible = false;
                picCurPic.Image = ExtRes.ExtRes.StartShell();
                lblMainCateg.Text = "Start Shell 2011";
                crbAdr.SelectedItem = cbiMain;
            }
            else if (tcMain.SelectedTab == tiMy)
            {
                // Loads the category into the shared list, selects its tab again and gives the
                // list focus. The other list categories below follow the same pattern.
                loaddata("apps");
                tcMain.SelectedTab = tiMy;
                lvwBrowse.Focus();
            }
            else if (tcMain.SelectedTab == tiGame)
            {
                loaddata("games");
                tcMain.SelectedTab = tiGame;
                lvwBrowse.Focus();
            }
            else if (tcMain.SelectedTab == tiFolders)
            {
                loaddata("dirs");
                tcMain.SelectedTab = tiFolders;
                lvwBrowse.Focus();
            }
            else if (tcMain.SelectedTab == tiFiles)
            {
                loaddata("files");
                tcMain.SelectedTab = tiFiles;
                lvwBrowse.Focus();
            }
            else if (tcMain.SelectedTab == tiStandart)
            {
                liCount.Text = "Записей в категории: 0/0";
                biNewRecord.Visible = false;
                biEdit.Visible = false;
                biDelete.Visible = false;
                picCurPic.Image = ExtRes.ExtRes.StandartApp();
                lblMainCateg.Text = "Стандартные приложения";
                crbAdr.SelectedItem = cbiStandart;
            }
            else if (tcMain.SelectedTab == tiSystem)
            {
                liCount.Text = "Записей в категории: 0/0";
                biNewRecord.Visible = false;
                biEdit.Visible = false;
                biDelete.Visible = false;
                picCurPic.Image = ExtRes.ExtRes.SystemApp();
                lblMainCateg.Text = "Служебные приложения";
                crbAdr.SelectedItem = cbiSystem;
            }
            else if (tcMain.SelectedTab == tiOffice)
            {
                liCount.Text = "Записей в категории: 0/0";
                biNewRecord.Visible = false;
                biEdit.Visible = false;
                biDelete.Visible = false;
                picCurPic.Image = ExtRes.ExtRes.OfficeApp();
                lblMainCateg.Text = "Офисные приложения";
                crbAdr.SelectedItem = cbiOffice;
            }
            else if (tcMain.SelectedTab == tiDataBase)
            {
                liCount.Text = "Записей в категории: 0/0";
                biNewRecord.Visible = false;
                biEdit.Visible = false;
                biDelete.Visible = false;
                picCurPic.Image = picDb.Image;
                lblMainCateg.Text = "База данных";
                crbAdr.SelectedItem = cbiDatabase;
            }
            // Every tab except tiMy resets the current record label to 0.
            if (tcMain.SelectedTab != tiMy) licur.Text = "Текущая запись: 0";
            // On tiMy, data is reloaded only after a record change has set needupdate, and only
            // when the list is not showing the "st" tag.
            if (tcMain.SelectedTab == tiMy && lvwBrowse.Tag.ToString() != "st" && needupdate)
            {
                loaddata(lvwBrowse.Tag.ToString());
            }
            //принудительно обновить панель навигации
            brMain.Refresh();
        }
        //ссылка папки
        private void llbFolders_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Loads folder records into the list before switching to the folders tab.
            loaddata("dirs");
            tcMain.SelectedTab = tiFolders;
            lvwBrowse.Focus();
        }
        //ссылка файлы
        private void llbFiles_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            loaddata("files");
            tcMain.SelectedTab = tiFiles;
            lvwBrowse.Focus();
        }
        //добавить новое
        private void biAddNew_Click(object sender, System.EventArgs e)
        {
            // When the category's new-record button is visible, adding goes through
            // biNewRecord_Click instead, so the new record goes into the current category.
            if (biNewRecord.Visible)
            {
                biNewRecord_Click(null, null);
                return;
            }
            // A failed or cancelled admin password check ends the handler with no dialog shown.
            if (!querypass(pass2, set2, "Ввод пароля на администрирование")) return;
            // An OK result only sets needupdate. The list is reloaded on a later tab change, and
            // the dialog is disposed after it closes.
            DevComponents.DotNetBar.Office2007Form newrec = new addnew("", false);
            if (newrec.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                needupdate = true;
            }
            newrec.Dispose();
        }
        //закрыть окно базы данных
        private void llbClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Leaves the database tab before hiding it, so the hidden tab is never the selected
            // one.
            if(Program.snd[2]) Program.startSound.Play();
            tcMain.SelectedTab = tiMainPage;
            tiDataBase.Visible = false;
        }
        //запустить окно базы данных
        private void biDatabase_Click(object sender, System.EventArgs e)
        {
            // Selects the database tab and then makes it visible.
            if(Program.snd[3]) Program.clickSound.Play();
            tcMain.SelectedTab = tiDataBase;
            tiDataBase.Visible = true;
        }
        private void biExit_Click(object sender, System.EventArgs e)
        {
            exitevent();
        }
        //выход
        public void exitevent()
        {
            // When Program.resdb is set, a backup runs first. It asks for the admin password, and
            // declining skips only the backup, not the exit.
            if (Program.resdb) copyres(false);
            try
            {
                ni.Visible = false;
                //сохранение состояния окна
                BinaryWriter writer = null;
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // Layout of config3.dat: an Int16 window state code (1 normal, 2 maximized, 3
                    // minimized), then Int16 width, height, X and Y. After that come five pairs of
                    // Int16 values, one for each vw slot: a view code (1 Details, 2 LargeIcon, 3
                    // List, 4 SmallIcon, 5 Tile) and an icon size. The path is relative, so it
                    // resolves against the current directory.
                    writer = new BinaryWriter(new FileStream("config/config3.dat", FileMode.Create));
                    if (this.WindowState == FormWindowState.Normal)
                    {
                        writer.Write(System.Convert.ToInt16(1));
                        writer.Write(System.Convert.ToInt16(this.Width));
                        writer.Write(System.Convert.ToInt16(this.Height));
                        writer.Write(System.Convert.ToInt16(this.Location.X));
                        writer.Write(System.Convert.ToInt16(this.Location.Y));
                    }
                    else if (this.WindowState == FormWindowState.Maximized)
                    {
                        // Maximized and minimized windows are saved as an 800x600 window centred
                        // on the primary working area. With a 1920x1040 working area, that gives X
                        // 560 and Y 220.
                        writer.Write(System.Convert.ToInt16(2));
                        writer.Write(System.Convert.ToInt16(800));
                        writer.Write(System.Convert.ToInt16(600));
                        writer.Write(System.Convert.ToInt16((Screen.PrimaryScreen.WorkingArea.Width - 800) / 2));
                        writer.Write(System.Convert.ToInt16((Screen.PrimaryScreen.WorkingArea.Height - 600) / 2));
                    }
                    else if (this.WindowState == FormWindowState.Minimized)
                    {
                        writer.Write(System.Convert.ToInt16(3));
                        writer.Write(System.Convert.ToInt16(800));
                        writer.Write(System.Convert.ToInt16(600));
                        writer.Write(System.Convert.ToInt16((Screen.PrimaryScreen.WorkingArea.Width - 800) / 2));
                        writer.Write(System.Convert.ToInt16((Screen.PrimaryScreen.WorkingArea.Height - 600) / 2));
                    }
                    byte i;
                    // Writes all five slots, including slot 0 for the "st" and other tags, so the
                    // file always has the same length for a given state.
                    for (i = 0; i < 5; i++)
                    {
                        if (vw[i].tView == View.Details) writer.Write(System.Convert.ToInt16(1));
                        else if (vw[i].tView == View.LargeIcon) writer.Write(System.Convert.ToInt16(2));
                        else if (vw[i].tView == View.List) writer.Write(System.Convert.ToInt16(3));
                        else if (vw[i].tView == View.SmallIcon) writer.Write(System.Convert.ToInt16(4));
                        else if (vw[i].tView == View.Tile) writer.Write(System.Convert.ToInt16(5));
                        writer.Write(System.Convert.ToInt16(vw[i].size));
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Show(ex.Message, "Ошибка !", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                finally
                {
                    try
                    {
                        writer.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBoxExt.Show(ex.Message, "Ошибка !", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            catch { }
            //Сохранение данных в зашифрованной базе
            try
            {
                // data.xml is encrypted into data.db through Program.EncryptFile, and any failure
                // is ignored.
                Program.EncryptFile("data.xml", "data.db");
            }
            catch { }
            // Application.Exit returns to its caller, so the sound branch below still runs after
            // it. When ecanc is true, exiting waits for the branch below: either the logoff sound
            // with tmrEnd enabled, or a direct exit with ecanc reset.
            if (!ecanc) System.Windows.Forms.Application.Exit();
            if (Program.snd[1])
            {
                this.Cursor = Cursors.WaitCursor;
                Program.logoffSound.Play();
                tmrEnd.Enabled = true;
            }
            else
            {
                ecanc = false;
                System.Windows.Forms.Application.Exit();
            }
        }
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // With AllowExit false, closing the form runs the full exit sequence of backup,
            // settings, encryption and sound. Otherwise the application exits directly.
            if (!this.AllowExit)
            {
                exitevent();
            }
            else
            {
                System.Windows.Forms.Application.Exit();
            }
        }
        //Event queue events
        private void EventAction(string page)
        {
            // Back and forward are enabled from the queue position before dispatch. Each page key
            // calls the handler that opens that page, and an unknown key changes only the buttons.
            biBack.Enabled = !queue.IsFirst;
            biForward.Enabled = !queue.IsLast;
            switch (page)
            {
                case "main":
                    tcMain.SelectedTab = tiMainPage;
                    break;
                case "apps":
                    llbProgs_LinkClicked(null, null);
                    break;
                case "games":
                    llbGames_LinkClicked(null, null);
                    break;
                case "dirs":
                    llbFolders_LinkClicked_1(null, null);
                    break;
                case "files":
                    llbFiles_LinkClicked(null, null);
                    break;
                case "standart":
                    llbStandart_LinkClicked(null, null);
                    break;
                case "system":
                    llbSystem_LinkClicked(null, null);
                    break;
                case "office":
                    llbOffice_LinkClicked(null, null);
                    break;
                case "db":
                    biDatabase_Click(null, null);
                    break;
            }
        }
        private void biBack_Click(object sender, EventArgs e)
        {
            if (Program.snd[3]) Program.clickSound.Play();
            // AllowWriteHist is false only while EventAction replays the page, and it is set back
            // to true afterwards.
            if (!queue.IsFirst)
            {
                this.AllowWriteHist = false;
                string page = queue.EventBackward();
                // If the page taken from history is the one the address bar already shows, it
                // steps once more, so Back always moves to a different page.
                if (page == (crbAdr.SelectedItem.Tag).ToString()) page = queue.EventBackward();
                EventAction(page);
                this.AllowWriteHist = true;
            }
        }
        private void biForward_Click(object sender, EventArgs e)
        {
            if (Program.snd[3]) Program.clickSound.Play();
            if (!queue.IsLast)
            {
                this.AllowWriteHist = false;
                string page = queue.EventForward();
                // Works like biBack_Click in the other direction: if the next history entry equals
                // the current address bar page, it is skipped.
                if (page == (crbAdr.SelectedItem.Tag).ToString()) page = queue.EventForward();
                EventAction(page);
                this.AllowWriteHist = true;
            }
        }
        #region кнопки администрирования
        //кнопка редактировать
        private void llbEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Program.snd[2]) Program.startSound.Play();
            // Places the non-modal EditRecord window 24 pixels right of the clicked control's left
            // edge and 64 below its bottom, converted to screen coordinates through the form.
            // needupdate is set before the window opens, whatever the user does in it.
            Control cx = sender as Control;
            Point pt = this.PointToScreen(new Point(cx.Left+24, cx.Bottom+64));
            EditRecord erec = new EditRecord(true, acc);
            erec.Location = pt;
            this.needupdate=true;
            erec.Show();
        }
        //функция удаления записи
        void deleterecord(int cid, bool many)
        {
            // A single deletion asks for the password and a confirmation. With many set to true,
            // both prompts are skipped because biDelete_Click has already asked once for the whole
            // batch.
            if (!many && !querypass(pass2, set2, "Ввод пароля на администрирование")) return;
            if (many || MessageBoxExt.Show("Удалить выбранную запись?", "Удаление", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                string uninst,rectype;
                DataLoader MyDb = new DataLoader();
                // The executable path and record type are read before Delete, because the record
                // cannot be looked up after it is removed.
                uninst = MyDb.FindById(cid).exedir;
                rectype = MyDb.FindById(cid).type;
                MyDb.Delete(cid);
                this.needupdate = true;
                writelog(System.DateTime.Now + " delete record");
                if (!many)
                {
                    // Removal from disk is offered only for single deletions of apps or games, and
                    // only when CheckUninstall returns true. uninst is then replaced by the value
                    // CheckUninstall gives back.
                    bool chuninst = CheckUninstall(uninst, out uninst);
                    if (chuninst && (rectype=="apps" || rectype=="games"))
                    {
                        //запрос на удаление данного приложения с диска
                        if (MessageBoxExt.Show("Удалить данное приложение из системы?", "Удаление с диска", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            startapp(uninst, false);
                    }
                }
            }
        }
        //функция редактирования записи
        void editrecord(int id)
        {
            if (!querypass(pass2, set2, "Ввод пароля на администрирование")) return;
            // The edit dialog gets pass1 and set1, and receives the record id through its Tag. An
            // OK result sets needupdate so the caller reloads the list.
            DevComponents.DotNetBar.Office2007Form erec = new addnew(pass1, set1);
            erec.Tag = id;
            erec.Icon = biEditRec.Icon;
            if (erec.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.needupdate = true;
            }
            erec.Dispose();
        }
        //ссылка удалить
        private void llbDel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Program.snd[2]) Program.startSound.Play();
            Control cx = sender as Control;
            Point pt = this.PointToScreen(new Point(cx.Left + 24, cx.Bottom + 64));
            EditRecord erec = new EditRecord(false, acc);
            erec.Location = pt;
            this.needupdate = true;
            erec.Show();
        }
        //редактировать запись
        private void biEditRec_Click(object sender, EventArgs e)
        {
            // When the category edit button is visible, the selected list item is edited.
            // Otherwise the EditRecord popup opens under the edit link.
            if (biEdit.Visible)
            {
                biEdit_Click(null, null);
                return;
            }
            llbEdit_LinkClicked(llbEdit, null);
        }
        //удалить запись
        private void biDelRec_Click(object sender, EventArgs e)
        {
            if (biDelete.Visible)
            {
                biDelete_Click(null, null);
                return;
            }
            // llbEdit is passed as the sender, so the delete popup is also placed under the edit
            // link.
            llbDel_LinkClicked(llbEdit, null);
        }
        //добавить новую запись
        private void biNewRecord_Click(object sender, EventArgs e)
        {
            if (!querypass(pass2, set2, "Ввод пароля на администрирование")) return;
            DevComponents.DotNetBar.Office2007Form erec = new addnew("", false, true);
            // The Tag "new1" to "new4" tells the dialog which category the new record belongs to.
            // Any other list tag leaves Tag unset.
            if (lvwBrowse.Tag.ToString() == "apps") erec.Tag = "new1";
            else if (lvwBrowse.Tag.ToString() == "games") erec.Tag = "new2";
            else if (lvwBrowse.Tag.ToString() == "dirs") erec.Tag = "new3";
            else if (lvwBrowse.Tag.ToString() == "files") erec.Tag = "new4";
            if (erec.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.needupdate = true;
                // Reloads Program.lastcat when it is non-empty, and the current list category
                // otherwise.
                if (Program.lastcat != "") loaddata(Program.lastcat);
                else loaddata(lvwBrowse.Tag.ToString());
                // Selects the item whose Tag equals the dialog's Tag after it closes. List item
                // tags are record ids, so if the dialog still holds "newN", no item matches and
                // nothing is selected.
                foreach (ListViewItem item in lvwBrowse.Items)
                {
                    if (item.Tag.ToString() == erec.Tag.ToString())
                    {
                        lvwBrowse.Focus();
                        item.Selected = true;
                        break;
                    }
                }
            }
            erec.Dispose();
        }
        //ссылка добавить новое
        private void llbNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Program.snd[2]) Program.startSound.Play();
            biAddNew_Click(null,null);
        }
        //редактировать запись
        private void biEdit_Click(object sender, EventArgs e)
        {
            // Editing works only with exactly one selected item. Its id string is kept so the same
            // item can be selected again after the reload.
            if (lvwBrowse.SelectedItems.Count == 1)
            {
                string cid = lvwBrowse.SelectedItems[0].Tag.ToString();
                editrecord(System.Convert.ToInt32(cid));
                if (needupdate)
                {
                    if (Program.lastcat != "") loaddata(Program.lastcat);
                    else loaddata(lvwBrowse.Tag.ToString());
                    foreach (ListViewItem item in lvwBrowse.Items)
                    {
                        if (item.Tag.ToString() == cid)
                        {
                            lvwBrowse.Focus();
                            item.Selected = true;
                            break;
                        }
                    }
                }
            }
        }
        //удалить запись
        private void biDelete_Click(object sender, EventArgs e)
        {
            // One selected item goes through deleterecord with its own password and confirmation.
            // Several items get one password check and one confirmation, then are deleted with
            // many set to true.
            if (lvwBrowse.SelectedItems.Count == 1)
            {
                string cid = lvwBrowse.SelectedItems[0].Tag.ToString();
                deleterecord(System.Convert.ToInt32(cid), false);
                if (needupdate) loaddata(lvwBrowse.Tag.ToString());
            }
            else if (lvwBrowse.SelectedItems.Count > 1)
            {
                if (!querypass(pass2, set2, "Ввод пароля на администрирование")) return;
                if (MessageBoxExt.Show("Удалить выбранные записи?", "Удаление", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    int i;
                    // The list is reloaded only after the loop, so SelectedItems stays unchanged
                    // while the records are deleted.
                    for (i=0;i<lvwBrowse.SelectedItems.Count;i++)
                    {
                        string cid = lvwBrowse.SelectedItems[i].Tag.ToString();
                        deleterecord(System.Convert.ToInt32(cid), true);
                    }
                    if (needupdate) loaddata(lvwBrowse.Tag.ToString());
                }
            }
            // An empty list refreshes the selection display through
            // lvwBrowse_SelectedIndexChanged. Otherwise the first item is selected.
            if (lvwBrowse.Items.Count == 0)
            {
                lvwBrowse_SelectedIndexChanged(null, null);
                return;
            }
            else lvwBrowse.Items[0].Selected = true;
        }
        private void llbReserve_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Program.snd[2]) Program.startSound.Play();
            //резервная копия данных
            copyres(true);
        }
        //создать резервную копию
        private void copyres(bool msg)
        {
            // Every backup asks for the admin password, including the one run at exit.
            if (!querypass(pass2, set2, "Ввод пароля на администрирование")) return;
            Compress compress = new Compress();
            compress.SetEncryptionKey("BACKUP_KEY_PLACEHOLDER");
            try
            {
                //сохранить базу данных Xml в каталоге настроек
                File.Copy("data.xml", "icons/bckpdb.xml");
                //создать резервную копию
                this.Cursor = Cursors.WaitCursor;
                // Packs every file in icons/ into an .stb archive in backupdir, encrypted with the
                // key set above. The name joins the day, month, year, hour, minute and second with
                // no padding or separators, so day 5 and month 3 add "53".
                compress.CompressFolder("icons/", backupdir + "backup_" + DateTime.Now.Day + DateTime.Now.Month + DateTime.Now.Year + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second + ".stb", "*.*", Int32.MaxValue);
                this.Cursor = Cursors.Default;
                if(msg) MessageBoxExt.Show("Резервная копия создана успешно", "Резервная копия", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                writelog(System.DateTime.Now + " backup database");
            }
            catch (Exception ex)
            {
                MessageBoxExt.Show(ex.Message, "Ошибка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // The temporary database copy is deleted whether the backup succeeded or failed.
                File.Delete("icons/bckpdb.xml");
                this.Cursor = Cursors.Default;
            }
        }
        //резервная копия
        private void biReserve_Click(object sender, EventArgs e)
        {
            // The toolbar button shows the success message, unlike the silent backup run at exit.
            copyres(true);
        }
        #endregion

        #endregion
	}
}
