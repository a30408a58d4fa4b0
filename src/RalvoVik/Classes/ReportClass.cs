/*
 * Holds one report row: source, destination and folder paths, plus per-kind counts for mail,
 * contacts, calendar, tasks, notes, journal, failures and total, all kept as strings.
 */
namespace RalvoVik.Classes
{
    using System.Runtime.CompilerServices;

    public class ReportClass
    {
        public string SourcePath;
        public string Destination;
        public string FolderPath;
        public string MailCount;
        public string ContactCount;
        public string CalendarCunnt;
        public string TaskCount;
        public string NoteCount;
        public string jornalCount;
        public string FailedCount;
        public string AllCount;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReportClass()
        {
            // Only the three paths are set here; the count fields stay null until assigned.
            rRFMXQVA29AmVQaTwv.PY065X8Se1phVQylGy.vJKUlINfeR5Al();
            SourcePath = null;
            Destination = null;
            FolderPath = null;
        }
    }
}
