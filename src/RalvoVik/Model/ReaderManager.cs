/*
 * Loads a mailbox-file reader from a factory, scans one source file with it, and passes each item
 * the reader reports on to this class's own events. GetReader reads the factory class and DLL name
 * from an encrypted XML file, gets an IReader2, subscribes the forwarding handlers, and then calls
 * ScanfFile. ScanfFile builds the scan parameters and runs a normal or advanced corrupt scan. If
 * the first scan fails, it drops the mailbox node from the main form's tree and scans again in
 * advanced mode. State is shared through static MessageClass and UserInput fields, and only the
 * two-argument constructor sets the form and batch manager that ScanfFile reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using log4net;

using System.Reflection;

using TORTEZA.MailExaminerCommon;
using TORTEZA.ReaderManager;
using TORTEZA.Reader;
using TORTEZA.Reader.Reader2;
using TORTEZA.SysMessagingItems;

namespace RalvoVik.Model
{
    /// <summary>
    /// Wraps one reader at a time: the reader most recently set by GetReader, which also stays
    /// listed in ReaderList under its source path.
    /// </summary>
    public class ReaderManager
    {
        #region Variables declaration

        public static ILog m_objLogFile = LogManager.GetLogger("ReaderManager");
        private string CLASS_NAME = "ReaderManager";
        /// <summary>
        /// Reader set by the last GetReader call. StopReaderProcess acts on it, and ScanfFile
        /// copies it into m_objIReader2 before scanning.
        /// </summary>
        public IReader2 m_objReader = null;
        private RalvoVik.View.ExportForm m_objExportForm = null;
        private MainForm m_objMainForm = null;
        /// <summary>
        /// True only after the factory returns a reader in GetReader. ScanfFile scans only when
        /// this is set.
        /// </summary>
        public bool m_IsRdrObj = false;
        public string m_strSrcPath;
        private BatchOSTManager m_objBatchOSTMgr = null;
        /// <summary>
        /// Shared scan settings object. ScanfFile overwrites its scan type, filters and flags on
        /// every call, so settings never carry over from an earlier scan.
        /// </summary>
        public ScanParams m_objGetScanParams = new ScanParams();
        public IReader2 m_objIReader2;
        /// <summary>
        /// Holds 0 in the code shown; nothing here assigns it.
        /// </summary>
        public int m_recordCount = 0;
        public string m_SrcPath = null;
        /// <summary>
        /// Maps each source path to the reader created for it. A second GetReader for the same path
        /// replaces the earlier entry.
        /// </summary>
        public Dictionary<string, IReader2> ReaderList = new Dictionary<string, IReader2>();

        #endregion
        #region Delegates
        
        /// <summary>
        /// Signatures of the public events below. Each matches one reader event, so a handler can
        /// pass the item straight through.
        /// </summary>
        public delegate void MailboxFound(object p_obj);
        public delegate void FolderFound(object p_obj);
        public delegate void MailFound(object p_obj);
        public delegate void CalFound(AppointmentItem p_objAppointment);
        public delegate void ContFound(ContactItem p_objContact);
        public delegate void DistListFound(DistListItem p_objDistList);
        public delegate void JrnlFound(JournalItem p_objJournal);
        public delegate void NotesFound(NoteItem p_objNote);
        public delegate void TskFound(TaskItem p_objTask);
        public delegate void UpdatePercent(int p_iPercentatge);
        public delegate void FolderItemsCompletion( ClsFolderCompletion p_ClsFolderCompletion);
        public delegate void ScanComplete();


        #endregion

        #region Events


        /// <summary>
        /// Raised only by the private p_objReader_ handlers while a reader scans. Each event is
        /// null until something subscribes, and the handlers check for null before raising.
        /// </summary>
        public event MailboxFound eveMailBoxFound;
        public event FolderFound eveFolderFound;
        public event MailFound eveMailFound;
        public event CalFound eveCalFound;
        public event ContFound eveContFound;
        public event DistListFound eveDistListFound;
        public event JrnlFound eveJrnlFound;
        public event NotesFound eveNotesFound;
        public event TskFound eveTskFound;
        public event UpdatePercent eveUpdatePercent;
        public event FolderItemsCompletion eveFolderItemsCompletion;
        public event ScanComplete eveScanComplete;


        #endregion

        /// <summary>
        /// Counts scans that succeeded and were not stopped by the batch manager. It goes up just
        /// before eveScanComplete is raised.
        /// </summary>
        public int ScanCount = 0;
        /// <summary>
        /// Needed before ScanfFile runs: the retry path uses the main form's folder tree, and the
        /// completion check reads the batch manager's stop flag.
        /// </summary>
        public ReaderManager(BatchOSTManager p_BatchOSTMgr, MainForm p_MainForm)
        {
            m_objBatchOSTMgr = p_BatchOSTMgr;
            m_objMainForm = p_MainForm;

        }
        /// <summary>
        /// Leaves the main form and batch manager null, so any ScanfFile call through this instance
        /// fails on them and the catch logs the exception.
        /// </summary>
        public ReaderManager()
        { }
        #region StopReader

        /// <summary>
        /// Returns true whenever a reader exists and StopProcess was called on it, whatever that
        /// call achieved. With no reader it does nothing and returns false.
        /// </summary>
        public bool StopReaderProcess()
        {
            bool bStopped = false;

            if (m_objReader != null)
            {
                m_objReader.StopProcess();
                bStopped = true;
            }

            return bStopped;
        }

        #endregion

        #region Get Reader objectfrom Reader Manager
        /// <summary>
        /// Returns true when the factory produced a reader, even if the scan that follows fails,
        /// because ScanfFile catches and logs its own exceptions. The scan runs synchronously
        /// inside this call.
        /// </summary>
        public bool GetReader(string p_SrcPath, string p_DestPath)// Get database reader object from the reader manager based on ost.
        {
            string strMethodName = "GetReader";
            string strReaderDllPath = null;
            string strFactoryClassName = null;

            string strReaderDllName = "";

            m_SrcPath = p_SrcPath;
            m_IsRdrObj = false;
            try
            {
                // If the XML lookup finds no matching reader entry, both outputs stay empty and
                // are passed on to the factory unchanged.
                GetClassNameFromReaderXMLFile(out strFactoryClassName, out strReaderDllName);
                TORTEZA.ReaderManager.ReaderManager objReaderManager = new TORTEZA.ReaderManager.ReaderManager();

                // The reader DLL is looked up next to the running assembly, not on the system
                // path.
                strReaderDllPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), strReaderDllName);

                CreateParam objCreateParam = new CreateParam();

                objCreateParam.m_strSourcePath = p_SrcPath;
                // Output goes to a fixed subfolder of the common application data folder, not to
                // p_DestPath. The folder is created if it does not exist.
                objCreateParam.m_strDestinationPath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "CDTPL", "PrinoVex Split PST");
                if (!System.IO.Directory.Exists(objCreateParam.m_strDestinationPath))
                {
                    System.IO.Directory.CreateDirectory(objCreateParam.m_strDestinationPath);
                }

                // A failed factory call throws or returns null. Either way m_IsRdrObj stays false
                // and this method returns false.
                m_objReader = (IReader2)objReaderManager.GetReader(strReaderDllPath, strFactoryClassName, objCreateParam, "{01B5D572-D8B6-4ae0-95A2-01AA812F54B4}");


                // Also stored in a static field so other code can reach the reader, even when it
                // is null.
                RalvoVik.Classes.MessageClass.TempReaderobject = m_objReader;

                if (m_objReader != null)
                {


                    // Handlers must be attached before ScanfFile, because the reader raises its
                    // item events during Scan.
                    RegisterReaderEvents(m_objReader);
                    m_IsRdrObj = true;
                    ScanfFile();

                    try
                    {
                        ReaderList[p_SrcPath] = m_objReader;
                        if (!RalvoVik.Classes.UserInput.Reader_List.ContainsKey(p_SrcPath))
                        {
                            // Replaces the shared list with this instance's dictionary only when
                            // the path is not already there. After that, both names refer to the
                            // same dictionary. Any exception here is ignored, so the method still
                            // returns true.
                            RalvoVik.Classes.UserInput.Reader_List = ReaderList;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                  
                    


                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
                
            }
            return m_IsRdrObj;
        }
        #endregion

        /// <summary>
        /// Runs one scan of m_SrcPath with the current reader. On failure it retries once in
        /// advanced corrupt mode and records the file as corrupted. It raises eveScanComplete only
        /// when a scan succeeded and processing was not stopped.
        /// </summary>
        public void ScanfFile()
        {
            string strMethodName = "GetReader";

            bool isScanned = false;
            try
            {
                // A ScanDecision of 0 gives a normal scan. Any other value starts straight in
                // advanced corrupt mode, sets IsAdvanceScanned, and adds one to Corruted_Scanned.
                if (RalvoVik.Classes.MessageClass.ScanDecision == 0)
                {
                    m_objGetScanParams.m_objScanType = ScanType.NORMAL_SCAN;
                }
                else
                {
                    m_objGetScanParams.m_objScanType = ScanType.ADVANCE_CORRUPT_SCAN;
                    RalvoVik.Classes.MessageClass.IsAdvanceScanned = true;
                    RalvoVik.Classes.MessageClass.Corruted_Scanned++;
                    
                }
                m_objGetScanParams.m_objGetParams = new GetParams();
                FilterOption objFilterOption = new FilterOption();

                objFilterOption.bIsEmailFilter = true;
                objFilterOption.bIsCalFilter = true;
                objFilterOption.bIsHTML = true;
                objFilterOption.bIsTaskFilter = true;
                m_objGetScanParams.m_objGetParams.ObjectFilter = objFilterOption;
            
                // This object replaces the GetParams created just above, so the scan uses its
                // settings.
                GetParams objGetParams = new GetParams();
                objGetParams.EnumMode = Mode.ALL;
                objGetParams.IsCalculateMD5 = false;
                objGetParams.PreviewAll = false;
                objGetParams.ObjectFilter = new FilterOption();
                // All seven item types are selected. The same object serves as both the item
                // filter and the scan object list.
                CheckItemType objCheckItemType = new CheckItemType();
                objCheckItemType.bCkhCalendar = true;
                objCheckItemType.bCkhContact = true;
                objCheckItemType.bCkhDistList = true;
                objCheckItemType.bCkhJournal = true;
                objCheckItemType.bCkhMail = true;
                objCheckItemType.bCkhTask = true;
                objCheckItemType.bCkhNote = true;
                objGetParams.ObjectFilter.ObjChkItemType = objCheckItemType;
                m_objGetScanParams.m_objGetParams = objGetParams;
                // The folder hierarchy is kept and system folders are skipped for every scan.
                m_objGetScanParams.m_bMaintainFolderHiearchy = true;
                m_objGetScanParams.m_bSkipSystemFolders = true;
                m_objGetScanParams.m_ObjScanObjectList = objCheckItemType;
                // Set last, so the scan runs with NORMAL and not the ALL set earlier.
                m_objGetScanParams.m_objGetParams.EnumMode = Mode.NORMAL;
                

                try
                {
                    // Tries to open the source exclusively for reading and writing, then closes it
                    // at once. Any failure is ignored, so the scan goes ahead either way.
                    FileStream fs = File.Open(m_SrcPath, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                    fs.Close();
                }
                catch (Exception ex)
                {
                }
                if (m_IsRdrObj)
                {
                    m_objIReader2 = m_objReader;

                    // Scan returns only when the reader finishes. The item events fire during this
                    // call on the calling thread.
                    isScanned = m_objIReader2.Scan(m_objGetScanParams);

                    if (!isScanned)
                    {
                        // The node is removed only when this runs off the tree's UI thread. Invoke
                        // runs the removal on that thread and waits for it to finish.
                        if (m_objMainForm.tveFolderList.InvokeRequired)
                        {
                            m_objMainForm.tveFolderList.Invoke(new MethodInvoker(delegate
                            {
                                // Mailbox nodes sit directly under the first root node. The one
                                // whose text equals UserInput.m_MailBoxName is removed before the
                                // rescan.
                                TreeNode rootNode = m_objMainForm.tveFolderList.Nodes[0];
                                foreach (TreeNode mailboxNode in rootNode.Nodes)
                                {
                                    if (mailboxNode.Text == RalvoVik.Classes.UserInput.m_MailBoxName)
                                    {
                                        rootNode.Nodes.Remove(mailboxNode);
                                            // Stops the loop right after removal. Going on to
                                            // enumerate a collection that has just been changed
                                            // would throw.
                                            break;
                                    }
                                }

                                
                            }));

                        }
                        
                        // The retry always uses advanced corrupt mode. Its result decides
                        // completion, and the counter goes up again even if the first scan was
                        // already advanced.
                        m_objGetScanParams.m_objScanType = ScanType.ADVANCE_CORRUPT_SCAN;
                        RalvoVik.Classes.MessageClass.Corruted_Scanned++;
                        RalvoVik.Classes.MessageClass.StartedAdvanced_Scan = true;
                      
                        isScanned = m_objIReader2.Scan(m_objGetScanParams);
                        // The file is recorded as corrupted, and its full path is added to the
                        // batch manager, whatever the retry returns.
                        string FilesName = System.IO.Path.GetFileName(m_objIReader2.m_strSrcFilePath);
                        RalvoVik.Classes.UserInput.Corruptedfiles.Add(FilesName);
                        
                        m_objBatchOSTMgr.filePath.Add(m_objIReader2.m_strSrcFilePath);
                    }
                }
                // Example: the first scan fails, the retry succeeds, and processing was not
                // stopped. ScanCount goes from 0 to 1 and eveScanComplete fires. If the retry also
                // fails, neither happens.
                if ((isScanned) && (!m_objBatchOSTMgr.m_ProcessStopped))
                {
                    ScanCount++;
                    if (eveScanComplete != null)
                        eveScanComplete();
                }
                
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
            }
        }

        #region Register Reader Events
        
        /// <summary>
        /// Removing each handler before adding it keeps one subscription per event even when the
        /// same reader passes through here twice. Removing a handler that was never added does
        /// nothing.
        /// </summary>
        private void RegisterReaderEvents(IReader2 p_objReader)
        {
            string strMethodName = "RegisterReaderEvents";
            try
            {
                p_objReader.eGetMailbox -= p_objReader_eGetMailbox;
                p_objReader.eGetFolder -= p_objReader_eGetFolder;
                p_objReader.eGetMail -= p_objReader_eGetMail;
                p_objReader.eventCalendarFound -= p_objReader_eventCalendarFound;
                p_objReader.eventContactFound -= p_objReader_eventContactFound;
                p_objReader.eventDistListFound -= p_objReader_eventDistListFound;
                p_objReader.eventJournalFound -= p_objReader_eventJournalFound;
                p_objReader.eventNoteFound -= p_objReader_eventNoteFound;
                p_objReader.eventTaskFound -= p_objReader_eventTaskFound;
                p_objReader.eGetPercentage -= p_objReader_eGetPercentage;
                p_objReader.eFolderItemsCompletion -= p_objReader_eFolderItemsCompletion;

                p_objReader.eGetMailbox += p_objReader_eGetMailbox;
                p_objReader.eGetFolder += p_objReader_eGetFolder;
                p_objReader.eGetMail += p_objReader_eGetMail;
                p_objReader.eventCalendarFound += p_objReader_eventCalendarFound;
                p_objReader.eventContactFound += p_objReader_eventContactFound;
                p_objReader.eventDistListFound += p_objReader_eventDistListFound;
                p_objReader.eventJournalFound += p_objReader_eventJournalFound;
                p_objReader.eventNoteFound += p_objReader_eventNoteFound;
                p_objReader.eventTaskFound += p_objReader_eventTaskFound;
                p_objReader.eGetPercentage += p_objReader_eGetPercentage;
                p_objReader.eFolderItemsCompletion += p_objReader_eFolderItemsCompletion;
                
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
            }
        }




        /// <summary>
        /// Each forwarding handler passes the reader's item to subscribers unchanged. Exceptions
        /// thrown by subscribers are logged here and never reach the reader's scan.
        /// </summary>
        private void p_objReader_eGetMailbox(object p_obj)
        {
            string strMethodName = "p_objReader_eGetMailbox";
            try
            {

                if (eveMailBoxFound != null)
                {
                    eveMailBoxFound(p_obj);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
            }
        }

        /// <summary>
        /// Forwards the folder to subscribers. The GetParams built afterwards stays local and is
        /// never passed on.
        /// </summary>
        private void p_objReader_eGetFolder(object p_obj)
        {
            string strMethodName = "p_objReader_eGetFolder";
            try
            {

                if (eveFolderFound != null)
                {
                    eveFolderFound(p_obj);

                    GetParams objGetParams = new GetParams();
                    objGetParams.EnumMode = Mode.NORMAL;
                    objGetParams.IsCalculateMD5 = false;
                    objGetParams.ObjectFilter = null;
                    objGetParams.PreviewAll = false;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
            }
        }

        /// <summary>
        /// Passes on the reader's notice that the items of a folder are done.
        /// </summary>
        private void p_objReader_eFolderItemsCompletion(ClsFolderCompletion p_ClsFolderCompletion)
        {
            string strMethodName = "p_objReader_eFolderItemsCompletion";
            try
            {
                if (eveFolderItemsCompletion != null)
                    eveFolderItemsCompletion(p_ClsFolderCompletion);

            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
            }
        }

        /// <summary>
        /// Called once for each mail item the reader finds, during Scan.
        /// </summary>
        private void p_objReader_eGetMail(object p_obj)
        {
            string strMethodName = "p_objReader_eGetMail";
            try
            {

                if (eveMailFound != null)
                {
                    eveMailFound(p_obj);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);

            }
        }

        /// <summary>
        /// Passes the reader's progress value through as it is, without scaling or range checks.
        /// </summary>
        private void p_objReader_eGetPercentage(int p_iPercentatge)
        {
            string strMethodName = "p_objReader_eGetPercentage";
            try
            {
                if (eveUpdatePercent != null)
                {
                    eveUpdatePercent(p_iPercentatge);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
            }
        }

        /// <summary>
        /// Task items go to eveTskFound, one call for each item the reader reports.
        /// </summary>
        private void p_objReader_eventTaskFound(TaskItem p_objTask)
        {
            string strMethodName = "p_objReader_eventTaskFound";
            try
            {

                if (eveTskFound != null)
                {
                    eveTskFound(p_objTask);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
            }
        }

        /// <summary>
        /// Note items go to eveNotesFound, one call for each item.
        /// </summary>
        private void p_objReader_eventNoteFound(NoteItem p_objNote)
        {
            string strMethodName = "p_objReader_eventNoteFound";
            try
            {
                if (eveNotesFound != null)
                {
                    eveNotesFound(p_objNote);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
            }

        }

        /// <summary>
        /// Journal items go to eveJrnlFound, one call for each item.
        /// </summary>
        private void p_objReader_eventJournalFound(JournalItem p_objJournal)
        {
            string strMethodName = "p_objReader_eventJournalFound";
            try
            {
                if (eveJrnlFound != null)
                {
                    eveJrnlFound(p_objJournal);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
            }
        }

        /// <summary>
        /// Distribution lists go to eveDistListFound, one call for each item.
        /// </summary>
        private void p_objReader_eventDistListFound(DistListItem p_objDistList)
        {
            string strMethodName = "p_objReader_eventDistListFound";
            try
            {
                if (eveDistListFound != null)
                {
                    eveDistListFound(p_objDistList);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
            }
        }

        /// <summary>
        /// Contacts go to eveContFound, one call for each item.
        /// </summary>
        private void p_objReader_eventContactFound(ContactItem p_objContact)
        {
            string strMethodName = "p_objReader_eventContactFound";
            try
            {
                if (eveContFound != null)
                {
                    eveContFound(p_objContact);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
            }
        }

        /// <summary>
        /// Appointments go to eveCalFound, one call for each item.
        /// </summary>
        private void p_objReader_eventCalendarFound(AppointmentItem p_objAppointment)
        {
            string strMethodName = "p_objReader_eventCalendarFound";
            try
            {
                if (eveCalFound != null)
                {
                    eveCalFound(p_objAppointment);
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
            }
        }

        #endregion

        /// <summary>
        /// Finds the factory class and DLL for the reader named by ReaderNames.OSTReader. Both
        /// outputs start empty and stay empty when the file is missing, cannot be decrypted, or has
        /// no match. Errors are logged, not thrown.
        /// </summary>
        private void GetClassNameFromReaderXMLFile(out string p_FactoryClassName, out string p_DllName)
        {
            string strMethodName = "GetClassNameFromReaderXMLFile";
            p_FactoryClassName = "";
            p_DllName = "";

            FileProtection objFileProtection = null;
            XmlDocument objXmlDocument = null;
            try
            {
                // The config file lies in an XML folder beside the running assembly. Its file name
                // comes from MessageClass.
                string strXmlFilePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "XML",
                    RalvoVik.Classes.MessageClass.ReaderXmlFilePath);
                if (System.IO.File.Exists(strXmlFilePath))
                {
                    objFileProtection = new FileProtection();
                    // The file is stored encrypted, so it is decrypted to a string and then parsed
                    // with LoadXml instead of being loaded from disk.
                    string strXmlContent = objFileProtection.DecryptXMLFile(strXmlFilePath);

                    if (!string.IsNullOrEmpty(strXmlContent))
                    {
                        objXmlDocument = new XmlDocument();
                        objXmlDocument.LoadXml(strXmlContent);
                        XmlNodeList objXmlNodeList = objXmlDocument.GetElementsByTagName(RalvoVik.Classes.MessageClass.ReaderXMLTagName);

                        foreach (XmlNode objXmlNode in objXmlNodeList)
                        {
                            if (objXmlNode != null)
                            {
                                if (objXmlNode.Name.ToLower() == RalvoVik.Classes.MessageClass.ReaderXMLTagName.ToLower())
                                {
                                    // An element is used only if it has the Name, Dll and
                                    // ClassName attributes. Without this check, reading .Value on
                                    // a missing attribute would throw.
                                    if (objXmlNode.Attributes[RalvoVik.Classes.RdrWriXMlAttributes.Name] != null && objXmlNode.Attributes[RalvoVik.Classes.RdrWriXMlAttributes.Dll] != null && objXmlNode.Attributes[RalvoVik.Classes.RdrWriXMlAttributes.ClassName] != null)
                                    {
                                        // Reader names are compared case-insensitively, and the
                                        // first matching element wins because of the break.
                                        if (objXmlNode.Attributes[RalvoVik.Classes.RdrWriXMlAttributes.Name].Value.ToLower() == RalvoVik.Classes.ReaderNames.OSTReader.ToLower())
                                        {
                                            p_FactoryClassName = objXmlNode.Attributes[RalvoVik.Classes.RdrWriXMlAttributes.ClassName].Value;
                                            p_DllName = objXmlNode.Attributes[RalvoVik.Classes.RdrWriXMlAttributes.Dll].Value;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strMethodName, ex);
            }
        }

    }
}
