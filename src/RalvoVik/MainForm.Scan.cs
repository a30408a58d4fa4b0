using System.Runtime.CompilerServices;

namespace RalvoVik
{
    public partial class MainForm
    {
        /// <summary>
        /// Delegate used by UpdateFileName to show the file being scanned on the ScanFile dialog
        /// </summary>
        public delegate void UpdateExpPrg(string p_fileName);

        /// <summary>
        /// Shows the ScanFile dialog while the scan worker runs (posted from f_objBagW_DoWork).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowScanDialog()
        {
            if (sobj.IsDisposed)
            {
                sobj = new ScanFile();
            }
            if (f_objBagW != null && f_objBagW.IsBusy && !sobj.Visible)
            {
                sobj.ShowDialog(this);
            }
        }

        /// <summary>
        /// Closes the ScanFile dialog when the scan ends (posted from F_objBagW_RunWorkerCompleted).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CloseScanDialog()
        {
            if (sobj.Visible)
            {
                sobj.Close();
            }
        }
    }
}
