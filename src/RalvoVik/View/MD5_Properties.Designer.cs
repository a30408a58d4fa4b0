namespace RalvoVik.View
{
    partial class MD5_Properties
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_From = new System.Windows.Forms.CheckBox();
            this.chk_To = new System.Windows.Forms.CheckBox();
            this.chk_CC = new System.Windows.Forms.CheckBox();
            this.chk_BCC = new System.Windows.Forms.CheckBox();
            this.chk_Subject = new System.Windows.Forms.CheckBox();
            this.chk_Body = new System.Windows.Forms.CheckBox();
            this.chk_Attachment = new System.Windows.Forms.CheckBox();
            this.chk_MessageID = new System.Windows.Forms.CheckBox();
            this.chk_TransportHeader = new System.Windows.Forms.CheckBox();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(8);
            this.panel2.Size = new System.Drawing.Size(360, 190);
            this.panel2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_From);
            this.groupBox1.Controls.Add(this.chk_To);
            this.groupBox1.Controls.Add(this.chk_CC);
            this.groupBox1.Controls.Add(this.chk_BCC);
            this.groupBox1.Controls.Add(this.chk_Subject);
            this.groupBox1.Controls.Add(this.chk_Body);
            this.groupBox1.Controls.Add(this.chk_Attachment);
            this.groupBox1.Controls.Add(this.chk_MessageID);
            this.groupBox1.Controls.Add(this.chk_TransportHeader);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 174);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mail properties to compare";
            // 
            // chk_From
            // 
            this.chk_From.AutoSize = true;
            this.chk_From.Checked = true;
            this.chk_From.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_From.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_From.Location = new System.Drawing.Point(15, 28);
            this.chk_From.Name = "chk_From";
            this.chk_From.Size = new System.Drawing.Size(52, 17);
            this.chk_From.TabIndex = 0;
            this.chk_From.Text = "From";
            this.chk_From.UseVisualStyleBackColor = true;
            // 
            // chk_To
            // 
            this.chk_To.AutoSize = true;
            this.chk_To.Checked = true;
            this.chk_To.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_To.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_To.Location = new System.Drawing.Point(15, 56);
            this.chk_To.Name = "chk_To";
            this.chk_To.Size = new System.Drawing.Size(40, 17);
            this.chk_To.TabIndex = 1;
            this.chk_To.Text = "To";
            this.chk_To.UseVisualStyleBackColor = true;
            // 
            // chk_CC
            // 
            this.chk_CC.AutoSize = true;
            this.chk_CC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_CC.Location = new System.Drawing.Point(15, 84);
            this.chk_CC.Name = "chk_CC";
            this.chk_CC.Size = new System.Drawing.Size(42, 17);
            this.chk_CC.TabIndex = 2;
            this.chk_CC.Text = "CC";
            this.chk_CC.UseVisualStyleBackColor = true;
            // 
            // chk_BCC
            // 
            this.chk_BCC.AutoSize = true;
            this.chk_BCC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_BCC.Location = new System.Drawing.Point(15, 112);
            this.chk_BCC.Name = "chk_BCC";
            this.chk_BCC.Size = new System.Drawing.Size(50, 17);
            this.chk_BCC.TabIndex = 3;
            this.chk_BCC.Text = "BCC";
            this.chk_BCC.UseVisualStyleBackColor = true;
            // 
            // chk_Subject
            // 
            this.chk_Subject.AutoSize = true;
            this.chk_Subject.Checked = true;
            this.chk_Subject.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Subject.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_Subject.Location = new System.Drawing.Point(130, 28);
            this.chk_Subject.Name = "chk_Subject";
            this.chk_Subject.Size = new System.Drawing.Size(68, 17);
            this.chk_Subject.TabIndex = 4;
            this.chk_Subject.Text = "Subject";
            this.chk_Subject.UseVisualStyleBackColor = true;
            // 
            // chk_Body
            // 
            this.chk_Body.AutoSize = true;
            this.chk_Body.Checked = true;
            this.chk_Body.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Body.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_Body.Location = new System.Drawing.Point(130, 56);
            this.chk_Body.Name = "chk_Body";
            this.chk_Body.Size = new System.Drawing.Size(52, 17);
            this.chk_Body.TabIndex = 5;
            this.chk_Body.Text = "Body";
            this.chk_Body.UseVisualStyleBackColor = true;
            // 
            // chk_Attachment
            // 
            this.chk_Attachment.AutoSize = true;
            this.chk_Attachment.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_Attachment.Location = new System.Drawing.Point(130, 84);
            this.chk_Attachment.Name = "chk_Attachment";
            this.chk_Attachment.Size = new System.Drawing.Size(88, 17);
            this.chk_Attachment.TabIndex = 6;
            this.chk_Attachment.Text = "Attachment";
            this.chk_Attachment.UseVisualStyleBackColor = true;
            // 
            // chk_MessageID
            // 
            this.chk_MessageID.AutoSize = true;
            this.chk_MessageID.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_MessageID.Location = new System.Drawing.Point(130, 112);
            this.chk_MessageID.Name = "chk_MessageID";
            this.chk_MessageID.Size = new System.Drawing.Size(88, 17);
            this.chk_MessageID.TabIndex = 7;
            this.chk_MessageID.Text = "Message ID";
            this.chk_MessageID.UseVisualStyleBackColor = true;
            // 
            // chk_TransportHeader
            // 
            this.chk_TransportHeader.AutoSize = true;
            this.chk_TransportHeader.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chk_TransportHeader.Location = new System.Drawing.Point(15, 140);
            this.chk_TransportHeader.Name = "chk_TransportHeader";
            this.chk_TransportHeader.Size = new System.Drawing.Size(180, 17);
            this.chk_TransportHeader.TabIndex = 8;
            this.chk_TransportHeader.Text = "Transport Message Header";
            this.chk_TransportHeader.UseVisualStyleBackColor = true;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btnOK);
            this.panel_Bottom.Controls.Add(this.btnCancel);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 190);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(360, 40);
            this.panel_Bottom.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(190, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(275, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // MD5_Properties
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 230);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MD5_Properties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remove Duplicates";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MD5_Properties_FormClosing);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chk_From;
        private System.Windows.Forms.CheckBox chk_To;
        private System.Windows.Forms.CheckBox chk_CC;
        private System.Windows.Forms.CheckBox chk_BCC;
        private System.Windows.Forms.CheckBox chk_Subject;
        private System.Windows.Forms.CheckBox chk_Body;
        private System.Windows.Forms.CheckBox chk_Attachment;
        private System.Windows.Forms.CheckBox chk_MessageID;
        private System.Windows.Forms.CheckBox chk_TransportHeader;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
