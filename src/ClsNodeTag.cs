/*
 * Describes one drive, folder or file entry together with display details taken from it. Each
 * typed constructor sets the node type, keeps the matching DriveInfo, DirectoryInfo or FileInfo,
 * and sets the other two to null. Only the file constructor fills in name, extension, size and
 * file type. CopyProperties copies every field from another instance, and the settable properties
 * let callers fill in or change any field after construction.
 */
using System;
using System.IO;

namespace NiFiFlow
{
    class ClsNodeTag
    {
        private ClsZvar.EnumNodeType NodeType;

        private DriveInfo InfoDrive;
        private DirectoryInfo InfoFolder;
        private FileInfo InfoFile;

        private string folderName;
        private string fullFileName;
        private string fileName;

        private ClsZvar.EnumFileType FileType;
        private string fileExtension;
        private string fileSize;

        public ClsZvar.EnumNodeType PnodeType
        {
            get
            {
                return NodeType;
            }
            set
            {
                NodeType = value;
            }
        }
        public DriveInfo PinfoDrive
        {
            get
            {
                return InfoDrive;
            }
            set
            {
                InfoDrive = value;
            }
        }
        public DirectoryInfo PinfoFolder
        {
            get
            {
                return InfoFolder;
            }
            set
            {
                InfoFolder = value;
            }
        }
        public FileInfo PinfoFile
        {
            get
            {
                return InfoFile;
            }
            set
            {
                InfoFile = value;
            }
        }
        public string PfolderName
        {
            get
            {
                return folderName;
            }
            set
            {
                folderName = value;
            }
        }
        public string PfullFileName
        {
            get
            {
                return fullFileName;
            }
            set
            {
                fullFileName = value;
            }
        }
        public string PfileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }
        public ClsZvar.EnumFileType PfileType
        {
            get
            {
                return FileType;
            }
            set
            {
                FileType = value;
            }
        }
        public string PfileExtension
        {
            get
            {
                return fileExtension;
            }
            set
            {
                fileExtension = value;
            }
        }
        public string PfileSize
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

        /// <summary>
        /// Every field stays at its default, with NodeType at the enum's zero value, until
        /// properties or CopyProperties fill it in.
        /// </summary>
        public ClsNodeTag()
        {
        }
        public ClsNodeTag(DriveInfo pInfoDrive)
        {
            NodeType = ClsZvar.EnumNodeType.drive;
            InfoDrive = pInfoDrive;
            InfoFolder = null;
            InfoFile = null;
            // For a drive, folderName holds the drive name, while the file name fields stay null.
            folderName = pInfoDrive.Name;
        }
        public ClsNodeTag(DirectoryInfo pInfoFolder)
        {
            NodeType = ClsZvar.EnumNodeType.folder;
            InfoFolder = pInfoFolder;
            InfoDrive = null;
            InfoFile = null;
            // A folder stores its full path, not just its last segment.
            folderName = pInfoFolder.FullName;
        }
        public ClsNodeTag(FileInfo pInfoFile)
        {
            NodeType = ClsZvar.EnumNodeType.file;
            InfoFile = pInfoFile;
            InfoDrive = null;
            InfoFolder = null;
            // A file entry keeps the containing folder's full path in folderName and its own full
            // path separately.
            folderName = pInfoFile.DirectoryName;
            fullFileName = pInfoFile.FullName;
            fileName = pInfoFile.Name;
            // Lower-casing makes the type check below ignore case, so "FLOW.XML.GZ" has extension
            // ".gz" and maps to gz.
            fileExtension = pInfoFile.Extension.ToLower();
            // Size is counted in whole kilobytes of 1000 bytes, rounded down: 2500 bytes gives "2
            // Kb", and files under 1000 bytes give "0 Kb".
            fileSize = (pInfoFile.Length / 1000).ToString() + " Kb";
            // Any extension other than .xml or .gz, including no extension, becomes other.
            switch (fileExtension)
            {
                case ".xml":
                    FileType = ClsZvar.EnumFileType.xml;
                    break;
                case ".gz":
                    FileType = ClsZvar.EnumFileType.gz;
                    break;
                default:
                    FileType = ClsZvar.EnumFileType.other;
                    break;
            }
        }
        public void CopyProperties(ClsNodeTag pFrom)
        {
            NodeType = pFrom.NodeType;
            // The Info objects are shared with pFrom by reference, not cloned; the private fields
            // of pFrom can be read here because both objects are the same class.
            InfoFile = pFrom.InfoFile;
            InfoDrive = pFrom.InfoDrive;
            InfoFolder = pFrom.InfoFolder;
            folderName = pFrom.folderName;
            fullFileName = pFrom.fullFileName;
            fileName = pFrom.fileName;
            fileExtension = pFrom.fileExtension;
            fileSize = pFrom.fileSize;
            FileType = pFrom.FileType;
        }
    }
}
