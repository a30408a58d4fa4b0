/*
 * Lets the user choose, for each item category (mail, contacts, calendar, tasks, notes, journals),
 * which properties are compared when duplicates are identified, and stores those choices as static
 * flags on MessageClass. The constructor enables only the category tabs its caller asks for, marks
 * every category as active, and writes the default property set for each enabled category. Each
 * tab has a master checkbox, a Save button and a Reset button. The master checkbox switches the
 * category on or off and writes the category flag at once. Save rebuilds the category's property
 * flags from the ticked boxes, and Reset restores the defaults on both boxes and flags. Ticking a
 * property box writes nothing by itself, and when the form closes it raises an event if every
 * category has been switched off.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SysFramework.Tools;
using RalvoVik.Classes;

namespace RalvoVik.View
{
	public class RemoveDuplicateOptionForm : Form
	{
		/// <summary>
		/// Signature of the close notification; the form only ever passes false, meaning all six
		/// master checkboxes were unchecked at close.
		/// </summary>
		public delegate void checkChangeSkipCheckbox(bool val);

		private ArrayList arrayList1;

		/// <summary>
		/// The six checkAll fields mirror the master checkboxes of their tabs and start true to
		/// match them. The Save handlers branch on them when no property is ticked: switched on
		/// gives a "select at least one property" warning, switched off gives a "no duplicates will
		/// be removed" message.
		/// </summary>
		private bool checkAllMail;

		private bool checkAllContact;

		private bool checkAllCalendar;

		private bool checkAllTask;

		private bool checkAllNotes;

		private bool checkAllJournal;

		/// <summary>
		/// InitializeComponent does not assign this container, so it remains null and the check in
		/// Dispose skips it.
		/// </summary>
		private IContainer components;

		private TableLayoutPanel tableLayoutPanel1;

		private TabControl tabCtrlEmail;

		private TabPage tpEmail;

		private TabPage tpContact;

		private TabPage tpCalendar;

		private TabPage tpTask;

		private TabPage tpNotes;

		private TabPage tpJournals;

		private Label label1;

		private Button btnRemoveDCancel;

		private Button btnRDEmailSave;

		private CheckBox chkContactJobTitle;

		private CheckBox chkContactMobileNo;

		private CheckBox ckbContactMailAddress;

		private CheckBox chbContactFullName;

		private Button btnContactCancel;

		private Button btnContactSave;

		private CheckBox chkContactBirthDay;

		private CheckBox chkContactCompany;

		private CheckBox chkContactCategory;

		/// <summary>
		/// The outer panels (mailTabRD, ContactTabRD, pblCalRD, pnlTaskRD, pnlNotesRD,
		/// pnlJournalRD) each wrap a whole tab. Disabling one disables every child, including that
		/// tab's master checkbox and its Save and Reset buttons.
		/// </summary>
		private Panel mailTabRD;

		private Panel ContactTabRD;

		private Panel pblCalRD;

		private Panel pnlTaskRD;

		private Panel pnlNotesRD;

		private Panel pnlJournalRD;

		private CheckBox chkNotesSize;

		private CheckBox chkNotesCreationTime;

		private CheckBox chkNotesCategories;

		private CheckBox chkNotesBody;

		private Button btnResetNotes;

		private Button btnNotesRD;

		private CheckBox chkCalendarSenderName;

		private CheckBox chkCalendarCC;

		private CheckBox chkCalendarCategories;

		private CheckBox chkCalendarAttachment;

		private CheckBox chkCalendarStartDate;

		private CheckBox chkCalendarSubject;

		private Button btnResetCalender;

		private Button btnCalendarRD;

		private CheckBox chkCalendarEndDate;

		private Label label2;

		private Label label3;

		private Label label4;

		private CheckBox chkTaskCompanies;

		private CheckBox chkTaskCategories;

		private CheckBox chkTaskBody;

		private CheckBox chkTaskAttachment;

		private CheckBox chkTaskDueDate;

		private CheckBox chkTaskStartDate;

		private CheckBox chkTaskSubject;

		private Button btnResetTask;

		private Button btnTaskRD;

		private Label label5;

		private Label label6;

		private CheckBox chkJournalCategories;

		private CheckBox chkJournalBody;

		private CheckBox chkJournalAttach;

		private CheckBox chkJournalStart;

		private CheckBox chkJournalSubject;

		private Button btnResetJorunal;

		private Button btnJorunalRD;

		private CheckBox chkCalendarlocation;

		private CheckBox chkCalendarToF;

		/// <summary>
		/// Master switch of the Mail tab; its handler enables or disables panel1 and the Reset
		/// button, but not Save.
		/// </summary>
		private CheckBox checkBoxSelectAllMails;

		/// <summary>
		/// Bordered inner panel holding only the mail property checkboxes; the Save button sits
		/// outside it on mailTabRD and stays usable when this panel is disabled.
		/// </summary>
		private Panel panel1;

		private CheckBox chkbEmailSubject;

		private CheckBox chkEmailMailBody;

		private CheckBox chkEmailBCC;

		private CheckBox chkEmailDateTimeSending;

		private CheckBox chkEmailTo;

		private CheckBox chkInternateMessageID;

		private CheckBox chkEmailFrom;

		private CheckBox ckbEmailAttachment;

		private CheckBox chkEmailCC;

		private CheckBox chkSendarName;

		private CheckBox checkBoxSelectAllContact;

		private Panel panel2;

		private CheckBox checkBoxCalBcc;

		private CheckBox checkBoxSelectAllCalendar;

		private Panel panel3;

		private CheckBox checkboxTaskSatus;

		private Panel panel4;

		private CheckBox checkBoxSelectAllTask;

		private CheckBox checkBoxSelectAllNotes;

		private Panel panel5;

		private CheckBox checkboxJournalEntryType;

		private CheckBox checkBoxJournalCompany;

		private CheckBox checkBoxSelectAllJournals;

		private Panel panel6;

		private Label label7;

		private Label label8;

		private Label label9;

		private Label label10;

		private Label label11;

		private Label label12;

		/// <summary>
		/// Raised from the FormClosed handler, and only when a subscriber is attached.
		/// </summary>
		public event checkChangeSkipCheckbox EventcheckChangeSkipCheckbox;

		/// <summary>
		/// The boolean parameters are in the order mail, cal, contact, task, journal, notes, which
		/// differs from the tab order; each one enables or disables one tab's outer panel.
		/// </summary>
		public RemoveDuplicateOptionForm(bool mail, bool cal, bool contact, bool task, bool journal, bool notes)
		{
			arrayList1 = null;
			checkAllMail = true;
			checkAllContact = true;
			checkAllCalendar = true;
			checkAllTask = true;
			checkAllNotes = true;
			checkAllJournal = true;
			components = null;
			// Must run before the panel assignments below, because it creates the controls they
			// reference.
			InitializeComponent();
			// A tab disabled here keeps its master checkbox checked and unclickable for the life
			// of the form, which matters in the FormClosed handler.
			mailTabRD.Enabled = mail;
			ContactTabRD.Enabled = contact;
			pblCalRD.Enabled = cal;
			pnlTaskRD.Enabled = task;
			pnlNotesRD.Enabled = notes;
			pnlJournalRD.Enabled = journal;
			// Every category flag is written true, including those of tabs that were just
			// disabled.
			MessageClass.Mail = checkAllMail;
			MessageClass.Contact = checkAllContact;
			MessageClass.Calendar = checkAllCalendar;
			MessageClass.Task = checkAllTask;
			MessageClass.Notes = checkAllNotes;
			MessageClass.Journal = checkAllJournal;
			// Default property sets are written only for enabled categories; a disabled category
			// keeps whatever property flags MessageClass already held.
			if (mail)
			{
				resetAllMailCategories();
			}
			if (contact)
			{
				resetAllContactCategories();
			}
			if (cal)
			{
				resetAllCalendarCategories();
			}
			if (task)
			{
				resetAllTaskCategories();
			}
			if (notes)
			{
				resetAllNotesCategories();
			}
			if (journal)
			{
				resetAllJournalCategory();
			}
		}

		/// <summary>
		/// Notes default is body only, matching the one notes checkbox InitializeComponent creates
		/// checked, so flags and screen agree when the form opens.
		/// </summary>
		public void resetAllNotesCategories()
		{
			MessageClass.Notes_Body = true;
			MessageClass.Notes_Categories = false;
			MessageClass.Notes_CreationTime = false;
			MessageClass.Notes_Size = false;
		}

		/// <summary>
		/// Task defaults are subject, start date and due date, the same three boxes the designer
		/// creates checked.
		/// </summary>
		public void resetAllTaskCategories()
		{
			MessageClass.Task_Subject = true;
			MessageClass.Task_StartDate = true;
			MessageClass.Task_DueDate = true;
			MessageClass.Task_Companies = false;
			MessageClass.Task_Categories = false;
			MessageClass.Task_Body = false;
			MessageClass.Task_status = false;
			MessageClass.Task_Attachment = false;
		}

		/// <summary>
		/// Journal defaults are subject and start, matching the designer's checked boxes.
		/// </summary>
		public void resetAllJournalCategory()
		{
			MessageClass.Journal_Subject = true;
			MessageClass.Journal_Start = true;
			MessageClass.Journal_Attachment = false;
			MessageClass.Journal_Body = false;
			MessageClass.Journal_Categories = false;
			MessageClass.Journal_Companies = false;
			MessageClass.Journal_EntryType = false;
		}

		/// <summary>
		/// Calendar defaults are subject, start date and end date; the other seven calendar flags
		/// are set false.
		/// </summary>
		public void resetAllCalendarCategories()
		{
			MessageClass.Calender_Subject = true;
			MessageClass.Calender_StartDate = true;
			MessageClass.Calender_EndDate = true;
			MessageClass.Calender_Attachment = false;
			MessageClass.Calender_Categories = false;
			MessageClass.Calender_To = false;
			MessageClass.Calender_CC = false;
			MessageClass.Calender_SenderName = false;
			MessageClass.Calender_Bcc = false;
			MessageClass.Calender_Location = false;
		}

		/// <summary>
		/// Contact defaults are full name, email address and mobile number.
		/// </summary>
		public void resetAllContactCategories()
		{
			MessageClass.Contact_FullName = true;
			MessageClass.Contact_MailAddress = true;
			MessageClass.Contact_MobileNo = true;
			MessageClass.Contact_JobTitles = false;
			MessageClass.Contact_Category = false;
			MessageClass.Contact_Company = false;
			MessageClass.Contact_BirthDay = false;
		}

		/// <summary>
		/// Mail defaults are body and subject, matching the two mail boxes the designer creates
		/// checked.
		/// </summary>
		public void resetAllMailCategories()
		{
			MessageClass.Mail_body = true;
			MessageClass.Mail_Subject = true;
			MessageClass.Mail_To = false;
			MessageClass.Mail_From = false;
			MessageClass.Mail_CC = false;
			MessageClass.Mail_Attachment = false;
			MessageClass.Mail_InternetMsgId = false;
			MessageClass.Mail_InternetMsgId = false;
			MessageClass.Mail_SendDateTime = false;
			MessageClass.Mail_BCC = false;
			MessageClass.Mail_SenderName = false;
		}

		/// <summary>
		/// Reset button of the Mail tab. It clears all mail flags, sets the checkboxes back to the
		/// defaults, and then sets the two default flags again. Flags and boxes therefore agree
		/// without pressing Save. The master checkbox and MessageClass.Mail are left unchanged.
		/// </summary>
		private void btnRemoveDCancel_Click(object sender, EventArgs e)
		{
			try
			{
				ResetMessageClassProperty();
				chkSendarName.Checked = false;
				chkbEmailSubject.Checked = true;
				chkEmailMailBody.Checked = true;
				chkEmailTo.Checked = false;
				chkEmailFrom.Checked = false;
				chkEmailCC.Checked = false;
				ckbEmailAttachment.Checked = false;
				chkInternateMessageID.Checked = false;
				chkEmailDateTimeSending.Checked = false;
				chkEmailBCC.Checked = false;
				MessageClass.Mail_Subject = true;
				MessageClass.Mail_body = true;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Rebuilds the mail property flags from the checkboxes. All flags are cleared first so
		/// unticked boxes end up false, and then each ticked box sets its own flag. The assignment
		/// expression always yields true, so anyPropertySelected ends true if at least one box is
		/// ticked. Example: with only To and Cc ticked, Mail_To and Mail_CC become true and the
		/// other eight stay false.
		/// </summary>
		private void btnRDEmailSave_Click(object sender, EventArgs e)
		{
			bool anyPropertySelected = false;
			// The category is switched on but nothing is ticked, so the user is asked to pick a
			// property; the flags cleared by the reset call stay all false.
			if (checkAllMail)
			{
				ResetMessageClassProperty();
				if (chkbEmailSubject.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_Subject = true);
				}
				if (chkEmailMailBody.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_body = true);
				}
				if (chkEmailTo.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_To = true);
				}
				if (chkEmailFrom.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_From = true);
				}
				if (chkEmailCC.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_CC = true);
				}
				if (ckbEmailAttachment.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_Attachment = true);
				}
				if (chkSendarName.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_SenderName = true);
				}
				if (chkInternateMessageID.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_InternetMsgId = true);
				}
				if (chkEmailDateTimeSending.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_SendDateTime = true);
				}
				if (chkEmailBCC.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_BCC = true);
				}
				if (anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Mails. Duplicate emails identified and skipped according to the selected properties.");
				}
				else if (!anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select at least one property.");
				}
			}
			else
			{
				// The category is switched off: the master handler unticked every box and disabled
				// panel1, so no flag is set and the message says no mail duplicates will be
				// removed.
				ResetMessageClassProperty();
				if (chkbEmailSubject.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_Subject = true);
				}
				if (chkEmailMailBody.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_body = true);
				}
				if (chkEmailTo.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_To = true);
				}
				if (chkEmailFrom.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_From = true);
				}
				if (chkEmailCC.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_CC = true);
				}
				if (ckbEmailAttachment.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_Attachment = true);
				}
				if (chkSendarName.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_SenderName = true);
				}
				if (chkInternateMessageID.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_InternetMsgId = true);
				}
				if (chkEmailDateTimeSending.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_SendDateTime = true);
				}
				if (chkEmailBCC.Checked)
				{
					anyPropertySelected = (MessageClass.Mail_BCC = true);
				}
				if (anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Mails. Duplicate emails identified and skipped according to the selected properties.");
				}
				else if (!anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Mails. No duplicates will be removed for this category.");
				}
			}
		}

		/// <summary>
		/// Clears all ten mail property flags; both the Save and Reset handlers call it first so a
		/// flag from an earlier save cannot carry over.
		/// </summary>
		private void ResetMessageClassProperty()
		{
			try
			{
				MessageClass.Mail_SenderName = false;
				MessageClass.Mail_Subject = false;
				MessageClass.Mail_body = false;
				MessageClass.Mail_To = false;
				MessageClass.Mail_From = false;
				MessageClass.Mail_CC = false;
				MessageClass.Mail_Attachment = false;
				MessageClass.Mail_InternetMsgId = false;
				MessageClass.Mail_SendDateTime = false;
				MessageClass.Mail_BCC = false;
			}
			catch (Exception)
			{
			}
		}

		private void label9_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Same clear-then-set pattern over the seven contact flags. Example: ticking only Birthday
		/// leaves Contact_BirthDay as the single true contact flag.
		/// </summary>
		private void btnContactSave_Click(object sender, EventArgs e)
		{
			bool anyPropertySelected = false;
			if (checkAllContact)
			{
				ResetMessageClassContactProperty();
				if (chbContactFullName.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_FullName = true);
				}
				if (ckbContactMailAddress.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_MailAddress = true);
				}
				if (chkContactMobileNo.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_MobileNo = true);
				}
				if (chkContactJobTitle.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_JobTitles = true);
				}
				if (chkContactCategory.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_Category = true);
				}
				if (chkContactCompany.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_Company = true);
				}
				if (chkContactBirthDay.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_BirthDay = true);
				}
				if (anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Contacts. Duplicate contacts identified and skipped according to the selected properties.");
				}
				else if (!anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select at least one property.");
				}
			}
			else
			{
				ResetMessageClassContactProperty();
				if (chbContactFullName.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_FullName = true);
				}
				if (ckbContactMailAddress.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_MailAddress = true);
				}
				if (chkContactMobileNo.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_MobileNo = true);
				}
				if (chkContactJobTitle.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_JobTitles = true);
				}
				if (chkContactCategory.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_Category = true);
				}
				if (chkContactCompany.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_Company = true);
				}
				if (chkContactBirthDay.Checked)
				{
					anyPropertySelected = (MessageClass.Contact_BirthDay = true);
				}
				if (anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Contacts. Duplicate contacts identified and skipped according to the selected properties.");
				}
				else if (!anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Contacts. No duplicates will be removed for this category.");
				}
			}
		}

		/// <summary>
		/// Clears the seven contact flags before the Save or Reset handler writes new ones.
		/// </summary>
		private void ResetMessageClassContactProperty()
		{
			try
			{
				MessageClass.Contact_FullName = false;
				MessageClass.Contact_MailAddress = false;
				MessageClass.Contact_MobileNo = false;
				MessageClass.Contact_JobTitles = false;
				MessageClass.Contact_Category = false;
				MessageClass.Contact_Company = false;
				MessageClass.Contact_BirthDay = false;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Restores the contact defaults on both boxes and flags; the button is disabled while the
		/// contact master checkbox is unchecked, so this cannot run then.
		/// </summary>
		private void btnContactCancel_Click(object sender, EventArgs e)
		{
			try
			{
				ResetMessageClassContactProperty();
				chbContactFullName.Checked = true;
				ckbContactMailAddress.Checked = true;
				chkContactMobileNo.Checked = true;
				chkContactJobTitle.Checked = false;
				chkContactCategory.Checked = false;
				chkContactCompany.Checked = false;
				chkContactBirthDay.Checked = false;
				MessageClass.Contact_FullName = true;
				MessageClass.Contact_MailAddress = true;
				MessageClass.Contact_MobileNo = true;
			}
			catch (Exception)
			{
			}
		}

		private void RemoveDuplicateOptionForm_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Restores subject, start date and end date on the calendar boxes and flags; the other
		/// seven boxes are unticked and their flags stay cleared.
		/// </summary>
		private void btnResetCalender_Click(object sender, EventArgs e)
		{
			ResetMessageClassCalendarProperty();
			chkCalendarSubject.Checked = true;
			chkCalendarStartDate.Checked = true;
			chkCalendarEndDate.Checked = true;
			chkCalendarlocation.Checked = false;
			chkCalendarSenderName.Checked = false;
			chkCalendarToF.Checked = false;
			chkCalendarCC.Checked = false;
			checkBoxCalBcc.Checked = false;
			chkCalendarCategories.Checked = false;
			chkCalendarAttachment.Checked = false;
			MessageClass.Calender_Subject = true;
			MessageClass.Calender_StartDate = true;
			MessageClass.Calender_EndDate = true;
		}

		/// <summary>
		/// Covers the ten calendar flags. The two branches test Bcc and Attachment in different
		/// orders, which does not change the result because each box sets only its own flag.
		/// </summary>
		private void btnCalendarRD_Click(object sender, EventArgs e)
		{
			bool anyPropertySelected = false;
			if (checkAllCalendar)
			{
				ResetMessageClassCalendarProperty();
				if (chkCalendarSubject.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_Subject = true);
				}
				if (chkCalendarStartDate.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_StartDate = true);
				}
				if (chkCalendarlocation.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_Location = true);
				}
				if (chkCalendarSenderName.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_SenderName = true);
				}
				if (chkCalendarToF.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_To = true);
				}
				if (chkCalendarEndDate.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_EndDate = true);
				}
				if (chkCalendarCC.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_CC = true);
				}
				if (chkCalendarCategories.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_Categories = true);
				}
				if (chkCalendarAttachment.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_Attachment = true);
				}
				if (checkBoxCalBcc.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_Bcc = true);
				}
				if (anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Calendars. Duplicate calendars identified and skipped according to the selected properties.");
				}
				else if (!anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select at least one property.");
				}
			}
			else
			{
				ResetMessageClassCalendarProperty();
				if (chkCalendarSubject.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_Subject = true);
				}
				if (chkCalendarStartDate.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_StartDate = true);
				}
				if (chkCalendarlocation.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_Location = true);
				}
				if (chkCalendarSenderName.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_SenderName = true);
				}
				if (chkCalendarToF.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_To = true);
				}
				if (chkCalendarEndDate.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_EndDate = true);
				}
				if (chkCalendarCC.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_CC = true);
				}
				if (chkCalendarCategories.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_Categories = true);
				}
				if (checkBoxCalBcc.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_Bcc = true);
				}
				if (chkCalendarAttachment.Checked)
				{
					anyPropertySelected = (MessageClass.Calender_Attachment = true);
				}
				if (anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Calendars. Duplicate calendars identified and skipped according to the selected properties.");
				}
				else if (!anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Calendars. No duplicates will be removed for this category.");
				}
			}
		}

		/// <summary>
		/// Clears the same ten calendar flags that the calendar Save handler can set.
		/// </summary>
		private void ResetMessageClassCalendarProperty()
		{
			try
			{
				MessageClass.Calender_Subject = false;
				MessageClass.Calender_StartDate = false;
				MessageClass.Calender_SenderName = false;
				MessageClass.Calender_EndDate = false;
				MessageClass.Calender_CC = false;
				MessageClass.Calender_Categories = false;
				MessageClass.Calender_Attachment = false;
				MessageClass.Calender_Bcc = false;
				MessageClass.Calender_Location = false;
				MessageClass.Calender_To = false;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same pattern for the eight task flags, with the Status box feeding Task_status. With the
		/// master unchecked, panel4 is disabled and every box unticked, so the switched-off message
		/// is shown.
		/// </summary>
		private void btnTaskRD_Click(object sender, EventArgs e)
		{
			bool anyPropertySelected = false;
			if (checkAllTask)
			{
				ResetMessageClassTaskProperty();
				if (chkTaskSubject.Checked)
				{
					anyPropertySelected = (MessageClass.Task_Subject = true);
				}
				if (chkTaskStartDate.Checked)
				{
					anyPropertySelected = (MessageClass.Task_StartDate = true);
				}
				if (chkTaskDueDate.Checked)
				{
					anyPropertySelected = (MessageClass.Task_DueDate = true);
				}
				if (chkTaskCompanies.Checked)
				{
					anyPropertySelected = (MessageClass.Task_Companies = true);
				}
				if (chkTaskCategories.Checked)
				{
					anyPropertySelected = (MessageClass.Task_Categories = true);
				}
				if (chkTaskBody.Checked)
				{
					anyPropertySelected = (MessageClass.Task_Body = true);
				}
				if (checkboxTaskSatus.Checked)
				{
					anyPropertySelected = (MessageClass.Task_status = true);
				}
				if (chkTaskAttachment.Checked)
				{
					anyPropertySelected = (MessageClass.Task_Attachment = true);
				}
				if (anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Tasks. Duplicate tasks identified and skipped according to the selected properties.");
				}
				else if (!anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select at least one property.");
				}
			}
			else
			{
				ResetMessageClassTaskProperty();
				if (chkTaskSubject.Checked)
				{
					anyPropertySelected = (MessageClass.Task_Subject = true);
				}
				if (chkTaskStartDate.Checked)
				{
					anyPropertySelected = (MessageClass.Task_StartDate = true);
				}
				if (chkTaskDueDate.Checked)
				{
					anyPropertySelected = (MessageClass.Task_DueDate = true);
				}
				if (chkTaskCompanies.Checked)
				{
					anyPropertySelected = (MessageClass.Task_Companies = true);
				}
				if (chkTaskCategories.Checked)
				{
					anyPropertySelected = (MessageClass.Task_Categories = true);
				}
				if (chkTaskBody.Checked)
				{
					anyPropertySelected = (MessageClass.Task_Body = true);
				}
				if (checkboxTaskSatus.Checked)
				{
					anyPropertySelected = (MessageClass.Task_status = true);
				}
				if (chkTaskAttachment.Checked)
				{
					anyPropertySelected = (MessageClass.Task_Attachment = true);
				}
				if (anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Tasks. Duplicate tasks identified and skipped according to the selected properties.");
				}
				else if (!anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Tasks. No duplicates will be removed for this category.");
				}
			}
		}

		/// <summary>
		/// Clears all eight task flags before the task Save or Reset handler writes new ones.
		/// </summary>
		private void ResetMessageClassTaskProperty()
		{
			try
			{
				MessageClass.Task_Subject = false;
				MessageClass.Task_StartDate = false;
				MessageClass.Task_DueDate = false;
				MessageClass.Task_Companies = false;
				MessageClass.Task_Categories = false;
				MessageClass.Task_Body = false;
				MessageClass.Task_Attachment = false;
				MessageClass.Task_status = false;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Restores subject, start date and due date as the task defaults on both boxes and flags.
		/// </summary>
		private void btnResetTask_Click(object sender, EventArgs e)
		{
			ResetMessageClassTaskProperty();
			chkTaskSubject.Checked = true;
			chkTaskStartDate.Checked = true;
			chkTaskDueDate.Checked = true;
			chkTaskCompanies.Checked = false;
			chkTaskCategories.Checked = false;
			chkTaskBody.Checked = false;
			chkTaskAttachment.Checked = false;
			checkboxTaskSatus.Checked = false;
			MessageClass.Task_Subject = true;
			MessageClass.Task_StartDate = true;
			MessageClass.Task_DueDate = true;
		}

		/// <summary>
		/// Four notes flags. Example: with Body and Size ticked, Notes_Body and Notes_Size become
		/// true while Notes_Categories and Notes_CreationTime stay false after the reset call.
		/// </summary>
		private void btnNotesRD_Click(object sender, EventArgs e)
		{
			bool anyPropertySelected = false;
			if (checkAllNotes)
			{
				ResetMessageClassNotesProperty();
				if (chkNotesBody.Checked)
				{
					anyPropertySelected = (MessageClass.Notes_Body = true);
				}
				if (chkNotesCategories.Checked)
				{
					anyPropertySelected = (MessageClass.Notes_Categories = true);
				}
				if (chkNotesCreationTime.Checked)
				{
					anyPropertySelected = (MessageClass.Notes_CreationTime = true);
				}
				if (chkNotesSize.Checked)
				{
					anyPropertySelected = (MessageClass.Notes_Size = true);
				}
				if (anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Notes. Duplicate Notes identified and skipped according to the selected properties.");
				}
				else if (!anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select at least one property.");
				}
			}
			else
			{
				ResetMessageClassNotesProperty();
				if (chkNotesBody.Checked)
				{
					anyPropertySelected = (MessageClass.Notes_Body = true);
				}
				if (chkNotesCategories.Checked)
				{
					anyPropertySelected = (MessageClass.Notes_Categories = true);
				}
				if (chkNotesCreationTime.Checked)
				{
					anyPropertySelected = (MessageClass.Notes_CreationTime = true);
				}
				if (chkNotesSize.Checked)
				{
					anyPropertySelected = (MessageClass.Notes_Size = true);
				}
				if (anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Notes. Duplicate Notes identified and skipped according to the selected properties.");
				}
				else if (!anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Notes. No duplicates will be removed for this category.");
				}
			}
		}

		/// <summary>
		/// Clears all four notes flags.
		/// </summary>
		private void ResetMessageClassNotesProperty()
		{
			try
			{
				MessageClass.Notes_Size = false;
				MessageClass.Notes_CreationTime = false;
				MessageClass.Notes_Categories = false;
				MessageClass.Notes_Body = false;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Body is the only notes default, so after this just Notes_Body is true.
		/// </summary>
		private void btnResetNotes_Click(object sender, EventArgs e)
		{
			ResetMessageClassNotesProperty();
			chkNotesSize.Checked = false;
			chkNotesCreationTime.Checked = false;
			chkNotesCategories.Checked = false;
			chkNotesBody.Checked = true;
			MessageClass.Notes_Body = true;
		}

		/// <summary>
		/// Same pattern for the seven journal flags, including entry type and company.
		/// </summary>
		private void btnJorunalRD_Click(object sender, EventArgs e)
		{
			bool anyPropertySelected = false;
			if (checkAllJournal)
			{
				ResetMessageClassJournalProperty();
				if (chkJournalSubject.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_Subject = true);
				}
				if (chkJournalStart.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_Start = true);
				}
				if (chkJournalAttach.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_Attachment = true);
				}
				if (chkJournalBody.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_Body = true);
				}
				if (chkJournalCategories.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_Categories = true);
				}
				if (checkboxJournalEntryType.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_EntryType = true);
				}
				if (checkBoxJournalCompany.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_Companies = true);
				}
				if (anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Journals. Duplicate journals identified and skipped according to the selected properties.");
				}
				else if (!anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Please select at least one property.");
				}
			}
			else
			{
				ResetMessageClassJournalProperty();
				if (chkJournalSubject.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_Subject = true);
				}
				if (chkJournalStart.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_Start = true);
				}
				if (chkJournalAttach.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_Attachment = true);
				}
				if (chkJournalBody.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_Body = true);
				}
				if (chkJournalCategories.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_Categories = true);
				}
				if (checkboxJournalEntryType.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_EntryType = true);
				}
				if (checkBoxJournalCompany.Checked)
				{
					anyPropertySelected = (MessageClass.Journal_Companies = true);
				}
				if (anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Journals. Duplicate journals identified and skipped according to the selected properties.");
				}
				else if (!anyPropertySelected)
				{
					SysUtil.ShowAlert(MessageClass.strAppTitle, "Setting is saved for Journals. No duplicates will be removed for this category.");
				}
			}
		}

		/// <summary>
		/// Clears all seven journal flags.
		/// </summary>
		private void ResetMessageClassJournalProperty()
		{
			try
			{
				MessageClass.Journal_Subject = false;
				MessageClass.Journal_Start = false;
				MessageClass.Journal_Companies = false;
				MessageClass.Journal_Categories = false;
				MessageClass.Journal_Body = false;
				MessageClass.Journal_Attachment = false;
				MessageClass.Journal_EntryType = false;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Restores subject and start as the journal defaults on both boxes and flags.
		/// </summary>
		private void btnResetJorunal_Click(object sender, EventArgs e)
		{
			try
			{
				ResetMessageClassJournalProperty();
				chkJournalSubject.Checked = true;
				chkJournalStart.Checked = true;
				chkJournalCategories.Checked = false;
				chkJournalBody.Checked = false;
				chkJournalAttach.Checked = false;
				checkboxJournalEntryType.Checked = false;
				checkBoxJournalCompany.Checked = false;
				MessageClass.Journal_Subject = true;
				MessageClass.Journal_Start = true;
			}
			catch (Exception)
			{
			}
		}

		private void pnlTaskRD_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Master switch of the Mail tab; only one of the two blocks runs, since nothing here
		/// changes this checkbox. Checking it re-enables panel1 and Reset and ticks subject and
		/// body, and the other boxes are already unticked from the earlier uncheck. Unchecking it
		/// unticks all ten boxes and disables panel1 and Reset. Neither branch writes property
		/// flags, so they keep their last saved values until Save is pressed. The designer sets
		/// this box checked before attaching the handler, so the first call here is always an
		/// uncheck.
		/// </summary>
		private void checkBoxSelectAllMails_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxSelectAllMails.Checked)
			{
				panel1.Enabled = true;
				chkbEmailSubject.Checked = true;
				chkEmailMailBody.Checked = true;
				checkAllMail = true;
				MessageClass.Mail = checkAllMail;
				btnRemoveDCancel.Enabled = true;
			}
			if (!checkBoxSelectAllMails.Checked)
			{
				chkbEmailSubject.Checked = false;
				chkEmailMailBody.Checked = false;
				chkEmailTo.Checked = false;
				chkEmailFrom.Checked = false;
				chkEmailCC.Checked = false;
				ckbEmailAttachment.Checked = false;
				chkSendarName.Checked = false;
				chkInternateMessageID.Checked = false;
				chkEmailDateTimeSending.Checked = false;
				chkEmailBCC.Checked = false;
				panel1.Enabled = false;
				checkAllMail = false;
				MessageClass.Mail = checkAllMail;
				btnRemoveDCancel.Enabled = false;
			}
		}

		/// <summary>
		/// Same switch for contacts; checking it again ticks the three contact defaults and
		/// re-enables panel2 and the Reset button.
		/// </summary>
		private void checkBoxSelectAllContact_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxSelectAllContact.Checked)
			{
				panel2.Enabled = true;
				checkAllContact = true;
				MessageClass.Contact = checkAllContact;
				btnContactCancel.Enabled = true;
				chbContactFullName.Checked = true;
				ckbContactMailAddress.Checked = true;
				chkContactMobileNo.Checked = true;
			}
			if (!checkBoxSelectAllContact.Checked)
			{
				panel2.Enabled = false;
				checkAllContact = false;
				chbContactFullName.Checked = false;
				ckbContactMailAddress.Checked = false;
				chkContactMobileNo.Checked = false;
				chkContactJobTitle.Checked = false;
				chkContactCategory.Checked = false;
				chkContactCompany.Checked = false;
				chkContactBirthDay.Checked = false;
				btnContactCancel.Enabled = false;
				MessageClass.Contact = checkAllContact;
			}
		}

		/// <summary>
		/// Calendar switch: checking it ticks subject, start date and end date; unchecking it
		/// unticks all ten boxes and disables panel3 and Reset.
		/// </summary>
		private void checkBoxSelectAllCalendar_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxSelectAllCalendar.Checked)
			{
				chkCalendarSubject.Checked = true;
				chkCalendarStartDate.Checked = true;
				chkCalendarEndDate.Checked = true;
				btnResetCalender.Enabled = true;
				panel3.Enabled = true;
				checkAllCalendar = true;
				MessageClass.Calendar = checkAllCalendar;
			}
			if (!checkBoxSelectAllCalendar.Checked)
			{
				panel3.Enabled = false;
				btnResetCalender.Enabled = false;
				chkCalendarSubject.Checked = false;
				chkCalendarStartDate.Checked = false;
				chkCalendarEndDate.Checked = false;
				chkCalendarAttachment.Checked = false;
				chkCalendarCategories.Checked = false;
				chkCalendarToF.Checked = false;
				chkCalendarCC.Checked = false;
				checkBoxCalBcc.Checked = false;
				chkCalendarSenderName.Checked = false;
				chkCalendarlocation.Checked = false;
				checkAllCalendar = false;
				MessageClass.Calendar = checkAllCalendar;
			}
		}

		/// <summary>
		/// Task switch: checking it ticks the three task defaults; unchecking it unticks all eight
		/// boxes and disables panel4 and Reset.
		/// </summary>
		private void checkBoxSelectAllTask_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxSelectAllTask.Checked)
			{
				chkTaskSubject.Checked = true;
				chkTaskStartDate.Checked = true;
				chkTaskDueDate.Checked = true;
				btnResetTask.Enabled = true;
				panel4.Enabled = true;
				checkAllTask = true;
				MessageClass.Task = checkAllTask;
			}
			if (!checkBoxSelectAllTask.Checked)
			{
				panel4.Enabled = false;
				btnResetTask.Enabled = false;
				chkTaskSubject.Checked = false;
				chkTaskStartDate.Checked = false;
				chkTaskDueDate.Checked = false;
				chkTaskBody.Checked = false;
				chkTaskCategories.Checked = false;
				chkTaskCompanies.Checked = false;
				checkboxTaskSatus.Checked = false;
				chkTaskAttachment.Checked = false;
				checkAllTask = false;
				MessageClass.Task = checkAllTask;
			}
		}

		/// <summary>
		/// Notes switch: checking it ticks body only; unchecking it unticks the four boxes and
		/// disables panel5 and Reset.
		/// </summary>
		private void checkBoxSelectAllNotes_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxSelectAllNotes.Checked)
			{
				chkNotesBody.Checked = true;
				panel5.Enabled = true;
				checkAllNotes = true;
				btnResetNotes.Enabled = true;
				checkAllNotes = true;
				MessageClass.Notes = checkAllNotes;
			}
			if (!checkBoxSelectAllNotes.Checked)
			{
				chkNotesBody.Checked = false;
				panel5.Enabled = false;
				checkAllNotes = false;
				btnResetNotes.Enabled = false;
				checkAllNotes = false;
				chkNotesCategories.Checked = false;
				chkNotesCreationTime.Checked = false;
				chkNotesSize.Checked = false;
				MessageClass.Notes = checkAllNotes;
			}
		}

		/// <summary>
		/// Journal switch: checking it ticks subject and start; unchecking it unticks all seven
		/// boxes and disables panel6 and Reset.
		/// </summary>
		private void checkBoxSelectAllJournals_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxSelectAllJournals.Checked)
			{
				chkJournalSubject.Checked = true;
				chkJournalStart.Checked = true;
				checkAllJournal = true;
				btnResetJorunal.Enabled = true;
				panel6.Enabled = true;
				MessageClass.Journal = checkAllJournal;
			}
			if (!checkBoxSelectAllJournals.Checked)
			{
				checkAllJournal = false;
				btnResetJorunal.Enabled = false;
				panel6.Enabled = false;
				chkJournalSubject.Checked = false;
				chkJournalStart.Checked = false;
				chkJournalAttach.Checked = false;
				chkJournalBody.Checked = false;
				chkJournalCategories.Checked = false;
				checkboxJournalEntryType.Checked = false;
				checkBoxJournalCompany.Checked = false;
				MessageClass.Journal = checkAllJournal;
			}
		}

		/// <summary>
		/// A tab disabled by the constructor keeps its master checked, so the event can fire only
		/// if every tab was enabled and the user unchecked all six. Example: opened with mail
		/// false, checkBoxSelectAllMails stays checked and nothing is raised.
		/// </summary>
		private void RemoveDuplicateOptionForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (!checkBoxSelectAllMails.Checked && !checkBoxSelectAllContact.Checked && !checkBoxSelectAllCalendar.Checked && !checkBoxSelectAllTask.Checked && !checkBoxSelectAllNotes.Checked && !checkBoxSelectAllJournals.Checked && this.EventcheckChangeSkipCheckbox != null)
			{
				this.EventcheckChangeSkipCheckbox(false);
			}
		}

		/// <summary>
		/// Disposes the components container when called with disposing true, then lets the base
		/// Form dispose its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a one-cell table holding a tab control with six pages. Each page has an outer
		/// panel containing a heading label, a master checkbox, a bordered inner panel of property
		/// checkboxes, Save and Reset buttons, and a note label. The master and default property
		/// boxes are set Checked before any CheckedChanged handler is attached, so no handler runs
		/// during construction. Layout is suspended while controls are added and resumed at the
		/// end, and the icon is read from the form's resources.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RemoveDuplicateOptionForm));
			tableLayoutPanel1 = new TableLayoutPanel();
			tabCtrlEmail = new TabControl();
			tpEmail = new TabPage();
			mailTabRD = new Panel();
			label7 = new Label();
			panel1 = new Panel();
			chkbEmailSubject = new CheckBox();
			chkEmailMailBody = new CheckBox();
			chkEmailBCC = new CheckBox();
			chkEmailDateTimeSending = new CheckBox();
			chkEmailTo = new CheckBox();
			chkInternateMessageID = new CheckBox();
			chkEmailFrom = new CheckBox();
			ckbEmailAttachment = new CheckBox();
			chkEmailCC = new CheckBox();
			chkSendarName = new CheckBox();
			checkBoxSelectAllMails = new CheckBox();
			label1 = new Label();
			btnRemoveDCancel = new Button();
			btnRDEmailSave = new Button();
			tpContact = new TabPage();
			ContactTabRD = new Panel();
			label8 = new Label();
			checkBoxSelectAllContact = new CheckBox();
			panel2 = new Panel();
			ckbContactMailAddress = new CheckBox();
			chkContactCategory = new CheckBox();
			chbContactFullName = new CheckBox();
			chkContactCompany = new CheckBox();
			chkContactBirthDay = new CheckBox();
			chkContactJobTitle = new CheckBox();
			chkContactMobileNo = new CheckBox();
			label2 = new Label();
			btnContactCancel = new Button();
			btnContactSave = new Button();
			tpCalendar = new TabPage();
			pblCalRD = new Panel();
			label9 = new Label();
			checkBoxSelectAllCalendar = new CheckBox();
			panel3 = new Panel();
			chkCalendarStartDate = new CheckBox();
			checkBoxCalBcc = new CheckBox();
			chkCalendarSubject = new CheckBox();
			chkCalendarAttachment = new CheckBox();
			chkCalendarEndDate = new CheckBox();
			chkCalendarCategories = new CheckBox();
			chkCalendarCC = new CheckBox();
			chkCalendarToF = new CheckBox();
			chkCalendarlocation = new CheckBox();
			chkCalendarSenderName = new CheckBox();
			label3 = new Label();
			btnResetCalender = new Button();
			btnCalendarRD = new Button();
			tpTask = new TabPage();
			pnlTaskRD = new Panel();
			label10 = new Label();
			checkBoxSelectAllTask = new CheckBox();
			panel4 = new Panel();
			checkboxTaskSatus = new CheckBox();
			chkTaskStartDate = new CheckBox();
			chkTaskSubject = new CheckBox();
			chkTaskDueDate = new CheckBox();
			chkTaskAttachment = new CheckBox();
			chkTaskBody = new CheckBox();
			chkTaskCompanies = new CheckBox();
			chkTaskCategories = new CheckBox();
			btnResetTask = new Button();
			btnTaskRD = new Button();
			label4 = new Label();
			tpNotes = new TabPage();
			pnlNotesRD = new Panel();
			label11 = new Label();
			checkBoxSelectAllNotes = new CheckBox();
			panel5 = new Panel();
			chkNotesCategories = new CheckBox();
			chkNotesBody = new CheckBox();
			chkNotesCreationTime = new CheckBox();
			chkNotesSize = new CheckBox();
			label5 = new Label();
			btnResetNotes = new Button();
			btnNotesRD = new Button();
			tpJournals = new TabPage();
			pnlJournalRD = new Panel();
			label12 = new Label();
			checkBoxSelectAllJournals = new CheckBox();
			panel6 = new Panel();
			chkJournalStart = new CheckBox();
			checkBoxJournalCompany = new CheckBox();
			chkJournalSubject = new CheckBox();
			checkboxJournalEntryType = new CheckBox();
			chkJournalAttach = new CheckBox();
			chkJournalBody = new CheckBox();
			chkJournalCategories = new CheckBox();
			btnResetJorunal = new Button();
			btnJorunalRD = new Button();
			label6 = new Label();
			tableLayoutPanel1.SuspendLayout();
			tabCtrlEmail.SuspendLayout();
			tpEmail.SuspendLayout();
			mailTabRD.SuspendLayout();
			panel1.SuspendLayout();
			tpContact.SuspendLayout();
			ContactTabRD.SuspendLayout();
			panel2.SuspendLayout();
			tpCalendar.SuspendLayout();
			pblCalRD.SuspendLayout();
			panel3.SuspendLayout();
			tpTask.SuspendLayout();
			pnlTaskRD.SuspendLayout();
			panel4.SuspendLayout();
			tpNotes.SuspendLayout();
			pnlNotesRD.SuspendLayout();
			panel5.SuspendLayout();
			tpJournals.SuspendLayout();
			pnlJournalRD.SuspendLayout();
			panel6.SuspendLayout();
			SuspendLayout();
			tableLayoutPanel1.ColumnCount = 1;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			tableLayoutPanel1.Controls.Add(tabCtrlEmail, 0, 0);
			tableLayoutPanel1.Location = new Point(2, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 1;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			tableLayoutPanel1.Size = new Size(341, 356);
			tableLayoutPanel1.TabIndex = 1;
			tabCtrlEmail.Controls.Add(tpEmail);
			tabCtrlEmail.Controls.Add(tpContact);
			tabCtrlEmail.Controls.Add(tpCalendar);
			tabCtrlEmail.Controls.Add(tpTask);
			tabCtrlEmail.Controls.Add(tpNotes);
			tabCtrlEmail.Controls.Add(tpJournals);
			tabCtrlEmail.Location = new Point(3, 3);
			tabCtrlEmail.Name = "tabCtrlEmail";
			tabCtrlEmail.SelectedIndex = 0;
			tabCtrlEmail.Size = new Size(334, 350);
			tabCtrlEmail.TabIndex = 0;
			tpEmail.Controls.Add(mailTabRD);
			tpEmail.Location = new Point(4, 22);
			tpEmail.Name = "tpEmail";
			tpEmail.Padding = new Padding(3);
			tpEmail.Size = new Size(326, 324);
			tpEmail.TabIndex = 0;
			tpEmail.Text = " Mail  ";
			tpEmail.UseVisualStyleBackColor = true;
			mailTabRD.Controls.Add(label7);
			mailTabRD.Controls.Add(panel1);
			mailTabRD.Controls.Add(checkBoxSelectAllMails);
			mailTabRD.Controls.Add(label1);
			mailTabRD.Controls.Add(btnRemoveDCancel);
			mailTabRD.Controls.Add(btnRDEmailSave);
			mailTabRD.Dock = DockStyle.Fill;
			mailTabRD.Location = new Point(3, 3);
			mailTabRD.Name = "mailTabRD";
			mailTabRD.Size = new Size(320, 318);
			mailTabRD.TabIndex = 17;
			label7.AutoSize = true;
			label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			label7.ForeColor = Color.RoyalBlue;
			label7.Location = new Point(14, 299);
			label7.Name = "label7";
			label7.Size = new Size(191, 13);
			label7.TabIndex = 19;
			label7.Text = "Note: Settings should be Saved.";
			panel1.BorderStyle = BorderStyle.FixedSingle;
			panel1.Controls.Add(chkbEmailSubject);
			panel1.Controls.Add(chkEmailMailBody);
			panel1.Controls.Add(chkEmailBCC);
			panel1.Controls.Add(chkEmailDateTimeSending);
			panel1.Controls.Add(chkEmailTo);
			panel1.Controls.Add(chkInternateMessageID);
			panel1.Controls.Add(chkEmailFrom);
			panel1.Controls.Add(ckbEmailAttachment);
			panel1.Controls.Add(chkEmailCC);
			panel1.Controls.Add(chkSendarName);
			panel1.Location = new Point(9, 66);
			panel1.Name = "panel1";
			panel1.Size = new Size(301, 182);
			panel1.TabIndex = 18;
			chkbEmailSubject.AutoSize = true;
			chkbEmailSubject.Checked = true;
			chkbEmailSubject.CheckState = CheckState.Checked;
			chkbEmailSubject.Location = new Point(27, 27);
			chkbEmailSubject.Name = "chkbEmailSubject";
			chkbEmailSubject.Size = new Size(62, 17);
			chkbEmailSubject.TabIndex = 14;
			chkbEmailSubject.Text = "Subject";
			chkbEmailSubject.UseVisualStyleBackColor = true;
			chkEmailMailBody.AutoSize = true;
			chkEmailMailBody.Checked = true;
			chkEmailMailBody.CheckState = CheckState.Checked;
			chkEmailMailBody.Location = new Point(28, 57);
			chkEmailMailBody.Name = "chkEmailMailBody";
			chkEmailMailBody.Size = new Size(72, 17);
			chkEmailMailBody.TabIndex = 15;
			chkEmailMailBody.Text = "Mail Body";
			chkEmailMailBody.UseVisualStyleBackColor = true;
			chkEmailBCC.AutoSize = true;
			chkEmailBCC.Location = new Point(163, 146);
			chkEmailBCC.Name = "chkEmailBCC";
			chkEmailBCC.Size = new Size(45, 17);
			chkEmailBCC.TabIndex = 23;
			chkEmailBCC.Text = "Bcc";
			chkEmailBCC.UseVisualStyleBackColor = true;
			chkEmailDateTimeSending.AutoSize = true;
			chkEmailDateTimeSending.Location = new Point(162, 117);
			chkEmailDateTimeSending.Name = "chkEmailDateTimeSending";
			chkEmailDateTimeSending.Size = new Size(77, 17);
			chkEmailDateTimeSending.TabIndex = 22;
			chkEmailDateTimeSending.Text = "Sent Date ";
			chkEmailDateTimeSending.UseVisualStyleBackColor = true;
			chkEmailTo.AutoSize = true;
			chkEmailTo.Location = new Point(28, 87);
			chkEmailTo.Name = "chkEmailTo";
			chkEmailTo.Size = new Size(42, 17);
			chkEmailTo.TabIndex = 16;
			chkEmailTo.Text = "To ";
			chkEmailTo.UseVisualStyleBackColor = true;
			chkInternateMessageID.AutoSize = true;
			chkInternateMessageID.Location = new Point(162, 86);
			chkInternateMessageID.Name = "chkInternateMessageID";
			chkInternateMessageID.Size = new Size(122, 17);
			chkInternateMessageID.TabIndex = 21;
			chkInternateMessageID.Text = "Internet Message-ID";
			chkInternateMessageID.UseVisualStyleBackColor = true;
			chkEmailFrom.AutoSize = true;
			chkEmailFrom.Location = new Point(28, 116);
			chkEmailFrom.Name = "chkEmailFrom";
			chkEmailFrom.Size = new Size(49, 17);
			chkEmailFrom.TabIndex = 17;
			chkEmailFrom.Text = "From";
			chkEmailFrom.UseVisualStyleBackColor = true;
			ckbEmailAttachment.AutoSize = true;
			ckbEmailAttachment.Location = new Point(162, 26);
			ckbEmailAttachment.Name = "ckbEmailAttachment";
			ckbEmailAttachment.Size = new Size(80, 17);
			ckbEmailAttachment.TabIndex = 20;
			ckbEmailAttachment.Text = "Attachment";
			ckbEmailAttachment.UseVisualStyleBackColor = true;
			chkEmailCC.AutoSize = true;
			chkEmailCC.Location = new Point(28, 145);
			chkEmailCC.Name = "chkEmailCC";
			chkEmailCC.Size = new Size(39, 17);
			chkEmailCC.TabIndex = 18;
			chkEmailCC.Text = "Cc";
			chkEmailCC.UseVisualStyleBackColor = true;
			chkSendarName.AutoSize = true;
			chkSendarName.Location = new Point(162, 57);
			chkSendarName.Name = "chkSendarName";
			chkSendarName.Size = new Size(91, 17);
			chkSendarName.TabIndex = 19;
			chkSendarName.Text = "Sender Name";
			chkSendarName.UseVisualStyleBackColor = true;
			checkBoxSelectAllMails.AutoSize = true;
			checkBoxSelectAllMails.Checked = true;
			checkBoxSelectAllMails.CheckState = CheckState.Checked;
			checkBoxSelectAllMails.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			checkBoxSelectAllMails.ForeColor = Color.RoyalBlue;
			checkBoxSelectAllMails.Location = new Point(9, 32);
			checkBoxSelectAllMails.Name = "checkBoxSelectAllMails";
			checkBoxSelectAllMails.Size = new Size(123, 17);
			checkBoxSelectAllMails.TabIndex = 17;
			checkBoxSelectAllMails.Text = "Select Properties";
			checkBoxSelectAllMails.UseVisualStyleBackColor = true;
			checkBoxSelectAllMails.CheckedChanged += new EventHandler(checkBoxSelectAllMails_CheckedChanged);
			label1.AutoSize = true;
			label1.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			label1.Location = new Point(3, 5);
			label1.Name = "label1";
			label1.Size = new Size(181, 13);
			label1.TabIndex = 0;
			label1.Text = "Please Select Email Fields ";
			btnRemoveDCancel.Location = new Point(157, 263);
			btnRemoveDCancel.Name = "btnRemoveDCancel";
			btnRemoveDCancel.Size = new Size(75, 23);
			btnRemoveDCancel.TabIndex = 16;
			btnRemoveDCancel.Text = "Reset";
			btnRemoveDCancel.UseVisualStyleBackColor = true;
			btnRemoveDCancel.Click += new EventHandler(btnRemoveDCancel_Click);
			btnRDEmailSave.Location = new Point(73, 263);
			btnRDEmailSave.Name = "btnRDEmailSave";
			btnRDEmailSave.Size = new Size(75, 23);
			btnRDEmailSave.TabIndex = 15;
			btnRDEmailSave.Text = "Save";
			btnRDEmailSave.UseVisualStyleBackColor = true;
			btnRDEmailSave.Click += new EventHandler(btnRDEmailSave_Click);
			tpContact.Controls.Add(ContactTabRD);
			tpContact.Location = new Point(4, 22);
			tpContact.Name = "tpContact";
			tpContact.Padding = new Padding(3);
			tpContact.Size = new Size(326, 324);
			tpContact.TabIndex = 1;
			tpContact.Text = "  Contact  ";
			tpContact.UseVisualStyleBackColor = true;
			ContactTabRD.Controls.Add(label8);
			ContactTabRD.Controls.Add(checkBoxSelectAllContact);
			ContactTabRD.Controls.Add(panel2);
			ContactTabRD.Controls.Add(label2);
			ContactTabRD.Controls.Add(btnContactCancel);
			ContactTabRD.Controls.Add(btnContactSave);
			ContactTabRD.Location = new Point(1, 2);
			ContactTabRD.Name = "ContactTabRD";
			ContactTabRD.Size = new Size(323, 319);
			ContactTabRD.TabIndex = 26;
			label8.AutoSize = true;
			label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			label8.ForeColor = Color.RoyalBlue;
			label8.Location = new Point(16, 300);
			label8.Name = "label8";
			label8.Size = new Size(191, 13);
			label8.TabIndex = 29;
			label8.Text = "Note: Settings should be Saved.";
			checkBoxSelectAllContact.AutoSize = true;
			checkBoxSelectAllContact.Checked = true;
			checkBoxSelectAllContact.CheckState = CheckState.Checked;
			checkBoxSelectAllContact.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			checkBoxSelectAllContact.ForeColor = Color.RoyalBlue;
			checkBoxSelectAllContact.Location = new Point(11, 33);
			checkBoxSelectAllContact.Name = "checkBoxSelectAllContact";
			checkBoxSelectAllContact.Size = new Size(123, 17);
			checkBoxSelectAllContact.TabIndex = 28;
			checkBoxSelectAllContact.Text = "Select Properties";
			checkBoxSelectAllContact.UseVisualStyleBackColor = true;
			checkBoxSelectAllContact.CheckedChanged += new EventHandler(checkBoxSelectAllContact_CheckedChanged);
			panel2.BorderStyle = BorderStyle.FixedSingle;
			panel2.Controls.Add(ckbContactMailAddress);
			panel2.Controls.Add(chkContactCategory);
			panel2.Controls.Add(chbContactFullName);
			panel2.Controls.Add(chkContactCompany);
			panel2.Controls.Add(chkContactBirthDay);
			panel2.Controls.Add(chkContactJobTitle);
			panel2.Controls.Add(chkContactMobileNo);
			panel2.Location = new Point(10, 67);
			panel2.Name = "panel2";
			panel2.Size = new Size(303, 179);
			panel2.TabIndex = 27;
			ckbContactMailAddress.AutoSize = true;
			ckbContactMailAddress.Checked = true;
			ckbContactMailAddress.CheckState = CheckState.Checked;
			ckbContactMailAddress.Location = new Point(26, 56);
			ckbContactMailAddress.Name = "ckbContactMailAddress";
			ckbContactMailAddress.Size = new Size(92, 17);
			ckbContactMailAddress.TabIndex = 5;
			ckbContactMailAddress.Text = "Email Address";
			ckbContactMailAddress.UseVisualStyleBackColor = true;
			chkContactCategory.AutoSize = true;
			chkContactCategory.Location = new Point(182, 28);
			chkContactCategory.Name = "chkContactCategory";
			chkContactCategory.Size = new Size(76, 17);
			chkContactCategory.TabIndex = 19;
			chkContactCategory.Text = "Categories";
			chkContactCategory.UseVisualStyleBackColor = true;
			chbContactFullName.AutoSize = true;
			chbContactFullName.Checked = true;
			chbContactFullName.CheckState = CheckState.Checked;
			chbContactFullName.Location = new Point(26, 27);
			chbContactFullName.Name = "chbContactFullName";
			chbContactFullName.Size = new Size(73, 17);
			chbContactFullName.TabIndex = 4;
			chbContactFullName.Text = "Full Name";
			chbContactFullName.UseVisualStyleBackColor = true;
			chkContactCompany.AutoSize = true;
			chkContactCompany.Location = new Point(182, 58);
			chkContactCompany.Name = "chkContactCompany";
			chkContactCompany.Size = new Size(70, 17);
			chkContactCompany.TabIndex = 20;
			chkContactCompany.Text = "Company";
			chkContactCompany.UseVisualStyleBackColor = true;
			chkContactBirthDay.AutoSize = true;
			chkContactBirthDay.Location = new Point(182, 88);
			chkContactBirthDay.Name = "chkContactBirthDay";
			chkContactBirthDay.Size = new Size(64, 17);
			chkContactBirthDay.TabIndex = 21;
			chkContactBirthDay.Text = "Birthday";
			chkContactBirthDay.UseVisualStyleBackColor = true;
			chkContactJobTitle.AutoSize = true;
			chkContactJobTitle.Location = new Point(26, 119);
			chkContactJobTitle.Name = "chkContactJobTitle";
			chkContactJobTitle.Size = new Size(66, 17);
			chkContactJobTitle.TabIndex = 7;
			chkContactJobTitle.Text = "Job Title";
			chkContactJobTitle.UseVisualStyleBackColor = true;
			chkContactMobileNo.AutoSize = true;
			chkContactMobileNo.Checked = true;
			chkContactMobileNo.CheckState = CheckState.Checked;
			chkContactMobileNo.Location = new Point(26, 88);
			chkContactMobileNo.Name = "chkContactMobileNo";
			chkContactMobileNo.Size = new Size(97, 17);
			chkContactMobileNo.TabIndex = 6;
			chkContactMobileNo.Text = "Mobile Number";
			chkContactMobileNo.UseVisualStyleBackColor = true;
			label2.AutoSize = true;
			label2.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			label2.Location = new Point(5, 6);
			label2.Name = "label2";
			label2.Size = new Size(201, 13);
			label2.TabIndex = 26;
			label2.Text = "Please Select Contacts Fields ";
			btnContactCancel.Location = new Point(159, 264);
			btnContactCancel.Name = "btnContactCancel";
			btnContactCancel.Size = new Size(75, 23);
			btnContactCancel.TabIndex = 25;
			btnContactCancel.Text = "Reset";
			btnContactCancel.UseVisualStyleBackColor = true;
			btnContactCancel.Click += new EventHandler(btnContactCancel_Click);
			btnContactSave.Location = new Point(75, 264);
			btnContactSave.Name = "btnContactSave";
			btnContactSave.Size = new Size(75, 23);
			btnContactSave.TabIndex = 24;
			btnContactSave.Text = "Save";
			btnContactSave.UseVisualStyleBackColor = true;
			btnContactSave.Click += new EventHandler(btnContactSave_Click);
			tpCalendar.Controls.Add(pblCalRD);
			tpCalendar.Location = new Point(4, 22);
			tpCalendar.Name = "tpCalendar";
			tpCalendar.Padding = new Padding(3);
			tpCalendar.Size = new Size(326, 324);
			tpCalendar.TabIndex = 2;
			tpCalendar.Text = " Calendar  ";
			tpCalendar.UseVisualStyleBackColor = true;
			pblCalRD.Controls.Add(label9);
			pblCalRD.Controls.Add(checkBoxSelectAllCalendar);
			pblCalRD.Controls.Add(panel3);
			pblCalRD.Controls.Add(label3);
			pblCalRD.Controls.Add(btnResetCalender);
			pblCalRD.Controls.Add(btnCalendarRD);
			pblCalRD.Location = new Point(0, 0);
			pblCalRD.Name = "pblCalRD";
			pblCalRD.Size = new Size(326, 321);
			pblCalRD.TabIndex = 0;
			label9.AutoSize = true;
			label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			label9.ForeColor = Color.RoyalBlue;
			label9.Location = new Point(16, 302);
			label9.Name = "label9";
			label9.Size = new Size(191, 13);
			label9.TabIndex = 30;
			label9.Text = "Note: Settings should be Saved.";
			checkBoxSelectAllCalendar.AutoSize = true;
			checkBoxSelectAllCalendar.Checked = true;
			checkBoxSelectAllCalendar.CheckState = CheckState.Checked;
			checkBoxSelectAllCalendar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			checkBoxSelectAllCalendar.ForeColor = Color.RoyalBlue;
			checkBoxSelectAllCalendar.Location = new Point(12, 35);
			checkBoxSelectAllCalendar.Name = "checkBoxSelectAllCalendar";
			checkBoxSelectAllCalendar.Size = new Size(123, 17);
			checkBoxSelectAllCalendar.TabIndex = 29;
			checkBoxSelectAllCalendar.Text = "Select Properties";
			checkBoxSelectAllCalendar.UseVisualStyleBackColor = true;
			checkBoxSelectAllCalendar.CheckedChanged += new EventHandler(checkBoxSelectAllCalendar_CheckedChanged);
			panel3.BorderStyle = BorderStyle.FixedSingle;
			panel3.Controls.Add(chkCalendarStartDate);
			panel3.Controls.Add(checkBoxCalBcc);
			panel3.Controls.Add(chkCalendarSubject);
			panel3.Controls.Add(chkCalendarAttachment);
			panel3.Controls.Add(chkCalendarEndDate);
			panel3.Controls.Add(chkCalendarCategories);
			panel3.Controls.Add(chkCalendarCC);
			panel3.Controls.Add(chkCalendarToF);
			panel3.Controls.Add(chkCalendarlocation);
			panel3.Controls.Add(chkCalendarSenderName);
			panel3.Location = new Point(9, 69);
			panel3.Name = "panel3";
			panel3.Size = new Size(308, 181);
			panel3.TabIndex = 24;
			chkCalendarStartDate.AutoSize = true;
			chkCalendarStartDate.Checked = true;
			chkCalendarStartDate.CheckState = CheckState.Checked;
			chkCalendarStartDate.Location = new Point(30, 52);
			chkCalendarStartDate.Name = "chkCalendarStartDate";
			chkCalendarStartDate.Size = new Size(74, 17);
			chkCalendarStartDate.TabIndex = 1;
			chkCalendarStartDate.Text = "Start Date";
			chkCalendarStartDate.UseVisualStyleBackColor = true;
			checkBoxCalBcc.AutoSize = true;
			checkBoxCalBcc.Location = new Point(181, 77);
			checkBoxCalBcc.Name = "checkBoxCalBcc";
			checkBoxCalBcc.Size = new Size(45, 17);
			checkBoxCalBcc.TabIndex = 23;
			checkBoxCalBcc.Text = "Bcc";
			checkBoxCalBcc.UseVisualStyleBackColor = true;
			chkCalendarSubject.AutoSize = true;
			chkCalendarSubject.Checked = true;
			chkCalendarSubject.CheckState = CheckState.Checked;
			chkCalendarSubject.Location = new Point(30, 23);
			chkCalendarSubject.Name = "chkCalendarSubject";
			chkCalendarSubject.Size = new Size(62, 17);
			chkCalendarSubject.TabIndex = 0;
			chkCalendarSubject.Text = "Subject";
			chkCalendarSubject.UseVisualStyleBackColor = true;
			chkCalendarAttachment.AutoSize = true;
			chkCalendarAttachment.Location = new Point(30, 109);
			chkCalendarAttachment.Name = "chkCalendarAttachment";
			chkCalendarAttachment.Size = new Size(80, 17);
			chkCalendarAttachment.TabIndex = 2;
			chkCalendarAttachment.Text = "Attachment";
			chkCalendarAttachment.UseVisualStyleBackColor = true;
			chkCalendarEndDate.AutoSize = true;
			chkCalendarEndDate.Checked = true;
			chkCalendarEndDate.CheckState = CheckState.Checked;
			chkCalendarEndDate.Location = new Point(30, 80);
			chkCalendarEndDate.Name = "chkCalendarEndDate";
			chkCalendarEndDate.Size = new Size(71, 17);
			chkCalendarEndDate.TabIndex = 20;
			chkCalendarEndDate.Text = "End Date";
			chkCalendarEndDate.UseVisualStyleBackColor = true;
			chkCalendarCategories.AutoSize = true;
			chkCalendarCategories.Location = new Point(30, 137);
			chkCalendarCategories.Name = "chkCalendarCategories";
			chkCalendarCategories.Size = new Size(76, 17);
			chkCalendarCategories.TabIndex = 4;
			chkCalendarCategories.Text = "Categories";
			chkCalendarCategories.UseVisualStyleBackColor = true;
			chkCalendarCC.AutoSize = true;
			chkCalendarCC.Location = new Point(181, 51);
			chkCalendarCC.Name = "chkCalendarCC";
			chkCalendarCC.Size = new Size(39, 17);
			chkCalendarCC.TabIndex = 5;
			chkCalendarCC.Text = "Cc";
			chkCalendarCC.UseVisualStyleBackColor = true;
			chkCalendarToF.AutoSize = true;
			chkCalendarToF.Location = new Point(181, 24);
			chkCalendarToF.Name = "chkCalendarToF";
			chkCalendarToF.Size = new Size(39, 17);
			chkCalendarToF.TabIndex = 10;
			chkCalendarToF.Text = "To";
			chkCalendarToF.UseVisualStyleBackColor = true;
			chkCalendarlocation.AutoSize = true;
			chkCalendarlocation.Location = new Point(183, 132);
			chkCalendarlocation.Name = "chkCalendarlocation";
			chkCalendarlocation.Size = new Size(67, 17);
			chkCalendarlocation.TabIndex = 16;
			chkCalendarlocation.Text = "Location";
			chkCalendarlocation.UseVisualStyleBackColor = true;
			chkCalendarSenderName.AutoSize = true;
			chkCalendarSenderName.Location = new Point(182, 103);
			chkCalendarSenderName.Name = "chkCalendarSenderName";
			chkCalendarSenderName.Size = new Size(49, 17);
			chkCalendarSenderName.TabIndex = 14;
			chkCalendarSenderName.Text = "From";
			chkCalendarSenderName.UseVisualStyleBackColor = true;
			label3.AutoSize = true;
			label3.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			label3.Location = new Point(6, 7);
			label3.Name = "label3";
			label3.Size = new Size(203, 13);
			label3.TabIndex = 21;
			label3.Text = "Please Select Calendar Fields ";
			btnResetCalender.Location = new Point(160, 266);
			btnResetCalender.Name = "btnResetCalender";
			btnResetCalender.Size = new Size(75, 23);
			btnResetCalender.TabIndex = 19;
			btnResetCalender.Text = "Reset";
			btnResetCalender.UseVisualStyleBackColor = true;
			btnResetCalender.Click += new EventHandler(btnResetCalender_Click);
			btnCalendarRD.Location = new Point(76, 266);
			btnCalendarRD.Name = "btnCalendarRD";
			btnCalendarRD.Size = new Size(75, 23);
			btnCalendarRD.TabIndex = 18;
			btnCalendarRD.Text = "Save";
			btnCalendarRD.UseVisualStyleBackColor = true;
			btnCalendarRD.Click += new EventHandler(btnCalendarRD_Click);
			tpTask.Controls.Add(pnlTaskRD);
			tpTask.Location = new Point(4, 22);
			tpTask.Name = "tpTask";
			tpTask.Padding = new Padding(3);
			tpTask.Size = new Size(326, 324);
			tpTask.TabIndex = 3;
			tpTask.Text = "  Task  ";
			tpTask.UseVisualStyleBackColor = true;
			pnlTaskRD.Controls.Add(label10);
			pnlTaskRD.Controls.Add(checkBoxSelectAllTask);
			pnlTaskRD.Controls.Add(panel4);
			pnlTaskRD.Controls.Add(btnResetTask);
			pnlTaskRD.Controls.Add(btnTaskRD);
			pnlTaskRD.Controls.Add(label4);
			pnlTaskRD.Location = new Point(3, 0);
			pnlTaskRD.Name = "pnlTaskRD";
			pnlTaskRD.Size = new Size(320, 321);
			pnlTaskRD.TabIndex = 0;
			pnlTaskRD.Paint += new PaintEventHandler(pnlTaskRD_Paint);
			label10.AutoSize = true;
			label10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			label10.ForeColor = Color.RoyalBlue;
			label10.Location = new Point(13, 302);
			label10.Name = "label10";
			label10.Size = new Size(191, 13);
			label10.TabIndex = 37;
			label10.Text = "Note: Settings should be Saved.";
			checkBoxSelectAllTask.AutoSize = true;
			checkBoxSelectAllTask.Checked = true;
			checkBoxSelectAllTask.CheckState = CheckState.Checked;
			checkBoxSelectAllTask.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			checkBoxSelectAllTask.ForeColor = Color.RoyalBlue;
			checkBoxSelectAllTask.Location = new Point(9, 35);
			checkBoxSelectAllTask.Name = "checkBoxSelectAllTask";
			checkBoxSelectAllTask.Size = new Size(123, 17);
			checkBoxSelectAllTask.TabIndex = 36;
			checkBoxSelectAllTask.Text = "Select Properties";
			checkBoxSelectAllTask.UseVisualStyleBackColor = true;
			checkBoxSelectAllTask.CheckedChanged += new EventHandler(checkBoxSelectAllTask_CheckedChanged);
			panel4.BorderStyle = BorderStyle.FixedSingle;
			panel4.Controls.Add(checkboxTaskSatus);
			panel4.Controls.Add(chkTaskStartDate);
			panel4.Controls.Add(chkTaskSubject);
			panel4.Controls.Add(chkTaskDueDate);
			panel4.Controls.Add(chkTaskAttachment);
			panel4.Controls.Add(chkTaskBody);
			panel4.Controls.Add(chkTaskCompanies);
			panel4.Controls.Add(chkTaskCategories);
			panel4.Location = new Point(9, 69);
			panel4.Name = "panel4";
			panel4.Size = new Size(301, 160);
			panel4.TabIndex = 35;
			checkboxTaskSatus.AutoSize = true;
			checkboxTaskSatus.Location = new Point(178, 78);
			checkboxTaskSatus.Name = "checkboxTaskSatus";
			checkboxTaskSatus.Size = new Size(56, 17);
			checkboxTaskSatus.TabIndex = 36;
			checkboxTaskSatus.Text = "Status";
			checkboxTaskSatus.UseVisualStyleBackColor = true;
			chkTaskStartDate.AutoSize = true;
			chkTaskStartDate.Checked = true;
			chkTaskStartDate.CheckState = CheckState.Checked;
			chkTaskStartDate.Location = new Point(27, 52);
			chkTaskStartDate.Name = "chkTaskStartDate";
			chkTaskStartDate.Size = new Size(74, 17);
			chkTaskStartDate.TabIndex = 1;
			chkTaskStartDate.Text = "Start Date";
			chkTaskStartDate.UseVisualStyleBackColor = true;
			chkTaskSubject.AutoSize = true;
			chkTaskSubject.Checked = true;
			chkTaskSubject.CheckState = CheckState.Checked;
			chkTaskSubject.Location = new Point(28, 23);
			chkTaskSubject.Name = "chkTaskSubject";
			chkTaskSubject.Size = new Size(62, 17);
			chkTaskSubject.TabIndex = 0;
			chkTaskSubject.Text = "Subject";
			chkTaskSubject.UseVisualStyleBackColor = true;
			chkTaskDueDate.AutoSize = true;
			chkTaskDueDate.Checked = true;
			chkTaskDueDate.CheckState = CheckState.Checked;
			chkTaskDueDate.Location = new Point(27, 103);
			chkTaskDueDate.Name = "chkTaskDueDate";
			chkTaskDueDate.Size = new Size(72, 17);
			chkTaskDueDate.TabIndex = 2;
			chkTaskDueDate.Text = "Due Date";
			chkTaskDueDate.UseVisualStyleBackColor = true;
			chkTaskAttachment.AutoSize = true;
			chkTaskAttachment.Location = new Point(178, 103);
			chkTaskAttachment.Name = "chkTaskAttachment";
			chkTaskAttachment.Size = new Size(80, 17);
			chkTaskAttachment.TabIndex = 4;
			chkTaskAttachment.Text = "Attachment";
			chkTaskAttachment.UseVisualStyleBackColor = true;
			chkTaskBody.AutoSize = true;
			chkTaskBody.Location = new Point(27, 78);
			chkTaskBody.Name = "chkTaskBody";
			chkTaskBody.Size = new Size(50, 17);
			chkTaskBody.TabIndex = 6;
			chkTaskBody.Text = "Body";
			chkTaskBody.UseVisualStyleBackColor = true;
			chkTaskCompanies.AutoSize = true;
			chkTaskCompanies.Location = new Point(178, 51);
			chkTaskCompanies.Name = "chkTaskCompanies";
			chkTaskCompanies.Size = new Size(78, 17);
			chkTaskCompanies.TabIndex = 8;
			chkTaskCompanies.Text = "Companies";
			chkTaskCompanies.UseVisualStyleBackColor = true;
			chkTaskCategories.AutoSize = true;
			chkTaskCategories.Location = new Point(178, 24);
			chkTaskCategories.Name = "chkTaskCategories";
			chkTaskCategories.Size = new Size(76, 17);
			chkTaskCategories.TabIndex = 7;
			chkTaskCategories.Text = "Categories";
			chkTaskCategories.UseVisualStyleBackColor = true;
			btnResetTask.Location = new Point(157, 266);
			btnResetTask.Name = "btnResetTask";
			btnResetTask.Size = new Size(75, 23);
			btnResetTask.TabIndex = 33;
			btnResetTask.Text = "Reset";
			btnResetTask.UseVisualStyleBackColor = true;
			btnResetTask.Click += new EventHandler(btnResetTask_Click);
			btnTaskRD.Location = new Point(73, 266);
			btnTaskRD.Name = "btnTaskRD";
			btnTaskRD.Size = new Size(75, 23);
			btnTaskRD.TabIndex = 32;
			btnTaskRD.Text = "Save";
			btnTaskRD.UseVisualStyleBackColor = true;
			btnTaskRD.Click += new EventHandler(btnTaskRD_Click);
			label4.AutoSize = true;
			label4.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			label4.Location = new Point(3, 7);
			label4.Name = "label4";
			label4.Size = new Size(176, 13);
			label4.TabIndex = 27;
			label4.Text = "Please Select Task Fields ";
			tpNotes.Controls.Add(pnlNotesRD);
			tpNotes.Location = new Point(4, 22);
			tpNotes.Name = "tpNotes";
			tpNotes.Padding = new Padding(3);
			tpNotes.Size = new Size(326, 324);
			tpNotes.TabIndex = 4;
			tpNotes.Text = "  Notes  ";
			tpNotes.UseVisualStyleBackColor = true;
			pnlNotesRD.Controls.Add(label11);
			pnlNotesRD.Controls.Add(checkBoxSelectAllNotes);
			pnlNotesRD.Controls.Add(panel5);
			pnlNotesRD.Controls.Add(label5);
			pnlNotesRD.Controls.Add(btnResetNotes);
			pnlNotesRD.Controls.Add(btnNotesRD);
			pnlNotesRD.Location = new Point(1, 3);
			pnlNotesRD.Name = "pnlNotesRD";
			pnlNotesRD.Size = new Size(323, 321);
			pnlNotesRD.TabIndex = 0;
			label11.AutoSize = true;
			label11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			label11.ForeColor = Color.RoyalBlue;
			label11.Location = new Point(15, 299);
			label11.Name = "label11";
			label11.Size = new Size(191, 13);
			label11.TabIndex = 38;
			label11.Text = "Note: Settings should be Saved.";
			checkBoxSelectAllNotes.AutoSize = true;
			checkBoxSelectAllNotes.Checked = true;
			checkBoxSelectAllNotes.CheckState = CheckState.Checked;
			checkBoxSelectAllNotes.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			checkBoxSelectAllNotes.ForeColor = Color.RoyalBlue;
			checkBoxSelectAllNotes.Location = new Point(11, 32);
			checkBoxSelectAllNotes.Name = "checkBoxSelectAllNotes";
			checkBoxSelectAllNotes.Size = new Size(123, 17);
			checkBoxSelectAllNotes.TabIndex = 37;
			checkBoxSelectAllNotes.Text = "Select Properties";
			checkBoxSelectAllNotes.UseVisualStyleBackColor = true;
			checkBoxSelectAllNotes.CheckedChanged += new EventHandler(checkBoxSelectAllNotes_CheckedChanged);
			panel5.BorderStyle = BorderStyle.FixedSingle;
			panel5.Controls.Add(chkNotesCategories);
			panel5.Controls.Add(chkNotesBody);
			panel5.Controls.Add(chkNotesCreationTime);
			panel5.Controls.Add(chkNotesSize);
			panel5.Location = new Point(10, 66);
			panel5.Name = "panel5";
			panel5.Size = new Size(304, 163);
			panel5.TabIndex = 29;
			chkNotesCategories.AutoSize = true;
			chkNotesCategories.Location = new Point(31, 53);
			chkNotesCategories.Name = "chkNotesCategories";
			chkNotesCategories.Size = new Size(76, 17);
			chkNotesCategories.TabIndex = 2;
			chkNotesCategories.Text = "Categories";
			chkNotesCategories.UseVisualStyleBackColor = true;
			chkNotesBody.AutoSize = true;
			chkNotesBody.Checked = true;
			chkNotesBody.CheckState = CheckState.Checked;
			chkNotesBody.Location = new Point(31, 25);
			chkNotesBody.Name = "chkNotesBody";
			chkNotesBody.Size = new Size(50, 17);
			chkNotesBody.TabIndex = 1;
			chkNotesBody.Text = "Body";
			chkNotesBody.UseVisualStyleBackColor = true;
			chkNotesCreationTime.AutoSize = true;
			chkNotesCreationTime.Location = new Point(31, 82);
			chkNotesCreationTime.Name = "chkNotesCreationTime";
			chkNotesCreationTime.Size = new Size(91, 17);
			chkNotesCreationTime.TabIndex = 3;
			chkNotesCreationTime.Text = "Creation Date";
			chkNotesCreationTime.UseVisualStyleBackColor = true;
			chkNotesSize.AutoSize = true;
			chkNotesSize.Location = new Point(31, 109);
			chkNotesSize.Name = "chkNotesSize";
			chkNotesSize.Size = new Size(46, 17);
			chkNotesSize.TabIndex = 5;
			chkNotesSize.Text = "Size";
			chkNotesSize.UseVisualStyleBackColor = true;
			label5.AutoSize = true;
			label5.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			label5.Location = new Point(5, 4);
			label5.Name = "label5";
			label5.Size = new Size(182, 13);
			label5.TabIndex = 28;
			label5.Text = "Please Select Notes Fields ";
			btnResetNotes.Location = new Point(159, 263);
			btnResetNotes.Name = "btnResetNotes";
			btnResetNotes.Size = new Size(75, 23);
			btnResetNotes.TabIndex = 7;
			btnResetNotes.Text = "Reset";
			btnResetNotes.UseVisualStyleBackColor = true;
			btnResetNotes.Click += new EventHandler(btnResetNotes_Click);
			btnNotesRD.Location = new Point(75, 263);
			btnNotesRD.Name = "btnNotesRD";
			btnNotesRD.Size = new Size(75, 23);
			btnNotesRD.TabIndex = 6;
			btnNotesRD.Text = "Save";
			btnNotesRD.UseVisualStyleBackColor = true;
			btnNotesRD.Click += new EventHandler(btnNotesRD_Click);
			tpJournals.Controls.Add(pnlJournalRD);
			tpJournals.Location = new Point(4, 22);
			tpJournals.Name = "tpJournals";
			tpJournals.Padding = new Padding(3);
			tpJournals.Size = new Size(326, 324);
			tpJournals.TabIndex = 5;
			tpJournals.Text = "  Journals  ";
			tpJournals.UseVisualStyleBackColor = true;
			pnlJournalRD.Controls.Add(label12);
			pnlJournalRD.Controls.Add(checkBoxSelectAllJournals);
			pnlJournalRD.Controls.Add(panel6);
			pnlJournalRD.Controls.Add(btnResetJorunal);
			pnlJournalRD.Controls.Add(btnJorunalRD);
			pnlJournalRD.Controls.Add(label6);
			pnlJournalRD.Location = new Point(2, 2);
			pnlJournalRD.Name = "pnlJournalRD";
			pnlJournalRD.Size = new Size(321, 322);
			pnlJournalRD.TabIndex = 0;
			label12.AutoSize = true;
			label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			label12.ForeColor = Color.RoyalBlue;
			label12.Location = new Point(14, 300);
			label12.Name = "label12";
			label12.Size = new Size(191, 13);
			label12.TabIndex = 56;
			label12.Text = "Note: Settings should be Saved.";
			checkBoxSelectAllJournals.AutoSize = true;
			checkBoxSelectAllJournals.Checked = true;
			checkBoxSelectAllJournals.CheckState = CheckState.Checked;
			checkBoxSelectAllJournals.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			checkBoxSelectAllJournals.ForeColor = Color.RoyalBlue;
			checkBoxSelectAllJournals.Location = new Point(10, 33);
			checkBoxSelectAllJournals.Name = "checkBoxSelectAllJournals";
			checkBoxSelectAllJournals.Size = new Size(123, 17);
			checkBoxSelectAllJournals.TabIndex = 55;
			checkBoxSelectAllJournals.Text = "Select Properties";
			checkBoxSelectAllJournals.UseVisualStyleBackColor = true;
			checkBoxSelectAllJournals.CheckedChanged += new EventHandler(checkBoxSelectAllJournals_CheckedChanged);
			panel6.BorderStyle = BorderStyle.FixedSingle;
			panel6.Controls.Add(chkJournalStart);
			panel6.Controls.Add(checkBoxJournalCompany);
			panel6.Controls.Add(chkJournalSubject);
			panel6.Controls.Add(checkboxJournalEntryType);
			panel6.Controls.Add(chkJournalAttach);
			panel6.Controls.Add(chkJournalBody);
			panel6.Controls.Add(chkJournalCategories);
			panel6.Location = new Point(10, 67);
			panel6.Name = "panel6";
			panel6.Size = new Size(302, 167);
			panel6.TabIndex = 53;
			chkJournalStart.AutoSize = true;
			chkJournalStart.Checked = true;
			chkJournalStart.CheckState = CheckState.Checked;
			chkJournalStart.Location = new Point(31, 56);
			chkJournalStart.Name = "chkJournalStart";
			chkJournalStart.Size = new Size(48, 17);
			chkJournalStart.TabIndex = 33;
			chkJournalStart.Text = "Start";
			chkJournalStart.UseVisualStyleBackColor = true;
			checkBoxJournalCompany.AutoSize = true;
			checkBoxJournalCompany.Location = new Point(157, 82);
			checkBoxJournalCompany.Name = "checkBoxJournalCompany";
			checkBoxJournalCompany.Size = new Size(70, 17);
			checkBoxJournalCompany.TabIndex = 52;
			checkBoxJournalCompany.Text = "Company";
			checkBoxJournalCompany.UseVisualStyleBackColor = true;
			chkJournalSubject.AutoSize = true;
			chkJournalSubject.Checked = true;
			chkJournalSubject.CheckState = CheckState.Checked;
			chkJournalSubject.Location = new Point(31, 26);
			chkJournalSubject.Name = "chkJournalSubject";
			chkJournalSubject.Size = new Size(62, 17);
			chkJournalSubject.TabIndex = 32;
			chkJournalSubject.Text = "Subject";
			chkJournalSubject.UseVisualStyleBackColor = true;
			checkboxJournalEntryType.AutoSize = true;
			checkboxJournalEntryType.Location = new Point(156, 56);
			checkboxJournalEntryType.Name = "checkboxJournalEntryType";
			checkboxJournalEntryType.Size = new Size(77, 17);
			checkboxJournalEntryType.TabIndex = 51;
			checkboxJournalEntryType.Text = "Entry Type";
			checkboxJournalEntryType.UseVisualStyleBackColor = true;
			chkJournalAttach.AutoSize = true;
			chkJournalAttach.Location = new Point(31, 84);
			chkJournalAttach.Name = "chkJournalAttach";
			chkJournalAttach.Size = new Size(80, 17);
			chkJournalAttach.TabIndex = 35;
			chkJournalAttach.Text = "Attachment";
			chkJournalAttach.UseVisualStyleBackColor = true;
			chkJournalBody.AutoSize = true;
			chkJournalBody.Location = new Point(31, 111);
			chkJournalBody.Name = "chkJournalBody";
			chkJournalBody.Size = new Size(50, 17);
			chkJournalBody.TabIndex = 38;
			chkJournalBody.Text = "Body";
			chkJournalBody.UseVisualStyleBackColor = true;
			chkJournalCategories.AutoSize = true;
			chkJournalCategories.Location = new Point(156, 28);
			chkJournalCategories.Name = "chkJournalCategories";
			chkJournalCategories.Size = new Size(76, 17);
			chkJournalCategories.TabIndex = 39;
			chkJournalCategories.Text = "Categories";
			chkJournalCategories.UseVisualStyleBackColor = true;
			btnResetJorunal.Location = new Point(158, 264);
			btnResetJorunal.Name = "btnResetJorunal";
			btnResetJorunal.Size = new Size(75, 23);
			btnResetJorunal.TabIndex = 48;
			btnResetJorunal.Text = "Reset";
			btnResetJorunal.UseVisualStyleBackColor = true;
			btnResetJorunal.Click += new EventHandler(btnResetJorunal_Click);
			btnJorunalRD.Location = new Point(74, 264);
			btnJorunalRD.Name = "btnJorunalRD";
			btnJorunalRD.Size = new Size(75, 23);
			btnJorunalRD.TabIndex = 47;
			btnJorunalRD.Text = "Save";
			btnJorunalRD.UseVisualStyleBackColor = true;
			btnJorunalRD.Click += new EventHandler(btnJorunalRD_Click);
			label6.AutoSize = true;
			label6.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			label6.Location = new Point(4, 5);
			label6.Name = "label6";
			label6.Size = new Size(193, 13);
			label6.TabIndex = 46;
			label6.Text = "Please Select Journal Fields ";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(341, 355);
			Controls.Add(tableLayoutPanel1);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "RemoveDuplicateOptionForm";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Remove Duplicate Option";
			FormClosed += new FormClosedEventHandler(RemoveDuplicateOptionForm_FormClosed);
			Load += new EventHandler(RemoveDuplicateOptionForm_Load);
			tableLayoutPanel1.ResumeLayout(false);
			tabCtrlEmail.ResumeLayout(false);
			tpEmail.ResumeLayout(false);
			mailTabRD.ResumeLayout(false);
			mailTabRD.PerformLayout();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			tpContact.ResumeLayout(false);
			ContactTabRD.ResumeLayout(false);
			ContactTabRD.PerformLayout();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			tpCalendar.ResumeLayout(false);
			pblCalRD.ResumeLayout(false);
			pblCalRD.PerformLayout();
			panel3.ResumeLayout(false);
			panel3.PerformLayout();
			tpTask.ResumeLayout(false);
			pnlTaskRD.ResumeLayout(false);
			pnlTaskRD.PerformLayout();
			panel4.ResumeLayout(false);
			panel4.PerformLayout();
			tpNotes.ResumeLayout(false);
			pnlNotesRD.ResumeLayout(false);
			pnlNotesRD.PerformLayout();
			panel5.ResumeLayout(false);
			panel5.PerformLayout();
			tpJournals.ResumeLayout(false);
			pnlJournalRD.ResumeLayout(false);
			pnlJournalRD.PerformLayout();
			panel6.ResumeLayout(false);
			panel6.PerformLayout();
			ResumeLayout(false);
		}
	}
}
