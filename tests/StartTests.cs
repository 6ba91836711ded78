/*
 * Checks what the first and later starts show and leave on disk, and what exit saves for the next
 * start. Runs reads the run counter from the user folder as an Int64, divides it by 738 and
 * subtracts 142, so a file written as (142 + 50) * 738 reads back as 50. Tests that restart keep
 * the folders of the first session. The local Do only forwards its arguments to the Shell's own
 * Do.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

/// <summary>Issue 3: the start to the main window, and exit saving its state.</summary>
public class StartTests
{
    /// <summary>
    /// The assertions expect 0 after a first start, 1 after a second, and 51 when the file held 50,
    /// so every start raises the count by one.
    /// </summary>
    static long Runs(Shell s)
    {
        using (var r = new BinaryReader(File.OpenRead(Path.Combine(s.User, "description.rdt"))))
            return r.ReadInt64() / 738 - 142;
    }

    [Fact]
    public void FirstStartGreetsThenShowsTheTrialAndTheMainPage()
    {
        using (var s = new Shell().Start())
        {
            Assert.Equal("Start Shell 2011 (Unregistered !!!)", s.Get("frmMain", "Text"));
            Assert.Equal("Версия 1.0", s.Get("frmMain", "lblVersion.Text"));
            Assert.Equal("tiMainPage", s.Get("frmMain", "tcMain.SelectedTab.Name"));
            Assert.True(File.Exists(Path.Combine(s.Dir, "data.db")));
            Assert.True(Directory.Exists(Path.Combine(s.Dir, "icons")));
            Assert.Equal(0, Runs(s));
        }
    }

    [Fact]
    public void ExitSavesTheWindowAndTheCatalogueAndTheNextStartRestoresThem()
    {
        string dir, user;
        using (var s = new Shell().Start())
        {
            dir = s.Dir; user = s.User;
            Do(s, "set", "frmMain", "Width", "900");
            Do(s, "set", "frmMain", "Height", "650");
            s.Click("frmMain", "biExit");
            Assert.True(s.Exited());
        }
        // config3.dat starts with three Int16 values: 1, then the width and height set before
        // exit.
        using (var r = new BinaryReader(File.OpenRead(Path.Combine(dir, "config", "config3.dat"))))
        {
            Assert.Equal(1, r.ReadInt16());
            Assert.Equal(900, r.ReadInt16());
            Assert.Equal(650, r.ReadInt16());
        }
        // Exit must leave no data.xml behind in the data folder.
        Assert.False(File.Exists(Path.Combine(dir, "data.xml")));
        using (var s = new Shell(dir, user).Start(first: false))
        {
            Assert.Equal("900", s.Get("frmMain", "Width"));
            Assert.Equal("650", s.Get("frmMain", "Height"));
            Assert.Equal(1, Runs(s));
        }
    }

    [Fact]
    public void EveryTenthStartRemovesRecordsWhoseTargetIsGoneAndIconsNoRecordNames()
    {
        // Two records point at targets that do not exist, while /bin/sh and the URL record must
        // survive the clean-up.
        string dir = Shell.WithCatalogue(
            "1|apps|Gone1|Игры||C:\\gone\\a.exe||icons/a.ico|true|False",
            "2|apps|Gone2|Игры||C:\\gone\\b.exe||icons/b.ico|true|False",
            "3|apps|Shell|Система||/bin/sh||icons/sh.ico|true|False",
            "4|files|Site|Сеть||http://localhost/||icons/site.ico|true|False");
        // sh.ico is named by record 3 and must stay, while orphan.ico is named by no record and
        // must be deleted.
        foreach (string ico in new[] { "sh.ico", "orphan.ico" })
            File.WriteAllText(Path.Combine(dir, "icons", ico), "");
        // counter.dat holds 9 as Int32 bytes, which makes this start the tenth, the one the test
        // name ties to the clean-up.
        File.WriteAllBytes(Path.Combine(dir, "counter.dat"), BitConverter.GetBytes(9));
        using (var s = new Shell(dir).Start(first: false))
        {
            Assert.Equal(new[] { "3 apps Shell", "4 files Site" }, s.Records());
            Assert.True(File.Exists(Path.Combine(dir, "icons", "sh.ico")));
            Assert.False(File.Exists(Path.Combine(dir, "icons", "orphan.ico")));
        }
    }

    [Fact]
    public void AfterTheTrialsFiftyRunsAWrongKeyIsRefusedAndExitEndsTheProgram()
    {
        string dir = Shell.WithCatalogue();
        string user = Directory.CreateDirectory(dir + ".user").FullName;
        File.WriteAllText(Path.Combine(dir, "config", "default0.dat"), "");
        // Runs reads this file as 50. After this start, which ends in the trial-over notice, it
        // must read 51.
        File.WriteAllBytes(Path.Combine(user, "description.rdt"), BitConverter.GetBytes((142L + 50) * 738));
        using (var s = new Shell(dir, user))
        {
            Assert.Contains("Пробный период закончился", s.Get("msgbox", "lblText.Text"));
            s.Answer("OK");
            // With the continue button disabled, only activating or exiting is left.
            Assert.Equal("False", s.Get("notify", "btnCont.Enabled"));
            Do(s, "set", "notify", "txtsn.Text", "0000-0000-0000-0000-0000");
            s.Click("notify", "btnActivate");
            Assert.Contains("неправильный", s.Get("msgbox", "lblText.Text"));
            s.Answer("OK");
            s.Click("notify", "btnExit");
            Assert.True(s.Exited());
            Assert.Equal(51, Runs(s));
        }
    }

    static void Do(Shell s, params string[] c) { s.Do(c); }
}
