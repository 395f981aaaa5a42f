/*
 * Adds two DirectoryInfo extension methods. Copy recursively merges a folder tree into a
 * destination, overwriting files that have the same name. Clear empties a folder but keeps the
 * folder itself.
 */
using System;
using System.IO;
using System.Linq;

namespace CNC_GarrevanPCLoader.Model
{
    public static class DirectoryInfoExtension
    {
        /// <summary> Copy files from one directory to another </summary>
        public static void Copy(this DirectoryInfo info, string destination)
        {
            if (!info.Exists)
                throw new DirectoryNotFoundException();

            // The subfolder list is read before the destination is created, so a destination made
            // directly inside the source is not copied into itself.
            var dirs = info.GetDirectories();
            if (!Directory.Exists(destination))
            {
                Directory.CreateDirectory(destination);
            }

            var files = info.GetFiles();
            foreach (var file in files)
            {
                string tempPath = Path.Combine(destination, file.Name);
                // A file that fails to copy is skipped silently, and the remaining files are still
                // copied.
                try
                {
                    file.CopyTo(tempPath, true);
                }
                catch { }
            }

            foreach (var subdir in dirs)
            {
                string tempPath = Path.Combine(destination, subdir.Name);
                subdir.Copy(tempPath);
            }
        }

        /// <summary> Remove all files and folders </summary>
        public static void Clear(this DirectoryInfo info)
        {
            // Deletes the files first, then each subfolder with its contents. The first delete
            // that fails throws and leaves the folder partly cleared.
            var files = info.GetFiles();
            foreach (var file in files)
            {
                file.Delete();
            }

            var directorys = info.GetDirectories();
            foreach (var directory in directorys)
            {
                directory.Delete(true);
            }
        }
    }
}
