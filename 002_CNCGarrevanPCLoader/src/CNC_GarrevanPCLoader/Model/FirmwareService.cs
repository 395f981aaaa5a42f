/*
 * Applies updates staged in the update folder to the installed system: loose program files, the
 * web server folder, and four kinds of image package, each extracted into the install folder
 * through CncImage. Update checks each kind in a fixed order and applies every kind that is
 * present, so one call can run several steps. The Has* checks only look for files, and the Update*
 * methods then read those same paths. Errors in Update are logged and rethrown, while UpdateOthers
 * logs and skips a failing image. Most members are virtual, so subclasses can replace single steps
 * or checks.
 */
using System;
using System.IO;
using System.Linq;
using CNC_Persistence;
using System.Diagnostics;
using System.Threading;
using BRANELOR.Shared;

namespace CNC_GarrevanPCLoader.Model
{
    public class FirmwareService
    {
        /// <summary>
        /// CNC_RealTime.exe is listed here and in RealtimeFiles, so UpdateFiles passes it to both
        /// copy calls, with different final flags.
        /// </summary>
        public static string[] RootFiles = new string[]{"CNC_Components.dll",
                                                        "CNC_Components2.dll",
                                                        "CNC_Config.xml",
                                                        "CNC_GarrevanPC.exe",
                                                        "CNC_GarrevanCE.exe",
                                                        "CNC_GarrevanPC_Keyboard.exe",
                                                        "CNC_RealTime.exe",
                                                        "CNC_RealTimeSIMUL.exe",
                                                        "CNC_RunTime.dll",
                                                        "CNC_WebServer.exe",
                                                        "CNC_WebServer.exe.config",
                                                        "BRANELORLicense.dll",
                                                        "RtosLib32.dll",
                                                        "RtosLib64.dll",
                                                        "msvcp120.dll",
                                                        "msvcr120.dll",
                                                        "opennetcf.web.dll",
                                                        "opennetcf.ssl.dll",
                                                        "OpenNETCF.dll",
                                                        "CodeBetter.Json.dll",
                                                        "CommandServer.dll",};
        public static string[] RealtimeFiles = new string[]{"AtemRasSrv.dll",
                                                            "EcMaster.dll",
                                                            "emlli8254x.dll",
                                                            "emlli8255x.dll",
                                                            "emllRTL8139.dll",
                                                            "emllRTL8169.dll",
                                                            "emllFslFec.dll",
                                                            "CNC_RealTime.exe",};
        /// <summary>
        /// Only HasUpdate reads this list, so HasUpdate is true for an image even without its ".ok"
        /// marker, although Update applies an image only when the marker exists.
        /// </summary>
        public static string[] ImageFiles = new string[]{ "GarrevanPC-firmware.image",
                                                          "GarrevanPC-app.image",
                                                          "GarrevanPC-full.image",
                                                          "GarrevanPC-factory.image" };

        public virtual bool HasUpdate()
        {
            // Union drops the duplicate name, and Any stops at the first file it finds; an update
            // folder with none of the listed files gives false.
            return RootFiles.Union(RealtimeFiles).Union(ImageFiles).Any(@file => File.Exists(GarrevanPaths.Update + "\\" + @file));
        }

        public virtual void UpdateFiles()
        {
            Log.Debug("Updating files");
            // Copies whichever listed names exist in the update folder into the install root. The
            // two lists pass different final flags, so keep a file in its own list when editing.
            Firmware.CopyPresentFiles(RootFiles, GarrevanPaths.Update + "\\", GarrevanPaths.GarrevanPC + "\\", true);
            Firmware.CopyPresentFiles(RealtimeFiles, GarrevanPaths.Update + "\\", GarrevanPaths.GarrevanPC + "\\", false);
            // The web server is replaced only when a WEBSERVER subfolder is staged; otherwise the
            // installed web content is left as it is.
            if (Directory.Exists(GarrevanPaths.Update + "\\WEBSERVER"))
            {
                var webUpdate = new DirectoryInfo(GarrevanPaths.Update + "\\WEBSERVER");
                var webServer = new DirectoryInfo(GarrevanPaths.WebServer);
                // The target is cleared before copying, so files missing from the update do not
                // remain beside the new ones.
                webServer.Clear();
                webUpdate.Copy(GarrevanPaths.WebServer);
            }
            Log.Debug("Updated files");
        }

        public virtual void UpdateFirmwareImage()
        {
            Log.Debug("Updating firmware");
            // The image is loaded before the old firmware is cleared, so if Load throws, the
            // installed firmware is left untouched.
            var image = CncImage.Load(GarrevanPaths.Update + "\\GarrevanPC-firmware.image");
            CncImage.ClearFirmware(GarrevanPaths.GarrevanPC, false, true);
            image.ExtractFirmware(GarrevanPaths.GarrevanPC);
            Log.Debug("Updated firmware");
        }

        public virtual void UpdateOthersImage(FileInfo file)
        {
            // Exceptions are logged and not rethrown, so one bad image does not stop UpdateOthers
            // from handling the remaining files.
            try
            {
                Log.Debug("Updating file image:" + file.Name);
                CncImage.ExtractToDirectory(file.FullName, GarrevanPaths.GarrevanPC);
                Log.Debug("Updated file image:" + file.Name);
            }
            catch (Exception ex)
            {
                Log.Debug( ex.Message);
                Log.Debug( ex.StackTrace);
            }
        }

        public virtual void UpdateApplicationImage()
        {
            Log.Debug("Updating application");
            var image = CncImage.Load(GarrevanPaths.Update + "\\GarrevanPC-app.image");
            // Only the data folder is cleared here; installed firmware stays and the application
            // is extracted over it.
            CncImage.ClearData(GarrevanPaths.Data);
            image.ExtractApplication(GarrevanPaths.GarrevanPC);
            Log.Debug("Updated application");
        }

        public virtual void UpdateFullImage()
        {
            Log.Debug("Extracting full image");
            var image = CncImage.Load(GarrevanPaths.Update + "\\GarrevanPC-full.image");
            CncImage.ClearData(GarrevanPaths.Data);
            // Clears both data and firmware before extracting, and passes true as the first
            // ClearFirmware flag, where the firmware-only update passes false.
            CncImage.ClearFirmware(GarrevanPaths.GarrevanPC, true, true);
            image.ExtractFull(GarrevanPaths.GarrevanPC);

        }
        public virtual void UpdateFactoryImage()
        {
            // This method does not copy the file itself. It starts the elevated File_FactoryUpdate
            // program through the "runas" verb and polls for destFile.
            var originFile = GarrevanPaths.Update + "\\GarrevanPC-factory.image";
            var destFile = GarrevanPaths.Factory_GarrevanPC + "\\GarrevanPC-factory.image";
            var directoryName = Path.GetDirectoryName(destFile);
            if (!Directory.Exists(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }
            Log.Debug("Copying from " + originFile + " to " + destFile);
            
            var startInfo = new ProcessStartInfo(GarrevanPaths.File_FactoryUpdate, "")
            {
                UseShellExecute = true,
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden,
                Verb = "runas"
            };
            var factoryProcess = Process.Start(startInfo);
            
            Log.Debug("Start "+ GarrevanPaths.File_FactoryUpdate + ":FirmwareService.cs UpdateFullImage()");

            // Checks once per second until the copy appears. If the helper exits without producing
            // destFile, the IOException ends the wait and reaches Update's catch, which rethrows
            // it.
            while (!File.Exists(destFile))
            {
                if (factoryProcess != null && factoryProcess.HasExited && !File.Exists(destFile))
                    throw new IOException("Factory image was not copied to " + destFile);
                Thread.Sleep(1000);
            }

            Log.Debug("Factory image copied");
            Thread.Sleep(5000);
            // The image is loaded from the update folder, not from the factory copy, and then goes
            // through the same clear-and-extract steps as UpdateFullImage.
            var image = CncImage.Load(GarrevanPaths.Update + "\\GarrevanPC-factory.image");
            CncImage.ClearData(GarrevanPaths.Data);
            CncImage.ClearFirmware(GarrevanPaths.GarrevanPC, true, true);
            image.ExtractFull(GarrevanPaths.GarrevanPC);
            Log.Debug("Updated factory (extracted image)");
            Log.Debug("Clearing update folder");
            DirectoryInfo d = new DirectoryInfo(GarrevanPaths.Update);
            // Only this path empties the update folder, including the ".ok" markers. Files staged
            // for the other steps stay in place, so a later Update applies them again.
            d.Clear();
            // Starts File_FilterEnable with elevation and blocks until it exits, so the method
            // returns only after that program has finished.
            var process = Process.Start(new ProcessStartInfo(GarrevanPaths.File_FilterEnable, "")
            {
                UseShellExecute = true,
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden,
                Verb = "runas"
            });

            Log.Debug("Start " + GarrevanPaths.File_FilterEnable + ":FirmwareService.cs UpdateFullImage()");
                if (process != null)
                    process.WaitForExit();

        }

        /// <summary>
        /// Each check is independent, so several steps can run in one call. For example, with app,
        /// full and factory images all marked ".ok", the data folder is cleared three times and the
        /// factory extraction is applied last. The bare throw keeps the original stack trace for
        /// callers.
        /// </summary>
        public void Update()
        {
            try
            {
                if (HasFiles())
                {
                    Log.Debug("Update files detected");
                    UpdateFiles();
                }
                if (HasFirmware())
                {
                    UpdateFirmwareImage();
                }
                if (HasApplication())
                {
                    UpdateApplicationImage();
                }
                if (HasFullImage())
                {
                    UpdateFullImage();
                }
                if (HasFactoryImage())
                {
                    UpdateFactoryImage();
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                Log.Debug(ex.StackTrace);
                throw;
            }
            
        }

        public void UpdateOthers(FileInfo[] filesImage)
        {
            foreach (var file in filesImage)
            {
                // The comparison is exact and case-sensitive, so "X.IMAGE" or "X.image.ok" is
                // skipped. There is no ".ok" check on this path.
                if (file.Extension == ".image")
                {
                    UpdateOthersImage(file);
                }
            }
             
        }

        /// <summary>
        /// Each image check needs both the image and a same-named ".ok" file; an image without its
        /// marker is ignored by Update.
        /// </summary>
        public virtual bool HasFactoryImage()
        {
            return File.Exists(GarrevanPaths.Update + "\\GarrevanPC-factory.image") &&
                File.Exists(GarrevanPaths.Update + "\\GarrevanPC-factory.image.ok");
        }

        public virtual bool HasFullImage()
        {
            return File.Exists(GarrevanPaths.Update + "\\GarrevanPC-full.image") &&
                   File.Exists(GarrevanPaths.Update + "\\GarrevanPC-full.image.ok");
        }

        public virtual bool HasApplication()
        {
            return File.Exists(GarrevanPaths.Update + "\\GarrevanPC-app.image") &&
                   File.Exists(GarrevanPaths.Update + "\\GarrevanPC-app.image.ok");
        }

        public virtual bool HasFirmware()
        {
            return File.Exists(GarrevanPaths.Update + "\\GarrevanPC-firmware.image") &&
                   File.Exists(GarrevanPaths.Update + "\\GarrevanPC-firmware.image.ok");
        }

        public virtual bool HasFiles()
        {
            // Same as HasUpdate but without image names, so staged images alone do not trigger
            // UpdateFiles.
            return RootFiles.Union(RealtimeFiles).Any(@file => File.Exists(GarrevanPaths.Update + "\\" + @file));
        }
    }
}
