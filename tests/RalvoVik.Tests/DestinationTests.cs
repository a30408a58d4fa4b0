using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using RalvoVik.Classes;
using SysFramework.Tools;
using Xunit;

namespace RalvoVik.Tests
{
    /// <summary>Where the split goes: beside an existing PST, or into an Outlook profile.</summary>
    public class DestinationTests : IDisposable
    {
        private const string OFFICE = @"Software\Microsoft\Office";

        public void Dispose()
        {
            DuplicateTests.ResetStatics();
        }

        /// <summary>Types the path into the open file dialog and presses Open, as a user would.</summary>
        private static void AnswerFileDialog(string p_strPath)
        {
            Timer objTimer = new Timer { Interval = 50 };
            objTimer.Tick += (s, e) =>
            {
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Open");
                if (dlg == null)
                    return;
                objTimer.Dispose();
                dlg.Controls.Cast<Control>().First(c => c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = p_strPath;
                dlg.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
            objTimer.Start();
        }

        [Fact]
        public void SplitGoesBesideTheChosenExistingPst()
        {
            string strDir = Harness.NewFolder();
            string strOther = Harness.NewFolder();
            string strExisting = Path.Combine(strOther, "Existing.pst");
            File.WriteAllText(strExisting, "<Mailbox/>");
            MainForm form = DuplicateTests.ToFilterTab(strDir);
            Harness.Field<RadioButton>(form, "rdobtnMergeExistingPst").Checked = true;
            AnswerFileDialog(strExisting);
            Harness.Field<Button>(form, "btnchnageExistingFile").PerformClick();
            Assert.Equal(strExisting, Harness.Field<TextBox>(form, "txbDestExistingpst").Text);

            DuplicateTests.RunSplit(form);
            Assert.Equal(strOther, Harness.Field<LinkLabel>(form, "exportDestLinklbl").Text);
            Assert.Equal(Path.Combine(strOther, MessageClass.strAppName), MessageClass.PathForWriter);
            Assert.True(File.Exists(Path.Combine(MessageClass.PathForWriter, "Box.pst")));
            Assert.Equal("<Mailbox/>", File.ReadAllText(strExisting));
            Assert.False(Directory.EnumerateFileSystemEntries(strDir).Any(p => Path.GetFileName(p) != "Box.pst"));
            SysUtil.TestAnswer = m => DialogResult.No;
            form.Dispose();
        }

        [Fact]
        public void AnOutputFolderThatCannotBeMadeGetsNothingWrittenElsewhere()
        {
            string strCurrent = Environment.CurrentDirectory;
            string strElsewhere = Harness.NewFolder();
            string strDest = "/proc/" + Guid.NewGuid().ToString("N"); // typed: no folder can be made there
            MainForm form = DuplicateTests.ToFilterTab(Harness.NewFolder(), strDest);
            try
            {
                Environment.CurrentDirectory = strElsewhere;
                DuplicateTests.RunSplit(form);
                Assert.Empty(Directory.EnumerateFileSystemEntries(strElsewhere));
                Assert.Contains(strDest, SysUtil.LastMessage); // the failure is told, not "completed successfully"
            }
            finally
            {
                Environment.CurrentDirectory = strCurrent;
                SysUtil.TestAnswer = m => DialogResult.No;
                form.Dispose();
            }
        }

        [Fact]
        public void WithoutAnOutlookProfileTheSplitSaysSoAndDoesNotStart()
        {
            MainForm form = DuplicateTests.ToFilterTab(Harness.NewFolder());
            // No Outlook here: the size boxes get the 2 GB of the oldest Outlook (in MB).
            Assert.Equal(2048m, Harness.Field<NumericUpDown>(form, "numericUpDown1").Maximum);
            Harness.Field<RadioButton>(form, "rdobtnMergeOF").Checked = true;
            Assert.Equal(0, Harness.Field<ComboBox>(form, "combOutlookProfile").Items.Count);

            Harness.Call(form, "btnNextafterFilter_Click", null, EventArgs.Empty);
            Assert.Equal("Please configure outlook profile.", SysUtil.LastMessage);
            Assert.Equal("tbFilter", Harness.Field<TabControl>(form, "tabMergeOST").SelectedTab.Name);
            SysUtil.TestAnswer = m => DialogResult.No;
            form.Dispose();
        }

        [Fact]
        public void SplitGoesToTheFolderOfTheChosenOutlookProfile()
        {
            bool bHadOffice;
            using (RegistryKey objKey = Registry.CurrentUser.OpenSubKey(OFFICE))
                bHadOffice = objKey != null;
            string strDesktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            bool bHadDesktop = Directory.Exists(strDesktop);
            string strProfileFolder = Path.Combine(strDesktop, "OutlookProfile", "i79work");
            MainForm form = null;
            try
            {
                using (RegistryKey objKey = Registry.CurrentUser.CreateSubKey(OFFICE + @"\16.0\Outlook\Profiles\i79work"))
                    objKey.SetValue("Test", "1");
                form = DuplicateTests.ToFilterTab(Harness.NewFolder());
                // Outlook 2016 holds 50 GB: the size boxes' range in MB.
                Assert.Equal(51200m, Harness.Field<NumericUpDown>(form, "numericUpDown1").Maximum);
                Harness.Field<RadioButton>(form, "rdobtnMergeOF").Checked = true;
                ComboBox combo = Harness.Field<ComboBox>(form, "combOutlookProfile");
                combo.SelectedItem = "i79work";

                DuplicateTests.RunSplit(form);
                Assert.Equal(strProfileFolder, Harness.Field<LinkLabel>(form, "exportDestLinklbl").Text);
                Assert.Equal(Path.Combine(strProfileFolder, MessageClass.strAppName), MessageClass.PathForWriter);
                Assert.True(File.Exists(Path.Combine(MessageClass.PathForWriter, "Box.pst")));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(bHadOffice ? OFFICE + @"\16.0\Outlook\Profiles\i79work" : OFFICE);
                if (Directory.Exists(strProfileFolder))
                    Directory.Delete(strProfileFolder, true);
                if (Directory.Exists(Path.GetDirectoryName(strProfileFolder)) && !Directory.EnumerateFileSystemEntries(Path.GetDirectoryName(strProfileFolder)).Any())
                    Directory.Delete(Path.GetDirectoryName(strProfileFolder));
                if (!bHadDesktop && Directory.Exists(strDesktop) && !Directory.EnumerateFileSystemEntries(strDesktop).Any())
                    Directory.Delete(strDesktop);
                SysUtil.TestAnswer = m => DialogResult.No;
                if (form != null)
                    form.Dispose();
            }
        }
    }
}
