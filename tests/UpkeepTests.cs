/*
 * Checks backup, restore, import of an older folder, and the journal. Folder builds the shared
 * catalogue with an admin password and points BackupDir in config2.dat at a backups folder inside
 * it, so backups land where the tests look. DeleteTheGame removes the Truth record, giving a
 * restore something to bring back. Encode calls the program's own encode by reflection, so that
 * the old-format file is written exactly as the program reads it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

/// <summary>Issue 7: backup, restore, import, journal and the backup folder.</summary>
public class UpkeepTests
{
    static string Folder()
    {
        string dir = Shell.WithCatalogue(BrowseTests.Catalogue);
        Shell.Passwords(dir, "", "admin", "");
        string config = Path.Combine(dir, "config", "config2.dat");
        // This only works if config2.dat holds the exact text <BackupDir />. Otherwise Replace
        // changes nothing and BackupDir is not set to the backups folder.
        File.WriteAllText(config, File.ReadAllText(config).Replace("<BackupDir />", "<BackupDir>" + dir + "/backups/</BackupDir>"));
        Directory.CreateDirectory(Path.Combine(dir, "backups"));
        return dir;
    }

    /// <summary>
    /// Truth is the first item of the games list. Deleting it asks for the admin password and then
    /// a confirmation.
    /// </summary>
    static void DeleteTheGame(Shell s)
    {
        s.Click("frmMain", "llbGames");
        s.Do("set", "frmMain", "lvwBrowse.Items[0].Selected", "True");
        s.Click("frmMain", "biDelete");
        s.Password("admin");
        s.Answer("Yes");
        Assert.DoesNotContain("5 games Truth", s.Records());
    }

    [Fact]
    public void ABackupRestoresThroughTheDialogAndADamagedFileIsRefused()
    {
        string dir = Folder();
        using (var s = new Shell(dir).Start(first: false))
        {
            s.Click("frmMain", "biDB");
            s.Click("frmMain", "llbReserve");
            s.Password("admin");
            Assert.Equal("Резервная копия создана успешно", s.Get("msgbox", "lblText.Text"));
            s.Answer("OK");
            Assert.Single(Directory.GetFiles(Path.Combine(dir, "backups"), "backup_*.stb"));
            DeleteTheGame(s);
            // The damaged file lies outside the backups folder, so the list still shows one entry
            // and this file is chosen by typing its path.
            File.WriteAllText(Path.Combine(dir, "damaged.stb"), "not a backup");
            s.Do("key", "frmMain", "Control, Shift, R");
            s.Password("admin");
            Assert.Equal("1", s.Get("restore", "lstFiles.Items.Count"));
            s.Do("set", "restore", "txtFile.Text", Path.Combine(dir, "damaged.stb"));
            s.Click("restore", "btnRestore");
            Assert.StartsWith("База данных не восстановлена", s.Get("msgbox", "lblText.Text"));
            s.Answer("OK");
            s.Do("set", "restore", "lstFiles.SelectedIndex", "0");
            s.Do("press", "restore", "btnRestore");
            Assert.Contains("5 games Truth", s.Records());
            // LastIndexOf searches backwards from Length - 10, which skips a space inside the last
            // 9 characters. For a line ending " delete record", the space before "record" is
            // passed over and the one before "delete" is found, leaving the last two words.
            Assert.Equal(new[] { " backup database", " delete record", " database restored" }, s.Log().Select(l => l.Substring(l.LastIndexOf(' ', l.Length - 10))).ToArray());
        }
    }

    [Fact]
    public void ABackupGivenOnTheCommandLineRestoresBehindTheAdminPassword()
    {
        string dir = Folder();
        using (var s = new Shell(dir).Start(first: false))
        {
            s.Do("key", "frmMain", "Control, Shift, C");
            s.Password("admin");
            s.Answer("OK");
            DeleteTheGame(s);
        }
        // Single throws unless the earlier session left exactly one backup file.
        string backup = Directory.GetFiles(Path.Combine(dir, "backups"), "backup_*.stb").Single();
        // The backup path given as the only argument makes the program ask for the admin password
        // and offer the restore at start.
        using (var s = new Shell(dir, null, backup))
        {
            s.Trial();
            s.Password("admin");
            s.Do("press", "MessageBoxForm", "AcceptButton");       // Восстановить БД из файла? Yes
            s.Do("press", "MessageBoxForm", "AcceptButton");       // База данных восстановлена успешно
            Assert.True(s.Exited());
            Assert.Contains("5 games Truth", s.Records());
        }
    }

    /// <summary>
    /// The record id is used as the key, in the same way as each record below is written.
    /// </summary>
    static string Encode(string text, short key)
    {
        return (string)typeof(Start_Shell_2011.frmMain).Assembly.GetType("Start_Shell_2011.Program").GetMethod("encode").Invoke(null, new object[] { text, key });
    }

    [Fact]
    public void AStartShell2007FolderImportsItsLiveNewRecordsWithTheirIcons()
    {
        string old = Shell.NewFolder() + ".2007";
        Directory.CreateDirectory(Path.Combine(old, "icons"));
        File.WriteAllText(Path.Combine(old, "icons", "cat.ico"), "icon");
        var xml = new StringBuilder("<database>\n");
        // One record has an existing icon, one targets a path that does not exist, and one has no
        // icon. After the import, the message must count one record and the last record must be
        // Cat.
        foreach (var r in new[] { new[] { "21", "Cat", "/bin/cat", "icons/cat.ico" }, new[] { "22", "Gone", "C:\\gone.exe", "" }, new[] { "23", "Listing", "/bin/ls", "" } })
        {
            short id = short.Parse(r[0]);
            // Every field, even the empty developer, is encoded with the record's id. The exedir
            // field carries the target followed by "|".
            xml.Append("<record id=\"" + r[0] + "\" type=\"" + Encode("apps", id) + "\">\n<title>" + Encode(r[1], id) + "</title>\n<categ>" + Encode("Старое", id)
                + "</categ>\n<developer>" + Encode("", id) + "</developer>\n<exedir>" + Encode(r[2] + "|", id) + "</exedir>\n<icodir>" + Encode(r[3], id)
                + "</icodir>\n<show>" + Encode("1", id) + "</show>\n<pass>" + Encode("0", id) + "</pass>\n</record>\n");
        }
        File.WriteAllText(Path.Combine(old, "database.xml"), xml + "</database>\n");
        using (var s = BrowseTests.Started())
        {
            s.Do("key", "frmMain", "Control, Shift, I");
            s.Answer("Yes");
            // Answering Yes opens the folder browser, which must be open before its path is set.
            s.Do("wait", "DialogForm");
            s.Do("set", "frmMain", "fbdImport.SelectedPath", old);
            s.Click("frmMain", "fbdImport.okButton");
            Assert.EndsWith("Всего импортировано 1 записей", s.Get("msgbox", "lblText.Text"));
            // The imported record gets the next free id, 9, not its old id 21.
            Assert.Equal("9 apps Cat", s.Records().Last());
            Assert.True(File.Exists(Path.Combine(s.Dir, "icons", "cat.ico")));
        }
    }

    [Fact]
    public void TheJournalShowsTheLogDecodedLineByLine()
    {
        using (var s = BrowseTests.Started())
        {
            // Launching paint from the standard programs link shows a message that must be
            // answered before the journal opens.
            s.Click("frmMain", "llbStandart");
            s.Click("frmMain", "llbPaint");
            s.Answer("OK");
            s.Do("key", "frmMain", "Control, L");
            // The first journal line must end with the run of mspaint.
            Assert.EndsWith(" run st \"mspaint\"", s.Get("log", "lstLog.Items[0]"));
        }
    }
}
