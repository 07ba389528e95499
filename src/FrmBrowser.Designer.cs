using System.ComponentModel;
using System.Windows.Forms;

namespace NiFiFlow
{
    partial class FrmBrowser
    {
        #region Variables

        private IContainer components = null;

        #endregion Variables

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBrowser));
            this.CMSTVnodes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMSTVflows_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.CMSTVflows_OpenFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.ILform = new System.Windows.Forms.ImageList(this.components);
            this.TTform = new System.Windows.Forms.ToolTip(this.components);
            this.SplitContainter = new System.Windows.Forms.SplitContainer();
            this.TVnodes = new System.Windows.Forms.TreeView();
            this.WBxml = new System.Windows.Forms.WebBrowser();
            this.MSform = new System.Windows.Forms.MenuStrip();
            this.SSform = new System.Windows.Forms.StatusStrip();
            this.TSSL1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.CMSTVnodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainter)).BeginInit();
            this.SplitContainter.Panel1.SuspendLayout();
            this.SplitContainter.Panel2.SuspendLayout();
            this.SplitContainter.SuspendLayout();
            this.SSform.SuspendLayout();
            this.SuspendLayout();
            // 
            // CMSTVflows
            // 
            this.CMSTVnodes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMSTVflows_Refresh,
            this.CMSTVflows_OpenFolder});
            this.CMSTVnodes.Name = "CMSTVflows";
            this.CMSTVnodes.Size = new System.Drawing.Size(68, 48);
            // 
            // CMSTVflows_Refresh
            // 
            this.CMSTVflows_Refresh.Name = "CMSTVflows_Refresh";
            this.CMSTVflows_Refresh.Size = new System.Drawing.Size(67, 22);
            // 
            // CMSTVflows_OpenFolder
            // 
            this.CMSTVflows_OpenFolder.Name = "CMSTVflows_OpenFolder";
            this.CMSTVflows_OpenFolder.Size = new System.Drawing.Size(67, 22);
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
            // TTform
            // 
            this.TTform.AutoPopDelay = 5000;
            this.TTform.InitialDelay = 150;
            this.TTform.ReshowDelay = 100;
            this.TTform.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // SplitContainter
            // 
            this.SplitContainter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainter.Location = new System.Drawing.Point(0, 24);
            this.SplitContainter.Name = "SplitContainter";
            // 
            // SplitContainter.Panel1
            // 
            this.SplitContainter.Panel1.AutoScroll = true;
            this.SplitContainter.Panel1.Controls.Add(this.TVnodes);
            // 
            // SplitContainter.Panel2
            // 
            this.SplitContainter.Panel2.AutoScroll = true;
            this.SplitContainter.Panel2.Controls.Add(this.WBxml);
            this.SplitContainter.Size = new System.Drawing.Size(1030, 536);
            this.SplitContainter.SplitterDistance = 263;
            this.SplitContainter.TabIndex = 42;
            // 
            // TVnodes
            // 
            this.TVnodes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TVnodes.ContextMenuStrip = this.CMSTVnodes;
            this.TVnodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TVnodes.ImageIndex = 0;
            this.TVnodes.ImageList = this.ILform;
            this.TVnodes.Location = new System.Drawing.Point(0, 0);
            this.TVnodes.Name = "TVnodes";
            this.TVnodes.SelectedImageIndex = 0;
            this.TVnodes.Size = new System.Drawing.Size(263, 536);
            this.TVnodes.TabIndex = 0;
            // 
            // WBxml
            // 
            this.WBxml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WBxml.Location = new System.Drawing.Point(0, 0);
            this.WBxml.MinimumSize = new System.Drawing.Size(20, 20);
            this.WBxml.Name = "WBxml";
            this.WBxml.Size = new System.Drawing.Size(763, 536);
            this.WBxml.TabIndex = 0;
            this.WBxml.Url = new System.Uri("http://localhost", System.UriKind.Absolute);
            this.WBxml.WebBrowserShortcutsEnabled = false;
            // 
            // MSform
            // 
            this.MSform.Location = new System.Drawing.Point(0, 0);
            this.MSform.Name = "MSform";
            this.MSform.Size = new System.Drawing.Size(1030, 24);
            this.MSform.TabIndex = 43;
            this.MSform.Text = "MSform";
            // 
            // SSform
            // 
            this.SSform.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSSL1,
            this.TSSL2});
            this.SSform.Location = new System.Drawing.Point(0, 536);
            this.SSform.Name = "SSform";
            this.SSform.Size = new System.Drawing.Size(1030, 24);
            this.SSform.TabIndex = 44;
            this.SSform.Text = "SS";
            // 
            // TSSL1
            // 
            this.TSSL1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.TSSL1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSSL1.Name = "TSSL1";
            this.TSSL1.Size = new System.Drawing.Size(41, 19);
            this.TSSL1.Text = "TSSL1";
            // 
            // TSSL2
            // 
            this.TSSL2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSSL2.Name = "TSSL2";
            this.TSSL2.Size = new System.Drawing.Size(37, 19);
            this.TSSL2.Text = "TSSL2";
            this.TSSL2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1030, 560);
            this.Controls.Add(this.SSform);
            this.Controls.Add(this.SplitContainter);
            this.Controls.Add(this.MSform);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.MSform;
            this.Name = "FrmBrowser";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBrowser_FormClosing);
            this.Load += new System.EventHandler(this.FrmBrowser_Load);
            this.CMSTVnodes.ResumeLayout(false);
            this.SplitContainter.Panel1.ResumeLayout(false);
            this.SplitContainter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainter)).EndInit();
            this.SplitContainter.ResumeLayout(false);
            this.SSform.ResumeLayout(false);
            this.SSform.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Methods

        #region Class generated elements

        public string PfullFile
        {
            set
            {
                this.fullFile = value;
            }
        }

        #endregion Class generated elements

        private ImageList ILform;
        private ToolTip TTform;
        private ContextMenuStrip CMSTVnodes;
        private ToolStripMenuItem CMSTVflows_Refresh;
        private ToolStripMenuItem CMSTVflows_OpenFolder;
        private SplitContainer SplitContainter;
        private TreeView TVnodes;
        private WebBrowser WBxml;
        private MenuStrip MSform;
        private StatusStrip SSform;
        private ToolStripStatusLabel TSSL1;
        private ToolStripStatusLabel TSSL2;
    }
}
