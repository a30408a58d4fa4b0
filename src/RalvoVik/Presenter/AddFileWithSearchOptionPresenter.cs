/*
 * Searches one drive or every drive on a background worker for files whose extension matches the
 * configured product name, and reports each match through the eFileFound event. ProcessSearch
 * stores the drive and subfolder choice in fields, shows the busy image and starts the worker.
 * DoWork reads those fields and walks folders recursively through SearchDrive, checking the shared
 * UserInput.IsStop flag between steps so the user can end the search early. When the worker
 * finishes, the completion handler has the form check its grid, hides the image, sets the Add
 * button from the result and disables Stop. AddRow and AddAllDrivesToComboBox fill a result row
 * and a drive list.
 */
using System;
using System.Configuration;
using System.Data;

namespace RalvoVik.Presenter
{
    class AddFileWithSearchOptionPresenter
    {
        #region typedefs

        /// <summary>
        /// Delegate raised for a file found while searching
        /// </summary>
        /// <param name="p_strFilePath">Path of the found file</param>
        internal delegate void FileFound(string p_strFilePath);

        #endregion

        #region Properties

        /// <summary>
        /// Store the search form
        /// </summary>
        RalvoVik.View.SearchFilesForm searchFilesForm;
        /// <summary>
        /// Store tool name
        /// </summary>
        public string ToolName;

        #endregion

        #region Events

        /// <summary>
        /// Event occurs when file is loact in searched drive
        /// </summary>
        internal event FileFound eFileFound;

        #endregion

        #region member vars

        /// <summary>
        /// Whether to search in subfolders
        /// </summary>
        private bool m_SearchInSubFolders = false;

        /// <summary>
        /// To store the current drive sleceted to serach
        /// </summary>
        public string m_strDriveToSearch = null;

        #endregion
        internal AddFileWithSearchOptionPresenter(RalvoVik.View.SearchFilesForm searchFilesForm)
        {
            // The "Product Name" app setting decides which extension SearchDrive reports; a value
            // matching neither product name makes every search report nothing.
            ToolName = ConfigurationManager.AppSettings.Get("Product Name");
            this.searchFilesForm = null;
            this.searchFilesForm = searchFilesForm;
        }

        /// <summary>
        /// Start the search using background worker(Thread).
        /// </summary>
        /// <param name="p_DriveToSearch">Drive to search</param>
        internal void ProcessSearch(string p_DriveToSearch, bool p_SearchInSubFolders)
        {
            // These fields are read by DoWork on the worker thread, so they must be set before
            // RunWorkerAsync starts it.
            m_SearchInSubFolders = p_SearchInSubFolders;
            System.ComponentModel.BackgroundWorker objSearchWorker = null;
            m_strDriveToSearch = p_DriveToSearch;
            searchFilesForm.searchfilepicimg.Visible = true;
            // A new worker is built on each call and is not kept, so stopping relies on the shared
            // IsStop flag rather than the worker's own cancellation.
            objSearchWorker = new System.ComponentModel.BackgroundWorker();
            objSearchWorker.WorkerReportsProgress = false;
            objSearchWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(F_objSearchWorker_DoWork);
            objSearchWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(F_objSearchWorker_RunWorkerCompleted);
            objSearchWorker.RunWorkerAsync();
        }

        /// <summary>
        /// If search completed and zero files found then show MessageBox.
        /// </summary>
        /// <param name="sender">Object and sender to check zero files found</param>
        /// <param name="e">RunWorkerCompletedEventArgs of thread.</param>
        private void F_objSearchWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The form's grid check runs first so that IsGridEmpty reflects the finished search
            // when it is read below.
            searchFilesForm.CheckForDGVZeroItem();
            searchFilesForm.searchfilepicimg.Visible = false;
            if (searchFilesForm.IsGridEmpty)
            {
                // When the user pressed Stop, the empty-result alert is suppressed and only the
                // Add button is disabled.
                if (!RalvoVik.Classes.UserInput.IsStop)
                    SysFramework.Tools.SysUtil.ShowAlert(RalvoVik.Classes.MessageClass.strAppTitle, "No Files present on Drive. Please search in another Drive.", SysFramework.Tools.Choice.OK, SysFramework.Tools.IconType.Warning);

                this.searchFilesForm.Addfilebtn.Enabled = false;
            }
            else
                searchFilesForm.Addfilebtn.Enabled = true;
            // Stop is disabled in both branches because the search is over either way.
            searchFilesForm.Stopbtn.Enabled = false;
        }

        /// <summary>
        /// Do work to complete the task given.
        /// </summary>
        /// <param name="sender">Object of sender</param>
        /// <param name="e">DoWorkEventArgs of background worker</param>
        private void F_objSearchWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // "All Drive" is the selection that means every drive; any other non-empty value is
            // searched as a single root path.
            if (m_strDriveToSearch.Equals("All Drive"))
            {
                SearchAllDrive();
            }
            else if (!string.IsNullOrEmpty(m_strDriveToSearch))
            {
                SearchDrive(m_strDriveToSearch);
            }
        }

        /// <summary>
        /// Add row in search result
        /// </summary>
        /// <param name="p_objData">Object of resulting datatable</param>
        /// <param name="p_strFilePath">File path which is found while searching </param>
        internal void AddRow(ref System.Data.DataTable p_objData, string p_strFilePath)
        {
            System.Data.DataRow objNewRow = null;
            System.IO.FileInfo objFile = null;
            try
            {
                // If the file cannot be read, for example because it was removed after being
                // found, the exception is swallowed and no row is added. The table must already
                // have the four columns named below.
                objFile = new System.IO.FileInfo(p_strFilePath);
                objNewRow = p_objData.NewRow();
                objNewRow["Select All"] = false;
                objNewRow["File Name"] = objFile.Name;
                objNewRow["File Path"] = p_strFilePath;
                // Integer division truncates: a file of 5,500,000 bytes gives 5,500,000 / 1024 =
                // 5371, then 5371 / 1024 = 5, shown as "5"; any file under 1 MB shows "0".
                objNewRow["File Size(MB)"] = (objFile.Length / 1024 / 1024).ToString();
                p_objData.Rows.Add(objNewRow);
            }
            catch (System.Exception)
            {
            }
        }

        public void AddAllDrivesToComboBox(ref System.Windows.Forms.ComboBox comboBoxAllDriveLst)
        {
            System.IO.DriveInfo[] array_Drives = null;

            try
            {
                array_Drives = System.IO.DriveInfo.GetDrives();
                foreach (System.IO.DriveInfo drive in array_Drives)
                {
                    comboBoxAllDriveLst.Items.Add(drive.Name);
                }
                // The first drive is preselected; if no drives exist, setting index 0 throws, the
                // exception is swallowed and the combo box stays empty.
                comboBoxAllDriveLst.SelectedIndex = 0;
            }
            catch (System.Exception)
            {
            }
        }


        private void SearchAllDrive()
        {
            System.IO.DriveInfo[] array_Drives = null;
            try
            {
                array_Drives = System.IO.DriveInfo.GetDrives();
                foreach (System.IO.DriveInfo drive in array_Drives)
                {
                    // The stop flag is checked before each drive, so a stop request ends the loop
                    // at the next drive boundary.
                    if (RalvoVik.Classes.UserInput.IsStop)
                    {
                        break;
                    }
                    // SearchDrive catches its own errors, so an unreadable drive does not end the
                    // loop over the remaining drives.
                    SearchDrive(drive.Name);
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Serach in given drive and subfolders(optionaly)
        /// </summary>
        /// <param name="p_strDriveToSearch">Drive in which want to search file</param>
        private void SearchDrive(string p_strDriveToSearch)
        {
            string[] array_SubFolders = null;
            string[] array_FilesInFolders = null;
            string strCurrentFolder = p_strDriveToSearch;
            try
            {
                // Folders carrying the System attribute are neither listed for files nor for
                // subfolders.
                System.IO.FileAttributes attr = System.IO.File.GetAttributes(strCurrentFolder);
                if ((attr & System.IO.FileAttributes.System) != System.IO.FileAttributes.System)
                {
                    array_FilesInFolders = System.IO.Directory.GetFiles(strCurrentFolder);
                }

                attr = System.IO.File.GetAttributes(strCurrentFolder);
                if ((attr & System.IO.FileAttributes.System) != System.IO.FileAttributes.System)
                {
                    array_SubFolders = System.IO.Directory.GetDirectories(strCurrentFolder);
                }

                foreach (string file in array_FilesInFolders)
                {
                    if (RalvoVik.Classes.UserInput.IsStop)
                    {
                        break;
                    }
                    // System files are skipped, and extensions are lowercased before comparison,
                    // so ".OST" and ".ost" both match.
                    attr = System.IO.File.GetAttributes(file);
                    if ((attr & System.IO.FileAttributes.System) != System.IO.FileAttributes.System)
                    {
                        // One product name selects .ost files and the other selects .pst files;
                        // the path is passed to eFileFound only when a handler is attached.
                        if (ToolName == "PrinoVex OST Splitter")
                        {
                            if (System.IO.Path.GetExtension(file).ToLower().Equals(".ost"))
                            {
                                if (!string.IsNullOrEmpty(file))
                                {
                                    if (eFileFound != null)
                                        eFileFound(file);
                                }
                            }
                        }
                        else if (ToolName == "PrinoVex Split PST")
                        {
                            if (System.IO.Path.GetExtension(file).ToLower().Equals(".pst"))
                            {
                                if (!string.IsNullOrEmpty(file))
                                {
                                    if (eFileFound != null)
                                        eFileFound(file);
                                }
                            }
                        }
                    }
                }

                // Recursion happens only when the subfolder option was chosen and no stop has been
                // requested.
                if (m_SearchInSubFolders && !(strCurrentFolder.Equals("All Drive")) && !(RalvoVik.Classes.UserInput.IsStop))
                {
                    if (array_SubFolders != null && array_SubFolders.Length > 0)
                    {
                        foreach (string folder in array_SubFolders)
                        {
                            if (RalvoVik.Classes.UserInput.IsStop)
                            {
                                break;
                            }
                            attr = System.IO.File.GetAttributes(folder);
                            //detect whether its a directory or file
                            if ((attr & (System.IO.FileAttributes.Directory | System.IO.FileAttributes.ReparsePoint)) == System.IO.FileAttributes.Directory)
                            {
                                if (RalvoVik.Classes.UserInput.IsStop)
                                {
                                    break;
                                }
                                // Each recursive call has its own try block, so a subfolder that
                                // throws, for example on access denied, ends only its own branch
                                // and the loop here continues.
                                SearchDrive(folder);
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// search the file in drives
        /// </summary>
        private void SearchDrive()
        {
            // Unlike SearchAllDrive, this overload walks every drive without checking the stop
            // flag between drives.
            System.IO.DriveInfo[] array_Drives = null;
            try
            {
                array_Drives = System.IO.DriveInfo.GetDrives();
                foreach (System.IO.DriveInfo drive in array_Drives)
                {
                    SearchDrive(drive.Name);
                }
            }
            catch (System.Exception)
            {
            }
        }
    }
}
