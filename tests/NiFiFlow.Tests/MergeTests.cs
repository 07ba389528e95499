/*
 * Tests the merge classes and forms against a temporary flow layout built by Layout. ClsMerge
 * objects load flow.xml.gz files and MergeFlows combines them, with the common flow first and the
 * others after it. ClsExchange passes a chosen directory to the merge form through
 * NotifyMergeFormEvent. Each test reads form handlers and controls through Ui reflection, answers
 * modal dialogs with Dialogs, and checks either the merged XML or the grid's rows and text fields.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace NiFiFlow.Tests
{
    public class MergeTests
    {
        /// <summary>
        /// Returns the process groups directly under the root group, which is where the tests
        /// expect merged flows to land.
        /// </summary>
        static XmlNodeList Groups(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            return document.SelectNodes("/flowController/rootGroup/processGroup");
        }

        [Fact]
        public void MergeFlowsPlacesEachOtherFlowAtItsGridPlaceInTheCommonFlow()
        {
            using (Layout layout = new Layout())
            {
                // Layout creates only the common, flowA and flowB flows, so a third flow is added
                // here to reach a second grid row.
                Layout.Write(Path.Combine(layout.Flows, "flowC"), Layout.Flow("FlowC"));
                ClsMerge common = new ClsMerge(Path.Combine(layout.Flows, "common"), 0, -1);
                // Each other flow gets grid 2 and its list index as its place: index 0 and 1 fill
                // the first row, and index 2 wraps to the second.
                ClsMerge[] others = new[] { "flowA", "flowB", "flowC" }.Select((name, index) => new ClsMerge(Path.Combine(layout.Flows, name), 2, index)).ToArray();
                // The common flow's extract is expected to carry an XML comment marker. The other
                // flows' extracts begin at their process group.
                Assert.Contains("<!--", common.PtxtExtract);
                Assert.StartsWith("<processGroup>", others[0].PtxtExtract);

                ClsMerge merged = new ClsMerge { Ppath = layout.Flows, PflowType = (int)ClsZvar.EnumFlowType.merged };
                // The common flow must come first in the list passed to MergeFlows, ahead of the
                // other flows in index order.
                merged.MergeFlows(others.Prepend(common).ToList());

                Assert.True(merged.PvalidContent);
                XmlNodeList groups = Groups(merged.PtxtExtract);
                Assert.Equal(new[] { "FlowA", "FlowB", "FlowC" }, groups.Cast<XmlNode>().Select(g => g["name"].InnerText));
                // Every source group starts at 120,80, yet each ends at its grid place. Index 1
                // moves one column right to x 410, and index 2 starts the second row at y 205.
                Assert.Equal(new[] { "0.0,0.0", "410.0,0.0", "0.0,205.0" },
                    groups.Cast<XmlNode>().Select(g => g["position"].GetAttribute("x") + "," + g["position"].GetAttribute("y")));
            }
        }

        [Fact]
        public void FlowsWithoutTheirFileOrTagsAreNotValidAndNeitherIsTheirMerge()
        {
            using (Layout layout = new Layout())
            {
                // The backup directory holds no flow.xml.gz, so both the file check and the
                // content check fail.
                ClsMerge missing = new ClsMerge(layout.Backup, 2, 0);
                Assert.False(missing.PvalidFile || missing.PvalidContent);

                // A well-formed flow whose root group holds no process group counts as a valid
                // file with invalid content.
                Layout.Write(Path.Combine(layout.Flows, "bare"), "<flowController><rootGroup></rootGroup></flowController>");
                ClsMerge noGroup = new ClsMerge(Path.Combine(layout.Flows, "bare"), 2, 1);
                Assert.True(noGroup.PvalidFile);
                Assert.False(noGroup.PvalidContent);
                // An unclosed document fails the content check even for a common flow, which takes
                // no grid place.
                Layout.Write(Path.Combine(layout.Flows, "open"), "<flowController><rootGroup>");
                Assert.False(new ClsMerge(Path.Combine(layout.Flows, "open"), 0, -1).PvalidContent);

                ClsMerge merged = new ClsMerge { Ppath = layout.Flows, PflowType = (int)ClsZvar.EnumFlowType.merged };
                // One invalid flow among the inputs is enough to make the whole merge invalid.
                merged.MergeFlows(new[] { new ClsMerge(Path.Combine(layout.Flows, "common"), 0, -1), noGroup }.ToList());
                Assert.False(merged.PvalidContent);
            }
        }

        [Fact]
        public void ExchangeSendsOnlyDirectoriesHoldingAFlow()
        {
            using (Layout layout = new Layout())
            {
                int sent = 0;
                ClsExchange exchange = new ClsExchange(0, layout.Backup);
                exchange.NotifyMergeFormEvent += () => sent++;
                // The backup directory has no flow, so the event is not raised.
                exchange.SendPathToExchange();
                Assert.Equal(0, sent);

                // A path to the flow file itself is given, and the call is expected to trim it to
                // its directory and take that directory's name as pDir.
                exchange.pPath = Path.Combine(layout.Flows, "flowA", "flow.xml.gz");
                exchange.SendPathToExchange();
                Assert.Equal(1, sent);
                Assert.Equal(Path.Combine(layout.Flows, "flowA"), exchange.pPath);
                Assert.Equal("flowA", exchange.pDir);
            }
        }

        [Fact]
        public void SaveIsCancelledOrFailsWithoutWritingAFlow()
        {
            using (Layout layout = new Layout())
            {
                // The merged target directory is not created by Layout, and the save is expected
                // to fail even after OK is clicked.
                ClsMerge merged = new ClsMerge { Ppath = Path.Combine(layout.Flows, "merged"), PtxtExtract = "<flowController/>" };
                using (new Dialogs("|OK"))
                    Assert.Equal(ClsZvar.enumZIPstatus.failed, ClsZvar.Zfunc.ZipMergedFlow(merged));
                merged.Ppath = layout.Backup;
                using (new Dialogs("|Cancel"))
                    Assert.Equal(ClsZvar.enumZIPstatus.cancelled, ClsZvar.Zfunc.ZipMergedFlow(merged));
                // Neither outcome writes a flow file.
                Assert.False(File.Exists(Path.Combine(layout.Backup, "flow.xml.gz")));
            }
        }

        [Fact]
        public void MergeAllExecuteAndSaveWriteTheMergedFlow()
        {
            using (Layout layout = new Layout())
            {
                string target = Path.Combine(layout.Flows, "merged");
                // An empty flow already at the merge target makes the merged directory a fourth
                // grid row.
                Layout.Write(target, Layout.Flow(null));
                FrmFlow flows = Ui.Show(new FrmFlow());
                Ui.Click(flows, Path.Combine(layout.Flows, "flowA", "flow.xml.gz"));
                // Clicking a node in the tree sets the selected flow before MergeAllFlows opens
                // the merge form.
                Ui.Call(flows, "MergeAllFlows", null, null);

                FrmMerge merge = Ui.Open<FrmMerge>();
                DataGridView grid = Ui.Get<DataGridView>(merge, "DGV");
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal(layout.Flows + Path.DirectorySeparatorChar + "common", Ui.Get<TextBox>(merge, "FldCommonFlow").Text);
                Assert.Equal(target, Ui.Get<TextBox>(merge, "FldMergeFlow").Text);

                Ui.Call(merge, "ButtonExecute_Click", null, null);
                // The status column is sorted ordinally, so the upper-case COMMON and MERGED come
                // before the two lowercase extracted entries.
                Assert.Equal(new[] { "COMMON", "MERGED", "extracted", "extracted" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value.ToString()).OrderBy(v => v, System.StringComparer.Ordinal));

                int rowA = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value.ToString() == "flowA").Index;
                Ui.Call(merge, "DGV_CellContentClick", grid, new DataGridViewCellEventArgs(4, rowA));
                // Clicking flowA's status cell is expected to leave two extract windows open.
                Assert.Equal(2, Application.OpenForms.OfType<FrmExtract>().Count());

                // Two dialogs come up during the save, and each is answered with OK.
                using (new Dialogs("|OK", "|OK"))
                    Ui.Call(merge, "ButtonSave_Click", null, null);
                // Only the groups of the two other flows end up in the merged flow. They are
                // sorted because this test does not check their order.
                Assert.Equal(new[] { "FlowA", "FlowB" }, Groups(Layout.Read(target)).Cast<XmlNode>().Select(g => g["name"].InnerText).OrderBy(n => n));
            }
        }

        [Fact]
        public void RowButtonsMoveDeleteAndMarkRows()
        {
            using (Layout layout = new Layout())
            {
                ClsExchange exchange = new ClsExchange(0, Path.Combine(layout.Flows, "flowA"));
                FrmMerge merge = new FrmMerge(exchange);
                exchange.NotifyMergeFormEvent += merge.NotifyFormMerge;
                Ui.Show(merge);
                foreach (string name in new[] { "flowA", "common", "flowB" })
                {
                    exchange.pPath = Path.Combine(layout.Flows, name);
                    // Each path sent to the exchange adds a grid row in the order sent. The common
                    // directory also fills the common field.
                    exchange.SendPathToExchange();
                }
                DataGridView grid = Ui.Get<DataGridView>(merge, "DGV");
                System.Func<string> order = () => string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                TextBox common = Ui.Get<TextBox>(merge, "FldCommonFlow");
                Assert.Equal(Path.Combine(layout.Flows, "common"), common.Text);

                // Last selects flowB and Up moves it above common. After that, First selects flowA
                // and Down moves it below flowB.
                Ui.Call(merge, "ButtonLast_Click", null, null);
                Ui.Call(merge, "ButtonUp_Click", null, null);
                Assert.Equal("flowA,flowB,common", order());
                Ui.Call(merge, "ButtonFirst_Click", null, null);
                Ui.Call(merge, "ButtonDown_Click", null, null);
                Assert.Equal("flowB,flowA,common", order());

                Ui.Call(merge, "ButtonFirst_Click", null, null);
                Ui.Call(merge, "ButtonMerge_Click", null, null);
                Assert.Equal(Path.Combine(layout.Flows, "flowB"), Ui.Get<TextBox>(merge, "FldMergeFlow").Text);
                Ui.Call(merge, "ButtonLast_Click", null, null);
                // Deleting the common row clears the common field.
                Ui.Call(merge, "ButtonDelete_Click", null, null);
                Assert.Equal("flowB,flowA", order());
                Assert.Equal("", common.Text);
                // Next and then Common are expected to mark flowA, which is now the second row.
                Ui.Call(merge, "ButtonNext_Click", null, null);
                Ui.Call(merge, "ButtonCommon_Click", null, null);
                Assert.Equal(Path.Combine(layout.Flows, "flowA"), common.Text);

                // the merge row cannot become common, nor the common row merge: both markers stay, so deleting their rows clears both fields
                Ui.Call(merge, "ButtonFirst_Click", null, null);
                Ui.Call(merge, "ButtonCommon_Click", null, null);
                Ui.Call(merge, "ButtonLast_Click", null, null);
                Ui.Call(merge, "ButtonMerge_Click", null, null);
                Ui.Call(merge, "ButtonDelete_Click", null, null);
                Ui.Call(merge, "ButtonDelete_Click", null, null);
                Assert.Equal("", common.Text);
                Assert.Equal("", Ui.Get<TextBox>(merge, "FldMergeFlow").Text);
                // After both deletes the grid is empty, and a Down key on it is expected to pass
                // without an exception.
                Ui.Call(merge, "DGV_KeyUp", grid, new KeyEventArgs(Keys.Down));
            }
        }
    }
}
