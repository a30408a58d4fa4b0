/*
 * Modal dialog that takes a file name for the merged output. OK accepts the name only when it is
 * non-empty and valid as a file name, storing it in m_strUsername; Cancel leaves that field null.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SysFramework.Tools;
using RalvoVik.Classes;

namespace RalvoVik.View
{
    /// <summary>
    /// Asks for the name of the merged file (without extension).
    /// </summary>
    public partial class Name : Form
    {
        #region Properties

        /// <summary>
        /// The name given with OK; null when none was given
        /// </summary>
        public string m_strUsername = null;

        #endregion

        #region Constructors

        public Name()
        {
            InitializeComponent();
            Text = MessageClass.strAppName;
        }

        #endregion

        #region Event handlers

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strName = txt_Name.Text.Trim();
            // Trimming first means input of only spaces counts as empty. Any character from
            // Path.GetInvalidFileNameChars, such as a backslash, makes the name invalid and keeps
            // the dialog open.
            if (strName.Length == 0 || strName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                SysUtil.ShowAlert(MessageClass.strAppName, "Please enter a valid file name.");
                return;
            }
            m_strUsername = strName;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
    }
}
