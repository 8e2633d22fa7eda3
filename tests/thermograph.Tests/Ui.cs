using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace thermograph.Tests
{
    /// <summary>
    /// One UI thread for all tests. A timer on it records and answers every message box and
    /// closes modal dialogs that a test names, so that code under test never blocks.
    /// </summary>
    public static class Ui
    {
        static Form host;
        static readonly List<string> messages = new List<string>();
        /// <summary>The button a message box with choices is answered with.</summary>
        public static DialogResult Answer = DialogResult.Yes;
        /// <summary>Called for every open form that is not a message box (dialogs, popups).</summary>
        public static Func<Form, bool> CloseForm = f => false;
        public static readonly List<Form> Seen = new List<Form>();

        static readonly object gate = new object();

        // Not a static constructor: the UI thread reads these fields while it starts.
        static void Start()
        {
            var ready = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                host = new Form { ShowInTaskbar = false };
                var h = host.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Watch();
                timer.Start();
                ready.Set();
                // Application.Exit (Form_Update's end) quits this loop: run it again, with its context.
                for (;;)
                {
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    Application.Run();
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
        }

        static void Watch()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // a disposed window left open (Form_Update disposes itself while it closes) is passed over
                if (f == host || !f.Visible || f.IsDisposed) continue;
                if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    var text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    lock (messages) messages.Add(f.Text + "|" + text);
                    var buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    f.DialogResult = buttons == MessageBoxButtons.OK ? DialogResult.OK
                        : buttons == MessageBoxButtons.OKCancel ? (Answer == DialogResult.Yes ? DialogResult.OK : DialogResult.Cancel)
                        : Answer;
                }
                else
                {
                    if (!Seen.Contains(f)) Seen.Add(f);
                    if (CloseForm(f)) { if (f.Modal) f.DialogResult = DialogResult.Cancel; else f.Close(); }
                }
            }
        }

        /// <summary>The messages shown so far ("caption|text"), and clears them.</summary>
        public static List<string> TakeMessages()
        {
            lock (messages) { var l = messages.ToList(); messages.Clear(); return l; }
        }

        public static void Run(Action a) { lock (gate) if (host == null) Start(); Exception ex = null; host.Invoke((MethodInvoker)(() => { try { a(); } catch (Exception e) { ex = e; } })); if (ex != null) throw new TargetInvocationException(ex); }
        public static T Run<T>(Func<T> f) { T r = default(T); Run(() => { r = f(); }); return r; }

        /// <summary>Waits, letting the UI thread work, until the condition (read on the UI thread) holds.</summary>
        public static void WaitFor(Func<bool> cond, int seconds = 60)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!Run(cond))
            {
                if (DateTime.Now > end) throw new TimeoutException("condition not met in " + seconds + " s");
                Thread.Sleep(50);
            }
        }

        /// <summary>Creates a form on the UI thread and shows it, as the program does.</summary>
        public static T Show<T>(Func<T> make) where T : Form
        {
            return Run(() => { var f = make(); f.Show(); return f; });
        }

        public static object Get(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }
        public static T Get<T>(object o, string name) { return (T)Get(o, name); }

        public static object Call(object o, string name, params object[] args)
        {
            var m = o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            return m.Invoke(o, args);
        }

        /// <summary>A ListView's rows as text, one cell per column (read on the UI thread).</summary>
        public static string[][] Rows(ListView lv)
        {
            return Run(() => lv.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(lv.Columns.Count).Select(s => s.Text).ToArray()).ToArray());
        }

        public static void Click(object form, string button) { Run(() => Get<Button>(form, button).PerformClick()); }
    }

    /// <summary>
    /// The folder tree of the program in the test output: Bin (Application.StartupPath) with
    /// Conf, DATA, LOG, DAILY beside it. Reset before each test so tests do not see each
    /// other's files.
    /// </summary>
    public static class Tree
    {
        public static string SP { get { return Application.StartupPath; } }
        public static string Root { get { return Path.GetDirectoryName(SP); } }
        public static string P(params string[] parts) { return Path.Combine(new[] { Root }.Concat(parts).ToArray()); }
        /// <summary>The lines of a file of the tree, in the program's encoding.</summary>
        public static string[] Lines(params string[] parts) { return File.ReadAllLines(P(parts), System.Text.Encoding.Default); }
        /// <summary>A path under the checkout's stubs/ folder (the tree is tests/thermograph.Tests/bin).</summary>
        public static string Stubs(params string[] parts) { return Path.GetFullPath(Path.Combine(new[] { Root, "..", "..", "..", "stubs" }.Concat(parts).ToArray())); }

        public static void Reset()
        {
            foreach (var d in new[] { "DATA", "LOG", "DAILY", "Export", "Update", "Conf", "work" })
                if (Directory.Exists(P(d))) Directory.Delete(P(d), true);
            foreach (var d in new[] { "Backup" })
                if (Directory.Exists(Path.Combine(SP, d))) Directory.Delete(Path.Combine(SP, d), true);
            Directory.CreateDirectory(P("Conf"));
            foreach (var f in Directory.GetFiles(Path.Combine(SP, "ShippedConf")))
                File.Copy(f, P("Conf", Path.GetFileName(f)), true);
            foreach (var f in new[] { "Config.G3C", "User.G3C" })
                File.Delete(Path.Combine(SP, f));
            File.Copy(Path.Combine(SP, "ShippedConf", "Driving.G3C"), Path.Combine(SP, "Driving.G3C"), true);
            Ui.TakeMessages();
            Ui.Answer = DialogResult.Yes;
            Ui.CloseForm = f => false;
            Ui.Run(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.Visible && f.ShowInTaskbar) f.Dispose(); });
            Ui.Seen.Clear();
        }

        public static string Work(string name)
        {
            var d = P("work", name);
            Directory.CreateDirectory(d);
            return d;
        }
    }
}
