// Stand-in for TORTEZA.ReaderManager of the maker's PST engine (TORTEZA.dll, not available):
// creates the reader that XML/Reader.xml names (Dll + ClassName) for one mailbox file.
using System;
using log4net;
using TORTEZA.MailExaminerCommon;
using TORTEZA.Reader.Reader2;

namespace TORTEZA.ReaderManager
{
    public class ReaderManager
    {
        private static readonly ILog m_objLogFile = LogManager.GetLogger("TORTEZA.ReaderManager");
        private const string CLASS_NAME = "ReaderManager";

        /// <summary>
        /// Loads p_strDllPath, creates its factory class p_strFactoryClass (an IReaderFactory) and returns the
        /// IReader2 it makes for p_objCreateParam.m_strSourcePath; null on failure. p_strGuid is not checked.
        /// </summary>
        public object GetReader(string p_strDllPath, string p_strFactoryClass, CreateParam p_objCreateParam, string p_strGuid)
        {
            try
            {
                IReaderFactory objFactory = (IReaderFactory)FactoryLoader.CreateFactory(p_strDllPath, p_strFactoryClass);
                return objFactory.CreateReader(p_objCreateParam);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->GetReader()", ex);
                return null;
            }
        }
    }
}
