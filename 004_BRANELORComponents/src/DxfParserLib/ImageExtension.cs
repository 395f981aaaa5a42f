using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DxfParserLib
{
    /// <summary>
    /// Extension methods for System.Drawing images.
    /// </summary>
    public static class ImageExtension
    {
        /// <summary>
        ///     Takes an a drawn <see cref="Image"/>, and creates a byte array from it based off the desired format provided.
        /// </summary>
        /// <param name="image">This is the image we are extending.</param>
        /// <param name="format">The <see cref="ImageFormat"/> we will be saving as.</param>
        /// <returns>A byte[] matching an <see cref="Image"/> generated from the <see cref="ImageFormat"/>.</returns>
        public static byte[] ToByteArray(this Image image, ImageFormat format)
        {
            // The stream is disposed on return; ToArray copies the bytes out first.
            using (MemoryStream memoryStream = new MemoryStream())
            {
                image.Save(memoryStream, format);
                return memoryStream.ToArray();
            }
        }
    }
}
