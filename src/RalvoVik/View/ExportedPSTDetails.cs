namespace RalvoVik.View
{
    /// <summary>
    /// Details of the exported files, kept for the main window (created in MainForm.LaunchApplication).
    /// </summary>
    public class ExportedPSTDetails
    {
        #region member vars

        private MainForm m_objMainForm = null;

        #endregion

        #region Constructors

        public ExportedPSTDetails(MainForm p_objMainForm)
        {
            m_objMainForm = p_objMainForm;
        }

        #endregion
    }
}
