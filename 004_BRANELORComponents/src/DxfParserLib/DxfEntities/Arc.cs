using System;
using System.Drawing;
using System.Globalization;

namespace DxfParserLib.DxfEntities
{
    /// <summary>
    /// Dxf arc entity: a part of a circle from StartAngle to EndAngle, counter-clockwise as drawn
    /// </summary>
    public class Arc : IDxfEntity
    {
        #region DXF file fields

        public decimal CenterX { get; set; }
        public decimal CenterY { get; set; }
        public decimal CenterZ { get; set; }

        public decimal Radius { get; set; }

        /// <summary>
        /// Angles in degrees from the X axis
        /// </summary>
        public decimal StartAngle { get; set; }
        public decimal EndAngle { get; set; }

        private decimal ColorN = 0;
        decimal DashN = 0;
        string Name = "";
        public decimal Tickness = 0;

        #endregion

        #region constructors

        /// <summary>
        /// Parameter-less constructor for serilization
        /// </summary>
        public Arc()
        {
        }

        /// <summary>
        /// Retrieves an arc entity object from the StringLineReader
        /// </summary>
        /// <param name="reader"></param>
        public Arc(StringLineReader reader)
        {
            ReadGroups(reader, delegate (string id, string value)
            {
                switch (id)
                {
                    case "10": CenterX = decimal.Parse(value, NumberStyles.Any); break;
                    case "20": CenterY = decimal.Parse(value, NumberStyles.Any); break;
                    case "30": CenterZ = decimal.Parse(value, NumberStyles.Any); break;
                    case "40": Radius = decimal.Parse(value, NumberStyles.Any); break;
                    case "50": StartAngle = decimal.Parse(value, NumberStyles.Any); break;
                    case "51": EndAngle = decimal.Parse(value, NumberStyles.Any); break;
                    case "39": Tickness = decimal.Parse(value, NumberStyles.Any); break;
                    case "48": DashN = 1; break;
                    case "6": DashN = LineTypeDash(value, DashN); break;
                    case "62": ColorN = decimal.Parse(value, NumberStyles.Any); break;
                    case "8": Name = value; break;
                }
            });
        }

        #endregion

        #region methods

        #region IDxfEntity members

        /// <summary>
        /// Returns a gcode string representation of the entity: G2 (clockwise) or G3 to the end
        /// point, I/J/K being the centre minus the start
        /// </summary>
        public override string ToGCode()
        {
            return string.Format("{6} X{0} Y{1} Z{2} I{3} J{4} K{5}", this.EndPoint.X, this.EndPoint.Y, this.EndPoint.Z,
                this.CenterPoint.X - this.StartPoint.X, this.CenterPoint.Y - this.StartPoint.Y, this.CenterPoint.Z - this.StartPoint.Z, _clockwise ? "G2" : "G3");
        }

        public override LocationPoint StartPoint
        {
            get { return PointAt(StartAngle); }
            set { throw new NotSupportedException(); }
        }

        public override LocationPoint EndPoint
        {
            get { return PointAt(EndAngle); }
            set { throw new NotSupportedException(); }
        }

        public override LocationPoint CenterPoint
        {
            get { return new LocationPoint { X = CenterX, Y = CenterY, Z = CenterZ }; }
            set { throw new NotSupportedException(); }
        }

        #endregion

        #region IDxf2dEntity members

        /// <summary>
        /// Flipped only by InvertDirection; starts counter-clockwise.
        /// </summary>
        private bool _clockwise = false;

        /// <summary>
        /// Traces the same arc the other way: the angles swap and the direction flips
        /// </summary>
        public void InvertDirection()
        {
            var startangle = StartAngle;
            StartAngle = EndAngle;
            EndAngle = startangle;
            _clockwise = !_clockwise;
        }

        #endregion

        public override string ToCsv()
        {
            // Type tag 1, in the 18-column layout of the other entities; both radii are the radius.
            string line = "1;";

            line += StartPoint.X + ";";
            line += StartPoint.Y + ";";
            line += StartPoint.Z + ";";
            line += EndPoint.X + ";";
            line += EndPoint.Y + ";";
            line += EndPoint.Z + ";";
            line += CenterPoint.X + ";";
            line += CenterPoint.Y + ";";
            line += CenterPoint.Z + ";";
            line += (_clockwise ? "1" : "0") + ";";
            line += Math.Round(Radius, 3) + ";";
            line += Math.Round(Radius, 3) + ";";
            line += DashN + ";";
            line += ColorN + ";";
            line += Name + ";";
            line += Tickness + ";";
            line += "0;";   //Angle (rotation) not defined for arc

            return line;
        }

        public override float[] ToTableRow()
        {
            return new float[] {
                1,
                (float)StartPoint.X,
                (float)StartPoint.Y,
                (float)StartPoint.Z,
                (float)EndPoint.X,
                (float)EndPoint.Y,
                (float)EndPoint.Z,
                (float)CenterPoint.X,
                (float)CenterPoint.Y,
                (float)CenterPoint.Z,
                this._clockwise ? 1 : 0,
                (float)Radius,
                (float)Radius,
                (float)DashN,
                (float)ColorN,
                (float)LayerNumber(Name),
                (float)Tickness,
                0
            };
        }

        /// <summary>
        /// Box of the two end points, widened to the circle on each axis direction (0, 90, 180,
        /// 270 degrees) the arc passes through.
        /// </summary>
        public override Boundary Boundaries
        {
            get
            {
                LocationPoint start = StartPoint, end = EndPoint;
                return new Boundary
                {
                    XMax = Passes(0) ? CenterX + Radius : Math.Max(start.X, end.X),
                    YMax = Passes(90) ? CenterY + Radius : Math.Max(start.Y, end.Y),
                    XMin = Passes(180) ? CenterX - Radius : Math.Min(start.X, end.X),
                    YMin = Passes(270) ? CenterY - Radius : Math.Min(start.Y, end.Y)
                };
            }
        }

        #endregion

        #region private calculaton methods

        /// <summary>
        /// Point of the circle at an angle in degrees
        /// </summary>
        private LocationPoint PointAt(decimal angle)
        {
            double rad = (double)angle * Math.PI / 180;
            return new LocationPoint
            {
                X = CenterX + Radius * (decimal)Math.Cos(rad),
                Y = CenterY + Radius * (decimal)Math.Sin(rad),
                Z = CenterZ
            };
        }

        /// <summary>
        /// Counter-clockwise sweep as drawn, from FromAngle, in degrees (0 to 360)
        /// </summary>
        private decimal FromAngle { get { return _clockwise ? EndAngle : StartAngle; } }

        private decimal Sweep
        {
            get
            {
                decimal sweep = ((_clockwise ? StartAngle : EndAngle) - FromAngle) % 360;
                return sweep <= 0 ? sweep + 360 : sweep;
            }
        }

        /// <summary>
        /// Whether the arc passes through the direction at the given angle
        /// </summary>
        private bool Passes(decimal angle)
        {
            decimal offset = (angle - FromAngle) % 360;
            if (offset < 0) offset += 360;
            return offset < Sweep;
        }

        /// <summary>
        /// Reads the entity's code/value pairs up to the next "0" code and steps back over the
        /// next entity's code and type lines, as the other entities do.
        /// </summary>
        internal static void ReadGroups(StringLineReader reader, Action<string, string> group)
        {
            string idString = "";
            while (idString != "0")
            {
                idString = reader.ReadLine().Trim();
                group(idString, reader.ReadLine().Trim());
            }
            reader.Position -= 2;
        }

        private static readonly string[] LineTypes = { "DASH2", "DASHED", "DASH2DOT", "DASHDOT", "DOTTED", "HIDDEN" };

        /// <summary>
        /// Dash number of a linetype name (2 to 7); other names keep the current one
        /// </summary>
        internal static decimal LineTypeDash(string type, decimal current)
        {
            int index = Array.IndexOf(LineTypes, type);
            return index < 0 ? current : index + 2;
        }

        /// <summary>
        /// Layer name as a number; non-numeric layer names become 0
        /// </summary>
        internal static decimal LayerNumber(string name)
        {
            decimal value;
            return decimal.TryParse(name, out value) ? value : 0;
        }

        #endregion

        #region GUI Methods

        /// <summary>
        /// Draws this entity to the specified Bitmap object.
        /// </summary>
        public override void DrawToBitmap(Bitmap result, Boundary viewportBoundaries)
        {
            RectangleF circle = CircleToBitmap(result, viewportBoundaries, CenterPoint, Radius);
            using (Pen pen = CreatePen(ColorN, DashN, Tickness))
            using (var g = Graphics.FromImage(result))
            {
                // Bitmap Y grows downwards as drawing Y does here, so the arc's counter-clockwise
                // sweep is DrawArc's clockwise one.
                g.DrawArc(pen, circle, (float)FromAngle, (float)Sweep);
            }
        }

        /// <summary>
        /// Rectangle on the bitmap enclosing a circle of the DXF domain.
        /// </summary>
        internal static RectangleF CircleToBitmap(Bitmap target, Boundary viewportBoundaries, LocationPoint center, decimal radius)
        {
            var xscale = target.Width / (viewportBoundaries.XMax - viewportBoundaries.XMin);
            var yscale = target.Height / (viewportBoundaries.YMax - viewportBoundaries.YMin);
            return new RectangleF((float)((center.X - radius - viewportBoundaries.XMin) * xscale), (float)((center.Y - radius - viewportBoundaries.YMin) * yscale),
                (float)(2 * radius * xscale), (float)(2 * radius * yscale));
        }

        private static readonly Color[] DxfColors = { Color.Black, Color.Red, Color.Yellow, Color.Green, Color.LightBlue, Color.Blue, Color.Pink, Color.White };

        /// <summary>
        /// Pen of the entity as the line entity makes it: colour index 0 to 7 (else black), width
        /// from thickness (at least 2), dashes from the dash number.
        /// </summary>
        internal static Pen CreatePen(decimal colorN, decimal dashN, decimal tickness)
        {
            int color = (int)colorN;
            Pen pen = new Pen(color >= 0 && color < DxfColors.Length ? DxfColors[color] : Color.Black, Math.Max(2, (float)tickness));
            if (dashN != 0 && dashN <= 3)
                pen.DashPattern = new float[] { 4, 2 };
            if (dashN > 3 && dashN <= 6)
                pen.DashPattern = new float[] { 1, 1 };
            if (dashN > 6 && dashN <= 7)
                pen.DashPattern = new float[] { 1, 4 };
            return pen;
        }

        #endregion
    }
}
