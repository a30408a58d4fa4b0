/*
 * Lists the five export formats, two of which are PST (one with Outlook and one without).
 */
namespace RalvoVik.Classes
{
    public static class OperationParam
    {
        public enum ExportAs
        {
            PST_WithOutlook,
            PST_WithoutOutlook,
            EML,
            MSG,
            PDF
        }
    }
}
