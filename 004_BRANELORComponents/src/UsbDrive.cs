/*
 * Ejects a removable drive on Windows by opening its volume through kernel32 and sending it, in
 * order, a lock, a dismount, a media-removal permission and an eject request. Each request runs
 * only if the one before succeeded. A failed step or an exception gives false, and the using block
 * releases the handle either way.
 */
using System;
using System.Runtime.InteropServices;
using BRANELOR.Components.General;
using Microsoft.Win32.SafeHandles;

namespace BRANELOR.Components
{
    /// <summary>
    /// Safe removal of a removable drive (Windows): its volume is locked, dismounted and its
    /// medium ejected, so the drive can be pulled out.
    /// </summary>
    public class UsbDrive
    {
        private const uint GENERIC_READ = 0x80000000;
        private const uint GENERIC_WRITE = 0x40000000;
        private const uint FILE_SHARE_READ_WRITE = 3;
        private const uint OPEN_EXISTING = 3;
        private const uint FSCTL_LOCK_VOLUME = 0x00090018;
        private const uint FSCTL_DISMOUNT_VOLUME = 0x00090020;
        private const uint IOCTL_STORAGE_MEDIA_REMOVAL = 0x002D4804;
        private const uint IOCTL_STORAGE_EJECT_MEDIA = 0x002D4808;

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern SafeFileHandle CreateFile(string name, uint access, uint share, IntPtr security, uint creation, uint flags, IntPtr template);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool DeviceIoControl(SafeFileHandle device, uint code, byte[] input, int inputSize, IntPtr output, int outputSize, out int returned, IntPtr overlapped);

        /// <summary> Ejects the drive holding path (e.g. "E:\"); false when it cannot be ejected </summary>
        public bool RemoveUsbDrive(string path)
        {
            try
            {
                // For "E:\data\x.txt" the root "E:\" is trimmed to "E:". A relative path gives an
                // empty root, a null path gives null and a UNC root does not end in a colon, so
                // all three are rejected next.
                string drive = System.IO.Path.GetPathRoot(path)?.TrimEnd('\\', '/');
                if (string.IsNullOrEmpty(drive) || !drive.EndsWith(":")) return false;
                // "\\.\E:" names the volume device itself, and the request opens it for reading
                // and writing with both kinds of sharing allowed.
                using (var volume = CreateFile(@"\\.\" + drive, GENERIC_READ | GENERIC_WRITE, FILE_SHARE_READ_WRITE, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero))
                {
                    int returned;
                    // The && chain short-circuits, so the volume is dismounted only once it is
                    // locked and ejected only after removal is allowed. The one zero byte clears
                    // the prevent-removal flag.
                    return !volume.IsInvalid &&
                           DeviceIoControl(volume, FSCTL_LOCK_VOLUME, null, 0, IntPtr.Zero, 0, out returned, IntPtr.Zero) &&
                           DeviceIoControl(volume, FSCTL_DISMOUNT_VOLUME, null, 0, IntPtr.Zero, 0, out returned, IntPtr.Zero) &&
                           DeviceIoControl(volume, IOCTL_STORAGE_MEDIA_REMOVAL, new byte[1], 1, IntPtr.Zero, 0, out returned, IntPtr.Zero) &&
                           DeviceIoControl(volume, IOCTL_STORAGE_EJECT_MEDIA, null, 0, IntPtr.Zero, 0, out returned, IntPtr.Zero);
                }
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Removing USB drive " + path);
                return false;
            }
        }
    }
}
