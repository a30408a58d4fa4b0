using System;
using System.Windows.Forms;
using log4net;

namespace RalvoVik
{
    /// <summary>
    /// Starts the application: the licence server is asked first; it grants nothing here,
    /// so the program runs as the Demo version ("DEMO", "100").
    /// </summary>
    static class Program
    {
        #region Main
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm.m_objLogFile = LogManager.GetLogger("MainForm");
            try
            {
                Application.Run(new MainForm(PrinoVex.license.LicenseServer.GetLicenceType(), "100"));
            }
            catch (Exception ex)
            {
                MainForm.m_objLogFile.Error("Program->Main(): " + ex.Message, ex);
            }
        }
        #endregion
    }
}
