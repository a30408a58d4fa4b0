namespace RalvoVik.View
{
    partial class Splash_Screen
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
            this.pictureBox_Splash = new System.Windows.Forms.PictureBox();
            this.lbl_ProductName = new System.Windows.Forms.Label();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.lbl_Loading = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Splash)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Splash
            // 
            this.pictureBox_Splash.BackColor = System.Drawing.Color.AliceBlue;
            this.pictureBox_Splash.Location = new System.Drawing.Point(20, 20);
            this.pictureBox_Splash.Name = "pictureBox_Splash";
            this.pictureBox_Splash.Size = new System.Drawing.Size(440, 150);
            this.pictureBox_Splash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Splash.TabIndex = 0;
            this.pictureBox_Splash.TabStop = false;
            // 
            // lbl_ProductName
            // 
            this.lbl_ProductName.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold);
            this.lbl_ProductName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbl_ProductName.Location = new System.Drawing.Point(20, 185);
            this.lbl_ProductName.Name = "lbl_ProductName";
            this.lbl_ProductName.Size = new System.Drawing.Size(440, 30);
            this.lbl_ProductName.TabIndex = 1;
            this.lbl_ProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Version
            // 
            this.lbl_Version.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbl_Version.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lbl_Version.Location = new System.Drawing.Point(20, 220);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(440, 20);
            this.lbl_Version.TabIndex = 2;
            this.lbl_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Loading
            // 
            this.lbl_Loading.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbl_Loading.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Loading.Location = new System.Drawing.Point(20, 260);
            this.lbl_Loading.Name = "lbl_Loading";
            this.lbl_Loading.Size = new System.Drawing.Size(440, 20);
            this.lbl_Loading.TabIndex = 3;
            this.lbl_Loading.Text = "Loading...";
            this.lbl_Loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Splash_Screen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.pictureBox_Splash);
            this.Controls.Add(this.lbl_ProductName);
            this.Controls.Add(this.lbl_Version);
            this.Controls.Add(this.lbl_Loading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash_Screen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash_Screen";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Splash)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_Splash;
        private System.Windows.Forms.Label lbl_ProductName;
        private System.Windows.Forms.Label lbl_Version;
        private System.Windows.Forms.Label lbl_Loading;
    }
}
