// Stands in for the maker's UI kit controls (SysFramework.dll): the plain WinForms controls they
// extend, with the properties the designers set.
using System.Windows.Forms;

namespace SysFramework.Tools.SysPanel
{
    public class SysPanel : Panel
    {
        public enum MyEnum
        {
            NoBorder,
            Border
        }

        public bool DoubleBuffer
        {
            get { return DoubleBuffered; }
            set { DoubleBuffered = value; }
        }

        public bool IsCurledEdge { get; set; }

        public bool Movable { get; set; }

        public MyEnum PanelBorderColor { get; set; }
    }
}

namespace SysFramework.Tools.SysButton
{
    public class SysButton : Button
    {
    }
}

namespace SysFramework.Tools.SysTableLayout
{
    public class SysTableLayoutPanel : TableLayoutPanel
    {
    }
}

namespace SysFramework.Tools.SysPictureBox
{
    public class SysPictureBox : PictureBox
    {
    }
}

namespace SysFramework.Tools.SysDataGridView
{
    public class SysDataGridView : DataGridView
    {
        public bool AllowSort { get; set; }

        public bool AllowToolTipText { get; set; }

        public int PagingSize { get; set; }
    }
}
