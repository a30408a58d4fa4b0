/*
 * Drives the wizard-style navigation and per-step handlers of the main window. Tab switches go
 * through tabMergeOST_Selecting, which cancels user-driven moves while the process flags
 * m_bProcessFlag and m_bProcessFlagStart, FlowDone or m_folderprocess say a step is not ready. The
 * Next and Back handlers lower those flags just long enough to move tabs in code, then raise them
 * again. Validate checks the split options stored in UserInput and writes the summary labels.
 * Other handlers fill the shared MessageClass duplicate-filter flags, open links and reports, and
 * end the process.
 */
using SysFramework.Tools;
using RalvoVik.Classes;
using RalvoVik.View;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RalvoVik
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs only when the box becomes checked. SetFilterScreen first puts the right option
        /// panel into the properties dialog, and then the dialog is shown modally. After the dialog
        /// closes, merge mode copies the MessageClass mail flags into the dialog object and clears
        /// every contact flag. Contact mode copies the contact checkbox states into MessageClass
        /// and clears every mail flag. If the dialog was not confirmed with OK, the sender is
        /// unchecked; that raises this handler again with Checked false, and the outer test then
        /// skips all the work.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkBox_RemoveDuplicates_CheckedChanged(object sender, EventArgs e)
        {
            // Any exception from the dialog or the flag copying is swallowed, so the checkbox
            // stays as it was when the exception occurred.
            try
            {
                if (chkBox_RemoveDuplicates.Checked)
                {
                    SetFilterScreen();
                    m_MD5_PropertiesObj.ShowDialog();
                    // In mail merge mode, the dialog object takes its values from the MessageClass
                    // mail flags. The contact-only flags are forced false so they cannot also take
                    // part.
                    if (radioButtonMerge.Checked)
                    {
                        m_MD5_PropertiesObj.BCC_Property = MessageClass.BCC_Property;
                        m_MD5_PropertiesObj.Body_Property = MessageClass.Body_Property;
                        m_MD5_PropertiesObj.CC_Property = MessageClass.CC_Property;
                        m_MD5_PropertiesObj.Attachment = MessageClass.Attachment;
                        m_MD5_PropertiesObj.Transport_Message_Property = MessageClass.Transport_Message_Property;
                        m_MD5_PropertiesObj.From_Property = MessageClass.From_Property;
                        m_MD5_PropertiesObj.To_Property = MessageClass.To_Property;
                        m_MD5_PropertiesObj.Subject = MessageClass.Subject;
                        m_MD5_PropertiesObj.MessegeID_Property = MessageClass.Message_ID;
                        MessageClass.EmailID = false;
                        MessageClass.EmailID2 = false;
                        MessageClass.EmailID3 = false;
                        MessageClass.FileAs = false;
                        MessageClass.IMAddress = false;
                        MessageClass.FirstName = false;
                        MessageClass.LastName = false;
                        MessageClass.GroupMembers = false;
                        MessageClass.GroupName = false;
                    }
                    else
                    {
                        // In contact merge mode, the contact checkbox states become the
                        // MessageClass flags, and the mail-only flags are forced false.
                        MessageClass.CompanyName = objContFiled.Comapny_checkbox.Checked;
                        MessageClass.EmailID = objContFiled.Emailid_checkbox.Checked;
                        MessageClass.EmailID2 = objContFiled.Emailid2_Ckeckbox.Checked;
                        MessageClass.EmailID3 = objContFiled.Emailid3_checkbox.Checked;
                        MessageClass.FileAs = objContFiled.Fileas_checkbox.Checked;
                        MessageClass.IMAddress = objContFiled.IMAddress_checkbox.Checked;
                        MessageClass.FirstName = objContFiled.FN_checkbox.Checked;
                        MessageClass.LastName = objContFiled.LN_checkbox.Checked;
                        MessageClass.GroupMembers = objContFiled.checkBox_GrpMember.Checked;
                        MessageClass.GroupName = objContFiled.checkBox_GrpName.Checked;
                        MessageClass.BCC_Property = false;
                        MessageClass.Body_Property = false;
                        MessageClass.CC_Property = false;
                        MessageClass.From_Property = false;
                        MessageClass.To_Property = false;
                        MessageClass.Transport_Message_Property = false;
                        MessageClass.Subject = false;
                        MessageClass.Attachment = false;
                        MessageClass.Message_ID = false;
                    }
                    // m_IsOKclicked is read after the dialog has closed. Cancelling therefore
                    // leaves the filter flags set but unchecks the option.
                    if (!m_MD5_PropertiesObj.m_IsOKclicked)
                    {
                        ((CheckBox)sender).Checked = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Swaps the content of the dialog's "panel2" so it shows either the mail property group or
        /// the contact field control, never both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetFilterScreen()
        {
            try
            {
                // Controls.Find searches nested controls as well. If no "panel2" exists, panels[0]
                // throws and the catch below ignores it, leaving the dialog unchanged. When
                // neither radio button is checked, nothing is moved.
                if (radioButtonMerge.Checked)
                {
                    Control[] panels = m_MD5_PropertiesObj.Controls.Find("panel2", true);
                    // The contact control is taken out before the mail group is added, so the two
                    // do not stack inside the same panel.
                    panels[0].Controls.Remove(objContFiled);
                    m_MD5_PropertiesObj.groupBox1.Dock = DockStyle.Fill;
                    panels[0].Controls.Add(m_MD5_PropertiesObj.groupBox1);
                }
                else if (radioButtonMergecontact.Checked)
                {
                    Control[] panels = m_MD5_PropertiesObj.Controls.Find("panel2", true);
                    // This is the mirror of the merge case: the mail group is removed and the
                    // contact fields fill the panel.
                    panels[0].Controls.Remove(m_MD5_PropertiesObj.groupBox1);
                    objContFiled.Dock = DockStyle.Fill;
                    panels[0].Controls.Add(objContFiled);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the address stored in the "SupportLink" app setting with the shell's default
        /// handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(ConfigurationManager.AppSettings["SupportLink"]);
            }
            catch (Exception)
            {
                // If the shell cannot open it, the same address is passed as an argument to a
                // browser executable. A second failure is ignored silently.
                try
                {
                    Process.Start("IExplore.exe", ConfigurationManager.AppSettings["SupportLink"]);
                }
                catch (Exception)
                {
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Decides whether a tab change may go ahead. The conditions are tested in order and the
        /// first one that matches wins. If the tab reported by SelectedTab is tpMerge, the grid is
        /// empty and m_bProcessFlagStart is false, the change is cancelled. The tpMerge case with
        /// rows, and tpAdd while m_bProcessFlag is false, let the change through. For tbFilter, an
        /// empty destination with no mail profile cancels the change. Otherwise a folder still
        /// loading, FlowDone being false, or either process flag being set cancels it. For example,
        /// when a user clicks a tab after Next has run, both flags are true, so the click is
        /// cancelled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tabMergeOST_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (tabMergeOST.SelectedTab == tpMerge && dataGridView_Display.RowCount < 1 && !m_bProcessFlagStart)
            {
                e.Cancel = true;
            }
            else
            {
                if (tabMergeOST.SelectedTab == tpMerge && dataGridView_Display.RowCount >= 1 && !m_bProcessFlagStart && FlowDone)
                {
                    // Re-assigns the tab that is already selected. The change is not cancelled
                    // here, so a merge tab with rows and a completed flow is allowed.
                    tabMergeOST.SelectedTab = tpMerge;
                }
                else
                {
                    if (!m_bProcessFlag && tabMergeOST.SelectedTab == tpAdd)
                    {
                        tabMergeOST.SelectedTab = tpAdd;
                    }
                    else
                    {
                        // All three destination sources are empty strings here, meaning no new
                        // path, no existing file and no profile.
                        if (tabMergeOST.SelectedTab == tbFilter && txtdestMergeNew.Text == "" && txbDestExistingpst.Text == "" && combOutlookProfile.Text == "" && !m_bProcessFlagStart)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            if (m_folderprocess)
                            {
                                e.Cancel = true;
                            }
                            else
                            {
                                if (!FlowDone)
                                {
                                    e.Cancel = true;
                                }
                                else
                                {
                                    if (m_bProcessFlagStart)
                                    {
                                        e.Cancel = true;
                                    }
                                    else
                                    {
                                        if (m_bProcessFlag)
                                        {
                                            e.Cancel = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the folder that contains the merged file named in the link text. If the text is
        /// not a valid path, the exception is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lnklbl_MergedPSTPathvalue_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(Path.GetDirectoryName(lnklbl_MergedPSTPathvalue.Text));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The confirmation text depends on processCompleted: it asks about closing once the work
        /// is done and about stopping otherwise. Answering No returns before any change is made.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_stopMerge_Click(object sender, EventArgs e)
        {
            try
            {
                if (processCompleted)
                {
                    if (SysUtil.ShowAlert("PrinoVex OST Merge", "Are you sure you want to close the application ?", Choice.YesNo, IconType.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
                else if (SysUtil.ShowAlert("PrinoVex OST Merge", "Are you sure that you want to stop the process ?", Choice.YesNo, IconType.Question) == DialogResult.No)
                {
                    return;
                }
                try
                {
                    // The bar is forced to 100, and DoEvents lets it repaint before the reports
                    // are written and the processes are ended.
                    if (progressBar_ExportReport.Value != 100)
                    {
                        progressBar_ExportReport.Value = 100;
                        Application.DoEvents();
                    }
                    // Each report is saved only if the batch manager exists and has created that
                    // report. Failures here are swallowed so that the process kill below still
                    // runs.
                    if (m_objMainFormPresenter.m_objBatchOSTManager != null)
                    {
                        if (m_objMainFormPresenter.m_objBatchOSTManager.ExportReport != null)
                        {
                            m_objMainFormPresenter.m_objBatchOSTManager.m_obj_report.SaveReport(m_objMainFormPresenter.m_objBatchOSTManager.ExportReport);
                        }
                        if (m_objMainFormPresenter.m_objBatchOSTManager.FailedReport != null)
                        {
                            m_objMainFormPresenter.m_objBatchOSTManager.m_obj_report.SaveReport(m_objMainFormPresenter.m_objBatchOSTManager.FailedReport);
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Every running process whose name starts with the executing assembly's name is
                // killed. This includes this application when its process name begins with that
                // assembly name, so the handler ends the program instead of returning.
                string name = Assembly.GetExecutingAssembly().GetName().Name;
                Process[] processes = Process.GetProcesses();
                for (int i = 0; i < processes.Length; i++)
                {
                    Process process = processes[i];
                    if (process.ProcessName.StartsWith(name))
                    {
                        process.Kill();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes any Prerequisite.txt in the startup folder and then calls
        /// checkRequisition(true). Errors from either step are logged with their stack trace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void prerequisiteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                string prerequisiteFile = Path.Combine(Application.StartupPath, "Prerequisite.txt");
                if (File.Exists(prerequisiteFile))
                {
                    File.Delete(prerequisiteFile);
                }
                checkRequisition(true);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("MainForm Class -> checkPrerequisiteToolStripMenuItem_Click() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Sets the allowed range of the size box for the chosen unit. Value is set last, after
        /// Minimum and Maximum, so it lands inside the new range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboBox_SplitSize_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedItem must be non-null; this handler has no exception handling.
            if (comboBox_SplitSize.SelectedItem.ToString() == "MB")
            {
                DomainUpDown_Size.Minimum = 50m;
                // Max_sizeSupportedByOutlook is multiplied by 1024 for MB, so the same limit
                // counts in the larger unit otherwise. For example, a limit of 50 gives 50 to
                // 51200 in MB and 1 to 50 in the other unit.
                DomainUpDown_Size.Maximum = MessageClass.Max_sizeSupportedByOutlook * 1024L;
                DomainUpDown_Size.Value = 50m;
            }
            else
            {
                DomainUpDown_Size.Minimum = 1m;
                DomainUpDown_Size.Maximum = MessageClass.Max_sizeSupportedByOutlook;
                DomainUpDown_Size.Value = 1m;
            }
        }

        /// <summary>
        /// Adds every file the presenter finds in a chosen folder. Unlike button_AddFolder_Click,
        /// it neither changes the process flags nor warns about duplicates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolStripMenuItem_AddFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = null;
            try
            {
                folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.ShowNewFolderButton = false;
                // The dialog result is not checked. A cancelled dialog leaves SelectedPath empty,
                // and the empty test below then skips the add.
                folderBrowserDialog.ShowDialog();
                if (!string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
                {
                    m_objMainFormPresenter.AddFolder(folderBrowserDialog.SelectedPath);
                }
                // The list buttons are enabled whenever the grid has rows, even if this call added
                // none.
                if (dataGridView_Display.RowCount > 0)
                {
                    btn_Browse.Enabled = true;
                    button_Remove.Enabled = true;
                    button_RemoveAll.Enabled = true;
                    btn_MergePST.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keys.ToString formats a combined key as "M, Alt", so these cases match Alt+M and Alt+L.
        /// The matching button is clicked, and the key is still passed to the base class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData.ToString())
            {
                case "M, Alt":
                    button_Remove.PerformClick();
                    break;
                case "L, Alt":
                    button_RemoveAll.PerformClick();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens the report path in the link text with its default handler. Errors are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lnklbl_ReportPathvalue_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(lnklbl_ReportPathvalue.Text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same action as the handler above, for a second event hookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lnklbl_ReportPathvalue_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(lnklbl_ReportPathvalue.Text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the name dialog modally. The new file user name is replaced only when the dialog
        /// returns a non-null value, so a cancelled dialog keeps the earlier name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolstrip_displayname_Click(object sender, EventArgs e)
        {
            Name nameForm = new Name();
            nameForm.ShowDialog();
            if (nameForm.m_strUsername != null)
            {
                m_strnwPSTUsername = nameForm.m_strUsername;
            }
            // The form was shown with ShowDialog, so it must be disposed here after its value has
            // been read.
            nameForm.Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void groupBoxAdvanceOption_Enter(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lbl_Join_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the folder-selection and destination steps and then moves to the filter tab.
        /// FlowDone is set first, so later tab checks treat the flow as started even if a check
        /// below returns early.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnselectNext_Click(object sender, EventArgs e)
        {
            FlowDone = true;
            // While folders are still loading, the handler only shows a warning and leaves the tab
            // unchanged.
            if (m_folderprocess)
            {
                SysUtil.ShowAlert(MessageClass.strAppName, " Folder still loading please do not proceed.");
            }
            else
            {
                // The same empty-selection test applies whichever merge radio button is set: a
                // folder-selection mode with an empty m_FolderList stops here.
                if (radioButtonMerge.Checked)
                {
                    if (m_flagSelectedFolder && m_FolderList.Count == 0)
                    {
                        SysUtil.ShowAlert(MessageClass.strAppName, "There is no Folder(s) selected. Please select Folder(s) for Split.");
                        return;
                    }
                }
                else if (m_flagSelectedFolder && m_FolderList.Count == 0)
                {
                    SysUtil.ShowAlert(MessageClass.strAppName, "There is no Folder(s) selected. Please select Folder(s) for Split.");
                    return;
                }
                // Creating a new file requires UserInput.DestinationPath, which is copied into the
                // text box first. Split options stay available.
                if (rdobtnMergePst.Checked)
                {
                    m_newpstcreate = true;
                    txtdestMergeNew.Text = UserInput.DestinationPath;
                    if (txtdestMergeNew.Text == "")
                    {
                        SysUtil.ShowAlert(MessageClass.strAppName, "Destination path should not be empty.");
                        return;
                    }
                    sysSplitPSTChkb.Enabled = true;
                    m_OutlookProfName = "";
                }
                if (rdobtnMergeExistingPst.Checked)
                {
                    m_newpstcreate = false;
                    sysSplitPSTChkb.Enabled = true;
                    m_OutlookProfName = "";
                }
                // Merging into a mail profile needs at least one configured profile and a selected
                // one. This mode turns split off and disables it, and stores the profile name for
                // later steps.
                if (rdobtnMergeOF.Checked)
                {
                    m_newpstcreate = false;
                    if (combOutlookProfile.Items.Count == 0)
                    {
                        SysUtil.ShowAlert(MessageClass.strAppName, "Please configure outlook profile.");
                        return;
                    }
                    if (combOutlookProfile.Text == "")
                    {
                        SysUtil.ShowAlert(MessageClass.strAppName, "Please select outlook profile.");
                        return;
                    }
                    else
                    {
                        sysSplitPSTChkb.Enabled = false;
                        sysSplitPSTChkb.Checked = false;
                        m_OutlookProfName = combOutlookProfile.Text;
                    }
                }
                lbl_destinationpath.Text = UserInput.DestinationPath;
                // Only a successful Validate clears m_bProcessFlag. If Validate fails, the flag
                // keeps its old value, and tabMergeOST_Selecting can still cancel the move below.
                if (Validate())
                {
                    m_bProcessFlag = false;
                }
                // m_bProcessFlagStart is lowered so the programmatic switch to tbFilter can pass
                // the Selecting checks. Both flags are raised again afterwards so user tab clicks
                // stay blocked.
                m_bProcessFlagStart = false;
                tabMergeOST.SelectedTab = tbFilter;
                m_bProcessFlag = true;
                m_bProcessFlagStart = true;
            }
        }

        /// <summary>
        /// Checks the split options for UserInput.SplitType and fills lbl_splitoption and lbl_type
        /// with a summary. It shows an alert for each problem and returns true only when the chosen
        /// mode is complete and within range. An unknown split type returns false without touching
        /// the labels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Validate()
        {
            bool result = false;
            string itemTypes = null;
            string selectedTab = UserInput.SplitType;
            bool hasDateDetails, hasSplitSize;
            if (!(selectedTab == "splitbysize"))
            {
                if (!(selectedTab == "splitbydate"))
                {
                    if (!(selectedTab == "splitbyfolder"))
                    {
                        if (!(selectedTab == "splitbyyear"))
                        {
                            if (!(selectedTab == "splitbyemail"))
                            {
                                if (!(selectedTab == "splitbycategory"))
                                {
                                    return result;
                                }
                                lbl_splitoption.Text = "Split By Category";
                                // At least one item type must be selected. itemTypes starts as
                                // null, and concatenation treats null as empty. For example, Mail
                                // and Task give "Mail Task", while Calendar alone gives "
                                // Calendar" with a leading space.
                                if (UserInput.IsMail || UserInput.IsNote || UserInput.IsCalendar || UserInput.IsContact || UserInput.IsJournal || UserInput.IsTask)
                                {
                                    result = true;
                                    if (UserInput.IsMail)
                                    {
                                        itemTypes = "Mail";
                                    }
                                    if (UserInput.IsCalendar)
                                    {
                                        itemTypes += " Calendar";
                                    }
                                    if (UserInput.IsContact)
                                    {
                                        itemTypes += " Contact";
                                    }
                                    if (UserInput.IsTask)
                                    {
                                        itemTypes += " Task";
                                    }
                                    if (UserInput.IsJournal)
                                    {
                                        itemTypes += " Journal";
                                    }
                                    if (UserInput.IsNote)
                                    {
                                        itemTypes += " Note";
                                    }
                                    lbl_type.Text = "Split By " + itemTypes;
                                }
                                else
                                {
                                    SysUtil.ShowAlert(MessageClass.strAppName, "Please Provide the split by category details.");
                                }
                            }
                            else
                            {
                                lbl_splitoption.Text = "Split By Email";
                                // Passes only when at least one email id is selected.
                                if (UserInput.SelectedEmailIds.Count > 0)
                                {
                                    result = true;
                                    lbl_type.Text = "Split By multiple email ids.";
                                }
                                else
                                {
                                    SysUtil.ShowAlert(MessageClass.strAppName, "Please Provide the split by email details.");
                                }
                            }
                        }
                        else
                        {
                            lbl_splitoption.Text = "Split By Year";
                            // A reversed range fails at once. Otherwise both years must be
                            // non-zero; for example, 2015 and 2018 give the label "Split By
                            // 2015-2018".
                            if (UserInput.FromYear > UserInput.ToYear)
                            {
                                SysUtil.ShowAlert(MessageClass.strAppName, "From year is greater than To year.");
                                return false;
                            }
                            if (UserInput.FromYear != 0 && UserInput.ToYear != 0)
                            {
                                result = true;
                                lbl_type.Text = "Split By " + UserInput.FromYear.ToString() + "-" + UserInput.ToYear.ToString();
                            }
                            else
                            {
                                SysUtil.ShowAlert(MessageClass.strAppName, "Please Provide the split by year details.");
                            }
                        }
                    }
                    else
                    {
                        lbl_splitoption.Text = "Split By Folder";
                        // Separate files per folder need no further input. The label wording
                        // depends on whether the product is the OST splitter.
                        if (!UserInput.SingleFolderPST)
                        {
                            result = true;
                            if (ToolName == "PrinoVex OST Splitter")
                            {
                                lbl_type.Text = "Create Separate OST file for each selected folder(s).";
                            }
                            else
                            {
                                lbl_type.Text = "Create Separate PST file for each selected folder(s).";
                            }
                        }
                        else
                        {
                            if (UserInput.SingleFolderPST)
                            {
                                result = true;
                                if (ToolName == "PrinoVex OST Splitter")
                                {
                                    lbl_type.Text = "Create Single OST file for selected folder(s).";
                                }
                                else
                                {
                                    lbl_type.Text = "Create Single PST file for selected folder(s).";
                                }
                                // An optional size split inside a single file needs a non-zero
                                // size and a unit, and then replaces the label.
                                if (UserInput.SelectSize && UserInput.FolderSize != 0L && !string.IsNullOrEmpty(UserInput.FolderUnit))
                                {
                                    result = true;
                                    if (ToolName == "PrinoVex OST Splitter")
                                    {
                                        lbl_type.Text = "Create Single OST file and Split By " + UserInput.FolderSize.ToString() + " " + UserInput.FolderUnit;
                                    }
                                    else
                                    {
                                        lbl_type.Text = "Create Single PST file and Split By " + UserInput.FolderSize.ToString() + " " + UserInput.FolderUnit;
                                    }
                                }
                                // Selecting the size option without a size makes the result false.
                                // Above 1 TB is also rejected; for example, FolderSize 2 with "TB"
                                // fails.
                                if (UserInput.SelectSize && UserInput.FolderSize == 0L)
                                {
                                    result = false;
                                    SysUtil.ShowAlert(MessageClass.strAppName, "Please Enter the Split Size.");
                                }
                                if (UserInput.SelectSize && UserInput.FolderSize > 1L && UserInput.FolderUnit.Equals("TB"))
                                {
                                    result = false;
                                    SysUtil.ShowAlert(MessageClass.strAppName, "Selected split size is greater than mention range.");
                                }
                            }
                            else
                            {
                                SysUtil.ShowAlert(MessageClass.strAppName, "Please Provide the split by folder details.");
                            }
                        }
                    }
                }
                else
                {
                    lbl_splitoption.Text = "Split By Date";
                    // DateTime.MinValue means no single split date was set. In that case both the
                    // from-range and to-range lists must be non-empty.
                    if (UserInput.SplitDate == DateTime.MinValue)
                    {
                        if (UserInput.FromDateRange.Count > 0)
                        {
                            if (UserInput.ToDateRange.Count > 0)
                            {
                                hasDateDetails = true;
                            }
                            else
                            {
                                hasDateDetails = false;
                            }
                        }
                        else
                        {
                            hasDateDetails = false;
                        }
                    }
                    else
                    {
                        hasDateDetails = true;
                    }
                    if (hasDateDetails)
                    {
                        result = true;
                        // A single date takes priority in the label over a date range.
                        if (UserInput.SplitDate != DateTime.MinValue)
                        {
                            lbl_type.Text = "Split By " + UserInput.SplitDate.Date.ToString();
                        }
                        else
                        {
                            lbl_type.Text = "Split By Date Range";
                        }
                    }
                    else
                    {
                        SysUtil.ShowAlert(MessageClass.strAppName, "Please Provide the split by date details.");
                    }
                }
            }
            else
            {
                lbl_splitoption.Text = "Split By Size";
                // A size counts only when it is non-zero and has a unit. The label is written
                // before the range checks, so it still shows a rejected value.
                if (UserInput.SplitSize != 0L)
                {
                    hasSplitSize = !string.IsNullOrEmpty(UserInput.SplitUnit);
                }
                else
                {
                    hasSplitSize = false;
                }
                if (hasSplitSize)
                {
                    result = true;
                    lbl_type.Text = "Split By " + UserInput.SplitSize.ToString() + " " + UserInput.SplitUnit;
                    // Upper limits per unit are 1,000,000 MB, 1000 GB and 1 TB. For example, 1500
                    // with "GB" sets the result to false and shows an alert.
                    if (UserInput.SplitSize > 1000000L && UserInput.SplitUnit.Equals("MB"))
                    {
                        result = false;
                        SysUtil.ShowAlert(MessageClass.strAppName, "Selected split size is greater than mention range.");
                    }
                    if (UserInput.SplitSize > 1000L && UserInput.SplitUnit.Equals("GB"))
                    {
                        result = false;
                        SysUtil.ShowAlert(MessageClass.strAppName, "Selected split size is greater than mention range.");
                    }
                    if (UserInput.SplitSize > 1L && UserInput.SplitUnit.Equals("TB"))
                    {
                        result = false;
                        SysUtil.ShowAlert(MessageClass.strAppName, "Selected split size is greater than mention range.");
                    }
                }
                else
                {
                    SysUtil.ShowAlert(MessageClass.strAppName, "Please Provide the split by size details.");
                }
            }
            return result;
        }

        /// <summary>
        /// After confirmation, returns to the add-files tab and clears everything gathered by
        /// scanning: the email ids, corrupted files, readers, folder maps, the folder tree and the
        /// profile list. It also stops any running scan through stopScan.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (SysUtil.ShowAlert(MessageClass.strAppName, "Are you sure that you want to go back ? if you go back scanned data will be cleared.", Choice.YesNo, IconType.Question) == DialogResult.No)
            {
                return;
            }
            // m_bProcessFlag is lowered and m_bProcessFlagStart is raised before the tab switch
            // below, so the switch is tested against these values.
            m_bProcessFlag = false;
            m_bProcessFlagStart = true;
            Is_SwitchValid = false;
            MessageClass.IsAdvanceScanned = false;
            MessageClass.Corruted_Scanned = 0;
            try
            {
                UserInput.EmailIds.Clear();
                UserInput.SelectedEmailIds.Clear();
                UserInput.Corruptedfiles.Clear();
                UserInput.FilENamePath.Clear();
                MessageClass.FetchclickAndScan = false;
                rdb_size.Checked = true;
                ToolStripMenuItem_AddFile.Enabled = true;
                ToolStripMenuItem_AddFolder.Enabled = true;
                if (combOutlookProfile.Items.Count > 0)
                {
                    combOutlookProfile.Items.Clear();
                }
                stopScan();
                tabMergeOST.SelectedTab = tpAdd;
                // Only the first root node of the folder tree is removed.
                if (tveFolderList.Nodes.Count > 0)
                {
                    tveFolderList.Nodes.RemoveAt(0);
                }
                chkboxUseOutlookMode.Checked = false;
                linkLblMSOutlook.Visible = false;
                // stopScan hides pictureBox1; it is shown again here after the reset.
                pictureBox1.Visible = true;
                rdoMergeAllFolders.Checked = true;
                m_flagSelectedFolder = false;
                objEmailID.EraseData();
                UserInput.Reader_List.Clear();
                UserInput.FolderWith_Object.Clear();
                UserInput.OnlyFolder_Path.Clear();
                UserInput.ScanningStopped_Fetch = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes false to the batch manager's stopScanSet. There is no null check, so the
        /// presenter's manager must already exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void stopScanSet()
        {
            m_objMainFormPresenter.m_objBatchOSTManager.stopScanSet(false);
        }

        /// <summary>
        /// Asks the batch manager to stop file scanning and marks folder loading as finished, so
        /// tab switches are no longer blocked by m_folderprocess. Any failure, including a missing
        /// manager, is swallowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void stopScan()
        {
            try
            {
                m_objMainFormPresenter.m_objBatchOSTManager.stopScanFile(true);
                m_folderprocess = false;
                pictureBox1.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves to the merge tab in code. Both process flags are lowered during the switch so
        /// tabMergeOST_Selecting lets it pass, then raised again, and m_filterType is cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button4_Click(object sender, EventArgs e)
        {
            m_bProcessFlag = false;
            m_bProcessFlagStart = false;
            tabMergeOST.SelectedTab = tpMerge;
            m_bProcessFlag = true;
            m_bProcessFlagStart = true;
            m_filterType = false;
        }

        /// <summary>
        /// Builds a new options dialog on each click, seeded with the six item-type filter states.
        /// It subscribes to its skip-checkbox event before showing it modally, so changes apply
        /// while the dialog is open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysbtnSpecifyCriteria_Click(object sender, EventArgs e)
        {
            removeDuplicateform = new RemoveDuplicateOptionForm(chbMailFilter.Checked, ckbCalFilter.Checked, chbContactsFilter.Checked, chbTaskFilter.Checked, chbJournalFilter.Checked, chbNotesFilter.Checked);
            removeDuplicateform.EventcheckChangeSkipCheckbox += new RemoveDuplicateOptionForm.checkChangeSkipCheckbox(RemoveDuplicateform_EventcheckChangeSkipCheckbox);
            removeDuplicateform.ShowDialog();
        }

        /// <summary>
        /// Mirrors the dialog's skip choice onto sysChbSkipDuplicateItems. DoEvents runs pending UI
        /// messages first, and failures while setting the box are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveDuplicateform_EventcheckChangeSkipCheckbox(bool val)
        {
            Application.DoEvents();
            try
            {
                sysChbSkipDuplicateItems.Checked = val;
            }
            catch (Exception)
            {
            }
        }
    }
}
