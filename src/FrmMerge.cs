/*
 * Lets the user build a list of flow files in a grid, mark one row as the common base (maroon
 * text) and one as the merge target (green text), and run the merge. Rows arrive one at a time
 * through NotifyFormMerge, which reads them from a shared exchange object. This form stores its
 * handle in that object on load and clears it on closing. The chosen paths are kept both in
 * flowCommon/flowMerge and in the row text colour, and the delete and row-removed handlers keep
 * the two in step. ButtonExecute_Click loads every non-target row into a ClsMerge and merges them
 * into a new ClsMerge for the target; only after that do the result buttons and SAVE work, and
 * both read that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace NiFiFlow
{

    // Merging of the flows


    public class FrmMerge : Form
    {

        /// <summary>
        /// The window size is restored from the user settings that FrmMerge_FormClosing writes
        /// back.
        /// </summary>
        public FrmMerge()
        {
            InitializeComponent();
            Height = NiFiFlow.Properties.Settings.Default.FrmMergeHeight;
            Width  = NiFiFlow.Properties.Settings.Default.FrmMergeWidth;
        }

        public FrmMerge(ClsExchange pObjExchng)
        {
            InitializeComponent();
            Height = NiFiFlow.Properties.Settings.Default.FrmMergeHeight;
            Width = NiFiFlow.Properties.Settings.Default.FrmMergeWidth;
            // The exchange object must be set before Load runs, because FrmMerge_Load writes this
            // form's handle into it.
            objExchange = pObjExchng;
        }

        private ClsExchange objExchange;
        public ClsExchange PobjExchange
        {
            get => objExchange;
            set => objExchange = value;
        }


        /// <summary>
        /// Rebuilt on every Execute: one entry per non-target row, in grid order, followed by the
        /// merged result as the last entry. DGV_CellContentClick looks entries up by Ppath, and
        /// ButtonSave_Click looks them up by the merged flow type.
        /// </summary>
        List<ClsMerge> ClsMerges;

        /// <summary>
        /// These hold the Path cell of the row marked common or merge, or "" when no row is marked.
        /// The matching row colour (Maroon or Green) is the second marker that DGV_RowsRemoved
        /// checks.
        /// </summary>
        string flowCommon;
        string flowMerge;
        /// <summary>
        /// rowIndex is -1 until a mouse-up or key-up records a position, and again after
        /// ButtonDelete. While it is -1, DGV_RowsRemoved leaves the position counter alone.
        /// </summary>
        int rowIndex;
        int rowSelectCount;


        /// <summary>
        /// Appends one row in grid column order (Size, Time stamp, Directory, Path). The Path cell,
        /// index 3, is the key that every other handler compares against. A path equal to
        /// ClsZvar.FlowStruc.FlowCommon or FlowMerged is marked automatically, but only when no row
        /// holds that role yet, so a second match stays an ordinary row.
        /// </summary>
        public void NotifyFormMerge()
        {
            // If the selected item is for this form only (or for this form also), handle the item

            string[] strVals = new string[] { objExchange.pSize, objExchange.pTimeStamp, objExchange.pDir, objExchange.pPath };
            DGV.Rows.Add(strVals);

            if (objExchange.pPath == ClsZvar.FlowStruc.FlowCommon)
            {
                if (FldCommonFlow.Text.Length == 0)
                {
                    FldCommonFlow.Text = objExchange.pPath;
                    flowCommon = objExchange.pPath;
                    // The new row is always the last one, so Count - 1 addresses it.
                    DGV.Rows[DGV.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Maroon;
                }
            }
            else if (objExchange.pPath == ClsZvar.FlowStruc.FlowMerged)
            {
                if (FldMergeFlow.Text.Length == 0)
                {
                    FldMergeFlow.Text = objExchange.pPath;
                    flowMerge = objExchange.pPath;
                    DGV.Rows[DGV.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Green;
                }
            }

            DataGridViewRecordCount();
            Focus();
        }


        private void FrmMerge_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // This handle stays non-zero only while the form is open; FrmMerge_FormClosing resets
            // it to 0.
            objExchange.pHndlFrmMerge = Handle.ToInt32();

            Text = "NiFi Flow Manager 1.0 (© 2019)";
            TTform.ToolTipTitle = "NiFi Flow Manager 1.0 (© 2019)";

            flowCommon = "";
            flowMerge = "";

            // The button column is added after the four text columns, which makes it index 4, the
            // index used by ButtonExecute_Click and DGV_CellContentClick.
            // UseColumnTextForButtonValue makes every row show "waiting..." until Execute switches
            // each cell to its own value.
            DataGridViewButtonColumn dgvButtonCol = new DataGridViewButtonColumn();
            dgvButtonCol.HeaderText = "Extracted";
            dgvButtonCol.Text = "waiting...";
            dgvButtonCol.ToolTipText = "Toggle button; when it displays waiting, it is waiting to Execute the merging";
            dgvButtonCol.Width = 75;
            dgvButtonCol.Name = "ButtonExtract";
            dgvButtonCol.UseColumnTextForButtonValue = true;
            dgvButtonCol.DefaultCellStyle.ForeColor = Color.White;

            DGV.Columns.Add(dgvButtonCol);

            rowIndex = -1;
            rowSelectCount = -1;

            // The handler is detached so that clicking a button before the first Execute does
            // nothing. ButtonExecute_Click attaches it again once results exist.
            DGV.CellContentClick -= DGV_CellContentClick;

            Cursor = Cursors.Default;
        }


        private void FrmMerge_FormClosing(object sender, FormClosingEventArgs e)
        {
            objExchange.pHndlFrmMerge = 0;
            Properties.Settings.Default.FrmMergeHeight = Height;
            Properties.Settings.Default.FrmMergeWidth = Width;
            Properties.Settings.Default.Save();

            // Close all open FrmExtract

            List<IntPtr> ipList = new List<IntPtr>();
            foreach (Form objForm in Application.OpenForms)
            {
                if (objForm.Name == "FrmExtract")
                    ipList.Add(objForm.Handle);
            }

            if (ipList.Count > 0)
            {
                foreach (IntPtr ip in ipList)
                {
                    foreach (Form objForm in Application.OpenForms)
                    {
                        if (objForm.Handle == ip)
                        {
                            objForm.Close();
                            break;
                        }
                    }
                }
            }

            // The second collection reclaims objects that became unreachable only once their
            // finalizers had run.
            GC.Collect();
            GC.WaitForPendingFinalizers();                    
            GC.Collect();
        }


        /// <summary>
        /// Shows the current row as a 1-based position next to the total. For example, current
        /// index 2 in 5 rows displays "3" and " of (5)".
        /// </summary>
        private void DataGridViewRecordCount()
        {
            if (DGV.Rows.Count != 0)
            {
                FldRowCounter.Text = (DGV.CurrentRow.Index + 1).ToString();
                LabelTotalRows.Text = " of (" + DGV.Rows.Count.ToString() + ")";
            }
            else
            {
                FldRowCounter.Text = "0";
                LabelTotalRows.Text = "0 of (0)";
            }
        }


        /// <summary>
        /// Called before a new row is coloured, so that at most one row carries Maroon and at most
        /// one carries Green.
        /// </summary>
        private void ResetForeColor(Color colorFrom)
        {
            // Find the old item colored (could be red or green) and undo the color

            foreach (DataGridViewRow dgvRow in DGV.Rows)
            {
                if (dgvRow.DefaultCellStyle.ForeColor == colorFrom)
                {
                    dgvRow.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                }
            }

        }


        #region Navigating the items

        /// <summary>
        /// The move works only when there are at least three rows and the current row is not the
        /// first. It swaps with a placeholder: with rows A,B,C and B current (index 1), InsertCopy
        /// gives B',A,B,C, RemoveAt(2) gives B',A,C, Insert(0,B) gives B,B',A,C, and RemoveAt(1)
        /// gives B,A,C. Because the row object itself is moved, its colour and button cell go with
        /// it. Each RemoveAt also raises DGV_RowsRemoved.
        /// </summary>
        private void ButtonUp_Click(object sender, EventArgs e)
        {
            if (DGV.Rows.Count > 2 && DGV.CurrentRow.Index != 0)
            {
                int iCurrIndex = DGV.CurrentRow.Index;
                DataGridViewRow dgvRow = DGV.Rows[iCurrIndex];
                DGV.Rows.InsertCopy(iCurrIndex, iCurrIndex - 1);
                DGV.Rows.RemoveAt(iCurrIndex + 1);
                DGV.Rows.Insert(iCurrIndex - 1, dgvRow);
                DGV.Rows.RemoveAt(iCurrIndex);

                DGV.CurrentCell = DGV.Rows[iCurrIndex - 1].Cells[0];
                FldRowCounter.Text = (DGV.CurrentRow.Index + 1).ToString();
            }
        }


        /// <summary>
        /// This is the mirror of ButtonUp. With A,B,C and B current (index 1), the row below (C) is
        /// taken: A,C',B,C, then A,C',B, then A,C',C,B, then A,C,B. B ends one place lower.
        /// </summary>
        private void ButtonDown_Click(object sender, EventArgs e)
        {
            if (DGV.Rows.Count > 2)
            {
                int iCurrIndex = DGV.CurrentRow.Index;

                if (iCurrIndex != DGV.Rows.Count - 1)
                {
                    DataGridViewRow dgvRow = DGV.Rows[iCurrIndex + 1];
                    DGV.Rows.InsertCopy(iCurrIndex + 1, iCurrIndex);
                    DGV.Rows.RemoveAt(iCurrIndex + 2);
                    DGV.Rows.Insert(iCurrIndex + 1, dgvRow);
                    DGV.Rows.RemoveAt(iCurrIndex);

                    FldRowCounter.Text = (DGV.CurrentRow.Index + 1).ToString();
                }
            }
        }


        private void ButtonFirst_Click(object sender, EventArgs e)
        {
            if (DGV.Rows.Count != 0)
            {
                DGV.CurrentCell = DGV.Rows[0].Cells[0];
                FldRowCounter.Text = "1";
            }
        }


        private void ButtonLast_Click(object sender, EventArgs e)
        {
            if (DGV.Rows.Count != 0)
            {
                DGV.CurrentCell = DGV.Rows[DGV.Rows.Count - 1].Cells[0];
                FldRowCounter.Text = DGV.Rows.Count.ToString();
            }
        }


        /// <summary>
        /// The counter is 1-based, so the old index is already the new position. Moving from index
        /// 3 to index 2 shows "3".
        /// </summary>
        private void ButtonPrevious_Click(object sender, EventArgs e)
        {
            if (DGV.Rows.Count > 1)
            {
                int iCurrIndex = DGV.CurrentRow.Index;

                if (iCurrIndex != 0)
                {
                    DGV.CurrentCell = DGV.Rows[iCurrIndex - 1].Cells[0];
                    FldRowCounter.Text = iCurrIndex.ToString();
                }
            }

        }


        /// <summary>
        /// Moving from index 3 to index 4 shows "5" (new index plus one).
        /// </summary>
        private void ButtonNext_Click(object sender, EventArgs e)
        {
            if (DGV.Rows.Count > 1)
            {
                int iCurrIndex = DGV.CurrentRow.Index;

                if (iCurrIndex != DGV.Rows.Count - 1)
                {
                    DGV.CurrentCell = DGV.Rows[iCurrIndex + 1].Cells[0];
                    FldRowCounter.Text = (iCurrIndex + 2).ToString();
                }
            }
        }

        #endregion


        /// <summary>
        /// Rows can leave the grid through ButtonDelete, user deletion or the placeholder removals
        /// in the move buttons. The common and merge markers are therefore rechecked by colour, and
        /// a marker is cleared when no row of its colour is left.
        /// </summary>
        private void DGV_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Perhaps the merge flow or the common flow are removed
            if (flowCommon != "")
            {
                bool rowFound = false;
                foreach (DataGridViewRow dgvRow in DGV.Rows)
                {
                    if (dgvRow.DefaultCellStyle.ForeColor == Color.Maroon)
                    {
                        rowFound = true;
                        break;
                    }
                }

                if (!rowFound)
                {
                    flowCommon = "";
                    FldCommonFlow.Text = "";
                }
            }

            if (flowMerge != "")
            {
                bool rowFound = false;
                foreach (DataGridViewRow dgvRow in DGV.Rows)
                {
                    if (dgvRow.DefaultCellStyle.ForeColor == Color.Green)
                    {
                        rowFound = true;
                        break;
                    }
                }

                if (!rowFound)
                {
                    flowMerge = "";
                    FldMergeFlow.Text = "";
                }
            }

            // The counter is derived from values recorded in DGV_CellMouseUp. For example,
            // rowIndex 4 with rowSelectCount 1 shows "3".
            if (rowIndex != -1)
            {
                if (DGV.Rows.Count != 0)
                {
                    FldRowCounter.Text = (rowIndex - rowSelectCount).ToString();
                    LabelTotalRows.Text = " of (" + DGV.Rows.Count.ToString() + ")";
                }
                else
                {
                    FldRowCounter.Text = "0";
                    LabelTotalRows.Text = "0 of (0)";
                }
            }

        }


        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            if (DGV.Rows.Count != 0)
            {
                // The Path cell decides which marker to clear before the row goes. Only the
                // current row is removed, even when several rows are selected.
                if (DGV.CurrentRow.Cells[3].Value.ToString() == flowCommon)
                {
                    FldCommonFlow.Text = "";
                    flowCommon = "";
                }
                else if (DGV.CurrentRow.Cells[3].Value.ToString() == flowMerge)
                {
                    FldMergeFlow.Text = "";
                    flowMerge = "";
                }

                DGV.Rows.Remove(DGV.CurrentRow);

                // rowIndex is reset so that DGV_RowsRemoved, raised by the Remove above, does not
                // use stale selection values. DataGridViewRecordCount then recomputes the counter
                // from the current row.
                rowIndex = -1;
                DataGridViewRecordCount();
            }
        }


        /// <summary>
        /// Records the values DGV_RowsRemoved uses for the counter. Example: current index 4, not
        /// the last row, with 3 rows selected gives 3 - 2 = 1. If index 4 is the last row, the same
        /// selection gives 3 - 1 = 2.
        /// </summary>
        private void DGV_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Keep track of the current item and the number of selected items

            if (DGV.CurrentRow == null)
                return;
            rowIndex = DGV.CurrentRow.Index;
            rowSelectCount = DGV.SelectedRows.Count;
            if (rowIndex == DGV.Rows.Count - 1)
                rowSelectCount -= 1;
            else
                rowSelectCount -= 2;
        }


        private void DGV_KeyUp(object sender, KeyEventArgs e)
        {
            // The null arguments are passed on unread, because DGV_CellMouseUp reads only the grid
            // itself.
            DGV_CellMouseUp(null, null);
        }


        /// <summary>
        /// Choosing the row that is already the merge target is refused, and flowCommon keeps its
        /// old path. Otherwise the previous maroon row is reset, so only the new row is marked.
        /// </summary>
        private void ButtonCommon_Click(object sender, EventArgs e)
        {
            if (DGV.Rows.Count != 0)
            {
                string oldFlow = flowCommon;
                flowCommon = DGV.CurrentRow.Cells[3].Value.ToString();

                if (flowCommon != flowMerge)
                {
                    if (oldFlow != "")
                        ResetForeColor(Color.Maroon);

                    FldCommonFlow.Text = flowCommon;
                    DGV.CurrentRow.DefaultCellStyle.ForeColor = Color.Maroon;
                }
                else
                    flowCommon = oldFlow;
            }
        }


        /// <summary>
        /// This mirrors ButtonCommon_Click for the merge target. The green marker and the common
        /// row can never be the same path.
        /// </summary>
        private void ButtonMerge_Click(object sender, EventArgs e)
        {
            if (DGV.Rows.Count != 0)
            {
                string oldFlow = flowMerge;
                flowMerge = DGV.CurrentRow.Cells[3].Value.ToString();

                if (flowMerge != flowCommon)
                {
                    if (oldFlow != "")
                        ResetForeColor(Color.Green);

                    FldMergeFlow.Text = flowMerge;
                    DGV.CurrentRow.DefaultCellStyle.ForeColor = Color.Green;
                }
                else
                    flowMerge = oldFlow;
            }
        }


        /// <summary>
        /// Runs only with at least three rows and both a common and a merge flow set. SAVE is
        /// hidden first, so it can reappear only after a valid merge in this run.
        /// </summary>
        private void ButtonExecute_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            ButtonSave.Visible = false;

            if( DGV.Rows.Count > 2 && FldCommonFlow.TextLength != 0 && FldMergeFlow.TextLength != 0)
            {
                // CellContentClick is used to display the extracted text. Temp disable this

                DGV.CellContentClick -= DGV_CellContentClick;

                ClsMerges = new List<ClsMerge>();
                ClsZvar.EnumFlowType eType;
                ClsMerge objMerge;
                int iNextIndex = 0;
                int iIndex = 0;
                string flowPath;

                // Each row's button cell switches to its own Value and flat style. Non-target rows
                // get a ClsMerge in grid order. Common gets index -1 and the others get 0,1,2
                // in order; for example, rows common,X,merge,Y give -1, 0, skipped, 1. The merge
                // target is not loaded here.
                foreach (DataGridViewRow row in DGV.Rows)
                {
                    DataGridViewButtonCell myCell = (DataGridViewButtonCell)row.Cells[4];
                    myCell.FlatStyle = FlatStyle.Flat;
                    myCell.UseColumnTextForButtonValue = false;

                    flowPath = row.Cells[3].Value.ToString();
                    if (flowPath == FldCommonFlow.Text)
                    {
                        eType = ClsZvar.EnumFlowType.common;
                        iIndex = -1;
                    }
                    else if( flowPath == FldMergeFlow.Text)
                    {
                        eType = ClsZvar.EnumFlowType.merged;
                        iIndex = -2;
                    }
                    else
                    {
                        eType = ClsZvar.EnumFlowType.other;
                        iIndex = iNextIndex;
                        iNextIndex++;
                    }

                    if (eType != ClsZvar.EnumFlowType.merged)
                    {
                        // The enum's underlying integer is passed as the flow type.
                        objMerge = new ClsMerge(flowPath, (int)eType, iIndex);

                        ClsMerges.Add(objMerge);

                        if (objMerge.PvalidContent)
                        {
                            switch (eType)
                            {
                                case ClsZvar.EnumFlowType.common:
                                    myCell.Value = "COMMON";
                                    break;
                                case ClsZvar.EnumFlowType.other:
                                    myCell.Value = "extracted";
                                    break;
                            }
                            myCell.ToolTipText = "Extracting succesfull. Click on button to see extracted text";
                            myCell.Style.BackColor =Color.LightGreen;
                        }
                        else
                        {
                            myCell.Style.BackColor = Color.OrangeRed;
                            myCell.Value = "failed";
                            myCell.ToolTipText = "Extracting failed. Click on button to see if any text was extracted at all";
                        }
                    }
                }


                // Merge the flows

                objMerge = new ClsMerge();
                objMerge.Ppath = FldMergeFlow.Text;
                objMerge.PflowType = (int)ClsZvar.EnumFlowType.merged;
                objMerge.MergeFlows(ClsMerges);
                ClsMerges.Add(objMerge);


                // Finish GUI

                foreach (DataGridViewRow row in DGV.Rows)
                {
                    // The first row whose path equals the merge target receives the result state.
                    // The loop stops there.
                    if (row.Cells[3].Value.ToString()== FldMergeFlow.Text)
                    {
                        DataGridViewButtonCell myCell = (DataGridViewButtonCell)row.Cells[4];

                        if (objMerge.PvalidContent)
                        {
                            myCell.Style.BackColor = Color.LightGreen;
                            myCell.Value = "MERGED";
                            myCell.ToolTipText = "Merging succesfull. Click on button to see merged content";

                            ButtonSave.Visible = true;
                        }
                        else
                        {
                            myCell.Style.BackColor = Color.OrangeRed;
                            myCell.Value = "failed";
                            myCell.ToolTipText = "Merging failed. Click on button to see if any flows where merged at all";
                        }
                        break;
                    }
                }

                DGV.CellContentClick += DGV_CellContentClick;
            }
            Cursor = Cursors.Default;
        }


        /// <summary>
        /// Only the button column (index 4) reacts, and cells still showing "waiting..." are
        /// ignored. The first ClsMerge whose Ppath matches the row's path is shown. An input flow
        /// with PvalidFile opens two FrmExtract windows, source and extract. The merged result
        /// (merged flow type) opens only the extract window.
        /// </summary>
        private void DGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                Cursor = Cursors.WaitCursor;

                DataGridViewButtonCell myCell = (DataGridViewButtonCell)DGV[e.ColumnIndex, e.RowIndex];

                if (myCell.Value.ToString() != "waiting...")
                {
                    string dgvPath = DGV.Rows[e.RowIndex].Cells[3].Value.ToString();
                    foreach( ClsMerge objMerge in ClsMerges)
                    {
                        if( objMerge.Ppath == dgvPath)
                        {
                            FrmExtract objFrm;

                            // First show the other flow (not for the merged flow)
                            if(objMerge.PvalidFile && objMerge.PflowType != (int)ClsZvar.EnumFlowType.merged)
                            {
                                objFrm = new FrmExtract(objMerge, ClsZvar.enumObjMergeData.source);
                                objFrm.Show();
                            }

                            // Now show the flow itself
                            objFrm = new FrmExtract(objMerge, ClsZvar.enumObjMergeData.extract);
                            objFrm.Show();
                            
                            break;
                        }
                    }
                }
                Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Only the first entry with the merged flow type and valid content is archived. If none is
        /// valid, nothing happens and no message appears.
        /// </summary>
        private void ButtonSave_Click(object sender, EventArgs e)
        {
            foreach (ClsMerge obj in ClsMerges)
            {
                if (obj.PflowType == (int)ClsZvar.EnumFlowType.merged && obj.PvalidContent)
                {
                    switch (ClsZvar.Zfunc.ZipMergedFlow(obj))
                    {
                        case ClsZvar.enumZIPstatus.created:
                            MessageBox.Show("Merged file created succesfully", "NiFi Flow Manager 1.0 (© 2019)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        case ClsZvar.enumZIPstatus.failed:
                            MessageBox.Show("Failed. Perhaps directory did not exist?", "NiFi Flow Manager 1.0 (© 2019)", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        case ClsZvar.enumZIPstatus.cancelled:
                            MessageBox.Show("Operation cancelled", "NiFi Flow Manager 1.0 (© 2019)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                    }
                    break;
                }
            }
        }



        /// <summary>
        /// Returning true marks F1 as handled, so the default help handling does not also run. The
        /// form's own help page is opened from the application path instead.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // We are using our own help file, so disable the the default help

            if (keyData == Keys.F1)
            {
                FrmHelp objFrm = new FrmHelp(Path.Combine(ClsZvar.appPath, "FrmMerge.htm"));
                objFrm.Show();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);    // Continue all other default keys...
        }


        #region Form layout

        private IContainer components = null;

        private ToolTip TTform;
        private TextBox FldCommonFlow;
        private Label LabelFldCommonFlow;
        private Label LabelFldMergeFlow;
        private TextBox FldMergeFlow;
        private DataGridView DGV;
        private BindingNavigator BN;
        private Panel PanelTop;
        private ToolStripButton ButtonDown;
        private ToolStripButton ButtonUp;
        private ToolStripSeparator Separator3;
        private ToolStripSeparator Separator4;
        private ToolStripButton ButtonCommon;
        private ToolStripButton ButtonMerge;
        private ToolStripSeparator Separator5;
        private Panel PanelBottom;
        private ToolStripButton ButtonDelete;
        private ToolStripLabel LabelTotalRows;
        private ToolStripTextBox FldRowCounter;
        private ToolStripSeparator Separator6;
        private ToolStripButton ButtonFirst;
        private ToolStripButton ButtonPrevious;
        private ToolStripSeparator Separator1;
        private ToolStripSeparator Separator2;
        private ToolStripButton ButtonNext;
        private ToolStripButton ButtonLast;
        private ToolStripButton ButtonExecute;
        private DataGridViewTextBoxColumn colSize;
        private DataGridViewTextBoxColumn colTimeStamp;
        private DataGridViewTextBoxColumn colDirectory;
        private DataGridViewTextBoxColumn colPath;
        private ToolStripButton ButtonSave;


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The grid defines only the four text columns; the button column is added in
        /// FrmMerge_Load. The BindingNavigator's built-in move, position and count items are set to
        /// null, so its buttons act only through the click handlers wired below, not through a
        /// binding source.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMerge));
            TTform = new ToolTip(components);
            FldMergeFlow = new TextBox();
            FldCommonFlow = new TextBox();
            BN = new BindingNavigator(components);
            ButtonFirst = new ToolStripButton();
            ButtonPrevious = new ToolStripButton();
            Separator1 = new ToolStripSeparator();
            FldRowCounter = new ToolStripTextBox();
            LabelTotalRows = new ToolStripLabel();
            Separator2 = new ToolStripSeparator();
            ButtonNext = new ToolStripButton();
            Separator3 = new ToolStripSeparator();
            ButtonLast = new ToolStripButton();
            ButtonDelete = new ToolStripButton();
            Separator4 = new ToolStripSeparator();
            ButtonUp = new ToolStripButton();
            ButtonDown = new ToolStripButton();
            Separator5 = new ToolStripSeparator();
            ButtonCommon = new ToolStripButton();
            ButtonMerge = new ToolStripButton();
            Separator6 = new ToolStripSeparator();
            ButtonExecute = new ToolStripButton();
            ButtonSave = new ToolStripButton();
            LabelFldMergeFlow = new Label();
            LabelFldCommonFlow = new Label();
            DGV = new DataGridView();
            colSize = new DataGridViewTextBoxColumn();
            colTimeStamp = new DataGridViewTextBoxColumn();
            colDirectory = new DataGridViewTextBoxColumn();
            colPath = new DataGridViewTextBoxColumn();
            PanelTop = new Panel();
            PanelBottom = new Panel();
            ((ISupportInitialize)(BN)).BeginInit();
            BN.SuspendLayout();
            ((ISupportInitialize)(DGV)).BeginInit();
            PanelTop.SuspendLayout();
            PanelBottom.SuspendLayout();
            SuspendLayout();
            //
            // TTform
            //
            TTform.AutoPopDelay = 5000;
            TTform.InitialDelay = 150;
            TTform.ReshowDelay = 100;
            TTform.ToolTipIcon = ToolTipIcon.Info;
            //
            // FldMergeFlow
            //
            FldMergeFlow.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            FldMergeFlow.BackColor = SystemColors.ControlLightLight;
            FldMergeFlow.BorderStyle = BorderStyle.None;
            FldMergeFlow.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            FldMergeFlow.ForeColor = Color.Green;
            FldMergeFlow.Location = new Point(101, 18);
            FldMergeFlow.Name = "FldMergeFlow";
            FldMergeFlow.ReadOnly = true;
            FldMergeFlow.Size = new Size(581, 16);
            FldMergeFlow.TabIndex = 2;
            TTform.SetToolTip(FldMergeFlow, "The merge or combined flow. All selected flows, together with the 'common flow' are stored in this flow.");
            //
            // FldCommonFlow
            //
            FldCommonFlow.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            FldCommonFlow.BackColor = SystemColors.ControlLightLight;
            FldCommonFlow.BorderStyle = BorderStyle.None;
            FldCommonFlow.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            FldCommonFlow.ForeColor = Color.Maroon;
            FldCommonFlow.Location = new Point(101, 1);
            FldCommonFlow.Name = "FldCommonFlow";
            FldCommonFlow.ReadOnly = true;
            FldCommonFlow.Size = new Size(581, 16);
            FldCommonFlow.TabIndex = 0;
            TTform.SetToolTip(FldCommonFlow, "The common flow. This is the 'empty' flow. All selected flows are added to it.");
            //
            // BN
            //
            BN.AddNewItem = null;
            BN.CountItem = null;
            BN.DeleteItem = null;
            BN.Dock = DockStyle.Bottom;
            BN.Items.AddRange(new ToolStripItem[] {
                ButtonFirst,
                ButtonPrevious,
                Separator1,
                FldRowCounter,
                LabelTotalRows,
                Separator2,
                ButtonNext,
                Separator3,
                ButtonLast,
                ButtonDelete,
                Separator4,
                ButtonUp,
                ButtonDown,
                Separator5,
                ButtonCommon,
                ButtonMerge,
                Separator6,
                ButtonExecute,
                ButtonSave});
            BN.Location = new Point(0, 535);
            BN.MoveFirstItem = null;
            BN.MoveLastItem = null;
            BN.MoveNextItem = null;
            BN.MovePreviousItem = null;
            BN.Name = "BN";
            BN.PositionItem = null;
            BN.Size = new Size(682, 25);
            BN.TabIndex = 0;
            BN.Text = "UsedAsPlacedHolder";
            TTform.SetToolTip(BN, "Navigate through the entries");
            //
            // ButtonFirst
            //
            ButtonFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ButtonFirst.Image = ((Image)(resources.GetObject("ButtonFirst.Image")));
            ButtonFirst.Name = "ButtonFirst";
            ButtonFirst.RightToLeftAutoMirrorImage = true;
            ButtonFirst.Size = new Size(23, 22);
            ButtonFirst.Text = "Move first";
            ButtonFirst.Click += ButtonFirst_Click;
            //
            // ButtonPrevious
            //
            ButtonPrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ButtonPrevious.Image = ((Image)(resources.GetObject("ButtonPrevious.Image")));
            ButtonPrevious.Name = "ButtonPrevious";
            ButtonPrevious.RightToLeftAutoMirrorImage = true;
            ButtonPrevious.Size = new Size(23, 22);
            ButtonPrevious.Text = "Move previous";
            ButtonPrevious.Click += ButtonPrevious_Click;
            //
            // Separator1
            //
            Separator1.Name = "Separator1";
            Separator1.Size = new Size(6, 25);
            //
            // FldRowCounter
            //
            FldRowCounter.AccessibleName = "Position";
            FldRowCounter.AutoSize = false;
            FldRowCounter.BackColor = SystemColors.ControlLightLight;
            FldRowCounter.BorderStyle = BorderStyle.None;
            FldRowCounter.Font = new Font("Segoe UI", 9F);
            FldRowCounter.Name = "FldRowCounter";
            FldRowCounter.ReadOnly = true;
            FldRowCounter.Size = new Size(30, 16);
            FldRowCounter.Text = "0";
            FldRowCounter.ToolTipText = "Current position";
            //
            // LabelTotalRows
            //
            LabelTotalRows.Name = "LabelTotalRows";
            LabelTotalRows.Size = new Size(35, 22);
            LabelTotalRows.Text = "of {0}";
            LabelTotalRows.ToolTipText = "Total number of items";
            //
            // Separator2
            //
            Separator2.Name = "Separator2";
            Separator2.Size = new Size(6, 25);
            //
            // ButtonNext
            //
            ButtonNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ButtonNext.Image = ((Image)(resources.GetObject("ButtonNext.Image")));
            ButtonNext.Name = "ButtonNext";
            ButtonNext.RightToLeftAutoMirrorImage = true;
            ButtonNext.Size = new Size(23, 22);
            ButtonNext.Text = "Move next";
            ButtonNext.Click += ButtonNext_Click;
            //
            // Separator3
            //
            Separator3.Name = "Separator3";
            Separator3.Size = new Size(6, 25);
            //
            // ButtonLast
            //
            ButtonLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ButtonLast.Image = ((Image)(resources.GetObject("ButtonLast.Image")));
            ButtonLast.Name = "ButtonLast";
            ButtonLast.RightToLeftAutoMirrorImage = true;
            ButtonLast.Size = new Size(23, 22);
            ButtonLast.Text = "Move last";
            ButtonLast.Click += ButtonLast_Click;
            //
            // ButtonDelete
            //
            ButtonDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ButtonDelete.Image = ((Image)(resources.GetObject("ButtonDelete.Image")));
            ButtonDelete.Name = "ButtonDelete";
            ButtonDelete.RightToLeftAutoMirrorImage = true;
            ButtonDelete.Size = new Size(23, 22);
            ButtonDelete.Text = "Delete";
            ButtonDelete.Click += ButtonDelete_Click;
            //
            // Separator4
            //
            Separator4.Name = "Separator4";
            Separator4.Size = new Size(6, 25);
            //
            // ButtonUp
            //
            ButtonUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ButtonUp.Image = ((Image)(resources.GetObject("ButtonUp.Image")));
            ButtonUp.ImageTransparentColor = Color.Magenta;
            ButtonUp.Name = "ButtonUp";
            ButtonUp.Size = new Size(23, 22);
            ButtonUp.Text = "Move up";
            ButtonUp.Click += ButtonUp_Click;
            //
            // ButtonDown
            //
            ButtonDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ButtonDown.Image = ((Image)(resources.GetObject("ButtonDown.Image")));
            ButtonDown.ImageTransparentColor = Color.Magenta;
            ButtonDown.Name = "ButtonDown";
            ButtonDown.Size = new Size(23, 22);
            ButtonDown.Text = "Move down";
            ButtonDown.Click += ButtonDown_Click;
            //
            // Separator5
            //
            Separator5.Name = "Separator5";
            Separator5.Size = new Size(6, 25);
            //
            // ButtonCommon
            //
            ButtonCommon.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ButtonCommon.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ButtonCommon.ImageTransparentColor = Color.Magenta;
            ButtonCommon.Name = "ButtonCommon";
            ButtonCommon.Size = new Size(94, 22);
            ButtonCommon.Text = "Set as common";
            ButtonCommon.ToolTipText = "Set the selected flows as the 'common flow'";
            ButtonCommon.Click += ButtonCommon_Click;
            //
            // ButtonMerge
            //
            ButtonMerge.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ButtonMerge.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ButtonMerge.ImageTransparentColor = Color.Magenta;
            ButtonMerge.Name = "ButtonMerge";
            ButtonMerge.Size = new Size(79, 22);
            ButtonMerge.Text = "Set as merge";
            ButtonMerge.ToolTipText = "Set the selected flow as the 'merged flow'";
            ButtonMerge.Click += ButtonMerge_Click;
            //
            // Separator6
            //
            Separator6.Name = "Separator6";
            Separator6.Size = new Size(6, 25);
            //
            // ButtonExecute
            //
            ButtonExecute.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ButtonExecute.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ButtonExecute.ForeColor = Color.Red;
            ButtonExecute.ImageTransparentColor = Color.Magenta;
            ButtonExecute.Name = "ButtonExecute";
            ButtonExecute.Size = new Size(65, 22);
            ButtonExecute.Text = "EXECUTE";
            ButtonExecute.ToolTipText = "Execute the merging of the flows";
            ButtonExecute.Click += ButtonExecute_Click;
            //
            // ButtonSave
            //
            ButtonSave.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ButtonSave.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonSave.ForeColor = Color.Green;
            ButtonSave.ImageScaling = ToolStripItemImageScaling.None;
            ButtonSave.ImageTransparentColor = Color.Magenta;
            ButtonSave.Name = "ButtonSave";
            ButtonSave.Size = new Size(42, 22);
            ButtonSave.Text = "SAVE";
            ButtonSave.ToolTipText = "Save the merged flow to file";
            ButtonSave.Visible = false;
            ButtonSave.Click += ButtonSave_Click;
            //
            // LabelFldMergeFlow
            //
            LabelFldMergeFlow.BackColor = SystemColors.ControlLightLight;
            LabelFldMergeFlow.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelFldMergeFlow.ForeColor = Color.Green;
            LabelFldMergeFlow.Location = new Point(0, 18);
            LabelFldMergeFlow.Name = "LabelFldMergeFlow";
            LabelFldMergeFlow.Size = new Size(100, 16);
            LabelFldMergeFlow.TabIndex = 3;
            LabelFldMergeFlow.Text = "Merge flow";
            //
            // LabelFldCommonFlow
            //
            LabelFldCommonFlow.BackColor = SystemColors.ControlLightLight;
            LabelFldCommonFlow.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelFldCommonFlow.ForeColor = Color.Maroon;
            LabelFldCommonFlow.Location = new Point(0, 1);
            LabelFldCommonFlow.Name = "LabelFldCommonFlow";
            LabelFldCommonFlow.Size = new Size(100, 16);
            LabelFldCommonFlow.TabIndex = 1;
            LabelFldCommonFlow.Text = "Common flow";
            //
            // DGV
            //
            DGV.AllowUserToAddRows = false;
            DGV.BackgroundColor = SystemColors.Info;
            DGV.BorderStyle = BorderStyle.None;
            DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV.Columns.AddRange(new DataGridViewColumn[] {
                colSize,
                colTimeStamp,
                colDirectory,
                colPath});
            DGV.Cursor = Cursors.Arrow;
            DGV.Dock = DockStyle.Fill;
            DGV.EnableHeadersVisualStyles = false;
            DGV.ImeMode = ImeMode.On;
            DGV.Location = new Point(0, 0);
            DGV.Name = "DGV";
            DGV.ReadOnly = true;
            DGV.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            DGV.RowHeadersVisible = false;
            DGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGV.Size = new Size(682, 500);
            DGV.TabIndex = 1;
            DGV.CellContentClick += DGV_CellContentClick;
            DGV.CellMouseUp += DGV_CellMouseUp;
            DGV.RowsRemoved += DGV_RowsRemoved;
            DGV.KeyUp += DGV_KeyUp;
            //
            // colSize
            //
            colSize.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colSize.HeaderText = "Size";
            colSize.Name = "colSize";
            colSize.ReadOnly = true;
            colSize.Width = 51;
            //
            // colTimeStamp
            //
            colTimeStamp.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colTimeStamp.HeaderText = "Time stamp";
            colTimeStamp.Name = "colTimeStamp";
            colTimeStamp.ReadOnly = true;
            colTimeStamp.Width = 93;
            //
            // colDirectory
            //
            colDirectory.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colDirectory.HeaderText = "Directory";
            colDirectory.Name = "colDirectory";
            colDirectory.ReadOnly = true;
            colDirectory.Width = 79;
            //
            // colPath
            //
            colPath.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colPath.HeaderText = "Path";
            colPath.Name = "colPath";
            colPath.ReadOnly = true;
            //
            // PanelTop
            //
            PanelTop.BackColor = SystemColors.ControlDark;
            PanelTop.Controls.Add(FldCommonFlow);
            PanelTop.Controls.Add(LabelFldMergeFlow);
            PanelTop.Controls.Add(LabelFldCommonFlow);
            PanelTop.Controls.Add(FldMergeFlow);
            PanelTop.Dock = DockStyle.Top;
            PanelTop.Location = new Point(0, 0);
            PanelTop.Name = "PanelTop";
            PanelTop.Size = new Size(682, 35);
            PanelTop.TabIndex = 45;
            //
            // PanelBottom
            //
            PanelBottom.Controls.Add(DGV);
            PanelBottom.Dock = DockStyle.Fill;
            PanelBottom.Location = new Point(0, 35);
            PanelBottom.Name = "PanelBottom";
            PanelBottom.Size = new Size(682, 500);
            PanelBottom.TabIndex = 46;
            //
            // FrmMerge
            //
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveCaption;
            ClientSize = new Size(682, 560);
            Controls.Add(PanelBottom);
            Controls.Add(PanelTop);
            Controls.Add(BN);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Name = "FrmMerge";
            FormClosing += FrmMerge_FormClosing;
            Load += FrmMerge_Load;
            ((ISupportInitialize)(BN)).EndInit();
            BN.ResumeLayout(false);
            BN.PerformLayout();
            ((ISupportInitialize)(DGV)).EndInit();
            PanelTop.ResumeLayout(false);
            PanelTop.PerformLayout();
            PanelBottom.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
