using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using log4net;
using Microsoft.Win32;
using PrinoVexReport;
using RalvoVik.Classes;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer;
using CreateParams = TORTEZA.Writer.CreateParams;

namespace RalvoVik.Model
{
    /// <summary>
    /// Creates the writers of a split or a merge, skips duplicates before the writer stores an item, counts what is
    /// stored (grid, reports, Demo limit), writes the reports and reads the Outlook version and profiles.
    /// </summary>
    public class WriterManager
    {
        #region Declarations
        public static ILog m_objLogFile = LogManager.GetLogger("WriterManager");
        private const string CLASS_NAME = "WriterManager";

        // Count indexes: the item columns of the folder report in their order, then failed and duplicate items.
        private const int MAIL = 0, CALENDAR = 1, CONTACT = 2, DISTLIST = 3, JOURNAL = 4, TASK = 5, NOTE = 6, FAILED = 7, DUPLICATE = 8, COUNTS = 9;
        private const int DEMO_MERGE_ITEMS = 15;
        private const int DEMO_JOIN_FOLDERS = 2;

        private BatchOSTManager m_objBatchOSTManager;
        private MainForm m_objMainForm;

        public IWriter m_IWriterObj;
        public bool m_IsWrtObj;
        public bool m_bJoin;
        public bool m_bIsMerge;
        public string m_strDestPstName;
        public string m_strDestPstPath;

        private bool m_bMergeRun;
        private bool m_bRemoveDuplicates;
        private List<ItemWriter> m_lstWriters = new List<ItemWriter>();
        private HashSet<string> m_setWriterPaths = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, int[]> m_dicFolderCounts = new Dictionary<string, int[]>();
        private Dictionary<string, int[]> m_dicFileCounts = new Dictionary<string, int[]>();
        private Dictionary<string, int> m_dicDemoFolders = new Dictionary<string, int>();
        #endregion

        #region C'tor
        public WriterManager(BatchOSTManager p_objBatchOSTManager, MainForm p_objMainForm)
        {
            m_objBatchOSTManager = p_objBatchOSTManager;
            m_objMainForm = p_objMainForm;
            m_IWriterObj = new ItemWriter(this, null);

            // The merge reads each source with a scan: its items come through the ReaderManager's events.
            ReaderManager objReaderManager = m_objBatchOSTManager.m_objReaderManager;
            objReaderManager.eveMailFound += p_obj => MergeItem((GenericMessageItem)p_obj);
            objReaderManager.eveCalFound += p_obj => MergeItem(p_obj);
            objReaderManager.eveContFound += p_obj => MergeItem(p_obj);
            objReaderManager.eveDistListFound += p_obj => MergeItem(p_obj);
            objReaderManager.eveJrnlFound += p_obj => MergeItem(p_obj);
            objReaderManager.eveNotesFound += p_obj => MergeItem(p_obj);
            objReaderManager.eveTskFound += p_obj => MergeItem(p_obj);
            objReaderManager.eveScanComplete += MergeSourceCompleted;
        }
        #endregion

        #region Writers
        /// <summary>Split: the output folder of this run, a new folder in the destination (or the Outlook-profile folder).</summary>
        public void GetWriter(string p_strExportType, string p_strSrcPath, string p_strDestPath, bool p_bWithOutlook, string p_strProfileName)
        {
            try
            {
                m_bMergeRun = false;
                resetToZero();
                m_lstWriters.Clear();
                m_setWriterPaths.Clear();

                string strBase = p_strDestPath;
                if (p_bWithOutlook && !string.IsNullOrEmpty(p_strProfileName))
                    strBase = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "OutlookProfile", p_strProfileName);
                else if (File.Exists(p_strDestPath))
                    strBase = Path.GetDirectoryName(p_strDestPath);

                string strFolder = Path.Combine(strBase, MessageClass.strAppName);
                for (int i = 1; Directory.Exists(strFolder); i++)
                    strFolder = Path.Combine(strBase, MessageClass.strAppName + "(" + i + ")");
                MessageClass.PathForWriter = strFolder;
                Directory.CreateDirectory(strFolder);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->GetWriter()", ex);
            }
        }

        /// <summary>Merge: one source begins; its row in the grid.</summary>
        public void GetWriter(string p_strExportType, string p_strSrcPath, string p_strDestPath, string p_strNamingConvention, int p_iConventionIndex)
        {
            if (!m_bMergeRun)
                return;
            try
            {
                ResetFolderCount();
                m_dicDemoFolders.Clear();
                UserInput.FailedReportList.Clear();
                string strName = Path.GetFileName(p_strSrcPath);
                InvokeUI(() =>
                {
                    DataGridView objGrid = m_objMainForm.dataGridView_DisplayExport;
                    DataGridViewRow objRow = objGrid.Rows[objGrid.Rows.Add()];
                    objRow.Cells["Column_OSTName"].Value = strName;
                    objRow.Cells["Column_Mail"].Value = "0";
                    objRow.Cells["Column_Duplicate"].Value = "0";
                    objRow.Cells["Column_Status"].Value = "In Progress";
                });
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->GetWriter()", ex);
            }
        }

        /// <summary>Creates the writer and makes it the current one (UserInput.IWriterObj, m_IWriterObj).</summary>
        public void GetWriterObj(string p_strWriterType, string p_strFactoryClass, string p_strDllPath, TORTEZA.WriterManager.WriterManager p_objWriterManager, object[] p_objParams)
        {
            try
            {
                TORTEZA.Writer.SysWriterCommon.CreateWriterParams objParams = (TORTEZA.Writer.SysWriterCommon.CreateWriterParams)p_objParams[0];
                string strPath = objParams.p_strPath;
                for (int i = 1; File.Exists(objParams.p_strPath) || m_setWriterPaths.Contains(objParams.p_strPath); i++)
                    objParams.p_strPath = Path.Combine(Path.GetDirectoryName(strPath), Path.GetFileNameWithoutExtension(strPath) + "(" + i + ")" + Path.GetExtension(strPath));
                m_setWriterPaths.Add(objParams.p_strPath);

                IWriter objWriter = (IWriter)p_objWriterManager.GetWriter(p_strDllPath, p_strFactoryClass, p_objParams);
                objWriter.eItemAdded += Writer_eItemAdded;
                ItemWriter objItemWriter = new ItemWriter(this, objWriter);
                m_lstWriters.Add(objItemWriter);
                m_IWriterObj = objItemWriter;
                UserInput.IWriterObj = objItemWriter;
                m_IsWrtObj = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->GetWriterObj()", ex);
                // No writer: its items fail (failed report) instead of going to the previous writer.
                m_IWriterObj = UserInput.IWriterObj = new ItemWriter(this, null);
            }
        }

        /// <summary>Merge: names the merged file in the chosen folder and creates its writer.</summary>
        public void mergePst()
        {
            try
            {
                m_bMergeRun = true;
                m_bJoin = m_objMainForm.radioButtonJoin.Checked;
                m_bIsMerge = !m_bJoin;
                m_bRemoveDuplicates = IsChecked("chkBox_RemoveDuplicates");
                resetToZero();
                m_lstWriters.Clear();
                m_setWriterPaths.Clear();

                string strFolder = MainForm.m_strfoldrPath;
                string strBase = string.IsNullOrEmpty(m_objMainForm.m_strnwPSTUsername) ? "PrinoVexMerge" : m_objMainForm.m_strnwPSTUsername;
                m_strDestPstName = strBase;
                for (int i = 1; File.Exists(Path.Combine(strFolder, m_strDestPstName + ".pst")); i++)
                    m_strDestPstName = strBase + "(" + i + ")";
                m_strDestPstPath = Path.Combine(strFolder, m_strDestPstName + ".pst");

                InvokeUI(() => m_objMainForm.dataGridView_DisplayExport.Rows.Clear());
                TORTEZA.Writer.SysWriterCommon.CreateWriterParams objParams = new TORTEZA.Writer.SysWriterCommon.CreateWriterParams();
                objParams.p_strPath = m_strDestPstPath;
                objParams.objMode = TORTEZA.Writer.SysWriterCommon.Mode.CREATE;
                objParams.SizeLimit = IsChecked("chkBox_Splitsize") ? MessageClass.MaxPSTSize : 0;
                GetWriterObj("PST", "PSTWriterFactory", Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "PAW.dll"),
                    new TORTEZA.WriterManager.WriterManager(), new object[] { objParams });
                // JoinPST releases the writer after each source: the merged file is finished after the last one.
                ((ItemWriter)m_IWriterObj).m_iDeferredReleases = m_objMainForm.dataGridView_Display.Rows.Count - 1;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->mergePst()", ex);
            }
        }

        /// <summary>Merge: stores an item of the source being scanned into the merged file.</summary>
        private void MergeItem(GenericMessageItem p_objItem)
        {
            if (!m_bMergeRun || UserInput.IsSplitStart || p_objItem.IsDeleted)
                return;
            if (MessageClass.MergeContacts && p_objItem.m_objIPMClassType != ItemType.CONTACTITEM && p_objItem.m_objIPMClassType != ItemType.DISTLISTITEM)
                return;
            try
            {
                string strPath = (p_objItem.FolderPath ?? "").Trim('\\');
                if (m_objBatchOSTManager.m_IsDemoVersion)
                {
                    int iCount;
                    m_dicDemoFolders.TryGetValue(strPath, out iCount);
                    if (m_bJoin ? iCount == 0 && m_dicDemoFolders.Count >= DEMO_JOIN_FOLDERS : iCount >= DEMO_MERGE_ITEMS)
                        return;
                    m_dicDemoFolders[strPath] = iCount + 1;
                }

                // Merge: the source's folders under the merged file's root; Join: under a top folder named after the source.
                string strMailbox = m_strDestPstName + ".pst";
                string strTarget = strMailbox;
                if (m_bJoin)
                    strTarget += "\\" + Path.GetFileNameWithoutExtension(m_objBatchOSTManager.m_SourceFilename);
                if (strPath.IndexOf('\\') > 0)
                    strTarget += strPath.Substring(strPath.IndexOf('\\'));

                Folder objSource;
                m_objBatchOSTManager.m_FolderList.TryGetValue(strPath, out objSource);
                Folder objFolder = new Folder();
                objFolder.m_folderPath = strTarget;
                objFolder.m_strFolderName = strTarget.Substring(strTarget.LastIndexOf('\\') + 1);
                objFolder.m_strMailboxName = strMailbox;
                objFolder.m_objFolderID = new FolderID { m_strFolderID = strTarget };
                objFolder.m_FolderType = objSource != null ? objSource.m_FolderType : FolderType.IPF_NOTE;

                if (!m_IWriterObj.AddItem(objFolder, new CreateParams { objGenericMsgItem = p_objItem }))
                    UserInput.FailedReportList.Add(new FailedReport { FolderPath = p_objItem.FolderPath, Type = p_objItem.m_objIPMClassType.ToString(), Subject = p_objItem.Subject });
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->MergeItem()", ex);
            }
        }

        /// <summary>Merge: a source has been read; its reports.</summary>
        private void MergeSourceCompleted()
        {
            if (!m_bMergeRun || UserInput.IsSplitStart)
                return;
            foreach (string strFolder in m_dicFolderCounts.Keys.ToList())
                AddFolderReportRecord(strFolder);
            CreateFolderReport();
            CreateFailedReport();
            ResetFolderCount();
        }

        private void ReleaseWriters()
        {
            foreach (ItemWriter objWriter in m_lstWriters)
                objWriter.Release();
            m_lstWriters.Clear();
        }
        #endregion

        #region Counts
        private void Writer_eItemAdded(Folder p_objFolder, GenericMessageItem p_objItem, string p_strFilePath)
        {
            try
            {
                int iType = TypeIndex(p_objItem);
                Counts(m_dicFolderCounts, p_objFolder.m_folderPath)[iType]++;
                int[] arrFile = Counts(m_dicFileCounts, UserInput.SourcePath);
                arrFile[iType]++;
                int iTotal = Total(arrFile);
                if (m_bMergeRun)
                {
                    string strName = m_objBatchOSTManager.m_SourceFilename;
                    InvokeUI(() => m_objBatchOSTManager.updateMailsCount(iTotal, strName));
                }
                else
                {
                    UserInput.DemoCount++;
                    string strName = m_objBatchOSTManager.m_FileNameReport;
                    ItemInfo objInfo = new ItemInfo { Type = p_objItem.m_objIPMClassType };
                    InvokeUI(() => m_objBatchOSTManager.DisplayCount(iTotal, objInfo, strName));
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->Writer_eItemAdded()", ex);
            }
        }

        private void DuplicateFound(Folder p_objFolder, GenericMessageItem p_objItem)
        {
            Counts(m_dicFolderCounts, p_objFolder.m_folderPath)[DUPLICATE]++;
            int[] arrFile = Counts(m_dicFileCounts, UserInput.SourcePath);
            int iDuplicates = ++arrFile[DUPLICATE];
            if (m_bMergeRun)
            {
                ListDuplicate(p_objItem);
                InvokeUI(() =>
                {
                    DataGridViewRowCollection objRows = m_objMainForm.dataGridView_DisplayExport.Rows;
                    objRows[objRows.Count - 1].Cells["Column_Duplicate"].Value = iDuplicates.ToString();
                });
                return;
            }
            string strName = m_objBatchOSTManager.m_FileNameReport;
            InvokeUI(() => m_objBatchOSTManager.updateDuplicateCount(iDuplicates, strName));
        }

        private void ItemFailed(Folder p_objFolder)
        {
            Counts(m_dicFolderCounts, p_objFolder.m_folderPath)[FAILED]++;
            Counts(m_dicFileCounts, UserInput.SourcePath)[FAILED]++;
        }

        public void EveFolderFound(Folder p_objFolder)
        {
            Counts(m_dicFolderCounts, p_objFolder.m_folderPath);
        }

        public void ResetFolderCount()
        {
            m_dicFolderCounts.Clear();
        }

        public void resetToZero()
        {
            UserInput.DemoCount = 1;
            m_dicFolderCounts.Clear();
            m_dicFileCounts.Clear();
            m_dicDemoFolders.Clear();
            UserInput.FolderReportList.Clear();
            UserInput.FailedReportList.Clear();
            UserInput.ReportList.Clear();
            m_objBatchOSTManager.m_TotalDuplicateCnt = 0;
        }

        public void ResetPercentage()
        {
            m_objBatchOSTManager.m_iPercentage = 0;
            m_objBatchOSTManager.m_completedPercentage = 0;
            m_objBatchOSTManager.m_FolderCompleted = 0;
        }

        private static int[] Counts(Dictionary<string, int[]> p_dicCounts, string p_strKey)
        {
            int[] arrCounts;
            if (!p_dicCounts.TryGetValue(p_strKey ?? "", out arrCounts))
                p_dicCounts[p_strKey ?? ""] = arrCounts = new int[COUNTS];
            return arrCounts;
        }

        private static int Total(int[] p_arrCounts)
        {
            return p_arrCounts.Take(NOTE + 1).Sum();
        }

        private static int TypeIndex(GenericMessageItem p_objItem)
        {
            switch (p_objItem.m_objIPMClassType)
            {
                case ItemType.MAILITEM: return MAIL;
                case ItemType.APPOINTMENTITEM: return CALENDAR;
                case ItemType.CONTACTITEM: return CONTACT;
                case ItemType.DISTLISTITEM: return DISTLIST;
                case ItemType.JOURNALITEM: return JOURNAL;
                case ItemType.TASKITEM: return TASK;
                default: return NOTE;
            }
        }
        #endregion

        #region Duplicates
        /// <summary>
        /// The properties that make two items of this type the same, joined; null when the item is not judged.
        /// Split: skip duplicates with the criteria of RemoveDuplicateOptionForm (its defaults when none is set);
        /// merge: remove duplicates with the MD5_Properties (mails) and ContactFields (contacts) choices.
        /// </summary>
        private string GetDuplicateKey(GenericMessageItem p_objItem)
        {
            List<string> lstNames = new List<string>();
            ItemType objType = p_objItem.m_objIPMClassType;
            if (m_bMergeRun)
            {
                if (!m_bRemoveDuplicates)
                    return null;
                if (objType == ItemType.MAILITEM)
                {
                    Criterion(lstNames, MessageClass.To_Property, "To");
                    Criterion(lstNames, MessageClass.From_Property, "SenderEmailAddress");
                    Criterion(lstNames, MessageClass.CC_Property, "CC");
                    Criterion(lstNames, MessageClass.BCC_Property, "BCC");
                    Criterion(lstNames, MessageClass.Body_Property, "Body");
                    Criterion(lstNames, MessageClass.Transport_Message_Property, "TransportMessageHeaders");
                    Criterion(lstNames, MessageClass.Message_ID, "InternetMessageId");
                    Criterion(lstNames, MessageClass.Subject, "Subject");
                    Criterion(lstNames, MessageClass.Attachment, "Attachment");
                }
                else if (objType == ItemType.CONTACTITEM || objType == ItemType.DISTLISTITEM)
                {
                    Criterion(lstNames, MessageClass.CompanyName, "CompanyName");
                    Criterion(lstNames, MessageClass.EmailID, "Email1Address");
                    Criterion(lstNames, MessageClass.EmailID2, "Email2Address");
                    Criterion(lstNames, MessageClass.EmailID3, "Email3Address");
                    Criterion(lstNames, MessageClass.FileAs, "FileAs");
                    Criterion(lstNames, MessageClass.IMAddress, "IMAddress");
                    Criterion(lstNames, MessageClass.FirstName, "FirstName");
                    Criterion(lstNames, MessageClass.LastName, "LastName");
                    Criterion(lstNames, MessageClass.GroupName, "DLName");
                    Criterion(lstNames, MessageClass.GroupMembers, "Member");
                }
            }
            else if (m_objMainForm.m_removeDuplicateFlag)
            {
                switch (objType)
                {
                    case ItemType.MAILITEM:
                        if (!MessageClass.Mail) break;
                        Criterion(lstNames, MessageClass.Mail_SenderName, "SenderName");
                        Criterion(lstNames, MessageClass.Mail_Subject, "Subject");
                        Criterion(lstNames, MessageClass.Mail_body, "Body");
                        Criterion(lstNames, MessageClass.Mail_To, "To");
                        Criterion(lstNames, MessageClass.Mail_From, "SenderEmailAddress");
                        Criterion(lstNames, MessageClass.Mail_CC, "CC");
                        Criterion(lstNames, MessageClass.Mail_BCC, "BCC");
                        Criterion(lstNames, MessageClass.Mail_Attachment, "Attachment");
                        Criterion(lstNames, MessageClass.Mail_InternetMsgId, "InternetMessageId");
                        Criterion(lstNames, MessageClass.Mail_SendDateTime, "SentOn");
                        Defaults(lstNames, "Subject", "Body");
                        break;
                    case ItemType.CONTACTITEM:
                        if (!MessageClass.Contact) break;
                        Criterion(lstNames, MessageClass.Contact_FullName, "FullName");
                        Criterion(lstNames, MessageClass.Contact_MailAddress, "Email1Address");
                        Criterion(lstNames, MessageClass.Contact_MobileNo, "MobileTelephoneNumber");
                        Criterion(lstNames, MessageClass.Contact_JobTitles, "JobTitle");
                        Criterion(lstNames, MessageClass.Contact_Category, "Categories");
                        Criterion(lstNames, MessageClass.Contact_Company, "CompanyName");
                        Criterion(lstNames, MessageClass.Contact_BirthDay, "Birthday");
                        Defaults(lstNames, "FullName", "Email1Address", "MobileTelephoneNumber");
                        break;
                    case ItemType.DISTLISTITEM:
                        if (MessageClass.Contact) Defaults(lstNames, "DLName", "Member");
                        break;
                    case ItemType.APPOINTMENTITEM:
                        if (!MessageClass.Calendar) break;
                        Criterion(lstNames, MessageClass.Calender_Subject, "Subject");
                        Criterion(lstNames, MessageClass.Calender_StartDate, "Start");
                        Criterion(lstNames, MessageClass.Calender_EndDate, "End");
                        Criterion(lstNames, MessageClass.Calender_Location, "Location");
                        Criterion(lstNames, MessageClass.Calender_SenderName, "SenderName");
                        Criterion(lstNames, MessageClass.Calender_To, "To");
                        Criterion(lstNames, MessageClass.Calender_CC, "CC");
                        Criterion(lstNames, MessageClass.Calender_Bcc, "BCC");
                        Criterion(lstNames, MessageClass.Calender_Categories, "Categories");
                        Criterion(lstNames, MessageClass.Calender_Attachment, "Attachment");
                        Defaults(lstNames, "Subject", "Start", "End");
                        break;
                    case ItemType.TASKITEM:
                        if (!MessageClass.Task) break;
                        Criterion(lstNames, MessageClass.Task_Subject, "Subject");
                        Criterion(lstNames, MessageClass.Task_StartDate, "Start");
                        Criterion(lstNames, MessageClass.Task_DueDate, "DueDate");
                        Criterion(lstNames, MessageClass.Task_Body, "Body");
                        Criterion(lstNames, MessageClass.Task_Categories, "Categories");
                        Criterion(lstNames, MessageClass.Task_Companies, "Companies");
                        Criterion(lstNames, MessageClass.Task_status, "Status");
                        Criterion(lstNames, MessageClass.Task_Attachment, "Attachment");
                        Defaults(lstNames, "Subject", "Start", "DueDate");
                        break;
                    case ItemType.STICKYNOTE:
                        if (!MessageClass.Notes) break;
                        Criterion(lstNames, MessageClass.Notes_Body, "Body");
                        Criterion(lstNames, MessageClass.Notes_Categories, "Categories");
                        Criterion(lstNames, MessageClass.Notes_CreationTime, "CreationTime");
                        Criterion(lstNames, MessageClass.Notes_Size, "Size");
                        Defaults(lstNames, "Body");
                        break;
                    case ItemType.JOURNALITEM:
                        if (!MessageClass.Journal) break;
                        Criterion(lstNames, MessageClass.Journal_Subject, "Subject");
                        Criterion(lstNames, MessageClass.Journal_Start, "Start");
                        Criterion(lstNames, MessageClass.Journal_Body, "Body");
                        Criterion(lstNames, MessageClass.Journal_Categories, "Categories");
                        Criterion(lstNames, MessageClass.Journal_Companies, "Companies");
                        Criterion(lstNames, MessageClass.Journal_EntryType, "Type");
                        Criterion(lstNames, MessageClass.Journal_Attachment, "Attachment");
                        Defaults(lstNames, "Subject", "Start");
                        break;
                }
            }
            if (lstNames.Count == 0)
                return null;
            StringBuilder sbKey = new StringBuilder(objType.ToString());
            foreach (string strName in lstNames)
                sbKey.Append('\u0001').Append(strName == "Size" ? p_objItem.Size.ToString(CultureInfo.InvariantCulture) : p_objItem.GetProperty(strName));
            return sbKey.ToString();
        }

        private static void Criterion(List<string> p_lstNames, bool p_bChosen, string p_strName)
        {
            if (p_bChosen)
                p_lstNames.Add(p_strName);
        }

        private static void Defaults(List<string> p_lstNames, params string[] p_arrNames)
        {
            if (p_lstNames.Count == 0)
                p_lstNames.AddRange(p_arrNames);
        }

        /// <summary>Merge: a removed duplicate goes into Duplicate.csv (opened by btn_MergePST_Click).</summary>
        private void ListDuplicate(GenericMessageItem p_objItem)
        {
            StreamWriter objFile = MainForm.m_strmwrFile;
            if (objFile == null)
                return;
            string strFolder = (p_objItem.FolderPath ?? "").Trim('\\');
            List<string> lstValues = new List<string> { m_objBatchOSTManager.m_SourceFilename, strFolder.Substring(strFolder.LastIndexOf('\\') + 1) };
            if (MessageClass.MergeContacts)
                lstValues.Add(p_objItem.GetProperty(p_objItem.m_objIPMClassType == ItemType.DISTLISTITEM ? "DLName" : "FullName"));
            else
                lstValues.AddRange(new[] { p_objItem.Subject, p_objItem.GetProperty("SenderEmailAddress") });
            objFile.WriteLine(string.Join(",", lstValues.Select(v => v.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? v : "\"" + v.Replace("\"", "\"\"") + "\"")));
            objFile.Flush();
        }
        #endregion

        #region Reports
        private string ReportSource()
        {
            return m_bMergeRun ? m_objBatchOSTManager.m_SourceFilename : m_objBatchOSTManager.m_FileNameReport;
        }

        private string ReportFolder()
        {
            return m_bMergeRun ? Path.GetDirectoryName(m_strDestPstPath) : MessageClass.PathForWriter;
        }

        public void AddFolderReportRecord(string p_strFolderPath)
        {
            int[] arrCounts = Counts(m_dicFolderCounts, p_strFolderPath);
            List<string> lstRow = new List<string> { p_strFolderPath, Total(arrCounts).ToString() };
            lstRow.AddRange(arrCounts.Select(i => i.ToString()));
            UserInput.FolderReportList.Add(lstRow);
        }

        /// <summary>The per-folder counts of the current file (Export Report).</summary>
        public void CreateFolderReport()
        {
            try
            {
                m_objBatchOSTManager.InitailizeExportReportDetails(ReportSource(), ReportFolder());
                foreach (List<string> lstRow in UserInput.FolderReportList)
                    m_objBatchOSTManager.updateReport(m_objBatchOSTManager.ExportReport, lstRow);
                UserInput.FolderReportList.Clear();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->CreateFolderReport()", ex);
            }
        }

        /// <summary>The items of the current file the writer could not store (Fail Report).</summary>
        public void CreateFailedReport()
        {
            try
            {
                if (UserInput.FailedReportList.Count == 0)
                    return;
                m_objBatchOSTManager.InitailizeFailReportDetails(ReportSource(), ReportFolder());
                foreach (FailedReport objFailed in UserInput.FailedReportList)
                    m_objBatchOSTManager.updateReport(m_objBatchOSTManager.FailedReport, new List<string> { objFailed.FolderPath, objFailed.Type, objFailed.Subject });
                UserInput.FailedReportList.Clear();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->CreateFailedReport()", ex);
            }
        }

        /// <summary>One summary record per source file of the split.</summary>
        public void AddReportRecord()
        {
            HashSet<string> setSources = new HashSet<string>();
            foreach (string strSource in m_objBatchOSTManager.filePath)
            {
                if (!setSources.Add(strSource))
                    continue;
                int[] arrCounts = Counts(m_dicFileCounts, strSource);
                ReportClass objRecord = new ReportClass();
                objRecord.SourcePath = strSource;
                objRecord.Destination = ReportFolder();
                objRecord.MailCount = arrCounts[MAIL].ToString();
                objRecord.CalendarCunnt = arrCounts[CALENDAR].ToString();
                objRecord.ContactCount = (arrCounts[CONTACT] + arrCounts[DISTLIST]).ToString();
                objRecord.jornalCount = arrCounts[JOURNAL].ToString();
                objRecord.TaskCount = arrCounts[TASK].ToString();
                objRecord.NoteCount = arrCounts[NOTE].ToString();
                objRecord.FailedCount = arrCounts[FAILED].ToString();
                objRecord.AllCount = Total(arrCounts).ToString();
                UserInput.ReportList.Add(objRecord);
            }
        }

        /// <summary>Finishes the split's files and writes the summary report (Report\Summary Report.csv or .pdf).</summary>
        public void CreateReport()
        {
            try
            {
                ReleaseWriters();
                bool bPdf = m_objMainForm.chkBox_ReportFormat.Checked;
                ReportDetails objDetails = new ReportDetails();
                objDetails.m_format = bPdf ? m_ReportFormat.PDF : m_ReportFormat.CSV;
                objDetails.m_reportPath = Path.Combine(ReportFolder(), "Report", "Summary Report" + (bPdf ? ".pdf" : ".csv"));
                objDetails.m_Source = string.Join(", ", UserInput.ReportList.Cast<ReportClass>().Select(r => Path.GetFileName(r.SourcePath)));
                objDetails.m_Destination = ReportFolder();
                IReport objReport = new PrinoVexReportGenerator.ReportGenerator();
                objReport.GenerateReport(objDetails, new List<string> { "Source Path", "Destination", "Mails", "Calendar", "Contacts", "Journals", "Task", "Notes", "Failed Count", "Total Item Count" });
                foreach (ReportClass objRecord in UserInput.ReportList)
                    objReport.AddDetails(objDetails, new List<string> { objRecord.SourcePath, objRecord.Destination, objRecord.MailCount, objRecord.CalendarCunnt, objRecord.ContactCount,
                        objRecord.jornalCount, objRecord.TaskCount, objRecord.NoteCount, objRecord.FailedCount, objRecord.AllCount });
                objReport.SaveReport(objDetails);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->CreateReport()", ex);
            }
        }
        #endregion

        #region Outlook
        /// <summary>
        /// The Outlook version and profiles from where Outlook keeps them in the registry; the largest file the
        /// version supports (GB) gives the size boxes their range. The profiles fill combOutlookProfile.
        /// </summary>
        public void CheckOutlookVersion()
        {
            try
            {
                int iVersion = 0;
                List<string> lstProfiles = new List<string>();
                using (RegistryKey objOffice = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office"))
                {
                    foreach (string strVersion in objOffice == null ? new string[0] : objOffice.GetSubKeyNames())
                    {
                        double dVersion;
                        using (RegistryKey objOutlook = objOffice.OpenSubKey(strVersion + @"\Outlook"))
                        {
                            if (objOutlook == null || !double.TryParse(strVersion, NumberStyles.Float, CultureInfo.InvariantCulture, out dVersion))
                                continue;
                            iVersion = Math.Max(iVersion, (int)dVersion);
                            using (RegistryKey objProfiles = objOutlook.OpenSubKey("Profiles"))
                                if (objProfiles != null)
                                    lstProfiles.AddRange(objProfiles.GetSubKeyNames());
                        }
                    }
                }
                using (RegistryKey objProfiles = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles"))
                    if (objProfiles != null)
                        lstProfiles.AddRange(objProfiles.GetSubKeyNames());

                MessageClass.OutlookVersion = iVersion;
                MessageClass.Max_sizeSupportedByOutlook = iVersion >= 14 ? 50 : iVersion == 12 ? 20 : 2;
                MessageClass.MaxPSTSize = MessageClass.Max_sizeSupportedByOutlook * 1024L * 1024L * 1024L;

                Control[] arrControls = m_objMainForm.Controls.Find("combOutlookProfile", true);
                if (arrControls.Length > 0)
                {
                    ComboBox objProfilesBox = (ComboBox)arrControls[0];
                    objProfilesBox.Items.Clear();
                    foreach (string strProfile in lstProfiles.Distinct())
                        objProfilesBox.Items.Add(strProfile);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->CheckOutlookVersion()", ex);
            }
        }
        #endregion

        #region Helpers
        private void InvokeUI(Action p_objAction)
        {
            if (m_objMainForm.InvokeRequired)
                m_objMainForm.Invoke(p_objAction);
            else
                p_objAction();
        }

        private bool IsChecked(string p_strName)
        {
            Control[] arrControls = m_objMainForm.Controls.Find(p_strName, true);
            return arrControls.Length > 0 && ((CheckBox)arrControls[0]).Checked;
        }
        #endregion

        #region ItemWriter
        /// <summary>
        /// The writer the program hands out: skips an item whose duplicate key was already stored in this output,
        /// counts failures, and hands the rest to the engine's writer. A merge releases it once per source; the
        /// merged file is finished with the last release.
        /// </summary>
        private class ItemWriter : IWriter
        {
            private readonly WriterManager m_objOwner;
            private readonly IWriter m_objWriter;
            private readonly HashSet<string> m_setKeys = new HashSet<string>();
            internal int m_iDeferredReleases;

            internal ItemWriter(WriterManager p_objOwner, IWriter p_objWriter)
            {
                m_objOwner = p_objOwner;
                m_objWriter = p_objWriter;
            }

            public event ItemAdded eItemAdded
            {
                add { m_objWriter.eItemAdded += value; }
                remove { m_objWriter.eItemAdded -= value; }
            }

            public bool AddItem(Folder p_objFolder, CreateParams p_objParams)
            {
                string strKey = m_objOwner.GetDuplicateKey(p_objParams.objGenericMsgItem);
                if (strKey != null && m_setKeys.Contains(strKey))
                {
                    m_objOwner.DuplicateFound(p_objFolder, p_objParams.objGenericMsgItem);
                    return true;
                }
                bool bAdded = m_objWriter != null && m_objWriter.AddItem(p_objFolder, p_objParams);
                if (!bAdded)
                    m_objOwner.ItemFailed(p_objFolder);
                else if (strKey != null)
                    m_setKeys.Add(strKey);
                return bAdded;
            }

            public void Release()
            {
                if (m_objWriter == null || m_iDeferredReleases-- > 0)
                    return;
                m_objWriter.Release();
            }
        }
        #endregion
    }
}
