/*
 * Drives the main window's menus and a first run's prerequisite check. xUnit builds a new instance
 * for each test, so the constructor and Dispose wrap every test. Between them, SysUtil.TestAnswer
 * records each alert or about-box message in order and answers No. The first-run test cannot run
 * in-process, so it copies the program, forces IsFirstRun in the copy's config, and starts it
 * under mono. The other test calls the About, prerequisite and Exit handlers on an in-process form
 * and checks the recorded messages one by one.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SysFramework.Tools;
using Xunit;

namespace RalvoVik.Tests
{
    /// <summary>The menus of the main window and the first run's prerequisite check.</summary>
    public class MenuTests : IDisposable
    {
        /// <summary>
        /// Every alert or about-box message in the order raised; the menu test reads indices 0 to
        /// 2.
        /// </summary>
        private readonly List<string> m_lstAlerts = new List<string>();
        /// <summary>
        /// The same folder and name that SysUtil.CheckPrerequisite uses when it runs inside the
        /// test process.
        /// </summary>
        private readonly string m_strPrerequisiteFile = Path.Combine(Application.StartupPath, SysUtil.PREREQUISITE_FILE);

        public MenuTests()
        {
            // Answering No refuses the Exit confirmation, so the form must stay open.
            SysUtil.TestAnswer = m => { m_lstAlerts.Add(m); return DialogResult.No; };
        }

        public void Dispose()
        {
            // Cleared so that no later test is answered by a lambda writing into this instance's
            // list.
            SysUtil.TestAnswer = null;
        }

        [Fact]
        public void FirstRunChecksThePrerequisitesAndClearsTheFlag()
        {
            // A first run is one per process (CallPrerequisite reads the flag through the cached
            // ConfigurationSettings): start a copy of the program as its own process.
            string strBin = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
            string strDir = Harness.NewFolder();
            // The "RalvoVik.exe*" pattern also copies RalvoVik.exe.config, which the next lines
            // edit.
            foreach (string strFile in Directory.GetFiles(strBin, "*.dll").Concat(Directory.GetFiles(strBin, "RalvoVik.exe*")))
                File.Copy(strFile, Path.Combine(strDir, Path.GetFileName(strFile)));
            string strConfig = Path.Combine(strDir, "RalvoVik.exe.config");
            // Whatever word IsFirstRun held, including an empty value, becomes true in the copy
            // only.
            File.WriteAllText(strConfig, Regex.Replace(File.ReadAllText(strConfig), "key=\"IsFirstRun\" value=\"\\w*\"", "key=\"IsFirstRun\" value=\"true\""));

            // The working folder is the copy, so its Prerequisite.txt and config changes land
            // there and not beside the tests.
            Process program = Process.Start(new ProcessStartInfo("mono", "RalvoVik.exe") { UseShellExecute = false, WorkingDirectory = strDir });
            try
            {
                // The program writes IsFirstRun back as false after a first run; the test polls
                // the config for up to 60 s.
                Harness.WaitFor(() => File.ReadAllText(strConfig).Contains("key=\"IsFirstRun\" value=\"false\""), 60);
                // SysUtil.CheckPrerequisite writes this file only when no prerequisite failed.
                Assert.True(File.Exists(Path.Combine(strDir, SysUtil.PREREQUISITE_FILE)));
            }
            finally
            {
                // The program stays up with its window open, so it is killed; waiting for exit
                // releases its files.
                program.Kill();
                program.WaitForExit();
            }
        }

        [Fact]
        public void MenusTellAboutCheckAgainAndAskBeforeExit()
        {
            MainForm form = Harness.NewMainForm();
            try
            {
                // With TestAnswer set, the about box becomes one recorded message that holds the
                // name, version, website and year.
                Harness.Call(form, "ToolStripMenuItem_AboutUs_Click", null, EventArgs.Empty);
                string strAbout = m_lstAlerts[0];
                Assert.Contains("PrinoVex Split PST", strAbout);
                Assert.Contains(ConfigurationManager.AppSettings["AppVersion"], strAbout);
                Assert.Contains(ConfigurationManager.AppSettings["ProductWebsite"], strAbout);
                Assert.Contains(DateTime.Now.Year.ToString(), strAbout);

                // Under the DEMO licence, reactivating the licence is not offered.
                Assert.False(Harness.Field<ToolStripMenuItem>(form, "reActivateLicenseToolStripMenuItem").Enabled);

                // A check done before is done again: the menu deletes its record, so the result is told.
                File.WriteAllText(m_strPrerequisiteFile, "checked before");
                // Both the success and the failure messages of the check contain "prerequisites",
                // so this passes on either outcome as long as the check ran and told it.
                Harness.Call(form, "prerequisiteToolStripMenuItem_Click_1", null, EventArgs.Empty);
                // Exactly one alert from the check: the about box plus its result.
                Assert.Equal(2, m_lstAlerts.Count);
                Assert.Contains("prerequisites", m_lstAlerts[1]);

                Harness.Call(form, "ToolStripMenuItem_Exit_Click", null, EventArgs.Empty);
                // The answer No refuses this question, so after pumping the form must be neither
                // disposed nor hidden.
                Assert.Equal("Are you sure that you want to close the application ?", m_lstAlerts[2]);
                Harness.Pump(200);
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
            }
            finally
            {
                form.Dispose();
            }
            // Checked after Dispose, so an alert raised while the form is torn down would also be
            // counted.
            Assert.Equal(3, m_lstAlerts.Count);
        }
    }
}
