using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TextSnippetViewer.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TextSnippetViewer.Tests
{
    // Makes a snippet folder, points the settings at it and drives MainForm on a UI thread of its own.
    static class Harness
    {
        // Mail (with Deep inside it) and Code are categories; トップ.txt lies at the top level.
        public static string MakeFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), "tsv-" + Guid.NewGuid().ToString("N"));
            Write(root, "トップ.txt", "最上層のスニペット");
            Write(root, "Mail/署名.txt", "山田 太郎");
            Write(root, "Mail/Deep/定型.txt", "深い階層");
            Write(root, "Code/try.txt", "try { }");
            return root;
        }

        public static string Write(string root, string relative, string text)
        {
            string path = Path.Combine(root, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text, Encoding.GetEncoding("Shift_JIS"));
            return path;
        }

        // Runs body against a shown MainForm created as Program creates it, with fresh settings.
        public static void Run(string folder, Action<MainForm> body)
        {
            OnUiThread(() =>
            {
                Settings.Default.Reset();
                Settings.Default.MyFolderPath = folder;
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    Application.DoEvents();
                    body(form);
                }
            });
        }

        public static void OnUiThread(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // A dialog left open by a broken job fails the test instead of hanging the run.
            if (!thread.Join(60000)) { throw new TimeoutException("UI thread still running after 60 s"); }
            if (error != null) { throw new Exception(error.Message, error); }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                             .Invoke(target, args);
            }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static TreeNode Node(MainForm form, string path)
        {
            return Field<TreeView>(form, "folderTree").Nodes.Find(path, true).FirstOrDefault();
        }

        // Selects a node, opens the context menu from the keyboard and picks an item.
        public static void ContextMenu(MainForm form, TreeNode node, string item)
        {
            Field<TreeView>(form, "folderTree").SelectedNode = node;
            ContextMenuStrip menu = Field<ContextMenuStrip>(form, "SnippetContextMenu");
            menu.Show(form, 0, 0);
            Call(form, "SnippetContextMenu_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[item]));
            Application.DoEvents();
        }

        // Answers the next modal dialog (a MessageBox or one of the program's forms) once it is open.
        public static void Answer(Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) { return; }
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
        }

        // The text of a MessageBox (Mono's MessageBoxForm keeps it in msgbox_text).
        public static string MessageText(Form box)
        {
            return Field<string>(box, "msgbox_text");
        }

        // Puts stubs/ on PATH and points the editor stand-in's log at a new file, whose path it returns.
        public static string EditorLog()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) { dir = Path.GetDirectoryName(dir.TrimEnd('/')); }
            Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
            string log = Path.Combine(Path.GetTempPath(), "tsv-notepad-" + Guid.NewGuid().ToString("N") + ".log");
            Environment.SetEnvironmentVariable("NOTEPAD_LOG", log);
            return log;
        }

        public static bool Pump(Func<bool> until, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return until();
        }
    }
}
