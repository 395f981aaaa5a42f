/*
 * Checks for, starts and stops the web server executable in the GarrevanPC folder, logging through
 * Log.Debug. Start and Stop are independent: Stop finds processes by the executable's name without
 * its extension, so it ends every process of that name, not only one that Start launched.
 */
using System;
using System.Diagnostics;
using System.IO;
using BRANELOR.Shared;

namespace CNC_GarrevanPCLoader.Model
{
    public static class WebServer
    {
        public static bool IsInstalled()
        {
            return File.Exists(GarrevanPaths.GarrevanPC + "\\" + GarrevanPaths.File_Name_Web_Server);
        }

        public static bool Start()
        {
            try
            {
                // UseShellExecute is required for the runas verb, which asks Windows to run the
                // executable elevated; if elevation is refused or the file is missing, Start
                // throws and returns false.
                var process = new Process
                {
                    StartInfo =
                    {
                        FileName = Path.GetFullPath(GarrevanPaths.GarrevanPC + "\\" + GarrevanPaths.File_Name_Web_Server),
                        UseShellExecute = true,
                        Verb = "runas",
                        WorkingDirectory = GarrevanPaths.GarrevanPC,
                        CreateNoWindow = true,
                        WindowStyle = ProcessWindowStyle.Hidden,
                    }
                };
                process.Start();
                Log.Debug("Start " + GarrevanPaths.File_Name_Web_Server + ":WebServer.cs Start()");
                return true;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                return false;
            }
        }

        public static void Stop()
        {
            foreach (var process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(GarrevanPaths.File_Name_Web_Server)))
            {
                // Each process is killed inside its own try, so a failure such as denied access is
                // logged and the remaining processes are still handled.
                try
                {
                    process.Kill();
                    Log.Debug("Stop " + GarrevanPaths.File_Name_Web_Server + ":WebServer.cs Stop()");
                }
                catch (Exception ex)
                {
                    Log.Debug(ex.Message);
                }
            }
        }
    }
}
