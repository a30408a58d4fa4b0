/*
 * Fills the main form's grid with mail-store files and passes export, stop and Outlook-check
 * requests on to BatchOSTManager. Files arrive as a single path, as a folder searched recursively,
 * or as a text file with one path per line. Each candidate is compared with the path in column 1
 * of every existing row, so each path is listed once. Every new row holds an icon, the path and
 * the size in whole kilobytes. Only the constructor taking a MainForm sets the view and creates
 * the manager, so the grid and export methods depend on that constructor having been used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Configuration;
using RalvoVik.Classes;
using RalvoVik.View;
using SysFramework.Tools;
using RalvoVik.Model;

namespace RalvoVik.Presenter
{
    public class MainFormPresenter
    {
        /// <summary>
        /// Read from the "Product Name" app setting; IterateFolder compares it against one exact
        /// string to choose between *.ost and *.pst.
        /// </summary>
        public string ToolName = ConfigurationManager.AppSettings.Get("Product Name");
        #region Variables
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("MainForm");
        string CLASS_NAME = "MainFormPresenter";
        /// <summary>
        /// Created only by the MainForm constructor; the other two constructors leave it null.
        /// </summary>
        internal BatchOSTManager m_objBatchOSTManager = null;
        public MainForm m_objMainFormView = null;
        internal ExportedPSTDetails m_objExportedPSTDetails = null;

        /// <summary>
        /// Record the arguments of the latest StartExport call.
        /// </summary>
        string m_ExportType, m_NamingConvntn, m_DestPath;
        int m_CIndex = 0;
        bool m_IsDemoVersion = false;
        /// <summary>
        /// Set to true by AddFile and AddFolder when a path is already in the grid; nothing in this
        /// class sets it back to false, so callers must reset it.
        /// </summary>
        public bool fileAlredyAdded = false;
        /// <summary>
        /// Incremented by IsFileLocked on every failed open; only AddFolder resets it, so repeated
        /// AddFile calls keep adding to the same count.
        /// </summary>
        public int LockedFileCount = 0;
        #endregion

        #region constructor
        /// <summary>
        /// constructor for MainFormPresenter loaded while MainForm constructor executed
        /// </summary>
        /// <param name="p_objMainForm">object of MainForm as Param</param>
        public MainFormPresenter(MainForm p_objMainForm, bool p_IsDemoVersion)
        {
            m_objMainFormView = p_objMainForm;
            m_IsDemoVersion = p_IsDemoVersion;
            // The manager receives the same view and demo flag, so it works on the grid this
            // presenter fills.
            m_objBatchOSTManager = new BatchOSTManager(m_objMainFormView, m_IsDemoVersion);
        }

        /// <summary>
        ///  constructor for MainFormPresenter loaded while AddFileForm constructor executed
        /// </summary>
        public MainFormPresenter(AddFileForm p_objAddFile)
        {
        }

        public MainFormPresenter()
        {
        }
        #endregion
        #region Methods

        #region AddFile
        /// <summary>
        /// Add file in grid
        /// </summary>
        /// <param name="p_strFilePath">Receive Path of file to add to grid</param>
        public void AddFile(string p_strFilePath)
        {
            string methodName = "AddFile";
            try
            {
                // A null or empty path is ignored without logging or a message.
                if (!string.IsNullOrEmpty(p_strFilePath))
                {
                    int count = 0;
                    FileInfo exportFileInfo = new FileInfo(p_strFilePath);
                    // Locked or missing files are skipped and only counted; unlike AddFolder, no
                    // alert is shown here.
                    if (!IsFileLocked(exportFileInfo))
                    {
                        long fileSize = exportFileInfo.Length;
                        if (m_objMainFormView.dataGridView_Display.RowCount > 0)
                        {
                            foreach (DataGridViewRow row in m_objMainFormView.dataGridView_Display.Rows)
                            {
                                try
                                {
                                    // The comparison is exact and case-sensitive. A row whose path
                                    // cell is null makes ToString throw; that exception is
                                    // swallowed so the scan moves on to the next row.
                                    if (row.Cells[1].Value.ToString() == p_strFilePath)
                                    {
                                        count++;
                                        break;
                                    }
                                }
                                catch (Exception)
                                { }
                            }
                            if (count == 0)
                            {
                                // Size uses integer division, so 5000 bytes shows as 4 and any
                                // file under 1024 bytes shows as 0.
                                this.m_objMainFormView.dataGridView_Display.Rows.Add(Properties.Resources.Outlook_16, p_strFilePath, fileSize / 1024);
                            }
                            else
                            {

                                fileAlredyAdded = true;
                            }
                        }
                        else
                        {
                            this.m_objMainFormView.dataGridView_Display.Rows.Add(Properties.Resources.Outlook_16, p_strFilePath, fileSize / 1024);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Other failures, such as an invalid path rejected by FileInfo, are only logged;
                // the user gets no message.
                m_objLogFile.Error(CLASS_NAME + " ->" + methodName, exp);
            }
        }
        #endregion
        #region AddFolder
        /// <summary>
        /// Add folder and its files inside to grid after the call of iterate method
        /// </summary>
        /// <param name="p_strFolderPath">Receive Path of folder to add to grid</param>
        public void AddFolder(string p_strFolderPath)
        {
            string methodName = "AddFolder";
            try
            {
                // Reset so that the alert after the loop reflects only files in this folder.
                LockedFileCount = 0;
                List<FileInfo> _FileList = IterateFolder(p_strFolderPath);
                foreach (FileInfo exportFileInfo in _FileList)
                {
                    if (!IsFileLocked(exportFileInfo))
                    {


                        int count = 0;
                        long fileSize = exportFileInfo.Length;
                        if (m_objMainFormView.dataGridView_Display.RowCount > 0)
                        {
                            foreach (DataGridViewRow row in m_objMainFormView.dataGridView_Display.Rows)
                            {
                                try
                                {
                                    // There is no break here, so all matches are counted, but only
                                    // a count of zero matters. FullName is compared, so a row
                                    // added earlier under a differently written path will not
                                    // match.
                                    if (row.Cells[1].Value.ToString() == exportFileInfo.FullName)
                                    {
                                        count++;
                                    }
                                }
                                catch (Exception exp)
                                {
                                    m_objLogFile.Error(CLASS_NAME + " ->" + methodName, exp);
                                }
                            }
                            if (count == 0)
                            {
                                this.m_objMainFormView.dataGridView_Display.Rows.Add(Properties.Resources.Outlook_16, exportFileInfo.FullName, fileSize / 1024);
                            }
                            else
                            {
                                fileAlredyAdded = true;
                            }
                        }
                        else
                        {
                            this.m_objMainFormView.dataGridView_Display.Rows.Add(Properties.Resources.Outlook_16, exportFileInfo.FullName, fileSize / 1024);
                        }
                    }
                }
                // One alert is shown after the whole folder has been processed if any file could
                // not be opened.
                if (LockedFileCount > 0)
                    SysUtil.ShowAlert(MessageClass.strAppTitle, "Added file(s) are in use so not able to process.", Choice.okOnly, IconType.Warning);
            }
            catch (Exception exp)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + methodName, exp);
            }
        }
        #endregion
        #region IsFileLocked
        /// <summary>
        /// Check file is locked or not
        /// </summary>
        /// <param name="file">FileInfo file</param>
        /// <returns>Returns True or False</returns>
        public bool IsFileLocked(FileInfo file)
        {
            try
            {
                // Opening for read while allowing others only to read fails if another process has
                // the file open for writing. FileNotFoundException also derives from IOException,
                // so a missing file counts as locked.
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                // Calling this method changes LockedFileCount as a side effect. Non-IO errors such
                // as UnauthorizedAccessException are not caught here and pass to the caller's
                // handler.
                LockedFileCount++;
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;

            }

            //file is not locked
            return false;
        }
        #endregion
        #region IterateFolder
        public List<FileInfo> IterateFolder(string p_FolderPath)
        {
            List<FileInfo> _FileList = new List<FileInfo>();
            FileInfo[] _OSTFiles;
            DirectoryInfo di = null;
            try
            {
                try
                {
                    di = new DirectoryInfo(p_FolderPath);
                    // Any other value, including a missing setting, selects *.pst.
                    if (ToolName == "PrinoVex OST Splitter")
                    {
                        // GetFiles with only a pattern searches this folder alone; the recursion
                        // below handles subfolders.
                        _OSTFiles = di.GetFiles("*.ost");
                    }
                    else
                    {
                        _OSTFiles = di.GetFiles("*.pst");
                    }
                    _FileList.AddRange(_OSTFiles);
                }
                catch (Exception)
                {
                }

                foreach (DirectoryInfo _SubDir in di.GetDirectories())
                {
                    // Depth-first order: each folder's own files come before those of its
                    // subfolders.
                    _FileList.AddRange(IterateFolder(_SubDir.FullName));
                }

            }
            catch (Exception ex)
            {

                m_objLogFile.Error(" RecieverClass - IterateFolder() : " + ex.Message);
            }
            finally
            {
                if (di != null)
                    di = null;
            }
            return _FileList;

        }
        #endregion
        #region AddCSV
        /// <summary>
        /// Add CSV File Path to Grid
        /// </summary>
        /// <param name="f_FilePath">CSV File Path</param>
        public void AddCSVFile(string f_FilePath)
        {
            string methodName = "AddCSVFile";
            // The reader is opened and the first line read outside the try, so a missing or
            // unreadable list file throws to the caller without being logged here.
            System.IO.StreamReader read = new System.IO.StreamReader(f_FilePath);
            string line = read.ReadLine();
            try
            {
                // Each whole line is treated as one path with no comma splitting; a line such as a
                // path followed by ",x" fails File.Exists and is skipped.
                while (line != null)
                {
                    // Paths that do not exist are skipped silently. Files listed here get no lock
                    // check, so LockedFileCount does not change.
                    if (File.Exists(line))
                    {
                        int count = 0;
                        FileInfo exportFileInfo = new FileInfo(line);
                        long fileSize = exportFileInfo.Length;
                        if (m_objMainFormView.dataGridView_Display.RowCount > 0)
                        {
                            foreach (DataGridViewRow row in m_objMainFormView.dataGridView_Display.Rows)
                            {
                                try
                                {
                                    if (row.Cells[1].Value.ToString() == line)
                                    {
                                        count++;
                                    }
                                }
                                catch (Exception exp)
                                {
                                    m_objLogFile.Error(CLASS_NAME + " ->" + methodName, exp);
                                }
                            }
                            // Duplicates are skipped, but unlike AddFile and AddFolder,
                            // fileAlredyAdded is not set.
                            if (count == 0)
                            {
                                this.m_objMainFormView.dataGridView_Display.Rows.Add(Properties.Resources.Outlook_16, line, fileSize / 1024);
                            }
                        }
                        else
                        {
                            this.m_objMainFormView.dataGridView_Display.Rows.Add(Properties.Resources.Outlook_16, line, fileSize / 1024);
                        }
                    }
                    line = read.ReadLine();
                }
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("ReadCSVFile :" + exp.Message);
            }
            finally
            {
                // Runs even after an error, so the list file is always closed once it was opened.
                read.Close();
            }
        }
        #endregion

        #region StartExport
        /// <summary>
        /// method to start export of files through BatchOSTManager functioning
        /// </summary>
        /// <param name="p_ExportType">export type pst,csv etc</param>
        /// <param name="p_NamingConvntn">naming convention selected</param>
        /// <param name="p_DestPath">destination where resulted files to be exported</param>
        /// <param name="p_ConventionIndex">index to convention mentioned above</param>
        public void StartExport(string p_ExportType, string p_NamingConvntn, string p_DestPath, int p_ConventionIndex)
        {
            m_ExportType = p_ExportType;
            m_NamingConvntn = p_NamingConvntn;
            m_DestPath = p_DestPath;
            m_CIndex = p_ConventionIndex;
            try
            {
                // m_CIndex holds the same value as p_ConventionIndex; any exception from the
                // manager is logged rather than shown to the user.
                m_objBatchOSTManager.Export(p_ExportType, p_NamingConvntn, p_DestPath, m_CIndex);
            }
            catch (Exception exp)
            {
                m_objLogFile.Error(CLASS_NAME + " ->StartExport", exp);
            }

        }
        #endregion

        #region mpresenter_StopProcess
        /// <summary>
        /// Method to stop processing
        /// </summary>
        public void Mpresenter_StopProcess()
        {
            // Unlike its sibling methods this has no try/catch, so exceptions from the manager,
            // including a null manager, reach the caller.
            m_objBatchOSTManager.StopProcess();
        }
        #endregion

        #region CheckOutlookDetails
        public void CheckOutlookDetails()
        {
            try
            {
                // Failures from the Outlook check are logged only; the caller gets no signal.
                m_objBatchOSTManager.CheckOutlook();
            }
            catch (Exception exp)
            {
                m_objLogFile.Error(CLASS_NAME + " ->CheckOutlookDetails", exp);
            }
        }
        #endregion
        #endregion 
    }
}
