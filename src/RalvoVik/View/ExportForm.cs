/*
 * Shows an export-options dialog where the user picks an output format (PST with or without
 * Outlook, EML, MSG or PDF), a naming convention and a destination folder. The two-argument
 * constructor builds the controls, selects the first naming convention and creates an
 * ExportFormPresenter bound to this form and the main form. The radio-button handlers keep the
 * format choices exclusive by hand and enable or disable the sub-options for each format. Convert
 * records the convention index, asks the presenter to validate the path, and sets m_BtnConvrt
 * before closing, so the outcome is left in public fields and public controls.
 */
#region Application Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalvoVik.Classes;
using log4net;
using System.IO;
using RalvoVik.Presenter;
using System.Runtime.CompilerServices;
using SysFramework.Tools;
#endregion

namespace RalvoVik.View
{
    #region Form - ExportForm
    public class ExportForm : Form
    {
        #region Global Declarations
        /// <summary>
        /// Shared by all instances; every handler catches its exceptions and logs them here as
        /// "ExportForm -&gt;handler", so an error is logged and the dialog stays open.
        /// </summary>
        public static ILog m_objLogFile = LogManager.GetLogger("ExportForm");
        string CLASS_NAME = "ExportForm";
        /// <summary>
        /// Set once in the constructor; it decides whether Convert shows the demo notice and is
        /// passed on to PathValidation.
        /// </summary>
        bool m_ISDemoVersion = false;
        MainForm m_objMainForm = null;
        ExportFormPresenter m_objExportFormPresenter = null;

        #region Public Variables
        public RalvoVik.Classes.OperationParam.ExportAs m_objExportAs;
        public string m_strNamingConvention = "";
        public string m_strDestFoldPath = "";
        /// <summary>
        /// Starts false; only a Convert that passes validation sets it true, and it stays false
        /// after Cancel or a failed validation.
        /// </summary>
        public bool m_BtnConvrt = false;
        /// <summary>
        /// Index into the eight naming-convention items, e.g. 0 is "Subject" and 7 is
        /// "Autoincrement"; Convert captures it before validating, so a failed validation still
        /// updates it.
        /// </summary>
        public int m_ConventionIndex = 0;
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// Skips InitializeComponent, so every control, the presenter and the main form reference
        /// stay null; only the two-argument constructor builds a usable dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExportForm()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExportForm(MainForm p_objMainForm, bool p_IsDemoVersion)
        {
            InitializeComponent();
            // The designer adds the items but selects none, so without this the index would read
            // -1; it is set even though the combo starts disabled because PST is the default
            // format.
            comboBox_NamingConvention.SelectedIndex = 0;
            m_ISDemoVersion = p_IsDemoVersion;
            m_objMainForm = p_objMainForm;
            // Created last so the presenter receives a form whose controls already exist.
            m_objExportFormPresenter = new ExportFormPresenter(this, m_objMainForm);
        }
        #endregion

        #region Control Events

        #region Button Browse
        /// <summary>
        ///This event folder browser dialog  
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event argument.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button_Browse_Click(object sender, System.EventArgs e)
        {
            string strFuncName = "button_Browse_Click";
            try
            {
                // The dialog's return value is not checked; Cancel leaves SelectedPath empty, and
                // the empty check keeps the previous path.
                FolderBrowserDialog objFBR = new FolderBrowserDialog();
                objFBR.ShowDialog();
                if (!string.IsNullOrEmpty(objFBR.SelectedPath))
                    textBox_DestinationPath.Text = objFBR.SelectedPath;
                // The destination box is read-only, so this dialog is the only way the path gets
                // filled.
                objFBR.Dispose();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strFuncName, ex);
            }
        }
        #endregion

        #region PST_Radio Button - CheckedChanged
        /// <summary>
        /// This Event removes the Selction of Other Radio Buttons and selects the current one 
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_PSTFile_CheckedChanged(object sender, EventArgs e)
        {
            string strFuncName = "radioButton_PSTFile_CheckedChanged";
            try
            {
                // CheckedChanged fires on both check and uncheck; acting only when checked means
                // the unchecks below fire the other handlers, which then do nothing.
                if (radioButton_PSTFile.Checked)
                {
                    // The PST button sits in panel_MainPst while the others sit directly in
                    // groupBox_ExportOptions, and WinForms groups radio buttons by parent, so
                    // exclusivity across them must be done by hand.
                    radioButton_EMLFile.Checked = false;
                    radioButton_MSGFile.Checked = false;
                    radioButton_PDFFile.Checked = false;
                    // Only PST uses the Outlook sub-options; they are re-enabled and "With
                    // Outlook" is checked as the default each time PST is chosen.
                    radioButton_WithOutlook.Enabled = true;
                    radioButton_WithoutOutlook.Enabled = true;
                    radioButton_WithOutlook.Checked = true;
                    // Naming conventions are disabled for PST, matching the designer's initial
                    // state.
                    comboBox_NamingConvention.Enabled = false;
                    label_NamingConvention.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strFuncName, ex);
            }
        }
        #endregion

        #region EML_Radio Button - CheckedChanged
        /// <summary>
        /// This Event removes the Selction of Other Radio Buttons and selects the current one 
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_EMLFile_CheckedChanged(object sender, EventArgs e)
        {
            string strFuncName = "radioButton_EMLFile_CheckedChanged";
            try
            {
                if (radioButton_EMLFile.Checked)
                {
                    radioButton_PSTFile.Checked = false;
                    radioButton_MSGFile.Checked = false;
                    radioButton_PDFFile.Checked = false;
                    // The Outlook options are disabled and both unchecked, so neither reads as
                    // selected while a per-item format is chosen.
                    radioButton_WithOutlook.Enabled = false;
                    radioButton_WithoutOutlook.Enabled = false;
                    radioButton_WithOutlook.Checked = false;
                    radioButton_WithoutOutlook.Checked = false;
                    // EML uses the naming convention, so the combo and its label become active.
                    comboBox_NamingConvention.Enabled = true;
                    label_NamingConvention.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strFuncName, ex);
            }
        }
        #endregion

        #region MSG_Radio Button - CheckedChanged
        /// <summary>
        /// This Event removes the Selction of Other Radio Buttons and selects the current one 
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_MSGFile_CheckedChanged(object sender, EventArgs e)
        {
            string strFuncName = "radioButton_MSGFile_CheckedChanged";
            try
            {
                if (radioButton_MSGFile.Checked)
                {
                    radioButton_PSTFile.Checked = false;
                    radioButton_EMLFile.Checked = false;
                    radioButton_PDFFile.Checked = false;
                    // Same reset as for EML: Outlook sub-options off and cleared, naming
                    // convention on.
                    radioButton_WithOutlook.Enabled = false;
                    radioButton_WithoutOutlook.Enabled = false;
                    radioButton_WithOutlook.Checked = false;
                    radioButton_WithoutOutlook.Checked = false;
                    comboBox_NamingConvention.Enabled = true;
                    label_NamingConvention.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strFuncName, ex);
            }
        }
        #endregion

        #region PDF_Radio Button - CheckedChanged
        /// <summary>
        /// This Event removes the Selction of Other Radio Buttons and selects the current one 
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_PDFFile_CheckedChanged(object sender, EventArgs e)
        {
            string strFuncName = "radioButton_PDFFile_CheckedChanged";
            try
            {
                if (radioButton_PDFFile.Checked)
                {
                    radioButton_EMLFile.Checked = false;
                    radioButton_PSTFile.Checked = false;
                    radioButton_MSGFile.Checked = false;
                    // PDF follows the same rules as EML and MSG for the sub-options and naming
                    // convention.
                    radioButton_WithOutlook.Enabled = false;
                    radioButton_WithoutOutlook.Enabled = false;
                    radioButton_WithOutlook.Checked = false;
                    radioButton_WithoutOutlook.Checked = false;
                    comboBox_NamingConvention.Enabled = true;
                    label_NamingConvention.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strFuncName, ex);
            }
        }
        #endregion

        #region Cancel Button
        /// <summary>
        /// This Event closes the current form and return the control back to the previous Form i.e. MainForm
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event Handler.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            string strFuncName = "button_Cancel_Click";
            try
            {
               // The form closes only on Yes; m_BtnConvrt is left unchanged, so a cancelled dialog
               // reads as not converted.
               if (SysUtil.ShowAlert("PrinoVex OST Merge", "Are you sure that you want to cancel export? Click Yes to close or No to continue", Choice.YesNo, IconType.Warning) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strFuncName, ex);
            }
        }
        #endregion

        #region Convert Button
        /// <summary>
        /// This Event closes the current Export Form and Shows the control back to the Main form for further opertaion
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event Handler.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button_Convert_Click(object sender, EventArgs e)
        {
            string strFuncName = "button_Convert_Click_1";
            try
            {
                // The demo notice appears only when a path has been entered, and before
                // validation, so it shows even if validation then fails.
                if (!string.IsNullOrEmpty(textBox_DestinationPath.Text))
                {
                    if (m_ISDemoVersion)
                    {
                        SysUtil.ShowAlert(MessageClass.strAppName, "", "Demo version will export only 25 items per folder.", Choice.Ok, IconType.Information);
                    }
                }

                // The path and convention are read from the controls even when the path is empty;
                // the presenter decides whether that is acceptable.
                string destPath = textBox_DestinationPath.Text;
                m_ConventionIndex = comboBox_NamingConvention.SelectedIndex;

                // On false the form stays open and the user can correct the destination and press
                // Convert again.
                bool isvalid = m_objExportFormPresenter.PathValidation(destPath, m_ISDemoVersion);
                if (isvalid == true)
                {
                    m_BtnConvrt = true;
                    // Closing only after setting the flag means anything reading m_BtnConvrt after
                    // the dialog ends sees true.
                    this.Close();
                }
                else
                    m_BtnConvrt = false;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + strFuncName, ex);
            }
        }
        #endregion

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it is only disposed when something
            // else has set it; the base call always runs and frees the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Stays null here, as no component needing the container is created in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ExportForm;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Panel panel_ExportOptions;
        private System.Windows.Forms.GroupBox groupBox_ExportOptions;
        private System.Windows.Forms.GroupBox groupBox_Destination;
        private System.Windows.Forms.Button button_Browse;
        /// <summary>
        /// Public, like the radio buttons, combo and buttons below, so code outside the form can
        /// read the chosen options after it closes.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_DestinationPath;
        private System.Windows.Forms.GroupBox groupBox_PSTOptions;
        /// <summary>
        /// Placed at y=200 inside a box 194 pixels tall, so it lies outside the visible area of
        /// groupBox_ExportOptions.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox_NamingConvention;
        private System.Windows.Forms.Label label_NamingConvention;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_PST;
        private System.Windows.Forms.Panel panel_MainPst;
        private System.Windows.Forms.Panel panel_SubPST;
        /// <summary>
        /// The four format buttons and the two Outlook buttons are public so code outside the form
        /// can read which format and PST mode were chosen.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_PDFFile;
        public System.Windows.Forms.RadioButton radioButton_MSGFile;
        public System.Windows.Forms.RadioButton radioButton_EMLFile;
        public System.Windows.Forms.RadioButton radioButton_WithOutlook;
        public System.Windows.Forms.RadioButton radioButton_PSTFile;
        public System.Windows.Forms.RadioButton radioButton_WithoutOutlook;
        /// <summary>
        /// A DropDownList, so only the eight listed conventions can be picked and SelectedIndex
        /// stays within 0 to 7 once set.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox_NamingConvention;
        public System.Windows.Forms.Button button_Cancel;
        public System.Windows.Forms.Button button_Convert;
        /// <summary>
        /// Header strip in row 0 of the outer table, marked movable in InitializeComponent, since
        /// the form shows no control box.
        /// </summary>
        private SysFramework.Tools.SysPanel.SysPanel sysPanel1;
        private System.Windows.Forms.PictureBox pictureBox_Header;
        /// <summary>
        /// Static header text "Export  Options" drawn over the header image in white on a
        /// transparent background.
        /// </summary>
        private System.Windows.Forms.Label label_Header;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm));
            this.tableLayoutPanel_ExportForm = new System.Windows.Forms.TableLayoutPanel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Convert = new System.Windows.Forms.Button();
            this.panel_ExportOptions = new System.Windows.Forms.Panel();
            this.groupBox_NamingConvention = new System.Windows.Forms.GroupBox();
            this.label_NamingConvention = new System.Windows.Forms.Label();
            this.comboBox_NamingConvention = new System.Windows.Forms.ComboBox();
            this.groupBox_ExportOptions = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox_PSTOptions = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_PST = new System.Windows.Forms.TableLayoutPanel();
            this.panel_MainPst = new System.Windows.Forms.Panel();
            this.radioButton_PSTFile = new System.Windows.Forms.RadioButton();
            this.panel_SubPST = new System.Windows.Forms.Panel();
            this.radioButton_WithOutlook = new System.Windows.Forms.RadioButton();
            this.radioButton_WithoutOutlook = new System.Windows.Forms.RadioButton();
            this.radioButton_PDFFile = new System.Windows.Forms.RadioButton();
            this.radioButton_EMLFile = new System.Windows.Forms.RadioButton();
            this.radioButton_MSGFile = new System.Windows.Forms.RadioButton();
            this.groupBox_Destination = new System.Windows.Forms.GroupBox();
            this.button_Browse = new System.Windows.Forms.Button();
            this.textBox_DestinationPath = new System.Windows.Forms.TextBox();
            this.sysPanel1 = new SysFramework.Tools.SysPanel.SysPanel();
            this.label_Header = new System.Windows.Forms.Label();
            this.pictureBox_Header = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_ExportForm.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_ExportOptions.SuspendLayout();
            this.groupBox_NamingConvention.SuspendLayout();
            this.groupBox_ExportOptions.SuspendLayout();
            this.groupBox_PSTOptions.SuspendLayout();
            this.tableLayoutPanel_PST.SuspendLayout();
            this.panel_MainPst.SuspendLayout();
            this.panel_SubPST.SuspendLayout();
            this.groupBox_Destination.SuspendLayout();
            this.sysPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Header)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_ExportForm
            // 
            this.tableLayoutPanel_ExportForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel_ExportForm.ColumnCount = 1;
            this.tableLayoutPanel_ExportForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_ExportForm.Controls.Add(this.panel_Bottom, 0, 3);
            this.tableLayoutPanel_ExportForm.Controls.Add(this.panel_ExportOptions, 0, 1);
            this.tableLayoutPanel_ExportForm.Controls.Add(this.groupBox_Destination, 0, 2);
            this.tableLayoutPanel_ExportForm.Controls.Add(this.sysPanel1, 0, 0);
            this.tableLayoutPanel_ExportForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_ExportForm.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_ExportForm.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_ExportForm.Name = "tableLayoutPanel_ExportForm";
            this.tableLayoutPanel_ExportForm.RowCount = 4;
            this.tableLayoutPanel_ExportForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_ExportForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75.88221F));
            this.tableLayoutPanel_ExportForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.11779F));
            this.tableLayoutPanel_ExportForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel_ExportForm.Size = new System.Drawing.Size(581, 449);
            this.tableLayoutPanel_ExportForm.TabIndex = 0;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackgroundImage = RalvoVik.Properties.Resources.Section_Bottom;
            this.panel_Bottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Bottom.Controls.Add(this.button_Cancel);
            this.panel_Bottom.Controls.Add(this.button_Convert);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 414);
            this.panel_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(581, 35);
            this.panel_Bottom.TabIndex = 1;
            // 
            // button_Cancel
            // 
            this.button_Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Cancel.Location = new System.Drawing.Point(445, 6);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(105, 25);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Convert
            // 
            this.button_Convert.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Convert.Location = new System.Drawing.Point(327, 6);
            this.button_Convert.Name = "button_Convert";
            this.button_Convert.Size = new System.Drawing.Size(105, 25);
            this.button_Convert.TabIndex = 0;
            this.button_Convert.Text = "Convert";
            this.button_Convert.UseVisualStyleBackColor = true;
            this.button_Convert.Click += new System.EventHandler(this.button_Convert_Click);
            // 
            // panel_ExportOptions
            // 
            this.panel_ExportOptions.Controls.Add(this.groupBox_NamingConvention);
            this.panel_ExportOptions.Controls.Add(this.groupBox_ExportOptions);
            this.panel_ExportOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ExportOptions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_ExportOptions.Location = new System.Drawing.Point(0, 25);
            this.panel_ExportOptions.Margin = new System.Windows.Forms.Padding(0);
            this.panel_ExportOptions.Name = "panel_ExportOptions";
            this.panel_ExportOptions.Size = new System.Drawing.Size(581, 295);
            this.panel_ExportOptions.TabIndex = 2;
            // 
            // groupBox_NamingConvention
            // 
            this.groupBox_NamingConvention.Controls.Add(this.label_NamingConvention);
            this.groupBox_NamingConvention.Controls.Add(this.comboBox_NamingConvention);
            this.groupBox_NamingConvention.Location = new System.Drawing.Point(11, 227);
            this.groupBox_NamingConvention.Name = "groupBox_NamingConvention";
            this.groupBox_NamingConvention.Size = new System.Drawing.Size(556, 64);
            this.groupBox_NamingConvention.TabIndex = 7;
            this.groupBox_NamingConvention.TabStop = false;
            // 
            // label_NamingConvention
            // 
            this.label_NamingConvention.AutoSize = true;
            this.label_NamingConvention.Enabled = false;
            this.label_NamingConvention.Location = new System.Drawing.Point(7, 26);
            this.label_NamingConvention.Name = "label_NamingConvention";
            this.label_NamingConvention.Size = new System.Drawing.Size(107, 13);
            this.label_NamingConvention.TabIndex = 1;
            this.label_NamingConvention.Text = "Naming Convention :";
            // 
            // comboBox_NamingConvention
            // 
            this.comboBox_NamingConvention.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NamingConvention.Enabled = false;
            this.comboBox_NamingConvention.FormattingEnabled = true;
            this.comboBox_NamingConvention.Items.AddRange(new object[] {
            "Subject",
            "Subject + Date(DD-MM-YYYY)",
            "From+Subject + Date(YYYY-MM-DD)",
            "Date(DD-MM-YYYY)+From+Subject",
            "Date(YYYY-MM-DD)+From+Subject",
            "Date(MM-DD-YYYY)+From+Subject",
            "Date(YYYY-MM-DD)+Subject",
            "Autoincrement"});
            this.comboBox_NamingConvention.Location = new System.Drawing.Point(130, 24);
            this.comboBox_NamingConvention.Name = "comboBox_NamingConvention";
            this.comboBox_NamingConvention.Size = new System.Drawing.Size(399, 21);
            this.comboBox_NamingConvention.TabIndex = 0;
            // 
            // groupBox_ExportOptions
            // 
            this.groupBox_ExportOptions.Controls.Add(this.groupBox1);
            this.groupBox_ExportOptions.Controls.Add(this.groupBox_PSTOptions);
            this.groupBox_ExportOptions.Controls.Add(this.radioButton_PDFFile);
            this.groupBox_ExportOptions.Controls.Add(this.radioButton_EMLFile);
            this.groupBox_ExportOptions.Controls.Add(this.radioButton_MSGFile);
            this.groupBox_ExportOptions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_ExportOptions.Location = new System.Drawing.Point(12, 22);
            this.groupBox_ExportOptions.Name = "groupBox_ExportOptions";
            this.groupBox_ExportOptions.Size = new System.Drawing.Size(555, 194);
            this.groupBox_ExportOptions.TabIndex = 6;
            this.groupBox_ExportOptions.TabStop = false;
            this.groupBox_ExportOptions.Text = "Export Options";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(3, 200);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 54);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // groupBox_PSTOptions
            // 
            this.groupBox_PSTOptions.Controls.Add(this.tableLayoutPanel_PST);
            this.groupBox_PSTOptions.Location = new System.Drawing.Point(9, 20);
            this.groupBox_PSTOptions.Name = "groupBox_PSTOptions";
            this.groupBox_PSTOptions.Size = new System.Drawing.Size(535, 66);
            this.groupBox_PSTOptions.TabIndex = 6;
            this.groupBox_PSTOptions.TabStop = false;
            // 
            // tableLayoutPanel_PST
            // 
            this.tableLayoutPanel_PST.ColumnCount = 1;
            this.tableLayoutPanel_PST.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_PST.Controls.Add(this.panel_MainPst, 0, 0);
            this.tableLayoutPanel_PST.Controls.Add(this.panel_SubPST, 0, 1);
            this.tableLayoutPanel_PST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_PST.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel_PST.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_PST.Name = "tableLayoutPanel_PST";
            this.tableLayoutPanel_PST.RowCount = 2;
            this.tableLayoutPanel_PST.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_PST.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_PST.Size = new System.Drawing.Size(529, 46);
            this.tableLayoutPanel_PST.TabIndex = 8;
            // 
            // panel_MainPst
            // 
            this.panel_MainPst.Controls.Add(this.radioButton_PSTFile);
            this.panel_MainPst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_MainPst.Location = new System.Drawing.Point(0, 0);
            this.panel_MainPst.Margin = new System.Windows.Forms.Padding(0);
            this.panel_MainPst.Name = "panel_MainPst";
            this.panel_MainPst.Size = new System.Drawing.Size(529, 23);
            this.panel_MainPst.TabIndex = 0;
            // 
            // radioButton_PSTFile
            // 
            this.radioButton_PSTFile.AutoSize = true;
            this.radioButton_PSTFile.Checked = true;
            this.radioButton_PSTFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_PSTFile.Location = new System.Drawing.Point(4, 6);
            this.radioButton_PSTFile.Name = "radioButton_PSTFile";
            this.radioButton_PSTFile.Size = new System.Drawing.Size(145, 17);
            this.radioButton_PSTFile.TabIndex = 0;
            this.radioButton_PSTFile.TabStop = true;
            this.radioButton_PSTFile.Text = "MS Outlook (.pst) File";
            this.radioButton_PSTFile.UseVisualStyleBackColor = true;
            this.radioButton_PSTFile.CheckedChanged += new System.EventHandler(this.radioButton_PSTFile_CheckedChanged);
            // 
            // panel_SubPST
            // 
            this.panel_SubPST.Controls.Add(this.radioButton_WithOutlook);
            this.panel_SubPST.Controls.Add(this.radioButton_WithoutOutlook);
            this.panel_SubPST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SubPST.Location = new System.Drawing.Point(0, 23);
            this.panel_SubPST.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SubPST.Name = "panel_SubPST";
            this.panel_SubPST.Size = new System.Drawing.Size(529, 23);
            this.panel_SubPST.TabIndex = 1;
            // 
            // radioButton_WithOutlook
            // 
            this.radioButton_WithOutlook.AutoSize = true;
            this.radioButton_WithOutlook.Checked = true;
            this.radioButton_WithOutlook.Location = new System.Drawing.Point(82, 3);
            this.radioButton_WithOutlook.Name = "radioButton_WithOutlook";
            this.radioButton_WithOutlook.Size = new System.Drawing.Size(98, 17);
            this.radioButton_WithOutlook.TabIndex = 1;
            this.radioButton_WithOutlook.TabStop = true;
            this.radioButton_WithOutlook.Text = "With Outlook";
            this.radioButton_WithOutlook.UseVisualStyleBackColor = true;
            // 
            // radioButton_WithoutOutlook
            // 
            this.radioButton_WithoutOutlook.AutoSize = true;
            this.radioButton_WithoutOutlook.Location = new System.Drawing.Point(253, 3);
            this.radioButton_WithoutOutlook.Name = "radioButton_WithoutOutlook";
            this.radioButton_WithoutOutlook.Size = new System.Drawing.Size(117, 17);
            this.radioButton_WithoutOutlook.TabIndex = 5;
            this.radioButton_WithoutOutlook.Text = "Without Outlook";
            this.radioButton_WithoutOutlook.UseVisualStyleBackColor = true;
            // 
            // radioButton_PDFFile
            // 
            this.radioButton_PDFFile.AutoSize = true;
            this.radioButton_PDFFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_PDFFile.Location = new System.Drawing.Point(16, 171);
            this.radioButton_PDFFile.Name = "radioButton_PDFFile";
            this.radioButton_PDFFile.Size = new System.Drawing.Size(90, 17);
            this.radioButton_PDFFile.TabIndex = 4;
            this.radioButton_PDFFile.Text = "PDF Format";
            this.radioButton_PDFFile.UseVisualStyleBackColor = true;
            this.radioButton_PDFFile.CheckedChanged += new System.EventHandler(this.radioButton_PDFFile_CheckedChanged);
            // 
            // radioButton_EMLFile
            // 
            this.radioButton_EMLFile.AutoSize = true;
            this.radioButton_EMLFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_EMLFile.Location = new System.Drawing.Point(16, 92);
            this.radioButton_EMLFile.Name = "radioButton_EMLFile";
            this.radioButton_EMLFile.Size = new System.Drawing.Size(149, 17);
            this.radioButton_EMLFile.TabIndex = 2;
            this.radioButton_EMLFile.Text = "EML (RFC 822) Format";
            this.radioButton_EMLFile.UseVisualStyleBackColor = true;
            this.radioButton_EMLFile.CheckedChanged += new System.EventHandler(this.radioButton_EMLFile_CheckedChanged);
            // 
            // radioButton_MSGFile
            // 
            this.radioButton_MSGFile.AutoSize = true;
            this.radioButton_MSGFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_MSGFile.Location = new System.Drawing.Point(16, 131);
            this.radioButton_MSGFile.Name = "radioButton_MSGFile";
            this.radioButton_MSGFile.Size = new System.Drawing.Size(163, 17);
            this.radioButton_MSGFile.TabIndex = 3;
            this.radioButton_MSGFile.Text = "Outlook MSG File Format";
            this.radioButton_MSGFile.UseVisualStyleBackColor = true;
            this.radioButton_MSGFile.CheckedChanged += new System.EventHandler(this.radioButton_MSGFile_CheckedChanged);
            // 
            // groupBox_Destination
            // 
            this.groupBox_Destination.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox_Destination.Controls.Add(this.button_Browse);
            this.groupBox_Destination.Controls.Add(this.textBox_DestinationPath);
            this.groupBox_Destination.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Destination.Location = new System.Drawing.Point(10, 323);
            this.groupBox_Destination.Name = "groupBox_Destination";
            this.groupBox_Destination.Size = new System.Drawing.Size(560, 88);
            this.groupBox_Destination.TabIndex = 3;
            this.groupBox_Destination.TabStop = false;
            this.groupBox_Destination.Text = "Destination";
            // 
            // button_Browse
            // 
            this.button_Browse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Browse.Location = new System.Drawing.Point(470, 35);
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.Size = new System.Drawing.Size(68, 25);
            this.button_Browse.TabIndex = 1;
            this.button_Browse.Text = "  . . .  ";
            this.button_Browse.UseVisualStyleBackColor = true;
            this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // textBox_DestinationPath
            // 
            this.textBox_DestinationPath.Location = new System.Drawing.Point(15, 38);
            this.textBox_DestinationPath.Name = "textBox_DestinationPath";
            this.textBox_DestinationPath.ReadOnly = true;
            this.textBox_DestinationPath.Size = new System.Drawing.Size(442, 21);
            this.textBox_DestinationPath.TabIndex = 0;
            // 
            // sysPanel1
            // 
            this.sysPanel1.BackgroundImage = RalvoVik.Properties.Resources.sectionheader;
            this.sysPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sysPanel1.Controls.Add(this.label_Header);
            this.sysPanel1.Controls.Add(this.pictureBox_Header);
            this.sysPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel1.DoubleBuffer = false;
            this.sysPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysPanel1.IsCurledEdge = false;
            this.sysPanel1.Location = new System.Drawing.Point(0, 0);
            this.sysPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel1.Movable = true;
            this.sysPanel1.Name = "sysPanel1";
            this.sysPanel1.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.sysPanel1.Size = new System.Drawing.Size(581, 25);
            this.sysPanel1.TabIndex = 4;
            // 
            // label_Header
            // 
            this.label_Header.AutoSize = true;
            this.label_Header.BackColor = System.Drawing.Color.Transparent;
            this.label_Header.ForeColor = System.Drawing.Color.White;
            this.label_Header.Location = new System.Drawing.Point(30, 4);
            this.label_Header.Name = "label_Header";
            this.label_Header.Size = new System.Drawing.Size(82, 13);
            this.label_Header.TabIndex = 1;
            this.label_Header.Text = "Export  Options";
            // 
            // pictureBox_Header
            // 
            this.pictureBox_Header.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Header.BackgroundImage = RalvoVik.Properties.Resources.MAINICON;
            this.pictureBox_Header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_Header.Location = new System.Drawing.Point(6, 0);
            this.pictureBox_Header.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_Header.Name = "pictureBox_Header";
            this.pictureBox_Header.Size = new System.Drawing.Size(21, 22);
            this.pictureBox_Header.TabIndex = 0;
            this.pictureBox_Header.TabStop = false;
            // 
            // ExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 449);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel_ExportForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.tableLayoutPanel_ExportForm.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_ExportOptions.ResumeLayout(false);
            this.groupBox_NamingConvention.ResumeLayout(false);
            this.groupBox_NamingConvention.PerformLayout();
            this.groupBox_ExportOptions.ResumeLayout(false);
            this.groupBox_ExportOptions.PerformLayout();
            this.groupBox_PSTOptions.ResumeLayout(false);
            this.tableLayoutPanel_PST.ResumeLayout(false);
            this.panel_MainPst.ResumeLayout(false);
            this.panel_MainPst.PerformLayout();
            this.panel_SubPST.ResumeLayout(false);
            this.panel_SubPST.PerformLayout();
            this.groupBox_Destination.ResumeLayout(false);
            this.groupBox_Destination.PerformLayout();
            this.sysPanel1.ResumeLayout(false);
            this.sysPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Header)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
    #endregion
}
