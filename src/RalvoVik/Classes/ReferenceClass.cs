/*
 * Exposes Advanced_Scan, a static string holding the text "ScanType.AdvanceScan". Data builds a
 * ScanParams with that scan type in local variables and returns without passing it anywhere.
 */
namespace RalvoVik.Classes
{
    using TORTEZA.MailExaminerCommon;
    using System.Runtime.CompilerServices;

    internal class ReferenceClass
    {
        public static string Advanced_Scan;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Data()
        {
            ScanParams scanParams = new ScanParams {
                m_objScanType = ScanType.AdvanceScan
            };
            string scanTypeName = "ScanType.AdvanceScan";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReferenceClass() => rRFMXQVA29AmVQaTwv.PY065X8Se1phVQylGy.vJKUlINfeR5Al();

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ReferenceClass()
        {
            rRFMXQVA29AmVQaTwv.PY065X8Se1phVQylGy.vJKUlINfeR5Al();
            // The string spells the enum member in Type.Member form, the same member Data assigns
            // to m_objScanType.
            Advanced_Scan = "ScanType.AdvanceScan";
        }
    }
}
