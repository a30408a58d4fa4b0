/*
 * Runs whole splits through MainForm, then checks the output files, the report grid and the report
 * files. Start lists files, runs Next, waits for the tree and calls a split-option handler. Run
 * validates, passes the filter tab and waits until btnstop reads Close. SysUtil.TestAnswer records
 * every prompt in m_lstMessages and answers Yes, except to the close-application prompt. Output is
 * read from the destination's MessageClass.strAppName folder: .pst files as XML subjects in
 * document order, grid rows as strings, and CSV rows by their first column.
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
    /// <summary>A split as the user runs it: Next (scan), the split options, the filter tab, the run screen, its files and reports.</summary>
    public class SplitRunTests
    {
        /// <summary>
        /// This is an instance field because xUnit creates a new instance for each test. Start also
        /// clears it.
        /// </summary>
        private readonly List<string> m_lstMessages = new List<string>();

        private static string Item(string p_strClass, string p_strSubject, int p_iBody = 0)
        {
            // p_iBody repeats 'x' to make items big enough to push a file past a size limit.
            return "<Item Class=\"" + p_strClass + "\"><Subject>" + p_strSubject + "</Subject><Body>" + new string('x', p_iBody) + "</Body></Item>";
        }

        private static string Mails(string p_strPrefix, int p_iCount, int p_iBody = 0)
        {
            // Subjects are the prefix plus an index, so Mails("m", 3) gives m0, m1 and m2.
            return string.Concat(Enumerable.Range(0, p_iCount).Select(i => Item("IPM.Note", p_strPrefix + i, p_iBody)));
        }

        /// <summary>Writes a stand-in mailbox: name of folder -> its items' XML.</summary>
        private static string Mailbox(string p_strFolder, string p_strName, params string[] p_arrFolders)
        {
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><Mailbox>");
            // The arguments are name/content pairs, so the count is expected to be even.
            for (int i = 0; i < p_arrFolders.Length; i += 2)
                sb.Append("<Folder Name=\"" + p_arrFolders[i] + "\">" + p_arrFolders[i + 1] + "</Folder>");
            string strPath = Path.Combine(p_strFolder, p_strName);
            File.WriteAllText(strPath, sb.Append("</Mailbox>").ToString());
            return strPath;
        }

        private static List<string> Subjects(string p_strFile)
        {
            // Subjects come in document order, so tests can check which items were stored first.
            return XDocument.Load(p_strFile).Descendants("Item").Select(x => (string)x.Element("Subject")).ToList();
        }

        private static T Get<T>(object p_obj, string p_strName) { return Harness.Field<T>(p_obj, p_strName); }

        /// <summary>Starts the form, lists the files, Next (scan) and the split option's handler, as the user does.</summary>
        private MainForm Start(string p_strDest, string p_strOption, params string[] p_arrFiles)
        {
            m_lstMessages.Clear();
            // The close prompt gets No, so clicking Close after a run keeps the form open.
            SysUtil.TestAnswer = m => { m_lstMessages.Add(m); return m.Contains("close the application") ? DialogResult.No : DialogResult.Yes; };
            MessageClass.Stopclicked = UserInput.IsSplitStart = false; // what btn_home resets before a new start
            UserInput.FolderWith_Object.Clear();
            UserInput.OnlyFolder_Path.Clear();
            MainForm form = Harness.NewMainForm();
            foreach (string strFile in p_arrFiles)
                form.m_objMainFormPresenter.AddFile(strFile);
            Get<TextBox>(form, "txt_destinationpath").Text = p_strDest;
            Harness.Call(form, "button_Next_Click_1", null, EventArgs.Empty);
            // The null check comes first because polling can begin before Next has created the
            // worker.
            Harness.WaitFor(() => form.f_objBagW != null && !form.f_objBagW.IsBusy && form.tveFolderList.Nodes.Count > 0);
            Harness.Pump(300);
            // Option handlers are the radio buttons' CheckedChanged methods, called directly with
            // a null sender.
            Harness.Call(form, p_strOption, null, EventArgs.Empty);
            return form;
        }

        private static void AssertTab(MainForm p_form, string p_strTab)
        {
            Assert.Same(Get<TabPage>(p_form, p_strTab), Get<TabControl>(p_form, "tabMergeOST").SelectedTab);
        }

        private static Control Option(MainForm p_form) { return Get<Panel>(p_form, "pnl_options").Controls[0]; }

        private static void Run(MainForm p_form)
        {
            Harness.Call(p_form, "btnselectNext_Click", null, EventArgs.Empty);
            AssertTab(p_form, "tbFilter");
            Harness.Call(p_form, "btnNextafterFilter_Click", null, EventArgs.Empty);
            // btnstop reads Close once a run ends, whether it completed or was stopped.
            Harness.WaitFor(() => Get<Button>(p_form, "btnstop").Text == "Close");
            Harness.Pump(300);
        }

        private static void End(MainForm p_form)
        {
            p_form.Dispose();
            SysUtil.TestAnswer = null;
        }

        private static string[] Row(MainForm p_form, int p_iRow)
        {
            // "" + value turns null cells into empty strings.
            return p_form.dataGridView_ExportDisplyReport.Rows[p_iRow].Cells.Cast<DataGridViewCell>().Select(c => "" + c.Value).ToArray();
        }

        private static string[] CsvRow(string p_strFile, string p_strFirst)
        {
            // TrimStart drops a byte-order mark on the first line. Single requires exactly one row
            // whose first field matches, and fields are split at every comma.
            return File.ReadAllLines(p_strFile).Select(l => l.Split(',')).Single(r => r[0].TrimStart('\uFEFF') == p_strFirst);
        }

        [Fact]
        public void SplitBySizeKeepsEveryPartWithinTheLimitAndReportsTheCounts()
        {
            string strSrc = Harness.NewFolder(), strDest = Harness.NewFolder();
            // Inbox holds 40 mails with 40,000-character bodies and a Sub folder with one more
            // mail. With the appointment that makes 42 items.
            string strBox = Mailbox(strSrc, "Box.pst", "Inbox", Mails("m", 40, 40000) + "<Folder Name=\"Sub\">" + Mails("s", 1) + "</Folder>",
                "Calendar", Item("IPM.Appointment", "meet"));
            MainForm form = Start(strDest, "rdb_size_CheckedChanged", strBox);
            try
            {
                // The 1 MB limit is far below the total body text, so several parts are needed.
                Get<NumericUpDown>(Option(form), "numericUpDown_Size").Value = 1;
                Get<ComboBox>(Option(form), "comboBox_Unit").SelectedItem = "MB";
                Run(form);

                Assert.Equal("Split By 1 MB", Get<Label>(form, "lbl_type").Text);
                // The grid row shows the file, the 42 stored items, a 0 column and Completed.
                Assert.Equal(new[] { "Box.pst", "42", "0", "Completed" }, Row(form, 0));
                Assert.Equal("Split process has been completed successfully.", m_lstMessages.Last());
                Assert.Equal(strDest, Get<LinkLabel>(form, "exportDestLinklbl").Text);
                string strOut = Path.Combine(strDest, MessageClass.strAppName);
                // Ordering by path length puts the part named after the source first, ahead of
                // longer suffixed names.
                string[] arrParts = Directory.GetFiles(strOut, "*.pst").OrderBy(f => f.Length).ThenBy(f => f).ToArray();
                Assert.Equal(Path.Combine(strOut, "Box.pst"), arrParts[0]);
                Assert.True(arrParts.Length >= 2);
                // Every part is at or under 1,048,576 bytes.
                Assert.All(arrParts, f => Assert.True(new FileInfo(f).Length <= 1024 * 1024, f));
                // Across the parts, every item is stored exactly once.
                Assert.Equal(Enumerable.Range(0, 40).Select(i => "m" + i).Concat(new[] { "s0", "meet" }).OrderBy(s => s), arrParts.SelectMany(Subjects).OrderBy(s => s));

                // The summary row is keyed by the source path. From the third field it reads 41
                // mails, 1 appointment, zeros, and 42 in total.
                Assert.Equal(new[] { "41", "1", "0", "0", "0", "0", "0", "42" }, CsvRow(Path.Combine(strOut, "Report", "Summary Report.csv"), strBox).Skip(2));
                // The per-folder row for Inbox reads 40 and 40, which leaves out the mail in its
                // Sub folder.
                Assert.Equal(new[] { "40", "40" }, CsvRow(Path.Combine(strOut, "Report", "Export Report", "Box.pst.csv"), "Box.pst\\Inbox").Skip(1).Take(2));
            }
            finally { End(form); }
        }

        [Fact]
        public void SplitBySizeValidateKeepsTheUserOnTheOptionsUntilTheSizeIsInRange()
        {
            string strSrc = Harness.NewFolder();
            MainForm form = Start(Harness.NewFolder(), "rdb_size_CheckedChanged", Mailbox(strSrc, "A.pst", "Inbox", Mails("m", 1)));
            try
            {
                NumericUpDown size = Get<NumericUpDown>(Option(form), "numericUpDown_Size");
                ComboBox unit = Get<ComboBox>(Option(form), "comboBox_Unit");
                foreach (var bad in new[] { Tuple.Create(0m, "GB", "Please Provide the split by size details."),
                    Tuple.Create(1001m, "GB", "Selected split size is greater than mention range."), Tuple.Create(2m, "TB", "Selected split size is greater than mention range.") })
                {
                    // Each bad pair must raise its message and keep tpMerge: 0 GB, 1001 GB and 2
                    // TB.
                    size.Value = bad.Item1;
                    unit.SelectedItem = bad.Item2;
                    Harness.Call(form, "btnselectNext_Click", null, EventArgs.Empty);
                    Assert.Equal(bad.Item3, m_lstMessages.Last());
                    AssertTab(form, "tpMerge");
                }
                size.Value = 1000;
                unit.SelectedItem = "GB";
                int iMessages = m_lstMessages.Count;
                Harness.Call(form, "btnselectNext_Click", null, EventArgs.Empty);
                // 1000 GB passes without any prompt and moves to tbFilter.
                Assert.Equal(iMessages, m_lstMessages.Count);
                AssertTab(form, "tbFilter");
                // button4 goes back from the filter tab to the options tab.
                Harness.Call(form, "button4_Click", null, EventArgs.Empty);
                AssertTab(form, "tpMerge");
            }
            finally { End(form); }
        }

        [Fact]
        public void SplitByItemTypeGivesOneFilePerChosenTypeWithPdfReports()
        {
            string strSrc = Harness.NewFolder(), strDest = Harness.NewFolder();
            // Eight items cover six types, and Tasks has two.
            string strBox = Mailbox(strSrc, "Box.pst", "Inbox", Mails("m", 2), "Calendar", Item("IPM.Appointment", "c"), "Contacts", Item("IPM.Contact", "p"),
                "Tasks", Item("IPM.Task", "t") + Item("IPM.Task", "t2"), "Notes", Item("IPM.StickyNote", "n"), "Journal", Item("IPM.Activity", "j"));
            MainForm form = Start(strDest, "rdb_category_CheckedChanged", strBox);
            try
            {
                // Unchecking Contact leaves five types. The label lists them and one file is
                // written per type.
                Get<CheckBox>(Option(form), "checkBox_Contact").Checked = false;
                form.chkBox_ReportFormat.Checked = true;
                Run(form);

                Assert.Equal("Split By Mail Calendar Task Journal Note", Get<Label>(form, "lbl_type").Text);
                string strOut = Path.Combine(strDest, MessageClass.strAppName);
                Assert.Equal(new[] { "Calendar.pst", "Journal.pst", "Mail.pst", "Note.pst", "Task.pst" }, Directory.GetFiles(strOut, "*.pst").Select(Path.GetFileName).OrderBy(s => s));
                Assert.Equal(new[] { "m0", "m1" }, Subjects(Path.Combine(strOut, "Mail.pst")));
                Assert.Equal(new[] { "t", "t2" }, Subjects(Path.Combine(strOut, "Task.pst")));
                // Seven of the eight items are stored, because the contact is not written.
                Assert.Equal(new[] { "Box.pst", "7", "0", "Completed" }, Row(form, 0));
                // The summary is a real PDF, identified by its %PDF- header.
                Assert.True(File.ReadAllBytes(Path.Combine(strOut, "Report", "Summary Report.pdf")).Take(5).SequenceEqual(Encoding.ASCII.GetBytes("%PDF-")));
                Assert.True(File.Exists(Path.Combine(strOut, "Report", "Export Report", "Box.pst.pdf")));
            }
            finally { End(form); }
        }

        [Fact]
        public void DemoStoresOnlyTheFirst50ItemsOfEachFile()
        {
            string strSrc = Harness.NewFolder(), strDest = Harness.NewFolder();
            string strA = Mailbox(strSrc, "A.pst", "Inbox", Mails("a", 30), "Sent Items", Mails("b", 30));
            string strB = Mailbox(strSrc, "B.pst", "Inbox", Mails("c", 60));
            MainForm form = Start(strDest, "rdb_size_CheckedChanged", strA, strB);
            try
            {
                // The size option runs with its default settings.
                Run(form);
                Assert.Contains("Demo version will split only first 50 items of per PST file(s).", m_lstMessages);
                Assert.Equal(new[] { "A.pst", "50", "0", "Completed" }, Row(form, 0));
                Assert.Equal(new[] { "B.pst", "50", "0", "Completed" }, Row(form, 1));
                string strOut = Path.Combine(strDest, MessageClass.strAppName);
                // The 50-item cap counts across folders within one file, so A.pst keeps all 30
                // Inbox mails and the first 20 Sent Items mails.
                Assert.Equal(Enumerable.Range(0, 30).Select(i => "a" + i).Concat(Enumerable.Range(0, 20).Select(i => "b" + i)), Subjects(Path.Combine(strOut, "A.pst")));
                // The cap applies per file, so B.pst also gets 50 of its 60 items.
                Assert.Equal(Enumerable.Range(0, 50).Select(i => "c" + i), Subjects(Path.Combine(strOut, "B.pst")));
                Assert.Equal("50", CsvRow(Path.Combine(strOut, "Report", "Summary Report.csv"), strB).Last());
            }
            finally { End(form); }
        }

        [Fact]
        public void ItemTypeAndDeletedItemsFiltersLeaveThoseItemsOut()
        {
            string strSrc = Harness.NewFolder(), strDest = Harness.NewFolder();
            string strBox = Mailbox(strSrc, "Box.pst", "Inbox", Mails("m", 2) + Item("IPM.Task", "inboxtask"), "Tasks", Item("IPM.Task", "t"),
                "Deleted Items", Mails("d", 2), "Junk E-mail", Mails("j", 1));
            MainForm form = Start(strDest, "rdb_size_CheckedChanged", strBox);
            try
            {
                // These are the six item-type boxes on the filter tab.
                CheckBox[] arrTypes = new[] { "chbMailFilter", "ckbCalFilter", "chbContactsFilter", "chbTaskFilter", "chbNotesFilter", "chbJournalFilter" }.Select(n => Get<CheckBox>(form, n)).ToArray();
                Harness.Call(form, "btnselectNext_Click", null, EventArgs.Empty);
                foreach (CheckBox chb in arrTypes)
                    chb.Checked = false;
                Harness.Call(form, "btnNextafterFilter_Click", null, EventArgs.Empty);
                // With no type checked, the run is refused and the form stays on tbFilter.
                Assert.Equal("Please select at least one Item type.", m_lstMessages.Last());
                AssertTab(form, "tbFilter");

                // Every type except tasks is checked again.
                foreach (CheckBox chb in arrTypes.Where(c => c.Name != "chbTaskFilter"))
                    chb.Checked = true;
                Get<CheckBox>(form, "sysChbExcludeDeleted").Checked = true;
                Run(form);

                string strFile = Path.Combine(strDest, MessageClass.strAppName, "Box.pst");
                // Tasks are dropped even when they sit in Inbox, and Deleted Items is dropped.
                // Junk E-mail mail remains.
                Assert.Equal(new[] { "m0", "m1", "j0" }, Subjects(strFile));
                // Folders emptied by the filters are not written to the output.
                Assert.Equal(new[] { "Inbox", "Junk E-mail" }, XDocument.Load(strFile).Root.Elements("Folder").Select(f => (string)f.Attribute("Name")));
                Assert.Equal("3", Row(form, 0)[1]);
            }
            finally { End(form); }
        }

        [Fact]
        public void StopEndsTheRunThenCloseAsksAndHomeStartsAgain()
        {
            string strSrc = Harness.NewFolder(), strDest = Harness.NewFolder();
            string strA = Mailbox(strSrc, "A.pst", "Inbox", Mails("a", 20), "Sent Items", Mails("s", 5));
            string strB = Mailbox(strSrc, "B.pst", "Inbox", Mails("b", 20));
            MainForm form = Start(strDest, "rdb_size_CheckedChanged", strA, strB);
            try
            {
                Button btnStop = Get<Button>(form, "btnstop");
                // Stop as soon as the grid shows the first stored item (the worker waits for the grid meanwhile).
                form.dataGridView_ExportDisplyReport.CellValueChanged += (s, e) =>
                {
                    if (e.RowIndex == 0 && e.ColumnIndex == 1 && "1" == "" + form.dataGridView_ExportDisplyReport[1, 0].Value && !form.IsStopCliked)
                        Harness.Call(form, "btnstop_Click", btnStop, EventArgs.Empty);
                };
                // Selected folders mode lets one folder be unchecked before the run.
                Get<RadioButton>(form, "rdoMergeSelectedFolders").Checked = true;
                form.tveFolderList.Nodes[0].Nodes[0].Nodes[1].Checked = false; // Sent Items of A.pst
                Run(form);

                Assert.Contains("Are you sure that you want to stop the process ?", m_lstMessages);
                string strOut = Path.Combine(strDest, MessageClass.strAppName);
                // Only a0 was stored before the stop, and B.pst was never started.
                Assert.Equal(new[] { "a0" }, Subjects(Path.Combine(strOut, "A.pst")));
                Assert.False(File.Exists(Path.Combine(strOut, "B.pst")));
                // The row reports one stored item and the status Stopped.
                Assert.Equal(new[] { "A.pst", "1", "0", "Stopped" }, Row(form, 0));

                // After a run btnstop reads Close. Clicking it raises the close prompt, and the No
                // answer keeps the form open.
                Harness.Call(form, "btnstop_Click", btnStop, EventArgs.Empty);
                Assert.Equal("Are you sure you want to close the application ?", m_lstMessages.Last());

                // Home returns to tpAdd, empties the file grid and renames the button Stop.
                Harness.Call(form, "btn_home_Click", null, EventArgs.Empty);
                AssertTab(form, "tpAdd");
                Assert.Equal(0, form.dataGridView_Display.Rows.Count);
                Assert.Equal("Stop", btnStop.Text);

                // Again from the start, with the options as at the first start: the size shown is the size Validate reads,
                // and a folder unchecked under "Split selected folders" leaves the others to split.
                form.m_objMainFormPresenter.AddFile(strA);
                Get<TextBox>(form, "txt_destinationpath").Text = strDest;
                Harness.Call(form, "button_Next_Click_1", null, EventArgs.Empty);
                Harness.WaitFor(() => !form.f_objBagW.IsBusy && form.tveFolderList.Nodes.Count > 0);
                Harness.Pump(300);
                Get<RadioButton>(form, "rdoMergeSelectedFolders").Checked = true;
                form.tveFolderList.Nodes[0].Nodes[0].Nodes[1].Checked = false;
                int iMessages = m_lstMessages.Count;
                Harness.Call(form, "btnselectNext_Click", null, EventArgs.Empty);
                // No new prompt and a move to tbFilter show that validation accepted the default
                // size and the partial folder selection.
                Assert.Equal(iMessages, m_lstMessages.Count);
                AssertTab(form, "tbFilter");
            }
            finally { End(form); }
        }
    }
}
