/*
 * Starts the simulator form on an STA thread after ending any running processes whose names appear
 * in KillProcess. Exceptions thrown during startup or while the form runs are caught in Main, and
 * the program then exits.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CNC_Simulator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Both settings must be applied before the first window is created, so they come ahead
            // of Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                //kill process
                KillProcess();

                Application.Run(new frmSimulator());
            }
            catch (Exception ex)
            {
                var msg = ex.Message;
            }
        }

        public static void KillProcess()
        {
            try
            {
                string strProc = "CNC_RealTime,CNC_RealTime.vshost,CNC_GarrevanPC_Keyboard,CNC_GarrevanPC_Keyboard.vshost";
                // Each comma-separated name is looked up on its own, and only the first process
                // returned for a name is killed. One try covers the whole loop, so an exception on
                // one name skips the names after it.
                foreach (var item in strProc.Split(','))
                {
                    var lstProc = Process.GetProcessesByName(item);
                    if (lstProc.Length > 0)
                    {
                        lstProc[0].Kill();
                    }
                }
            }
            catch (Exception ex)
            {
                var msg = ex.Message;
            }
        }
    }
}
