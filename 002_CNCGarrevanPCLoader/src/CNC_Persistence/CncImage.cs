/*
 * Packs parts of a controller installation folder into zip archives held in memory, saves them as
 * image files with an empty ".ok" marker, reads them back and unpacks selected parts into target
 * folders, with helpers that wipe data and firmware folders beforehand. Create, CreateDataImage
 * and CreateFirmwareImage put content under top-level "Application" and "Firmware" folders.
 * CreateDataMachineImage and CreateDataAppImage instead pack the DATA tree that a batch script
 * leaves behind, at the archive root. The factories fill only the saved bytes, while Load fills
 * both the bytes and the parsed archive that the Extract methods and RawFile read, so those need
 * an image from Load. Every write from an archive entry goes through CombineInsideBase, which
 * rejects entries that would land outside the chosen folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Ionic.Zip;

namespace CNC_Persistence
{
    public class CncImage
    {
        public const string FullImageName = "GarrevanPC-full.image";
        public const string ApplicationImageName = "GarrevanPC-app.image";
        public const string FirmwareImageName = "GarrevanPC-firmware.image";
        public const string FactoryImageName = "GarrevanPC-factory.image";
        /// <summary>
        /// The zip archive as saved bytes; every factory and Load set it, and Bytes and
        /// CopyToDirectory read from it.
        /// </summary>
        private MemoryStream _memory;
        /// <summary>
        /// Parsed view of the archive; Load is the only method that assigns it, so on images made
        /// by the Create factories it stays unset.
        /// </summary>
        private ZipFile _zipFile;


        /// <summary>
        /// Returns a fresh copy of the whole archive on each call, since MemoryStream.ToArray
        /// copies the buffer, so changes to the returned array do not reach the image.
        /// </summary>
        public byte[] Bytes
        {
            get
            {
                return _memory.ToArray();
            }
        }

        public ZipFile RawFile
        {
            get { return _zipFile; }
        }

        /// <summary>
        /// Private, so instances come only from this class's static methods, and the factories and
        /// Load set _memory before returning one.
        /// </summary>
        private CncImage()
        {

        }

        /// <summary>
        /// Empties dataPath except for a direct subfolder named exactly "UPDATE" (the comparison is
        /// case-sensitive), which survives with its contents. Example: with folders LUA and UPDATE
        /// and file a.xml, LUA and a.xml are deleted and UPDATE stays. Files directly in dataPath
        /// are all removed regardless of name.
        /// </summary>
        public static void ClearData(string dataPath)
        {

            var rootPath = new DirectoryInfo(dataPath);
            foreach (DirectoryInfo directory in rootPath.GetDirectories().Where(d => d.Name != "UPDATE")) //keep updates
            {
                directory.Delete(true);
            }

            var files = rootPath.GetFiles();
            foreach (var fileInfo in files)
            {
                fileInfo.Delete();
            }


        }

         /// <summary>
         /// deleteFilesRoot removes only the files directly in garrevanPath, not its subfolders.
         /// deleteSystemData empties CncSystemData but keeps the folder itself.
         /// </summary>
         public static void ClearFirmware(string garrevanPath, bool deleteFilesRoot, bool deleteSystemData)
        {

            // Each flag acts alone; with both false nothing is touched, and with only
            // deleteSystemData set the files in garrevanPath itself stay.
            if (deleteFilesRoot)
            {
                var rootPath = new DirectoryInfo(garrevanPath);
                foreach (var rootFile in rootPath.EnumerateFiles())
                {
                    rootFile.Delete();
                }
            }


            if (deleteSystemData)
            {
                // A missing CncSystemData folder is skipped without error; the path is joined with
                // a Windows backslash.
                if (Directory.Exists(garrevanPath + "\\CncSystemData"))
                {
                    var systemDataPath = new DirectoryInfo(garrevanPath + "\\CncSystemData");
                    foreach (var systemFile in systemDataPath.EnumerateFiles())
                    {
                        systemFile.Delete();
                    }

                    foreach (var systemSubFile in systemDataPath.EnumerateDirectories())
                    {
                        systemSubFile.Delete(true);
                    }
                }
            }


        }

        /// <summary>
        /// Unpacks both halves of a loaded image into target\DATA\UPDATE instead of their usual
        /// places, the folder name that ClearData keeps. Each entry loses its top-level folder
        /// name: "Application\DATA\x.lua" becomes target\DATA\UPDATE\DATA\x.lua, and
        /// "Firmware\a.dll" becomes target\DATA\UPDATE\a.dll. Firmware runs second, so where both
        /// parts hold the same relative path the firmware copy is the one left on disk.
        /// </summary>
        public void ExtractInGarrevanToUpdate(string target)
        {
            var zipFile = this._zipFile;
            foreach (var zipEntry in zipFile.Where(x => x.FileName.StartsWith("Application") && !x.IsDirectory).ToList())
            {
                // Substring drops the first 12 characters, the length of "Application" plus one
                // separator, whether the stored name uses '/' or '\'.
                ExtractZipEntry(zipEntry, Path.Combine(target, "DATA\\UPDATE"), zipEntry.FileName.Substring("Application\\".Length));
            }

            foreach (var zipEntry in zipFile.Where(x => x.FileName.StartsWith("Firmware") && !x.IsDirectory).ToList())
            {
                ExtractZipEntry(zipEntry, Path.Combine(target, "DATA\\UPDATE"), zipEntry.FileName.Substring("Firmware\\".Length));
            }

        }

        /// <summary>
        /// Writes firmware entries straight under target, then copies target\CncSystemData\LUA with
        /// its subfolders into target\DATA\LUA. The copy reads from the disk, not the archive, so
        /// it also carries LUA files that were already there; if that folder is absent, nothing is
        /// copied.
        /// </summary>
        public void ExtractFirmware(string target)
        {
            var zipFile = this._zipFile;
            foreach (var zipEntry in zipFile.Where(x => x.FileName.StartsWith("Firmware") && !x.IsDirectory).ToList())
            {
                ExtractZipEntry(zipEntry, target, zipEntry.FileName.Substring("Firmware\\".Length));
            }
            DirectoryCopy(target + "\\CncSystemData\\LUA", target + "\\DATA\\LUA", true);
        }

        public void ExtractApplication(string target)
        {
            var zipFile = this._zipFile;
            foreach (var zipEntry in zipFile.Where(x => x.FileName.StartsWith("Application") && !x.IsDirectory).ToList())
            {
                ExtractZipEntry(zipEntry, target, zipEntry.FileName.Substring("Application\\".Length));
            }
        }

        /// <summary>
        /// Order matters: application files go first so that the LUA copy made at the end of
        /// ExtractFirmware overwrites same-named files under DATA\LUA; the other way round, the
        /// application's DATA\LUA files would replace the copied ones.
        /// </summary>
        public void ExtractFull(string target)
        {
            ExtractApplication(target);
            ExtractFirmware(target);
        }

        /// <summary>
        /// Resolves the destination inside targetBasePath, creates its parent folders, then writes
        /// the entry, truncating any existing file of that name. '/' is turned into '\' first so
        /// archive names in either style map to nested folders. An entry whose path escapes the
        /// base throws IOException before anything is written.
        /// </summary>
        private void ExtractZipEntry(ZipEntry e, string targetBasePath, string targetRelativePath)
        {
            string thePath = CombineInsideBase(targetBasePath, targetRelativePath.Replace('/', '\\'));
            Directory.CreateDirectory(Path.GetDirectoryName(thePath));
            var s = new FileStream(thePath, FileMode.Create, FileAccess.Write, FileShare.Read, 4096, true);
            e.Extract(s);
            s.Flush();
            s.Close();
        }

        /// <summary>
        /// Joins relativePath to basePath and returns the absolute result only if it lies inside
        /// basePath; an empty or null base means the current folder. GetFullPath resolves ".."
        /// first, so with base C:\T the entry "..\x" becomes C:\x, fails the prefix C:\T\ and
        /// throws. The trailing separator on the prefix stops a sibling such as C:\Tx\a from
        /// passing, case is ignored, and a rooted relativePath replaces the base in Path.Combine
        /// and is rejected too.
        /// </summary>
        private static string CombineInsideBase(string basePath, string relativePath)
        {
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            string fullPath = Path.GetFullPath(Path.Combine(baseFull, relativePath));
            string basePrefix = baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFull : baseFull + Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Entry " + relativePath + " lies outside of " + baseFull);
            }
            return fullPath;
        }

        /// <summary>
        /// Returns a reader for the first entry whose stored name equals path, ignoring case; path
        /// must use the same separators the archive stores. The caller owns the returned stream,
        /// which reads from this image's archive, and no match throws FileNotFoundException.
        /// </summary>
        public Stream ExtractFile(string path)
        {
            var zipFile = this._zipFile;
            foreach (var zipEntry in zipFile.Entries.Where(x => x.FileName.Equals(path, StringComparison.InvariantCultureIgnoreCase)))
            {
                return zipEntry.OpenReader();
            }
            throw new FileNotFoundException("File " + path + " was not found in image");
        }


        /// <summary>
        /// Unlike the instance methods, reads the archive straight from a file and keeps each
        /// entry's full stored path under destinationDirectoryName, without stripping a top-level
        /// folder. Directory entries are skipped; their folders appear as the files inside them are
        /// written.
        /// </summary>
        public static void ExtractToDirectory(String zipFileName, String destinationDirectoryName)
        {
            ZipFile _zipFile = ZipFile.Read(zipFileName);


            foreach (var zipEntry in _zipFile.Where(x => !x.IsDirectory))
            {
                // Set before the try so that the error message can name a target even when
                // CombineInsideBase itself throws.
                var fileToExtract = Path.Combine(destinationDirectoryName, zipEntry.FileName.Replace('/', '\\'));
                try
                {
                    fileToExtract = CombineInsideBase(destinationDirectoryName, zipEntry.FileName.Replace('/', '\\'));
                    Directory.CreateDirectory(Path.GetDirectoryName(fileToExtract));
                    if (File.Exists(fileToExtract))
                    {
                        File.Delete(fileToExtract);
                        Thread.Sleep(100);
                    }
                    var s = new FileStream(fileToExtract, FileMode.Create, FileAccess.Write, FileShare.Read, 4096, true);
                    zipEntry.Extract(s);
                    s.Flush();
                    s.Close();
                }
                catch (Exception ex)
                {
                    // Any failure stops the whole extraction; the new exception appends the target
                    // path to the message and takes over the original's inner exception.
                    throw new Exception(ex.Message + ":" + fileToExtract, ex.InnerException);
                }
            }

            _zipFile.Dispose();

        }

        /// <summary>
        /// Builds a full image: DATA goes under Application\DATA, CNC_Config.xml and IHM_Config.xml
        /// under Application if present, CncSystemData under Firmware\CncSystemData if present, and
        /// every other file directly in the source folder under Firmware. The result holds only the
        /// saved bytes, not a parsed archive.
        /// </summary>
        public static CncImage Create(string createImageSourcePath)
        {
            var image = new CncImage();
            using (var image_ = new ZipFile())
            {
                image_.AddDirectory(Path.Combine(createImageSourcePath, "DATA"), "Application\\DATA");
                if (File.Exists(Path.Combine(createImageSourcePath, "CNC_Config.xml")))
                {
                    image_.AddFile(Path.Combine(createImageSourcePath, "CNC_Config.xml"), "Application");
                }
                if (File.Exists(Path.Combine(createImageSourcePath, "IHM_Config.xml")))
                {
                    image_.AddFile(Path.Combine(createImageSourcePath, "IHM_Config.xml"), "Application");
                }
                if (Directory.Exists(Path.Combine(createImageSourcePath, "CncSystemData")))
                {
                    image_.AddDirectory(Path.Combine(createImageSourcePath, "CncSystemData"), "Firmware\\CncSystemData");
                }

                // Filters match on name endings, so the two config files, both loader executables
                // and Ionic.Zip.CF.dll stay out of Firmware, and a file such as
                // "OldCNC_Config.xml" is excluded as well. Subfolders other than DATA and
                // CncSystemData are not included.
                foreach (var file in Directory.GetFiles(createImageSourcePath)
                    .Where(f => !f.EndsWith("CNC_Config.xml") && !f.EndsWith("IHM_Config.xml") && !f.EndsWith("CNC_GarrevanPCLoader.exe") && !f.EndsWith("CNC_GarrevanCELoader.exe") && !f.EndsWith("Ionic.Zip.CF.dll")))
                {
                    image_.AddFile(file, "Firmware");
                }

                image._memory = new MemoryStream();
                image_.Save(image._memory);
            }
            return image;
        }

        /// <summary>
        /// Firmware half of Create with a shorter exclusion list: only the two loader executables
        /// are left out, so config files and Ionic.Zip.CF.dll found in source land under Firmware
        /// here.
        /// </summary>
        public static CncImage CreateFirmwareImage(string source)
        {
            var image = new CncImage();
            using (var image_ = new ZipFile())
            {
                if (Directory.Exists(Path.Combine(source, "CncSystemData")))
                {
                    image_.AddDirectory(Path.Combine(source, "CncSystemData"), "Firmware\\CncSystemData");
                }
                foreach (var file in Directory.GetFiles(source)
                    .Where(f => !f.EndsWith("CNC_GarrevanPCLoader.exe") && !f.EndsWith("CNC_GarrevanCELoader.exe")))
                {
                    image_.AddFile(file, "Firmware");
                }
                image._memory = new MemoryStream();
                image_.Save(image._memory);
            }
            return image;
        }

        /// <summary>
        /// Application half of Create: DATA plus the two config files when present, with no
        /// Firmware folder.
        /// </summary>
        public static CncImage CreateDataImage(string createImageSourcePath)
        {
            var image = new CncImage();
            using (var image_ = new ZipFile())
            {
                image_.AddDirectory(Path.Combine(createImageSourcePath, "DATA"), "Application\\DATA");
                if (File.Exists(Path.Combine(createImageSourcePath, "CNC_Config.xml")))
                {
                    image_.AddFile(Path.Combine(createImageSourcePath, "CNC_Config.xml"), "Application");
                }
                if (File.Exists(Path.Combine(createImageSourcePath, "IHM_Config.xml")))
                {
                    image_.AddFile(Path.Combine(createImageSourcePath, "IHM_Config.xml"), "Application");
                }
                image._memory = new MemoryStream();
                image_.Save(image._memory);
            }
            return image;
        }

        /// <summary>
        /// Runs machine.bat with targetPath as its argument and packs what it leaves in
        /// targetPath\DATA_MACHINE\DATA. Any failure to start or run the script is swallowed, and
        /// if the folder is missing the image is an empty archive. DATA sits at the archive root,
        /// not under Application, so this layout differs from the Create images. DATA_MACHINE is
        /// removed after saving.
        /// </summary>
        public static CncImage CreateDataMachineImage(string targetPath)
        {

            var image = new CncImage();
            using (var image_ = new ZipFile())
            {
                try
                {
                    // ExecuteCommand waits for the script to exit, so its output is complete
                    // before the folder is read.
                    ExecuteCommand("machine.bat", targetPath);
                }
                catch (Exception)
                {

                }
                var sourcePath = Path.Combine(targetPath, "DATA_MACHINE\\DATA");
                if (Directory.Exists(sourcePath))
                {
                    image_.AddDirectory(sourcePath, "DATA");
                }

                image._memory = new MemoryStream();
                image_.Save(image._memory);

            }
            // Waits briefly before removing DATA_MACHINE. Directory.Delete throws if the folder is
            // missing, for example when the script created nothing, so it is checked first.
            Thread.Sleep(100);
            if (Directory.Exists(Path.Combine(targetPath, "DATA_MACHINE")))
            {
                Directory.Delete(Path.Combine(targetPath, "DATA_MACHINE"), true);
            }
            return image;
        }

        /// <summary>
        /// Same flow as CreateDataMachineImage with app.bat and DATA_APP; in addition
        /// IHM_Config.xml from targetPath goes to the archive root, but only when the script
        /// produced DATA_APP\DATA.
        /// </summary>
        public static CncImage CreateDataAppImage(string targetPath)
        {

            var image = new CncImage();
            using (var image_ = new ZipFile())
            {
                try
                {
                    ExecuteCommand("app.bat", targetPath);
                }
                catch (Exception)
                {

                }
                var sourcePath = Path.Combine(targetPath, "DATA_APP\\DATA");
                if (Directory.Exists(sourcePath))
                {
                    image_.AddDirectory(sourcePath, "DATA");
                    if (File.Exists(Path.Combine(targetPath, "IHM_Config.xml")))
                    {
                        image_.AddFile(Path.Combine(targetPath, "IHM_Config.xml"), "");
                    }
                }

                image._memory = new MemoryStream();
                image_.Save(image._memory);

            }
            Thread.Sleep(100);
            if (Directory.Exists(Path.Combine(targetPath, "DATA_APP")))
            {
                Directory.Delete(Path.Combine(targetPath, "DATA_APP"), true);
            }
            return image;
        }

        /// <summary>
        /// Reads the whole file into memory before parsing, so the file is closed on return and the
        /// image does not depend on it afterwards. Read may return fewer bytes than asked for,
        /// hence the loop that advances offset until the buffer is full.
        /// </summary>
        public static CncImage Load(string createImageExpectedResultPath)
        {
            CncImage image;
            using (FileStream sr = File.Open(createImageExpectedResultPath, FileMode.Open))
            {
                byte[] data = new byte[sr.Length];
                int offset = 0;
                while (offset < data.Length)
                {
                    offset += sr.Read(data, offset, data.Length - offset);
                }
                image = new CncImage { _memory = new MemoryStream(data) };
            }
            image._zipFile = ZipFile.Read(image._memory);
            return image;
        }


        /// <summary>
        /// target is a file path, not a folder: the archive bytes are written there, then an empty
        /// file named target plus ".ok" is created, and existing files of either name are
        /// overwritten. The marker is created only after the image file has been flushed and
        /// closed, so it follows a completed image write.
        /// </summary>
        public void CopyToDirectory(string target)
        {
            using (FileStream file = new FileStream(target, FileMode.Create, FileAccess.Write, FileShare.Read, 4096, true))
            {
                file.Write(Bytes, 0, Bytes.Count());
                file.Flush();
                file.Close();
            }

            byte[] data = new byte[0];
            using (FileStream file = new FileStream(target + ".ok", FileMode.Create, FileAccess.Write, FileShare.Read, 4096, true))
            {
                file.Write(data, 0, data.Count());
                file.Flush();
                file.Close();
            }
        }

        /// <summary>
        /// Starts fileBatExe without a window, passing argument unchanged as its command line, and
        /// blocks until the process exits. Process.Start throws if the file cannot be started; the
        /// exit code stays inside this method.
        /// </summary>
        public static void ExecuteCommand(string fileBatExe, string argument)
        {

            ProcessStartInfo processInfo = new ProcessStartInfo();
            processInfo.FileName = fileBatExe;
            processInfo.CreateNoWindow = true;
            processInfo.UseShellExecute = false;
            processInfo.Arguments = string.Format("{0}", argument);
            processInfo.WindowStyle = ProcessWindowStyle.Hidden;
            processInfo.Verb = "runas";

            Process process = Process.Start(processInfo);
            process.WaitForExit();
            var exitCode = process.ExitCode;
            process.Close();

        }

        /// <summary>
        /// Recursively copies sourceDirName into destDirName, creating folders as needed and
        /// overwriting same-named files; a missing source does nothing. An exception in one folder
        /// silently ends that folder's copy, while the parent level carries on with its next
        /// subfolder. Each file is read whole into memory and written with WriteThrough plus
        /// Flush(true), so its data reaches the disk before the next file starts.
        /// </summary>
        private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            if (Directory.Exists(sourceDirName))
            {
                try
                {
                    DirectoryInfo dir = new DirectoryInfo(sourceDirName);
                    DirectoryInfo[] dirs = dir.GetDirectories();

                    if (!Directory.Exists(destDirName))
                    {
                        Directory.CreateDirectory(destDirName);
                    }


                    FileInfo[] files = dir.GetFiles("*");
                    foreach (FileInfo file in files)
                    {
                        string temppath = Path.Combine(destDirName, file.Name);
                        using (var sourceStream = File.Open(file.FullName, FileMode.Open))
                        {
                            byte[] data = ReadFully(sourceStream);
                            using (var outputStream = new FileStream(temppath, FileMode.Create, FileAccess.Write, FileShare.Read, 4096, FileOptions.WriteThrough))
                            {
                                outputStream.Write(data, 0, data.Length);
                                outputStream.Flush(true);
                                outputStream.Dispose();
                                outputStream.Close();
                            }
                            sourceStream.Flush();
                            sourceStream.Dispose();
                            sourceStream.Close();
                        }
                    }

                    if (copySubDirs)
                    {
                        foreach (DirectoryInfo subdir in dirs)
                        {
                            string temppath = Path.Combine(destDirName, subdir.Name);
                            DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Reads input in 16 KB chunks until Read returns 0 and returns everything read as one
        /// array; an empty stream gives an empty array. The input stream is left open for the
        /// caller.
        /// </summary>
        public static byte[] ReadFully(Stream input)
        {
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }

        public static void DisposeCncImage()
        {
            CncImage _currentImage = new CncImage();
        }
    }
}
