/*
 * Drives the splitting workflow on the main form: choosing how files are merged into the
 * destination, which split option applies, and where output goes, then starting, stopping and
 * resetting a run. Each split radio button first calls ResetAllControlValue and then loads a fresh
 * option user control into pnl_options. It also records a key string in UserInput.SplitType, which
 * together with the other static UserInput and MessageClass fields is the state these handlers
 * share with the rest of the program. button_Next_Click_1 checks that there is a source and a
 * destination and then starts the background worker. btnstop_Click either stops the batch manager
 * or, after completion, kills the application's processes, and btn_home_Click clears the shared
 * state only once btnstop reads "Close". Static helpers protect the exe's appSettings section and
 * read values back out of it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TORTEZA.MailExaminerCommon;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using SysFramework.Tools;
using SysLocalLibrary;
using SysStartUpHelper;
using RalvoVik.Classes;
using RalvoVik.Model;
using RalvoVik.View;
using RalvoVik.View.UserControls;
using RalvoVik.Presenter;
using System.Xml.Xsl;


namespace RalvoVik
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Puts the destination controls into existing-file mode. It hides and empties the new-path
        /// box, shows the existing-file box and its change button, and hides the profile combo and
        /// its label. It also forces chkboxUseOutlookMode on and locks it, and clears
        /// m_MergeInOutlookProfile. It does not test Checked, and CheckedChanged fires both when
        /// the button gains its check and when it loses it, so this layout is applied either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void rdobtnMergeExistingPst_CheckedChanged(object sender, EventArgs e)
        {
            txtdestMergeNew.Visible = false;
            txtdestMergeNew.Text = "";
            btnDestNewPSTPath.Visible = false;
            txbDestExistingpst.Visible = true;
            btnchnageExistingFile.Visible = true;
            combOutlookProfile.Visible = false;
            lblWithDefltOutlookProf.Visible = false;
            chkboxUseOutlookMode.Enabled = false;
            linkLblMSOutlook.Enabled = true;
            chkboxUseOutlookMode.Checked = true;
            m_MergeInOutlookProfile = false;
        }

        /// <summary>
        /// Puts the destination controls into profile mode. It empties and hides both file path
        /// boxes and shows combOutlookProfile, then forces chkboxUseOutlookMode on and locks it as
        /// the existing-file handler does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void rdobtnMergeOF_CheckedChanged(object sender, EventArgs e)
        {
            txtdestMergeNew.Visible = false;
            txtdestMergeNew.Text = "";
            btnDestNewPSTPath.Visible = false;
            txbDestExistingpst.Visible = false;
            txbDestExistingpst.Text = "";
            btnchnageExistingFile.Visible = false;
            combOutlookProfile.Visible = true;
            chkboxUseOutlookMode.Enabled = false;
            linkLblMSOutlook.Enabled = true;
            chkboxUseOutlookMode.Checked = true;

            // CheckedChanged also fires when this button loses its check, so the flag follows the
            // actual Checked state and is cleared when another destination mode is picked.
            if (rdobtnMergeOF.Checked)
            {
                m_MergeInOutlookProfile = true;
            }
            else
            {
                m_MergeInOutlookProfile = false;
            }
           
        }

        /// <summary>
        /// Has two roles, chosen by processCompleted: after a finished run it closes the
        /// application, and during a run it stops the batch manager and marks the grid. Any
        /// exception is swallowed, so a failure part way leaves the later steps undone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void btnstop_Click(object sender, EventArgs e)
        {
            try
            {
                if (processCompleted)
                {
                    if (SysUtil.ShowAlert(MessageClass.strAppName, "Are you sure you want to close the application ?", Choice.YesNoOption, IconType.WarningMessage) == DialogResult.No)
                        return;
                    // Every running process whose name starts with the executing assembly's name
                    // is killed, this one included, so the method does not return normally on this
                    // path. A process whose name only begins with that text is matched as well.
                    String name = Assembly.GetExecutingAssembly().GetName().Name;
                    foreach (Process proc in Process.GetProcesses())
                    {
                        if (proc.ProcessName.StartsWith(name))
                        {
                            proc.Kill();
                        }
                    }

                }

                else
                {

                    if (SysUtil.ShowAlert(MessageClass.strAppName, "Are you sure that you want to stop the process ?", Choice.YesNoOption, IconType.WarningMessage) == DialogResult.No)
                        return;

                    // StopProcess is asked of the presenter's batch manager before any reports are
                    // saved, so the saved reports reflect the state at the moment of stopping.
                    m_objMainFormPresenter.m_objBatchOSTManager.StopProcess();
                    IsStopCliked = true;


                    // Static flag read elsewhere to tell that the user stopped the run;
                    // btn_home_Click sets it back to false.
                    MessageClass.Stopclicked = true;
                    //Include for report

                    if (m_objMainFormPresenter.m_objBatchOSTManager != null)
                    {
                        // Export and failure reports are each saved only when present, so whatever
                        // was produced before the stop is kept.
                        if (m_objMainFormPresenter.m_objBatchOSTManager.ExportReport != null)
                            m_objMainFormPresenter.m_objBatchOSTManager.m_obj_report.SaveReport(m_objMainFormPresenter.m_objBatchOSTManager.ExportReport);

                        if (m_objMainFormPresenter.m_objBatchOSTManager.FailedReport != null)
                            m_objMainFormPresenter.m_objBatchOSTManager.m_obj_report.SaveReport(m_objMainFormPresenter.m_objBatchOSTManager.FailedReport);

                        // The writer held in the static BatchOSTManager.m_objWriterManager is
                        // released after the reports are saved.
                        if (BatchOSTManager.m_objWriterManager != null)
                        {
                            BatchOSTManager.m_objWriterManager.m_IWriterObj.Release();
                        }
                    }

                    // StopRowIndex is a field that counts up once per row, and a row is marked
                    // only when the counter equals the last index. For example, with 3 rows and
                    // StopRowIndex at 0, only the third row becomes "Stopped" and StopRowIndex
                    // ends at 3.
                    foreach (DataGridViewRow row in dataGridView_ExportDisplyReport.Rows)
                    {

                        if (dataGridView_ExportDisplyReport.Rows.Count - 1 == StopRowIndex)
                        {
                            row.Cells["Column_Statuss"].Value = "Stopped";
                            // DoEvents lets the grid repaint the new status while this handler is
                            // still running on the UI thread.
                            Application.DoEvents();
                        }
                        StopRowIndex++;
                    }
                }

                try
                {
                    // The progress bar is forced to full on both paths, inside its own try so that
                    // a failure here is ignored.
                    if (progressBar_ExportReport.Value != 100)
                    {
                        
                        progressBar_ExportReport.Value = 100;
                        Application.DoEvents();
                    }
                }
                catch (Exception)
                {
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// On Yes, deletes the pad.pcf file beside the executable so a new activation key can be
        /// entered. On No, it returns without changes. Any failure is logged rather than shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void reActivateLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SysUtil.ShowAlert(ConfigurationManager.AppSettings["Product Name"], "Do you want to activate the product using new activation key?", Choice.YesNoOption, IconType.WarningMessage) == DialogResult.Yes)
                    ValidateParameters.DeletePCFFile(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "pad.pcf"));
                else
                    return;
            }
            catch (Exception ex)
            {
                // Logs the class name, a fixed function label and the full exception text.
                m_objLogFile.Error("Class Name: " + CLASS_NAME + "Function Name: reactivateLicenceToolStripMenuItem()" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void comboBox_SplitSize_SelectedIndexChanged(object sender, EventArgs e)
       {
       }

        /// <summary>
        /// Enables the split size number box and the MB/GB unit combo only while the split checkbox
        /// is checked, and disables them otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void sysSplitPSTChkb_CheckedChanged(object sender, EventArgs e)
        {
            if (sysSplitPSTChkb.Checked)
            {
                numericUpDown1.Enabled = true;
                cmbSelectMbGb.Enabled = true;
            }
            else
            {
                numericUpDown1.Enabled = false;
                cmbSelectMbGb.Enabled = false;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void cmbSelectMbGb_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

       /// <summary>
       /// Email Dest Link
       /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void exportDestLinklbl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The label text is handed to the shell, which opens it with the associated
                // program, such as Explorer for a folder path. Failures, for example an empty or
                // missing path, are ignored.
                System.Diagnostics.Process.Start(exportDestLinklbl.Text);
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// The handler is attached before ShowDialog, so files chosen while the modal search form
        /// is open reach SearchFilesForm_EventAddDataTableLstOfFiles. The form is disposed once it
        /// closes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void btnSearchFileInDrive_Click(object sender, EventArgs e)
        {
            try
            {
                SearchFilesForm SearchObj = new SearchFilesForm();
                SearchObj.EventAddDataTableLstOfFiles += new SearchFilesForm.AddDataTableLstOfFiles(SearchFilesForm_EventAddDataTableLstOfFiles);
                SearchObj.ShowDialog();
                SearchObj.Dispose();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Receives the search form's table, in which column 0 is the selection flag and column 2
        /// is the file path. Each selected row is passed to the presenter's AddFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void SearchFilesForm_EventAddDataTableLstOfFiles(System.Data.DataTable dataTable)
        {
            try
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    // Equals(true) holds only for a boxed bool true, so a DBNull or a text value
                    // in column 0 skips the row. Rows with an empty path are skipped too.
                    if (dr[0].Equals(true) == true && string.IsNullOrEmpty(dr[2].ToString()) == false)
                    {
                        m_objMainFormPresenter.AddFile(dr[2].ToString());


                    }
                }
                // The presenter raises fileAlredyAdded during AddFile when a duplicate is met. The
                // notice is shown once per batch, and the flag is cleared so the next batch starts
                // fresh.
                if (m_objMainFormPresenter.fileAlredyAdded == true)
                {
                    SysUtil.ShowAlert(MessageClass.strAppTitle, "Files are already exist in the list. Duplicate files will be skipped.", Choice.RetryOption, IconType.InformationMessage);
                    m_objMainFormPresenter.fileAlredyAdded = false;
                }
                // The remove buttons are enabled even when every row was skipped.
                button_Remove.Enabled = true;
                button_RemoveAll.Enabled = true;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Mirrors the checkbox into the withoutlook field and shows or hides the help links and
        /// labels that go with that mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void chkboxUseOutlookMode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxUseOutlookMode.Checked)
            {
                withoutlook = true;
                linkLblMSOutlook.Visible = true;                
                label3.Visible = true;
                linkLabel1.Visible = true;
                label5.Visible = true;
            }
            else
            {
                withoutlook = false;
                linkLblMSOutlook.Visible = false;
                label3.Visible = false;
                linkLabel1.Visible = false;
                label5.Visible = false;

            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens a fixed help page in the default browser, and a failure to launch is
                // ignored.
                System.Diagnostics.Process.Start("http://support.vendor.example/outlook/how-to-increase-data-file-size-limit.html");
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// If Microsoft Outlook Is not Installed
        /// </summary>
       
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void linkLblMSOutlook_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens a fixed help page for the case where the mail client is not installed, and
                // a launch failure is ignored.
                Process.Start("http://support.vendor.example/outlook/outlook-not-installed-configured-properly.html");
            }
            catch (Exception)
            {

            }

        }


        /// <summary>
        /// Each split option handler follows the same order. ResetAllControlValue runs first so
        /// that values left over from the previous option do not carry into UserInput. The panel is
        /// then emptied, so it holds only the new option control. The handler runs on both check
        /// and uncheck, which yields the same result for the newly checked option.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void rdb_Year_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ResetAllControlValue();
                Split_Year module = new Split_Year();

                pnl_options.Controls.Clear();
                pnl_options.Controls.Add(module);
                tveFolderList.Enabled = true;

                // SplitType holds a lowercase key string that names the split mode, here the
                // by-year split.
                UserInput.SplitType = "splitbyyear";
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Shows the size split options and keeps the folder tree usable, with the by-size key
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void rdb_size_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ResetAllControlValue();
                Split_Size module = new Split_Size();

                pnl_options.Controls.Clear();
                pnl_options.Controls.Add(module);

                tveFolderList.Enabled = true;
                UserInput.SplitType = "splitbysize";
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Shows the date split options and keeps the folder tree usable, with the by-date key
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void rdb_date_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ResetAllControlValue();
                Split_Date module = new Split_Date();

                pnl_options.Controls.Clear();
                pnl_options.Controls.Add(module);

                tveFolderList.Enabled = true;

                UserInput.SplitType = "splitbydate";
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Shows the folder split options and keeps the folder tree usable, with the by-folder key
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void rdb_folder_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ResetAllControlValue();
                Split_Folder module = new Split_Folder();

                pnl_options.Controls.Clear();
                pnl_options.Controls.Add(module);
                tveFolderList.Enabled = true;
                UserInput.SplitType = "splitbyfolder";
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Shows the category split options. This is the only option here that disables
        /// tveFolderList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void rdb_category_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ResetAllControlValue();
                Split_Category module = new Split_Category();

                pnl_options.Controls.Clear();
                pnl_options.Controls.Add(module);
                tveFolderList.Enabled = false;

                UserInput.SplitType = "splitbycategory";
            }
            catch (Exception ex)
            {

            }
        }

       
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void rdb_Email_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // MessageClass.ScanDecision is set to 0 before the email-ID control is built.
                MessageClass.ScanDecision = 0;
                ResetAllControlValue();
                // The control is kept in the objEmailID field rather than a local, so
                // btn_home_Click can later call its EraseData.
                objEmailID = new Split_EmailId();
                pnl_options.Controls.Clear();
                pnl_options.Controls.Add(objEmailID);
                
                tveFolderList.Enabled = true;

                UserInput.SplitType = "splitbyemail";
            }
            catch (Exception ex)
            { 

            }
        }

        /// <summary>
        /// Restores UserInput to its defaults. All six item types are included, split and folder
        /// sizes become 0 with unit "MB", and single-folder output is off. Date filtering is off
        /// with fresh empty range lists, both years are 0, and the email filter matches only the
        /// From field with no addresses chosen. It is public and is called by every split option
        /// handler and by btn_home_Click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public void ResetAllControlValue()
        {
            try
            {
                UserInput.IsMail = true;
                UserInput.IsContact = true;
                UserInput.IsCalendar = true;
                UserInput.IsTask = true;
                UserInput.IsNote = true;
                UserInput.IsJournal = true;

                UserInput.SplitSize = 0;
                UserInput.SplitUnit = "MB";
                
                UserInput.FolderSize = 0;
                UserInput.FolderUnit = "MB";
                UserInput.SingleFolderPST = false;

                UserInput.IsDaterange = false;
                UserInput.FromDateRange = new ArrayList();
                UserInput.ToDateRange = new ArrayList();

                UserInput.FromYear = 0;
                UserInput.ToYear = 0;
                
                UserInput.SelectedEmailIds = new ArrayList();
                UserInput.IsFrom = true;
                UserInput.IsTo = false;
                UserInput.IsCC = false;
                UserInput.IsBCC = false;
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Lets the user pick an output folder and records it in both the text box and
        /// UserInput.DestinationPath, then checks that the folder can be written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void Destinationbtn_Click(object sender, EventArgs e)
        {
            try
            {
                openFolderBrowser.ShowNewFolderButton = true;
                DialogResult result = openFolderBrowser.ShowDialog();
                if (result == DialogResult.OK)
                {
                        txt_destinationpath.Text = openFolderBrowser.SelectedPath;
                        UserInput.DestinationPath = txt_destinationpath.Text;
                        
                        try
                        {
                            // Probes write access by creating a file with a random name, a 1-byte
                            // buffer and DeleteOnClose. The using block closes it at once, so the
                            // file is removed again. Any exception is treated as no access.
                            using (File.Create(Path.Combine(UserInput.DestinationPath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                            {}
                            
                        }
                        catch
                        {
                            // On a failed probe, the save box, the destination box and
                            // UserInput.DestinationPath are all blanked, so a later run fails the
                            // destination check in button_Next_Click_1.
                            SysUtil.ShowAlert(MessageClass.strAppTitle, "Access denied on selected destination.", Choice.RetryOption, IconType.ErrorMessage);
                            txtSavePst.Text = "";
                            txt_destinationpath.Text = "";
                            UserInput.DestinationPath = "";
                        }
                }

                // btn_MergePST is enabled whatever the dialog result or probe outcome.
                btn_MergePST.Enabled = true;
            }
            catch (Exception ex)
            {

            }
        }
       
        /// <summary>
        /// Starts a split run. It sets the run flags, stops scanning, trims the folder tree, checks
        /// the inputs and then launches f_objBagW. The flags are set before validation, so they
        /// stay set when a check below returns early.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void button_Next_Click_1(object sender, EventArgs e)
        {
            try
            {
                FlowDone = true;
                Is_SwitchValid = true;
                m_bProcessFlag = true;
                m_bProcessFlagStart = false;

                m_flagSelectedFolder = false;


                int removedCount = 0;
                try
                {
                    // Selects the merge-into-new-file mode and stops any scan before the tree is
                    // changed.
                    rdobtnMergePst.Checked = true;
                    stopScan();
                    // Keeps only the first root's child nodes whose text is listed in
                    // UserInput.Corruptedfiles. After a removal, the next pass resets i to 0 and
                    // scans again from the start. For nodes A (listed), B and C, B is removed, A
                    // is checked again, then C is removed. The bound allows one index past the
                    // end, and indexing it throws into the empty catch below, which ends the loop.
                    if (tveFolderList.Nodes.Count > 0)
                    {
                        for (int i = 0; i < tveFolderList.Nodes[0].Nodes.Count + 1; i++)
                        {
                            if (removedCount == 1)
                            {
                                removedCount = 0; i = 0;
                            }
                            if (!UserInput.Corruptedfiles.Contains(tveFolderList.Nodes[0].Nodes[i].Text))
                            {
                                tveFolderList.Nodes[0].Nodes[i].Remove();
                                removedCount++;
                            }
                        }
                    }
                }
                catch (Exception ex2) { }


                // stopScanSet runs after the tree trimming, outside that try, so it still runs
                // when the loop ends by exception.
                stopScanSet();

                // Adding files and folders is blocked while the run is under way. btn_home_Click
                // turns both menu items back on.
                ToolStripMenuItem_AddFile.Enabled = false;
                ToolStripMenuItem_AddFolder.Enabled = false;

                // The destination text is copied into UserInput and both form fields here, so
                // later edits of the box do not affect this run.
                UserInput.DestinationPath = txt_destinationpath.Text;
                m_DestinationPath = UserInput.DestinationPath;
                m_ReportDestPath = UserInput.DestinationPath;
            
                m_FolderList.Clear();
                // With no source rows the run does not start. The message names OST or PST
                // according to ToolName, and any other ToolName returns with no message.
                if (dataGridView_Display.RowCount < 1)
                {
                    if (ToolName == "PrinoVex OST Splitter")
                    {
                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select OST file to proceed.", Choice.RetryOption, IconType.InformationMessage);
                    }
                    else if (ToolName == "PrinoVex Split PST")
                    {
                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select PST file to proceed.", Choice.RetryOption, IconType.InformationMessage);
                    }
                        return;
                }
                // An empty destination, including one blanked after a failed write probe, stops
                // the run here.
                if (String.IsNullOrEmpty(UserInput.DestinationPath))
                {
                    SysUtil.ShowAlert(MessageClass.strAppTitle, "Please provide destination path.", Choice.RetryOption, IconType.InformationMessage);
                    return;
                }
                
                // Switches to the merge tab and then builds a new BackgroundWorker on each start.
                // Its handlers are attached before RunWorkerAsync, so f_objBagW_DoWork runs off
                // the UI thread and the completion handler runs afterward.
                tabMergeOST.SelectedTab = tpMerge;
                f_objBagW = new System.ComponentModel.BackgroundWorker();
                f_objBagW.DoWork += f_objBagW_DoWork;
                f_objBagW.RunWorkerCompleted += F_objBagW_RunWorkerCompleted;
                
                f_objBagW.RunWorkerAsync();

                
            }

            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns to the start page and resets all run state, but only when btnstop's text is
        /// "Close". That text is the check for a finished run, and any other text shows a
        /// please-wait notice instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void btn_home_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnstop.Text == "Close")
                {
                    MessageClass.Stopclicked = false;
                    MessageClass.IsAdvanceScanned = false;


                    dataGridView_ExportDisplyReport.Rows.Clear();
                    dataGridView_ExportDisplyReport.Refresh();

                    dataGridView_Display.Rows.Clear();
                    dataGridView_Display.Refresh();

                    IsStopCliked = false;
                    // The destination defaults back to the user's Desktop folder.
                    txt_destinationpath.Text = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    UserInput.DestinationPath = txt_destinationpath.Text;

                    UserInput.SourcePath = null;
                    lblProgressbar.Text = "In Progress :";
                    
                    // Resets the shared writer manager's counters and percentage before the next
                    // run.
                    UserInput.objWriterManager.resetToZero();
                    UserInput.objWriterManager.ResetPercentage();
                    // Restores the default size split: a fresh Split_Size control, SplitType
                    // "splitbysize", and rdb_size checked. If rdb_size was not already checked,
                    // checking it raises rdb_size_CheckedChanged, which loads the control and
                    // resets the values again.
                    Split_Size module = new Split_Size();

                    pnl_options.Controls.Clear();
                    pnl_options.Controls.Add(module);
                    tveFolderList.Enabled = true;

                    FlowDone = false;
                    UserInput.SplitType = "splitbysize";

                    m_destinationDirPath = null;
                    progressBarMeregJoin.Value = 0;
                    progressBarMeregJoin.Refresh();
                    rdb_size.Checked = true;
                    rdoMergeAllFolders.Checked = true;
                    m_flagSelectedFolder = false;
                    m_bProcessFlagStart = false;

                    UserInput.IsSplitStart = false;

                    // The report list gets a new empty list, and the email, corrupted-file, path,
                    // reader and folder collections are cleared so nothing from the last run
                    // carries over.
                    UserInput.ReportList = new ArrayList();
                    UserInput.SelectedEmailIds.Clear();
                    UserInput.EmailIds.Clear();
                    UserInput.Corruptedfiles.Clear();
                    UserInput.FilENamePath.Clear();
                    MessageClass.FetchclickAndScan = false;
                    UserInput.Reader_List.Clear();
                    UserInput.FolderWith_Object.Clear();
                    UserInput.OnlyFolder_Path.Clear();
                    MessageClass.Corruted_Scanned = 0;


                    // Both process flags are cleared before returning to the add tab and are then
                    // set to true after the switch.
                    m_bProcessFlag = false;
                    m_bProcessFlagStart = false;

                    tabMergeOST.SelectedTab = tpAdd;


                    m_bProcessFlag = true;
                    m_bProcessFlagStart = true;
                    // The writer is released and the email-ID control's data erased before the
                    // defaults are restored, and GC.Collect then runs once those objects are let
                    // go.
                    UserInput.IWriterObj.Release();
                    
                    objEmailID.EraseData();

                    ResetAllControlValue();
                    GC.Collect();


                    // Restores the "< Back" and "Stop" captions and clears processCompleted, so
                    // btnstop_Click stops a run instead of closing the application.
                    btnBack.Text = "< Back";
                    btnstop.Text = "Stop";
                    processCompleted = false;


                    button_Remove.Enabled = false;
                    button_RemoveAll.Enabled = false;


                    // Adding files and folders is allowed again, reversing the lock set in
                    // button_Next_Click_1.
                    ToolStripMenuItem_AddFile.Enabled = true;
                    ToolStripMenuItem_AddFolder.Enabled = true;
                    							
                }
                else
                    SysUtil.ShowAlert(MessageClass.strAppName, "Please wait split in process.", Choice.RetryOption, IconType.InformationMessage); 
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Opens the executable's config and, if the named section is not yet protected, encrypts
        /// it with the DPAPI-based DataProtectionConfigurationProvider and saves the whole file. It
        /// returns true when the section was already protected or was saved, and false on any
        /// exception, including a section name that does not exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static bool encryptConfigSection(string p_strSectName)
        {
            try
            {
                Configuration oConfiguration = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                ConfigurationSection appSection = oConfiguration.GetSection(p_strSectName);
                if (!appSection.SectionInformation.IsProtected)
                {
                    appSection.SectionInformation.ProtectSection("DataProtectionConfigurationProvider"); appSection.SectionInformation.ForceSave = true;
                    oConfiguration.Save(ConfigurationSaveMode.Full);
                }
            }
            catch (Exception e1) { return false; }
            return true;
        }

        /// <summary>
        /// Decrypts the named section only in memory, since nothing is saved, and then stores the
        /// config's AppSettings.Settings in the static m_keyValueCollection. It returns false on
        /// any exception, in which case the collection is not replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static bool decryptConfigSection(string p_strSectName)
        {
            try
            {
                Configuration oConfiguration = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                ConfigurationSection appSection = oConfiguration.GetSection(p_strSectName);
                if (appSection.SectionInformation.IsProtected)
                    appSection.SectionInformation.UnprotectSection();
                m_keyValueCollection = oConfiguration.AppSettings.Settings;
            }
            catch (Exception e1) { return false; }
            return true;
        }

        /// <summary>
        /// Looks up an appSettings value. It first empties the static collection, then runs
        /// encryptConfigSection so that the file on disk holds the section in protected form. After
        /// that, decryptConfigSection refills the collection with the readable settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static string GetSettingValue(string keyName)
        {
            string value = null;
            try
            {
                m_keyValueCollection = new KeyValueConfigurationCollection();
                encryptConfigSection("appSettings");
                decryptConfigSection("appSettings");
                Configuration oConfiguration = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                ConfigurationSection appSection = oConfiguration.GetSection("appSettings");
                // An empty collection means decryption failed or there are no settings, and null
                // is returned. A missing key makes the indexer yield null, and reading Value then
                // throws into the catch, so the result is also null.
                if (m_keyValueCollection.Count != 0)
                {
                    if (appSection.SectionInformation.IsProtected)
                        appSection.SectionInformation.UnprotectSection();

                    value = m_keyValueCollection[keyName].Value;
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
            }
            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void txt_destinationpath_TextChanged(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void rdb_Email_MouseClick(object sender, MouseEventArgs e)
        { 
           
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void split_Size2_Load(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components container, when it exists and disposal is explicit,
        /// before the base form releases its own resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
