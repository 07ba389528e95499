/*
 * Static state shared by all forms: the start-up path, the one ClsZfunc instance, which stays null
 * until FrmMain_Load creates it, and the settings that FrmMain loads, edits and saves.
 */
namespace NiFiFlow
{
    // Application wide variables: the start-up path, the common functions and the settings of the main form
    public static class ClsZvar
    {
        public enum EnumNodeType { drive, root, folder, file }
        public enum EnumFileType { xml, gz, other }
        public enum EnumFlowType { common = 0, merged = 1, other = 2 }
        public enum EnumFileViewer { notepad, preferred }
        public enum enumViewMode { RTB = 0, WB = 1 }
        public enum enumObjMergeData { source = 0, extract = 1 }
        public enum enumZIPstatus { created, failed, cancelled }

        /// <summary>
        /// A struct, so FlowStruc is changed in place through ClsZvar.FlowStruc; editing a local
        /// copy would leave the shared settings unchanged.
        /// </summary>
        public struct StrucFlow
        {
            public string NifiDirConfig;
            public string NifiFlowLocal;
            public string NifiFlowBackup;
            public string EditorPath;
            public string EditorAlias;
            public string FlowCommon;
            public string FlowMerged;
            public int Grid;
            public bool AutoStart;
            public bool AutoCollapse;
            public bool AutoRender;
            public bool AutoMinimize;
            public enumViewMode ViewMode;
        }

        public static string appPath;
        public static ClsZfunc Zfunc;
        public static StrucFlow FlowStruc;
    }
}
