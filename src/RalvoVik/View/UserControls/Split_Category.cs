/*
 * A WinForms user control that shows six category check boxes and copies each box's state into a
 * matching static flag on UserInput. Each CheckedChanged handler sets its flag when the box is
 * checked. It clears the flag only if at least one other flag is still set, so the user can never
 * clear the last category. The guard reads the UserInput flags rather than the other boxes, so it
 * behaves as intended only while the flags agree with what the boxes show.
 */
using RalvoVik.Classes;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using System;

namespace RalvoVik.View.UserControls
{
    public class Split_Category : UserControl
    {
        private IContainer components = null;
        private Panel pnl_category;
        private CheckBox checkBox_Notes;
        private CheckBox checkBox_Journal;
        private CheckBox checkBox_Contact;
        private CheckBox checkBox_task;
        private CheckBox checkBox_Cal;
        private CheckBox checkBox_mail;

        public Split_Category()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Example: if only IsMail is set and the user unchecks Mail, all five other flags are
        /// false, so the box is put back and IsMail stays true. If IsTask is also set, IsMail
        /// becomes false.
        /// </summary>
        private void checkBox_mail_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_mail.Checked)
                UserInput.IsMail = true;
            else
            {
                if (UserInput.IsCalendar || UserInput.IsContact || UserInput.IsJournal || UserInput.IsNote || UserInput.IsTask)
                    UserInput.IsMail = false;
                else
                {
                    // Setting Checked here raises CheckedChanged again, so this handler re-enters
                    // through the checked branch before the next line runs. Either way, IsMail
                    // ends up true.
                    checkBox_mail.Checked = true;
                    UserInput.IsMail = true;
                }
            }
        }

        /// <summary>
        /// Same rule as the Mail handler. Each of the six handlers tests the other five flags,
        /// never its own.
        /// </summary>
        private void checkBox_Cal_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Cal.Checked)
                UserInput.IsCalendar = true;
            else
            {
                if (UserInput.IsMail || UserInput.IsContact || UserInput.IsJournal || UserInput.IsNote || UserInput.IsTask)
                    UserInput.IsCalendar = false;
                else
                {
                    checkBox_Cal.Checked = true;
                    UserInput.IsCalendar = true;
                }
            }
        }

        private void checkBox_Contact_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Contact.Checked)
                UserInput.IsContact = true;
            else
            {
                if (UserInput.IsMail || UserInput.IsCalendar || UserInput.IsJournal || UserInput.IsNote || UserInput.IsTask)
                    UserInput.IsContact = false;
                else
                {
                    checkBox_Contact.Checked = true;
                    UserInput.IsContact = true;
                }
            }
        }

        private void checkBox_task_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_task.Checked)
                UserInput.IsTask = true;
            else
            {
                if (UserInput.IsMail || UserInput.IsCalendar || UserInput.IsJournal || UserInput.IsNote || UserInput.IsContact)
                    UserInput.IsTask = false;
                else
                {
                    checkBox_task.Checked = true;
                    UserInput.IsTask = true;
                }
            }
        }

        private void checkBox_Journal_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Journal.Checked)
                UserInput.IsJournal = true;
            else
            {
                if (UserInput.IsMail || UserInput.IsCalendar || UserInput.IsTask || UserInput.IsNote || UserInput.IsContact)
                    UserInput.IsJournal = false;
                else
                {
                    checkBox_Journal.Checked = true;
                    UserInput.IsJournal = true;
                }
            }
        }

        private void checkBox_Notes_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Notes.Checked)
                UserInput.IsNote = true;
            else
            {
                if (UserInput.IsMail || UserInput.IsCalendar || UserInput.IsTask || UserInput.IsJournal || UserInput.IsContact)
                    UserInput.IsNote = false;
                else
                {
                    checkBox_Notes.Checked = true;
                    UserInput.IsNote = true;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal. The base call then releases
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every box is set to Checked before its handler is attached. Building the control
        /// therefore fires no handler and leaves the UserInput flags as they were.
        /// </summary>
        private void InitializeComponent()
        {
            pnl_category = new Panel();
            checkBox_Notes = new CheckBox();
            checkBox_Journal = new CheckBox();
            checkBox_Contact = new CheckBox();
            checkBox_task = new CheckBox();
            checkBox_Cal = new CheckBox();
            checkBox_mail = new CheckBox();
            pnl_category.SuspendLayout();
            SuspendLayout();

            pnl_category.BackColor = Color.White;
            pnl_category.Controls.Add(checkBox_Notes);
            pnl_category.Controls.Add(checkBox_Journal);
            pnl_category.Controls.Add(checkBox_Contact);
            pnl_category.Controls.Add(checkBox_task);
            pnl_category.Controls.Add(checkBox_Cal);
            pnl_category.Controls.Add(checkBox_mail);
            pnl_category.Dock = DockStyle.Fill;
            pnl_category.Location = new Point(0, 0);
            pnl_category.Margin = new Padding(0);
            pnl_category.Name = "pnl_category";
            pnl_category.Size = new Size(320, 190);
            pnl_category.TabIndex = 0;

            checkBox_Notes.AutoSize = true;
            checkBox_Notes.Checked = true;
            checkBox_Notes.CheckState = CheckState.Checked;
            checkBox_Notes.Font = new Font("Verdana", 8.25f);
            checkBox_Notes.Location = new Point(142, 26);
            checkBox_Notes.Name = "checkBox_Notes";
            checkBox_Notes.Size = new Size(52, 17);
            checkBox_Notes.TabIndex = 5;
            checkBox_Notes.Text = "Note";
            checkBox_Notes.UseVisualStyleBackColor = true;
            checkBox_Notes.CheckedChanged += checkBox_Notes_CheckedChanged;

            checkBox_Journal.AutoSize = true;
            checkBox_Journal.Checked = true;
            checkBox_Journal.CheckState = CheckState.Checked;
            checkBox_Journal.Font = new Font("Verdana", 8.25f);
            checkBox_Journal.Location = new Point(142, 117);
            checkBox_Journal.Name = "checkBox_Journal";
            checkBox_Journal.Size = new Size(67, 17);
            checkBox_Journal.TabIndex = 4;
            checkBox_Journal.Text = "Journal";
            checkBox_Journal.UseVisualStyleBackColor = true;
            checkBox_Journal.CheckedChanged += checkBox_Journal_CheckedChanged;

            checkBox_Contact.AutoSize = true;
            checkBox_Contact.Checked = true;
            checkBox_Contact.CheckState = CheckState.Checked;
            checkBox_Contact.Font = new Font("Verdana", 8.25f);
            checkBox_Contact.Location = new Point(10, 117);
            checkBox_Contact.Name = "checkBox_Contact";
            checkBox_Contact.Size = new Size(70, 17);
            checkBox_Contact.TabIndex = 3;
            checkBox_Contact.Text = "Contact";
            checkBox_Contact.UseVisualStyleBackColor = true;
            checkBox_Contact.CheckedChanged += checkBox_Contact_CheckedChanged;

            checkBox_task.AutoSize = true;
            checkBox_task.Checked = true;
            checkBox_task.CheckState = CheckState.Checked;
            checkBox_task.Font = new Font("Verdana", 8.25f);
            checkBox_task.Location = new Point(142, 70);
            checkBox_task.Name = "checkBox_task";
            checkBox_task.Size = new Size(52, 17);
            checkBox_task.TabIndex = 2;
            checkBox_task.Text = "Task";
            checkBox_task.UseVisualStyleBackColor = true;
            checkBox_task.CheckedChanged += checkBox_task_CheckedChanged;

            checkBox_Cal.AutoSize = true;
            checkBox_Cal.Checked = true;
            checkBox_Cal.CheckState = CheckState.Checked;
            checkBox_Cal.Font = new Font("Verdana", 8.25f);
            checkBox_Cal.Location = new Point(10, 70);
            checkBox_Cal.Name = "checkBox_Cal";
            checkBox_Cal.Size = new Size(78, 17);
            checkBox_Cal.TabIndex = 1;
            checkBox_Cal.Text = "Calendar";
            checkBox_Cal.UseVisualStyleBackColor = true;
            checkBox_Cal.CheckedChanged += checkBox_Cal_CheckedChanged;

            checkBox_mail.AutoSize = true;
            checkBox_mail.Checked = true;
            checkBox_mail.CheckState = CheckState.Checked;
            checkBox_mail.Font = new Font("Verdana", 8.25f);
            checkBox_mail.Location = new Point(10, 26);
            checkBox_mail.Name = "checkBox_mail";
            checkBox_mail.Size = new Size(48, 17);
            checkBox_mail.TabIndex = 0;
            checkBox_mail.Text = "Mail";
            checkBox_mail.UseVisualStyleBackColor = true;
            checkBox_mail.CheckedChanged += checkBox_mail_CheckedChanged;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnl_category);
            Margin = new Padding(0);
            Name = "Split_Category";
            Size = new Size(320, 190);
            pnl_category.ResumeLayout(false);
            pnl_category.PerformLayout();
            ResumeLayout(false);
        }
    }
}
