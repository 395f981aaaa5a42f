using System.Drawing;
using System.IO;

namespace BRANELOR.Components.General
{
    public static class ImageHelper
    {
        /// <summary>
        /// Loads an image without keeping its file locked. With detach the image is copied to a
        /// new bitmap, so nothing refers to the loaded bytes any more.
        /// </summary>
        public static Image FromFileNoLock(string path, bool detach)
        {
            var stream = new MemoryStream(File.ReadAllBytes(path));
            var image = Image.FromStream(stream);
            if (!detach)
                return image;
            using (stream)
            using (image)
                return new Bitmap(image);
        }

        /// <summary> A copy of the picture file, stretched to width x height </summary>
        public static Bitmap CreateThumbnail(string path, int width, int height)
        {
            using (var image = FromFileNoLock(path, false))
                return new Bitmap(image, width, height);
        }
    }
}
