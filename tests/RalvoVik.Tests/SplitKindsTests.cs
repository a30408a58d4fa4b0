/*
 * Runs the split by date, date range, folder, year and e-mail address options through MainForm's
 * private handlers, and compares the output files with the items they should hold. Scanned writes
 * Box.pst with three folders, resets the static state that Home resets, runs Next and waits for
 * the tree. Option checks a split radio button and returns the control it places in pnl_options,
 * or a named field of that control. Run validates with btnselectNext, runs with btnNextafterFilter
 * and waits for the completion message. It then maps each output .pst to its sorted subjects,
 * which Files flattens into one comparable string.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using RalvoVik.Classes;
using SysFramework.Tools;
using Xunit;

namespace RalvoVik.Tests
{
    /// <summary>Split by date, folder, year and e-mail address, run through the form as the user does.</summary>
    public class SplitKindsTests
    {
        /// <summary>
        /// Run waits for SysUtil.LastMessage to equal this text, so this message marks the end of
        /// every split.
        /// </summary>
        private const string Done = "Split process has been completed successfully.";

        private static string Mail(string p_strSubject, string p_strDate, string p_strFrom, string p_strTo, string p_strCC = "", string p_strBCC = "")
        {
            // SentOn and CreationTime share the given date at 10:00. Empty CC and BCC still
            // produce empty elements.
            return "<Item Class=\"IPM.Note\"><Subject>" + p_strSubject + "</Subject><SenderEmailAddress>" + p_strFrom + "</SenderEmailAddress><To>" + p_strTo
                + "</To><CC>" + p_strCC + "</CC><BCC>" + p_strBCC + "</BCC><SentOn>" + p_strDate + "T10:00:00</SentOn><CreationTime>" + p_strDate + "T10:00:00</CreationTime></Item>";
        }

        /// <summary>Writes the mailbox, lists it, scans it (Next) and returns the form on tpMerge.</summary>
        private static MainForm Scanned(string p_strFolder, string p_strMore = "")
        {
            // The expected output names are built from this name, such as Box_After_… and
            // Box_1.pst.
            string strPst = Path.Combine(p_strFolder, "Box.pst");
            // Mail dates run from 2019 to 2021. The contact has only a CreationTime of 2020-02-02,
            // and the date and year tests expect it to be placed by that date.
            File.WriteAllText(strPst, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Mailbox>"
                + "<Folder Name=\"Inbox\" Type=\"IPF_NOTE\">"
                + Mail("m2019", "2019-03-01", "ann@aa.com", "bob@bb.com")
                + Mail("m2020", "2020-06-15", "carl@cc.com", "ann@aa.com", "dave@dd.com")
                + Mail("m2021", "2021-01-10", "bob@bb.com", "erin@ee.com", "", "ann@aa.com")
                + "</Folder><Folder Name=\"Sent Items\" Type=\"IPF_NOTE\">"
                + Mail("s2020", "2020-12-31", "dave@dd.com", "carl@cc.com")
                + "</Folder><Folder Name=\"Contacts\" Type=\"IPF_CONTACT\"><Item Class=\"IPM.Contact\"><Subject>c2020</Subject><FullName>Zed</FullName><CreationTime>2020-02-02T10:00:00</CreationTime></Item></Folder>"
                + p_strMore + "</Mailbox>");
            // Every prompt raised while scanning answers No.
            SysUtil.TestAnswer = m => DialogResult.No;
            UserInput.IsSplitStart = false;     // what Home (btn_home_Click) resets between runs
            MessageClass.Stopclicked = false;
            UserInput.FolderWith_Object.Clear();
            UserInput.OnlyFolder_Path.Clear();
            UserInput.Reader_List.Clear();
            UserInput.EmailIds.Clear();
            MainForm form = Harness.NewMainForm();
            form.m_objMainFormPresenter.AddFile(strPst);
            Harness.Field<TextBox>(form, "txt_destinationpath").Text = p_strFolder;
            Harness.Call(form, "button_Next_Click_1", null, EventArgs.Empty);
            Harness.WaitFor(() => !form.f_objBagW.IsBusy && form.tveFolderList.Nodes.Count > 0);
            // The extra pumping lets updates posted to the UI thread after the worker ends be
            // handled before options are chosen.
            Harness.Pump(300);
            return form;
        }

        /// <summary>Validate (btnselectNext) then the run (btnNextafterFilter); returns the subjects stored in each output file.</summary>
        private static System.Collections.Generic.Dictionary<string, string> Run(MainForm p_form)
        {
            // LastMessage is cleared first so that a completion message from an earlier run cannot
            // satisfy the wait.
            SysUtil.LastMessage = null;
            Harness.Call(p_form, "btnselectNext_Click", null, EventArgs.Empty);
            // Moving to tbFilter shows that validation passed. A refusal keeps tpMerge, as
            // EachKindsValidateMessagesKeepTheUserOnTheOptions checks.
            Assert.Same(Harness.Field<TabPage>(p_form, "tbFilter"), Harness.Field<TabControl>(p_form, "tabMergeOST").SelectedTab);
            Harness.Call(p_form, "btnNextafterFilter_Click", null, EventArgs.Empty);
            Harness.WaitFor(() => SysUtil.LastMessage == Done);
            // Output is read from MessageClass.PathForWriter. Each file's subjects are sorted, so
            // the expected strings do not depend on the order items were written.
            return Directory.GetFiles(MessageClass.PathForWriter, "*.pst").ToDictionary(Path.GetFileName,
                f => string.Join(",", XDocument.Load(f).Descendants("Subject").Select(s => s.Value).OrderBy(s => s)));
        }

        private static string Files(MainForm p_form)
        {
            // Entries are sorted by file name, giving a stable string such as "A.pst=x;B.pst=y,z".
            return string.Join(";", Run(p_form).OrderBy(f => f.Key).Select(f => f.Key + "=" + f.Value));
        }

        private static T Option<T>(MainForm p_form, string p_strRadio, string p_strField = null)
        {
            // Checking the radio button places that option's control first in pnl_options.
            Harness.Field<RadioButton>(p_form, p_strRadio).Checked = true;
            object objOption = Harness.Field<Panel>(p_form, "pnl_options").Controls[0];
            // Without a field name, the option control itself is cast to T. Otherwise the named
            // field is read from it.
            return p_strField == null ? (T)objOption : Harness.Field<T>(objOption, p_strField);
        }

        /// <summary>Add on Split_Date opens the DateRange dialog; the range is entered there and OK pressed.</summary>
        private static void AddRange(MainForm p_form, UserControl p_date, string p_strFrom, string p_strTo)
        {
            // The action is queued before the Add click, so it runs from the message loop that the
            // opened dialog pumps. By then it can find the open DateRange form, fill it and press
            // OK.
            p_form.BeginInvoke((Action)(() =>
            {
                // Single throws unless exactly one DateRange dialog is open.
                Form dialog = Application.OpenForms.OfType<RalvoVik.View.DateRange>().Single();
                Harness.Field<DateTimePicker>(dialog, "dateTimePicker_Start").Value = DateTime.Parse(p_strFrom);
                Harness.Field<DateTimePicker>(dialog, "dateTimePicker_End").Value = DateTime.Parse(p_strTo);
                Harness.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
            }));
            Harness.Call(p_date, "btnAddDateRange_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void SplitByOneDateGivesBeforeAndAfterFiles()
        {
            MainForm form = Scanned(Harness.NewFolder());
            // A single date gives After and Before files, and the date in the names is not
            // zero-padded (2020-6-15). m2020, sent on that day, and the contact created in
            // February go to Before.
            Option<DateTimePicker>(form, "rdb_date", "dateTimePicker_date").Value = new DateTime(2020, 6, 15);
            Assert.Equal("Box_After_2020-6-15.pst=m2021,s2020;Box_Before_2020-6-15.pst=c2020,m2019,m2020", Files(form));
            form.Dispose();
        }

        [Fact]
        public void SplitByDateRangesGivesOneFileOrOnePerRangeAndRemoveDropsARange()
        {
            MainForm form = Scanned(Harness.NewFolder());
            UserControl date = Option<UserControl>(form, "rdb_date");
            Harness.Field<RadioButton>(date, "radioButton_daterange").Checked = true;
            AddRange(form, date, "2019-01-01", "2019-12-31");
            AddRange(form, date, "2021-01-01", "2021-12-31");
            AddRange(form, date, "2020-06-01", "2020-12-31");
            DataGridView grid = Harness.Field<DataGridView>(date, "DataGrid_DateRange");
            grid.ClearSelection();
            // Row 1 holds the 2021 range, so removing it leaves the 2019 range and the mid-2020
            // range.
            grid.Rows[1].Selected = true;
            Harness.Call(date, "btnRemoveDateRange_Click", null, EventArgs.Empty);
            Assert.Equal(2, grid.Rows.Count);
            // Separate files are on by default, so each range gets a file named day_month_year
            // with no padding.
            Assert.True(Harness.Field<CheckBox>(date, "chk_GseperatePST").Checked);
            // m2021 now falls in no range, and the contact's February date is outside both ranges,
            // so neither item is written.
            Assert.Equal("Box_1_1_2019_to_31_12_2019.pst=m2019;Box_1_6_2020_to_31_12_2020.pst=m2020,s2020", Files(form));
            form.Dispose();

            form = Scanned(Harness.NewFolder());
            date = Option<UserControl>(form, "rdb_date");
            Harness.Field<RadioButton>(date, "radioButton_daterange").Checked = true;
            AddRange(form, date, "2019-01-01", "2019-12-31");
            AddRange(form, date, "2020-06-01", "2020-12-31");
            AddRange(form, date, "2020-02-01", "2020-02-28"); // the contact's creation date: every item type is split by date
            // With separate files off, every range goes into one Box_DateRange.pst. m2021 lies
            // outside all three ranges and is left out.
            Harness.Field<CheckBox>(date, "chk_GseperatePST").Checked = false;
            Assert.Equal("Box_DateRange.pst=c2020,m2019,m2020,s2020", Files(form));
            form.Dispose();
        }

        [Fact]
        public void SplitByFolderGivesAFilePerFolderOrOneFile()
        {
            MainForm form = Scanned(Harness.NewFolder());
            Option<UserControl>(form, "rdb_folder");
            // Each folder gets its own file, named after the folder.
            Assert.Equal("Contacts.pst=c2020;Inbox.pst=m2019,m2020,m2021;Sent Items.pst=s2020", Files(form));
            form.Dispose();

            // Each big mail carries 600 KB of CC text, so the two together exceed 1 MB.
            string big = new string('x', 600 * 1024);
            form = Scanned(Harness.NewFolder(), "<Folder Name=\"Big\" Type=\"IPF_NOTE\">" + Mail("b1", "2020-01-01", "", "", big) + Mail("b2", "2020-01-02", "", "", big) + "</Folder>");
            UserControl folder = Option<UserControl>(form, "rdb_folder");
            // The single-PST option gathers every folder into Box.pst, named after the source
            // file.
            Harness.Field<RadioButton>(folder, "radioButton_SinglePST").Checked = true;
            Harness.Field<CheckBox>(folder, "chk_SelectSize").Checked = true;
            Harness.Field<ComboBox>(folder, "comboBox_FolderUnit").SelectedItem = "MB";
            // With the size left at its default and the unit set to MB, the test expects b2 to
            // start a second file, Box_1.pst.
            Assert.Equal("Box.pst=b1,c2020,m2019,m2020,m2021,s2020;Box_1.pst=b2", Files(form));
            form.Dispose();
        }

        [Fact]
        public void SplitByYearPutsEachItemIntoItsYearsFile()
        {
            MainForm form = Scanned(Harness.NewFolder());
            Harness.Field<RadioButton>(form, "rdb_Year").Checked = true;
            UserControl year = (UserControl)Harness.Field<Panel>(form, "pnl_options").Controls[0];
            // The combo items are ints, so the boxed year selects them. Each item lands in its
            // year's file, and m2019 falls outside 2020–2021.
            Harness.Field<ComboBox>(year, "comboBox_FromYear").SelectedItem = 2020;
            Harness.Field<ComboBox>(year, "comboBox_ToYear").SelectedItem = 2021;
            var files = Run(form);
            Assert.Equal("2020.pst=c2020,m2020,s2020;2021.pst=m2021", string.Join(";", files.OrderBy(f => f.Key).Select(f => f.Key + "=" + f.Value)));
            form.Dispose();
        }
    
        [Fact]
        public void EachKindsValidateMessagesKeepTheUserOnTheOptions()
        {
            MainForm form = Scanned(Harness.NewFolder());
            // next returns the message raised by validation and asserts that the form stayed on
            // tpMerge, meaning validation refused.
            Func<string> next = () =>
            {
                SysUtil.LastMessage = null;
                Harness.Call(form, "btnselectNext_Click", null, EventArgs.Empty);
                Assert.Same(Harness.Field<TabPage>(form, "tpMerge"), Harness.Field<TabControl>(form, "tabMergeOST").SelectedTab);
                return SysUtil.LastMessage;
            };
            UserControl date = Option<UserControl>(form, "rdb_date");
            Harness.Field<RadioButton>(date, "radioButton_daterange").Checked = true;
            AddRange(form, date, "2019-01-01", "2019-12-31");
            Harness.Field<RadioButton>(date, "radioButton_date").Checked = true;
            // A range was added before switching to single date and back to range. The test still
            // expects the date-details message.
            Harness.Field<RadioButton>(date, "radioButton_daterange").Checked = true;
            Assert.Equal("Please Provide the split by date details.", next());

            UserControl folder = Option<UserControl>(form, "rdb_folder");
            Harness.Field<RadioButton>(folder, "radioButton_SinglePST").Checked = true;
            Harness.Field<CheckBox>(folder, "chk_SelectSize").Checked = true;
            // A size of zero is refused.
            Harness.Field<NumericUpDown>(folder, "numericUpDown_FolderSize").Value = 0;
            Assert.Equal("Please Enter the Split Size.", next());
            Harness.Field<NumericUpDown>(folder, "numericUpDown_FolderSize").Value = 2;
            // 2 TB is over the allowed range.
            Harness.Field<ComboBox>(folder, "comboBox_FolderUnit").SelectedItem = "TB";
            Assert.Equal("Selected split size is greater than mention range.", next());

            UserControl year = Option<UserControl>(form, "rdb_Year");
            // A fresh year option with no years chosen is refused.
            Assert.Equal("Please Provide the split by year details.", next());
            Harness.Field<ComboBox>(year, "comboBox_FromYear").SelectedItem = 2021;
            // A From year later than the To year is refused.
            Harness.Field<ComboBox>(year, "comboBox_ToYear").SelectedItem = 2020;
            Assert.Equal("From year is greater than To year.", next());

            Option<UserControl>(form, "rdb_Email");
            // With no address picked, the e-mail option is refused.
            Assert.Equal("Please Provide the split by email details.", next());
            form.Dispose();
        }

        [Fact]
        public void SplitByEmailKeepsTheMailsOfThePickedAddressesAndFetchRefillsTheList()
        {
            string folder = Harness.NewFolder();
            MainForm form = Scanned(folder);
            UserControl email = Option<UserControl>(form, "rdb_Email");
            // The e-mail option control is the static MainForm.objEmailID, so Fetch is called on
            // it directly.
            Assert.Same(MainForm.objEmailID, email);
            DataGridView grid = Option<DataGridView>(form, "rdb_Email", "dataGridView_EmailIds");
            // Column 1 holds the address. Five distinct addresses come from all senders and
            // recipients, and the contact adds none.
            Assert.Equal("ann@aa.com,bob@bb.com,carl@cc.com,dave@dd.com,erin@ee.com", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value).OrderBy(v => v)));
            string pst = Path.Combine(folder, "Box.pst");
            // A folder with a mail from a new sender is appended to the source file after the
            // scan.
            File.WriteAllText(pst, File.ReadAllText(pst).Replace("</Mailbox>", "<Folder Name=\"New\" Type=\"IPF_NOTE\">" + Mail("n2022", "2022-01-01", "fay@ff.com", "ann@aa.com") + "</Folder></Mailbox>"));
            Harness.Call(MainForm.objEmailID, "btnFetch_Click", null, EventArgs.Empty);
            // Fetch reads the file again, and the sixth row is the new sender's address.
            Harness.WaitFor(() => grid.Rows.Count == 6);
            // Column 0 is the pick box, and only this address is ticked.
            grid.Rows.Cast<DataGridViewRow>().Single(r => "ann@aa.com".Equals(r.Cells[1].Value)).Cells[0].Value = true;
            // With To also ticked, the test expects mails from or to the address: m2019 by sender,
            // m2020 and n2022 by To. m2021, where the address is only in BCC, is left out.
            Harness.Field<CheckBox>(MainForm.objEmailID, "chk_To").Checked = true;
            Assert.Equal("Box.pst=m2019,m2020,n2022", Files(form));
            form.Dispose();
        }
    }
}
