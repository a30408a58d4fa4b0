using System;
using System.Linq;
using System.Windows.Forms;
using log4net;
using RalvoVik.Classes;
using RalvoVik.Model;

namespace RalvoVik.View.UserControls
{
    /// <summary>
    /// Split by e-mail address: the addresses the scan gathered (UserInput.EmailIds), the picked ones
    /// (UserInput.SelectedEmailIds), the fields searched (UserInput.IsFrom/IsTo/IsCC/IsBCC) and Fetch (rescan).
    /// </summary>
    public partial class Split_EmailId : UserControl
    {
        #region member vars

        private static ILog m_objLogFile = LogManager.GetLogger("MainForm");
        private const string CLASS_NAME = "Split_EmailId";
        /// <summary>
        /// True while the grid is filled or cleared by code (no selection changes then)
        /// </summary>
        private bool m_bFilling = false;

        #endregion

        #region Constructors

        /// <summary>
        /// Copies the designer defaults (only From checked) into UserInput, then fills the grid
        /// from the addresses already gathered.
        /// </summary>
        public Split_EmailId()
        {
            InitializeComponent();
            UserInput.IsFrom = chk_From.Checked;
            UserInput.IsTo = chk_To.Checked;
            UserInput.IsCC = chk_CC.Checked;
            UserInput.IsBCC = chk_BCC.Checked;
            AddEmailToGrid();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the grid with the addresses in UserInput.EmailIds; the picked ones stay checked.
        /// </summary>
        public void AddEmailToGrid()
        {
            try
            {
                // Set before the rows change so CellValueChanged and Select All leave
                // SelectedEmailIds alone; reset in finally so an exception cannot leave those
                // handlers switched off.
                m_bFilling = true;
                dataGridView_EmailIds.Rows.Clear();
                // Iterates a copy of UserInput.EmailIds rather than the list itself.
                foreach (object objEmail in UserInput.EmailIds.ToArray())
                {
                    dataGridView_EmailIds.Rows.Add(UserInput.SelectedEmailIds.Contains(objEmail), objEmail);
                }
                // All() over an empty list is true, so the row count check keeps Select All
                // unchecked when no addresses exist.
                chk_SelectAll.Checked = dataGridView_EmailIds.Rows.Count > 0 && UserInput.EmailIds.ToArray().All(UserInput.SelectedEmailIds.Contains);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->AddEmailToGrid()", ex);
            }
            finally
            {
                m_bFilling = false;
            }
        }

        /// <summary>
        /// Clears the grid and the picked addresses.
        /// </summary>
        public void EraseData()
        {
            try
            {
                m_bFilling = true;
                dataGridView_EmailIds.Rows.Clear();
                chk_SelectAll.Checked = false;
                UserInput.SelectedEmailIds.Clear();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->EraseData()", ex);
            }
            finally
            {
                m_bFilling = false;
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// From/To/CC/BCC into UserInput; at least one stays checked.
        /// </summary>
        private void chk_Field_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the last field rechecks it; that recheck raises this handler again, which
            // passes the test and rewrites the same flags.
            if (!(chk_From.Checked || chk_To.Checked || chk_CC.Checked || chk_BCC.Checked))
            {
                ((CheckBox)sender).Checked = true;
                return;
            }
            UserInput.IsFrom = chk_From.Checked;
            UserInput.IsTo = chk_To.Checked;
            UserInput.IsCC = chk_CC.Checked;
            UserInput.IsBCC = chk_BCC.Checked;
        }

        private void chk_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bFilling)
            {
                return;
            }
            foreach (DataGridViewRow row in dataGridView_EmailIds.Rows)
            {
                // Each write raises CellValueChanged, which adds or removes that address, so
                // SelectedEmailIds follows Select All.
                row.Cells[0].Value = chk_SelectAll.Checked;
            }
        }

        private void dataGridView_EmailIds_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dataGridView_EmailIds.IsCurrentCellDirty)
            {
                // A check box cell does not commit until it loses focus; committing on dirty makes
                // CellValueChanged fire on every click.
                dataGridView_EmailIds.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// A checked address goes into UserInput.SelectedEmailIds, an unchecked one leaves it.
        /// </summary>
        private void dataGridView_EmailIds_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the check box column; a row index of -1 is the header.
            if (m_bFilling || e.RowIndex < 0 || e.ColumnIndex != 0)
            {
                return;
            }
            DataGridViewRow row = dataGridView_EmailIds.Rows[e.RowIndex];
            object objEmail = row.Cells[1].Value;
            // true.Equals treats a null cell value as unchecked.
            if (true.Equals(row.Cells[0].Value))
            {
                // Keeps SelectedEmailIds free of duplicates.
                if (!UserInput.SelectedEmailIds.Contains(objEmail))
                {
                    UserInput.SelectedEmailIds.Add(objEmail);
                }
            }
            else
            {
                UserInput.SelectedEmailIds.Remove(objEmail);
            }
        }

        /// <summary>
        /// Scans the files again; the main window refills the list when the scan ends.
        /// </summary>
        private void btnFetch_Click(object sender, EventArgs e)
        {
            try
            {
                MessageClass.FetchclickAndScan = true;
                // a new scan: the previous scan's readers and folders go, as Back clears them
                UserInput.Reader_List.Clear();
                UserInput.FolderWith_Object.Clear();
                UserInput.OnlyFolder_Path.Clear();
                UserInput.Corruptedfiles.Clear();
                BatchOSTManager.m_objMainForm.CallRecursive(sender, e);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->btnFetch_Click()", ex);
            }
        }

        #endregion
    }
}
