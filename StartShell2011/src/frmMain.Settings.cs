/*
 * Restores the main window's layout and the program's settings, launches programs on request and
 * appends entries to a log. readsettings first reads window geometry and five list-view modes from
 * the binary file config3.dat, or falls back to fixed defaults when that file is absent. It then
 * copies values from Program.config into form fields and Program statics and applies one of four
 * colour themes. runprocess uses those values: Program.snd[2] decides the start sound, clsts
 * decides whether the shell exits after a launch, and Program.minafr decides whether it minimizes.
 * writelog appends an encoded line to log.txt and ignores any failure.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using System.IO;
using DevComponents.DotNetBar.Controls;
using Microsoft.Win32;
using IconLib;
using ExtRes;
using BottomColor;


namespace Start_Shell_2011
{
    public partial class frmMain : Office2007Form
    {
        /// <summary>
        /// Applies saved settings to the form. When reload is true, Program.config is first re-read
        /// from disk. When it is false, the values already in Program.config are applied as they
        /// are. Window geometry and view modes come from a separate binary file, not from
        /// Program.config.
        /// </summary>
        private void readsettings(bool reload)
        {
            // Перезагрузка данных из файла настроек
            if (reload)
            {
                // The path is relative, so it resolves against the process's current directory, as
                // config3.dat and log.txt do.
                ConfigLoader.LoadSettings(ref Program.config, "config/config2.dat");
            }
            
            // The file is read as a fixed sequence of Int16 values: a window-state code, width,
            // height, X, Y, then five (view code, size) pairs. That is 15 values, or 30 bytes.
            // Every read must stay in this order, because dropping or adding one shifts all later
            // values.
            if (File.Exists("config/config3.dat"))
            {
                /// Загрузка настроек внешнего вида формы /////////////////////////////// 
                BinaryReader sr = null;
                // code is reused: it first holds the window-state code and later each view code
                // inside the loop.
                short code;
                int i;
                Cursor = Cursors.WaitCursor;
                try
                {
                    sr = new BinaryReader(new FileStream("config/config3.dat", FileMode.Open));
                    // Codes 1 and 3 both give Normal, and 2 gives Maximized. Any other value
                    // leaves WindowState as it was, but width, height and position are still read
                    // after it.
                    code = sr.ReadInt16();
                    if (code == 1)
                    {
                        this.WindowState = FormWindowState.Normal;
                    }
                    else if (code == 2)
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }
                    else if (code == 3)
                    {
                        this.WindowState = FormWindowState.Normal;
                    }
                    // Values are 16-bit, so sizes and coordinates stored in this file are limited
                    // to the Int16 range.
                    Width = sr.ReadInt16();
                    Height = sr.ReadInt16();
                    // Manual start position keeps WinForms from replacing the restored Location
                    // with automatic placement when the form is first shown.
                    this.StartPosition = FormStartPosition.Manual;
                    // C# evaluates arguments left to right, so the first Int16 read is X and the
                    // second is Y.
                    this.Location = new Point(sr.ReadInt16(), sr.ReadInt16());
                    // Exactly five vw entries are filled, indexes 0 to 4, matching the five
                    // entries the defaults branch sets.
                    for (i = 0; i < 5; i++)
                    {
                        // View codes map 1 Details, 2 LargeIcon, 3 List, 4 SmallIcon and 5 Tile.
                        // An unknown code leaves tView unchanged, but the size is still read, so
                        // the stream stays aligned for the next entry.
                        code = sr.ReadInt16();
                        if (code == 1)
                        {
                            vw[i].tView = System.Windows.Forms.View.Details;
                        }
                        else if (code == 2)
                        {
                            vw[i].tView = System.Windows.Forms.View.LargeIcon;
                        }
                        else if (code == 3)
                        {
                            vw[i].tView = System.Windows.Forms.View.List;
                        }
                        else if (code == 4)
                        {
                            vw[i].tView = System.Windows.Forms.View.SmallIcon;
                        }
                        else if (code == 5)
                        {
                            vw[i].tView = System.Windows.Forms.View.Tile;
                        }
                        // The size is read for every entry, whatever its view code. For example,
                        // the pair (5, 48) gives a Tile view of size 48.
                        vw[i].size = sr.ReadInt16();
                    }
                }
                catch (Exception e)
                { MessageBoxExt.Show(e.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                finally
                {
                    // Closing the BinaryReader also closes the FileStream it wraps, which releases
                    // the file for later writes.
                    try { sr.Close(); }
                    catch (Exception e) { MessageBoxExt.Show(e.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    // The cursor is restored here as well, because the later section sets
                    // WaitCursor again on its own.
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                // Used when config3.dat does not exist. The form is 800x600 and centred in the
                // primary screen's working area. For example, a 1920x1040 working area gives Left
                // = (1920-800)/2 = 560 and Top = (1040-600)/2 = 220.
                this.WindowState = FormWindowState.Normal;
                Width = 800;
                Height = 600;
                Left = (Screen.PrimaryScreen.WorkingArea.Width - 800) / 2;
                Top = (Screen.PrimaryScreen.WorkingArea.Height - 600) / 2;
                // The defaults are Tile at size 48 for views 0 to 2, LargeIcon at 48 for view 3,
                // and LargeIcon at 128 for view 4.
                vw[0].tView = System.Windows.Forms.View.Tile;
                vw[0].size = 48;
                vw[1].tView = System.Windows.Forms.View.Tile;
                vw[1].size = 48;
                vw[2].tView = System.Windows.Forms.View.Tile;
                vw[2].size = 48;
                vw[3].tView = System.Windows.Forms.View.LargeIcon;
                vw[3].size = 48;
                vw[4].tView = System.Windows.Forms.View.LargeIcon;
                vw[4].size = 128;
            }
            /// Загрузка всех настроек из файла /////////////////////////////// 
            Cursor = Cursors.WaitCursor;
            // This block runs whether or not config3.dat existed or loaded, so settings from
            // Program.config are applied even after a geometry read error.
            try
            {
                // clsts is read later by runprocess. When it is true, launching a program ends
                // with exitevent().
                clsts = Program.config.CloseSTS;
                // Both items are cleared first, so exactly one of biOpen and biOpenClose ends up
                // bold. Without this, a reload after changing CloseSTS would leave both bold.
                biOpen.FontBold = false;
                biOpenClose.FontBold = false;
                if (clsts)
                {
                    biOpenClose.FontBold = true;
                }
                else 
                {
                    biOpen.FontBold = true;
                }
                
                // Copies each Program.config value into form fields and Program statics, which
                // other code reads instead of Program.config.
                backupdir = Program.config.BackupDir;
                // The colour is narrowed to short and selects one of the theme branches below. A
                // value outside 1 to 4 matches no branch, so the current ribbon scheme, images and
                // colours stay as they are.
                Program.col = (short)Program.config.color;
                // Five sound flags are copied into Program.snd[0] to [4]. runprocess reads snd[2]
                // to decide whether to play the start sound.
                Program.snd[0] = Program.config.sound1;
                Program.snd[1] = Program.config.sound2;
                Program.snd[2] = Program.config.sound3;
                Program.snd[3] = Program.config.sound4;
                Program.snd[4] = Program.config.sound5;
                brAddress.Visible = Program.config.NavPanel;
                brStatus.Visible = Program.config.StatusBar;
                pnlBottom.Visible = Program.config.BottomPanel;
                Program.minafr = Program.config.Minimize;
                Program.resdb = Program.config.Reserve;
                tod = Program.config.TipOfDay;
                Program.assoc = Program.config.Associations;
                Program.dirfile = Program.config.ShowDir;
                Program.fade = Program.config.FadeEffect;
                // The single FadeEffect setting is pushed to all three bars so they behave the
                // same way.
                brAddress.FadeEffect = Program.fade;
                brMain.FadeEffect = Program.fade;
                brStatus.FadeEffect = Program.fade;

                // ct supplies the panel images and background colours for each theme through its
                // Blue*, Silver* and Black* methods.
                BottomColor.BottomColor ct = new BottomColor.BottomColor();
                
                // Theme 1 pairs the Office 2010 Silver ribbon table with the blue images and
                // RoyalBlue accents.
                if (Program.col == 1) // синий
                {
                    RibbonPredefinedColorSchemes.ChangeOffice2010ColorTable(this, eOffice2010ColorScheme.Silver);
                    pnlRight.BackgroundImage = ct.BluePanelRight();
                    pnlLeft.BackgroundImage = ct.BluePanelLeft();
                    pnlBottom.BackgroundImage = ct.BluePanelMiddle();

                    // The chained assignment gives all five tab panels the same background image.
                    tcp1.Style.BackgroundImage = tabControlPanel3.Style.BackgroundImage = tabControlPanel4.Style.BackgroundImage = tabControlPanel5.Style.BackgroundImage = tabControlPanel6.Style.BackgroundImage = ct.BlueMiddle();
                    // Both gradient ends of every tab panel get the same colour, so each panel
                    // paints as a flat fill behind its image.
                    tcp1.Style.BackColor1.Color = tcp1.Style.BackColor2.Color = tabControlPanel3.Style.BackColor1.Color = tabControlPanel3.Style.BackColor2.Color = tabControlPanel4.Style.BackColor1.Color = tabControlPanel4.Style.BackColor2.Color = tabControlPanel5.Style.BackColor1.Color = tabControlPanel5.Style.BackColor2.Color = tabControlPanel6.Style.BackColor1.Color = tabControlPanel6.Style.BackColor2.Color = ct.BlueBackColor();

                    // The accent labels get the theme colour as their background, while the
                    // reflection labels get it as their text colour.
                    Label2.BackColor = label3.BackColor = label4.BackColor = label5.BackColor = label8.BackColor = label10.BackColor = label12.BackColor = System.Drawing.Color.RoyalBlue;

                    reflectionLabel1.ForeColor = reflectionLabel2.ForeColor = reflectionLabel3.ForeColor = reflectionLabel4.ForeColor = reflectionLabel5.ForeColor = System.Drawing.Color.RoyalBlue;
                    // Only direct children of each panel are checked. A LinkLabel nested inside
                    // another container on the panel keeps its old LinkColor.
                    foreach (Control ctrl in tcp1.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Blue;
                        }
                    }
                    // The same LinkLabel recolouring is repeated for panels 5, 6, 3 and 4.
                    // Together with tcp1, these are the five panels styled above.
                    foreach (Control ctrl in tabControlPanel5.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Blue;
                        }
                    }

                    foreach (Control ctrl in tabControlPanel6.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Blue;
                        }
                    }
                    foreach (Control ctrl in tabControlPanel3.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Blue;
                        }
                    }
                    foreach (Control ctrl in tabControlPanel4.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Blue;
                        }
                    }
                }

                else if (Program.col == 2) // серый
                {
                    // Theme 2 uses the Office 2007 Silver ribbon table with the silver images and
                    // Gray accents.
                    RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, eOffice2007ColorScheme.Silver);
                    pnlRight.BackgroundImage = ct.SilverPanelRight();
                    pnlLeft.BackgroundImage = ct.SilverPanelLeft();
                    pnlBottom.BackgroundImage = ct.SilverPanelMiddle();

                    tcp1.Style.BackgroundImage = tabControlPanel3.Style.BackgroundImage = tabControlPanel4.Style.BackgroundImage = tabControlPanel5.Style.BackgroundImage = tabControlPanel6.Style.BackgroundImage = ct.SilverMiddle();
                    tcp1.Style.BackColor1.Color = tcp1.Style.BackColor2.Color = tabControlPanel3.Style.BackColor1.Color = tabControlPanel3.Style.BackColor2.Color = tabControlPanel4.Style.BackColor1.Color = tabControlPanel4.Style.BackColor2.Color = tabControlPanel5.Style.BackColor1.Color = tabControlPanel5.Style.BackColor2.Color = tabControlPanel6.Style.BackColor1.Color = tabControlPanel6.Style.BackColor2.Color = ct.SilverBackColor();

                    Label2.BackColor = label3.BackColor = label4.BackColor = label5.BackColor = label8.BackColor = label10.BackColor = label12.BackColor = System.Drawing.Color.Gray;
                    reflectionLabel1.ForeColor = reflectionLabel2.ForeColor = reflectionLabel3.ForeColor = reflectionLabel4.ForeColor = reflectionLabel5.ForeColor = System.Drawing.Color.Gray;

                    // This loop and the next four recolour the direct LinkLabel children of the
                    // five tab panels in Gray.
                    foreach (Control ctrl in tcp1.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Gray;
                        }
                    }
                    foreach (Control ctrl in tabControlPanel5.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Gray;
                        }
                    }

                    foreach (Control ctrl in tabControlPanel6.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Gray;
                        }
                    }
                    foreach (Control ctrl in tabControlPanel3.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Gray;
                        }
                    }
                    foreach (Control ctrl in tabControlPanel4.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Gray;
                        }
                    }
                }

                else if (Program.col == 3) // черный
                {
                    // Theme 3 uses the Office 2007 Black ribbon table with the black images and
                    // Black accents.
                    RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, eOffice2007ColorScheme.Black);
                    pnlRight.BackgroundImage = ct.BlackPanelRight();
                    pnlLeft.BackgroundImage = ct.BlackPanelLeft();
                    pnlBottom.BackgroundImage = ct.BlackPanelMiddle();

                    tcp1.Style.BackgroundImage = tabControlPanel3.Style.BackgroundImage = tabControlPanel4.Style.BackgroundImage = tabControlPanel5.Style.BackgroundImage = tabControlPanel6.Style.BackgroundImage = ct.BlackMiddle();
                    tcp1.Style.BackColor1.Color = tcp1.Style.BackColor2.Color = tabControlPanel3.Style.BackColor1.Color = tabControlPanel3.Style.BackColor2.Color = tabControlPanel4.Style.BackColor1.Color = tabControlPanel4.Style.BackColor2.Color = tabControlPanel5.Style.BackColor1.Color = tabControlPanel5.Style.BackColor2.Color = tabControlPanel6.Style.BackColor1.Color = tabControlPanel6.Style.BackColor2.Color = ct.BlackBackColor();

                    Label2.BackColor = label3.BackColor = label4.BackColor = label5.BackColor = label8.BackColor = label10.BackColor = label12.BackColor = System.Drawing.Color.Black;
                    reflectionLabel1.ForeColor = reflectionLabel2.ForeColor = reflectionLabel3.ForeColor = reflectionLabel4.ForeColor = reflectionLabel5.ForeColor = System.Drawing.Color.Black;

                    // This loop and the next four recolour the direct LinkLabel children of the
                    // five tab panels in Black.
                    foreach (Control ctrl in tcp1.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Black;
                        }
                    }
                    foreach (Control ctrl in tabControlPanel5.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Black;
                        }
                    }
                    foreach (Control ctrl in tabControlPanel6.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Black;
                        }
                    }
                    foreach (Control ctrl in tabControlPanel3.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Black;
                        }
                    }
                    foreach (Control ctrl in tabControlPanel4.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Black;
                        }
                    }
                }

                else if (Program.col == 4) // серый
                {
                    // Theme 4 differs from theme 2 only in its ribbon table, VistaGlass. The panel
                    // images, backgrounds and Gray accents are the silver ones.
                    RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, eOffice2007ColorScheme.VistaGlass);
                    pnlRight.BackgroundImage = ct.SilverPanelRight();
                    pnlLeft.BackgroundImage = ct.SilverPanelLeft();
                    pnlBottom.BackgroundImage = ct.SilverPanelMiddle();

                    tcp1.Style.BackgroundImage = tabControlPanel3.Style.BackgroundImage = tabControlPanel4.Style.BackgroundImage = tabControlPanel5.Style.BackgroundImage = tabControlPanel6.Style.BackgroundImage = ct.SilverMiddle();
                    tcp1.Style.BackColor1.Color = tcp1.Style.BackColor2.Color = tabControlPanel3.Style.BackColor1.Color = tabControlPanel3.Style.BackColor2.Color = tabControlPanel4.Style.BackColor1.Color = tabControlPanel4.Style.BackColor2.Color = tabControlPanel5.Style.BackColor1.Color = tabControlPanel5.Style.BackColor2.Color = tabControlPanel6.Style.BackColor1.Color = tabControlPanel6.Style.BackColor2.Color = ct.SilverBackColor();

                    Label2.BackColor = label3.BackColor = label4.BackColor = label5.BackColor = label8.BackColor = label10.BackColor = label12.BackColor = System.Drawing.Color.Gray;
                    reflectionLabel1.ForeColor = reflectionLabel2.ForeColor = reflectionLabel3.ForeColor = reflectionLabel4.ForeColor = reflectionLabel5.ForeColor = System.Drawing.Color.Gray;

                    // This loop and the next four recolour the direct LinkLabel children of the
                    // five tab panels in Gray, as in theme 2.
                    foreach (Control ctrl in tcp1.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Gray;
                        }
                    }
                    foreach (Control ctrl in tabControlPanel5.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Gray;
                        }
                    }
                    foreach (Control ctrl in tabControlPanel6.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Gray;
                        }
                    }
                    foreach (Control ctrl in tabControlPanel3.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Gray;
                        }
                    }
                    foreach (Control ctrl in tabControlPanel4.Controls)
                    {
                        if (ctrl is LinkLabel)
                        {
                            ((LinkLabel)ctrl).LinkColor = System.Drawing.Color.Gray;
                        }
                    }
                }
                
                // Forces an immediate repaint, so the new images and colours appear without
                // waiting for the next invalidation.
                this.Refresh();
            }
            catch (Exception ex)
            { MessageBoxExt.Show(ex.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally 
            {
                // This runs even after an exception, so the wait cursor cannot stay on.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Passes an empty argument string, which the full overload treats as no arguments and
        /// leaves StartInfo.Arguments unset.
        /// </summary>
        public void runprocess(string cmdln, bool vista)
        {
            runprocess(cmdln, vista, "");
        }
        
        /// <summary>
        /// Launches cmdln as a new process, with param as its arguments when param is not empty.
        /// When vista is true, the launch is refused on systems older than Vista. After a
        /// successful start, the shell either exits or minimizes, depending on the settings loaded
        /// by readsettings.
        /// </summary>
        public void runprocess(string cmdln, bool vista, string param)
        {
            // The sound plays before any check, so it also plays when the version check refuses
            // the launch or the start fails.
            if (Program.snd[2])
            {
                Program.startSound.Play();
            }
            
            try
            {
                // Vista has major version 6, so Major < 6 means an earlier Windows. In that case
                // only a message is shown and nothing is started or logged.
                if (vista && Environment.OSVersion.Version.Major < 6)
                {
                    MessageBoxExt.Show("Данное приложение доступно только для Windows Vista/7 и выше", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                { 
                    // The entry is written before Start, so an attempt that then fails is still
                    // recorded.
                    writelog(DateTime.Now + " run st \"" + cmdln + "\"");
                    Process newapp = new Process();
                    newapp.StartInfo.FileName = cmdln;
                    // Arguments are assigned only for a non-empty param.
                    if (param != "")
                    {
                        newapp.StartInfo.Arguments = param;
                    }
                    // If Start throws, control jumps to the catch below. No exit, minimize or
                    // Dispose step runs, and the user sees a generic error.
                    newapp.Start();

                    // clsts takes precedence: when it is set, the shell exits after launching and
                    // the minimize setting is ignored. ecanc is set to false before exitevent() is
                    // called.
                    if (clsts)
                    {
                        ecanc = false;
                        exitevent();
                    }
                    else if (Program.minafr)
                    {
                        this.WindowState = FormWindowState.Minimized;
                    }
                    
                    // Disposing the Process object releases only this process's handle and
                    // resources. The launched program keeps running.
                    newapp.Dispose();
                }
            }
            catch
            { MessageBoxExt.Show("Ошибка при открытии файла", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Appends one line to log.txt in the current directory, opening the file in append mode
        /// each time. The text is passed through encode with 56 before writing. Any exception is
        /// swallowed, so a logging failure never interrupts the caller, as in runprocess.
        /// </summary>
        public void writelog(string wstr)
        {
            try
            {
                StreamWriter log = new StreamWriter("log.txt", true);
                // Each call produces exactly one line, whatever encode returns for wstr.
                log.WriteLine(encode(wstr, 56));
                log.Close();
            }
            catch
            {

            }
        }

    }
}
