namespace NiFiFlow
{
  partial class FrmFlow
  {
    private System.ComponentModel.IContainer components = null;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFlow));
      this.TVflows = new System.Windows.Forms.TreeView();
      this.CMSTVflows = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.CMSTVflows_Refresh = new System.Windows.Forms.ToolStripMenuItem();
      this.CMSTVflows_RefreshFlows = new System.Windows.Forms.ToolStripMenuItem();
      this.CMSTVflows_OpenFolder = new System.Windows.Forms.ToolStripMenuItem();
      this.ILform = new System.Windows.Forms.ImageList(this.components);
      this.RTBoutput = new System.Windows.Forms.RichTextBox();
      this.SplitContainter = new System.Windows.Forms.SplitContainer();
      this.WBoutput = new System.Windows.Forms.WebBrowser();
      this.PanelMiddle = new System.Windows.Forms.Panel();
      this.TTform = new System.Windows.Forms.ToolTip(this.components);
      this.LabelFileSelected = new System.Windows.Forms.Label();
      this.LabelFileSize = new System.Windows.Forms.Label();
      this.LabelFileTimeStamp = new System.Windows.Forms.Label();
      this.LabelFileLines = new System.Windows.Forms.Label();
      this.ButtonView = new System.Windows.Forms.Button();
      this.ButtonShutdown = new System.Windows.Forms.Button();
      this.ButtonMerge = new System.Windows.Forms.Button();
      this.ButtonPullFromNifi = new System.Windows.Forms.Button();
      this.ButtonPushToNifi = new System.Windows.Forms.Button();
      this.ButtonPreferred = new System.Windows.Forms.Button();
      this.ButtonNotePad = new System.Windows.Forms.Button();
      this.FldDummy = new System.Windows.Forms.TextBox();
      this.PanelT1 = new System.Windows.Forms.Panel();
      this.PanelT4 = new System.Windows.Forms.Panel();
      this.PanelTop = new System.Windows.Forms.Panel();
      this.PanelT2 = new System.Windows.Forms.Panel();
      this.PanelT3 = new System.Windows.Forms.Panel();
      this.TIMERnifiFlow = new System.Windows.Forms.Timer(this.components);
      this.PanelBottom = new System.Windows.Forms.Panel();
      this.PanelB1 = new System.Windows.Forms.Panel();
      this.PanelB2 = new System.Windows.Forms.Panel();
      this.PanelB3 = new System.Windows.Forms.Panel();
      this.PanelB4 = new System.Windows.Forms.Panel();
      this.PanelB5 = new System.Windows.Forms.Panel();
      this.PanelB6 = new System.Windows.Forms.Panel();
      this.PanelB8 = new System.Windows.Forms.Panel();
      this.ButtonBrowser = new System.Windows.Forms.Button();
      this.LabelToolTip = new System.Windows.Forms.Label();
      this.PanelB7 = new System.Windows.Forms.Panel();
      this.BGWform = new System.ComponentModel.BackgroundWorker();
      this.TIMERbgw = new System.Windows.Forms.Timer(this.components);
      this.CMSTVflows.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.SplitContainter)).BeginInit();
      this.SplitContainter.Panel1.SuspendLayout();
      this.SplitContainter.Panel2.SuspendLayout();
      this.SplitContainter.SuspendLayout();
      this.PanelMiddle.SuspendLayout();
      this.PanelT1.SuspendLayout();
      this.PanelT4.SuspendLayout();
      this.PanelTop.SuspendLayout();
      this.PanelT2.SuspendLayout();
      this.PanelT3.SuspendLayout();
      this.PanelBottom.SuspendLayout();
      this.PanelB1.SuspendLayout();
      this.PanelB2.SuspendLayout();
      this.PanelB3.SuspendLayout();
      this.PanelB4.SuspendLayout();
      this.PanelB5.SuspendLayout();
      this.PanelB6.SuspendLayout();
      this.PanelB8.SuspendLayout();
      this.PanelB7.SuspendLayout();
      this.SuspendLayout();
      // 
      // TVflows
      // 
      this.TVflows.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.TVflows.ContextMenuStrip = this.CMSTVflows;
      this.TVflows.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TVflows.ImageIndex = 0;
      this.TVflows.ImageList = this.ILform;
      this.TVflows.Location = new System.Drawing.Point(0, 0);
      this.TVflows.Name = "TVflows";
      this.TVflows.SelectedImageIndex = 0;
      this.TVflows.Size = new System.Drawing.Size(167, 523);
      this.TVflows.TabIndex = 0;
      this.TTform.SetToolTip(this.TVflows, "Flow tree");
      this.TVflows.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TVflows_NodeMouseDoubleClick);
      this.TVflows.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
      // 
      // CMSTVflows
      // 
      this.CMSTVflows.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMSTVflows_Refresh,
            this.CMSTVflows_RefreshFlows,
            this.CMSTVflows_OpenFolder});
      this.CMSTVflows.Name = "CMSTVflows";
      this.CMSTVflows.Size = new System.Drawing.Size(184, 70);
      // 
      // CMSTVflows_Refresh
      // 
      this.CMSTVflows_Refresh.Name = "CMSTVflows_Refresh";
      this.CMSTVflows_Refresh.Size = new System.Drawing.Size(183, 22);
      this.CMSTVflows_Refresh.Text = "Refresh";
      this.CMSTVflows_Refresh.ToolTipText = "Full refresh of the node tree; a re-read of the file system";
      this.CMSTVflows_Refresh.Click += new System.EventHandler(this.CMSTVflows_Refresh_Click);
      // 
      // CMSTVflows_RefreshFlows
      // 
      this.CMSTVflows_RefreshFlows.Name = "CMSTVflows_RefreshFlows";
      this.CMSTVflows_RefreshFlows.Size = new System.Drawing.Size(183, 22);
      this.CMSTVflows_RefreshFlows.Text = "Refresh flow";
      this.CMSTVflows_RefreshFlows.ToolTipText = "A refresh of the flow tree only";
      this.CMSTVflows_RefreshFlows.Visible = false;
      this.CMSTVflows_RefreshFlows.Click += new System.EventHandler(this.CMSTVflows_RefreshFlows_Click);
      // 
      // CMSTVflows_OpenFolder
      // 
      this.CMSTVflows_OpenFolder.Name = "CMSTVflows_OpenFolder";
      this.CMSTVflows_OpenFolder.Size = new System.Drawing.Size(183, 22);
      this.CMSTVflows_OpenFolder.Text = "Open location folder";
      this.CMSTVflows_OpenFolder.ToolTipText = "Go the the file system directory";
      this.CMSTVflows_OpenFolder.Click += new System.EventHandler(this.CMSTVflows_OpenFolder_Click);
      // 
      // ILform
      // 
      this.ILform.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILform.ImageStream")));
      this.ILform.TransparentColor = System.Drawing.Color.Transparent;
      this.ILform.Images.SetKeyName(0, "Folder-48.png");
      this.ILform.Images.SetKeyName(1, "file-icon.png");
      this.ILform.Images.SetKeyName(2, "Folder-48-green.png");
      this.ILform.Images.SetKeyName(3, "file-icon-green.png");
      // 
      // RTBoutput
      // 
      this.RTBoutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.RTBoutput.Dock = System.Windows.Forms.DockStyle.Fill;
      this.RTBoutput.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RTBoutput.Location = new System.Drawing.Point(0, 0);
      this.RTBoutput.Name = "RTBoutput";
      this.RTBoutput.Size = new System.Drawing.Size(930, 523);
      this.RTBoutput.TabIndex = 5;
      this.RTBoutput.Text = "";
      this.TTform.SetToolTip(this.RTBoutput, "Flow content (the XML data)");
      this.RTBoutput.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
      // 
      // SplitContainter
      // 
      this.SplitContainter.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SplitContainter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.SplitContainter.Location = new System.Drawing.Point(0, 0);
      this.SplitContainter.Name = "SplitContainter";
      // 
      // SplitContainter.Panel1
      // 
      this.SplitContainter.Panel1.AutoScroll = true;
      this.SplitContainter.Panel1.Controls.Add(this.TVflows);
      // 
      // SplitContainter.Panel2
      // 
      this.SplitContainter.Panel2.AutoScroll = true;
      this.SplitContainter.Panel2.Controls.Add(this.WBoutput);
      this.SplitContainter.Panel2.Controls.Add(this.RTBoutput);
      this.SplitContainter.Size = new System.Drawing.Size(1101, 523);
      this.SplitContainter.SplitterDistance = 167;
      this.SplitContainter.TabIndex = 42;
      // 
      // WBoutput
      // 
      this.WBoutput.Dock = System.Windows.Forms.DockStyle.Fill;
      this.WBoutput.Location = new System.Drawing.Point(0, 0);
      this.WBoutput.MinimumSize = new System.Drawing.Size(20, 20);
      this.WBoutput.Name = "WBoutput";
      this.WBoutput.Size = new System.Drawing.Size(930, 523);
      this.WBoutput.TabIndex = 6;
      this.WBoutput.Url = new System.Uri("", System.UriKind.Relative);
      this.WBoutput.Visible = false;
      // 
      // PanelMiddle
      // 
      this.PanelMiddle.Controls.Add(this.SplitContainter);
      this.PanelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PanelMiddle.Location = new System.Drawing.Point(0, 22);
      this.PanelMiddle.Name = "PanelMiddle";
      this.PanelMiddle.Size = new System.Drawing.Size(1101, 523);
      this.PanelMiddle.TabIndex = 44;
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
      this.LabelFileSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.LabelFileSelected.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.LabelFileSelected.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelFileSelected.Location = new System.Drawing.Point(0, 0);
      this.LabelFileSelected.Name = "LabelFileSelected";
      this.LabelFileSelected.Size = new System.Drawing.Size(800, 22);
      this.LabelFileSelected.TabIndex = 0;
      this.LabelFileSelected.Tag = "";
      this.LabelFileSelected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TTform.SetToolTip(this.LabelFileSelected, "The full file name selected");
      this.LabelFileSelected.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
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
      this.LabelFileSize.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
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
      this.LabelFileTimeStamp.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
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
      this.TTform.SetToolTip(this.LabelFileLines, "The number of lines. When a directory was selected, any listed value is related to previous file.");
      this.LabelFileLines.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
      // 
      // ButtonView
      // 
      this.ButtonView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ButtonView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ButtonView.Location = new System.Drawing.Point(0, 0);
      this.ButtonView.Name = "ButtonView";
      this.ButtonView.Size = new System.Drawing.Size(70, 25);
      this.ButtonView.TabIndex = 81;
      this.ButtonView.Text = "View";
      this.TTform.SetToolTip(this.ButtonView, "View the XML file");
      this.ButtonView.UseVisualStyleBackColor = true;
      this.ButtonView.Click += new System.EventHandler(this.ButtonView_Click);
      this.ButtonView.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
      // 
      // ButtonShutdown
      // 
      this.ButtonShutdown.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ButtonShutdown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ButtonShutdown.ForeColor = System.Drawing.Color.Red;
      this.ButtonShutdown.Location = new System.Drawing.Point(0, 0);
      this.ButtonShutdown.Name = "ButtonShutdown";
      this.ButtonShutdown.Size = new System.Drawing.Size(80, 25);
      this.ButtonShutdown.TabIndex = 81;
      this.ButtonShutdown.Text = "Shutdown";
      this.TTform.SetToolTip(this.ButtonShutdown, " Shutdown Apache Nifi. To close the application itself, go to the system tray.");
      this.ButtonShutdown.UseVisualStyleBackColor = true;
      this.ButtonShutdown.Click += new System.EventHandler(this.ButtonShutdown_Click);
      this.ButtonShutdown.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
      // 
      // ButtonMerge
      // 
      this.ButtonMerge.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ButtonMerge.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ButtonMerge.Location = new System.Drawing.Point(0, 0);
      this.ButtonMerge.Name = "ButtonMerge";
      this.ButtonMerge.Size = new System.Drawing.Size(70, 25);
      this.ButtonMerge.TabIndex = 80;
      this.ButtonMerge.Text = "Merge";
      this.TTform.SetToolTip(this.ButtonMerge, "File is selected to be merged with other flows in one merged (combined) flow");
      this.ButtonMerge.UseVisualStyleBackColor = true;
      this.ButtonMerge.Visible = false;
      this.ButtonMerge.Click += new System.EventHandler(this.ButtonMerge_Click);
      this.ButtonMerge.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
      // 
      // ButtonPullFromNifi
      // 
      this.ButtonPullFromNifi.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ButtonPullFromNifi.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ButtonPullFromNifi.Location = new System.Drawing.Point(0, 0);
      this.ButtonPullFromNifi.Name = "ButtonPullFromNifi";
      this.ButtonPullFromNifi.Size = new System.Drawing.Size(70, 25);
      this.ButtonPullFromNifi.TabIndex = 2;
      this.ButtonPullFromNifi.Text = "Pull";
      this.TTform.SetToolTip(this.ButtonPullFromNifi, "Pull the Apache NiFi config flow and copy it to a local flow");
      this.ButtonPullFromNifi.UseVisualStyleBackColor = true;
      this.ButtonPullFromNifi.Visible = false;
      this.ButtonPullFromNifi.Click += new System.EventHandler(this.ButtonPullFromNifi_Click);
      this.ButtonPullFromNifi.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
      // 
      // ButtonPushToNifi
      // 
      this.ButtonPushToNifi.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ButtonPushToNifi.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ButtonPushToNifi.Location = new System.Drawing.Point(0, 0);
      this.ButtonPushToNifi.Name = "ButtonPushToNifi";
      this.ButtonPushToNifi.Size = new System.Drawing.Size(70, 25);
      this.ButtonPushToNifi.TabIndex = 1;
      this.ButtonPushToNifi.Text = "Push";
      this.TTform.SetToolTip(this.ButtonPushToNifi, "Push the selected local flow file to the NiFi config directory");
      this.ButtonPushToNifi.UseVisualStyleBackColor = true;
      this.ButtonPushToNifi.Visible = false;
      this.ButtonPushToNifi.Click += new System.EventHandler(this.ButtonPushToNifi_Click);
      this.ButtonPushToNifi.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
      // 
      // ButtonPreferred
      // 
      this.ButtonPreferred.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ButtonPreferred.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ButtonPreferred.Location = new System.Drawing.Point(0, 0);
      this.ButtonPreferred.Name = "ButtonPreferred";
      this.ButtonPreferred.Size = new System.Drawing.Size(70, 25);
      this.ButtonPreferred.TabIndex = 3;
      this.ButtonPreferred.Text = "Preferred";
      this.TTform.SetToolTip(this.ButtonPreferred, "Open the XML file using your preffered editor");
      this.ButtonPreferred.UseVisualStyleBackColor = true;
      this.ButtonPreferred.Visible = false;
      this.ButtonPreferred.Click += new System.EventHandler(this.ButtonOpenFile_Click);
      this.ButtonPreferred.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
      // 
      // ButtonNotePad
      // 
      this.ButtonNotePad.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ButtonNotePad.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.ButtonNotePad.Location = new System.Drawing.Point(0, 0);
      this.ButtonNotePad.Name = "ButtonNotePad";
      this.ButtonNotePad.Size = new System.Drawing.Size(70, 25);
      this.ButtonNotePad.TabIndex = 2;
      this.ButtonNotePad.Text = "NotePad";
      this.TTform.SetToolTip(this.ButtonNotePad, "Open the XML file using Notepad");
      this.ButtonNotePad.UseVisualStyleBackColor = true;
      this.ButtonNotePad.Visible = false;
      this.ButtonNotePad.Click += new System.EventHandler(this.ButtonOpenFile_Click);
      this.ButtonNotePad.MouseHover += new System.EventHandler(this.EventChangeLabelToolTipText);
      // 
      // FldDummy
      // 
      this.FldDummy.Font = new System.Drawing.Font("Segoe UI", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FldDummy.Location = new System.Drawing.Point(693, 3);
      this.FldDummy.Name = "FldDummy";
      this.FldDummy.Size = new System.Drawing.Size(100, 18);
      this.FldDummy.TabIndex = 2;
      this.TTform.SetToolTip(this.FldDummy, "Dummy field to shift focus to, to prevent RichTextBox scrolling. Control must remain visible.");
      // 
      // PanelT1
      // 
      this.PanelT1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PanelT1.Controls.Add(this.LabelFileSelected);
      this.PanelT1.Controls.Add(this.FldDummy);
      this.PanelT1.Location = new System.Drawing.Point(0, 0);
      this.PanelT1.Name = "PanelT1";
      this.PanelT1.Size = new System.Drawing.Size(909, 22);
      this.PanelT1.TabIndex = 0;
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
      // TIMERnifiFlow
      // 
      this.TIMERnifiFlow.Interval = 2000;
      this.TIMERnifiFlow.Tick += new System.EventHandler(this.ShutdownApacheNifi);
      // 
      // PanelBottom
      // 
      this.PanelBottom.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.PanelBottom.Controls.Add(this.PanelB1);
      this.PanelBottom.Controls.Add(this.PanelB2);
      this.PanelBottom.Controls.Add(this.PanelB3);
      this.PanelBottom.Controls.Add(this.PanelB4);
      this.PanelBottom.Controls.Add(this.PanelB5);
      this.PanelBottom.Controls.Add(this.PanelB6);
      this.PanelBottom.Controls.Add(this.PanelB8);
      this.PanelBottom.Controls.Add(this.PanelB7);
      this.PanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.PanelBottom.Location = new System.Drawing.Point(0, 545);
      this.PanelBottom.Name = "PanelBottom";
      this.PanelBottom.Size = new System.Drawing.Size(1101, 25);
      this.PanelBottom.TabIndex = 41;
      // 
      // PanelB1
      // 
      this.PanelB1.Controls.Add(this.ButtonView);
      this.PanelB1.Location = new System.Drawing.Point(0, 0);
      this.PanelB1.Name = "PanelB1";
      this.PanelB1.Size = new System.Drawing.Size(70, 25);
      this.PanelB1.TabIndex = 0;
      // 
      // PanelB2
      // 
      this.PanelB2.Controls.Add(this.ButtonNotePad);
      this.PanelB2.Location = new System.Drawing.Point(71, 0);
      this.PanelB2.Name = "PanelB2";
      this.PanelB2.Size = new System.Drawing.Size(70, 25);
      this.PanelB2.TabIndex = 1;
      // 
      // PanelB3
      // 
      this.PanelB3.Controls.Add(this.ButtonPreferred);
      this.PanelB3.Location = new System.Drawing.Point(142, 0);
      this.PanelB3.Name = "PanelB3";
      this.PanelB3.Size = new System.Drawing.Size(70, 25);
      this.PanelB3.TabIndex = 2;
      // 
      // PanelB4
      // 
      this.PanelB4.Controls.Add(this.ButtonPushToNifi);
      this.PanelB4.Location = new System.Drawing.Point(213, 0);
      this.PanelB4.Name = "PanelB4";
      this.PanelB4.Size = new System.Drawing.Size(70, 25);
      this.PanelB4.TabIndex = 3;
      // 
      // PanelB5
      // 
      this.PanelB5.Controls.Add(this.ButtonPullFromNifi);
      this.PanelB5.Location = new System.Drawing.Point(284, 0);
      this.PanelB5.Name = "PanelB5";
      this.PanelB5.Size = new System.Drawing.Size(70, 25);
      this.PanelB5.TabIndex = 4;
      // 
      // PanelB6
      // 
      this.PanelB6.Controls.Add(this.ButtonMerge);
      this.PanelB6.Location = new System.Drawing.Point(355, 0);
      this.PanelB6.Name = "PanelB6";
      this.PanelB6.Size = new System.Drawing.Size(70, 25);
      this.PanelB6.TabIndex = 5;
      // 
      // PanelB8
      // 
      this.PanelB8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PanelB8.Controls.Add(this.ButtonBrowser);
      this.PanelB8.Controls.Add(this.LabelToolTip);
      this.PanelB8.Location = new System.Drawing.Point(507, 0);
      this.PanelB8.Name = "PanelB8";
      this.PanelB8.Size = new System.Drawing.Size(593, 25);
      this.PanelB8.TabIndex = 80;
      // 
      // ButtonBrowser
      // 
      this.ButtonBrowser.Location = new System.Drawing.Point(350, 2);
      this.ButtonBrowser.Name = "ButtonBrowser";
      this.ButtonBrowser.Size = new System.Drawing.Size(75, 23);
      this.ButtonBrowser.TabIndex = 1;
      this.ButtonBrowser.Text = "Browser";
      this.ButtonBrowser.UseVisualStyleBackColor = true;
      this.ButtonBrowser.Visible = false;
      this.ButtonBrowser.Click += new System.EventHandler(this.ButtonBrowser_Click);
      // 
      // LabelToolTip
      // 
      this.LabelToolTip.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LabelToolTip.Location = new System.Drawing.Point(0, 0);
      this.LabelToolTip.Name = "LabelToolTip";
      this.LabelToolTip.Size = new System.Drawing.Size(593, 25);
      this.LabelToolTip.TabIndex = 0;
      this.LabelToolTip.Text = "NiFi Flow Manager";
      this.LabelToolTip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // PanelB7
      // 
      this.PanelB7.Controls.Add(this.ButtonShutdown);
      this.PanelB7.Location = new System.Drawing.Point(426, 0);
      this.PanelB7.Name = "PanelB7";
      this.PanelB7.Size = new System.Drawing.Size(80, 25);
      this.PanelB7.TabIndex = 6;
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
      // FrmFlow
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ActiveCaption;
      this.ClientSize = new System.Drawing.Size(1101, 570);
      this.Controls.Add(this.PanelMiddle);
      this.Controls.Add(this.PanelTop);
      this.Controls.Add(this.PanelBottom);
      this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "FrmFlow";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmNifiFlow_FormClosing);
      this.Load += new System.EventHandler(this.FrmNifiFlow_Load);
      this.CMSTVflows.ResumeLayout(false);
      this.SplitContainter.Panel1.ResumeLayout(false);
      this.SplitContainter.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.SplitContainter)).EndInit();
      this.SplitContainter.ResumeLayout(false);
      this.PanelMiddle.ResumeLayout(false);
      this.PanelT1.ResumeLayout(false);
      this.PanelT1.PerformLayout();
      this.PanelT4.ResumeLayout(false);
      this.PanelTop.ResumeLayout(false);
      this.PanelT2.ResumeLayout(false);
      this.PanelT3.ResumeLayout(false);
      this.PanelBottom.ResumeLayout(false);
      this.PanelB1.ResumeLayout(false);
      this.PanelB2.ResumeLayout(false);
      this.PanelB3.ResumeLayout(false);
      this.PanelB4.ResumeLayout(false);
      this.PanelB5.ResumeLayout(false);
      this.PanelB6.ResumeLayout(false);
      this.PanelB8.ResumeLayout(false);
      this.PanelB7.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    private System.Windows.Forms.TreeView TVflows;
    private System.Windows.Forms.ImageList ILform;
    private System.Windows.Forms.RichTextBox RTBoutput;
    private System.Windows.Forms.SplitContainer SplitContainter;
    private System.Windows.Forms.Panel PanelMiddle;
    private System.Windows.Forms.ToolTip TTform;
    private System.Windows.Forms.ContextMenuStrip CMSTVflows;
    private System.Windows.Forms.ToolStripMenuItem CMSTVflows_Refresh;
    private System.Windows.Forms.Panel PanelT1;
    private System.Windows.Forms.Label LabelFileSelected;
    private System.Windows.Forms.Panel PanelT4;
    private System.Windows.Forms.Label LabelFileSize;
    private System.Windows.Forms.Panel PanelTop;
    private System.Windows.Forms.ToolStripMenuItem CMSTVflows_OpenFolder;
    private System.Windows.Forms.Timer TIMERnifiFlow;
    private System.Windows.Forms.Panel PanelT2;
    private System.Windows.Forms.Panel PanelT3;
    private System.Windows.Forms.Label LabelFileTimeStamp;
    private System.Windows.Forms.Label LabelFileLines;
    private System.Windows.Forms.Panel PanelBottom;
    private System.Windows.Forms.Panel PanelB1;
    private System.Windows.Forms.Panel PanelB2;
    private System.Windows.Forms.Panel PanelB3;
    private System.Windows.Forms.Panel PanelB4;
    private System.Windows.Forms.Panel PanelB5;
    private System.Windows.Forms.Panel PanelB6;
    private System.Windows.Forms.Panel PanelB7;
    private System.Windows.Forms.Label LabelToolTip;
    private System.Windows.Forms.Button ButtonShutdown;
    private System.Windows.Forms.Button ButtonMerge;
    private System.Windows.Forms.Button ButtonPullFromNifi;
    private System.Windows.Forms.Button ButtonPushToNifi;
    private System.Windows.Forms.Button ButtonPreferred;
    private System.Windows.Forms.Button ButtonNotePad;
    private System.Windows.Forms.Button ButtonView;
    private System.Windows.Forms.Panel PanelB8;
    private System.Windows.Forms.Button ButtonBrowser;
    private System.ComponentModel.BackgroundWorker BGWform;
    private System.Windows.Forms.Timer TIMERbgw;
    private System.Windows.Forms.TextBox FldDummy;
    private System.Windows.Forms.WebBrowser WBoutput;
    private System.Windows.Forms.ToolStripMenuItem CMSTVflows_RefreshFlows;
  }
}
