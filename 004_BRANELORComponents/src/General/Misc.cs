/*
 * Static helpers for WinForms code, grouped by task. They find processes and removable drives,
 * drive windows through native calls, lay out and walk control trees, and convert images to and
 * from Base64 text. They also convert IP addresses and compare or copy byte and float arrays. Each
 * logging method other than LogFileKeepLimit creates the GarrevanPCLog folder and its target file
 * when missing, prefixes a timestamp, and passes the text to LogFileKeepLimit. LogFileKeepLimit
 * switches between the file and a "_1" companion once one passes 1 MiB. All logging failures are
 * swallowed, so InvokeWithLog can send exceptions from UI-thread actions into these logs without
 * rethrowing them.
 */
namespace BRANELOR.Components.General
{
    using Cnc;
    using LabelEx;
    using BRANELOR.Components.NumberBox;
    using BRANELOR.Components.TextBoxEx;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Management;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public static class Misc
    {
        /// <summary>
        /// Process names checked by IsGarrevanPCRunning. Process.GetProcessesByName compares
        /// against names without the ".exe" extension, so each entry has to match a running process
        /// name exactly as written here.
        /// </summary>
        internal static string[] appsName = new string[] { "GarrevanPC", "GarrevanPC.vshost", "CNC_GarrevanPC", "CNC_GarrevanPC.vshost", "CNC_Simulator2", "CNC_Simulator2.vshost", "CNC_Simulator_1024_768", "CNC_Simulator_1024_768.vshost", "CNC_Simulator_1366_768", "CNC_Simulator_1366_768.vshost", "CNC_Simulator_1680_1050", "CNC_Simulator_1680_1050.vshost" };
        /// <summary>
        /// File names of the logs written inside GarrevanPCLog. For each one, LogFileKeepLimit also
        /// creates a companion with "_1" inserted before the extension.
        /// </summary>
        public const string LOG_EXCEPT_FILE_NAME = "LogGarrevanException.txt";
        public const string LOG_EXCEPT_FILE_NAME_UPDATE = "LogUpdateException.txt";
        public const string LOG_TRACE_FILE_NAME = "LogGarrevanTrace.txt";
        public const string LOG_FILE_NAME = "LogGarrevanDebug.txt";
        public const string LOG_FILE_NAME_DEBUG_UPDATE = "LogUpdateDebug.txt";
        public const string LOG_EXCEPT_IO_SERVER_FILE_NAME = "LogIoServerException.txt";
        public const string LOG_EXCEPT_PLC_DEBUG_SERVER_FILE_NAME = "LogPlcDebugServerException.txt";
        /// <summary>
        /// Every logging method reads this path on each call, so assigning a new folder redirects
        /// all later entries; the folder is created on first use.
        /// </summary>
        public static string GarrevanPCLog = @"C:\BRANELOR\GarrevanPC\Log";

        // Locks for each log method to guarantee thread-safety
        private static readonly object LogExceptLock = new object();
        private static readonly object LogUpdateExceptLock = new object();
        private static readonly object LogTraceLock = new object();
        private static readonly object LogDebugLock = new object();
        private static readonly object LogDebugUpdateLock = new object();
        private static readonly object LogIoServerLock = new object();
        private static readonly object LogPlcDebugLock = new object();

        public static Color KeyboardBackColor = Color.Black;

        /// <summary>
        /// Queries the process table once per name in appsName and stops at the first name with at
        /// least one running process. It returns false only when none of the names is running.
        /// </summary>
        public static bool IsGarrevanPCRunning()
        {
            bool flag = false;
            foreach (string str in appsName)
            {
                Process[] processesByName = Process.GetProcessesByName(str);
                if (processesByName.Length > 0)
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// Fills the two lists in parallel, so index i of UsbDrivePath and index i of UsbDriveName
        /// describe the same drive.
        /// </summary>
        public static bool GetUSBDeviceRoot(List<string> UsbDrivePath, List<string> UsbDriveName)
        {
            try
            {
                // Clearing happens inside the try, so a null list lands in the catch and returns
                // false. An exception part way through leaves whatever entries were added before
                // it.
                UsbDrivePath.Clear();
                UsbDriveName.Clear();
                foreach (DriveInfo info in DriveInfo.GetDrives())
                {
                    // DriveType.Removable covers any drive the system reports as removable, not
                    // only USB sticks. Root directory names come straight from DriveInfo.
                    if (info.DriveType == DriveType.Removable)
                    {
                        UsbDrivePath.Add(info.RootDirectory.FullName);
                        UsbDriveName.Add(info.RootDirectory.Name);
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Finds removable or external volumes through WMI by walking disk drive, then partition,
        /// then logical disk. Each accepted volume's name goes to UsbDrivePath and a generated
        /// label to UsbDriveName, keeping both lists index-aligned.
        /// </summary>
        public static bool GetUSBDeviceRoot1(List<string> UsbDrivePath, List<string> UsbDriveName)
        {
            // Cleared outside the try, so a null list throws to the caller instead of returning
            // false.
            UsbDrivePath.Clear();
            UsbDriveName.Clear();
            // num counts accepted volumes on USB-interface disks and num2 counts all other
            // accepted volumes; they feed the numbered labels below.
            int num = 0;
            int num2 = 0;
            try
            {
                using (ManagementClass class2 = new ManagementClass("Win32_Diskdrive"))
                {
                    using (ManagementObjectCollection instances = class2.GetInstances())
                    {
                        string str = "";
                        string str2 = "";
                        string str3 = "";
                        string str4 = "";
                        foreach (ManagementObject obj3 in instances)
                        {
                            // A disk whose MediaType or InterfaceType can't be read gets empty
                            // strings, fails the Removable/External test and is skipped rather
                            // than stopping the scan.
                            try
                            {
                                str = obj3.Properties["MediaType"].Value.ToString();
                                str2 = obj3.Properties["InterfaceType"].Value.ToString();
                            }
                            catch
                            {
                                str = "";
                                str2 = "";
                            }
                            if (str.StartsWith("Removable") || str.StartsWith("External"))
                            {
                                // A disk with several partitions or volumes adds one entry per
                                // accepted logical volume.
                                foreach (ManagementObject obj4 in obj3.GetRelated("Win32_DiskPartition"))
                                {
                                    foreach (ManagementObject obj5 in obj4.GetRelated("Win32_LogicalDisk"))
                                    {
                                        try
                                        {
                                            Convert.ToInt32(obj5.Properties["DriveType"].Value);
                                            str3 = obj5["Name"].ToString();
                                            str4 = obj5.Properties["Description"].Value.ToString();
                                        }
                                        catch
                                        {
                                            str4 = "";
                                        }
                                        // Only volumes with one of these three descriptions are
                                        // accepted. A failed property read sets the description to
                                        // empty, which skips the volume.
                                        if (str4.Equals("Removable Disk", StringComparison.InvariantCultureIgnoreCase) || str4.Equals("Local Disk", StringComparison.InvariantCultureIgnoreCase) || str4.Equals("Local Fixed Disk", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            UsbDrivePath.Add(str3);
                                            // Labels are numbered per interface kind in discovery
                                            // order. For example, two USB sticks followed by one
                                            // non-USB card reader give "Pendrive", "Pendrive1",
                                            // "SDCard".
                                            if (str2.StartsWith("USB"))
                                            {
                                                if (num <= 0)
                                                {
                                                    UsbDriveName.Add("Pendrive");
                                                }
                                                else
                                                {
                                                    UsbDriveName.Add(string.Format("Pendrive{0}", num));
                                                }
                                                num++;
                                            }
                                            else
                                            {
                                                if (num2 <= 0)
                                                {
                                                    UsbDriveName.Add("SDCard");
                                                }
                                                else
                                                {
                                                    UsbDriveName.Add(string.Format("SDCard{0}", num2));
                                                }
                                                num2++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any WMI failure not caught by the per-property tries is written to the exception
                // log and reported as false; the lists keep what was found up to that point.
                LogException(exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same WMI walk as GetUSBDeviceRoot1, but narrower: the media type must start with
        /// "Removable Media" and the interface with "SCSI". Every accepted volume is labelled
        /// Pendrive, Pendrive1, Pendrive2 and so on in discovery order.
        /// </summary>
        public static bool GetSDDeviceRoot(ref List<string> UsbDrivePath, ref List<string> UsbDriveName)
        {
            UsbDrivePath.Clear();
            UsbDriveName.Clear();
            using (ManagementClass class2 = new ManagementClass("Win32_Diskdrive"))
            {
                using (ManagementObjectCollection instances = class2.GetInstances())
                {
                    int num = 0;
                    foreach (ManagementObject obj3 in instances)
                    {
                        // There is no exception handling here: a null property value makes
                        // ToString throw, and WMI errors also propagate to the caller.
                        string str = obj3.Properties["MediaType"].Value.ToString();
                        string str2 = obj3.Properties["InterfaceType"].Value.ToString();
                        if (str.StartsWith("Removable Media") && str2.StartsWith("SCSI"))
                        {
                            foreach (ManagementObject obj4 in obj3.GetRelated("Win32_DiskPartition"))
                            {
                                foreach (ManagementObject obj5 in obj4.GetRelated("Win32_LogicalDisk"))
                                {
                                    Convert.ToInt32(obj5.Properties["DriveType"].Value);
                                    string str3 = obj5["Name"].ToString();
                                    string str4 = obj5.Properties["Description"].Value.ToString();
                                    if (str4.Equals("Removable Disk", StringComparison.InvariantCultureIgnoreCase) || str4.Equals("Local Disk", StringComparison.InvariantCultureIgnoreCase) || str4.Equals("Local Fixed Disk", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        UsbDrivePath.Add(str3);
                                        if (num <= 0)
                                        {
                                            UsbDriveName.Add("Pendrive");
                                        }
                                        else
                                        {
                                            UsbDriveName.Add(string.Format("Pendrive{0}", num));
                                        }
                                        num++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The result is true whenever the method returns; failures show up only as exceptions.
            return true;
        }

        /// <summary>
        /// Returns the file's bytes, re-encoded in the image's own format, as Base64. Returns false
        /// for a null or missing path or an unreadable image. The Image and stream are disposed
        /// before returning, so the file is not left locked.
        /// </summary>
        public static bool ImageToString(string path, ref string imgString)
        {
            if (path == null)
            {
                return false;
            }
            try
            {
                if (System.IO.File.Exists(path))
                {
                    using (Image image = Image.FromFile(path))
                    using (MemoryStream stream = new MemoryStream())
                    {
                        image.Save(stream, image.RawFormat);
                        byte[] inArray = stream.ToArray();
                        imgString = Convert.ToBase64String(inArray);
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
            // Reached when the file doesn't exist. In every false case imgString keeps the value
            // it had on entry.
            return false;
        }

        /// <summary>
        /// Decodes the Base64 text to bytes and builds an Image from a memory stream over them. It
        /// returns false, leaving img unchanged, for null, empty or malformed Base64, or for bytes
        /// that are not a readable image.
        /// </summary>
        public static bool StringToImage(string imgString, ref Image img)
        {
            if ((imgString == null) || (imgString == ""))
            {
                return false;
            }
            try
            {
                byte[] buffer = Convert.FromBase64String(imgString);
                // The MemoryStream is not disposed here; an image created with Image.FromStream
                // needs its stream open for as long as the image is used.
                img = Image.FromStream(new MemoryStream(buffer));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Looks for an entry with exactly this Name in PicturesPublic, then PicturesUser, then
        /// PicturesProject, and decodes the first match. Null collections are skipped. It returns
        /// null only when no collection has the name.
        /// </summary>
        public static Image GetPictureFromSerialFile(string file)
        {
            if (CncForm.PicturesPublic != null)
            {
                for (int i = 0; i < CncForm.PicturesPublic.Count; i++)
                {
                    if (CncForm.PicturesPublic[i].Name == file)
                    {
                        // The 10x10 bitmap is what the caller receives when the stored text fails
                        // to decode, so a matching name never yields null.
                        Image img = new Bitmap(10, 10);
                        StringToImage(CncForm.PicturesPublic[i].Picture, ref img);
                        return img;
                    }
                }
            }
            if (CncForm.PicturesUser != null)
            {
                for (int j = 0; j < CncForm.PicturesUser.Count; j++)
                {
                    if (CncForm.PicturesUser[j].Name == file)
                    {
                        Image image2 = new Bitmap(10, 10);
                        StringToImage(CncForm.PicturesUser[j].Picture, ref image2);
                        return image2;
                    }
                }
            }
            if (CncForm.PicturesProject != null)
            {
                for (int k = 0; k < CncForm.PicturesProject.Count; k++)
                {
                    if (CncForm.PicturesProject[k].Name == file)
                    {
                        Image image3 = new Bitmap(10, 10);
                        StringToImage(CncForm.PicturesProject[k].Picture, ref image3);
                        return image3;
                    }
                }
            }
            return null;
        }

        public static bool Reset()
        {
            // Starts the system shutdown command with restart and zero delay, and returns without
            // waiting. If the process can't be started, Process.Start throws to the caller.
            Process.Start("ShutDown", "/r /t 0");
            return true;
        }

        public static bool ResetSimulator()
        {
            Application.Restart();
            return true;
        }

        /// <summary>
        /// Reports design mode when CncForm's layout flag is set or when the current AppDomain's
        /// friendly name contains "DefaultDomain". BeginUpdate and the other message-sending
        /// helpers below skip their work in that case.
        /// </summary>
        public static bool IsDesignMode()
        {
            if (CncForm.IsDesingTimeLayout)
            {
                return true;
            }
            return AppDomain.CurrentDomain.FriendlyName.Contains("DefaultDomain");
        }

        /// <summary>
        /// Minimize, Maximize, Show and Hide differ only in the show-command value they pass to the
        /// native ShowWindow with the given handle.
        /// </summary>
        public static void Minimize(IntPtr HandleForm)
        {
            SafeNativeMethods.ShowWindow(HandleForm, 6);
        }

        public static void Maximize(IntPtr HandleForm)
        {
            SafeNativeMethods.ShowWindow(HandleForm, 1);
        }

        public static void Show(IntPtr HandleForm)
        {
            SafeNativeMethods.ShowWindow(HandleForm, 5);
        }

        public static void Hide(IntPtr HandleForm)
        {
            SafeNativeMethods.ShowWindow(HandleForm, 0);
        }

        public static void LockWindowUpdate(IntPtr AppHandle)
        {
            SafeNativeMethods.LockWindowUpdate(AppHandle);
        }

        /// <summary>
        /// True for 0 through Count - 1, so every index fails on an empty list. Calling it on a
        /// null list throws, because Count is read.
        /// </summary>
        public static bool HasIndex(this ArrayList array, int index)
        {
            return ((index >= 0) && (index < array.Count));
        }

        /// <summary>
        /// AutoScrollPosition reads back negative, so -AutoScrollPosition.X is the left edge of the
        /// visible area. Example: width 300 and position -100 show 100 to 400; a target at X 380
        /// with width 50 ends at 430, which is past 400, so the scroll moves to 130. Only the
        /// horizontal axis is adjusted.
        /// </summary>
        public static void ScrollControlIntoViewFixed(this ScrollableControl ctrl, Control target)
        {
            if ((target.Location.X + target.Width) > (-ctrl.AutoScrollPosition.X + ctrl.Width))
            {
                ctrl.AutoScrollPosition = new Point((target.Location.X + target.Width) - ctrl.Width, ctrl.AutoScrollPosition.Y);
            }
            // This check runs after the right-edge step, so when the target is wider than ctrl it
            // wins and the target's left edge is shown.
            if (target.Location.X < -ctrl.AutoScrollPosition.X)
            {
                ctrl.AutoScrollPosition = new Point(target.Location.X, ctrl.AutoScrollPosition.Y);
            }
        }

        /// <summary>
        /// Gives every reachable child the same Cnc value. A CncUserControl subclass is set through
        /// its Cnc property directly, and any other control with a property named "Cnc" is set
        /// through reflection. Only listed container types are searched further.
        /// </summary>
        public static void SetChildrensCnc(this Control ctrl, BRANELOR.Components.Cnc.Cnc value)
        {
            foreach (Control control in ctrl.Controls)
            {
                PropertyInfo property;
                // IsSubclassOf excludes CncUserControl itself, so a control of exactly that type
                // goes on to the reflection lookup.
                if (control.GetType().IsSubclassOf(typeof(CncUserControl)))
                {
                    ((CncUserControl) control).Cnc = value;
                    continue;
                }
                // A control that gets a value in either branch is not descended into, so its own
                // children are not visited here.
                property = control.GetType().GetProperty("Cnc");
                if (property != null)
                {
                    property.SetValue(control, value, null);
                    continue;
                }
                // Recursion is decided by exact type name, not inheritance, so a subclass of Panel
                // with a different name is not searched.
                if (((((((control.GetType().Name == "Panel") || (control.GetType().Name == "CncPanel")) || ((control.GetType().Name == "CncPanelEx") || (control.GetType().Name == "Screen"))) || ((control.GetType().Name == "GroupBox") || (control.GetType().Name == "TabControl"))) || ((control.GetType().Name == "TableLayoutPanel") || (control.GetType().Name == "ToolStripContainer"))) || (control.GetType().Name == "SplitContainer")))
                {
                    SetChildrensCnc(control, value);
                }
            }
        }

        public static Size MeasureString(string text, Font font)
        {
            // TextRenderer measures with GDI, which matches text drawn by TextRenderer; both
            // overloads return this same size.
            return TextRenderer.MeasureText(text, font);
        }

        public static Size MeasureString(string text, Font font, bool Adjust)
        {
            return TextRenderer.MeasureText(text, font);
        }

        public static void UsePrefferedSize(this Label label)
        {
            // Sizes the label to exactly the measured text with no padding; the overload with
            // margins adds them on top.
            label.Size = MeasureString(label.Text, label.Font);
        }

        public static void UsePrefferedSize(this LabelEx label)
        {
            label.Size = MeasureString(label.Text, label.Font);
        }

        /// <summary>
        /// Needs a parent. The label is first resized to its text, then placed margin pixels from
        /// the parent's right edge: parent width 200, label width 50 and margin 10 give Left 140.
        /// </summary>
        public static void AlignRight(this Label label, int margin)
        {
            label.UsePrefferedSize();
            label.Left = (label.Parent.Width - label.Width) - margin;
        }

        public static void AlignRight(this LabelEx label, int margin)
        {
            label.UsePrefferedSize();
            label.Left = (label.Parent.Width - label.Width) - margin;
        }

        /// <summary>
        /// The margins are added to the measured size: text measuring 80x15 with margins 4 and 2
        /// gives a 84x17 label.
        /// </summary>
        public static void UsePrefferedSize(this Label label, int marginWidth, int marginHeight)
        {
            Size size = MeasureString(label.Text, label.Font);
            label.Size = new Size(size.Width + marginWidth, size.Height + marginHeight);
        }

        public static void UsePrefferedSize(this LabelEx label, int marginWidth, int marginHeight)
        {
            Size size = MeasureString(label.Text, label.Font);
            label.Size = new Size(size.Width + marginWidth, size.Height + marginHeight);
        }

        /// <summary>
        /// These centering helpers need a parent and use integer division: parent height 300 and
        /// child height 101 give Y 99. A child larger than its parent gets a negative coordinate.
        /// </summary>
        public static void CenterInParentVertical(this Control child)
        {
            child.Location = new Point(child.Location.X, (child.Parent.Height - child.Height) / 2);
        }

        public static void CenterInParentHorizontal(this Control child)
        {
            child.Location = new Point((child.Parent.Width - child.Width) / 2, child.Location.Y);
        }

        public static void CenterInParent(this Control child)
        {
            child.Location = new Point((child.Parent.Width - child.Width) / 2, (child.Parent.Height - child.Height) / 2);
        }

        /// <summary>
        /// Attaches handler to target and, recursively, to every current child. With desiredSender
        /// null, target reports itself, each direct child reports itself, and deeper descendants
        /// report their direct-child ancestor, because that child is passed down as desiredSender.
        /// With a non-null desiredSender, every control reports that object.
        /// </summary>
        public static void AddClickHandler(this Control target, EventHandler handler, object desiredSender = null)
        {
            // Each call adds a new wrapper, so running AddClickHandler twice on the same tree
            // makes every click call handler twice.
            EventHandler handler2 = delegate (object sender, EventArgs args) {
                handler(desiredSender ?? target, args);
            };
            target.Click += handler2;
            // Only controls present at this moment are wired; children added later get no handler.
            foreach (Control control in target.Controls)
            {
                AddClickHandler(control, handler, desiredSender ?? control);
            }
        }

        /// <summary>
        /// Control.Invoke blocks the calling thread until the action has run on the control's UI
        /// thread. Exceptions from the action are logged and go no further. An exception from
        /// Invoke itself, for example when no window handle exists, is not caught here.
        /// </summary>
        public static void InvokeWithLog(this Control target, Action methodToInvoke, bool bubble = true, bool logTime = true)
        {
            target.Invoke(new Action(delegate {
                try
                {
                    methodToInvoke();
                }
                catch (TimeLimitException exception)
                {
                    // A TimeLimitException is written to the trace log as its message only. Any
                    // other exception goes to the exception log with its stack trace.
                    LogTrace(exception.Message);
                }
                catch (Exception exception2)
                {
                    LogException(exception2);
                }
            }));
        }

        public static void InvokeWithLog(this Control target, EventHandler methodToInvoke, bool bubble = true)
        {
            target.InvokeWithLog(delegate {
                // The handler receives target as sender and null, not EventArgs.Empty, as its
                // arguments.
                methodToInvoke(target, null);
            }, bubble, true);
        }

        /// <summary>
        /// Writes one entry per exception under LogExceptLock, so concurrent callers of this
        /// overload don't interleave their writes.
        /// </summary>
        public static void LogException(Exception ex)
        {
            lock (LogExceptLock)
            {
                try
                {
                    int fileLineNumber;
                    if (!Directory.Exists(GarrevanPCLog))
                    {
                        Directory.CreateDirectory(GarrevanPCLog);
                    }
                    if (!System.IO.File.Exists(GarrevanPCLog + @"\LogGarrevanException.txt"))
                    {
                        System.IO.File.Create(GarrevanPCLog + @"\LogGarrevanException.txt").Dispose();
                    }
                    // Frame 0 is where the exception was thrown, and its line number is 0 without
                    // debug symbols. An exception that was never thrown has no frames, so GetFrame
                    // returns null, the next line throws, and the entry is silently dropped.
                    StackTrace trace = new StackTrace(ex, true);
                    StackFrame frame = trace.GetFrame(0);
                    fileLineNumber = frame.GetFileLineNumber();
                    // Entry layout: timestamp and line tag, message, CRLF, stack trace.
                    // LogFileKeepLimit then adds the closing line break.
                    string msg = string.Format("[DateTime:{0}][Line:{1}]", DateTime.Now, fileLineNumber) + ex.Message + "\r\n" + ex.StackTrace;
                    LogFileKeepLimit(GarrevanPCLog + @"\LogGarrevanException.txt", msg);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same flow as LogException(Exception), but under its own lock, into the update exception
        /// file, and with Environment.NewLine between the message and the stack trace.
        /// </summary>
        public static void LogUpdateException(Exception ex)
        {
            lock (LogUpdateExceptLock)
            {
                try
                {
                    int fileLineNumber;
                    if (!Directory.Exists(GarrevanPCLog))
                    {
                        Directory.CreateDirectory(GarrevanPCLog);
                    }
                    if (!System.IO.File.Exists(GarrevanPCLog + @"\LogUpdateException.txt"))
                    {
                        System.IO.File.Create(GarrevanPCLog + @"\LogUpdateException.txt").Dispose();
                    }
                    StackTrace trace = new StackTrace(ex, true);
                    StackFrame frame = trace.GetFrame(0);
                    fileLineNumber = frame.GetFileLineNumber();
                    string msg = string.Format("[DateTime:{0}][Line:{1}]", DateTime.Now, fileLineNumber) + ex.Message + Environment.NewLine + ex.StackTrace;
                    LogFileKeepLimit(GarrevanPCLog + @"\LogUpdateException.txt", msg);
                }
                catch
                {
                }
            }
        }

        public static void LogTrace(string msg)
        {
            lock (LogTraceLock)
            {
                try
                {
                    if (!Directory.Exists(GarrevanPCLog))
                    {
                        Directory.CreateDirectory(GarrevanPCLog);
                    }
                    if (!System.IO.File.Exists(GarrevanPCLog + @"\LogGarrevanTrace.txt"))
                    {
                        System.IO.File.Create(GarrevanPCLog + @"\LogGarrevanTrace.txt").Dispose();
                    }
                    int fileLineNumber = 0;
                    msg = string.Format("[DateTime:{0}][Line:{1}]", DateTime.Now, fileLineNumber) + msg + "\r\n";
                    LogFileKeepLimit(GarrevanPCLog + @"\LogGarrevanTrace.txt", msg);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same steps as LogTrace, under LogDebugLock and into the debug file.
        /// </summary>
        public static void LogDebug(string msg)
        {
            lock (LogDebugLock)
            {
                try
                {
                    if (!Directory.Exists(GarrevanPCLog))
                    {
                        Directory.CreateDirectory(GarrevanPCLog);
                    }
                    if (!System.IO.File.Exists(GarrevanPCLog + @"\LogGarrevanDebug.txt"))
                    {
                        System.IO.File.Create(GarrevanPCLog + @"\LogGarrevanDebug.txt").Dispose();
                    }
                    int fileLineNumber = 0;
                    msg = string.Format("[DateTime:{0}][Line:{1}]", DateTime.Now, fileLineNumber) + msg + "\r\n";
                    LogFileKeepLimit(GarrevanPCLog + @"\LogGarrevanDebug.txt", msg);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same steps as LogTrace, under LogDebugUpdateLock and into the update debug file, ending
        /// the message with Environment.NewLine.
        /// </summary>
        public static void LogDebugUpdate(string msg)
        {
            lock (LogDebugUpdateLock)
            {
                try
                {
                    if (!Directory.Exists(GarrevanPCLog))
                    {
                        Directory.CreateDirectory(GarrevanPCLog);
                    }
                    if (!System.IO.File.Exists(GarrevanPCLog + @"\LogUpdateDebug.txt"))
                    {
                        System.IO.File.Create(GarrevanPCLog + @"\LogUpdateDebug.txt").Dispose();
                    }
                    int fileLineNumber = 0;
                    msg = string.Format("[DateTime:{0}][Line:{1}]", DateTime.Now, fileLineNumber) + msg + Environment.NewLine;
                    LogFileKeepLimit(GarrevanPCLog + @"\LogUpdateDebug.txt", msg);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same steps as LogDebugUpdate, under LogIoServerLock and into the I/O server file.
        /// </summary>
        public static void LogIoServer(string msg)
        {
            lock (LogIoServerLock)
            {
                try
                {
                    if (!Directory.Exists(GarrevanPCLog))
                    {
                        Directory.CreateDirectory(GarrevanPCLog);
                    }
                    if (!System.IO.File.Exists(GarrevanPCLog + @"\LogIoServerException.txt"))
                    {
                        System.IO.File.Create(GarrevanPCLog + @"\LogIoServerException.txt").Dispose();
                    }
                    int fileLineNumber = 0;
                    msg = string.Format("[DateTime:{0}][Line:{1}]", DateTime.Now, fileLineNumber) + msg + Environment.NewLine;
                    LogFileKeepLimit(GarrevanPCLog + @"\LogIoServerException.txt", msg);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same steps as LogDebugUpdate, under LogPlcDebugLock and into the PLC debug server file.
        /// </summary>
        public static void LogPlcDebugServer(string msg)
        {
            lock (LogPlcDebugLock)
            {
                try
                {
                    if (!Directory.Exists(GarrevanPCLog))
                    {
                        Directory.CreateDirectory(GarrevanPCLog);
                    }
                    if (!System.IO.File.Exists(GarrevanPCLog + @"\LogPlcDebugServerException.txt"))
                    {
                        System.IO.File.Create(GarrevanPCLog + @"\LogPlcDebugServerException.txt").Dispose();
                    }
                    int fileLineNumber = 0;
                    msg = string.Format("[DateTime:{0}][Line:{1}]", DateTime.Now, fileLineNumber) + msg + Environment.NewLine;
                    LogFileKeepLimit(GarrevanPCLog + @"\LogPlcDebugServerException.txt", msg);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Writes the timestamp, the throw line and the stack trace of ex, without the exception
        /// message, and takes no lock. Otherwise it uses the same file and size handling as
        /// LogException(Exception).
        /// </summary>
        public static void LogException(Exception ex, string Error)
        {
            try
            {
                int fileLineNumber;
                if (!Directory.Exists(GarrevanPCLog))
                {
                    Directory.CreateDirectory(GarrevanPCLog);
                }
                if (!System.IO.File.Exists(GarrevanPCLog + @"\LogGarrevanException.txt"))
                {
                    System.IO.File.Create(GarrevanPCLog + @"\LogGarrevanException.txt").Dispose();
                }
                StackTrace trace = new StackTrace(ex, true);
                StackFrame frame = trace.GetFrame(0);
                fileLineNumber = frame.GetFileLineNumber();
                string msg = string.Format("[DateTime:{0}][Line:{1}]", DateTime.Now, fileLineNumber) + ex.StackTrace;
                LogFileKeepLimit(GarrevanPCLog + @"\LogGarrevanException.txt", msg);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the text after a timestamp with no line tag. A null Error leaves just the
        /// timestamp, because string concatenation treats null as empty.
        /// </summary>
        public static void LogException(string Error)
        {
            try
            {
                if (!Directory.Exists(GarrevanPCLog))
                {
                    Directory.CreateDirectory(GarrevanPCLog);
                }
                if (!System.IO.File.Exists(GarrevanPCLog + @"\LogGarrevanException.txt"))
                {
                    System.IO.File.Create(GarrevanPCLog + @"\LogGarrevanException.txt").Dispose();
                }
                string msg = string.Format("[DateTime:{0}]", DateTime.Now) + Error;
                LogFileKeepLimit(GarrevanPCLog + @"\LogGarrevanException.txt", msg);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as LogException(string), but into the update exception file.
        /// </summary>
        public static void LogUpdateException(string Error)
        {
            try
            {
                if (!Directory.Exists(GarrevanPCLog))
                {
                    Directory.CreateDirectory(GarrevanPCLog);
                }
                if (!System.IO.File.Exists(GarrevanPCLog + @"\LogUpdateException.txt"))
                {
                    System.IO.File.Create(GarrevanPCLog + @"\LogUpdateException.txt").Dispose();
                }
                string msg = string.Format("[DateTime:{0}]", DateTime.Now) + Error;
                LogFileKeepLimit(GarrevanPCLog + @"\LogUpdateException.txt", msg);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lets the user drag target by pressing and moving the mouse over source. Each call keeps
        /// its own pressed flag and press position in the closures, so several sources can be wired
        /// independently.
        /// </summary>
        public static void Draggable(this Control source, Control target)
        {
            Point mouseLocation;
            bool _dragging = false;
            mouseLocation = Point.Empty;
            source.MouseDown += delegate (object sender, MouseEventArgs e) {
                _dragging = true;
                mouseLocation = new Point(e.X, e.Y);
            };
            source.MouseUp += delegate (object sender, MouseEventArgs e) {
                _dragging = false;
            };
            source.MouseMove += delegate (object sender, MouseEventArgs e) {
                if (_dragging)
                {
                    // e is relative to source. When source moves with target, for example when it
                    // is the target or a child of it, each move brings the pointer back to the
                    // press offset, so the delta is the movement since the last event.
                    Point point = new Point(e.X, e.Y).Subtract(mouseLocation);
                    target.Location = target.Location.Add(point);
                }
            };
        }

        /// <summary>
        /// Component-wise difference: (10, 5) minus (3, 7) gives (7, -2).
        /// </summary>
        public static Point Subtract(this Point from, Point to)
        {
            return new Point(from.X - to.X, from.Y - to.Y);
        }

        public static Point Add(this Point point1, Point point2)
        {
            // Point is a struct, so point1 is a copy; the caller's value stays unchanged and the
            // sum is returned.
            point1.X += point2.X;
            point1.Y += point2.Y;
            return point1;
        }

        /// <summary>
        /// Overwrites every element with value; an empty array is left as is, and a null array
        /// throws on Length.
        /// </summary>
        public static void Set<T>(this T[] array, T value)
        {
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = value;
            }
        }

        /// <summary>
        /// Walks up the parent chain from ctrl to the first control with a property named "Cnc" and
        /// runs the script on its value. If the top is reached without one, nothing happens.
        /// </summary>
        public static void RunScriptOnCnc(this Control ctrl, string ScriptName)
        {
            PropertyInfo pi = ctrl.GetType().GetProperty("Cnc");
            if (pi != null)
            {
                // The property value is cast to Cnc, so a property of another type makes the cast
                // throw.
                BRANELOR.Components.Cnc.Cnc cnc = (BRANELOR.Components.Cnc.Cnc) pi.GetValue(ctrl, null);
                cnc.RunScript(ScriptName);
            }
            else if (ctrl.Parent != null)
            {
                RunScriptOnCnc(ctrl.Parent, ScriptName);
            }
        }

        /// <summary>
        /// Unlike RunScriptOnCnc, only ctrl itself is checked; without a Cnc property nothing
        /// happens.
        /// </summary>
        public static void SetPlcCode(this Control ctrl, int code)
        {
            PropertyInfo pi = ctrl.GetType().GetProperty("Cnc");
            if (pi != null)
            {
                BRANELOR.Components.Cnc.Cnc cnc = (BRANELOR.Components.Cnc.Cnc) pi.GetValue(ctrl, null);
                cnc.SetPlcKeyCode(code, 1);
            }
        }

        /// <summary>
        /// Splits Filter on '|' and runs each pattern through GetFiles. "*.txt|*.csv" returns the
        /// names, without paths, of both kinds. A file matching two patterns appears twice.
        /// </summary>
        public static string[] GetFilesByExtensions(this DirectoryInfo dir, string Filter)
        {
            ArrayList list = new ArrayList();
            string[] strArray = Filter.Split(new char[] { '|' });
            foreach (string str in strArray)
            {
                foreach (FileInfo info in dir.GetFiles(str))
                {
                    list.Add(info.Name);
                }
            }
            return (((object[]) list.ToArray(typeof(string))) as string[]);
        }

        /// <summary>
        /// Drops only elements equal to the empty string; strings of blanks and null elements are
        /// kept. {"a", "", "b"} gives {"a", "b"}. When nothing remains the result is null, not an
        /// empty array.
        /// </summary>
        public static string[] RemoveSpaces(string[] stringArray)
        {
            ArrayList list = new ArrayList(stringArray);
            ArrayList list2 = new ArrayList();
            foreach (string str in list)
            {
                if (str != "")
                {
                    list2.Add(str);
                }
            }
            if (list2.Count <= 0)
            {
                return null;
            }
            return (string[]) list2.ToArray(typeof(string));
        }

        /// <summary>
        /// Sends message 11 with wParam 0 to the control's window; EndUpdate sends the same message
        /// with 1, so the two must be paired. Reading Handle creates the window if it doesn't exist
        /// yet.
        /// </summary>
        public static void BeginUpdate(this Control ctrl)
        {
            if (!IsDesignMode())
            {
                SafeNativeMethods.SendMessage(ctrl.Handle, 11, 0, IntPtr.Zero);
            }
        }

        public static void EndUpdate(this Control ctrl)
        {
            if (!IsDesignMode())
            {
                SafeNativeMethods.SendMessage(ctrl.Handle, 11, 1, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Sends message 11 with 0, keeps the result of message 0x43b, then sends 0x445 with 0.
        /// Pass the returned value unchanged to EndUpdateAndResumeEvents. In design mode nothing is
        /// sent and IntPtr.Zero is returned.
        /// </summary>
        public static IntPtr BeginUpdateAndSuspendEvents(this Control ctrl)
        {
            IntPtr zero = IntPtr.Zero;
            if (!IsDesignMode())
            {
                SafeNativeMethods.SendMessage(ctrl.Handle, 11, 0, IntPtr.Zero);
                zero = SafeNativeMethods.SendMessage(ctrl.Handle, 0x43b, 0, IntPtr.Zero);
                SafeNativeMethods.SendMessage(ctrl.Handle, 0x445, 0, IntPtr.Zero);
            }
            return zero;
        }

        /// <summary>
        /// Undoes the begin method in reverse order: the saved value goes back through 0x445, then
        /// message 11 with 1, then Invalidate forces a repaint.
        /// </summary>
        public static void EndUpdateAndResumeEvents(this Control ctrl, IntPtr eventMask)
        {
            if (!IsDesignMode())
            {
                SafeNativeMethods.SendMessage(ctrl.Handle, 0x445, 0, eventMask);
                SafeNativeMethods.SendMessage(ctrl.Handle, 11, 1, IntPtr.Zero);
                ctrl.Invalidate();
            }
        }

        /// <summary>
        /// Sets the height of the first child whose exact type is HScrollBar to 0; a derived scroll
        /// bar type is not matched. DisableVScrollBar does the same to the width of a VScrollBar.
        /// </summary>
        public static void DisableHScrollBar(this DataGrid dtg)
        {
            foreach (Control control in dtg.Controls)
            {
                if (control.GetType() == typeof(HScrollBar))
                {
                    control.Height = 0;
                    break;
                }
            }
        }

        public static void DisableVScrollBar(this DataGrid dtg)
        {
            foreach (Control control in dtg.Controls)
            {
                if (control.GetType() == typeof(VScrollBar))
                {
                    control.Width = 0;
                    break;
                }
            }
        }

        /// <summary>
        /// A null value returns null without using the converter. Otherwise the type's
        /// TypeConverter parses value with culture ci, so "1,5" becomes 1.5 for a culture whose
        /// decimal separator is a comma. Parse failures throw to the caller.
        /// </summary>
        public static object ConvertFromString(string value, Type type, System.Globalization.CultureInfo ci)
        {
            var ret = new object();
            TypeConverter converter = TypeDescriptor.GetConverter(type);
            ret = value == null ? null : converter.ConvertFromString(null, ci, value);
            return ret;
        }

        /// <summary>
        /// Linear blend per channel, truncated to byte. With percent 0.25, red 0 to 200 gives 50;
        /// percent 0 returns the source channels and 1 the target ones. Alpha is always 255,
        /// whatever the input alphas are.
        /// </summary>
        public static Color Interpolate(this Color source, Color target, double percent)
        {
            byte r = (byte) (source.R + ((target.R - source.R)*percent));
            byte g = (byte) (source.G + ((target.G - source.G)*percent));
            byte b = (byte) (source.B + ((target.B - source.B)*percent));
            return Color.FromArgb(255, r, g, b);
        }

        /// <summary>
        /// Returns a copy of image where each position in rectangle is replaced by the average
        /// colour of the block that starts there. The source image is not modified.
        /// </summary>
        private static Bitmap Blur(Bitmap image, Rectangle rectangle, int blurSize)
        {
            Bitmap bitmap = new Bitmap(image.Width, image.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
            }
            for (int i = rectangle.X; i < (rectangle.X + rectangle.Width); i++)
            {
                for (int j = rectangle.Y; j < (rectangle.Y + rectangle.Height); j++)
                {
                    int num3 = 0;
                    int num4 = 0;
                    int num5 = 0;
                    int num6 = 0;
                    // Averages a block of up to blurSize by blurSize pixels whose top-left corner
                    // is (i, j), clipped at the image's right and bottom edges. Reads come from
                    // the output bitmap, so blocks written earlier feed into later averages.
                    for (int k = i; (k < (i + blurSize)) && (k < image.Width); k++)
                    {
                        for (int m = j; (m < (j + blurSize)) && (m < image.Height); m++)
                        {
                            Color pixel = bitmap.GetPixel(k, m);
                            num3 += pixel.R;
                            num4 += pixel.G;
                            num5 += pixel.B;
                            num6++;
                        }
                    }
                    // num6 stays zero when blurSize is 0 or less, and this division then throws
                    // DivideByZeroException.
                    num3 /= num6;
                    num4 /= num6;
                    num5 /= num6;
                    for (int n = i; ((n < (i + blurSize)) && (n < image.Width)) && (n < rectangle.Width); n++)
                    {
                        for (int num8 = j; ((num8 < (j + blurSize)) && (num8 < image.Height)) && (num8 < rectangle.Height); num8++)
                        {
                            bitmap.SetPixel(n, num8, Color.FromArgb(num3, num4, num5));
                        }
                    }
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Draws image into a new bitmap of the same size through a colour matrix that is identity
        /// except Matrix33, which scales each pixel's alpha. 0.5 halves it and 0 makes the result
        /// fully transparent. The caller owns the new bitmap; any failure, including a null image,
        /// returns null.
        /// </summary>
        public static Image SetImageOpacity(Image image, float opacity)
        {
            try
            {
                Bitmap bitmap = new Bitmap(image.Width, image.Height);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    ImageAttributes imageAttr = new ImageAttributes();
                    ColorMatrix newColorMatrix = new ColorMatrix();
                    newColorMatrix.Matrix33 = opacity;
                    imageAttr.SetColorMatrix(newColorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                    graphics.DrawImage(image, new Rectangle(0, 0, bitmap.Width, bitmap.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttr);
                }
                return bitmap;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void MaximizeExternalProgram(string title)
        {
            // Finds a top-level window by exact title and only brings it to the foreground; its
            // minimized or maximized state is not changed. Nothing happens when no window has that
            // title.
            IntPtr hwnd = SafeNativeMethods.FindWindow(null, title);
            if (hwnd != IntPtr.Zero)
            {
                SafeNativeMethods.SetForegroundWindow(hwnd);
            }
        }

        public static void ShowExternalProgram(Process process)
        {
            // Sends three show commands in a row, then brings the window forward. A process whose
            // MainWindowHandle is zero is left alone.
            IntPtr mainWindowHandle = process.MainWindowHandle;
            if (mainWindowHandle != IntPtr.Zero)
            {
                SafeNativeMethods.ShowWindow(mainWindowHandle, 1);
                SafeNativeMethods.ShowWindow(mainWindowHandle, 9);
                SafeNativeMethods.ShowWindow(mainWindowHandle, 3);
                SafeNativeMethods.SetForegroundWindow(mainWindowHandle);
            }
        }

        /// <summary>
        /// Returns false when no window has the title and true when it is minimized. A window that
        /// is not the foreground window also gives true, except in the special case below. The
        /// foreground window itself gives false.
        /// </summary>
        public static bool CheckIfExternalProgramIsBackground(string title, bool CncIsRunningForeground)
        {
            IntPtr ptr = SafeNativeMethods.FindWindow(null, title);
            IntPtr foregroundWindow = SafeNativeMethods.GetForegroundWindow();
            if (ptr == IntPtr.Zero)
            {
                return false;
            }
            if (SafeNativeMethods.IsIconic(ptr))
            {
                return true;
            }
            if (ptr != foregroundWindow)
            {
                string windowTextEx = SafeNativeMethods.GetWindowTextEx(ptr);
                string str2 = SafeNativeMethods.GetWindowTextEx(foregroundWindow);
                // When the foreground window has one of these two titles and the found window's
                // text reads empty, the program is not reported as in the background.
                if (((str2 == "Garrevan PC Simulator") || (str2 == "CNC GarrevanPC")) && (windowTextEx == ""))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Collects the last IPv4 address of each Ethernet adapter named "GarrevanPCLan" or
        /// "Ethernet". When both exist, their addresses are concatenated in enumeration order with
        /// no separator. Returns an empty string when neither has one.
        /// </summary>
        public static string GetLocalIP()
        {
            string str = string.Empty;
            foreach (NetworkInterface interface2 in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (interface2.NetworkInterfaceType != NetworkInterfaceType.Ethernet)
                {
                    continue;
                }
                if (interface2.Name == "GarrevanPCLan")
                {
                    // LastOrDefault skips IPv6 entries, so an adapter with only IPv6 addresses
                    // adds nothing.
                    UnicastIPAddressInformation information = interface2.GetIPProperties().UnicastAddresses.LastOrDefault<UnicastIPAddressInformation>(delegate (UnicastIPAddressInformation ip) {
                        return ip.Address.AddressFamily == AddressFamily.InterNetwork;
                    });
                    if (information != null)
                    {
                        str = str + information.Address.ToString();
                    }
                }
                else if (interface2.Name == "Ethernet")
                {
                    UnicastIPAddressInformation information2 = interface2.GetIPProperties().UnicastAddresses.LastOrDefault<UnicastIPAddressInformation>(delegate (UnicastIPAddressInformation ip) {
                        return ip.Address.AddressFamily == AddressFamily.InterNetwork;
                    });
                    if (information2 != null)
                    {
                        str = str + information2.Address.ToString();
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Offset that vertically centres a label against a taller box, plus 1. A box of 23 and a
        /// label of 15 give 5; a label of 30 gives 1 + (-7 / 2) = -2, since integer division
        /// truncates toward zero. The other overloads compute the same for other control types.
        /// </summary>
        public static int LabelDifference(Label lb, TextBox tx)
        {
            return 1 + ((tx.Height - lb.Height) / 2);
        }

        public static int LabelDifference(LabelEx lb, TextBox tx)
        {
            return 1 + ((tx.Height - lb.Height) / 2);
        }

        public static int LabelDifference(Label lb, TextBoxEx tx)
        {
            return 1 + ((tx.Height - lb.Height) / 2);
        }

        public static int LabelDifference(LabelEx lb, TextBoxEx tx)
        {
            return 1 + ((tx.Height - lb.Height) / 2);
        }

        public static int LabelDifference(Label lb, NumberBox nb)
        {
            return 1 + ((nb.Height - lb.Height) / 2);
        }

        public static int LabelDifference(LabelEx lb, NumberBox nb)
        {
            return 1 + ((nb.Height - lb.Height) / 2);
        }

        public static int LabelDifference(Label lb, ComboBox cb)
        {
            return 1 + ((cb.Height - lb.Height) / 2);
        }

        public static int LabelDifference(LabelEx lb, ComboBox cb)
        {
            return 1 + ((cb.Height - lb.Height) / 2);
        }

        /// <summary>
        /// Only ids containing '*' are translated. A dictionary hit on the full id returns its
        /// value; otherwise the text after the last '*' is returned, so "12*Start" gives "Start".
        /// Ids without '*' come back unchanged, and a null textId throws.
        /// </summary>
        public static string GetTranslatedText(string textId, Dictionary<string, string> dt)
        {
            if (textId.Contains("*"))
            {
                if (dt == null)
                {
                    return textId.Substring(textId.LastIndexOf('*') + 1);
                }
                if (dt.ContainsKey(textId))
                {
                    return dt[textId];
                }
                return textId.Substring(textId.LastIndexOf('*') + 1);
            }
            return textId;
        }

        /// <summary>
        /// False when either array is null or shorter than Size, else true only if the first Size
        /// bytes match. A Size of 0 or less compares nothing and returns true.
        /// </summary>
        public static bool Compare(this byte[] Array1, byte[] Array2, int Size)
        {
            if ((Array1 == null) || (Array2 == null))
            {
                return false;
            }
            if ((Array1.Length < Size) || (Array2.Length < Size))
            {
                return false;
            }
            bool flag = true;
            for (int i = 0; i < Size; i++)
            {
                if (Array1[i] != Array2[i])
                {
                    flag = false;
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// Same rules as the byte overload. The comparison uses !=, so a NaN element never equals
        /// anything and makes the result false.
        /// </summary>
        public static bool Compare(this float[] Array1, float[] Array2, int Size)
        {
            if ((Array1 == null) || (Array2 == null))
            {
                return false;
            }
            if ((Array1.Length < Size) || (Array2.Length < Size))
            {
                return false;
            }
            bool flag = true;
            for (int i = 0; i < Size; i++)
            {
                if (Array1[i] != Array2[i])
                {
                    flag = false;
                    break;
                }
            }
            return flag;
        }

        public static bool CopyTo(this float[] Src, int IndexSrc, float[] Dst, int IndexDst, int Size)
        {
            // Buffer.BlockCopy takes byte offsets, so IndexSrc and IndexDst are in bytes while
            // Size counts floats. Copying 3 floats starting at element 2 needs IndexSrc 8.
            // BlockCopy throws on out-of-range arguments; otherwise the result is true.
            Buffer.BlockCopy(Src, IndexSrc, Dst, IndexDst, Size * 4);
            return true;
        }

        public static bool CopyTo(this byte[] Src, int IndexSrc, byte[] Dst, int IndexDst, int Size)
        {
            // Same copy with every argument in bytes.
            Buffer.BlockCopy(Src, IndexSrc, Dst, IndexDst, Size);
            return true;
        }

        /// <summary>
        /// A version with at least three dot-separated parts is returned unchanged. Otherwise a dot
        /// is inserted before each odd character index except the last, so "10203" becomes
        /// "1.02.03". A null version throws on Split.
        /// </summary>
        public static string GetFormattedVersion(string version)
        {
            string[] strArray = version.Split(new char[] { '.' });
            if ((strArray == null) || (strArray.Length < 3))
            {
                char[] chArray = version.ToCharArray();
                string str = "";
                for (int j = chArray.Length - 1; j >= 0; j--)
                {
                    str = chArray[j] + str;
                    if (Convert.ToBoolean(j % 2) && (j < (chArray.Length - 1)))
                    {
                        str = "." + str;
                    }
                }
                version = str;
            }
            return version;
        }

        public static bool CheckValidIP(string ip)
        {
            if (string.IsNullOrEmpty(ip))
            {
                return false;
            }
            string[] strArray = ip.Split(new char[] { '.' });
            if (strArray.Length != 4)
            {
                return false;
            }
            if ((Convert.ToInt16(strArray[0]) > 0xff) || (Convert.ToInt16(strArray[0]) < 0))
            {
                return false;
            }
            if ((Convert.ToInt16(strArray[1]) > 0xff) || (Convert.ToInt16(strArray[1]) < 0))
            {
                return false;
            }
            if ((Convert.ToInt16(strArray[2]) > 0xff) || (Convert.ToInt16(strArray[2]) < 0))
            {
                return false;
            }
            if ((Convert.ToInt16(strArray[3]) > 0xff) || (Convert.ToInt16(strArray[3]) < 0))
            {
                return false;
            }
            return true;
        }

        public static string ConvertToStringIP(uint UintIP)
        {
            try
            {
                byte[] bytes = BitConverter.GetBytes(UintIP);
                return string.Format("{0}.{1}.{2}.{3}", new object[] { bytes[0], bytes[1], bytes[2], bytes[3] });
            }
            catch
            {
                return "127.0.0.1";
            }
        }

        public static uint ConvertToUintIP(string StringIP)
        {
            try
            {
                if (CheckValidIP(StringIP))
                {
                    IPAddress address = IPAddress.Parse(StringIP);
                    byte[] addressBytes = address.GetAddressBytes();
                    return BitConverter.ToUInt32(addressBytes, 0);
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Appends msg plus a line break to whichever of fileName and its "_1" companion is
        /// current, switching when it passes 1 MiB. About 2 MiB are kept at most. All errors are
        /// swallowed, and this method takes no lock of its own.
        /// </summary>
        public static void LogFileKeepLimit(string fileName, string msg)
        {
            try
            {
                msg = msg + Environment.NewLine;
                if (!System.IO.File.Exists(fileName))
                {
                    System.IO.File.Create(fileName).Dispose();
                }
                FileInfo txtfile = new FileInfo(fileName);
                // The companion sits in the same folder: base name, "_1", then the extension, so a
                // file named X.txt pairs with X_1.txt.
                string path = txtfile.DirectoryName + @"\" + txtfile.Name.Replace(txtfile.Extension, "") + "_1" + txtfile.Extension;
                if (!System.IO.File.Exists(path))
                {
                    System.IO.File.Create(path).Dispose();
                }
                new FileInfo(path);
                DirectoryInfo directoryInfo = new DirectoryInfo(txtfile.DirectoryName);
                // Candidates are all files in the folder whose name contains the base name, newest
                // write first. With only the pair present, element 0 is the file written last and
                // element 1 the other one.
                IOrderedEnumerable<FileInfo> source = from p in directoryInfo.GetFiles()
                                                      where p.Name.Contains(txtfile.Name.Replace(txtfile.Extension, ""))
                                                      orderby p.LastWriteTime descending
                                                      select p;
                FileInfo dataLogFile = source.ElementAt(0);
                FileInfo sourceedDataLogFile = source.ElementAt(1);
                // Example: the main file passes 1 MiB while being written, so the next entry goes
                // to the companion. The companion is now newest and under the limit, so writing
                // continues there. Once it also passes 1 MiB, the main file is second, over the
                // limit, and gets cleared before receiving the entry.
                if (dataLogFile.Length > (1024 * 1024))
                {
                    if (sourceedDataLogFile.Length > (1024 * 1024))
                    {
                        System.IO.File.WriteAllText(sourceedDataLogFile.FullName, string.Empty);
                    }
                    System.IO.File.AppendAllText(sourceedDataLogFile.FullName, msg, Encoding.UTF8);
                }
                else
                {
                    System.IO.File.AppendAllText(dataLogFile.FullName, msg, Encoding.UTF8);
                }
            }
            catch
            {
            }
        }

        public static Func<object> CreateInstance(Type t)
        {
            // Compiles a delegate that calls t's public parameterless constructor. A type without
            // one makes GetConstructor return null, and building the expression throws.
            // Compilation costs far more than a call, so callers should reuse the returned
            // delegate.
            return Expression.Lambda<Func<object>>(Expression.New(t.GetConstructor(Type.EmptyTypes)), new ParameterExpression[0]).Compile();
        }

        public static Byte SetBit(this Byte b, int bitNumber, bool value)
        {
            // Example: SetBit(5, 1, true) sets bit 1 of 0000 0101 and returns 7; SetBit(7, 0,
            // false) returns 6. With bitNumber 8 to 31 the mask truncates to 0 and b comes back
            // unchanged.
            Byte mask = (Byte) (1 << bitNumber);
            if(value)
                b |= mask;
            else
                b &= (Byte)~mask;

            return b;
        }
        public static bool GetBit(this Byte b, int bitNumber)
        {
            // True when bit bitNumber of b is 1: GetBit(5, 2) is true and GetBit(5, 1) is false.
            return !((b & (1 << bitNumber)) == 0);
        }

        /// <summary>
        /// Splits the milliseconds into hours, minutes, seconds and milliseconds. 3,723,004 gives
        /// "01:02:03.004", or "01:02:03" without milliseconds. Hours are not capped, so 100 hours
        /// prints as "100".
        /// </summary>
        public static string ConvertTimeToShow(int miliseconds, bool showMiliseconds)
        {
            string time = "";

            int hours = miliseconds / (1000 * 60 * 60);
            int totalMinutes = miliseconds % (1000 * 60 * 60);
            int minutes = totalMinutes / (1000 * 60);
            int totalSeconds = totalMinutes % (1000 * 60);
            int seconds = totalSeconds / (1000);
            int miliseconds1 = totalSeconds % (1000);

            if (showMiliseconds)
                time = hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00") + "." + miliseconds1.ToString("000");
            else
                time = hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");

            return time;
        }
        public static int GetTimeDifferenceMiliseconds(DateTime started, DateTime finished)
        {
            // Only the Hours, Minutes, Seconds and Milliseconds components of finished minus
            // started are summed. 1 h 2 min 3.004 s gives 3,723,004, and a finished earlier than
            // started gives a negative result.
            TimeSpan timeDifference = finished.Subtract(started);
            int timeDifferenceInMiliseconds = 
                (timeDifference.Hours * 1000 * 60 * 60) + 
                (timeDifference.Minutes * 1000 * 60) + 
                (timeDifference.Seconds * 1000) + 
                timeDifference.Milliseconds;

            return timeDifferenceInMiliseconds;
        }
    }
}
