/*
 * Fills both year lists from the current year down to 1970, newest first, and resets
 * UserInput.FromYear and ToYear to 0. Each list's selection handler then writes its year into
 * UserInput.
 */
using System;
using System.Windows.Forms;
using RalvoVik.Classes;

namespace RalvoVik.View.UserControls
{
    /// <summary>
    /// Split by year: the from and to year into UserInput.FromYear / ToYear (0 until chosen).
    /// </summary>
    public partial class Split_Year : UserControl
    {
        public Split_Year()
        {
            InitializeComponent();
            for (int iYear = DateTime.Now.Year; iYear >= 1970; iYear--)
            {
                comboBox_FromYear.Items.Add(iYear);
                comboBox_ToYear.Items.Add(iYear);
            }
            UserInput.FromYear = 0;
            UserInput.ToYear = 0;
        }

        private void comboBox_FromYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The items were added as int, so the unboxing cast matches them.
            UserInput.FromYear = (int)comboBox_FromYear.SelectedItem;
        }

        private void comboBox_ToYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserInput.ToYear = (int)comboBox_ToYear.SelectedItem;
        }
    }
}
