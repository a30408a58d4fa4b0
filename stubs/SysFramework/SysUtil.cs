// Stands in for the maker's UI kit SysFramework.Tools (SysFramework.dll): its alert, about and
// prerequisite helpers, shown as real modal dialogs; a test answers them through SysUtil.TestAnswer.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SysFramework.Tools
{
    /// <summary>Buttons of an alert (two naming families are used by the callers).</summary>
    public enum Choice
    {
        OK,
        Ok,
        okOnly,
        YesNo,
        YesNoOption,
        RetryOption
    }

    /// <summary>Icon of an alert (two naming families are used by the callers).</summary>
    public enum IconType
    {
        Information,
        InformationMessage,
        Warning,
        WarningMessage,
        ErrorMessage,
        Question,
        Shield
    }

    /// <summary>What the program needs on this machine.</summary>
    public class Requisite
    {
        public bool AccessToFileSystem;
        public string CompanyName;
        public string ProductName;
    }

    public static class SysUtil
    {
        #region Fields
        public const string PREREQUISITE_FILE = "Prerequisite.txt";

        /// <summary>
        /// Set only by tests: when set, every alert and the about box call it with their message
        /// and take its answer instead of showing a dialog.
        /// </summary>
        public static Func<string, DialogResult> TestAnswer;

        /// <summary>The message of the last alert or about box, shown or answered.</summary>
        public static string LastMessage;
        #endregion

        #region Alerts
        public static DialogResult ShowAlert(string p_strTitle, string p_strMessage)
        {
            return ShowAlert(p_strTitle, p_strMessage, Choice.OK, IconType.Information);
        }

        public static DialogResult ShowAlert(string p_strTitle, string p_strCaption, string p_strMessage, Choice p_enChoice, IconType p_enIcon)
        {
            return ShowAlert(p_strTitle, string.IsNullOrEmpty(p_strCaption) ? p_strMessage : p_strCaption + Environment.NewLine + Environment.NewLine + p_strMessage, p_enChoice, p_enIcon);
        }

        public static DialogResult ShowAlert(string p_strTitle, string p_strMessage, Choice p_enChoice, IconType p_enIcon)
        {
            LastMessage = p_strMessage;
            if (TestAnswer != null)
            {
                return TestAnswer(p_strMessage);
            }
            bool bYesNo = p_enChoice == Choice.YesNo || p_enChoice == Choice.YesNoOption;
            return MessageBox.Show(p_strMessage, p_strTitle, bYesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, GetIcon(p_enIcon));
        }

        private static MessageBoxIcon GetIcon(IconType p_enIcon)
        {
            switch (p_enIcon)
            {
                case IconType.Warning:
                case IconType.WarningMessage:
                case IconType.Shield:
                    return MessageBoxIcon.Warning;
                case IconType.ErrorMessage:
                    return MessageBoxIcon.Error;
                case IconType.Question:
                    return MessageBoxIcon.Question;
                default:
                    return MessageBoxIcon.Information;
            }
        }
        #endregion

        #region About
        /// <summary>Shows the about box: name, version, the website as a link, the copyright year.</summary>
        public static void ShowAboutUs(string p_strAppName, string p_strVersion, string p_strWebsite, int p_iYear)
        {
            string strText = p_strAppName + Environment.NewLine + "Version " + p_strVersion + Environment.NewLine + "Copyright © " + p_iYear + ". All rights reserved.";
            LastMessage = strText + Environment.NewLine + p_strWebsite;
            if (TestAnswer != null)
            {
                TestAnswer(LastMessage);
                return;
            }
            using (Form frmAbout = new Form())
            {
                Label lblText = new Label { Text = strText, AutoSize = true, Location = new Point(20, 20), Font = new Font("Tahoma", 9F) };
                LinkLabel lnkWebsite = new LinkLabel { Text = p_strWebsite, AutoSize = true, Location = new Point(20, 90) };
                lnkWebsite.LinkClicked += (sender, e) =>
                {
                    try { Process.Start(p_strWebsite); }
                    catch (Exception) { }
                };
                Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(250, 125) };
                frmAbout.Text = "About " + p_strAppName;
                frmAbout.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmAbout.MaximizeBox = false;
                frmAbout.MinimizeBox = false;
                frmAbout.ShowInTaskbar = false;
                frmAbout.StartPosition = FormStartPosition.CenterParent;
                frmAbout.ClientSize = new Size(345, 160);
                frmAbout.Controls.AddRange(new Control[] { lblText, lnkWebsite, btnOk });
                frmAbout.AcceptButton = btnOk;
                frmAbout.ShowDialog();
            }
        }
        #endregion

        #region Prerequisite
        /// <summary>
        /// Checks what the program needs (write access to its own folder when AccessToFileSystem).
        /// When all is met it writes Prerequisite.txt in the program's folder; with p_bCheckOnce a
        /// present Prerequisite.txt skips the check, and the result is told to the user, who asked for it.
        /// A failed check is always told.
        /// </summary>
        public static bool CheckPrerequisite(Requisite p_objRequisite, bool p_bCheckOnce)
        {
            string strTitle = p_objRequisite.CompanyName + " " + p_objRequisite.ProductName;
            string strDoneFile = Path.Combine(Application.StartupPath, PREREQUISITE_FILE);
            if (p_bCheckOnce && File.Exists(strDoneFile))
            {
                return true;
            }
            List<string> lstFailed = new List<string>();
            if (p_objRequisite.AccessToFileSystem && !CanWrite(Application.StartupPath))
            {
                lstFailed.Add("Write access to the program folder " + Application.StartupPath);
            }
            if (lstFailed.Count > 0)
            {
                ShowAlert(strTitle, "The following prerequisites are not met:" + Environment.NewLine + string.Join(Environment.NewLine, lstFailed), Choice.OK, IconType.Warning);
                return false;
            }
            File.WriteAllText(strDoneFile, strTitle + ": prerequisites checked on " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine);
            if (p_bCheckOnce)
            {
                ShowAlert(strTitle, "All prerequisites are met.", Choice.OK, IconType.Information);
            }
            return true;
        }

        private static bool CanWrite(string p_strFolder)
        {
            string strProbe = Path.Combine(p_strFolder, Guid.NewGuid().ToString("N") + ".tmp");
            try
            {
                File.WriteAllText(strProbe, "");
                File.Delete(strProbe);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
