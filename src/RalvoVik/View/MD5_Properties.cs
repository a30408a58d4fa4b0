/*
 * Dialog that lets the user pick which mail properties decide that two items are duplicates. Each
 * property wraps one check box, so MainForm can preset or read the choices directly. OK is refused
 * until at least one check box anywhere inside panel2 is ticked. It then copies the mail choices
 * into MessageClass's static fields and closes the form, and the closing handler records whether
 * it ended with OK.
 */
using System;
using System.Windows.Forms;
using SysFramework.Tools;
using RalvoVik.Classes;

namespace RalvoVik.View
{
    /// <summary>
    /// Merge with duplicates removed: the mail properties that make two items the same.
    /// MainForm puts groupBox1 (mail) or ContactFields (contacts) into panel2 before showing it.
    /// </summary>
    public partial class MD5_Properties : Form
    {
        #region Properties

        /// <summary>
        /// Each property reads and writes its check box directly, with nothing cached. Values set
        /// before the dialog is shown appear ticked, and values read afterwards give the last state
        /// of the boxes.
        /// </summary>
        public bool BCC_Property { get { return chk_BCC.Checked; } set { chk_BCC.Checked = value; } }
        public bool Body_Property { get { return chk_Body.Checked; } set { chk_Body.Checked = value; } }
        public bool CC_Property { get { return chk_CC.Checked; } set { chk_CC.Checked = value; } }
        public bool Attachment { get { return chk_Attachment.Checked; } set { chk_Attachment.Checked = value; } }
        public bool Transport_Message_Property { get { return chk_TransportHeader.Checked; } set { chk_TransportHeader.Checked = value; } }
        public bool From_Property { get { return chk_From.Checked; } set { chk_From.Checked = value; } }
        public bool To_Property { get { return chk_To.Checked; } set { chk_To.Checked = value; } }
        public bool Subject { get { return chk_Subject.Checked; } set { chk_Subject.Checked = value; } }
        public bool MessegeID_Property { get { return chk_MessageID.Checked; } set { chk_MessageID.Checked = value; } }

        /// <summary>
        /// True when the dialog was closed with OK
        /// </summary>
        public bool m_IsOKclicked = false;

        #endregion

        #region Constructors

        public MD5_Properties()
        {
            InitializeComponent();
            Text = MessageClass.strAppName;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Depth-first search of the control tree. A ticked CheckBox returns true at once;
        /// otherwise every child is searched in turn, and a control with no children yields false.
        /// </summary>
        private static bool AnyChecked(Control p_objControl)
        {
            foreach (Control objChild in p_objControl.Controls)
            {
                if ((objChild is CheckBox && ((CheckBox)objChild).Checked) || AnyChecked(objChild))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Keeps the chosen mail properties in MessageClass (the contact ones are read by MainForm).
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checking panel2 rather than the named boxes lets the same rule cover whichever group
            // panel2 holds.
            if (!AnyChecked(panel2))
            {
                SysUtil.ShowAlert(MessageClass.strAppName, "Please select at least one property.");
                return;
            }
            // These static values outlive the dialog. A later cancel leaves them as the last OK
            // set them, since btnCancel_Click writes nothing here.
            MessageClass.BCC_Property = BCC_Property;
            MessageClass.Body_Property = Body_Property;
            MessageClass.CC_Property = CC_Property;
            MessageClass.Attachment = Attachment;
            MessageClass.Transport_Message_Property = Transport_Message_Property;
            MessageClass.From_Property = From_Property;
            MessageClass.To_Property = To_Property;
            MessageClass.Subject = Subject;
            MessageClass.Message_ID = MessegeID_Property;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void MD5_Properties_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In this code only btnOK_Click sets DialogResult to OK, so Cancel or closing by the
            // window leaves the flag false.
            m_IsOKclicked = DialogResult == DialogResult.OK;
        }

        #endregion
    }
}
