/*
 * Prepares and launches the realtime control side of the machine. IsServicePresent looks for a
 * Windows service named RtosService, and UpdatePLC copies PLC.COD from the Garrevan PC PLC folder
 * into the realtime DATA\PLC folder. CanStart checks that the launcher file exists, and Start runs
 * it elevated and polls for an RtosControl process. StartSimul launches the realtime executable
 * from the GarrevanPC folder instead. Every method is virtual, and failures are logged through
 * Log.Debug rather than thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using BRANELOR.Shared;

namespace CNC_GarrevanPCLoader.Model
{
    public class CewinService
    {
        /// <summary>
        /// The service name must match exactly, using ordinal, case-sensitive string equality, so a
        /// name that differs only in case is not found.
        /// </summary>
        public virtual Boolean IsServicePresent()
        {
            try
            {
                return ServiceController.GetServices().Any(s=>s.ServiceName == "RtosService");
            }
            catch (NotImplementedException)
            {
                // No Windows service manager (Mono): there is no RTOS service.
                return false;
            }
        }
        /// <summary>
        /// Does nothing when PLC.COD is absent. Otherwise it makes sure the target folder exists,
        /// since CreateDirectory has no effect if it already does, and overwrites any earlier copy.
        /// Errors are only logged, so the caller gets no sign that a copy failed.
        /// </summary>
        public virtual void UpdatePLC() {
          
            try
            {
                if (File.Exists(GarrevanPaths.Path_PlcGarrevanPC + @"\PLC.COD"))
                {
                    Directory.CreateDirectory(GarrevanPaths.Realtime + @"\DATA\PLC\");
                    File.Copy(GarrevanPaths .Path_PlcGarrevanPC + @"\PLC.COD", GarrevanPaths.Realtime + @"\DATA\PLC\PLC.COD",true);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                Log.Debug(ex.StackTrace);
            }
        }
        
        public virtual Boolean CanStart()
        {
            // Builds the same path that Start uses as its FileName, so true here means Start has a
            // file to launch.
            return File.Exists(GarrevanPaths.CEWin_Bat + @"\" + GarrevanPaths.File_Name_CEWin);
        }
        /// <summary>
        /// Returns true only if an RtosControl process is seen. Any thrown exception, such as a
        /// declined elevation prompt, yields false.
        /// </summary>
        public virtual Boolean  Start() {
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = GarrevanPaths.CEWin_Bat + @"\" + GarrevanPaths.File_Name_CEWin;
                p.StartInfo.UseShellExecute = true; 
                p.StartInfo.CreateNoWindow = true; 
                p.StartInfo.Verb = "runas"; 
                p.StartInfo.WorkingDirectory = GarrevanPaths.CEWin_Bat + @"\"; 
                p.StartInfo.Arguments = GarrevanPaths.CEWin_Arguments; 
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                
                Boolean started = false;
                int attempts = 3;
                int waiting = 10;
                // Makes up to three launches, each followed by up to ten one-second polls, so a
                // full failure takes about 30 seconds. If RtosControl appears while polling after
                // the second launch, attempts drops from 3 to 1 and the log reports 3 - 1 = 2
                // attempts.
                do
                {
                    p.Start();
                    Log.Debug("Start " + GarrevanPaths.File_Name_CEWin + ":CewinService.cs Start()");

                    waiting = 10;
                    do
                    {
                        System.Threading.Thread.Sleep(1000);
                        // Any process named RtosControl counts, including one that was already
                        // running before this launch.
                        Process[] pname = Process.GetProcessesByName("RtosControl");
                        if (pname.Any() == true)
                        {
                            started = true;
                        }
                        else
                        {
                            
                            started = false;
                        }

                        waiting = waiting - 1;
                    } while (!started && waiting > 0);

                    attempts = attempts - 1;

                    if (started)
                    {
                        Log.Debug("Started RtosControl in "+ (3 - attempts) + " attempt(s)");
                    }
                    else
                    {
                        Log.Debug("Waiting RtosControl in " + (3 - attempts) + " attempt(s)");
                    }


                } while (!started && attempts != 0);



                return started;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                Log.Debug(ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Starts the realtime executable from the GarrevanPC folder without waiting for or checking
        /// any process; true means only that the launch did not throw.
        /// </summary>
        public virtual Boolean StartSimul()
        {
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = Path.GetFullPath(GarrevanPaths.GarrevanPC + @"\" + GarrevanPaths.File_Name_CNC_Realtime);
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.CreateNoWindow = true; // make sure it does not show up
                p.StartInfo.Verb = "runas";
                p.StartInfo.WorkingDirectory = GarrevanPaths.GarrevanPC;
                p.Start();
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                Log.Debug("Start " + GarrevanPaths.File_Name_CNC_Realtime + ":CewinService.cs StartSimul()");

                return true;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                Log.Debug(ex.StackTrace);
                return false;
            }       
        }


    }
}
