/*
 * Static wrappers for writing files: byte arrays pass straight to System.IO.File, while text is
 * encoded as UTF-8 and written through its own stream. Both replace any existing file at the path.
 */
using System.Text;

namespace BRANELOR.Components.CEPortability
{
    public class File
    {
        public static void WriteAllBytes(string path, byte[] bytes)
        {
            System.IO.File.WriteAllBytes(path, bytes);
        }

        public static void WriteAllText(string path, string text)
        {
            // FileShare.Read lets other readers open the file during the write, and WriteThrough
            // asks the OS to skip its write cache.
            using (System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Read,
                4096, System.IO.FileOptions.WriteThrough))
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                fileStream.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
