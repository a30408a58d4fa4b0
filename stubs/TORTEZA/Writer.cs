// Stand-in for TORTEZA.Writer and TORTEZA.Writer.SysWriterCommon of the maker's PST engine
// (TORTEZA.dll, not available): the writer interface, its parameters and the factory interface a
// writer assembly (PAW.dll, class PSTWriterFactory) implements.
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer.SysWriterCommon;

namespace TORTEZA.Writer
{
    /// <summary>Raised after an item is stored; p_strFilePath is the file it went to.</summary>
    public delegate void ItemAdded(Folder p_objFolder, GenericMessageItem p_objItem, string p_strFilePath);

    public class CreateParams
    {
        public GenericMessageItem objGenericMsgItem;
    }

    public interface IWriter
    {
        /// <summary>Stores p_objParams.objGenericMsgItem under the folder's path; true when stored.</summary>
        bool AddItem(Folder p_objFolder, CreateParams p_objParams);

        /// <summary>Writes and closes the file(s).</summary>
        void Release();

        event ItemAdded eItemAdded;
    }

    /// <summary>Implemented by the factory class of a writer assembly.</summary>
    public interface IWriterFactory
    {
        IWriter CreateWriter(CreateWriterParams p_objParams);
    }
}

namespace TORTEZA.Writer.SysWriterCommon
{
    public enum Mode
    {
        CREATE
    }

    public class CreateWriterParams
    {
        /// <summary>Output file; further parts get _1, _2 ... before the extension.</summary>
        public string p_strPath;
        public Mode objMode;
        /// <summary>Largest size of one output file in bytes; 0 or less: no limit.</summary>
        public long SizeLimit;
    }
}
