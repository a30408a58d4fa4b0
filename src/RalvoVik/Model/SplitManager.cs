/*
 * Routes each mail-store item to an output PST writer, chosen by the split mode the user picked,
 * creating writers on demand and reusing them for later items. The typed Add methods read
 * UserInput.SplitType, pick the item's date (SentOn for mail, Start for appointments, CreationTime
 * for the rest) and call one Split method. Each Split method resets MessageClass.MaxPSTSize and
 * works out a cache key and file name. It then reuses the writer cached under that key in
 * m_objDicWriterList, or calls CreateWriterObject and caches whatever UserInput.IWriterObj holds
 * afterwards. The item then goes to UserInput.IWriterObj.AddItem, so that shared field always
 * points at the writer used last; a false result adds a FailedReport to
 * UserInput.FailedReportList.
 */
using log4net;
using System;
using System.Collections;
using TORTEZA.SysMessagingItems;
using RalvoVik.Classes;
using System.IO;
using System.Collections.Generic;
using RalvoVik.ViewModel;
using TORTEZA.Writer;
using SysStartUpHelper;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace RalvoVik.Model
{
    /// <summary>
    /// One instance keeps its writers for its whole life. The cache keys are PST file names in most
    /// modes, but folder IDs in per-folder mode and bare year strings in year mode, so a key is not
    /// always the file name.
    /// </summary>
    public class SplitManager
    {
        #region DATA_MEMBERS

        // PST Dictionary
        public Dictionary<string, IWriter> m_objDicWriterList;
        public IWriter m_IWriterObj;
        /// <summary>
        /// Shared by all instances; every catch block in the class logs through it, prefixing
        /// CLASS_NAME and the method name.
        /// </summary>
        public static ILog m_objLogFile;
        string CLASS_NAME;
        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// NoInlining keeps each method in its own stack frame, so the method names in logged stack
        /// traces match the code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SplitManager()
        {
            // One logger named SplitManager, created once for the type.
            m_objLogFile = LogManager.GetLogger("SplitManager");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SplitManager()
        {
            // Starts with no writers; the first item routed to each key creates one.
            m_objDicWriterList = new Dictionary<string, IWriter>();
            CLASS_NAME = "SplitManager";
        }
        #endregion

        #region FUNCTIONS

        /// <summary>
        /// Returns true when the item was written or deliberately skipped, and false when a split
        /// method reported a failure. An unrecognised SplitType matches no case and leaves the
        /// result true, as does category mode when UserInput.IsMail is off, so such items are
        /// neither written nor listed as failed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddMailItem(Folder p_objFolder, Mail p_objItem)
        {
            DateTime ItemDateTime = DateTime.MinValue;

            bool AddingResult = true;
            try
            {
                // SplitType is matched as exact lower-case strings.
                switch (UserInput.SplitType)
                {
                    case "splitbysize":
                        AddingResult = SplitBySize(p_objFolder, p_objItem);
                        break;

                    case "splitbydate":
                        // Mail is dated by SentOn for both the date and the year split.
                        ItemDateTime = p_objItem.SentOn;
                        AddingResult = SplitByDate(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    case "splitbyfolder":
                        AddingResult = SplitByFolder(p_objFolder, p_objItem);
                        break;

                    case "splitbyyear":
                        ItemDateTime = p_objItem.SentOn;
                        AddingResult = SplitByYear(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    // Only mail has an email-address mode; the other Add methods have no such case
                    // and leave their result true for it.
                    case "splitbyemail":
                        AddingResult = SplitByEmailID(p_objFolder, p_objItem);
                        break;

                    case "splitbycategory":
                        if (UserInput.IsMail)
                            AddingResult = SplitByCategory(p_objFolder, p_objItem, "Mail");
                        break;
                }

                // The inner try keeps an error while building the report entry from replacing the
                // false result, which is still returned.
                if (!AddingResult)
                {
                    try
                    {
                        // Mail entries use the fixed type text MAIL; the other item kinds report
                        // their m_objIPMClassType instead.
                        FailedReport objFailedReport = new FailedReport()
                        {
                            FolderPath = p_objItem.FolderPath,
                            Type = "MAIL",
                            Subject = p_objItem.Subject
                        };
                        UserInput.FailedReportList.Add(objFailedReport);
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error(CLASS_NAME + "->AddMailItem() >>> Add Failed Report Entry", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // The split methods catch their own exceptions, so this only sees errors raised
                // here, such as while reading the item's date; the result then keeps the value it
                // already had.
                m_objLogFile.Error(CLASS_NAME + "->AddMailItem()", ex);
            }
            return AddingResult;
        }
        /// <summary>
        /// Same dispatch as AddMailItem without the email-address mode; contacts are dated by
        /// CreationTime, and the report entry reads the FoldePath property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddContactItem(Folder p_objFolder, ContactItem p_objItem)
        {
            DateTime ItemDateTime = DateTime.MinValue;

            bool AddingResult = true;
            try
            {
                switch (UserInput.SplitType)
                {
                    case "splitbysize":
                        AddingResult = SplitBySize(p_objFolder, p_objItem);
                        break;

                    case "splitbydate":
                        ItemDateTime = p_objItem.CreationTime;
                        AddingResult = SplitByDate(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    case "splitbyfolder":
                        AddingResult = SplitByFolder(p_objFolder, p_objItem);
                        break;

                    case "splitbyyear":
                        ItemDateTime = p_objItem.CreationTime;
                        AddingResult = SplitByYear(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    case "splitbycategory":
                        // In category mode contacts are written only when UserInput.IsContact is
                        // set; otherwise they are skipped with a true result.
                        if (UserInput.IsContact)
                            AddingResult = SplitByCategory(p_objFolder, p_objItem, "Contact");
                        break;
                }
                if (!AddingResult)
                {
                    try
                    {
                        FailedReport objFailedReport = new FailedReport()
                        {
                            FolderPath = p_objItem.FoldePath,
                            Type = p_objItem.m_objIPMClassType.ToString(),
                            Subject = p_objItem.Subject
                        };
                        UserInput.FailedReportList.Add(objFailedReport);
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error(CLASS_NAME + "->AddContactItem() >>> Add Failed Report Entry", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->AddContactItem()", ex);
            }
            return AddingResult;
        }
        /// <summary>
        /// Appointments are dated by Start, so the date, range and year splits follow when the
        /// event takes place rather than when it was created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddCalendarItem(Folder p_objFolder, AppointmentItem p_objItem)
        {
            DateTime ItemDateTime = DateTime.MinValue;

            bool AddingResult = true;
            try
            {
                switch (UserInput.SplitType)
                {
                    case "splitbysize":
                        AddingResult = SplitBySize(p_objFolder, p_objItem);
                        break;

                    case "splitbydate":
                        ItemDateTime = p_objItem.Start;
                        AddingResult = SplitByDate(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    case "splitbyfolder":
                        AddingResult = SplitByFolder(p_objFolder, p_objItem);
                        break;

                    case "splitbyyear":
                        ItemDateTime = p_objItem.Start;
                        AddingResult = SplitByYear(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    case "splitbycategory":
                        if (UserInput.IsCalendar)
                            AddingResult = SplitByCategory(p_objFolder, p_objItem, "Calendar");
                        break;
                }
                if (!AddingResult)
                {
                    try
                    {
                        FailedReport objFailedReport = new FailedReport()
                        {
                            FolderPath = p_objItem.FolderPath,
                            Type = p_objItem.m_objIPMClassType.ToString(),
                            Subject = p_objItem.Subject
                        };
                        UserInput.FailedReportList.Add(objFailedReport);
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error(CLASS_NAME + "->AddCalendarItem() >>> Add Failed Report Entry", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->AddCalendarItem()", ex);
            }
            return AddingResult;
        }
        /// <summary>
        /// Same dispatch for notes, dated by CreationTime; category mode needs UserInput.IsNote and
        /// writes them to Note.pst.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddNoteItem(Folder p_objFolder, NoteItem p_objItem)
        {
            DateTime ItemDateTime = DateTime.MinValue;

            bool AddingResult = true;
            try
            {
                switch (UserInput.SplitType)
                {
                    case "splitbysize":
                        AddingResult = SplitBySize(p_objFolder, p_objItem);
                        break;

                    case "splitbydate":
                        ItemDateTime = p_objItem.CreationTime;
                        AddingResult = SplitByDate(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    case "splitbyfolder":
                        AddingResult = SplitByFolder(p_objFolder, p_objItem);
                        break;

                    case "splitbyyear":
                        ItemDateTime = p_objItem.CreationTime;
                        AddingResult = SplitByYear(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    case "splitbycategory":
                        if (UserInput.IsNote)
                            AddingResult = SplitByCategory(p_objFolder, p_objItem, "Note");
                        break;
                }
                if (!AddingResult)
                {
                    try
                    {
                        FailedReport objFailedReport = new FailedReport()
                        {
                            FolderPath = p_objItem.FolderPath,
                            Type = p_objItem.m_objIPMClassType.ToString(),
                            Subject = p_objItem.Subject
                        };
                        UserInput.FailedReportList.Add(objFailedReport);
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error(CLASS_NAME + "->AddNoteItem() >>> Add Failed Report Entry", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->AddNoteItem()", ex);
            }
            return AddingResult;
        }
        /// <summary>
        /// Journal entries follow the same path; category mode needs UserInput.IsJournal and writes
        /// them to Journal.pst.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddJornalItem(Folder p_objFolder, JournalItem p_objItem)
        {
            DateTime ItemDateTime = DateTime.MinValue;

            bool AddingResult = true;
            try
            {
                switch (UserInput.SplitType)
                {
                    case "splitbysize":
                        AddingResult = SplitBySize(p_objFolder, p_objItem);
                        break;

                    case "splitbydate":
                        ItemDateTime = p_objItem.CreationTime;
                        AddingResult = SplitByDate(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    case "splitbyfolder":
                        AddingResult = SplitByFolder(p_objFolder, p_objItem);
                        break;

                    case "splitbyyear":
                        ItemDateTime = p_objItem.CreationTime;
                        AddingResult = SplitByYear(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    case "splitbycategory":
                        if (UserInput.IsJournal)
                            AddingResult = SplitByCategory(p_objFolder, p_objItem, "Journal");
                        break;
                }
                if (!AddingResult)
                {
                    try
                    {
                        FailedReport objFailedReport = new FailedReport()
                        {
                            FolderPath = p_objItem.FolderPath,
                            Type = p_objItem.m_objIPMClassType.ToString(),
                            Subject = p_objItem.Subject
                        };
                        UserInput.FailedReportList.Add(objFailedReport);
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error(CLASS_NAME + "->AddJornalItem() >>> Add Failed Report Entry", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->AddJornalItem()", ex);
            }
            return AddingResult;
        }
        /// <summary>
        /// Tasks follow the same path; category mode needs UserInput.IsTask and writes them to
        /// Task.pst.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddTaskItem(Folder p_objFolder, TaskItem p_objItem)
        {
            DateTime ItemDateTime = DateTime.MinValue;

            bool AddingResult = true;
            try
            {
                switch (UserInput.SplitType)
                {
                    case "splitbysize":
                        AddingResult = SplitBySize(p_objFolder, p_objItem);
                        break;

                    case "splitbydate":
                        ItemDateTime = p_objItem.CreationTime;
                        AddingResult = SplitByDate(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    case "splitbyfolder":
                        AddingResult = SplitByFolder(p_objFolder, p_objItem);
                        break;

                    case "splitbyyear":
                        ItemDateTime = p_objItem.CreationTime;
                        AddingResult = SplitByYear(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    case "splitbycategory":
                        if (UserInput.IsTask)
                            AddingResult = SplitByCategory(p_objFolder, p_objItem, "Task");
                        break;
                }
                if (!AddingResult)
                {
                    try
                    {
                        FailedReport objFailedReport = new FailedReport()
                        {
                            FolderPath = p_objItem.FolderPath,
                            Type = p_objItem.m_objIPMClassType.ToString(),
                            Subject = p_objItem.Subject
                        };
                        UserInput.FailedReportList.Add(objFailedReport);
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error(CLASS_NAME + "->AddTaskItem() >>> Add Failed Report Entry", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->AddTaskItem()", ex);
            }
            return AddingResult;
        }
        /// <summary>
        /// Distribution lists follow the same path, dated by CreationTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddDistlistItem(Folder p_objFolder, DistListItem p_objItem)
        {
            DateTime ItemDateTime = DateTime.MinValue;

            bool AddingResult = true;
            try
            {
                switch (UserInput.SplitType)
                {
                    case "splitbysize":
                        AddingResult = SplitBySize(p_objFolder, p_objItem);
                        break;

                    case "splitbydate":
                        ItemDateTime = p_objItem.CreationTime;
                        AddingResult = SplitByDate(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    case "splitbyfolder":
                        AddingResult = SplitByFolder(p_objFolder, p_objItem);
                        break;

                    case "splitbyyear":
                        ItemDateTime = p_objItem.CreationTime;
                        AddingResult = SplitByYear(p_objFolder, p_objItem, ItemDateTime);
                        break;

                    case "splitbycategory":
                        // Distribution lists share the contact flag and the Contact category, so
                        // in this mode they go into the same Contact.pst writer as contacts.
                        if (UserInput.IsContact)
                            AddingResult = SplitByCategory(p_objFolder, p_objItem, "Contact");
                        break;
                }
                if (!AddingResult)
                {
                    try
                    {
                        FailedReport objFailedReport = new FailedReport()
                        {
                            FolderPath = p_objItem.FolderPath,
                            Type = p_objItem.m_objIPMClassType.ToString(),
                            Subject = p_objItem.Subject
                        };
                        UserInput.FailedReportList.Add(objFailedReport);
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error(CLASS_NAME + "->AddDistlistItem() >>> Add Failed Report Entry", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->AddDistlistItem()", ex);
            }
            return AddingResult;
        }
        #endregion

        /// <summary>
        /// Writes every item into one PST named after the source file. This method never switches
        /// to another file itself; the size limit reaches the writer only through
        /// CreateWriterParams.SizeLimit when the writer is created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SplitBySize(Folder p_objFolder, GenericMessageItem p_objItem)
        {
            IWriter objWriter = null;
            string PSTName = "";
            bool IsAdded = true;
            // The default is 2 TiB (2 × 1024^4 bytes), used when SplitUnit is none of MB, GB or
            // TB. It is reset on every call, so a size set by another mode does not carry into the
            // next writer created.
            MessageClass.MaxPSTSize = 2199023255552;

            try
            {
                PSTName = Path.GetFileNameWithoutExtension(UserInput.SourcePath) + ".pst";

                if (!m_objDicWriterList.ContainsKey(PSTName))
                {
                    // Example: SplitSize 500 with MB gives 500 × 1,048,576 = 524,288,000 bytes,
                    // and 2 with GB gives 2,147,483,648. The L suffixes make the product long
                    // arithmetic.
                    if (UserInput.SplitUnit.Equals("MB"))
                        MessageClass.MaxPSTSize = UserInput.SplitSize * 1024L * 1024L;

                    if (UserInput.SplitUnit.Equals("GB"))
                        MessageClass.MaxPSTSize = UserInput.SplitSize * 1024L * 1024L * 1024L;

                    if (UserInput.SplitUnit.Equals("TB"))
                        MessageClass.MaxPSTSize = UserInput.SplitSize * 1024L * 1024L * 1024L * 1024L;

                    // MaxPSTSize must already be set here, because CreateWriterObject copies it
                    // into the writer's SizeLimit.
                    CreateWriterObject(PSTName);
                    // Caches whatever UserInput.IWriterObj holds after creation. That is null if
                    // creation failed, and the AddItem call below then throws, so the item is
                    // reported as failed.
                    m_objDicWriterList.Add(PSTName, UserInput.IWriterObj);
                }
                else
                {
                    if (m_objDicWriterList.ContainsKey(PSTName))
                    {
                        // Points the shared writer field back at the cached writer, since it may
                        // have been left on a different one.
                        UserInput.IWriterObj = objWriter = m_objDicWriterList[PSTName];
                    }
                }

                // The item reaches the writer inside CreateParams, and AddItem's result becomes
                // this method's result.
                TORTEZA.Writer.CreateParams objCreateParams = new CreateParams();
                objCreateParams.objGenericMsgItem = p_objItem;
                IsAdded = UserInput.IWriterObj.AddItem(p_objFolder, objCreateParams);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->SplitBySize()", ex);
                // Any exception, including one from a null writer, becomes false, so the caller
                // files a FailedReport.
                IsAdded = false;
            }
            return IsAdded;
        }

        /// <summary>
        /// Chooses a PST from the item's calendar date in one of three ways: a single cut-off date
        /// with Before and After files, a set of ranges sharing one file, or a set of ranges each
        /// with its own file. Items that match no range are skipped and count as success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SplitByDate(Folder p_objFolder, GenericMessageItem p_objItem, DateTime p_objItemDateTime)
        {
            string PSTName = "";
            bool IsAdded = true;
            MessageClass.MaxPSTSize = 2199023255552;

            try
            {
                if (!UserInput.IsDaterange)
                {
                    // Only dates are compared, so an item on the cut-off day itself, at any time
                    // of day, goes to the Before file.
                    if (p_objItemDateTime.Date <= UserInput.SplitDate.Date)
                    {
                        // Example: mailbox name Archive.pst and SplitDate 5 March 2020 give
                        // Archive_Before_2020-3-5.pst; the month and day are not zero-padded.
                        PSTName = Path.GetFileNameWithoutExtension(p_objFolder.m_strMailboxName.ToString()) + "_" + "Before_" + UserInput.SplitDate.Year.ToString() + "-" + UserInput.SplitDate.Month.ToString() + "-" + UserInput.SplitDate.Day.ToString() + ".pst";

                        if (!m_objDicWriterList.ContainsKey(PSTName))
                        {
                            CreateWriterObject(PSTName);
                            m_objDicWriterList.Add(PSTName, UserInput.IWriterObj);
                        }
                        else
                        {
                            if (m_objDicWriterList.ContainsKey(PSTName))
                            {
                                UserInput.IWriterObj = m_objDicWriterList[PSTName];
                            }
                        }

                        TORTEZA.Writer.CreateParams objCreateParams = new CreateParams();
                        objCreateParams.objGenericMsgItem = p_objItem;

                        IsAdded = UserInput.IWriterObj.AddItem(p_objFolder, objCreateParams);
                    }
                    else
                    {
                        // Items after the cut-off day go to the matching After file, whose date
                        // text is the same as the Before file's.
                        PSTName = Path.GetFileNameWithoutExtension(p_objFolder.m_strMailboxName.ToString()) + "_" + "After_" + UserInput.SplitDate.Year.ToString() + "-" + UserInput.SplitDate.Month.ToString() + "-" + UserInput.SplitDate.Day.ToString() + ".pst";

                        if (!m_objDicWriterList.ContainsKey(PSTName))
                        {
                            CreateWriterObject(PSTName);
                            m_objDicWriterList.Add(PSTName, UserInput.IWriterObj);
                        }
                        else
                        {
                            if (m_objDicWriterList.ContainsKey(PSTName))
                            {
                                UserInput.IWriterObj = m_objDicWriterList[PSTName];
                            }
                        }

                        TORTEZA.Writer.CreateParams objCreateParams = new CreateParams();
                        objCreateParams.objGenericMsgItem = p_objItem;

                        IsAdded = UserInput.IWriterObj.AddItem(p_objFolder, objCreateParams);
                    }
                }
                else
                {
                    // Date-range mode writes either one file for all ranges or one file per range.
                    if (UserInput.IsCreateOnePST)
                    {
                        // The shared range file is opened even for items outside every range, so
                        // it exists as soon as the first item arrives.
                        PSTName = Path.GetFileNameWithoutExtension(p_objFolder.m_strMailboxName.ToString()) + "_" + "DateRange.pst";

                        if (!m_objDicWriterList.ContainsKey(PSTName))
                        {
                            CreateWriterObject(PSTName);
                            m_objDicWriterList.Add(PSTName, UserInput.IWriterObj);
                        }
                        else
                        {
                            if (m_objDicWriterList.ContainsKey(PSTName))
                            {
                                UserInput.IWriterObj = m_objDicWriterList[PSTName];
                            }
                        }

                        DateTime FromDateRange = DateTime.MaxValue;
                        DateTime ToDateRange = DateTime.MinValue;

                        foreach (DateTime startDate in UserInput.FromDateRange)
                        {
                            if (startDate < FromDateRange)
                                FromDateRange = startDate;
                        }

                        foreach (DateTime endDate in UserInput.ToDateRange)
                        {
                            if (endDate > ToDateRange)
                                ToDateRange = endDate;
                        }

                        // IsDateCovered checks the From/To pairs by index; the item is written
                        // once, even if several ranges contain it.
                        bool IsDateContain = IsDateCovered(p_objItemDateTime.Date, UserInput.FromDateRange, UserInput.ToDateRange);
                        if (IsDateContain)
                        {
                            TORTEZA.Writer.CreateParams objCreateParams = new CreateParams();
                            objCreateParams.objGenericMsgItem = p_objItem;
                            IsAdded = UserInput.IWriterObj.AddItem(p_objFolder, objCreateParams);
                        }
                        else {
                            // Items outside all ranges are left out on purpose and return true, so
                            // they are not listed as failures.
                            IsAdded = true;
                        }
                    }
                    else if (!UserInput.IsCreateOnePST)
                    {
                        // Walks the pairs up to the shorter list, so a From entry with no matching
                        // To entry is ignored.
                        for (int i = 0; i < UserInput.FromDateRange.Count && i < UserInput.ToDateRange.Count; i++)
                        {
                            // Single Date Range
                            DateTime FromDateRange = DateTime.MaxValue;
                            // Because they start at MaxValue and MinValue, the two checks below
                            // take this pair's own start and end for any real date, so each pass
                            // looks at a single range.
                            DateTime ToDateRange = DateTime.MinValue;

                            // Both lists hold boxed DateTime values; a different type throws here,
                            // and the item is then reported as failed.
                            DateTime startDate = (DateTime)UserInput.FromDateRange[i];
                            DateTime endDate = (DateTime)UserInput.ToDateRange[i];

                            if (startDate < FromDateRange)
                                FromDateRange = startDate;

                            if (endDate > ToDateRange)
                                ToDateRange = endDate;

                            // Both bounds are inclusive and compared by date, so an item on the
                            // last day of a range belongs to it.
                            if (p_objItemDateTime.Date >= FromDateRange.Date && p_objItemDateTime.Date <= ToDateRange.Date)
                            {
                                // Example: mailbox Archive and the range 1 Jan 2021 to 31 Mar 2021
                                // give Archive_1_1_2021_to_31_3_2021.pst.
                                PSTName = Path.GetFileNameWithoutExtension(p_objFolder.m_strMailboxName.ToString()) + "_" + FromDateRange.Day.ToString() + "_" + FromDateRange.Month.ToString() + "_" + FromDateRange.Year.ToString() + "_to_" + ToDateRange.Day.ToString() + "_" + ToDateRange.Month.ToString() + "_" + ToDateRange.Year.ToString() + ".pst";

                                if (!m_objDicWriterList.ContainsKey(PSTName))
                                {
                                    CreateWriterObject(PSTName);
                                    m_objDicWriterList.Add(PSTName, UserInput.IWriterObj);
                                }
                                else
                                {
                                    if (m_objDicWriterList.ContainsKey(PSTName))
                                    {
                                        UserInput.IWriterObj = m_objDicWriterList[PSTName];
                                    }
                                }

                                TORTEZA.Writer.CreateParams objCreateParams = new CreateParams();
                                objCreateParams.objGenericMsgItem = p_objItem;

                                // When ranges overlap, the item is written into each matching
                                // file. The &= makes the result false if any of those writes
                                // fails, and it stays true when no range matches.
                                IsAdded &= UserInput.IWriterObj.AddItem(p_objFolder, objCreateParams);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->SplitByDate()", ex);
                IsAdded = false;
            }
            return IsAdded;
        }

        /// <summary>
        /// Returns true when specificDate falls inside any pair, with inclusive bounds, and false
        /// for empty lists. Pairs are matched by index, so toDateRange needs at least as many
        /// entries as fromDateRange; a shorter list throws, and SplitByDate then reports false. The
        /// bounds are compared as stored, including their time of day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsDateCovered(DateTime specificDate, ArrayList fromDateRange, ArrayList toDateRange)
        {
            for (int i = 0; i < fromDateRange.Count; i++)
            {
                DateTime startDate = (DateTime)fromDateRange[i];
                DateTime endDate = (DateTime)toDateRange[i];

                if (specificDate >= startDate && specificDate <= endDate)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Either gives each source folder its own PST, or puts everything into one PST named after
        /// the source file, with an optional size limit from FolderSize and FolderUnit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SplitByFolder(Folder p_objFolder, GenericMessageItem p_objItem)
        {
            string PSTName = "";
            bool IsAdded = true;
            MessageClass.MaxPSTSize = 2199023255552;    //2TB

            try
            {
                if (!UserInput.SingleFolderPST)
                {
                    // Per-folder mode names the file after the folder but caches the writer under
                    // the folder ID, so two folders with the same name still get separate cache
                    // entries.
                    PSTName = p_objFolder.m_strFolderName + ".pst";

                    if (!m_objDicWriterList.ContainsKey(p_objFolder.m_objFolderID.m_strFolderID))
                    {
                        // The writer in the shared field is released before a new folder's writer
                        // is created, so when items come in folder order only the current folder's
                        // writer is in use.
                        if (UserInput.IWriterObj != null)
                        {
                            UserInput.IWriterObj.Release();
                        }

                        CreateWriterObject(PSTName);
                        m_objDicWriterList.Add(p_objFolder.m_objFolderID.m_strFolderID, UserInput.IWriterObj);
                    }
                    else
                    {
                        if (m_objDicWriterList.ContainsKey(p_objFolder.m_objFolderID.m_strFolderID))
                        {
                            UserInput.IWriterObj = m_objDicWriterList[p_objFolder.m_objFolderID.m_strFolderID];
                        }
                    }
                }
                else
                {
                    // A FolderSize of 0 keeps the 2 TiB default; otherwise the arithmetic matches
                    // SplitBySize, for example 4 GB gives 4,294,967,296 bytes.
                    if (UserInput.FolderSize != 0)
                    {
                        if (UserInput.FolderUnit.Equals("MB"))
                            MessageClass.MaxPSTSize = UserInput.FolderSize * 1024L * 1024L;

                        if (UserInput.FolderUnit.Equals("GB"))
                            MessageClass.MaxPSTSize = UserInput.FolderSize * 1024L * 1024L * 1024L;

                        if (UserInput.FolderUnit.Equals("TB"))
                            MessageClass.MaxPSTSize = UserInput.FolderSize * 1024L * 1024L * 1024L * 1024L;
                    }

                    // Single-file mode keys the cache by file name, as SplitBySize does.
                    PSTName = Path.GetFileNameWithoutExtension(UserInput.SourcePath) + ".pst";
                    if (!m_objDicWriterList.ContainsKey(PSTName))
                    {
                        if (UserInput.IWriterObj != null)
                        {
                            UserInput.IWriterObj.Release();
                        }

                        CreateWriterObject(PSTName);
                        m_objDicWriterList.Add(PSTName, UserInput.IWriterObj);
                    }
                    else
                    {
                        if (m_objDicWriterList.ContainsKey(PSTName))
                        {
                            UserInput.IWriterObj = m_objDicWriterList[PSTName];
                        }
                    }
                }

                TORTEZA.Writer.CreateParams objCreateParams = new CreateParams();
                objCreateParams.objGenericMsgItem = p_objItem;
                // Both branches reach this point with UserInput.IWriterObj set to the chosen
                // writer.
                IsAdded = UserInput.IWriterObj.AddItem(p_objFolder, objCreateParams);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->SplitByFolder()", ex);
                IsAdded = false;
            }
            return IsAdded;
        }
        /// <summary>
        /// Writes items whose year lies between FromYear and ToYear inclusive into one PST per
        /// year; others are skipped with a true result. Example: with 2015 to 2020, an item from
        /// 2018 goes to 2018.pst and one from 2014 is not written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SplitByYear(Folder p_objFolder, GenericMessageItem p_objItem, DateTime p_objItemDateTime)
        {
            string PSTName = "";
            bool IsAdded = true;
            MessageClass.MaxPSTSize = 2199023255552;

            try
            {
                int ItemYear = p_objItemDateTime.Year;

                if ((ItemYear >= UserInput.FromYear) && (ItemYear <= UserInput.ToYear))
                {
                    PSTName = p_objItemDateTime.Year.ToString() + ".pst";

                    // The cache key is the bare year text, while the file name adds .pst.
                    if (!m_objDicWriterList.ContainsKey(p_objItemDateTime.Year.ToString()))
                    {
                        CreateWriterObject(PSTName);
                        m_objDicWriterList.Add(p_objItemDateTime.Year.ToString(), UserInput.IWriterObj);
                    }
                    else
                    {
                        if (m_objDicWriterList.ContainsKey(p_objItemDateTime.Year.ToString()))
                        {
                            UserInput.IWriterObj = m_objDicWriterList[p_objItemDateTime.Year.ToString()];
                        }
                    }

                    TORTEZA.Writer.CreateParams objCreateParams = new CreateParams();
                    objCreateParams.objGenericMsgItem = p_objItem;
                    IsAdded = UserInput.IWriterObj.AddItem(p_objFolder, objCreateParams);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->SplitByYear()", ex);
                IsAdded = false;
            }
            return IsAdded;
        }
        /// <summary>
        /// Keeps a mail item only if its sender, or an address in To, CC or BCC, is among
        /// UserInput.SelectedEmailIds; each field is checked only when its UserInput flag is on.
        /// All kept items go into one PST named after the source file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SplitByEmailID(Folder p_objFolder, Mail p_objItem)
        {
            bool IsAdded = true;
            bool canAdded = false;
            string PSTName = "";
            MessageClass.MaxPSTSize = 2199023255552;

            try
            {
                if ((p_objItem.SenderEmailAddress != null) && (UserInput.IsFrom))
                {
                    // The sender address goes through EmailID but is not trimmed, unlike the
                    // recipient addresses.
                    if (!string.IsNullOrEmpty(p_objItem.SenderEmailAddress) && UserInput.SelectedEmailIds.Contains(EmailID(p_objItem.SenderEmailAddress)))
                    {
                        canAdded = true;
                    }
                }

                // Each field is checked only if it is non-null and its flag is set. Any single
                // match sets canAdded, and nothing later clears it.
                if ((p_objItem.To != null) && (UserInput.IsTo))
                {
                    string[] multiRecipients = p_objItem.To.Split(';');

                    foreach (string recipient in multiRecipients)
                    {
                        if (!string.IsNullOrEmpty(p_objItem.To) && UserInput.SelectedEmailIds.Contains((EmailID(recipient) ?? string.Empty).Trim()))
                        {
                            canAdded = true;
                        }
                    }
                }
                if ((p_objItem.CC != null) && (UserInput.IsCC))
                {
                    string[] multiRecipients = p_objItem.CC.Split(';');

                    foreach (string recipient in multiRecipients)
                    {
                        if (!string.IsNullOrEmpty(p_objItem.CC) && UserInput.SelectedEmailIds.Contains((EmailID(recipient) ?? string.Empty).Trim()))
                        {
                            canAdded = true;
                        }
                    }
                }

                if ((p_objItem.BCC != null) && (UserInput.IsBCC))
                {
                    string[] multiRecipients = p_objItem.BCC.Split(';');

                    foreach (string recipient in multiRecipients)
                    {
                        if (!string.IsNullOrEmpty(p_objItem.BCC) && UserInput.SelectedEmailIds.Contains((EmailID(recipient) ?? string.Empty).Trim()))
                        {
                            canAdded = true;
                        }
                    }
                }

                {
                    // The output writer is chosen or created before the match result is used, so
                    // the file is created even if no item matches.
                    PSTName = Path.GetFileNameWithoutExtension(UserInput.SourcePath) + ".pst";

                    if (!m_objDicWriterList.ContainsKey(PSTName))
                    {
                        CreateWriterObject(PSTName);
                        m_objDicWriterList.Add(PSTName, UserInput.IWriterObj);
                    }
                    else
                    {
                        if (m_objDicWriterList.ContainsKey(PSTName))
                        {
                            UserInput.IWriterObj = m_objDicWriterList[PSTName];
                        }
                    }

                    if (canAdded)
                    {
                        TORTEZA.Writer.CreateParams objCreateParams = new CreateParams();
                        objCreateParams.objGenericMsgItem = p_objItem;
                        IsAdded = UserInput.IWriterObj.AddItem(p_objFolder, objCreateParams);
                    }
                    else
                    {
                        // Unmatched mail is left out on purpose and counted as success, so it is
                        // not reported as failed.
                        IsAdded = true;
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->SplitByEmailID()", ex);
                IsAdded = false;
            }
            return IsAdded;
        }
        /// <summary>
        /// Writes each item into a PST named after the category text passed in, such as
        /// Calendar.pst; that name is both the file name and the cache key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SplitByCategory(Folder p_objFolder, GenericMessageItem p_objItem, string p_strCategory)
        {
            string PSTName = "";
            bool IsAdded = true;
            MessageClass.MaxPSTSize = 2199023255552;

            try
            {
                PSTName = p_strCategory + ".pst";

                if (!m_objDicWriterList.ContainsKey(PSTName))
                {
                    CreateWriterObject(PSTName);
                    m_objDicWriterList.Add(PSTName, UserInput.IWriterObj);
                }
                else
                {
                    if (m_objDicWriterList.ContainsKey(PSTName))
                    {
                        UserInput.IWriterObj = m_objDicWriterList[PSTName];
                    }
                }

                TORTEZA.Writer.CreateParams objCreateParams = new CreateParams();
                objCreateParams.objGenericMsgItem = p_objItem;
                IsAdded = UserInput.IWriterObj.AddItem(p_objFolder, objCreateParams);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->SplitByCategory()", ex);
                IsAdded = false;
            }
            return IsAdded;
        }

        /// <summary>
        /// Returns p_dirPath unchanged if no directory has that path, or else the first free
        /// numbered variant: if Out and Out(1) both exist, the result is Out(2). Only directories
        /// are checked, not files.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string CheckExistance(string p_dirPath)
        {
            string strDirPath = p_dirPath;
            short numbering = 1;

            while (Directory.Exists(strDirPath))
            {
                strDirPath = p_dirPath + "(" + Convert.ToString(numbering) + ")";
                numbering++;
            }
            return strDirPath;
        }

        /// <summary>
        /// Asks the writer manager for a PST writer from the PSTWriterFactory in PAW.dll, located
        /// next to the running assembly, and passes it CreateWriterParams in CREATE mode. Callers
        /// read the new writer from UserInput.IWriterObj afterwards; this method sets that field
        /// itself only to null, when something throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreateWriterObject(string pstpath)
        {
            TORTEZA.WriterManager.WriterManager WriterManagerObject = new TORTEZA.WriterManager.WriterManager();

            try
            {
                TORTEZA.Writer.SysWriterCommon.CreateWriterParams objWriterParams = null;

                objWriterParams = new TORTEZA.Writer.SysWriterCommon.CreateWriterParams();

                string storefile = null;
                object[] mParams = new object[1];
                string asWriterPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "PAW.dll");

                // Each character that is not allowed in a file name acts as a split point, and the
                // pieces are joined with underscores, so 'A/B.pst' becomes 'A_B.pst'. The result
                // is placed under MessageClass.PathForWriter.
                storefile = Path.Combine(MessageClass.PathForWriter, string.Join("_", pstpath.Split(Path.GetInvalidFileNameChars())));
                // Paths longer than 250 characters are cut to their first 240 and given .pst
                // again, 244 characters in all; the cut counts the folder part of the path too.
                if (storefile.Length > 250)
                {
                    storefile = storefile.Substring(0, 240) + ".pst";
                }

                objWriterParams.p_strPath = storefile;
                objWriterParams.objMode = TORTEZA.Writer.SysWriterCommon.Mode.CREATE;
                // The MaxPSTSize set by the calling split method becomes the writer's size limit.
                objWriterParams.SizeLimit = MessageClass.MaxPSTSize;
                mParams[0] = objWriterParams;

                UserInput.objWriterManager.GetWriterObj("PST", "PSTWriterFactory", asWriterPath, WriterManagerObject, mParams);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->CreateWriterObject()", ex);
                // After a failed creation the shared writer is null. The caller still caches that
                // null, and its AddItem call then throws and is reported as a failure.
                UserInput.IWriterObj = null;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string EmailID(string text)
        {
            string EmailID = null;

            try
            {
                // Matches a local part of letters, digits, dots, underscores or hyphens; a domain
                // that starts and ends with a letter or digit; and, after the last literal dot, 2
                // to 6 letters or dots.
                string pattern = @"\b[A-Z0-9._-]+@[A-Z0-9][A-Z0-9.-]{0,61}[A-Z0-9]\.[A-Z.]{2,6}\b";
                System.Text.RegularExpressions.MatchCollection mc = System.Text.RegularExpressions.Regex.Matches(text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                foreach (System.Text.RegularExpressions.Match m in mc)
                {
                    // Each match overwrites the one before, so when several addresses appear only
                    // the final one is kept.
                    EmailID = m.Value;
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->EmailID()", ex);
            }
            return EmailID;
        }
    }
}
