/*
 * Carries the settings for one export run: the target format, naming convention, destination
 * folder and a convention index. All four are fixed by the constructor.
 */
namespace RalvoVik.Classes
{
    using System.Runtime.CompilerServices;

    public class ThreadParams
    {
        /// <summary>
        /// Chosen from the five OperationParam.ExportAs formats.
        /// </summary>
        public OperationParam.ExportAs m_ExportAs;

        public string m_strNamingConvention;

        /// <summary>
        /// Destination folder path.
        /// </summary>
        public string m_strDestFoldPath;

        /// <summary>
        /// Stored next to m_strNamingConvention, which the constructor sets from its own separate
        /// argument.
        /// </summary>
        public int m_ConventionIndx;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ThreadParams(string p_NamingConvention, string p_DestFolder, OperationParam.ExportAs p_ExportAs, int p_ConventionIndx)
        {
            rRFMXQVA29AmVQaTwv.PY065X8Se1phVQylGy.vJKUlINfeR5Al();
            m_ConventionIndx = p_ConventionIndx;
            m_ExportAs = p_ExportAs;
            m_strNamingConvention = p_NamingConvention;
            m_strDestFoldPath = p_DestFolder;
        }
    }
}
