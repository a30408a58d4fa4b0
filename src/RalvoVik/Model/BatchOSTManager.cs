/*
 * Drives the reading of mailbox files listed in the main form's grids and feeds their folders and
 * items to export, merge, join and split writers, while mirroring progress in the form's grids,
 * progress bars and folder tree. A ReaderManager raises events for mailboxes, folders, items,
 * folder completion and scan completion, and RegisterReaderMgrEvents attaches the handlers here.
 * Folder handlers fill m_FolderInfo, m_FolderList and f_folderPath. Item handlers look up each
 * item's folder in m_FolderList and pass the item to SplitManager while UserInput.IsSplitStart is
 * set. MergeJoin must scan the files before MergePSTStart walks the selected folder paths of each
 * file, because MergePSTStart relies on the folders and readers that the scan recorded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;
using TORTEZA.Reader;
using TORTEZA.Reader.Reader2;
using TORTEZA.Writer;
using System.Collections;
using System.Diagnostics;
using log4net;
using RalvoVik.Classes;
using PrinoVexReport;


namespace RalvoVik.Model
{
    public class BatchOSTManager
    {

        #region Declerations...........

        #region public vars............
        /// <summary>
        /// Static, so every BatchOSTManager shares this one instance.
        /// </summary>
        public static RalvoVik.View.UserControls.Split_EmailId objEmailID = new RalvoVik.View.UserControls.Split_EmailId();
        /// <summary>
        /// Static logger shared by all instances. The export start and end markers are also written
        /// at Error level, so they appear whenever error logging is on.
        /// </summary>
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("OSTManager");
        /// <summary>
        /// Set in the constructor and joined with the method name in each logged error.
        /// </summary>
        private string CLASS_NAME;
        /// <summary>
        /// The constructor replaces this with a ReaderManager bound to this instance and the form.
        /// Every reader event handler below is attached to that second instance.
        /// </summary>
        public ReaderManager m_objReaderManager;
        /// <summary>
        /// Static, so each new BatchOSTManager replaces it. The constructor also publishes it
        /// through UserInput.objWriterManager, so code reading either reference sees the writer of
        /// the most recently built manager.
        /// </summary>
        public static WriterManager m_objWriterManager = null;
        /// <summary>
        /// Static form reference, also overwritten by each constructor. The grid, tree and
        /// progress-bar updates in this class go through it.
        /// </summary>
        public static MainForm m_objMainForm = null;
        /// <summary>
        /// Folder that the item handlers hand to SplitManager. The folder-found handler and each
        /// item handler overwrite it. When an item's path is not in m_FolderList, the previous
        /// value stays, so the item is attributed to the last folder matched.
        /// </summary>
        Folder objFolder;
        /// <summary>
        /// Per-source-file reports. MergePSTStart and JoinPST reset them to null before each file,
        /// and they are saved only when something has created them, such as
        /// InitailizeExportReportDetails or InitailizeFailReportDetails.
        /// </summary>
        public ReportDetails ExportReport;
        public ReportDetails FailedReport;
        public ReportDetails LongPathReport;
        /// <summary>
        /// Report generator used to create, fill and save the reports. A new one is built for each
        /// source file in MergePSTStart and JoinPST, and updateReport or the initialiser methods
        /// fail if they run before one exists.
        /// </summary>
        public IReport m_obj_report;
        /// <summary>
        /// File name shown in the first column of rows added by UpdateRow. MergePSTStart also uses
        /// it as the prefix that decides whether a source file gets a row.
        /// </summary>
        public String m_FileNameReport;
        /// <summary>
        /// Distinct source paths collected by MergeJoin, including those listed as corrupted.
        /// MergePSTStart walks this list in order.
        /// </summary>
        public System.Collections.ArrayList filePath;
        public System.Collections.ArrayList ExportedFolderList;
        public ImageList m_ImageList;
        /// <summary>
        /// Starts at -1 so the first mailbox event raises it to 0.
        /// </summary>
        public int mailboxCnt;
        /// <summary>
        /// Index of the next report-grid row that UpdateRowStatus will mark. It moves forward one
        /// row per successful call.
        /// </summary>
        public int fileCount;
        private Dictionary<string, IWriter> m_objDicWriterList;
        /// <summary>
        /// Reader for the source file currently being split, looked up in UserInput.Reader_List by
        /// MergePSTStart. The item handlers stop it once the demo limit is passed.
        /// </summary>
        public IReader2 m_objReader = null;
        #endregion

        #region private vars..........

        /// <summary>
        /// Stored in the Tag of mailbox and folder nodes in tveFolderList. The node Name holds the
        /// mailbox or folder ID, so the folder-found handler can find a parent by ParentID with
        /// Nodes.Find.
        /// </summary>
        internal class TagProperties
        {
            internal FolderID FolderID;
            internal string ParentID;
            internal string Path;
            internal string Name;
        }
        #endregion

        #region user defined delegates



        #endregion

        #region Delegates


        /// <summary>
        /// Delegate types passed to Control.Invoke so tree, grid and progress-bar updates run on
        /// the thread that owns the form's controls.
        /// </summary>
        public delegate void m_DeleUpdatePer();
        public delegate void m_DeleUpdatePer1();
        public delegate void m_DelUpdtRow();
        public delegate void m_DelUpdtRowStatus();
        public delegate void DisplayCalCount(int iCalCount);
        public delegate void MergePSTTreeView(string p_strNodeText, TreeNode p_objRootNode, ArrayList subFolderList, long l_lngTotalItems);
        public delegate void UpdateMergedPSTInfo();
        public delegate void Mergenode(string p_foldername, int p_foldertype, TreeNode p_TreeNode, string p_parentPath, string p_childPath, int p_itemCount);
        public delegate void DisplayPercent(long percent);
        public delegate void AddMainNode(string p_rootname);
        public delegate void updateTreeView();
        public delegate void MergePSTAddRootNode(TreeNode p_objRootNode, string f_folderName, string p_parent, int p_folderItemCount);
        public delegate void updateTreeSubNoteView(string treenode);

        public delegate void ButtonEnabling();
        public delegate void ButtonEnablingAfterDrivefull();
        public delegate void AllowSortingAfterExport();

        #endregion

        #region Events
        public event m_DeleUpdatePer m_eveUpdatePer;//  Event definition.
        public event m_DeleUpdatePer1 m_eveUpdatePer1;
        public event m_DelUpdtRow m_eveUpdateRow;
        public event m_DelUpdtRowStatus m_eveUpdateRowStatus;
        #endregion

        #region External Events..................

        public event DisplayCalCount EventCalCount;
        public event UpdateMergedPSTInfo EventUpdateMergedPSTInfo;
        /// <summary>
        /// m_mainRootNode is the merged-output node built by createMainRootNode. addRootNode,
        /// updateViewSubnode, addNodesToTreeView and NodeExist all work beneath it, so it must
        /// exist before any of them runs.
        /// </summary>
        public TreeNode m_objMergePSTRootNode;
        public TreeNode m_objChildNode;
        public TreeNode m_mainRootNode;
        /// <summary>
        /// Receives each non-deleted item found while UserInput.IsSplitStart is set. MergePSTStart
        /// clears its writer dictionary before each source file.
        /// </summary>
        public SplitManager ObjSplitManager;
        #endregion

        /// <summary>
        /// Folder paths that MergePSTStart walks for each source file, chosen there from its two
        /// list arguments.
        /// </summary>
        public ArrayList m_folderLists = new ArrayList();
        public bool m_bIsNewRootNode = false;
        /// <summary>
        /// Progress in percent. It is m_completedPercentage, the share finished by earlier files,
        /// plus the current file's share divided by the number of grid rows. UpdatePer displays it.
        /// </summary>
        public float m_iPercentage = 0;
        public float m_completedPercentage = 0;
        /// <summary>
        /// m_CountFile counts rows handled in the current Export or JoinPST call. m_FileCount is
        /// Export's zero-based index of the current row, which updateMailsCount matches against
        /// grid row indexes.
        /// </summary>
        private int m_CountFile = 0;
        private int m_FileCount = 0;
        private int m_ConventionIndex = 0;
        /// <summary>
        /// Item limit for demo runs. The item handlers forward items only while UserInput.DemoCount
        /// is at most this value; beyond it they stop the current reader.
        /// </summary>
        private int m_DemoVersion = 50;
        private int m_DemoCount = 1;
        /// <summary>
        /// Join-mode folders that have items. GetFolderItems ends a demo join once the count passes
        /// two, and MergePSTStart adds one for each folder it reads.
        /// </summary>
        int m_JoinedFolderCount = 0;
        /// <summary>
        /// Numerator of the folder-completion percentage. GetFolderItems and MergePSTStart raise it
        /// once per folder visited, including folders they then skip.
        /// </summary>
        public int m_FolderCompleted = 0;
        /// <summary>
        /// Last folder-completion percentage passed to CalculatePercentage.
        /// </summary>
        float m_percentage_Completed = 0;

        private int m_RowCount = 0;
        private int m_GridViewFileCnt = 0;
        private int m_NoOfOSTFile = 0;
        /// <summary>
        /// Zero-based grid row that JoinPST marks Completed after each file.
        /// </summary>
        private int f_Index = 0;
        /// <summary>
        /// Number of calls to updateDuplicateCount, not a sum of the counts passed.
        /// </summary>
        public int m_TotalDuplicateCnt = 0;

        /// <summary>
        /// Set from the constructor argument. It switches on the demo item limit and the two-folder
        /// join limit.
        /// </summary>
        public bool m_IsDemoVersion = false;

        /// <summary>
        /// Result of the last stop request in StopProcess. While it is false, a progress value of
        /// exactly 100 still forces a final UpdatePer.
        /// </summary>
        private bool m_ISResult = false;
        /// <summary>
        /// Set when the reader reports scan completion. StopProcess does nothing once it is true.
        /// </summary>
        private bool m_ScanComplete = false;
        public bool m_IsReadrComplete = false;
        /// <summary>
        /// Set by StopProcess. When it is true, Export starts no further readers, GetFolderItems
        /// and JoinPST end their loops, and the scan-complete handler stops updating progress.
        /// </summary>
        public bool m_ProcessStopped = false;

        /// <summary>
        /// Describe the file being processed now. Export reads the source from grid column 3, while
        /// MergeJoin and JoinPST read it from column 1.
        /// </summary>
        public string m_SrcPath = null;
        public string m_DestPath = null;
        private string m_FileName = null;
        private string m_NamingConvention = null;
        private string m_ExportTypeAs = null;
        private string m_ArrayFileNames = null;
        public string m_SourceFilename = null;
        /// <summary>
        /// Status written into each new report-grid row. UpdateRowStatus later replaces it with
        /// Stopped or Completed.
        /// </summary>
        private string m_Status = "In Progress";
        internal RalvoVik.View.ExportedPSTDetails m_objExportedPSTDetails;
        /// <summary>
        /// Folder path being read, updated just before each GetFolderItems request.
        /// </summary>
        public string m_currentFolderPath = string.Empty;
        /// <summary>
        /// Folders of the current mailbox keyed by folder ID. It is cleared when a mailbox is
        /// found, walked by GetFolderItems, and also used there to find each folder's parent.
        /// </summary>
        public Dictionary<string, Folder> m_FolderInfo = new Dictionary<string, Folder>();
        /// <summary>
        /// Folders keyed by their path with outer backslashes trimmed and the IPMRoot\ segment
        /// removed, the same form the item handlers build from an item's folder path. After the
        /// first folder is added, this field refers to the static UserInput.FolderWith_Object.
        /// </summary>
        public Dictionary<string, Folder> m_FolderList = new Dictionary<string, Folder>();
        public Dictionary<string, Folder> Corrupted_Folders = new Dictionary<string, Folder>();
        /// <summary>
        /// Normalised folder paths in discovery order. Its Count is the denominator of the
        /// folder-completion percentage.
        /// </summary>
        public System.Collections.ArrayList f_folderPath = new System.Collections.ArrayList();
        public Dictionary<int, string> m_FileInfo = new Dictionary<int, string>();
        public Dictionary<string, System.IO.FileStream> f_objdictionary = new Dictionary<string, System.IO.FileStream>();
        public TreeNode m_ParentNode;
        public string mailboxName;
        /// <summary>
        /// Merge or join mode as read from the radio buttons in MergeJoin. MergePSTStart takes the
        /// mode from its own argument instead.
        /// </summary>
        public bool m_bIsMerge;
        public bool m_bJoin;
        /// <summary>
        /// Set through stopScanSet or stopScanFile. Once it is true, MergeJoin stops before reading
        /// the next readable row.
        /// </summary>
        public bool scanStop;
        /// <summary>
        /// Date-range table handed to MergePSTStart and kept as given.
        /// </summary>
        public DataTable dateRangetd = new DataTable();
        /// <summary>
        /// Destination taken from the form at the start of MergePSTStart and passed to the writer.
        /// </summary>
        public string m_destinationPath;
        #endregion

        #region  C'tor...........
        /// <summary>
        /// Builds the reader and writer managers and wires the reader events, and the order
        /// matters. The final ReaderManager is created with this instance before
        /// RegisterReaderMgrEvents attaches the handlers to it. The WriterManager is created
        /// afterwards and published through the static UserInput.objWriterManager, so building a
        /// second manager replaces the writer that code using either static reference sees.
        /// </summary>
        public BatchOSTManager(MainForm p_objMainForm, bool p_IsDemoVersion)
        {
            #region Initialization

            CLASS_NAME = "OSTManager";
            m_objReaderManager = new ReaderManager();
            objFolder = null;
            ExportReport = null;
            FailedReport = null;
            LongPathReport = null;

            m_IsDemoVersion = p_IsDemoVersion;

            m_obj_report = null;
            m_FileNameReport = "";
            filePath = new System.Collections.ArrayList();
            ExportedFolderList = new System.Collections.ArrayList();
            m_ImageList = null;
            mailboxCnt = -1;
            fileCount = 0;
            m_objDicWriterList = new Dictionary<string, IWriter>();
            m_objReader = null;
            #endregion

            m_objMainForm = p_objMainForm;

            m_objReaderManager = new ReaderManager(this, m_objMainForm);
            RegisterReaderMgrEvents();
            m_objWriterManager = new WriterManager(this, m_objMainForm);
            RalvoVik.Classes.UserInput.objWriterManager = m_objWriterManager;
            ObjSplitManager = new SplitManager();
        }
        #endregion

        #region Export Methods

        /// <summary>
        /// Exports each source listed in dataGridView_Display. For every row it records repeated
        /// names, fills the per-file fields, waits one second, adds a report-grid row, gets a
        /// writer for the chosen export type and then a reader for the source. It also re-attaches
        /// the scan-complete handler. Any exception ends the whole loop, and the writer is released
        /// in finally whether or not the loop finished.
        /// </summary>
        public void Export(string p_ExportType, string p_NamingConvntn, string p_DestPath, int p_ConvntnIndex)
        {
            string FUNCTION_NAME = "Export";

            // Per-run flags are reset so that a run following a stop or a completed scan starts
            // fresh.
            m_CountFile = 0;
            m_ISResult = false;
            m_ScanComplete = false;
            m_ProcessStopped = false;
            m_ExportTypeAs = p_ExportType;
            bool is64bitOs = false;

            m_objLogFile.Error("<--- Export Started --->");

            // Column sorting is turned off only when Export runs off the UI thread. Called on the
            // UI thread, it leaves sorting as it was.
            if (m_objMainForm.dataGridView_DisplayExport.InvokeRequired)
            {
                m_objMainForm.dataGridView_DisplayExport.Invoke(new ButtonEnabling(ButtonSettings));
            }

            #region Export
            int rowCount = m_objMainForm.dataGridView_Display.Rows.Count;

            String[] FileArray = new String[rowCount];

            List<string> My_fileList = new List<string>();

            Dictionary<string, int> My_dictionary = new Dictionary<string, int>();
            Dictionary<string, string> My_generate_path = new Dictionary<string, string>();

            try
            {
                foreach (DataGridViewRow dr in m_objMainForm.dataGridView_Display.Rows)
                {
                    // My_dictionary counts repeats of the column-1 name: the first sighting stores
                    // 0 and each later one adds 1, so names A, B, A leave A at 1 and B at 0. For a
                    // repeat, My_generate_path holds the row's column-3 value with "1" appended. A
                    // null cell makes ToString throw, and the outer catch then ends the loop for
                    // all later rows.
                    if (My_dictionary.ContainsKey(dr.Cells[1].Value.ToString()))
                    {
                        My_dictionary[dr.Cells[1].Value.ToString()] = My_dictionary[dr.Cells[1].Value.ToString()] + 1;
                        My_generate_path[dr.Cells[1].Value.ToString()] = dr.Cells[3].Value.ToString() + "1";
                    }
                    else
                    {
                        My_dictionary.Add(dr.Cells[1].Value.ToString(), 0);
                    }

                    is64bitOs = false;
                    // m_CountFile is the 1-based row number and m_FileCount its zero-based index,
                    // so the third row gives 3 and 2; updateMailsCount uses the latter to pick the
                    // grid row. m_RowCount and m_GridViewFileCnt are not reset and keep growing
                    // across calls.
                    m_CountFile++;
                    m_RowCount++;
                    m_FileCount = m_CountFile - 1;
                    m_DestPath = p_DestPath;                  
                    m_SrcPath = (string)dr.Cells[3].Value;
                    m_NamingConvention = p_NamingConvntn;
                    m_ConventionIndex = p_ConvntnIndex;
                    m_FileName = Path.GetFileName(m_SrcPath);
                    string fileName = m_FileName;                  
                    m_GridViewFileCnt++;
                   
                    int nameRepeatCount = My_dictionary[dr.Cells[1].Value.ToString()];

                    // Pauses the calling thread for one second per row, so ten rows add at least
                    // ten seconds. If Export runs on the UI thread, the form does not respond
                    // during each pause.
                    Thread.Sleep(1000);

                    // A stopped run still walks the remaining rows and updates the per-row fields,
                    // but it adds no rows and starts no writer or reader.
                    if (m_ProcessStopped == false)
                    {
                        if (m_objMainForm.dataGridView_DisplayExport.InvokeRequired)
                        {
                            m_objMainForm.dataGridView_DisplayExport.Invoke(new m_DelUpdtRow(UpdateRow));
                        }

                        // The writer is set up for this source and destination before the reader
                        // is started on the same paths.
                        m_objWriterManager.GetWriter(p_ExportType, m_SrcPath, p_DestPath, m_NamingConvention, m_ConventionIndex);                        
                        m_objReaderManager.GetReader(m_SrcPath, m_DestPath);                        
                    }

                    // Removing a handler that is not attached does nothing, so remove-then-add
                    // leaves exactly one subscription however many rows or calls run. A plain +=
                    // would add another each time, and the handler would then fire repeatedly.
                    m_objReaderManager.eveScanComplete -= new ReaderManager.ScanComplete(m_objReaderManager_eveScanComplete);
                    m_objReaderManager.eveScanComplete += new ReaderManager.ScanComplete(m_objReaderManager_eveScanComplete);
                }

                if (m_objWriterManager.m_IsWrtObj)
                {

                }

            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
            finally
            {
                // Runs after success or failure, so the writer is released once per Export call.
                m_objWriterManager.m_IWriterObj.Release();
            }
            #endregion

        }

        /// <summary>
        /// Makes every column of dataGridView_DisplayExport non-sortable; SortAfterExport restores
        /// automatic sorting. It touches the grid directly, which is why Export invokes it on the
        /// UI thread.
        /// </summary>
        public void ButtonSettings()
        {
            foreach (DataGridViewColumn dr in m_objMainForm.dataGridView_DisplayExport.Columns)
            {
                m_objMainForm.dataGridView_DisplayExport.Columns[dr.Name].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        #endregion

        /// <summary>
        /// Handles the reader's scan-complete event. It acts only while no stop was requested, the
        /// export progress bar is below 100 and the event was raised off the UI thread. It then
        /// marks the scan complete, which makes later StopProcess calls do nothing, sets progress
        /// to 100 and pushes it through UpdatePer. Raised on the UI thread, it changes nothing.
        /// </summary>
        private void m_objReaderManager_eveScanComplete()
        {
            string FUNCTION_NAME = "m_objReaderManager_eveScanComplete";

            try
            {
                if (m_ProcessStopped == false)
                {                   
                    if (!(m_objMainForm.progressBar_ExportReport.Value == 100))
                    {
                        if (m_objMainForm.progressBar_ExportReport.InvokeRequired)
                        {
                            m_ScanComplete = true;
                            m_iPercentage = 100;
                            m_objMainForm.progressBar_ExportReport.Invoke(new m_DeleUpdatePer(UpdatePer));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }


        }

        /// <summary>
        /// Requests the items of every folder in m_FolderInfo from the current reader. In join mode
        /// each folder is first added to the merged tree under a path built from the destination
        /// file name and its parent's path, so a child finds its parent's node only when the parent
        /// was added earlier. Outside join mode it only sets m_currentFolderPath and reads.
        /// Per-folder errors in join mode are logged and skipped; any other error ends the loop
        /// without logging.
        /// </summary>
        public void GetFolderItems()
        {
            Folder parentFolder = null;

            try
            {

                foreach (Folder folderInfo in m_FolderInfo.Values)
                {
                    // Counted before the stop check, so the folder at which a stop is seen is
                    // included in m_FolderCompleted.
                    m_FolderCompleted++;
                    if (m_ProcessStopped)
                    {
                        break;
                    }
                    if (m_objWriterManager.m_bJoin)
                    {

                        try
                        {
                            // Only folders with at least one item count toward the join limit.
                            if (folderInfo.FolderItemCount >= 1)
                                m_JoinedFolderCount++;

                            // In a demo join, the third non-empty folder ends the loop before it
                            // is read, so at most two folders with items are read; empty folders
                            // after them are still read. Progress is then raised by one full
                            // file's share.
                            if (((m_objWriterManager.m_bJoin && m_IsDemoVersion)))
                            {
                                if (m_JoinedFolderCount > 2)
                                {
                                    CalculatePercentage(100);
                                    break;

                                }

                            }
                            // TypeIndex is the value addtoTreeView switches on to pick an icon. It
                            // is 0 for mail-like folders, whose icon then depends on the folder
                            // name, and 1 to 5 for appointment, contact, journal, note and task
                            // folders. Conversation-action folders share the contact value, IMAP
                            // and POP roots use 0, and any other type keeps 0.
                            int TypeIndex = 0;
                            switch (folderInfo.m_FolderType)
                            {
                                case FolderType.IPF_DRAFTS:
                                    TypeIndex = 0;
                                    break;

                                case FolderType.IPF_APPOINTMENT:
                                    TypeIndex = 1;
                                    break;

                                case FolderType.IPF_CONTACT:
                                    TypeIndex = 2;
                                    break;

                                case FolderType.IPF_JOURNAL:
                                    TypeIndex = 3;
                                    break;

                                case FolderType.IPF_NOTE:
                                    TypeIndex = 4;
                                    break;

                                case FolderType.IPF_TASK:
                                    TypeIndex = 5;
                                    break;

                                case FolderType.IPF_CONVERSATIONACTION:
                                    TypeIndex = 2;
                                    break;

                                case FolderType.IPF_IMAPROOT:
                                    TypeIndex = 0;
                                    break;
                                case FolderType.IPF_POPROOT:
                                    TypeIndex = 0;
                                    break;
                                default:
                                    break;
                            }
                            // Takes the last segment of m_DestPath without its backslash, so
                            // D:\Out\Merged.pst gives Merged.pst. If there is no backslash,
                            // LastIndexOf returns -1, Substring throws, and the catch skips this
                            // folder.
                            string subpath = m_DestPath.Substring(m_DestPath.LastIndexOf("\\"));
                            subpath = subpath.TrimStart(new[] { '\\' });
                            // A folder whose parent is in m_FolderInfo goes under the parent's
                            // path. These strings must equal the Tag of an existing node, trailing
                            // backslashes aside, for addNodesToTreeView to place the folder.
                            if (m_FolderInfo.ContainsKey(folderInfo.m_parentFolderID))
                            {
                                m_FolderInfo.TryGetValue(folderInfo.m_parentFolderID, out parentFolder);
                                if (parentFolder != null)
                                {
                                    addNodesToTreeView(folderInfo.m_strFolderName, TypeIndex, subpath + "\\" + parentFolder.m_folderPath.TrimEnd('\\'), subpath + "\\" + folderInfo.m_folderPath.TrimEnd('\\'), folderInfo.FolderItemCount);
                                }
                            }
                            else
                            {
                                // Top-level folders go under the mailbox name cut at its last dot,
                                // so User.ost becomes User. A name without a dot makes Substring
                                // throw, and the catch skips the folder.
                                string mailboxPath = subpath + "\\" + folderInfo.m_strMailboxName.Substring(0, folderInfo.m_strMailboxName.LastIndexOf('.'));
                                addNodesToTreeView(folderInfo.m_strFolderName, TypeIndex, mailboxPath, subpath + "\\" + folderInfo.m_folderPath.TrimEnd('\\'), folderInfo.FolderItemCount);
                            }
                            m_currentFolderPath = folderInfo.m_folderPath;

                            // Items are requested only after the tree update for the folder has
                            // been attempted.
                            m_objReaderManager.m_objIReader2.GetFolderItems(m_objReaderManager.m_objGetScanParams.m_objGetParams, folderInfo.m_objFolderID);

                        }
                        catch (Exception e)
                        {
                            m_objLogFile.Error(CLASS_NAME + " ->GetFolderItems", e);
                        }
                    }
                    else
                    {
                        m_currentFolderPath = folderInfo.m_folderPath;
                        m_objReaderManager.m_objIReader2.GetFolderItems(m_objReaderManager.m_objGetScanParams.m_objGetParams, folderInfo.m_objFolderID);
                    }
                }

            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Adds a report-grid row for m_FileNameReport with both counts at 0 and the current
        /// status. The count updaters later overwrite the item-count and duplicate cells of the
        /// first row with that name. It touches the grid directly, so callers invoke it on the UI
        /// thread.
        /// </summary>
        private void UpdateRow()
        {
            string FUNCTION_NAME = "UpdateRow";

            try
            {
                m_objMainForm.dataGridView_ExportDisplyReport.Rows.Add(m_FileNameReport, 0, 0, m_Status);

                m_objMainForm.dataGridView_ExportDisplyReport.Refresh();
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }
        /// <summary>
        /// Marks the row at fileCount as Stopped when the form's stop flag is set and as Completed
        /// otherwise, then moves fileCount on. Rows are therefore marked in the order they were
        /// added, one per call. A call with no rows changes nothing, and a call past the last row
        /// throws in the indexer and is logged without moving fileCount.
        /// </summary>
        public void UpdateRowStatus()
        {
            string FUNCTION_NAME = "UpdateRow";

            try
            {
                if (m_objMainForm.IsStopCliked)
                {
                    if (m_objMainForm.dataGridView_ExportDisplyReport.Rows.Count == 0)
                    {
                    }
                    else
                    {
                        m_objMainForm.dataGridView_ExportDisplyReport.Rows[fileCount].Cells[3].Value = "Stopped";
                        m_objMainForm.dataGridView_ExportDisplyReport.Refresh();
                        fileCount++;
                    }
                }
                else
                {
                    if (m_objMainForm.dataGridView_ExportDisplyReport.Rows.Count == 0)
                    {
                    }
                    else
                    {
                        m_objMainForm.dataGridView_ExportDisplyReport.Rows[fileCount].Cells[3].Value = "Completed";
                        m_objMainForm.dataGridView_ExportDisplyReport.Refresh();
                        fileCount++;
                    }

                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Shows the merged output path and its report folder, which is a Report folder beside the
        /// destination: D:\Out\Merged.pst gives D:\Out\Report. Errors, such as a null m_DestPath,
        /// are swallowed without logging.
        /// </summary>
        private void UpdateMergedPSTDetails()
        {
            string FUNCTION_NAME = null;

            try
            {
                m_objMainForm.grpBox_ExportReport.Visible = true;
                m_objMainForm.lbl_MergedPSTPath.Visible = true;
                m_objMainForm.lnklbl_MergedPSTPathvalue.Visible = true;
                m_objMainForm.lnklbl_MergedPSTPathvalue.Text = m_DestPath;
                m_objMainForm.lbl_ReportPath.Visible = true;
                m_objMainForm.lnklbl_ReportPathvalue.Visible = true;
                m_objMainForm.lnklbl_ReportPathvalue.Text = Path.Combine(System.IO.Path.GetDirectoryName(m_DestPath), "Report");
            }
            catch (Exception e)
            {
            }
        }

        #region Register Callback Events

        /// <summary>
        /// Attaches one handler to each reader event, removing it first so that repeated calls
        /// never stack handlers. The distribution-list pair appears twice; the second pair removes
        /// and re-adds the same handler, so it still ends up attached once. Nothing happens when no
        /// ReaderManager exists.
        /// </summary>
        public void RegisterReaderMgrEvents()
        {
            string FUNCTION_NAME = "RegisterReaderMgrEvents";
            try
            {

                if (m_objReaderManager != null)
                {
                    m_objReaderManager.eveCalFound -= new ReaderManager.CalFound(m_objReaderManager_eveCalFound);
                    m_objReaderManager.eveCalFound += new ReaderManager.CalFound(m_objReaderManager_eveCalFound);

                    m_objReaderManager.eveContFound -= new ReaderManager.ContFound(m_objReaderManager_eveContFound);
                    m_objReaderManager.eveContFound += new ReaderManager.ContFound(m_objReaderManager_eveContFound);

                    m_objReaderManager.eveDistListFound -= new ReaderManager.DistListFound(m_objReaderManager_eveDistListFound);
                    m_objReaderManager.eveDistListFound += new ReaderManager.DistListFound(m_objReaderManager_eveDistListFound);

                    m_objReaderManager.eveFolderFound -= new ReaderManager.FolderFound(m_objReaderManager_eveFolderFound);
                    m_objReaderManager.eveFolderFound += new ReaderManager.FolderFound(m_objReaderManager_eveFolderFound);

                    m_objReaderManager.eveFolderItemsCompletion -= new ReaderManager.FolderItemsCompletion(m_objReaderManager_eveFolderItemsCompletion);
                    m_objReaderManager.eveFolderItemsCompletion += new ReaderManager.FolderItemsCompletion(m_objReaderManager_eveFolderItemsCompletion);

                    m_objReaderManager.eveJrnlFound -= new ReaderManager.JrnlFound(m_objReaderManager_eveJrnlFound);
                    m_objReaderManager.eveJrnlFound += new ReaderManager.JrnlFound(m_objReaderManager_eveJrnlFound);

                    m_objReaderManager.eveMailBoxFound -= new ReaderManager.MailboxFound(m_objReaderManager_eveMailBoxFound);
                    m_objReaderManager.eveMailBoxFound += new ReaderManager.MailboxFound(m_objReaderManager_eveMailBoxFound);

                    m_objReaderManager.eveMailFound -= new ReaderManager.MailFound(m_objReaderManager_eveMailFound);
                    m_objReaderManager.eveMailFound += new ReaderManager.MailFound(m_objReaderManager_eveMailFound);

                    m_objReaderManager.eveNotesFound -= new ReaderManager.NotesFound(m_objReaderManager_eveNotesFound);
                    m_objReaderManager.eveNotesFound += new ReaderManager.NotesFound(m_objReaderManager_eveNotesFound);

                    m_objReaderManager.eveDistListFound -= new ReaderManager.DistListFound(m_objReaderManager_eveDistListFound);
                    m_objReaderManager.eveDistListFound += new ReaderManager.DistListFound(m_objReaderManager_eveDistListFound);

                    m_objReaderManager.eveTskFound -= new ReaderManager.TskFound(m_objReaderManager_eveTskFound);
                    m_objReaderManager.eveTskFound += new ReaderManager.TskFound(m_objReaderManager_eveTskFound);
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Turns folder completion into progress during a split: completed folders over known
        /// folder paths, times 100, so 3 of 12 gives 25. CalculatePercentage then divides that by
        /// the grid row count. With no folder paths, the float division yields infinity or NaN
        /// rather than throwing.
        /// </summary>
        private void m_objReaderManager_eveFolderItemsCompletion(ClsFolderCompletion p_ClsFolderCompletion)
        {
            string FUNCTION_NAME = "m_objReaderManager_eveFolderItemsCompletion";
            try
            {
                if (RalvoVik.Classes.UserInput.IsSplitStart)
                {

                    m_percentage_Completed = (((float)m_FolderCompleted) / ((float)f_folderPath.Count)) * 100;
                    CalculatePercentage(m_percentage_Completed);
                }

            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Forwards a note to SplitManager while a split is running and skips deleted notes. In
        /// demo mode, notes are forwarded only while UserInput.DemoCount is within m_DemoVersion;
        /// past that, the current reader is stopped through IReader and the note is dropped. The
        /// calendar, contact, journal, task and distribution-list handlers follow the same steps.
        /// </summary>
        private void m_objReaderManager_eveNotesFound(NoteItem p_objNote)
        {
            string FUNCTION_NAME = "m_objReaderManager_eveNotesFound";

            try
            {
                if (RalvoVik.Classes.UserInput.IsSplitStart)
                {
                    if (!p_objNote.IsDeleted)
                    {
                        NoteItem noteItem = p_objNote;
                        // Builds the m_FolderList key form: \IPMRoot\Inbox\ trims to IPMRoot\Inbox
                        // and then becomes Inbox.
                        string itemFolderPath = noteItem.FolderPath.Trim(new[] { '\\' });
                        itemFolderPath = itemFolderPath.Replace("IPMRoot\\", "").Trim();
                        if (m_FolderList.ContainsKey(itemFolderPath))
                        {
                            objFolder = m_FolderList[itemFolderPath];
                        }

                        // m_objReader is the reader set by MergePSTTStart; if none was found
                        // there, the stop call throws and the catch logs it.
                        if (m_IsDemoVersion)
                        {
                            if (RalvoVik.Classes.UserInput.DemoCount <= m_DemoVersion)
                            {
                                ObjSplitManager.AddNoteItem(objFolder, noteItem);
                            }
                            else
                            {
                                ((IReader)m_objReader).StopProcess();
                            }
                        }
                        else
                        {
                            ObjSplitManager.AddNoteItem(objFolder, noteItem);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Adds a mailbox node to tveFolderList. Off the UI thread it re-invokes itself on the
        /// tree's thread and returns, so the tree work and the mailboxName update run once, on that
        /// thread. m_FolderInfo is cleared first, on both passes, so the previous mailbox's folders
        /// do not mix with the new one's.
        /// </summary>
        private void m_objReaderManager_eveMailBoxFound(object p_obj)
        {
            string FUNCTION_NAME = "m_objReaderManager_eveMailBoxFound";
            try
            {
                this.m_FolderInfo.Clear();
                Mailbox mailbox = (Mailbox)(p_obj);

                #region
                if (m_objMainForm.tveFolderList.InvokeRequired)
                {
                    m_objMainForm.tveFolderList.Invoke(new ReaderManager.MailboxFound(m_objReaderManager_eveMailBoxFound), p_obj);
                    return;
                }
                else
                {
                    mailboxCnt = mailboxCnt + 1;
                    try
                    {
                        TagProperties tagPropertiesMailBox = new TagProperties();
                        tagPropertiesMailBox.ParentID = mailbox.m_objMailboxID.m_strMailboxID;
                        tagPropertiesMailBox.Path = mailbox.m_strMailboxName;
                        tagPropertiesMailBox.Name = mailbox.m_objMailboxID.m_strMailboxID;
                        TreeNode m_ROOTNode = null;
                        // An empty tree first gets a node named Root, so each mailbox hangs under
                        // Nodes[0].
                        if (m_objMainForm.tveFolderList.Nodes.Count == 0)
                        {
                            m_ROOTNode = new TreeNode("Root");
                            m_ROOTNode.Name = @"101";
                            m_ROOTNode.Checked = true;
                            m_objMainForm.tveFolderList.Nodes.Add(m_ROOTNode);
                        }
                        TreeNode parentNode = m_objMainForm.tveFolderList.Nodes[0];

                        m_ROOTNode = new TreeNode(mailbox.m_strMailboxName);
                        // The mailbox name is also stored in UserInput.m_MailBoxName.
                        RalvoVik.Classes.UserInput.m_MailBoxName = mailbox.m_strMailboxName;
                        // The node Name is the mailbox ID, so folder nodes can later find it
                        // through Nodes.Find by parent ID.
                        m_ROOTNode.Name = mailbox.m_objMailboxID.m_strMailboxID;
                        m_ROOTNode.Tag = tagPropertiesMailBox;
                        m_ROOTNode.Checked = true;
                        parentNode.Nodes.Add(m_ROOTNode);

                        m_objMainForm.tveFolderList.Nodes[0].Expand();
                        m_objMainForm.tveFolderList.Nodes[0].ExpandAll();
                    }
                    catch (Exception exDelg)
                    {

                    }
                }

                // Reached only on the UI-thread pass, since the invoking pass returns. An empty
                // name leaves mailboxName unchanged; createMainRootNode and addMainRootNode
                // compare against that field.
                if (!string.IsNullOrEmpty(mailbox.m_strMailboxName))
                {
                    mailboxName = mailbox.m_strMailboxName;
                }
                #endregion

            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }

        }

        /// <summary>
        /// Adds a top-level node and makes it the starting point for addSubFolders.
        /// </summary>
        public void addRootNode(string p_RootNode)
        {
            m_ParentNode = m_objMainForm.tveFolderList.Nodes.Add(p_RootNode);
        }
        /// <summary>
        /// Builds a chain of nodes under m_ParentNode for a backslash-separated path, reusing
        /// children whose text already matches: Inbox\Work finds or adds Inbox, then finds or adds
        /// Work under it. Empty segments from doubled, leading or trailing backslashes are skipped.
        /// New nodes take IsPrevChecked as their check state and, when the path has more than one
        /// segment, their parent's image key. A null m_ParentNode throws on the first segment and
        /// is logged.
        /// </summary>
        public void addSubFolders(string strfolder, bool IsPrevChecked)
        {
            string[] subsub = strfolder.Split(new[] { '\\' });
            TreeNode current_parent = m_ParentNode;
            try
            {
               
                foreach (var sub in subsub)
                {
                    if (String.IsNullOrEmpty(sub))
                    {
                        continue;
                    }
                    TreeNode newnode = new TreeNode(sub);
                    newnode.Text = sub;
                    if (NodeExists(current_parent, sub))
                    {
                        for (int j = 0; j < current_parent.Nodes.Count; j++)
                        {
                            if (current_parent.Nodes[j].Text == sub)
                            {
                                current_parent = current_parent.Nodes[j];
                                break;
                            }
                        }
                    }
                    else
                    {
                        TreeNode childNode = new TreeNode(sub);
                        childNode.Checked = IsPrevChecked;

                        int newnodeindx = current_parent.Nodes.Add(childNode);
                        childNode = current_parent.Nodes[newnodeindx];
                        if (String.IsNullOrEmpty(childNode.ImageKey))
                        {
                            if (subsub.Length > 1)
                            {
                                childNode.ImageKey = current_parent.ImageKey;
                                childNode.SelectedImageKey = childNode.ImageKey;
                            }
                            else
                            {
                                childNode.SelectedImageKey = childNode.ImageKey;
                            }
                        }
                        current_parent = childNode;
                    }
                }
            }
            catch (Exception exTreeView)
            {
                m_objLogFile.Error(exTreeView.Message);
                m_objLogFile.Error(exTreeView.StackTrace);
            }
        }
        /// <summary>
        /// True when a direct child, not a deeper node, has exactly this text. String == compares
        /// ordinally and is case-sensitive.
        /// </summary>
        public bool NodeExists(TreeNode parentNode, string key)
        {
            int i = 0;
            foreach (TreeNode childnode in parentNode.Nodes)
            {
                i++;
                if (childnode.Text == key)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Records a folder found by the reader and adds it to tveFolderList. Paths are normalised
        /// like the item handlers' keys, and folders whose path mentions the common views, the
        /// views or the search root are ignored entirely. Off the UI thread it records the folder,
        /// re-invokes itself on the tree thread and returns. The second pass finds the ID already
        /// in m_FolderInfo, so the ID check keeps the bookkeeping from running twice, and then goes
        /// on to the tree.
        /// </summary>
        void m_objReaderManager_eveFolderFound(object p_obj)
        {
            string FUNCTION_NAME = "m_objReaderManager_eveFolderFound";

            try
            {
                if (p_obj != null)
                {
                    objFolder = (Folder)p_obj;
                    string folderpath = objFolder.m_folderPath.Trim(new[] { '\\' });
                    if (folderpath.Contains("IPMRoot\\"))
                    {
                        folderpath = folderpath.Replace("IPMRoot\\", "").Trim();
                    }
                    if (folderpath.Contains("IPM_COMMON_VIEWS") || folderpath.Contains("IPM_VIEWS") || folderpath.Contains("Search Root"))
                        return;
                    if (!m_FolderInfo.ContainsKey(objFolder.m_objFolderID.m_strFolderID))
                    {
                        m_FolderInfo.Add(objFolder.m_objFolderID.m_strFolderID, objFolder);

                        if (!f_folderPath.Contains(folderpath))
                        {
                            f_folderPath.Add(folderpath);
                            m_FolderList.Add(folderpath, objFolder);
                            // Both fields are then pointed at the static UserInput collections, so
                            // later folders are added to those shared collections and MergeJoin's
                            // Clear empties them too. On the first run, the entry just added went
                            // into the collection the field held before.
                            f_folderPath = RalvoVik.Classes.UserInput.OnlyFolder_Path;
                            m_FolderList = RalvoVik.Classes.UserInput.FolderWith_Object;

                        }
                    }

                    #region
                    if (m_objMainForm.tveFolderList.InvokeRequired)
                    {
                        m_objMainForm.tveFolderList.Invoke(new ReaderManager.FolderFound(m_objReaderManager_eveFolderFound), objFolder);
                        return;
                    }
                    else
                    {
                        try
                        {
                            #region add folder to treview

                            Folder folder = objFolder;
                            TagProperties tagProperties = new TagProperties();
                            tagProperties.FolderID = folder.m_objFolderID;
                            tagProperties.ParentID = folder.m_parentFolderID;
                            tagProperties.Path = folder.m_folderPath;
                            tagProperties.Name = folder.m_strFolderName;
                            TreeNode nd = null;
                            // With an empty tree, the folder itself becomes the top node, labelled
                            // with its mailbox name.
                            if (m_objMainForm.tveFolderList.Nodes.Count == 0)
                            {
                                nd = new TreeNode(folder.m_strMailboxName);
                                nd.Name = tagProperties.FolderID.m_strFolderID;
                                nd.Tag = tagProperties;
                                nd.Checked = true;
                                m_objMainForm.tveFolderList.Nodes.Add(nd);
                            }
                            else
                            {
                                // The parent is found by ID anywhere below the first top node, and
                                // the last match is used. A folder whose parent is not in the tree
                                // is not shown.
                                TreeNode[] node = m_objMainForm.tveFolderList.Nodes[0].Nodes.Find(tagProperties.ParentID.ToString(), true);
                                if (node.Length > 0)
                                {
                                    TreeNode parentnode = node[node.Length - 1];
                                    nd = new TreeNode(tagProperties.Name);
                                    nd.Name = tagProperties.FolderID.m_strFolderID;
                                    nd.Tag = tagProperties;
                                    // Uses the first key in imlTreeIconss as the node's image.
                                    nd.ImageKey = m_objMainForm.imlTreeIconss.Images.Keys[0].ToString();
                                    nd.Checked = true;
                                    parentnode.Nodes.Add(nd);
                                }
                                m_objMainForm.tveFolderList.Nodes[0].ExpandAll();
                            }
                            #endregion
                        }
                        catch (Exception tvEx)
                        {
                            m_objLogFile.Error(CLASS_NAME + "-->" + FUNCTION_NAME, tvEx);
                        }
                    }

                    #endregion
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }

        }

        public void createSubNode(TreeNode mainRootnode, Folder p_folderobj)
        {
            try
            {
                string[] pathsep = new string[] { "\\" };
                string path = "\\";
                string ipathOnly = "\\";

                string[] subFolders = p_folderobj.m_folderPath.Split(pathsep, StringSplitOptions.RemoveEmptyEntries);
                int j = 0;
                TreeNode childROOTNode = mainRootnode;
                foreach (string subfolder in subFolders)
                {
                    if (subfolder.Equals(childROOTNode.Text))
                    {
                        continue;
                    }

                    TreeNode node = new TreeNode(subfolder);
                    node.Tag = subfolder;
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Collects addresses from the sender and recipient fields into UserInput.EmailIds and
        /// forwards the mail to SplitManager during a split, under the same rules as the other item
        /// handlers. It finally deletes the mail's EML file if one exists. A field whose whole text
        /// is already in the list is skipped, and To, CC and BCC are split on semicolons before
        /// each part is scanned.
        /// </summary>
        private void m_objReaderManager_eveMailFound(object p_obj)
        {
            string FUNCTION_NAME = "m_objReaderManager_eveMailFound";

            try
            {
                bool IsEmailFound = false;
                Mail mailobj = (Mail)p_obj;
                // The sender field is scanned whole, without splitting.
                if (!string.IsNullOrEmpty(mailobj.SenderEmailAddress) && !RalvoVik.Classes.UserInput.EmailIds.Contains(mailobj.SenderEmailAddress) && mailobj.SenderEmailAddress != "")
                    EmailID(mailobj.SenderEmailAddress);

                if (!string.IsNullOrEmpty(mailobj.To) && !RalvoVik.Classes.UserInput.EmailIds.Contains(mailobj.To) && mailobj.To != "")
                {
                    String[] emails = mailobj.To.Split(';');
                    foreach (string email in emails)
                    {
                        EmailID(email);
                    }
                }


                if (!string.IsNullOrEmpty(mailobj.CC) && !RalvoVik.Classes.UserInput.EmailIds.Contains(mailobj.CC) && mailobj.CC != "")
                {
                    String[] emails = mailobj.CC.Split(';');
                    foreach (string email in emails)
                    {
                        EmailID(email);
                    }
                }


                if (!string.IsNullOrEmpty(mailobj.BCC) && !RalvoVik.Classes.UserInput.EmailIds.Contains(mailobj.BCC) && mailobj.BCC != "")
                {
                    String[] emails = mailobj.BCC.Split(';');
                    foreach (string email in emails)
                    {
                        EmailID(email);
                    }
                }

                if (RalvoVik.Classes.UserInput.IsSplitStart)
                {
                    if (!mailobj.IsDeleted)
                    {
                        string itemFolderPath = mailobj.FolderPath.Trim(new[] { '\\' });
                        itemFolderPath = itemFolderPath.Replace("IPMRoot\\", "").Trim();
                        if (m_FolderList.ContainsKey(itemFolderPath))
                        {
                            objFolder = m_FolderList[itemFolderPath];
                        }
                        if (m_IsDemoVersion)
                        {
                            if ((RalvoVik.Classes.UserInput.DemoCount <= m_DemoVersion))
                            {

                                ObjSplitManager.AddMailItem(objFolder, mailobj);
                            }
                            else
                            {
                                ((IReader)m_objReader).StopProcess();
                            }
                        }
                        else
                        {
                            ObjSplitManager.AddMailItem(objFolder, mailobj);
                        }
                    }
                }

                // Deletion errors are swallowed here, so they do not reach the outer catch and are
                // not logged.
                try
                {

                    if (File.Exists(mailobj.m_strEMLFilePath))
                        File.Delete(mailobj.m_strEMLFilePath);
                }
                catch (Exception)
                {

                }

            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }

        }

        /// <summary>
        /// Adds each address-like match in text to UserInput.EmailIds once. The pattern is matched
        /// case-insensitively. It needs a local part of letters, digits, dots, underscores or
        /// hyphens; an @; a domain part of 2 to 63 characters that starts and ends with a letter or
        /// digit and may contain dots; then a dot and 2 to 6 letters or dots. A one-character
        /// domain before the final dot does not match. From a display name followed by a bracketed
        /// address, only the address is taken.
        /// </summary>
        public void EmailID(String text)
        {
            try
            {
                String pattern = @"\b[A-Z0-9._-]+@[A-Z0-9][A-Z0-9.-]{0,61}[A-Z0-9]\.[A-Z.]{2,6}\b";
                MatchCollection matches = Regex.Matches(text, pattern, RegexOptions.IgnoreCase);

                foreach (Match match in matches)
                {
                    if (!RalvoVik.Classes.UserInput.EmailIds.Contains(match.Value) && match.Value != "")
                        RalvoVik.Classes.UserInput.EmailIds.Add(match.Value);
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->EmailID", e);
            }
        }
        /// <summary>
        /// Converts one file's reader percentage into overall progress with integer math. 100
        /// divided by the row count gives the points per file, and the file's percentage is divided
        /// by that number. With 4 rows, 100/4 = 25 and 50/25 = 2, so progress becomes the completed
        /// base plus 2. No rows throws before the try; more than 100 rows makes the divisor 0, and
        /// that error is logged.
        /// </summary>
        void m_objReaderManager_eveUpdatePercent(int p_iPercentatge)
        {
            string FUNCTION_NAME = "m_objReaderManager_eveUpdatePercent";

            int m_iFolderCount = m_objMainForm.dataGridView_Display.Rows.Count;
            m_iFolderCount = 100 / m_iFolderCount;
            try
            {
                m_iPercentage = m_completedPercentage + (p_iPercentatge / m_iFolderCount);

                if (!(m_iPercentage == 100))
                {
                    if (m_objMainForm.progressBar_ExportReport.InvokeRequired)
                    {
                        m_objMainForm.progressBar_ExportReport.Invoke(new m_DeleUpdatePer(UpdatePer));
                    }
                }
                if (m_iPercentage == 100 && m_ISResult == false)
                {
                    // At exactly 100, with no successful stop recorded, the update is invoked even
                    // on the UI thread, where Invoke runs it directly.
                    m_objMainForm.progressBar_ExportReport.Invoke(new m_DeleUpdatePer(UpdatePer));
                }
                Application.DoEvents();
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }


        /// <summary>
        /// Float version used for merge and join progress: the base plus the percentage divided by
        /// the row count. With 3 rows and a base of 0, 50 gives about 16.67. Off the UI thread any
        /// value other than 100 is pushed to UpdatePer; on the UI thread only an exact 100 is.
        /// DoEvents then lets the form repaint.
        /// </summary>
        private void CalculatePercentage(float p_iPercentatge)
        {
            string FUNCTION_NAME = "m_objReaderManager_eveUpdatePercent";
            float count = m_objMainForm.dataGridView_Display.Rows.Count;
            

            try
            {
                m_iPercentage = m_completedPercentage + (p_iPercentatge / count);

                if (!(m_iPercentage == 100))
                {
                    if (m_objMainForm.progressBarMeregJoin.InvokeRequired)
                    {
                        m_objMainForm.progressBarMeregJoin.Invoke(new m_DeleUpdatePer(UpdatePer));
                    }
                }
                if (m_iPercentage == 100 && m_ISResult == false)
                {
                    m_objMainForm.progressBarMeregJoin.Invoke(new m_DeleUpdatePer(UpdatePer));
                }
                Application.DoEvents();
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Runs createMainRootNode on the form's thread with the given name. Errors are logged at
        /// Debug level.
        /// </summary>
        public void addMainNode(string p_mainNode)
        {
            try
            {
                m_objMainForm.Invoke(new AddMainNode(createMainRootNode), new object[] { p_mainNode });
            }
            catch (Exception ex)
            {
                m_objLogFile.Debug(" RecieverClass -> addMainNode() : " + ex.Message);
                m_objLogFile.Debug(" Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Creates m_mainRootNode only when the name equals mailboxName, then attaches it to
        /// tveFolderList through treeViewUpdate. A null mailboxName throws and is logged, and
        /// m_mainRootNode keeps its earlier value.
        /// </summary>
        public void createMainRootNode(string p_rootName)
        {
            try
            {
                if (mailboxName.Equals(p_rootName))
                {
                    TreeNode m_SubMainRootNode = new TreeNode(p_rootName);
                    m_SubMainRootNode.Tag = p_rootName;
                    m_mainRootNode = m_SubMainRootNode;

                    // Already on the form thread when reached through addMainNode, where Invoke
                    // runs treeViewUpdate directly.
                    m_objMainForm.Invoke(new updateTreeView(treeViewUpdate));
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Reciever class addMainRootNode()" + ex.Message);
                m_objLogFile.Error("Stacktrace" + ex.StackTrace);
            }

        }

        /// <summary>
        /// Adds the name as a plain child of m_mainRootNode unless it equals mailboxName;
        /// createNewTree uses it for the second path segment. Errors, such as a missing root node,
        /// are swallowed.
        /// </summary>
        public void addMainRootNode(string p_rootName)
        {
            try
            {
                if (!p_rootName.Equals(mailboxName))
                {
                    m_objMainForm.Invoke(new updateTreeSubNoteView(updateViewSubnode), p_rootName);
                }
            }
            catch (Exception ex)
            {
            }

        }


        /// <summary>
        /// Adds a text-only child under m_mainRootNode; it must run on the UI thread.
        /// </summary>
        public void updateViewSubnode(string subnode)
        {
            m_mainRootNode.Nodes.Add(subnode);
        }


        /// <summary>
        /// Puts m_mainRootNode into the tree, turns on check boxes and expands all nodes.
        /// </summary>
        public void treeViewUpdate()
        {
            m_objMainForm.tveFolderList.Nodes.Add(m_mainRootNode);
            m_objMainForm.tveFolderList.CheckBoxes = true;
            m_objMainForm.tveFolderList.ExpandAll();
        }

        /// <summary>
        /// Finds the node whose Tag equals p_parentPath, ignoring trailing backslashes, and has
        /// addtoTreeView add the folder under it on the form thread. Direct children of
        /// m_mainRootNode are checked first; if none match, the deeper search starts only from the
        /// last child examined. With no children, that is a new empty node, so nothing is added. A
        /// node with a null Tag throws, and the error is logged.
        /// </summary>
        public void addNodesToTreeView(string p_folderName, int p_defaultitemtype, string p_parentPath, string p_childPath, int p_itemCount)
        {
            try
            {
                {
                    TreeNode treeNode = new TreeNode();
                    foreach (TreeNode node in m_mainRootNode.Nodes)
                    {
                        if (p_parentPath.TrimEnd('\\').Equals(node.Tag.ToString().TrimEnd('\\')))
                        {
                            m_objMainForm.Invoke(new Mergenode(addtoTreeView), new Object[] { p_folderName, p_defaultitemtype, node, p_parentPath, p_childPath, p_itemCount });
                            return;
                        }
                        treeNode = node;
                    }
                    nodesearch(treeNode, p_folderName, p_defaultitemtype, p_parentPath, p_childPath, p_itemCount);
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(" RecieverClass - addNodesToTreeView() : " + e.Message);
                m_objLogFile.Error("StackTrace() : " + e.StackTrace);
            }
        }

        /// <summary>
        /// Depth-first search below p_treenode for a node whose Tag matches p_parentPath. A match
        /// adds the folder and ends only the current level; callers higher up keep iterating their
        /// remaining children.
        /// </summary>
        public void nodesearch(TreeNode p_treenode, string p_folderName, int p_defaultitemtype, string p_parentPath, string p_childPath, int p_itemcnt)
        {
            try
            {
                if (p_treenode.Nodes.Count != 0)
                {
                    foreach (TreeNode tn in p_treenode.Nodes)
                    {
                        if (p_parentPath.TrimEnd('\\').Equals(tn.Tag.ToString().TrimEnd('\\')))
                        {
                            m_objMainForm.Invoke(new Mergenode(addtoTreeView), new Object[] { p_folderName, p_defaultitemtype, tn, p_parentPath, p_childPath, p_itemcnt });
                            return;
                        }
                        else
                            nodesearch(tn, p_folderName, p_defaultitemtype, p_parentPath, p_childPath, p_itemcnt);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(" RecieverClass - nodesearch() : " + ex.Message);
                m_objLogFile.Error(" StackTrace() : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Builds tree nodes for every segment of a backslash path. Segment 0 goes to
        /// addNodesToTreeView, segment 1 to addMainRootNode, segment 2 to addRootNodeToTreeView,
        /// and deeper segments to addNodesToTreeView, with the earlier segments as the parent path.
        /// Only the last segment keeps p_count: for A\B\C\D with 7, D is given 7 and A to C are
        /// given 0.
        /// </summary>
        public void createNewTree(string p_folderPath, int p_itemType, string p_parentName, int p_count)
        {
            try
            {
                string[] pathsep = new string[] { "\\" };
                string path = "\\";
                string ipathOnly = "\\";

                string[] subFolders = p_folderPath.Split(pathsep, StringSplitOptions.RemoveEmptyEntries);
                int lastsubfolderindex = subFolders.Length - 1;
                m_bIsNewRootNode = true;
                for (int i = 0; i < subFolders.Length; i++)
                {

                    if (i != lastsubfolderindex)
                        p_count = 0;

                    // path and ipathOnly start with one backslash and gain a backslash plus the
                    // segment each step, so they begin with two backslashes. Tag matching ignores
                    // only trailing backslashes.
                    path = path + "\\" + subFolders[i];
                    if (i == 1)
                        addMainRootNode(subFolders[i]);
                    else if (i == 2)
                    {
                        addRootNodeToTreeView(subFolders[i], p_itemType, path, subFolders[i - 1], p_count);
                    }
                    else
                        addNodesToTreeView(subFolders[i], p_itemType, ipathOnly, path, p_count);

                    ipathOnly = ipathOnly + "\\" + subFolders[i];
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(" RecieverClass - createNewTree() : " + e.Message);
                m_objLogFile.Error("StackTrace " + e.StackTrace);
            }
        }

        /// <summary>
        /// Creates the node for a source file's top folder, keeps it in m_objMergePSTRootNode, and
        /// has the four-argument addRootNode fill it and attach it on the form thread. The two
        /// DoEvents calls let the form process pending messages.
        /// </summary>
        public void addRootNodeToTreeView(string p_folderName, int p_derfaultitemType, string p_folderPath, string p_parent, int p_itemCount)
        {
            try
            {
                m_objMergePSTRootNode = new TreeNode(p_folderName);
                string itemcnt = null;

                m_objMainForm.Invoke(new MergePSTAddRootNode(addRootNode), new Object[] { m_objMergePSTRootNode, p_folderName, p_folderPath, p_itemCount });

                Application.DoEvents();
                Application.DoEvents();
            }
            catch (Exception e)
            {
                m_objLogFile.Error(" RecieverClass - addRootNode() : " + e.Message);
                m_objLogFile.Error("StackTrace : " + e.StackTrace);
            }
        }

        /// <summary>
        /// Labels the node, with the item count in brackets when it is positive (Inbox[12]), sets
        /// its Tag to the decoded path, and adds it under m_mainRootNode, which must already exist.
        /// %2F is decoded before %25, so %252F becomes %2F rather than a slash.
        /// </summary>
        public void addRootNode(TreeNode p_objMergePstRootNode, string p_folderName, string p_folderPath, int p_folderItemCount)
        {
            try
            {
                p_folderPath = p_folderPath.Replace("%2F", "/");
                p_folderPath = p_folderPath.Replace("%25", "%");
                Application.DoEvents();
                if (p_folderItemCount > 0)
                    p_objMergePstRootNode.Text = p_folderName + "[" + p_folderItemCount.ToString() + "]";
                else
                    p_objMergePstRootNode.Text = p_folderName;
                p_objMergePstRootNode.Tag = p_folderPath;
                p_objMergePstRootNode.ImageIndex = 13;
                p_objMergePstRootNode.SelectedImageIndex = 13;

                TreeNode treeNode = m_mainRootNode.LastNode;
                m_mainRootNode.Nodes.Add(p_objMergePstRootNode);
                Application.DoEvents();
            }
            catch (Exception e)
            {
                m_objLogFile.Error(" RecieverClass - addRootNode() : " + e.Message);
            }
        }

        /// <summary>
        /// True when a direct child of m_mainRootNode has exactly this text, so a label with an
        /// appended count does not match a bare name. Any error, such as a missing root, yields
        /// false.
        /// </summary>
        public bool NodeExist(string p_folderName)
        {
            try
            {
                foreach (TreeNode node in m_mainRootNode.Nodes)
                {
                    if (node.Text.Equals(p_folderName))
                    {
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
            }
            return false;
        }

        /// <summary>
        /// Adds a folder node under P_TreeNode. Its text gets a tab and the count in brackets when
        /// the count is positive, as in Inbox\t[5]. Its Tag is the parent path plus the trimmed
        /// name, decoded as in addRootNode; later children search for that string.
        /// </summary>
        public void addtoTreeView(string p_folderName, int p_folderType, TreeNode P_TreeNode, string p_parentPath, string p_childPath, int p_itemcount)
        {
            try
            {

                TreeNode childnode = new TreeNode();

                p_folderName = p_folderName.Trim();
                if (p_itemcount > 0)
                    childnode.Text = p_folderName + "\t[" + p_itemcount.ToString() + "]";
                else
                    childnode.Text = p_folderName;

                string nodePath = p_parentPath + "\\" + p_folderName;
                nodePath = nodePath.Replace("%2F", "/");
                nodePath = nodePath.Replace("%25", "%");


                childnode.Tag = nodePath;

                // Type 0 picks an icon by exact folder name, with a fallback for other names.
                // Types 1 to 5 get one icon each, and any other value leaves the node's default
                // image index.
                switch (p_folderType)
                {
                    case 0:
                        if (p_folderName == "Inbox")
                        {
                            childnode.ImageIndex = 7;
                            childnode.SelectedImageIndex = 7;
                        }
                        else if (p_folderName == "Junk E-mail")
                        {
                            childnode.ImageIndex = 4;
                            childnode.SelectedImageIndex = 4;
                        }
                        else if (p_folderName == "Drafts")
                        {
                            childnode.ImageIndex = 9;
                            childnode.SelectedImageIndex = 9;
                        }
                        else if (p_folderName == "Deleted Items")
                        {
                            childnode.ImageIndex = 11;
                            childnode.SelectedImageIndex = 11;
                        }
                        else if (p_folderName == "Outbox")
                        {
                            childnode.ImageIndex = 12;
                            childnode.SelectedImageIndex = 12;
                        }
                        else if (p_folderName == "Sent Items")
                        {
                            childnode.ImageIndex = 5;
                            childnode.SelectedImageIndex = 5;

                        }
                        else
                        {
                            childnode.ImageIndex = 14;
                            childnode.SelectedImageIndex = 14;
                        }
                        break;

                    case 1:// Appointment Folders
                        childnode.ImageIndex = 2;
                        childnode.SelectedImageIndex = 2;
                        break;


                    case 2:// Contact Folders
                        childnode.ImageIndex = 3;
                        childnode.SelectedImageIndex = 3;
                        break;

                    case 3:// Journal
                        childnode.ImageIndex = 6;
                        childnode.SelectedImageIndex = 6;
                        break;

                    case 4:// Notes
                        childnode.ImageIndex = 8;
                        childnode.SelectedImageIndex = 8;
                        break;

                    case 5:// Tasks
                        childnode.ImageIndex = 10;
                        childnode.SelectedImageIndex = 10;
                        break;

                }

                P_TreeNode.Nodes.Add(childnode);
                // The whole tree is expanded after each addition.
                m_objMainForm.tveFolderList.ExpandAll();
            }
            catch (Exception e)
            {
                m_objLogFile.Error(" RecieverClass - addtoTreeView() : " + e.Message);
                m_objLogFile.Error(" StackTrace : " + e.StackTrace);
            }

        }
        /// <summary>
        /// Shows m_iPercentage on progressBarMeregJoin. At exactly 100 it also marks the form's
        /// process as completed and logs the end time. The cast truncates, so 66.7 shows as 66, and
        /// a value outside the bar's range makes the Value setter throw, which is logged. It must
        /// run on the UI thread, so callers invoke it.
        /// </summary>
        private void UpdatePer()
        {
            string FUNCTION_NAME = "UpdatePer";

            try
            {
                m_objExportedPSTDetails =m_objMainForm.m_objExportedPSTDetails;
   
                if (!(m_iPercentage == 100))
                {
                    m_objMainForm.progressBarMeregJoin.Value = (int)m_iPercentage;
                }
                if (m_iPercentage == 100)
                {
                    m_objMainForm.progressBarMeregJoin.Value = (int)m_iPercentage;
                    m_objMainForm.processCompleted = true;

                    m_objLogFile.Error("<--- Export Completed --->");
                    m_objLogFile.Error("************************  END TIME : " + DateTime.Now.TimeOfDay.ToString() + "  ************************");

                    Application.DoEvents();

                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }

        }

        /// <summary>
        /// Restores automatic sorting on every column of dataGridView_DisplayExport, reversing
        /// ButtonSettings.
        /// </summary>
        private void SortAfterExport()
        {
            foreach (DataGridViewColumn dr in m_objMainForm.dataGridView_DisplayExport.Columns)
            {
                m_objMainForm.dataGridView_DisplayExport.Columns[dr.Name].SortMode = DataGridViewColumnSortMode.Automatic;
            }
        }

        #endregion

        #region FilterItemTypes
        /// <summary>
        /// Same filtering, path normalisation and demo limit as the note handler, forwarding
        /// appointments with AddCalendarItem.
        /// </summary>
        void m_objReaderManager_eveCalFound(AppointmentItem p_objAppointment)
        {
            string FUNCTION_NAME = "m_objReaderManager_eveCalFound";

            try
            {
                if (RalvoVik.Classes.UserInput.IsSplitStart)
                {
                    if (!p_objAppointment.IsDeleted)
                    {
                        AppointmentItem appoinmentItem = p_objAppointment;
                        string itemFolderPath = appoinmentItem.FolderPath.Trim(new[] { '\\' });
                        itemFolderPath = itemFolderPath.Replace("IPMRoot\\", "").Trim();
                        if (m_FolderList.ContainsKey(itemFolderPath))
                        {
                            objFolder = m_FolderList[itemFolderPath];
                        }
                        if (m_IsDemoVersion)
                        {
                            if ((RalvoVik.Classes.UserInput.DemoCount <= m_DemoVersion))
                            {
                                ObjSplitManager.AddCalendarItem(objFolder, appoinmentItem);
                            }
                            else
                            {
                                ((IReader)m_objReader).StopProcess();
                            }
                        }
                        else
                        {
                            ObjSplitManager.AddCalendarItem(objFolder, appoinmentItem);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Same steps as the note handler, except that the folder path comes from the contact's
        /// FoldePath property.
        /// </summary>
        void m_objReaderManager_eveContFound(ContactItem p_objContact)
        {
            string FUNCTION_NAME = "m_objReaderManager_eveContFound";

            try
            {
                if (RalvoVik.Classes.UserInput.IsSplitStart)
                {
                    if (!p_objContact.IsDeleted)
                    {
                        ContactItem contactItem = p_objContact;
                        string itemFolderPath = contactItem.FoldePath.Trim(new[] { '\\' });
                        itemFolderPath = itemFolderPath.Replace("IPMRoot\\", "").Trim();
                        if (m_FolderList.ContainsKey(itemFolderPath))
                        {
                            objFolder = m_FolderList[itemFolderPath];
                        }
                        if (m_IsDemoVersion)
                        {
                            if ((RalvoVik.Classes.UserInput.DemoCount <= m_DemoVersion))
                            {
                                ObjSplitManager.AddContactItem(objFolder, contactItem);
                            }
                            else
                            {
                                ((IReader)m_objReader).StopProcess();
                            }
                        }
                        else
                        {
                            ObjSplitManager.AddContactItem(objFolder, contactItem);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Same steps as the note handler, forwarding journal entries with AddJornalItem.
        /// </summary>
        void m_objReaderManager_eveJrnlFound(JournalItem p_objJournal)
        {
            string FUNCTION_NAME = "m_objReaderManager_eveJrnlFound";

            try
            {
                if (RalvoVik.Classes.UserInput.IsSplitStart)
                {
                    if (!p_objJournal.IsDeleted)
                    {
                        JournalItem journalItem = p_objJournal;
                        string itemFolderPath = journalItem.FolderPath.Trim(new[] { '\\' });
                        itemFolderPath = itemFolderPath.Replace("IPMRoot\\", "").Trim();
                        if (m_FolderList.ContainsKey(itemFolderPath))
                        {
                            objFolder = m_FolderList[itemFolderPath];
                        }
                        if (m_IsDemoVersion)
                        {
                            if ((RalvoVik.Classes.UserInput.DemoCount <= m_DemoVersion))
                            {
                                ObjSplitManager.AddJornalItem(objFolder, journalItem);
                            }
                            else
                            {
                                ((IReader)m_objReader).StopProcess();
                            }
                        }
                        else
                        {
                            ObjSplitManager.AddJornalItem(objFolder, journalItem);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Same steps as the note handler, forwarding tasks with AddTaskItem.
        /// </summary>
        void m_objReaderManager_eveTskFound(TaskItem p_objTask)
        {
            string FUNCTION_NAME = "m_objReaderManager_eveTskFound";
            try
            {
                if (RalvoVik.Classes.UserInput.IsSplitStart)
                {
                    if (!p_objTask.IsDeleted)
                    {
                        TaskItem taskItem = p_objTask;
                        string itemFolderPath = taskItem.FolderPath.Trim(new[] { '\\' });
                        itemFolderPath = itemFolderPath.Replace("IPMRoot\\", "").Trim();
                        if (m_FolderList.ContainsKey(itemFolderPath))
                        {
                            objFolder = m_FolderList[itemFolderPath];
                        }
                        if (m_IsDemoVersion)
                        {
                            if ((RalvoVik.Classes.UserInput.DemoCount <= m_DemoVersion))
                            {
                                ObjSplitManager.AddTaskItem(objFolder, taskItem);
                            }
                            else
                            {
                                ((IReader)m_objReader).StopProcess();
                            }
                        }
                        else
                        {
                            ObjSplitManager.AddTaskItem(objFolder, taskItem);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Same steps as the note handler, forwarding distribution lists with AddDistlistItem.
        /// </summary>
        void m_objReaderManager_eveDistListFound(DistListItem p_objDistList)
        {
            string FUNCTION_NAME = "m_objReaderManager_eveDistListFound";

            try
            {
                if (RalvoVik.Classes.UserInput.IsSplitStart)
                {
                    if (!p_objDistList.IsDeleted)
                    {
                        DistListItem distListItem = p_objDistList;
                        string itemFolderPath = distListItem.FolderPath.Trim(new[] { '\\' });
                        itemFolderPath = itemFolderPath.Replace("IPMRoot\\", "").Trim();
                        if (m_FolderList.ContainsKey(itemFolderPath))
                        {
                            objFolder = m_FolderList[itemFolderPath];
                        }
                        if (m_IsDemoVersion)
                        {
                            if ((RalvoVik.Classes.UserInput.DemoCount <= m_DemoVersion))
                            {
                                ObjSplitManager.AddDistlistItem(objFolder, distListItem);
                            }
                            else
                            {
                                ((IReader)m_objReader).StopProcess();
                            }
                        }
                        else
                        {
                            ObjSplitManager.AddDistlistItem(objFolder, distListItem);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }

        }

        #endregion

        #region Export Progress Methods
        /// <summary>
        /// Stops a scan that has not completed and cleans up. It asks the current reader to stop,
        /// records the result, resets the reader manager's counters, saves the export report if one
        /// exists and releases the writer. It then clears the temp folders and sets
        /// m_ProcessStopped and processCompleted. Returns the reader's answer, or false when the
        /// scan had already completed, in which case nothing else happens.
        /// </summary>
        public bool StopProcess()
        {
            string FUNCTION_NAME = "StopProcess";
            bool IsStopCmdSucceessful = false;

            try
            {
                try
                {

                    if (m_ScanComplete == false)
                    {
                        try
                        {
                            IsStopCmdSucceessful = m_objReaderManager.m_objIReader2.StopProcess();
                            m_ISResult = IsStopCmdSucceessful;
                            // On the UI thread the field ends at 0 while the bar is set to 100
                            // directly. Off it, the field ends at 100 and the bar is left for
                            // UpdatePer.
                            m_iPercentage = 100;
                            m_iPercentage = 0;
                            m_objReaderManager.ScanCount = 0;
                            m_objReaderManager.m_recordCount = 0;
                            if (m_objMainForm.progressBar_ExportReport.InvokeRequired)
                            {
                                m_iPercentage = 100;

                            }
                            else
                            {
                                m_objMainForm.progressBar_ExportReport.Value = 100;
                                Application.DoEvents();
                            }
                            if (ExportReport != null)
                                m_obj_report.SaveReport(ExportReport);
                            m_objWriterManager.m_IWriterObj.Release();
                            try
                            {
                                // Directory.Delete without recursion throws on a non-empty folder.
                                // Any cleanup error ends the cleanup silently, and the stop flags
                                // below are still set.
                                m_objMainForm.ProcessTempPath(MessageClass.TempPath);
                                if (Directory.Exists(Path.Combine(Application.StartupPath, "Report")))
                                {
                                    m_objMainForm.ProcessTempPath(Path.Combine(Application.StartupPath, "Report"));
                                    Directory.Delete(Path.Combine(Application.StartupPath, "Report"));
                                }

                                if (Directory.Exists(Path.Combine(Application.StartupPath, "Temp")))
                                {
                                    m_objMainForm.ProcessTempPath(Path.Combine(Application.StartupPath, "Temp"));
                                    Directory.Delete(Path.Combine(Application.StartupPath, "Temp"));
                                }
                            }
                            catch (Exception exDelegate)
                            {
                            }
                            // Reached only if the stop request, report save and writer release did
                            // not throw; otherwise m_ProcessStopped stays false.
                            m_ProcessStopped = true;




                            m_objMainForm.processCompleted = true;
                        }
                        catch (Exception e)
                        {
                            m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);

                        }
                    }


                }
                catch (Exception e)
                {
                    m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);

                }
                finally
                {
                }
            }
            catch (Exception exGetExceptionDetails)
            {

            }
            return IsStopCmdSucceessful;
        }

        /// <summary>
        /// Routes a count to the updater for the item's type. Every updater writes the same Item
        /// count column of the matching report row, so the cell shows the latest count whatever its
        /// type. Sticky notes use the contact updater, and unknown types use the calendar updater.
        /// </summary>
        public void DisplayCount(int p_iCount, ItemInfo p_objItemInfo, string p_MailBoxName)
        {
            string FUNCTION_NAME = "DisplayCount";

            try
            {
                switch (p_objItemInfo.Type)
                {
                    case ItemType.APPOINTMENTITEM:
                        updateCalCount(p_iCount, p_MailBoxName);
                        break;
                    case ItemType.CONTACTITEM:
                        updateContCount(p_iCount, p_MailBoxName);
                        break;
                    case ItemType.JOURNALITEM:
                        updateJrnlCount(p_iCount, p_MailBoxName);
                        break;
                    case ItemType.MAILITEM:
                        updateMailCount(p_iCount, p_MailBoxName);
                        break;
                    case ItemType.TASKITEM:
                        updateTaskCount(p_iCount, p_MailBoxName);
                        break;
                    case ItemType.DISTLISTITEM:
                        updateDistListCount(p_iCount, p_MailBoxName);
                        break;
                    case ItemType.STICKYNOTE:
                        updateContCount(p_iCount, p_MailBoxName);
                        break;
                    default:
                        updateCalCount(p_iCount, p_MailBoxName);
                        break;
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Appends a row of values to a report through the current generator, which must already
        /// have been created.
        /// </summary>
        public void updateReport(ReportDetails p_reportDetails, List<string> p_reportValues)
        {
            m_obj_report.AddDetails(p_reportDetails, p_reportValues);
        }

        /// <summary>
        /// Writes the mail count into dataGridView_DisplayExport on the row whose OST name matches
        /// and whose index equals m_FileCount, the row Export is processing. Other rows with the
        /// same name are left alone.
        /// </summary>
        public void updateMailsCount(int p_MailCount, string p_strMailBoxName)
        {
            string FUNCTION_NAME = "updateMailsCount";

            try
            {
                foreach (DataGridViewRow dr in m_objMainForm.dataGridView_DisplayExport.Rows)
                {
                    if (dr.Cells["Column_OSTName"].Value.ToString() == p_strMailBoxName && m_FileCount == dr.Index)
                    {
                        dr.Cells["Column_Mail"].Value = p_MailCount.ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }
        /// <summary>
        /// Sets Item count on the first report row with this file name, touching the grid without
        /// Invoke. A row with a null name cell throws, which is logged and ends the search.
        /// </summary>
        private void updateCalCount(int p_Count, string p_strMailBoxName)
        {
            string FUNCTION_NAME = "updateCalCount";

            try
            {
                foreach (DataGridViewRow dr in m_objMainForm.dataGridView_ExportDisplyReport.Rows)
                {
                    if (dr.Cells["Column_PST_file_name"].Value.ToString() == p_strMailBoxName)
                    {
                        dr.Cells["Column_Item_count"].Value = p_Count;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Sets the duplicate cell of the first report row with this file name. m_TotalDuplicateCnt
        /// rises by one per call, whatever count is passed.
        /// </summary>
        public void updateDuplicateCount(int p_DuplicateCount, string p_strMailBoxName)
        {
            string FUNCTION_NAME = "updateCalCount";
            m_TotalDuplicateCnt++;

            try
            {
                foreach (DataGridViewRow dr in m_objMainForm.dataGridView_ExportDisplyReport.Rows)
                {
                    if (dr.Cells["Column_PST_file_name"].Value.ToString() == p_strMailBoxName)
                    {
                        dr.Cells["Column_duplicate_items"].Value = p_DuplicateCount;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Same row lookup and Item count update as updateCalCount.
        /// </summary>
        private void updateMailCount(int p_Count, string p_strMailBoxName)
        {
            string FUNCTION_NAME = "updateMailCount";

            try
            {
                foreach (DataGridViewRow dr in m_objMainForm.dataGridView_ExportDisplyReport.Rows)
                {
                    if (dr.Cells["Column_PST_file_name"].Value.ToString() == p_strMailBoxName)
                    {
                        dr.Cells["Column_Item_count"].Value = p_Count;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }
        /// <summary>
        /// Same row lookup and Item count update as updateCalCount; DisplayCount also sends
        /// sticky-note counts here.
        /// </summary>
        private void updateContCount(int p_Count, string p_strMailBoxName)
        {
            string FUNCTION_NAME = "updateContCount";

            try
            {
                foreach (DataGridViewRow dr in m_objMainForm.dataGridView_ExportDisplyReport.Rows)
                {
                    if (dr.Cells["Column_PST_file_name"].Value.ToString() == p_strMailBoxName)
                    {
                        dr.Cells["Column_Item_count"].Value = p_Count;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }
        /// <summary>
        /// Same row lookup and Item count update as updateCalCount.
        /// </summary>
        private void updateJrnlCount(int p_Count, string p_strMailBoxName)
        {
            string FUNCTION_NAME = "updateJrnlCount";

            try
            {
                foreach (DataGridViewRow dr in m_objMainForm.dataGridView_ExportDisplyReport.Rows)
                {
                    if (dr.Cells["Column_PST_file_name"].Value.ToString() == p_strMailBoxName)
                    {
                        dr.Cells["Column_Item_count"].Value = p_Count;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }
        /// <summary>
        /// Same row lookup and Item count update as updateCalCount.
        /// </summary>
        private void updateTaskCount(int p_Count, string p_strMailBoxName)
        {
            string FUNCTION_NAME = "updateTaskCount";

            try
            {

                foreach (DataGridViewRow dr in m_objMainForm.dataGridView_ExportDisplyReport.Rows)
                {
                    if (dr.Cells["Column_PST_file_name"].Value.ToString() == p_strMailBoxName)
                    {
                        dr.Cells["Column_Item_count"].Value = p_Count;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }
        /// <summary>
        /// Same row lookup and Item count update as updateCalCount.
        /// </summary>
        private void updateDistListCount(int p_Count, string p_strMailBoxName)
        {
            string FUNCTION_NAME = "updateDistListCount";

            try
            {
                foreach (DataGridViewRow dr in m_objMainForm.dataGridView_ExportDisplyReport.Rows)
                {
                    if (dr.Cells["Column_PST_file_name"].Value.ToString() == p_strMailBoxName)
                    {
                        dr.Cells["Column_Item_count"].Value = p_Count;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Same row lookup and Item count update as updateCalCount; DisplayCount sends sticky notes
        /// to updateContCount instead.
        /// </summary>
        private void updateStickyNoteCount(int p_Count, string p_strMailBoxName)
        {
            string FUNCTION_NAME = "updateStickyNoteCount";

            try
            {
                foreach (DataGridViewRow dr in m_objMainForm.dataGridView_ExportDisplyReport.Rows)
                {
                    if (dr.Cells["Column_PST_file_name"].Value.ToString() == p_strMailBoxName)
                    {
                        dr.Cells["Column_Item_count"].Value = p_Count;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }
        #endregion



        #region  Merge PST
        /// <summary>
        /// Scans every source listed in dataGridView_Display so that its folders and reader are
        /// known before MergePSTStart runs. The mode flags follow the radio buttons. Files not
        /// listed as corrupted are read with a Temp destination. Corrupted ones are not read, but
        /// they are still added to filePath and UserInput.FilENamePath, so MergePSTStart visits
        /// them too. An error ends the loop and is logged.
        /// </summary>
        public void MergeJoin()
        {
            string FUNCTION_NAME = "MergeJoin";
            try
            {
                if (m_objMainForm.radioButtonMerge.Checked)
                {
                    m_bIsMerge = true;
                    m_bJoin = false;
                }
                if (m_objMainForm.radioButtonJoin.Checked)
                {
                    m_bIsMerge = false;
                    m_bJoin = true;
                }

                // Clears the folder lists before scanning. When these fields already refer to the
                // UserInput collections, those shared collections are emptied too.
                f_folderPath.Clear();
                m_FolderList.Clear();

                foreach (DataGridViewRow dr in m_objMainForm.dataGridView_Display.Rows)
                {
                    string filename = (string)dr.Cells[1].Value;
                    string _file = Path.GetFileName(filename);
                    // Corruption is checked by file name only, so two paths ending in the same
                    // name share the result.
                    if (!RalvoVik.Classes.UserInput.Corruptedfiles.Contains(_file))
                    {
                        m_objMainForm.UpdateFileName((string)dr.Cells[1].Value);

                        m_SrcPath = (string)dr.Cells[1].Value;

                        m_SourceFilename = Path.GetFileName(m_SrcPath);

                        m_DestPath = "\\Temp";
                        // A stop requested through stopScanSet or stopScanFile ends the loop
                        // before the next readable file. Corrupted rows before that point are
                        // still recorded.
                        if (scanStop)
                        {
                            break;
                        }
                        else
                        {
                            m_objReaderManager.GetReader((string)dr.Cells[1].Value, m_DestPath);

                            // filePath keeps each path once, while FilENamePath receives the path
                            // on every call.
                            if (!filePath.Contains((string)dr.Cells[1].Value))
                                filePath.Add((string)dr.Cells[1].Value);

                            RalvoVik.Classes.UserInput.FilENamePath.Add((string)dr.Cells[1].Value);
                        }

                    }
                    else
                    {
                        if (!filePath.Contains((string)dr.Cells[1].Value))
                            filePath.Add((string)dr.Cells[1].Value);

                        RalvoVik.Classes.UserInput.FilENamePath.Add((string)dr.Cells[1].Value);


                    }
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets the stop flag here and in UserInput without stopping the reader itself.
        /// </summary>
        public void stopScanSet(bool bStop)
        {
            scanStop = bStop;
            RalvoVik.Classes.UserInput.IsScanStop = bStop;
        }
        /// <summary>
        /// Sets the stop flags and, when stopping, also asks the reader manager to stop the running
        /// reader.
        /// </summary>
        public void stopScanFile(bool bStop)
        {
            scanStop = bStop;
            RalvoVik.Classes.UserInput.IsScanStop = bStop;
            if (scanStop == true)
            {
                if (m_objReaderManager.StopReaderProcess())
                {

                    try
                    {
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Writes the folders gathered by MergeJoin into one output. It opens a PST writer for the
        /// whole run, then for each source file takes that file's reader, adds a report row,
        /// requests the items of each selected folder belonging to the file, saves the file's
        /// reports and marks its row. Items reach the writer side through the item handlers, which
        /// forward them only because IsSplitStart is set here first. Errors are logged and
        /// rethrown.
        /// </summary>
        public void MergePSTStart(ArrayList p_folderList, string mergejoinoption, ArrayList p_foldersPath, CheckItemType checkItemType, System.Data.DataTable dataTable)
        {
            string funcstart = "MergePSTStart";

            bool m_withoutlook = m_objMainForm.withoutlook;
            string m_profilename = m_objMainForm.m_OutlookProfName;
            int workingfilescnt = filePath.Count;

            m_destinationPath = m_objMainForm.m_DestinationPath;
            
            // Set before anything else and not cleared on the early return, so the item handlers
            // forward items as soon as they arrive.
            RalvoVik.Classes.UserInput.IsSplitStart = true;
            try
            {
                dateRangetd = dataTable;
                if (mergejoinoption.Equals("Merge"))
                {
                    m_objWriterManager.m_bIsMerge = true;
                }
                else if (mergejoinoption.Equals("Join"))
                {
                    m_objWriterManager.m_bJoin = true;
                }
                // One writer serves all source files; its merge or join flag is set just above
                // from mergejoinoption.
                m_objWriterManager.GetWriter("pst", "sourcepath", m_destinationPath, m_withoutlook, m_profilename);
                // An empty, non-null selection ends the run once the writer exists; a null one
                // falls through.
                if (p_foldersPath != null && p_foldersPath.Count == 0)
                {
                    return;
                }
                // The list walked is p_folderList unless it is empty, in which case p_foldersPath
                // is used. With 0 and 5 entries the five paths are walked; with 3 and 5 the three
                // are.
                if (p_folderList.Count == 0 && !(p_folderList.Count > p_foldersPath.Count))
                {
                    m_folderLists = p_foldersPath;
                }
                else if ((p_folderList.Count - workingfilescnt) > 0 && !((p_folderList.Count - workingfilescnt) > (p_foldersPath.Count)))
                {
                    m_folderLists = p_folderList;
                }
                else
                {
                    m_folderLists = p_folderList;
                }

                // The item-type filter is set on the shared scan parameters, so it applies to each
                // GetFolderItems call below.
                m_objReaderManager.m_objGetScanParams.m_objGetParams.ObjectFilter.ObjChkItemType = checkItemType;
                // Nothing is walked, and no final report is created, unless MergeJoin has produced
                // at least one reader.
                if (m_objReaderManager.ReaderList.Count > 0)
                {


                    foreach (string srcFilePath in filePath)
                    {
                        // The demo counter restarts at 1 for each source file, so the demo limit
                        // applies per file.
                        RalvoVik.Classes.UserInput.DemoCount = 1;



                        // A path with no reader leaves m_objReader null, and each folder read for
                        // that file then fails inside the per-folder catch.
                        RalvoVik.Classes.UserInput.Reader_List.TryGetValue(srcFilePath, out m_objReader);
                        m_objReaderManager.m_objIReader2 = m_objReader; // the reader StopProcess stops is the one splitting now
                        string fileName = Path.GetFileName(srcFilePath);


                        m_FileNameReport = fileName;
                        // Each source file gets its own generator and starts with no reports.
                        m_obj_report = new PrinoVexReportGenerator.ReportGenerator();
                        ExportReport = null;
                        FailedReport = null;



                        RalvoVik.Classes.UserInput.SourcePath = srcFilePath;
                        // Clears the split writers kept for the previous file and republishes
                        // m_FolderList, the lookup the item handlers use.
                        ObjSplitManager.m_objDicWriterList.Clear();
                        RalvoVik.Classes.UserInput.FolderWith_Object = m_FolderList;
                        if (m_objMainForm.dataGridView_ExportDisplyReport.InvokeRequired)
                        {
                            // A row is added only off the UI thread, and only when some selected
                            // path starts with this file name, ignoring case.
                            if (m_folderLists.Cast<string>().Any(folderPath => folderPath.StartsWith(m_FileNameReport, StringComparison.OrdinalIgnoreCase)))
                            {
                                m_objMainForm.dataGridView_DisplayExport.Invoke((Action)(() => UpdateRow()));
                            }
                        }



                        if (mergejoinoption.Equals("Merge"))
                        {
                            foreach (string path in m_folderLists)
                            {

                                Folder folder = null;
                                try
                                {
                                    // Counted before the exclusion checks, so skipped folders also
                                    // advance the completion percentage.
                                    m_FolderCompleted++;

                                    // Junk and deleted folders are skipped by substring when the
                                    // form's options ask for it. Free/busy folders are skipped in
                                    // every case, ignoring case.
                                    if ((m_objMainForm.m_ExcludeJunksFolder == true) && (path.Contains("Junk E-mail")))
                                    {
                                        continue;
                                    }
                                    else if ((m_objMainForm.m_ExcludeDeletedItems == true) && (path.Contains("Deleted Items")))
                                    {
                                        continue;
                                    }
                                    else if (path.ToLower().Contains("freebusy data"))
                                    {
                                        continue;
                                    }

                                    m_FolderList.TryGetValue(path, out folder);
                                    // A folder is read only when it was discovered, its path is
                                    // not just the file name, and its path contains this file's
                                    // name, which ties the selected path to the current source.
                                    if (folder != null && !path.Equals(fileName) && path.Contains(fileName))
                                    {
                                        m_JoinedFolderCount++;
                                        m_currentFolderPath = path;
                                        // The writer learns of the folder before the reader is
                                        // asked for its items.
                                        m_objWriterManager.EveFolderFound(folder);

                                        // On both branches the folder gets a report record and its
                                        // count is reset. After Stop is clicked, the reader is
                                        // told to stop before the read is requested.
                                        if ((!RalvoVik.Classes.MessageClass.Stopclicked))
                                        {
                                            m_objReader.GetFolderItems(m_objReaderManager.m_objGetScanParams.m_objGetParams, folder.m_objFolderID);
                                            m_objReader.Reset();
                                            m_objWriterManager.AddFolderReportRecord(folder.m_folderPath);
                                            m_objWriterManager.ResetFolderCount();
                                        }


                                        else
                                        {

                                            m_objReader.StopProcess();
                                            m_objReader.GetFolderItems(m_objReaderManager.m_objGetScanParams.m_objGetParams, folder.m_objFolderID);
                                            m_objWriterManager.AddFolderReportRecord(folder.m_folderPath);
                                            m_objWriterManager.ResetFolderCount();

                                        }
                                    }
                                }
                                catch (Exception)
                                {

                                }
                            }


                            // Merge mode writes the folder and failed reports once per source
                            // file, after all of that file's folders.
                            m_objWriterManager.CreateFolderReport();
                            m_objWriterManager.CreateFailedReport();


                        }

                        else if (mergejoinoption.Equals("Join"))
                        {
                            // Join mode applies the same skips and counting, but it also reads a
                            // path equal to the file name, does not reset the reader, and adds no
                            // folder report records.
                            foreach (string path in m_folderLists)
                            {
                                m_FolderCompleted++;
                                Folder folder = null;
                                try
                                {
                                    if ((m_objMainForm.m_ExcludeJunksFolder == true) && (path.Contains("Junk E-mail")))
                                    {
                                        continue;
                                    }
                                    else if ((m_objMainForm.m_ExcludeDeletedItems == true) && (path.Contains("Deleted Items")))
                                    {
                                        continue;
                                    }
                                    else if (path.ToLower().Contains("freebusy data"))
                                    {
                                        continue;
                                    }


                                    m_FolderList.TryGetValue(path, out folder);
                                    if (folder != null && path.Contains(fileName))
                                    {
                                        m_JoinedFolderCount++;
                                        m_currentFolderPath = path;
                                        m_objWriterManager.EveFolderFound(folder);
                                        m_objReader.GetFolderItems(m_objReaderManager.m_objGetScanParams.m_objGetParams, folder.m_objFolderID);
                                    }
                                }
                                catch (Exception exGetFolderItemsMyMail)
                                {

                                }
                            }
                        }
                        // Reports are saved only if something created them while this file's
                        // folders were read.
                        if (ExportReport != null)
                            m_obj_report.SaveReport(ExportReport);
                        if (FailedReport != null)
                            m_obj_report.SaveReport(FailedReport);
                        // Marks the next report row Completed or Stopped; like the row added
                        // above, this happens only off the UI thread.
                        if (m_objMainForm.dataGridView_ExportDisplyReport.InvokeRequired)
                        {
                            m_objMainForm.dataGridView_DisplayExport.Invoke(new m_DelUpdtRowStatus(UpdateRowStatus));
                        }
                    }
                    // The summary record and report are created once, after all source files.
                    m_objWriterManager.AddReportRecord();
                    m_objWriterManager.CreateReport();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + funcstart, ex);
                // Rethrown after logging so that the caller learns the merge failed.
                throw;
            }
            finally
            {
            }



        }

        public void MergeStart()
        {
        }

        public void JoinStart()
        {
        }

        /// <summary>
        /// Joins every source in dataGridView_Display into one output PST. After the writer
        /// prepares the merge, each row gets fresh reports, a report row, a writer for the shared
        /// destination, the merged-output details, and a tree child named after the source file,
        /// and then a reader run. Afterwards the base progress is set to the current progress so
        /// that the next file adds to it, the reports are saved, the row is marked Completed and
        /// the writer is released. A stop ends the loop right after the reader run, before that
        /// file's reports are saved, and leaves processCompleted false.
        /// </summary>
        public void JoinPST()
        {

            string FUNCTION_NAME = "JoinPST";
            m_CountFile = 0;


            try
            {
                m_objWriterManager.mergePst();
                #region GetFolders
                foreach (DataGridViewRow dr in m_objMainForm.dataGridView_Display.Rows)
                {
                    m_NoOfOSTFile++;
                    ExportReport = null;
                    FailedReport = null;
                    m_obj_report = new PrinoVexReportGenerator.ReportGenerator();
                    f_Index = m_NoOfOSTFile - 1;
                    string sOST_File = (string)dr.Cells[1].Value;
                    m_SrcPath = sOST_File;
                    RalvoVik.Classes.UserInput.SourcePath = m_SrcPath;
                    // Every row writes to the same destination, the writer's m_strDestPstPath read
                    // after mergePst has run.
                    m_DestPath = m_objWriterManager.m_strDestPstPath;
                    m_SourceFilename = Path.GetFileName(m_SrcPath);
                    m_CountFile++;

                    if (m_objMainForm.dataGridView_DisplayExport.InvokeRequired)
                    {
                        m_objMainForm.dataGridView_DisplayExport.Invoke(new m_DelUpdtRow(UpdateRow));
                    }
                    #region Export
                    // m_NamingConvention and m_ConventionIndex keep whatever the last Export call
                    // left in them.
                    m_objWriterManager.GetWriter("pst", m_SrcPath, m_DestPath, m_NamingConvention, m_ConventionIndex);

                    #endregion

                    #region Progress
                    if (m_objMainForm.dataGridView_DisplayExport.InvokeRequired)
                    {
                        m_objMainForm.dataGridView_DisplayExport.Invoke(new UpdateMergedPSTInfo(UpdateMergedPSTDetails));
                    }

                    #endregion

                    // createMainRootNode builds the root only when the output name equals
                    // mailboxName; otherwise m_mainRootNode keeps its earlier value.
                    addMainNode(m_objWriterManager.m_strDestPstName);

                    string foldername = dr.Cells[1].Value.ToString();
                    foldername = Path.GetFileNameWithoutExtension(foldername);
                    // The child's Tag is the output name, a backslash and the source name
                    // (Merged.pst with a.ost gives Merged.pst\a), the parent path later folder
                    // nodes of this file match against.
                    addRootNodeToTreeView(foldername, 0, m_objWriterManager.m_strDestPstName + "\\" + foldername, m_objWriterManager.m_strDestPstName, 0);

                    m_objReaderManager.GetReader(sOST_File, m_DestPath);

                    #region Progress
                    m_FileCount++;
                    if (m_ProcessStopped == true)
                    {
                        break;
                    }

                    m_completedPercentage = m_iPercentage;
                    #endregion

                    if (ExportReport != null)
                        m_obj_report.SaveReport(ExportReport);
                    if (FailedReport != null)
                        m_obj_report.SaveReport(FailedReport);

                    // Sets the cell directly, without Invoke.
                    m_objMainForm.dataGridView_DisplayExport.Rows[f_Index].Cells[3].Value = "Completed";

                    m_objWriterManager.m_IWriterObj.Release();
                }

                #endregion

                if (m_ProcessStopped == true)
                    m_objMainForm.processCompleted = false;
                else
                    m_objMainForm.processCompleted = true;
            }


            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }


        }
        /// <summary>
        /// Creates the export report for one source and lays out its eleven columns, from Folder
        /// Path to Duplicate Count, through the current generator. The checkbox chooses PDF,
        /// otherwise CSV, and the file goes to destination\Report\Export Report\source.ext; for
        /// D:\Out and a.ost that is D:\Out\Report\Export Report\a.ost.pdf. If no generator exists,
        /// the call fails after ExportReport was assigned, so the report stays non-null.
        /// </summary>
        public void InitailizeExportReportDetails(string p_str_Source, string p_str_Destination)
        {
            string FUNCTION_NAME = "InitailizeReportDetails";

            try
            {
                List<string> lstRowDetail = new List<string>();

                ExportReport = new ReportDetails();
                if (m_objMainForm.chkBox_ReportFormat.Checked)
                {
                    ExportReport.m_format = m_ReportFormat.PDF;
                    ExportReport.m_reportPath = Path.Combine(p_str_Destination, "Report", "Export Report", p_str_Source + ".pdf");

                }
                else
                {
                    ExportReport.m_format = m_ReportFormat.CSV;
                    ExportReport.m_reportPath = Path.Combine(p_str_Destination, "Report", "Export Report", p_str_Source + ".csv");
                }

                ExportReport.m_Source = p_str_Source;
                ExportReport.m_Destination = p_str_Destination;

                lstRowDetail.Add("Folder Path");
                lstRowDetail.Add("Total Item Count");
                lstRowDetail.Add("Mails");
                lstRowDetail.Add("Calendar");
                lstRowDetail.Add("Contacts");
                lstRowDetail.Add("Distribution List");
                lstRowDetail.Add("Journals");
                lstRowDetail.Add("Task");
                lstRowDetail.Add("Notes");
                lstRowDetail.Add("Failed Count");
                lstRowDetail.Add("Duplicate Count");
                m_obj_report.GenerateReport(ExportReport, lstRowDetail);
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Creates the failure report with three columns (Folder Path, Type and Subject) under
        /// destination\Report\Fail Report, with the same PDF or CSV choice. Unlike the export
        /// report, it sets the report type to FAILURE.
        /// </summary>
        public void InitailizeFailReportDetails(string p_str_Source, string p_str_Destination)
        {
            string FUNCTION_NAME = "InitailizeReportDetails";

            try
            {
                List<string> lstRowDetail = new List<string>();
                FailedReport = new ReportDetails();

                if (m_objMainForm.chkBox_ReportFormat.Checked)
                {
                    FailedReport.m_format = m_ReportFormat.PDF;
                    FailedReport.m_reportPath = Path.Combine(p_str_Destination, "Report", "Fail Report", p_str_Source + ".pdf");

                }
                else
                {
                    FailedReport.m_format = m_ReportFormat.CSV;
                    FailedReport.m_reportPath = Path.Combine(p_str_Destination, "Report", "Fail Report", p_str_Source + ".csv");
                }


                FailedReport.m_ReportType = ReportType.FAILURE;
                FailedReport.m_Source = p_str_Source;
                FailedReport.m_Destination = p_str_Destination;
                lstRowDetail.Add("Folder Path");
                lstRowDetail.Add("Type");
                lstRowDetail.Add("Subject");
                m_obj_report.GenerateReport(FailedReport, lstRowDetail);
            }
            catch (Exception e)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + FUNCTION_NAME, e);
            }
        }

        /// <summary>
        /// Runs the writer manager's version check, and any error is swallowed.
        /// </summary>
        public void CheckOutlook()
        {
            try
            {
                m_objWriterManager.CheckOutlookVersion();
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
