/*
 * Holds the folder path, type and subject of one item recorded as failed. The constructor sets all
 * three to null.
 */
namespace RalvoVik.Classes
{
    using System.Runtime.CompilerServices;

    public class FailedReport
    {
        public string FolderPath;
        public string Type;
        public string Subject;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FailedReport()
        {
            rRFMXQVA29AmVQaTwv.PY065X8Se1phVQylGy.vJKUlINfeR5Al();
            FolderPath = null;
            Type = null;
            Subject = null;
        }
    }
}
