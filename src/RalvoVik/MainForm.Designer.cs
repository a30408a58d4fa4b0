namespace RalvoVik
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_AddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_AddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstrip_displayname = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.prerequisiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reActivateLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_AboutUs = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_ImageView = new System.Windows.Forms.Panel();
            this.tabMergeOST = new System.Windows.Forms.TabControl();
            this.tpAdd = new System.Windows.Forms.TabPage();
            this.dataGridView_Display = new System.Windows.Forms.DataGridView();
            this.Column_Icon = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SourcePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_AddFile = new System.Windows.Forms.Button();
            this.button_AddFolder = new System.Windows.Forms.Button();
            this.btnSearchFileInDrive = new System.Windows.Forms.Button();
            this.button_Remove = new System.Windows.Forms.Button();
            this.button_RemoveAll = new System.Windows.Forms.Button();
            this.lblDestination = new System.Windows.Forms.Label();
            this.txt_destinationpath = new System.Windows.Forms.TextBox();
            this.Destinationbtn = new System.Windows.Forms.Button();
            this.button_Next = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBoxMerge = new System.Windows.Forms.GroupBox();
            this.radioButtonMerge = new System.Windows.Forms.RadioButton();
            this.radioButtonJoin = new System.Windows.Forms.RadioButton();
            this.radioButtonMergecontact = new System.Windows.Forms.RadioButton();
            this.chkBox_RemoveDuplicates = new System.Windows.Forms.CheckBox();
            this.lblSaveIn = new System.Windows.Forms.Label();
            this.txtSavePst = new System.Windows.Forms.TextBox();
            this.btn_Browse = new System.Windows.Forms.Button();
            this.chkBox_Splitsize = new System.Windows.Forms.CheckBox();
            this.DomainUpDown_Size = new System.Windows.Forms.NumericUpDown();
            this.comboBox_SplitSize = new System.Windows.Forms.ComboBox();
            this.btn_MergePST = new System.Windows.Forms.Button();
            this.btn_stopMerge = new System.Windows.Forms.Button();
            this.progressBar_ExportReport = new System.Windows.Forms.ProgressBar();
            this.dataGridView_DisplayExport = new System.Windows.Forms.DataGridView();
            this.Column_OSTName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Mail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Duplicate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpBox_ExportReport = new System.Windows.Forms.GroupBox();
            this.lbl_MergedPSTPath = new System.Windows.Forms.Label();
            this.lnklbl_MergedPSTPathvalue = new System.Windows.Forms.LinkLabel();
            this.lbl_ReportPath = new System.Windows.Forms.Label();
            this.lnklbl_ReportPathvalue = new System.Windows.Forms.LinkLabel();
            this.tpMerge = new System.Windows.Forms.TabPage();
            this.rdoMergeAllFolders = new System.Windows.Forms.RadioButton();
            this.rdoMergeSelectedFolders = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tveFolderList = new System.Windows.Forms.TreeView();
            this.imlTreeIconss = new System.Windows.Forms.ImageList(this.components);
            this.groupBoxSplitBy = new System.Windows.Forms.GroupBox();
            this.rdb_size = new System.Windows.Forms.RadioButton();
            this.rdb_date = new System.Windows.Forms.RadioButton();
            this.rdb_folder = new System.Windows.Forms.RadioButton();
            this.rdb_Year = new System.Windows.Forms.RadioButton();
            this.rdb_category = new System.Windows.Forms.RadioButton();
            this.rdb_Email = new System.Windows.Forms.RadioButton();
            this.pnl_options = new System.Windows.Forms.Panel();
            this.split_Size2 = new RalvoVik.View.UserControls.Split_Size();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnselectNext = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tbFilter = new System.Windows.Forms.TabPage();
            this.groupBoxItemTypes = new System.Windows.Forms.GroupBox();
            this.chbMailFilter = new System.Windows.Forms.CheckBox();
            this.ckbCalFilter = new System.Windows.Forms.CheckBox();
            this.chbContactsFilter = new System.Windows.Forms.CheckBox();
            this.chbTaskFilter = new System.Windows.Forms.CheckBox();
            this.chbNotesFilter = new System.Windows.Forms.CheckBox();
            this.chbJournalFilter = new System.Windows.Forms.CheckBox();
            this.groupBoxAdvanceOption = new System.Windows.Forms.GroupBox();
            this.sysChbExcludeDeleted = new System.Windows.Forms.CheckBox();
            this.sysChbExcludeJunkFolder = new System.Windows.Forms.CheckBox();
            this.sysChbSkipDuplicateItems = new System.Windows.Forms.CheckBox();
            this.sysbtnSpecifyCriteria = new System.Windows.Forms.Button();
            this.sysSplitPSTChkb = new System.Windows.Forms.CheckBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.cmbSelectMbGb = new System.Windows.Forms.ComboBox();
            this.chkBox_ReportFormat = new System.Windows.Forms.CheckBox();
            this.groupBoxDestination = new System.Windows.Forms.GroupBox();
            this.rdobtnMergePst = new System.Windows.Forms.RadioButton();
            this.txtdestMergeNew = new System.Windows.Forms.TextBox();
            this.btnDestNewPSTPath = new System.Windows.Forms.Button();
            this.rdobtnMergeExistingPst = new System.Windows.Forms.RadioButton();
            this.txbDestExistingpst = new System.Windows.Forms.TextBox();
            this.btnchnageExistingFile = new System.Windows.Forms.Button();
            this.rdobtnMergeOF = new System.Windows.Forms.RadioButton();
            this.combOutlookProfile = new System.Windows.Forms.ComboBox();
            this.lblWithDefltOutlookProf = new System.Windows.Forms.Label();
            this.chkboxUseOutlookMode = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.linkLblMSOutlook = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupBoxSummary = new System.Windows.Forms.GroupBox();
            this.lblSplitOptionCaption = new System.Windows.Forms.Label();
            this.lbl_splitoption = new System.Windows.Forms.Label();
            this.lblTypeCaption = new System.Windows.Forms.Label();
            this.lbl_type = new System.Windows.Forms.Label();
            this.lblDestinationCaption = new System.Windows.Forms.Label();
            this.lbl_destinationpath = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.btnNextafterFilter = new System.Windows.Forms.Button();
            this.tbMergeJoin = new System.Windows.Forms.TabPage();
            this.lblProgressbar = new System.Windows.Forms.Label();
            this.progressBarMeregJoin = new System.Windows.Forms.ProgressBar();
            this.dataGridView_ExportDisplyReport = new System.Windows.Forms.DataGridView();
            this.Column_PST_file_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Item_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_duplicate_items = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Statuss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupboxMergedPSTInfo = new System.Windows.Forms.GroupBox();
            this.lblExportDest = new System.Windows.Forms.Label();
            this.exportDestLinklbl = new System.Windows.Forms.LinkLabel();
            this.btn_home = new System.Windows.Forms.Button();
            this.btnstop = new System.Windows.Forms.Button();
            this.openFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.sysDataGridView1 = new System.Windows.Forms.DataGridView();
            this.menuStrip1.SuspendLayout();
            this.tabMergeOST.SuspendLayout();
            this.tpAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Display)).BeginInit();
            this.groupBoxMerge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DomainUpDown_Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DisplayExport)).BeginInit();
            this.grpBox_ExportReport.SuspendLayout();
            this.tpMerge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxSplitBy.SuspendLayout();
            this.pnl_options.SuspendLayout();
            this.tbFilter.SuspendLayout();
            this.groupBoxItemTypes.SuspendLayout();
            this.groupBoxAdvanceOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.groupBoxDestination.SuspendLayout();
            this.groupBoxSummary.SuspendLayout();
            this.tbMergeJoin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ExportDisplyReport)).BeginInit();
            this.groupboxMergedPSTInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItem1,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(940, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_AddFile,
            this.ToolStripMenuItem_AddFolder,
            this.toolstrip_displayname,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_Exit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // ToolStripMenuItem_AddFile
            // 
            this.ToolStripMenuItem_AddFile.Name = "ToolStripMenuItem_AddFile";
            this.ToolStripMenuItem_AddFile.Text = "Add File...";
            this.ToolStripMenuItem_AddFile.Click += new System.EventHandler(this.ToolStripMenuItem_AddFile_Click);
            // 
            // ToolStripMenuItem_AddFolder
            // 
            this.ToolStripMenuItem_AddFolder.Name = "ToolStripMenuItem_AddFolder";
            this.ToolStripMenuItem_AddFolder.Text = "Add Folder...";
            this.ToolStripMenuItem_AddFolder.Click += new System.EventHandler(this.button_AddFolder_Click);
            // 
            // toolstrip_displayname
            // 
            this.toolstrip_displayname.Name = "toolstrip_displayname";
            this.toolstrip_displayname.Text = "Merged File Name...";
            this.toolstrip_displayname.Click += new System.EventHandler(this.toolstrip_displayname_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // ToolStripMenuItem_Exit
            // 
            this.ToolStripMenuItem_Exit.Name = "ToolStripMenuItem_Exit";
            this.ToolStripMenuItem_Exit.Text = "Exit";
            this.ToolStripMenuItem_Exit.Click += new System.EventHandler(this.ToolStripMenuItem_Exit_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prerequisiteToolStripMenuItem,
            this.reActivateLicenseToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "&Tools";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // prerequisiteToolStripMenuItem
            // 
            this.prerequisiteToolStripMenuItem.Name = "prerequisiteToolStripMenuItem";
            this.prerequisiteToolStripMenuItem.Text = "Prerequisite Check";
            this.prerequisiteToolStripMenuItem.Click += new System.EventHandler(this.prerequisiteToolStripMenuItem_Click_1);
            // 
            // reActivateLicenseToolStripMenuItem
            // 
            this.reActivateLicenseToolStripMenuItem.Name = "reActivateLicenseToolStripMenuItem";
            this.reActivateLicenseToolStripMenuItem.Text = "Re-activate License";
            this.reActivateLicenseToolStripMenuItem.Click += new System.EventHandler(this.reActivateLicenseToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.supportToolStripMenuItem,
            this.buyToolStripMenuItem,
            this.toolStripSeparator2,
            this.ToolStripMenuItem_AboutUs});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Text = "Support";
            this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportToolStripMenuItem_Click);
            // 
            // buyToolStripMenuItem
            // 
            this.buyToolStripMenuItem.Enabled = false;
            this.buyToolStripMenuItem.Name = "buyToolStripMenuItem";
            this.buyToolStripMenuItem.Text = "Buy Now";
            this.buyToolStripMenuItem.Click += new System.EventHandler(this.buyToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // ToolStripMenuItem_AboutUs
            // 
            this.ToolStripMenuItem_AboutUs.Name = "ToolStripMenuItem_AboutUs";
            this.ToolStripMenuItem_AboutUs.Text = "About";
            this.ToolStripMenuItem_AboutUs.Click += new System.EventHandler(this.ToolStripMenuItem_AboutUs_Click);
            // 
            // panel_ImageView
            // 
            this.panel_ImageView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(84)))), ((int)(((byte)(147)))));
            this.panel_ImageView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_ImageView.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ImageView.Location = new System.Drawing.Point(0, 24);
            this.panel_ImageView.Name = "panel_ImageView";
            this.panel_ImageView.Size = new System.Drawing.Size(940, 60);
            this.panel_ImageView.TabIndex = 1;
            // 
            // tabMergeOST
            // 
            this.tabMergeOST.Controls.Add(this.tpAdd);
            this.tabMergeOST.Controls.Add(this.tpMerge);
            this.tabMergeOST.Controls.Add(this.tbFilter);
            this.tabMergeOST.Controls.Add(this.tbMergeJoin);
            this.tabMergeOST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMergeOST.Location = new System.Drawing.Point(0, 84);
            this.tabMergeOST.Name = "tabMergeOST";
            this.tabMergeOST.SelectedIndex = 0;
            this.tabMergeOST.Size = new System.Drawing.Size(940, 588);
            this.tabMergeOST.TabIndex = 2;
            this.tabMergeOST.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabMergeOST_Selecting);
            // 
            // tpAdd
            // 
            this.tpAdd.Controls.Add(this.dataGridView_Display);
            this.tpAdd.Controls.Add(this.button_AddFile);
            this.tpAdd.Controls.Add(this.button_AddFolder);
            this.tpAdd.Controls.Add(this.btnSearchFileInDrive);
            this.tpAdd.Controls.Add(this.button_Remove);
            this.tpAdd.Controls.Add(this.button_RemoveAll);
            this.tpAdd.Controls.Add(this.lblDestination);
            this.tpAdd.Controls.Add(this.txt_destinationpath);
            this.tpAdd.Controls.Add(this.Destinationbtn);
            this.tpAdd.Controls.Add(this.button_Next);
            this.tpAdd.Controls.Add(this.btnCancel);
            this.tpAdd.Controls.Add(this.groupBoxMerge);
            this.tpAdd.Location = new System.Drawing.Point(4, 22);
            this.tpAdd.Name = "tpAdd";
            this.tpAdd.Padding = new System.Windows.Forms.Padding(3);
            this.tpAdd.Size = new System.Drawing.Size(932, 562);
            this.tpAdd.TabIndex = 0;
            this.tpAdd.Text = "Add Files";
            // 
            // dataGridView_Display
            // 
            this.dataGridView_Display.AllowUserToAddRows = false;
            this.dataGridView_Display.AllowUserToDeleteRows = false;
            this.dataGridView_Display.AllowUserToResizeRows = false;
            this.dataGridView_Display.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Display.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Display.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Icon,
            this.Column_FilePath,
            this.Column_FileSize,
            this.Column_SourcePath});
            this.dataGridView_Display.Location = new System.Drawing.Point(10, 10);
            this.dataGridView_Display.Name = "dataGridView_Display";
            this.dataGridView_Display.ReadOnly = true;
            this.dataGridView_Display.RowHeadersVisible = false;
            this.dataGridView_Display.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Display.Size = new System.Drawing.Size(740, 170);
            this.dataGridView_Display.TabIndex = 0;
            this.dataGridView_Display.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Display_CellContentClick);
            // 
            // Column_Icon
            // 
            this.Column_Icon.HeaderText = "";
            this.Column_Icon.Name = "Column_Icon";
            this.Column_Icon.ReadOnly = true;
            this.Column_Icon.Width = 30;
            // 
            // Column_FilePath
            // 
            this.Column_FilePath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_FilePath.HeaderText = "File Path";
            this.Column_FilePath.Name = "Column_FilePath";
            this.Column_FilePath.ReadOnly = true;
            // 
            // Column_FileSize
            // 
            this.Column_FileSize.HeaderText = "Size (KB)";
            this.Column_FileSize.Name = "Column_FileSize";
            this.Column_FileSize.ReadOnly = true;
            this.Column_FileSize.Width = 100;
            // 
            // Column_SourcePath
            // 
            this.Column_SourcePath.HeaderText = "Source Path";
            this.Column_SourcePath.Name = "Column_SourcePath";
            this.Column_SourcePath.ReadOnly = true;
            this.Column_SourcePath.Visible = false;
            // 
            // button_AddFile
            // 
            this.button_AddFile.Location = new System.Drawing.Point(760, 10);
            this.button_AddFile.Name = "button_AddFile";
            this.button_AddFile.Size = new System.Drawing.Size(160, 28);
            this.button_AddFile.TabIndex = 1;
            this.button_AddFile.Text = "Add File...";
            this.button_AddFile.Click += new System.EventHandler(this.button_AddFile_Click);
            // 
            // button_AddFolder
            // 
            this.button_AddFolder.Location = new System.Drawing.Point(760, 42);
            this.button_AddFolder.Name = "button_AddFolder";
            this.button_AddFolder.Size = new System.Drawing.Size(160, 28);
            this.button_AddFolder.TabIndex = 2;
            this.button_AddFolder.Text = "Add Folder...";
            this.button_AddFolder.Click += new System.EventHandler(this.button_AddFolder_Click);
            // 
            // btnSearchFileInDrive
            // 
            this.btnSearchFileInDrive.Location = new System.Drawing.Point(760, 74);
            this.btnSearchFileInDrive.Name = "btnSearchFileInDrive";
            this.btnSearchFileInDrive.Size = new System.Drawing.Size(160, 28);
            this.btnSearchFileInDrive.TabIndex = 3;
            this.btnSearchFileInDrive.Text = "Search Drives...";
            this.btnSearchFileInDrive.Click += new System.EventHandler(this.btnSearchFileInDrive_Click);
            // 
            // button_Remove
            // 
            this.button_Remove.Enabled = false;
            this.button_Remove.Location = new System.Drawing.Point(760, 116);
            this.button_Remove.Name = "button_Remove";
            this.button_Remove.Size = new System.Drawing.Size(160, 28);
            this.button_Remove.TabIndex = 4;
            this.button_Remove.Text = "Remove (Alt+M)";
            this.button_Remove.Click += new System.EventHandler(this.button_Remove_Click);
            // 
            // button_RemoveAll
            // 
            this.button_RemoveAll.Enabled = false;
            this.button_RemoveAll.Location = new System.Drawing.Point(760, 148);
            this.button_RemoveAll.Name = "button_RemoveAll";
            this.button_RemoveAll.Size = new System.Drawing.Size(160, 28);
            this.button_RemoveAll.TabIndex = 5;
            this.button_RemoveAll.Text = "Remove All (Alt+L)";
            this.button_RemoveAll.Click += new System.EventHandler(this.button_RemoveAll_Click);
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Location = new System.Drawing.Point(10, 198);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.TabIndex = 6;
            this.lblDestination.Text = "Save split files in:";
            // 
            // txt_destinationpath
            // 
            this.txt_destinationpath.Location = new System.Drawing.Point(130, 195);
            this.txt_destinationpath.Name = "txt_destinationpath";
            this.txt_destinationpath.Size = new System.Drawing.Size(520, 20);
            this.txt_destinationpath.TabIndex = 7;
            this.txt_destinationpath.TextChanged += new System.EventHandler(this.txt_destinationpath_TextChanged);
            // 
            // Destinationbtn
            // 
            this.Destinationbtn.Location = new System.Drawing.Point(660, 192);
            this.Destinationbtn.Name = "Destinationbtn";
            this.Destinationbtn.Size = new System.Drawing.Size(90, 26);
            this.Destinationbtn.TabIndex = 8;
            this.Destinationbtn.Text = "Browse...";
            this.Destinationbtn.Click += new System.EventHandler(this.Destinationbtn_Click);
            // 
            // button_Next
            // 
            this.button_Next.Location = new System.Drawing.Point(760, 190);
            this.button_Next.Name = "button_Next";
            this.button_Next.Size = new System.Drawing.Size(77, 30);
            this.button_Next.TabIndex = 9;
            this.button_Next.Text = "Next >";
            this.button_Next.Click += new System.EventHandler(this.button_Next_Click_1);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(843, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 30);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Exit";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBoxMerge
            // 
            this.groupBoxMerge.Controls.Add(this.radioButtonMerge);
            this.groupBoxMerge.Controls.Add(this.radioButtonJoin);
            this.groupBoxMerge.Controls.Add(this.radioButtonMergecontact);
            this.groupBoxMerge.Controls.Add(this.chkBox_RemoveDuplicates);
            this.groupBoxMerge.Controls.Add(this.lblSaveIn);
            this.groupBoxMerge.Controls.Add(this.txtSavePst);
            this.groupBoxMerge.Controls.Add(this.btn_Browse);
            this.groupBoxMerge.Controls.Add(this.chkBox_Splitsize);
            this.groupBoxMerge.Controls.Add(this.DomainUpDown_Size);
            this.groupBoxMerge.Controls.Add(this.comboBox_SplitSize);
            this.groupBoxMerge.Controls.Add(this.btn_MergePST);
            this.groupBoxMerge.Controls.Add(this.btn_stopMerge);
            this.groupBoxMerge.Controls.Add(this.progressBar_ExportReport);
            this.groupBoxMerge.Controls.Add(this.dataGridView_DisplayExport);
            this.groupBoxMerge.Controls.Add(this.grpBox_ExportReport);
            this.groupBoxMerge.Location = new System.Drawing.Point(10, 230);
            this.groupBoxMerge.Name = "groupBoxMerge";
            this.groupBoxMerge.Size = new System.Drawing.Size(910, 312);
            this.groupBoxMerge.TabIndex = 11;
            this.groupBoxMerge.TabStop = false;
            this.groupBoxMerge.Text = "Merge or join the listed files into one";
            // 
            // radioButtonMerge
            // 
            this.radioButtonMerge.Checked = true;
            this.radioButtonMerge.Location = new System.Drawing.Point(12, 22);
            this.radioButtonMerge.Name = "radioButtonMerge";
            this.radioButtonMerge.Size = new System.Drawing.Size(80, 20);
            this.radioButtonMerge.TabIndex = 0;
            this.radioButtonMerge.TabStop = true;
            this.radioButtonMerge.Text = "Merge";
            this.radioButtonMerge.CheckedChanged += new System.EventHandler(this.radioButtonMerge_CheckedChanged);
            // 
            // radioButtonJoin
            // 
            this.radioButtonJoin.Location = new System.Drawing.Point(100, 22);
            this.radioButtonJoin.Name = "radioButtonJoin";
            this.radioButtonJoin.Size = new System.Drawing.Size(70, 20);
            this.radioButtonJoin.TabIndex = 1;
            this.radioButtonJoin.Text = "Join";
            this.radioButtonJoin.CheckedChanged += new System.EventHandler(this.radioButtonJoin_CheckedChanged);
            // 
            // radioButtonMergecontact
            // 
            this.radioButtonMergecontact.Location = new System.Drawing.Point(180, 22);
            this.radioButtonMergecontact.Name = "radioButtonMergecontact";
            this.radioButtonMergecontact.Size = new System.Drawing.Size(120, 20);
            this.radioButtonMergecontact.TabIndex = 2;
            this.radioButtonMergecontact.Text = "Merge contacts";
            this.radioButtonMergecontact.CheckedChanged += new System.EventHandler(this.radioButtonMergecontact_CheckedChanged);
            // 
            // chkBox_RemoveDuplicates
            // 
            this.chkBox_RemoveDuplicates.Location = new System.Drawing.Point(330, 22);
            this.chkBox_RemoveDuplicates.Name = "chkBox_RemoveDuplicates";
            this.chkBox_RemoveDuplicates.Size = new System.Drawing.Size(180, 20);
            this.chkBox_RemoveDuplicates.TabIndex = 3;
            this.chkBox_RemoveDuplicates.Text = "Remove duplicate items";
            this.chkBox_RemoveDuplicates.CheckedChanged += new System.EventHandler(this.chkBox_RemoveDuplicates_CheckedChanged);
            // 
            // lblSaveIn
            // 
            this.lblSaveIn.AutoSize = true;
            this.lblSaveIn.Location = new System.Drawing.Point(12, 55);
            this.lblSaveIn.Name = "lblSaveIn";
            this.lblSaveIn.TabIndex = 4;
            this.lblSaveIn.Text = "Save merged file in:";
            // 
            // txtSavePst
            // 
            this.txtSavePst.Location = new System.Drawing.Point(130, 52);
            this.txtSavePst.Name = "txtSavePst";
            this.txtSavePst.Size = new System.Drawing.Size(520, 20);
            this.txtSavePst.TabIndex = 5;
            // 
            // btn_Browse
            // 
            this.btn_Browse.Enabled = false;
            this.btn_Browse.Location = new System.Drawing.Point(660, 49);
            this.btn_Browse.Name = "btn_Browse";
            this.btn_Browse.Size = new System.Drawing.Size(90, 26);
            this.btn_Browse.TabIndex = 6;
            this.btn_Browse.Text = "Browse...";
            this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
            // 
            // chkBox_Splitsize
            // 
            this.chkBox_Splitsize.Location = new System.Drawing.Point(12, 86);
            this.chkBox_Splitsize.Name = "chkBox_Splitsize";
            this.chkBox_Splitsize.Size = new System.Drawing.Size(160, 20);
            this.chkBox_Splitsize.TabIndex = 7;
            this.chkBox_Splitsize.Text = "Split the merged file at";
            this.chkBox_Splitsize.CheckedChanged += new System.EventHandler(this.chkBox_Splitsize_CheckedChanged);
            // 
            // DomainUpDown_Size
            // 
            this.DomainUpDown_Size.Enabled = false;
            this.DomainUpDown_Size.Location = new System.Drawing.Point(180, 84);
            this.DomainUpDown_Size.Maximum = new decimal(new int[] {
            51200,
            0,
            0,
            0});
            this.DomainUpDown_Size.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.DomainUpDown_Size.Name = "DomainUpDown_Size";
            this.DomainUpDown_Size.Size = new System.Drawing.Size(80, 20);
            this.DomainUpDown_Size.TabIndex = 8;
            this.DomainUpDown_Size.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.DomainUpDown_Size.Validated += new System.EventHandler(this.domainUpDown_Size_Validated);
            // 
            // comboBox_SplitSize
            // 
            this.comboBox_SplitSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SplitSize.Enabled = false;
            this.comboBox_SplitSize.Items.AddRange(new object[] {
            "MB",
            "GB"});
            this.comboBox_SplitSize.Location = new System.Drawing.Point(266, 84);
            this.comboBox_SplitSize.Name = "comboBox_SplitSize";
            this.comboBox_SplitSize.Size = new System.Drawing.Size(60, 21);
            this.comboBox_SplitSize.TabIndex = 9;
            this.comboBox_SplitSize.SelectedIndex = 0;
            this.comboBox_SplitSize.SelectedIndexChanged += new System.EventHandler(this.comboBox_SplitSize_SelectedIndexChanged);
            this.comboBox_SplitSize.SelectedValueChanged += new System.EventHandler(this.comboBox_SplitSize_SelectedValueChanged);
            // 
            // btn_MergePST
            // 
            this.btn_MergePST.Enabled = false;
            this.btn_MergePST.Location = new System.Drawing.Point(660, 80);
            this.btn_MergePST.Name = "btn_MergePST";
            this.btn_MergePST.Size = new System.Drawing.Size(120, 30);
            this.btn_MergePST.TabIndex = 10;
            this.btn_MergePST.Text = "Merge / Join";
            this.btn_MergePST.Click += new System.EventHandler(this.btn_MergePST_Click);
            // 
            // btn_stopMerge
            // 
            this.btn_stopMerge.Location = new System.Drawing.Point(790, 80);
            this.btn_stopMerge.Name = "btn_stopMerge";
            this.btn_stopMerge.Size = new System.Drawing.Size(108, 30);
            this.btn_stopMerge.TabIndex = 11;
            this.btn_stopMerge.Text = "Stop";
            this.btn_stopMerge.Click += new System.EventHandler(this.btn_stopMerge_Click);
            // 
            // progressBar_ExportReport
            // 
            this.progressBar_ExportReport.Location = new System.Drawing.Point(12, 118);
            this.progressBar_ExportReport.Name = "progressBar_ExportReport";
            this.progressBar_ExportReport.Size = new System.Drawing.Size(886, 18);
            this.progressBar_ExportReport.TabIndex = 12;
            // 
            // dataGridView_DisplayExport
            // 
            this.dataGridView_DisplayExport.AllowUserToAddRows = false;
            this.dataGridView_DisplayExport.AllowUserToDeleteRows = false;
            this.dataGridView_DisplayExport.AllowUserToResizeRows = false;
            this.dataGridView_DisplayExport.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_DisplayExport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_DisplayExport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_OSTName,
            this.Column_Mail,
            this.Column_Duplicate,
            this.Column_Status});
            this.dataGridView_DisplayExport.Location = new System.Drawing.Point(12, 144);
            this.dataGridView_DisplayExport.Name = "dataGridView_DisplayExport";
            this.dataGridView_DisplayExport.ReadOnly = true;
            this.dataGridView_DisplayExport.RowHeadersVisible = false;
            this.dataGridView_DisplayExport.Size = new System.Drawing.Size(560, 156);
            this.dataGridView_DisplayExport.TabIndex = 13;
            this.dataGridView_DisplayExport.Visible = false;
            // 
            // Column_OSTName
            // 
            this.Column_OSTName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_OSTName.HeaderText = "File Name";
            this.Column_OSTName.Name = "Column_OSTName";
            this.Column_OSTName.ReadOnly = true;
            // 
            // Column_Mail
            // 
            this.Column_Mail.HeaderText = "Items";
            this.Column_Mail.Name = "Column_Mail";
            this.Column_Mail.ReadOnly = true;
            this.Column_Mail.Width = 80;
            // 
            // Column_Duplicate
            // 
            this.Column_Duplicate.HeaderText = "Duplicates";
            this.Column_Duplicate.Name = "Column_Duplicate";
            this.Column_Duplicate.ReadOnly = true;
            this.Column_Duplicate.Width = 80;
            // 
            // Column_Status
            // 
            this.Column_Status.HeaderText = "Status";
            this.Column_Status.Name = "Column_Status";
            this.Column_Status.ReadOnly = true;
            this.Column_Status.Width = 90;
            // 
            // grpBox_ExportReport
            // 
            this.grpBox_ExportReport.Controls.Add(this.lbl_MergedPSTPath);
            this.grpBox_ExportReport.Controls.Add(this.lnklbl_MergedPSTPathvalue);
            this.grpBox_ExportReport.Controls.Add(this.lbl_ReportPath);
            this.grpBox_ExportReport.Controls.Add(this.lnklbl_ReportPathvalue);
            this.grpBox_ExportReport.Location = new System.Drawing.Point(584, 138);
            this.grpBox_ExportReport.Name = "grpBox_ExportReport";
            this.grpBox_ExportReport.Size = new System.Drawing.Size(314, 162);
            this.grpBox_ExportReport.TabIndex = 14;
            this.grpBox_ExportReport.TabStop = false;
            this.grpBox_ExportReport.Text = "Merged file";
            this.grpBox_ExportReport.Visible = false;
            // 
            // lbl_MergedPSTPath
            // 
            this.lbl_MergedPSTPath.AutoSize = true;
            this.lbl_MergedPSTPath.Location = new System.Drawing.Point(10, 22);
            this.lbl_MergedPSTPath.Name = "lbl_MergedPSTPath";
            this.lbl_MergedPSTPath.TabIndex = 0;
            this.lbl_MergedPSTPath.Text = "Merged file:";
            this.lbl_MergedPSTPath.Visible = false;
            // 
            // lnklbl_MergedPSTPathvalue
            // 
            this.lnklbl_MergedPSTPathvalue.Location = new System.Drawing.Point(10, 40);
            this.lnklbl_MergedPSTPathvalue.Name = "lnklbl_MergedPSTPathvalue";
            this.lnklbl_MergedPSTPathvalue.Size = new System.Drawing.Size(294, 40);
            this.lnklbl_MergedPSTPathvalue.TabIndex = 1;
            this.lnklbl_MergedPSTPathvalue.Visible = false;
            this.lnklbl_MergedPSTPathvalue.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl_MergedPSTPathvalue_LinkClicked);
            // 
            // lbl_ReportPath
            // 
            this.lbl_ReportPath.AutoSize = true;
            this.lbl_ReportPath.Location = new System.Drawing.Point(10, 88);
            this.lbl_ReportPath.Name = "lbl_ReportPath";
            this.lbl_ReportPath.TabIndex = 2;
            this.lbl_ReportPath.Text = "Report:";
            this.lbl_ReportPath.Visible = false;
            // 
            // lnklbl_ReportPathvalue
            // 
            this.lnklbl_ReportPathvalue.Location = new System.Drawing.Point(10, 106);
            this.lnklbl_ReportPathvalue.Name = "lnklbl_ReportPathvalue";
            this.lnklbl_ReportPathvalue.Size = new System.Drawing.Size(294, 40);
            this.lnklbl_ReportPathvalue.TabIndex = 3;
            this.lnklbl_ReportPathvalue.Visible = false;
            this.lnklbl_ReportPathvalue.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl_ReportPathvalue_LinkClicked_1);
            // 
            // tpMerge
            // 
            this.tpMerge.Controls.Add(this.rdoMergeAllFolders);
            this.tpMerge.Controls.Add(this.rdoMergeSelectedFolders);
            this.tpMerge.Controls.Add(this.pictureBox1);
            this.tpMerge.Controls.Add(this.tveFolderList);
            this.tpMerge.Controls.Add(this.groupBoxSplitBy);
            this.tpMerge.Controls.Add(this.pnl_options);
            this.tpMerge.Controls.Add(this.btnBack);
            this.tpMerge.Controls.Add(this.btnselectNext);
            this.tpMerge.Controls.Add(this.btn_Cancel);
            this.tpMerge.Location = new System.Drawing.Point(4, 22);
            this.tpMerge.Name = "tpMerge";
            this.tpMerge.Padding = new System.Windows.Forms.Padding(3);
            this.tpMerge.Size = new System.Drawing.Size(932, 562);
            this.tpMerge.TabIndex = 1;
            this.tpMerge.Text = "Split Options";
            // 
            // rdoMergeAllFolders
            // 
            this.rdoMergeAllFolders.Checked = true;
            this.rdoMergeAllFolders.Location = new System.Drawing.Point(10, 10);
            this.rdoMergeAllFolders.Name = "rdoMergeAllFolders";
            this.rdoMergeAllFolders.Size = new System.Drawing.Size(125, 20);
            this.rdoMergeAllFolders.TabIndex = 0;
            this.rdoMergeAllFolders.TabStop = true;
            this.rdoMergeAllFolders.Text = "Split all folders";
            this.rdoMergeAllFolders.CheckedChanged += new System.EventHandler(this.rdoMergeAllFolders_CheckedChanged);
            // 
            // rdoMergeSelectedFolders
            // 
            this.rdoMergeSelectedFolders.Location = new System.Drawing.Point(140, 10);
            this.rdoMergeSelectedFolders.Name = "rdoMergeSelectedFolders";
            this.rdoMergeSelectedFolders.Size = new System.Drawing.Size(150, 20);
            this.rdoMergeSelectedFolders.TabIndex = 1;
            this.rdoMergeSelectedFolders.Text = "Split selected folders";
            this.rdoMergeSelectedFolders.CheckedChanged += new System.EventHandler(this.rdoMergeSelectedFolders_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(420, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // tveFolderList
            // 
            this.tveFolderList.CheckBoxes = true;
            this.tveFolderList.Enabled = false;
            this.tveFolderList.HideSelection = false;
            this.tveFolderList.ImageIndex = 0;
            this.tveFolderList.ImageList = this.imlTreeIconss;
            this.tveFolderList.Location = new System.Drawing.Point(10, 36);
            this.tveFolderList.Name = "tveFolderList";
            this.tveFolderList.SelectedImageIndex = 0;
            this.tveFolderList.Size = new System.Drawing.Size(450, 500);
            this.tveFolderList.TabIndex = 3;
            this.tveFolderList.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tveFolderList_BeforeCheck);
            this.tveFolderList.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tveFolderList_AfterCheck);
            this.tveFolderList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tveFolderList_AfterSelect);
            // 
            // imlTreeIconss
            // 
            this.imlTreeIconss.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlTreeIconss.ImageSize = new System.Drawing.Size(16, 16);
            this.imlTreeIconss.TransparentColor = System.Drawing.Color.Transparent;
            this.imlTreeIconss.Images.Add("Folder", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("Mailbox", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("Calendar", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("Contacts", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("JunkEmail", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("SentItems", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("Journal", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("Inbox", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("Notes", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("Drafts", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("Tasks", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("DeletedItems", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("Outbox", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("MergedFile", new System.Drawing.Bitmap(16, 16));
            this.imlTreeIconss.Images.Add("MailFolder", new System.Drawing.Bitmap(16, 16));
            // 
            // groupBoxSplitBy
            // 
            this.groupBoxSplitBy.Controls.Add(this.rdb_size);
            this.groupBoxSplitBy.Controls.Add(this.rdb_date);
            this.groupBoxSplitBy.Controls.Add(this.rdb_folder);
            this.groupBoxSplitBy.Controls.Add(this.rdb_Year);
            this.groupBoxSplitBy.Controls.Add(this.rdb_category);
            this.groupBoxSplitBy.Controls.Add(this.rdb_Email);
            this.groupBoxSplitBy.Location = new System.Drawing.Point(475, 6);
            this.groupBoxSplitBy.Name = "groupBoxSplitBy";
            this.groupBoxSplitBy.Size = new System.Drawing.Size(445, 80);
            this.groupBoxSplitBy.TabIndex = 4;
            this.groupBoxSplitBy.TabStop = false;
            this.groupBoxSplitBy.Text = "Split by";
            // 
            // rdb_size
            // 
            this.rdb_size.Checked = true;
            this.rdb_size.Location = new System.Drawing.Point(12, 22);
            this.rdb_size.Name = "rdb_size";
            this.rdb_size.Size = new System.Drawing.Size(130, 20);
            this.rdb_size.TabIndex = 0;
            this.rdb_size.TabStop = true;
            this.rdb_size.Text = "Size";
            this.rdb_size.CheckedChanged += new System.EventHandler(this.rdb_size_CheckedChanged);
            // 
            // rdb_date
            // 
            this.rdb_date.Location = new System.Drawing.Point(155, 22);
            this.rdb_date.Name = "rdb_date";
            this.rdb_date.Size = new System.Drawing.Size(130, 20);
            this.rdb_date.TabIndex = 1;
            this.rdb_date.Text = "Date";
            this.rdb_date.CheckedChanged += new System.EventHandler(this.rdb_date_CheckedChanged);
            // 
            // rdb_folder
            // 
            this.rdb_folder.Location = new System.Drawing.Point(300, 22);
            this.rdb_folder.Name = "rdb_folder";
            this.rdb_folder.Size = new System.Drawing.Size(130, 20);
            this.rdb_folder.TabIndex = 2;
            this.rdb_folder.Text = "Folder";
            this.rdb_folder.CheckedChanged += new System.EventHandler(this.rdb_folder_CheckedChanged);
            // 
            // rdb_Year
            // 
            this.rdb_Year.Location = new System.Drawing.Point(12, 50);
            this.rdb_Year.Name = "rdb_Year";
            this.rdb_Year.Size = new System.Drawing.Size(130, 20);
            this.rdb_Year.TabIndex = 3;
            this.rdb_Year.Text = "Year";
            this.rdb_Year.CheckedChanged += new System.EventHandler(this.rdb_Year_CheckedChanged);
            // 
            // rdb_category
            // 
            this.rdb_category.Location = new System.Drawing.Point(155, 50);
            this.rdb_category.Name = "rdb_category";
            this.rdb_category.Size = new System.Drawing.Size(130, 20);
            this.rdb_category.TabIndex = 4;
            this.rdb_category.Text = "Item type";
            this.rdb_category.CheckedChanged += new System.EventHandler(this.rdb_category_CheckedChanged);
            // 
            // rdb_Email
            // 
            this.rdb_Email.Location = new System.Drawing.Point(300, 50);
            this.rdb_Email.Name = "rdb_Email";
            this.rdb_Email.Size = new System.Drawing.Size(130, 20);
            this.rdb_Email.TabIndex = 5;
            this.rdb_Email.Text = "E-mail address";
            this.rdb_Email.CheckedChanged += new System.EventHandler(this.rdb_Email_CheckedChanged);
            this.rdb_Email.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdb_Email_MouseClick);
            // 
            // pnl_options
            // 
            this.pnl_options.AutoScroll = true;
            this.pnl_options.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_options.Controls.Add(this.split_Size2);
            this.pnl_options.Location = new System.Drawing.Point(475, 94);
            this.pnl_options.Name = "pnl_options";
            this.pnl_options.Size = new System.Drawing.Size(445, 400);
            this.pnl_options.TabIndex = 5;
            // 
            // split_Size2
            // 
            this.split_Size2.Location = new System.Drawing.Point(0, 0);
            this.split_Size2.Name = "split_Size2";
            this.split_Size2.TabIndex = 0;
            this.split_Size2.Load += new System.EventHandler(this.split_Size2_Load);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(660, 506);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(80, 30);
            this.btnBack.TabIndex = 6;
            this.btnBack.Text = "< Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnselectNext
            // 
            this.btnselectNext.Location = new System.Drawing.Point(750, 506);
            this.btnselectNext.Name = "btnselectNext";
            this.btnselectNext.Size = new System.Drawing.Size(80, 30);
            this.btnselectNext.TabIndex = 7;
            this.btnselectNext.Text = "Next >";
            this.btnselectNext.Click += new System.EventHandler(this.btnselectNext_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(840, 506);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 30);
            this.btn_Cancel.TabIndex = 8;
            this.btn_Cancel.Text = "Exit";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // tbFilter
            // 
            this.tbFilter.Controls.Add(this.groupBoxItemTypes);
            this.tbFilter.Controls.Add(this.groupBoxAdvanceOption);
            this.tbFilter.Controls.Add(this.groupBoxDestination);
            this.tbFilter.Controls.Add(this.groupBoxSummary);
            this.tbFilter.Controls.Add(this.button4);
            this.tbFilter.Controls.Add(this.btnNextafterFilter);
            this.tbFilter.Location = new System.Drawing.Point(4, 22);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Padding = new System.Windows.Forms.Padding(3);
            this.tbFilter.Size = new System.Drawing.Size(932, 562);
            this.tbFilter.TabIndex = 2;
            this.tbFilter.Text = "Filter";
            // 
            // groupBoxItemTypes
            // 
            this.groupBoxItemTypes.Controls.Add(this.chbMailFilter);
            this.groupBoxItemTypes.Controls.Add(this.ckbCalFilter);
            this.groupBoxItemTypes.Controls.Add(this.chbContactsFilter);
            this.groupBoxItemTypes.Controls.Add(this.chbTaskFilter);
            this.groupBoxItemTypes.Controls.Add(this.chbNotesFilter);
            this.groupBoxItemTypes.Controls.Add(this.chbJournalFilter);
            this.groupBoxItemTypes.Location = new System.Drawing.Point(10, 6);
            this.groupBoxItemTypes.Name = "groupBoxItemTypes";
            this.groupBoxItemTypes.Size = new System.Drawing.Size(300, 110);
            this.groupBoxItemTypes.TabIndex = 0;
            this.groupBoxItemTypes.TabStop = false;
            this.groupBoxItemTypes.Text = "Item types";
            // 
            // chbMailFilter
            // 
            this.chbMailFilter.Checked = true;
            this.chbMailFilter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbMailFilter.Location = new System.Drawing.Point(12, 24);
            this.chbMailFilter.Name = "chbMailFilter";
            this.chbMailFilter.Size = new System.Drawing.Size(85, 20);
            this.chbMailFilter.TabIndex = 0;
            this.chbMailFilter.Text = "Mails";
            // 
            // ckbCalFilter
            // 
            this.ckbCalFilter.Checked = true;
            this.ckbCalFilter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbCalFilter.Location = new System.Drawing.Point(105, 24);
            this.ckbCalFilter.Name = "ckbCalFilter";
            this.ckbCalFilter.Size = new System.Drawing.Size(85, 20);
            this.ckbCalFilter.TabIndex = 1;
            this.ckbCalFilter.Text = "Calendars";
            // 
            // chbContactsFilter
            // 
            this.chbContactsFilter.Checked = true;
            this.chbContactsFilter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbContactsFilter.Location = new System.Drawing.Point(200, 24);
            this.chbContactsFilter.Name = "chbContactsFilter";
            this.chbContactsFilter.Size = new System.Drawing.Size(85, 20);
            this.chbContactsFilter.TabIndex = 2;
            this.chbContactsFilter.Text = "Contacts";
            // 
            // chbTaskFilter
            // 
            this.chbTaskFilter.Checked = true;
            this.chbTaskFilter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTaskFilter.Location = new System.Drawing.Point(12, 60);
            this.chbTaskFilter.Name = "chbTaskFilter";
            this.chbTaskFilter.Size = new System.Drawing.Size(85, 20);
            this.chbTaskFilter.TabIndex = 3;
            this.chbTaskFilter.Text = "Tasks";
            // 
            // chbNotesFilter
            // 
            this.chbNotesFilter.Checked = true;
            this.chbNotesFilter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbNotesFilter.Location = new System.Drawing.Point(105, 60);
            this.chbNotesFilter.Name = "chbNotesFilter";
            this.chbNotesFilter.Size = new System.Drawing.Size(85, 20);
            this.chbNotesFilter.TabIndex = 4;
            this.chbNotesFilter.Text = "Notes";
            // 
            // chbJournalFilter
            // 
            this.chbJournalFilter.Checked = true;
            this.chbJournalFilter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbJournalFilter.Location = new System.Drawing.Point(200, 60);
            this.chbJournalFilter.Name = "chbJournalFilter";
            this.chbJournalFilter.Size = new System.Drawing.Size(85, 20);
            this.chbJournalFilter.TabIndex = 5;
            this.chbJournalFilter.Text = "Journals";
            // 
            // groupBoxAdvanceOption
            // 
            this.groupBoxAdvanceOption.Controls.Add(this.sysChbExcludeDeleted);
            this.groupBoxAdvanceOption.Controls.Add(this.sysChbExcludeJunkFolder);
            this.groupBoxAdvanceOption.Controls.Add(this.sysChbSkipDuplicateItems);
            this.groupBoxAdvanceOption.Controls.Add(this.sysbtnSpecifyCriteria);
            this.groupBoxAdvanceOption.Controls.Add(this.sysSplitPSTChkb);
            this.groupBoxAdvanceOption.Controls.Add(this.numericUpDown1);
            this.groupBoxAdvanceOption.Controls.Add(this.cmbSelectMbGb);
            this.groupBoxAdvanceOption.Controls.Add(this.chkBox_ReportFormat);
            this.groupBoxAdvanceOption.Location = new System.Drawing.Point(320, 6);
            this.groupBoxAdvanceOption.Name = "groupBoxAdvanceOption";
            this.groupBoxAdvanceOption.Size = new System.Drawing.Size(600, 110);
            this.groupBoxAdvanceOption.TabIndex = 1;
            this.groupBoxAdvanceOption.TabStop = false;
            this.groupBoxAdvanceOption.Text = "Options";
            this.groupBoxAdvanceOption.Enter += new System.EventHandler(this.groupBoxAdvanceOption_Enter);
            // 
            // sysChbExcludeDeleted
            // 
            this.sysChbExcludeDeleted.Location = new System.Drawing.Point(12, 22);
            this.sysChbExcludeDeleted.Name = "sysChbExcludeDeleted";
            this.sysChbExcludeDeleted.Size = new System.Drawing.Size(280, 20);
            this.sysChbExcludeDeleted.TabIndex = 0;
            this.sysChbExcludeDeleted.Text = "Exclude Deleted Items folder";
            this.sysChbExcludeDeleted.CheckedChanged += new System.EventHandler(this.sysChbExcludeDeleted_CheckedChanged);
            // 
            // sysChbExcludeJunkFolder
            // 
            this.sysChbExcludeJunkFolder.Location = new System.Drawing.Point(12, 48);
            this.sysChbExcludeJunkFolder.Name = "sysChbExcludeJunkFolder";
            this.sysChbExcludeJunkFolder.Size = new System.Drawing.Size(280, 20);
            this.sysChbExcludeJunkFolder.TabIndex = 1;
            this.sysChbExcludeJunkFolder.Text = "Exclude Junk E-mail folder";
            this.sysChbExcludeJunkFolder.CheckedChanged += new System.EventHandler(this.sysChbExcludeJunkFolder_CheckedChanged);
            // 
            // sysChbSkipDuplicateItems
            // 
            this.sysChbSkipDuplicateItems.Location = new System.Drawing.Point(12, 76);
            this.sysChbSkipDuplicateItems.Name = "sysChbSkipDuplicateItems";
            this.sysChbSkipDuplicateItems.Size = new System.Drawing.Size(145, 20);
            this.sysChbSkipDuplicateItems.TabIndex = 2;
            this.sysChbSkipDuplicateItems.Text = "Skip duplicate items";
            this.sysChbSkipDuplicateItems.CheckedChanged += new System.EventHandler(this.sysChbSkipDuplicateItems_CheckedChanged);
            // 
            // sysbtnSpecifyCriteria
            // 
            this.sysbtnSpecifyCriteria.Enabled = false;
            this.sysbtnSpecifyCriteria.Location = new System.Drawing.Point(165, 72);
            this.sysbtnSpecifyCriteria.Name = "sysbtnSpecifyCriteria";
            this.sysbtnSpecifyCriteria.Size = new System.Drawing.Size(115, 26);
            this.sysbtnSpecifyCriteria.TabIndex = 3;
            this.sysbtnSpecifyCriteria.Text = "Specify criteria...";
            this.sysbtnSpecifyCriteria.Click += new System.EventHandler(this.sysbtnSpecifyCriteria_Click);
            // 
            // sysSplitPSTChkb
            // 
            this.sysSplitPSTChkb.Location = new System.Drawing.Point(300, 22);
            this.sysSplitPSTChkb.Name = "sysSplitPSTChkb";
            this.sysSplitPSTChkb.Size = new System.Drawing.Size(155, 20);
            this.sysSplitPSTChkb.TabIndex = 4;
            this.sysSplitPSTChkb.Text = "Limit each output file to";
            this.sysSplitPSTChkb.CheckedChanged += new System.EventHandler(this.sysSplitPSTChkb_CheckedChanged);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Location = new System.Drawing.Point(460, 20);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            51200,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown1.TabIndex = 5;
            this.numericUpDown1.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown1.Validated += new System.EventHandler(this.NumericUpDown1_Validated);
            // 
            // cmbSelectMbGb
            // 
            this.cmbSelectMbGb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectMbGb.Enabled = false;
            this.cmbSelectMbGb.Items.AddRange(new object[] {
            "MB",
            "GB"});
            this.cmbSelectMbGb.Location = new System.Drawing.Point(536, 20);
            this.cmbSelectMbGb.Name = "cmbSelectMbGb";
            this.cmbSelectMbGb.Size = new System.Drawing.Size(52, 21);
            this.cmbSelectMbGb.TabIndex = 6;
            this.cmbSelectMbGb.SelectedIndexChanged += new System.EventHandler(this.cmbSelectMbGb_SelectedIndexChanged);
            this.cmbSelectMbGb.SelectedValueChanged += new System.EventHandler(this.CmbSelectMbGb_SelectedValueChanged);
            // 
            // chkBox_ReportFormat
            // 
            this.chkBox_ReportFormat.Location = new System.Drawing.Point(300, 48);
            this.chkBox_ReportFormat.Name = "chkBox_ReportFormat";
            this.chkBox_ReportFormat.Size = new System.Drawing.Size(290, 20);
            this.chkBox_ReportFormat.TabIndex = 7;
            this.chkBox_ReportFormat.Text = "Write the reports as PDF (CSV otherwise)";
            // 
            // groupBoxDestination
            // 
            this.groupBoxDestination.Controls.Add(this.rdobtnMergePst);
            this.groupBoxDestination.Controls.Add(this.txtdestMergeNew);
            this.groupBoxDestination.Controls.Add(this.btnDestNewPSTPath);
            this.groupBoxDestination.Controls.Add(this.rdobtnMergeExistingPst);
            this.groupBoxDestination.Controls.Add(this.txbDestExistingpst);
            this.groupBoxDestination.Controls.Add(this.btnchnageExistingFile);
            this.groupBoxDestination.Controls.Add(this.rdobtnMergeOF);
            this.groupBoxDestination.Controls.Add(this.combOutlookProfile);
            this.groupBoxDestination.Controls.Add(this.lblWithDefltOutlookProf);
            this.groupBoxDestination.Controls.Add(this.chkboxUseOutlookMode);
            this.groupBoxDestination.Controls.Add(this.label5);
            this.groupBoxDestination.Controls.Add(this.linkLblMSOutlook);
            this.groupBoxDestination.Controls.Add(this.label3);
            this.groupBoxDestination.Controls.Add(this.linkLabel1);
            this.groupBoxDestination.Location = new System.Drawing.Point(10, 122);
            this.groupBoxDestination.Name = "groupBoxDestination";
            this.groupBoxDestination.Size = new System.Drawing.Size(910, 172);
            this.groupBoxDestination.TabIndex = 2;
            this.groupBoxDestination.TabStop = false;
            this.groupBoxDestination.Text = "Destination";
            // 
            // rdobtnMergePst
            // 
            this.rdobtnMergePst.Checked = true;
            this.rdobtnMergePst.Location = new System.Drawing.Point(12, 22);
            this.rdobtnMergePst.Name = "rdobtnMergePst";
            this.rdobtnMergePst.Size = new System.Drawing.Size(220, 20);
            this.rdobtnMergePst.TabIndex = 0;
            this.rdobtnMergePst.TabStop = true;
            this.rdobtnMergePst.Text = "New PST file(s) in a folder";
            this.rdobtnMergePst.CheckedChanged += new System.EventHandler(this.rdobtnMergePst_CheckedChanged);
            // 
            // txtdestMergeNew
            // 
            this.txtdestMergeNew.Location = new System.Drawing.Point(240, 20);
            this.txtdestMergeNew.Name = "txtdestMergeNew";
            this.txtdestMergeNew.ReadOnly = true;
            this.txtdestMergeNew.Size = new System.Drawing.Size(540, 20);
            this.txtdestMergeNew.TabIndex = 1;
            // 
            // btnDestNewPSTPath
            // 
            this.btnDestNewPSTPath.Location = new System.Drawing.Point(790, 17);
            this.btnDestNewPSTPath.Name = "btnDestNewPSTPath";
            this.btnDestNewPSTPath.Size = new System.Drawing.Size(100, 26);
            this.btnDestNewPSTPath.TabIndex = 2;
            this.btnDestNewPSTPath.Text = "Browse...";
            this.btnDestNewPSTPath.Click += new System.EventHandler(this.btnDestNewPSTPath_Click);
            // 
            // rdobtnMergeExistingPst
            // 
            this.rdobtnMergeExistingPst.Location = new System.Drawing.Point(12, 52);
            this.rdobtnMergeExistingPst.Name = "rdobtnMergeExistingPst";
            this.rdobtnMergeExistingPst.Size = new System.Drawing.Size(220, 20);
            this.rdobtnMergeExistingPst.TabIndex = 3;
            this.rdobtnMergeExistingPst.Text = "Beside an existing PST file";
            this.rdobtnMergeExistingPst.CheckedChanged += new System.EventHandler(this.rdobtnMergeExistingPst_CheckedChanged);
            // 
            // txbDestExistingpst
            // 
            this.txbDestExistingpst.Location = new System.Drawing.Point(240, 50);
            this.txbDestExistingpst.Name = "txbDestExistingpst";
            this.txbDestExistingpst.ReadOnly = true;
            this.txbDestExistingpst.Size = new System.Drawing.Size(540, 20);
            this.txbDestExistingpst.TabIndex = 4;
            this.txbDestExistingpst.Visible = false;
            // 
            // btnchnageExistingFile
            // 
            this.btnchnageExistingFile.Location = new System.Drawing.Point(790, 47);
            this.btnchnageExistingFile.Name = "btnchnageExistingFile";
            this.btnchnageExistingFile.Size = new System.Drawing.Size(100, 26);
            this.btnchnageExistingFile.TabIndex = 5;
            this.btnchnageExistingFile.Text = "Browse...";
            this.btnchnageExistingFile.Visible = false;
            this.btnchnageExistingFile.Click += new System.EventHandler(this.btnchnageExistingFile_Click);
            // 
            // rdobtnMergeOF
            // 
            this.rdobtnMergeOF.Location = new System.Drawing.Point(12, 82);
            this.rdobtnMergeOF.Name = "rdobtnMergeOF";
            this.rdobtnMergeOF.Size = new System.Drawing.Size(220, 20);
            this.rdobtnMergeOF.TabIndex = 6;
            this.rdobtnMergeOF.Text = "Into an Outlook profile";
            this.rdobtnMergeOF.CheckedChanged += new System.EventHandler(this.rdobtnMergeOF_CheckedChanged);
            // 
            // combOutlookProfile
            // 
            this.combOutlookProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combOutlookProfile.Location = new System.Drawing.Point(240, 80);
            this.combOutlookProfile.Name = "combOutlookProfile";
            this.combOutlookProfile.Size = new System.Drawing.Size(300, 21);
            this.combOutlookProfile.TabIndex = 7;
            this.combOutlookProfile.Visible = false;
            // 
            // lblWithDefltOutlookProf
            // 
            this.lblWithDefltOutlookProf.AutoSize = true;
            this.lblWithDefltOutlookProf.Location = new System.Drawing.Point(550, 84);
            this.lblWithDefltOutlookProf.Name = "lblWithDefltOutlookProf";
            this.lblWithDefltOutlookProf.TabIndex = 8;
            this.lblWithDefltOutlookProf.Text = "(the default Outlook profile)";
            this.lblWithDefltOutlookProf.Visible = false;
            // 
            // chkboxUseOutlookMode
            // 
            this.chkboxUseOutlookMode.Location = new System.Drawing.Point(12, 114);
            this.chkboxUseOutlookMode.Name = "chkboxUseOutlookMode";
            this.chkboxUseOutlookMode.Size = new System.Drawing.Size(220, 20);
            this.chkboxUseOutlookMode.TabIndex = 9;
            this.chkboxUseOutlookMode.Text = "Use Microsoft Outlook mode";
            this.chkboxUseOutlookMode.CheckedChanged += new System.EventHandler(this.chkboxUseOutlookMode_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(240, 116);
            this.label5.Name = "label5";
            this.label5.TabIndex = 10;
            this.label5.Text = "Outlook is not installed or not configured?";
            this.label5.Visible = false;
            // 
            // linkLblMSOutlook
            // 
            this.linkLblMSOutlook.AutoSize = true;
            this.linkLblMSOutlook.Location = new System.Drawing.Point(500, 116);
            this.linkLblMSOutlook.Name = "linkLblMSOutlook";
            this.linkLblMSOutlook.TabIndex = 11;
            this.linkLblMSOutlook.TabStop = true;
            this.linkLblMSOutlook.Text = "How to set up Outlook";
            this.linkLblMSOutlook.Visible = false;
            this.linkLblMSOutlook.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblMSOutlook_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(240, 142);
            this.label3.Name = "label3";
            this.label3.TabIndex = 12;
            this.label3.Text = "Outlook limits the size of a data file.";
            this.label3.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(500, 142);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabIndex = 13;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "How to increase the data file size limit";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // groupBoxSummary
            // 
            this.groupBoxSummary.Controls.Add(this.lblSplitOptionCaption);
            this.groupBoxSummary.Controls.Add(this.lbl_splitoption);
            this.groupBoxSummary.Controls.Add(this.lblTypeCaption);
            this.groupBoxSummary.Controls.Add(this.lbl_type);
            this.groupBoxSummary.Controls.Add(this.lblDestinationCaption);
            this.groupBoxSummary.Controls.Add(this.lbl_destinationpath);
            this.groupBoxSummary.Location = new System.Drawing.Point(10, 300);
            this.groupBoxSummary.Name = "groupBoxSummary";
            this.groupBoxSummary.Size = new System.Drawing.Size(910, 96);
            this.groupBoxSummary.TabIndex = 3;
            this.groupBoxSummary.TabStop = false;
            this.groupBoxSummary.Text = "Selected split";
            // 
            // lblSplitOptionCaption
            // 
            this.lblSplitOptionCaption.AutoSize = true;
            this.lblSplitOptionCaption.Location = new System.Drawing.Point(12, 22);
            this.lblSplitOptionCaption.Name = "lblSplitOptionCaption";
            this.lblSplitOptionCaption.TabIndex = 0;
            this.lblSplitOptionCaption.Text = "Split option:";
            // 
            // lbl_splitoption
            // 
            this.lbl_splitoption.Location = new System.Drawing.Point(120, 22);
            this.lbl_splitoption.Name = "lbl_splitoption";
            this.lbl_splitoption.Size = new System.Drawing.Size(780, 16);
            this.lbl_splitoption.TabIndex = 1;
            // 
            // lblTypeCaption
            // 
            this.lblTypeCaption.AutoSize = true;
            this.lblTypeCaption.Location = new System.Drawing.Point(12, 44);
            this.lblTypeCaption.Name = "lblTypeCaption";
            this.lblTypeCaption.TabIndex = 2;
            this.lblTypeCaption.Text = "Details:";
            // 
            // lbl_type
            // 
            this.lbl_type.Location = new System.Drawing.Point(120, 44);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(780, 16);
            this.lbl_type.TabIndex = 3;
            // 
            // lblDestinationCaption
            // 
            this.lblDestinationCaption.AutoSize = true;
            this.lblDestinationCaption.Location = new System.Drawing.Point(12, 66);
            this.lblDestinationCaption.Name = "lblDestinationCaption";
            this.lblDestinationCaption.TabIndex = 4;
            this.lblDestinationCaption.Text = "Destination:";
            // 
            // lbl_destinationpath
            // 
            this.lbl_destinationpath.Location = new System.Drawing.Point(120, 66);
            this.lbl_destinationpath.Name = "lbl_destinationpath";
            this.lbl_destinationpath.Size = new System.Drawing.Size(780, 16);
            this.lbl_destinationpath.TabIndex = 5;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(750, 506);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(80, 30);
            this.button4.TabIndex = 4;
            this.button4.Text = "< Back";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnNextafterFilter
            // 
            this.btnNextafterFilter.Location = new System.Drawing.Point(840, 506);
            this.btnNextafterFilter.Name = "btnNextafterFilter";
            this.btnNextafterFilter.Size = new System.Drawing.Size(80, 30);
            this.btnNextafterFilter.TabIndex = 5;
            this.btnNextafterFilter.Text = "Split";
            this.btnNextafterFilter.Click += new System.EventHandler(this.btnNextafterFilter_Click);
            // 
            // tbMergeJoin
            // 
            this.tbMergeJoin.Controls.Add(this.lblProgressbar);
            this.tbMergeJoin.Controls.Add(this.progressBarMeregJoin);
            this.tbMergeJoin.Controls.Add(this.dataGridView_ExportDisplyReport);
            this.tbMergeJoin.Controls.Add(this.groupboxMergedPSTInfo);
            this.tbMergeJoin.Controls.Add(this.btn_home);
            this.tbMergeJoin.Controls.Add(this.btnstop);
            this.tbMergeJoin.Location = new System.Drawing.Point(4, 22);
            this.tbMergeJoin.Name = "tbMergeJoin";
            this.tbMergeJoin.Padding = new System.Windows.Forms.Padding(3);
            this.tbMergeJoin.Size = new System.Drawing.Size(932, 562);
            this.tbMergeJoin.TabIndex = 3;
            this.tbMergeJoin.Text = "Split";
            // 
            // lblProgressbar
            // 
            this.lblProgressbar.AutoSize = true;
            this.lblProgressbar.Location = new System.Drawing.Point(10, 12);
            this.lblProgressbar.Name = "lblProgressbar";
            this.lblProgressbar.TabIndex = 0;
            this.lblProgressbar.Text = "In Progress :";
            // 
            // progressBarMeregJoin
            // 
            this.progressBarMeregJoin.Location = new System.Drawing.Point(10, 32);
            this.progressBarMeregJoin.Name = "progressBarMeregJoin";
            this.progressBarMeregJoin.Size = new System.Drawing.Size(910, 20);
            this.progressBarMeregJoin.TabIndex = 1;
            // 
            // dataGridView_ExportDisplyReport
            // 
            this.dataGridView_ExportDisplyReport.AllowUserToAddRows = false;
            this.dataGridView_ExportDisplyReport.AllowUserToDeleteRows = false;
            this.dataGridView_ExportDisplyReport.AllowUserToResizeRows = false;
            this.dataGridView_ExportDisplyReport.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_ExportDisplyReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ExportDisplyReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_PST_file_name,
            this.Column_Item_count,
            this.Column_duplicate_items,
            this.Column_Statuss});
            this.dataGridView_ExportDisplyReport.Location = new System.Drawing.Point(10, 62);
            this.dataGridView_ExportDisplyReport.Name = "dataGridView_ExportDisplyReport";
            this.dataGridView_ExportDisplyReport.ReadOnly = true;
            this.dataGridView_ExportDisplyReport.RowHeadersVisible = false;
            this.dataGridView_ExportDisplyReport.Size = new System.Drawing.Size(910, 340);
            this.dataGridView_ExportDisplyReport.TabIndex = 2;
            // 
            // Column_PST_file_name
            // 
            this.Column_PST_file_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_PST_file_name.HeaderText = " PST Name";
            this.Column_PST_file_name.Name = "Column_PST_file_name";
            this.Column_PST_file_name.ReadOnly = true;
            // 
            // Column_Item_count
            // 
            this.Column_Item_count.HeaderText = "Item Count";
            this.Column_Item_count.Name = "Column_Item_count";
            this.Column_Item_count.ReadOnly = true;
            this.Column_Item_count.Width = 120;
            // 
            // Column_duplicate_items
            // 
            this.Column_duplicate_items.HeaderText = "Duplicate Items";
            this.Column_duplicate_items.Name = "Column_duplicate_items";
            this.Column_duplicate_items.ReadOnly = true;
            this.Column_duplicate_items.Width = 120;
            // 
            // Column_Statuss
            // 
            this.Column_Statuss.HeaderText = "Status";
            this.Column_Statuss.Name = "Column_Statuss";
            this.Column_Statuss.ReadOnly = true;
            this.Column_Statuss.Width = 120;
            // 
            // groupboxMergedPSTInfo
            // 
            this.groupboxMergedPSTInfo.Controls.Add(this.lblExportDest);
            this.groupboxMergedPSTInfo.Controls.Add(this.exportDestLinklbl);
            this.groupboxMergedPSTInfo.Location = new System.Drawing.Point(10, 412);
            this.groupboxMergedPSTInfo.Name = "groupboxMergedPSTInfo";
            this.groupboxMergedPSTInfo.Size = new System.Drawing.Size(910, 70);
            this.groupboxMergedPSTInfo.TabIndex = 3;
            this.groupboxMergedPSTInfo.TabStop = false;
            this.groupboxMergedPSTInfo.Text = "Split PST Information";
            // 
            // lblExportDest
            // 
            this.lblExportDest.AutoSize = true;
            this.lblExportDest.Location = new System.Drawing.Point(12, 30);
            this.lblExportDest.Name = "lblExportDest";
            this.lblExportDest.TabIndex = 0;
            this.lblExportDest.Text = "Destination:";
            // 
            // exportDestLinklbl
            // 
            this.exportDestLinklbl.Location = new System.Drawing.Point(100, 30);
            this.exportDestLinklbl.Name = "exportDestLinklbl";
            this.exportDestLinklbl.Size = new System.Drawing.Size(800, 20);
            this.exportDestLinklbl.TabIndex = 1;
            this.exportDestLinklbl.TabStop = true;
            this.exportDestLinklbl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.exportDestLinklbl_LinkClicked);
            // 
            // btn_home
            // 
            this.btn_home.Location = new System.Drawing.Point(750, 506);
            this.btn_home.Name = "btn_home";
            this.btn_home.Size = new System.Drawing.Size(80, 30);
            this.btn_home.TabIndex = 4;
            this.btn_home.Text = "Home";
            this.btn_home.Click += new System.EventHandler(this.btn_home_Click);
            // 
            // btnstop
            // 
            this.btnstop.Location = new System.Drawing.Point(840, 506);
            this.btnstop.Name = "btnstop";
            this.btnstop.Size = new System.Drawing.Size(80, 30);
            this.btnstop.TabIndex = 5;
            this.btnstop.Text = "Stop";
            this.btnstop.Click += new System.EventHandler(this.btnstop_Click);
            // 
            // sysDataGridView1
            // 
            this.sysDataGridView1.AllowUserToAddRows = false;
            this.sysDataGridView1.Columns.Add("startdate", "Start Date");
            this.sysDataGridView1.Columns.Add("enddate", "End Date");
            this.sysDataGridView1.Name = "sysDataGridView1";
            this.sysDataGridView1.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 672);
            this.Controls.Add(this.tabMergeOST);
            this.Controls.Add(this.panel_ImageView);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PrinoVex Split PST";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabMergeOST.ResumeLayout(false);
            this.tpAdd.ResumeLayout(false);
            this.tpAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Display)).EndInit();
            this.groupBoxMerge.ResumeLayout(false);
            this.groupBoxMerge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DomainUpDown_Size)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DisplayExport)).EndInit();
            this.grpBox_ExportReport.ResumeLayout(false);
            this.grpBox_ExportReport.PerformLayout();
            this.tpMerge.ResumeLayout(false);
            this.tpMerge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxSplitBy.ResumeLayout(false);
            this.groupBoxSplitBy.PerformLayout();
            this.pnl_options.ResumeLayout(false);
            this.tbFilter.ResumeLayout(false);
            this.groupBoxItemTypes.ResumeLayout(false);
            this.groupBoxItemTypes.PerformLayout();
            this.groupBoxAdvanceOption.ResumeLayout(false);
            this.groupBoxAdvanceOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.groupBoxDestination.ResumeLayout(false);
            this.groupBoxDestination.PerformLayout();
            this.groupBoxSummary.ResumeLayout(false);
            this.groupBoxSummary.PerformLayout();
            this.tbMergeJoin.ResumeLayout(false);
            this.tbMergeJoin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ExportDisplyReport)).EndInit();
            this.groupboxMergedPSTInfo.ResumeLayout(false);
            this.groupboxMergedPSTInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_AddFile;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_AddFolder;
        private System.Windows.Forms.ToolStripMenuItem toolstrip_displayname;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Exit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem prerequisiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reActivateLicenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_AboutUs;
        private System.Windows.Forms.Panel panel_ImageView;
        private System.Windows.Forms.TabControl tabMergeOST;
        private System.Windows.Forms.TabPage tpAdd;
        internal System.Windows.Forms.DataGridView dataGridView_Display;
        private System.Windows.Forms.DataGridViewImageColumn Column_Icon;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_FilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_FileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SourcePath;
        private System.Windows.Forms.Button button_AddFile;
        private System.Windows.Forms.Button button_AddFolder;
        private System.Windows.Forms.Button btnSearchFileInDrive;
        private System.Windows.Forms.Button button_Remove;
        private System.Windows.Forms.Button button_RemoveAll;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox txt_destinationpath;
        private System.Windows.Forms.Button Destinationbtn;
        private System.Windows.Forms.Button button_Next;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBoxMerge;
        internal System.Windows.Forms.RadioButton radioButtonMerge;
        internal System.Windows.Forms.RadioButton radioButtonJoin;
        private System.Windows.Forms.RadioButton radioButtonMergecontact;
        private System.Windows.Forms.CheckBox chkBox_RemoveDuplicates;
        private System.Windows.Forms.Label lblSaveIn;
        private System.Windows.Forms.TextBox txtSavePst;
        private System.Windows.Forms.Button btn_Browse;
        private System.Windows.Forms.CheckBox chkBox_Splitsize;
        private System.Windows.Forms.NumericUpDown DomainUpDown_Size;
        private System.Windows.Forms.ComboBox comboBox_SplitSize;
        private System.Windows.Forms.Button btn_MergePST;
        private System.Windows.Forms.Button btn_stopMerge;
        internal System.Windows.Forms.ProgressBar progressBar_ExportReport;
        internal System.Windows.Forms.DataGridView dataGridView_DisplayExport;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_OSTName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Mail;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Duplicate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Status;
        internal System.Windows.Forms.GroupBox grpBox_ExportReport;
        internal System.Windows.Forms.Label lbl_MergedPSTPath;
        internal System.Windows.Forms.LinkLabel lnklbl_MergedPSTPathvalue;
        internal System.Windows.Forms.Label lbl_ReportPath;
        internal System.Windows.Forms.LinkLabel lnklbl_ReportPathvalue;
        private System.Windows.Forms.TabPage tpMerge;
        private System.Windows.Forms.RadioButton rdoMergeAllFolders;
        private System.Windows.Forms.RadioButton rdoMergeSelectedFolders;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.TreeView tveFolderList;
        internal System.Windows.Forms.ImageList imlTreeIconss;
        private System.Windows.Forms.GroupBox groupBoxSplitBy;
        private System.Windows.Forms.RadioButton rdb_size;
        private System.Windows.Forms.RadioButton rdb_date;
        private System.Windows.Forms.RadioButton rdb_folder;
        private System.Windows.Forms.RadioButton rdb_Year;
        private System.Windows.Forms.RadioButton rdb_category;
        private System.Windows.Forms.RadioButton rdb_Email;
        private System.Windows.Forms.Panel pnl_options;
        private RalvoVik.View.UserControls.Split_Size split_Size2;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnselectNext;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.TabPage tbFilter;
        private System.Windows.Forms.GroupBox groupBoxItemTypes;
        private System.Windows.Forms.CheckBox chbMailFilter;
        private System.Windows.Forms.CheckBox ckbCalFilter;
        private System.Windows.Forms.CheckBox chbContactsFilter;
        private System.Windows.Forms.CheckBox chbTaskFilter;
        private System.Windows.Forms.CheckBox chbNotesFilter;
        private System.Windows.Forms.CheckBox chbJournalFilter;
        private System.Windows.Forms.GroupBox groupBoxAdvanceOption;
        private System.Windows.Forms.CheckBox sysChbExcludeDeleted;
        private System.Windows.Forms.CheckBox sysChbExcludeJunkFolder;
        private System.Windows.Forms.CheckBox sysChbSkipDuplicateItems;
        private System.Windows.Forms.Button sysbtnSpecifyCriteria;
        private System.Windows.Forms.CheckBox sysSplitPSTChkb;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.ComboBox cmbSelectMbGb;
        internal System.Windows.Forms.CheckBox chkBox_ReportFormat;
        private System.Windows.Forms.GroupBox groupBoxDestination;
        private System.Windows.Forms.RadioButton rdobtnMergePst;
        private System.Windows.Forms.TextBox txtdestMergeNew;
        private System.Windows.Forms.Button btnDestNewPSTPath;
        private System.Windows.Forms.RadioButton rdobtnMergeExistingPst;
        private System.Windows.Forms.TextBox txbDestExistingpst;
        private System.Windows.Forms.Button btnchnageExistingFile;
        private System.Windows.Forms.RadioButton rdobtnMergeOF;
        private System.Windows.Forms.ComboBox combOutlookProfile;
        private System.Windows.Forms.Label lblWithDefltOutlookProf;
        private System.Windows.Forms.CheckBox chkboxUseOutlookMode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel linkLblMSOutlook;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.GroupBox groupBoxSummary;
        private System.Windows.Forms.Label lblSplitOptionCaption;
        private System.Windows.Forms.Label lbl_splitoption;
        private System.Windows.Forms.Label lblTypeCaption;
        private System.Windows.Forms.Label lbl_type;
        private System.Windows.Forms.Label lblDestinationCaption;
        private System.Windows.Forms.Label lbl_destinationpath;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btnNextafterFilter;
        private System.Windows.Forms.TabPage tbMergeJoin;
        private System.Windows.Forms.Label lblProgressbar;
        internal System.Windows.Forms.ProgressBar progressBarMeregJoin;
        internal System.Windows.Forms.DataGridView dataGridView_ExportDisplyReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PST_file_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Item_count;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_duplicate_items;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Statuss;
        private System.Windows.Forms.GroupBox groupboxMergedPSTInfo;
        private System.Windows.Forms.Label lblExportDest;
        private System.Windows.Forms.LinkLabel exportDestLinklbl;
        private System.Windows.Forms.Button btn_home;
        private System.Windows.Forms.Button btnstop;
        private System.Windows.Forms.FolderBrowserDialog openFolderBrowser;
        private System.Windows.Forms.DataGridView sysDataGridView1;
    }
}
