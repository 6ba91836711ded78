/*
 * Drives the main window through the Shell helper, which clicks controls by name and reads their
 * properties back as strings, over an eight-record catalogue that the other test classes share.
 * Each Catalogue line holds one record's fields separated by pipes, in the same order as the
 * record elements the first test appends to data.xml: id, type, title, category, developer, path,
 * parameters, icon, show and password flag. Started gives a running main window over that
 * catalogue. Tests that need passwords or other settings prepare the folder first and start Shell
 * themselves.
 */
using System.IO;
using Xunit;

/// <summary>Issue 4: browsing the catalogue.</summary>
public class BrowseTests
{
    /// <summary>
    /// With hidden records off, the counts the tests expect are: apps 2 (record 3 has show false
    /// and record 4's path is not there), games 1, dirs 1 and files 2, out of 8 records in all.
    /// </summary>
    internal static readonly string[] Catalogue =
    {
        "1|apps|Shell|Система|GNU|/bin/sh||icons/1.ico|true|False",
        "2|apps|List|Утилиты|GNU|/bin/ls|-l|icons/2.ico|true|False",
        "3|apps|Hidden|Система||/bin/true||icons/3.ico|false|False",
        "4|apps|Dead|Система||C:\\gone\\x.exe||icons/4.ico|true|False",
        "5|games|Truth|Игры||/bin/true||icons/5.ico|true|False",
        "6|dirs|Temp|Папки||/tmp|||true|False",
        "7|files|Passwd|Файлы||/etc/passwd|||true|False",
        "8|files|Hosts|Файлы||/etc/hosts|||true|False",
    };

    /// <summary>
    /// Every test over a ready catalogue passes first: false; only RecordTests starts an empty
    /// folder with the default.
    /// </summary>
    internal static Shell Started() { return new Shell(Shell.WithCatalogue(Catalogue)).Start(first: false); }

    /// <summary>
    /// Checks both which category the list shows, read from its Tag, and how many rows it holds.
    /// Both values come back as strings, so count is compared through ToString.
    /// </summary>
    static void Shows(Shell s, string type, int count)
    {
        Assert.Equal(type, s.Get("frmMain", "lvwBrowse.Tag"));
        Assert.Equal(count.ToString(), s.Get("frmMain", "lvwBrowse.Items.Count"));
    }

    [Fact]
    public void EveryControlThatOpensACategoryListsItsShownRecordsWithLiveTargets()
    {
        using (var s = Started())
        {
            // One row per place in the window that switches category. Each row is ordered apps,
            // games, dirs, files, so every row must produce the same four lists.
            string[][] ways =
            {
                new[] { "llbProgs", "llbGames", "llbFolders", "llbFiles" },                      // main page
                new[] { "tiMy", "tiGame", "tiFolders", "tiFiles" },                               // tabs
                new[] { "cbiApps", "cbiGames", "cbiDirs", "cbiFiles" },                           // crumb bar
                new[] { "buttonItem28", "buttonItem30", "buttonItem31", "buttonItem32" },         // Home
                new[] { "bilapps", "bilgames", "bildirs", "bilfiles" },                           // context menu
                new[] { "buttonItem33", "buttonItem34", "buttonItem35", "buttonItem36" },         // status bar
            };
            foreach (string[] way in ways)
            {
                s.Click("frmMain", way[0]);
                Shows(s, "apps", 2);
                // The count label must read 2/8: the two listed apps against all eight records.
                Assert.Equal("Записей в категории: 2/8", s.Get("frmMain", "liCount.Text"));
                Assert.Equal("Shell", s.Get("frmMain", "lvwBrowse.Items[0].Text"));
                s.Click("frmMain", way[1]);
                Shows(s, "games", 1);
                s.Click("frmMain", way[2]);
                Shows(s, "dirs", 1);
                s.Click("frmMain", way[3]);
                Shows(s, "files", 2);
            }
            // Appends a ninth record of type files to data.xml, just before the closing root tag.
            // biRefresh must reread the file, so the files list grows from 2 to 3.
            File.WriteAllText(Path.Combine(s.Dir, "data.xml"), File.ReadAllText(Path.Combine(s.Dir, "data.xml"))
                .Replace("</root>", "<record><id>9</id><type>files</type><title>Shells</title><categ>Файлы</categ><developer /><exedir>/etc/shells</exedir><param /><icodir /><show>true</show><pass>False</pass></record></root>"));
            s.Click("frmMain", "biRefresh");
            Shows(s, "files", 3);
        }
    }

    [Fact]
    public void HiddenRecordsAreListedOnlyWhileShowHiddenIsSet()
    {
        string dir = Shell.WithCatalogue(Catalogue);
        // The hidden flag lets record 3 through, so apps rises from 2 to 3, while record 4 is
        // still left out.
        Shell.Passwords(dir, "", "", "", hidden: true);
        using (var s = new Shell(dir).Start(first: false))
        {
            s.Click("frmMain", "llbProgs");
            Shows(s, "apps", 3);
        }
    }

    [Fact]
    public void ThePagesOfBuiltInToolsAndTheDatabaseOpenAndHomeReturns()
    {
        using (var s = Started())
        {
            // Each row gives the main-page link, the tab it must select and the heading shown on
            // that page. biHome must bring back tiMainPage after each one.
            foreach (var page in new[] { new[] { "llbStandart", "tiStandart", "Стандартные приложения" }, new[] { "llbSystem", "tiSystem", "Служебные приложения" }, new[] { "llbOffice", "tiOffice", "Офисные приложения" }, new[] { "biDB", "tiDataBase", "База данных" } })
            {
                s.Click("frmMain", page[0]);
                Assert.Equal(page[1], s.Get("frmMain", "tcMain.SelectedTab.Name"));
                Assert.Equal(page[2], s.Get("frmMain", "lblMainCateg.Text"));
                s.Click("frmMain", "biHome");
                Assert.Equal("tiMainPage", s.Get("frmMain", "tcMain.SelectedTab.Name"));
            }
        }
    }

    [Fact]
    public void EachCategoryKeepsItsViewAndExitSavesThem()
    {
        using (var s = Started())
        {
            s.Click("frmMain", "llbProgs");
            // Each view button paired with the ListView.View it must set. The three large buttons
            // all give LargeIcon; the iml48 check below shows biHuge setting the image width to
            // 64.
            foreach (var v in new[] { new[] { "biTable", "Details" }, new[] { "biList", "List" }, new[] { "biSmall", "SmallIcon" }, new[] { "biLarge", "LargeIcon" }, new[] { "biHuge", "LargeIcon" }, new[] { "biExtraLarge", "LargeIcon" }, new[] { "biTile", "Tile" } })
            {
                s.Click("frmMain", v[0]);
                Assert.Equal(v[1], s.Get("frmMain", "lvwBrowse.View"));
            }
            // From Tile, biView gives Details, and apps must still show Details when reopened
            // after games was switched to a large view.
            s.Click("frmMain", "biView");
            Assert.Equal("Details", s.Get("frmMain", "lvwBrowse.View"));
            s.Click("frmMain", "llbGames");
            s.Click("frmMain", "biHuge");
            Assert.Equal("64", s.Get("frmMain", "iml48.ImageSize.Width"));
            s.Click("frmMain", "llbProgs");
            Assert.Equal("Details", s.Get("frmMain", "lvwBrowse.View"));
            s.Click("frmMain", "biExit");
            Assert.True(s.Exited());
            using (var r = new BinaryReader(File.OpenRead(Path.Combine(s.Dir, "config", "config3.dat"))))
            {
                // After exit, config3.dat must hold the views. The reader skips 5 * 2 + 2 * 2 = 14
                // bytes, seven Int16 values, and then compares the next four Int16 values.
                r.BaseStream.Position = 5 * 2 + 2 * 2;                  // window, slot 0
                Assert.Equal(new short[] { 1, 16, 2, 64 }, new[] { r.ReadInt16(), r.ReadInt16(), r.ReadInt16(), r.ReadInt16() });
            }
        }
    }

    [Fact]
    public void SortingEndsInTheOrderItsNameSays()
    {
        using (var s = Started())
        {
            s.Click("frmMain", "llbProgs");
            // The two live apps are Shell and List, so ascending must put List first and
            // descending must put Shell first, proving the sort ran in the named direction.
            s.Click("frmMain", "biAscen");
            Assert.Equal("Ascending", s.Get("frmMain", "lvwBrowse.Sorting"));
            Assert.Equal("List", s.Get("frmMain", "lvwBrowse.Items[0].Text"));
            s.Click("frmMain", "biDescen");
            Assert.Equal("Descending", s.Get("frmMain", "lvwBrowse.Sorting"));
            Assert.Equal("Shell", s.Get("frmMain", "lvwBrowse.Items[0].Text"));
        }
    }

    [Fact]
    public void SelectAllThenInvertSelection()
    {
        using (var s = Started())
        {
            s.Click("frmMain", "llbFiles");
            // Select all marks both files records; invert then unselects both, leaving 0.
            s.Click("frmMain", "biSelectall");
            Assert.Equal("2", s.Get("frmMain", "lvwBrowse.SelectedItems.Count"));
            s.Click("frmMain", "biInverse");
            Assert.Equal("0", s.Get("frmMain", "lvwBrowse.SelectedItems.Count"));
        }
    }

    [Fact]
    public void BackAndForwardRetraceTheCategoriesVisited()
    {
        using (var s = Started())
        {
            s.Click("frmMain", "cbiApps");
            s.Click("frmMain", "cbiFiles");
            s.Click("frmMain", "cbiGames");
            // The history after the three crumb clicks is apps, files, games. Two steps back reach
            // apps, one step forward returns to files, and Alt+Back steps back again to apps.
            s.Click("frmMain", "biBack");
            Shows(s, "files", 2);
            s.Click("frmMain", "biBack");
            Shows(s, "apps", 2);
            s.Click("frmMain", "biForward");
            Shows(s, "files", 2);
            s.Do("key", "frmMain", "Alt, Back");
            Shows(s, "apps", 2);
        }
    }

    [Fact]
    public void PropertiesShowOneWindowPerSelectedRecord()
    {
        using (var s = Started())
        {
            s.Click("frmMain", "llbProgs");
            // Selecting both apps must open one property window each; the path and parameter
            // checks match record 2, List.
            s.Click("frmMain", "biSelectall");
            s.Click("frmMain", "biProperties");
            s.Do("wait", "property");
            Assert.Equal("2", s.Do("count", "property"));
            Assert.Equal("/bin/ls", s.Get("property", "lblPath.Text"));
            Assert.Equal("-l", s.Get("property", "lblParam.Text"));
        }
    }

    [Fact]
    public void SearchSelectsMatchesAcrossCategoriesAndRemembersTheTerm()
    {
        using (var s = Started())
        {
            // The search term goes to the WinForms combo box through ToolStripItem, because in
            // ComboBoxItem the item's own Text is kept apart from the box and Sync never copies it
            // across.
            s.Do("set", "frmMain", "cbiSearch.ToolStripItem.Text", "hosts");
            s.Click("frmMain", "biSearch");
            // Hosts is a files record, so the search must switch the list to files and select that
            // one row.
            Shows(s, "files", 2);
            Assert.Equal("1", s.Get("frmMain", "lvwBrowse.SelectedItems.Count"));
            Assert.Equal("Hosts", s.Get("frmMain", "lvwBrowse.SelectedItems[0].Text"));
            // The term must also be saved as a line of search.dat in the data folder.
            Assert.Contains("hosts", File.ReadAllLines(Path.Combine(s.Dir, "search.dat")));
            s.Do("set", "frmMain", "cbiSearch.ToolStripItem.Text", "nothing like it");
            s.Click("frmMain", "biSearch");
            // A term that matches no record must bring up a message box instead.
            Assert.Equal("Поиск не дал результатов", s.Get("msgbox", "lblText.Text"));
        }
    }
}
