/*
 * Holds the program-wide settings and results as static fields, shared by every caller. The static
 * constructor runs once on first access and sets the defaults: every item kind is included, there
 * is no split size, the From address field is selected, and the collections start empty. Later
 * code reads and overwrites these fields directly, so values set by one part of the program are
 * seen by all the others.
 */
namespace RalvoVik.Classes
{
    using TORTEZA.Reader.Reader2;
    using TORTEZA.SysMessagingItems;
    using TORTEZA.Writer;
    using TORTEZA.WriterCommon;
    using RalvoVik.Model;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    internal static class UserInput
    {
        /// <summary>
        /// Built from the executing assembly's folder, so it points at XML\SearchGridCols.xml
        /// beside the program.
        /// </summary>
        internal static string SearchGridXmlFilePath;
        public static string SampleCSV;
        internal static string SearchXMLTagName;
        internal static string SplitType;
        internal static string DestinationPath;
        /// <summary>
        /// Has no default, so it stays null until assigned.
        /// </summary>
        public static IWriter IWriterObj;
        public static string LicType;
        public static string Act_Code;
        public static WriterManager objWriterManager;
        internal static string SourcePath;
        internal static bool IsSplitStart;
        internal static bool ScanningStopped_Fetch;
        /// <summary>
        /// ArrayList is untyped, so items are cast back when they are read.
        /// </summary>
        internal static ArrayList ReportList;
        internal static ArrayList FolderReportList;
        internal static ArrayList FailedReportList;
        internal static ArrayList FilENamePath;
        /// <summary>
        /// Keyed by string; adding a key that is already present throws ArgumentException.
        /// </summary>
        public static Dictionary<string, Folder> FolderWith_Object;
        public static Dictionary<string, IReader2> Reader_List;
        /// <summary>
        /// Starts at 1.
        /// </summary>
        internal static int DemoCount;
        internal static bool m_IsScanCompleted;
        internal static string m_MailBoxName;
        internal static bool IsMail;
        internal static bool IsContact;
        internal static bool IsCalendar;
        internal static bool IsTask;
        internal static bool IsNote;
        internal static bool IsJournal;
        /// <summary>
        /// A size of 0 together with SplitUnit "MB" is the initial state.
        /// </summary>
        internal static long SplitSize;
        internal static string SplitUnit;
        internal static long FolderSize;
        internal static string FolderUnit;
        internal static bool SingleFolderPST;
        internal static bool SelectSize;
        /// <summary>
        /// DateTime.MinValue is the initial value.
        /// </summary>
        internal static DateTime SplitDate;
        internal static bool IsDaterange;
        internal static bool IsCreateOnePST;
        /// <summary>
        /// Starts empty, as does ToDateRange.
        /// </summary>
        internal static ArrayList FromDateRange;
        internal static ArrayList ToDateRange;
        internal static ArrayList Datestring;
        internal static ArrayList OnlyFolder_Path;
        internal static int FromYear;
        internal static int ToYear;
        internal static ArrayList EmailIds;
        /// <summary>
        /// Starts empty; Corrupted_Dataa is a separate dictionary that maps keys to Folder objects.
        /// </summary>
        internal static ArrayList Corruptedfiles;
        internal static ArrayList SelectedEmailIds;
        internal static bool IsFrom;
        internal static bool IsTo;
        internal static bool IsCC;
        internal static bool IsBCC;
        internal static bool IsStop;
        internal static bool IsScanStop;
        internal static Dictionary<string, Folder> Corrupted_Dataa;
        internal static bool CompleBG;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static UserInput()
        {
            rRFMXQVA29AmVQaTwv.PY065X8Se1phVQylGy.vJKUlINfeR5Al();
            // Joins with a literal backslash, so the path uses Windows separators.
            SearchGridXmlFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\XML\SearchGridCols.xml";
            // If GetParent returns null, the ?. gives null and concatenation leaves only the
            // suffix, so the result becomes "\XML\Sample CSV.csv".
            SampleCSV = Directory.GetParent(Assembly.GetExecutingAssembly().Location)?.ToString() + @"\XML\Sample CSV.csv";
            SearchXMLTagName = "SearchCol";
            SplitType = null;
            DestinationPath = null;
            LicType = "";
            Act_Code = "";
            SourcePath = null;
            IsSplitStart = false;
            ScanningStopped_Fetch = false;
            ReportList = new ArrayList();
            FolderReportList = new ArrayList();
            FailedReportList = new ArrayList();
            FilENamePath = new ArrayList();
            FolderWith_Object = new Dictionary<string, Folder>();
            Reader_List = new Dictionary<string, IReader2>();
            // The demo counter starts at 1 rather than 0.
            DemoCount = 1;
            // All six item kinds start enabled.
            IsMail = true;
            IsContact = true;
            IsCalendar = true;
            IsTask = true;
            IsNote = true;
            IsJournal = true;
            SplitSize = 0L;
            SplitUnit = "MB";
            FolderSize = 0L;
            FolderUnit = null;
            SingleFolderPST = false;
            SelectSize = false;
            SplitDate = DateTime.MinValue;
            IsDaterange = false;
            IsCreateOnePST = false;
            FromDateRange = new ArrayList();
            ToDateRange = new ArrayList();
            Datestring = new ArrayList();
            OnlyFolder_Path = new ArrayList();
            FromYear = 0;
            ToYear = 0;
            EmailIds = new ArrayList();
            Corruptedfiles = new ArrayList();
            SelectedEmailIds = new ArrayList();
            // Of the four address fields, only From starts selected.
            IsFrom = true;
            IsTo = false;
            IsCC = false;
            IsBCC = false;
            Corrupted_Dataa = new Dictionary<string, Folder>();
            CompleBG = false;
        }

        /// <summary>
        /// Holds the attribute names Name, Type and Hidden as strings that match their field names,
        /// set on first use.
        /// </summary>
        internal static class SearchGridAttributes
        {
            internal static string Name;
            internal static string Type;
            internal static string Hidden;

            [MethodImpl(MethodImplOptions.NoInlining)]
            static SearchGridAttributes()
            {
                rRFMXQVA29AmVQaTwv.PY065X8Se1phVQylGy.vJKUlINfeR5Al();
                Name = "Name";
                Type = "Type";
                Hidden = "Hidden";
            }
        }

        internal class GridColumns
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public GridColumns() => rRFMXQVA29AmVQaTwv.PY065X8Se1phVQylGy.vJKUlINfeR5Al();
        }
    }
}
