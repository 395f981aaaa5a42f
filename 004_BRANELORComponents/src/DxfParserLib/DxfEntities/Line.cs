using System;
using System.Drawing;
using System.Globalization;

namespace DxfParserLib.DxfEntities
{
	/// <summary>
	/// Dxf line entity
	/// </summary>
	public class Line : IDxfEntity	
	{

		#region DXF file fields

		public decimal StartX = 0;
		public decimal StartY = 0;
		public decimal StartZ = 0;

		public decimal EndX = 0;
		public decimal EndY = 0;
        public decimal EndZ = 0;

        private decimal ColorN = 0;
		decimal DashN = 0;

        string Name;
        string Type;
		public decimal Tickness = 0;

		#endregion

		#region fields
		#endregion

		#region constructors

		/// <summary>
		/// Parameter-less constructor for serilization
		/// </summary>
		public Line()	
		{
		}

        /// <summary>
        /// Retrieves a line entity object from the StringLineReader
        /// </summary>
        /// <param name="reader"></param>
        public Line(StringLineReader reader)
			
		{

			DashN = 0;
			ColorN = 0;
			Name = "";

			string idString = "";
            string valueString = "";
            while (idString != "0")
            {
                // Each pass reads a group code line then its value line; a repeated code
                // overwrites the earlier value.
                idString = reader.ReadLine().Trim();
                valueString = reader.ReadLine().Trim();
                switch (idString.Trim())
                {
                    case "10":
                        StartX = decimal.Parse(valueString, NumberStyles.Any);
                        break;
                    case "20":
                        StartY = decimal.Parse(valueString, NumberStyles.Any);
                        break;
                    case "30":
                        StartZ = decimal.Parse(valueString, NumberStyles.Any);
                        break;
                    case "11":
                        EndX = decimal.Parse(valueString, NumberStyles.Any);
                        break;
                    case "21":
                        EndY = decimal.Parse(valueString, NumberStyles.Any);
                        break;
                    case "31":
                        EndZ = decimal.Parse(valueString, NumberStyles.Any);

                        break;
					case "39":
						Tickness = decimal.Parse(valueString, NumberStyles.Any);
						break;
					case "48":
						// Code 48 only flags dashing; its value is ignored.
						DashN = 1;
						break;
					case "6":
						Type = valueString;
						// Unlisted linetype names leave DashN as it was.
						if (Type == "DASH2") DashN = 2;
						if (Type == "DASHED") DashN = 3;
						if (Type == "DASH2DOT") DashN = 4;
						if (Type == "DASHDOT") DashN = 5;
						if (Type == "DOTTED") DashN = 6;
						if (Type == "HIDDEN") DashN = 7;
						break;
					case "62":
						ColorN = decimal.Parse(valueString, NumberStyles.Any);
						break;
					case "8":
						Name = valueString;
						break;
				}
			}
            // Steps back over the "0" code and the next entity's type line just consumed, so the
            // caller can read them.
            reader.Position -= 2;

           
            
            // Points are built once from the parsed fields; later changes to StartX etc. do not
            // update them, and ToCsv uses the points while ToGCode and Boundaries use the fields.
            this.StartPoint = new LocationPoint{X = StartX, Y = StartY, Z = StartZ};
            this.EndPoint = new LocationPoint { X = EndX, Y = EndY, Z = EndZ };
        }

		#endregion

		#region methods

		#region IDxfEntity members

		/// <summary>
		/// Returns a gcode string representation of the entity
		/// </summary>
		/// <returns></returns>
		public override string ToGCode()
		{
			// Only the end is emitted; the tool is expected to already be at the start.
			return "G1 X" + this.EndX + " Y" + this.EndY + " Z" + this.EndZ;
		}

		public override LocationPoint StartPoint { get; set; }

		public override LocationPoint EndPoint { get; set; }

		public override LocationPoint CenterPoint { get; set; }
		#endregion

		public override string ToCsv()
		{
			// Type tag 0; columns 7 to 12 are zero to keep the shared 18-column layout.
			string line = "0;";

			line += StartPoint.X + ";";
			line += StartPoint.Y + ";";
			line += StartPoint.Z + ";";
			line += EndPoint.X + ";";
			line += EndPoint.Y + ";";
			line += EndPoint.Z + ";";

			line += "0;"; //CenterPoint X, not defined for line 
			line += "0;"; //CenterPoint Y, not defined for line
			line += "0;"; //CenterPoint Z, not defined for line
			line += "0;"; //Clockwise, not defined for line
			line += "0;"; //MajorRadius, not defined for line
			line += "0;"; //MinorRadius, not defined for line

			line += DashN + ";";
			line += ColorN + ";";
			line += Name + ";";
			line += Tickness + ";";
			line += "0;";	//Angle not defined for line

			return line;
		}

		public override float[] ToTableRow()
		{
			decimal intval;
			try
			{
				// Non-numeric layer names become 0.
				intval = decimal.Parse( this.Name);
			}
			catch(Exception e)
			{
				intval = 0;
			}

			return new float[] {
							0,
							(float)StartPoint.X,
							(float)StartPoint.Y,
							(float)StartPoint.Z,
							(float)EndPoint.X,
							(float)EndPoint.Y,
							(float)EndPoint.Z,
							0, 
							0, 
							0, 
							0,
							0, 
							0,
							
							(float)DashN,
							(float)ColorN,
							(float)intval,
							(float)Tickness,
							0
						 };
		}

		public override Boundary Boundaries
		{
			get
			{
				// Axis-aligned box of the two endpoints; Z is ignored.
				return new Boundary
				{
					XMax = this.StartX > this.EndX ? this.StartX : this.EndX,
					XMin = this.StartX < this.EndX ? this.StartX : this.EndX,
					YMax = this.StartY > this.EndY ? this.StartY : this.EndY,
					YMin = this.StartY < this.EndY ? this.StartY : this.EndY
				};
			}
		}
		#endregion
		#region GUI Methods 
		/// <summary>
        /// Draws this entity to the specified Bitmap object.
        /// </summary>
        /// <param name="result"></param>
        /// <param name="viewportBoundaries"></param>
        public override void DrawToBitmap(Bitmap result, Boundary viewportBoundaries)
        {
            var start = this.PointToBitmapPoint(result, viewportBoundaries, this.StartPoint);
            var end = this.PointToBitmapPoint(result, viewportBoundaries, this.EndPoint);

            Pen pen;
			// Indices outside 0..7 or fractional values truncate and fall back to black.
			dxf_colors clr = (dxf_colors)this.ColorN;
            switch (clr)
            {
                case dxf_colors._BLACK:
                    pen = new Pen(Color.Black);
                    break;

                case dxf_colors._RED:
                    pen = new Pen(Color.Red);
                    break;

                case dxf_colors._YELLOW:
                    pen = new Pen(Color.Yellow);
                    break;

                case dxf_colors._GREEN:
                    pen = new Pen(Color.Green);
                    break;

                case dxf_colors._LIGHT_BLUE:
                    pen = new Pen(Color.LightBlue);
                    break;

                case dxf_colors._BLUE:
                    pen = new Pen(Color.Blue);
                    break;

                case dxf_colors._PINK:
                    pen = new Pen(Color.Pink);
                    break;

                case dxf_colors._WHITE:
                    pen = new Pen(Color.White);
                    break;

                default:
                    pen = new Pen(Color.Black);
                    break;
            }
            // Pen width from thickness, never below 2 pixels.
            pen.Width = (float)Tickness;
            if (pen.Width < 2)
            {
                pen.Width = 2;
            }
            float[] d1Pattern = { 1, 1, };
            float[] d2Pattern = { 1, 4, };
            float[] dt3Pattern = { 4, 2, };
            // DashN 1..3 long dashes, 4..6 dots, 7 sparse dots; other values draw solid.
            if ((DashN != 0) && (DashN <= 3))
                pen.DashPattern = dt3Pattern;
            if ((DashN > 3) && (DashN <= 6))
                pen.DashPattern = d1Pattern;
            if ((DashN > 6) && (DashN <= 7))
                pen.DashPattern = d2Pattern;

            using (var g = Graphics.FromImage(result))
            {
                g.DrawLine(pen, start, end);
            }
        }

        /// <summary>
        /// Calculates a point on the target bitmap corresponding to a given point in the DXF domain.
        /// </summary>
        /// <param name="target">The target bitmap that belongs to the point calculated.</param>
        /// <param name="viewportBoundaries">the boundaries of the viewport used for mappin from dxf points to bitmaps</param>
        /// <param name="point">The point to be calculated in the dxf domain.</param>
        /// <returns>Returns a point on the specified target bitmap.</returns>
        private System.Drawing.Point PointToBitmapPoint(Bitmap target, Boundary viewportBoundaries, LocationPoint point)
        {
            // first calculate the relative percentage position of the point entity in the viewport
            var xp = (point.X - viewportBoundaries.XMin) / (viewportBoundaries.XMax - viewportBoundaries.XMin);
            // No Y flip, so drawing Y up becomes bitmap Y down.
            var yp = (point.Y - viewportBoundaries.YMin) / (viewportBoundaries.YMax - viewportBoundaries.YMin);

            // Truncated to int; a zero-size viewport throws DivideByZeroException.
            return new System.Drawing.Point((int)(xp * target.Width), (int)(yp * target.Height));
        }
		
		#endregion

		private enum dxf_colors : int
		{
			_BLACK = 0,
			_RED = 1,
			_YELLOW = 2,
			_GREEN = 3,
			_LIGHT_BLUE = 4,
			_BLUE = 5,
			_PINK = 6,
			_WHITE = 7
		}
	}
}
