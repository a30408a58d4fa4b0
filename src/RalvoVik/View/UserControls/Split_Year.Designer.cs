namespace RalvoVik.View.UserControls
{
    partial class Split_Year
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
            this.pnl_year = new System.Windows.Forms.Panel();
            this.lbl_FromYear = new System.Windows.Forms.Label();
            this.comboBox_FromYear = new System.Windows.Forms.ComboBox();
            this.lbl_ToYear = new System.Windows.Forms.Label();
            this.comboBox_ToYear = new System.Windows.Forms.ComboBox();
            this.pnl_year.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_year
            // 
            this.pnl_year.BackColor = System.Drawing.Color.White;
            this.pnl_year.Controls.Add(this.lbl_FromYear);
            this.pnl_year.Controls.Add(this.comboBox_FromYear);
            this.pnl_year.Controls.Add(this.lbl_ToYear);
            this.pnl_year.Controls.Add(this.comboBox_ToYear);
            this.pnl_year.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_year.Location = new System.Drawing.Point(0, 0);
            this.pnl_year.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_year.Name = "pnl_year";
            this.pnl_year.Size = new System.Drawing.Size(320, 190);
            this.pnl_year.TabIndex = 0;
            // 
            // lbl_FromYear
            // 
            this.lbl_FromYear.AutoSize = true;
            this.lbl_FromYear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_FromYear.Location = new System.Drawing.Point(10, 30);
            this.lbl_FromYear.Name = "lbl_FromYear";
            this.lbl_FromYear.Size = new System.Drawing.Size(80, 13);
            this.lbl_FromYear.TabIndex = 0;
            this.lbl_FromYear.Text = "From Year :";
            // 
            // comboBox_FromYear
            // 
            this.comboBox_FromYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FromYear.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.comboBox_FromYear.Location = new System.Drawing.Point(110, 26);
            this.comboBox_FromYear.MaxDropDownItems = 12;
            this.comboBox_FromYear.Name = "comboBox_FromYear";
            this.comboBox_FromYear.Size = new System.Drawing.Size(100, 21);
            this.comboBox_FromYear.TabIndex = 1;
            this.comboBox_FromYear.SelectedIndexChanged += new System.EventHandler(this.comboBox_FromYear_SelectedIndexChanged);
            // 
            // lbl_ToYear
            // 
            this.lbl_ToYear.AutoSize = true;
            this.lbl_ToYear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_ToYear.Location = new System.Drawing.Point(10, 70);
            this.lbl_ToYear.Name = "lbl_ToYear";
            this.lbl_ToYear.Size = new System.Drawing.Size(65, 13);
            this.lbl_ToYear.TabIndex = 2;
            this.lbl_ToYear.Text = "To Year :";
            // 
            // comboBox_ToYear
            // 
            this.comboBox_ToYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ToYear.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.comboBox_ToYear.Location = new System.Drawing.Point(110, 66);
            this.comboBox_ToYear.MaxDropDownItems = 12;
            this.comboBox_ToYear.Name = "comboBox_ToYear";
            this.comboBox_ToYear.Size = new System.Drawing.Size(100, 21);
            this.comboBox_ToYear.TabIndex = 3;
            this.comboBox_ToYear.SelectedIndexChanged += new System.EventHandler(this.comboBox_ToYear_SelectedIndexChanged);
            // 
            // Split_Year
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_year);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Split_Year";
            this.Size = new System.Drawing.Size(320, 190);
            this.pnl_year.ResumeLayout(false);
            this.pnl_year.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_year;
        private System.Windows.Forms.Label lbl_FromYear;
        private System.Windows.Forms.ComboBox comboBox_FromYear;
        private System.Windows.Forms.Label lbl_ToYear;
        private System.Windows.Forms.ComboBox comboBox_ToYear;
    }
}
