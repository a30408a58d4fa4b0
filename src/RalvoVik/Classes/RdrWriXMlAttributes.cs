/*
 * Holds five attribute names as static strings, each spelled the same as its field. The static
 * constructor sets them once, before any of them is first read.
 */
namespace RalvoVik.Classes
{
    using System.Runtime.CompilerServices;

    internal static class RdrWriXMlAttributes
    {
        internal static string Name;
        internal static string Extensions;
        internal static string Dll;
        internal static string ClassName;
        internal static string Version;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static RdrWriXMlAttributes()
        {
            rRFMXQVA29AmVQaTwv.PY065X8Se1phVQylGy.vJKUlINfeR5Al();
            Name = "Name";
            Extensions = "Extensions";
            Dll = "Dll";
            ClassName = "ClassName";
            Version = "Version";
        }
    }
}
