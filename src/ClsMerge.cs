/*
 * Reads NiFi flow XML from folders, cuts it up and merges the pieces. The three-argument
 * constructor reads flow.xml.gz from the given folder and cuts it by flow type. A common flow is
 * split around its closing rootGroup tag into a top part and a bottom part, an other flow yields
 * its process group with a new grid position, and a merged flow is read but not cut. An instance
 * whose path names the destination folder then calls MergeFlows with the list of read instances,
 * which places their extracts between the common flow's top and bottom.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace NiFiFlow
{
    public class ClsMerge
    {
        private string filePath;
        private string txtSource;
        private string txtExtract;
        private string txtCommonTop;
        private string txtCommonBottom;

        private bool validFile;
        private bool validContent;

        private ClsZvar.EnumFlowType flowType;
        private int Index;

        public string Ppath
        {
            get
            {
                return filePath;
            }
            set
            {
                filePath = value;
            }
        }
        public string PtxtSource
        {
            get
            {
                return txtSource;
            }
            set
            {
                txtSource = value;
            }
        }
        public string PtxtExtract
        {
            get
            {
                return txtExtract;
            }
            set
            {
                txtExtract = value;
            }
        }
        public string PtxtCommonTop
        {
            get
            {
                return txtCommonTop;
            }
            set
            {
                txtCommonTop = value;
            }
        }
        public string PtxtCommonBottom
        {
            get
            {
                return txtCommonBottom;
            }
            set
            {
                txtCommonBottom = value;
            }
        }
        public bool PvalidFile
        {
            get
            {
                return validFile;
            }
        }
        public bool PvalidContent
        {
            get
            {
                return validContent;
            }
        }
        public int PflowType
        {
            get
            {
                return (int)flowType;
            }
            set
            {
                flowType = (ClsZvar.EnumFlowType)value;
            }
        }
        public int Pindex
        {
            set
            {
                Index = value;
            }
        }

        public ClsMerge()
        {
            validFile = false;
            validContent = false;
            txtCommonTop = "";
            txtCommonBottom = "";
            txtSource = "";
            txtExtract = "";
            Index = -3;
        }
        public ClsMerge(string pPath, int pflowType, int pIndex)
        {
            filePath = pPath;
            flowType = (ClsZvar.EnumFlowType)pflowType;
            validFile = false;
            validContent = false;
            txtCommonTop = "";
            txtCommonBottom = "";
            txtSource = "";
            txtExtract = "";
            Index = pIndex;
            // Reading happens here, so Index and flowType must be final before construction;
            // changing them later through the setters does not re-extract.
            ExtractContent();
        }
        public void MergeFlows(in List<ClsMerge> ClsMerges)
        {
            int countOk = 0;
            DirectoryInfo diMergeDest = new DirectoryInfo(filePath);
            if (diMergeDest.Exists)
            {
                StringBuilder sBuild = new StringBuilder();
                ClsMerge clsCommon = null;
                // Extracts of valid non-common entries are appended in list order; among valid
                // common entries, only the last one is kept as the wrapper.
                foreach (ClsMerge clsMerge in ClsMerges)
                {
                    if (clsMerge.PvalidContent)
                    {
                        countOk++;
                        if (clsMerge.PflowType == (int)ClsZvar.EnumFlowType.common)
                        {
                            clsCommon = clsMerge;
                        }
                        else
                        {
                            sBuild.Append(clsMerge.PtxtExtract);
                        }
                    }
                }
                if (clsCommon != null)
                {
                    // The top goes in front of all appended extracts and the bottom after them, so
                    // the other flows end up just before the common flow's closing rootGroup tag.
                    sBuild.Insert(0, clsCommon.PtxtCommonTop);
                    sBuild.Append(clsCommon.PtxtCommonBottom);
                }
                txtExtract = sBuild.ToString();
            }
            // This count also runs when the destination folder is missing. An empty list gives 0
            // == 0 and sets validContent, while a shortfall leaves the flag as it was instead of
            // clearing it.
            if (countOk == ClsMerges.Count)
            {
                validContent = true;
            }
        }
        private void ExtractContent()
        {
            DirectoryInfo pInfoFolder = new DirectoryInfo(filePath);
            if (pInfoFolder.Exists)
            {
                string flowTxt;
                ClsZvar.Zfunc.UnzipGzip(Path.Combine(filePath, "flow.xml.gz"), out flowTxt);
                // Empty text leaves both validity flags false and the text fields empty.
                if (flowTxt.Length > 0)
                {
                    validFile = true;
                    txtSource = flowTxt;
                    switch (flowType)
                    {
                        case ClsZvar.EnumFlowType.common:
                            ExtractCommonFlow(in flowTxt);
                            break;
                        // A merged flow keeps only txtSource; its validContent stays false, so
                        // such an entry fails the all-valid count in MergeFlows.
                        case ClsZvar.EnumFlowType.merged:
                            break;
                        case ClsZvar.EnumFlowType.other:
                            ExtractOtherFlow(in flowTxt);
                            break;
                    }
                }
            }
        }
        private void ExtractCommonFlow(in string xml)
        {
            int iTag;
            // A result of 0 or below is treated as not found, and validContent stays false.
            iTag = ClsZvar.Zfunc.XmlTagFinder("</rootGroup>", 0, in xml);
            if (iTag > 0)
            {
                // The split point is one character before the position XmlTagFinder returns; top
                // and bottom together hold the whole text, minus trimmed trailing spaces.
                txtCommonTop = xml.Substring(0, iTag - 1).TrimEnd(' ');
                txtCommonBottom = xml.Substring(iTag - 1).TrimEnd(' ');
                // The marker comment only shows the split in this text; MergeFlows uses the
                // separate top and bottom fields.
                txtExtract = txtCommonTop + "<!--\nAll above: Common flow top\n\nAll below: Common flow bottom\n-->\n" + txtCommonBottom;
                validContent = true;
            }
        }
        private void ExtractOtherFlow(in string xml)
        {
            int iTag1;
            iTag1 = ClsZvar.Zfunc.XmlTagFinder("<processGroup>", 0, in xml);
            if (iTag1 > 0)
            {
                int iTag2;
                iTag2 = ClsZvar.Zfunc.XmlTagFinder("<position ", iTag1, in xml);
                if (iTag2 > 0)
                {
                    int iEndTag1;
                    iEndTag1 = xml.IndexOf("/>", iTag2 + 1);
                    // The closing "/>" must lie within 50 characters of the position tag, so a
                    // match further away, such as one that belongs to a later element, is
                    // rejected.
                    if ((iEndTag1 > 0) && ((iEndTag1 - iTag2) < 50))
                    {
                        int iEndTag2;
                        iEndTag2 = ClsZvar.Zfunc.XmlTagFinder("</rootGroup>", iEndTag1 + 1, in xml);
                        if ((iEndTag2 > 0) && (iEndTag2 > iEndTag1))
                        {
                            string topCut;
                            // topCut runs from the processGroup tag to just before the position
                            // tag, and btmCut from after "/>" to shortly before the closing
                            // rootGroup tag, so the original position is dropped.
                            topCut = xml.Substring(iTag1, (iTag2 - iTag1 - 1)).TrimEnd(' ');
                            string btmCut;
                            btmCut = xml.Substring((iEndTag1 + 2), (iEndTag2 - iEndTag1 - 3)).TrimEnd(' ');
                            int iMaxGridWidth = ClsZvar.FlowStruc.Grid;
                            // Index fills a grid row by row, with cells 410 apart across and 205
                            // down. With Grid 4 and Index 6, x = 2 * 410 = 820 and y = 1 * 205 =
                            // 205.
                            int positionX = (Index % iMaxGridWidth) * 410;
                            int positionY = (Index / iMaxGridWidth) * 205;
                            string newPositionString = "      <position x=\"" + positionX + ".0\" y=\"" + positionY + ".0\"/>";
                            txtExtract = topCut + newPositionString + btmCut;
                            validContent = true;
                        }
                    }
                }
            }
        }
    }
}
