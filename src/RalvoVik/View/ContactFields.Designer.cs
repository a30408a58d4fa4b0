namespace RalvoVik.View
{
    partial class ContactFields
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
            this.groupBox_Contact = new System.Windows.Forms.GroupBox();
            this.FN_checkbox = new System.Windows.Forms.CheckBox();
            this.LN_checkbox = new System.Windows.Forms.CheckBox();
            this.Fileas_checkbox = new System.Windows.Forms.CheckBox();
            this.Comapny_checkbox = new System.Windows.Forms.CheckBox();
            this.IMAddress_checkbox = new System.Windows.Forms.CheckBox();
            this.Emailid_checkbox = new System.Windows.Forms.CheckBox();
            this.Emailid2_Ckeckbox = new System.Windows.Forms.CheckBox();
            this.Emailid3_checkbox = new System.Windows.Forms.CheckBox();
            this.checkBox_GrpName = new System.Windows.Forms.CheckBox();
            this.checkBox_GrpMember = new System.Windows.Forms.CheckBox();
            this.groupBox_Contact.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Contact
            // 
            this.groupBox_Contact.Controls.Add(this.FN_checkbox);
            this.groupBox_Contact.Controls.Add(this.LN_checkbox);
            this.groupBox_Contact.Controls.Add(this.Fileas_checkbox);
            this.groupBox_Contact.Controls.Add(this.Comapny_checkbox);
            this.groupBox_Contact.Controls.Add(this.IMAddress_checkbox);
            this.groupBox_Contact.Controls.Add(this.Emailid_checkbox);
            this.groupBox_Contact.Controls.Add(this.Emailid2_Ckeckbox);
            this.groupBox_Contact.Controls.Add(this.Emailid3_checkbox);
            this.groupBox_Contact.Controls.Add(this.checkBox_GrpName);
            this.groupBox_Contact.Controls.Add(this.checkBox_GrpMember);
            this.groupBox_Contact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Contact.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox_Contact.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Contact.Name = "groupBox_Contact";
            this.groupBox_Contact.Size = new System.Drawing.Size(344, 174);
            this.groupBox_Contact.TabIndex = 0;
            this.groupBox_Contact.TabStop = false;
            this.groupBox_Contact.Text = "Contact fields to compare";
            // 
            // FN_checkbox
            // 
            this.FN_checkbox.AutoSize = true;
            this.FN_checkbox.Checked = true;
            this.FN_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FN_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FN_checkbox.Location = new System.Drawing.Point(15, 28);
            this.FN_checkbox.Name = "FN_checkbox";
            this.FN_checkbox.Size = new System.Drawing.Size(120, 17);
            this.FN_checkbox.TabIndex = 0;
            this.FN_checkbox.Text = "First Name";
            this.FN_checkbox.UseVisualStyleBackColor = true;
            // 
            // LN_checkbox
            // 
            this.LN_checkbox.AutoSize = true;
            this.LN_checkbox.Checked = true;
            this.LN_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LN_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.LN_checkbox.Location = new System.Drawing.Point(15, 56);
            this.LN_checkbox.Name = "LN_checkbox";
            this.LN_checkbox.Size = new System.Drawing.Size(120, 17);
            this.LN_checkbox.TabIndex = 1;
            this.LN_checkbox.Text = "Last Name";
            this.LN_checkbox.UseVisualStyleBackColor = true;
            // 
            // Fileas_checkbox
            // 
            this.Fileas_checkbox.AutoSize = true;
            this.Fileas_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Fileas_checkbox.Location = new System.Drawing.Point(15, 84);
            this.Fileas_checkbox.Name = "Fileas_checkbox";
            this.Fileas_checkbox.Size = new System.Drawing.Size(120, 17);
            this.Fileas_checkbox.TabIndex = 2;
            this.Fileas_checkbox.Text = "File As";
            this.Fileas_checkbox.UseVisualStyleBackColor = true;
            // 
            // Comapny_checkbox
            // 
            this.Comapny_checkbox.AutoSize = true;
            this.Comapny_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Comapny_checkbox.Location = new System.Drawing.Point(15, 112);
            this.Comapny_checkbox.Name = "Comapny_checkbox";
            this.Comapny_checkbox.Size = new System.Drawing.Size(120, 17);
            this.Comapny_checkbox.TabIndex = 3;
            this.Comapny_checkbox.Text = "Company Name";
            this.Comapny_checkbox.UseVisualStyleBackColor = true;
            // 
            // IMAddress_checkbox
            // 
            this.IMAddress_checkbox.AutoSize = true;
            this.IMAddress_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.IMAddress_checkbox.Location = new System.Drawing.Point(15, 140);
            this.IMAddress_checkbox.Name = "IMAddress_checkbox";
            this.IMAddress_checkbox.Size = new System.Drawing.Size(120, 17);
            this.IMAddress_checkbox.TabIndex = 4;
            this.IMAddress_checkbox.Text = "IM Address";
            this.IMAddress_checkbox.UseVisualStyleBackColor = true;
            // 
            // Emailid_checkbox
            // 
            this.Emailid_checkbox.AutoSize = true;
            this.Emailid_checkbox.Checked = true;
            this.Emailid_checkbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Emailid_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Emailid_checkbox.Location = new System.Drawing.Point(175, 28);
            this.Emailid_checkbox.Name = "Emailid_checkbox";
            this.Emailid_checkbox.Size = new System.Drawing.Size(120, 17);
            this.Emailid_checkbox.TabIndex = 5;
            this.Emailid_checkbox.Text = "Email ID";
            this.Emailid_checkbox.UseVisualStyleBackColor = true;
            // 
            // Emailid2_Ckeckbox
            // 
            this.Emailid2_Ckeckbox.AutoSize = true;
            this.Emailid2_Ckeckbox.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Emailid2_Ckeckbox.Location = new System.Drawing.Point(175, 56);
            this.Emailid2_Ckeckbox.Name = "Emailid2_Ckeckbox";
            this.Emailid2_Ckeckbox.Size = new System.Drawing.Size(120, 17);
            this.Emailid2_Ckeckbox.TabIndex = 6;
            this.Emailid2_Ckeckbox.Text = "Email ID 2";
            this.Emailid2_Ckeckbox.UseVisualStyleBackColor = true;
            // 
            // Emailid3_checkbox
            // 
            this.Emailid3_checkbox.AutoSize = true;
            this.Emailid3_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Emailid3_checkbox.Location = new System.Drawing.Point(175, 84);
            this.Emailid3_checkbox.Name = "Emailid3_checkbox";
            this.Emailid3_checkbox.Size = new System.Drawing.Size(120, 17);
            this.Emailid3_checkbox.TabIndex = 7;
            this.Emailid3_checkbox.Text = "Email ID 3";
            this.Emailid3_checkbox.UseVisualStyleBackColor = true;
            // 
            // checkBox_GrpName
            // 
            this.checkBox_GrpName.AutoSize = true;
            this.checkBox_GrpName.Checked = true;
            this.checkBox_GrpName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_GrpName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.checkBox_GrpName.Location = new System.Drawing.Point(175, 112);
            this.checkBox_GrpName.Name = "checkBox_GrpName";
            this.checkBox_GrpName.Size = new System.Drawing.Size(120, 17);
            this.checkBox_GrpName.TabIndex = 8;
            this.checkBox_GrpName.Text = "Group Name";
            this.checkBox_GrpName.UseVisualStyleBackColor = true;
            // 
            // checkBox_GrpMember
            // 
            this.checkBox_GrpMember.AutoSize = true;
            this.checkBox_GrpMember.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.checkBox_GrpMember.Location = new System.Drawing.Point(175, 140);
            this.checkBox_GrpMember.Name = "checkBox_GrpMember";
            this.checkBox_GrpMember.Size = new System.Drawing.Size(120, 17);
            this.checkBox_GrpMember.TabIndex = 9;
            this.checkBox_GrpMember.Text = "Group Members";
            this.checkBox_GrpMember.UseVisualStyleBackColor = true;
            // 
            // ContactFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBox_Contact);
            this.Name = "ContactFields";
            this.Size = new System.Drawing.Size(344, 174);
            this.groupBox_Contact.ResumeLayout(false);
            this.groupBox_Contact.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Contact;
        public System.Windows.Forms.CheckBox FN_checkbox;
        public System.Windows.Forms.CheckBox LN_checkbox;
        public System.Windows.Forms.CheckBox Fileas_checkbox;
        public System.Windows.Forms.CheckBox Comapny_checkbox;
        public System.Windows.Forms.CheckBox IMAddress_checkbox;
        public System.Windows.Forms.CheckBox Emailid_checkbox;
        public System.Windows.Forms.CheckBox Emailid2_Ckeckbox;
        public System.Windows.Forms.CheckBox Emailid3_checkbox;
        public System.Windows.Forms.CheckBox checkBox_GrpName;
        public System.Windows.Forms.CheckBox checkBox_GrpMember;
    }
}
