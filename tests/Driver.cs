// The test project's exe. Copied into a folder of the program's files it runs Program.Main there
// (Main takes its folder from the exe's path) and carries out the test's commands on the program's
// windows: one command a line on stdin, fields split by tabs; one answer a line ("ok ..." or
// "err ...").
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

static class Driver
{
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;

    [STAThread]
    static void Main(string[] args)
    {
        new Thread(Serve) { IsBackground = true }.Start();
        typeof(Start_Shell_2011.frmMain).Assembly.GetType("Start_Shell_2011.Program").GetMethod("Main", All).Invoke(null, new object[] { args });
        lock (Busy) { } // the command in hand is answered before the process ends
    }

    static readonly object Busy = new object();

    static void Serve()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            lock (Busy)
            {
                string answer;
                try { answer = "ok " + Run(line.Split('\t')); }
                catch (Exception e) { answer = "err " + (e.InnerException ?? e).Message.Replace('\n', ' '); }
                Console.WriteLine(answer.Replace("\n", "\\n"));
            }
        }
    }

    // What a posted action threw (the program's error or the command's), told by the next command.
    static Exception Failure;

    static string Run(string[] c)
    {
        Exception failed = Failure;
        Failure = null;
        if (failed != null) throw failed;
        if (c[0] == "forms") return string.Join(" ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "" : "(hidden)")));
        if (c[0] == "count") return Application.OpenForms.Cast<Form>().Count(f => f.GetType().Name == c[1]).ToString();
        Form form = Find(c[1]);
        switch (c[0])
        {
            case "wait": return "";
            // A click that closes its window: waits for it to go.
            case "press": Post(form, () => Click(Member(form, c[2]))); Gone(form); return "";
            case "get": return Convert.ToString(OnUi(form, () => Member(form, c[2])));
            case "set": OnUi(form, () => { Set(form, c[2], c[3]); return null; }); return "";
            // Actions are posted, not awaited: they may open a modal window.
            case "click": Post(form, () => Click(Member(form, c[2]))); return "";
            case "raise": Post(form, () => Call(Member(form, c[2]), "On" + c[3], EventArgs.Empty)); return "";
            case "key": Post(form, () => Call(form, "ProcessCmdKey", new Message(), Enum.Parse(typeof(Keys), c[2]))); return "";
            case "drop": Post(form, () => Call(Member(form, c[2]), "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { c[3] }), 0, 0, 0, DragDropEffects.All, DragDropEffects.Move))); return "";
            case "call": Post(form, () => Call(form, c[2], c.Skip(3).ToArray<object>())); return "";
        }
        throw new ArgumentException(c[0]);
    }

    static readonly FieldInfo Loaded = typeof(Form).GetField("is_loaded", All); // Mono's: set once Load has run

    // The newest open window of that class, waited for up to 20 s.
    static Form Find(string type)
    {
        for (int i = 0; i < 400; i++)
        {
            Form[] forms;
            try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
            catch (InvalidOperationException) { continue; }
            Form f = forms.LastOrDefault(x => x.GetType().Name == type && x.Visible && x.IsHandleCreated && (bool)Loaded.GetValue(x));
            if (f != null) { OnUi(f, () => null); return f; }
            Thread.Sleep(50);
        }
        throw new TimeoutException("no window " + type);
    }

    static void Gone(Form f)
    {
        for (int i = 0; i < 400 && !f.IsDisposed && f.IsHandleCreated && f.Visible; i++) Thread.Sleep(50);
    }

    static object OnUi(Form f, Func<object> a) { return f.Invoke(a); }

    static void Post(Form f, Action a)
    {
        f.BeginInvoke((Action)delegate
        {
            try { a(); }
            catch (Exception e) { Failure = e; }
        });
    }

    // A path of fields and properties, e.g. "lvwBrowse.Items[0].Text".
    static object Member(object o, string path)
    {
        foreach (string part in path.Split('.'))
        {
            string name = part.Split('[')[0];
            MemberInfo m = null;
            for (Type t = o.GetType(); m == null && t != null; t = t.BaseType)
                m = t.GetMember(name, All | BindingFlags.DeclaredOnly).FirstOrDefault();
            if (m == null) o = ((Control)o).Controls.Find(name, true)[0];
            else o = m is FieldInfo ? ((FieldInfo)m).GetValue(o) : ((PropertyInfo)m).GetValue(o, null);
            if (part.Contains("["))
                o = o.GetType().GetProperty("Item", new[] { typeof(int) }).GetValue(o, new object[] { int.Parse(part.Split('[', ']')[1]) });
        }
        return o;
    }

    static void Set(object o, string path, string value)
    {
        int dot = path.LastIndexOf('.');
        object owner = dot < 0 ? o : Member(o, path.Substring(0, dot));
        PropertyInfo p = owner.GetType().GetProperty(path.Substring(dot + 1), All);
        p.SetValue(owner, p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, value) : Convert.ChangeType(value, p.PropertyType), null);
    }

    static void Click(object o)
    {
        LinkLabel link = o as LinkLabel;
        if (link != null) Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links.Count > 0 ? link.Links[0] : null));
        else if (o is Control || o is ToolStripItem) Call(o, "PerformClick");
        else Click(Member(o, "ToolStripItem")); // an item of the DotNetBar stand-in
    }

    static object Call(object o, string method, params object[] args)
    {
        return o.GetType().GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args);
    }
}
