/*
 * Launches the main CNC_GarrevanPC executable with a request for elevation, and reports whether
 * that executable is present.
 */
using System;
using System.IO;
using System.Diagnostics;
using BRANELOR.Shared;


namespace CNC_GarrevanPCLoader.Model
{
    public class GarrevanPCService
    {
        public virtual bool Start()
        {           
            try
            {
                // Realtime stays null until GarrevanPaths.CheckPath has run; without that call
                // this line throws and Start returns false.
                Directory.CreateDirectory(GarrevanPaths.Realtime);
                // The runas verb, used with shell execute, asks Windows for elevation; if
                // elevation is refused, Process.Start throws and the catch returns false.
                var process = new Process
                {
                    StartInfo =
                    {
                        FileName = Path.GetFullPath(GarrevanPaths.GarrevanPC + "\\" + GarrevanPaths.File_Name_CNC_GarrevanPC),
                        UseShellExecute = true,
                        Verb = "runas",
                        WorkingDirectory = GarrevanPaths.GarrevanPC,
                        CreateNoWindow = true,
                        WindowStyle = ProcessWindowStyle.Hidden,                        
                    }
                };
                process.Start();
                Log.Debug("Start "+ GarrevanPaths.File_Name_CNC_GarrevanPC +":GarrevanPCService.cs Start()");
                // True means only that the process was launched; LoaderWorker learns that the
                // application is ready through Running.txt.
                return true;
              }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                return false;
            }
          }
        public virtual bool IsInstalled()
        {
            return File.Exists(GarrevanPaths.GarrevanPC + "\\" + GarrevanPaths.File_Name_CNC_GarrevanPC);
        }
    }
}
