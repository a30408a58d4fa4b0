/*
 * Handles the main window's menu, option and button events for combining data files, plus helpers
 * for paths, disk space, names and temporary-folder cleanup. The merge button checks the file
 * list, the destination, the split size and the free space, and can open a duplicate report. It
 * then disables the inputs and starts a BackgroundWorker. That worker's DoWork calls the
 * presenter's batch manager, and its completion handler finishes the progress display and deletes
 * temporary folders. The presenter it uses is assigned in f_objBagW_DoWork. The radio-button
 * handlers share the chosen mode through MessageClass.MergeContacts and the mergejoinoption field,
 * and the split size is passed on through MessageClass.MaxPSTSize.
 */
using SysFramework.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;
using SysFramework.Logger;
using SysLocalLibrary.Util;
using SysMessagingItems;
using SysStartUpHelper;
using RalvoVik.Classes;
using RalvoVik.Presenter;
using SysWriterCommon;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace RalvoVik
{
    public partial class MainForm : Form
    {
        #region Methods
        #region Event-Methods
        /// <summary>
        /// This method handels the FormClosing event of main form
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">form closing event args</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing asks for confirmation first, and answering No sets e.Cancel so the window
            // stays open. Any exception from the prompt or from the process scan is swallowed, so
            // the close then goes ahead.
            try
            {
                    if (SysUtil.ShowAlert(MessageClass.strAppName , "Are you sure that you want to close the application ?", Choice.YesNo, IconType.Question) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }

                // The assembly name is used as a prefix, so every running process whose name
                // starts with it is killed. This can include other running copies of the program.
                string strProcessName = Assembly.GetExecutingAssembly().GetName().Name;
                
                foreach (Process P in Process.GetProcesses())
                {
                    if (P.ProcessName.StartsWith(strProcessName))
                    {
                        P.Kill();
                    }
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// method displays aboutUs information
        /// </summary>
        /// <param name="sender">event Sender</param>
        /// <param name="e">Event Args</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolStripMenuItem_AboutUs_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the current year, read at click time, along with the app name, the
                // version and the ProductWebsite setting from the application configuration.
                SysUtil.ShowAboutUs(MessageClass.strAppName, MessageClass.strAppVersion, ConfigurationManager.AppSettings["ProductWebsite"], DateTime.Now.Year);
            }
            catch (Exception ex)
            {
                // Failures are only logged, so a broken about box never stops the form.
                m_objLogFile.Error("MainForm class : aboutUsToolStripMenuItem_Click() : " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace); 
            }
        }


        /// <summary>
        /// method launches help link
        /// </summary>
        /// <param name="sender">event Sender</param>
        /// <param name="e">Event Args</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                
                // Opens the HelpLink setting through the shell, so a URL goes to the system's
                // default handler.
                System.Diagnostics.Process.Start(System.Configuration.ConfigurationManager.AppSettings["HelpLink"]);

            }
            catch (System.Exception)
            {
                // If the shell launch fails, the same link is passed to IExplore.exe as an
                // argument. A second failure is ignored without any message.
                try
                {
                    
                    System.Diagnostics.Process.Start("IExplore.exe", System.Configuration.ConfigurationManager.AppSettings["HelpLink"]);

                }
                catch (System.Exception)
                { }
            }
        }


        /// <summary>
        /// method launches Buy now link
        /// </summary>
        /// <param name="sender">event Sender</param>
        /// <param name="e">Event Args</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void buyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Configuration.Configuration configuration = null;
            System.Configuration.ConfigurationSection section = null;
            System.Configuration.KeyValueConfigurationCollection keyVal = null;
            try
            {
                // Unlike the help link, this reads the executable's configuration file from disk
                // through OpenExeConfiguration instead of using ConfigurationManager.AppSettings.
                // It then looks up the key "Buy Link".
                configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
                section = configuration.GetSection("appSettings");
                keyVal = configuration.AppSettings.Settings;
                System.Diagnostics.Process.Start(keyVal["Buy Link"].Value);

            }
            catch (System.Exception)
            {
                try
                {
                    // The fallback reuses keyVal. If opening the configuration failed, keyVal is
                    // still null, the lookup throws, the inner catch swallows it and nothing
                    // opens.
                    System.Diagnostics.Process.Start("IExplore.exe", keyVal["Buy Link"].Value);
                }
                catch (System.Exception)
                { }
            }


        }
        /// <summary>
        /// method calls for Prerequisite checking
        /// </summary>
        /// <param name="checkOnce">Boolean Value</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkRequisition(bool checkOnce)
        {
            try
            {
                // Builds the prerequisite request with file-system access required and the company
                // and product names, then hands it to SysUtil.CheckPrerequisite. checkOnce is
                // passed through unchanged.
                Requisite objRequisition = new Requisite();
                objRequisition.AccessToFileSystem = true;
                objRequisition.CompanyName = "PrinoVex";  //Company name
                objRequisition.ProductName = "PST Split";   //Product Name
                SysUtil.CheckPrerequisite(objRequisition, checkOnce);
            }
            catch (System.Exception  ex)
            {
                // Errors are logged and not rethrown, so a failed check does not stop the caller.
                m_objLogFile.Error("MainForm Class ->checkRequisition() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }


        /// <summary>
        /// Get Path of Redemption Dll Files
        /// </summary>
        /// <returns>path of redemption dll</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetRedemptionDllPath()
        {

            // The result starts empty and is returned even after an exception; in that case it
            // holds whatever was built so far.
            string RedemptionDllFilePath = "";

            string sBit = "";
            try
            
            {
                string strProgramFiles = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
                // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one.
                bool is64BitProcess = (IntPtr.Size == 8); //64 bit                
                if (is64BitProcess)
                {
                    // In a 64-bit process, the bitness read from the registry decides the base.
                    // "x86" appends "(x86)" to the Program Files path, while "x64" or an empty
                    // answer leaves the base empty before the fixed suffix is added.
                    sBit = GetOutlookBitFormat();
                    if (sBit == "x86")
                        RedemptionDllFilePath = strProgramFiles + "(" + sBit + ")";
                }
                else
                {
                    // A 32-bit process uses the Program Files path exactly as the runtime returns
                    // it for that process.
                    RedemptionDllFilePath = strProgramFiles;
                }
                // The same fixed Common Files subfolder is appended in every branch.
                RedemptionDllFilePath += "\\Common Files\\BRASATRO\\PrinoVex Split PST";

            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error(" PstMergeFrmClass - GetRedemptionDllPath() : " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }

            return RedemptionDllFilePath;
        }

        /// <summary>
        /// Reports the mail client's bitness as "x86", "x64" or an empty string. A 32-bit process
        /// returns "x86" at once. Otherwise the method reads the Bitness value under the HKLM
        /// registry keys for versions 14.0, 15.0 and 16.0, in that order, and moves on only while
        /// no Bitness has been read. Exceptions are logged and give an empty result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string GetOutlookBitFormat()
        {
            string OutLookBit = "";
            string olBit = "";
            try
            {
                bool is64BitProcess = (IntPtr.Size == 8);//64 bit 
                if (!is64BitProcess)//32 bit
                {
                    // The assignment inside the return both sets OutLookBit and returns "x86", so
                    // the registry is never read in a 32-bit process.
                    return OutLookBit = "x86";

                }
                //64 bit
                string rootPath = "SOFTWARE\\Microsoft\\Office\\14.0\\Outlook";
                // The key is opened read-only. A missing key gives null, and this version is
                // skipped.
                RegistryKey key = Registry.LocalMachine.OpenSubKey(rootPath, false);
                if (key != null)
                {
                    string[] keyValueNames = key.GetValueNames();
                    // Checking GetValueNames first avoids reading a value that is not there.
                    if (keyValueNames != null && keyValueNames.Contains("Bitness"))
                    {
                        // The raw text is kept in OutLookBit, so any non-empty Bitness, even an
                        // unknown one, stops the later version checks while olBit stays empty. The
                        // comparison ignores case: "X64" lowercases to "x64" and is accepted.
                        OutLookBit = (string)key.GetValue("Bitness");
                        switch (OutLookBit.ToLower())
                        {
                            case "x86":
                                olBit = "x86";
                                break;
                            case "x64":
                                olBit = "x64";
                                break;
                        }
                    }
                }
                // Runs only when the previous key gave no Bitness, so the first version found
                // wins.
                if (string.IsNullOrEmpty(OutLookBit))
                {
                    rootPath = "SOFTWARE\\Microsoft\\Office\\15.0\\Outlook";
                    key = Registry.LocalMachine.OpenSubKey(rootPath, false);
                    if (key != null)
                    {
                        string[] keyValueNames = key.GetValueNames();
                        if (keyValueNames != null && keyValueNames.Contains("Bitness"))
                        {
                            OutLookBit = (string)key.GetValue("Bitness");
                            switch (OutLookBit.ToLower())
                            {
                                case "x86":
                                    olBit = "x86";
                                    break;
                                case "x64":
                                    olBit = "x64";
                                    break;
                            }
                        }
                    }
                }
                // The same fallback for the last version. If none of the three keys has a Bitness
                // value, the result stays empty.
                if (string.IsNullOrEmpty(OutLookBit))
                {
                    rootPath = "SOFTWARE\\Microsoft\\Office\\16.0\\Outlook";
                    key = Registry.LocalMachine.OpenSubKey(rootPath, false);
                    if (key != null)
                    {
                        string[] keyValueNames = key.GetValueNames();
                        if (keyValueNames != null && keyValueNames.Contains("Bitness"))
                        {
                            OutLookBit = (string)key.GetValue("Bitness");
                            switch (OutLookBit.ToLower())
                            {
                                case "x86":
                                    olBit = "x86";
                                    break;
                                case "x64":
                                    olBit = "x64";
                                    break;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error(" PstMergeFrmClass - GetOutlookBitFormat() : " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }

            // olBit is returned rather than the raw registry text, so only "x86", "x64" or an
            // empty string leave this method.
            return olBit;
        }

        /// <summary>
        /// This method handels the click event of Exit menu item
        /// </summary>
        /// <param name="sender">The object caller</param>
        /// <param name="e">Event arguments</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolStripMenuItem_Exit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the exit menu goes through the same confirmation
            // prompt.
            Close();
        }


        /// <summary>
        /// This method handels CellContentClick event of Grid control.
        /// </summary>
        /// <param name="sender">The object caller</param>
        /// <param name="e">Event arguments</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dataGridView_Display_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// This method handels CheckedChanged event of Join radio button.
        /// </summary>
        /// <param name="sender">The object caller</param>
        /// <param name="e">Event arguments</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButtonJoin_CheckedChanged(object sender, EventArgs e)
        {
            // The handler runs on Checked changes, so it inspects radioButtonMerge.Checked to
            // decide the mode instead of relying on the sender.
            try
            {
                // Any change handled here turns contact merging off. Only
                // radioButtonMergecontact_CheckedChanged sets it to true.
                MessageClass.MergeContacts = false;
                if (radioButtonMerge.Checked)
                {
                    // mergejoinoption records the mode as "Merge" or "Join", and the duplicate
                    // option is reset to unchecked when merge is chosen.
                    mergejoinoption = "Merge";
                     chkBox_RemoveDuplicates.Checked = false;
                    chkBox_RemoveDuplicates.Checked = false;
                }
                else
                    mergejoinoption = "Join";

                // The duplicate checkbox stays enabled in both modes, so the reset above only
                // clears its value.
                chkBox_RemoveDuplicates.Enabled = true;
                chkBox_RemoveDuplicates.Enabled = true;
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("MainForm Class ->radioButtonJoin_CheckedChanged() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }


        /// <summary>
        /// This method handels CheckedChanged event of Merge radio button.
        /// </summary>
        /// <param name="sender">The object caller</param>
        /// <param name="e">Event arguments</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButtonMerge_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Resets contact merging and, when merge is the selected mode, clears the
                // duplicate option. Unlike the join handler, this one leaves mergejoinoption
                // unchanged.
                MessageClass.MergeContacts = false;
                if (radioButtonMerge.Checked)
                {
                    chkBox_RemoveDuplicates.Checked = false;
                    chkBox_RemoveDuplicates.Checked = false;
                }
                // Duplicate removal stays selectable after any mode change.
                chkBox_RemoveDuplicates.Enabled = true;
                chkBox_RemoveDuplicates.Enabled = true;
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("MainForm Class ->radioButtonJoin_CheckedChanged() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }


        /// <summary>
        /// This method handels CheckedChanged event of Merge contact radio button.
        /// </summary>
        /// <param name="sender">The object caller</param>
        /// <param name="e">Event arguments</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButtonMergecontact_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // MergeContacts is set to true before the Checked test, so it is also set when
                // this radio is being cleared. The value left afterwards depends on which of the
                // three handlers runs last.
                MessageClass.MergeContacts = true;
                if (radioButtonMergecontact.Checked)
                {
                    // Selecting contact merge clears the duplicate option, as the other modes do.
                    chkBox_RemoveDuplicates.Checked = false;
                }
                chkBox_RemoveDuplicates.Enabled = true;

            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("MainForm Class ->radioButtonJoin_CheckedChanged() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

      
        /// <summary>
        /// This method handels the click event of Browse button
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">click event args</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Browse_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog allows a new folder to be created for the output.
                openFolderBrowser.ShowNewFolderButton = true;
                DialogResult selectFolder = openFolderBrowser.ShowDialog();

                if (selectFolder == DialogResult.OK)
                {
                    // The chosen folder is stored both in the text box and in m_DestinationPath.
                    // Both are cleared again if the write probe below fails.
                    txtSavePst.Text = openFolderBrowser.SelectedPath;
                    m_DestinationPath = txtSavePst.Text;
                    //code for checking access of destination input by user
                    try
                    {
                        // Probes write access by creating a randomly named file with a 1-byte
                        // buffer and DeleteOnClose, so disposing it at the end of the using block
                        // removes the file. Any exception, not only an access error, is reported
                        // as access denied.
                        using (File.Create(Path.Combine(m_DestinationPath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                        {
                        }
                    }
                    catch
                    {
                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Access denied on selected destination.", Choice.OK, IconType.Warning);
                        txtSavePst.Text = "";
                        m_DestinationPath = "";
                    }
                }
                // The merge button is enabled whether the dialog was confirmed, cancelled or the
                // probe failed. btn_MergePST_Click checks the destination text again before
                // starting.
                btn_MergePST.Enabled = true;
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// This method handels the click event of Cancel button
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">click event args</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Close goes through FormClosing, so cancelling also asks for confirmation.
                Close();
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("MainForm Class ->btn_Cancel_Click() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// This method handels the ClickEvent of MergePST button.
        /// </summary>
        /// <param name="sender">The object caller</param>
        /// <param name="e">Event arguments</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_MergePST_Click(object sender, EventArgs e)
        {
            try
            {
                // DoEvents lets pending UI messages run before the checks start.
                Application.DoEvents();
                // At least two rows must be listed. With 0 or 1 row, a message matching ToolName
                // is shown and nothing starts. If ToolName matches neither name, no message
                // appears but the method still returns.
                if (dataGridView_Display.RowCount < 2)
                {
                    if (ToolName == "PrinoVex OST Splitter")
                    {
                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select more than 1 OST file to proceed.", Choice.OK, IconType.Information);
                    }
                    else if (ToolName == "PrinoVex Split PST")
                    {
                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select more than 1 PST file to proceed.", Choice.OK, IconType.Information);
                    }
                    return;
                }
                // An empty destination stops the run with a prompt. A non-empty one is checked
                // against the path pattern next.
                if (txtSavePst.Text == "")
                {
                    Application.DoEvents();
                    if (ToolName == "PrinoVex OST Splitter")
                    {
                        SysUtil.ShowAlert(MessageClass.strAppName, MessageClass.strEmptyMessage, "Please select folder to save merge OST file.", Choice.OK, IconType.Information);
                    }
                    else if (ToolName == "PrinoVex Split PST")
                    {
                        SysUtil.ShowAlert(MessageClass.strAppName, MessageClass.strEmptyMessage, "Please select folder to save merge PST file.", Choice.OK, IconType.Information);
                    }
                    return;
                }
                else
                {
                    try
                    {

                        // Accepts a path that starts with a drive letter and colon, or with two
                        // backslashes. It must be followed by a single backslash or by one or more
                        // backslash-led segments without / : * ? < > " |. Example: "D:\Out\2"
                        // matches, while "D:" alone and "Out\2" do not.
                        Regex objValidatePattern = new Regex("^(([a-zA-Z]\\:)|(\\\\))(\\\\{1}|((\\\\{1})[^\\\\]([^/:*?<>\"|]*))+)$");

                        // On a platform whose separator is '/', any rooted path is accepted even
                        // though it cannot match the pattern. An exception from the check is
                        // ignored and processing continues.
                        if (!objValidatePattern.IsMatch(@txtSavePst.Text) && !(Path.DirectorySeparatorChar == '/' && Path.IsPathRooted(txtSavePst.Text)))
                        {
                            Application.DoEvents();
                            SysUtil.ShowAlert(MessageClass.strAppName, MessageClass.strEmptyMessage, "Please select proper destination path to export.", Choice.OK, IconType.Information);
                            return;
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                    string strfoldrPath = string.Empty;
                    strfoldrPath = txtSavePst.Text;
                    // The destination is also kept in m_strfoldrPath, which createAltfilename may
                    // later replace with a numbered folder.
                    m_strfoldrPath = txtSavePst.Text;
                    // Both flags are set to true here and stay set if a later check below returns
                    // early.
                    m_bProcessFlag = true;
                    m_bInitialProcessFlag = true;

                    // A missing destination folder is created before anything is written into it.
                    if (!System.IO.Directory.Exists(strfoldrPath))
                        System.IO.Directory.CreateDirectory(strfoldrPath);

                    // Join shows the folder tree, and the merge modes show the export grid. Only
                    // the merge modes can write a duplicate report.
                    if (radioButtonJoin.Checked == true)
                    {
                        Application.DoEvents();
                        tveFolderList.Visible = true;
                        tveFolderList.Enabled = true;
                        Application.DoEvents();
                    }
                    else
                    {
                        Application.DoEvents();
                        dataGridView_DisplayExport.Visible = true;
                        dataGridView_DisplayExport.Enabled = true;

                        // append the duplicate report to the csv file if the chkbox is checked

                        if (chkBox_RemoveDuplicates.Checked)
                        {
                            Application.DoEvents();
                            // The report goes to Duplicate.csv in the destination folder. It is
                            // opened in append mode, so a repeated run adds a new header line to
                            // the existing file.
                            m_filepath = Path.Combine(m_strfoldrPath, "Duplicate.csv");

                            try
                            {
                                // The writer is stored in m_strmwrFile and left open here. Its
                                // header depends on the mode: subject and sender columns for item
                                // merging, or a name column for contact merging.
                                m_strmwrFile = new StreamWriter(m_filepath, true);
                                if (radioButtonMergecontact.Checked == false)
                                    m_strmwrFile.WriteLine("FileName,FolderName,Subject,Senders Address");
                                else
                                {
                                    m_strmwrFile.WriteLine("FileName,FolderName,Name");
                                }
                                m_strmwrFile.Flush();
                            }
                            catch (System.Exception ex)
                            {
                                // If the report cannot be opened, the error is logged and the run
                                // still continues.
                                m_objLogFile.Error(CLASS_NAME + " ->Duplicate.csv", ex);
                            }
                        }
                        Application.DoEvents();
                        Application.DoEvents();

                    }



                    // Demo builds only show a notice of their limits here; this method does not
                    // apply the limits itself.
                    if (m_IsDemoVersion == true)
                    {
                        if (radioButtonJoin.Checked)
                        {
                            if (ToolName == "PrinoVex OST Splitter")
                            {
                                SysUtil.ShowAlert(MessageClass.strAppTitle, "Demo version joins only first 2 folders of each OST File.", Choice.OK, IconType.Information);
                            }
                            else if (ToolName == "PrinoVex Split PST")
                            {
                                SysUtil.ShowAlert(MessageClass.strAppTitle, "Demo version joins only first 2 folders of each PST File.", Choice.OK, IconType.Information);

                            }
                        }
                        else
                        {
                            if (ToolName == "PrinoVex OST Splitter")
                            {
                                SysUtil.ShowAlert(MessageClass.strAppTitle, "Demo version merges only first 15 items of each folder of OST Files.", Choice.OK, IconType.Information);
                            }
                            else if (ToolName == "PrinoVex Split PST")
                            {
                                SysUtil.ShowAlert(MessageClass.strAppTitle, "Demo version merges only first 15 items of each folder of PST Files.", Choice.OK, IconType.Information);
                            }
                        }
                    }

                   // With splitting on, an empty size stops the run. Otherwise the chosen size is
                   // converted to bytes and MessageClass.MaxPSTSize is lowered to it, never
                   // raised.
                   if (chkBox_Splitsize.Checked)
                    {
                        if (string.IsNullOrEmpty(DomainUpDown_Size.Text))
                        {
                            if (ToolName == "PrinoVex OST Splitter")
                            {
                                SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select split ost size to continue.", Choice.OK, IconType.Information);
                            }
                            else if (ToolName == "PrinoVex Split PST")
                            {
                                SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select split pst size to continue.", Choice.OK, IconType.Information);
                            }
                            return;
                        }
                        else
                        {
                            if (comboBox_SplitSize.SelectedItem.ToString() == "MB")
                            {

                                // The cast to long comes before the multiplication, so the
                                // arithmetic is 64-bit. Example: 50 MB gives 50 × 1024 × 1024 =
                                // 52,428,800 bytes.
                                if (MessageClass.MaxPSTSize > ((long)DomainUpDown_Size.Value * 1024 * 1024))
                                {
                                    MessageClass.MaxPSTSize = ((long)DomainUpDown_Size.Value * 1024 * 1024);
                                }
                            }
                            else
                            {
                                // Any unit other than "MB" is treated as gigabytes. Example: 5
                                // gives 5,368,709,120 bytes, which would not fit in an int.
                                if (MessageClass.MaxPSTSize > ((long)DomainUpDown_Size.Value * 1024 * 1024 * 1024))
                                {
                                    MessageClass.MaxPSTSize = (long)DomainUpDown_Size.Value * 1024 * 1024 * 1024;
                                }
                            }
                        }

                    }

                    if (chkBox_Splitsize.Checked)
                    {
                        if (string.IsNullOrEmpty(DomainUpDown_Size.Text))
                        {
                            if (ToolName == "PrinoVex OST Splitter")
                            {
                                SysUtil.ShowAlert(MessageClass.strAppName, "Please select split ost size to continue.", Choice.OK, IconType.Information);
                            }
                            else if (ToolName == "PrinoVex Split PST")
                            {
                                SysUtil.ShowAlert(MessageClass.strAppName, "Please select split pst size to continue.", Choice.OK, IconType.Information);
                            }
                            return;
                        }
                    }


                    double m_dbTotalFileSize = 0;
                    double dbSpaceAvailable = 0;
                    // GetFreeSpace returns gigabytes, so multiplying by 1024 compares megabytes:
                    // with under about 10 MB free, the user is asked to free space. Example: 0.005
                    // GB × 1024 = 5.12, which prompts. An unreadable drive reads as 0 and so
                    // always prompts.
                    dbSpaceAvailable = GetFreeSpace(txtSavePst.Text);
                    if (dbSpaceAvailable * 1024 < 10)
                    {

                        if (SysUtil.ShowAlert(MessageClass.strAppTitle, "Please free up drive space and click YES to continue or NO to cancel.", Choice.YesNo, IconType.Information) == DialogResult.No)
                        {
                            return;
                        }
                        // After the first Yes, the space is measured again and the prompt repeats
                        // only while less than about 1 MB is free. Answering No at any prompt
                        // cancels the run.
                        dbSpaceAvailable = GetFreeSpace(txtSavePst.Text);
                        while (dbSpaceAvailable * 1024 < 1)
                        {
                            if (SysUtil.ShowAlert(MessageClass.strAppTitle, "Please free up drive space and click YES to continue or NO to cancel.", Choice.YesNo, IconType.Information) == DialogResult.No)
                            {
                                return;
                            }
                            dbSpaceAvailable = GetFreeSpace(txtSavePst.Text);
                        }
                    }

                    //Body of Merge method


                    button_AddFile.Enabled = false;
                    // Inputs that could change the job are disabled for the whole run.
                    button_AddFolder.Enabled = false;
                    button_Remove.Enabled = false;
                    button_RemoveAll.Enabled = false;
                    ToolStripMenuItem_AddFile.Enabled = false;
                    chkBox_Splitsize.Enabled = false;
                    chkBox_RemoveDuplicates.Enabled = false;
                    chkBox_RemoveDuplicates.Enabled = false;
                    btn_MergePST.Enabled = false;
                    radioButtonJoin.Enabled = false;
                    radioButtonMerge.Enabled = false;

                    radioButtonMergecontact.Enabled = false;

                    btn_Browse.Enabled = false;
                    ToolStripMenuItem_AddFolder.Enabled = false;

                    // Mono marshals (InvokeRequired) only to a control whose window exists: create the tree's and the grid's here, on this thread.
                    IntPtr hTree = tveFolderList.Handle, hGrid = dataGridView_DisplayExport.Handle;
                    // DoWork runs JoinPST on a pool thread. RunWorkerCompleted is raised back on
                    // this UI thread because RunWorkerAsync is called from it, so the completion
                    // handler can touch controls directly.
                    BackgroundWorker f_objBG = new BackgroundWorker();
                    f_objBG.DoWork += new DoWorkEventHandler(f_objBG_DoWork);
                    f_objBG.RunWorkerCompleted += new RunWorkerCompletedEventHandler(f_objBG_RunWorkerCompleted);
                    f_objBG.RunWorkerAsync();
                    // The progress tab is selected right after the worker starts, while it is
                    // still running.
                    tabMergeOST.SelectedTab = tpMerge;

                }
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("MainForm Class ->btn_Cancel_Click() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Remove Invalid Characters for Files as well as folders
        /// </summary>
        /// <param name="p_strName">input string</param> 
        /// <returns>string after removing illegal character</returns> 

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string RemoveInvalidCharsForPST(string p_strName)
        {
            // Null or empty input is returned unchanged.
            if (!string.IsNullOrEmpty(p_strName))
            {
                // Every character from Path.GetInvalidFileNameChars is removed wherever it occurs,
                // and that set differs between platforms.
                foreach (char c in Path.GetInvalidFileNameChars())
                {
                    if (p_strName.Contains(c.ToString()))
                        p_strName = p_strName.Replace(c.ToString(), "");
                }
                // The colon is removed explicitly because it is not in the invalid set on every
                // platform. Example: "Inbox: a/b" becomes "Inbox ab".
                p_strName = p_strName.Replace(":", "");
            }
            return p_strName;
        }

        /// <summary>
        /// Run completed Event for Background Worker
        /// </summary>
        /// <param name="sender">The Sender</param>
        /// <param name="e">The RunWorkerCompletedEventArgs</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void f_objBG_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                try
                {
                    // The bar is forced to 100 when the worker ends, whatever progress was last
                    // reported.
                    if (progressBar_ExportReport.Value != 100)
                    {
                        progressBar_ExportReport.Value = 100;
                        Application.DoEvents();
                    }
                    // The stop button turns into a Close button once the run is over.
                    btn_stopMerge.Text = "Close";
                }
                catch (System.Exception)
                { }

                // The success text depends only on whether join was selected. processCompleted is
                // read here before this handler sets it to true at the end.
                if (processCompleted)
                {
                    if (radioButtonJoin.Checked)
                    {
                        SysUtil.ShowAlert(MessageClass.strAppName, "The OST files have been joined successfully.", Choice.OK, IconType.Information);
                    }
                    else
                    {
                        SysUtil.ShowAlert(MessageClass.strAppName, "The OST files have been merged successfully.", 
                                            Choice.OK, IconType.Information);
                    }
                }
          

                try
                {
                    // Temporary data is cleared in three places: MessageClass.TempPath, then the
                    // Report and Temp folders under the startup path. ProcessTempPath empties each
                    // folder first because Directory.Delete without the recursive flag fails on a
                    // non-empty folder. TempPath itself is only emptied, not removed, and any
                    // failure silently skips the rest of the cleanup.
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
                }
                catch (System.Exception)
                { }

                // Both flags are reset after every completion, successful or not. m_folderprocess
                // is the flag set by f_objBagW_DoWork.
                processCompleted = true;
                m_folderprocess = false;

            }
            catch (System.Exception)
            { }
        }
        /// <summary>
        /// Background method requited for merge
        /// </summary>
        /// <param name="sender">The Sender</param>
        /// <param name="e">The DoWorkEventArgs</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void f_objBG_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker's thread and calls JoinPST on the batch manager of
            // m_objMainFormPresenter, which f_objBagW_DoWork assigns. An exception thrown here is
            // carried to RunWorkerCompleted in e.Error.
            m_objMainFormPresenter.m_objBatchOSTManager.JoinPST();
        }

        /// <summary>
        /// Worker body for scanning. It marks folder processing as active, creates a new presenter
        /// for this form with the demo flag, posts ShowScanDialog to the UI thread and then runs
        /// MergeJoin on this worker thread. The presenter created here is the one f_objBG_DoWork
        /// reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void f_objBagW_DoWork(object sender, DoWorkEventArgs e)
        {
            m_folderprocess = true;
            
            this.m_objMainFormPresenter = new MainFormPresenter(this, m_IsDemoVersion);           
            // BeginInvoke returns at once without waiting, so MergeJoin may start before the
            // dialog is on screen.
            this.BeginInvoke(new Action(ShowScanDialog));
            m_objMainFormPresenter.m_objBatchOSTManager.MergeJoin();
        }

        /// <summary>
        /// Delegate method to update file name
        /// </summary>
        /// <param name="p_fileName">The file name</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateFileName(string p_fileName)
        {
            try
            {
                // Calls from another thread are sent to sobj's thread with Invoke, which waits
                // until the label is updated and re-enters this method on that thread.
                if (this.sobj.InvokeRequired)
                {
                    this.sobj.Invoke(new UpdateExpPrg(this.UpdateFileName), p_fileName);
                }
                else
                {
                    string displayName = p_fileName;
                    // Names longer than 39 characters are cut to the first 36 plus "...", which
                    // keeps the label at 39 characters, while the tooltip carries the full name.
                    // Example: a 50-character name shows 36 characters and "...". A null name
                    // throws here and the exception is swallowed.
                    if (p_fileName.Length > 39)
                    {
                        displayName = p_fileName.Substring(0, 36) + "...";
                    }
                    this.sobj.SysMain_LblFName.Text = displayName;
                    toolTip.SetToolTip(sobj.SysMain_LblFName, p_fileName);
      
                }
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Run completed Event for Background Worker
        /// </summary>
        /// <param name="sender">The Sender</param>
        /// <param name="e">The event handler</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void f_objBagW_RunWorkerCompleted(object sender, RunWorkerCompletedEventHandler e)
        {          
        }

        /// <summary>
        /// Delete Temp Directory
        /// </summary>
        /// <param name="p_strTempPath">path for temp folder</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProcessTempPath(string p_strTempPath)
        {
            string METHOD_NAME = "ProcessTempPath";
            try
            {
                // Deletes everything under the given folder but keeps the folder itself, so
                // callers must delete it afterwards if needed.
                DirectoryInfo rootFolder = new DirectoryInfo(p_strTempPath);

                // Each subfolder is emptied by recursion first, then removed once it has no files
                // and no subfolders left.
                foreach (DirectoryInfo d in rootFolder.GetDirectories())
                {
                    string fullPath = d.FullName;

                    //If directory get all the files and folder
                    if (Directory.Exists(fullPath))
                    {
                        ProcessTempPath(fullPath);
                    }

                    //If its a file then delete it
                    if (File.Exists(fullPath))
                    {
                        foreach (FileInfo f1 in d.GetFiles())
                        {
                            f1.Delete();
                        }
                    }
                    // The subfolder is removed only when the recursion left it completely empty.
                    if ((Directory.GetFiles(fullPath).Length == 0) && (Directory.GetDirectories(fullPath).Length == 0))
                    {
                        d.Delete();
                    }
                }
                //Delete the files from current folder
                foreach (FileInfo f in rootFolder.GetFiles())
                {
                    // Files directly inside the given folder are deleted last.
                    f.Delete();
                }
            }
            catch (System.Exception ex)
            {
                // A failure ends the pass for this folder only. A parent call then continues but
                // leaves the non-empty subfolder in place.
                m_objLogFile.Error(CLASS_NAME + " ->" + METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Get Total File Size
        /// </summary>
        /// <param name="p_FileList">list of files</param>
        /// <returns>total size of the files</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double GetTotalFileSize(ArrayList p_FileList)
        {
            // Sums the byte lengths of all listed files and converts the total to gigabytes,
            // rounded to two decimals. Any failure, such as a missing file, is logged and gives 0.
            double m_dbFileSize = 0;
            double FileSize = 0;
            double fsScaleMB = 0;
            double fsScaleKB = 0;
           

            try
            {
                foreach (string strTempFileName in p_FileList)
                {
                    System.IO.FileInfo f_objFILESINFO = new System.IO.FileInfo(strTempFileName);
                    FileSize = FileSize + f_objFILESINFO.Length;
                }
                // fsScaleMB is the total in mebibytes, and fsScaleKB is the remainder below one
                // mebibyte, in kibibytes. The result divides their combination by 1024. Example:
                // 3,221,225,472 bytes give 3072 MB, 0 KB and 3.00.
                fsScaleMB = FileSize / (1024.0 * 1024.0);
                fsScaleKB = (FileSize % (1024.0 * 1024.0)) / 1024.0;

                m_dbFileSize = Math.Round(((fsScaleMB + (fsScaleKB / 1024.0)) / 1024), 2);
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("PstMergeFrmClass-> GetTotalFileSize()", ex);
                m_dbFileSize = 0;
            }
            return m_dbFileSize;
        }
        /// <summary>
        /// Get Free Space
        /// </summary>
        /// <param name="p_strDestPath">path for temp folder</param>
        /// <returns>free space in drive</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double GetFreeSpace(string p_strDestPath)
        {
            // Free space is read from the drive at the root of the destination path and converted
            // as in GetTotalFileSize, giving gigabytes to two decimals.
            double dbFreeSpace = 0;
            double FreeSpace = 0;
            double fsScaleMB = 0;
            double fsScaleKB = 0;
            try
            {
                // Path.GetPathRoot gives "D:\" for "D:\Out". If the drive cannot be read,
                // DriveInfo throws, the exception is swallowed and the result stays 0.
                System.IO.DriveInfo d = new System.IO.DriveInfo(Path.GetPathRoot(p_strDestPath));
                // TotalFreeSpace counts all free space on the drive, not only the part available
                // to the current user.
                FreeSpace = d.TotalFreeSpace;
                fsScaleMB = FreeSpace / (1024.0 * 1024.0);
                fsScaleKB = (FreeSpace % (1024.0 * 1024.0)) / 1024.0;

                // Example: 2,147,483,648 free bytes give 2048 MB, 0 KB and 2.00.
                dbFreeSpace = Math.Round(((fsScaleMB + (fsScaleKB / 1024.0)) / 1024), 2);
            }
            catch (System.Exception)
            {
            }

            return dbFreeSpace;
        }


        /// <summary>
        /// Create New Path for OST File
        /// </summary>
        /// <param name="m_strPathToSave">path to save</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void createAltfilename(string m_strPathToSave)
        {

            try
            {
                Application.DoEvents();

                String pstname = string.Empty;
                // The base name is m_strnwPSTUsername when it is set, otherwise a fixed default.
                if (m_strnwPSTUsername != null)
                {
                    pstname = m_strnwPSTUsername;
                }
                else
                {
                    pstname =  "PrinoVexMerge";

                }

                string folderName = Path.Combine(m_strPathToSave, pstname);
                bool dirExist = System.IO.Directory.Exists(folderName);
                // A numbered name is chosen only when a folder with the base name already exists,
                // and only then are m_strNwFolderpath and m_strfoldrPath updated. Otherwise both
                // keep their earlier values.
                if (dirExist)
                {
                    pstname = getNewPstName(m_strPathToSave, pstname);
                    Application.DoEvents();
                    folderName = Path.Combine(m_strPathToSave, pstname);
                    m_strNwFolderpath = folderName;
                    m_strfoldrPath = m_strNwFolderpath;
                }
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("MainForm Class -> createAltfilename() : " + ex.Message);
                m_objLogFile.Error(" MainForm Class ->  : " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Get new Pst Name
        /// </summary>
        /// <param name="p_strDestPath">path to save</param>
        /// <param name="p_strPstName">PST Name</param>
        /// <returns>return Multiple PST NAme</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getNewPstName(string p_strDestPath, string p_strPstName)
        {
            string fname = null;
            try
            {
                // Tries name(1) up to name(99) and stops at the first one with no existing folder
                // under p_strDestPath. Example: with "Out" and "Out(1)" present, "Out(2)" is
                // returned if it is free. If all 99 exist, the last candidate, name(99), is
                // returned.
                for (int i = 1; i < 100; i++)
                {
                    fname = null;
                    fname = p_strPstName + "(" + i.ToString() + ")";
                    Application.DoEvents();

                    bool dirExist = System.IO.Directory.Exists(Path.Combine(p_strDestPath, fname));
                    if (!dirExist)
                    {
                        break;
                    }
                }
            }
            catch (System.Exception)
            {
                // An exception shows a message box and returns the last candidate built, or null
                // if none was built.
                MessageBox.Show("Please provide another foldername");
            }
            return fname;
        }

        /// <summary>
        /// When the size box is left empty, it is refilled with a default for the selected unit: 50
        /// for "MB" and 1 otherwise. If no unit is selected, SelectedItem is null, the call throws
        /// and the error is only logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void domainUpDown_Size_Validated(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(DomainUpDown_Size.Text))
                {
                    if (comboBox_SplitSize.SelectedItem.ToString() == "MB")
                        DomainUpDown_Size.Text = "50";
                    else
                        DomainUpDown_Size.Text = "1";
                }
            }
            catch (System.Exception ex)
            {

                m_objLogFile.Error("MainForm Class -> domainUpDown_Size_Validated() : " + ex.Message);
                m_objLogFile.Error(" MainForm Class ->  : " + ex.StackTrace);

            }
         }

        /// <summary>
        /// Enables or disables the size box and the unit combo together with the split checkbox, so
        /// the size can be edited only while splitting is requested.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkBox_Splitsize_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkBox_Splitsize.Checked)
                {
                    DomainUpDown_Size.Enabled = true;
                    comboBox_SplitSize.Enabled = true;
                }
                else
                {
                    DomainUpDown_Size.Enabled = false;
                    comboBox_SplitSize.Enabled = false;
                }
            }
            catch (System.Exception ex)
            {

                m_objLogFile.Error("MainForm Class -> chkBox_Splitsize_CheckedChanged() : " + ex.Message);
                m_objLogFile.Error(" MainForm Class ->  : " + ex.StackTrace);
            }
        }
        #endregion
    }
}
