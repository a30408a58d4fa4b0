// Stand-in for the writer of the maker's PST engine (PAW.dll, factory class "PSTWriterFactory", not
// available). It writes the stand-in mailbox file described at the top of PSTReader.cs:
//   - each item goes under the folder names of MailboxFormat.FolderSegments(Folder) (m_folderPath without the
//     leading mailbox file name and "IPMRoot"), folders are made as items come; a folder made only as a parent
//     takes the type of the first folder below it, then of its own items' Folder;
//   - one item per line (the <Item> element without indentation), folders indented two spaces per level;
//   - CreateWriterParams.SizeLimit (bytes, 0 or less = none): when the next item would make the file larger,
//     the file is finished and a further one started: Name.pst, Name_1.pst, Name_2.pst ... (an item larger than
//     the limit on its own still goes into a file of its own);
//   - the file is written when a further file is started and on Release (which may be called again after more items).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using log4net;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer;
using TORTEZA.Writer.SysWriterCommon;

namespace PAW
{
    public class PSTWriterFactory : IWriterFactory
    {
        public IWriter CreateWriter(CreateWriterParams p_objParams)
        {
            return new PSTWriter(p_objParams);
        }
    }

    public class PSTWriter : IWriter
    {
        #region Variables declaration

        private static readonly ILog m_objLogFile = LogManager.GetLogger("PSTWriter");
        private const string CLASS_NAME = "PSTWriter";
        private const string HEADER = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
        private const int INDENT = 2;

        private class FolderNode
        {
            public string m_strName;
            public FolderType m_objType;
            public List<string> m_lstItems = new List<string>();
            public List<FolderNode> m_lstChildren = new List<FolderNode>();
        }

        private readonly CreateWriterParams m_objParams;
        private int m_iPart;
        private string m_strCurrentPath;
        private FolderNode m_objRoot;
        private long m_lSize;
        private int m_iItemCount;

        #endregion

        public event ItemAdded eItemAdded;

        public PSTWriter(CreateWriterParams p_objParams)
        {
            m_objParams = p_objParams;
            StartPart(0);
        }

        #region IWriter

        public bool AddItem(Folder p_objFolder, CreateParams p_objParams)
        {
            try
            {
                GenericMessageItem objItem = p_objParams == null ? null : p_objParams.objGenericMsgItem;
                if (p_objFolder == null || objItem == null)
                    return false;
                string[] arrSegments = MailboxFormat.FolderSegments(p_objFolder);
                if (arrSegments.Length == 0)
                    return false;
                string strItem = MailboxFormat.WriteItem(objItem).ToString(SaveOptions.DisableFormatting);

                long lGrowth = Growth(arrSegments, p_objFolder.m_FolderType, strItem);
                if (m_objParams.SizeLimit > 0 && m_iItemCount > 0 && m_lSize + lGrowth > m_objParams.SizeLimit)
                {
                    WritePart();
                    StartPart(m_iPart + 1);
                    lGrowth = Growth(arrSegments, p_objFolder.m_FolderType, strItem);
                }

                FolderNode objNode = m_objRoot;
                for (int i = 0; i < arrSegments.Length; i++)
                {
                    FolderNode objChild = objNode.m_lstChildren.FirstOrDefault(f => f.m_strName == arrSegments[i]);
                    if (objChild == null)
                    {
                        objChild = new FolderNode { m_strName = arrSegments[i], m_objType = p_objFolder.m_FolderType };
                        objNode.m_lstChildren.Add(objChild);
                    }
                    objNode = objChild;
                }
                objNode.m_objType = p_objFolder.m_FolderType;
                objNode.m_lstItems.Add(strItem);
                m_lSize += lGrowth;
                m_iItemCount++;

                eItemAdded?.Invoke(p_objFolder, objItem, m_strCurrentPath);
                return true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->AddItem()", ex);
                return false;
            }
        }

        public void Release()
        {
            try
            {
                WritePart();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->Release()", ex);
            }
        }

        #endregion

        #region Parts and sizes

        private void StartPart(int p_iPart)
        {
            m_iPart = p_iPart;
            m_strCurrentPath = m_iPart == 0 ? m_objParams.p_strPath
                : Path.Combine(Path.GetDirectoryName(m_objParams.p_strPath) ?? "",
                    Path.GetFileNameWithoutExtension(m_objParams.p_strPath) + "_" + m_iPart + Path.GetExtension(m_objParams.p_strPath));
            m_objRoot = new FolderNode { m_strName = Path.GetFileNameWithoutExtension(m_strCurrentPath) };
            m_iItemCount = 0;
            m_lSize = Bytes(Line(0, HEADER)) + Bytes(Line(0, MailboxOpen())) + Bytes(Line(0, "</" + MailboxFormat.MAILBOX + ">"));
        }

        /// <summary>Bytes the file grows by when the item is stored under the folder path.</summary>
        private long Growth(string[] p_arrSegments, FolderType p_objType, string p_strItem)
        {
            long lGrowth = Bytes(Line(p_arrSegments.Length + 1, p_strItem));
            FolderNode objNode = m_objRoot;
            for (int i = 0; i < p_arrSegments.Length; i++)
            {
                FolderNode objChild = objNode == null ? null : objNode.m_lstChildren.FirstOrDefault(f => f.m_strName == p_arrSegments[i]);
                if (objChild == null)
                    lGrowth += Bytes(Line(i + 1, FolderOpen(p_arrSegments[i], p_objType))) + Bytes(Line(i + 1, FolderClose()));
                else if (i == p_arrSegments.Length - 1 && objChild.m_objType != p_objType)
                    lGrowth += Bytes(FolderOpen(p_arrSegments[i], p_objType)) - Bytes(FolderOpen(p_arrSegments[i], objChild.m_objType));
                objNode = objChild;
            }
            return lGrowth;
        }

        private void WritePart()
        {
            StringBuilder sbText = new StringBuilder();
            sbText.Append(Line(0, HEADER));
            sbText.Append(Line(0, MailboxOpen()));
            foreach (FolderNode objNode in m_objRoot.m_lstChildren)
                AppendFolder(sbText, objNode, 1);
            sbText.Append(Line(0, "</" + MailboxFormat.MAILBOX + ">"));
            string strDirectory = Path.GetDirectoryName(m_strCurrentPath);
            if (!string.IsNullOrEmpty(strDirectory))
                Directory.CreateDirectory(strDirectory);
            File.WriteAllText(m_strCurrentPath, sbText.ToString(), MailboxFormat.m_objEncoding);
        }

        private static void AppendFolder(StringBuilder p_sbText, FolderNode p_objNode, int p_iDepth)
        {
            p_sbText.Append(Line(p_iDepth, FolderOpen(p_objNode.m_strName, p_objNode.m_objType)));
            foreach (string strItem in p_objNode.m_lstItems)
                p_sbText.Append(Line(p_iDepth + 1, strItem));
            foreach (FolderNode objChild in p_objNode.m_lstChildren)
                AppendFolder(p_sbText, objChild, p_iDepth + 1);
            p_sbText.Append(Line(p_iDepth, FolderClose()));
        }

        private string MailboxOpen()
        {
            return "<" + MailboxFormat.MAILBOX + " " + MailboxFormat.NAME + "=\"" + Escape(m_objRoot.m_strName) + "\">";
        }

        private static string FolderOpen(string p_strName, FolderType p_objType)
        {
            return "<" + MailboxFormat.FOLDER + " " + MailboxFormat.NAME + "=\"" + Escape(p_strName) + "\" " + MailboxFormat.TYPE + "=\"" + p_objType + "\">";
        }

        private static string FolderClose()
        {
            return "</" + MailboxFormat.FOLDER + ">";
        }

        private static string Line(int p_iDepth, string p_strText)
        {
            return new string(' ', p_iDepth * INDENT) + p_strText + "\n";
        }

        private static long Bytes(string p_strText)
        {
            return MailboxFormat.m_objEncoding.GetByteCount(p_strText);
        }

        private static string Escape(string p_strText)
        {
            return (p_strText ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        #endregion
    }
}
