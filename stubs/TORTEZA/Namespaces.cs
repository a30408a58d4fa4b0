// Stand-in for namespaces of the maker's PST engine (TORTEZA.dll, not available) that the program
// only imports: each needs a type to exist.
namespace TORTEZA.WriterCommon
{
    internal static class NamespaceMarker { }
}

namespace TORTEZA.SysLocalLib
{
    internal static class NamespaceMarker { }
}

namespace TORTEZA.SysWriterCommon.Entity
{
    internal static class NamespaceMarker { }
}
