/*
 * Appends timestamped lines to log files in the GarrevanPC log folder and limits each log to a
 * main file plus a _1 spare of about 1 MiB each. Both Debug overloads make sure the folder and
 * target file exist and stamp the message. They then pass it, under one shared lock, to
 * LogFileKeepLimit, which decides which file of the pair gets it. Every exception is swallowed, so
 * logging never throws to its caller, and a failed write is simply lost.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Diagnostics;
using CNC_GarrevanPCLoader.Model;

namespace BRANELOR.Shared
{
    class Log
    {
        public const String LOG_FILE_NAME = "LogGarrevanLoader.txt";     
        /// <summary>
        /// Shared by both Debug overloads so that two threads never pick and append to the rotating
        /// pair at the same moment.
        /// </summary>
        private static readonly object DebugLock = new object();

        public static void Debug(string msg)
        {
            try
            {
                if (!Directory.Exists(GarrevanPaths.GarrevanPCLog))
                {
                    Directory.CreateDirectory(GarrevanPaths.GarrevanPCLog);
                }

                if (!File.Exists(GarrevanPaths.GarrevanPCLog + "\\" + LOG_FILE_NAME))
                {
                    File.Create(GarrevanPaths.GarrevanPCLog + "\\" + LOG_FILE_NAME).Dispose();
                }

                lock (DebugLock)
                {
                    int nLine = 0;
                    // The finished line goes through LogFileKeepLimit, which may write it to the
                    // spare _1 file instead of the named one.
                    LogFileKeepLimit(GarrevanPaths.GarrevanPCLog + "\\" + LOG_FILE_NAME, string.Format("[DateTime:{0}][Line:{1}]", DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss"), nLine) + msg + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
        public static void Debug(string msg, string file)
        {
            try
            {
                if (!Directory.Exists(GarrevanPaths.GarrevanPCLog))
                {
                    Directory.CreateDirectory(GarrevanPaths.GarrevanPCLog);
                }

                if (!File.Exists(GarrevanPaths.GarrevanPCLog + "\\" + file))
                {
                    File.Create(GarrevanPaths.GarrevanPCLog + "\\" + file).Dispose();
                }

                lock (DebugLock)
                {
                    int nLine = 0;
                    // Same as the other overload, but the target is a caller-named file in the log
                    // folder and the line ends with a bare \n.
                    LogFileKeepLimit(GarrevanPaths.GarrevanPCLog + "\\" + file, string.Format("[DateTime:{0}][Line:{1}]", DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss"), nLine) + msg + "\n");
                }
            }
            catch
            {
            }
        }
       
        public static void LogFileKeepLimit(string fileName, string msg)
        {
            try
            {
                if (!File.Exists(fileName))
                {
                    File.Create(fileName).Dispose();
                }
                
                var txtfile = new FileInfo(fileName);
                // The spare name keeps the folder and extension: "LogGarrevanLoader.txt" becomes
                // "LogGarrevanLoader_1.txt".
                var fileNameKeep = txtfile.DirectoryName + "\\" + txtfile.Name.Replace(txtfile.Extension, "") + "_1" + txtfile.Extension;
                if (!File.Exists(fileNameKeep))
                {
                    File.Create(fileNameKeep).Dispose();
                    // The new spare file must not look newer than the file being written.
                    File.SetLastWriteTime(fileNameKeep, txtfile.LastWriteTime.AddSeconds(-1));
                }
                var txtfile2 = new FileInfo(fileNameKeep);
                
                
                DirectoryInfo di = new DirectoryInfo(txtfile.DirectoryName);
                // This selects every file whose name contains the base name, newest write first;
                // the newest is the one currently being filled.
                var filesLogs = di.GetFiles().Where(p=>p.Name.Contains(txtfile.Name.Replace(txtfile.Extension,""))).OrderByDescending(p => p.LastWriteTime);

                var file1 = filesLogs.ElementAt(0);
                var file2 = filesLogs.ElementAt(1);
                
                // While the newest file is under 1 MiB, the message is appended to it. Once it
                // passes 1 MiB, the other file takes the message and is emptied first if it is
                // also over 1 MiB. That makes the other file the newest, so writes stay there
                // until it fills and the two files swap roles again.
                if (file1.Length > 1024 * 1024)
                {
                    if (file2.Length > 1024 * 1024)
                    {
                        File.WriteAllText(file2.FullName, string.Empty);
                    }
                    File.AppendAllText(file2.FullName, msg, System.Text.Encoding.UTF8);
                }
                else
                {
                    File.AppendAllText(file1.FullName, msg, System.Text.Encoding.UTF8);
                }
                
            }
            catch
            {
            }
        }
        
    }
}
