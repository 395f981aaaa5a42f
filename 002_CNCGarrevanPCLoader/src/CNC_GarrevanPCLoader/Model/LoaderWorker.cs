/*
 * Runs the machine start-up sequence on a background thread and reports progress through
 * StatusChanged. After the caller sets GoAhead, Work moves leftover LUA scripts into DATA and
 * applies any pending update, then reboots. It then starts the real-time side or its simulation
 * and the optional web server. Finally it arms the Running.txt watch and launches the main
 * application. A second thread polls for a reset file and reboots when it appears, until the main
 * application reports that it is running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using BRANELOR.Shared;

namespace CNC_GarrevanPCLoader.Model
{
    public class LoaderWorker
    {
        /// <summary>
        /// Invoked directly from the worker thread, so it must be assigned before Start; its
        /// handlers run on that thread.
        /// </summary>
        public Action<LoaderStatus> StatusChanged;
        /// <summary>
        /// Gate set by the caller; Work polls it every 100 ms before doing anything else.
        /// </summary>
        public bool GoAhead = false;
        private bool _stop;
        /// <summary>
        /// Set once the main application reports that it is running, which ends the AutoReset
        /// polling loop.
        /// </summary>
        private bool _isClosing = false;
        private FirmwareService _firmwareService;
        private GarrevanPCService _garrevanService;
        private CewinService _ceService;

        public LoaderWorker(FirmwareService firmwareService,
                            GarrevanPCService garrevanService,
                            CewinService ceService)
        {
            _firmwareService = firmwareService;
            _garrevanService = garrevanService;
            _ceService = ceService;
        }
        /// <summary>
        /// This constructor leaves all three services null. Work then throws at the first firmware
        /// check and reports SlowOrNotRunning from its outer catch.
        /// </summary>
        public LoaderWorker() { }
        public void Start()
        {
            Log.Debug("Starting worker");
            // Work runs at the highest priority. AutoReset runs beside it from the start, so a
            // reset request is acted on even while Work is still waiting or updating.
            var thread = new Thread(Work) { Priority = ThreadPriority.Highest };
            thread.Start();
            Log.Debug("Worker started");
            Thread atr = new Thread(AutoReset);
            atr.Start();
        }
        public void AutoReset()
        {
            while (!_isClosing)
            {
                Thread.Sleep(1000);
                if (File.Exists(GarrevanPaths.File_Name_Reset_Command))
                {
                    // The command file is deleted before rebooting so the machine does not reboot
                    // again when the loader next starts.
                    File.Delete(GarrevanPaths.File_Name_Reset_Command);
                    Reset();
                }                
            }                            
        }
        public bool Reset()
        {
            // Restarts Windows at once (/r with a zero-second delay); the returned true does not
            // show whether the shutdown succeeded.
            Process.Start("ShutDown", "/r /t 0");
            return true;
        }

        /// <summary>
        /// Takes effect only while Work is waiting for GoAhead; once past that gate, the sequence
        /// runs to its end.
        /// </summary>
        public void Stop()
        {
            this._stop = true;
        }
        public void Work()
        {            
            while (!GoAhead)
            {
                Thread.Sleep(100);
                if (_stop)
                {
                    Log.Debug("Loader stopped before everything");
                    return;
                }
            }

            try
            {
                
                
                // Scripts left in CncSystemData\LUA are copied into DATA\LUA and the source folder
                // is deleted, so the move happens only once. A failure here is logged and start-up
                // continues.
                if (Directory.Exists(GarrevanPaths.GarrevanPC + "\\CncSystemData\\LUA"))
                {
                    try
                    {
                        Log.Debug("Start Copy CncSystemData/LUA to DATA/LUA");

                        TransferService.LuaTransfer(GarrevanPaths.GarrevanPC + "\\CncSystemData\\LUA",
                                                    GarrevanPaths.GarrevanPC + "\\DATA\\LUA");
                        Log.Debug("Copy Finally CncSystemData/LUA to DATA/LUA");

                        Thread.Sleep(1000);

                        try
                        {
                            Log.Debug("Deleting CncSystemData/LUA to DATA/LUA");
                            Directory.Delete(GarrevanPaths.GarrevanPC + "\\CncSystemData\\LUA", true);
                            Log.Debug("Deleted CncSystemData/LUA");
                        }
                        catch (IOException)
                        {
                            // Makes one retry after 100 ms if a file is still held open; a second
                            // failure falls to the catch below.
                            Thread.Sleep(100);
                            Directory.Delete(GarrevanPaths.GarrevanPC + "\\CncSystemData\\LUA", true);
                            Log.Debug("Deleted CncSystemData/LUA");
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Debug("Error Copy CncSystemData/LUA to DATA/LUA");
                        Log.Debug(ex.Message);
                        Log.Debug(ex.StackTrace);
                    }
                }

                // Both update paths clear the Update folder before rebooting, so the same update
                // is not applied again on the next start.
                if (_firmwareService.HasUpdate())
                {
                    StatusChanged(LoaderStatus.Updating);
                    Log.Debug("Starting update");
                    _firmwareService.Update();
                    Log.Debug("Clearing update folder");                    
                    var d = new DirectoryInfo(GarrevanPaths.Update);
                    d.Clear();
                    Log.Debug("Update Successful");
                    Thread.Sleep(2000);
                    Reset();
                }
                else if(Directory.Exists(GarrevanPaths.Update))
                {                    
                    var files = new DirectoryInfo(GarrevanPaths.Update).GetFiles("*");
                    // Any file in the Update folder counts, whatever its name or extension.
                    var existsImageFiles = files.Count() > 0;
                    if (existsImageFiles)
                    {
                        StatusChanged(LoaderStatus.Updating);
                        Log.Debug("Starting update image:" + String.Join(",", files.Select(c=>c.Name).ToArray()));
                        _firmwareService.UpdateOthers(files);
                        var d = new DirectoryInfo(GarrevanPaths.Update);
                        d.Clear();
                        Log.Debug("Update Successful");
                        Thread.Sleep(2000);
                        Reset();
                    }
                }
                StatusChanged(LoaderStatus.Loading);

                // When the real-time service is installed, Work refreshes the PLC data, starts the
                // Windows RTOS service, then starts the real-time runtime. Each failure reports
                // its own status and ends Work before the web server and main application are
                // started.
                if (_ceService.IsServicePresent())
                {
                    Log.Debug("Service is present");
                    _ceService.UpdatePLC();
                    if (!RtosService.Start())
                    {
                        StatusChanged(LoaderStatus.CouldntStartRtos);
                        return;
                    }
                    Log.Debug("Service started");
                    if (_ceService.CanStart())
                    {
                        if (!_ceService.Start())
                        {
                            StatusChanged(LoaderStatus.ErrorCewin);
                            return;
                        }
                        Log.Debug("RTOS started");
                    }
                    else
                    {
                        StatusChanged(LoaderStatus.CEWinFileNotFound);
                        return;
                    }
                }
                else
                {
                    // Without the service, a simulation is started instead; if that fails, the
                    // real-time side is reported as not installed.
                    if (!_ceService.StartSimul()){
                        StatusChanged(LoaderStatus.RealtimeNotInstalled);
                        return;
                    }
                }
                Log.Debug( "Checking webserver installation");
                // The web server is optional: a missing install or a failed start is only logged,
                // and start-up goes on.
                if (WebServer.IsInstalled())
                {
                    Log.Debug("Web server installed, trying to start");
                    if (!WebServer.Start())
                    {
                        Log.Debug("Web server not started");
                    }
                    else
                    {
                        Log.Debug("Web server started");
                    }
                }
                else
                {
                    Log.Debug("Web server not installed");
                }

                Log.Debug("Checking GarrevanPC installation");
                // The watch is armed before the main application is launched, so a Running.txt it
                // creates quickly cannot be missed.
                GarrevanPC.OnRunning(() =>
                                        {
                                            StatusChanged(LoaderStatus.Finished);
                                            this._isClosing = true;                                            
                                        }, () =>
                                        {
                                            StatusChanged(LoaderStatus.SlowOrNotRunning);
                                        });
                Log.Debug("Running.txt is being watched");
                if (_garrevanService.IsInstalled())
                {
                    Log.Debug("GarrevanPC is installed, trying to start");
                    if (!_garrevanService.Start())
                    {
                        StatusChanged(LoaderStatus.ErrorStartingGarrevanPC);
                        return;
                    }
                    Log.Debug("GarrevanPC started");
                }
                else
                {
                    Log.Debug("[Error] GarrevanPC is not installed.");
                    StatusChanged(LoaderStatus.GarrevanPCNotInstalled);
                    return;
                }
            }
            catch (Exception ex)
            {
                Log.Debug("Exception in Workder thread:" + ex.Message);
                Log.Debug("Exception in Workder thread:" + ex.StackTrace);
                // Any unexpected exception ends the sequence and is reported as SlowOrNotRunning.
                StatusChanged(LoaderStatus.SlowOrNotRunning);
            }
        }
    }
}
