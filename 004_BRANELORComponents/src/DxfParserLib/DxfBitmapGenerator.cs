using System;
using System.Collections.Generic;
using System.Drawing;

namespace DxfParserLib
{
    /// <summary>
    /// Renders parsed DXF entities into a bitmap (the preview of a drawing).
    /// </summary>
    public class DxfBitmapGenerator
    {
        /// <summary>
        /// Free border around the drawing, as a part of its larger side
        /// </summary>
        private const decimal Margin = 0.05M;

        /// <summary>
        /// Draws the entities on a white bitmap of the given size. The viewport is the union of the
        /// entities' boundaries, widened to the bitmap's proportions with a small border, so the
        /// drawing keeps its shape; each entity draws itself through DrawToBitmap. The entities map
        /// drawing Y to bitmap Y downwards, so the finished bitmap is flipped to show Y upwards.
        /// </summary>
        public Bitmap ToBitmap(List<IDxfEntity> entities, int width, int height)
        {
            Boundary box = null;
            foreach (IDxfEntity entity in entities)
            {
                Boundary b = entity.Boundaries;
                if (box == null)
                {
                    box = new Boundary { XMin = b.XMin, XMax = b.XMax, YMin = b.YMin, YMax = b.YMax };
                    continue;
                }
                box.XMin = Math.Min(box.XMin, b.XMin);
                box.XMax = Math.Max(box.XMax, b.XMax);
                box.YMin = Math.Min(box.YMin, b.YMin);
                box.YMax = Math.Max(box.YMax, b.YMax);
            }

            Bitmap drawing = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(drawing))
            {
                g.Clear(Color.White);
            }
            if (box == null) return drawing;

            // Same scale on both axes: the side with less drawing per pixel is widened around its centre.
            decimal unitsPerPixel = Math.Max((box.XMax - box.XMin) / width, (box.YMax - box.YMin) / height);
            if (unitsPerPixel == 0) unitsPerPixel = 1M / Math.Max(width, height);
            unitsPerPixel *= 1 + 2 * Margin;
            decimal centerX = (box.XMin + box.XMax) / 2;
            decimal centerY = (box.YMin + box.YMax) / 2;
            Boundary viewport = new Boundary
            {
                XMin = centerX - unitsPerPixel * width / 2,
                XMax = centerX + unitsPerPixel * width / 2,
                YMin = centerY - unitsPerPixel * height / 2,
                YMax = centerY + unitsPerPixel * height / 2
            };

            foreach (IDxfEntity entity in entities)
            {
                entity.DrawToBitmap(drawing, viewport);
            }

            // Drawn upside down onto the result (its top left corner at the bottom left).
            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(drawing, new[] { new System.Drawing.Point(0, height), new System.Drawing.Point(width, height), new System.Drawing.Point(0, 0) });
            }
            drawing.Dispose();
            return result;
        }
    }
}
