/*
 * Drives the filter and destination steps of the split/merge wizard on the main form.
 * btnNext_Click resets the destination and folder selection from UserInput, starts the f_objBagW
 * scan worker, and relabels the option buttons for Merge or Join mode. While the user sets
 * options, the folder tree's checked paths collect in m_FolderList and added date ranges collect
 * in dataTable. btnNextafterFilter_Click then builds a CheckItemType from the item-type boxes, may
 * lower MessageClass.MaxPSTSize, and resolves the report path. It then starts a BackgroundWorker
 * that passes all of this to MergePSTStart. The completion handler reports the result, refreshes
 * the report grid and deletes temporary folders and the scratch PST. State moves between handlers
 * through instance fields and the static MessageClass and UserInput members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Diagnostics;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Data.OleDb;

using RalvoVik.Classes;
using RalvoVik.Model;
using RalvoVik.View;
using RalvoVik.BusinessLogicLayer;
using RalvoVik.Presenter;
using System.Net.NetworkInformation;
using PrinoVex.license;
using Microsoft.Win32;
using System.Security.AccessControl;
using TORTEZA.SysLocalLib;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysWriterCommon.Entity;
using SysFramework.Tools;



namespace RalvoVik 
{
    public partial class MainForm : Form
    {
        
        /// <summary>
        /// Lets the user pick a folder for a new output PST, then tests that the folder is writable
        /// by creating a randomly named file there. If that fails, it alerts the user and clears
        /// both the text box and m_DestinationPath. It empties m_destinationDirPath so the report
        /// path later falls back to m_DestinationPath.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void btnDestNewPSTPath_Click(object sender, EventArgs e)
        {
            try
            {
                openFolderBrowser.ShowNewFolderButton = true;
                DialogResult retVal = openFolderBrowser.ShowDialog();

                if (retVal == DialogResult.OK)
                {
                    txtdestMergeNew.Text = openFolderBrowser.SelectedPath;
                    m_DestinationPath = txtdestMergeNew.Text;
                    m_destinationDirPath = "";
                    try
                    {
                        // The using block disposes the stream straight away and DeleteOnClose
                        // removes the file, so a successful probe leaves nothing behind. Any
                        // exception, such as UnauthorizedAccessException, lands in the catch
                        // below.
                        using (File.Create(System.IO.Path.Combine(m_DestinationPath, System.IO.Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                        {

                        }
                    }
                    catch
                    {
                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Access denied on selected destination.", Choice.OK, IconType.Information);
                        txtdestMergeNew.Text = "";
                        m_DestinationPath = "";
                    }
                }
                // The merge button is enabled after the dialog closes, whether it returned OK or
                // the user cancelled.
                btn_MergePST.Enabled = true;
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Sets m_removeDuplicateFlag and all six MessageClass item-type flags to match the
        /// checkbox, and enables the criteria button only while it is checked.
        /// m_removeDuplicateFlag decides whether btnNextafterFilter_Click logs the duplicate
        /// criteria.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysChbSkipDuplicateItems_CheckedChanged(object sender, EventArgs e)
        {
            if (sysChbSkipDuplicateItems.Checked == true)
            {
                sysbtnSpecifyCriteria.Enabled = true;
                m_removeDuplicateFlag = true;
                MessageClass.Mail = true;
                MessageClass.Contact = true;
                MessageClass.Calendar = true;
                MessageClass.Notes = true;
                MessageClass.Task = true;
                MessageClass.Journal = true;
            }
            if (sysChbSkipDuplicateItems.Checked == false)
            {
                sysbtnSpecifyCriteria.Enabled = false;
                m_removeDuplicateFlag = false;
                MessageClass.Mail = false;
                MessageClass.Contact = false;
                MessageClass.Calendar = false;
                MessageClass.Notes = false;
                MessageClass.Task = false;
                MessageClass.Journal = false;
            }
            
        }
        
        /// <summary>
        /// Forwards its sender and arguments unchanged to button_Next_Click_1, so it can be
        /// attached anywhere an EventHandler fits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CallRecursive(object sender, EventArgs e)
        {
            button_Next_Click_1(sender, e);
        }

        
        /// <summary>
        /// Moves from source selection to the options step. It stops any running scan, clears the
        /// old tree root and the folder list, and checks that sources and a destination exist. It
        /// then starts the scan worker and adjusts the option labels to the chosen mode. Every
        /// exception is swallowed, so a failure leaves the form partly updated with no message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Checking rdobtnMergePst runs rdobtnMergePst_CheckedChanged when the state
                    // actually changes, which resets the destination to the Desktop. These steps
                    // sit in their own try so that a failure in stopScan or the tree does not skip
                    // the rest.
                    rdobtnMergePst.Checked = true;
                    stopScan();
                    if (tveFolderList.Nodes.Count>0) tveFolderList.Nodes.RemoveAt(0);
                }
                catch (Exception) { }
                stopScanSet();
                ToolStripMenuItem_AddFile.Enabled = false;
                ToolStripMenuItem_AddFolder.Enabled = false;
                // Both destination fields are reloaded from UserInput, and m_FolderList is emptied
                // so the folder selection is rebuilt by tveFolderList_AfterCheck when the tree is
                // checked again.
                m_DestinationPath = UserInput.DestinationPath;
                m_ReportDestPath = UserInput.DestinationPath;
                m_FolderList.Clear();
                Application.DoEvents();
                if (dataGridView_Display.RowCount < 2)
                {
                }
                // With no rows in the source grid the method returns. A tool-specific alert is
                // shown only for the two known tool names; any other name returns silently.
                if (dataGridView_Display.RowCount < 1)
                {
                    if (ToolName == "PrinoVex OST Splitter")
                    {
                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select OST file to proceed.", Choice.OK, IconType.Warning);
                    }
                    else if (ToolName == "PrinoVex Split PST")
                    {
                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select PST file to proceed.", Choice.OK, IconType.Warning);
                    }
                    return;
                }

                // The destination check runs after the source check, so with both missing only the
                // source alert appears.
                if (String.IsNullOrEmpty(UserInput.DestinationPath))
                {
                    SysUtil.ShowAlert(MessageClass.strAppTitle, "Please provide destination path.", Choice.OK, IconType.Warning);
                    return;
                }
                Application.DoEvents();
                // The scan worker starts before the labels change and runs in the background.
                // F_objBagW_RunWorkerCompleted later hides the progress picture and closes the
                // scan dialog.
                f_objBagW.DoWork += new DoWorkEventHandler(f_objBagW_DoWork);
                f_objBagW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(F_objBagW_RunWorkerCompleted);
                f_objBagW.RunWorkerAsync();

                // The text swap runs only when the labels still hold the other word, so repeated
                // clicks do not change them again. For example, "Join" in a label becomes "Merge"
                // here. Merge mode enables the duplicate checkbox and Join mode disables it. Both
                // uncheck it, which through sysChbSkipDuplicateItems_CheckedChanged also clears
                // the duplicate flags if it was checked.
                if (radioButtonMerge.Checked)
                {
                    tabMergeOST.SelectedTab = tpMerge;
                    if (this.rdoMergeAllFolders.Text.Contains("Join"))
                    {
                        this.rdoMergeAllFolders.Text = this.rdoMergeAllFolders.Text.Replace("Join", "Merge");
                        this.rdoMergeSelectedFolders.Text = this.rdoMergeSelectedFolders.Text.Replace("Join", "Merge");
                        this.rdobtnMergePst.Text = this.rdobtnMergePst.Text.Replace("Join", "Merge");
                        this.rdobtnMergeExistingPst.Text = this.rdobtnMergeExistingPst.Text.Replace("Join", "Merge");
                        this.rdobtnMergeOF.Text = this.rdobtnMergeOF.Text.Replace("Join", "Merge");
                        this.sysChbSkipDuplicateItems.Enabled = true;
                        this.sysChbSkipDuplicateItems.Checked = false;
                    }


                }
                else if (radioButtonJoin.Checked)
                {
                    tabMergeOST.SelectedTab = tpMerge;
                    if (this.rdoMergeAllFolders.Text.Contains("Merge"))
                    {
                        this.rdoMergeAllFolders.Text = this.rdoMergeAllFolders.Text.Replace("Merge", "Join");
                        this.rdoMergeSelectedFolders.Text = this.rdoMergeSelectedFolders.Text.Replace("Merge", "Join");
                        this.rdobtnMergePst.Text = this.rdobtnMergePst.Text.Replace("Merge", "Join");
                        this.rdobtnMergeExistingPst.Text = this.rdobtnMergeExistingPst.Text.Replace("Merge", "Join");
                        this.rdobtnMergeOF.Text = this.rdobtnMergeOF.Text.Replace("Merge", "Join");
                        this.sysChbSkipDuplicateItems.Enabled = false;
                        this.sysChbSkipDuplicateItems.Checked = false;
                    }
                }
            }
            catch (Exception )
            {
               
            }
        }

        
        /// <summary>
        /// Runs on the UI thread when the scan worker finishes. It clears m_folderprocess and hides
        /// the busy picture. The Back button text ends the same in both branches. Only a scan that
        /// was not stopped by the user closes the scan dialog and, if requested, fills the email
        /// grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void F_objBagW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            m_folderprocess = false;
            pictureBox1.Visible = false;
            
            if (UserInput.IsScanStop == true)
            {
                btnBack.Text = "< Back";
            }
            else
            {
                btnBack.Text = "< Back";

                if (f_objBagW.CancellationPending)
                {
                    f_objBagW.CancelAsync();
                }
                // BeginInvoke queues CloseScanDialog onto the message loop, so it runs after this
                // handler returns rather than inside it.
                this.BeginInvoke((Action)CloseScanDialog);
                if (MessageClass.FetchclickAndScan == true)
                {
                    // FetchclickAndScan is reset right after use, so the grid fill happens once
                    // per request.
                    objEmailID.AddEmailToGrid();
                    MessageClass.FetchclickAndScan = false;
                }
            }

        }
        
        /// <summary>
        /// Choosing selected folders unlocks the tree so the user can tick folders by hand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdoMergeSelectedFolders_CheckedChanged(object sender, EventArgs e)
        {
            m_flagSelectedFolder = true;
            tveFolderList.Enabled = true;
        }
        
        /// <summary>
        /// Choosing all folders locks the tree and checks the root. Each change of root.Checked
        /// raises tveFolderList_AfterCheck, which cascades through checkTreeViewNode. If the root
        /// is already checked, it is turned off and on so the cascade runs again and m_FolderList
        /// is rebuilt. An empty tree makes Nodes[0] throw, and the catch ignores it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdoMergeAllFolders_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                tveFolderList.Enabled = false;
                TreeNode t_rootFolder = tveFolderList.Nodes[0];
                if (t_rootFolder.Checked == true)
                {
                    t_rootFolder.Checked = false;
                    t_rootFolder.Checked = true;
                }
                else
                {
                    t_rootFolder.Checked = true;
                }
            }
            catch (Exception )
            {
                
            }
        }

        
        /// <summary>
        /// Finds the node's root and strips the first path segment from its full path. For example,
        /// "Root\Inbox\Sub" becomes "Inbox\Sub". With no backslash, IndexOf gives -1, the start
        /// index is 0, and the whole path is kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tveFolderList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode o_root = getRootFolder(e.Node);
            string gettitle = e.Node.FullPath;
            gettitle = gettitle.Substring(gettitle.IndexOf('\\') + 1);
        }

        
        /// <summary>
        /// Walks Parent links upward until none remain and returns the last node reached. A
        /// top-level node returns itself. The argument must not be null, because its Parent is read
        /// before any check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TreeNode getRootFolder(TreeNode p_node)
        {
            TreeNode p_rootFolder = p_node;
            do
            {
                p_rootFolder = p_node;
                p_node = p_node.Parent;

            } while (p_node != null);
            return p_rootFolder;

        }

        
        /// <summary>
        /// Validates the options step and starts the split. It records the chosen item types in a
        /// new CheckItemType, applies the split size limit, and resolves the destination and report
        /// paths. It then switches to the progress tab and runs F_objBGWork_DoWork on a new
        /// BackgroundWorker. Each validation failure shows an alert and returns before the tab
        /// changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnNextafterFilter_Click(object sender, EventArgs e)
        { 
            // A fresh CheckItemType is created on every click because the code below only ever
            // sets flags to true. Reusing an old object would keep types the user has since
            // unticked.
            checkItemType = new CheckItemType();


            // For Logs
            if (m_removeDuplicateFlag == true)
            { 
 
                // Writes the mail and contact duplicate criteria through the logger's Error method
                // before any validation runs. The Calendar header is written with no entries after
                // it.
                m_objLogFile.Error("================Filter Applied=============== ");
                m_objLogFile.Error("================Mail============== ");
                m_objLogFile.Error("To :" + MessageClass.Mail_To.ToString());
                m_objLogFile.Error("Subject :" + MessageClass.Mail_Subject.ToString());
                m_objLogFile.Error("Body :" + MessageClass.Mail_body.ToString());
                m_objLogFile.Error("From :" + MessageClass.Mail_From.ToString());
                m_objLogFile.Error("Cc :" + MessageClass.Mail_CC.ToString());
                m_objLogFile.Error("Bcc :" + MessageClass.Mail_BCC.ToString());
                m_objLogFile.Error("Attachment :" + MessageClass.Mail_Attachment.ToString());
                m_objLogFile.Error("Internet Message Id :" + MessageClass.Mail_InternetMsgId.ToString());
                m_objLogFile.Error("Sent Date :" + MessageClass.Mail_SendDateTime.ToString());

                m_objLogFile.Error("================Contact============== ");
                m_objLogFile.Error("Full Name :" + MessageClass.Contact_FullName.ToString());
                m_objLogFile.Error("Mail Address :" + MessageClass.Contact_MailAddress.ToString());
                m_objLogFile.Error("Mobile No :" + MessageClass.Contact_MobileNo.ToString());
                m_objLogFile.Error("Job Title :" + MessageClass.Contact_JobTitles.ToString());
                m_objLogFile.Error("Category :" + MessageClass.Contact_Category.ToString());
                m_objLogFile.Error("Company :" + MessageClass.Contact_Company.ToString());
                m_objLogFile.Error("Birthday :" + MessageClass.Contact_BirthDay.ToString());
                m_objLogFile.Error("================Calendar============== ");

                             
            }



            // In demo mode this shows a notice only; the method does not return here, and both
            // branches show the same text for a given tool.
            if (m_IsDemoVersion == true)
            {
                if (radioButtonJoin.Checked == true)
                {
                    if (ToolName == "PrinoVex OST Splitter")
                    {

                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Demo version will split only first 50 items of per OST file(s).", Choice.OK, IconType.Warning);
                    }
                    else if (ToolName == "PrinoVex Split PST")
                    {
                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Demo version will split only first 50 items of per PST file(s).", Choice.OK, IconType.Warning);

                    }
                }
                else
                {
                    if (ToolName == "PrinoVex OST Splitter")
                    {

                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Demo version will split only first 50 items of per OST file(s).", Choice.OK, IconType.Warning);
                    }
                    else if (ToolName == "PrinoVex Split PST")
                    {
                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Demo version will split only first 50 items of per PST file(s).", Choice.OK, IconType.Warning);
                    }

                }
            }

            // At least one item type must be ticked. Returning here leaves the tab and flags
            // unchanged, apart from the new CheckItemType and the log lines above.
            if (chbMailFilter.Checked == false && ckbCalFilter.Checked == false && chbTaskFilter.Checked == false && chbContactsFilter.Checked == false && chbNotesFilter.Checked == false && chbJournalFilter.Checked == false)
            {
                SysUtil.ShowAlert(MessageClass.strAppName, "Please select at least one Item type.");
                return;
            }
            else
            {
                if (chbMailFilter.Checked == true)
                {
                    this.checkItemType.bCkhMail = true;
                }
                if (ckbCalFilter.Checked == true)
                {
                    this.checkItemType.bCkhCalendar = true;
                }
                if (chbTaskFilter.Checked == true)
                {
                    this.checkItemType.bCkhTask = true;
                }
                if (chbContactsFilter.Checked == true)
                {
                    // Ticking contacts also selects distribution lists.
                    this.checkItemType.bCkhContact = true;
                    this.checkItemType.bCkhDistList = true;
                }
                if (chbNotesFilter.Checked == true)
                {
                    this.checkItemType.bCkhNote = true;
                }
                if (chbJournalFilter.Checked == true)
                {
                    this.checkItemType.bCkhJournal = true;
                }

                // This branch is reached only when some box is ticked, so m_filterType ends up
                // true.
                if (chbMailFilter.Checked == true || ckbCalFilter.Checked == true || chbTaskFilter.Checked == true || chbContactsFilter.Checked == true || chbNotesFilter.Checked == true || chbJournalFilter.Checked == true)
                {
                    m_filterType = true;
                }
                m_bProcessFlag = true;

                // Converts the chosen size to bytes and only ever lowers MessageClass.MaxPSTSize,
                // never raises it. For example, 500 MB gives 500*1024*1024 = 524,288,000 bytes,
                // and 2 GB gives 2,147,483,648 bytes. numericUpDown1.Value is a decimal, so the
                // multiplication happens in decimal and cannot overflow Int32 before
                // Convert.ToInt64.
                if (sysSplitPSTChkb.Checked == true)
                {
                    if (String.IsNullOrEmpty(numericUpDown1.Text))
                    {
                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select split pst size to continue.", Choice.OK, IconType.Warning);
                        return;
                    }
                    if (cmbSelectMbGb.SelectedItem.ToString() == "MB")
                    {
                        if (MessageClass.MaxPSTSize > System.Convert.ToInt64((numericUpDown1.Value) * 1024 * 1024))
                        {
                            MessageClass.MaxPSTSize = System.Convert.ToInt64((numericUpDown1.Value) * 1024 * 1024);
                        }
                    }
                    else
                    {
                        if (MessageClass.MaxPSTSize > System.Convert.ToInt64((numericUpDown1.Value) * 1024 * 1024 * 1024))
                        {
                            MessageClass.MaxPSTSize = System.Convert.ToInt64((numericUpDown1.Value) * 1024 * 1024 * 1024);
                        }

                    }

                }

                if (sysSplitPSTChkb.Checked == true)
                {
                    if (String.IsNullOrEmpty(numericUpDown1.Text))
                    {
                        SysUtil.ShowAlert(MessageClass.strAppName, "Please select split pst size to continue.", Choice.OK, IconType.Warning);
                        return;

                    }
                }

                // The destination is chosen on this tab: the profile picked here is the one the split goes to.
                if (rdobtnMergeOF.Checked)
                {
                    // Writing into an Outlook profile needs at least one profile in the combo box.
                    // The combo's current text becomes m_OutlookProfName.
                    if (combOutlookProfile.Items.Count == 0)
                    {
                        SysUtil.ShowAlert(MessageClass.strAppName, "Please configure outlook profile.");
                        return;
                    }
                    m_OutlookProfName = combOutlookProfile.Text;
                }

                // m_destinationDirPath is filled only when an existing PST is picked, and it holds
                // that file's folder. Otherwise it was emptied and the chosen output folder is
                // used. For example, picking "D:\Mail\a.pst" makes the report path "D:\Mail".
                if (String.IsNullOrEmpty(m_destinationDirPath))
                {
                    exportDestLinklbl.Text = m_DestinationPath;
                    m_ReportDestPath = m_DestinationPath;
                }
                else
                {
                    exportDestLinklbl.Text = m_destinationDirPath;
                    m_ReportDestPath = m_destinationDirPath;
                }

                // In profile mode with a profile name, the displayed and report path becomes
                // Desktop\OutlookProfile\<profile>, replacing the value set just above.
                // CreateDirectory also creates the intermediate OutlookProfile folder when it is
                // missing.
                if (m_MergeInOutlookProfile==true && !String.IsNullOrEmpty(m_OutlookProfName))
                {
                    string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    tempPath = Path.Combine(tempPath, "OutlookProfile", m_OutlookProfName);
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }
                    exportDestLinklbl.Text = tempPath;
                    m_ReportDestPath = tempPath;
                }
                
                // Both process flags are false while the tab switches to tbMergeJoin and true
                // afterwards. Any handler that runs synchronously during the switch therefore sees
                // them cleared.
                m_bProcessFlag = false;
                m_bProcessFlagStart = false;

                tabMergeOST.SelectedTab = tbMergeJoin;
                m_bProcessFlag = true;
                m_bProcessFlagStart = true;
                // The result grid's header and the group box title follow the tool name. Other
                // names keep their current texts.
                if (ToolName == "PrinoVex OST Splitter")
                {
                    Column_PST_file_name.HeaderText = " OST Name";
                    groupboxMergedPSTInfo.Text = "Split OST Information";
                }
                else if (ToolName == "PrinoVex Split PST")
                {
                    Column_PST_file_name.HeaderText = " PST Name";
                    groupboxMergedPSTInfo.Text = "Split PST Information";
                }
                // A new worker is created on each click. DoWork runs on a thread-pool thread, and
                // the completion handler comes back on the UI thread because the worker is started
                // from it.
                BackgroundWorker f_objBGWork = new BackgroundWorker();
                f_objBGWork.DoWork += new DoWorkEventHandler(F_objBGWork_DoWork);
                f_objBGWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(F_objBGWork_RunWorkerCompleted);
                f_objBGWork.RunWorkerAsync();
            }
        }
        
        /// <summary>
        /// Finishes the split on the UI thread. It sets the progress display to complete, reports
        /// success or the worker's error, and refreshes the grid in Merge mode. It then removes
        /// temporary data. Any exception after the error report is swallowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void F_objBGWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                lblProgressbar.Text = "Completed";
                try
                {
                    // The bar is forced to 100 even if the worker never reported full progress.
                    // DoEvents repaints it before the modal alerts below block the form.
                    if (progressBarMeregJoin.Value != 100)
                    {
                        progressBarMeregJoin.Value = 100;
                        Application.DoEvents();
                    }
                    btnstop.Text = "Close";
                }
                catch (Exception)
                { }
                // A worker exception arrives in e.Error rather than being thrown here. It is
                // logged with the class name and its message is shown to the user.
                processCompleted = e.Error == null;
                if (e.Error != null)
                {
                    m_objLogFile.Error(CLASS_NAME + " ->F_objBGWork_RunWorkerCompleted", e.Error);
                    SysUtil.ShowAlert(MessageClass.strAppName, e.Error.Message, Choice.OK, IconType.ErrorMessage);
                }
                if (processCompleted == true)
                {
                    // In Merge mode the batch manager updates row statuses and the report grid is
                    // redrawn before the alert. Both modes show the same success text.
                    if (radioButtonMerge.Checked == true)
                    {
                        
                        this.m_objMainFormPresenter.m_objBatchOSTManager.UpdateRowStatus();
                        BatchOSTManager.m_objMainForm.dataGridView_ExportDisplyReport.Refresh();
                        SysUtil.ShowAlert(MessageClass.strAppName, "Split process has been completed successfully.", Choice.OK, IconType.Warning);
                    }
                    else
                    {
                        SysUtil.ShowAlert(MessageClass.strAppName, "Split process has been completed successfully.", Choice.OK, IconType.Warning);
                    }
                }
                // ProcessTempPath handles MessageClass.TempPath and the Report and Temp folders
                // under the startup path. The non-recursive Directory.Delete throws if anything is
                // left in a folder, and the catch below ignores that.
                try
                {
                    ProcessTempPath(MessageClass.TempPath);

                    if (Directory.Exists(Path.Combine(Application.StartupPath, "Report")))
                    {
                        ProcessTempPath(Path.Combine(Application.StartupPath, "Report"));
                        Directory.Delete(Path.Combine(Application.StartupPath, "Report"));

                    }
                    if (Directory.Exists(Path.Combine(Application.StartupPath, "Temp")))
                    {
                        ProcessTempPath(Path.Combine(Application.StartupPath, "Temp"));
                        Directory.Delete(Path.Combine(Application.StartupPath, "Temp"));

                    }
                    // The scratch PST for the current tool is deleted from
                    // MessageClass.PathForWriter if it exists.
                    if (ToolName == "PrinoVex OST Splitter")
                    {
                        if (File.Exists(Path.Combine(MessageClass.PathForWriter, "SplitOSTFile.pst")))
                            File.Delete(Path.Combine(MessageClass.PathForWriter, "SplitOSTFile.pst"));
                    }
                    else if (ToolName == "PrinoVex Split PST")
                    {
                        if (File.Exists(Path.Combine(MessageClass.PathForWriter, "SplitPSTFile.pst")))
                            File.Delete(Path.Combine(MessageClass.PathForWriter, "SplitPSTFile.pst"));
                    }
                }
                catch (Exception) { }
                // processCompleted is set to true after cleanup whatever the worker's outcome, so
                // a failure is visible in it only during the reporting above.
                processCompleted = true;
            }
            catch (Exception)
            {
            }
        }

        
        /// <summary>
        /// Runs on the worker thread. It sets FlowDone, then hands m_FolderList, mergejoinoption,
        /// the manager's f_folderPath, the item-type filter and the date-range table to
        /// MergePSTStart. Exceptions from that call reach the completion handler through e.Error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void F_objBGWork_DoWork(object sender, DoWorkEventArgs e)
        {
            FlowDone = true;
            m_objMainFormPresenter.m_objBatchOSTManager.MergePSTStart(m_FolderList,
            mergejoinoption, m_objMainFormPresenter.m_objBatchOSTManager.f_folderPath, checkItemType, dataTable);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {

        }

        
        /// <summary>
        /// Opens the date range dialog. Any exception from it is swallowed, so a failure shows no
        /// message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddDateRange_Click(object sender, EventArgs e)
        {
            try
            {

                showDateRangeFilter();
            }
            catch (Exception )
            {
                
            }
            finally
            {

            }


        }
        
        /// <summary>
        /// A new DateRange dialog is shown modally each time. DoEvents before and after lets
        /// pending repaints and input be processed around the blocking call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void showDateRangeFilter()
        {
            Application.DoEvents();
            
            dateRange = new DateRange();
            dateRange.ShowDialog();
            Application.DoEvents();

        }
        
        /// <summary>
        /// Each added range goes to three places: a row in sysDataGridView1, a row in dataTable
        /// with startdate and enddate columns (passed on to MergePSTStart), and the two parallel
        /// start and end lists. The dialog reference is then dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateRange_EventAddDateRange(DateTime startDate, DateTime endDate)
        {
            sysDataGridView1.Rows.Add(new object[] { startDate, endDate });
            DataRow row = dataTable.NewRow();
            row["startdate"] = startDate;
            row["enddate"] = endDate;
            dataTable.Rows.Add(row);
            startDatelist.Add(startDate);
            endDateList.Add(endDate);
            if (dateRange != null)
            {
                dateRange = null;
            }
        }

        
        /// <summary>
        /// Keeps m_FolderList in step with the tree. A checked node's path, minus its root segment,
        /// is added; an unchecked node's path is removed. The change then cascades to its children.
        /// For example, checking "Root\Inbox" adds "Inbox". The bare root path "Root" has no
        /// backslash, stays whole, and is excluded. Contains prevents duplicate entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tveFolderList_AfterCheck(object sender, TreeViewEventArgs e)
        {

            try
            {
                TreeNode newNode = e.Node;
                TreeNode o_root = getRootFolder(e.Node);
                if (e.Node.Checked)
                {
                    
                    try
                    {
                        // m_flagSelectedFolder is cleared on every check and set on every uncheck,
                        // so its final value follows the last node the cascade touched.
                        this.m_flagSelectedFolder = false;
                        string folderPath = e.Node.FullPath;
                        folderPath =folderPath.Substring(folderPath.IndexOf('\\') + 1);
                        if (!(this.m_FolderList.Contains(folderPath)) && (!(folderPath.Equals("Root"))))
                        this.m_FolderList.Add(folderPath);
                    }
                    catch (Exception )
                    { }
                    
                    checkTreeViewNode(e.Node, e.Node.Checked);
                    

                }
                else
                {
                    
                    try
                    {


                        m_flagSelectedFolder = true;
                        string folderPath = e.Node.FullPath;
                        folderPath = folderPath.Substring(folderPath.IndexOf('\\') + 1);

                        this.m_FolderList.Remove(folderPath);
                    }
                    catch (Exception )
                    { }
                    
                    
                    checkTreeViewNode(e.Node, e.Node.Checked);

                }
            }
            catch (Exception exce)
            {
                m_objLogFile.Error("tveFolderList_AfterCheck :" + exce.Message);
                m_objLogFile.Error("tveFolderList_AfterCheck : " + exce.StackTrace);
                
            }

        }
        
        /// <summary>
        /// Shows the busy picture that F_objBagW_RunWorkerCompleted hides.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EnablePicturebox()
        {
            pictureBox1.Visible = true;
        }

        
        /// <summary>
        /// Sets only the direct children. Each change raises tveFolderList_AfterCheck for that
        /// child, which calls back here, so the state reaches every descendant level by level. Only
        /// children whose state differs are changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkTreeViewNode(TreeNode node, Boolean isChecked)
        {
            try
            {
                foreach (TreeNode tn in node.Nodes)
                {
                    if (tn.Checked != isChecked)
                        tn.Checked = isChecked;
                }
            }

            catch (Exception Exce)
            {
                m_objLogFile.Error("checkTreeViewNode :" + Exce.Message);
                m_objLogFile.Error("checkTreeViewNode : " + Exce.StackTrace);
               
            }
        }

        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tveFolderList_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
        }


        
        /// <summary>
        /// If the size box is left empty, it is refilled with the minimum for the current unit: 50
        /// for MB and 1 for GB. These match the ranges set in CmbSelectMbGb_SelectedValueChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NumericUpDown1_Validated(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(numericUpDown1.Text))
                {

                    if (cmbSelectMbGb.SelectedItem.ToString() == "MB")
                        numericUpDown1.Text = "50";

                    else
                        numericUpDown1.Text = "1";
                }
            }
            catch (Exception exce)
            {
                m_objLogFile.Error("MainForm Class -> numericUpDown1_Validated() : " + exce.Message);
                m_objLogFile.Error(" MainForm Class ->  : " + exce.StackTrace);
            }
        }

        
        /// <summary>
        /// Resets the size range and value whenever the unit changes. MB allows 50 up to
        /// Max_sizeSupportedByOutlook*1024, and GB allows 1 up to Max_sizeSupportedByOutlook. For
        /// example, a maximum of 20 gives an MB upper bound of 20480. The value drops to the unit's
        /// minimum on each switch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CmbSelectMbGb_SelectedValueChanged(object sender, EventArgs e)
        {

            if (cmbSelectMbGb.SelectedItem.ToString() == "MB")
            {
                numericUpDown1.Minimum = 50m;
                numericUpDown1.Maximum = MessageClass.Max_sizeSupportedByOutlook * 1024;
                numericUpDown1.Value = 50m;
            }

            else
            {
                numericUpDown1.Minimum = 1m;
                numericUpDown1.Maximum = MessageClass.Max_sizeSupportedByOutlook;
                numericUpDown1.Value = 1m;
            }
        }

        
        /// <summary>
        /// Mirrors the checkbox into m_ExcludeDeletedItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysChbExcludeDeleted_CheckedChanged(object sender, EventArgs e)
        {


            if (sysChbExcludeDeleted.Checked == true)
            {
                m_ExcludeDeletedItems  = true ; 
            }
            else
            {
                m_ExcludeDeletedItems = false;
            }

        }

        
        /// <summary>
        /// Mirrors the checkbox into m_ExcludeJunksFolder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysChbExcludeJunkFolder_CheckedChanged(object sender, EventArgs e)
        {
            
           

            if (sysChbExcludeJunkFolder.Checked == true)
            {
                m_ExcludeJunksFolder = true;
            }
            else
            {
                m_ExcludeJunksFolder = false;
            }

        }

        
        /// <summary>
        /// For each selected grid row, removes the same index from UserInput.FromDateRange and
        /// ToDateRange, then the grid row, then every dataTable row with the same start and end.
        /// The two lists must line up index by index with the grid rows. Errors are swallowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRemoveDateRange_Click(object sender, EventArgs e)
        {

            try
            {
                
                foreach (DataGridViewRow row in sysDataGridView1.SelectedRows)
                {
                    UserInput.FromDateRange.RemoveAt(row.Index);
                    UserInput.ToDateRange.RemoveAt(row.Index);
                    sysDataGridView1.Rows.RemoveAt(row.Index);
                    DateTime startTime = (DateTime)row.Cells[0].Value;
                    DateTime endTime = (DateTime)row.Cells[1].Value;

                    // Select() returns a snapshot array, so calling Delete inside the loop does
                    // not disturb the iteration. Rows still in the Added state are removed from
                    // the table outright.
                    foreach (DataRow dbrow in dataTable.Select())
                    {
                        if ((dbrow["startdate"].Equals(startTime) && dbrow["enddate"].Equals(endTime)))
                        {
                            dbrow.Delete();
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        
        /// <summary>
        /// Picks an existing PST as the target. Only the first selected file is used.
        /// m_DestinationPath holds the file path, and m_destinationDirPath holds its folder, which
        /// btnNextafterFilter_Click later uses as the report path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnchnageExistingFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();//For Opening File

            openFileDialog1.Filter = "PST Files (*.pst)|*.pst;*.PST";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                String[] openFiles = openFileDialog1.FileNames;

                txbDestExistingpst.Text = openFiles[0];
                m_DestinationPath = txbDestExistingpst.Text;
                FileInfo fInfo = new FileInfo(txbDestExistingpst.Text);
                m_destinationDirPath = fInfo.DirectoryName;
                

            }
        }
        
        /// <summary>
        /// Acts only when the option becomes checked. It shows the new-folder controls with the
        /// Desktop as the default destination and clears the existing-file path. It hides the
        /// profile controls, checks and enables the Outlook-mode box, and turns off profile mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdobtnMergePst_CheckedChanged(object sender, EventArgs e)
        {
            if (rdobtnMergePst.Checked == true)
            {
                
                txtdestMergeNew.Visible = true;
                txtdestMergeNew.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                m_DestinationPath = txtdestMergeNew.Text;
                m_destinationDirPath = "";
                
                btnDestNewPSTPath.Visible = true;

                txbDestExistingpst.Visible = false;
                txbDestExistingpst.Text = "";
                btnchnageExistingFile.Visible = false;
                combOutlookProfile.Visible = false;
                lblWithDefltOutlookProf.Visible = false;
                chkboxUseOutlookMode.Checked = true;
                chkboxUseOutlookMode.Enabled = true;
                linkLblMSOutlook.Enabled = true;
                m_MergeInOutlookProfile = false;

            }
        }
    }
}
