// Stand-in for TORTEZA.WriterManager of the maker's PST engine (TORTEZA.dll, not available):
// creates a writer from a writer assembly's factory class.
using System;
using log4net;
using TORTEZA.Writer;
using TORTEZA.Writer.SysWriterCommon;

namespace TORTEZA.WriterManager
{
    public class WriterManager
    {
        private static readonly ILog m_objLogFile = LogManager.GetLogger("TORTEZA.WriterManager");
        private const string CLASS_NAME = "WriterManager";

        /// <summary>
        /// Loads p_strDllPath, creates its factory class p_strFactoryClass (an IWriterFactory) and returns the
        /// IWriter it makes from the CreateWriterParams in p_objParams[0]; null on failure.
        /// </summary>
        public object GetWriter(string p_strDllPath, string p_strFactoryClass, object[] p_objParams)
        {
            try
            {
                IWriterFactory objFactory = (IWriterFactory)FactoryLoader.CreateFactory(p_strDllPath, p_strFactoryClass);
                return objFactory.CreateWriter((CreateWriterParams)p_objParams[0]);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->GetWriter()", ex);
                return null;
            }
        }
    }
}
