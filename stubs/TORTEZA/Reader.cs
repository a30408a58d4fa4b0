// Stand-in for the reader interfaces of the maker's PST engine (TORTEZA.dll, not available):
// TORTEZA.Reader.IReader and TORTEZA.Reader.Reader2.IReader2 with its events, and the factory
// interface a reader assembly (PAW.dll, named by XML/Reader.xml) implements.
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.Reader
{
    public interface IReader
    {
        /// <summary>Stops raising events until Reset is called.</summary>
        bool StopProcess();

        /// <summary>Clears a stop.</summary>
        void Reset();
    }
}

namespace TORTEZA.Reader.Reader2
{
    public delegate void DelGetMailbox(object p_objMailbox);
    public delegate void DelGetFolder(object p_objFolder);
    public delegate void DelGetMail(object p_objMail);
    public delegate void DelCalendarFound(AppointmentItem p_objAppointment);
    public delegate void DelContactFound(ContactItem p_objContact);
    public delegate void DelDistListFound(DistListItem p_objDistList);
    public delegate void DelJournalFound(JournalItem p_objJournal);
    public delegate void DelNoteFound(NoteItem p_objNote);
    public delegate void DelTaskFound(TaskItem p_objTask);
    public delegate void DelGetPercentage(int p_iPercentage);
    public delegate void DelFolderItemsCompletion(ClsFolderCompletion p_objFolderCompletion);

    public interface IReader2 : IReader
    {
        /// <summary>Path of the file the reader was created for.</summary>
        string m_strSrcFilePath { get; }

        /// <summary>Raises the mailbox, every folder (parents first), then the items; false when the file cannot be read.</summary>
        bool Scan(ScanParams p_objScanParams);

        /// <summary>Raises the items of one folder that pass p_objGetParams.ObjectFilter.ObjChkItemType.</summary>
        void GetFolderItems(GetParams p_objGetParams, FolderID p_objFolderID);

        event DelGetMailbox eGetMailbox;
        event DelGetFolder eGetFolder;
        event DelGetMail eGetMail;
        event DelCalendarFound eventCalendarFound;
        event DelContactFound eventContactFound;
        event DelDistListFound eventDistListFound;
        event DelJournalFound eventJournalFound;
        event DelNoteFound eventNoteFound;
        event DelTaskFound eventTaskFound;
        event DelGetPercentage eGetPercentage;
        event DelFolderItemsCompletion eFolderItemsCompletion;
    }

    /// <summary>Implemented by the factory class a reader assembly names in XML/Reader.xml.</summary>
    public interface IReaderFactory
    {
        IReader2 CreateReader(CreateParam p_objCreateParam);
    }
}
