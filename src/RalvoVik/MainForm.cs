/*
 * Holds the main window's shared state and its startup and file-list handling. The licensing
 * constructor picks which startup path runs: the splash screen, then LaunchApplication, which
 * builds the controls, performs the first-run steps and finally creates the presenter. The file
 * and folder handlers pass paths to the presenter and then enable or disable the list buttons from
 * the grid's row count. Export settings come from a modal dialog and run on a separate thread
 * through the presenter. Many flags here are public or static and are read by the navigation
 * handlers and other classes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TORTEZA.MailExaminerCommon;
using log4net;
using SysFramework.Tools;
using SysStartUpHelper;
using RalvoVik.Classes;
using RalvoVik.Model;
using RalvoVik.Presenter;
using RalvoVik.View;
using RalvoVik.View.UserControls;
using System.Configuration;
using log4net.Appender;

namespace RalvoVik
{
    public partial class MainForm : Form
    {
        #region Data_Members
        ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Read once when the form is built. Several handlers compare it with the OST splitter
        /// product name to choose file filters, images and label wording.
        /// </summary>
        public string ToolName = System.Configuration.ConfigurationManager.AppSettings.Get("Product Name");
        /// <summary>
        /// Static, so one email-id control and its data are shared by every MainForm; btnBack_Click
        /// erases its data.
        /// </summary>
        public static RalvoVik.View.UserControls.Split_EmailId objEmailID = new RalvoVik.View.UserControls.Split_EmailId();

        public ScanFile sobj = new ScanFile();
        public BackgroundWorker f_objBagW;
        public static log4net.ILog m_objLogFile = null;

        private string CLASS_NAME = "MainForm";
        public bool IsStopCliked = false;
        /// <summary>
        /// Static flag set by the Next step. tabMergeOST_Selecting cancels tab changes while it is
        /// false.
        /// </summary>
        public static bool FlowDone = false;
        public bool m_IsDemoVersion = false;
        public ReportDetails ExportReport = null;
        public ReportDetails FailedReport = null;
        /// <summary>
        /// True while folders are loading. Tab changes and the Next step are blocked until stopScan
        /// clears it.
        /// </summary>
        bool m_folderprocess = false;
        public WriterManager m_objWriterManager = null;
        public bool Is_SwitchValid = false;
        public static int StopRowIndex = 0;

        public static System.Configuration.KeyValueConfigurationCollection m_keyValueCollection;

        internal MainFormPresenter m_objMainFormPresenter = null;
        public RalvoVik.View.ExportedPSTDetails m_objExportedPSTDetails = null;

        public Dictionary<string, FileStream> f_objdictionary = new Dictionary<string, FileStream>();


        public static string m_strfoldrPath = null;

        string m_strNwFolderpath = null;
        public string m_filepath = null;
        public string m_DestinationPath = null;
        public string m_destinationDirPath = null;
        public string m_ReportDestPath = null;
        private static string f_FilePath = null;

        /// <summary>
        /// Both are created once with the form and reused, so SetFilterScreen can move the same
        /// controls in and out of the dialog panel.
        /// </summary>
        MD5_Properties m_MD5_PropertiesObj = new MD5_Properties();
        internal ContactFields objContFiled = new ContactFields();
        public static System.IO.StreamWriter m_strmwrFile;

        /// <summary>
        /// These two flags gate tab changes. Handlers lower them just around a programmatic
        /// SelectedTab assignment and raise them again afterwards.
        /// </summary>
        public bool m_bProcessFlag = false;
        public bool m_bProcessFlagStart = false;
        public bool m_filterType = false;
        public bool m_removeDuplicateFlag = false;
        public bool m_newpstcreate = false;
        public bool m_ExcludeJunksFolder = false;
        public string m_OutlookProfName = null;
        public bool withoutlook = false;
        public bool m_flagSelectedFolder = false;
        public bool m_ExcludeDeletedItems = false;
        public bool m_bInitialProcessFlag = false;
        public string m_strnwPSTUsername = null;

        public static ArrayList arrayFiles = null;

        /// <summary>
        /// Static. Set when a full license starts with code "101", and it keeps the re-activate
        /// menu disabled.
        /// </summary>
        public static bool PreActivatedbtn = false;

        public bool m_MergeInOutlookProfile = false;

        /// <summary>
        /// Folders chosen for processing. The Next step refuses to continue when folder selection
        /// is on and this list is empty.
        /// </summary>
        public ArrayList m_FolderList = new ArrayList();
        public DataTable dataTable = new DataTable();
        public List<DateTime> startDatelist = new List<DateTime>();
        public List<DateTime> endDateList = new List<DateTime>();

        public CheckItemType checkItemType = null;
        public bool processCompleted = false;

        public RemoveDuplicateOptionForm removeDuplicateform = null;
        public string mergejoinoption = "Merge";
        private RalvoVik.View.DateRange dateRange = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Runs no initialization of its own; only the licensing constructor reaches
        /// LaunchApplication.
        /// </summary>
        public MainForm()
        {
        }
        /// <summary>
        /// To check the Demo version or full version if it equals DEMO or FULL
        /// </summary>
        /// <param name="p_LicType"></param>
        /// <param name="p_actCode"></param>
        public MainForm(string p_LicType, string p_actCode)
        {
            // The activation code is stored before any checks. "100" launches the application
            // under either license type. A demo license with "101" skips launching and goes on to
            // the menu check below, and any other demo code closes the form. A full license with
            // "101" launches and marks the product as pre-activated, and any other full code
            // returns early, skipping the menu check. A license type that is neither DEMO nor FULL
            // reaches the menu check without launching.
            UserInput.Act_Code = p_actCode;
            if (p_LicType.ToUpper() == "DEMO")
            {
                UserInput.LicType = "Demo";
                m_IsDemoVersion = true;
                if (p_actCode == "100")
                {
                    DisplaySplashScreen();
                    LaunchApplication();
                }
                else if (p_actCode != "101")
                {
                    this.Close();
                    return;
                }
            }
            else if (p_LicType.ToUpper() == "FULL")
            {
                m_IsDemoVersion = false;
                UserInput.LicType = "FULL";
                if (p_actCode == "100")
                {
                    DisplaySplashScreen();
                    LaunchApplication();
                }
                else if (p_actCode == "101")
                {
                    DisplaySplashScreen();
                    LaunchApplication();
                    reActivateLicenseToolStripMenuItem.Enabled = false;
                    PreActivatedbtn = true;
                }
                else
                {
                    return;
                }
            }
            // The re-activate menu is enabled only for a full license that is not pre-activated
            // and that has a pad.pcf file beside the executing assembly.
            string strPath1 = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "pad.pcf");
            if (m_IsDemoVersion == false && System.IO.File.Exists(strPath1) && PreActivatedbtn == false)
            {
                reActivateLicenseToolStripMenuItem.Enabled = true;
            }
            else
            {
                reActivateLicenseToolStripMenuItem.Enabled = false;
            }
        }
        #endregion
        #region Private_Methods

        /// <summary>
        /// to display flash screen when application start started
        /// </summary>
        private void DisplaySplashScreen()
        {
            // Configures log4net from XML, shows the splash form and lets it paint with DoEvents.
            // The UI thread is then blocked for 5000 ms before the splash closes.
            try
            {
                RalvoVik.View.Splash_Screen _frm = new RalvoVik.View.Splash_Screen();
                log4net.Config.XmlConfigurator.Configure();
                _frm.Show();
                Application.DoEvents();
                Thread.Sleep(5000);
                _frm.Close();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("MainForm->DisplaySplashScreen(): " + ex.Message);
                m_objLogFile.Error("MainForm->DisplaySplashScreen(): " + ex.StackTrace);
            }
        }

        /// <summary>
        /// To launch the main application window
        /// </summary>
        private void LaunchApplication()
        {
            // The order matters. The default split type, the app-data folder and the resource
            // manager are set before InitializeComponent. The presenter is created last, after the
            // controls exist, because the handlers call into it. An exception at any step is
            // logged, and the remaining steps, including creating the presenter, are skipped.
            try
            {
                UserInput.SplitType = "splitbysize";
                //To create the appdata folder for storing the temporary folders
                string MyPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BRASATRO", "PrinoVex Split PST");
                if (!Directory.Exists(MyPath))
                {
                    Directory.CreateDirectory(MyPath);
                }
                ResourceFile.ResourceStrManager = new SYSLocalLibrary.ClassResourceManager("RalvoVik.RalvoVik",
                                                                                                    System.Reflection.Assembly.GetExecutingAssembly());
                string APP_NAME = ResourceFile.APP_NAME;
                InitializeComponent();

                txt_destinationpath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                // A missing "IsFirstRun" setting throws here and ends the launch through the catch
                // below.
                string strIsFirsRun = System.Configuration.ConfigurationManager.AppSettings["IsFirstRun"].ToUpper();
                if (strIsFirsRun.ToUpper() == "TRUE".ToUpper())
                {
                    // CallPrerequisite runs before the setting is saved as "false", so it still
                    // reads "TRUE" and performs the check. Saving the executable's configuration
                    // stops the check from running on later starts.
                    CallPrerequisite();
                    Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                    config.AppSettings.Settings["IsFirstRun"].Value = "false";
                    config.Save();
                }

                log4net.Config.XmlConfigurator.Configure();

                //To enable buy menu option
                if (m_IsDemoVersion)
                {
                    buyToolStripMenuItem.Enabled = true;
                }
                //To initiate the ExportedPSTDetails class
                m_objExportedPSTDetails = new ExportedPSTDetails(this);
                m_objMainFormPresenter = new MainFormPresenter(this, m_IsDemoVersion);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->LaunchApplication", ex);
            }
        }

        /// <summary>
        /// Method to Call perrequisite dll
        /// </summary>
        private void CallPrerequisite()
        {
            // Reads "IsFirstRun" again through the older ConfigurationSettings API and runs
            // checkRequisition(false) when it is "TRUE". Exceptions are ignored.
            try
            {
                string strIsFirsRun = System.Configuration.ConfigurationSettings.AppSettings["IsFirstRun"].ToUpper();
                if (strIsFirsRun.ToUpper() == "TRUE".ToUpper())
                {
                    checkRequisition(false);
                    System.Configuration.ConfigurationSettings.AppSettings["IsFirstRun"] = "false";
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// On click Button_AddFile you can add single or multiple PST/OST file/files 
        /// this event will help to display file name - file size - filepath in to the grid
        /// </summary>
        /// <param name="sender">Reference to Button_AddFile</param>
        /// <param name="e">event</param>
        private void button_AddFile_Click(object sender, EventArgs e)
        {
            // Resets LockedFileCount so the in-use warning covers only the files picked in this
            // dialog.
            string methodName = "button_AddFile_Click";
            try
            {
                string productname = ConfigurationManager.AppSettings.Get("Product Name");
                m_objMainFormPresenter.LockedFileCount = 0;
                OpenFileDialog openfileDialog = new OpenFileDialog();
                // The filter offers .ost files for the OST splitter product and .pst files for
                // every other name.
                if (productname == "PrinoVex OST Splitter")
                {
                    openfileDialog.Filter = "OST Files (*.ost)|*.ost;*.OST";
                }
                else
                {
                    openfileDialog.Filter = "PST Files (*.pst)|*.pst;*.PST";
                }
                openfileDialog.Multiselect = true;
                if (openfileDialog.ShowDialog() == DialogResult.OK)
                {
                    m_bProcessFlagStart = true;
                    string[] fileList = openfileDialog.FileNames;
                    foreach (string strFile in fileList)
                    {
                        FileInfo fileInfo = new FileInfo(strFile);
                        // Each selected file goes to the presenter, which adds grid rows, counts
                        // locked files and flags duplicates.
                        m_objMainFormPresenter.AddFile(fileInfo.FullName);
                    }
                    if (m_objMainFormPresenter.LockedFileCount > 0)
                        SysUtil.ShowAlert(MessageClass.strAppTitle, "Added file(s) are in use so not able to process.", Choice.OK, IconType.Warning);
                }
                // With exactly one row, Remove All stays as it was. With two or more rows, it is
                // enabled as well.
                if (dataGridView_Display.RowCount == 1)
                {
                    btn_Browse.Enabled = true;
                    button_Remove.Enabled = true;
                    btn_MergePST.Enabled = true;
                }
                else if (dataGridView_Display.RowCount > 0)
                {
                    btn_Browse.Enabled = true;
                    button_Remove.Enabled = true;
                    button_RemoveAll.Enabled = true;
                    btn_MergePST.Enabled = true;
                }

                // The presenter's duplicate flag is cleared after the warning, so the next add
                // starts fresh.
                if (m_objMainFormPresenter.fileAlredyAdded == true)
                {
                    SysUtil.ShowAlert(MessageClass.strAppTitle,"Files are already exist in the list. Duplicate files will be skipped.", Choice.OK, IconType.Warning);
                    m_objMainFormPresenter.fileAlredyAdded = false;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + methodName, ex);
            }
        }

        /// <summary>
        /// On click Button_AddFolder you can Add path of folder.
        /// this event will help to display multiple file name - file size - filepath of folder is in to the grid
        /// </summary>
        /// <param name="sender">Reference to Button_AddFolder</param>
        /// <param name="e">event</param>
        private void button_AddFolder_Click(object sender, EventArgs e)
        {
            String methodName = "button_AddFolder_Click";
            FolderBrowserDialog dlg = null;

            try
            {
                dlg = new FolderBrowserDialog();
                dlg.ShowNewFolderButton = false;
                dlg.ShowDialog();

                if (!String.IsNullOrEmpty(dlg.SelectedPath))
                {
                    // Both process flags are lowered while the presenter scans the folder and
                    // raised again afterwards, matching the pattern used around tab switches.
                    m_bProcessFlag = false;
                    m_bProcessFlagStart = false;
                    m_objMainFormPresenter.AddFolder(dlg.SelectedPath);
                    m_bProcessFlag = true;
                    m_bProcessFlagStart = true;
                }
                if (dataGridView_Display.RowCount > 0)
                {
                    btn_Browse.Enabled = true;
                    button_Remove.Enabled = true;
                    button_RemoveAll.Enabled = true;
                    btn_MergePST.Enabled = true;
                }
                if (m_objMainFormPresenter.fileAlredyAdded == true)
                {
                    SysUtil.ShowAlert(MessageClass.strAppTitle, "Few added files are already exist in the list. Duplicate files will be skipped.", Choice.OK, IconType.Warning);
                    m_objMainFormPresenter.fileAlredyAdded = false;
                }
            }
            catch (Exception ex)
            {
                // log the exception
                m_objLogFile.Error(CLASS_NAME + " ->" + methodName, ex);
            }
        }

        /// <summary>
        /// To remove the selected PST/OST file from the list
        /// </summary>
        /// <param name="sender">Reference to Button_Remove</param>
        /// <param name="e">event</param>
        private void button_Remove_Click(object sender, EventArgs e)
        {
            string methodName = "button_Remove_Click";
            try
            {
                try
                {
                    // Removes each selected row by its current index. Afterwards the buttons are
                    // updated from the remaining count: one row disables Remove All, and none
                    // disables Remove, Remove All and the merge button.
                    foreach (DataGridViewRow rdg in dataGridView_Display.SelectedRows)
                    {
                        dataGridView_Display.Rows.RemoveAt(rdg.Index);
                    }

                    if (dataGridView_Display.RowCount == 1)
                    {
                        button_RemoveAll.Enabled = false;
                    }
                    if (dataGridView_Display.RowCount == 0)
                    {
                        button_Remove.Enabled = false;
                        button_RemoveAll.Enabled = false;
                        btn_MergePST.Enabled = false;
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error(CLASS_NAME + " ->" + methodName, ex);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + methodName, ex);
            }
        }

        /// <summary>
        /// To remove all OST file from the list box
        /// </summary>
        /// <param name="sender">Reference to Button_RemoveAll</param>
        /// <param name="e">event</param>
        private void button_RemoveAll_Click(object sender, EventArgs e)
        {
            string methodName = "button_RemoveAll_Click";
            // Answering No leaves the list untouched. Otherwise all rows are cleared, the
            // duplicate flag is reset, and the list buttons are disabled.
            if (SysUtil.ShowAlert(MessageClass.strAppName, "Are you sure that you want to remove all files ?", Choice.YesNo, IconType.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            else
            {
                try
                {
                    dataGridView_Display.Rows.Clear();
                    m_objMainFormPresenter.fileAlredyAdded = false;
                    button_Remove.Enabled = false;
                    button_RemoveAll.Enabled = false;
                    btn_MergePST.Enabled = false;
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error(CLASS_NAME + " ->" + methodName, ex);
                }
            }
        }

        /// <summary>
        /// On Click of Button_Export you will be able to 
        /// export PST - EML - EMLX - MSG - RTF - VCARD
        /// NOTE:- you need to select ANY format for further processing
        /// </summary>
        /// <param name="sender">Reference to Button_Export</param>
        /// <param name="e">event</param>
        private void button_Next_Click(object sender, EventArgs e)
        {
            string methodName = "button_Next_Click";
            try
            {
                // The export dialog is modal. The form publishes itself in
                // MessageClass.m_TempObjMainForm before showing it. Export starts only if the
                // dialog reports that its convert button was used; its naming, destination, format
                // and convention index are then packed into ThreadParams for a new thread.
                ExportForm expfrm = new ExportForm(this, m_IsDemoVersion);
                MessageClass.m_TempObjMainForm = this;
                expfrm.ShowDialog();
                string m_strDestFoldPath = expfrm.m_strDestFoldPath;
                if (expfrm.m_BtnConvrt == true)
                {
                    ThreadParams objThreadParams = new ThreadParams(expfrm.m_strNamingConvention, expfrm.m_strDestFoldPath, expfrm.m_objExportAs, expfrm.m_ConventionIndex);
                    Thread t1 = new Thread(new ParameterizedThreadStart(Convert));
                    t1.Start(objThreadParams);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + methodName, ex);
            }
        }

        /// <summary>
        /// To Initiate conversion with the updated thread parameters
        /// </summary>
        /// <param name="p_objParams">Collection of Thread parameters</param>
        private void Convert(object p_objParams)
        {
            string methodName = "Convert";
            try
            {
                // Runs on the worker thread started by button_Next_Click. It unpacks the
                // ThreadParams and calls the presenter's StartExport with the export format as a
                // string.
                ThreadParams objThreadParams = (ThreadParams)p_objParams;
                string strExptAs = objThreadParams.m_ExportAs.ToString();
                string strNamingConvention = objThreadParams.m_strNamingConvention;
                string strDestFoldPath = objThreadParams.m_strDestFoldPath;
                int m_ConventionIndx = objThreadParams.m_ConventionIndx;
                m_objMainFormPresenter.StartExport(strExptAs, strNamingConvention, strDestFoldPath, m_ConventionIndx);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + methodName, ex);
            }
        }

        /// <summary>
        /// Action to be performed when mouse is clicked on Menu Add File label
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">mouse click event arguments</param>
        private void ToolStripMenuItem_AddFile_Click(object sender, EventArgs e)
        {
            string methodName = "ToolStripMenuItem_AddFile_Click";
            // Opening files from the menu reuses the button handler, including its warnings and
            // button updates.
            button_AddFile_Click(sender, e);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Chooses the header image from the product name. An unknown name returns early,
                // which skips the title text, the Outlook details check and the size-unit default.
                radioButtonJoin.Checked = false;
                string methodName = "MainForm_Load";
                button_Remove.Enabled = false;
                if (ToolName == "PrinoVex OST Splitter")
                {
                    this.panel_ImageView.BackgroundImage = RalvoVik.Properties.Resources.Header_OST_Split;
                }
                else if (ToolName == "PrinoVex Split PST")
                {
                    this.panel_ImageView.BackgroundImage = RalvoVik.Properties.Resources.Header_PST_split;
                }
                else
                {
                    return;
                }

                // The start-time line is written at Error level.
                m_objLogFile.Error("************************  STRAT TIME : " + DateTime.Now.TimeOfDay.ToString() + "  ************************");

                try
                {
                    if (m_IsDemoVersion)
                    {
                        this.Text = MessageClass.strAppTitle + MessageClass.ShortVersion + " - Demo Version";
                    }
                    else
                    {
                        this.Text = MessageClass.strAppTitle + MessageClass.ShortVersion + " - Full Version";
                    }
                }
                catch (Exception ex)
                {
                    // log the exception
                    m_objLogFile.Error(CLASS_NAME + " ->" + methodName, ex);
                }
                // Runs after the title is set. The first entry of the size-unit combo is then
                // selected as its default.
                m_objMainFormPresenter.CheckOutlookDetails();
                cmbSelectMbGb.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->MainForm_Load", ex);
            }
        }
        #endregion
    }
}
