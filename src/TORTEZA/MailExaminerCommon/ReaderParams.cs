/*
 * Parameters the program hands to a reader: where the source file is and where the reader may
 * write (CreateParam), how to scan it (ScanParams) and what to give back for an item (GetParams),
 * with the enumerations they use.
 */
using System;

namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// Full scans every item of every folder; ONLY_FOLDER_BY_FOLDER reports the folders only and
    /// gives a folder's items when it is opened.
    /// </summary>
    public enum ScanType
    {
        Full,
        ONLY_FOLDER_BY_FOLDER
    }

    /// <summary>
    /// How much of an item a reader gives: its content only, or everything with its attachments.
    /// </summary>
    public enum Mode
    {
        CONTENT_ONLY,
        ALL
    }

    /// <summary>
    /// Which items an export takes, as the export dialog offers them.
    /// </summary>
    public enum exportType
    {
        CurrentItem,
        SelectedItems,
        Folders
    }

    public class CreateParam
    {
        public string m_strSourcePath;
        public string m_strDestinationPath;
    }

    public class CheckItemType
    {
        public bool bChkAll;
    }

    public class AttachFilterOptions
    {
        public bool ExcludeAll;
    }

    public class GetParams
    {
        public Mode EnumMode;
        public AttachFilterOptions AttachFilter;
    }

    public class ScanParams
    {
        public ScanType m_ScanType;
        public int m_iThreadCount;
        public Mode m_EnumMode;
        public CheckItemType m_objCheckItemType;
        public AttachFilterOptions m_objAttachFilter;

        public ScanParams(ScanType p_ScanType, int p_iThreadCount, Mode p_EnumMode, CheckItemType p_objCheckItemType, AttachFilterOptions p_objAttachFilter)
        {
            m_ScanType = p_ScanType;
            m_iThreadCount = p_iThreadCount;
            m_EnumMode = p_EnumMode;
            m_objCheckItemType = p_objCheckItemType;
            m_objAttachFilter = p_objAttachFilter;
        }
    }
}
