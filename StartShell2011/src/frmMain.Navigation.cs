/*
 * Handles navigation and small actions on the main shell form. Hover handlers write a short hint
 * into lihint. Category buttons and breadcrumb items call loaddata or the matching link handlers
 * to fill lvwBrowse. Breadcrumb selections are pushed onto the back-history queue when
 * AllowWriteHist is set. CheckUninstall finds an uninstaller for a program's command line, first
 * from the registry Uninstall keys and then by probing the program's folder for known file names.
 * Dialogs such as the tip of the day and gadget settings are created, shown modally and disposed
 * each time.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Data;
using System.Drawing.Text;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.Win32;

namespace Start_Shell_2011
{
    public partial class frmMain : Office2007Form
    {
        #region Private struct

        /// <summary>
        /// Pairs a ListView display mode with a size value so a view choice can be held as one
        /// unit.
        /// </summary>
        private struct lview
        {
            public View tView;
            public Int16 size;
        }

        #endregion
        #region Misc

        /// <summary>
        /// Static, so these values are shared by every frmMain instance. Each passN goes with the
        /// setN flag of the same number, and the pair is handed to querypass, as biOptiongadget
        /// does with pass2 and set2.
        /// </summary>
        public static string pass1 = "nnnn";
        public static string pass2 = "nnnn"; // Настройки
        public static string pass3 = "nnnn";
        public static bool set1 = false;
        public static bool set2 = false;
        public static bool set3 = false;
        public static bool acc = false;
        public static bool all = false;

        private void buttonItem32_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Мои файлы";
        }

        private void chkWords_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Искать слова целиком";
        }

        private void chkShift_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Искать с учетом регистра";
        }

        private void biFile_MouseHover(object sender, EventArgs e)
        {
            lihint.Text = "Поменять сортировку";
        }

        private void biView_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Переключение вида";
        }

        private void biServe_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Настройки";
        }

        private void biDatabase_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Меню базы данных";
        }

        private void biNewRecord_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Новая запись";
        }

        private void biEdit_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Изменить запись";
        }

        private void biDelete_MouseMove(object sender, MouseEventArgs e)
        {
            lihint.Text = "Удалить запись";
        }

        private void tmrStart_Tick(object sender, EventArgs e)
        {
            // The timer turns itself off first, so the tip check runs once per start and not on
            // every interval.
            tmrStart.Enabled = false;
            // "tips/" is relative, so the check depends on the current working directory.
            if (tod && Directory.Exists("tips/"))
            {
                tipofday tofd = new tipofday();
                tofd.ShowDialog();
                tofd.Dispose();
            }
        }
        #endregion

        #region ControlPanel Categories
        /// <summary>
        /// Each category button loads its data set by key and selects the matching tab. Focus then
        /// moves to the list, so the keyboard works on the loaded items.
        /// </summary>
        private void buttonItem33_Click(object sender, EventArgs e)
        {
            loaddata("apps");
            tcMain.SelectedTab = tiMy;
            lvwBrowse.Focus();
        }

        private void buttonItem34_Click(object sender, EventArgs e)
        {
            loaddata("games");
            tcMain.SelectedTab = tiGame;
            lvwBrowse.Focus();
        }

        private void buttonItem35_Click(object sender, EventArgs e)
        {
            loaddata("dirs");
            tcMain.SelectedTab = tiFolders;
            lvwBrowse.Focus();
        }

        private void buttonItem36_Click(object sender, EventArgs e)
        {
            loaddata("files");
            tcMain.SelectedTab = tiFiles;
            lvwBrowse.Focus();
        }

        private void buttonItem37_Click(object sender, EventArgs e)
        {
            try
            {
                // backupdir is opened through the shell. A missing folder or a bad path throws,
                // and the message is shown rather than ending the program.
                Process.Start(backupdir);
            }
            catch (Exception ex)
            {
                MessageBoxExt.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void biActivate_Click(object sender, EventArgs e)
        {
            notify pn = new notify(false);
            // The app is started again by the quoted name, and the current instance exits, only
            // when the dialog returns OK. Cancel just closes the dialog.
            if (pn.ShowDialog() == DialogResult.OK)
            {
                Process.Start("\"Start Shell 2011\"");
                exitevent();
            }
            pn.Dispose();
        }

        private void ni_Click(object sender, EventArgs e)
        {
            // The tray icon click has no needs of its own, so it reuses the activate path with
            // null arguments.
            biActivate_Click(null, null);
        }

        private void biAscen_Click(object sender, EventArgs e)
        {
            // The two sort items act as a radio pair: checking one unchecks the other.
            biAscen.Checked = true;
            biDescen.Checked = false;
            if (Program.snd[3]) Program.clickSound.Play();
            lvwBrowse.Sorting = SortOrder.Ascending;
            lvwBrowse.Refresh();
            // reloadicons runs after the list has been sorted and redrawn again.
            reloadicons();

        }

        private void biDescen_Click(object sender, EventArgs e)
        {
            biDescen.Checked = true;
            biAscen.Checked = false;
            if (Program.snd[3]) Program.clickSound.Play();
            lvwBrowse.Sorting = SortOrder.Descending;
            lvwBrowse.Refresh();
            reloadicons();
        }

        private void tmrSort_Tick(object sender, EventArgs e)
        {
            // The handler only switches the timer off, so each start of tmrSort gives one tick
            // that does nothing more.
            tmrSort.Enabled = false;
        }

        private void llbConfig_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runprocess("msconfig", false);
        }
        #endregion

        #region CheckUninstall
        /// <summary>
        /// Returns true and the uninstaller command in uninstdir when one is found. Otherwise it
        /// returns false and an empty string.
        /// </summary>
        bool CheckUninstall(string cmdline, out string uninstdir)
        {
            string filepath = cmdline;
            int sep = 0;
            // Cuts the command line back to its folder, e.g. "C:\Games\X\x.exe" gives
            // "C:\Games\X". With no separator, sep stays 0 and filepath becomes empty: a
            // program with no folder has no uninstaller to find, so nothing is searched then.
            for (int p = filepath.Length - 1; p >= 0; p--)
            {
                if (filepath[p] == '\\' || filepath[p] == '/')
                {
                    sep = p;
                    break;
                }
            }
            filepath = filepath.Substring(0, sep);
            string path = "HKEY_LOCAL_MACHINE";
            string uninstall = @"\Software\Microsoft\Windows\CurrentVersion\Uninstall\";
            string varpath = path + uninstall;
            string value = "";
            string cmdl = "";
            bool found = false;
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall");
            // Outside Windows (Mono) the key may not exist: then only the folder is searched.
            foreach (string s in rk == null || filepath == "" ? new string[0] : rk.GetSubKeyNames())
            {
                // A missing value gives the "" default, so Contains still works. The match is by
                // substring, so the first subkey whose InstallLocation or UninstallString holds
                // the folder text wins.
                value = Registry.GetValue(varpath + s, "InstallLocation", "").ToString();
                cmdl = Registry.GetValue(varpath + s, "UninstallString", "").ToString();
                if (value.Contains(filepath) || cmdl.Contains(filepath))
                {
                    found = true;
                    break;
                }
            }
            if (!found && filepath != "")
            {
                // Used only when the registry gave no match. Known uninstaller names are tried in
                // this fixed order, and the first file that exists is taken.
                if (File.Exists(filepath + "\\uninst32.exe"))
                {
                    found = true;
                    cmdl = filepath + "\\uninst32.exe";
                }
                else if (File.Exists(filepath + "\\unins.exe"))
                {
                    found = true;
                    cmdl = filepath + "\\unins.exe";
                }
                else if (File.Exists(filepath + "\\uninstall.exe"))
                {
                    found = true;
                    cmdl = filepath + "\\uninstall.exe";
                }
                else if (File.Exists(filepath + "\\unins000.exe"))
                {
                    found = true;
                    cmdl = filepath + "\\unins000.exe";
                }
                else if (File.Exists(filepath + "\\uninst.exe"))
                {
                    found = true;
                    cmdl = filepath + "\\uninst.exe";
                }
                else if (File.Exists(filepath + "\\unwise.exe"))
                {
                    found = true;
                    cmdl = filepath + "\\unwise.exe";
                }
                else if (File.Exists(filepath + "\\setup.exe"))
                {
                    found = true;
                    cmdl = filepath + "\\setup.exe";
                }
                else if (File.Exists(filepath + "\\install.exe"))
                {
                    found = true;
                    cmdl = filepath + "\\install.exe";
                }
            }
            if (found)
            {
                for (int p = 0; p < cmdl.Length; p++)
                {
                    if (cmdl[p] == '/')
                    {
                        cmdl = cmdl.Insert(p - 1, "|");
                        break;
                    }
                }
            }
            else
            {
                cmdl = "";
            }
            // rk is null when the Uninstall key could not be opened, so Close is only called on a
            // key that was opened.
            if (rk != null) rk.Close();
            uninstdir = cmdl;
            return found;
        }
        #endregion

        #region Breadcrumbs

        private void crbAdr_SelectedItemChanged(object sender, DevComponents.DotNetBar.CrumbBarSelectionEventArgs e)
        {
            // barAdr is true only while the mouse is over the crumb bar. So the click sound and
            // the jump to the main page happen for pointer-driven selections, not for changes made
            // in code elsewhere.
            if (barAdr)
            {
                if (Program.snd[3]) Program.clickSound.Play();
                if (e.NewSelectedItem == cbiMain)
                {
                    tcMain.SelectedTab = tiMainPage;
                }
            }
            // When history writing is on, the new item's Tag string is recorded in queue and Back
            // becomes available. When the back-history code clears AllowWriteHist, moving through
            // history adds no new entries.
            if (AllowWriteHist)
            {
                queue.AddEvent(e.NewSelectedItem.Tag.ToString());
                biBack.Enabled = true;
            }
        }

        private void crbAdr_MouseEnter(object sender, EventArgs e)
        {
            barAdr = true;
        }

        private void crbAdr_MouseLeave(object sender, EventArgs e)
        {
            barAdr = false;
        }

        private void cbiApps_Click(object sender, EventArgs e)
        {
            // Each breadcrumb item plays the click sound when that sound is on, then runs the same
            // handler as the matching link label. Both paths therefore load the same view.
            if (Program.snd[3]) Program.clickSound.Play();
            llbProgs_LinkClicked(null, null);
        }

        private void cbiDatabase_Click(object sender, EventArgs e)
        {
            if (Program.snd[3]) Program.clickSound.Play();
            biDatabase_Click(null, null);
        }

        private void cbiDirs_Click(object sender, EventArgs e)
        {
            if (Program.snd[3]) Program.clickSound.Play();
            llbFolders_LinkClicked_1(null, null);
        }

        private void cbiFiles_Click(object sender, EventArgs e)
        {
            if (Program.snd[3]) Program.clickSound.Play();
            llbFiles_LinkClicked(null, null);
        }

        private void cbiGames_Click(object sender, EventArgs e)
        {
            if (Program.snd[3]) Program.clickSound.Play();
            llbGames_LinkClicked(null, null);
        }

        private void cbiOffice_Click(object sender, EventArgs e)
        {
            if (Program.snd[3]) Program.clickSound.Play();
            llbOffice_LinkClicked(null, null);

        }

        private void cbiStandart_Click(object sender, EventArgs e)
        {
            if (Program.snd[3]) Program.clickSound.Play();
            llbStandart_LinkClicked(null, null);
        }

        private void cbiSystem_Click(object sender, EventArgs e)
        {
            if (Program.snd[3]) Program.clickSound.Play();
            llbSystem_LinkClicked(null, null);
        }
        #endregion

        private void biTip_Click(object sender, EventArgs e)
        {
            if (Program.snd[3]) Program.clickSound.Play();
            // Unlike tmrStart_Tick, this ignores tod, so the user can open tips on demand even
            // when they are off at start-up. The tips folder is still needed.
            if (Directory.Exists("tips/"))
            {
                tipofday tofd = new tipofday();
                tofd.ShowDialog();
                tofd.Dispose();
            }
        }

        private void biOptiongadget_Click(object sender, EventArgs e)
        {
            // When querypass returns false, the settings dialog is not opened at all.
            if (!querypass(pass2, set2, "Ввод пароля на администрирование")) return;
            gadgetsettings gs = new gadgetsettings();
            gs.ShowDialog();
            gs.Dispose();
        }

    }
}
