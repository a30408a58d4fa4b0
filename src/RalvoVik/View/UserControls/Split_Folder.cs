using System;
using System.Windows.Forms;
using RalvoVik.Classes;

namespace RalvoVik.View.UserControls
{
    /// <summary>
    /// Split by folder: a PST per folder, or one PST for the chosen folders with an optional size
    /// (UserInput.SingleFolderPST, SelectSize, FolderSize, FolderUnit).
    /// </summary>
    public partial class Split_Folder : UserControl
    {
        public Split_Folder()
        {
            InitializeComponent();
            UpdateUserInput();
        }

        /// <summary>
        /// Copies the shown choice into UserInput; the size counts only when "Split by size" is checked.
        /// </summary>
        private void UpdateUserInput()
        {
            UserInput.SingleFolderPST = radioButton_SinglePST.Checked;
            chk_SelectSize.Enabled = radioButton_SinglePST.Checked;
            UserInput.SelectSize = radioButton_SinglePST.Checked && chk_SelectSize.Checked;
            numericUpDown_FolderSize.Enabled = UserInput.SelectSize;
            comboBox_FolderUnit.Enabled = UserInput.SelectSize;
            UserInput.FolderSize = UserInput.SelectSize ? (long)numericUpDown_FolderSize.Value : 0L;
            UserInput.FolderUnit = comboBox_FolderUnit.SelectedItem.ToString();
        }

        private void Option_Changed(object sender, EventArgs e)
        {
            UpdateUserInput();
        }
    }
}
