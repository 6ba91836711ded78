/*
 * Builds the main window: the constructor reads the security settings from config/config1.dat,
 * restores the list view and search history, and picks the starting tab from the category
 * argument. querypass gates a step behind the password dialog, and the link handlers switch tabs,
 * playing a sound when enabled.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace Start_Shell_2011 {
    public partial class frmMain :DevComponents.DotNetBar.Office2007Form {
        public bool needupdate = true;
        private string backupdir = "";
        private string cursrc = "files";
        bool ecanc = true;
        bool tod = true;
        /// <summary>
        /// The constructor adds "main" as its first entry, with Back and Forward disabled.
        /// </summary>
        EventQueue queue = new EventQueue(20);

        //НАСТРОЙКИ БЕЗОПАСНОСТИ - ПАРОЛЬ
        bool querypass(string ps, bool st, string txt)
        {
            // When protection is off (st false), no dialog is shown and access is granted.
            // Otherwise the dialog receives the expected password through Tag and the prompt as
            // its title, and only an OK result grants access.
            if(!st) return true;
            password frm = new password("input");
            frm.Tag = ps;
            frm.Text = txt;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                frm.Dispose();
                return true;
            }
            else
            {
                frm.Dispose();
                return false;
            }
        }

        void readsafetysettings()
        {
           // Clearing first means a missing file leaves all three passwords empty. A read that
           // fails partway keeps whatever characters were decoded before the failure.
           pass1 = ""; pass2 = ""; pass3 = "";
           Cursor = Cursors.WaitCursor;
           BinaryReader fss = null;

           try
           {
               fss = new BinaryReader(new FileStream("config/config1.dat", FileMode.Open));

               // Two 16-bit values precede each block and are skipped. The flag that follows
               // counts as true unless it XORs to zero, so a stored 7 (8 and 9 for the later
               // blocks) gives false.
               fss.ReadInt16(); fss.ReadInt16();
               set1 = Convert.ToBoolean(fss.ReadInt16() ^ 7);
               // The key goes up before every read and wraps from 9 to 3, so it cycles 3..9. It is
               // never reset, so the second and third passwords continue the cycle. For example, a
               // stored 71 read with key 3 gives 68, the character 'D'.
               byte key = 2;
               while (true)
               {
                   key++;
                   if (key > 9) key = 3;
                   short rres = Convert.ToInt16(fss.ReadInt16() ^ key);
                   // A password ends at the value 21 once XORed; the later blocks end at 22 and
                   // 23. A file that runs out before a terminator throws, and the catch shows the
                   // message.
                   if (rres == 21) break;
                   pass1 = pass1 + (char)rres;
              }

               fss.ReadInt16(); fss.ReadInt16();
               set2 = Convert.ToBoolean(fss.ReadInt16() ^ 8);
               while (true)
               {
                   key++;
                   if (key > 9) key = 3;
                   short rres = Convert.ToInt16(fss.ReadInt16() ^ key);
                   if (rres == 22) break;
                   pass2 = pass2 + (char)rres;
               }

               fss.ReadInt16(); fss.ReadInt16();
               set3 = Convert.ToBoolean(fss.ReadInt16() ^ 9);
               while (true)
               {
                   key++;
                   if (key > 9) key = 3;
                   short rres = Convert.ToInt16(fss.ReadInt16() ^ key);
                   if (rres == 23) break;
                   pass3 = pass3 + (char)rres;
               }

               acc = Convert.ToBoolean(fss.ReadInt16() ^ 7);
               all = Convert.ToBoolean(fss.ReadInt16() ^ 7);

               fss.Close();
           }
           catch (Exception ex)
           {
               MessageBoxExt.Show(ex.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error);
           }
           finally
           {
               try
               {
                   // When an exception skipped the Close above, the reader is closed here. The
                   // wait cursor is always restored.
                   if (fss != null) fss.Close();
               }
               catch (Exception ex)
               {
                   MessageBoxExt.Show(ex.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error);
               }
               Cursor = Cursors.Default;
           }
        }

        public frmMain(string categ) {
            Program.snd = new bool[5];
            // The view presets are filled in before InitializeComponent: tiles at size 48 for the
            // first three slots and large icons at 64 for the last two.
            vw = new lview[5];
            vw[0].tView = System.Windows.Forms.View.Tile; vw[0].size = 48;
            vw[1].tView = System.Windows.Forms.View.Tile; vw[1].size = 48;
            vw[2].tView = System.Windows.Forms.View.Tile; vw[2].size = 48;
            vw[3].tView = System.Windows.Forms.View.LargeIcon; vw[3].size = 64;
            vw[4].tView = System.Windows.Forms.View.LargeIcon; vw[4].size = 64;
            int rr;
            for (rr = 0; rr < 5; rr++) {
                Program.snd[rr] = false;
            }
            InitializeComponent();
            tcMain.SelectedTab = tiMainPage;
            if (!Program.isreg) {
                biActivate.Visible = true;
                if (!System.IO.File.Exists("norem2.dat"))
                    Text = "Start Shell 2011 (Unregistered !!!)";
                else Text = "Start Shell 2011-unregistered";
            }
            // Security settings are read before the general settings. The view checks below then
            // replay the matching toolbar handler for whatever view the list ended up with.
            readsafetysettings();
            readsettings(false);
            if (lvwBrowse.View == System.Windows.Forms.View.Details) {
                biTable_Click(null, null);
            }
            if (lvwBrowse.View == System.Windows.Forms.View.List) {
                biList_Click(null, null);
            }
            if (lvwBrowse.View == System.Windows.Forms.View.SmallIcon) {
                biSmall_Click(null, null);
            }
            if (lvwBrowse.View == System.Windows.Forms.View.Tile) {
                biTile_Click(null, null);
            }
            if (lvwBrowse.View == System.Windows.Forms.View.LargeIcon) {
                // For large-icon view, the image list height selects the handler (32, 64 or 128).
                // Any other height replays none of them.
                if (iml48.ImageSize.Height == 32) {
                    biLarge_Click(null, null);
                }
                if (iml48.ImageSize.Height == 64) {
                    biHuge_Click(null, null);
                }
                if (iml48.ImageSize.Height == 128) {
                    biExtraLarge_Click(null, null);
                }
            }
            biBack.Enabled = false;
            biForward.Enabled = false;
            queue.AddEvent("main");
            if (System.IO.File.Exists("search.dat")) {
                System.IO.StreamReader sr = new System.IO.StreamReader("search.dat");
                while (!sr.EndOfStream) {
                    // Each line of search.dat becomes one entry of the search box's list.
                    cbiSearch.Items.Add(sr.ReadLine());
                }
                sr.Close();
            }
            if (categ != "") {
                if (categ == "apps") tcMain.SelectedTab = tiMy;
                else if (categ == "games") tcMain.SelectedTab = tiGame;
                else if (categ == "files") tcMain.SelectedTab = tiFiles;
                else if (categ == "dirs") tcMain.SelectedTab = tiFolders;
            }
            AllowWriteHist = true;
        }

        private void llbFolders_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        }

        private void llbStandart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The sound plays only when the third sound switch is on, and it is false after
            // construction.
            if (Program.snd[2]) Program.startSound.Play();
            tcMain.SelectedTab = tiStandart;
        }

        private void llbSystem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (Program.snd[2]) Program.startSound.Play();
            tcMain.SelectedTab = tiSystem;
        }

        private void llbOffice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (Program.snd[2]) Program.startSound.Play();
            tcMain.SelectedTab = tiOffice;
        }
    }
}
