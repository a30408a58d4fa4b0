/*
 * Drives MainForm through its Next, Stop and Back handlers, using mailbox XML files written to
 * fresh folders, and checks the folder tree, the static UserInput collections and the selected
 * tab. StartScan clears the static UserInput and MessageClass state left by earlier forms. It also
 * sets the static SysUtil.TestAnswer hook so that prompts answer without a user. WaitScanned
 * blocks until the background worker f_objBagW is idle and the scan dialog sobj is hidden. Tree
 * turns a node into a short string, so one assertion covers names, nesting and check state. Each
 * test disposes its form and clears TestAnswer in finally.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalvoVik.Classes;
using SysFramework.Tools;
using Xunit;

namespace RalvoVik.Tests
{
    /// <summary>Next scans the listed files into the folder tree (ScanFile dialog, Stop, damaged files, Back).</summary>
    public class ScanTests
    {
        /// <summary>
        /// Inbox holds one mail and a Projects subfolder, Sent Items is empty, and Calendar holds
        /// one appointment. The To element packs two addresses joined by a semicolon, and the first
        /// test expects both to be listed separately.
        /// </summary>
        private const string SAMPLE = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Mailbox>\n" +
            "<Folder Name=\"Inbox\" Type=\"IPF_NOTE\">\n" +
            "<Item Class=\"IPM.Note\"><Subject>Hello</Subject><SenderEmailAddress>ann@example.com</SenderEmailAddress><To>bob@example.com;carl@example.com</To><CC>dan@example.com</CC><BCC>eve@example.com</BCC></Item>\n" +
            "<Folder Name=\"Projects\" Type=\"IPF_NOTE\">\n" +
            "<Item Class=\"IPM.Note\"><Subject>Plan</Subject><SenderEmailAddress>fay@example.com</SenderEmailAddress><To>ann@example.com</To></Item>\n" +
            "</Folder>\n</Folder>\n<Folder Name=\"Sent Items\" Type=\"IPF_NOTE\"/>\n" +
            "<Folder Name=\"Calendar\" Type=\"IPF_APPOINTMENT\">\n<Item Class=\"IPM.Appointment\"><Subject>Meet</Subject></Item>\n</Folder>\n</Mailbox>\n";

        private static string WriteMailbox(string p_strName, string p_strText)
        {
            // Each call gets its own folder, so tests that write the same file name do not
            // collide.
            string path = Path.Combine(Harness.NewFolder(), p_strName);
            // UTF8Encoding(false) writes no byte-order mark ahead of the XML declaration.
            File.WriteAllText(path, p_strText, new UTF8Encoding(false));
            return path;
        }

        /// <summary>Starts the form, lists the files, and runs Next as the button does (without waiting for the scan).</summary>
        private static MainForm StartScan(params string[] p_files)
        {
            // These collections and flags are static, so values from an earlier scan would
            // otherwise be counted again by the new form.
            UserInput.EmailIds.Clear();
            UserInput.Corruptedfiles.Clear();
            UserInput.OnlyFolder_Path.Clear();
            UserInput.FolderWith_Object.Clear();
            UserInput.Reader_List.Clear();
            MessageClass.ScanDecision = 0;
            // Every prompt answers Yes, so any confirmation raised by Next or the scan goes ahead.
            SysUtil.TestAnswer = m => DialogResult.Yes;
            MainForm form = Harness.NewMainForm();
            foreach (string file in p_files)
                form.m_objMainFormPresenter.AddFile(file);
            // Next needs a destination as well as listed files, and a fresh folder satisfies that
            // check.
            Harness.Field<TextBox>(form, "txt_destinationpath").Text = Harness.NewFolder();
            // The handler is private, so it is invoked by name. It returns once the scan has
            // started, and WaitScanned waits for the end.
            Harness.Call(form, "button_Next_Click_1", form, EventArgs.Empty);
            return form;
        }

        private static void WaitScanned(MainForm p_form)
        {
            // The null check comes first so that polling before Next has created the worker does
            // not throw.
            Harness.WaitFor(() => p_form.f_objBagW != null && !p_form.f_objBagW.IsBusy && !p_form.sobj.Visible);
            // The extra 200 ms of message pumping lets any work posted to the UI thread after the
            // worker ends be handled before the assertions run.
            Harness.Pump(200);
        }

        private static TabPage SelectedTab(MainForm p_form)
        {
            return Harness.Field<TabControl>(p_form, "tabMergeOST").SelectedTab;
        }

        private static string Tree(TreeNode p_node)
        {
            // Checked nodes print their text and unchecked nodes add a trailing '-'. Children
            // follow in parentheses, recursively. For example, a checked Inbox with an unchecked
            // Projects child gives "Inbox(Projects-)".
            return p_node.Text + (p_node.Checked ? "" : "-") + (p_node.Nodes.Count == 0 ? "" :
                "(" + string.Join(",", p_node.Nodes.Cast<TreeNode>().Select(Tree)) + ")");
        }

        [Fact]
        public void NextScansTheListIntoTheCheckedTreeAndTheFolderList()
        {
            MainForm form = StartScan(WriteMailbox("Sample.pst", SAMPLE));
            try
            {
                WaitScanned(form);
                // A finished scan moves the form from tpAdd to tpMerge.
                Assert.Same(Harness.Field<TabPage>(form, "tpMerge"), SelectedTab(form));
                // After the scan every node is checked. One node per file sits under Root, and
                // folders keep their file order.
                Assert.Equal("Root(Sample.pst(Inbox(Projects),Sent Items,Calendar))", Tree(form.tveFolderList.Nodes[0]));
                // Folder paths are the file name followed by folder names, joined with
                // backslashes, and nested folders are included.
                Assert.Contains(@"Sample.pst\Inbox\Projects", UserInput.OnlyFolder_Path.Cast<string>());
                Assert.True(UserInput.FolderWith_Object.ContainsKey(@"Sample.pst\Calendar"));
                // Six names come from the sender, To, CC and BCC fields of both mails. Only the
                // part before '@' is compared, after sorting, so the order of the collection does
                // not matter.
                Assert.Equal(new[] { "ann", "bob", "carl", "dan", "eve", "fay" },
                    UserInput.EmailIds.Cast<string>().Select(a => a.Split('@')[0]).OrderBy(a => a));

                // all folders: the tree is locked and no folder is singled out
                ArrayList folders = form.m_FolderList;
                // With the default all-folders option, the tree is locked and m_FolderList stays
                // empty.
                Assert.False(form.tveFolderList.Enabled);
                Assert.Empty(folders);
                // selected folders: every checked folder is listed; unchecking drops a folder and its subfolders
                Harness.Field<RadioButton>(form, "rdoMergeSelectedFolders").Checked = true;
                // Choosing selected folders enables the tree and fills the same ArrayList already
                // held in folders, so the field does not need to be read again.
                Assert.True(form.tveFolderList.Enabled);
                // The mailbox node itself is listed. Ordinal sorting places "Sample.pst" ahead of
                // its longer subpaths.
                Assert.Equal(new[] { "Sample.pst", @"Sample.pst\Calendar", @"Sample.pst\Inbox", @"Sample.pst\Inbox\Projects", @"Sample.pst\Sent Items" },
                    folders.Cast<string>().OrderBy(f => f, StringComparer.Ordinal));
                TreeNode mailbox = form.tveFolderList.Nodes[0].Nodes[0];
                // Unchecking Inbox removes both Inbox and Projects from the list and clears the
                // check on Projects.
                mailbox.Nodes[0].Checked = false;
                Assert.Equal(new[] { "Sample.pst", @"Sample.pst\Calendar", @"Sample.pst\Sent Items" },
                    folders.Cast<string>().OrderBy(f => f, StringComparer.Ordinal));
                Assert.False(mailbox.Nodes[0].Nodes[0].Checked);
                // Checking the child by itself adds its path back.
                mailbox.Nodes[0].Nodes[0].Checked = true;
                Assert.Contains(@"Sample.pst\Inbox\Projects", folders.Cast<string>());
            }
            finally
            {
                form.Dispose();
                // TestAnswer is static. If it stayed set, it would answer prompts raised in later
                // tests.
                SysUtil.TestAnswer = null;
            }
        }

        [Fact]
        public void NextWithoutFilesOrDestinationSaysSoAndStays()
        {
            // StartScan sets a destination, so only the empty file list is reported here.
            MainForm form = StartScan();
            try
            {
                Assert.Equal("Please select PST file to proceed.", SysUtil.LastMessage);
                form.m_objMainFormPresenter.AddFile(WriteMailbox("Sample.pst", SAMPLE));
                // Clearing the destination after a file is added isolates the second check.
                Harness.Field<TextBox>(form, "txt_destinationpath").Text = "";
                Harness.Call(form, "button_Next_Click_1", form, EventArgs.Empty);
                Assert.Equal("Please provide destination path.", SysUtil.LastMessage);
                Assert.Same(Harness.Field<TabPage>(form, "tpAdd"), SelectedTab(form));
                // Neither refused Next leaves tpAdd or creates the worker.
                Assert.Null(form.f_objBagW);
            }
            finally
            {
                form.Dispose();
                SysUtil.TestAnswer = null;
            }
        }

        [Fact]
        public void ADamagedFileGetsTheAdvancedScanAndIsListedAsCorrupted()
        {
            // The cut comes 10 characters into the Sent Items element, inside its opening tag.
            // Inbox and Projects stay complete, while Sent Items, Calendar and the closing Mailbox
            // tag are lost.
            string damaged = SAMPLE.Substring(0, SAMPLE.IndexOf("<Folder Name=\"Sent Items\"", StringComparison.Ordinal) + 10);
            // The damaged file is listed first, so the good file is scanned after it.
            MainForm form = StartScan(WriteMailbox("Broken.pst", damaged), WriteMailbox("Sample.pst", SAMPLE));
            try
            {
                WaitScanned(form);
                // Only the damaged file is recorded as corrupted, and it is recorded by file name.
                Assert.Equal(new[] { "Broken.pst" }, UserInput.Corruptedfiles.Cast<string>());
                // Folders read before the cut still appear, with everything after them missing.
                // The good file's tree is unaffected.
                Assert.Equal("Root(Broken.pst(Inbox(Projects)),Sample.pst(Inbox(Projects),Sent Items,Calendar))", Tree(form.tveFolderList.Nodes[0]));
                Assert.Contains(@"Broken.pst\Inbox\Projects", UserInput.OnlyFolder_Path.Cast<string>());
                // The test accepts either flag, so it needs only evidence that the advanced scan
                // was started or completed.
                Assert.True(MessageClass.IsAdvanceScanned || MessageClass.StartedAdvanced_Scan);
            }
            finally
            {
                form.Dispose();
                SysUtil.TestAnswer = null;
            }
        }

        [Fact]
        public void StopOnTheScanDialogStopsTheScanAndClosesIt()
        {
            // Four folders of 25,000 items each make the scan long enough for the timer to stop it
            // early.
            string path = Path.Combine(Harness.NewFolder(), "Large.pst");
            using (StreamWriter writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                writer.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?><Mailbox>");
                for (int f = 0; f < 4; f++)
                {
                    writer.WriteLine("<Folder Name=\"F" + f + "\">");
                    for (int i = 0; i < 25000; i++)
                        writer.WriteLine("<Item Class=\"IPM.Note\"><Subject>S" + i + "</Subject><SenderEmailAddress>u" + (i % 50) + "@example.com</SenderEmailAddress></Item>");
                    writer.WriteLine("</Folder>");
                }
                // This address occurs only in the final folder, so its absence shows that the scan
                // ended before reaching it.
                writer.WriteLine("<Folder Name=\"Last\"><Item Class=\"IPM.Note\"><SenderEmailAddress>last@example.com</SenderEmailAddress></Item></Folder></Mailbox>");
            }
            string asked = null, shown = null;
            // This WinForms timer ticks on the UI thread, the same thread WaitScanned pumps, so
            // the click runs as a user's click would.
            Timer stopper = new Timer { Interval = 50 };
            MainForm form = null;
            stopper.Tick += (s, e) =>
            {
                // form is assigned only after StartScan returns. Until then, and until the scan
                // dialog is visible, a tick does nothing.
                if (form == null || !form.sobj.Visible)
                    return;
                // The timer is stopped before the click so that Stop is pressed only once.
                stopper.Stop();
                shown = form.sobj.SysMain_LblFName.Text;
                // This hook records the confirmation text while still agreeing to stop.
                SysUtil.TestAnswer = m => { asked = m; return DialogResult.Yes; };
                Harness.Call(form.sobj, "sysButton2_Click", form.sobj, EventArgs.Empty);
            };
            stopper.Start();
            form = StartScan(path);
            try
            {
                WaitScanned(form);
                // The dialog shows the first 36 characters of the path followed by "...".
                Assert.Equal(path.Substring(0, 36) + "...", shown);
                Assert.Equal("Are You sure You want to stop scanning process??", asked);
                Assert.True(UserInput.IsScanStop);
                Assert.DoesNotContain("last@example.com", UserInput.EmailIds.Cast<string>());
                // The mailbox node is still added after a stop.
                Assert.Equal("Large.pst", form.tveFolderList.Nodes[0].Nodes[0].Text);
            }
            finally
            {
                stopper.Dispose();
                form.Dispose();
                SysUtil.TestAnswer = null;
                // The stop sets this static flag, so it is reset for later tests.
                UserInput.IsScanStop = false;
            }
        }

        [Fact]
        public void BackAsksThenClearsTheScan()
        {
            MainForm form = StartScan(WriteMailbox("Sample.pst", SAMPLE));
            try
            {
                WaitScanned(form);
                // Answering No keeps the scan, leaving the tab and the tree in place.
                SysUtil.TestAnswer = m => DialogResult.No;
                Harness.Call(form, "btnBack_Click", form, EventArgs.Empty);
                Assert.Equal("Are you sure that you want to go back ? if you go back scanned data will be cleared.", SysUtil.LastMessage);
                Assert.Same(Harness.Field<TabPage>(form, "tpMerge"), SelectedTab(form));
                Assert.Single(form.tveFolderList.Nodes);

                // Answering Yes clears the tree, the addresses and the folder paths, and returns
                // to tpAdd.
                SysUtil.TestAnswer = m => DialogResult.Yes;
                Harness.Call(form, "btnBack_Click", form, EventArgs.Empty);
                Assert.Same(Harness.Field<TabPage>(form, "tpAdd"), SelectedTab(form));
                Assert.Empty(form.tveFolderList.Nodes);
                Assert.Empty(UserInput.EmailIds);
                Assert.Empty(UserInput.OnlyFolder_Path);

                // Next again scans afresh
                Harness.Call(form, "button_Next_Click_1", form, EventArgs.Empty);
                // Back keeps the file list and destination, so Next can run again without
                // re-entering them.
                WaitScanned(form);
                Assert.Same(Harness.Field<TabPage>(form, "tpMerge"), SelectedTab(form));
                // The tree matches the first scan exactly, so nothing from the earlier scan is
                // added twice.
                Assert.Equal("Root(Sample.pst(Inbox(Projects),Sent Items,Calendar))", Tree(form.tveFolderList.Nodes[0]));
            }
            finally
            {
                form.Dispose();
                SysUtil.TestAnswer = null;
            }
        }
    }
}
