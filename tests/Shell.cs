using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

/// <summary>
/// The program started for a test: a fresh copy of its folder (or a given one), a user of its own
/// (XDG_CONFIG_HOME is Mono's ApplicationData, where the trial counter lives), and the Driver's
/// commands to its windows.
/// </summary>
sealed class Shell : IDisposable
{
    static readonly string Built = Path.GetDirectoryName(new Uri(typeof(Shell).Assembly.CodeBase).LocalPath);

    public readonly string Dir;
    public readonly string User;
    readonly Process process;

    public Shell(string dir = null, string user = null, params string[] args)
    {
        Dir = dir ?? NewFolder();
        User = user ?? Directory.CreateDirectory(Path.Combine(Dir, "..", Path.GetFileName(Dir) + ".user")).FullName;
        var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, Path.GetFileName(typeof(Shell).Assembly.Location)) + "\"" + (args.Length > 0 ? " \"" + string.Join("\" \"", args) + "\"" : ""))
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            WorkingDirectory = Dir,
        };
        psi.EnvironmentVariables["XDG_CONFIG_HOME"] = User;
        process = Process.Start(psi);
    }

    /// <summary>A copy of the built program's folder, as the program would be installed.</summary>
    public static string NewFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "sts-" + Guid.NewGuid().ToString("N"));
        Copy(Built, dir);
        return dir;
    }

    /// <summary>
    /// A copy of the program that has been started before, holding a catalogue of these records,
    /// each "id|type|title|categ|developer|exedir|param|icodir|show|pass".
    /// </summary>
    public static string WithCatalogue(params string[] records)
    {
        string dir = NewFolder();
        var xml = new System.Text.StringBuilder("<root>");
        string[] columns = { "id", "type", "title", "categ", "developer", "exedir", "param", "icodir", "show", "pass" };
        foreach (string r in records)
        {
            xml.Append("<record>");
            string[] v = r.Split('|');
            for (int i = 0; i < columns.Length; i++)
                xml.Append("<" + columns[i] + ">" + System.Security.SecurityElement.Escape(v[i]) + "</" + columns[i] + ">");
            xml.Append("</record>");
        }
        File.WriteAllText(Path.Combine(dir, "data.xml"), xml + "</root>");
        File.WriteAllText(Path.Combine(dir, "data.db"), "");
        Directory.CreateDirectory(Path.Combine(dir, "icons"));
        return dir;
    }

    /// <summary>The records of the catalogue as the program left it: "id type title" each.</summary>
    public string[] Records()
    {
        var doc = new System.Xml.XmlDocument();
        doc.Load(Path.Combine(Dir, "data.xml"));
        var list = new System.Collections.Generic.List<string>();
        foreach (System.Xml.XmlNode n in doc.SelectNodes("/root/record"))
            list.Add(n["id"].InnerText + " " + n["type"].InnerText + " " + n["title"].InnerText);
        return list.ToArray();
    }

    static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from))
            File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in new[] { "config", "sounds", "tips" })
            if (Directory.Exists(Path.Combine(from, d))) Copy(Path.Combine(from, d), Path.Combine(to, d));
    }

    /// <summary>One command to the Driver; its answer, or the test fails with the error.</summary>
    public string Do(params string[] command)
    {
        process.StandardInput.WriteLine(string.Join("\t", command));
        string answer = process.StandardOutput.ReadLine();
        Assert.True(answer != null && answer.StartsWith("ok "), string.Join(" ", command) + ": " + answer);
        return answer.Substring(3).Replace("\\n", "\n");
    }

    public string Get(string form, string path) { return Do("get", form, path); }
    public void Click(string form, string path) { Do("click", form, path); }

    /// <summary>Answers the program's own message box with the button asked (OK, Yes, No…).</summary>
    public void Answer(string button) { Click("msgbox", "btn" + button); }

    /// <summary>
    /// From the start to the main window: the greeting on a first start, the trial notice
    /// (Continue, enabled after two seconds, then Yes to go on unactivated), the tip of the day.
    /// </summary>
    public Shell Start(bool first = true)
    {
        if (first) Click("welcome", "btnStart");
        Do("wait", "notify");
        Thread.Sleep(2200);
        Click("notify", "btnCont");
        Answer("Yes");
        Do("wait", "frmMain");
        Click("tipofday", "btnClose");
        return this;
    }

    /// <summary>Waits for the program to end; true when it did.</summary>
    public bool Exited(int ms = 15000)
    {
        if (!process.WaitForExit(ms)) return false;
        return true;
    }

    public void Dispose()
    {
        if (!process.HasExited) process.Kill();
        process.Dispose();
    }
}
