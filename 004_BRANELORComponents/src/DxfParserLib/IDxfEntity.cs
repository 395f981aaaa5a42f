using System.Drawing;
using DxfParserLib.DxfEntities;

namespace DxfParserLib
{
    /// <summary>
    /// Base of every entity read from a DXF file (an abstract class despite its name, so the
    /// entities override its members and the XmlSerializer can write a list of them).
    /// </summary>
    public abstract class IDxfEntity
    {
        /// <summary>
        /// Returns a gcode string representation of the entity
        /// </summary>
        public abstract string ToGCode();

        /// <summary>
        /// Returns the entity as one line of the 18-column CSV table
        /// </summary>
        public abstract string ToCsv();

        /// <summary>
        /// Returns the entity as one row of the 18-column binary table
        /// </summary>
        public abstract float[] ToTableRow();

        public abstract LocationPoint StartPoint { get; set; }

        public abstract LocationPoint EndPoint { get; set; }

        public abstract LocationPoint CenterPoint { get; set; }

        /// <summary>
        /// Axis-aligned box enclosing the entity, in drawing units
        /// </summary>
        public abstract Boundary Boundaries { get; }

        /// <summary>
        /// Draws this entity to the specified Bitmap object, mapping the viewport onto the whole bitmap.
        /// </summary>
        public abstract void DrawToBitmap(Bitmap result, Boundary viewportBoundaries);
    }
}
