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

        /// <summary>The form may reset UserInput after making this control (btn_home): what it shows holds again when it is shown.</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                UserInput.SplitSize = (long)numericUpDown_Size.Value;
                UserInput.SplitUnit = comboBox_Unit.SelectedItem.ToString();
            }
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
