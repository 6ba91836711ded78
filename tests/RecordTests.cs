/*
 * Adds, edits and deletes records through the add form, the main window and the database page,
 * then checks the saved catalogue through Shell.Records, whose lines read id, type and title.
 * Records added over BrowseTests.Catalogue get ids from 9 upward, so assertions skip the first
 * eight lines. As the saved records show, the add form's type index 0 is apps, 1 is games, 2 is
 * dirs and 3 is files. Each password-protected action asks once for the admin password, which is
 * the second value given to Shell.Passwords.
 */
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

/// <summary>Issue 6: adding, editing and deleting records.</summary>
public class RecordTests
{
    /// <summary>
    /// Fills the path first, then the type only when one is given (type &gt;= 0), then the title,
    /// and presses OK. With no type, the form keeps the type it opened with.
    /// </summary>
    static void Fill(Shell s, string title, string path, int type = -1)
    {
        s.Do("set", "addnew", "txtDir.Text", path);
        if (type >= 0) s.Do("set", "addnew", "cmbType.SelectedIndex", type.ToString());
        s.Do("set", "addnew", "txtTitle.Text", title);
        s.Do("press", "addnew", "btnOK");
    }

    /// <summary>A Windows shortcut (.lnk) to target: its header and LinkInfo with the local path.</summary>
    static string Shortcut(string file, string target)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        using (var w = new BinaryWriter(File.Create(file)))
        {
            // The header: its size 0x4C as an Int32, a zero-filled 16-byte class ID and link flags
            // 2 (HasLinkInfo, so no item ID list follows), which together make 4 + 16 + 4 = 0x18
            // bytes, then zeros up to offset 0x4C.
            w.Write(0x4C); w.Write(new byte[16]); w.Write(2); w.Write(new byte[0x4C - 0x18]);
            // The LinkInfo block begins with seven Int32 fields forming a 0x1C-byte header: total
            // size, header size, flags 1 (volume ID and local base path), volume ID offset 0,
            // local base path at 0x1C, network part offset 0, and the common suffix one byte past
            // the path's terminator. For /etc/shells, 11 characters, the size is 0x1C + 11 + 2 =
            // 41 and the suffix sits at 40.
            w.Write(0x1C + target.Length + 2); w.Write(0x1C); w.Write(1); w.Write(0); w.Write(0x1C); w.Write(0); w.Write(0x1C + target.Length + 1);
            // Writes the path and its terminator, then the empty suffix's terminator. The encoding
            // is ASCII, so only ASCII targets are written correctly.
            w.Write(System.Text.Encoding.ASCII.GetBytes(target + "\0\0"));
        }
        return file;
    }

    [Fact]
    public void TheFirstRecordOfAnEmptyCatalogueIsListedAndStaysAfterARestart()
    {
        string dir, user;
        // Starts with the default first argument over a new empty folder. dir and user are kept so
        // the second run reopens the same data.
        using (var s = new Shell().Start())
        {
            dir = s.Dir; user = s.User;
            // Ctrl+N opens the add form, and type 0 saves the record as an app, so it appears
            // under llbProgs.
            s.Do("key", "frmMain", "Control, N");
            Fill(s, "Shell", "/bin/sh", 0);
            s.Click("frmMain", "llbProgs");
            Assert.Equal("1", s.Get("frmMain", "lvwBrowse.Items.Count"));
            Assert.Equal("Shell", s.Get("frmMain", "lvwBrowse.Items[0].Text"));
            s.Click("frmMain", "biExit");
            Assert.True(s.Exited());
        }
        using (var s = new Shell(dir, user).Start(first: false))
        {
            s.Click("frmMain", "llbProgs");
            Assert.Equal("Shell", s.Get("frmMain", "lvwBrowse.Items[0].Text"));
        }
    }

    [Fact]
    public void EachAddEntryPointSavesTheRecordOfTheTypeItSays()
    {
        using (var s = BrowseTests.Started())
        {
            // Four entry points: the database page's llbNew, biNewRecord, bicnew, and dropping a
            // shortcut file. The final assertion checks each saved record's type.
            s.Click("frmMain", "biDB");
            s.Click("frmMain", "llbNew");
            Fill(s, "Viewer", "/bin/cat", 1);
            s.Click("frmMain", "llbGames");
            s.Click("frmMain", "biNewRecord");
            // Opened while games is shown, biNewRecord presets type index 1, so Sleep is saved
            // under games with no type chosen.
            Assert.Equal("1", s.Get("addnew", "cmbType.SelectedIndex"));
            Fill(s, "Sleep", "/bin/sleep");
            Assert.Equal("Sleep", s.Get("frmMain", "lvwBrowse.SelectedItems[0].Text"));
            s.Click("frmMain", "bicnew");
            // No type is chosen here, and the saved record shows Etc under games despite its
            // folder path.
            Fill(s, "Etc", "/etc");
            // Dropping a .lnk to /etc/shells must open the form with type 3 (files) and the
            // shortcut's LinkInfo target as the path.
            s.Drop(Shortcut(s.Dir + ".tools/shells.lnk", "/etc/shells"));
            Assert.Equal("3", s.Get("addnew", "cmbType.SelectedIndex"));
            Assert.Equal("/etc/shells", s.Get("addnew", "txtDir.Text"));
            Fill(s, "Shells", "/etc/shells");
            Assert.Equal(new[] { "9 games Viewer", "10 games Sleep", "11 games Etc", "12 files Shells" }, s.Records().Skip(8));
        }
    }

    [Fact]
    public void NewOnTheCommandLineAddsInItsOwnWindowAndNewNPresetsTypeAndPathBehindTheAdminPassword()
    {
        string dir = Shell.WithCatalogue(BrowseTests.Catalogue);
        // \new alone opens only the add form, and the program exits once OK is pressed.
        using (var s = new Shell(dir, null, "\\new"))
        {
            s.Trial();
            Fill(s, "Cat", "/bin/cat", 0);
            Assert.True(s.Exited());
        }
        Shell.Passwords(dir, "", "admin", "");
        // \new3 with /var asks for the admin password first, then opens the form on type index 2
        // (dirs) with /var as the path.
        using (var s = new Shell(dir, null, "\\new3", "/var"))
        {
            s.Trial();
            s.Password("admin");
            Assert.Equal("2", s.Get("addnew", "cmbType.SelectedIndex"));
            Assert.Equal("/var", s.Get("addnew", "txtDir.Text"));
            Fill(s, "Var", "/var");
            Assert.True(s.Exited());
            Assert.Equal(new[] { "9 apps Cat", "10 dirs Var" }, s.Records().Skip(8));
        }
    }

    [Fact]
    public void EditFromTheToolbarF2OrTheDatabasePageSavesTheChangeAndReselectsTheRecord()
    {
        string dir = Shell.WithCatalogue(BrowseTests.Catalogue);
        Shell.Passwords(dir, "", "admin", "");
        using (var s = new Shell(dir).Start(first: false))
        {
            s.Click("frmMain", "llbProgs");
            // Items[1] is List, the second of the two listed apps. The toolbar, F2 and the
            // database page each ask for the admin password before editing.
            s.Do("set", "frmMain", "lvwBrowse.Items[1].Selected", "True");
            s.Click("frmMain", "biEdit");
            s.Password("admin");
            Assert.Equal("List", s.Get("addnew", "txtTitle.Text"));
            Fill(s, "Listing", "/bin/ls");
            Assert.Equal("Listing", s.Get("frmMain", "lvwBrowse.SelectedItems[0].Text"));
            s.Do("key", "frmMain", "F2");
            s.Password("admin");
            Fill(s, "Lister", "/bin/ls");
            Assert.Equal("Lister", s.Get("frmMain", "lvwBrowse.SelectedItems[0].Text"));
            s.Click("frmMain", "biDB");
            s.Click("frmMain", "llbEdit");
            // The EditRecord window lists the records; its Items[0] is record 1, which must become
            // Sh.
            s.Do("set", "EditRecord", "lvwRecords.Items[0].Selected", "True");
            s.Click("EditRecord", "btnAction");
            s.Password("admin");
            Fill(s, "Sh", "/bin/sh");
            Assert.Equal("1 apps Sh", s.Records()[0]);
        }
    }

    [Fact]
    public void DeleteOneOrSeveralRecordsBehindOnePasswordAndOneConfirmation()
    {
        string dir = Shell.WithCatalogue(BrowseTests.Catalogue);
        Shell.Passwords(dir, "", "admin", "");
        using (var s = new Shell(dir).Start(first: false))
        {
            s.Click("frmMain", "llbFiles");
            s.Click("frmMain", "biSelectall");
            // Delete on both selected files records needs one password and one Yes to remove
            // records 7 and 8 together.
            s.Do("key", "frmMain", "Delete");
            s.Password("admin");
            s.Answer("Yes");
            Assert.Equal("0", s.Get("frmMain", "lvwBrowse.Items.Count"));
            s.Click("frmMain", "llbGames");
            s.Do("set", "frmMain", "lvwBrowse.Items[0].Selected", "True");
            s.Click("frmMain", "biDelete");
            s.Password("admin");
            s.Answer("Yes");
            s.Click("frmMain", "biDB");
            s.Click("frmMain", "llbDel");
            s.Do("set", "EditRecord", "lvwRecords.Items[0].Selected", "True");
            s.Click("EditRecord", "btnAction");
            s.Password("admin");
            s.Answer("Yes");
            // Records 2, 4 and 6 must be left. Record 3 is filtered out of the check either way.
            // Records 7, 8, 5 and 1 were deleted, with one log line each, hence four.
            Assert.Equal(new[] { "2 apps List", "4 apps Dead", "6 dirs Temp" }, s.Records().Where(r => r[0] != '3'));
            Assert.Equal(4, s.Log().Count(l => l.EndsWith(" delete record")));
        }
    }

    [Fact]
    public void DeletingAnAppOffersTheUninstallerRegisteredForItsFolderAndNoneForAProgramWithNoFolder()
    {
        string dir = Shell.WithCatalogue(
            "1|apps|Other|Система||/opt/other/other.exe||icons/1.ico|true|False",
            "2|apps|Notepad|Система||notepad.exe||icons/2.ico|true|False");
        string user = Directory.CreateDirectory(dir + ".user").FullName;
        // A per-user registry key named other under the uninstall path, held as a folder with
        // values.xml. Its InstallLocation /opt/other matches the folder of record 1's path.
        string key = Directory.CreateDirectory(Path.Combine(user, "registry/LocalMachine/software/microsoft/windows/currentversion/uninstall/other")).FullName;
        File.WriteAllText(Path.Combine(key, "values.xml"), "<values>\n<value name=\"InstallLocation\" type=\"string\">/opt/other</value>\n"
            + "<value name=\"UninstallString\" type=\"string\">C:\\Other\\unins000.exe</value>\n</values>");
        using (var s = new Shell(dir, user).Start(first: false))
        {
            s.Click("frmMain", "llbProgs");
            // Items[1] is Notepad, whose path has no folder, so after Yes and a second's wait no
            // further message box may be open.
            s.Do("set", "frmMain", "lvwBrowse.Items[1].Selected", "True");
            s.Click("frmMain", "biDelete");
            s.Answer("Yes");
            Thread.Sleep(1000);
            Assert.Equal("0", s.Do("count", "msgbox"));
            // Record 1 lies under the registered InstallLocation, so after Yes a second question
            // offers the uninstaller. Answering No still leaves the record deleted, so the
            // catalogue ends empty.
            s.Do("set", "frmMain", "lvwBrowse.Items[0].Selected", "True");
            s.Click("frmMain", "biDelete");
            s.Answer("Yes");
            Assert.Equal("Удалить данное приложение из системы?", s.Get("msgbox", "lblText.Text"));
            s.Answer("No");
            Assert.Empty(s.Records());
        }
    }
}
