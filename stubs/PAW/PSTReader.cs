// Stand-in for the reader of the maker's PST engine (PAW.dll, not available; named by XML/Reader.xml:
// Dll="PAW.dll" ClassName="PSTReaderFactory"). It reads the stand-in mailbox file below instead of a
// real .pst/.ost and raises the events of TORTEZA.Reader.Reader2.IReader2.
//
// THE STAND-IN MAILBOX FILE (.pst / .ost): one UTF-8 XML document.
//
//   <?xml version="1.0" encoding="utf-8"?>
//   <Mailbox Name="Sample">                      Name optional (the reader reports the file name as mailbox name)
//     <Folder Name="Inbox" Type="IPF_NOTE">       Type: a TORTEZA.SysMessagingItems.FolderType name (IPF_NOTE,
//                                                 IPF_APPOINTMENT, IPF_CONTACT, IPF_JOURNAL, IPF_TASK, IPF_STICKYNOTE,
//                                                 IPF_DRAFTS ...; "IPF.Note" works too; missing/unknown: IPF_NOTE).
//                                                 Folders nest; only <Folder> children of <Mailbox> are read.
//       <Item Class="IPM.Note" Deleted="false">   Class: IPM.Note, IPM.Appointment, IPM.Contact, IPM.DistList,
//                                                 IPM.Activity (journal), IPM.StickyNote, IPM.Task, or a subclass
//                                                 ("IPM.Task.X"); anything else is a mail. Deleted: true/false.
//         <Subject>Hello</Subject>
//         <SenderName>Ann</SenderName>
//         <SenderEmailAddress>ann@example.com</SenderEmailAddress>
//         <To>bob@example.com;carl@example.com</To>
//         <CC></CC><BCC></BCC>
//         <SentOn>2020-05-01T10:00:00</SentOn>    dates: ISO 8601
//         <CreationTime>2020-05-01T10:00:00</CreationTime>
//         <Body>text</Body>
//         <Attachment>report.txt</Attachment>    repeatable (so is <Member>)
//         ... any other property, one element each: Start, End, DueDate, Location, Categories, InternetMessageId,
//             FullName, FirstName, LastName, FileAs, CompanyName, Email1Address, Email2Address, Email3Address,
//             IMAddress, MobileTelephoneNumber, JobTitle, Birthday, DLName, Member, Status, Companies, Type ...
//       </Item>
//       <Folder Name="Sub" Type="IPF_NOTE"> ... </Folder>
//     </Folder>
//   </Mailbox>
//
// Every child element of an <Item> lands in GenericMessageItem.Properties (element name -> text, repeated
// elements joined with ";"); the typed members (Subject, To, SentOn, Start ...) read from there.
// GenericMessageItem.Size = the UTF-8 bytes of the <Item> element written without indentation (as the
// writer writes it, one item per line).
//
// What the reader reports, for the file C:\...\Sample.pst:
//   Mailbox: m_strMailboxName "Sample.pst", m_objMailboxID.m_strMailboxID "MB<hash of the full path>".
//   Root folder, raised first (the store's root, which holds no items and gets no tree node): m_strFolderName
//            "IPMRoot", m_folderPath "Sample.pst" (the file name), ID "<mailbox ID>-F0", m_parentFolderID its own ID.
//   Folder:  m_strFolderName "Sub", m_folderPath "Sample.pst\Inbox\Sub" (file name, then the folder names),
//            m_objFolderID.m_strFolderID "<mailbox ID>-F<n>" (n = 1, 2 ... in document order), m_parentFolderID
//            the parent folder's ID or, for a top folder, the mailbox ID (its tree node is the mailbox's);
//            m_strMailboxName "Sample.pst"; m_FolderType from Type; FolderItemCount = the <Item>s directly in it.
//            Folders are raised parents first.
//   Item:    FolderPath = its folder's m_folderPath; IPMClass = Class; IsDeleted = Deleted.
//
// A file that is not such a document cannot be parsed: Scan (NORMAL_SCAN) returns false. The advanced scan
// (ADVANCE_CORRUPT_SCAN / AdvanceScan) then recovers every complete <Item>...</Item> it finds in the text
// into the <Folder> elements opened around it (items outside any folder go to "Recovered Items").
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using log4net;
using TORTEZA.MailExaminerCommon;
using TORTEZA.Reader.Reader2;
using TORTEZA.SysMessagingItems;

namespace PAW
{
    public class PSTReaderFactory : IReaderFactory
    {
        public IReader2 CreateReader(CreateParam p_objCreateParam)
        {
            return new PSTReader(p_objCreateParam.m_strSourcePath);
        }
    }

    public class PSTReader : IReader2
    {
        #region Variables declaration

        private static readonly ILog m_objLogFile = LogManager.GetLogger("PSTReader");
        private const string CLASS_NAME = "PSTReader";
        private const string RECOVERED_FOLDER = "Recovered Items";

        /// <summary>Folder tokens and complete items of a damaged file, in document order.</summary>
        private static readonly Regex m_objRecoverRegex = new Regex(
            @"(?<folderempty><Folder\b[^>]*?/>)|(?<folderopen><Folder\b[^>]*>)|(?<folderclose></Folder\s*>)|(?<item><Item\b[^>]*?/>|<Item\b[^>]*>(?:(?!<Item\b|</?Folder\b).)*?</Item\s*>)",
            RegexOptions.Singleline);

        private class FolderNode
        {
            public Folder m_objFolder = new Folder();
            public List<XElement> m_lstItems = new List<XElement>();
            public List<FolderNode> m_lstChildren = new List<FolderNode>();
        }

        private readonly string m_strPath;
        private string m_strMailboxID;
        private List<FolderNode> m_lstFolders = new List<FolderNode>();
        private Dictionary<string, FolderNode> m_dicFolders = new Dictionary<string, FolderNode>();
        private volatile bool m_bStop;

        #endregion

        #region Events

        public event DelGetMailbox eGetMailbox;
        public event DelGetFolder eGetFolder;
        public event DelGetMail eGetMail;
        public event DelCalendarFound eventCalendarFound;
        public event DelContactFound eventContactFound;
        public event DelDistListFound eventDistListFound;
        public event DelJournalFound eventJournalFound;
        public event DelNoteFound eventNoteFound;
        public event DelTaskFound eventTaskFound;
        public event DelGetPercentage eGetPercentage;
        public event DelFolderItemsCompletion eFolderItemsCompletion;

        #endregion

        public PSTReader(string p_strPath)
        {
            m_strPath = p_strPath;
        }

        public string m_strSrcFilePath
        {
            get { return m_strPath; }
        }

        #region IReader

        public bool StopProcess()
        {
            m_bStop = true;
            return true;
        }

        public void Reset()
        {
            m_bStop = false;
        }

        #endregion

        #region Scan

        public bool Scan(ScanParams p_objScanParams)
        {
            try
            {
                string strFileName = Path.GetFileName(m_strPath);
                m_strMailboxID = "MB" + Hash(Path.GetFullPath(m_strPath));
                eGetMailbox?.Invoke(new Mailbox { m_strMailboxName = strFileName, m_objMailboxID = new MailboxID { m_strMailboxID = m_strMailboxID } });

                List<FolderNode> lstTopFolders;
                try
                {
                    lstTopFolders = Parse(XDocument.Load(m_strPath));
                }
                catch (Exception ex)
                {
                    if (p_objScanParams.m_objScanType == ScanType.NORMAL_SCAN)
                    {
                        m_objLogFile.Error(CLASS_NAME + "->Scan() cannot parse " + m_strPath, ex);
                        return false;
                    }
                    lstTopFolders = Recover(File.ReadAllText(m_strPath, Encoding.UTF8));
                    if (lstTopFolders.Count == 0)
                        return false;
                }
                FolderNode objRoot = new FolderNode();
                objRoot.m_objFolder.m_strFolderName = MailboxFormat.IPMROOT;
                objRoot.m_objFolder.m_folderPath = strFileName;
                objRoot.m_objFolder.m_strMailboxName = strFileName;
                objRoot.m_objFolder.m_objFolderID = new FolderID { m_strFolderID = m_strMailboxID + "-F0" };
                objRoot.m_objFolder.m_parentFolderID = objRoot.m_objFolder.m_objFolderID.m_strFolderID;
                m_lstFolders = new List<FolderNode> { objRoot };
                m_dicFolders = new Dictionary<string, FolderNode> { { objRoot.m_objFolder.m_objFolderID.m_strFolderID, objRoot } };
                Index(lstTopFolders, strFileName, m_strMailboxID, strFileName);

                foreach (FolderNode objNode in m_lstFolders)
                {
                    if (m_bStop)
                        return true;
                    eGetFolder?.Invoke(objNode.m_objFolder);
                }

                CheckItemType objFilter = p_objScanParams.m_ObjScanObjectList
                    ?? p_objScanParams.m_objGetParams?.ObjectFilter?.ObjChkItemType;
                int iTotal = m_lstFolders.Sum(f => f.m_lstItems.Count), iDone = 0, iLastPercent = -1;
                foreach (FolderNode objNode in m_lstFolders)
                {
                    foreach (XElement objItem in objNode.m_lstItems)
                    {
                        if (m_bStop)
                            return true;
                        RaiseItem(objItem, objNode, objFilter);
                        int iPercent = ++iDone * 100 / iTotal;
                        if (iPercent != iLastPercent)
                        {
                            iLastPercent = iPercent;
                            eGetPercentage?.Invoke(iPercent);
                        }
                    }
                    if (m_bStop)
                        return true;
                    eFolderItemsCompletion?.Invoke(new ClsFolderCompletion { m_objFolderID = objNode.m_objFolder.m_objFolderID });
                }
                if (iTotal == 0)
                    eGetPercentage?.Invoke(100);
                return true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->Scan()", ex);
                return false;
            }
        }

        public void GetFolderItems(GetParams p_objGetParams, FolderID p_objFolderID)
        {
            try
            {
                FolderNode objNode;
                if (p_objFolderID == null || !m_dicFolders.TryGetValue(p_objFolderID.m_strFolderID, out objNode))
                    return;
                CheckItemType objFilter = p_objGetParams?.ObjectFilter?.ObjChkItemType;
                foreach (XElement objItem in objNode.m_lstItems)
                {
                    if (m_bStop)
                        return;
                    RaiseItem(objItem, objNode, objFilter);
                }
                if (!m_bStop)
                    eFolderItemsCompletion?.Invoke(new ClsFolderCompletion { m_objFolderID = p_objFolderID });
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->GetFolderItems()", ex);
            }
        }

        private void RaiseItem(XElement p_objElement, FolderNode p_objNode, CheckItemType p_objFilter)
        {
            GenericMessageItem objItem = MailboxFormat.ReadItem(p_objElement, p_objNode.m_objFolder.m_folderPath);
            if (!MailboxFormat.IsWanted(p_objFilter, objItem.m_objIPMClassType))
                return;
            switch (objItem.m_objIPMClassType)
            {
                case ItemType.APPOINTMENTITEM: eventCalendarFound?.Invoke((AppointmentItem)objItem); break;
                case ItemType.CONTACTITEM: eventContactFound?.Invoke((ContactItem)objItem); break;
                case ItemType.DISTLISTITEM: eventDistListFound?.Invoke((DistListItem)objItem); break;
                case ItemType.JOURNALITEM: eventJournalFound?.Invoke((JournalItem)objItem); break;
                case ItemType.STICKYNOTE: eventNoteFound?.Invoke((NoteItem)objItem); break;
                case ItemType.TASKITEM: eventTaskFound?.Invoke((TaskItem)objItem); break;
                default: eGetMail?.Invoke(objItem); break;
            }
        }

        #endregion

        #region Reading the file

        private static List<FolderNode> Parse(XDocument p_objDocument)
        {
            if (p_objDocument.Root == null || p_objDocument.Root.Name.LocalName != MailboxFormat.MAILBOX)
                throw new InvalidDataException("The root element is not <" + MailboxFormat.MAILBOX + ">.");
            return p_objDocument.Root.Elements(MailboxFormat.FOLDER).Select(ParseFolder).ToList();
        }

        private static FolderNode ParseFolder(XElement p_objElement)
        {
            FolderNode objNode = NewNode(p_objElement);
            objNode.m_lstItems.AddRange(p_objElement.Elements(MailboxFormat.ITEM));
            objNode.m_lstChildren.AddRange(p_objElement.Elements(MailboxFormat.FOLDER).Select(ParseFolder));
            return objNode;
        }

        private static FolderNode NewNode(XElement p_objElement)
        {
            FolderNode objNode = new FolderNode();
            objNode.m_objFolder.m_strFolderName = (string)p_objElement.Attribute(MailboxFormat.NAME) ?? MailboxFormat.FOLDER;
            objNode.m_objFolder.m_FolderType = MailboxFormat.ParseFolderType((string)p_objElement.Attribute(MailboxFormat.TYPE));
            return objNode;
        }

        /// <summary>Advanced scan: the folders and complete items that can be made out of a damaged file's text.</summary>
        private static List<FolderNode> Recover(string p_strText)
        {
            List<FolderNode> lstTop = new List<FolderNode>();
            Stack<FolderNode> stkOpen = new Stack<FolderNode>();
            FolderNode objRecovered = null;
            foreach (Match objMatch in m_objRecoverRegex.Matches(p_strText))
            {
                try
                {
                    if (objMatch.Groups["folderclose"].Success)
                    {
                        if (stkOpen.Count > 0)
                            stkOpen.Pop();
                        continue;
                    }
                    if (objMatch.Groups["item"].Success)
                    {
                        XElement objItem = XElement.Parse(objMatch.Value);
                        if (stkOpen.Count == 0 && objRecovered == null)
                        {
                            objRecovered = new FolderNode();
                            objRecovered.m_objFolder.m_strFolderName = RECOVERED_FOLDER;
                            lstTop.Add(objRecovered);
                        }
                        (stkOpen.Count > 0 ? stkOpen.Peek() : objRecovered).m_lstItems.Add(objItem);
                        continue;
                    }
                    bool bOpen = objMatch.Groups["folderopen"].Success;
                    FolderNode objNode = NewNode(XElement.Parse(bOpen ? objMatch.Value + "</" + MailboxFormat.FOLDER + ">" : objMatch.Value));
                    (stkOpen.Count > 0 ? stkOpen.Peek().m_lstChildren : lstTop).Add(objNode);
                    if (bOpen)
                        stkOpen.Push(objNode);
                }
                catch (Exception ex)
                {
                    m_objLogFile.Debug(CLASS_NAME + "->Recover() skips a damaged element", ex);
                }
            }
            return lstTop;
        }

        /// <summary>Gives the folders their paths and IDs and lists them parents first.</summary>
        private void Index(List<FolderNode> p_lstTopFolders, string p_strMailboxName, string p_strParentID, string p_strParentPath)
        {
            foreach (FolderNode objNode in p_lstTopFolders)
            {
                Folder objFolder = objNode.m_objFolder;
                objFolder.m_objFolderID = new FolderID { m_strFolderID = m_strMailboxID + "-F" + m_lstFolders.Count };
                objFolder.m_parentFolderID = p_strParentID;
                objFolder.m_strMailboxName = p_strMailboxName;
                objFolder.m_folderPath = p_strParentPath + "\\" + objFolder.m_strFolderName;
                objFolder.FolderItemCount = objNode.m_lstItems.Count;
                m_lstFolders.Add(objNode);
                m_dicFolders[objFolder.m_objFolderID.m_strFolderID] = objNode;
                Index(objNode.m_lstChildren, p_strMailboxName, objFolder.m_objFolderID.m_strFolderID, objFolder.m_folderPath);
            }
        }

        private static string Hash(string p_strText)
        {
            using (MD5 objMD5 = MD5.Create())
            {
                byte[] arrHash = objMD5.ComputeHash(Encoding.UTF8.GetBytes(p_strText));
                return BitConverter.ToString(arrHash, 0, 8).Replace("-", "");
            }
        }

        #endregion
    }
}
