// Stands in for the maker's helper libraries that the program reaches besides the UI kit:
// SYSLocalLibrary (string resources), SysStartUpHelper (licence file), PrinoVex.license (the licence
// server, which here always refuses), Redemption's RDOPstStore, and namespaces that are only imported.
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;

namespace SYSLocalLibrary
{
    /// <summary>Reads the program's own string resources.</summary>
    public class ClassResourceManager
    {
        private readonly ResourceManager m_objResourceManager;

        public ClassResourceManager(string p_strBaseName, Assembly p_objAssembly)
        {
            m_objResourceManager = new ResourceManager(p_strBaseName, p_objAssembly);
        }

        public string GetString(string p_strKey, string p_strCultureName)
        {
            return m_objResourceManager.GetString(p_strKey, CultureInfo.GetCultureInfo(p_strCultureName));
        }
    }
}

namespace SysStartUpHelper
{
    public static class ValidateParameters
    {
        /// <summary>Deletes the licence file, so that the product asks for activation again.</summary>
        public static void DeletePCFFile(string p_strPcfPath)
        {
            if (File.Exists(p_strPcfPath))
            {
                File.Delete(p_strPcfPath);
            }
        }
    }
}

namespace PrinoVex.license
{
    /// <summary>The licence server: it grants nothing, so the program runs as the Demo version.</summary>
    public static class LicenseServer
    {
        public static string GetLicenceType()
        {
            return "DEMO";
        }
    }
}

namespace Redemption
{
    public interface RDOPstStore
    {
    }
}

namespace SysFramework.Logger
{
    internal static class NamespaceMarker { }
}

namespace SysLocalLibrary
{
    internal static class NamespaceMarker { }
}

namespace SysLocalLibrary.Util
{
    internal static class NamespaceMarker { }
}

namespace SysMessagingItems
{
    internal static class NamespaceMarker { }
}

namespace SysWriterCommon
{
    internal static class NamespaceMarker { }
}
