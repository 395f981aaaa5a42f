using System.Drawing;
using System.Drawing.Drawing2D;

namespace BRANELOR.Components.CEPortability
{
    /// <summary>
    /// Drawing helpers of the components: gradient backgrounds and images scaled into a box.
    /// </summary>
    static class GraphicsExtension
    {
        /// <summary> A bitmap of the rectangle's size filled with a vertical gradient ending in the colour </summary>
        public static Bitmap DrawGradientBackground(Rectangle rect, Color color)
        {
            var bitmap = new Bitmap(System.Math.Max(1, rect.Width), System.Math.Max(1, rect.Height));
            using (var g = Graphics.FromImage(bitmap))
                g.DrawGradientBackground(new Rectangle(0, 0, bitmap.Width, bitmap.Height), color, 0, color);
            return bitmap;
        }

        /// <summary> The gradient background with the image drawn over it, stretched to the rectangle </summary>
        public static Bitmap DrawGradientBackground(Rectangle rect, Color color, Image image)
        {
            var bitmap = DrawGradientBackground(rect, color);
            if (image != null)
                using (var g = Graphics.FromImage(bitmap))
                    g.DrawImage(image, 0, 0, bitmap.Width, bitmap.Height);
            return bitmap;
        }

        public static void DrawGradientBackground(this Graphics g, Rectangle rect, Color color, int borderWidth, Color borderColor)
        {
            if (rect.Width <= 0 || rect.Height <= 0) return;
            using (var brush = new LinearGradientBrush(rect, ControlPaintLight(color), color, LinearGradientMode.Vertical))
                g.FillRectangle(brush, rect);
            if (borderWidth > 0)
                using (var pen = new Pen(borderColor, borderWidth))
                    g.DrawRectangle(pen, rect.X + borderWidth / 2f, rect.Y + borderWidth / 2f, rect.Width - borderWidth, rect.Height - borderWidth);
        }

        /// <summary> Draws the image scaled into the box, keeping its proportions; the colour (unless transparent) fills the box first </summary>
        public static void DrawImageEx(this Graphics g, Image image, int x, int y, int width, int height, Color backColor)
        {
            if (backColor.A != 0)
                using (var brush = new SolidBrush(backColor))
                    g.FillRectangle(brush, x, y, width, height);
            if (image == null || width <= 0 || height <= 0) return;
            float scale = System.Math.Min((float)width / image.Width, (float)height / image.Height);
            int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
            g.DrawImage(image, x + (width - w) / 2, y + (height - h) / 2, w, h);
        }

        private static Color ControlPaintLight(Color color)
        {
            return Color.FromArgb(color.A, color.R + (255 - color.R) / 2, color.G + (255 - color.G) / 2, color.B + (255 - color.B) / 2);
        }
    }
}
