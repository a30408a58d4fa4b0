/*
 * Checks the export form's choices and copies them into the form's export fields before an export
 * runs. PathValidation maps the selected radio buttons to an ExportAs value, stores the chosen
 * naming convention and destination path, and returns true only when a destination path has been
 * entered. Any exception is logged through log4net with the class and method name and leads to
 * false.
 */
using System;
using System.Windows.Forms;
using log4net;
using log4net.Config;
using System.Configuration;

namespace RalvoVik.Presenter
{
    public class ExportFormPresenter
    {
        #region member variables


        /// <summary>
        /// The logger is static, so every instance of this presenter writes through the same
        /// log4net logger.
        /// </summary>
        public static ILog m_objLogFile = LogManager.GetLogger("ExportFormPresenter");
        private string CLASS_NAME;
        private RalvoVik.View.ExportForm m_objExportForm;
        private RalvoVik.MainForm m_objMainForm;
        /// <summary>
        /// store object of BatchOSTManager
        /// </summary>
        private RalvoVik.Model.BatchOSTManager m_objBatchOSTManager;
        /// <summary>
        /// store object of ReaderManager
        /// </summary>
        private RalvoVik.Model.ReaderManager m_objReaderManager;

        #endregion


       
        public ExportFormPresenter(RalvoVik.View.ExportForm p_objExportForm, RalvoVik.MainForm p_objMainForm)
        {
            CLASS_NAME = "ExportFormPresenter";
            m_objExportForm = null;
            m_objMainForm = null;
            m_objBatchOSTManager = null;
            // Only the reader manager is created here; the batch manager stays null.
            m_objReaderManager = new RalvoVik.Model.ReaderManager();
            m_objExportForm = p_objExportForm;
            m_objMainForm = p_objMainForm;
        }

        public bool PathValidation(string p_DestPath, bool p_DemoVersion)
        {
            string methodName = "PathValidation";
            bool blnPasspathValidation = false;
            try
            {
                //Setting flag according to radio button checked
                if (m_objExportForm.radioButton_PSTFile.Checked == true)
                {
                    // A PST export is split into two modes by the Outlook radio button.
                    if (m_objExportForm.radioButton_WithOutlook.Checked == true)
                        m_objExportForm.m_objExportAs = RalvoVik.Classes.OperationParam.ExportAs.PST_WithOutlook;
                    else
                        m_objExportForm.m_objExportAs = RalvoVik.Classes.OperationParam.ExportAs.PST_WithoutOutlook;
                }
                else if (m_objExportForm.radioButton_EMLFile.Checked == true)
                {
                    m_objExportForm.m_objExportAs = RalvoVik.Classes.OperationParam.ExportAs.EML;
                }
                else if (m_objExportForm.radioButton_MSGFile.Checked == true)
                {
                    m_objExportForm.m_objExportAs = RalvoVik.Classes.OperationParam.ExportAs.MSG;
                }
                else
                {
                    // PDF is the fallback whenever none of the PST, EML or MSG buttons is checked.
                    m_objExportForm.m_objExportAs = RalvoVik.Classes.OperationParam.ExportAs.PDF;
                }

                // With no naming convention selected, SelectedItem is null and ToString throws;
                // the catch logs it and false is returned, though the export type above has
                // already been written to the form.
                m_objExportForm.m_strNamingConvention = m_objExportForm.comboBox_NamingConvention.SelectedItem.ToString();

                // An empty destination shows a warning and leaves the result false, so the caller
                // should not proceed.
                if (string.IsNullOrEmpty(m_objExportForm.textBox_DestinationPath.Text))
                {
                    SysFramework.Tools.SysUtil.ShowAlert(RalvoVik.Classes.MessageClass.strAppName, "",
                            "Please select destination path to export.", SysFramework.Tools.Choice.OK, SysFramework.Tools.IconType.Warning);
                }
                else
                {
                    m_objExportForm.m_strDestFoldPath = m_objExportForm.textBox_DestinationPath.Text;
                    blnPasspathValidation = true;
                }

            }
            catch (Exception ee)
            {
                m_objLogFile.Error(CLASS_NAME + " ->" + methodName, ee);
            }
            return blnPasspathValidation;
        }
 
    }
}
