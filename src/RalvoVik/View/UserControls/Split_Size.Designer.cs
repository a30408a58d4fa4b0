namespace RalvoVik.View.UserControls
{
    partial class Split_Size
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
            this.pnl_size = new System.Windows.Forms.Panel();
            this.lbl_Size = new System.Windows.Forms.Label();
            this.numericUpDown_Size = new System.Windows.Forms.NumericUpDown();
            this.comboBox_Unit = new System.Windows.Forms.ComboBox();
            this.lbl_Range = new System.Windows.Forms.Label();
            this.pnl_size.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Size)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_size
            // 
            this.pnl_size.BackColor = System.Drawing.Color.White;
            this.pnl_size.Controls.Add(this.lbl_Size);
            this.pnl_size.Controls.Add(this.numericUpDown_Size);
            this.pnl_size.Controls.Add(this.comboBox_Unit);
            this.pnl_size.Controls.Add(this.lbl_Range);
            this.pnl_size.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_size.Location = new System.Drawing.Point(0, 0);
            this.pnl_size.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_size.Name = "pnl_size";
            this.pnl_size.Size = new System.Drawing.Size(320, 190);
            this.pnl_size.TabIndex = 0;
            // 
            // lbl_Size
            // 
            this.lbl_Size.AutoSize = true;
            this.lbl_Size.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Size.Location = new System.Drawing.Point(10, 30);
            this.lbl_Size.Name = "lbl_Size";
            this.lbl_Size.Size = new System.Drawing.Size(110, 13);
            this.lbl_Size.TabIndex = 0;
            this.lbl_Size.Text = "Split Size :";
            // 
            // numericUpDown_Size
            // 
            this.numericUpDown_Size.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.numericUpDown_Size.Location = new System.Drawing.Point(110, 26);
            this.numericUpDown_Size.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_Size.Name = "numericUpDown_Size";
            this.numericUpDown_Size.Size = new System.Drawing.Size(100, 21);
            this.numericUpDown_Size.TabIndex = 1;
            this.numericUpDown_Size.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Size.ValueChanged += new System.EventHandler(this.numericUpDown_Size_ValueChanged);
            // 
            // comboBox_Unit
            // 
            this.comboBox_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Unit.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.comboBox_Unit.Items.AddRange(new object[] {
            "MB",
            "GB",
            "TB"});
            this.comboBox_Unit.Location = new System.Drawing.Point(220, 26);
            this.comboBox_Unit.Name = "comboBox_Unit";
            this.comboBox_Unit.Size = new System.Drawing.Size(60, 21);
            this.comboBox_Unit.TabIndex = 2;
            this.comboBox_Unit.SelectedIndex = 1;
            this.comboBox_Unit.SelectedIndexChanged += new System.EventHandler(this.comboBox_Unit_SelectedIndexChanged);
            // 
            // lbl_Range
            // 
            this.lbl_Range.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbl_Range.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Range.Location = new System.Drawing.Point(10, 65);
            this.lbl_Range.Name = "lbl_Range";
            this.lbl_Range.Size = new System.Drawing.Size(300, 30);
            this.lbl_Range.TabIndex = 3;
            this.lbl_Range.Text = "Up to 1000000 MB, 1000 GB or 1 TB.";
            // 
            // Split_Size
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_size);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Split_Size";
            this.Size = new System.Drawing.Size(320, 190);
            this.pnl_size.ResumeLayout(false);
            this.pnl_size.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Size)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_size;
        private System.Windows.Forms.Label lbl_Size;
        private System.Windows.Forms.NumericUpDown numericUpDown_Size;
        private System.Windows.Forms.ComboBox comboBox_Unit;
        private System.Windows.Forms.Label lbl_Range;
    }
}
