/*
 * Provides the helpers the merge tests share, and turns off parallel test runs because every test
 * sets the static ClsZvar fields and uses Application.OpenForms. Ui reaches private handlers and
 * fields by reflection and walks tree nodes. Dialogs answers modal windows from a timer while they
 * run their own message loop. Layout builds a throwaway NiFi directory tree of gzipped flows,
 * points ClsZvar.FlowStruc at it, and on Dispose closes every open form before deleting the tree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NiFiFlow.Tests
{
    // Reaches the forms' private handlers and controls, as the designer wires them
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            // If no method of that name exists, GetMethod returns null and the Invoke call throws
            // a NullReferenceException.
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }
        public static void Pump(Func<bool> until, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // This loop returns without failing when time runs out, so callers must assert the
            // condition themselves afterwards.
            while (!until() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
        // Runs the body on a thread of its own, so that a hang fails the test within a time limit
        public static bool Ends(ThreadStart body)
        {
            Thread thread = new Thread(body);
            thread.Start();
            // The body gets up to 30 seconds. A thread still running after that is aborted, and
            // the method returns false.
            bool ended = thread.Join(30000);
            if (!ended)
                thread.Abort();
            return ended;
        }
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            // Processing pending messages lets the form's load and paint work run before the test
            // touches its controls.
            Application.DoEvents();
            return form;
        }
        // Clicks the node of this path in the Flows window's tree
        public static void Click(FrmFlow form, string path)
        {
            TreeView tree = Get<TreeView>(form, "TVflows");
            TreeNode node = Node(tree, path);
            Assert.NotNull(node);
            // The handler is called directly with a left single click on the node. The test fails
            // first if no node has that path.
            Call(form, "TVflows_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }
        public static T Open<T>() where T : Form
        {
            // When several forms of the type are open, the most recently opened one is returned.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }
        public static void CloseAll()
        {
            // The forms are copied to a list first because disposing a form removes it from
            // OpenForms. Reverse order disposes the latest-opened forms first.
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                form.Dispose();
        }
        public static TreeNode Node(TreeView tree, string path)
        {
            // A doubled separator in FullPath is collapsed so the joined node texts compare equal
            // to a file system path.
            return All(tree.Nodes).FirstOrDefault(n => n.FullPath.Replace("//", "/") == path);
        }
        static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in All(node.Nodes))
                    yield return child;
            }
        }
    }

    // Answers the modal dialogs (input box, message boxes) in turn: "text|button" types text, then clicks the button
    sealed class Dialogs : IDisposable
    {
        readonly Queue<string> answers;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public Dialogs(params string[] answers)
        {
            this.answers = new Queue<string>(answers);
            timer.Tick += Answer;
            timer.Start();
        }
        void Answer(object sender, EventArgs e)
        {
            // The timer also fires when no dialog is showing, and in that case it does nothing.
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (dialog == null)
                return;
            // Once the queued answers run out, every further dialog is cancelled. For example,
            // "|OK" splits into an empty text and the button OK.
            string[] answer = (answers.Count > 0 ? answers.Dequeue() : "|Cancel").Split('|');
            List<Control> controls = Controls(dialog).ToList();
            TextBox box = controls.OfType<TextBox>().FirstOrDefault();
            if (box != null)
                box.Text = answer[0];
            // The & mnemonic marker is stripped from button text before comparing. First throws if
            // no button matches.
            controls.OfType<Button>().First(b => b.Text.Replace("&", "") == answer[1]).PerformClick();
        }
        static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in Controls(control))
                    yield return child;
            }
        }
        public void Dispose()
        {
            timer.Dispose();
        }
    }

    // A NiFi layout in a temporary directory: conf with a running flow, a local flow directory and a backup directory
    sealed class Layout : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps each test's directory separate from every other.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "nififlow-" + Guid.NewGuid().ToString("N"));
        public string Conf { get { return Path.Combine(Root, "nifi", "conf"); } }
        public string Flows { get { return Path.Combine(Root, "flows"); } }
        public string Backup { get { return Path.Combine(Root, "backup"); } }

        public Layout()
        {
            Directory.CreateDirectory(Conf);
            Directory.CreateDirectory(Path.Combine(Root, "nifi", "run"));
            Directory.CreateDirectory(Flows);
            Directory.CreateDirectory(Backup);
            Write(Conf, Flow("Running"));
            Write(Path.Combine(Flows, "common"), Flow(null));
            Write(Path.Combine(Flows, "flowA"), Flow("FlowA"));
            Write(Path.Combine(Flows, "flowB"), Flow("FlowB"));
            // These static settings are shared by the classes under test, which is why the tests
            // cannot run in parallel.
            ClsZvar.appPath = AppDomain.CurrentDomain.BaseDirectory;
            ClsZvar.Zfunc = new ClsZfunc();
            ClsZvar.FlowStruc = new ClsZvar.StrucFlow
            {
                NifiDirConfig = Conf, NifiFlowLocal = Flows, NifiFlowBackup = Backup,
                FlowCommon = Path.Combine(Flows, "common"), FlowMerged = Path.Combine(Flows, "merged"),
                EditorPath = "", EditorAlias = "Editor", Grid = 2
            };
        }
        // A NiFi flow; with a group name its root group holds one process group
        public static string Flow(string group)
        {
            // With a null group, the root group holds no process group, which makes the flow an
            // empty common or target flow. A named group always starts at 120,80.
            string processGroup = group == null ? "" :
                "    <processGroup>\n      <id>" + group + "-id</id>\n      <name>" + group + "</name>\n" +
                "      <position x=\"120.0\" y=\"80.0\"/>\n      <comment/>\n    </processGroup>\n";
            return "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\n<flowController encoding-version=\"1.3\">\n" +
                "  <rootGroup>\n    <id>root</id>\n    <name>NiFi Flow</name>\n    <position x=\"0.0\" y=\"0.0\"/>\n" +
                processGroup + "  </rootGroup>\n  <controllerServices/>\n</flowController>\n";
        }
        // A process standing for NiFi, its id in run/nifi.pid
        public Process StartNifi()
        {
            // A sleeping process stands in for NiFi for 60 seconds, and its process id goes to
            // run/nifi.pid.
            Process nifi = Process.Start("sleep", "60");
            File.WriteAllText(Path.Combine(Root, "nifi", "run", "nifi.pid"), nifi.Id.ToString());
            return nifi;
        }
        public static void Write(string directory, string xml)
        {
            Directory.CreateDirectory(directory);
            // The flow is written UTF-8 encoded and gzipped as flow.xml.gz, and the directory is
            // created first when it is missing.
            using (GZipStream zip = new GZipStream(File.Create(Path.Combine(directory, "flow.xml.gz")), CompressionMode.Compress))
            {
                byte[] data = Encoding.UTF8.GetBytes(xml);
                zip.Write(data, 0, data.Length);
            }
        }
        public static string Read(string directory)
        {
            using (StreamReader reader = new StreamReader(new GZipStream(File.OpenRead(Path.Combine(directory, "flow.xml.gz")), CompressionMode.Decompress)))
                return reader.ReadToEnd();
        }
        public void Dispose()
        {
            // Forms are closed before the directory is deleted, since open forms may still refer
            // to files under it.
            Ui.CloseAll();
            Directory.Delete(Root, true);
        }
    }
}
