using System;
using System.Drawing;
using System.Windows.Forms;
namespace NiFiFlow
{
    public partial class FrmExtract
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			try
			{
				base.Dispose(disposing);
			}
			catch
			{
			}
		}

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.RTBoutput = new System.Windows.Forms.RichTextBox();
			this.PanelMiddle = new System.Windows.Forms.Panel();
			this.WBoutput = new System.Windows.Forms.WebBrowser();
			this.TTform = new System.Windows.Forms.ToolTip(this.components);
			this.LabelFileSelected = new System.Windows.Forms.Label();
			this.LabelFileSize = new System.Windows.Forms.Label();
			this.LabelFileTimeStamp = new System.Windows.Forms.Label();
			this.LabelFileLines = new System.Windows.Forms.Label();
			this.PanelT1 = new System.Windows.Forms.Panel();
			this.FldDummy = new System.Windows.Forms.TextBox();
			this.PanelT4 = new System.Windows.Forms.Panel();
			this.PanelTop = new System.Windows.Forms.Panel();
			this.PanelT2 = new System.Windows.Forms.Panel();
			this.PanelT3 = new System.Windows.Forms.Panel();
			this.BGWform = new System.ComponentModel.BackgroundWorker();
			this.TIMERbgw = new System.Windows.Forms.Timer(this.components);
			this.PanelMiddle.SuspendLayout();
			this.PanelT1.SuspendLayout();
			this.PanelT4.SuspendLayout();
			this.PanelTop.SuspendLayout();
			this.PanelT2.SuspendLayout();
			this.PanelT3.SuspendLayout();
			this.SuspendLayout();
			// 
			// RTBoutput
			// 
			this.RTBoutput.BorderStyle = BorderStyle.None;
			this.RTBoutput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RTBoutput.Font = new System.Drawing.Font("Consolas", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.RTBoutput.Location = new System.Drawing.Point(0, 0);
			this.RTBoutput.Name = "RTBoutput";
			this.RTBoutput.Size = new System.Drawing.Size(1101, 548);
			this.RTBoutput.TabIndex = 5;
			this.RTBoutput.Text = "";
			this.TTform.SetToolTip(this.RTBoutput, "Flow content (the XML data)");
			// 
			// PanelMiddle
			// 
			this.PanelMiddle.Controls.Add(this.WBoutput);
			this.PanelMiddle.Controls.Add(this.RTBoutput);
			this.PanelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelMiddle.Location = new System.Drawing.Point(0, 22);
			this.PanelMiddle.Name = "PanelMiddle";
			this.PanelMiddle.Size = new System.Drawing.Size(1101, 548);
			this.PanelMiddle.TabIndex = 44;
			// 
			// WBoutput
			// 
			this.WBoutput.AllowNavigation = false;
			this.WBoutput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WBoutput.Location = new System.Drawing.Point(0, 0);
			this.WBoutput.MinimumSize = new System.Drawing.Size(20, 20);
			this.WBoutput.Name = "WBoutput";
			this.WBoutput.ScriptErrorsSuppressed = true;
			this.WBoutput.Size = new System.Drawing.Size(1101, 548);
			this.WBoutput.TabIndex = 6;
			this.TTform.SetToolTip(this.WBoutput, "Flow content (the XML data)");
			this.WBoutput.Url = new System.Uri("", System.UriKind.Relative);
			this.WBoutput.Visible = false;
			// 
			// TTform
			// 
			this.TTform.AutoPopDelay = 5000;
			this.TTform.InitialDelay = 150;
			this.TTform.ReshowDelay = 100;
			this.TTform.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			// 
			// LabelFileSelected
			// 
			this.LabelFileSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.LabelFileSelected.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.LabelFileSelected.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelFileSelected.Location = new System.Drawing.Point(0, 0);
			this.LabelFileSelected.Name = "LabelFileSelected";
			this.LabelFileSelected.Size = new System.Drawing.Size(800, 22);
			this.LabelFileSelected.TabIndex = 0;
			this.LabelFileSelected.Tag = "";
			this.LabelFileSelected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TTform.SetToolTip(this.LabelFileSelected, "The full file name selected");
			// 
			// LabelFileSize
			// 
			this.LabelFileSize.BackColor = System.Drawing.SystemColors.Info;
			this.LabelFileSize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelFileSize.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelFileSize.Location = new System.Drawing.Point(0, 0);
			this.LabelFileSize.Name = "LabelFileSize";
			this.LabelFileSize.Size = new System.Drawing.Size(75, 22);
			this.LabelFileSize.TabIndex = 64;
			this.LabelFileSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.TTform.SetToolTip(this.LabelFileSize, "The size of the file on the file server system.");
			// 
			// LabelFileTimeStamp
			// 
			this.LabelFileTimeStamp.BackColor = System.Drawing.SystemColors.Info;
			this.LabelFileTimeStamp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelFileTimeStamp.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelFileTimeStamp.Location = new System.Drawing.Point(0, 0);
			this.LabelFileTimeStamp.Name = "LabelFileTimeStamp";
			this.LabelFileTimeStamp.Size = new System.Drawing.Size(150, 22);
			this.LabelFileTimeStamp.TabIndex = 65;
			this.LabelFileTimeStamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.TTform.SetToolTip(this.LabelFileTimeStamp, "The file or directory time stamp; last write action.");
			// 
			// LabelFileLines
			// 
			this.LabelFileLines.BackColor = System.Drawing.SystemColors.Info;
			this.LabelFileLines.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelFileLines.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelFileLines.Location = new System.Drawing.Point(0, 0);
			this.LabelFileLines.Name = "LabelFileLines";
			this.LabelFileLines.Size = new System.Drawing.Size(75, 22);
			this.LabelFileLines.TabIndex = 66;
			this.LabelFileLines.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.TTform.SetToolTip(this.LabelFileLines, "The number of lines. When a directory was selected, any listed value is related to" +
        " previous file.");
			// 
			// PanelT1
			// 
			this.PanelT1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.PanelT1.Controls.Add(this.FldDummy);
			this.PanelT1.Controls.Add(this.LabelFileSelected);
			this.PanelT1.Location = new System.Drawing.Point(0, 0);
			this.PanelT1.Name = "PanelT1";
			this.PanelT1.Size = new System.Drawing.Size(909, 22);
			this.PanelT1.TabIndex = 0;
			// 
			// FldDummy
			// 
			this.FldDummy.Font = new System.Drawing.Font("Segoe UI", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FldDummy.Location = new System.Drawing.Point(693, 2);
			this.FldDummy.Name = "FldDummy";
			this.FldDummy.Size = new System.Drawing.Size(100, 18);
			this.FldDummy.TabIndex = 1;
			this.TTform.SetToolTip(this.FldDummy, "Dummy field to shift focus to, to prevent RichTextBox scrolling. Control must rem" +
        "ain visible.");
			// 
			// PanelT4
			// 
			this.PanelT4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PanelT4.Controls.Add(this.LabelFileSize);
			this.PanelT4.Location = new System.Drawing.Point(1026, 0);
			this.PanelT4.Name = "PanelT4";
			this.PanelT4.Size = new System.Drawing.Size(75, 22);
			this.PanelT4.TabIndex = 6;
			// 
			// PanelTop
			// 
			this.PanelTop.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.PanelTop.Controls.Add(this.PanelT2);
			this.PanelTop.Controls.Add(this.PanelT3);
			this.PanelTop.Controls.Add(this.PanelT4);
			this.PanelTop.Controls.Add(this.PanelT1);
			this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTop.Location = new System.Drawing.Point(0, 0);
			this.PanelTop.Name = "PanelTop";
			this.PanelTop.Size = new System.Drawing.Size(1101, 22);
			this.PanelTop.TabIndex = 43;
			// 
			// PanelT2
			// 
			this.PanelT2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PanelT2.Controls.Add(this.LabelFileTimeStamp);
			this.PanelT2.Location = new System.Drawing.Point(799, 0);
			this.PanelT2.Name = "PanelT2";
			this.PanelT2.Size = new System.Drawing.Size(150, 22);
			this.PanelT2.TabIndex = 7;
			// 
			// PanelT3
			// 
			this.PanelT3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PanelT3.Controls.Add(this.LabelFileLines);
			this.PanelT3.Location = new System.Drawing.Point(950, 0);
			this.PanelT3.Name = "PanelT3";
			this.PanelT3.Size = new System.Drawing.Size(75, 22);
			this.PanelT3.TabIndex = 7;
			// 
			// BGWform
			// 
			this.BGWform.WorkerSupportsCancellation = true;
			this.BGWform.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGWform_DoWork);
			this.BGWform.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGWform_RunWorkerCompleted);
			// 
			// TIMERbgw
			// 
			this.TIMERbgw.Interval = 200;
			this.TIMERbgw.Tick += new System.EventHandler(this.TIMERbgw_Tick);
			// 
			// FrmExtract
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ClientSize = new System.Drawing.Size(1101, 570);
			this.Controls.Add(this.PanelMiddle);
			this.Controls.Add(this.PanelTop);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FrmExtract";
			this.FormClosing += new FormClosingEventHandler(FrmExtract_FormClosing);
			this.Load += new EventHandler(FrmExtract_Load);
			this.PanelMiddle.ResumeLayout(false);
			this.PanelT1.ResumeLayout(false);
			this.PanelT1.PerformLayout();
			this.PanelT4.ResumeLayout(false);
			this.PanelTop.ResumeLayout(false);
			this.PanelT2.ResumeLayout(false);
			this.PanelT3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		private RichTextBox RTBoutput;
		private System.Windows.Forms.Panel PanelMiddle;
		private System.Windows.Forms.ToolTip TTform;
		private System.Windows.Forms.Panel PanelT1;
		private System.Windows.Forms.Label LabelFileSelected;
		private System.Windows.Forms.Panel PanelT4;
		private System.Windows.Forms.Label LabelFileSize;
		private System.Windows.Forms.Panel PanelTop;
		private System.Windows.Forms.Panel PanelT2;
		private System.Windows.Forms.Panel PanelT3;
		private System.Windows.Forms.Label LabelFileTimeStamp;
		private System.Windows.Forms.Label LabelFileLines;
		private System.ComponentModel.BackgroundWorker BGWform;
		private System.Windows.Forms.Timer TIMERbgw;
		private System.Windows.Forms.WebBrowser WBoutput;
		private TextBox FldDummy;
	}
}
