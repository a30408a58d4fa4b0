using System.Windows.Forms;
using RalvoVik.Classes;

namespace RalvoVik.View
{
    /// <summary>
    /// Splash window shown while the application starts: product name and version.
    /// </summary>
    public partial class Splash_Screen : Form
    {
        #region Constructors

        public Splash_Screen()
        {
            InitializeComponent();
            lbl_ProductName.Text = MessageClass.strAppName;
            lbl_Version.Text = "Version " + MessageClass.strAppVersion;
        }

        #endregion
    }
}
