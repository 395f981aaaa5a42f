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

        /// <summary> Draws the image scaled into the box, keeping its proportions </summary>
        public static void DrawImageEx(this Graphics g, Image image, int x, int y, int width, int height)
        {
            g.DrawImageEx(image, x, y, width, height, Color.Transparent);
        }

        /// <summary>
        /// Draws a two-state button of width x height: the state's colour (as a gradient when
        /// gradient is set) inside the border, its picture (pictureAlign: 0 centre, 1 left, 2 right,
        /// 3 centre at full size) and its text (textAlign: 0 centre, 1 left, 2 right); pressed
        /// moves the content one pixel down and right.
        /// </summary>
        public static void DrawButtonEx(this Graphics g, Color colorOn, Color colorOff, Color textColorOn, Color textColorOff, Color borderColor,
            Bitmap imageOn, Bitmap imageOff, int height, int width, int borderWidth, string textOn, string textOff, Font font, bool value,
            bool gradient, int pictureAlign, int textAlign, bool pressed)
        {
            var rect = new Rectangle(0, 0, width, height);
            if (gradient)
                g.DrawGradientBackground(rect, value ? colorOn : colorOff, borderWidth, borderColor);
            else
            {
                using (var brush = new SolidBrush(value ? colorOn : colorOff))
                    g.FillRectangle(brush, rect);
                if (borderWidth > 0)
                    using (var pen = new Pen(borderColor, borderWidth))
                        g.DrawRectangle(pen, borderWidth / 2f, borderWidth / 2f, width - borderWidth, height - borderWidth);
            }
            int shift = pressed ? 1 : 0;
            var inner = new Rectangle(borderWidth + shift, borderWidth + shift, width - 2 * borderWidth, height - 2 * borderWidth);
            var image = value ? imageOn : imageOff;
            int side = System.Math.Min(inner.Width, inner.Height);
            if (image != null && side > 0)
            {
                if (pictureAlign == 3)
                    g.DrawImageEx(image, inner.X, inner.Y, inner.Width, inner.Height);
                else
                    g.DrawImageEx(image, pictureAlign == 1 ? inner.X : pictureAlign == 2 ? inner.Right - side : inner.X + (inner.Width - side) / 2, inner.Y, side, side);
            }
            var format = new StringFormat { LineAlignment = StringAlignment.Center };
            format.Alignment = textAlign == 1 ? StringAlignment.Near : textAlign == 2 ? StringAlignment.Far : StringAlignment.Center;
            using (var brush = new SolidBrush(value ? textColorOn : textColorOff))
                g.DrawString(value ? textOn : textOff, font, brush, inner, format);
        }

        /// <summary>
        /// Draws a bar graph over a picture: the back colour over (x, y, width, height), the bar's
        /// back colour at barLocation/barSize, the value's part of the bar at currentPoint/currentSize
        /// in the cursor colour, then the picture over the whole.
        /// </summary>
        public static void DrawBargraphEx(this Graphics g, Image picture, int x, int y, int width, int height, Size barSize, Point barLocation,
            Color backColor, Color barBackColor, Color cursorColor, Size currentSize, Point currentPoint)
        {
            using (var brush = new SolidBrush(backColor))
                g.FillRectangle(brush, x, y, width, height);
            using (var brush = new SolidBrush(barBackColor))
                g.FillRectangle(brush, new Rectangle(barLocation, barSize));
            using (var brush = new SolidBrush(cursorColor))
                g.FillRectangle(brush, new Rectangle(currentPoint, currentSize));
            if (picture != null)
                g.DrawImage(picture, x, y, width, height);
        }

        /// <summary> Draws the text turned a quarter clockwise (read from top to bottom), from the top-left corner of the box </summary>
        public static void DrawVerticalText(this Graphics g, string text, Font font, Brush brush, RectangleF rect,
            CncLabel.CncLabel.LabelOrientation orientation, CncLabel.CncLabel.LabelAlign align)
        {
            var state = g.Save();
            g.TranslateTransform(rect.X + font.GetHeight(g), rect.Y);
            g.RotateTransform(90);
            g.DrawString(text, font, brush, 0, 0);
            g.Restore(state);
        }

        private static Color ControlPaintLight(Color color)
        {
            return Color.FromArgb(color.A, color.R + (255 - color.R) / 2, color.G + (255 - color.G) / 2, color.B + (255 - color.B) / 2);
        }
    }
}
