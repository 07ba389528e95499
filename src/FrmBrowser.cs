/*
 * Shows one file's contents as colour-coded HTML in an embedded browser, next to a tree of nodes
 * with a context menu. The constructor takes the file path and restores the window size from
 * application settings, and closing the form writes the size back. On load the form creates the
 * text buffer and name stack, puts the path in the status bar and calls BrowseXmlFile, which
 * unpacks the file and wraps its text in a styled page. Clicking a tree node stores it in
 * SaveNode, and the Refresh and Open Folder menu handlers then act on that node. Two other
 * renderers read the file directly, with XmlReader or with XPath, and fill docText before wrapping
 * it the same way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Collections;
using System.Xml.XPath;
using System.Xml;

namespace NiFiFlow
{
    public partial class FrmBrowser : Form
    {
        #region Variables

        /// <summary>
        /// Last node clicked in TVnodes. The context menu handlers read it, so it stays null until
        /// a node has been clicked.
        /// </summary>
        private TreeNode SaveNode;
        /// <summary>
        /// Path of the file to show. It is set by the constructor and can be replaced through the
        /// PfullFile setter.
        /// </summary>
        private string fullFile;
        /// <summary>
        /// HTML fragments built by the XmlReader and XPath renderers. It is created once in the
        /// Load handler and never cleared, so later calls append after earlier output.
        /// </summary>
        private StringBuilder docText;
        /// <summary>
        /// Names of elements whose children are being written by GetAllNodesXpath. A name is pushed
        /// before its children and popped after them.
        /// </summary>
        private Stack nodeStack;

        #endregion Variables

        #region Constructor

        public FrmBrowser(string pFullFile)
        {
            // Builds the controls first, so the title, size and cursor set below apply to existing
            // controls.
            InitializeComponent();

            // form title
            this.Text = @"NiFi Flow Manager 1.0 (© 2019)";
            // Height and width come from the saved user settings, and FrmBrowser_FormClosing
            // stores them again.
            this.Height = Properties.Settings.Default.FrmBrowserHeight;
            this.Width = Properties.Settings.Default.FrmBrowserWidth;
            fullFile = pFullFile;
            this.Cursor = Cursors.WaitCursor;
        }

        #endregion Constructor

        #region Form events

        // Start form load

        private void FrmBrowser_Load(object sender, EventArgs e)
        {
            // The wait cursor covers the whole load, including unpacking and rendering the file.
            this.Cursor = Cursors.WaitCursor;

            // Both buffers must exist before any renderer runs, because the XPath renderer appends
            // to docText and pushes onto nodeStack.
            docText = new StringBuilder();
            TSSL1.Text = fullFile;

            nodeStack = new Stack();
            // This call fills WBxml, which must happen after the status label shows the file path.
            BrowseXmlFile();

            this.Cursor = Cursors.Default;
        }

        private void FrmBrowser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the current size so the constructor of the next instance opens the form at the
            // same size.
            Properties.Settings.Default.FrmBrowserHeight = this.Height;
            Properties.Settings.Default.FrmBrowserWidth = this.Width;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Copies the sender's tooltip into the right-hand status label. Menu items keep their own
        /// ToolTipText, so they are read directly. Any other sender is cast to Control and read
        /// from TTform.
        /// </summary>
        private void EventChangeLabelToolTipText(object sender, EventArgs e)
        {
            string toolTip;
            // The match is on the exact runtime type name, so only a plain ToolStripMenuItem takes
            // the first branch.
            switch (sender.GetType().ToString())
            {
                case "System.Windows.Forms.ToolStripMenuItem":
                    toolTip = ((ToolStripMenuItem)sender).ToolTipText;
                    break;
                default:
                    toolTip = this.TTform.GetToolTip((Control)sender);
                    break;
            }
            // Tool strip labels treat a single ampersand as a mnemonic prefix, so each "&" is
            // doubled to show it as a literal character.
            TSSL2.Text = toolTip.Replace("&", "&&");
        }

        /// <summary>
        /// Ctrl plus the mouse wheel changes the browser font size by whole points. All other wheel
        /// input is left to the browser.
        /// </summary>
        private void WBxml_MouseWheel(object sender, MouseEventArgs e)
        {
            // Get CTRL key status
            if (Control.ModifierKeys == Keys.Control)
            {
                var size = WBxml.Font.Size;

                // One wheel notch reports a Delta of 120, so each notch changes the size by 1:
                // Delta 240 gives +2 and Delta -120 gives -1. Integer division means a Delta of 60
                // changes nothing.
                size = size + (e.Delta / 120);

                // Stops shrinking at zero, because a font cannot be created with a size of 0 or
                // less.
                if (size > 0)
                {
                    WBxml.Font = new Font(WBxml.Font.Name, size, WBxml.Font.Style, WBxml.Font.Unit);
                }
            }
        }

        #endregion Form events
                
        #region Helper methods

        /// <summary>
        /// Removes the first context menu item whose text is "Delete", if there is one.
        /// </summary>
        private void AddDeleteToolStripMenuItem(string pFolder)
        {
            foreach (ToolStripMenuItem Item in this.CMSTVnodes.Items)
            {
                if (Item.Text == "Delete")
                {
                    this.CMSTVnodes.Items.Remove(Item);
                    // Leaving the loop right after Remove keeps the foreach from moving to the
                    // next item of a collection that has just changed.
                    break;
                }
            }
        }

        #endregion Helper methods

        #region CMSTVnodes events

        /// <summary>
        /// Deletes every child of the last clicked node, leaving the node itself in the tree.
        /// </summary>
        private void CMSTVnodes_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                TreeNode rootNode = this.SaveNode;
                int childCount = rootNode.GetNodeCount(false);
                // The outer loop re-counts after each pass and repeats until the node has no
                // children left.
                while (childCount != 0)
                {
                    foreach (TreeNode childNode in rootNode.Nodes)
                    {
                        if (childNode != null)
                        {
                            childNode.Remove();
                        }
                    }
                    childCount = rootNode.GetNodeCount(false);
                }
                this.Cursor = Cursors.Default;
            }
            catch
            {
                // Any failure, including SaveNode still being null because no node was clicked,
                // restores the cursor and shows an error naming this method.
                this.Cursor = Cursors.Default;
                ClsZvar.Zfunc.DisplayErrorMessage(MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Opens the folder of the last clicked node in Windows Explorer. The node's Tag must be a
        /// ClsNodeTag, and SaveNode must already be set.
        /// </summary>
        private void CMSTVnodes_OpenFolder_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            Process process = new Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = @"explorer.exe";
            // The folder name is passed to explorer.exe as its only argument.
            process.StartInfo.Arguments = ((ClsNodeTag)this.SaveNode.Tag).PfolderName;
            process.Start();

            this.Cursor = Cursors.Default;
        }
        #endregion CMSTVnodes events

        #region TVnodes events

        /// <summary>
        /// Records the clicked node and sets its selected image. Then, while the tree needs a
        /// horizontal scroll bar, it widens the tree pane.
        /// </summary>
        private void TVnodes_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            bool changeImage = false;
            TreeNode tn = e.Node;
            // Stored for the Refresh and Open Folder context menu handlers.
            this.SaveNode = tn;

            ClsNodeTag nodeTag = (ClsNodeTag)tn.Tag;

            // A leaf root or folder node gets selected image 0, the first image in ILform. A file
            // leaf, and any node with children, keeps its own image when selected.
            if (tn.Nodes.Count == 0)
            {
                switch (nodeTag.PnodeType)
                {
                    case ClsZvar.EnumNodeType.file:
                        changeImage = true;
                        break;
                    case ClsZvar.EnumNodeType.root:
                    case ClsZvar.EnumNodeType.folder:
                        tn.SelectedImageIndex = 0;
                        break;
                }

            }
            else
            {
                // For a node with children the selected image always becomes the normal image, so
                // the file case below only sets the same value again.
                tn.SelectedImageIndex = tn.ImageIndex;

                switch (nodeTag.PnodeType)
                {
                    case ClsZvar.EnumNodeType.file:
                        changeImage = true;
                        break;
                }
            }

            if (changeImage == true)
            {
                tn.SelectedImageIndex = tn.ImageIndex;
            }

            // Takes any "Delete" item out of the context menu before it is shown for this node.
            AddDeleteToolStripMenuItem("");

            ScrollBars status = ClsZvar.Zfunc.GetScrollBarStatus(this.TVnodes);

            // Each pass moves the splitter 10 pixels right while the status is Horizontal or Both.
            // The move happens only if the new position still leaves Panel2MinSize plus the
            // splitter width free. For example, with Width 1030, Panel2MinSize 25 and
            // SplitterWidth 4, the distance can reach at most 1001.
            while (status != ScrollBars.Vertical && status != ScrollBars.None
                && this.SplitContainter.SplitterDistance + 10 <= this.SplitContainter.Width - this.SplitContainter.Panel2MinSize - this.SplitContainter.SplitterWidth)
            {
                // The status is re-read before the move, so the next check sees the state from
                // before the last 10-pixel step.
                status = ClsZvar.Zfunc.GetScrollBarStatus(this.TVnodes);
                this.SplitContainter.SplitterDistance = this.SplitContainter.SplitterDistance + 10;
            }

            this.Cursor = Cursors.Default;
        }

        #endregion TVnodes events
      
        #region WBxml Events

        //Function to show the unzipped XML file
        private void BrowseXmlFile()
        {
            string xmlText;

            // Fills xmlText from the file at fullFile. The text is then placed between the two
            // page fragments without further processing.
            ClsZvar.Zfunc.UnzipGzip(fullFile, out xmlText);

            // Page header. The ids e, a, n and v give element names red, attribute and namespace
            // names blue, and values brown. These are the div ids that GetAllNodesXpath writes.
            const string xmlPage1 = @"<!DOCTYPE html>
                          <html>
                          <head>
                          <style>
                          body {
                            font-family: consolas, tahoma;
                            font-size: 15px;
                            }
                            p {
                              font-family: consolas, tahoma;
                              font-size: 15px;
                            }
                            #e {
                              color: red;
                              display: inline;
                            }
                            #a {
                              color: blue;
                              display: inline;
                            }
                            #n {
                              color: blue;
                              display: inline;
                            }
                            #v {
                              color: brown;
                              display: inline;
                            }
                            #h {
                              color: LightGray;
                            }
                            #d {
                              color: Violet;
                            }
                            #c {
                              color: wheat;
                                                          
                            h1 {
                            </style>
                            </head>
                            <body>
                            ";

            const string xmlPage2 = @"</body>
                          </html>";

            // Setting DocumentText loads the combined string as a new document in the browser
            // control.
            WBxml.DocumentText = xmlPage1 + xmlText + xmlPage2;

        }

        //Function to show the XML file with an XmlReader
        private void BrowseXmlFileV1()
        {
            try
            {

                // Opens the file read-only and reads it as plain XML, with no unpacking step.
                using (FileStream MyReader = new FileStream(fullFile, FileMode.Open, FileAccess.Read))
                {
                    using (XmlReader xmlreadFile = XmlReader.Create(MyReader))
                    {
                        while (xmlreadFile.Read())
                        {
                            // Only element names, each followed by a line break, and the value of
                            // the XML declaration are added. Text, attributes and end tags are
                            // skipped.
                            if (xmlreadFile.NodeType == XmlNodeType.Element)
                            {
                                docText.Append(xmlreadFile.Name + "</br>");
                            }

                            if (xmlreadFile.NodeType == XmlNodeType.XmlDeclaration)
                            {
                                docText.Append(xmlreadFile.Value);
                            }

                            Console.Write("<?xml version='1.0'?>");
                        }
                    }
                }

                const string xmlPage1 = @"<!DOCTYPE html>
                            <html>
                            <head>
                            <style>
                            body {
                              font-family: consolas, tahoma;
                              font-size: 15px;
                             }
                             p {
                               font-family: consolas, tahoma;
                               font-size: 15px;
                             }
                             #e {
                               color: red;
                               display: inline;
                             }
                             #a {
                               color: blue;
                               display: inline;
                             }
                             #n {
                               color: blue;
                               display: inline;
                             }
                             #v {
                               color: brown;
                               display: inline;
                             }
                             #h {
                               color: LightGray;
                             }
                             #d {
                               color: Violet;
                             }
                             #c {
                               color: wheat;
                             }                             
                             h1 {
                             </style>
                             </head>
                             <body>
                             ";

                const string xmlPage2 = @"</body>
                            </html>";

                // The page shows everything in docText, including text left there by earlier
                // calls.
                WBxml.DocumentText = xmlPage1 + docText.ToString() + xmlPage2;

            }
            catch (Exception ex)
            {
                // Any read or parse error is reported with this method's name and the exception
                // message. In that case the page is not replaced.
                ClsZvar.Zfunc.DisplayErrorMessage(MethodBase.GetCurrentMethod().Name, ex.Message);
            }

        }

        //Function to show the XML file with XPath
        private void BrowseXmlFileXpath()
        {
            try
            {
                using (FileStream MyReader = new FileStream(fullFile, FileMode.Open, FileAccess.Read))
                {
                    using (StreamReader xmlreadFile = new StreamReader(MyReader))
                    {
                        // DTDs are parsed, but with no XmlResolver no external entities or DTD
                        // files are fetched. The XPathDocument loads the whole file into memory.
                        XPathDocument xmldoc = new XPathDocument(XmlReader.Create(xmlreadFile, new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null }));
                        XPathNavigator xmlnavigator = xmldoc.CreateNavigator();
                        // Starting at the document root, the loop below renders each top-level
                        // node at indent level 0.
                        xmlnavigator.MoveToRoot();

                        // Find nodes 
                        if (xmlnavigator.MoveToFirstChild())
                        {
                            do
                            {
                                // GetAllNodesXpath returns the navigator to the node it was given,
                                // so MoveToNext continues with the next sibling.
                                GetAllNodesXpath(xmlnavigator, 0);
                            }
                            while (xmlnavigator.MoveToNext());
                        }
                    }
                }

                const string xmlPage1 = @"<!DOCTYPE html>
                            <html>
                            <head>
                            <style>
                            body {
                              font-family: consolas, tahoma;
                              font-size: 15px;
                             }
                             p {
                               font-family: consolas, tahoma;
                               font-size: 15px;
                             }
                             #e {
                               color: red;
                               display: inline;
                             }
                             #a {
                               color: blue;
                               display: inline;
                             }
                             #n {
                               color: blue;
                               display: inline;
                             }
                             #v {
                               color: brown;
                               display: inline;
                             }
                             #h {
                               color: LightGray;
                             }
                             #d {
                               color: Violet;
                             }
                             #c {
                               color: wheat;
                             }                             
                             h1 {
                             </style>
                             </head>
                             <body>
                             ";

                const string xmlPage2 = @"</body>
                            </html>";

                WBxml.DocumentText = xmlPage1 + docText.ToString() + xmlPage2;

            }
            catch (Exception ex)
            {
                ClsZvar.Zfunc.DisplayErrorMessage(MethodBase.GetCurrentMethod().Name, ex.Message);
            }
        }

        //Function to add all nodes
        private void GetAllNodesXpath(XPathNavigator XPN, int pLevel)
        {
            //Get the node name
            switch (XPN.NodeType)
            {
                // An unprefixed element is written as an escaped start tag. Two &nbsp; per level
                // indent it, followed by its name, an xmlns value if there is one, and its
                // attributes. Prefixed elements only raise a warning, but their children are still
                // visited below.
                case XPathNodeType.Element:
                    {
                        if (String.IsNullOrEmpty(XPN.Prefix))
                        {
                            //Write out the beginning of the element
                            for (int x = 0; x < pLevel; x++)
                            {
                                docText.Append("&nbsp;&nbsp;");
                            }
                            //Write out the element name

                            docText.Append("&lt;<div id='e'>");
                            docText.Append(XPN.Name + "</div>");

                            //Check for namespaces
                            if (XPN.GetNamespace("xmlns").Length != 0)
                            {
                                docText.Append("&nbsp;<div id='n'>" + "xmlns" + "</div>=" + "\"" + "<div id='v'>" + XPN.GetNamespace("xmlns") + "</div>" + "\"");
                            }

                            //Check for attributes
                            if (XPN.HasAttributes)
                            {
                                // A clone walks the attributes, so XPN stays on the element for
                                // the child pass that follows.
                                XPathNavigator XPANav = XPN.Clone();
                                XPANav.MoveToFirstAttribute();
                                do
                                {
                                    docText.Append("&nbsp;");
                                    // Each attribute comes out as name="value", with the name and
                                    // value in separate coloured divs.
                                    docText.Append(new string(' ', (pLevel + 1) * 2) + "<div id='a'>" + XPANav.Name + "</div>" + "=" + "\"" + "<div id='v'>" + XPANav.Value + "</div>" + "\"");
                                }
                                while (XPANav.MoveToNextAttribute());
                            }
                            docText.Append("&gt;");
                        }
                        else
                        {
                            //Tell us that we don't understand namespace prefixes like this
                            ClsZvar.Zfunc.DisplayWarningMessage("Namespace prefix not yet supported");
                        }
                    }
                    break;

                case XPathNodeType.Attribute:
                    {
                        //Attributes can't be children so we don't need to check here 
                        //If we got to here its because a node highter up had attributes
                    }
                    break;
                case XPathNodeType.Namespace:
                    break;
                // The text is appended as is, right after the line break that follows its parent's
                // start tag.
                case XPathNodeType.Text:
                    {
                        //Write out the value
                        docText.Append(XPN.Value);
                    }
                    break;
                case XPathNodeType.Comment:
                    break;
                case XPathNodeType.ProcessingInstruction:
                    break;
                case XPathNodeType.Whitespace:
                    break;
                case XPathNodeType.SignificantWhitespace:
                    break;
                case XPathNodeType.Root:
                    break;
            }

            //Process child nodes
            if (XPN.HasChildren)
            {
                // For example, <a><b/></a> at level 0 gives "&lt;a&gt;</br>", then
                // "&nbsp;&nbsp;&lt;b&gt;/&gt;</br>", then the popped name "a".
                docText.Append("</br>");
                //Save the name on an earlier level for an end element
                nodeStack.Push(XPN.Name);
                XPN.MoveToFirstChild();
                do
                {
                    GetAllNodesXpath(XPN, pLevel + 1);
                }
                while (XPN.MoveToNext());
                // Returns the navigator to this node, as BrowseXmlFileXpath and the caller's loop
                // expect.
                XPN.MoveToParent();

                // Writes only the saved element name, not an escaped end tag.
                docText.Append((string)nodeStack.Pop());
            }
            else
            {
                //Only create the begin end element if it wasn't closed empty earlier.
                if (XPN.NodeType == XPathNodeType.Element)
                {
                    // Self-closing elements get "/&gt;" and a line break. Elements with no
                    // children that are not empty get neither.
                    if (XPN.IsEmptyElement)
                    {
                        docText.Append("/&gt;" + "</br>");
                    }
                }
            }
        }

        #endregion WBxml Events

    } // End partial class FrmBrowser
} //End namespace NiFiFlow
