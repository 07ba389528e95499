/*
 * Tests the Flows window (FrmFlow) against a directory Layout that each test creates and disposes.
 * The tests call the window's event handlers by name rather than clicking real controls. Each test
 * shows a fresh form and selects a tree node by its full path through Ui.Click, because the
 * handlers act on the selected node. It then calls a handler and checks the disk, the tree, the
 * labels or the visible buttons. Dialogs supplies answers to the boxes a handler opens, and
 * Ui.Pump waits for background work or for the NiFi process to stop before asserting.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace NiFiFlow.Tests
{
    // The Flows window on a NiFi layout, driven through its handlers as its controls raise them
    public class FlowTests
    {
        /// <summary>
        /// Reads the Visible flag of the named button, so the assertions can tell which actions the
        /// selected node offers.
        /// </summary>
        static bool Shown(FrmFlow form, string button)
        {
            return Ui.Get<Button>(form, button).Visible;
        }

        [Fact]
        public void TreeShowsTheThreeDirectoriesAndTheButtonsOfEachPlace()
        {
            using (Layout layout = new Layout())
            {
                FrmFlow form = Ui.Show(new FrmFlow());
                TreeView tree = Ui.Get<TreeView>(form, "TVflows");
                // The tree must hold a flow file under the Flows directory, the flow.xml.gz in
                // Conf, and the Backup directory.
                Assert.NotNull(Ui.Node(tree, Path.Combine(layout.Flows, "flowB", "flow.xml.gz")));
                Assert.NotNull(Ui.Node(tree, Path.Combine(layout.Conf, "flow.xml.gz")));
                Assert.NotNull(Ui.Node(tree, layout.Backup));

                // Selecting a directory puts its full path, not just its name, into
                // LabelFileSelected.
                Ui.Click(form, Path.Combine(layout.Flows, "flowA"));
                Assert.Equal(Path.Combine(layout.Flows, "flowA"), Ui.Get<Label>(form, "LabelFileSelected").Text);

                // A flow file under Flows offers View, Push and Merge but not Pull, while the flow
                // in Conf below offers only Pull, so the button set depends on which directory the
                // file sits in.
                Ui.Click(form, Path.Combine(layout.Flows, "flowA", "flow.xml.gz"));
                Assert.True(Shown(form, "ButtonView") && Shown(form, "ButtonPushToNifi") && Shown(form, "ButtonMerge"));
                Assert.False(Shown(form, "ButtonPullFromNifi"));

                Ui.Click(form, Path.Combine(layout.Conf, "flow.xml.gz"));
                Assert.True(Shown(form, "ButtonPullFromNifi"));
                Assert.False(Shown(form, "ButtonPushToNifi") || Shown(form, "ButtonMerge"));
            }
        }

        [Fact]
        public void ClickingANodeWiderThanTheWidenedTreeEnds()
        {
            using (Layout layout = new Layout())
            {
                // A directory name of 250 characters gives a node wider than the tree can be
                // widened to; Ui.Ends fails the test if clicking it never returns.
                string wide = Path.Combine(layout.Flows, new string('w', 250));
                Directory.CreateDirectory(wide);
                Assert.True(Ui.Ends(() =>
                {
                    FrmFlow form = Ui.Show(new FrmFlow());
                    Ui.Click(form, wide);
                    // The form is disposed inside the timed action so it does not outlive the
                    // check.
                    form.Dispose();
                }), "Widening the tree hung");
            }
        }

        [Fact]
        public void ViewShowsTheFlowWithItsLinesAndColoursIt()
        {
            using (Layout layout = new Layout())
            {
                // FlowStruc is reached through the type, so this flag is process-wide state that
                // later tests also see.
                ClsZvar.FlowStruc.AutoRender = true;
                FrmFlow form = Ui.Show(new FrmFlow());
                Ui.Click(form, Path.Combine(layout.Flows, "flowA", "flow.xml.gz"));
                Ui.Call(form, "ButtonView_Click", null, null);
                // The view is filled on the BGWform worker, so the box is read only after the
                // worker stops being busy.
                Ui.Pump(() => !Ui.Get<System.ComponentModel.BackgroundWorker>(form, "BGWform").IsBusy);

                RichTextBox box = Ui.Get<RichTextBox>(form, "RTBoutput");
                // Carriage returns are stripped from both sides so a line-ending difference alone
                // cannot fail the comparison; 15 is the line count expected for the FlowA sample.
                Assert.Equal(Layout.Flow("FlowA").Replace("\r", ""), box.Text.Replace("\r", ""));
                Assert.Equal("15", Ui.Get<Label>(form, "LabelFileLines").Text);
                // The first character of the processGroup tag must come out blue, and the opening
                // quote of the "120.0" value brown.
                box.Select(box.Text.IndexOf("processGroup"), 1);
                Assert.Equal(Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
                box.Select(box.Text.IndexOf("\"120.0\""), 1);
                Assert.Equal(Color.Brown.ToArgb(), box.SelectionColor.ToArgb());
            }
        }

        [Fact]
        public void PullCopiesTheConfFlowIntoTheSubdirectoryTyped()
        {
            using (Layout layout = new Layout())
            {
                FrmFlow form = Ui.Show(new FrmFlow());
                Ui.Click(form, Path.Combine(layout.Conf, "flow.xml.gz"));
                // An empty answer must create no subdirectory, so Flows still holds exactly three
                // directories afterwards.
                using (new Dialogs("|OK"))
                    Ui.Call(form, "ButtonPullFromNifi_Click", null, null);
                Assert.Equal(3, Directory.GetDirectories(layout.Flows).Length);

                // The first answer names the subdirectory "pulled", and the two OKs close the
                // boxes that follow; the copy there must match the running flow held in Conf.
                using (new Dialogs("pulled|OK", "|OK", "|OK"))
                    Ui.Call(form, "ButtonPullFromNifi_Click", null, null);
                Assert.Equal(Layout.Flow("Running"), Layout.Read(Path.Combine(layout.Flows, "pulled")));
            }
        }

        [Fact]
        public void PushStopsNifiBacksUpTheConfFlowAndReplacesIt()
        {
            // StartNifi returns a live process, and Push must stop it before replacing the Conf
            // flow.
            using (Layout layout = new Layout())
            using (Process nifi = layout.StartNifi())
            {
                FrmFlow form = Ui.Show(new FrmFlow());
                Ui.Click(form, Path.Combine(layout.Flows, "flowA", "flow.xml.gz"));
                // "ba_push" is taken as the backup name, and the backup's content below must be
                // the flow that was running.
                using (new Dialogs("ba_push|OK", "|OK", "|OK"))
                    Ui.Call(form, "ButtonPushToNifi_Click", null, null);
                Ui.Pump(() => nifi.HasExited);

                Assert.True(nifi.HasExited);
                Assert.Equal(Layout.Flow("Running"), Layout.Read(Path.Combine(layout.Backup, "ba_push")));
                Assert.Equal(Layout.Flow("FlowA"), Layout.Read(layout.Conf));
                // The new backup has to appear in the tree without a manual refresh.
                Assert.NotNull(Ui.Node(Ui.Get<TreeView>(form, "TVflows"), Path.Combine(layout.Backup, "ba_push")));
            }
        }

        [Fact]
        public void ShutdownStopsTheProcessInNifiPid()
        {
            using (Layout layout = new Layout())
            using (Process nifi = layout.StartNifi())
            {
                FrmFlow form = Ui.Show(new FrmFlow());
                using (new Dialogs("|OK"))
                    Ui.Call(form, "ButtonShutdown_Click", null, null);
                Ui.Pump(() => nifi.HasExited);
                Assert.True(nifi.HasExited);
                // After the shutdown the form's TIMERnifiFlow timer must also be disabled; the
                // pump gives it up to 5000 before the check.
                Ui.Pump(() => !Ui.Get<Timer>(form, "TIMERnifiFlow").Enabled, 5000);
                Assert.False(Ui.Get<Timer>(form, "TIMERnifiFlow").Enabled);
            }
        }

        [Fact]
        public void DeleteRemovesAFileThenItsEmptyDirectoryAndRefreshShowsNewOnes()
        {
            using (Layout layout = new Layout())
            {
                FrmFlow form = Ui.Show(new FrmFlow());
                string flowB = Path.Combine(layout.Flows, "flowB");
                // The file goes first so that flowB is empty when it is deleted next.
                Ui.Click(form, Path.Combine(flowB, "flow.xml.gz"));
                using (new Dialogs("|OK"))
                    Ui.Call(form, "CMSTVflows_Delete_Click", null, null);
                Assert.False(File.Exists(Path.Combine(flowB, "flow.xml.gz")));
                Assert.Null(Ui.Node(Ui.Get<TreeView>(form, "TVflows"), Path.Combine(flowB, "flow.xml.gz")));

                Ui.Click(form, flowB);
                using (new Dialogs("|OK"))
                    Ui.Call(form, "CMSTVflows_Delete_Click", null, null);
                Assert.False(Directory.Exists(flowB));

                // flowC is created behind the form's back, so it appears in the tree only after
                // Refresh runs with the Flows node selected.
                Directory.CreateDirectory(Path.Combine(layout.Flows, "flowC"));
                Ui.Click(form, layout.Flows);
                Ui.Call(form, "CMSTVflows_Refresh_Click", null, null);
                Assert.NotNull(Ui.Node(Ui.Get<TreeView>(form, "TVflows"), Path.Combine(layout.Flows, "flowC")));
            }
        }
    }
}
