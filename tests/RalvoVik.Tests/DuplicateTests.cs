using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using RalvoVik.Classes;
using RalvoVik.View;
using SysFramework.Tools;
using Xunit;

namespace RalvoVik.Tests
{
    /// <summary>Skip duplicate items while splitting, by the criteria set in RemoveDuplicateOptionForm.</summary>
    public class DuplicateTests : IDisposable
    {
        // Mails: A(S1,b1) B(S1,b2) C(S1,b1) D(S2,b1); contacts: Ann twice, Bob once.
        private const string MAILBOX = "<Mailbox><Folder Name=\"Inbox\" Type=\"IPF_NOTE\">"
            + "<Item Class=\"IPM.Note\"><Subject>S1</Subject><Body>b1</Body></Item>"
            + "<Item Class=\"IPM.Note\"><Subject>S1</Subject><Body>b2</Body></Item>"
            + "<Item Class=\"IPM.Note\"><Subject>S1</Subject><Body>b1</Body></Item>"
            + "<Item Class=\"IPM.Note\"><Subject>S2</Subject><Body>b1</Body></Item></Folder>"
            + "<Folder Name=\"Contacts\" Type=\"IPF_CONTACT\">"
            + "<Item Class=\"IPM.Contact\"><FullName>Ann</FullName><Email1Address>ann@example.com</Email1Address></Item>"
            + "<Item Class=\"IPM.Contact\"><FullName>Ann</FullName><Email1Address>ann@example.com</Email1Address></Item>"
            + "<Item Class=\"IPM.Contact\"><FullName>Bob</FullName><Email1Address>bob@example.com</Email1Address></Item>"
            + "</Folder></Mailbox>";

        /// <summary>The program's static state as it starts (a split leaves UserInput.IsSplitStart set, among others).</summary>
        internal static void ResetStatics()
        {
            typeof(UserInput).TypeInitializer.Invoke(null, null);
            typeof(MessageClass).TypeInitializer.Invoke(null, null);
        }

        public void Dispose()
        {
            ResetStatics();
        }

        /// <summary>Scans the mailbox, leaves the form on tbFilter.</summary>
        internal static MainForm ToFilterTab(string p_strDir, string p_strDest = null)
        {
            SysUtil.TestAnswer = m => DialogResult.OK;
            string strSource = Path.Combine(p_strDir, "Box.pst");
            File.WriteAllText(strSource, MAILBOX);
            ResetStatics();
            MainForm form = Harness.NewMainForm();
            form.m_objMainFormPresenter.AddFile(strSource);
            Harness.Field<TextBox>(form, "txt_destinationpath").Text = p_strDest ?? p_strDir;
            Harness.Call(form, "button_Next_Click_1", null, EventArgs.Empty);
            Harness.WaitFor(() => !form.f_objBagW.IsBusy);
            Harness.Pump(300);
            Harness.Call(form, "btnselectNext_Click", null, EventArgs.Empty);
            Harness.Pump(100);
            return form;
        }

        /// <summary>Runs the split from tbFilter and waits for its end.</summary>
        internal static void RunSplit(MainForm p_form)
        {
            Harness.Call(p_form, "btnNextafterFilter_Click", null, EventArgs.Empty);
            Harness.WaitFor(() => p_form.processCompleted, 60);
            Harness.Pump(300);
        }

        /// <summary>Clicks "Specify criteria..." and works the dialog as a user would, then closes it.</summary>
        private static void InCriteriaDialog(MainForm p_form, Action<RemoveDuplicateOptionForm> p_objWork)
        {
            Timer objTimer = new Timer { Interval = 50 };
            objTimer.Tick += (s, e) =>
            {
                RemoveDuplicateOptionForm dlg = Application.OpenForms.OfType<RemoveDuplicateOptionForm>().FirstOrDefault();
                if (dlg == null || !dlg.Visible)
                    return;
                objTimer.Stop();
                p_objWork(dlg);
                dlg.Close();
            };
            objTimer.Start();
            Harness.Field<Button>(p_form, "sysbtnSpecifyCriteria").PerformClick();
            objTimer.Dispose();
        }

        private static void Click(RemoveDuplicateOptionForm p_dlg, string p_strButton)
        {
            Harness.Field<Button>(p_dlg, p_strButton).PerformClick();
        }

        private static void Check(RemoveDuplicateOptionForm p_dlg, string p_strBox, bool p_bChecked)
        {
            Harness.Field<CheckBox>(p_dlg, p_strBox).Checked = p_bChecked;
        }

        private static string[] Stored(string p_strFolder)
        {
            XDocument doc = XDocument.Load(Path.Combine(MessageClass.PathForWriter, "Box.pst"));
            return doc.Descendants("Folder").Where(f => (string)f.Attribute("Name") == p_strFolder).Elements("Item")
                .Select(i => (string)i.Element("Subject") + (string)i.Element("FullName") + "/" + (string)i.Element("Body")).ToArray();
        }

        [Theory]
        [InlineData("off", "S1/b1,S1/b2,S1/b1,S2/b1", 0)]
        [InlineData("subject and body", "S1/b1,S1/b2,S2/b1", 1)]
        [InlineData("subject only", "S1/b1,S2/b1", 2)]
        public void SplitSkipsTheMailsTheChosenPropertiesMakeEqual(string p_strCriteria, string p_strMails, int p_iMailDuplicates)
        {
            string strDir = Harness.NewFolder();
            MainForm form = ToFilterTab(strDir);
            if (p_strCriteria != "off")
            {
                CheckBox chkSkip = Harness.Field<CheckBox>(form, "sysChbSkipDuplicateItems");
                chkSkip.Checked = true;
                InCriteriaDialog(form, dlg =>
                {
                    Check(dlg, "chkEmailMailBody", p_strCriteria != "subject only");
                    Click(dlg, "btnRDEmailSave");
                });
                Assert.True(chkSkip.Checked);
            }
            RunSplit(form);

            Assert.Equal(p_strMails, string.Join(",", Stored("Inbox")));
            int iDuplicates = p_iMailDuplicates + (p_strCriteria == "off" ? 0 : 1);
            Assert.Equal(iDuplicates.ToString(), "" + form.dataGridView_ExportDisplyReport.Rows[0].Cells["Column_duplicate_items"].Value);
            string[] arrReport = File.ReadAllLines(Path.Combine(MessageClass.PathForWriter, "Report", "Export Report", "Box.pst.csv"));
            Assert.Equal("Duplicate Count", arrReport[0].Split(',').Last());
            Assert.Equal(p_iMailDuplicates.ToString(), arrReport.Single(l => l.StartsWith("Box.pst\\Inbox,")).Split(',').Last());
            SysUtil.TestAnswer = m => DialogResult.No;
            form.Dispose();
        }

        [Fact]
        public void AllTypesOffClearsTheOptionAndATypeSwitchedOffIsNotJudged()
        {
            string strDir = Harness.NewFolder();
            MainForm form = ToFilterTab(strDir);
            CheckBox chkSkip = Harness.Field<CheckBox>(form, "sysChbSkipDuplicateItems");
            chkSkip.Checked = true;
            InCriteriaDialog(form, dlg =>
            {
                foreach (string strBox in new[] { "Mails", "Contact", "Calendar", "Task", "Notes", "Journals" })
                    Check(dlg, "checkBoxSelectAll" + strBox, false);
            });
            Assert.False(chkSkip.Checked);
            Assert.False(Harness.Field<Button>(form, "sysbtnSpecifyCriteria").Enabled);

            chkSkip.Checked = true;
            InCriteriaDialog(form, dlg => Check(dlg, "checkBoxSelectAllMails", false));
            Assert.True(chkSkip.Checked);
            RunSplit(form);

            Assert.Equal(4, Stored("Inbox").Length);
            Assert.Equal(new[] { "Ann/", "Bob/" }, Stored("Contacts"));
            SysUtil.TestAnswer = m => DialogResult.No;
            form.Dispose();
        }
    }
}
