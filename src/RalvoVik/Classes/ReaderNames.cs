/*
 * Exposes OSTReader, a static display string set to "Microsoft Outlook" when the class is first
 * used.
 */
namespace RalvoVik.Classes
{
    using System.Runtime.CompilerServices;

    public static class ReaderNames
    {
        public static string OSTReader;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ReaderNames()
        {
            rRFMXQVA29AmVQaTwv.PY065X8Se1phVQylGy.vJKUlINfeR5Al();
            OSTReader = "Microsoft Outlook";
        }
    }
}
