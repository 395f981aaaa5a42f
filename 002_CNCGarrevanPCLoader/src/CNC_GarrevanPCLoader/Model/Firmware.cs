/*
 * Moves or copies a named set of files from one folder to another, writing each one straight
 * through to disk. CopyPresentFiles keeps only the names that exist under the source and creates
 * the destination if needed. It rewrites each file from a full in-memory copy and, by default,
 * deletes the source afterwards. ReadFully supplies that in-memory copy.
 */
using BRANELOR.Shared;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace CNC_GarrevanPCLoader.Model
{
    public class Firmware
    {
        public static void CopyPresentFolder(string sourcePath, string destinationPath, bool delete = true)
        {
        }


        public static void CopyPresentFiles(IEnumerable<string> list, string sourcePath, string destinationPath, bool delete = true)
        {

            
            
            // Paths are joined by plain concatenation, so sourcePath and destinationPath must end
            // with a separator, or each name must start with one. The filter is deferred, so it
            // runs again, and logs again, inside the foreach below.
            var presents = list.Where(file=> {
                if (File.Exists(sourcePath + file))
                {
                    Log.Debug("File " + sourcePath + file + " exists");
                    return true;
                }
                else {
                    Log.Debug("[NOT UPDATED] " + sourcePath  + file);
                    return false;
                }
            });
            if (presents.Any())
            {

                if (!Directory.Exists(destinationPath))
                {
                    Directory.CreateDirectory(destinationPath);
                }

                foreach (var file in presents)
                {
                    Log.Debug(string.Format("[UPDATED] {0} to {1}", sourcePath + file, destinationPath + file));
                    Stream source = File.Open(sourcePath + file, FileMode.Open);
                    try
                    {
                        byte[] data = ReadFully(source);
                        // FileMode.Create overwrites an existing destination file. WriteThrough
                        // and Flush(true) push the bytes to disk before the source may be deleted
                        // below.
                        using (FileStream fs = new FileStream(destinationPath + file, FileMode.Create, FileAccess.Write, FileShare.Read, 4096, FileOptions.WriteThrough))
                        {
                            
                            fs.Write(data, 0, data.Length);
                            fs.Flush(true);
                            fs.Dispose();
                            fs.Close();
                        }
                        source.Flush();
                        source.Dispose();
                        source.Close();
                    }
                    finally
                    {
                        source?.Dispose();
                    }
                    if (delete)
                    {
                        File.Delete(sourcePath + file);
                    }

                    Thread.Sleep(100);
                }


            }
        }
        /// <summary>
        /// Reads 16 KB chunks until Read returns 0. For example, a 40 KB stream takes reads of 16,
        /// 16 and 8 KB and returns a 40 KB array.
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
    }
}
