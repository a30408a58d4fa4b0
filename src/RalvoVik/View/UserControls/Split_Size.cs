using System;
using System.Windows.Forms;
using RalvoVik.Classes;

namespace RalvoVik.View.UserControls
{
    /// <summary>
    /// Split by size: the size and its unit (MB, GB, TB) into UserInput.SplitSize / SplitUnit.
    /// </summary>
    public partial class Split_Size : UserControl
    {
        public Split_Size()
        {
            InitializeComponent();
            UserInput.SplitSize = (long)numericUpDown_Size.Value;
            UserInput.SplitUnit = comboBox_Unit.SelectedItem.ToString();
        }

        private void numericUpDown_Size_ValueChanged(object sender, EventArgs e)
        {
            UserInput.SplitSize = (long)numericUpDown_Size.Value;
        }

        private void comboBox_Unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserInput.SplitUnit = comboBox_Unit.SelectedItem.ToString();
        }
    }
}
