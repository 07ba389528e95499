/*
 * Shows a help page in a WebBrowser that fills the form; the file is read on Load through
 * ClsZvar.Zfunc, which must already exist, and a missing file gives an empty page.
 */
using System;
using System.Windows.Forms;

namespace NiFiFlow
{
    // Shows a help page (.htm) of the application
    public class FrmHelp : Form
    {
        private readonly string htmPath;
        private WebBrowser WBhelp;

        public FrmHelp(string pHtmPath)
        {
            htmPath = pHtmPath;
            WBhelp = new WebBrowser();
            WBhelp.Dock = DockStyle.Fill;
            WBhelp.WebBrowserShortcutsEnabled = false;
            Controls.Add(WBhelp);
            ClientSize = new System.Drawing.Size(663, 503);
            Name = "FrmHelp";
            Text = "Help - NiFi Flow Manager 1.0 (© 2019)";
            Load += FrmHelp_Load;
        }

        private void FrmHelp_Load(object sender, EventArgs e)
        {
            WBhelp.DocumentText = ClsZvar.Zfunc.ReadTextFile(htmPath);
        }
    }
}
