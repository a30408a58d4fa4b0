namespace RalvoVik.View.UserControls
{
    partial class Split_Folder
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
            this.pnl_folder = new System.Windows.Forms.Panel();
            this.radioButton_SeparatePST = new System.Windows.Forms.RadioButton();
            this.radioButton_SinglePST = new System.Windows.Forms.RadioButton();
            this.chk_SelectSize = new System.Windows.Forms.CheckBox();
            this.numericUpDown_FolderSize = new System.Windows.Forms.NumericUpDown();
            this.comboBox_FolderUnit = new System.Windows.Forms.ComboBox();
            this.pnl_folder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FolderSize)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_folder
            // 
            this.pnl_folder.BackColor = System.Drawing.Color.White;
            this.pnl_folder.Controls.Add(this.radioButton_SeparatePST);
            this.pnl_folder.Controls.Add(this.radioButton_SinglePST);
            this.pnl_folder.Controls.Add(this.chk_SelectSize);
            this.pnl_folder.Controls.Add(this.numericUpDown_FolderSize);
            this.pnl_folder.Controls.Add(this.comboBox_FolderUnit);
            this.pnl_folder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_folder.Location = new System.Drawing.Point(0, 0);
            this.pnl_folder.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_folder.Name = "pnl_folder";
            this.pnl_folder.Size = new System.Drawing.Size(320, 190);
            this.pnl_folder.TabIndex = 0;
            // 
            // radioButton_SeparatePST
            // 
            this.radioButton_SeparatePST.AutoSize = true;
            this.radioButton_SeparatePST.Checked = true;
            this.radioButton_SeparatePST.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.radioButton_SeparatePST.Location = new System.Drawing.Point(10, 20);
            this.radioButton_SeparatePST.Name = "radioButton_SeparatePST";
            this.radioButton_SeparatePST.Size = new System.Drawing.Size(280, 17);
            this.radioButton_SeparatePST.TabIndex = 0;
            this.radioButton_SeparatePST.TabStop = true;
            this.radioButton_SeparatePST.Text = "Create separate PST for each folder";
            this.radioButton_SeparatePST.UseVisualStyleBackColor = true;
            this.radioButton_SeparatePST.CheckedChanged += new System.EventHandler(this.Option_Changed);
            // 
            // radioButton_SinglePST
            // 
            this.radioButton_SinglePST.AutoSize = true;
            this.radioButton_SinglePST.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.radioButton_SinglePST.Location = new System.Drawing.Point(10, 55);
            this.radioButton_SinglePST.Name = "radioButton_SinglePST";
            this.radioButton_SinglePST.Size = new System.Drawing.Size(290, 17);
            this.radioButton_SinglePST.TabIndex = 1;
            this.radioButton_SinglePST.Text = "Create single PST for selected folder(s)";
            this.radioButton_SinglePST.UseVisualStyleBackColor = true;
            this.radioButton_SinglePST.CheckedChanged += new System.EventHandler(this.Option_Changed);
            // 
            // chk_SelectSize
            // 
            this.chk_SelectSize.AutoSize = true;
            this.chk_SelectSize.Enabled = false;
            this.chk_SelectSize.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_SelectSize.Location = new System.Drawing.Point(30, 85);
            this.chk_SelectSize.Name = "chk_SelectSize";
            this.chk_SelectSize.Size = new System.Drawing.Size(95, 17);
            this.chk_SelectSize.TabIndex = 2;
            this.chk_SelectSize.Text = "Split by size";
            this.chk_SelectSize.UseVisualStyleBackColor = true;
            this.chk_SelectSize.CheckedChanged += new System.EventHandler(this.Option_Changed);
            // 
            // numericUpDown_FolderSize
            // 
            this.numericUpDown_FolderSize.Enabled = false;
            this.numericUpDown_FolderSize.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.numericUpDown_FolderSize.Location = new System.Drawing.Point(50, 112);
            this.numericUpDown_FolderSize.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_FolderSize.Name = "numericUpDown_FolderSize";
            this.numericUpDown_FolderSize.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown_FolderSize.TabIndex = 3;
            this.numericUpDown_FolderSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_FolderSize.ValueChanged += new System.EventHandler(this.Option_Changed);
            // 
            // comboBox_FolderUnit
            // 
            this.comboBox_FolderUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FolderUnit.Enabled = false;
            this.comboBox_FolderUnit.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.comboBox_FolderUnit.Items.AddRange(new object[] {
            "MB",
            "GB",
            "TB"});
            this.comboBox_FolderUnit.Location = new System.Drawing.Point(160, 112);
            this.comboBox_FolderUnit.Name = "comboBox_FolderUnit";
            this.comboBox_FolderUnit.Size = new System.Drawing.Size(60, 21);
            this.comboBox_FolderUnit.TabIndex = 4;
            this.comboBox_FolderUnit.SelectedIndex = 1;
            this.comboBox_FolderUnit.SelectedIndexChanged += new System.EventHandler(this.Option_Changed);
            // 
            // Split_Folder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_folder);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Split_Folder";
            this.Size = new System.Drawing.Size(320, 190);
            this.pnl_folder.ResumeLayout(false);
            this.pnl_folder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FolderSize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_folder;
        private System.Windows.Forms.RadioButton radioButton_SeparatePST;
        private System.Windows.Forms.RadioButton radioButton_SinglePST;
        private System.Windows.Forms.CheckBox chk_SelectSize;
        private System.Windows.Forms.NumericUpDown numericUpDown_FolderSize;
        private System.Windows.Forms.ComboBox comboBox_FolderUnit;
    }
}
