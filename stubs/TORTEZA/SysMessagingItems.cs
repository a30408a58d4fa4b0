// Stand-in for TORTEZA.SysMessagingItems of the maker's PST engine (TORTEZA.dll, not available):
// the mailbox, folder and item objects the reader raises and the writer stores. An item keeps every
// property of the stand-in mailbox file (see stubs/PAW/PSTReader.cs) in Properties; the typed members
// the program reads are views on those properties.
using System;
using System.Collections.Generic;
using System.Globalization;
using TORTEZA.MailExaminerCommon;

namespace TORTEZA.SysMessagingItems
{
    #region Mailbox and folders

    public class MailboxID
    {
        public string m_strMailboxID;
    }

    public class Mailbox
    {
        public string m_strMailboxName;
        public MailboxID m_objMailboxID;
    }

    public class FolderID
    {
        public string m_strFolderID;
    }

    public enum FolderType
    {
        IPF_NOTE,
        IPF_DRAFTS,
        IPF_APPOINTMENT,
        IPF_CONTACT,
        IPF_JOURNAL,
        IPF_TASK,
        IPF_STICKYNOTE,
        IPF_CONVERSATIONACTION,
        IPF_IMAPROOT,
        IPF_POPROOT
    }

    /// <summary>
    /// A folder as the reader reports it. m_folderPath is "&lt;mailbox file name&gt;\&lt;folder&gt;\&lt;subfolder&gt;...",
    /// m_parentFolderID the ID of the parent folder, or the mailbox ID for a top folder.
    /// </summary>
    public class Folder
    {
        public string m_folderPath;
        public string m_strFolderName;
        public string m_strMailboxName;
        public string m_parentFolderID;
        public FolderID m_objFolderID;
        public FolderType m_FolderType;
        public int FolderItemCount;
    }

    #endregion

    #region Items

    public class GenericMessageItem
    {
        /// <summary>Every child element of the item: element name -> text (repeated elements joined with ";").</summary>
        public Dictionary<string, string> Properties = new Dictionary<string, string>();
        /// <summary>UTF-8 bytes the item's element takes in the file.</summary>
        public long Size;
        public string IPMClass;
        public bool IsDeleted;
        /// <summary>Path of the folder the item was read from (same form as Folder.m_folderPath).</summary>
        public string FolderPath;
        public ItemType m_objIPMClassType;

        public GenericMessageItem(string p_strIPMClass, ItemType p_objType)
        {
            IPMClass = p_strIPMClass;
            m_objIPMClassType = p_objType;
        }

        public string GetProperty(string p_strName)
        {
            string strValue;
            return Properties.TryGetValue(p_strName, out strValue) && strValue != null ? strValue : "";
        }

        public void SetProperty(string p_strName, string p_strValue)
        {
            Properties[p_strName] = p_strValue;
        }

        protected DateTime GetDate(string p_strName)
        {
            DateTime dtValue;
            return DateTime.TryParse(GetProperty(p_strName), CultureInfo.InvariantCulture, DateTimeStyles.None, out dtValue) ? dtValue : DateTime.MinValue;
        }

        protected void SetDate(string p_strName, DateTime p_dtValue)
        {
            SetProperty(p_strName, p_dtValue.ToString("s", CultureInfo.InvariantCulture));
        }

        public string Subject { get { return GetProperty("Subject"); } set { SetProperty("Subject", value); } }
        public DateTime CreationTime { get { return GetDate("CreationTime"); } set { SetDate("CreationTime", value); } }
    }

    public class Mail : GenericMessageItem
    {
        /// <summary>No EML copy is made by this reader: always null.</summary>
        public string m_strEMLFilePath;

        public Mail() : base("IPM.Note", ItemType.MAILITEM) { }

        public string SenderEmailAddress { get { return GetProperty("SenderEmailAddress"); } set { SetProperty("SenderEmailAddress", value); } }
        public string To { get { return GetProperty("To"); } set { SetProperty("To", value); } }
        public string CC { get { return GetProperty("CC"); } set { SetProperty("CC", value); } }
        public string BCC { get { return GetProperty("BCC"); } set { SetProperty("BCC", value); } }
        public DateTime SentOn { get { return GetDate("SentOn"); } set { SetDate("SentOn", value); } }
    }

    public class AppointmentItem : GenericMessageItem
    {
        public AppointmentItem() : base("IPM.Appointment", ItemType.APPOINTMENTITEM) { }

        public DateTime Start { get { return GetDate("Start"); } set { SetDate("Start", value); } }
    }

    public class ContactItem : GenericMessageItem
    {
        public ContactItem() : base("IPM.Contact", ItemType.CONTACTITEM) { }

        /// <summary>Same as FolderPath (the engine's spelling).</summary>
        public string FoldePath { get { return FolderPath; } set { FolderPath = value; } }
    }

    public class DistListItem : GenericMessageItem
    {
        public DistListItem() : base("IPM.DistList", ItemType.DISTLISTITEM) { }
    }

    public class JournalItem : GenericMessageItem
    {
        public JournalItem() : base("IPM.Activity", ItemType.JOURNALITEM) { }
    }

    public class NoteItem : GenericMessageItem
    {
        public NoteItem() : base("IPM.StickyNote", ItemType.STICKYNOTE) { }
    }

    public class TaskItem : GenericMessageItem
    {
        public TaskItem() : base("IPM.Task", ItemType.TASKITEM) { }
    }

    #endregion
}
