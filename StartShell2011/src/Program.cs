/*
 * Starts the launcher. It sets the working directory to the executable's folder, loads settings
 * and sounds, and checks a per-account registration file and a counter file to decide which notice
 * form to show. It then decrypts the item database and chooses a form or action from the first
 * command-line argument. Settings go into the static config and five sound flags into snd before
 * any form runs, so forms read these statics rather than receiving them. The helpers cover XOR
 * text encoding for the log and registration file, Rijndael encryption of data.db, launching an
 * 'exe|args' command line, recursive directory copy and Run-key registry edits.
 */
using System;
using System.Windows.Forms;
using System.IO;
using IconLib;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Media;
using System.Text;
using Microsoft.Win32;
using BottomColor;
using HWND = System.IntPtr;
using DevComponents.DotNetBar;
using CabLib;

namespace Start_Shell_2011
{
    /// <summary>
    /// Filled by ConfigLoader.LoadSettings from config/config2.dat; sound1 to sound5 are copied in
    /// that order into Program.snd when the program starts with arguments.
    /// </summary>
    public struct Options
    {
        public int color;
        public bool sound1;
        public bool sound2;
        public bool sound3;
        public bool sound4;
        public bool sound5;
        public bool NavPanel;
        public bool StatusBar;
        public bool BottomPanel;
        public bool Minimize;
        public bool Reserve;
        public bool TipOfDay;
        public bool Associations;
        public bool ShowDir;
        public bool FadeEffect;
        public bool CloseSTS;
        public string BackupDir;
    }

    /// <summary>
    /// One launcher entry; in Main, rows with these same field names become list items, with exedir
    /// and param joined as exedir|param, the form startapp splits on '|'.
    /// </summary>
    public struct itemRec
    {
        public int id;	
	    public string type;
	    public string title;
	    public string categ;
	    public string developer;
	    public string exedir;
	    public string param;
	    public string icodir;
	    public bool show;
	    public bool pass;
    }
    /// <summary>
    /// Process-wide state kept in static fields that the forms share, together with the helpers and
    /// the entry point.
    /// </summary>
    static class Program
    {
        #region Variables
        /// <summary>
        /// Five sound switches, assigned only in the welcome branches (all true) and in the
        /// argument branch (from config); otherwise it stays null.
        /// </summary>
        public static bool[] snd=null;
        /// <summary>
        /// Becomes true only when both lines of config/default0.dat match the encoded current
        /// domain and user names; while false, Main runs the counter and notice logic.
        /// </summary>
        public static bool isreg = false;
        /// <summary>
        /// Set by every \new command branch before the add form opens.
        /// </summary>
        public static bool addclose = false; //Закрыть Stshell при добавлении нового пункта
        public static bool assoc = true;     //Ассоциации
        public static bool dirfile = true;   //Каталоги-файлы
        public static bool fade = true;      //Закрыв. плавность
        public static bool minafr = true;    //Сверн. после запуска
        public static bool resdb = false;    //Резервная копия БД
        /// <summary>
        /// The executable's folder with no trailing slash, e.g. C:\Shell for C:\Shell\stshell.exe,
        /// the same value Main assigns to Environment.CurrentDirectory.
        /// </summary>
        public static string curdir=null;    //Текущий каталог
        /// <summary>
        /// Computed in Main as the counter file's quotient by 738 minus 141; stays 0 when
        /// registered, or when the counter file is missing or not a multiple of 738.
        /// </summary>
        public static long ost = 0;          //Остаток дней
        //Звуки
        public static SoundPlayer logonSound = null;
        /// <summary>
        /// These players are created in Main with paths relative to the executable's folder;
        /// SoundPlayer reads the file only when it is loaded or played, so a missing .wav shows up
        /// at play time rather than at start.
        /// </summary>
        public static SoundPlayer logoffSound = null;
        public static SoundPlayer startSound = null;
        public static SoundPlayer clickSound = null;
        public static SoundPlayer listboxSound = null;

        public static short col= 0;          //Цвет области трея
        //Структура настроек
        public static Options config = new Options();
        //Предыдущая категория
        public static string lastcat = "";
        #endregion
        #region Методы
        
        // Write to Windows Registry
        public static void AddToAutoRun(string progName, string progPath)
        {
            // for all users
            RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\\", true);
            // OpenSubKey returns null when the key does not exist, and SetValue then throws
            // NullReferenceException; an existing value with the same name is replaced.
            key.SetValue(progName, progPath);
            key.Close();
        }
 
        // Delete from Windows Registry
        public static void DeleteFromAutoRun(string progName)
        {
            // for all users
            RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\\", true);
            // DeleteValue with one argument throws ArgumentException when no value of that name
            // exists, so only an entry that was added can be removed.
            key.DeleteValue(progName);
        }

        /// <summary>
        /// Turns each character into '#n;', where n is the character code XORed with a rolling key
        /// that is used, then incremented. Example with key 56: 'A' (65) gives 65^56 = 121, so "A"
        /// becomes "#121;" and the next character uses 57. An empty string gives "". A result above
        /// 32767 makes Convert.ToInt16 throw OverflowException.
        /// </summary>
        public static string encode(string str, short key) {
            string outp = "";
            char cc;
            short cc1;
            
            foreach (char c in str) {
                cc = c;
                cc1 = Convert.ToInt16(cc ^ key++);
                outp += "#";
                outp += cc1.ToString();
                // The wrap check runs after the increment, so the key sequence goes 254, 255, then
                // 3; decode follows the same rule, which keeps both in step.
                if (key > 255) key = 3;
                outp += ";";
            }
            
            return outp;
        }
        
        /// <summary>
        /// Recursively copies the tree under src into dest, creating dest when needed. Each name is
        /// the last segment after splitting on both '\' and '/', e.g. C:\a\b.txt copied into D:\x
        /// lands at D:\x/b.txt.
        /// </summary>
        public static void CopyDir(string src, string dest)
        {

            Directory.CreateDirectory(dest);

            foreach (string f in Directory.GetFiles(src))
            {
                // File.Copy without the overwrite flag throws IOException when the target exists,
                // so an existing file is deleted first.
                if (File.Exists(dest + "/" + f.Split(@"\/".ToCharArray())[f.Split(@"\/".ToCharArray()).Length - 1]))
                    File.Delete(dest + "/" + f.Split(@"\/".ToCharArray())[f.Split(@"\/".ToCharArray()).Length - 1]);
                File.Copy(f, dest + "/" + f.Split(@"\/".ToCharArray())[f.Split(@"\/".ToCharArray()).Length - 1]);
            }

            // Subfolders recurse with the same rules, so a folder already present in dest is
            // merged: files not in src stay there.
            foreach (string d in Directory.GetDirectories(src))
                CopyDir(d, dest + "/" + d.Split(@"\/".ToCharArray())[d.Split(@"\/".ToCharArray()).Length - 1]);

        }

        /// <summary>
        /// Encrypts inputFile into outputFile with RijndaelManaged, using the UTF-16 bytes of the
        /// password as both key and IV, and deletes inputFile once all streams are closed. When
        /// inputFile does not exist, nothing is written and no message appears. The password and
        /// its byte conversion must match DecryptFile exactly, or the output cannot be read back.
        /// </summary>
        public static void EncryptFile(string inputFile, string outputFile)
        {
            // Declared outside the try so the finally block can close whatever was opened; a
            // stream that was never created is still null there.
            FileStream fsCrypt = null, fsIn = null;
            CryptoStream cs = null;
            try
            {

                if (System.IO.File.Exists(inputFile))
                {

                    string password = @"CHANGEME";
                    UnicodeEncoding UE = new UnicodeEncoding();
                    byte[] key = UE.GetBytes(password);

                    fsCrypt = new FileStream(outputFile, FileMode.Create);
                    RijndaelManaged RMCrypto = new RijndaelManaged();
                    cs = new CryptoStream(fsCrypt, RMCrypto.CreateEncryptor(key, key), CryptoStreamMode.Write);
                    fsIn = new FileStream(inputFile, FileMode.Open);

                    int data;
                    // Bytes pass one at a time through the CryptoStream; closing cs writes the
                    // final padded block, so it is closed before fsCrypt.
                    while ((data = fsIn.ReadByte()) != -1)
                        cs.WriteByte((byte)data);

                    fsIn.Close();
                    cs.Close();
                    fsCrypt.Close();
                    // Reached only after the encrypted copy is complete; on any exception above,
                    // the catch runs instead and the plain file stays in place.
                    System.IO.File.Delete(inputFile);
                }
            }
            catch
            {
                // Covers failures in opening, encrypting or deleting; outputFile may already
                // exist, partly or fully written.
                MessageBox.Show("Encryption failed!", "Error");
            }
            finally
            {
                // Close on an already closed stream does nothing, and each try/catch absorbs the
                // NullReferenceException for a stream that was never created.
                try { fsIn.Close(); } catch { }
                try { cs.Close(); } catch { }
                try { fsCrypt.Close(); } catch { }
            }
        }

        /// <summary>
        /// Reverses EncryptFile: it reads inputFile through a decryptor built from the same
        /// password bytes, writes the plain bytes to outputFile and leaves inputFile in place.
        /// There is no catch, so a missing file, a wrong key or corrupt data reaches the caller
        /// after the finally block closes the streams. FileMode.Create truncates outputFile before
        /// reading starts, so a failed run can leave it empty or partial.
        /// </summary>
        public static void DecryptFile(string inputFile, string outputFile)
        {



            string password = @"CHANGEME";
            UnicodeEncoding UE = new UnicodeEncoding();
            byte[] key = UE.GetBytes(password);

            FileStream fsCrypt = null, fsOut = null;
            CryptoStream cs = null;
            try
            {
                fsCrypt = new FileStream(inputFile, FileMode.Open);
                RijndaelManaged RMCrypto = new RijndaelManaged();
                cs = new CryptoStream(fsCrypt, RMCrypto.CreateDecryptor(key, key), CryptoStreamMode.Read);
                fsOut = new FileStream(outputFile, FileMode.Create);

                int data;
                while ((data = cs.ReadByte()) != -1)
                    fsOut.WriteByte((byte)data);

                fsOut.Close();
                cs.Close();
                fsCrypt.Close();
            }
            finally
            {
                try { fsOut.Close(); } catch { }
                try { cs.Close(); } catch { }
                try { fsCrypt.Close(); } catch { }
            }
        }

        /// <summary>
        /// Appends one line to log.txt in the current directory, encoded with key 56 so
        /// decode(line, 56) recovers it; any I/O error is dropped, so logging never interrupts the
        /// caller.
        /// </summary>
        internal static void writelog(string wstr) {
            try {
                StreamWriter sw = new StreamWriter("log.txt", true);
                sw.WriteLine(encode(wstr,56));
                sw.Close();
            } catch { }
        }

        /// <summary>
        /// Returns true at once when st is false, so no dialog appears when that protection is off.
        /// Otherwise it opens the password form, topmost and titled txt, with the expected password
        /// ps in Tag. The result is true only when the form closes with DialogResult.OK, and the
        /// form is disposed on both paths.
        /// </summary>
        internal static bool querypass(string ps, bool st, string txt) {
            if (!st) return true;
            password f = new password("input");
            f.Tag = ps;
            f.TopMost = true;
            f.Text = txt;
            if (f.ShowDialog() == DialogResult.OK) { f.Dispose(); return true; }
            else { 
                f.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Expects 'path|arguments': the part before the first '|' is the executable, the second
        /// part (if any) becomes Arguments and later parts are ignored. The working directory is
        /// the path up to its last slash, e.g. C:\Games\x.exe|-w starts C:\Games\x.exe with -w in
        /// C:\Games. Launch errors go to a message box, and the log line is written whether or not
        /// the start succeeded.
        /// </summary>
        private static void startapp(string cmdline) {
            string dir;
            int z=0;
            try { 
                dir = cmdline.Split(@"|".ToCharArray())[0];
                for (int i = dir.Length-1; i >= 0; i--)
                    if (dir[i] == '\\' || dir[i] == '/') {
                        z = i;
                        break;
                    }
                // With no slash in the path, z stays 0 and the working directory becomes an empty
                // string.
                dir = dir.Substring(0,z);
                System.Diagnostics.Process pr = new System.Diagnostics.Process();
                pr.StartInfo.WorkingDirectory = dir;
                pr.StartInfo.FileName = cmdline.Split(@"|".ToCharArray())[0];
                if (cmdline.Split(@"|".ToCharArray()).Length > 1) pr.StartInfo.Arguments = cmdline.Split(@"|".ToCharArray())[1];
                pr.Start();
                // Dispose releases only the Process component; the started program keeps running.
                pr.Dispose();
            } catch (Exception e) {
                MessageBox.Show(e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            writelog(DateTime.Now + " run \"" + cmdline + "\"");
        }

        /// <summary>
        /// Inverse of encode when given the same starting key. Digits after each '#' are collected
        /// until ';', parsed, XORed with the current key and appended as a character, and the key
        /// steps and wraps as in encode. Example with key 56: "#121;" gives 121^56 = 65, 'A'. Only
        /// '#' clears the digit buffer, so each value must start with '#'. A non-digit between '#'
        /// and ';' makes Convert.ToInt16 throw FormatException. Empty input gives "".
        /// </summary>
        public static string decode(string str, short key) {
            string outp = "";
            string crd = "";
            char cc;
            short cc1;

            foreach (char c in str) {
                cc = c;
                if (cc == '#') crd = "";
                else
                    if (cc == ';') {
                        cc1 = Convert.ToInt16(Convert.ToInt16(crd) ^ key++);
                        outp += (char)cc1;
                        if (key > 255) key = 3;
                    }
                    else crd += cc;

            }
            
            return outp;
        }

        #endregion
        /// <summary>
        /// Windows Forms requires a single-threaded apartment on the main thread. Each
        /// Application.Run returns when its form closes, so the welcome and notice forms finish
        /// before the main branch starts. data.xml is produced from data.db only when it is absent,
        /// and errors from DecryptFile are not caught in Main.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            //Текущий каталог
            string filename = Application.ExecutablePath;
            // Finds the last '\' or '/' in the executable path; everything before it is the
            // program folder, e.g. C:\Shell\stshell.exe gives C:\Shell.
            int z = 0;
            for (int i = filename.Length - 1; i >= 0; i--)
                if (filename[i] == '\\' || filename[i] == '/') {
                    z = i;
                    break;
                }

            // Every relative path used later (config/, sounds/, data.db, data.xml, log.txt,
            // icons/) depends on this, so it must come before settings or sounds are loaded.
            Environment.CurrentDirectory = filename.Substring(0, z);
            curdir = filename.Substring(0, z);

            // Both calls must run before the first window is created;
            // SetCompatibleTextRenderingDefault throws InvalidOperationException once a window
            // exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //Загрузка настроек
            ConfigLoader.LoadSettings(ref config,@"config/config2.dat");

            logonSound = new SoundPlayer(@"sounds/logon.wav");
            logoffSound = new SoundPlayer(@"sounds/logoff.wav");
            startSound = new SoundPlayer(@"sounds/start.wav");
            clickSound = new SoundPlayer(@"sounds/click.wav");
            listboxSound = new SoundPlayer(@"sounds/listbox.wav");
  
            string user = "", domain = "";
            StreamReader sr = null;
            //Проверка регистрации
            if (File.Exists(@"config/default0.dat"))
            {
                // The first line must equal the encoded domain name (key 17) and the second the
                // encoded user name (key 26), whatever the variable names suggest, so registration
                // holds only for this account; a read error leaves isreg false.
                try
                {
                    sr = new StreamReader(@"config/default0.dat");
                    user = sr.ReadLine();
                    domain = sr.ReadLine();
                    if ((user == encode(Environment.UserDomainName, 17)) && (domain == encode(Environment.UserName, 26)))
                        isreg = true;
                }
                catch { }
                finally { try { sr.Close(); } catch { } }
            }

            //Показать приветствие
            if (!File.Exists("data.db"))
            {
                // With no database yet, all five sound flags are on for the welcome form; after it
                // closes, Main goes on to the checks below.
                snd = new bool[5];
                snd[0] = true;
                snd[1] = true;
                snd[2] = true;
                snd[3] = true;
                snd[4] = true;
                Application.Run(new welcome());
        }

            //Оставшиеся дни ознакомления
            if (!isreg)
            {
                // When both the marker file beside the program and the counter file in
                // ApplicationData are missing, this is treated as the first run: the marker is
                // created, the counter gets its start value and the notice opens with false.
                if ((!File.Exists(@"config/default0.dat")) && (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/description.rdt"))) //Первый запуск
                {
                    BinaryWriter fl=null;
                    try
                    {
                        File.Create(@"config/default0.dat");
                        fl = new BinaryWriter( new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/description.rdt", FileMode.Create));
                        fl.Write(Convert.ToInt64(104796));
                        fl.Close();
                        Application.Run(new notify(false));
                    }
                    catch (Exception e) {
                        // Any failure here shows the error and ends the program before the
                        // database is touched.
                        MessageBox.Show(e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    finally
                    {
                        try { fl.Close(); } catch { }
                    }

                }
                else {
                    // Marker present but counter missing: the notice opens with true and no
                    // counter is created.
                    if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/description.rdt"))
                        Application.Run(new notify(true));
                    else
                    {
                        BinaryReader fl=null;
                        try
                        {
                            fl = new BinaryReader( new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/description.rdt", FileMode.Open));
                            ost = fl.ReadInt64();
                            fl.Close();
                            // A counter that is not a multiple of 738 goes straight to
                            // notify(true). Otherwise ost is the quotient minus 141, and the file
                            // is rewritten with the quotient raised by one, so ost grows by one on
                            // each run. Example: a stored 738*150 gives ost = 150-142+1 = 9, and
                            // 738*151 is written back.
                            if (ost % 738 == 0)
                            {
                                ost = ((ost / 738) - 142 + 1) ;
                                BinaryWriter fl2 = null;
                                try
                                {
                                    fl2 = new BinaryWriter(new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/description.rdt", FileMode.Create));
                                    fl2.Write(Convert.ToInt64((142 + ost) * 738));
                                    fl2.Close();
                                }
                                catch { }
                                finally { try { fl2.Close(); } catch { } }
                                // For ost up to 50, including negative values, notify(false) runs
                                // each time unless norem.dat exists, in which case only ost 48 to
                                // 50 show it; above 50, notify(true) runs on every start.
                                if (ost <= 50) {
                                    if (!File.Exists(@"norem.dat"))
                                      Application.Run(new notify(false));
                                    else
                                      if (ost > 47) Application.Run(new notify(false));
                                }
                                else
                                    Application.Run(new notify(true));
                            }
                            else Application.Run(new notify(true));
                        }
                        catch (Exception e)
                        {
                            // A read error shows the message and ends the program before the
                            // database step.
                            MessageBox.Show(e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        finally
                        {
                            try { fl.Close(); } catch { }
                        }

                    }
                }
            }

            //Процесс
            if (File.Exists("data.db"))
            {    
                //Дешифруем, если нужно
                if (!File.Exists("data.xml")) DecryptFile("data.db", "data.xml");
                //Параметры
                if (args.Length > 0)
                {
                    // Values taken from config/config1.dat: pwp and pws are the launch password
                    // and its on-flag, padmp and padms the administration password and its flag,
                    // and passr forces the launch prompt on every \run. Any field not reached
                    // because reading failed keeps these empty or false defaults.
                    string pwp="";
                    bool pws = false;
                    string padmp = "";
                    bool padms = false;
                    bool passr = false;

                    BinaryReader fl=null;
                    try {

                        // Only this branch takes the sound switches from the settings, in order
                        // sound1 to sound5.
                        snd = new bool[5];
                        snd[0] = config.sound1;
                        snd[1] = config.sound2;
                        snd[2] = config.sound3;
                        snd[3] = config.sound4;
                        snd[4] = config.sound5;

                    } catch (Exception e) { MessageBox.Show(e.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    finally { try { fl.Close(); } catch { } }
                    try
                    {
                        // The file is all Int16. It starts with two skipped words and a flag XORed
                        // with 7, then password characters, each XORed with a key that cycles 3 to
                        // 9 and ending at a value that decodes to 21. The key c is not reset
                        // between sections, so each section continues the cycle where the last one
                        // stopped, and a writer must do the same. Example: a first stored
                        // character of 22 decodes with key 3 to 21 and ends an empty password.
                        fl = new BinaryReader(new FileStream(@"config/config1.dat", FileMode.Open));

                        Int16 crc1 = fl.ReadInt16();
                        Int16 crc2 = fl.ReadInt16();

                        // Convert.ToBoolean is true for any nonzero result, so a stored 6 gives
                        // true and a stored 7 gives false.
                        pws = Convert.ToBoolean(fl.ReadInt16() ^ 7);
                        byte c = 2;
                        while (true)
                        {
                            c++;
                            if (c > 9) c = 3;
                            Int16 kk = Convert.ToInt16(fl.ReadInt16() ^ c);
                            if (kk == 21) break;
                            pwp += (char)kk;
                        }

                        // Second section: two more skipped words, a flag XORed with 8, then
                        // characters up to a decoded 22.
                        crc1 = fl.ReadInt16();
                        crc2 = fl.ReadInt16();
                        padms = Convert.ToBoolean(fl.ReadInt16() ^ 8);

                        while (true)
                        {
                            c++;
                            if (c > 9) c = 3;
                            Int16 kk = Convert.ToInt16(fl.ReadInt16() ^ c);
                            if (kk == 22) break;
                            padmp += (char)kk;
                        }

                        // Third section: same shape with flag key 9 and terminator 23; its values
                        // are read only to advance the stream.
                        crc1 = fl.ReadInt16();
                        crc2 = fl.ReadInt16();
                        Convert.ToBoolean(fl.ReadInt16() ^ 9);

                        while (true)
                        {
                            c++;
                            if (c > 9) c = 3;
                            Int16 kk = Convert.ToInt16(fl.ReadInt16() ^ c);
                            if (kk == 23) break;
                        }

                        // One more skipped word, then the flag XORed with 7 that becomes passr.
                        crc1 = fl.ReadInt16();

                        passr = Convert.ToBoolean(fl.ReadInt16() ^ 7);
                        fl.Close();

                    } catch (Exception e) { MessageBox.Show(e.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    finally
                    {
                        try { fl.Close(); }
                        catch (Exception e) { MessageBox.Show(e.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    }

                    // Commands are matched after ToLower, start with a backslash (e.g. \options)
                    // and are tested in order, so the first match wins. After the exact commands,
                    // arguments ending in stap, stgm, stfl or stfs open splash in apps, games,
                    // dirs or files mode, and an ending of stb starts a restore. An argument
                    // matching nothing runs no form and Main returns.
                    if (args[0].ToLower() == "\\options")
                        Application.Run(new splsettings());
                    else
                        if (args[0].ToLower() == "\\optionsgspl")
                            Application.Run(new gadgetsettings());
                        else
                            if (args[0].ToLower() == "\\new")
                            {
                                // \new opens the add form without a password check.
                                addclose = true;
                                Application.Run(new addnew("",false));
                            }
                            else
                                if (args[0].ToLower() == "\\new1")
                                {
                                    // \new1 to \new4 differ only in the Tag text. Each asks for
                                    // the administration password (no prompt when padms is false)
                                    // and needs args[1]; without it, IndexOutOfRangeException is
                                    // thrown. That path is put into txtDir before the modal dialog
                                    // opens.
                                    addclose = true;
                                    if (!querypass(padmp, padms, "Ввод пароля на администрирование")) return;

                                    addnew fnew = new addnew("",false);
                                    string dir = args[1];
                                    fnew.Tag = "new1";
                                    fnew.txtDir.Text = dir;
                                    fnew.ShowDialog();
                                    fnew.Dispose();
                                }
                                else
                                    if (args[0].ToLower() == "\\new2")
                                    {
                                        addclose = true;
                                        if (!querypass(padmp, padms, "Ввод пароля на администрирование")) return;

                                        addnew fnew = new addnew("", false);
                                        string dir = args[1];
                                        fnew.Tag = "new2";
                                        fnew.txtDir.Text = dir;
                                        fnew.ShowDialog();
                                        fnew.Dispose();
                                    }
                                    else
                                        if (args[0].ToLower() == "\\new3")
                                        {
                                            addclose = true;
                                            if (!querypass(padmp, padms, "Ввод пароля на администрирование")) return;

                                            addnew fnew = new addnew("", false);
                                            string dir = args[1];
                                            fnew.Tag = "new3";
                                            fnew.txtDir.Text = dir;
                                            fnew.ShowDialog();
                                            fnew.Dispose();
                                        }
                                        else
                                            if (args[0].ToLower() == "\\new4")
                                            {
                                                addclose = true;
                                                if (!querypass(padmp, padms, "Ввод пароля на администрирование")) return;

                                                addnew fnew = new addnew("", false);
                                                string dir = args[1];
                                                fnew.Tag = "new4";
                                                fnew.txtDir.Text = dir;
                                                fnew.ShowDialog();
                                                fnew.Dispose();
                                            }
                                            else
                                                if (args[0].ToLower() == "\\run")
                                                {
                                                    // Запуск записи по идентификатору
                                                    Int16 ri = Convert.ToInt16(args[1].Replace("\\", ""));

                                                    // \run looks for the first DataLoader row whose id
                                                    // equals args[1] with backslashes removed, e.g. \run
                                                    // \12 looks for id 12; a matching row with an empty
                                                    // title is skipped and the search goes on.
                                                    // Convert.ToInt16 throws on a non-numeric or
                                                    // out-of-range id.
                                                    ListViewItem lvi = new ListViewItem("");
                                                    bool wlv = false;

                                                    //Загрузчик данных
                                                    DataLoader ldata = new DataLoader();
                                                    for (int i = 0; i < ldata.Count; i++)
                                                        if (ldata.Row(i).id == ri)
                                                        {
                                                            lvi = new ListViewItem("");
                                                            // The sub-items are read by index below: 1 category,
                                                            // 2 developer, 3 exedir|param for startapp, 4 icon
                                                            // path, 5 show flag and 6 password flag, both flags
                                                            // as "True"/"False" text from bool.ToString.
                                                            lvi.Tag = ldata.Row(i).id;
                                                            lvi.Text = ldata.Row(i).title;
                                                            lvi.SubItems.Add(ldata.Row(i).categ);
                                                            lvi.SubItems.Add(ldata.Row(i).developer);
                                                            lvi.SubItems.Add(ldata.Row(i).exedir + "|" + ldata.Row(i).param);
                                                            lvi.SubItems.Add(ldata.Row(i).icodir);
                                                            lvi.SubItems.Add(ldata.Row(i).show.ToString());
                                                            lvi.SubItems.Add(ldata.Row(i).pass.ToString());
                                                            
                                                            if (lvi.Text != "")
                                                            {
                                                                wlv = true;
                                                                break;
                                                            }
                                                        }

                                                    // With no usable row, a warning appears and Main
                                                    // returns without starting anything.
                                                    if (!wlv) { 
                                                        MessageBoxExt.Show("Данная запись не существует, либо у вас нет прав для ее просмотра", "Внимание !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        return;
                                                    }

                                                    ///[6] password
                                                    ///[5] show in menu
                                                    if ((lvi.SubItems[6].Text != "False") || (lvi.SubItems[5].Text != "True") || (passr)) {
                                                        // The launch password is asked when the item has its
                                                        // password flag, is not shown in the menu, or passr
                                                        // is set; declining exits without running. Both
                                                        // branches end in the same startapp call.
                                                        if (!querypass(pwp, pws, "Ввод пароля на запуск приложений")) {
                                                                Application.Exit();
                                                                return;
                                                        }
                                                        startapp(lvi.SubItems[3].Text);
                                                    }
                                                    else
                                                        startapp(lvi.SubItems[3].Text);
                                                }
                                                else
                                                if (args[0].ToLower() == "\\apps") Application.Run(new splash("apps"));
                                                    else
                                                    if (args[0].ToLower() == "\\games") Application.Run(new splash("games"));
                                                        else
                                                        if (args[0].ToLower() == "\\dirs") Application.Run(new splash("dirs"));
                                                            else
                                                            if (args[0].ToLower() == "\\files") Application.Run(new splash("files"));
                                                                else
                                                                    if (args[0].ToLower().EndsWith("stap", StringComparison.Ordinal))
                                                                        Application.Run(new splash("apps"));
                                                                    else
                                                                        if (args[0].ToLower().EndsWith("stgm", StringComparison.Ordinal))
                                                                            Application.Run(new splash("games"));
                                                                        else
                                                                            if (args[0].ToLower().EndsWith("stfl", StringComparison.Ordinal))
                                                                                Application.Run(new splash("dirs"));
                                                                            else
                                                                                if (args[0].ToLower().EndsWith("stfs", StringComparison.Ordinal))
                                                                                    Application.Run(new splash("files"));
                                                                                else
                                                                                    if (args[0].ToLower().EndsWith("stb", StringComparison.Ordinal))
                                                                                    {
                                                                                        // Restoring from .stb needs the administration
                                                                                        // password and a Yes answer. The CAB is extracted
                                                                                        // into icons/ with the decryption key, and data.xml
                                                                                        // is deleted only after extraction succeeds, because
                                                                                        // File.Copy without overwrite throws if the target
                                                                                        // exists. The extracted bckpdb.xml is removed
                                                                                        // afterwards.
                                                                                        if (!querypass(padmp, padms, "Ввод пароля на администрирование")) return;
                                                                                        if (MessageBox.Show("Восстановить БД из файла?", "Восстановление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                                                        {
                                                                                            // Декомпресируем резервную копию
                                                                                            CabLib.Extract ex = new CabLib.Extract();
                                                                                            ex.SetDecryptionKey("BACKUP_KEY_PLACEHOLDER");
                                                                                            try
                                                                                            {
                                                                                                ex.ExtractFile(args[0], "icons/");
                                                                                                File.Delete("data.xml");
                                                                                                File.Copy("icons/bckpdb.xml", "data.xml");
                                                                                                File.Delete("icons/bckpdb.xml");
                                                                                                MessageBox.Show("База данных восстановлена успешно", "Восстановление БД", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                                                                writelog(DateTime.Now + " database restored");
                                                                                            }
                                                                                            catch (Exception) {
                                                                                                // Any failure in extraction or copying lands here;
                                                                                                // if it came after the delete, data.xml is missing
                                                                                                // until the next start decrypts data.db again.
                                                                                                MessageBox.Show("База данных не восстановлена\nВозможно файл поврежден или имеет неверный формат", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                                            }

                                                                                        }
                                                                                    }
                }
                else
                    Application.Run(new splash(""));
            }
            else {
                // Reached when data.db still does not exist after the checks above; command-line
                // arguments are not processed in this case.
                snd = new bool[5];
                snd[0] = true;
                snd[1] = true;
                snd[2] = true;
                snd[3] = true;
                snd[4] = true;
                Application.Run(new welcome());
            }
        }
    }
}
