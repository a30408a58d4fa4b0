// Stand-in for TORTEZA.MailExaminerCommon of the maker's PST engine (TORTEZA.dll, not available):
// scan / get parameters, the item-type filter, reader creation parameters, report details and
// FileProtection (the shipped XML/Reader.xml is plain XML here, so nothing is decrypted).
using System.IO;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.MailExaminerCommon
{
    #region Scan and get parameters

    public enum ScanType
    {
        NORMAL_SCAN,
        ADVANCE_CORRUPT_SCAN,
        /// <summary>Same as ADVANCE_CORRUPT_SCAN.</summary>
        AdvanceScan
    }

    public enum Mode
    {
        ALL,
        NORMAL
    }

    /// <summary>Which item types are raised (bCkh* as the engine spells it).</summary>
    public class CheckItemType
    {
        public bool bCkhMail;
        public bool bCkhCalendar;
        public bool bCkhContact;
        public bool bCkhDistList;
        public bool bCkhJournal;
        public bool bCkhTask;
        public bool bCkhNote;
    }

    public class FilterOption
    {
        public bool bIsEmailFilter;
        public bool bIsCalFilter;
        public bool bIsHTML;
        public bool bIsTaskFilter;
        /// <summary>null: every item type.</summary>
        public CheckItemType ObjChkItemType;
    }

    public class GetParams
    {
        public FilterOption ObjectFilter;
        public Mode EnumMode;
        public bool IsCalculateMD5;
        public bool PreviewAll;
    }

    public class ScanParams
    {
        public ScanType m_objScanType;
        public GetParams m_objGetParams;
        public bool m_bMaintainFolderHiearchy;
        public bool m_bSkipSystemFolders;
        /// <summary>Item types Scan raises; null: those of m_objGetParams, else every type.</summary>
        public CheckItemType m_ObjScanObjectList;
    }

    /// <summary>Raised when the items of one folder have all been raised.</summary>
    public class ClsFolderCompletion
    {
        public FolderID m_objFolderID;
    }

    #endregion

    #region Reader creation

    public class CreateParam
    {
        public string m_strSourcePath;
        public string m_strDestinationPath;
    }

    public class FileProtection
    {
        /// <summary>Returns the text of the XML file (shipped unencrypted).</summary>
        public string DecryptXMLFile(string p_strXmlFilePath)
        {
            return File.ReadAllText(p_strXmlFilePath);
        }
    }

    #endregion

    #region Items and reports

    public enum ItemType
    {
        MAILITEM,
        APPOINTMENTITEM,
        CONTACTITEM,
        DISTLISTITEM,
        JOURNALITEM,
        STICKYNOTE,
        TASKITEM
    }

    public class ItemInfo
    {
        public ItemType Type;
    }

    public enum m_ReportFormat
    {
        CSV,
        PDF
    }

    public enum ReportType
    {
        EXPORT,
        FAILURE
    }

    public class ReportDetails
    {
        public m_ReportFormat m_format;
        public string m_reportPath;
        public string m_Source;
        public string m_Destination;
        public ReportType m_ReportType;
    }

    #endregion
}
