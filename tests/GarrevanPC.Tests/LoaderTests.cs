/*
 * Runs the loader's boot, update, reset, Lua-move, rescue and factory-restore paths against a
 * temporary drive. LoaderRoot rewrites GarrevanPaths' static string paths to sit under that drive
 * and writes small executable shell scripts in place of the programs the loader starts. It also
 * puts the stubs/ShutDown folder first on PATH and names a log through SHUTDOWN_LOG; Rebooted
 * reads that log to see whether a reboot was requested. Statuses reported by LoaderWorker are
 * collected in report order and compared as sequences. Paths, PATH and the environment are
 * process-wide, so the assembly turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using CNC_GarrevanPCLoader;
using CNC_GarrevanPCLoader.Model;
using CNC_Persistence;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarrevanPC.Tests
{
    /// <summary> The loader's fixed paths moved under a temporary drive root, with the ShutDown stand-in on PATH </summary>
    public class LoaderRoot : IDisposable
    {
        public readonly string Drive = Path.Combine(Path.GetTempPath(), "loader" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        public string R => GarrevanPaths.GarrevanPC;
        public string U => GarrevanPaths.Update;
        /// <summary>
        /// This path is the same for every test, so the constructor deletes it; otherwise Rebooted
        /// could see a reboot logged by an earlier test.
        /// </summary>
        public readonly string ShutDownLog = Path.Combine(Path.GetTempPath(), "GarrevanPC.Tests.ShutDown.log");
        public readonly List<LoaderStatus> Statuses = new List<LoaderStatus>();

        public LoaderRoot()
        {
            // Every public static string field that starts with the prefix GarrevanPaths.Root
            // holds at this moment keeps its remainder and is moved under Drive. For example, old
            // + "Update" becomes Drive + "Update".
            var old = GarrevanPaths.Root;
            foreach (var f in typeof(GarrevanPaths).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(string)))
                if (f.GetValue(null) is string v && v.StartsWith(old))
                    f.SetValue(null, Drive + v.Substring(old.Length));
            // CheckPath runs on the paths after they have been moved, and then the Update folder
            // is created.
            GarrevanPaths.CheckPath();
            Directory.CreateDirectory(U);
            // Climbs from the test binaries' folder, one parent at a time, until a folder
            // containing "stubs" is found.
            var stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stubs, "stubs"))) stubs = Path.GetDirectoryName(stubs);
            var path = Environment.GetEnvironmentVariable("PATH");
            var sd = Path.Combine(stubs, "stubs", "ShutDown");
            // Each test builds a new LoaderRoot, so the folder is prepended only when it is not
            // already first; without this check PATH would grow with every test.
            if (!path.StartsWith(sd)) Environment.SetEnvironmentVariable("PATH", sd + Path.PathSeparator + path);
            // Processes the loader starts inherit this variable.
            Environment.SetEnvironmentVariable("SHUTDOWN_LOG", ShutDownLog);
            System.IO.File.Delete(ShutDownLog);
        }

        public string File(string relative, string text = "x")
        {
            // Backslashes are turned into '/', so relative names written either way resolve on a
            // '/' file system.
            var file = Path.Combine(R, relative).Replace('\\', '/');
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            System.IO.File.WriteAllText(file, text);
            return file;
        }

        /// <summary> An executable shell script standing for a program the loader starts </summary>
        public void Program(string name, string script = "")
        {
            // The shebang and the chmod on the next line make the .exe name runnable as a shell
            // script; waiting for chmod to exit ensures the bit is set before the loader runs it.
            var file = File(name, "#!/bin/sh\n" + script + "\n");
            Process.Start("chmod", "+x " + file).WaitForExit();
        }

        public LoaderWorker Worker()
        {
            // GoAhead is set to true before Work is called.
            var worker = new LoaderWorker(new FirmwareService(), new GarrevanPCService(), new CewinService()) { GoAhead = true };
            // Status reports are added under a lock on the list, so a report from another thread
            // does not corrupt it.
            worker.StatusChanged = s => { lock (Statuses) Statuses.Add(s); };
            return worker;
        }

        /// <summary>
        /// A reboot counts as requested only when the log exists and contains the "/r /t 0"
        /// arguments.
        /// </summary>
        public bool Rebooted => System.IO.File.Exists(ShutDownLog) && System.IO.File.ReadAllText(ShutDownLog).Contains("/r /t 0");

        public static bool WaitFor(Func<bool> condition, int ms = 10000)
        {
            // Polls every 100 ms until the condition holds or the deadline passes (10 s by
            // default), then checks once more, so a condition that becomes true at the deadline
            // still counts.
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!condition() && DateTime.Now < end) Thread.Sleep(100);
            return condition();
        }

        public void Dispose()
        {
            // Errors are swallowed so that a file still held open cannot fail the test during
            // cleanup; GarrevanPaths is left pointing at this drive.
            try { Directory.Delete(Drive, true); } catch { }
        }
    }

    public class LoaderTests
    {
        [Fact]
        public void NormalBootStartsRealtimeAndHmiAndFinishesOnRunningTxt()
        {
            using (var root = new LoaderRoot())
            {
                root.Program("CNC_Realtime.exe", "touch realtime.started");
                // The HMI script creates Running.txt, and that file is what lets the loader report
                // Finished.
                root.Program("CNC_GarrevanPC.exe", "touch Running.txt");
                root.Worker().Work();
                Assert.True(LoaderRoot.WaitFor(() => root.Statuses.Contains(LoaderStatus.Finished)));
                Assert.True(File.Exists(Path.Combine(root.R, "realtime.started")));
                // The exact sequence means no status other than Loading and Finished was reported
                // in between.
                Assert.Equal(new[] { LoaderStatus.Loading, LoaderStatus.Finished }, root.Statuses.ToArray());
            }
        }

        [Fact]
        public void BootWithoutHmiReportsNotInstalledAndTheErrorLogHoldsTheReason()
        {
            using (var root = new LoaderRoot())
            {
                root.Program("CNC_Realtime.exe");
                // Work has returned by the time the statuses and the log are read, so no WaitFor
                // is needed.
                root.Worker().Work();
                Assert.Equal(LoaderStatus.GarrevanPCNotInstalled, root.Statuses.Last());
                // The reason is written to LogGarrevanLoader.txt inside GarrevanPCLog.
                var log = File.ReadAllText(Path.Combine(GarrevanPaths.GarrevanPCLog, "LogGarrevanLoader.txt"));
                Assert.Contains("GarrevanPC is not installed", log);
            }
        }

        [Fact]
        public void BootWithoutRealtimeStops()
        {
            using (var root = new LoaderRoot())
            {
                root.Program("CNC_GarrevanPC.exe", "touch Running.txt");
                root.Worker().Work();
                // Loading is followed directly by RealtimeNotInstalled, so the boot stops there.
                Assert.Equal(new[] { LoaderStatus.Loading, LoaderStatus.RealtimeNotInstalled }, root.Statuses.ToArray());
            }
        }

        [Fact]
        public void StagedAppImageAndLooseFileAreAppliedThenUpdateIsEmptiedAndRebootRequested()
        {
            using (var root = new LoaderRoot())
            {
                // The source tree is built inside the temporary drive so that Dispose removes it.
                var source = Path.Combine(root.Drive, "source");
                Directory.CreateDirectory(Path.Combine(source, "DATA", "SCREENS"));
                File.WriteAllText(Path.Combine(source, "DATA", "SCREENS", "UserScreens.xml"), "<screens/>");
                File.WriteAllText(Path.Combine(source, "IHM_Config.xml"), "<ihm/>");
                CncImage.CreateDataImage(source).CopyToDirectory(Path.Combine(root.U, CncImage.ApplicationImageName));
                // old.txt must be gone after the update, which shows that the application image
                // replaces DATA rather than merging into it.
                root.File("DATA/old.txt");
                // A loose file in Update is copied to the root as it is.
                File.WriteAllText(Path.Combine(root.U, "CNC_Config.xml"), "<new/>");
                // The firmware image is only text, with no ".ok" marker beside it.
                File.WriteAllText(Path.Combine(root.U, CncImage.FirmwareImageName), "no ok marker");

                root.Worker().Work();

                Assert.Equal("<screens/>", File.ReadAllText(Path.Combine(root.R, "DATA", "SCREENS", "UserScreens.xml")));
                Assert.Equal("<ihm/>", File.ReadAllText(Path.Combine(root.R, "IHM_Config.xml")));
                Assert.False(File.Exists(Path.Combine(root.R, "DATA", "old.txt")));
                Assert.Equal("<new/>", File.ReadAllText(Path.Combine(root.R, "CNC_Config.xml")));
                // Every entry in Update, the firmware file included, is removed once the update
                // has been applied.
                Assert.Empty(Directory.GetFileSystemEntries(root.U));
                Assert.True(LoaderRoot.WaitFor(() => root.Rebooted));
                // Updating is reported first, before anything else.
                Assert.Equal(LoaderStatus.Updating, root.Statuses.First());
            }
        }

        [Fact]
        public void ImageWithoutOkMarkerIsNotApplied()
        {
            using (var root = new LoaderRoot())
            {
                var source = Path.Combine(root.Drive, "source");
                Directory.CreateDirectory(Path.Combine(source, "DATA"));
                File.WriteAllText(Path.Combine(source, "DATA", "new.txt"), "new");
                var image = Path.Combine(root.U, CncImage.ApplicationImageName);
                CncImage.CreateDataImage(source).CopyToDirectory(image);
                // Deleting the marker that CopyToDirectory wrote leaves an image that is not
                // applied: the old DATA file stays and the new one never appears.
                File.Delete(image + ".ok");
                root.File("DATA/kept.txt");

                root.Worker().Work();

                Assert.True(File.Exists(Path.Combine(root.R, "DATA", "kept.txt")));
                Assert.False(File.Exists(Path.Combine(root.R, "DATA", "new.txt")));
                // A reboot is still requested even though the image was not applied.
                Assert.True(LoaderRoot.WaitFor(() => root.Rebooted));
            }
        }

        [Fact]
        public void OtherImagesAreExtractedIntoTheRoot()
        {
            using (var root = new LoaderRoot())
            {
                // Machine.image is a plain zip file, and its entry path decides where it lands:
                // DATA/PROGRAMS/1 under the root.
                using (var zip = new Ionic.Zip.ZipFile())
                {
                    zip.AddEntry("DATA/PROGRAMS/1", "%1");
                    zip.Save(Path.Combine(root.U, "Machine.image"));
                }
                // A file that is not an image is removed from Update without being copied to the
                // root.
                File.WriteAllText(Path.Combine(root.U, "notes.txt"), "not an image");

                root.Worker().Work();

                Assert.Equal("%1", File.ReadAllText(Path.Combine(root.R, "DATA", "PROGRAMS", "1")));
                Assert.False(File.Exists(Path.Combine(root.R, "notes.txt")));
                Assert.Empty(Directory.GetFileSystemEntries(root.U));
                Assert.True(LoaderRoot.WaitFor(() => root.Rebooted));
            }
        }

        [Fact]
        public void ResetTxtIsDeletedAndRebootRequested()
        {
            using (var root = new LoaderRoot())
            {
                var worker = root.Worker();
                // AutoReset runs on a background thread so that it does not keep the test process
                // alive after the test ends.
                new Thread(worker.AutoReset) { IsBackground = true }.Start();
                // Reset.txt is created only after the watcher has started, so the watcher has to
                // notice a file that appears later.
                var reset = root.File("Reset.txt");
                Assert.True(LoaderRoot.WaitFor(() => root.Rebooted));
                // The file is deleted as well as the reboot being requested.
                Assert.False(File.Exists(reset));
            }
        }

        [Fact]
        public void LuaScriptsMoveToDataLua()
        {
            using (var root = new LoaderRoot())
            {
                // Subfolders are kept in the move, so lib/b.lua arrives at DATA/LUA/lib/b.lua.
                root.File("CncSystemData/LUA/a.lua", "print(1)");
                root.File("CncSystemData/LUA/lib/b.lua", "print(2)");

                root.Worker().Work();

                Assert.Equal("print(1)", File.ReadAllText(Path.Combine(root.R, "DATA", "LUA", "a.lua")));
                Assert.Equal("print(2)", File.ReadAllText(Path.Combine(root.R, "DATA", "LUA", "lib", "b.lua")));
                // The source LUA folder is removed after the move.
                Assert.False(Directory.Exists(Path.Combine(root.R, "CncSystemData", "LUA")));
            }
        }

        [Fact]
        public void RescueWindowRunsTheCommandServerAndFactoryRestoreStagesTheFactoryImage()
        {
            using (var root = new LoaderRoot())
            {
                var rescue = new frmRescue();
                try
                {
                    using (var client = new TcpClient())
                        client.Connect("127.0.0.1", 8670);
                }
                finally
                {
                    // The window is closed and disposed even if the connect fails.
                    rescue.Close();
                    rescue.Dispose();
                }

                var statuses = new List<FactoryStatus>();
                var factory = new Factory { StatusChanged = s => statuses.Add(s) };
                // With no factory image present, the restore reports ErrorNoImage.
                factory.StartRestoreData();
                Assert.True(LoaderRoot.WaitFor(() => statuses.Contains(FactoryStatus.ErrorNoImage)));

                // The factory image is copied unchanged into Update under FullImageName, with a
                // ".ok" marker, and a reboot is requested.
                Directory.CreateDirectory(GarrevanPaths.Factory_GarrevanPC);
                File.WriteAllText(Path.Combine(GarrevanPaths.Factory_GarrevanPC, CncImage.FactoryImageName), "factory");
                factory.StartRestoreData();
                Assert.True(LoaderRoot.WaitFor(() => root.Rebooted));
                Assert.Equal("factory", File.ReadAllText(Path.Combine(root.U, CncImage.FullImageName)));
                Assert.True(File.Exists(Path.Combine(root.U, CncImage.FullImageName + ".ok")));
            }
        }

        [Fact]
        public void MachineImageExtractsBackToTheSameTree()
        {
            // This test uses its own temporary folder and does not need LoaderRoot, since it calls
            // only CncImage.
            var source = Path.Combine(Path.GetTempPath(), "image" + Guid.NewGuid().ToString("N"));
            var target = source + "out";
            try
            {
                Directory.CreateDirectory(Path.Combine(source, "DATA", "PLC"));
                Directory.CreateDirectory(Path.Combine(source, "CncSystemData", "HELP"));
                File.WriteAllText(Path.Combine(source, "DATA", "PLC", "PLC.COD"), "plc");
                File.WriteAllText(Path.Combine(source, "CncSystemData", "HELP", "h.xml"), "help");
                File.WriteAllText(Path.Combine(source, "CNC_Config.xml"), "cfg");
                File.WriteAllText(Path.Combine(source, "CNC_GarrevanPC.exe"), "exe");
                File.WriteAllText(Path.Combine(source, "CNC_GarrevanPCLoader.exe"), "loader");
                // The image file sits beside the source folder, and CopyToDirectory writes it
                // together with a ".ok" marker; both are deleted in the finally block.
                CncImage.Create(source).CopyToDirectory(source + ".image");

                CncImage.Load(source + ".image").ExtractFull(target);

                // Each file becomes "relative path=content", sorted, so two trees compare equal
                // regardless of the order in which files are listed.
                string[] Tree(string dir) => Directory.GetFiles(dir, "*", SearchOption.AllDirectories)
                    .Select(f => f.Substring(dir.Length) + "=" + File.ReadAllText(f)).OrderBy(f => f).ToArray();
                // The extracted tree matches the source except for files whose path contains
                // "Loader", so the loader executable is not restored by ExtractFull.
                Assert.Equal(Tree(source).Where(f => !f.Contains("Loader")), Tree(target));
            }
            finally
            {
                foreach (var d in new[] { source, target }) if (Directory.Exists(d)) Directory.Delete(d, true);
                File.Delete(source + ".image");
                File.Delete(source + ".image.ok");
            }
        }
    }
}
