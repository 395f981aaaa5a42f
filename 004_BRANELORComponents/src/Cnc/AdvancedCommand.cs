/*
 * Moves system images between the application root and a USB drive for extended CNC commands. The
 * constructor casts the raw command number to AdvancedCommandCodes and stores the root path and
 * Cnc instance, and Execute then dispatches on that code. Making an image packs the root into one
 * file on the first USB device and reports the outcome through Cnc.SetError. Loading copies image
 * files from a USB device into DATA\UPDATE under the root, and each copy is followed by an empty
 * ".ok" marker file.
 */
using BRANELOR.Components.General;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using BRANELOR.Components;

namespace BRANELOR.Components.Cnc
{
    class AdvancedCommand
    {
        /// <summary>
        /// Cast straight from the constructor's integer, so a number outside the enum is kept and
        /// Execute returns it unchanged.
        /// </summary>
        private readonly AdvancedCommandCodes _commandNumber;
        private Cnc _cnc;
        public string _pathRoot;
        public AdvancedCommand(int CommandNumber, string PathRoot, Cnc cnc)
        {
            Misc.LogTrace($"Advanced command - Command:{CommandNumber} detected");
            _cnc = cnc;
            _commandNumber = (AdvancedCommandCodes)CommandNumber;
            _pathRoot = PathRoot;
        }

        /// <summary>
        /// Returns 0 when a make or load command ran, and otherwise the command number itself.
        /// Exceptions from either operation propagate to the caller and do not produce a result
        /// code.
        /// </summary>
        public int Execute()
        {
            switch (_commandNumber)
            {
                case AdvancedCommandCodes.BRANELOR_CMD_MAKE_IMAGE:
                    Misc.LogTrace("Advanced Command - Make Image command found");
                    MakeImage();                    
                    Misc.LogTrace("Advanced Command - Make Image command completed");
                    return 0;
                case AdvancedCommandCodes.BRANELOR_CMD_LOAD_IMAGE:
                    Misc.LogTrace("Advanced Command - Load Image command found");
                    LoadImage();
					Misc.LogTrace("Advanced Command - Load Image command completed");
                    return 0;
                default:
                    return (int)_commandNumber;
            }
        }

        private void MakeImage()
        {
            List<string> lstDevices = new List<string>();
            List<string> lstDeviceLabels = new List<string>();
            Misc.LogTrace("Getting device root");
            // Fills both lists in place, but only the device list is used, and its first entry
            // becomes the image target.
            Misc.GetUSBDeviceRoot(lstDevices, lstDeviceLabels);

            string imageTarget = lstDevices.FirstOrDefault();

            if (imageTarget != null)
            {
                Misc.LogTrace("Compressing files for image");
                var image = CNC_Persistence.CncImage.Create(_pathRoot);
                Misc.LogTrace("Saving image to " + imageTarget);
                CEPortability.File.WriteAllBytes(Path.Combine(imageTarget, "GarrevanPC-full.image"), image.Bytes);
                // A successful write is reported as a warning-level code in the network group.
                // With no device, nothing is written and the missing-drive warning is raised
                // instead.
                _cnc.SetError(Cnc.BRANELOR_ERROR_CODE.WARNING_IMAGE_CREATED_SUCCESSFULY, Cnc.BRANELOR_ERROR_GROUP.group_Net);
            }
            else
            {
                Misc.LogTrace("imageTarget was null, image won't be created");
                _cnc.SetError(Cnc.BRANELOR_ERROR_CODE.WARNING_USB_DRIVE_NOT_FOUND, Cnc.BRANELOR_ERROR_GROUP.group_Net);
            }
            
        }
        
        private void LoadImage()
        {
            List<string> lstDevices = new List<string>();
            List<string> lstDeviceLabels = new List<string>();
            Misc.GetUSBDeviceRoot(lstDevices, lstDeviceLabels);
            
            // Devices are tried in list order, and the loop stops at the first one that holds any
            // image.
            foreach (var sourceImage in lstDevices)
            {
                Misc.LogTrace("Checking usb path for images: " + sourceImage);
                if (File.Exists(Path.Combine(sourceImage, "GarrevanPC-full.image")))
                {
                    Misc.LogTrace("Detected full image in " + sourceImage);
                    // "\\UPDATE\\" is trimmed to "UPDATE\\" because Path.Combine drops every part
                    // before one that starts with a separator, so the path becomes
                    // root\DATA\UPDATE\GarrevanPC-full.image.ok. The old marker is deleted before
                    // the copy and recreated only after the copy returns. The same order is used
                    // for the app and firmware parts.
                    File.Delete(Path.Combine(_pathRoot,("DATA\\"), "\\UPDATE\\".TrimStart(new char[] {'/', '\\'}),"GarrevanPC-full.image"+".ok"));
                    File.Copy(Path.Combine(sourceImage, "GarrevanPC-full.image"), Path.Combine(_pathRoot,("DATA\\"), "\\UPDATE\\".TrimStart(new char[] {'/', '\\'}),"GarrevanPC-full.image"), true);
                    using (File.Create(Path.Combine(_pathRoot,("DATA\\"), "\\UPDATE\\".TrimStart(new char[] {'/', '\\'}),"GarrevanPC-full.image"+".ok")))
                    {
                    }

                    Misc.LogTrace("Full Image imported from" + sourceImage);
                    break;
                }
                
                // App and firmware images are only checked on a device that has no full image, and
                // either one or both are imported.
                var app = File.Exists(Path.Combine(sourceImage, "GarrevanPC-app.image"));
                var fw =  File.Exists(Path.Combine(sourceImage, "GarrevanPC-firmware.image"));

                if (app || fw)
                {
                   
                    if (fw)
                    {
                        File.Delete(Path.Combine(_pathRoot,("DATA\\"), "\\UPDATE\\".TrimStart(new char[] {'/', '\\'}),"GarrevanPC-firmware.image"+".ok"));
                        File.Copy(Path.Combine(sourceImage, "GarrevanPC-firmware.image"), Path.Combine(_pathRoot,("DATA\\"), "\\UPDATE\\".TrimStart(new char[] {'/', '\\'}),"GarrevanPC-firmware.image"), true);
                        using (File.Create(Path.Combine(_pathRoot,("DATA\\"),  "\\UPDATE\\".TrimStart(new char[] {'/', '\\'}),"GarrevanPC-firmware.image"+".ok")))
                        {
                        }
                    }
                    
                    if (app)
                    {
                        File.Delete(Path.Combine(_pathRoot,("DATA\\"), "\\UPDATE\\".TrimStart(new char[] {'/', '\\'}),"GarrevanPC-app.image"+".ok"));
                        File.Copy(Path.Combine(sourceImage, "GarrevanPC-app.image"), Path.Combine(_pathRoot,("DATA\\"), "\\UPDATE\\".TrimStart(new char[] {'/', '\\'}),"GarrevanPC-app.image"), true);
                        using (File.Create(Path.Combine(_pathRoot,("DATA\\"), "\\UPDATE\\".TrimStart(new char[] {'/', '\\'}),"GarrevanPC-app.image"+".ok")))
                        {
                        }
                    }
                    // Stops after the first device that carries app or firmware images, even when
                    // the other part is on a later device.
                    break;
                }
            }
        }
    }
}
