/*
 * Shows a borderless, screen-centered dialog while a scan runs. The constructor builds the layout,
 * sets the window title from the "Product Name" app setting, reveals the body table and fills the
 * header label. The Stop button asks for confirmation, then stops the scan through the main form
 * held by BatchOSTManager, adds the collected emails to the grid, sets
 * UserInput.ScanningStopped_Fetch and closes.
 */
using System;
using log4net;
using System.Windows.Forms;
using SysFramework.Tools;
using RalvoVik.Classes;
using RalvoVik.Presenter;
using System.Configuration;
using RalvoVik.Model;

namespace RalvoVik
{
    public partial class ScanFile : Form
    {
        public static ILog m_objLogFile;
        public string ToolName = ConfigurationManager.AppSettings.Get("Product Name");
        internal MainFormPresenter m_objMainFormPresenter = null;
        public string FileName;
        BatchOSTManager m_batchOST;
        static ScanFile()
        {
            m_objLogFile = LogManager.GetLogger("RalvoVik.Program");
        }
        public ScanFile()
        {
            InitializeComponent();
            if (ToolName == "PrinoVex OST Splitter")
            {
                this.Text = "PrinoVex OST Splitter";
            }
            else if (ToolName == "PrinoVex Split PST")
            {
                this.Text = "PrinoVex Split PST";
            }
            // The layout creates the body table hidden, so it only appears once construction runs
            // this line.
            sysTableLayoutPanel_Body.Visible = true;
            Init();
        }
        public void Init()
        {
            Lbl_HeaderText.Text = MessageClass.strAppName;
        }
        /// <summary>
        /// sysButton2_Click event handler
        /// </summary>

        private void sysButton2_Click(object sender, EventArgs e)
        {
            // Answering No returns before anything changes, so the scan keeps running.
            if (SysUtil.ShowAlert(MessageClass.strAppName, "Are You sure You want to stop scanning process??", Choice.YesNo, IconType.Shield) == DialogResult.No)
            {
                return;
            }
            try
            {
                BatchOSTManager.m_objMainForm.stopScan();
                MainForm.objEmailID.AddEmailToGrid();
                UserInput.ScanningStopped_Fetch = true;
                this.Close();

            }
            catch (Exception ex)
            {
                // Even when stopping throws, the dialog closes and the stop flag is set, and the
                // error is only logged.
                this.Close();
                UserInput.ScanningStopped_Fetch = true;
                m_objLogFile.Error("PrinoVexPSTSplit.Scanfile->Fetch_button_click: ", ex);
            }
        }

        private void sysPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
