/*
 * Reads an ELLIPSE entity from pairs of group-code and value lines, then derives the major radius,
 * the minor radius and a rotation angle in degrees from the major-axis vector and the ratio. It
 * exposes the result as a G-code move, a CSV line, a float table row, a bounding box and a drawing
 * on a bitmap. Only the reader constructor parses and derives values; the default constructor
 * leaves everything at zero. The flag toggled by InvertDirection selects G2 or G3 and fills the
 * clockwise column of both exports. LocationPoint, defined alongside, carries coordinates that
 * read back rounded to three decimals.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.Threading;

namespace DxfParserLib.DxfEntities
{
    /// <summary>
    /// Ellipse entity stored in a dxf file
    /// </summary>
    public class Ellipse : IDxfEntity
    {
        
        #region fields
        #endregion

		#region DXF file fields

		/// <summary>
		/// Raw parsed values. The underscore-prefixed properties below store them unrounded but
		/// return them rounded to three decimals, so a stored 1.23456 reads back as 1.235.
		/// </summary>
		decimal _centerx = 0;
		decimal _centery = 0;
		decimal _centerz = 0;

		/// <summary>
		/// Major-axis endpoint from groups 11, 21 and 31. The code treats it as a vector from the
		/// center: it adds it to the center for StartPoint and EndPoint and takes its length as the
		/// major radius.
		/// </summary>
		decimal _major_X_to_Center = 0;
        decimal _major_Y_to_Center = 0;
		decimal _major_Z_to_Center = 0;

		/// <summary>
		/// Minor-to-major ratio from group 40; the constructor multiplies the major radius by it to
		/// get MinorRadius.
		/// </summary>
		decimal _radius_ratio = 0;
        
		public decimal _centerX { get { return Math.Round(_centerx, 3); } set { _centerx = value; } }
        public decimal _centerY { get { return Math.Round(_centery, 3); } set { _centery = value; } }
        public decimal _centerZ { get { return Math.Round(_centerz, 3); } set { _centerz = value; } }

        public decimal _end_major_PointX { get { return Math.Round(_major_X_to_Center, 3); } set { _major_X_to_Center = value; } }
        public decimal _end_major_PointY { get { return Math.Round(_major_Y_to_Center, 3); } set { _major_Y_to_Center = value; } }
        public decimal _end_major_PointZ { get { return Math.Round(_major_Z_to_Center, 3); } set { _major_Z_to_Center = value; } }

        public decimal _end_radius_ratio { get { return Math.Round(_radius_ratio, 3); } set { _radius_ratio = value; } }



        /// <summary>
        /// Set equal to MajorRadius by the constructor; Boundaries uses it as the half-size of the
        /// box.
        /// </summary>
        public decimal Radius { get; set; }

        public decimal MajorRadius { get; set; }
        public decimal MinorRadius { get; set; }

		/// <summary>
		/// Values from groups 41 and 42, kept as parsed; InvertDirection swaps them.
		/// </summary>
		public decimal StartAngle { get; set; }
        public decimal EndAngle { get; set; }
        /// <summary>
        /// Group 62 value; DrawToBitmap casts it to dxf_colors to pick the pen colour.
        /// </summary>
        private decimal ColorN = 0;

        public decimal _Major_Radius { get { return Math.Round(MajorRadius, 3); } set { MajorRadius = value; } }
		public decimal _Minor_Radius { get { return Math.Round(MinorRadius, 3); } set { MinorRadius = value; } }

		public decimal _Angle { get { return Math.Round(Angle, 3); } set { Angle = value; } }

		/// <summary>
		/// Line style code: 0 means solid, group 48 sets 1, and the group 6 names set 2 to 7.
		/// DrawToBitmap maps 1–3, 4–6 and 7 to three dash patterns.
		/// </summary>
		decimal DashN = 0;
        string Type;
        string Name;
        /// <summary>
        /// Group 39 value; it sets the pen width, with a floor of 2, and is copied into the CSV
        /// line and the table row.
        /// </summary>
        public decimal Tickness = 0;

		/// <summary>
		/// Rotation of the major axis in degrees, computed by the constructor.
		/// </summary>
		public decimal Angle { get; set; }


		#endregion

        #region constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public Ellipse()
        {
        }

        /// <summary>
        /// Retrieves an ellipse entity object from the StringLineReader
        /// </summary>
        /// <param name="reader"></param>
        public Ellipse(StringLineReader reader)
			
		{
			// Defaults that stay in place when the entity has no group 48, 6, 62 or 8.
			DashN = 0;
			ColorN = 0;
			Name = "";

			string idString = "";
            string valueString = "";
            // Each pass consumes two lines, a group code and its value, and stops after reading
            // code 0, which starts the next entity.
            while (idString != "0")
            {
                idString = reader.ReadLine().Trim();
                valueString = reader.ReadLine().Trim();
                // Codes without a case here are read and ignored.
                switch (idString.Trim())
                {
                    case "10":
                        _centerX = decimal.Parse(valueString, NumberStyles.Any);
                        break;
                    case "20":
                        _centerY = decimal.Parse(valueString, NumberStyles.Any);
                        break;
                    case "30":
                        _centerZ = decimal.Parse(valueString, NumberStyles.Any);
                        break;
                    case "11":
                        _end_major_PointX = decimal.Parse(valueString, NumberStyles.Any);
                        break;
                    case "21":
                        _end_major_PointY = decimal.Parse(valueString, NumberStyles.Any);
                        break;
                    case "31":
                        _end_major_PointZ = decimal.Parse(valueString, NumberStyles.Any);
                        break;
                    case "40":
                        _end_radius_ratio = decimal.Parse(valueString, NumberStyles.Any);
 						break;
					case "41":
						StartAngle = decimal.Parse(valueString, NumberStyles.Any);
						break;
					case "42":
						EndAngle = decimal.Parse(valueString, NumberStyles.Any);
						break;
					case "39":
						Tickness = decimal.Parse(valueString, NumberStyles.Any);
						break;
					// Any group 48 value gives DashN 1. If a group 6 name comes later it overrides
					// this, and a group 48 after the name overrides the name.
					case "48":
						DashN = 1;
						break;
					case "6":
						Type = valueString;
						// An unrecognised line type name leaves DashN at whatever it held before,
						// either 0 or 1.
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
            // The loop has already read the code 0 pair. Position is stepped back by two, matching
            // the two ReadLine calls of that pair, so the caller sees that pair again.
            reader.Position -= 2;

			double ratio = Convert.ToDouble(_end_radius_ratio);

			double ex = Convert.ToDouble(_end_major_PointX);
			double ey = Convert.ToDouble(_end_major_PointY);
			double ez = Convert.ToDouble(_end_major_PointZ);

			// Length of the major-axis vector. For (3, 4, 0) and ratio 0.5, R is 5, MajorRadius is
			// 5 and MinorRadius is 2.5.
			double R = Math.Sqrt((ex * ex) + (ey * ey) + (ez * ez));

			this.Radius = Convert.ToDecimal(R);

			MajorRadius = Convert.ToDecimal(R);
			MinorRadius = Convert.ToDecimal(R * ratio);

			double captrot;
			double captrotdgr;
			// The tiny addend keeps the division finite when the X component is 0. Atan returns
			// values between -90° and 90°, so (3, 4) and (-3, -4) both give about 53.13°.
			captrot = Math.Atan((Convert.ToDouble(_end_major_PointY)) / (Convert.ToDouble(_end_major_PointX) + 0.000000001));
			// Multiplying by 360 / 2π converts radians to degrees.
			captrotdgr = captrot * (360 / (2 * 3.14159265358979323846));
			Angle = Convert.ToDecimal(captrotdgr);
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
			// Emits G2 when _clockwise is set and G3 otherwise, with the end point as target and
			// I, J, K as center minus start. For center (0,0,0) and major-axis vector (5,0,0), the
			// target is 5, 0, 0 and the offsets are -5, 0, 0.
			return string.Format("{6} X{0} Y{1} Z{2} I{3} J{4} K{5}", this.EndPoint.X, this.EndPoint.Y, this.EndPoint.Z,
				this.CenterPoint.X - this.StartPoint.X, this.CenterPoint.Y - this.StartPoint.Y, this.CenterPoint.Z - this.StartPoint.Z, _clockwise ? "G2":"G3");
		}

		/// <summary>
		/// Both StartPoint and EndPoint return the center plus the major-axis vector. The values
		/// are computed on each read and cannot be assigned.
		/// </summary>
		public override LocationPoint StartPoint
		{
			get
			{
				return new LocationPoint{
					X = _centerX + _end_major_PointX, 
					Y = _centerY + _end_major_PointY,
					Z = _centerZ + _end_major_PointZ 
				};	//=begin point
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public override LocationPoint EndPoint
		{
			get
			{
				return new LocationPoint{
					X = _centerX + _end_major_PointX, 
					Y = _centerY + _end_major_PointY,
					Z = _centerZ + _end_major_PointZ 
				};
			}
			set
			{
				throw new NotSupportedException();
			}
		}
		public override LocationPoint CenterPoint
		{
			get
			{
				return new LocationPoint { X = _centerX, Y = _centerY, Z = _centerZ };
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		#endregion

		#region IDxf2dEntity members
		/// <summary>
		/// Toggled only by InvertDirection; calling it twice restores both the flag and the angle
		/// order.
		/// </summary>
		private bool _clockwise = false;

        public void InvertDirection()
        {
            var startangle = StartAngle;
            StartAngle = EndAngle;
            EndAngle = startangle;
			_clockwise = !_clockwise;
        }
		#endregion

		/// <summary>
		/// Writes type code 3 followed by 17 semicolon-terminated fields. The column order is the
		/// same as in Line.ToCsv and Point.ToCsv, and as in this class's ToTableRow. LocationPoint
		/// forces the en-US culture, so the decimals print with a period.
		/// </summary>
		public override string ToCsv()
		{
			string line = "3;";

			line += StartPoint.X + ";";
			line += StartPoint.Y + ";";
			line += StartPoint.Z + ";";
			line += EndPoint.X + ";";
			line += EndPoint.Y + ";";
			line += EndPoint.Z + ";";
			line += CenterPoint.X + ";";
			line += CenterPoint.Y + ";";
			line += CenterPoint.Z + ";";

			if (this._clockwise)
				line += "1;";
			else
				line += "0;";

			line += Math.Round(MajorRadius,3) + ";";
			line += Math.Round(MinorRadius, 3) + ";";
			line += DashN + ";";
			line += ColorN + ";";
			line += Name + ";";
			line += Tickness + ";";
			line += Math.Round(Angle,3) + ";";

			return line;
		}

		public override float[] ToTableRow()
		{
			decimal intval;
			try
			{
				// Only a group 8 value that parses as a number is kept. A name such as "WALLS"
				// makes Parse throw, and the row then gets 0 in that column.
				intval = decimal.Parse( this.Name);
			}
			catch(Exception e)
			{
				intval = 0;
			}

			// 18 floats: type code 3, then the same quantities in the same order as ToCsv.
			return new float[] {
							3,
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
							(float)MajorRadius,
							(float)MinorRadius,
							(float)DashN,
							(float)ColorN,
							(float)intval,
							(float)Tickness,
							 (float)Angle
						 };
		}

		/// <summary>
		/// A square of half-size Radius, the major radius, around the center. It does not account
		/// for rotation or the minor axis, and Z is left unset. For center (10, 10) and R 5 it
		/// spans 5..15 on both axes.
		/// </summary>
		public override Boundary Boundaries
		{
			get
			{
				return new Boundary {
					YMin = _centerY - this.Radius,
					YMax = _centerY + this.Radius,
					XMax = _centerX + this.Radius,
					XMin = _centerX - this.Radius
				};
			}
		}
		#endregion

		#region private calculaton methods

		private bool HasLeftInvertion()
		{
			decimal start = this.StartAngle;
			decimal end = this.EndAngle;
			if (this._clockwise)
			{
				if (start < end)
				{
					start += 360;
				}

				return (start > 180 && end < 180) || (start > (180 + 360) && end < (180 + 360));
			}
			else
			{
				if (end < start)
				{
					end += 360;
				}

				return (start < 180 && end > 180) || (start < (180 + 360) && end > (180 + 360));
			}
		}

		private bool HasRightInvertion()
		{
			if (this._clockwise == true)
			{
				return this.StartAngle < this.EndAngle;
			}
			else
			{
				return this.StartAngle > this.EndAngle;
			}
		}

		private bool HasUpperInvertion()
		{
			decimal start = this.StartAngle;
			decimal end = this.EndAngle;
			if (this._clockwise)
			{
				if (start < this.EndAngle)
				{
					start += 360;
				}

				return (start > 90 && end < 90) || (start > (90 + 360) && end < (90 + 360));
			}
			else
			{
				if (end < start)
				{
					end += 360;
				}

				return (start < 90 && end > 90) || (start < (90 + 360) && end > (90 + 360));
			}
		}

		private bool HasBottomInvertion()
		{
			decimal start = this.StartAngle;
			decimal end = this.EndAngle;
			if (this._clockwise)
			{
				if (start < this.EndAngle)
				{
					start += 360;
				}

				return (start > 270 && end < 270) || (start > (270 + 360) && end < (270 + 360));
			}
			else
			{
				if (end < start)
				{
					end += 360;
				}

				return (start < 270 && end > 270) || (start < (270 + 360) && end > (270 + 360));
			}
		}

		#endregion

		#region GUI Methods
		public override void DrawToBitmap(Bitmap result, Boundary viewportBoundaries)
        {

            // calculate the scale vectors
            var scale = this.PointToBitmapPoint(result, viewportBoundaries, this.CenterPoint);
            // Pixels per drawing unit. With X from 0 to 100 on a 200-pixel-wide bitmap, xscale is
            // 2, so a major radius of 5 gives an ellipse 20 pixels wide.
            var xscale = (decimal)result.Width / (viewportBoundaries.XMax - viewportBoundaries.XMin);
            var yscale = (decimal)result.Height / (viewportBoundaries.YMax - viewportBoundaries.YMin);

			Pen pen;
			// ColorN values 0 to 7 select a named colour, and any other value falls back to black.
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
            pen.Width = (float)Tickness;
            if (pen.Width < 2)
            {
                pen.Width = 2;
            }
            float[] d1Pattern = { 1, 1, };
            float[] d2Pattern = { 1, 4, };
            float[] dt3Pattern = { 4, 2, };
            // Only one of the three conditions can hold, so at most one pattern is set; DashN 0
            // keeps the pen solid.
            if ((DashN != 0) && (DashN <= 3))
                pen.DashPattern = dt3Pattern;
            if ((DashN > 3) && (DashN <= 6))
                pen.DashPattern = d1Pattern;
            if ((DashN > 6) && (DashN <= 7))
                pen.DashPattern = d2Pattern;




			using (var g = Graphics.FromImage(result))
            {
				double captrot;
				double captrotdgr;
				// The same angle formula as the constructor, recomputed here from the rounded
				// major-axis components.
				captrot = Math.Atan((Convert.ToDouble(_end_major_PointY)) / (Convert.ToDouble(_end_major_PointX) + 0.000000001));
				captrotdgr = captrot * (360 / (2 * 3.14159265358979323846));

				// Despite the names, these are the full width and height, each twice the radius
				// times the scale.
				float xradius = (float)Convert.ToDouble(xscale * this.MajorRadius * 2);
				float yradius = (float)Convert.ToDouble(yscale * this.MinorRadius * 2);

				// xPos plus half the width brings xCenter back to scale.X, the center's pixel
				// position.
				float xPos = (scale.X) - xradius / 2;
				float yPos = (scale.Y) - yradius / 2;

				float xCenter = (xradius / 2) + xPos;
				float yCenter = (yradius / 2) + yPos;

				// Translating to the center, rotating, then translating back makes the ellipse
				// rotate about its own center instead of the bitmap origin.
				g.TranslateTransform(xCenter, yCenter);
				g.RotateTransform((float)captrotdgr);
				g.TranslateTransform(-xCenter, -yCenter);

				g.DrawEllipse(pen, (scale.X) - xradius / 2, (scale.Y) - yradius / 2, xradius, yradius);

				g.ResetTransform();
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
			// Y grows upward in the drawing but downward in the bitmap, and no flip is applied
			// here; DxfBitmapGenerator flips the finished preview.
			var yp = (point.Y - viewportBoundaries.YMin) / (viewportBoundaries.YMax - viewportBoundaries.YMin);

			// Casting to int truncates the result. X = 25 in a 0..100 viewport on a 200-pixel
			// bitmap maps to pixel 50. A viewport with zero width or height throws
			// DivideByZeroException, because the arithmetic is in decimal.
			return new System.Drawing.Point((int)(xp * target.Width), (int)(yp * target.Height));
		}

		#endregion

		/// <summary>
		/// Codes matched against the cast ColorN in DrawToBitmap.
		/// </summary>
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

	#region Supporting classes

	public class LocationPoint
	{
		private decimal x;
		private decimal y;
		private decimal z;
		public decimal X { get { return Math.Round(x, 3); } set { x = value; } }

		public decimal Y { get { return Math.Round(y, 3); } set { y = value; } }

		public decimal Z { get { return Math.Round(z, 3); } set { z = value; } }


		public LocationPoint()
		{
			// Each new LocationPoint switches the current thread's culture to en-US. This also
			// affects later decimal parsing and string formatting on that thread.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
		}

		/// <summary>
		/// Compares the rounded coordinates, so points that differ only past the third decimal are
		/// equal.
		/// </summary>
		public override bool Equals(object other)
		{
			LocationPoint other1 = other as LocationPoint;
			if (other1 == null) return false;
			return X == other1.X && Y == other1.Y && Z == other1.Z;

		}
		private const decimal MaxError = 0.00001M;
		public bool CloseTo(LocationPoint locationPoint)
		{
			var dx = locationPoint.X - this.X;
			var dy = locationPoint.Y - this.Y;
			var dz = locationPoint.Z - this.Z;

			// Compares the squared distance, so the points are close when they are less than about
			// 0.00316 apart. A 0.003 gap in X gives 0.000009, which is true; a 0.004 gap gives
			// 0.000016, which is false.
			return dx * dx + dy * dy + dz * dz < MaxError;
		}
	}

	#endregion
}
