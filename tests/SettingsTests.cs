/*
 * Drives the running program through its options, password, slot, gadget and help dialogs. Each
 * test checks both what the windows show and what the files under the data folder hold. Several
 * tests start the program twice over the same folders, keeping dir and user from the first session
 * so that the second one sees what the first saved. Passwords are set through one helper, and the
 * caller answers whichever message box follows. One-second waits give a closing window time to go
 * before windows are counted.
 */
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

/// <summary>Issue 8: options, layout, security, SPL, gadget, tip of the day, about, activation.</summary>
public class SettingsTests
{
    [Fact]
    public void OptionsAndLayoutApplyAtOnceAndAfterARestart()
    {
        // Declared outside the first using so the second session can reopen the same data and user
        // folders after the first has exited.
        string dir, user;
        using (var s = BrowseTests.Started())
        {
            dir = s.Dir; user = s.User;
            s.Do("key", "frmMain", "Control, O");
            s.Do("set", "settings", "chkStatusBar.Checked", "False");
            // Index 2 chosen here is later found in config2.dat as <color>3</color>, so the saved
            // value is one more than the list index.
            s.Do("set", "settings", "cmbColor.SelectedIndex", "2");
            s.Do("press", "settings", "btnOK");
            Assert.Equal("False", s.Get("frmMain", "brStatus.Visible"));
            // The views item opens the settings dialog on its layout tab rather than the first
            // tab, which the next assertion checks by the tab's text.
            s.Click("frmMain", "biViews");
            Assert.Equal("Раскладка", s.Get("settings", "tabMain.SelectedTab.Text"));
            s.Do("set", "settings", "chkNavPanel.Checked", "False");
            s.Do("press", "settings", "btnOK");
            Assert.Equal("False", s.Get("frmMain", "brAddress.Visible"));
            s.Click("frmMain", "biExit");
            Assert.True(s.Exited());
        }
        // The second start over the same folders must show both bars still hidden without the
        // options dialog being opened again.
        using (var s = new Shell(dir, user).Start(first: false))
        {
            Assert.Equal("False", s.Get("frmMain", "brStatus.Visible"));
            Assert.Equal("False", s.Get("frmMain", "brAddress.Visible"));
            Assert.Contains("<color>3</color>", File.ReadAllText(Path.Combine(dir, "config", "config2.dat")));
        }
    }

    /// <summary>
    /// A null confirm means the confirmation field gets the same text as the password. The caller
    /// must answer the message that follows, because rejected and accepted passwords show different
    /// ones.
    /// </summary>
    static void NewPassword(Shell s, string button, string pass, string confirm = null)
    {
        s.Click("safety", button);
        s.Do("set", "password", "txtPass.Text", pass);
        s.Do("set", "password", "txtConfirm.Text", confirm ?? pass);
        s.Click("password", "btnSave");
    }

    [Fact]
    public void PasswordsFollowTheRulesAndAreThenAskedWhereTheyApplyAndRefusedWhenWrong()
    {
        string tool;
        // The single record targets a script in a fresh tools folder, and its path is kept so that
        // runs of it can be counted. The catalogue line ends in True, unlike the lines in
        // StartTests, and opening this record is what asks for a password below.
        string dir = Shell.WithCatalogue("2|apps|Locked|Система||" + (tool = Shell.Script(Shell.NewFolder() + ".tools", "run.sh")) + "|locked|icons/2.ico|true|True");
        string user;
        using (var s = new Shell(dir).Start(first: false))
        {
            user = s.User;
            s.Click("frmMain", "biSafety");
            // Each triple holds a password, its confirmation and a fragment of the expected error:
            // too short for the 4 to 16 range, containing a space, and a confirmation that
            // differs.
            foreach (var bad in new[] { new[] { "12", "12", "от 4 до 16" }, new[] { "12 34", "12 34", "пробелов" }, new[] { "1234", "1235", "не соответствует" } })
            {
                NewPassword(s, "btnSet", bad[0], bad[1]);
                Assert.Contains(bad[2], s.Get("msgbox", "lblText.Text"));
                s.Answer("OK");
                // After a rejection the password dialog stays open and must be closed before the
                // next attempt.
                s.Click("password", "btnClose");
            }
            // The three buttons set three different passwords. Later steps show that 1234 is asked
            // when opening the record, admin when opening the options, and start at the next
            // launch.
            NewPassword(s, "btnSet", "1234");
            s.Answer("Yes");
            NewPassword(s, "btnSet2", "admin");
            s.Answer("Yes");
            NewPassword(s, "btnSet3", "start");
            s.Answer("Yes");
            s.Do("press", "safety", "btnClose");
            s.Click("frmMain", "llbProgs");
            s.Do("set", "frmMain", "lvwBrowse.Items[0].Selected", "True");
            s.Click("frmMain", "biOpen");
            // A wrong password only shows an error. The single run asserted after the right one
            // proves the refused attempt did not start the tool.
            s.Password("0000");
            Assert.Equal("Пароль введен неверно. Повторите попытку.", s.Get("msgbox", "lblText.Text"));
            s.Answer("OK");
            s.Password("1234");
            Assert.Single(Shell.Runs(tool));
            s.Do("key", "frmMain", "Control, O");
            s.Password("admin");
            s.Do("press", "settings", "btnCancel");
            s.Click("frmMain", "biExit");
            Assert.True(s.Exited());
        }
        // There is no Start call here, because the start password dialog comes after the trial
        // notice and before the main window.
        using (var s = new Shell(dir, user))
        {
            s.Trial();
            Assert.Equal("Ввод пароля на запуск Start Shell", s.Get("password", "Text"));
            s.Password("start");
            s.Do("wait", "frmMain");
        }
    }

    [Fact]
    public void ARefusedStartPasswordEndsTheProgramWithoutTheTipOfTheDay()
    {
        string dir = Shell.WithCatalogue();
        // Only the third password is set and the first two are empty, the same order in which
        // UpkeepTests passes admin second.
        Shell.Passwords(dir, "", "", "start");
        using (var s = new Shell(dir))
        {
            s.Trial();
            s.Do("press", "password", "btnClose");
            // The refused dialog must end the program without the tip window ever appearing, so
            // the count is read only after the program has had time to close.
            Thread.Sleep(1000);
            Assert.Equal("0", s.Do("count", "tipofday"));
            Assert.True(s.Exited());
        }
    }

    [Fact]
    public void SplSlotsChosenInTheDialogAreSavedWithTheRecordsIds()
    {
        string dir;
        using (var s = BrowseTests.Started())
        {
            dir = s.Dir;
            s.Do("key", "frmMain", "Control, S");
            // The list holds the four records of the shared catalogue.
            Assert.Equal("4", s.Get("splsettings", "lstRecords.Items.Count"));
            s.Do("set", "splsettings", "lstRecords.SelectedIndex", "3");
            s.Click("splsettings", "btnAdd");
            s.Do("set", "splsettings", "lstRecords.SelectedIndex", "0");
            s.Click("splsettings", "btnAdd");
            s.Do("press", "splsettings", "btnSave");
            // Slots are saved in the order they were added, index 3 first and then index 0, as
            // three lines each: title, id and icon path.
            Assert.Equal(new[] { "Truth", "5", "icons/5.ico", "Shell", "1", "icons/1.ico" }, File.ReadAllLines(Path.Combine(s.Dir, "spl.dat")));
        }
        // With this argument only the slot dialog opens. It reads back the two saved slots and is
        // the only open form.
        using (var s = new Shell(dir, null, "\\options"))
        {
            s.Trial();
            Assert.Equal("2", s.Get("splsettings", "lstSlots.Items.Count"));
            Assert.Equal("splsettings", s.Do("forms"));
        }
    }

    [Fact]
    public void GadgetIsInstalledIntoTheSidebarWithTheChosenRecordsIdsAndNeedsTheSidebar()
    {
        string dir = Shell.WithCatalogue(BrowseTests.Catalogue);
        // The records with ids 1 and 5 get real icon files written from a system icon, so the
        // gadget has images to produce for them.
        foreach (string id in new[] { "1", "5" })
            using (var icon = File.Create(Path.Combine(dir, "icons", id + ".ico")))
                System.Drawing.SystemIcons.Application.Save(icon);
        string gadget = Path.Combine(dir, "Windows Sidebar", "Gadgets", "GSPL2.gadget");
        using (var s = new Shell(dir, null, "\\optionsgspl"))
        {
            s.Trial();
            Assert.Equal("4", s.Get("gadgetsettings", "lvwList1.Items.Count"));
            s.Do("set", "gadgetsettings", "lvwList1.Items[3].Selected", "True");
            s.Click("gadgetsettings", "btnR");
            s.Do("set", "gadgetsettings", "lvwList1.Items[2].Selected", "True");
            s.Click("gadgetsettings", "btnR");
            s.Do("press", "gadgetsettings", "btnSave");
            Assert.True(s.Exited());
        }
        Assert.True(File.Exists(Path.Combine(gadget, "gadget.xml")));
        // Item 3 was chosen first, so Truth with id 5 gets icon0 and Shell with id 1 gets icon1,
        // and each image path points into images\custom.
        Assert.Equal(new[] { "Truth", "5", "images\\custom\\icon0.png", "Shell", "1", "images\\custom\\icon1.png" }, File.ReadAllLines(Path.Combine(gadget, "custom.txt")));
        Assert.Equal(new[] { "icon0.png", "icon1.png" }, Directory.GetFiles(Path.Combine(gadget, "images", "custom")).Select(Path.GetFileName).OrderBy(f => f));
        Assert.Equal("need_update", File.ReadAllText(Path.Combine(gadget, "update.dat")).Trim());
        // Without sidebar.exe, the gadget shortcut must show a message and never open the gadget
        // settings.
        File.Delete(Path.Combine(dir, "Windows Sidebar", "sidebar.exe"));
        using (var s = new Shell(dir).Start(first: false))
        {
            s.Do("key", "frmMain", "Control, G");
            Assert.Equal("В вашей системе не установлен Windows Sidebar!", s.Get("msgbox", "lblText.Text"));
            s.Answer("OK");
            Thread.Sleep(1000);
            Assert.Equal("0", s.Do("count", "gadgetsettings"));
        }
    }

    [Fact]
    public void TipAboutAndActivationOpenFromTheirMenus()
    {
        using (var s = BrowseTests.Started())
        {
            s.Click("frmMain", "biTip");
            // The tip shown must be the trimmed text of tip1.txt.
            Assert.Equal(File.ReadAllText(Path.Combine(s.Dir, "tips", "tip1.txt")).Trim(), s.Get("tipofday", "txtTip.Text"));
            s.Do("press", "tipofday", "btnClose");
            // The About window opens from its menu item and closes with its OK button.
            s.Click("frmMain", "biAbout");
            s.Do("press", "About", "btnOK");
            s.Click("frmMain", "biActivate");
            s.Do("set", "notify", "txtsn.Text", "0000-0000-0000-0000-0000");
            s.Click("notify", "btnActivate");
            Assert.Contains("неправильный", s.Get("msgbox", "lblText.Text"));
        }
    }
}
