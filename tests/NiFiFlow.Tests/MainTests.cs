/*
 * Tests the main window (FrmMain) and its links to the Flows and help windows, covering saved
 * fields, menu and F1 handlers, the tray icon menu, and launching outside programs. Before each
 * FrmMain is built, Settings.Default.NifiFlowLocal is pointed at the test Layout, because the new
 * window shows that directory at once. The tray tests run their own message loop with
 * Application.Run inside Ui.Ends and act from the Shown event. They end through the tray's Close
 * item so the loop can finish, and Ui.Ends turns a hang into a failed assertion rather than a
 * stuck run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NiFiFlow.Properties;
using Xunit;

namespace NiFiFlow.Tests
{
    public class MainTests
    {
        [Fact]
        public void FieldsLeftAreSavedOnExitAndFilledAgainAtTheNextStart()
        {
            using (Layout layout = new Layout())
            {
                Settings.Default.NifiFlowLocal = layout.Flows;
                FrmMain main = Ui.Show(new FrmMain());
                Assert.Equal(layout.Flows, Ui.Get<TextBox>(main, "FldNifiFlowDirLocal").Text);
                Ui.Get<TextBox>(main, "FldNifiConfig").Text = layout.Conf;
                Ui.Get<TextBox>(main, "FldGrid").Text = "3";
                // Setting Text raises no Leave, so the handler is called directly; the FormClosing
                // call then saves the fields as a real exit would.
                Ui.Call(main, "FldNifiConfig_Leave", null, EventArgs.Empty);
                Ui.Call(main, "FrmMain_FormClosing", main, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false));
                main.Dispose();

                // Reload rereads the stored settings, so the check is on what was saved, not on
                // the values still in memory.
                Settings.Default.Reload();
                Assert.Equal(layout.Conf, Settings.Default.NifiDirConfig);
                // A second window must fill FldGrid from the saved value and also copy it, parsed
                // as 3, into FlowStruc.Grid.
                main = Ui.Show(new FrmMain());
                Assert.Equal("3", Ui.Get<TextBox>(main, "FldGrid").Text);
                Assert.Equal(3, ClsZvar.FlowStruc.Grid);

                CheckBox viewMode = Ui.Get<CheckBox>(main, "FldViewMode");
                viewMode.Checked = true;
                // OnLeave raises the check box's Leave event, whose handler maps a ticked box to
                // the WB view mode.
                Ui.Call(viewMode, "OnLeave", EventArgs.Empty);
                Assert.Equal(ClsZvar.enumViewMode.WB, ClsZvar.FlowStruc.ViewMode);
            }
        }

        [Fact]
        public void MenusAndF1OpenTheFlowsWindowAndTheHelpPages()
        {
            using (Layout layout = new Layout())
            {
                Settings.Default.NifiFlowLocal = layout.Flows;
                FrmMain main = Ui.Show(new FrmMain());
                Ui.Call(main, "TSMIniFiFlow_Click", null, EventArgs.Empty);
                // The menu handler opens FrmFlow, and Ui.Open finds it among the open forms.
                FrmFlow flows = Ui.Open<FrmFlow>();
                Assert.NotNull(flows);

                Ui.Call(main, "TSMIhelp_Click", null, EventArgs.Empty);
                Assert.True(File.Exists(Ui.Get<string>(Ui.Open<FrmHelp>(), "htmPath")));
                Message message = new Message();
                // F1 pressed in the Flows window must open help at the FrmFlow.htm page, and that
                // file has to exist.
                Ui.Call(flows, "ProcessCmdKey", message, Keys.F1);
                string page = Ui.Get<string>(Ui.Open<FrmHelp>(), "htmPath");
                Assert.Equal("FrmFlow.htm", Path.GetFileName(page));
                Assert.True(File.Exists(page));
            }
        }

        [Fact]
        public void CloseFromTheTrayEndsWithTheFlowsWindowOpenAfterAMessageBox()
        {
            using (Layout layout = new Layout())
            {
                Settings.Default.NifiFlowLocal = layout.Flows;
                Assert.True(Ui.Ends(() =>
                {
                    FrmMain main = new FrmMain();
                    main.Shown += (sender, e) =>
                    {
                        Ui.Call(main, "TSMIniFiFlow_Click", null, EventArgs.Empty);
                        // A message box is answered while the Flows window is open, before Close
                        // is chosen from the tray, and no form may be left open afterwards.
                        using (new Dialogs("|OK"))
                            MessageBox.Show("Shutdown Apache Nifi?");
                        Ui.Call(main, "NImainEvents", new ToolStripMenuItem("Close"), EventArgs.Empty);
                    };
                    Application.Run(main);
                }), "Close from the tray hung");
                Assert.Empty(Application.OpenForms);
            }
        }

        [Fact]
        public void DisplayFromTheTrayAfterMinimisingRestoresTheMainWindow()
        {
            using (Layout layout = new Layout())
            {
                Settings.Default.NifiFlowLocal = layout.Flows;
                Exception error = null;
                bool visible = false, hideOffered = false;
                FormWindowState state = FormWindowState.Minimized;
                Assert.True(Ui.Ends(() =>
                {
                    FrmMain main = new FrmMain();
                    EventHandler once = null; // Mono raises Shown again each time the form is shown
                    main.Shown += once = (sender, e) =>
                    {
                        // The handler removes itself so that showing the window again from the
                        // tray does not minimise it once more.
                        main.Shown -= once;
                        main.WindowState = FormWindowState.Minimized;
                        // The pump waits up to 3000 for minimising to hide the window, so that
                        // Display below really restores a hidden window.
                        Ui.Pump(() => !main.Visible, 3000);
                        try { Ui.Call(main, "NImainEvents", new ToolStripMenuItem("Display"), EventArgs.Empty); }
                        catch (Exception exception) { error = exception.InnerException; }
                        visible = main.Visible;
                        state = main.WindowState;
                        // Once the window is restored, the tray must offer Hide again.
                        hideOffered = Ui.Get<ToolStripMenuItem>(main, "TSMIhide").Available;
                        Ui.Call(main, "NImainEvents", new ToolStripMenuItem("Close"), EventArgs.Empty);
                    };
                    Application.Run(main);
                }), "Display from the tray hung");
                Assert.Null(error);
                Assert.True(visible);
                Assert.Equal(FormWindowState.Normal, state);
                Assert.True(hideOffered);
            }
        }

        [Fact]
        public void NotepadPreferredAndOpenFolderStartTheirProgramWithThePlace()
        {
            using (Layout layout = new Layout())
            {
                string bin = Path.Combine(layout.Root, "bin");
                Directory.CreateDirectory(bin);
                foreach (string program in new[] { "Notepad", "explorer.exe", "editor" })
                {
                    // Each fake program writes its first argument to a temporary file and then
                    // renames it to .out, so a waiting test never reads a half-written result.
                    File.WriteAllText(Path.Combine(bin, program), "#!/bin/sh\necho \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.out\"\n");
                    Process.Start("chmod", "+x " + Path.Combine(bin, program)).WaitForExit();
                }
                // Putting bin first on PATH makes the names Notepad and explorer.exe resolve to
                // these scripts; the preferred editor is set by full path instead.
                Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
                ClsZvar.FlowStruc.EditorPath = Path.Combine(bin, "editor");
                string notes = Path.Combine(layout.Flows, "flowA", "notes.xml");
                File.WriteAllText(notes, "<notes/>");

                FrmFlow form = Ui.Show(new FrmFlow());
                Ui.Click(form, notes);
                // One handler serves both buttons and picks the program from the sender, so the
                // button itself has to be passed.
                Ui.Call(form, "ButtonOpenFile_Click", Ui.Get<Button>(form, "ButtonNotePad"), EventArgs.Empty);
                Ui.Call(form, "ButtonOpenFile_Click", Ui.Get<Button>(form, "ButtonPreferred"), EventArgs.Empty);
                Ui.Call(form, "CMSTVflows_OpenFolder_Click", null, EventArgs.Empty);

                // Each program is waited on for up to 5000, since they are started without being
                // awaited.
                foreach (string program in new[] { "Notepad", "editor", "explorer.exe" })
                    Ui.Pump(() => File.Exists(Path.Combine(bin, program + ".out")), 5000);
                Assert.Equal(notes + "\n", File.ReadAllText(Path.Combine(bin, "Notepad.out")));
                Assert.Equal(notes + "\n", File.ReadAllText(Path.Combine(bin, "editor.out")));
                // Open Folder passes the directory of the selected file rather than the file
                // itself.
                Assert.Equal(Path.GetDirectoryName(notes) + "\n", File.ReadAllText(Path.Combine(bin, "explorer.exe.out")));
            }
        }
    }
}
