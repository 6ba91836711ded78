/*
 * Checks how records, built-in tools, the run-by-number argument and launch files start programs.
 * Scripts made by Shell.Script serve as targets, and Shell.Runs reads back one line per run, which
 * the assertions expect to be the working directory, a space and the arguments. Command-line cases
 * pass their arguments after dir and user to the Shell constructor and call Trial before checking,
 * while window cases call Start.
 */
using System.IO;
using Xunit;

/// <summary>Issue 5: launching records, the built-in tools, \run N and launch files.</summary>
public class LaunchTests
{
    /// <summary>
    /// Builds a two-record catalogue whose records run the same script: record 1 with -a b/c and no
    /// password flag, and record 2 with locked and the flag set. The script sits in a folder named
    /// after a fresh NewFolder path plus .tools.
    /// </summary>
    static string Folder(out string tool)
    {
        string dir = Shell.NewFolder();
        tool = Shell.Script(dir + ".tools", "run.sh");
        string d = Shell.WithCatalogue(
            "1|apps|Tool|Система||" + tool + "|-a b/c|icons/1.ico|true|False",
            "2|apps|Locked|Система||" + tool + "|locked|icons/2.ico|true|True");
        return d;
    }

    [Fact]
    public void ARecordStartsInItsFolderWithItsParametersAndTheLaunchPasswordOnlyWhereFlagged()
    {
        string tool;
        string dir = Folder(out tool);
        // The first password given to Passwords is the one record 2 asks for before launching.
        Shell.Passwords(dir, "1234", "", "");
        using (var s = new Shell(dir).Start(first: false))
        {
            s.Click("frmMain", "llbProgs");
            s.Do("set", "frmMain", "lvwBrowse.Items[0].Selected", "True");
            s.Do("raise", "frmMain", "lvwBrowse", "ItemActivate");
            // ItemActivate must start record 1 at once, with no prompt: one run, in the script's
            // folder, with its parameters.
            Assert.Equal(new[] { Path.GetDirectoryName(tool) + " -a b/c" }, Shell.Runs(tool));
            s.Click("frmMain", "biOpen");
            // biOpen on the same selection gives a second run. Runs is read with the number of
            // runs expected so far.
            Assert.Equal(2, Shell.Runs(tool, 2).Length);
            s.Do("set", "frmMain", "lvwBrowse.Items[0].Selected", "False");
            s.Do("set", "frmMain", "lvwBrowse.Items[1].Selected", "True");
            s.Click("frmMain", "biOpen");
            s.Password("1234");
            // Record 2 runs only after 1234 is typed. The log's third line names the run by path
            // and parameters joined by a pipe.
            Assert.Equal(Path.GetDirectoryName(tool) + " locked", Shell.Runs(tool, 3)[2]);
            Assert.Contains("run \"" + tool + "|locked\"", s.Log()[2]);
            // biOpen leaves the window Normal. biOpenClose launches as well and then exits, giving
            // the fourth run.
            Assert.Equal("Normal", s.Get("frmMain", "WindowState"));
            s.Click("frmMain", "biOpenClose");
            s.Password("1234");
            Assert.True(s.Exited());
            Assert.Equal(4, Shell.Runs(tool, 4).Length);
        }
    }

    [Fact]
    public void ABuiltInToolStartsAndAMissingOneSaysSoAndALaunchClosesStartShellWhenSet()
    {
        string dir = Shell.WithCatalogue();
        // bin/notepad is the only built-in tool present in this folder, so Paint must fail and
        // Notepad must run.
        string notepad = Shell.Script(Path.Combine(dir, "bin"), "notepad");
        // Turning CloseSTS on in config2.dat makes a launch end the program, which Exited checks
        // after Notepad starts.
        File.WriteAllText(Path.Combine(dir, "config", "config2.dat"), File.ReadAllText(Path.Combine(dir, "config", "config2.dat")).Replace("<CloseSTS>false</CloseSTS>", "<CloseSTS>true</CloseSTS>"));
        using (var s = new Shell(dir).Start(first: false))
        {
            s.Click("frmMain", "llbStandart");
            s.Click("frmMain", "llbPaint");
            // The missing Paint brings up an error message box, which must be answered OK before
            // the next click.
            Assert.Equal("Ошибка при открытии файла", s.Get("msgbox", "lblText.Text"));
            s.Answer("OK");
            s.Click("frmMain", "llbNotepad");
            Assert.Single(Shell.Runs(notepad));
            Assert.True(s.Exited());
            // The second log line must record the built-in launch as run st with the tool name.
            Assert.Contains("run st \"notepad\"", s.Log()[1]);
        }
    }

    [Fact]
    public void RunNStartsRecordNAsksThePasswordOnlyWhereFlaggedAndRefusesAnUnknownN()
    {
        string tool;
        string dir = Folder(out tool);
        Shell.Passwords(dir, "1234", "", "");
        // Record 1 has no password flag, so the script runs and the program exits with nothing to
        // answer.
        using (var s = new Shell(dir, null, "\\run", "1"))
        {
            s.Trial();
            Assert.True(s.Exited());
            Assert.Equal(new[] { Path.GetDirectoryName(tool) + " -a b/c" }, Shell.Runs(tool));
        }
        using (var s = new Shell(dir, null, "\\run", "2"))
        {
            s.Trial();
            s.Password("1234");
            Assert.True(s.Exited());
            Assert.Equal(Path.GetDirectoryName(tool) + " locked", Shell.Runs(tool, 2)[1]);
        }
        // The catalogue holds only records 1 and 2, so 7 must be refused with a message box.
        using (var s = new Shell(dir, null, "\\run", "7"))
        {
            s.Trial();
            Assert.StartsWith("Данная запись не существует", s.Get("msgbox", "lblText.Text"));
        }
    }

    [Fact]
    public void CreateSavesALaunchFileThatOpensTheMainWindowOnItsCategoryAsACategorySwitchDoes()
    {
        string dir = Shell.WithCatalogue(BrowseTests.Catalogue);
        string launch = Path.Combine(dir, "Мои игры.stgm");
        using (var s = new Shell(dir).Start(first: false))
        {
            // buttonItem7 opens the save dialog. The test fills the dialog's file name box and
            // presses its save button by name, then polls up to 50 × 100 ms = 5 s for the file to
            // appear.
            s.Click("frmMain", "buttonItem7");
            s.Do("wait", "DialogForm");
            s.Do("set", "frmMain", "sfdCreate.fileNameComboBox.Text", launch);
            s.Click("frmMain", "sfdCreate.openSaveButton");
            for (int i = 0; i < 50 && !File.Exists(launch); i++) System.Threading.Thread.Sleep(100);
            // The saved launch file holds just the category type, games.
            Assert.Equal("games", File.ReadAllText(launch).Trim());
        }
        // Starting with that file's path must open the games tab, just as the \files argument
        // opens the files tab.
        using (var s = new Shell(dir, null, launch).Start(first: false))
            Assert.Equal("tiGame", s.Get("frmMain", "tcMain.SelectedTab.Name"));
        using (var s = new Shell(dir, null, "\\files").Start(first: false))
            Assert.Equal("tiFiles", s.Get("frmMain", "tcMain.SelectedTab.Name"));
    }
}
