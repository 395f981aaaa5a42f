/*
 * Waits for the main application to signal that it is up by creating Running.txt in the GarrevanPC
 * folder. It calls one action when that file appears, or another if the file has not appeared
 * within two minutes.
 */
using System;
using System.IO;
using BRANELOR.Shared;
using System.Threading;

namespace CNC_GarrevanPCLoader.Model
{
    public class GarrevanPC
    {
        public static void OnRunning(Action callback, Action timeout)
        {
            // A Running.txt left over from an earlier run is removed first, so only a file created
            // after this call counts as the signal.
            if (File.Exists(GarrevanPaths.GarrevanPC + @"\Running.txt")){
                Log.Debug("Deleting running.txt");
                File.Delete(GarrevanPaths.GarrevanPC + @"\Running.txt");
            }
            bool started = false;
            bool bTimeout = false;
            // The full path has only native separators, which the watcher needs under Mono.
            FileSystemWatcher watcher = new FileSystemWatcher(Path.GetFullPath(GarrevanPaths.GarrevanPC));
            watcher.EnableRaisingEvents = true;
            watcher.Created += (sender, e) =>
                                    {
                                        // The name match is case-sensitive, and the callback runs
                                        // on the watcher's event thread, not on the caller's
                                        // thread.
                                        if (e.Name == "Running.txt")
                                        {
                                            started = true;
                                            callback();
                                        }
                                    };
            Thread thread = new Thread(() =>
                                            {
                                                // 120000 ms is two minutes; the timeout action runs
                                                // only if the Created handler has not set started by
                                                // then.
                                                Thread.Sleep(120000);
                                                if (!started)
                                                {
                                                    bTimeout = true;
                                                    timeout();
                                                }
                                            });
            thread.Start();
        }
    }
}
