/*
 * Starts and stops the Windows service named RtosService; LoaderWorker starts it before launching
 * the real-time runtime. Start makes up to ten elevated net start attempts and waits five seconds
 * after each. Stop asks the service controller directly. Both methods log any exception and return
 * false.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;
using BRANELOR.Shared;

namespace CNC_GarrevanPCLoader.Model
{
    public class RtosService
    {
        public static bool Start()
        {
            try
            {
                int count = 0;
                ServiceController objServiceController = new ServiceController("RtosService");
                Log.Debug("Service status: " + objServiceController.Status.ToString());
                // A service that is already running or starting needs no action: count stays 0 and
                // Start returns true.
                if (objServiceController.Status != ServiceControllerStatus.Running && objServiceController.Status != ServiceControllerStatus.StartPending)
                {                    
                    do
                    {
                        Process proc = new Process();
                        // Each attempt launches net start elevated through the runas verb;
                        // Process.Start returns without waiting for net to finish.
                        ProcessStartInfo procStartInfo = new ProcessStartInfo("net", "start \"Realtime OS Service\"");
                        proc.StartInfo = procStartInfo;
                        proc.StartInfo.UseShellExecute = true;
                        proc.StartInfo.CreateNoWindow = true;
                        proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        proc.StartInfo.Verb = "runas";
                        proc.Start();
                        Log.Debug("Start CMD (net, start Realtime OS Service):RtosService.cs Start()");
                        Log.Debug("Service start finished, waiting for status");
                        try
                        {
                            // WaitForStatus refreshes the cached Status and throws once five
                            // seconds pass; catching the exception lets the loop check the status
                            // and try again.
                            objServiceController.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(5));
                        }
                        catch (Exception ex)
                        {
                            Log.Debug(ex.Message);
                            Log.Debug(ex.StackTrace);
                        }
                        Log.Debug("Service Status: " + objServiceController.Status);
                        count++;
                    }
                    while ((objServiceController.Status != ServiceControllerStatus.Running) && count < 10);
                }
                // If the service is running after the third attempt, count is 3 and Start returns
                // true; if it is still not running after ten attempts, count is 10 and Start
                // returns false.
                return (count < 10);
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                Log.Debug(ex.StackTrace);
                return false;
            }
        }
        public static bool Stop()
        {
            try
            {
                ServiceController objServiceController = new ServiceController("RtosService");
                Log.Debug("Service status: " + objServiceController.Status.ToString());
                // A service that is already stopped or stopping counts as success without any
                // wait.
                if (objServiceController.Status != ServiceControllerStatus.Stopped && objServiceController.Status != ServiceControllerStatus.StopPending)
                {
                    Log.Debug("Calling service.stop");
                    objServiceController.Stop();
                    Log.Debug("Waiting for status");
                    // A stop that takes longer than five seconds throws here, and Stop returns
                    // false.
                    objServiceController.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(5));
                }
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
