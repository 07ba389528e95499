/*
 * Shows either the source or the extracted flow XML of a ClsMerge object, in a RichTextBox or a
 * WebBrowser depending on the global view mode. In RichTextBox mode, Load fills the text box and,
 * when auto render is on, starts a BackgroundWorker to color the XML while a timer blinks a
 * progress message in the top label. The mouse wheel handler is detached while a render runs and
 * reattached on completion, so Ctrl+wheel zoom cannot start an overlapping render. Window size is
 * read from and saved to user settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace NiFiFlow
{
	public partial class FrmExtract : Form
	{
		#region Events ...
		/// <summary>
		/// Supplies the path shown in the top label and the source and extract texts displayed.
		/// </summary>
		private readonly ClsMerge objMerge;
		private readonly ClsZvar.enumObjMergeData dataType;
		#endregion Events ...

		public FrmExtract(ClsMerge pObjMerge, ClsZvar.enumObjMergeData pDataType)
		{
			InitializeComponent();
			this.Text = "NiFi Flow Manager 1.0 (© 2019)";
			TTform.ToolTipTitle = "NiFi Flow Manager 1.0 (© 2019)";
			this.Cursor = Cursors.WaitCursor;
			this.Height = Properties.Settings.Default.FrmExtractHeight;
			this.Width = Properties.Settings.Default.FrmExtractWidth;
			objMerge = pObjMerge;
			LabelFileSelected.Text = objMerge.Ppath;
			// Only the RichTextBox view gets the wheel handler, because zooming applies only
			// there.
			bool bWB = false;

			if (ClsZvar.FlowStruc.ViewMode == ClsZvar.enumViewMode.WB)
			{
				bWB = true;
			}
			else
			{
				RTBoutput.MouseWheel += RTBoutput_MouseWheel;
			}
			RTBoutput.Visible = !bWB;
			RTBoutput.Enabled = !bWB;
			WBoutput.Visible = bWB;

			// open type
			this.dataType = pDataType;
		}
		private void FrmExtract_Load(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			TIMERbgw.Enabled = false;
			switch (this.dataType)
			{
				case ClsZvar.enumObjMergeData.source:
					this.Text = "Source XML data - NiFi Flow Manager 1.0 (© 2019)";
					if (ClsZvar.FlowStruc.ViewMode == ClsZvar.enumViewMode.RTB)
					{
						// ReadXmlString returns the text and reports its line count through the
						// out parameter, so the line label is filled only in this mode.
						RTBoutput.Text = ClsZvar.Zfunc.ReadXmlString(objMerge.PtxtSource, out int lines);
						LabelFileLines.Text = lines.ToString();
					}
					else
					{
						WBoutput.DocumentText = objMerge.PtxtSource;
					}
					break;
				case ClsZvar.enumObjMergeData.extract:
					this.Text = "Extracted data - NiFi Flow Manager 1.0 (© 2019)";
					if (ClsZvar.FlowStruc.ViewMode == ClsZvar.enumViewMode.RTB)
					{
						RTBoutput.Text = ClsZvar.Zfunc.ReadXmlString(objMerge.PtxtExtract, out int lines);
						LabelFileLines.Text = lines.ToString();
					}
					else
					{
						// For flow type other, an XML declaration is put in front of the extract
						// before it reaches the browser; other types are passed unchanged.
						if (objMerge.PflowType == (int)ClsZvar.EnumFlowType.other)
						{
							WBoutput.DocumentText = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\n" + objMerge.PtxtExtract;
						}
						else
						{
							WBoutput.DocumentText = objMerge.PtxtExtract;
						}
					}
					break;
			}

			if (ClsZvar.FlowStruc.ViewMode == ClsZvar.enumViewMode.RTB)
			{
				if (RTBoutput.Text.Length > 0)
				{
					FldDummy.Focus();
					if (ClsZvar.FlowStruc.AutoRender)
					{
						// Detached before the worker starts; BGWform_RunWorkerCompleted attaches
						// it again.
						RTBoutput.MouseWheel -= RTBoutput_MouseWheel;
						TIMERbgw.Enabled = true;
						LabelFileSelected.Text = "Color rendering in progres ...";
						TIMERbgw.Start();
						BGWform.RunWorkerAsync();
					}
				}
			}
			this.Cursor = Cursors.Default;
		}

		private void FrmExtract_FormClosing(object sender, FormClosingEventArgs e)
		{
			Properties.Settings.Default.FrmExtractHeight = this.Height;
			Properties.Settings.Default.FrmExtractWidth = this.Width;
			Properties.Settings.Default.Save();
			if (ClsZvar.FlowStruc.ViewMode == ClsZvar.enumViewMode.RTB)
			{
				// The completed handler is removed so a still-running render does not update
				// controls of the closing form.
				if (BGWform.IsBusy == true)
				{
					TIMERbgw.Stop();
						BGWform.RunWorkerCompleted -= BGWform_RunWorkerCompleted;
					BGWform.Dispose();
				}
			}
			else
			{
				WBoutput.Dispose();
			}
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
		}

		#region RichTexBoxMouseWheel ...
		private void RTBoutput_MouseWheel(object sender, MouseEventArgs e)
		{
			if (BGWform.IsBusy == false)
			{
				// hold control and scroll -> zoom in or out
				if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
				{
					Cursor = Cursors.WaitCursor;
					RTBoutput.MouseWheel -= RTBoutput_MouseWheel;
					float fsize = RTBoutput.Font.Size;
					// Delta / 120 is integer division: one notch (120) changes the size by 1
					// point, so a 12pt font with Delta -240 becomes 10pt, and a Delta below 120
					// changes nothing.
					fsize = fsize + (e.Delta / 120);
					// A size of zero or less is rejected and the handler is simply reattached.
					if (fsize > 0)
					{
						FldDummy.Focus();
						if (BGWform.IsBusy == false)
						{
							RTBoutput.Font = new Font(RTBoutput.Font.Name, fsize, RTBoutput.Font.Style, RTBoutput.Font.Unit);
							// fire Background worker to color XML
							if (ClsZvar.FlowStruc.AutoRender)
							{
								TIMERbgw.Enabled = true;
								LabelFileSelected.Text = "Color rendering in progres ...";
								TIMERbgw.Start();
								BGWform.RunWorkerAsync();
							}
							else
							{
								// Without a render, no completion event will reattach the handler,
								// so it is reattached here.
								RTBoutput.MouseWheel += RTBoutput_MouseWheel;
							}
						}
					}
					else
					{
						RTBoutput.MouseWheel += RTBoutput_MouseWheel;
					}
					Cursor = Cursors.Default;
				}
			}
		}
		#endregion RTB ...

 		private void BGWform_DoWork(object sender, DoWorkEventArgs e)
		{
			if (BGWform.CancellationPending)
			{
				TIMERbgw.Stop();
				LabelFileSelected.Text = objMerge.Ppath;
				e.Cancel = true;
			}
			ClsZvar.Zfunc.RenderXmlFile(RTBoutput);
		}

		private void BGWform_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			TIMERbgw.Stop();
			TIMERbgw.Enabled = false;
			BGWform.Dispose();
			LabelFileSelected.Text = objMerge.Ppath;
			// Puts the caret near the start and scrolls there, so the view returns to the top
			// after coloring.
			RTBoutput.Select(1,0);
			RTBoutput.ScrollToCaret();
			RTBoutput.MouseWheel += RTBoutput_MouseWheel;
		}

		private void TIMERbgw_Tick(object sender, EventArgs e)
		{
			// Every 200 ms tick toggles the label between empty and the message, which makes it
			// blink.
			if (LabelFileSelected.Text.Length==0)
			{
				LabelFileSelected.Text = "color rendering in progres ...";
			}
			else
			{
				LabelFileSelected.Text = "";
			}
		}
	}
}
