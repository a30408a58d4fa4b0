namespace RalvoVik.View
{
    partial class SearchFilesForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.lblSelectDrive = new System.Windows.Forms.Label();
            this.comboBoxAllDriveLst = new System.Windows.Forms.ComboBox();
            this.chkSearchSubFolders = new System.Windows.Forms.CheckBox();
            this.Searchbtn = new System.Windows.Forms.Button();
            this.Stopbtn = new System.Windows.Forms.Button();
            this.searchfilepicimg = new System.Windows.Forms.PictureBox();
            this.dgvSearchFiles = new System.Windows.Forms.DataGridView();
            this.SelectAll = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.Addfilebtn = new System.Windows.Forms.Button();
            this.Cancelbtn = new System.Windows.Forms.Button();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchfilepicimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchFiles)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.lblSelectDrive);
            this.panel_Top.Controls.Add(this.comboBoxAllDriveLst);
            this.panel_Top.Controls.Add(this.chkSearchSubFolders);
            this.panel_Top.Controls.Add(this.Searchbtn);
            this.panel_Top.Controls.Add(this.Stopbtn);
            this.panel_Top.Controls.Add(this.searchfilepicimg);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(640, 72);
            this.panel_Top.TabIndex = 0;
            // 
            // lblSelectDrive
            // 
            this.lblSelectDrive.AutoSize = true;
            this.lblSelectDrive.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSelectDrive.Location = new System.Drawing.Point(12, 15);
            this.lblSelectDrive.Name = "lblSelectDrive";
            this.lblSelectDrive.Size = new System.Drawing.Size(90, 13);
            this.lblSelectDrive.TabIndex = 0;
            this.lblSelectDrive.Text = "Select Drive :";
            // 
            // comboBoxAllDriveLst
            // 
            this.comboBoxAllDriveLst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAllDriveLst.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.comboBoxAllDriveLst.Location = new System.Drawing.Point(115, 11);
            this.comboBoxAllDriveLst.Name = "comboBoxAllDriveLst";
            this.comboBoxAllDriveLst.Size = new System.Drawing.Size(200, 21);
            this.comboBoxAllDriveLst.TabIndex = 1;
            // 
            // chkSearchSubFolders
            // 
            this.chkSearchSubFolders.AutoSize = true;
            this.chkSearchSubFolders.Checked = true;
            this.chkSearchSubFolders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSearchSubFolders.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chkSearchSubFolders.Location = new System.Drawing.Point(115, 42);
            this.chkSearchSubFolders.Name = "chkSearchSubFolders";
            this.chkSearchSubFolders.Size = new System.Drawing.Size(150, 17);
            this.chkSearchSubFolders.TabIndex = 2;
            this.chkSearchSubFolders.Text = "Search in subfolders";
            this.chkSearchSubFolders.UseVisualStyleBackColor = true;
            // 
            // Searchbtn
            // 
            this.Searchbtn.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Searchbtn.Location = new System.Drawing.Point(330, 10);
            this.Searchbtn.Name = "Searchbtn";
            this.Searchbtn.Size = new System.Drawing.Size(75, 23);
            this.Searchbtn.TabIndex = 3;
            this.Searchbtn.Text = "Search";
            this.Searchbtn.UseVisualStyleBackColor = true;
            this.Searchbtn.Click += new System.EventHandler(this.Searchbtn_Click);
            // 
            // Stopbtn
            // 
            this.Stopbtn.Enabled = false;
            this.Stopbtn.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Stopbtn.Location = new System.Drawing.Point(415, 10);
            this.Stopbtn.Name = "Stopbtn";
            this.Stopbtn.Size = new System.Drawing.Size(75, 23);
            this.Stopbtn.TabIndex = 4;
            this.Stopbtn.Text = "Stop";
            this.Stopbtn.UseVisualStyleBackColor = true;
            this.Stopbtn.Click += new System.EventHandler(this.Stopbtn_Click);
            // 
            // searchfilepicimg
            // 
            this.searchfilepicimg.Location = new System.Drawing.Point(330, 40);
            this.searchfilepicimg.Name = "searchfilepicimg";
            this.searchfilepicimg.Size = new System.Drawing.Size(160, 20);
            this.searchfilepicimg.TabIndex = 5;
            this.searchfilepicimg.TabStop = false;
            this.searchfilepicimg.Visible = false;
            this.searchfilepicimg.Paint += new System.Windows.Forms.PaintEventHandler(this.searchfilepicimg_Paint);
            // 
            // dgvSearchFiles
            // 
            this.dgvSearchFiles.AllowUserToAddRows = false;
            this.dgvSearchFiles.AllowUserToDeleteRows = false;
            this.dgvSearchFiles.AllowUserToResizeRows = false;
            this.dgvSearchFiles.AutoGenerateColumns = false;
            this.dgvSearchFiles.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvSearchFiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSearchFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectAll,
            this.FileName,
            this.FilePath,
            this.FileSize});
            this.dgvSearchFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSearchFiles.EnableHeadersVisualStyles = false;
            this.dgvSearchFiles.Location = new System.Drawing.Point(0, 72);
            this.dgvSearchFiles.Name = "dgvSearchFiles";
            this.dgvSearchFiles.RowHeadersVisible = false;
            this.dgvSearchFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchFiles.Size = new System.Drawing.Size(640, 288);
            this.dgvSearchFiles.TabIndex = 1;
            this.dgvSearchFiles.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearchFiles_ColumnHeaderMouseClick);
            this.dgvSearchFiles.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvSearchFiles_CurrentCellDirtyStateChanged);
            // 
            // SelectAll
            // 
            this.SelectAll.DataPropertyName = "Select All";
            this.SelectAll.HeaderText = "Select All";
            this.SelectAll.Name = "SelectAll";
            this.SelectAll.Width = 75;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "File Name";
            this.FileName.HeaderText = "File Name";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Width = 150;
            // 
            // FilePath
            // 
            this.FilePath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FilePath.DataPropertyName = "File Path";
            this.FilePath.HeaderText = "File Path";
            this.FilePath.Name = "FilePath";
            this.FilePath.ReadOnly = true;
            // 
            // FileSize
            // 
            this.FileSize.DataPropertyName = "File Size(MB)";
            this.FileSize.HeaderText = "File Size(MB)";
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            this.FileSize.Width = 100;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.Addfilebtn);
            this.panel_Bottom.Controls.Add(this.Cancelbtn);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 360);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(640, 45);
            this.panel_Bottom.TabIndex = 2;
            // 
            // Addfilebtn
            // 
            this.Addfilebtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Addfilebtn.Enabled = false;
            this.Addfilebtn.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Addfilebtn.Location = new System.Drawing.Point(455, 11);
            this.Addfilebtn.Name = "Addfilebtn";
            this.Addfilebtn.Size = new System.Drawing.Size(85, 23);
            this.Addfilebtn.TabIndex = 0;
            this.Addfilebtn.Text = "Add File";
            this.Addfilebtn.UseVisualStyleBackColor = true;
            this.Addfilebtn.Click += new System.EventHandler(this.Addfilebtn_Click);
            // 
            // Cancelbtn
            // 
            this.Cancelbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Cancelbtn.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Cancelbtn.Location = new System.Drawing.Point(550, 11);
            this.Cancelbtn.Name = "Cancelbtn";
            this.Cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.Cancelbtn.TabIndex = 1;
            this.Cancelbtn.Text = "Cancel";
            this.Cancelbtn.UseVisualStyleBackColor = true;
            this.Cancelbtn.Click += new System.EventHandler(this.Cancelbtn_Click);
            // 
            // SearchFilesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 405);
            this.Controls.Add(this.dgvSearchFiles);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.panel_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchFilesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search Files";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchFilesForm_FormClosing);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchfilepicimg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchFiles)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Label lblSelectDrive;
        private System.Windows.Forms.ComboBox comboBoxAllDriveLst;
        private System.Windows.Forms.CheckBox chkSearchSubFolders;
        private System.Windows.Forms.Button Searchbtn;
        internal System.Windows.Forms.Button Stopbtn;
        internal System.Windows.Forms.PictureBox searchfilepicimg;
        private System.Windows.Forms.DataGridView dgvSearchFiles;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private System.Windows.Forms.Panel panel_Bottom;
        internal System.Windows.Forms.Button Addfilebtn;
        private System.Windows.Forms.Button Cancelbtn;
    }
}
