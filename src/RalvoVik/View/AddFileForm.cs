using System.Windows.Forms;

namespace RalvoVik.View
{
    /// <summary>
    /// Add-file window of an earlier version; only named as the parameter type of a MainFormPresenter constructor.
    /// </summary>
    public class AddFileForm : Form
    {
    }
}
