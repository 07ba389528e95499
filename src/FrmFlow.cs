/*
 * Shows a tree of drives and folders limited to the local flow, backup flow and NiFi config
 * directories from FlowStruc, and lets the user view .xml and .gz flow files, open them in
 * editors, copy flow.xml.gz between those directories, stop NiFi through its pid file and send
 * folders to a merge form. The constructor adds the root drive node and Load fills in the three
 * preset paths through InitializeNodes and GetFoldersAndFilesRecursive. A node click stores
 * SaveNode and the folderName, fullFileName, fileName and fileType fields, and the button and
 * context-menu handlers read those fields later, so a click has to come first. Viewing fills
 * RTBoutput or WBoutput. In RichTextBox mode it may start BGWform for colour rendering while
 * TIMERbgw blinks the status label. The wheel-zoom handler is detached while rendering runs and
 * attached again when it completes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using static NiFiFlow.ClsZvar;
using System.Reflection;
using System.Diagnostics;

namespace NiFiFlow
{
  public partial class FrmFlow : Form
  {
    // Declare an event delegate
    public delegate void SendPathToExchangeEventHandler();
    // Declare the event that sends a path to the exchange object
    public event SendPathToExchangeEventHandler SendPathToExchangeEvent;

    /// <summary>
    /// Created on the first merge request and kept for later ones; null means no merge form is
    /// connected. It is reset to null when its pHndlFrmMerge reads zero.
    /// </summary>
    ClsExchange objExchange;
    /// <summary>
    /// Window handle of this form as an int, captured in Load and passed to every ClsExchange this
    /// form creates.
    /// </summary>
    int Hndl;

    FrmMerge MergeForm;

    /// <summary>
    /// Form-wide selection state. A node click and DisplayAndSetFileDirInfo write it; view, open,
    /// push, pull, merge and the context menu read it. folderName is a directory path and also
    /// decides which bottom buttons and menu items appear.
    /// </summary>
    string folderName;
    string fullFileName;
    string fileName;
    ClsZvar.EnumFileType fileType;
    /// <summary>
    /// Last node clicked in TVflows. Delete, refresh, push and merge-all all start from it, so it
    /// is null until the first click.
    /// </summary>
    TreeNode SaveNode;

    public FrmFlow()
    {
      // With the directory separator as PathSeparator, a node's FullPath reads as a file system
      // path. A drive node's text already ends in the separator, which is why AdjustedFullPath
      // exists.
      InitializeComponent();
      TVflows.PathSeparator = Path.DirectorySeparatorChar.ToString();

      // Lets BGWform_DoWork pass RTBoutput to RenderXmlFile and change LabelToolTip from the
      // worker thread without the cross-thread InvalidOperationException.
      Control.CheckForIllegalCrossThreadCalls = false;

      // The wait cursor stays on until FrmNifiFlow_Load has built the tree and resets it.
      this.Cursor = Cursors.WaitCursor;

      // Size saved by FrmNifiFlow_FormClosing on the previous run.
      this.Height = Properties.Settings.Default.FrmNifiFlowHeight;
      this.Width = Properties.Settings.Default.FrmNifiFlowWidth;

      // The single-click handler is attached here, while the double-click handler is attached in
      // InitializeComponent.
      TVflows.NodeMouseClick += new TreeNodeMouseClickEventHandler(TVflows_NodeMouseClick);
      LabelFileSelected.Tag = "FV";

      LabelToolTip.Text = "NiFi Flow Manager 1.0 (© 2019)";
      TTform.ToolTipTitle = "NiFi Flow Manager 1.0 (© 2019)";
      this.Text = "NiFi Flow Manager 1.0 (© 2019)";

      // WB mode shows WBoutput and disables RTBoutput. Only RTB mode gets the Ctrl+wheel zoom
      // handler, because zooming re-renders the RichTextBox.
      bool visib = false;
      if (ClsZvar.FlowStruc.ViewMode == ClsZvar.enumViewMode.WB)
        visib = true;
      else
        RTBoutput.MouseWheel += new MouseEventHandler(RTBoutput_MouseWheel);

      RTBoutput.Visible = !visib;
      RTBoutput.Enabled = !visib;
      WBoutput.Visible = visib;

      objExchange = null;

      // Adds only the drive node that holds NifiFlowLocal. InitializeNodes looks that node up by
      // its text, so this call has to come before Load.
      GetDrives(false);
    }

    // ===========================================================================================================
    // This is the main form window load procedure, including initial node root settings
    // ===========================================================================================================
    private void FrmNifiFlow_Load(object sender, EventArgs e)
    {
      // InitializeComponent subscribes ShutdownApacheNifi to the timer. It is removed here so that
      // later only ShutdownApacheNifiIni adds it and ShutdownApacheNifi removes it.
      TIMERnifiFlow.Enabled = false;
      TIMERbgw.Enabled = false;
      TIMERnifiFlow.Tick -= new EventHandler(ShutdownApacheNifi);

      InitializeNodes();

      // The preferred-editor button takes its caption from the configured alias.
      // ButtonOpenFile_Click therefore treats any caption other than "NotePad" as the preferred
      // editor.
      ButtonPreferred.Text = ClsZvar.FlowStruc.EditorAlias; // the prefered editor to view xml and gz files
      TTform.SetToolTip(ButtonPreferred, "Open the XML file using " + ClsZvar.FlowStruc.EditorAlias);

      // Reading Handle creates the window handle if needed; the int value is what ClsExchange
      // receives.
      Hndl = this.Handle.ToInt32();
      this.Cursor = Cursors.Default;
    }

    // ===========================================================================================================
    // When a tree node is selected, the xml content can be viewed. When viewing content, at the same time 
    // xml content rendering can be done using a background worker. 
    // Here the background thread is stopped. 
    // ===========================================================================================================
    private void FrmNifiFlow_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Window size is saved on every close and read back in the constructor.
      Properties.Settings.Default.FrmNifiFlowHeight = this.Height;
      Properties.Settings.Default.FrmNifiFlowWidth = this.Width;
      Properties.Settings.Default.Save();

      // In RTB mode a render still running is cut off from the UI: the ticker stops and the
      // completion handler is detached before the worker is disposed, so RunWorkerCompleted cannot
      // touch a closing form. In WB mode the browser control is disposed instead.
      if (ClsZvar.FlowStruc.ViewMode == ClsZvar.enumViewMode.RTB)
      {
        if (BGWform.IsBusy)
        {
          // ==========================================================
          TIMERbgw.Stop();
          BGWform.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(BGWform_RunWorkerCompleted);
          BGWform.Dispose();
          // ==========================================================
        }
      }
      else
        WBoutput.Dispose();

      // The first collect queues finalizers and the wait runs them. The second collect then
      // reclaims objects whose finalizers have just finished.
      GC.Collect();
      GC.WaitForPendingFinalizers();
      GC.Collect(); // on purpose twice after the wait ...
    }

    // ===========================================================================================================
    // Common event sender
    // ===========================================================================================================
    private void EventChangeLabelToolTipText(object sender, EventArgs e)
    {
      // Shared MouseHover handler that copies a control's hint into the status label LabelToolTip.
      string txt;

      // ToolStripMenuItem is not a Control, so TTform has no text for it and its own ToolTipText
      // is used. Every other sender is assumed to be a Control with a TTform tooltip.
      switch (sender.GetType().ToString())
      {
        case "System.Windows.Forms.ToolStripMenuItem":
          txt = (sender as ToolStripMenuItem).ToolTipText;
          break;
        default:
          txt = TTform.GetToolTip(sender as Control);
          break;
      }

      // A Label treats '&' as a mnemonic prefix. Doubling it makes "A & B" show the ampersand
      // instead of underlining the next character.
      LabelToolTip.Text = txt.Replace("&", "&&"); // Avoid conversion of the '&' character to underscored character
      LabelToolTip.Refresh();
    }
    // ===========================================================================================================
    // Detect Control state; only Ctrl state is handled
    // ===========================================================================================================
    private void RTBoutput_MouseWheel(object sender, MouseEventArgs e)
    {
      // Zoom is ignored while a render is running and only applies when Ctrl alone is held. The
      // handler detaches itself before changing the font so that wheel events during the re-render
      // cannot start a second render.
      if (!BGWform.IsBusy)
      {
        if (Control.ModifierKeys == Keys.Control)
        { // The Ctrl key is pressed
          this.Cursor = Cursors.WaitCursor;
          RTBoutput.MouseWheel -= new MouseEventHandler(RTBoutput_MouseWheel);
          float s = RTBoutput.Font.Size;
          // Integer division gives one point per standard notch: Delta 120 turns 12 into 13 and
          // Delta -120 turns it into 11. A smaller Delta such as 60 gives 0 and leaves the size
          // unchanged.
          s += (e.Delta / 120);
          // Font rejects a size of zero or less with an ArgumentException, so the size is only
          // applied while it stays positive. Otherwise the handler is simply attached again.
          if (s > 0f)
          {
            // Focus moves from RTBoutput to FldDummy so the RichTextBox does not scroll while its
            // font and colours change.
            FldDummy.Focus();
            if (!BGWform.IsBusy)
            {
              // Font is immutable, so a new one is built with only the size changed. Replacing the
              // font resets the text formatting, which is why the colouring is run again when
              // AutoRender is set.
              RTBoutput.Font = new Font(RTBoutput.Font.Name, s, RTBoutput.Font.Style, RTBoutput.Font.Unit);
              if (ClsZvar.FlowStruc.AutoRender) // Will the xml code be rendered?
              {
                //--------------------------------
                TIMERbgw.Enabled = true;
                LabelToolTip.Text = "Color rendering in progres ...";
                TIMERbgw.Start();
                BGWform.RunWorkerAsync();
                //--------------------------------
              }
              else
                RTBoutput.MouseWheel += new MouseEventHandler(RTBoutput_MouseWheel);
            }
          }
          else
            RTBoutput.MouseWheel += new MouseEventHandler(RTBoutput_MouseWheel);
          this.Cursor = Cursors.Default;
        }
      }
    }

    // ===========================================================================================================
    // Shutdown Apcahe NiFi through the NiFi bootstrap
    // ===========================================================================================================
    private void ButtonShutdown_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("Shutdown Apache Nifi?", "(Shutdown) NiFi Flow Manager 1.0 (© 2019)", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
      {
        // Starts the timer-driven shutdown loop instead of stopping NiFi inline.
        ShutdownApacheNifiIni();
      }
    }

    #region Refresh nodes, buttons and read xml files routines

    // ===========================================================================================================
    // Refresh data line
    // ===========================================================================================================
    private void DisplayAndSetFileDirInfo(string pSource)
    {
      // A directory path is tried first: folderName becomes the directory itself and fileName is
      // cleared. Existing files come next: folderName becomes the parent directory. A path that is
      // neither leaves every field unchanged.
      DirectoryInfo di = new DirectoryInfo(pSource);

      if (di.Exists)
      {
        this.folderName = di.FullName;
        this.fileName = "";
        LabelFileSelected.Text = di.FullName;
        LabelFileTimeStamp.Text = di.LastWriteTime.ToString();
        // For directories LabelFileLines is left alone, so it still shows the line count of the
        // last file viewed.
        LabelFileSize.Text = "";
      }
      else
      {
        FileInfo fi = new FileInfo(pSource);
        if (fi.Exists)
        {
          this.folderName = fi.DirectoryName;
          this.fileName = fi.Name;
          LabelFileSelected.Text = fi.FullName;
          LabelFileTimeStamp.Text = fi.LastWriteTime.ToString();
          LabelFileLines.Text = "";
          // Integer kilobytes rounded down: a 1500-byte file shows "1 kB" and a 900-byte file
          // shows "0 kB". LabelFileLines is cleared and only filled again when the file is viewed.
          LabelFileSize.Text = Convert.ToString(fi.Length / 1024) + " kB";
        }
      }
      // The tooltip follows the label text so that hovering shows the full path even when the
      // label cuts it off.
      TTform.SetToolTip(LabelFileSelected, LabelFileSelected.Text);
    }
    // ===========================================================================================================
    // A TreeView Node full path sometimes is displayed with a double path separator. The struc needs a single one.
    // ===========================================================================================================
    private string AdjustedFullPath(in TreeNode pNode)
    {
      // A drive node "D:\" joined with PathSeparator gives "D:\\flows". Collapsing the doubled
      // separator yields "D:\flows", which matches the paths in FlowStruc and those built by
      // MakeTargetPath.
      return pNode.FullPath.Replace(TVflows.PathSeparator + TVflows.PathSeparator, TVflows.PathSeparator);
    }
    // ===========================================================================================================
    // Manipulate button visibility, dependending the content applies
    // ===========================================================================================================
    private void DisplayBottomButtons(ClsZvar.EnumFileType pFT)
    {
      // Button visibility for the selected item. XML files get View and both editors. Other file
      // types and folders hide all six. ButtonBrowser is not changed here.
      switch (pFT)
      {
        case ClsZvar.EnumFileType.xml: // It is a XML file
          ButtonView.Visible = true;
          ButtonNotePad.Visible = true;
          ButtonPreferred.Visible = true;
          ButtonPushToNifi.Visible = false;
          ButtonPullFromNifi.Visible = false;
          ButtonMerge.Visible = false;
          break;
        case ClsZvar.EnumFileType.gz: // It is a GZ file
          {
            ButtonView.Visible = true;
            ButtonNotePad.Visible = false;
            ButtonPreferred.Visible = false;
            // Pull only appears when the gz file's folder equals the config directory exactly.
            // Push and Merge appear for any folder whose path contains NifiFlowLocal as a
            // substring, so subfolders of the local directory qualify.
            if (folderName == ClsZvar.FlowStruc.NifiDirConfig)
            {
              ButtonPushToNifi.Visible = false;
              ButtonPullFromNifi.Visible = true;
              ButtonMerge.Visible = false;
            }
            else
            {
              if (folderName.Contains(ClsZvar.FlowStruc.NifiFlowLocal))
              {
                ButtonPushToNifi.Visible = true;
                ButtonPullFromNifi.Visible = false;
                ButtonMerge.Visible = true;
              }
              else
              {
                ButtonPushToNifi.Visible = false;
                ButtonPullFromNifi.Visible = false;
                ButtonMerge.Visible = false;
              }
            }
            break;
          }
        case ClsZvar.EnumFileType.other: // It is not of a supported file type
          ButtonView.Visible = false;
          ButtonNotePad.Visible = false;
          ButtonPreferred.Visible = false;
          ButtonPushToNifi.Visible = false;
          ButtonPullFromNifi.Visible = false;
          ButtonMerge.Visible = false;
          break;
      }
    }
    // ===========================================================================================================
    // Check if a file extension is supported or not
    // ===========================================================================================================
    private bool SupportedFileExtension(string pExtension)
    {
      try
      {
        // The comparison ignores case, so ".XML" counts. For "flow.xml.gz" the extension is ".gz",
        // so gzip flows pass.
        switch (pExtension.ToLower())
        {
          case ".xml":
          case ".gz":
            return true;
          default:
            return false;
        }
      }
      catch (Exception ex)
      {
        // A null extension lands here: the error is shown and the file is treated as unsupported.
        ClsZvar.Zfunc.DisplayErrorMessage(MethodBase.GetCurrentMethod().Name, ex.Message);
        return false;
      }
    }

    // ===========================================================================================================
    // Main ShutdownApacheNifi control method
    // ===========================================================================================================
    // External call (Nifi-style) of Apache NiFi shutdown through the bootstrap
    private void ShutdownApacheNifiIni()
    {
      // Each call adds one more Tick subscription; ShutdownApacheNifi removes one only after a
      // successful close. The first attempt comes after 100 ms, and ShutdownApacheNifi then sets
      // 2000 ms between retries. The Tick handler runs on the UI thread, so no attempt happens
      // before the calling handler returns.
      TIMERnifiFlow.Enabled = true;
      TIMERnifiFlow.Tick += new EventHandler(ShutdownApacheNifi);
      TIMERnifiFlow.Interval = 100;
      TIMERnifiFlow.Start();
    }
    // The Apache NiFi closing must become effect
    private void ShutdownApacheNifi(object sender, EventArgs e)
    {
      // One close attempt per tick. The timer keeps running every two seconds until
      // CloseApacheNifi returns true, and only then stops and unsubscribes.
      TIMERnifiFlow.Interval = 2000;
      if (CloseApacheNifi())
      {
        TIMERnifiFlow.Stop();
        TIMERnifiFlow.Enabled = false;
        TIMERnifiFlow.Tick -= new EventHandler(ShutdownApacheNifi);
      }
      else
        TIMERnifiFlow.Start();
    }
    // ===========================================================================================================
    // The nifi.pid is located in directory .\nifi-1.8.0\run
    // ===========================================================================================================
    private int GetNifiPid()
    {
      // The pid file is read from "run" under the parent of the config directory. For example,
      // config "D:\nifi\conf" gives "D:\nifi\run\nifi.pid". The result is 0 when the file is
      // missing or empty.
      int nifiPid = 0;
      DirectoryInfo diConfig = new DirectoryInfo(FlowStruc.NifiDirConfig);
      FileInfo f = new FileInfo(Path.Combine(diConfig.Parent.FullName, "run", "nifi.pid")); // one level upper from \conf
      if (f.Exists)
      {
        using (FileStream stream = new FileStream(f.FullName, FileMode.Open, FileAccess.Read))
        {
          using (StreamReader reader = new StreamReader(stream))
          {
            string pidText = reader.ReadToEnd();
            if (pidText.Length > 0)
            {
              // Convert.ToInt32 throws a FormatException if the file holds something other than an
              // integer.
              nifiPid = Convert.ToInt32(pidText);
            }
          }
        }
      }
      return nifiPid;
    }

    // 2019-06-21
    // ===========================================================================================================
    // When the parameter has a false, tthn the TIMERnifiFlow must be activated 
    // ===========================================================================================================
    private bool CloseApacheNifi()
    {
      // Returns true when no pid file or pid is found. When a pid exists, it returns the negation
      // of KillProcesses: a false result ends the timer loop and a true result keeps it retrying.
      int nifiPid = GetNifiPid();
      if (nifiPid > 0)
      {
        if (!Zfunc.KillProcesses(nifiPid))
          return true;
        else
          return false;
      }
      else
        return true;
    }
    /// <summary>
    /// Loop form of the same close: it re-reads the pid each pass, counts kill calls that return
    /// false, and leaves when the pid is gone or more than ten have been counted. It returns true
    /// either way.
    /// </summary>
    private bool CloseApacheNifiOld()
    {
      int closeAttemps = 0;

      while (true)
      {
        int nifiPid = GetNifiPid();
        if (nifiPid > 0)
        {
          if (!Zfunc.KillProcesses(nifiPid))
          {
            closeAttemps++;
          }
          if (closeAttemps > 10)
            break;
        }
        else
          break;
      }
      return true;
    }
    #endregion

    #region ContextMenu routines

    // ===========================================================================================================
    // Activat and deactivate context menu items for Delete and Merge
    // There is no Refresh Flow (one flow refresh) context menu for the arrow version
    // ===========================================================================================================
    private void AdjustToolStripMenuItem(string pFolder)
    {
      // Context-menu items added for an earlier selection are removed first. Only the first item
      // with each caption is removed, and the loop breaks right after removing it, so it does not
      // go on enumerating a collection it has just changed.
      string[] itemArray = { "Delete", "Merge", "Merge all" };
      foreach (string item in itemArray)
      {
        foreach (ToolStripMenuItem tsmi in CMSTVflows.Items)
        {
          if (tsmi.Text == item)
          {
            CMSTVflows.Items.Remove(tsmi);
            break;
          }
        }
      }
      // Delete is offered only below the local or backup root, not on the root itself. With
      // NifiFlowLocal "D:\flows\local" (3 segments), "D:\flows\local\ba1" has 4 segments and gets
      // Delete. Merge items are added only when the clicked node is a flow.xml.gz.
      if (pFolder.Contains(FlowStruc.NifiFlowLocal))
      {
        if (pFolder.Split(Path.DirectorySeparatorChar).Length > FlowStruc.NifiFlowLocal.Split(Path.DirectorySeparatorChar).Length)
        {
          ToolStripMenuItem delTsmi = new ToolStripMenuItem("Delete");
          delTsmi.ToolTipText = "Delete directory or file, no cascading when a directory is selected";
          delTsmi.Click += new EventHandler(CMSTVflows_Delete_Click);
          CMSTVflows.Items.Add(delTsmi);

          // Reads the tag of SaveNode, which TVflows_NodeMouseClick sets just before calling this
          // method.
          if (((ClsNodeTag)SaveNode.Tag).PfileName == "flow.xml.gz")
          {
            ToolStripMenuItem mergeTsmi = new ToolStripMenuItem("Merge");
            mergeTsmi.ToolTipText = "File is selected to be merged with other flows in one merged (combined) flow";
            mergeTsmi.Click += new EventHandler(ButtonMerge_Click);
            CMSTVflows.Items.Add(mergeTsmi);

            ToolStripMenuItem mergeAllTsmi = new ToolStripMenuItem("Merge all");
            mergeAllTsmi.ToolTipText = "Select all files in the local flow directory to be merged into one one merged (combined) flow";
            mergeAllTsmi.Click += new EventHandler(MergeAllFlows);
            CMSTVflows.Items.Add(mergeAllTsmi);
          }
        }
      }
      else
      {
        if (pFolder.Contains(FlowStruc.NifiFlowBackup))
        {
          if (pFolder.Split(Path.DirectorySeparatorChar).Length > FlowStruc.NifiFlowBackup.Split(Path.DirectorySeparatorChar).Length)
          {
            ToolStripMenuItem delTsmi = new ToolStripMenuItem("Delete");
            delTsmi.Click += new EventHandler(CMSTVflows_Delete_Click);
            delTsmi.ToolTipText = "Delete directory or file, no cascading when a directory is selected";
            CMSTVflows.Items.Add(delTsmi);
          }
        }
      }

      // The single-flow refresh item is shown only on a drive node at level 0.
      if (SaveNode.Level == 0)
        CMSTVflows_RefreshFlows.Visible = true;
      else
        CMSTVflows_RefreshFlows.Visible = false;
    }

    // ===========================================================================================================
    // Context menu Refresh directory
    // LocalFlowDirectory
    // ===========================================================================================================
    private void CMSTVflows_Refresh_Click(object sender, EventArgs e)
    {
      // Refreshing all the lower nodes and showing a complete updated flow structure
      try
      {
        this.Cursor = Cursors.WaitCursor;

        // Removing nodes inside foreach changes the collection it is walking, so the outer loop
        // repeats until the node has no children left.
        TreeNode TN = SaveNode;
        int q = TN.GetNodeCount(false);
        while (q != 0)
        {
          foreach (TreeNode aTN in TN.Nodes)
          {
            if (aTN != null)
              aTN.Remove();
          }
          q = TN.GetNodeCount(false);
        }

        // On a drive node the whole tree is rebuilt with every drive on the machine (pAll true),
        // and InitializeNodes is not run again. Any deeper node is re-read one level only.
        if (TN.Level == 0) // CMSTVflows_Refresh is only visible at level 0
        {
          // clear existing nodes, and start a complete new reload of Nodes
          TVflows.Nodes.Clear();
          GetDrives(true);
        }
        else
          GetFoldersAndFiles(TN);

        this.Cursor = Cursors.Default;

      }
      catch
      {
        this.Cursor = Cursors.Default;
        Zfunc.DisplayErrorMessage(MethodInfo.GetCurrentMethod().Name);
      }
    }

    // ===========================================================================================================
    // Context menu Refresh Flow; only at node level 0 (so in this exceptional case a node refresh);
    // it applies to NiFi config directory and local flow directory
    // ===========================================================================================================
    private void CMSTVflows_RefreshFlows_Click(object sender, EventArgs e)
    {
      // Restores the startup view: only the local flow drive plus the three preset paths, skipped
      // while a render is running.
      if (!BGWform.IsBusy)
      {
        this.Cursor = Cursors.WaitCursor;
        TVflows.Nodes.Clear();
        GetDrives(false);
        InitializeNodes();
        this.Cursor = Cursors.Default;
      }
    }
    /// <summary>
    /// Same child clearing and one-level re-read as the Refresh menu item, used after a push. A
    /// null node throws inside the try, and the error is shown.
    /// </summary>
    private void RefreshNodeTree(TreeNode TN)
    {
      try
      {
        int q = TN.GetNodeCount(false);
        while (q != 0)
        {
          foreach (TreeNode aTN in TN.Nodes)
          {
            if (aTN != null)
              aTN.Remove();
          }
          q = TN.GetNodeCount(false);
        }
        GetFoldersAndFiles(TN);
      }
      catch
      {
        Zfunc.DisplayErrorMessage(MethodInfo.GetCurrentMethod().Name);
      }
    }

    // ===========================================================================================================
    // Context menu Open file location in Windows explorer
    // ===========================================================================================================
    private void CMSTVflows_OpenFolder_Click(object sender, EventArgs e)
    {
      // Opens Explorer on folderName, the folder of the last clicked node or file.
      this.Cursor = Cursors.WaitCursor;
      Process explorer = new Process();
      explorer.StartInfo.UseShellExecute = true;
      explorer.StartInfo.FileName = "explorer.exe";
      explorer.StartInfo.Arguments = folderName;
      explorer.Start();
      this.Cursor = Cursors.Default;
    }

    // ===========================================================================================================
    // Context menu Delete file or directory
    // ===========================================================================================================
    private void CMSTVflows_Delete_Click(object sender, EventArgs e) // Nifi must not running ... /pip, nifi.pid and nifi.lock must not exist
    {
      // Delete works on SaveNode. attr records the choice: 0 for cancelled, 1 for a confirmed
      // directory delete, 2 for a confirmed file delete.
      FileSystemInfo fsi; // base class of FileInfo and DirectoryInfo
      DirectoryInfo di = null;
      FileInfo fi = null;
      string fullPath;
      int attr = 0;

      fullPath = AdjustedFullPath(in SaveNode);

      fsi = new FileInfo(fullPath);
      // A FileInfo on a directory path still reports the Directory attribute, which tells a folder
      // from a file before the right Info type is built.
      if ((fsi.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
      {
        di = new DirectoryInfo(fullPath);
        if (MessageBox.Show("Delete directory: " + di.FullName, "(Directory Delete) NiFi Flow Manager 1.0 (© 2019)", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
          attr = 1;
      }
      else
      {
        fi = new FileInfo(fullPath);
        if (MessageBox.Show("Delete File: " + fi.FullName, "(File Delete) NiFi Flow Manager 1.0 (© 2019)", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
          attr = 2;
      }

      if (attr != 0)
      {
        try
        {
          // DirectoryInfo.Delete without the recursive flag throws an IOException when the
          // directory is not empty. That error is shown by the catch and nothing is removed.
          if (attr == 1)
            di.Delete();
          else
            fi.Delete();

          // SaveNode moves to the parent before the refresh, so the refresh re-reads the parent
          // and the deleted entry drops out. The labels and buttons are then reset to that folder.
          SaveNode = SaveNode.Parent;
          CMSTVflows_Refresh_Click(null, null);
          DisplayAndSetFileDirInfo(AdjustedFullPath(in SaveNode));
          DisplayBottomButtons(ClsZvar.EnumFileType.other);
        }
        catch (Exception ex)
        {
          Zfunc.DisplayErrorMessage(MethodInfo.GetCurrentMethod().Name, ex.Message);
        }
      }
    }
    #endregion

    #region Node (tree) routines

    // ===========================================================================================================
    // Make the basic reading and filling of TreeView nodes
    // ===========================================================================================================
    public void GetDrives(bool pAll)
    {
      // With pAll false, only the drive matching the first segment of NifiFlowLocal is added, and
      // the loop stops after it. For example, "D:\flows\local" gives "D:", which matches drive
      // name "D:\" once the separator is stripped. With pAll true, every drive is added.
      TreeNode TN;
      DriveInfo[] driveInfo = DriveInfo.GetDrives();
      ClsNodeTag nt;

      // 2019-06-19 Nodes creation optimalization
      String root = FlowStruc.NifiFlowLocal.Split(Path.DirectorySeparatorChar)[0].Replace(TVflows.PathSeparator, "");

      // adding all drives on the PC/Notebook to the tree
      foreach (DriveInfo drive in driveInfo)
      {
        // The non-short-circuit '|' evaluates both sides; the result is the same as '||' here.
        if (root.Equals(drive.Name.Replace(TVflows.PathSeparator, "")) | pAll)
        {
          TN = new TreeNode(drive.Name);
          TN.Name = drive.Name;
          nt = new ClsNodeTag(drive);
          TN.Tag = nt;
          TN.ImageIndex = 0;
          TVflows.Nodes.Add(TN);
          if (!pAll)
            break;
        }
      }
    }

    // ===========================================================================================================
    // Initializing Drive specifications (nodes)
    // ===========================================================================================================
    private void InitializeNodes()
    {
      // Builds only the three preset branches. The local flow path comes first, and the backup and
      // config paths are read only when it exists and has more than one segment. For each path,
      // the drive node whose text equals its first level (such as "D:\") is found, and the
      // recursive walk starts there with the second level as the first target.
      DirectoryInfo di;
      int pathLevels;
      // idx is not reset between the three lookups. If no drive node matches at all, Nodes[-1]
      // throws ArgumentOutOfRangeException and the catch below shows the path hint.
      int idx = -1;

      try
      {
        if (FlowStruc.NifiFlowLocal.Length > 0)
        {
          di = new DirectoryInfo(FlowStruc.NifiFlowLocal);
          if (di.Exists)
          {
            pathLevels = FlowStruc.NifiFlowLocal.Split(Path.DirectorySeparatorChar).Length;
            if (pathLevels > 1)
            {
              string path = MakeTargetPath(FlowStruc.NifiFlowLocal, 1);
              foreach (TreeNode TN in TVflows.Nodes)
              {
                if (TN.Text == path)
                {
                  idx = TN.Index;
                  break;
                }
              }
              GetFoldersAndFilesRecursive(TVflows.Nodes[idx], FlowStruc.NifiFlowLocal, MakeTargetPath(FlowStruc.NifiFlowLocal, 2), 2);

              if (FlowStruc.NifiFlowBackup.Length > 0)
              {
                di = new DirectoryInfo(FlowStruc.NifiFlowBackup);
                if (di.Exists)
                {
                  pathLevels = FlowStruc.NifiFlowBackup.Split(Path.DirectorySeparatorChar).Length;
                  if (pathLevels > 1)
                  {
                    path = MakeTargetPath(FlowStruc.NifiFlowBackup, 1);
                    foreach (TreeNode TN in TVflows.Nodes)
                    {
                      if (TN.Text == path)
                      {
                        idx = TN.Index;
                        break;
                      }
                    }
                    GetFoldersAndFilesRecursive(TVflows.Nodes[idx], FlowStruc.NifiFlowBackup, MakeTargetPath(FlowStruc.NifiFlowBackup, 2), 2);
                  }
                }
              }

              // then read the NiFi config dir, so that when correct content, a spcial structure exists in the nodes
              if (FlowStruc.NifiDirConfig.Length > 0)
              {
                di = new DirectoryInfo(FlowStruc.NifiDirConfig);
                if (di.Exists)
                {
                  pathLevels = FlowStruc.NifiDirConfig.Split(Path.DirectorySeparatorChar).Length;
                  if (pathLevels > 1)
                  {
                    path = MakeTargetPath(FlowStruc.NifiDirConfig, 1);
                    foreach (TreeNode TN in TVflows.Nodes)
                    {
                      if (TN.Text == path)
                      {
                        idx = TN.Index;
                        break;
                      }
                    }
                    GetFoldersAndFilesRecursive(TVflows.Nodes[idx], FlowStruc.NifiDirConfig, MakeTargetPath(FlowStruc.NifiDirConfig, 2), 2);
                  }
                }
              }
            }
          }
        }

        // Collapsing afterwards hides the expansions made during the walk.
        if (FlowStruc.AutoCollapse)
          TVflows.CollapseAll();

      }
      catch (Exception ex)
      {
        ClsZvar.Zfunc.DisplayErrorMessage(ex.Message, "Most likely the path names to the three different directory location (local flow directory, backup flow directory and config directory) are not defined correctly. Be sure the directories exists.");
      }
    }

    // ===========================================================================================================
    // Makes a partial target path for recursive adding of node structre, based on the path and selected number of levels
    // ===========================================================================================================
    private string MakeTargetPath(string nifiPath, int Level)
    {
      // Joins the first Level segments of a path into the form used for node texts and adjusted
      // full paths. For "D:\flows\local", level 1 gives "D:\" (separator kept after the drive),
      // level 2 gives "D:\flows" and level 3 gives "D:\flows\local". A level beyond the segment
      // count throws IndexOutOfRangeException.
      StringBuilder S = new StringBuilder();
      string[] split = nifiPath.Split(Path.DirectorySeparatorChar);

      for (int i = 0; i < Level; i++)
      {
        S.Append(split[i]);
        if ((i < Level - 1) || (i == 0))
          S.Append(Path.DirectorySeparatorChar);
      }
      return S.ToString();
    }

    // ===========================================================================================================
    // Makes a complete and recursive node tree down to file level
    // ===========================================================================================================
    private void GetFoldersAndFilesRecursive(TreeNode ParentNode, string pFinalPath, string pTargetPath, int pLevel)
    {
      // Walks from a node down one path. At each level every subdirectory is added and immediately
      // removed again unless its path equals the current target prefix, and the walk recurses into
      // the match with a target one level deeper. On reaching pFinalPath it adds the special
      // contents and widens the splitter. Any exception, such as an access error, is swallowed and
      // the partly built tree stays.
      TreeNode TN;
      ClsNodeTag nt;
      try
      {
        // Input is a valid node path; let's go ahead
        DirectoryInfo IN = new DirectoryInfo(AdjustedFullPath(in ParentNode));

        if (IN.Exists)
        {
          foreach (DirectoryInfo dir in IN.GetDirectories())
          {
            // Directories whose names contain this marker text, and the recycle bin, are never
            // added.
            if ((!dir.Name.Contains("ED7BA470-8E54-465E-825C-99712043E01C")) && (dir.Name != "$Recycle.Bin")) // not adding in the folder directories this name part
            {
              TN = new TreeNode(dir.Name, 0, 0);
              TN.Name = dir.Name;
              nt = new ClsNodeTag(dir);
              TN.Tag = nt;
              TN.ImageIndex = 0;
              ParentNode.Nodes.Add(TN);
              TreeNode LastNode = ParentNode.LastNode;
              // LastNode is the node just added; its adjusted path is compared with the expected
              // prefix.
              if (AdjustedFullPath(in LastNode) == pTargetPath)
              {
                // Do some extra stuff with Nifi standard directory structure
                ParentNode.Expand(); // open up the current target path
                // Reaching the final directory ends the descent. Intermediate matches recurse with
                // MakeTargetPath one level deeper.
                if (AdjustedFullPath(in LastNode) == pFinalPath)
                {
                  ParentNode = LastNode;

                  // Extra stuff for Nifi directory structure .... (create a root with potentially .gz files as a Level = 2)
                  if (pFinalPath == FlowStruc.NifiFlowLocal || pFinalPath == FlowStruc.NifiFlowBackup)// a new root similair as the 'conf' root, where the .gz, and .conf files are placed
                  {
                    DirectoryInfo iN = new DirectoryInfo(AdjustedFullPath(in ParentNode));

                    // Add root dir and all files below for the .xml files that exists one level lower
                    foreach (DirectoryInfo subDir in iN.GetDirectories())
                    {
                      // create root
                      TN = new TreeNode(subDir.Name, 0, 0);
                      TN.Name = subDir.Name;
                      nt = new ClsNodeTag(subDir);
                      TN.Tag = nt;
                      TN.ImageIndex = 0;
                      ParentNode.Nodes.Add(TN);
                      // ParentNode temporarily points at the new subfolder so its files go under
                      // it, and is set back afterwards so the next subfolder is added as a
                      // sibling.
                      ParentNode = ParentNode.LastNode;

                      // add files to root
                      DirectoryInfo ii = new DirectoryInfo(AdjustedFullPath(in ParentNode));
                      foreach (FileInfo fil in ii.GetFiles())
                      {
                        if (SupportedFileExtension(fil.Extension))
                        {
                          TN = new TreeNode(fil.Name, 0, 0);
                          TN.Name = fil.Name;
                          nt = new ClsNodeTag(fil);
                          TN.Tag = nt;
                          TN.ImageIndex = 1;
                          ParentNode.Nodes.Add(TN);
                        }
                      }

                      // restore initial situation
                      ParentNode = ParentNode.Parent;
                    }
                    ParentNode.Expand(); // expand when files in it

                  }
                  else // all displaying of the node tree
                  {
                    // The config directory gets its supported files directly. A flow.xml.gz there
                    // gets image 3 and dark blue text.
                    DirectoryInfo ii = new DirectoryInfo(AdjustedFullPath(in ParentNode));
                    foreach (FileInfo fil in ii.GetFiles())
                    {
                      if (SupportedFileExtension(fil.Extension))
                      {
                        TN = new TreeNode(fil.Name, 0, 0);
                        TN.Name = fil.Name;
                        nt = new ClsNodeTag(fil);
                        TN.Tag = nt;
                        if (fil.Name == "flow.xml.gz") // on the main conf directory
                        {
                          TN.ImageIndex = 3;
                          TN.ForeColor = System.Drawing.Color.DarkBlue;
                        }
                        else
                        {
                          TN.ImageIndex = 1;
                        }
                        ParentNode.Nodes.Add(TN);
                      }
                    }
                  }

                  // Finally after the stuff is calculated and shown, reset the horizontal splitter position
                  ScrollBars status = Zfunc.GetScrollBarStatus(TVflows);
                  int maxit = 0;
                  while ((status != ScrollBars.Vertical) && (status != ScrollBars.None) // no scrollbar at all or a vertical scrollbar
                    && (SplitContainter.SplitterDistance + 15 <= SplitContainter.Width - SplitContainter.Panel2MinSize - SplitContainter.SplitterWidth)) // or the splitter at its end
                  {
                    status = Zfunc.GetScrollBarStatus(TVflows);
                    SplitContainter.SplitterDistance = SplitContainter.SplitterDistance + 15;
                    if (maxit++ == 10000)
                      break;
                  }
                  // The final directory has been handled, so the remaining siblings at this level
                  // are not scanned.
                  break;
                }
                else
                  GetFoldersAndFilesRecursive(LastNode, pFinalPath, MakeTargetPath(pFinalPath, pLevel + 1), pLevel + 1);
              }
              else
                ParentNode.Nodes.Remove(TN); // it is a node we not want to show
            }


          }
        }
      }
      catch
      {
      }
    }
    // ===========================================================================================================
    // Shows simple folders and files, no definition of Nifi virtual root ("ba1", "ba2", .... root)
    // ===========================================================================================================
    private void GetFoldersAndFiles(TreeNode pParentNode)
    {
      // Adds one level under a node, directories first and then supported files, without the path
      // filtering of the recursive walk. Exceptions are swallowed and the node keeps what was
      // added so far.
      TreeNode TN;
      ClsNodeTag nt;

      try
      {
        // Input is a valid node path; let's go ahead
        DirectoryInfo IN = new DirectoryInfo(pParentNode.FullPath);

        if (IN.Exists)
        {
          foreach (DirectoryInfo dir in IN.GetDirectories())
            if (!dir.Name.Contains("ED7BA470-8E54-465E-825C-99712043E01C")) // not adding in the folder directories this name part
            {
              TN = new TreeNode(dir.Name, 0, 0);
              TN.Name = dir.Name;
              nt = new ClsNodeTag(dir);
              TN.Tag = nt;
              TN.ImageIndex = 0;
              pParentNode.Nodes.Add(TN);
              // ExpandAll runs after every directory added so the new level shows at once.
              pParentNode.ExpandAll();
            }

          foreach (FileInfo fil in IN.GetFiles())
          {
            if (SupportedFileExtension(fil.Extension))
            {
              TN = new TreeNode(fil.Name, 0, 0);
              TN.Name = fil.Name;
              nt = new ClsNodeTag(fil);
              TN.Tag = nt;
              // flow.xml.gz is highlighted only when the parent path contains the config
              // directory; elsewhere it gets the plain file icon.
              if (fil.Name == "flow.xml.gz") // is not on the main conf directory
              {
                if (AdjustedFullPath(in pParentNode).Contains(FlowStruc.NifiDirConfig)) // is xml corfig directory
                {
                  TN.ImageIndex = 3;
                  TN.ForeColor = System.Drawing.Color.DarkBlue;
                }
                else
                  TN.ImageIndex = 1;
              }
              else
                TN.ImageIndex = 1;
              pParentNode.Nodes.Add(TN);
            }
          }
        }
      }
      catch
      {
      }
    }
    #endregion

    // ===========================================================================================================
    // Mouse clicking on a tree node; (clicking on an empty tree node to show content)
    // ===========================================================================================================
    private void TVflows_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      // Ignored while a render is running, because the handlers read and change RTBoutput and the
      // selection state.
      if (!BGWform.IsBusy)
      {
        this.Cursor = Cursors.WaitCursor;

        // Writing directory and/or file selection specifications in three textboxes:
        bool isFile = false;
        TreeNode TN = e.Node;
        SaveNode = TN;
        ClsNodeTag nt = (ClsNodeTag)TN.Tag;
        // A folder or drive node with no children is scanned on its first click. A node that
        // already has children is not re-read, so files added on disk appear only after a Refresh.
        if (TN.Nodes.Count == 0) // if the node is empty, first scan directories and second files for print out in the correct sequence
        {
          switch (nt.PnodeType)
          {
            case ClsZvar.EnumNodeType.drive:
            case ClsZvar.EnumNodeType.folder:
              TN.SelectedImageIndex = 0;
              DisplayAndSetFileDirInfo(nt.PfolderName);
              DisplayBottomButtons(ClsZvar.EnumFileType.other);
              GetFoldersAndFiles(TN); // refresh the selected node; no subdirectory or file checks yet
              break;
            case ClsZvar.EnumNodeType.file:
              isFile = true;
              // File nodes copy their tag fields into the form state that View, Push, Pull, the
              // editor buttons and Browser use.
              folderName = nt.PfolderName;
              fullFileName = nt.PfullFileName;
              fileName = nt.PfileName;
              fileType = nt.PfileType;
              break;
          }
        }
        else
        {
          TN.SelectedImageIndex = TN.ImageIndex;
          switch (nt.PnodeType)
          {
            case ClsZvar.EnumNodeType.drive:
            case ClsZvar.EnumNodeType.folder:
              DisplayAndSetFileDirInfo(nt.PfolderName);
              DisplayBottomButtons(ClsZvar.EnumFileType.other);
              break;
            case ClsZvar.EnumNodeType.file:
              isFile = true;
              folderName = nt.PfolderName;
              fullFileName = nt.PfullFileName;
              fileName = nt.PfileName;
              fileType = nt.PfileType;
              break;
          }
        }
        if (isFile)
        { // files are not having subdirectories and potentially files
          TN.SelectedImageIndex = TN.ImageIndex;
          DisplayAndSetFileDirInfo(fullFileName);
          DisplayBottomButtons(fileType);
        }

        // folderName here is either the file's folder or the directory set by
        // DisplayAndSetFileDirInfo, so the menu items match the current selection.
        AdjustToolStripMenuItem(folderName);

        // Finally after the stuff is calculated and shown, reset the horizontal splitter position
        ScrollBars status = Zfunc.GetScrollBarStatus(TVflows);
        // Same horizontal-bar test as in the recursive walk, but in 10-pixel steps and without an
        // iteration cap.
        while ((status != ScrollBars.Vertical) && (status != ScrollBars.None) // no scrollbar at all or a vertical scrollbar
          && (SplitContainter.SplitterDistance + 10 <= SplitContainter.Width - SplitContainter.Panel2MinSize - SplitContainter.SplitterWidth)) // or the splitter at its end
        {
          status = Zfunc.GetScrollBarStatus(TVflows);
          SplitContainter.SplitterDistance = SplitContainter.SplitterDistance + 10;
        }
        this.Cursor = Cursors.Default;
      }
    }

    // ===========================================================================================================
    // Get a tree node based on path input
    // ===========================================================================================================
    private TreeNode GetTreeviewNode(string pPath)
    {
      // Find matches node Name keys, which are set to the bare folder or file name, across the
      // whole tree. The hit whose adjusted full path equals pPath is returned, otherwise null. A
      // path ending in a separator has an empty last segment and finds nothing.
      string[] arr = pPath.Split(Path.DirectorySeparatorChar);
      string pNode = arr[arr.Length - 1];
      TreeNode[] TN = TVflows.Nodes.Find(pNode, true);

      TreeNode TaTN;

      for (int i = 0; i < TN.Length; i++)
      {
        TaTN = TN[i];
        if (AdjustedFullPath(in TaTN) == pPath)
          return TaTN;
      }
      return null;
    }

    #region Show files using preferred viewer

    // ===========================================================================================================
    // Make a seperate click event handler for Notepad and preferred viewer
    // ===========================================================================================================
    private void ButtonOpenFile_Click(object sender, EventArgs e)
    {
      // Only the caption "NotePad" selects Notepad; the preferred button carries EditorAlias as
      // its caption and falls to the default.
      switch ((sender as Button).Text)
      {
        case "NotePad":
          OpenFileInViewer(ClsZvar.EnumFileViewer.notepad, fullFileName);
          break;
        default:
          OpenFileInViewer(ClsZvar.EnumFileViewer.preferred, fullFileName);
          break;
      }
    }
    /// <summary>
    /// The file path is quoted so paths with spaces reach the editor as one argument. Returns the
    /// started process id, or 0 after showing the error.
    /// </summary>
    private int OpenFileInViewer(ClsZvar.EnumFileViewer pFileViewer, string pFullFileName)
    {
      try
      {
        ProcessStartInfo startInfo = new ProcessStartInfo();
        switch (pFileViewer)
        {
          case ClsZvar.EnumFileViewer.notepad:
            startInfo.FileName = "Notepad";
            break;
          case ClsZvar.EnumFileViewer.preferred:
            startInfo.FileName = ClsZvar.FlowStruc.EditorPath;
            break;
        }
        startInfo.Arguments = @"""" + pFullFileName + @"""";
        startInfo.WindowStyle = ProcessWindowStyle.Normal;
        startInfo.UseShellExecute = true;
        Process p = Process.Start(startInfo); // Non mult-threaded opening of the editor
        return p.Id;
      }
      catch (Exception ex)
      {
        ClsZvar.Zfunc.DisplayErrorMessage(MethodInfo.GetCurrentMethod().Name, ex.Message);
        return 0;
      }
    }
    #endregion

    #region Rendering of XML data - standard XML color coding by the .net RichTextBox
    // ===========================================================================================================
    // Make xml view very nice
    // ===========================================================================================================
    private void BGWform_DoWork(object sender, DoWorkEventArgs e)
    {
      // Runs on the worker thread. A pending cancellation stops the ticker and marks the result
      // cancelled, and RenderXmlFile is then called on RTBoutput from this thread.
      if (BGWform.CancellationPending == true)
      {
        TIMERbgw.Stop();
        LabelToolTip.Text = "NiFi Flow Manager 1.0 (© 2019)";
        e.Cancel = true;
      }

      Zfunc.RenderXmlFile(this.RTBoutput); // render the XML data in the RichTextBox
    }

    // ===========================================================================================================
    // Finish rendering the XML data at the end of the background thread process
    // ===========================================================================================================
    private void BGWform_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Runs after the render finishes. It stops the blinking, restores the label text the ticker
      // may have left blank, puts the caret near the start and scrolls there, and attaches the
      // wheel handler detached before the render began.
      TIMERbgw.Stop();
      TIMERbgw.Enabled = false;
      BGWform.Dispose();
      LabelToolTip.Text = "NiFi Flow Manager 1.0 (© 2019)";
      RTBoutput.Select(1, 0);
      RTBoutput.ScrollToCaret();
      RTBoutput.MouseWheel += new MouseEventHandler(RTBoutput_MouseWheel);
    }

    // ===========================================================================================================
    // Show a small progress ticker at the Toolbar while rendering of the XML code is in progress
    // ===========================================================================================================
    private void TIMERbgw_Tick(object sender, EventArgs e)
    {
      // Alternates the label between empty and the progress text every 200 ms, so it blinks while
      // rendering runs.
      if (LabelToolTip.Text.Length == 0)
      {
        LabelToolTip.Text = "color rendering in progres ...";
      }
      else
        LabelToolTip.Text = "";
    }
    #endregion

    #region Read data in XML files and displaying it

    // ===========================================================================================================
    // Intercept doubleclick on node tree for viewing an xml file
    // ===========================================================================================================
    private void TVflows_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      // NodeMouseClick has already stored the file state, and View is visible only for a supported
      // file, so a double-click on a folder does nothing.
      if (ButtonView.Visible)
        ButtonView_Click(null, null);
    }

    // ===========================================================================================================
    // Main xml view click event
    // ===========================================================================================================
    private void ButtonView_Click(object sender, EventArgs e)
    {
      if (!BGWform.IsBusy)
      {
        try
        {
          this.Cursor = Cursors.WaitCursor;
          // Only xml goes to the XML reader; any other type, in practice gz because View is hidden
          // for the rest, is unzipped.
          switch (fileType)
          {
            case ClsZvar.EnumFileType.xml:
              {
                ViewXmlFile();
                break;
              }
            default:
              ViewGzipFile();
              break;
          }
          // Rendering starts only in RTB mode with text loaded and AutoRender set. The wheel
          // handler is detached first and BGWform_RunWorkerCompleted attaches it again.
          if (ClsZvar.FlowStruc.ViewMode == enumViewMode.RTB)
          {
            if (RTBoutput.TextLength != 0)
            {
              FldDummy.Focus();
              if (ClsZvar.FlowStruc.AutoRender)
              {
                RTBoutput.MouseWheel -= new MouseEventHandler(RTBoutput_MouseWheel);
                TIMERbgw.Enabled = true;
                LabelToolTip.Text = "Color rendering in progres ...";
                TIMERbgw.Start();
                BGWform.RunWorkerAsync();
              }
            }
          }
          this.Cursor = Cursors.Default;
        }
        catch
        {
          // Errors here only restore the cursor; the read methods already show their own messages.
          this.Cursor = Cursors.Default;
        }
      }
    }
    private void ViewXmlFile()
    {
      try
      {
        if (ClsZvar.FlowStruc.ViewMode == ClsZvar.enumViewMode.RTB)
        {
          string data;
          int lines;

          // The RichTextBox path also gets a line count for LabelFileLines; the browser path only
          // needs the text.
          ClsZvar.Zfunc.ReadXmlFile(this.fullFileName, out data, out lines);

          RTBoutput.Text = data;

          LabelFileLines.Text = lines.ToString();
        }
        else
        {
          string data;
          ClsZvar.Zfunc.ReadXmlFile(this.fullFileName, out data);

          WBoutput.DocumentText = data;
        }
      }
      catch (Exception ex)
      {
        ClsZvar.Zfunc.DisplayErrorMessage(MethodBase.GetCurrentMethod().Name, ex.Message);
      }
    }
    private void ViewGzipFile()
    {
      try
      {
        if (ClsZvar.FlowStruc.ViewMode == ClsZvar.enumViewMode.RTB)
        {
          string data;
          int lines;

          // Same split as ViewXmlFile, with the gz file unzipped to XML text first.
          ClsZvar.Zfunc.UnzipGzip(this.fullFileName, out data, out lines);

          RTBoutput.Text = data;

          LabelFileLines.Text = lines.ToString();
        }
        else
        {
          string data;

          ClsZvar.Zfunc.UnzipGzip(this.fullFileName, out data);

          WBoutput.DocumentText = data;
        }
      }
      catch (Exception ex)
      {
        ClsZvar.Zfunc.DisplayErrorMessage(MethodBase.GetCurrentMethod().Name, ex.Message);
      }
    }
    #endregion

    #region Pull and push procedures to and from Nifi (actually adjusted file copies)

    // ===========================================================================================================
    // Copy Nifi flow file to "My Flow" directory
    // ===========================================================================================================
    private void ButtonPullFromNifi_Click(object sender, EventArgs e)
    {
      string txt = "The local flow directory is found here: \n" + ClsZvar.FlowStruc.NifiFlowLocal + "\nDefine a subdirectory. When exists, content is overwritten.";

      // Visual Basic's InputBox returns an empty string on Cancel, which ends the pull. The
      // default text is accepted as a folder name if the user just presses OK.
      string sDir = Microsoft.VisualBasic.Interaction.InputBox(txt,
             "Pull from NiFi config and store at Local flow directory", "enter subdir here", -1, -1);
      if (sDir.Length > 0)
      {
        // The selected file, a config-directory gz since Pull is only shown there, is copied under
        // the local flow directory with its own name, overwriting any existing copy. The tree is
        // not refreshed afterwards.
        string targetDir = ClsZvar.FlowStruc.NifiFlowLocal + Path.DirectorySeparatorChar + sDir;
        if (MessageBox.Show("You are sure pulling from config?\n\n" + targetDir,
            "(Pulling from config) NiFi Flow Manager 1.0 (© 2019)", MessageBoxButtons.OKCancel) == DialogResult.OK)
        {
          try
          {
            DirectoryInfo directoryInfo = new DirectoryInfo(targetDir);
            if (!directoryInfo.Exists)
            {
              directoryInfo.Create(); // subdirectory is created when not already exists
            }
            FileInfo f = new FileInfo(fullFileName);
            f.CopyTo(targetDir + Path.DirectorySeparatorChar + fileName, true);
            Zfunc.DisplayHelpMessage("Pull from Nifi config done.");
          }
          catch (Exception ex)
          {
            Zfunc.DisplayErrorMessage(MethodInfo.GetCurrentMethod().Name, ex.Message);
          }
        }
      }
    }
    // ===========================================================================================================
    // Push-to-Nifi sequence:
    //  stop the Nifi server (for config file locking) =>
    //  backup the existing xml.gz flow in config =>
    //  replace the local xml.gz with config xml.gz
    // ===========================================================================================================
    private void ButtonPushToNifi_Click(object sender, EventArgs e)
    {
      string txt = "The NiFi config flow will be replaced. As safety measure the NiFi config flow is put in backup directory: " + ClsZvar.FlowStruc.NifiFlowBackup + "\nDefine a subdirectory. When exists, content is overwritten.";

      // The suggested backup folder is "ba_" plus the parent folder name, so local\ba1\flow.xml.gz
      // suggests "ba_ba1".
      string sDir = Microsoft.VisualBasic.Interaction.InputBox(txt,
             "Push to NiFi config", "ba_" + SaveNode.Parent.Text, -1, -1);
      if (sDir.Length > 0)
      {
        string targetDir = ClsZvar.FlowStruc.NifiFlowBackup + Path.DirectorySeparatorChar + sDir;
        if (MessageBox.Show("You are sure pushing to config?\n\nThe local flow is: " + fullFileName,
            "(Pushing to config) NiFi Flow Manager 1.0 (© 2019)", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
        {
          this.Cursor = Cursors.WaitCursor;

          // External call (Nifi-style) of Apache NiFi shutdown through the bootstrap
          ShutdownApacheNifiIni();
          try
          {
            // making a backup of the current nifi config and replacing it with the NifiFlowLocal gz file
            bool insideTree = true;
            // insideTree records whether the backup folder already existed, which decides which
            // tree node is refreshed afterwards.
            DirectoryInfo directoryInfo = new DirectoryInfo(targetDir);
            if (!directoryInfo.Exists)
            {
              directoryInfo.Create(); // subdirectory is created when not already exists
              insideTree = false;
            }
            string nifiConfigPath = Path.Combine(ClsZvar.FlowStruc.NifiDirConfig, "flow.xml.gz");
            FileInfo f = new FileInfo(nifiConfigPath);
            // The current config flow is backed up under the selected file's name, then the local
            // file overwrites the config flow.xml.gz. If the backup copy throws, the config file
            // is left untouched.
            f.CopyTo(targetDir + Path.DirectorySeparatorChar + fileName, true);

            FileInfo fl = new FileInfo(fullFileName);
            fl.CopyTo(nifiConfigPath, true); // copy into conf dir

            // A newly created folder has no node yet, so the backup root is re-read instead to
            // make it appear.
            if (!insideTree)
              targetDir = FlowStruc.NifiFlowBackup;

            TreeNode pNode = GetTreeviewNode(targetDir); // after copy we can update the tree view; update the backup directory only
            RefreshNodeTree(pNode);
            this.Cursor = Cursors.Default;
            Zfunc.DisplayHelpMessage("Push to Nifi config done");
          }
          catch (Exception ex)
          {
            this.Cursor = Cursors.Default;
            Zfunc.DisplayErrorMessage(MethodInfo.GetCurrentMethod().Name, ex.Message);
          }
        }
      }
    }
    #endregion

    #region Merge routines

    // ===========================================================================================================
    // Click event for a merge check of the ArrowFlow
    // ===========================================================================================================
    private void ButtonMerge_Click(object sender, EventArgs e)
    {
      // The first merge creates the exchange with this window handle and the folder, subscribes
      // its SendPathToExchange, and opens FrmMerge listening to NotifyMergeFormEvent. Invoking the
      // event then sends the first folder.
      if (objExchange == null)
      {
        objExchange = new ClsExchange(Hndl, folderName);

        // extra for exchange
        SendPathToExchangeEvent += new SendPathToExchangeEventHandler(objExchange.SendPathToExchange);

        MergeForm = new FrmMerge(objExchange);

        objExchange.NotifyMergeFormEvent += new ClsExchange.NotifyMergeFormEventHandler(MergeForm.NotifyFormMerge);

        MergeForm.Show();

        SendPathToExchangeEvent.Invoke(); // just the same time
      }
      else
      {
        // While the merge form's handle is non-zero, the new folder is placed in pPath and sent. A
        // zero handle drops the exchange and the method calls itself once to build a fresh one.
        if (objExchange.pHndlFrmMerge != 0)
        {
          objExchange.pPath = folderName;
          SendPathToExchangeEvent.Invoke();
        }
        else // Form for some reason is terminated
        {
          SendPathToExchangeEvent -= objExchange.SendPathToExchange;
          objExchange = null;
          ButtonMerge_Click(null, null);
        }
      }
    }

    // ===========================================================================================================
    // Click event for a merge check of complete paph, from current position\folder up to backup folder
    // When finished one big merge, new merges are processed without reading objExchange = null
    // ===========================================================================================================
    private void MergeAllFlows(object sender, EventArgs e)
    {
      // SaveNode is a flow.xml.gz whose parent is a flow folder such as ba1, so the grandparent is
      // the local root. Every sibling folder containing flow.xml.gz is sent, in tree order.
      this.Cursor = Cursors.WaitCursor;
      bool aborted = false;
      TreeNode tn = SaveNode.Parent.Parent;
      foreach (TreeNode tnR in tn.Nodes)
      {
        if (aborted)
          break;

        foreach (TreeNode tnC in tnR.Nodes)
        {
          if (tnC.Text == "flow.xml.gz")
          {
            if (objExchange == null)
            {
              objExchange = new ClsExchange(Hndl, AdjustedFullPath(in tnR));

              // extra for exchange
              SendPathToExchangeEvent += new SendPathToExchangeEventHandler(objExchange.SendPathToExchange);

              MergeForm = new FrmMerge(objExchange);

              objExchange.NotifyMergeFormEvent += new ClsExchange.NotifyMergeFormEventHandler(MergeForm.NotifyFormMerge);

              MergeForm.Show();

              SendPathToExchangeEvent.Invoke(); // just the same time
            }
            else
            {
              if (objExchange.pHndlFrmMerge != 0)
              {
                objExchange.pPath = AdjustedFullPath(in tnR);
                SendPathToExchangeEvent.Invoke();
              }
              else // Form for some reason is terminated
              {
                // A closed merge form stops both loops. The exchange is dropped and the whole pass
                // starts again, so the first folder found opens a new form.
                aborted = true;
                break;
              }
            }
          }
        }
      }

      if (aborted)
      {
        SendPathToExchangeEvent -= objExchange.SendPathToExchange;
        objExchange = null;
        MergeAllFlows(null, null);
      }
      this.Cursor = Cursors.Default;
    }
    #endregion

    // ================================================================
    // F1 shows the help page of this form
    // ================================================================
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // F1 is caught before any control sees it and opens this form's help page from the
      // application path.
      if (keyData == Keys.F1)
      {
        FrmHelp frmHelp = new FrmHelp(Path.Combine(ClsZvar.appPath, "FrmFlow.htm"));
        frmHelp.Show();
        return true;
      }
      else
        return base.ProcessCmdKey(ref msg, keyData);
    }

    private void ButtonBrowser_Click(object sender, EventArgs e)
    {
      // Opens the separate browser form on the last selected file.
      FrmBrowser frmBrowser = new FrmBrowser(this.fullFileName);
      frmBrowser.Show();
    }

    // ===========================================================================================================
    /// <summary>
    /// Fix for a cross thread operation error: dispose will not be allowed; exceptions of the base dispose are ignored.
    /// </summary>
    // ===========================================================================================================
    protected override void Dispose(bool disposing)
    {
      // Releases the container-held components, including the timers, tooltip and menus. Any
      // exception from the base Form disposal is ignored.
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
  }
}
