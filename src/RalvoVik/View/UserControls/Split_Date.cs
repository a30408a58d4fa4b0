/*
 * Lets the user pick either a single split date or a list of date ranges, and keeps the shared
 * UserInput state in step with the controls. Adding a range opens a DateRange dialog, which raises
 * DateRange.EventAddDateRange; AddDateRange then appends a grid row. Removing deletes the selected
 * rows together with their matching UserInput list entries. The two radio buttons switch between
 * modes, and each switch clears the other mode's data. The checkbox sets IsCreateOnePST to the
 * opposite of its own state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalvoVik.Classes;
using SysFramework.Tools;

namespace RalvoVik.View.UserControls
{
    public partial class Split_Date : UserControl
    {
        public Split_Date()
        {
            InitializeComponent();
            // Seeds SplitDate from the picker's initial value, so single-date mode has a date
            // before the user changes anything.
            UserInput.SplitDate = dateTimePicker_date.Value;
            // The event is reached through the type name, so a range confirmed in any DateRange
            // dialog adds a row here.
            DateRange.EventAddDateRange += AddDateRange;
        }

        /// <summary>
        /// After the row is added, a single range leaves the separate-PST option unchecked and
        /// disabled. With two or more ranges it is checked and enabled, and through its
        /// CheckedChanged handler that sets IsCreateOnePST to false.
        /// </summary>
        private void AddDateRange(DateTime startdate, DateTime enddate)
        {
            try
            {
                DataGrid_DateRange.Rows.Add(startdate, enddate);
                if (DataGrid_DateRange.Rows.Count == 1)
                {
                    chk_GseperatePST.Checked = false;
                    chk_GseperatePST.Enabled = false;
                }

                else
                {
                    chk_GseperatePST.Checked = true;
                    chk_GseperatePST.Enabled = true;
                }
                btnRemoveDateRange.Enabled = true;
            }
            catch(Exception)
            { }
        }
        private void btnAddDateRange_Click(object sender, EventArgs e)
        {
            DateRange dateRange = new DateRange();
            // ShowDialog blocks, and the new range arrives through the subscribed event before the
            // dialog is disposed.
            dateRange.ShowDialog();
            dateRange.Dispose();
        }
        private void btnRemoveDateRange_Click(object sender, EventArgs e)
        {
            try
            {
                // row.Index is used as the position in Datestring, FromDateRange and ToDateRange,
                // so those lists must stay in the same order as the grid rows.
                foreach (DataGridViewRow row in DataGrid_DateRange.SelectedRows)
                {
                    UserInput.Datestring.RemoveAt(row.Index);
                    UserInput.FromDateRange.RemoveAt(row.Index);
                    UserInput.ToDateRange.RemoveAt(row.Index);
                    UserInput.FromDateRange.Remove(row.Index);
                    DataGrid_DateRange.Rows.RemoveAt(row.Index);
                    // One remaining range cannot be split into separate files, so the option is
                    // turned off for one row as well as for none.
                    if (DataGrid_DateRange.Rows.Count == 0)
                    {
                        btnRemoveDateRange.Enabled = false;
                        chk_GseperatePST.Checked = false;
                        chk_GseperatePST.Enabled = false;
                    }

                    else if (DataGrid_DateRange.Rows.Count == 1)
                    {
                        chk_GseperatePST.Checked = false;
                        chk_GseperatePST.Enabled = false;
                    }
                }                
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger("MainForm").Error("Split_Date ->btnRemoveDateRange_Click", ex);
            }
        }
        private void dateTimePicker_date_ValueChanged(object sender, EventArgs e)
        {
            // A future date is refused: an alert is shown, and both SplitDate and the picker are
            // reset to the current time.
            if (dateTimePicker_date.Value > DateTime.Now)
            {
                SysUtil.ShowAlert(MessageClass.strAppName, "Selected date is greater than current date.");
                UserInput.SplitDate = DateTime.Now;
                dateTimePicker_date.Value = DateTime.Now;
            }
            else
                UserInput.SplitDate = dateTimePicker_date.Value;
        }
        /// <summary>
        /// This runs on both check and uncheck. When unchecked (range mode), it enables the range
        /// buttons, clears SplitDate to MinValue and hides nothing. When checked, it empties the
        /// grid and range lists and restores SplitDate from the picker.
        /// </summary>
        private void radioButton_date_CheckedChanged(object sender, EventArgs e)
        {
            UserInput.IsDaterange = false;
            if (radioButton_date.Checked == false)
            {
                btnAddDateRange.Enabled = true;
                btnRemoveDateRange.Enabled = true;
                dateTimePicker_date.Enabled = false;
                UserInput.SplitDate = DateTime.MinValue;
                UserInput.Datestring.Clear();
                chk_GseperatePST.Visible = true;
                chk_GseperatePST.Checked = false;
                chk_GseperatePST.Enabled = false;
            }
            else
            {
                DataGrid_DateRange.Rows.Clear();
                UserInput.FromDateRange.Clear();
                UserInput.ToDateRange.Clear();
                btnAddDateRange.Enabled = false;
                btnRemoveDateRange.Enabled = false;
                dateTimePicker_date.Enabled = true;
                UserInput.SplitDate = dateTimePicker_date.Value;
                UserInput.Datestring.Clear();
                chk_GseperatePST.Visible = false;
            }
        }
        private void radioButton_daterange_CheckedChanged(object sender, EventArgs e)
        {
            UserInput.IsDaterange = true;
            UserInput.SplitDate = DateTime.MinValue;
        }

        private void chk_GseperatePST_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means one PST per range, so IsCreateOnePST is the inverse of the checkbox.
            if (chk_GseperatePST.Checked == true)
            {
                UserInput.IsCreateOnePST = false;
            }
            else if(chk_GseperatePST.Checked == false)
            {
                UserInput.IsCreateOnePST = true;
            }
        }
    
        private void DataGrid_DateRange_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        private void DataGrid_DateRange_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
        }
    }
}
