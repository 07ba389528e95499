/*
 * Shared helpers for the forms: reading gzip or plain flow text with a line count, colouring the
 * XML of a RichTextBox by building RTF, writing the merged flow back as gzip after the user
 * confirms, message boxes under one caption, the scroll bars a TreeView needs, and killing a
 * process. Its only state is the caption and two compiled patterns, which every call reads and
 * none changes. RenderXmlFile needs a box whose handle exists, as it hands the work to that box's
 * thread.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NiFiFlow
{
    // Common functions: reading and writing flows, rendering XML, messages and processes
    public class ClsZfunc
    {
        private const string Title = "NiFi Flow Manager 1.0 (© 2019)";
        /// <summary>
        /// A comment, matched lazily across lines because of Singleline, or a tag up to its first
        /// '&gt;'; the comment branch is tried first, so '&lt;!-- a &gt; b --&gt;' is taken whole.
        /// </summary>
        private static readonly Regex XmlPart = new Regex("<!--.*?-->|<[^>]+>", RegexOptions.Singleline);
        /// <summary>
        /// Group 1 is the attribute name, group 2 its value together with the surrounding double or
        /// single quotes.
        /// </summary>
        private static readonly Regex XmlAttribute = new Regex("([\\w:.-]+)\\s*=\\s*(\"[^\"]*\"|'[^']*')");

        // A missing or unreadable file gives an empty text and no lines
        public void UnzipGzip(string path, out string text)
        {
            UnzipGzip(path, out text, out int lines);
        }
        public void UnzipGzip(string path, out string text, out int lines)
        {
            try
            {
                // A missing file, a file that isn't gzip or a failed read throws into the catch,
                // and the line count then comes out 0.
                using (GZipStream zip = new GZipStream(File.OpenRead(path), CompressionMode.Decompress))
                using (StreamReader reader = new StreamReader(zip))
                    text = reader.ReadToEnd();
            }
            catch (Exception)
            {
                text = "";
            }
            lines = CountLines(text);
        }
        public void ReadXmlFile(string path, out string data)
        {
            ReadXmlFile(path, out data, out int lines);
        }
        public void ReadXmlFile(string path, out string data, out int lines)
        {
            data = File.ReadAllText(path);
            lines = CountLines(data);
        }
        public string ReadXmlString(string xml, out int lines)
        {
            lines = CountLines(xml);
            return xml;
        }
        public string ReadTextFile(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }
        /// <summary>
        /// Counts '\n' characters and adds one for a last line with no newline: "a\nb" gives 2,
        /// "a\nb\n" also 2, "\n" gives 1 and an empty text 0.
        /// </summary>
        private int CountLines(string text)
        {
            if (text.Length == 0)
                return 0;
            int lines = text.EndsWith("\n") ? 0 : 1;
            foreach (char c in text)
                if (c == '\n')
                    lines++;
            return lines;
        }
        // Index of the tag at or after start, -1 when absent
        public int XmlTagFinder(string tag, int start, in string xml)
        {
            // A start past the end of xml throws instead of returning -1.
            return xml.IndexOf(tag, start, StringComparison.Ordinal);
        }
        // Colours tags, attribute names, attribute values and comments of the XML in the box,
        // on the thread of the box (callers run it on a BackgroundWorker)
        public void RenderXmlFile(RichTextBox rtb)
        {
            rtb.Invoke((MethodInvoker)delegate { RenderXml(rtb); });
        }
        /// <summary>
        /// Two passes: a colour index per character, then RTF that switches colour only where the
        /// index changes. Later paints overwrite earlier ones, so in &lt;a x="1"&gt; the whole tag
        /// gets 1, then x gets 2 and "1" with its quotes gets 3; untouched characters stay 0, the
        /// colour table's empty default entry.
        /// </summary>
        private void RenderXml(RichTextBox rtb)
        {
            string xml = rtb.Text;
            byte[] colors = new byte[xml.Length]; // indexes in the colour table below
            foreach (Match part in XmlPart.Matches(xml))
            {
                bool comment = part.Value.StartsWith("<!--");
                Paint(colors, part.Index, part.Length, comment ? 4 : 1);
                if (!comment)
                {
                    foreach (Match attribute in XmlAttribute.Matches(part.Value))
                    {
                        // Group indexes are relative to the tag text, so the tag's own index is
                        // added.
                        Paint(colors, part.Index + attribute.Groups[1].Index, attribute.Groups[1].Length, 2);
                        Paint(colors, part.Index + attribute.Groups[2].Index, attribute.Groups[2].Length, 3);
                    }
                }
            }
            StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 " + rtb.Font.Name + @";}}");
            rtf.Append(@"{\colortbl ;\red0\green0\blue255;\red255\green0\blue0;\red165\green42\blue42;\red0\green128\blue0;}");
            // \fs takes half points: a 9 pt font gives 18.
            rtf.Append(@"\f0\fs").Append((int)Math.Round(rtb.Font.SizeInPoints * 2));
            for (int i = 0; i < xml.Length; i++)
            {
                if (i == 0 || colors[i] != colors[i - 1])
                    rtf.Append(@"\cf").Append(colors[i]).Append(' ');
                char c = xml[i];
                if (c == '\\' || c == '{' || c == '}')
                    rtf.Append('\\').Append(c);
                else if (c == '\n')
                    rtf.Append(@"\par ");
                else if (c > 127)
                    rtf.Append(@"\u").Append((short)c).Append('?');
                else if (c != '\r')
                    rtf.Append(c);
            }
            rtb.Rtf = rtf.Append('}').ToString();
        }
        private void Paint(byte[] colors, int start, int length, int color)
        {
            for (int i = start; i < start + length; i++)
                colors[i] = (byte)color;
        }
        // Writes the merged flow as flow.xml.gz into the directory of the merged flow
        public ClsZvar.enumZIPstatus ZipMergedFlow(ClsMerge merged)
        {
            string path = Path.Combine(merged.Ppath, "flow.xml.gz");
            // Asked before the directory check, so Cancel never touches the disk.
            if (MessageBox.Show("Save the merged flow?\n\n" + path, Title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return ClsZvar.enumZIPstatus.cancelled;
            if (!Directory.Exists(merged.Ppath))
                return ClsZvar.enumZIPstatus.failed;
            try
            {
                // File.Create overwrites an existing flow.xml.gz; the text is written as UTF-8
                // without a byte order mark.
                using (GZipStream zip = new GZipStream(File.Create(path), CompressionMode.Compress))
                {
                    byte[] data = new UTF8Encoding(false).GetBytes(merged.PtxtExtract);
                    zip.Write(data, 0, data.Length);
                }
                return ClsZvar.enumZIPstatus.created;
            }
            catch (Exception)
            {
                return ClsZvar.enumZIPstatus.failed;
            }
        }
        public void DisplayErrorMessage(string where)
        {
            MessageBox.Show("An error occurred in: " + where, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public void DisplayErrorMessage(string where, string message)
        {
            MessageBox.Show(where + "\n\n" + message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public void DisplayWarningMessage(string message)
        {
            MessageBox.Show(message, Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public void DisplayHelpMessage(string message)
        {
            MessageBox.Show(message, Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        // Which scroll bars the expanded nodes of the tree need now
        public ScrollBars GetScrollBarStatus(TreeView treeView)
        {
            int width = 0;
            int height = 0;
            // Walks from the first root through NextVisibleNode, so nodes under collapsed parents
            // don't count; each node adds one ItemHeight and the widest right edge is kept, while
            // an empty tree gives None.
            for (TreeNode node = treeView.Nodes.Count > 0 ? treeView.Nodes[0] : null; node != null; node = node.NextVisibleNode)
            {
                width = Math.Max(width, node.Bounds.Right);
                height += treeView.ItemHeight;
            }
            bool horizontal = width > treeView.ClientSize.Width;
            bool vertical = height > treeView.ClientSize.Height;
            if (horizontal)
                return vertical ? ScrollBars.Both : ScrollBars.Horizontal;
            return vertical ? ScrollBars.Vertical : ScrollBars.None;
        }
        // Kills the process with this id; false when none runs
        public bool KillProcesses(int pid)
        {
            try
            {
                // GetProcessById throws when no such process runs, and Kill can throw when it
                // isn't allowed; both give false.
                Process.GetProcessById(pid).Kill();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
