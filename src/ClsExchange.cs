/*
 * Holds the details of one NiFi flow location and signals a listener when that location is usable.
 * Setting a path, through pPath or the two-argument constructor, runs SetClassProperties. That
 * method checks the file system, fills in size, timestamp and folder name, and sets a private
 * validity flag. SendPathToExchange raises NotifyMergeFormEvent only while that flag is set and
 * then clears it, so each successful path assignment yields at most one notification. The two
 * integer handles are only stored and returned.
 */
using System;
using System.IO;

namespace NiFiFlow
{
    public class ClsExchange
    {
        private int hndlFmNifiFlow;
        private int hndlFrmMerge;
        private string fileSize;
        private string fileTimeStamp;
        private string fileDir;
        private string filePath;
        private bool ValidPath;

        public event NotifyMergeFormEventHandler NotifyMergeFormEvent;
        public void SendPathToExchange()
        {
            if (ValidPath)
            {
                NotifyMergeFormEvent();
                // The flag is cleared after raising the event, so a second call does nothing until
                // a new valid path is assigned.
                ValidPath = false;
            }
        }
        public int pHndlFmNifiFlow
        {
            get
            {
                return hndlFmNifiFlow;
            }
            set
            {
                hndlFmNifiFlow = value;
            }
        }
        public int pHndlFrmMerge
        {
            get
            {
                return hndlFrmMerge;
            }
            set
            {
                hndlFrmMerge = value;
            }
        }
        public string pSize
        {
            get
            {
                return fileSize;
            }
            set
            {
                fileSize = value;
            }
        }
        public string pTimeStamp
        {
            get
            {
                return fileTimeStamp;
            }
            set
            {
                fileTimeStamp = value;
            }
        }
        public string pDir
        {
            get
            {
                return fileDir;
            }
            set
            {
                fileDir = value;
            }
        }
        public string pPath
        {
            get
            {
                return filePath;
            }
            set
            {
                filePath = value;
                // Every assignment re-reads the file system, and this may also rewrite filePath to
                // the folder that contains the file.
                SetClassProperties();
            }
        }

        public ClsExchange()
        {
            ValidPath = false;
        }
        public ClsExchange(int hndl, string path)
        {
            hndlFmNifiFlow = hndl;
            filePath = path;
            ValidPath = false;
            SetClassProperties();
        }
        public void SetClassProperties()
        {
            // A path that names an existing directory must contain flow.xml.gz; any other path is
            // tried as a file.
            DirectoryInfo diParent = new DirectoryInfo(filePath);
            if (diParent.Exists)
            {
                // The directory's timestamp is kept even when flow.xml.gz turns out to be missing.
                fileTimeStamp = diParent.LastWriteTime.ToString();
                FileInfo fiFlow = new FileInfo(Path.Combine(filePath, "flow.xml.gz"));
                if (fiFlow.Exists)
                {
                    fileDir = fiFlow.Directory.Name;
                    // Integer division rounds down to whole kilobytes, e.g. 5000 bytes gives "4
                    // kB".
                    fileSize = Convert.ToString(fiFlow.Length / 1024) + " kB";
                    ValidPath = true;
                }
                else
                {
                    ValidPath = false;
                }
            }
            else
            {
                FileInfo fiHitFile = new FileInfo(filePath);
                if (fiHitFile.Exists)
                {
                    fileDir = fiHitFile.Directory.Name;
                    // The file path is replaced by its folder, so pPath afterwards names the
                    // directory that holds the file.
                    filePath = fiHitFile.DirectoryName;
                    fileTimeStamp = fiHitFile.LastWriteTime.ToString();
                    fileSize = Convert.ToString(fiHitFile.Length / 1024) + " kB";
                    ValidPath = true;
                }
                else
                {
                    ValidPath = false;
                }
            }
        }
        public delegate void NotifyMergeFormEventHandler();
    }
}
