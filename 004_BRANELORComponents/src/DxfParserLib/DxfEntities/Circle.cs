/*
 * Reads a DXF circle from its group codes and derives from those fields its G-code, an 18-column
 * CSV line and table row, a bounding box and a drawing on a bitmap. The point at 0 degrees serves
 * as both start and end. The parsing, linetype, layer-number and pen rules are Arc's, so both
 * entities fill the same columns the same way.
 */
using System;
using System.Drawing;
using System.Globalization;

namespace DxfParserLib.DxfEntities
{
    /// <summary>
    /// Dxf circle entity
    /// </summary>
    public class Circle : IDxfEntity
    {
        #region DXF file fields

        public decimal CenterX { get; set; }
        public decimal CenterY { get; set; }
        public decimal CenterZ { get; set; }

        public decimal Radius { get; set; }

        /// <summary>
        /// Style and layer fields read from codes 62, 6/48 and 8; they feed the CSV line, the table
        /// row and the pen in DrawToBitmap.
        /// </summary>
        private decimal ColorN = 0;
        decimal DashN = 0;
        string Name = "";
        public decimal Tickness = 0;

        #endregion

        #region constructors

        /// <summary>
        /// Parameter-less constructor for serilization
        /// </summary>
        public Circle()
        {
        }

        /// <summary>
        /// Retrieves a circle entity object from the StringLineReader
        /// </summary>
        /// <param name="reader"></param>
        public Circle(StringLineReader reader)
        {
            // Reads code/value pairs until code 0 and leaves the reader on the next entity's
            // lines; decimal.Parse throws on a value it cannot read as a number in the current
            // culture.
            Arc.ReadGroups(reader, delegate (string id, string value)
            {
                switch (id)
                {
                    case "10": CenterX = decimal.Parse(value, NumberStyles.Any); break;
                    case "20": CenterY = decimal.Parse(value, NumberStyles.Any); break;
                    case "30": CenterZ = decimal.Parse(value, NumberStyles.Any); break;
                    case "40": Radius = decimal.Parse(value, NumberStyles.Any); break;
                    case "39": Tickness = decimal.Parse(value, NumberStyles.Any); break;
                    // Code 48 sets dash 1, and a known linetype name in code 6 replaces it (DASHED
                    // gives 3); an unknown name keeps the current number, so the result depends on
                    // the order of the two codes.
                    case "48": DashN = 1; break;
                    case "6": DashN = Arc.LineTypeDash(value, DashN); break;
                    case "62": ColorN = decimal.Parse(value, NumberStyles.Any); break;
                    case "8": Name = value; break;
                }
            });
        }

        #endregion

        #region methods

        #region IDxfEntity members

        /// <summary>
        /// Returns a gcode string representation of the entity: a full counter-clockwise turn (G3)
        /// from and back to the point at 0 degrees
        /// </summary>
        public override string ToGCode()
        {
            // End equals start, so I/J/K are minus the radius on X and zero elsewhere: centre (10,
            // 5, 0) with radius 2 gives G3 X12 Y5 Z0 I-2 J0 K0.
            return string.Format("G3 X{0} Y{1} Z{2} I{3} J{4} K{5}", this.EndPoint.X, this.EndPoint.Y, this.EndPoint.Z,
                this.CenterPoint.X - this.StartPoint.X, this.CenterPoint.Y - this.StartPoint.Y, this.CenterPoint.Z - this.StartPoint.Z);
        }

        /// <summary>
        /// The point at 0 degrees, where the circle starts and ends
        /// </summary>
        public override LocationPoint StartPoint
        {
            // Built anew from the centre and radius on each read; the setter throws, so the points
            // change only through CenterX, CenterY, CenterZ and Radius.
            get { return new LocationPoint { X = CenterX + Radius, Y = CenterY, Z = CenterZ }; }
            set { throw new NotSupportedException(); }
        }

        public override LocationPoint EndPoint
        {
            get { return StartPoint; }
            set { throw new NotSupportedException(); }
        }

        public override LocationPoint CenterPoint
        {
            get { return new LocationPoint { X = CenterX, Y = CenterY, Z = CenterZ }; }
            set { throw new NotSupportedException(); }
        }

        #endregion

        public override string ToCsv()
        {
            // Type tag 2, counter-clockwise, both radii are the radius.
            string line = "2;";

            line += StartPoint.X + ";";
            line += StartPoint.Y + ";";
            line += StartPoint.Z + ";";
            line += EndPoint.X + ";";
            line += EndPoint.Y + ";";
            line += EndPoint.Z + ";";
            line += CenterPoint.X + ";";
            line += CenterPoint.Y + ";";
            line += CenterPoint.Z + ";";
            // Direction column: 0 is counter-clockwise, the value Arc writes while it is not
            // reversed.
            line += "0;";
            // The radius is rounded to three places here (2.34567 becomes 2.346) but not in
            // ToTableRow; the numbers are formatted in the current culture.
            line += Math.Round(Radius, 3) + ";";
            line += Math.Round(Radius, 3) + ";";
            line += DashN + ";";
            line += ColorN + ";";
            line += Name + ";";
            line += Tickness + ";";
            line += "0;";   //Angle not defined for circle

            return line;
        }

        /// <summary>
        /// Same columns as ToCsv, but unrounded and with the layer name as a number, 0 when it is
        /// not numeric.
        /// </summary>
        public override float[] ToTableRow()
        {
            return new float[] {
                2,
                (float)StartPoint.X,
                (float)StartPoint.Y,
                (float)StartPoint.Z,
                (float)EndPoint.X,
                (float)EndPoint.Y,
                (float)EndPoint.Z,
                (float)CenterPoint.X,
                (float)CenterPoint.Y,
                (float)CenterPoint.Z,
                0,
                (float)Radius,
                (float)Radius,
                (float)DashN,
                (float)ColorN,
                (float)Arc.LayerNumber(Name),
                (float)Tickness,
                0
            };
        }

        public override Boundary Boundaries
        {
            get
            {
                // The full square around the circle, whatever its start point.
                return new Boundary
                {
                    XMax = CenterX + Radius,
                    XMin = CenterX - Radius,
                    YMax = CenterY + Radius,
                    YMin = CenterY - Radius
                };
            }
        }

        #endregion

        #region GUI Methods

        /// <summary>
        /// Draws this entity to the specified Bitmap object.
        /// </summary>
        public override void DrawToBitmap(Bitmap result, Boundary viewportBoundaries)
        {
            using (Pen pen = Arc.CreatePen(ColorN, DashN, Tickness))
            using (var g = Graphics.FromImage(result))
            {
                // The rectangle is the box of an ellipse on the bitmap; the circle stays round
                // only while the viewport has equal scales on both axes, as DxfBitmapGenerator
                // sets them.
                g.DrawEllipse(pen, Arc.CircleToBitmap(result, viewportBoundaries, CenterPoint, Radius));
            }
        }

        #endregion
    }
}
