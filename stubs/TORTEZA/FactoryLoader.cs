// Part of the stand-in for the maker's PST engine (TORTEZA.dll, not available): loads the reader or
// writer factory class that ReaderManager / WriterManager are named (assembly file + simple class name).
using System;
using System.Linq;
using System.Reflection;

namespace TORTEZA
{
    internal static class FactoryLoader
    {
        internal static object CreateFactory(string p_strDllPath, string p_strFactoryClass)
        {
            Assembly objAssembly = Assembly.LoadFrom(p_strDllPath);
            Type objType = objAssembly.GetTypes().FirstOrDefault(t => t.Name == p_strFactoryClass);
            if (objType == null)
                throw new TypeLoadException(p_strFactoryClass + " not found in " + p_strDllPath);
            return Activator.CreateInstance(objType);
        }
    }
}
