/*
 * Lets the user search one drive, or the "All Drive" entry, for mailbox files, optionally
 * including subfolders, and pick the ones to add. The form owns a four-column DataTable bound to
 * the grid. AddFileWithSearchOptionPresenter runs the search and raises eFileFound for each file,
 * which is marshalled onto the UI thread and appended as a row. UserInput.IsStop is the shared
 * stop flag: it is cleared when a search starts and set by Stop and on closing. Add raises
 * EventAddDataTableLstOfFiles with the whole table once a row is ticked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using SysFramework.Tools;
using RalvoVik.Classes;
using RalvoVik.Presenter;

namespace RalvoVik.View
{
    /// <summary>
    /// Searches the drives for mailbox files and hands the chosen ones to the main window.
    /// </summary>
    public partial class SearchFilesForm : Form
    {
        #region typedefs

        /// <summary>
        /// Delegate raised with the table of found files ("Select All", "File Name", "File Path", "File Size(MB)")
        /// </summary>
        public delegate void AddDataTableLstOfFiles(DataTable p_objDataTable);

        #endregion

        #region Events

        /// <summary>
        /// Event occurs when the user adds the selected files
        /// </summary>
        public event AddDataTableLstOfFiles EventAddDataTableLstOfFiles;

        #endregion

        #region member vars

        private static ILog m_objLogFile = LogManager.GetLogger("MainForm");
        private const string CLASS_NAME = "SearchFilesForm";
        private AddFileWithSearchOptionPresenter m_objPresenter = null;
        private DataTable m_objDataTable = null;

        /// <summary>
        /// True when the last search found no file
        /// </summary>
        internal bool IsGridEmpty = true;

        #endregion

        #region Constructors

        public SearchFilesForm()
        {
            InitializeComponent();
            Text = MessageClass.strAppName;
            m_objDataTable = new DataTable();
            // Column 0 holds the tick. The row checks below read it by index, so it must stay
            // first.
            m_objDataTable.Columns.Add("Select All", typeof(bool));
            m_objDataTable.Columns.Add("File Name", typeof(string));
            m_objDataTable.Columns.Add("File Path", typeof(string));
            m_objDataTable.Columns.Add("File Size(MB)", typeof(string));
            dgvSearchFiles.DataSource = m_objDataTable;

            m_objPresenter = new AddFileWithSearchOptionPresenter(this);
            m_objPresenter.eFileFound += Presenter_eFileFound;
            m_objPresenter.AddAllDrivesToComboBox(ref comboBoxAllDriveLst);
            // Added after the presenter fills the drives, so it is the last entry.
            comboBoxAllDriveLst.Items.Add("All Drive");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called when the search ends: notes whether anything was found and allows a new search.
        /// </summary>
        internal void CheckForDGVZeroItem()
        {
            IsGridEmpty = m_objDataTable.Rows.Count == 0;
            Searchbtn.Enabled = true;
            comboBoxAllDriveLst.Enabled = true;
            chkSearchSubFolders.Enabled = true;
        }

        /// <summary>
        /// Adds a found file to the grid (raised on the search thread).
        /// </summary>
        private void Presenter_eFileFound(string p_strFilePath)
        {
            // Invoke blocks the search thread until the row is added on the UI thread, because the
            // table is bound to the grid.
            Invoke(new Action(() => m_objPresenter.AddRow(ref m_objDataTable, p_strFilePath)));
        }

        #endregion

        #region Event handlers

        private void Searchbtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboBoxAllDriveLst.SelectedItem == null)
                {
                    return;
                }
                // Reset before starting, since Stop and closing leave the flag true from the
                // previous run.
                UserInput.IsStop = false;
                m_objDataTable.Rows.Clear();
                Searchbtn.Enabled = false;
                Addfilebtn.Enabled = false;
                comboBoxAllDriveLst.Enabled = false;
                chkSearchSubFolders.Enabled = false;
                Stopbtn.Enabled = true;
                m_objPresenter.ProcessSearch(comboBoxAllDriveLst.SelectedItem.ToString(), chkSearchSubFolders.Checked);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->Searchbtn_Click()", ex);
            }
        }

        private void Stopbtn_Click(object sender, EventArgs e)
        {
            UserInput.IsStop = true;
            Stopbtn.Enabled = false;
        }

        private void Addfilebtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Both calls push a pending tick from the grid into the DataTable, so the loop
                // below sees the latest state.
                dgvSearchFiles.EndEdit();
                BindingContext[m_objDataTable].EndCurrentEdit();
                bool bSelected = false;
                foreach (DataRow dr in m_objDataTable.Rows)
                {
                    // Equals(true) treats false and DBNull alike as not selected.
                    bSelected |= dr[0].Equals(true);
                }
                if (!bSelected)
                {
                    SysUtil.ShowAlert(MessageClass.strAppName, "Please select file(s) to add.");
                    return;
                }
                if (EventAddDataTableLstOfFiles != null)
                {
                    // The full table goes out with unticked rows included, so the receiver has to
                    // filter on column 0.
                    EventAddDataTableLstOfFiles(m_objDataTable);
                }
                Close();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->Addfilebtn_Click()", ex);
            }
        }

        private void Cancelbtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvSearchFiles_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvSearchFiles.IsCurrentCellDirty)
            {
                // Committing at once writes a check box click to the table without leaving the
                // cell, so the header toggle and Add both see it.
                dgvSearchFiles.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// A click on the "Select All" header checks all rows, or unchecks them when all are checked.
        /// </summary>
        private void dgvSearchFiles_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != 0 || m_objDataTable.Rows.Count == 0)
            {
                return;
            }
            dgvSearchFiles.EndEdit();
            // Example: with three rows and two ticked, bAllChecked ends false and all three become
            // ticked; clicking again with all ticked clears them. The empty-table return above
            // matters because the flag would otherwise stay true.
            bool bAllChecked = true;
            foreach (DataRow dr in m_objDataTable.Rows)
            {
                bAllChecked &= dr[0].Equals(true);
            }
            foreach (DataRow dr in m_objDataTable.Rows)
            {
                dr[0] = !bAllChecked;
            }
        }

        private void searchfilepicimg_Paint(object sender, PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, "Searching...", Font, searchfilepicimg.ClientRectangle, Color.MidnightBlue, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        private void SearchFilesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also runs when Add or Cancel closes the form, so any running search is asked to
            // stop.
            UserInput.IsStop = true;
        }

        #endregion
    }
}
