using System;
using System.Windows.Forms;
using log4net;
using SysFramework.Tools;
using RalvoVik.Classes;

namespace RalvoVik.View
{
    /// <summary>
    /// Asks for one date range (start and end date) of the split by date.
    /// </summary>
    public partial class DateRange : Form
    {
        #region typedefs

        /// <summary>
        /// Delegate raised with the range the user added
        /// </summary>
        public delegate void AddDateRange(DateTime p_dtStartDate, DateTime p_dtEndDate);

        #endregion

        #region Events

        /// <summary>
        /// Event occurs when a date range is added (Split_Date lists it)
        /// </summary>
        public static event AddDateRange EventAddDateRange;

        #endregion

        #region member vars

        private static ILog m_objLogFile = LogManager.GetLogger("MainForm");
        private const string CLASS_NAME = "DateRange";

        #endregion

        #region Constructors

        public DateRange()
        {
            InitializeComponent();
            Text = MessageClass.strAppName;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Stores the range in UserInput (FromDateRange, ToDateRange, Datestring) and raises EventAddDateRange.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime dtStart = dateTimePicker_Start.Value.Date;
                DateTime dtEnd = dateTimePicker_End.Value.Date;
                if (dtStart > dtEnd)
                {
                    SysUtil.ShowAlert(MessageClass.strAppName, "Start date is greater than end date.");
                    return;
                }
                UserInput.FromDateRange.Add(dtStart);
                UserInput.ToDateRange.Add(dtEnd);
                UserInput.Datestring.Add(dtStart.Day + "_" + dtStart.Month + "_" + dtStart.Year + "_to_" + dtEnd.Day + "_" + dtEnd.Month + "_" + dtEnd.Year);
                if (EventAddDateRange != null)
                {
                    EventAddDateRange(dtStart, dtEnd);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(CLASS_NAME + "->btnOK_Click()", ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
    }
}
