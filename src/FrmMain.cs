/*
 * Main window of a tray application: it edits the settings kept in ClsZvar.FlowStruc, shows memory
 * use and hovered tooltips in its status bar, and opens the flow viewer and help. Settings move
 * one step at a time: Load copies Properties.Settings into FlowStruc and then into the fields,
 * each input field's Leave copies all fields back into FlowStruc, and a close not started by the
 * user writes FlowStruc to Properties.Settings. Closing by the user, minimising or the tray Hide
 * item only hides the forms, while the tray Close item closes the other forms and exits.
 * FrmMain_Load creates ClsZvar.Zfunc before anything here reads a file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace NiFiFlow
{
    public partial class FrmMain : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // components owns the tray icon, its menu, the tooltip and both timers, since
            // InitializeComponent created them with it, so they are released here with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.NImain = new System.Windows.Forms.NotifyIcon(this.components);
            this.CMSnimain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMIdisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIhide = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIseperator01 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMIclose = new System.Windows.Forms.ToolStripMenuItem();
            this.MSmain = new System.Windows.Forms.MenuStrip();
            this.TSMInifiFlow = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIhelp = new System.Windows.Forms.ToolStripMenuItem();
            this.TTform = new System.Windows.Forms.ToolTip(this.components);
            this.LabelFldNifiConfig = new System.Windows.Forms.Label();
            this.FldNifiConfig = new System.Windows.Forms.TextBox();
            this.LabelFldNifiFlowDirLocal = new System.Windows.Forms.Label();
            this.LabelFldNifiFlowBackupDirLocal = new System.Windows.Forms.Label();
            this.LabelFldEditorPath = new System.Windows.Forms.Label();
            this.FldNifiFlowDirLocal = new System.Windows.Forms.TextBox();
            this.FldNifiFlowBackupDirLocal = new System.Windows.Forms.TextBox();
            this.FldEditorPath = new System.Windows.Forms.TextBox();
            this.FldEditorAlias = new System.Windows.Forms.TextBox();
            this.LabelFldAutoFields = new System.Windows.Forms.Label();
            this.FldAutoStart = new System.Windows.Forms.CheckBox();
            this.FldAutoCollapse = new System.Windows.Forms.CheckBox();
            this.FldAutoRender = new System.Windows.Forms.CheckBox();
            this.FldAutoMinimize = new System.Windows.Forms.CheckBox();
            this.FldFlowCommon = new System.Windows.Forms.TextBox();
            this.LabelFldFlowCommon = new System.Windows.Forms.Label();
            this.FldFlowMerged = new System.Windows.Forms.TextBox();
            this.LabelFldFlowMerged = new System.Windows.Forms.Label();
            this.FldGrid = new System.Windows.Forms.TextBox();
            this.LabelFldGrid = new System.Windows.Forms.Label();
            this.FldViewMode = new System.Windows.Forms.CheckBox();
            this.TIMERmain = new System.Windows.Forms.Timer(this.components);
            this.BGWmain = new System.ComponentModel.BackgroundWorker();
            this.SSform = new System.Windows.Forms.StatusStrip();
            this.TSSL1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Browser = new System.Windows.Forms.WebBrowser();
            this.TIMERclose = new System.Windows.Forms.Timer(this.components);
            this.CMSnimain.SuspendLayout();
            this.MSmain.SuspendLayout();
            this.SSform.SuspendLayout();
            this.SuspendLayout();
            //
            //NImain
            //
            this.NImain.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.NImain.ContextMenuStrip = this.CMSnimain;
            this.NImain.DoubleClick += new System.EventHandler(this.NImain_DoubleClick);
            //
            //CMSnimain
            //
            this.CMSnimain.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.CMSnimain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.TSMIdisplay,
			this.TSMIhide,
			this.TSMIseperator01,
			this.TSMIclose
		});
            this.CMSnimain.Name = "CMSmain";
            this.CMSnimain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.CMSnimain.Size = new System.Drawing.Size(113, 76);
            //
            //TSMIdisplay
            //
            this.TSMIdisplay.AutoToolTip = true;
            this.TSMIdisplay.Name = "TSMIdisplay";
            this.TSMIdisplay.Size = new System.Drawing.Size(112, 22);
            this.TSMIdisplay.Text = "Display";
            this.TSMIdisplay.ToolTipText = "Display the application";
            this.TSMIdisplay.Click += new System.EventHandler(this.NImainEvents);
            //
            //TSMIhide
            //
            this.TSMIhide.AutoToolTip = true;
            this.TSMIhide.Name = "TSMIhide";
            this.TSMIhide.Size = new System.Drawing.Size(112, 22);
            this.TSMIhide.Text = "Hide";
            this.TSMIhide.ToolTipText = "Hide the application, makes invisible";
            this.TSMIhide.Click += new System.EventHandler(this.NImainEvents);
            //
            //TSMIseperator01
            //
            this.TSMIseperator01.Name = "TSMIseperator01";
            this.TSMIseperator01.Size = new System.Drawing.Size(109, 6);
            //
            //TSMIclose
            //
            this.TSMIclose.AutoToolTip = true;
            this.TSMIclose.Name = "TSMIclose";
            this.TSMIclose.Size = new System.Drawing.Size(112, 22);
            this.TSMIclose.Text = "Close";
            this.TSMIclose.ToolTipText = "Shutdown or close the application";
            this.TSMIclose.Click += new System.EventHandler(this.NImainEvents);
            //
            //MSmain
            //
            this.MSmain.AutoSize = false;
            this.MSmain.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.MSmain.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.MSmain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.MSmain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.TSMInifiFlow,
			this.TSMIhelp
		});
            this.MSmain.Location = new System.Drawing.Point(0, 0);
            this.MSmain.Name = "MSmain";
            this.MSmain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MSmain.ShowItemToolTips = true;
            this.MSmain.Size = new System.Drawing.Size(663, 22);
            this.MSmain.TabIndex = 0;
            this.MSmain.Text = "MenuStripFrmMain";
            //
            //TSMInifiFlow
            //
            this.TSMInifiFlow.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.TSMInifiFlow.Name = "TSMInifiFlow";
            this.TSMInifiFlow.Size = new System.Drawing.Size(49, 18);
            this.TSMInifiFlow.Text = "Flows";
            this.TSMInifiFlow.ToolTipText = "Flow viewer";
            this.TSMInifiFlow.Click += new System.EventHandler(this.TSMIniFiFlow_Click);
            this.TSMInifiFlow.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
            //
            //TSMIhelp
            //
            this.TSMIhelp.Name = "TSMIhelp";
            this.TSMIhelp.Size = new System.Drawing.Size(44, 18);
            this.TSMIhelp.Text = "Help";
            this.TSMIhelp.Click += new System.EventHandler(TSMIhelp_Click);
            //
            //TTform
            //
            this.TTform.AutoPopDelay = 5000;
            this.TTform.InitialDelay = 250;
            this.TTform.IsBalloon = true;
            this.TTform.ReshowDelay = 100;
            this.TTform.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            //
            //LabelFldNifiConfig
            //
            this.LabelFldNifiConfig.BackColor = System.Drawing.SystemColors.Window;
            this.LabelFldNifiConfig.Location = new System.Drawing.Point(0, 23);
            this.LabelFldNifiConfig.Name = "LabelFldNifiConfig";
            this.LabelFldNifiConfig.Size = new System.Drawing.Size(190, 16);
            this.LabelFldNifiConfig.TabIndex = 0;
            this.LabelFldNifiConfig.Text = "NiFi config directory";
            this.TTform.SetToolTip(this.LabelFldNifiConfig, "The local (development) NiFi config directory. This directory contains the flow u" + "sed by Apache-NiFi");
            this.LabelFldNifiConfig.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //FldNifiConfig
            //
            this.FldNifiConfig.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.FldNifiConfig.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FldNifiConfig.Location = new System.Drawing.Point(191, 23);
            this.FldNifiConfig.MaxLength = 1024;
            this.FldNifiConfig.Name = "FldNifiConfig";
            this.FldNifiConfig.Size = new System.Drawing.Size(472, 16);
            this.FldNifiConfig.TabIndex = 1;
            this.TTform.SetToolTip(this.FldNifiConfig, "The local (development) NiFi config directory. This directory contains the flow u" + "sed by Apache-NiFi");
            this.FldNifiConfig.Leave += new System.EventHandler(FldNifiConfig_Leave);
            this.FldNifiConfig.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //LabelFldNifiFlowDirLocal
            //
            this.LabelFldNifiFlowDirLocal.BackColor = System.Drawing.SystemColors.Window;
            this.LabelFldNifiFlowDirLocal.Location = new System.Drawing.Point(0, 40);
            this.LabelFldNifiFlowDirLocal.Name = "LabelFldNifiFlowDirLocal";
            this.LabelFldNifiFlowDirLocal.Size = new System.Drawing.Size(190, 16);
            this.LabelFldNifiFlowDirLocal.TabIndex = 2;
            this.LabelFldNifiFlowDirLocal.Text = "NiFi flow directory";
            this.TTform.SetToolTip(this.LabelFldNifiFlowDirLocal, "A repository containing all the flows, stored at your local, development, enviro" + "nment");
            this.LabelFldNifiFlowDirLocal.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
            //
            //LabelFldNifiFlowBackupDirLocal
            //
            this.LabelFldNifiFlowBackupDirLocal.BackColor = System.Drawing.SystemColors.Window;
            this.LabelFldNifiFlowBackupDirLocal.Location = new System.Drawing.Point(0, 57);
            this.LabelFldNifiFlowBackupDirLocal.Name = "LabelFldNifiFlowBackupDirLocal";
            this.LabelFldNifiFlowBackupDirLocal.Size = new System.Drawing.Size(190, 16);
            this.LabelFldNifiFlowBackupDirLocal.TabIndex = 4;
            this.LabelFldNifiFlowBackupDirLocal.Text = "NiFi backup directory";
            this.TTform.SetToolTip(this.LabelFldNifiFlowBackupDirLocal, "A backup location. Any pulled NiFi config flow is automatically backed-up.");
            this.LabelFldNifiFlowBackupDirLocal.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //LabelFldEditorPath
            //
            this.LabelFldEditorPath.BackColor = System.Drawing.SystemColors.Window;
            this.LabelFldEditorPath.Location = new System.Drawing.Point(0, 108);
            this.LabelFldEditorPath.Name = "LabelFldEditorPath";
            this.LabelFldEditorPath.Size = new System.Drawing.Size(190, 16);
            this.LabelFldEditorPath.TabIndex = 10;
            this.LabelFldEditorPath.Text = "Editor Alias and Path";
            this.TTform.SetToolTip(this.LabelFldEditorPath, "The alias and path to your preferred text editor. Can only be used when opening" + " an XML file");
            this.LabelFldEditorPath.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //FldNifiFlowDirLocal
            //
            this.FldNifiFlowDirLocal.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.FldNifiFlowDirLocal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FldNifiFlowDirLocal.Location = new System.Drawing.Point(191, 40);
            this.FldNifiFlowDirLocal.MaxLength = 1024;
            this.FldNifiFlowDirLocal.Name = "FldNifiFlowDirLocal";
            this.FldNifiFlowDirLocal.Size = new System.Drawing.Size(472, 16);
            this.FldNifiFlowDirLocal.TabIndex = 3;
            this.TTform.SetToolTip(this.FldNifiFlowDirLocal, "A repository containing all the flows, stored at your local, development, enviro" + "nment");
            this.FldNifiFlowDirLocal.Leave += new System.EventHandler(FldNifiConfig_Leave);
            this.FldNifiFlowDirLocal.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //FldNifiFlowBackupDirLocal
            //
            this.FldNifiFlowBackupDirLocal.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.FldNifiFlowBackupDirLocal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FldNifiFlowBackupDirLocal.Location = new System.Drawing.Point(191, 57);
            this.FldNifiFlowBackupDirLocal.MaxLength = 1024;
            this.FldNifiFlowBackupDirLocal.Name = "FldNifiFlowBackupDirLocal";
            this.FldNifiFlowBackupDirLocal.Size = new System.Drawing.Size(472, 16);
            this.FldNifiFlowBackupDirLocal.TabIndex = 5;
            this.TTform.SetToolTip(this.FldNifiFlowBackupDirLocal, "A backup location. Any pulled NiFi config flow is automatically backed-up.");
            this.FldNifiFlowBackupDirLocal.Leave += new System.EventHandler(FldNifiConfig_Leave);
            this.FldNifiFlowBackupDirLocal.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //FldEditorPath
            //
            this.FldEditorPath.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.FldEditorPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FldEditorPath.Location = new System.Drawing.Point(292, 108);
            this.FldEditorPath.MaxLength = 1024;
            this.FldEditorPath.Name = "FldEditorPath";
            this.FldEditorPath.Size = new System.Drawing.Size(371, 16);
            this.FldEditorPath.TabIndex = 12;
            this.TTform.SetToolTip(this.FldEditorPath, "The path to your preferred text editor. Can only be used when opening an XML fil" + "e");
            this.FldEditorPath.Leave += new System.EventHandler(FldNifiConfig_Leave);
            this.FldEditorPath.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //FldEditorAlias
            //
            this.FldEditorAlias.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FldEditorAlias.Location = new System.Drawing.Point(191, 108);
            this.FldEditorAlias.MaxLength = 1024;
            this.FldEditorAlias.Name = "FldEditorAlias";
            this.FldEditorAlias.Size = new System.Drawing.Size(100, 16);
            this.FldEditorAlias.TabIndex = 11;
            this.TTform.SetToolTip(this.FldEditorAlias, "An alias, short name, displayed on a button, for your preferred editor");
            this.FldEditorAlias.Leave += new System.EventHandler(FldNifiConfig_Leave);
            this.FldEditorAlias.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //LabelFldAutoFields
            //
            this.LabelFldAutoFields.BackColor = System.Drawing.SystemColors.Window;
            this.LabelFldAutoFields.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelFldAutoFields.Location = new System.Drawing.Point(0, 142);
            this.LabelFldAutoFields.Name = "LabelFldAutoFields";
            this.LabelFldAutoFields.Size = new System.Drawing.Size(190, 16);
            this.LabelFldAutoFields.TabIndex = 15;
            this.LabelFldAutoFields.Text = "Auto start options";
            this.TTform.SetToolTip(this.LabelFldAutoFields, resources.GetString("LabelFldAutoFields.ToolTip"));
            this.LabelFldAutoFields.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //FldAutoStart
            //
            this.FldAutoStart.AutoSize = true;
            this.FldAutoStart.Location = new System.Drawing.Point(192, 144);
            this.FldAutoStart.Name = "FldAutoStart";
            this.FldAutoStart.Size = new System.Drawing.Size(15, 14);
            this.FldAutoStart.TabIndex = 16;
            this.TTform.SetToolTip(this.FldAutoStart, "Populate the node tree with the above listed directories at start-up");
            this.FldAutoStart.UseVisualStyleBackColor = true;
            this.FldAutoStart.Leave += new System.EventHandler(FldNifiConfig_Leave);
            this.FldAutoStart.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //FldAutoCollapse
            //
            this.FldAutoCollapse.AutoSize = true;
            this.FldAutoCollapse.Location = new System.Drawing.Point(210, 144);
            this.FldAutoCollapse.Name = "FldAutoCollapse";
            this.FldAutoCollapse.Size = new System.Drawing.Size(15, 14);
            this.FldAutoCollapse.TabIndex = 17;
            this.TTform.SetToolTip(this.FldAutoCollapse, "Collapes the node tree after being populated with values at start-up");
            this.FldAutoCollapse.UseVisualStyleBackColor = true;
            this.FldAutoCollapse.Leave += new System.EventHandler(FldNifiConfig_Leave);
            this.FldAutoCollapse.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //FldAutoRender
            //
            this.FldAutoRender.AutoSize = true;
            this.FldAutoRender.Location = new System.Drawing.Point(228, 144);
            this.FldAutoRender.Name = "FldAutoRender";
            this.FldAutoRender.Size = new System.Drawing.Size(15, 14);
            this.FldAutoRender.TabIndex = 18;
            this.TTform.SetToolTip(this.FldAutoRender, "Render (tag colors) the XML file when you view an XML file. For large files (100" + "00 lines and up), this is slow.");
            this.FldAutoRender.UseVisualStyleBackColor = true;
            this.FldAutoRender.Leave += new System.EventHandler(FldNifiConfig_Leave);
            this.FldAutoRender.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //FldAutoMinimize
            //
            this.FldAutoMinimize.AutoSize = true;
            this.FldAutoMinimize.Location = new System.Drawing.Point(246, 144);
            this.FldAutoMinimize.Name = "FldAutoMinimize";
            this.FldAutoMinimize.Size = new System.Drawing.Size(15, 14);
            this.FldAutoMinimize.TabIndex = 19;
            this.TTform.SetToolTip(this.FldAutoMinimize, "Close the main menu at start-up. There is a delay of 1 second, before this happ" + "ens");
            this.FldAutoMinimize.UseVisualStyleBackColor = true;
            this.FldAutoMinimize.Leave += new System.EventHandler(FldNifiConfig_Leave);
            this.FldAutoMinimize.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //FldFlowCommon
            //
            this.FldFlowCommon.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.FldFlowCommon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FldFlowCommon.Location = new System.Drawing.Point(191, 74);
            this.FldFlowCommon.MaxLength = 1024;
            this.FldFlowCommon.Name = "FldFlowCommon";
            this.FldFlowCommon.Size = new System.Drawing.Size(472, 16);
            this.FldFlowCommon.TabIndex = 7;
            this.TTform.SetToolTip(this.FldFlowCommon, "The path to the common flow. Can be overruled  later on when your are merging fl" + "ows");
            this.FldFlowCommon.Leave += new System.EventHandler(FldNifiConfig_Leave);
            this.FldFlowCommon.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //LabelFldFlowCommon
            //
            this.LabelFldFlowCommon.BackColor = System.Drawing.SystemColors.Window;
            this.LabelFldFlowCommon.Location = new System.Drawing.Point(0, 74);
            this.LabelFldFlowCommon.Name = "LabelFldFlowCommon";
            this.LabelFldFlowCommon.Size = new System.Drawing.Size(190, 16);
            this.LabelFldFlowCommon.TabIndex = 6;
            this.LabelFldFlowCommon.Text = "Common flow";
            this.TTform.SetToolTip(this.LabelFldFlowCommon, "The path to the common flow. Can be overruled  later on when your are merging fl" + "ows");
            this.LabelFldFlowCommon.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //FldFlowMerged
            //
            this.FldFlowMerged.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.FldFlowMerged.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FldFlowMerged.Location = new System.Drawing.Point(191, 91);
            this.FldFlowMerged.MaxLength = 1024;
            this.FldFlowMerged.Name = "FldFlowMerged";
            this.FldFlowMerged.Size = new System.Drawing.Size(472, 16);
            this.FldFlowMerged.TabIndex = 9;
            this.TTform.SetToolTip(this.FldFlowMerged, "The path to the merged flow. Can be overruled  later on when your are merging fl" + "ows");
            this.FldFlowMerged.Leave += new System.EventHandler(FldNifiConfig_Leave);
            this.FldFlowMerged.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //LabelFldFlowMerged
            //
            this.LabelFldFlowMerged.BackColor = System.Drawing.SystemColors.Window;
            this.LabelFldFlowMerged.Location = new System.Drawing.Point(0, 91);
            this.LabelFldFlowMerged.Name = "LabelFldFlowMerged";
            this.LabelFldFlowMerged.Size = new System.Drawing.Size(190, 16);
            this.LabelFldFlowMerged.TabIndex = 8;
            this.LabelFldFlowMerged.Text = "Merged flow";
            this.TTform.SetToolTip(this.LabelFldFlowMerged, "The path to the merged flow.Can be overruled  later on when your are merging fl" + "ows");
            this.LabelFldFlowMerged.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //FldGrid
            //
            this.FldGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FldGrid.Location = new System.Drawing.Point(191, 125);
            this.FldGrid.MaxLength = 2;
            this.FldGrid.Name = "FldGrid";
            this.FldGrid.Size = new System.Drawing.Size(25, 16);
            this.FldGrid.TabIndex = 14;
            this.TTform.SetToolTip(this.FldGrid, "The grid size. The number of columns in the merged flow. The number of rows is d" + "etermined by the number of included flows in the merged flow");
            this.FldGrid.Leave += new System.EventHandler(FldNifiConfig_Leave);
            this.FldGrid.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //LabelFldGrid
            //
            this.LabelFldGrid.BackColor = System.Drawing.SystemColors.Window;
            this.LabelFldGrid.Location = new System.Drawing.Point(0, 125);
            this.LabelFldGrid.Name = "LabelFldGrid";
            this.LabelFldGrid.Size = new System.Drawing.Size(190, 16);
            this.LabelFldGrid.TabIndex = 13;
            this.LabelFldGrid.Text = "Grid";
            this.TTform.SetToolTip(this.LabelFldGrid, "The grid size. The number of columns in the merged flow. The number of rows is d" + "etermined by the number of included flows in the merged flow");
            this.LabelFldGrid.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //FldViewMode
            //
            this.FldViewMode.AutoSize = true;
            this.FldViewMode.Location = new System.Drawing.Point(264, 144);
            this.FldViewMode.Name = "FldViewMode";
            this.FldViewMode.Size = new System.Drawing.Size(15, 14);
            this.FldViewMode.TabIndex = 20;
            this.TTform.SetToolTip(this.FldViewMode, "The view mode. When selected,  XML is rendered in a WebBrowser control. Otherwise" + " in a RichTextBox control. Both are relatively slow dealing with large files.");
            this.FldViewMode.UseVisualStyleBackColor = true;
            this.FldViewMode.Leave += new System.EventHandler(FldNifiConfig_Leave);
            this.FldViewMode.MouseHover += new System.EventHandler(EventChangeLabelToolTipText);
            //
            //TIMERmain
            //
            this.TIMERmain.Interval = 5000;
            this.TIMERmain.Tick += new System.EventHandler(TIMERmain_Tick);
            //
            //SSform
            //
            this.SSform.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.SSform.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.SSform.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.TSSL1,
			this.TSSL2
		});
            this.SSform.Location = new System.Drawing.Point(0, 479);
            this.SSform.Name = "SSform";
            this.SSform.Size = new System.Drawing.Size(663, 24);
            this.SSform.TabIndex = 1;
            this.SSform.Text = "Main menu";
            //
            //TSSL1
            //
            this.TSSL1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.TSSL1.Name = "TSSL1";
            this.TSSL1.Size = new System.Drawing.Size(72, 19);
            this.TSSL1.Text = "Main menu";
            this.TSSL1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //TSSL2
            //
            this.TSSL2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.TSSL2.Name = "TSSL2";
            this.TSSL2.Size = new System.Drawing.Size(68, 19);
            this.TSSL2.Text = "Main menu";
            this.TSSL2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Browser
            //
            this.Browser.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
	                    | AnchorStyles.Left) 
	                    | AnchorStyles.Right));
            this.Browser.Location = new System.Drawing.Point(0, 159);
            this.Browser.MinimumSize = new System.Drawing.Size(20, 20);
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(663, 319);
            this.Browser.TabIndex = 21;
            this.Browser.Url = new System.Uri("http://localhost", System.UriKind.Absolute);
            this.Browser.WebBrowserShortcutsEnabled = false;
            //
            //TIMERclose
            //
            this.TIMERclose.Interval = 1000;
            this.TIMERclose.Tick += new System.EventHandler(TIMERclose_Tick);
            //
            //FrmMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(663, 503);
            this.Controls.Add(this.FldViewMode);
            this.Controls.Add(this.FldGrid);
            this.Controls.Add(this.LabelFldGrid);
            this.Controls.Add(this.FldFlowMerged);
            this.Controls.Add(this.LabelFldFlowMerged);
            this.Controls.Add(this.FldFlowCommon);
            this.Controls.Add(this.LabelFldFlowCommon);
            this.Controls.Add(this.FldAutoMinimize);
            this.Controls.Add(this.FldAutoRender);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.FldAutoCollapse);
            this.Controls.Add(this.FldAutoStart);
            this.Controls.Add(this.LabelFldAutoFields);
            this.Controls.Add(this.FldEditorAlias);
            this.Controls.Add(this.FldEditorPath);
            this.Controls.Add(this.FldNifiFlowBackupDirLocal);
            this.Controls.Add(this.FldNifiFlowDirLocal);
            this.Controls.Add(this.LabelFldEditorPath);
            this.Controls.Add(this.LabelFldNifiFlowBackupDirLocal);
            this.Controls.Add(this.LabelFldNifiFlowDirLocal);
            this.Controls.Add(this.FldNifiConfig);
            this.Controls.Add(this.LabelFldNifiConfig);
            this.Controls.Add(this.SSform);
            this.Controls.Add(this.MSmain);
            this.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.MainMenuStrip = this.MSmain;
            this.Name = "FrmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmMain_FormClosing);
            this.Load += new System.EventHandler(FrmMain_Load);
            this.Resize += new System.EventHandler(FrmMain_Resize);
            this.CMSnimain.ResumeLayout(false);
            this.MSmain.ResumeLayout(false);
            this.MSmain.PerformLayout();
            this.SSform.ResumeLayout(false);
            this.SSform.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public FrmMain()
        {

            // Built first so the controls exist; right after, FldNifiConfig's Leave handler is
            // detached until the end of FrmMain_Load, and Resize is detached while the saved size
            // is applied so those size changes don't reach FrmMain_Resize.
            InitializeComponent();

            //remove TextBox leave event handler

            FldNifiConfig.Leave -= FldNifiConfig_Leave;

            //remove Resize handler

            this.Resize -= FrmMain_Resize;

            //restore main form

            this.Height = Properties.Settings.Default.FrmMainHeight;

            // Width and height come from the values written in FrmMain_FormClosing on the last
            // close not started by the user.
            this.Width = Properties.Settings.Default.FrmMainWidth;

            //fill in titles of NotifyIcon and Form

            NImain.BalloonTipTitle = "NiFi Flow Manager 1.0 (© 2019)";

            NImain.Text = "NiFi Flow Manager 1.0 (© 2019)";

            this.Text = "NiFi Flow Manager 1.0 (© 2019)";

            TTform.ToolTipTitle = "NiFi Flow Manager 1.0 (© 2019)";

            //add Resize event handler

            this.Resize += FrmMain_Resize;

        }

        /// <summary>
        /// Order matters: Zfunc is created before the welcome page or a flow viewer reads files,
        /// and LoadProperties runs before FldAutoStart and FldAutoMinimize are tested, since their
        /// Checked state comes from the saved settings.
        /// </summary>
        private void FrmMain_Load(System.Object sender, System.EventArgs e)
        {
            //cursor wait

            this.Cursor = Cursors.WaitCursor;

            //assign common functions

            ClsZvar.Zfunc = new ClsZfunc();

            //assign properties to variables

            LoadProperties();

            //assign icon to notifyicon

            NImain.Icon = NiFiFlow.Properties.Resources.NiFiFlow;

            NImain.Visible = true;

            //hide restore button

            TSMIdisplay.Visible = false;

            //display balloon tip

            NImain.BalloonTipText = "Application is running. Use this tray icon to close, hide or display application.";

            NImain.ShowBalloonTip(10);

            //display memory usage

            TSSL1.Text = "Memory usage: " + (Process.GetCurrentProcess().WorkingSet64 / 1024) + " Kbytes";

            //start timer

            TIMERmain.Start();

            //auto open Flow viewer

            if (FldAutoStart.Checked)
            {
                // Called directly with a null sender and null arguments, which the handler doesn't
                // read; it opens one FrmFlow.
                TSMIniFiFlow_Click(null, null);
            }

            //restore TextBox leave event handler

            FldNifiConfig.Leave += FldNifiConfig_Leave;

            //show welcome text

            Browser.DocumentText = ClsZvar.Zfunc.ReadTextFile(System.IO.Path.Combine(ClsZvar.appPath, "FrmMain_1.htm"));

            //auto minimize

            if (FldAutoMinimize.Checked)
            {
                // The one-second timer then hides the form through TIMERclose_Tick.
                TIMERclose.Enabled = true;
                TIMERclose.Start();
            }
            else
            {
                TIMERclose.Enabled = false;
                // With the option off, the Tick handler is detached as well, so the timer can
                // never close the form later.
                TIMERclose.Tick -= TIMERclose_Tick;
            }

            //cursor default

            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// UserClosing covers the title bar button and Close called from code; any other reason,
        /// such as Application.Exit from the tray menu or a Windows shutdown, lets the form close
        /// and saves.
        /// </summary>
        private void FrmMain_FormClosing(System.Object sender, FormClosingEventArgs e)
        {
            //don't close the form, instead hide it, so Application doesn't close

            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                DisplayForms(false);
            }
            else
            {
                //save main form location
                Properties.Settings.Default.FrmMainHeight = this.Height;
                Properties.Settings.Default.FrmMainWidth = this.Width;

                //save variables in properties

                SaveProperties();

                //remove the tray icon while the display is still there

                NImain.Visible = false;
            }
        }

        private void EventChangeLabelToolTipText(object sender, System.EventArgs e)
        {
            string strTooltip;

            switch (sender.GetType().ToString())
            {
                // ToolStripMenuItem isn't a Control, so its own ToolTipText is read; for controls
                // the text comes from TTform.
                case "System.Windows.Forms.ToolStripMenuItem":
                    strTooltip = (sender as ToolStripMenuItem).ToolTipText;
                    break;

                default:
                    strTooltip = TTform.GetToolTip(sender as Control);
                    break;

            }

            // ToolStripStatusLabel takes a single '&' as a mnemonic prefix, so each one is
            // doubled: "A & B" is then shown as typed.
            TSSL2.Text = strTooltip.Replace("&", "&&");
        }

        private void FrmMain_Resize(System.Object sender, System.EventArgs e)
        {
            //minimize the main form when minimized

            if (this.WindowState == FormWindowState.Minimized)
            {
                // Hides every open form except FrmFlow, FrmMerge and FrmExtract, this one
                // included, leaving only the tray icon.
                DisplayForms(false);
            }
        }

        /// <summary>
        /// Settings go into FlowStruc first and then into the fields, so both agree after load.
        /// ViewMode is stored as an int and cast: 1 checks FldViewMode, and any other number leaves
        /// it unchecked.
        /// </summary>
        private void LoadProperties()
        {
            //load variables from properties

            ClsZvar.FlowStruc.NifiDirConfig = Properties.Settings.Default.NifiDirConfig;
            ClsZvar.FlowStruc.NifiFlowLocal = Properties.Settings.Default.NifiFlowLocal;
            ClsZvar.FlowStruc.NifiFlowBackup = Properties.Settings.Default.NifiFlowBackup;
            ClsZvar.FlowStruc.EditorPath = Properties.Settings.Default.EditorPath;
            ClsZvar.FlowStruc.EditorAlias = Properties.Settings.Default.EditorAlias;
            ClsZvar.FlowStruc.FlowCommon = Properties.Settings.Default.FlowCommon;
            ClsZvar.FlowStruc.FlowMerged = Properties.Settings.Default.FlowMerged;
            ClsZvar.FlowStruc.Grid = Properties.Settings.Default.Grid;
            ClsZvar.FlowStruc.AutoStart = Properties.Settings.Default.AutoStart;
            ClsZvar.FlowStruc.AutoCollapse = Properties.Settings.Default.AutoCollapse;
            ClsZvar.FlowStruc.AutoRender = Properties.Settings.Default.AutoRender;
            ClsZvar.FlowStruc.AutoMinimize = Properties.Settings.Default.AutoMinimize;
            ClsZvar.FlowStruc.ViewMode = (ClsZvar.enumViewMode)Properties.Settings.Default.ViewMode;

            FldNifiConfig.Text = ClsZvar.FlowStruc.NifiDirConfig;
            FldNifiFlowDirLocal.Text = ClsZvar.FlowStruc.NifiFlowLocal;
            FldNifiFlowBackupDirLocal.Text = ClsZvar.FlowStruc.NifiFlowBackup;
            FldEditorPath.Text = ClsZvar.FlowStruc.EditorPath;
            FldEditorAlias.Text = ClsZvar.FlowStruc.EditorAlias;
            FldFlowCommon.Text = ClsZvar.FlowStruc.FlowCommon;
            FldFlowMerged.Text = ClsZvar.FlowStruc.FlowMerged;
            // Grid is shown as text, and FldNifiConfig_Leave parses it back.
            FldGrid.Text = ClsZvar.FlowStruc.Grid.ToString();
            FldAutoStart.Checked = ClsZvar.FlowStruc.AutoStart;
            FldAutoCollapse.Checked = ClsZvar.FlowStruc.AutoCollapse;
            FldAutoRender.Checked = ClsZvar.FlowStruc.AutoRender;
            FldAutoMinimize.Checked = ClsZvar.FlowStruc.AutoMinimize;

            if (ClsZvar.FlowStruc.ViewMode == ClsZvar.enumViewMode.WB)
            {
                FldViewMode.Checked = true;
            }
            else
            {
                FldViewMode.Checked = false;
            }
        }

        /// <summary>
        /// Save writes the user settings to disk; it is called only from FrmMain_FormClosing when
        /// the close isn't the user's.
        /// </summary>
        private void SaveProperties()
        {
            //save variables in properties

            Properties.Settings.Default.NifiDirConfig = ClsZvar.FlowStruc.NifiDirConfig;
            Properties.Settings.Default.NifiFlowLocal = ClsZvar.FlowStruc.NifiFlowLocal;
            Properties.Settings.Default.NifiFlowBackup = ClsZvar.FlowStruc.NifiFlowBackup;
            Properties.Settings.Default.EditorPath = ClsZvar.FlowStruc.EditorPath;
            Properties.Settings.Default.EditorAlias = ClsZvar.FlowStruc.EditorAlias;
            Properties.Settings.Default.FlowCommon = ClsZvar.FlowStruc.FlowCommon;
            Properties.Settings.Default.FlowMerged = ClsZvar.FlowStruc.FlowMerged;
            Properties.Settings.Default.Grid = ClsZvar.FlowStruc.Grid;
            Properties.Settings.Default.AutoStart = ClsZvar.FlowStruc.AutoStart;
            Properties.Settings.Default.AutoCollapse = ClsZvar.FlowStruc.AutoCollapse;
            Properties.Settings.Default.AutoRender = ClsZvar.FlowStruc.AutoRender;
            Properties.Settings.Default.AutoMinimize = ClsZvar.FlowStruc.AutoMinimize;
            Properties.Settings.Default.ViewMode = (int)ClsZvar.FlowStruc.ViewMode;

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Shared Leave handler of every input field: whichever field was left, all of them are
        /// copied into FlowStruc, so the struct follows the whole form.
        /// </summary>
        private void FldNifiConfig_Leave(object sender, System.EventArgs e)
        {
            int intGrid;

            ClsZvar.FlowStruc.NifiDirConfig = FldNifiConfig.Text;
            ClsZvar.FlowStruc.NifiFlowLocal = FldNifiFlowDirLocal.Text;
            ClsZvar.FlowStruc.NifiFlowBackup = FldNifiFlowBackupDirLocal.Text;
            ClsZvar.FlowStruc.EditorPath = FldEditorPath.Text;
            ClsZvar.FlowStruc.EditorAlias = FldEditorAlias.Text;
            ClsZvar.FlowStruc.FlowCommon = FldFlowCommon.Text;
            ClsZvar.FlowStruc.FlowMerged = FldFlowMerged.Text;
            // Grid text that doesn't parse, such as an empty field, keeps the earlier Grid;
            // MaxLength 2 limits the field to two characters.
            if (int.TryParse(FldGrid.Text, out intGrid))
            {
                ClsZvar.FlowStruc.Grid = intGrid;
            }
            ClsZvar.FlowStruc.AutoStart = FldAutoStart.Checked;
            ClsZvar.FlowStruc.AutoCollapse = FldAutoCollapse.Checked;
            ClsZvar.FlowStruc.AutoRender = FldAutoRender.Checked;
            ClsZvar.FlowStruc.AutoMinimize = FldAutoMinimize.Checked;
            // Checked maps to WB and unchecked to RTB, the reverse of the mapping in
            // LoadProperties.
            if (FldViewMode.Checked)
            {
                ClsZvar.FlowStruc.ViewMode = ClsZvar.enumViewMode.WB;
            }
            else
            {
                ClsZvar.FlowStruc.ViewMode = ClsZvar.enumViewMode.RTB;
            }
        }

        /// <summary>
        /// Double-clicking the tray icon shows the forms, as the Display item does.
        /// </summary>
        private void NImain_DoubleClick(object sender, System.EventArgs e)
        {
            DisplayForms(true);
        }

        /// <summary>
        /// Dispatches on the item's Text, so renaming Display, Hide or Close in the designer stops
        /// the matching case from running.
        /// </summary>
        private void NImainEvents(object sender, System.EventArgs e)
        {
            //display restore form menu item clicked

            switch ((sender as ToolStripMenuItem).Text)
            {
                case "Display":
                    DisplayForms(true);
                    break;

                case "Hide":
                    DisplayForms(false);
                    break;

                case "Close":
                    //close the other forms first: under Mono, Application.Exit raises their closing events
                    //while it holds the lock that a finalized (message box) form waits for

                    List<Form> frmOthers = new List<Form>();
                    // Forms are gathered into a list first, because closing a form removes it from
                    // Application.OpenForms while that collection is being enumerated.
                    foreach (Form frmInstance in Application.OpenForms)
                    {
                        if (frmInstance != this)
                            frmOthers.Add(frmInstance);
                    }
                    foreach (Form frmInstance in frmOthers)
                        frmInstance.Close();

                    // Exit closes this form with reason ApplicationExitCall, so
                    // FrmMain_FormClosing saves the size and settings and removes the tray icon.
                    System.Windows.Forms.Application.Exit();
                    break;
            }
        }

        private void DisplayForms(bool parDisplay)
        {
            //show/hide forms, over a copy of Application.OpenForms and with the Resize handler off: under Mono, showing
            //a minimised form raises its Resize while it still reads minimised, and the handler would hide the forms again

            this.Resize -= FrmMain_Resize;
            List<Form> frmOpen = new List<Form>();
            foreach (Form frmInstance in Application.OpenForms)
                frmOpen.Add(frmInstance);
            foreach (Form frmInstance in frmOpen)
            {
                // FrmFlow, FrmMerge and FrmExtract keep their visibility, but any open form, those
                // three included, is brought back from minimised when showing.
                if ((frmInstance.Name != "FrmFlow") && (frmInstance.Name != "FrmMerge") && (frmInstance.Name != "FrmExtract"))
                {
                    frmInstance.Visible = parDisplay;
                }
                if (parDisplay)
                {
                    if (frmInstance.WindowState == FormWindowState.Minimized)
                    {
                        frmInstance.WindowState = FormWindowState.Normal;
                    }
                }
            }
            this.Resize += FrmMain_Resize;

            //signal the user

            if (parDisplay)
            {
                ActivateMainForm();

                NImain.BalloonTipText = "Application is visible. Select Hide to hide application. Select Close to close the application.";
            }
            else
            {
                NImain.BalloonTipText = "Application is hidden. Select display to display the application. Select Close to close the application.";
            }

            NImain.ShowBalloonTip(10);

            //set display menu buttons
            TSMIhide.Visible = parDisplay;
            // Only the action that applies is offered: Hide while the forms are shown, Display
            // while they are hidden.
            TSMIdisplay.Visible = !parDisplay;
        }

        private void ActivateMainForm()
        {
            //reset focus to main form

            foreach (Form frmInstance in Application.OpenForms)
            {
                // Looks the form up by the Name set in InitializeComponent, "FrmMain", which is
                // this form.
                if (frmInstance.Name == "FrmMain")
                {
                    frmInstance.Activate();
                    break;
                }
            }
        }

        /// <summary>
        /// Each click opens a new FrmFlow, so several can be open at once; the wait cursor covers
        /// only its construction and first Show.
        /// </summary>
        private void TSMIniFiFlow_Click(System.Object sender, System.EventArgs e)
        {
            //cursor wait

            this.Cursor = Cursors.WaitCursor;

            //load NiFi flow

            FrmFlow frmFlow = new FrmFlow();
            frmFlow.Show();

            //cursor default

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs every 5000 ms; WorkingSet64 / 1024 truncates, so 52,429,000 bytes shows as 51200
        /// Kbytes.
        /// </summary>
        private void TIMERmain_Tick(System.Object sender, System.EventArgs e)
        {
            //update memory usage

            using (Process current = Process.GetCurrentProcess())
                TSSL1.Text = "Memory usage: " + (current.WorkingSet64 / 1024) + " Kbytes";

            //start another session of the timer

            TIMERmain.Start();
        }

        private void TIMERclose_Tick(object sender, System.EventArgs e)
        {
            // Stops, disables and detaches itself, so it fires only once.
            TIMERclose.Stop();
            TIMERclose.Enabled = false;
            TIMERclose.Tick -= TIMERclose_Tick;

            // Close comes from code, so FrmMain_FormClosing sees UserClosing and hides the form
            // into the tray instead of closing it.
            this.Close();
        }

        /// <summary>
        /// Runs before the focused control gets the key, so F1 opens help from anywhere on the
        /// form; returning true marks it handled, and other keys go on as usual. Each press opens a
        /// new FrmHelp.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            switch (keyData)
            {
                case Keys.F1:
                    FrmHelp frmHelp = new FrmHelp(System.IO.Path.Combine(ClsZvar.appPath, "FrmMain_2.htm"));
                    frmHelp.Show();
                    return true;

                default:
                    return base.ProcessCmdKey(ref msg, keyData);

            }
        }

        private void TSMIhelp_Click(object sender, EventArgs e)
        {
            // Same page as F1 in ProcessCmdKey.
            FrmHelp frmHelp = new FrmHelp(System.IO.Path.Combine(ClsZvar.appPath, "FrmMain_2.htm"));
            frmHelp.Show();
        }

        #region "declarations"

        /// <summary>
        /// Tray icon; it stays visible while the forms are hidden and is hidden in
        /// FrmMain_FormClosing before exit.
        /// </summary>
        private System.Windows.Forms.NotifyIcon NImain;

        private System.Windows.Forms.MenuStrip MSmain;
        private System.Windows.Forms.ContextMenuStrip CMSnimain;
        private System.Windows.Forms.ToolTip TTform;
        private System.Windows.Forms.ToolStripMenuItem TSMIdisplay;
        private System.Windows.Forms.ToolStripMenuItem TSMIhide;
        private System.Windows.Forms.ToolStripSeparator TSMIseperator01;
        private System.Windows.Forms.ToolStripMenuItem TSMIclose;
        /// <summary>
        /// Interval 5000 ms; drives the memory display.
        /// </summary>
        private System.Windows.Forms.Timer TIMERmain;
        private System.ComponentModel.BackgroundWorker BGWmain;
        private System.Windows.Forms.StatusStrip SSform;
        private System.Windows.Forms.ToolStripStatusLabel TSSL1;
        private System.Windows.Forms.ToolStripMenuItem TSMInifiFlow;
        private System.Windows.Forms.Label LabelFldNifiConfig;
        private System.Windows.Forms.TextBox FldNifiConfig;
        private System.Windows.Forms.Label LabelFldNifiFlowDirLocal;
        private System.Windows.Forms.Label LabelFldNifiFlowBackupDirLocal;
        private System.Windows.Forms.Label LabelFldEditorPath;
        private System.Windows.Forms.TextBox FldNifiFlowDirLocal;
        private System.Windows.Forms.TextBox FldNifiFlowBackupDirLocal;
        private System.Windows.Forms.TextBox FldEditorPath;
        private System.Windows.Forms.TextBox FldEditorAlias;
        private System.Windows.Forms.Label LabelFldAutoFields;
        private System.Windows.Forms.CheckBox FldAutoStart;
        private System.Windows.Forms.CheckBox FldAutoCollapse;
        private System.Windows.Forms.ToolStripStatusLabel TSSL2;
        private System.Windows.Forms.WebBrowser Browser;
        private System.Windows.Forms.CheckBox FldAutoRender;
        private System.Windows.Forms.CheckBox FldAutoMinimize;
        /// <summary>
        /// Interval 1000 ms; fires once when auto minimise is on.
        /// </summary>
        private System.Windows.Forms.Timer TIMERclose;
        private System.Windows.Forms.TextBox FldFlowCommon;
        private System.Windows.Forms.Label LabelFldFlowCommon;
        private System.Windows.Forms.TextBox FldFlowMerged;
        private System.Windows.Forms.Label LabelFldFlowMerged;
        private System.Windows.Forms.TextBox FldGrid;
        private System.Windows.Forms.Label LabelFldGrid;
        private System.Windows.Forms.CheckBox FldViewMode;
        private System.Windows.Forms.ToolStripMenuItem TSMIhelp;
        #endregion
    }
}
