using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RalvoVik.Classes;
using RalvoVik.View;
using SysFramework.Tools;
using Xunit;

namespace RalvoVik.Tests
{
    /// <summary>The list of files on tpAdd: add files, a folder, search drives, remove, the destination.</summary>
    public class FileListTests : IDisposable
    {
        /// <summary>
        /// Alerts are kept in the order shown. Tests check them with Single, Last and Count, so
        /// each test depends on starting with an empty list.
        /// </summary>
        private readonly List<string> m_lstAlerts = new List<string>();
        private Exception m_objDialogError;

        public FileListTests()
        {
            // Every prompt is recorded and answered No, so a confirmation such as remove-all is
            // declined unless a test replaces the hook.
            SysUtil.TestAnswer = m => { m_lstAlerts.Add(m); return DialogResult.No; };
        }

        public void Dispose()
        {
            // These are static and outlive the test instance. Reset them so later tests start from
            // the defaults.
            SysUtil.TestAnswer = null;
            UserInput.IsStop = false;
        }

        private static string WriteMailbox(string p_strPath, int p_iBytes = 0)
        {
            // Creates any missing parent folders first, e.g. sub\deeper for a nested mailbox.
            Directory.CreateDirectory(Path.GetDirectoryName(p_strPath));
            // Padding goes after the root element, where whitespace keeps the XML valid. With 3000
            // spaces the file is about 3.1 KB, so its size cell reads 3, not 0.
            File.WriteAllText(p_strPath, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Mailbox><Folder Name=\"Inbox\" Type=\"IPF_NOTE\"/></Mailbox>" + new string(' ', p_iBytes));
            return p_strPath;
        }

        /// <summary>Answers the next modal dialog the form opens (the code runs inside its loop), then closes it if still open.</summary>
        private void OnNextDialog(Form p_objOwner, Action<Form> p_answer)
        {
            // The handler under test blocks in ShowDialog. Queuing this with BeginInvoke makes it
            // run from that dialog's own message loop.
            p_objOwner.BeginInvoke(new Action(() =>
            {
                Form dlg = null;
                try
                {
                    // Picks the newest visible form other than the owner, waiting up to 10 s for
                    // it to appear.
                    Harness.WaitFor(() => (dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != p_objOwner && f.Visible)) != null, 10);
                    p_answer(dlg);
                }
                catch (Exception ex)
                {
                    // An exception thrown here would not reach the test. It is stored and asserted
                    // once the handler returns.
                    m_objDialogError = ex;
                }
                finally
                {
                    // Close any dialog still open so the handler's ShowDialog returns and the test
                    // cannot hang.
                    if (dlg != null && !dlg.IsDisposed && dlg.Visible)
                        dlg.Close();
                }
            }));
        }

        /// <summary>Types the files into the file dialog's name box and presses Open, as a user would.</summary>
        private void ChooseFiles(MainForm p_objForm, string p_strHandler, params string[] p_arrFiles)
        {
            OnNextDialog(p_objForm, dlg =>
            {
                // The exact-type check leaves out derived combo boxes, and DropDown style picks
                // the editable name box.
                ComboBox cmbName = dlg.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                Button btnOpen = dlg.Controls.OfType<Button>().First(b => b.Text == "Open");
                cmbName.Text = Path.GetDirectoryName(p_arrFiles[0]); // browse there: the filter must list the mailboxes
                btnOpen.PerformClick();
                ListView lvFiles = dlg.Controls.OfType<ListView>().Single();
                // Wait up to 5 s for the first file to be listed before typing the selection.
                Harness.WaitFor(() => lvFiles.Items.Cast<ListViewItem>().Any(i => i.Text == Path.GetFileName(p_arrFiles[0])), 5);
                // Each name is quoted and the names are space-separated, e.g. "a.pst" "b.pst",
                // which is how a multi-selection is typed.
                cmbName.Text = string.Join(" ", p_arrFiles.Select(f => "\"" + Path.GetFileName(f) + "\""));
                btnOpen.PerformClick();
            });
            // This blocks until the queued callback has answered the dialog.
            Harness.Call(p_objForm, p_strHandler, null, EventArgs.Empty);
            // Reports a failure raised inside the dialog callback.
            Assert.Null(m_objDialogError);
        }

        private static string[] ListedPaths(MainForm p_objForm)
        {
            // Column 1 holds the full path. Column 0 is not text and column 2 is the size in KB.
            return p_objForm.dataGridView_Display.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray();
        }

        private static bool Enabled(MainForm p_objForm, string p_strButton)
        {
            // Read by field name, so renaming the button breaks the test.
            return Harness.Field<Button>(p_objForm, p_strButton).Enabled;
        }

        [Fact]
        public void AddFileButtonAndMenuListTheChosenFilesOnce()
        {
            string strDir = Harness.NewFolder();
            string strA = WriteMailbox(Path.Combine(strDir, "a.pst"));
            string strB = WriteMailbox(Path.Combine(strDir, "b.pst"), 3000);
            string strInUse = WriteMailbox(Path.Combine(strDir, "c.pst"));
            MainForm form = Harness.NewMainForm();
            try
            {
                ChooseFiles(form, "button_AddFile_Click", strA);
                Assert.Equal(new[] { strA }, ListedPaths(form));
                Assert.True(Enabled(form, "button_Remove") && Enabled(form, "btn_MergePST"));
                // Remove All stays off while only one file is listed.
                Assert.False(Enabled(form, "button_RemoveAll"));

                // a.pst is chosen again, so it is skipped and triggers the single duplicate
                // warning.
                ChooseFiles(form, "ToolStripMenuItem_AddFile_Click", strA, strB);
                Assert.Equal(new[] { strA, strB }, ListedPaths(form));
                DataGridViewRow rowB = form.dataGridView_Display.Rows[1];
                Assert.NotNull(rowB.Cells[0].Value);
                // Size in KB is integer division, e.g. about 3100 bytes / 1024 = 3.
                Assert.Equal(new FileInfo(strB).Length / 1024, System.Convert.ToInt64(rowB.Cells[2].Value));
                Assert.True(Enabled(form, "button_RemoveAll"));
                Assert.Equal("Files are already exist in the list. Duplicate files will be skipped.", m_lstAlerts.Single());

                // An exclusive handle makes the form treat the file as in use. The handle is
                // released only after the dialog is done.
                using (new FileStream(strInUse, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    ChooseFiles(form, "button_AddFile_Click", strInUse);
                }
                Assert.Equal(2, form.dataGridView_Display.RowCount);
                Assert.Equal("Added file(s) are in use so not able to process.", m_lstAlerts.Last());
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void AddFolderListsEveryPstBelowIt()
        {
            string strDir = Harness.NewFolder();
            string strTop = WriteMailbox(Path.Combine(strDir, "top.pst"));
            string strDeep = WriteMailbox(Path.Combine(strDir, "sub", "deeper", "deep.pst"));
            string strInUse = WriteMailbox(Path.Combine(strDir, "sub", "inuse.pst"));
            File.WriteAllText(Path.Combine(strDir, "sub", "notes.txt"), "not a mailbox");
            MainForm form = Harness.NewMainForm();
            try
            {
                // The folder dialog is local to the handlers: they hand its path to this presenter method.
                using (new FileStream(strInUse, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    form.m_objMainFormPresenter.AddFolder(strDir);
                }
                // Compared without order because folder enumeration order is not fixed. inuse.pst
                // is skipped and notes.txt is ignored.
                Assert.Equal(new[] { strDeep, strTop }.OrderBy(p => p), ListedPaths(form).OrderBy(p => p));
                Assert.Equal("Added file(s) are in use so not able to process.", m_lstAlerts.Single());

                // File > Add Folder... on the same folder warns of the skipped duplicates, as the button does, and only then.
                OnNextDialog(form, dlg =>
                {
                    ((FolderBrowserDialog)dlg.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg)).SelectedPath = strDir;
                    // Setting DialogResult on the modal form ends its ShowDialog with OK.
                    dlg.DialogResult = DialogResult.OK;
                });
                Harness.Field<ToolStripMenuItem>(form, "ToolStripMenuItem_AddFolder").PerformClick();
                Assert.Null(m_objDialogError);
                // Every found file is already listed, so no row is added.
                Assert.Equal(3, form.dataGridView_Display.RowCount);
                Assert.Equal("Few added files are already exist in the list. Duplicate files will be skipped.", m_lstAlerts.Last());
                ChooseFiles(form, "button_AddFile_Click", WriteMailbox(Path.Combine(strDir, "new.pst")));
                // A new file raises no duplicate warning: the count stays 2.
                Assert.Equal(4, form.dataGridView_Display.RowCount);
                Assert.Equal(2, m_lstAlerts.Count);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void SearchDrivesAddsTheCheckedFiles()
        {
            string strDrive = Harness.NewFolder();
            string strFound = WriteMailbox(Path.Combine(strDrive, "x", "found.pst"));
            WriteMailbox(Path.Combine(strDrive, "left.pst"));
            string strHidden = WriteMailbox(Path.Combine(strDrive, ".h", "hidden.pst")); // a hidden subfolder is searched too
            File.WriteAllText(Path.Combine(strDrive, "x", "found.txt"), "");
            MainForm form = Harness.NewMainForm();
            try
            {
                OnNextDialog(form, dlg =>
                {
                    SearchFilesForm search = (SearchFilesForm)dlg;
                    ComboBox drives = Harness.Field<ComboBox>(search, "comboBoxAllDriveLst");
                    Assert.Contains("All Drive", drives.Items.Cast<object>().Select(o => o.ToString()));
                    drives.SelectedIndex = drives.Items.Add(strDrive); // stands for a drive
                    Harness.Call(search, "Searchbtn_Click", null, EventArgs.Empty);
                    // The busy image shows while the search runs. Searchbtn becomes enabled again
                    // only at the end.
                    Assert.True(search.searchfilepicimg.Visible);
                    Harness.WaitFor(() => Harness.Field<Button>(search, "Searchbtn").Enabled, 30);
                    Assert.False(search.searchfilepicimg.Visible);
                    DataGridView grid = Harness.Field<DataGridView>(search, "dgvSearchFiles");
                    // Three mailboxes are found: found, left and hidden. The .txt file is not
                    // listed.
                    Assert.Equal(3, grid.RowCount);
                    Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[2].Value == strHidden);
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[2].Value == strFound);
                    Assert.Equal("found.pst", row.Cells[1].Value);
                    // The size is text, and a file under 1 KB shows "0".
                    Assert.Equal("0", row.Cells[3].Value);
                    // Only checked rows are added to the main list.
                    row.Cells[0].Value = true;
                    Harness.Call(search, "Addfilebtn_Click", null, EventArgs.Empty);
                });
                Harness.Call(form, "btnSearchFileInDrive_Click", null, EventArgs.Empty);
                Assert.Null(m_objDialogError);
                Assert.Equal(new[] { strFound }, ListedPaths(form));
                Assert.True(Enabled(form, "button_Remove") && Enabled(form, "button_RemoveAll"));
                Assert.Empty(m_lstAlerts);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void SearchWithNothingFoundSaysSo()
        {
            // Installed before the form is created so work the search posts back runs on this
            // thread, where WaitFor pumps it.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (SearchFilesForm search = new SearchFilesForm())
            {
                search.Show();
                ComboBox drives = Harness.Field<ComboBox>(search, "comboBoxAllDriveLst");
                // A new empty folder, so the search finds nothing.
                drives.SelectedIndex = drives.Items.Add(Harness.NewFolder());
                Harness.Call(search, "Searchbtn_Click", null, EventArgs.Empty);
                Harness.WaitFor(() => Harness.Field<Button>(search, "Searchbtn").Enabled, 30);
                Assert.Equal("No Files present on Drive. Please search in another Drive.", m_lstAlerts.Single());
                // Stop is disabled again once the search has ended.
                Assert.False(search.Stopbtn.Enabled);
            }
        }

        [Fact]
        public void AltMRemovesTheSelectedRowAndAltLAllAfterYes()
        {
            string strDir = Harness.NewFolder();
            string[] arrFiles = new[] { "1.pst", "2.pst", "3.pst" }.Select(n => WriteMailbox(Path.Combine(strDir, n))).ToArray();
            MainForm form = Harness.NewMainForm();
            try
            {
                ChooseFiles(form, "button_AddFile_Click", arrFiles);
                // Clear the grid's current selection so Alt+M removes only row 1.
                form.dataGridView_Display.ClearSelection();
                form.dataGridView_Display.Rows[1].Selected = true;
                // ProcessCmdKey takes the message by reference. Invoke passes the boxed empty
                // Message, and only the key combination matters.
                Harness.Call(form, "ProcessCmdKey", new Message(), Keys.Alt | Keys.M);
                Assert.Equal(new[] { arrFiles[0], arrFiles[2] }, ListedPaths(form));

                Harness.Call(form, "ProcessCmdKey", new Message(), Keys.Alt | Keys.L);
                // The constructor's hook answers No, so nothing is removed.
                Assert.Equal("Are you sure that you want to remove all files ?", m_lstAlerts.Single());
                Assert.Equal(2, form.dataGridView_Display.RowCount);

                // From here on prompts are answered Yes and no longer recorded.
                SysUtil.TestAnswer = m => DialogResult.Yes;
                Harness.Call(form, "ProcessCmdKey", new Message(), Keys.Alt | Keys.L);
                Assert.Equal(0, form.dataGridView_Display.RowCount);
                Assert.False(Enabled(form, "button_Remove") || Enabled(form, "button_RemoveAll") || Enabled(form, "btn_MergePST"));
            }
            finally
            {
                // Restore the No answer before disposing, in case disposal prompts.
                SysUtil.TestAnswer = m => DialogResult.No;
                form.Dispose();
            }
        }

        [Fact]
        public void DestinationMustBeWritable()
        {
            string strDir = Harness.NewFolder();
            MainForm form = Harness.NewMainForm();
            try
            {
                TextBox txtDest = Harness.Field<TextBox>(form, "txt_destinationpath");
                // A new form starts with the Desktop as its destination.
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), txtDest.Text);
                FolderBrowserDialog browser = Harness.Field<FolderBrowserDialog>(form, "openFolderBrowser");
                void Choose(string p_strFolder)
                {
                    OnNextDialog(form, dlg =>
                    {
                        // The handler reads the form's own browser field, so the path is set there
                        // before OK.
                        browser.SelectedPath = p_strFolder;
                        dlg.DialogResult = DialogResult.OK;
                    });
                    Harness.Call(form, "Destinationbtn_Click", null, EventArgs.Empty);
                    Assert.Null(m_objDialogError);
                }

                Choose(strDir);
                Assert.Equal(strDir, txtDest.Text);
                Assert.Equal(strDir, UserInput.DestinationPath);
                Assert.Empty(m_lstAlerts);

                Choose("/proc"); // no one may create files there
                Assert.Equal("Access denied on selected destination.", m_lstAlerts.Single());
                // A rejected folder clears both the box and the stored destination.
                Assert.Equal("", txtDest.Text);
                Assert.Equal("", UserInput.DestinationPath);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
