namespace RalvoVik.View.UserControls
{
    partial class Split_EmailId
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl_email = new System.Windows.Forms.Panel();
            this.chk_From = new System.Windows.Forms.CheckBox();
            this.chk_To = new System.Windows.Forms.CheckBox();
            this.chk_CC = new System.Windows.Forms.CheckBox();
            this.chk_BCC = new System.Windows.Forms.CheckBox();
            this.btnFetch = new System.Windows.Forms.Button();
            this.chk_SelectAll = new System.Windows.Forms.CheckBox();
            this.dataGridView_EmailIds = new System.Windows.Forms.DataGridView();
            this.SelectEmail = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EmailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_email.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_EmailIds)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_email
            // 
            this.pnl_email.BackColor = System.Drawing.Color.White;
            this.pnl_email.Controls.Add(this.chk_From);
            this.pnl_email.Controls.Add(this.chk_To);
            this.pnl_email.Controls.Add(this.chk_CC);
            this.pnl_email.Controls.Add(this.chk_BCC);
            this.pnl_email.Controls.Add(this.btnFetch);
            this.pnl_email.Controls.Add(this.chk_SelectAll);
            this.pnl_email.Controls.Add(this.dataGridView_EmailIds);
            this.pnl_email.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_email.Location = new System.Drawing.Point(0, 0);
            this.pnl_email.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_email.Name = "pnl_email";
            this.pnl_email.Size = new System.Drawing.Size(320, 190);
            this.pnl_email.TabIndex = 0;
            // 
            // chk_From
            // 
            this.chk_From.AutoSize = true;
            this.chk_From.Checked = true;
            this.chk_From.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_From.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_From.Location = new System.Drawing.Point(8, 8);
            this.chk_From.Name = "chk_From";
            this.chk_From.Size = new System.Drawing.Size(52, 17);
            this.chk_From.TabIndex = 0;
            this.chk_From.Text = "From";
            this.chk_From.UseVisualStyleBackColor = true;
            this.chk_From.CheckedChanged += new System.EventHandler(this.chk_Field_CheckedChanged);
            // 
            // chk_To
            // 
            this.chk_To.AutoSize = true;
            this.chk_To.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_To.Location = new System.Drawing.Point(68, 8);
            this.chk_To.Name = "chk_To";
            this.chk_To.Size = new System.Drawing.Size(40, 17);
            this.chk_To.TabIndex = 1;
            this.chk_To.Text = "To";
            this.chk_To.UseVisualStyleBackColor = true;
            this.chk_To.CheckedChanged += new System.EventHandler(this.chk_Field_CheckedChanged);
            // 
            // chk_CC
            // 
            this.chk_CC.AutoSize = true;
            this.chk_CC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_CC.Location = new System.Drawing.Point(116, 8);
            this.chk_CC.Name = "chk_CC";
            this.chk_CC.Size = new System.Drawing.Size(42, 17);
            this.chk_CC.TabIndex = 2;
            this.chk_CC.Text = "CC";
            this.chk_CC.UseVisualStyleBackColor = true;
            this.chk_CC.CheckedChanged += new System.EventHandler(this.chk_Field_CheckedChanged);
            // 
            // chk_BCC
            // 
            this.chk_BCC.AutoSize = true;
            this.chk_BCC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_BCC.Location = new System.Drawing.Point(166, 8);
            this.chk_BCC.Name = "chk_BCC";
            this.chk_BCC.Size = new System.Drawing.Size(50, 17);
            this.chk_BCC.TabIndex = 3;
            this.chk_BCC.Text = "BCC";
            this.chk_BCC.UseVisualStyleBackColor = true;
            this.chk_BCC.CheckedChanged += new System.EventHandler(this.chk_Field_CheckedChanged);
            // 
            // btnFetch
            // 
            this.btnFetch.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnFetch.Location = new System.Drawing.Point(245, 5);
            this.btnFetch.Name = "btnFetch";
            this.btnFetch.Size = new System.Drawing.Size(65, 23);
            this.btnFetch.TabIndex = 4;
            this.btnFetch.Text = "Fetch";
            this.btnFetch.UseVisualStyleBackColor = true;
            this.btnFetch.Click += new System.EventHandler(this.btnFetch_Click);
            // 
            // chk_SelectAll
            // 
            this.chk_SelectAll.AutoSize = true;
            this.chk_SelectAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.chk_SelectAll.Location = new System.Drawing.Point(8, 34);
            this.chk_SelectAll.Name = "chk_SelectAll";
            this.chk_SelectAll.Size = new System.Drawing.Size(80, 17);
            this.chk_SelectAll.TabIndex = 5;
            this.chk_SelectAll.Text = "Select All";
            this.chk_SelectAll.UseVisualStyleBackColor = true;
            this.chk_SelectAll.CheckedChanged += new System.EventHandler(this.chk_SelectAll_CheckedChanged);
            // 
            // dataGridView_EmailIds
            // 
            this.dataGridView_EmailIds.AllowUserToAddRows = false;
            this.dataGridView_EmailIds.AllowUserToDeleteRows = false;
            this.dataGridView_EmailIds.AllowUserToResizeRows = false;
            this.dataGridView_EmailIds.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_EmailIds.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_EmailIds.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dataGridView_EmailIds.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_EmailIds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_EmailIds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectEmail,
            this.EmailId});
            this.dataGridView_EmailIds.EnableHeadersVisualStyles = false;
            this.dataGridView_EmailIds.Location = new System.Drawing.Point(5, 56);
            this.dataGridView_EmailIds.Name = "dataGridView_EmailIds";
            this.dataGridView_EmailIds.RowHeadersVisible = false;
            this.dataGridView_EmailIds.Size = new System.Drawing.Size(310, 129);
            this.dataGridView_EmailIds.TabIndex = 6;
            this.dataGridView_EmailIds.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_EmailIds_CellValueChanged);
            this.dataGridView_EmailIds.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView_EmailIds_CurrentCellDirtyStateChanged);
            // 
            // SelectEmail
            // 
            this.SelectEmail.HeaderText = "";
            this.SelectEmail.Name = "SelectEmail";
            this.SelectEmail.Width = 30;
            // 
            // EmailId
            // 
            this.EmailId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EmailId.HeaderText = "Email ID";
            this.EmailId.Name = "EmailId";
            this.EmailId.ReadOnly = true;
            // 
            // Split_EmailId
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_email);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Split_EmailId";
            this.Size = new System.Drawing.Size(320, 190);
            this.pnl_email.ResumeLayout(false);
            this.pnl_email.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_EmailIds)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_email;
        private System.Windows.Forms.CheckBox chk_From;
        private System.Windows.Forms.CheckBox chk_To;
        private System.Windows.Forms.CheckBox chk_CC;
        private System.Windows.Forms.CheckBox chk_BCC;
        private System.Windows.Forms.Button btnFetch;
        private System.Windows.Forms.CheckBox chk_SelectAll;
        private System.Windows.Forms.DataGridView dataGridView_EmailIds;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmailId;
    }
}
