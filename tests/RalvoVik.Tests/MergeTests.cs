/*
 * Checks the Merge button end to end on small mailbox files. The files are written as XML of
 * Mailbox, Folder and Item elements; the merge reads this form and writes the same form back. Each
 * test lists the files on a fresh MainForm and sets options through its private controls. It calls
 * the click handler, then pumps until the Stop button reads Close. It then compares the written
 * folder tree (Outline), the grid rows, the path links, the CSV reports and the last alert.
 * NewForm resets the static UserInput and MessageClass state first and answers every alert OK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using RalvoVik.Classes;
using SysFramework.Tools;
using Xunit;

namespace RalvoVik.Tests
{
    /// <summary>btn_MergePST merges or joins the listed files into one (names, duplicates, split by size, checks).</summary>
    public class MergeTests
    {
        /// <summary>
        /// Values go in without XML escaping, so arguments must not contain &lt; or &amp;. With the
        /// default criteria, two mails with the same subject and body, such as Mail("Hello", "one")
        /// twice, are duplicates; Mail("Hello", "two") is not.
        /// </summary>
        private static string Mail(string p_strSubject, string p_strBody = "b", string p_strFrom = "ann@example.com")
        {
            return "<Item Class=\"IPM.Note\"><Subject>" + p_strSubject + "</Subject><SenderEmailAddress>" + p_strFrom +
                "</SenderEmailAddress><To>bob@example.com</To><Body>" + p_strBody + "</Body></Item>";
        }

        private static string Contact(string p_strFirst, string p_strLast)
        {
            // The full name is "First Last" and the e-mail is the first name at example.com, so
            // two Contact("Ann", "Smith") calls match on all default contact criteria.
            return "<Item Class=\"IPM.Contact\"><FullName>" + p_strFirst + " " + p_strLast + "</FullName><FirstName>" + p_strFirst +
                "</FirstName><LastName>" + p_strLast + "</LastName><Email1Address>" + p_strFirst + "@example.com</Email1Address></Item>";
        }

        private static string Folder(string p_strName, params string[] p_content)
        {
            // Only a folder named exactly Contacts gets the contact type; the content may mix
            // items and nested folders.
            return "<Folder Name=\"" + p_strName + "\" Type=\"" + (p_strName == "Contacts" ? "IPF_CONTACT" : "IPF_NOTE") + "\">" + string.Concat(p_content) + "</Folder>\n";
        }

        private static string Mailbox(string p_strDir, string p_strName, params string[] p_folders)
        {
            string path = Path.Combine(p_strDir, p_strName);
            // UTF8Encoding(false) writes no byte-order mark before the XML declaration.
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Mailbox>\n" + string.Concat(p_folders) + "</Mailbox>\n", new UTF8Encoding(false));
            return path;
        }

        /// <summary>Each folder of a written mailbox as "path:item count", in the file's order.</summary>
        private static string[] Outline(string p_strPst)
        {
            // Folders come in document order, parents before children, and only direct Item
            // children are counted. For example, Inbox holding two mails and Sub holding one gives
            // "Inbox:2" then "Inbox\Sub:1".
            return XDocument.Load(p_strPst).Descendants("Folder").Select(f => string.Join("\\",
                f.AncestorsAndSelf("Folder").Reverse().Select(a => (string)a.Attribute("Name"))) + ":" + f.Elements("Item").Count()).ToArray();
        }

        /// <summary>Answers the next modal dialog of type T (shown by a handler) as the user would.</summary>
        private static void WhenShown<T>(Action<T> p_answer) where T : Form
        {
            // A WinForms timer ticks only while messages are pumped, here by the handler's own
            // modal loop. It polls every 50 ms and stops before answering, so it answers one
            // dialog; if none appears, it keeps polling.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                p_answer(dialog);
            };
            timer.Start();
        }

        private static void ClickOK(Form p_dialog)
        {
            // Every dialog answered this way must have a private button field named btnOK.
            Harness.Field<Button>(p_dialog, "btnOK").PerformClick();
        }

        private static MainForm NewForm(params string[] p_files)
        {
            // These lists and flags are static and outlive a form, so a previous test's files and
            // options would leak in.
            UserInput.OnlyFolder_Path.Clear();
            UserInput.FolderWith_Object.Clear();
            UserInput.Reader_List.Clear();
            MessageClass.ScanDecision = 0;
            MessageClass.MergeContacts = false;
            UserInput.IsSplitStart = false; // as Home leaves it after a split
            // Every alert is answered OK; tests read what was shown from SysUtil.LastMessage.
            SysUtil.TestAnswer = m => DialogResult.OK;
            MainForm form = Harness.NewMainForm();
            foreach (string file in p_files)
                form.m_objMainFormPresenter.AddFile(file);
            return form;
        }

        /// <summary>Lists the files, lets the test set the options, runs Merge / Join into p_strDest and waits for its end.</summary>
        private static MainForm Merge(string p_strDest, Action<MainForm> p_options, params string[] p_files)
        {
            MainForm form = NewForm(p_files);
            Harness.Field<TextBox>(form, "txtSavePst").Text = p_strDest;
            p_options(form);
            // Returns once the handler has started the run; the run ends later, while WaitFor
            // pumps.
            Harness.Call(form, "btn_MergePST_Click", form, EventArgs.Empty);
            try
            {
                // The end of a run shows as the Stop button turning into Close, within WaitFor's
                // default 60 s.
                Harness.WaitFor(() => Harness.Field<Button>(form, "btn_stopMerge").Text == "Close");
            }
            catch (Exception ex)
            {
                // On a time-out, the last alert is added to show where the run stopped.
                throw new Exception("The merge did not end; last message: " + SysUtil.LastMessage, ex);
            }
            Harness.Pump(200);
            return form;
        }

        private static string[] Rows(MainForm p_form)
        {
            // Each row as comma-joined cell texts, such as "A.pst,4,0,Completed".
            return p_form.dataGridView_DisplayExport.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
        }

        [Fact]
        public void MergePutsSameNamedFoldersTogetherUnderTheGivenName()
        {
            string dir = Harness.NewFolder(), dest = Path.Combine(Harness.NewFolder(), "out");
            string a = Mailbox(dir, "A.pst", Folder("Inbox", Mail("Hello"), Mail("Second"), Folder("Sub", Mail("Deep"))), Folder("Contacts", Contact("Ann", "Smith")));
            // B's Inbox holds 16 mails, one more than the demo's 15 items per folder.
            string b = Mailbox(dir, "B.pst", Folder("Inbox", Enumerable.Range(0, 16).Select(i => Mail("N" + i)).ToArray()), Folder("Sent Items", Mail("Sent")));
            Directory.CreateDirectory(dest);
            // Team.pst already exists, so the merge must pick the next free name, Team(1).pst.
            File.WriteAllText(Path.Combine(dest, "Team.pst"), "taken");
            MainForm form = Merge(dest, f =>
            {
                // Armed before the click because the Name dialog is modal and the call returns
                // only after it closes.
                WhenShown<RalvoVik.View.Name>(d => { Harness.Field<TextBox>(d, "txt_Name").Text = "Team"; ClickOK(d); });
                Harness.Call(f, "toolstrip_displayname_Click", f, EventArgs.Empty);
            }, a, b);
            try
            {
                string merged = Path.Combine(dest, "Team(1).pst");
                // Demo: only the first 15 items of each folder of each file
                Assert.Equal(new[] { "Inbox:17", @"Inbox\Sub:1", "Contacts:1", "Sent Items:1" }, Outline(merged));
                // A counts 2+1+1=4 items; B counts 15 Inbox mails plus 1 sent, so 16.
                Assert.Equal(new[] { "A.pst,4,0,Completed", "B.pst,16,0,Completed" }, Rows(form));
                Assert.Equal(merged, form.lnklbl_MergedPSTPathvalue.Text);
                Assert.Equal(Path.Combine(dest, "Report"), Harness.Field<LinkLabel>(form, "lnklbl_ReportPathvalue").Text);
                // Each source gets a CSV of its own under Report\Export Report; B's is checked
                // here.
                Assert.True(File.Exists(Path.Combine(dest, "Report", "Export Report", "B.pst.csv")));
                Assert.Equal("The OST files have been merged successfully.", SysUtil.LastMessage);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void JoinPutsEachSourceUnderAFolderNamedAfterIt()
        {
            string dir = Harness.NewFolder(), dest = Harness.NewFolder();
            string a = Mailbox(dir, "A.pst", Folder("Inbox", Mail("Hello"), Mail("Second"), Folder("Sub", Mail("Deep"))), Folder("Contacts", Contact("Ann", "Smith")));
            string b = Mailbox(dir, "B.pst", Folder("Inbox", Mail("Hello")), Folder("Sent Items", Mail("Sent")));
            // No name is given, so the default PrinoVexMerge.pst is expected below.
            MainForm form = Merge(dest, f => f.radioButtonJoin.Checked = true, a, b);
            try
            {
                // Demo: only the first 2 folders of each file
                Assert.Equal(new[] { "A:0", @"A\Inbox:2", @"A\Inbox\Sub:1", "B:0", @"B\Inbox:1", @"B\Sent Items:1" }, Outline(Path.Combine(dest, "PrinoVexMerge.pst")));
                // A: 2 Inbox mails plus 1 in Sub is 3; B: 1 plus 1 is 2.
                Assert.Equal(new[] { "A.pst,3,0,Completed", "B.pst,2,0,Completed" }, Rows(form));
                Assert.Equal(Path.Combine(dest, "PrinoVexMerge.pst"), form.lnklbl_MergedPSTPathvalue.Text);
                Assert.Equal("The OST files have been joined successfully.", SysUtil.LastMessage);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Theory]
        [InlineData(false, "Inbox:3|Contacts:3", "FileName,FolderName,Subject,Senders Address|B.pst,Inbox,Hello,ann@example.com")]
        [InlineData(true, "Contacts:2", "FileName,FolderName,Name|B.pst,Contacts,Ann Smith")]
        public void RemovedDuplicatesAreSkippedAndListedInDuplicateCsv(bool p_bContacts, string p_strOutline, string p_strCsv)
        {
            string dir = Harness.NewFolder(), dest = Harness.NewFolder();
            string a = Mailbox(dir, "A.pst", Folder("Inbox", Mail("Hello", "one"), Mail("Second")), Folder("Contacts", Contact("Ann", "Smith")));
            string b = Mailbox(dir, "B.pst", Folder("Inbox", Mail("Hello", "one"), Mail("Hello", "two")), Folder("Contacts", Contact("Ann", "Smith"), Contact("Bob", "Jones")));
            MainForm form = Merge(dest, f =>
            {
                if (p_bContacts)
                    Harness.Field<RadioButton>(f, "radioButtonMergecontact").Checked = true;
                // the default criteria: From, To, Subject, Body (mails); first and last name, e-mail, group name (contacts)
                WhenShown<RalvoVik.View.MD5_Properties>(ClickOK);
                Harness.Field<CheckBox>(f, "chkBox_RemoveDuplicates").Checked = true;
                // Clicking OK in the criteria dialog must leave duplicate removal switched on.
                Assert.True(Harness.Field<CheckBox>(f, "chkBox_RemoveDuplicates").Checked);
            }, a, b);
            try
            {
                Assert.Equal(p_strOutline.Split('|'), Outline(Path.Combine(dest, "PrinoVexMerge.pst")));
                // FileShare.ReadWrite lets the read succeed even if the program still holds
                // Duplicate.csv open.
                using (StreamReader reader = new StreamReader(new FileStream(Path.Combine(dest, "Duplicate.csv"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    Assert.Equal(p_strCsv.Split('|'), reader.ReadToEnd().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
                // The third cell of B's row is its count of removed duplicates: 1.
                Assert.Equal("1", Rows(form)[1].Split(',')[2]);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void MergedFileIsSplitAtTheChosenSize()
        {
            string dir = Harness.NewFolder(), dest = Harness.NewFolder();
            // Seven mails of 4,000,000 characters make about 28 MB per file, so the merged output
            // of about 56 MB cannot fit in one 50 MB part.
            string body = new string('x', 4000000);
            string c = Mailbox(dir, "C.pst", Folder("Inbox", Enumerable.Range(0, 7).Select(i => Mail("C" + i, body)).ToArray()));
            string d = Mailbox(dir, "D.pst", Folder("Inbox", Enumerable.Range(0, 7).Select(i => Mail("D" + i, body)).ToArray()));
            MainForm form = Merge(dest, f =>
            {
                Harness.Field<CheckBox>(f, "chkBox_Splitsize").Checked = true;
                Harness.Field<NumericUpDown>(f, "DomainUpDown_Size").Value = 50;
            }, c, d);
            try
            {
                // 50 in the size box is taken as megabytes: 50 × 1024 × 1024 = 52,428,800 bytes.
                Assert.Equal(50L * 1024 * 1024, MessageClass.MaxPSTSize);
                string[] parts = { Path.Combine(dest, "PrinoVexMerge.pst"), Path.Combine(dest, "PrinoVexMerge_1.pst") };
                // The first part keeps the plain name and the overflow goes to
                // PrinoVexMerge_1.pst; no third part exists.
                Assert.Equal(parts, Directory.GetFiles(dest, "*.pst").OrderBy(p => p));
                Assert.All(parts, p => Assert.InRange(new FileInfo(p).Length, 1, 50L * 1024 * 1024));
                IEnumerable<string> subjects = parts.SelectMany(p => XDocument.Load(p).Descendants("Subject").Select(s => s.Value));
                // All 14 subjects appear exactly once across both parts, so splitting neither
                // loses nor repeats a mail.
                Assert.Equal(Enumerable.Range(0, 7).SelectMany(i => new[] { "C" + i, "D" + i }).OrderBy(s => s), subjects.OrderBy(s => s));
            }
            finally
            {
                form.Dispose();
                // These folders hold around 100 MB of files, so unlike the other tests this one
                // removes them.
                Directory.Delete(dir, true);
                Directory.Delete(dest, true);
            }
        }

        [Fact]
        public void MergeNeedsTwoFilesAndAProperFolder()
        {
            string dir = Harness.NewFolder();
            MainForm form = NewForm(Mailbox(dir, "A.pst", Folder("Inbox", Mail("Hello"))));
            try
            {
                TextBox save = Harness.Field<TextBox>(form, "txtSavePst");
                save.Text = dir;
                // A single listed file is refused before the destination is looked at.
                Harness.Call(form, "btn_MergePST_Click", form, EventArgs.Empty);
                Assert.Equal("Please select more than 1 PST file to proceed.", SysUtil.LastMessage);
                form.m_objMainFormPresenter.AddFile(Mailbox(dir, "B.pst", Folder("Inbox", Mail("Other"))));
                save.Text = "";
                Harness.Call(form, "btn_MergePST_Click", form, EventArgs.Empty);
                // EndsWith because the alert may put a caption before the message.
                Assert.EndsWith("Please select folder to save merge PST file.", SysUtil.LastMessage);
                // A relative path is refused as an improper destination.
                save.Text = "out";
                Harness.Call(form, "btn_MergePST_Click", form, EventArgs.Empty);
                Assert.EndsWith("Please select proper destination path to export.", SysUtil.LastMessage);
                // The button still reads Stop and no file was written, so none of the refused
                // clicks started a merge.
                Assert.Equal("Stop", Harness.Field<Button>(form, "btn_stopMerge").Text);
                Assert.False(File.Exists(Path.Combine(dir, "PrinoVexMerge.pst")));
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
