namespace RalvoVik.View.UserControls
{
    partial class Split_Date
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
            this.dateTimePicker_date = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_date = new System.Windows.Forms.TableLayoutPanel();
            this.DataGrid_DateRange = new SysFramework.Tools.SysDataGridView.SysDataGridView();
            this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnAddDateRange = new System.Windows.Forms.Button();
            this.btnRemoveDateRange = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton_daterange = new System.Windows.Forms.RadioButton();
            this.radioButton_date = new System.Windows.Forms.RadioButton();
            this.chk_GseperatePST = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid_DateRange)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker_date
            // 
            this.dateTimePicker_date.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dateTimePicker_date.Location = new System.Drawing.Point(149, 8);
            this.dateTimePicker_date.Name = "dateTimePicker_date";
            this.dateTimePicker_date.Size = new System.Drawing.Size(157, 21);
            this.dateTimePicker_date.TabIndex = 6;
            this.dateTimePicker_date.ValueChanged += new System.EventHandler(this.dateTimePicker_date_ValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chk_GseperatePST, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(320, 190);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel_date);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 101);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel_date
            // 
            this.tableLayoutPanel_date.ColumnCount = 2;
            this.tableLayoutPanel_date.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel_date.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_date.Controls.Add(this.DataGrid_DateRange, 0, 0);
            this.tableLayoutPanel_date.Controls.Add(this.panel3, 1, 0);
            this.tableLayoutPanel_date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_date.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_date.Name = "tableLayoutPanel_date";
            this.tableLayoutPanel_date.RowCount = 1;
            this.tableLayoutPanel_date.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_date.Size = new System.Drawing.Size(314, 101);
            this.tableLayoutPanel_date.TabIndex = 6;
            // 
            // DataGrid_DateRange
            // 
            this.DataGrid_DateRange.AllowSort = true;
            this.DataGrid_DateRange.AllowToolTipText = true;
            this.DataGrid_DateRange.AllowUserToAddRows = false;
            this.DataGrid_DateRange.AllowUserToDeleteRows = false;
            this.DataGrid_DateRange.AllowUserToResizeRows = false;
            this.DataGrid_DateRange.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGrid_DateRange.BackgroundColor = System.Drawing.Color.White;
            this.DataGrid_DateRange.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGrid_DateRange.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGrid_DateRange.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGrid_DateRange.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StartDate,
            this.EndDate});
            this.DataGrid_DateRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid_DateRange.EnableHeadersVisualStyles = false;
            this.DataGrid_DateRange.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.DataGrid_DateRange.Location = new System.Drawing.Point(5, 5);
            this.DataGrid_DateRange.Margin = new System.Windows.Forms.Padding(5);
            this.DataGrid_DateRange.Name = "DataGrid_DateRange";
            this.DataGrid_DateRange.PagingSize = 0;
            this.DataGrid_DateRange.ReadOnly = true;
            this.DataGrid_DateRange.RowHeadersVisible = false;
            this.DataGrid_DateRange.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGrid_DateRange.Size = new System.Drawing.Size(225, 91);
            this.DataGrid_DateRange.TabIndex = 1;
            this.DataGrid_DateRange.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DataGrid_DateRange_RowsAdded);
            this.DataGrid_DateRange.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.DataGrid_DateRange_RowsRemoved);
            // 
            // StartDate
            // 
            this.StartDate.HeaderText = "Start Date";
            this.StartDate.Name = "StartDate";
            this.StartDate.ReadOnly = true;
            this.StartDate.ToolTipText = "Start Date";
            // 
            // EndDate
            // 
            this.EndDate.HeaderText = "End Date";
            this.EndDate.Name = "EndDate";
            this.EndDate.ReadOnly = true;
            this.EndDate.ToolTipText = "End Date";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnAddDateRange);
            this.panel3.Controls.Add(this.btnRemoveDateRange);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(238, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(73, 95);
            this.panel3.TabIndex = 2;
            // 
            // btnAddDateRange
            // 
            this.btnAddDateRange.Enabled = false;
            this.btnAddDateRange.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnAddDateRange.Location = new System.Drawing.Point(0, 3);
            this.btnAddDateRange.Name = "btnAddDateRange";
            this.btnAddDateRange.Size = new System.Drawing.Size(65, 23);
            this.btnAddDateRange.TabIndex = 4;
            this.btnAddDateRange.Text = "Add";
            this.btnAddDateRange.UseVisualStyleBackColor = true;
            this.btnAddDateRange.Click += new System.EventHandler(this.btnAddDateRange_Click);
            // 
            // btnRemoveDateRange
            // 
            this.btnRemoveDateRange.Enabled = false;
            this.btnRemoveDateRange.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnRemoveDateRange.Location = new System.Drawing.Point(0, 45);
            this.btnRemoveDateRange.Name = "btnRemoveDateRange";
            this.btnRemoveDateRange.Size = new System.Drawing.Size(65, 23);
            this.btnRemoveDateRange.TabIndex = 5;
            this.btnRemoveDateRange.Text = "Remove";
            this.btnRemoveDateRange.UseVisualStyleBackColor = true;
            this.btnRemoveDateRange.Click += new System.EventHandler(this.btnRemoveDateRange_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton_daterange);
            this.panel2.Controls.Add(this.radioButton_date);
            this.panel2.Controls.Add(this.dateTimePicker_date);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(320, 55);
            this.panel2.TabIndex = 1;
            // 
            // radioButton_daterange
            // 
            this.radioButton_daterange.AutoSize = true;
            this.radioButton_daterange.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.radioButton_daterange.Location = new System.Drawing.Point(6, 37);
            this.radioButton_daterange.Name = "radioButton_daterange";
            this.radioButton_daterange.Size = new System.Drawing.Size(162, 17);
            this.radioButton_daterange.TabIndex = 7;
            this.radioButton_daterange.TabStop = true;
            this.radioButton_daterange.Text = "Select Date Range(s)";
            this.radioButton_daterange.UseVisualStyleBackColor = true;
            this.radioButton_daterange.CheckedChanged += new System.EventHandler(this.radioButton_daterange_CheckedChanged);
            // 
            // radioButton_date
            // 
            this.radioButton_date.AutoSize = true;
            this.radioButton_date.Checked = true;
            this.radioButton_date.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.radioButton_date.Location = new System.Drawing.Point(6, 8);
            this.radioButton_date.Name = "radioButton_date";
            this.radioButton_date.Size = new System.Drawing.Size(99, 17);
            this.radioButton_date.TabIndex = 7;
            this.radioButton_date.TabStop = true;
            this.radioButton_date.Text = "Select Date";
            this.radioButton_date.UseVisualStyleBackColor = true;
            this.radioButton_date.CheckedChanged += new System.EventHandler(this.radioButton_date_CheckedChanged);
            // 
            // chk_GseperatePST
            // 
            this.chk_GseperatePST.AllowDrop = true;
            this.chk_GseperatePST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_GseperatePST.Checked = true;
            this.chk_GseperatePST.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_GseperatePST.Location = new System.Drawing.Point(8, 168);
            this.chk_GseperatePST.Name = "chk_GseperatePST";
            this.chk_GseperatePST.Size = new System.Drawing.Size(309, 19);
            this.chk_GseperatePST.TabIndex = 3;
            this.chk_GseperatePST.Text = "Create individual PST file for each Date Range.";
            this.chk_GseperatePST.UseVisualStyleBackColor = true;
            this.chk_GseperatePST.Visible = false;
            this.chk_GseperatePST.CheckedChanged += new System.EventHandler(this.chk_GseperatePST_CheckedChanged);
            // 
            // Split_Date
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Split_Date";
            this.Size = new System.Drawing.Size(320, 190);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel_date.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid_DateRange)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dateTimePicker_date;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton_daterange;
        private System.Windows.Forms.RadioButton radioButton_date;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_date;
        public SysFramework.Tools.SysDataGridView.SysDataGridView DataGrid_DateRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnAddDateRange;
        private System.Windows.Forms.Button btnRemoveDateRange;
        private System.Windows.Forms.CheckBox chk_GseperatePST;
    }
}
