/*
 * Starts MainForm as the program would and lets a test drive it on the test thread. Pump and
 * WaitFor run the WinForms message loop with Application.DoEvents, so the form's timers, modal
 * dialogs and completion callbacks can run while a test waits. Call and Field reach private
 * handlers and controls through reflection. Parallel test runs are off because tests share static
 * state, such as SysUtil.TestAnswer and the UserInput lists.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalvoVik.Tests
{
    /// <summary>Starts the main form the way Program does and pumps its messages while a test waits.</summary>
    internal static class Harness
    {
        internal static MainForm NewMainForm()
        {
            // Set before the constructor runs; the field is static, so it stays set for every
            // later form in this test process.
            MainForm.m_objLogFile = LogManager.GetLogger("MainForm");
            // "DEMO" is the licence type the licence server stub returns, so every test runs under
            // the demo limits.
            MainForm form = new MainForm("DEMO", "100");
            form.Show();
            // Gives the shown form's load and layout messages time to run before a test touches
            // its controls.
            Pump(200);
            return form;
        }

        /// <summary>
        /// Pumps for the whole period whatever happens; the 10 ms sleep keeps the loop from
        /// spinning the CPU.
        /// </summary>
        internal static void Pump(int p_iMilliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < p_iMilliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        internal static void WaitFor(Func<bool> p_condition, int p_iSeconds = 60)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!p_condition())
            {
                // Fails the test with "timed out" once p_iSeconds have passed without the
                // condition becoming true.
                Assert.True(watch.Elapsed.TotalSeconds < p_iSeconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Calls a private member of the form, as its control would.</summary>
        internal static object Call(object p_target, string p_strMethod, params object[] p_args)
        {
            // The lookup is by name only, so the method must not be overloaded.
            MethodInfo method = p_target.GetType().GetMethod(p_strMethod, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return method.Invoke(p_target, p_args);
        }

        internal static T Field<T>(object p_target, string p_strField)
        {
            // Only instance fields are searched, and the cast throws if T does not match the
            // field's type.
            return (T)p_target.GetType().GetField(p_strField, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(p_target);
        }

        internal static string NewFolder()
        {
            // A new GUID each call gives every test its own empty folder; nothing here deletes it.
            string path = Path.Combine(Path.GetTempPath(), "RalvoVikTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
