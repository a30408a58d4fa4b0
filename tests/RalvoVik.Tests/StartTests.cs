/*
 * Runs the program's entry point on a background STA thread, waits for its main window to show,
 * checks the demo title, then closes the window and waits for it to be disposed.
 */
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RalvoVik.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramOpensTheDemoMainWindow()
        {
            // The entry point runs on a separate thread so the test thread can poll the window;
            // STA is set before Start because Windows Forms requires it.
            Thread thread = new Thread(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            MainForm form = null;
            Harness.WaitFor(() => (form = Application.OpenForms.OfType<MainForm>().FirstOrDefault()) != null && form.IsHandleCreated && form.Visible);
            string title = null;
            // Text is read through Invoke on the UI thread, and polling continues until the title
            // ends in "Version".
            Harness.WaitFor(() => (title = (string)form.Invoke(new System.Func<string>(() => form.Text))).EndsWith("Version"));
            Assert.Equal("PrinoVex Split PST" + System.Configuration.ConfigurationManager.AppSettings["ShortVersion"] + " - Demo Version", title);
            // TestAnswer returns Yes for any input while the form closes, and is set back to null
            // afterwards.
            SysFramework.Tools.SysUtil.TestAnswer = m => DialogResult.Yes;
            form.Invoke(new MethodInvoker(form.Close));
            Harness.WaitFor(() => form.IsDisposed, 30);
            SysFramework.Tools.SysUtil.TestAnswer = null;
        }
    }
}
