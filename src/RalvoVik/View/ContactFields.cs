using System.Windows.Forms;

namespace RalvoVik.View
{
    /// <summary>
    /// Merge contacts with duplicates removed: the contact fields that make two contacts the same
    /// (MainForm reads the check boxes into MessageClass).
    /// </summary>
    public partial class ContactFields : UserControl
    {
        public ContactFields()
        {
            InitializeComponent();
        }
    }
}
