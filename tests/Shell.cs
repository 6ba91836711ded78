using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

// One program at a time on the one X display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The program started for a test: a fresh copy of its folder (or a given one), a user of its own
/// (XDG_CONFIG_HOME is Mono's ApplicationData, where the trial counter lives) with a machine
/// registry of its own (MONO_REGISTRY_PATH), and the Driver's commands to its windows.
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
        psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(User, "registry");
        psi.EnvironmentVariables["PATH"] = Path.Combine(Dir, "bin") + ":" + psi.EnvironmentVariables["PATH"];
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

    /// <summary>
    /// config/config1.dat as the security dialog writes it: the launch, admin and start
    /// passwords ("" for none), "show hidden records" and "password for every record".
    /// </summary>
    public static void Passwords(string dir, string launch, string admin, string start, bool hidden = false, bool all = false)
    {
        using (var w = new BinaryWriter(File.Create(Path.Combine(dir, "config", "config1.dat"))))
        {
            byte b = 2;
            string[] pass = { launch, admin, start };
            short[][] marks = { new short[] { 19, 18 }, new short[] { 28, 30 }, new short[] { 29, 30 } };
            for (int p = 0; p < 3; p++)
            {
                w.Write(marks[p][0]); w.Write(marks[p][1]);
                w.Write((short)((pass[p] != "" ? 1 : 0) ^ (7 + p)));
                foreach (char c in pass[p] + (char)(21 + p))
                {
                    if (++b > 9) b = 3;
                    w.Write((short)(c ^ b));
                }
            }
            w.Write((short)((hidden ? 1 : 0) ^ 7));
            w.Write((short)((all ? 1 : 0) ^ 7));
        }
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
        foreach (string d in Directory.GetDirectories(from))
            Copy(d, Path.Combine(to, Path.GetFileName(d)));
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
    public void Answer(string button) { Do("press", "msgbox", "btn" + button); }

    /// <summary>
    /// From the start to the main window: the greeting on a first start, the trial notice
    /// (Continue, enabled after two seconds, then Yes to go on unactivated), the tip of the day.
    /// </summary>
    public Shell Start(bool first = true)
    {
        if (first) Click("welcome", "btnStart");
        Trial();
        Do("wait", "frmMain");
        Click("tipofday", "btnClose");
        return this;
    }

    /// <summary>The trial notice of an unregistered start: Continue, then Yes.</summary>
    public void Trial()
    {
        Do("wait", "notify");
        Thread.Sleep(2200);
        Click("notify", "btnCont");
        Answer("Yes");
    }

    /// <summary>Drops a file on the main window's list.</summary>
    public void Drop(string file) { Do("drop", "frmMain", "lvwBrowse", file); }

    /// <summary>Answers the password dialog.</summary>
    public void Password(string text)
    {
        Do("set", "password", "txtPass.Text", text);
        Click("password", "btnSave");
    }

    /// <summary>
    /// An executable script at dir/name that appends its folder and arguments to name.out.
    /// </summary>
    public static string Script(string dir, string name)
    {
        string path = Path.Combine(dir, name);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, "#!/bin/sh\necho \"$(pwd) $*\" >> \"" + path + ".out\"\n");
        Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
        return path;
    }

    /// <summary>What the script has been run with so far, waiting a little for it.</summary>
    public static string[] Runs(string script, int count = 1)
    {
        for (int i = 0; i < 100 && !(File.Exists(script + ".out") && File.ReadAllLines(script + ".out").Length >= count); i++)
            Thread.Sleep(100);
        return File.Exists(script + ".out") ? File.ReadAllLines(script + ".out") : new string[0];
    }

    /// <summary>The lines of log.txt, decoded.</summary>
    public string[] Log()
    {
        var decode = typeof(Start_Shell_2011.frmMain).Assembly.GetType("Start_Shell_2011.Program").GetMethod("decode");
        return Array.ConvertAll(File.ReadAllLines(Path.Combine(Dir, "log.txt")), l => (string)decode.Invoke(null, new object[] { l, (short)56 }));
    }

    /// <summary>Waits for the program to end; true when it did.</summary>
    public bool Exited(int ms = 30000)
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
