using System;
using System.Drawing;
using System.Globalization;

namespace DxfParserLib.DxfEntities
{
	/// <summary>
	/// Dxf point entity
	/// </summary>
	public class Point : IDxfEntity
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
		public decimal Tickness = 0;

		#endregion

		#region fields
		#endregion

		#region constructors

		/// <summary>
		/// Parameter-less constructor for serilization
		/// </summary>
		public Point()
		{
		}

		/// <summary>
		/// Retrieves a point entity object from the StringLineReader
		/// </summary>
		/// <param name="reader"></param>
		public Point(StringLineReader reader)

		{

			DashN = 0;
			ColorN = 0;
			Name = "";

			string idString = "";
			string valueString = "";
			while (idString != "0")
			{
				// Code/value pairs as in the other entities; unknown codes are skipped.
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
						// Unlike Line and Ellipse, a point keeps the numeric code 48 value as its
						// dash number.
						DashN = decimal.Parse(valueString, NumberStyles.Any);
						break;
					case "62":
						ColorN = decimal.Parse(valueString, NumberStyles.Any);
						break;
					case "8":
						Name = valueString;
						break;
				}
			}
			// Steps back over the next entity's code and type lines consumed by the loop.
			reader.Position -= 2;



			this.StartPoint = new LocationPoint { X = StartX, Y = StartY, Z = StartZ };
			// EndPoint is an offset marker, 10 plus thickness on each axis; ToCsv, ToTableRow and
			// ToGCode use the start only.
			this.EndPoint = new LocationPoint { X = StartX + 10 + this.Tickness, Y = StartY + 10 + this.Tickness, Z = StartZ + 10 + this.Tickness };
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
			// G0 rapid move to the point position.
			return "G0 X" + this.StartX + " Y" + this.StartY + " Z" + this.StartZ;
		}

		public override LocationPoint StartPoint { get; set; }

		public override LocationPoint EndPoint { get; set; }

		public override LocationPoint CenterPoint { get; set; }
		#endregion

		public override string ToCsv()
		{
			// Type tag 4; start is written twice so start and end columns hold the same point.
			string line = "4;";

			line += StartPoint.X + ";";
			line += StartPoint.Y + ";";
			line += StartPoint.Z + ";";
			line += StartPoint.X + ";";
			line += StartPoint.Y + ";";
			line += StartPoint.Z + ";";
			line += "0;";
			line += "0;";
			line += "0;";
			line += "0;";
			line += "0;";
			line += "0;";

			line += DashN + ";";
			line += ColorN + ";";
			line += Name + ";";
			line += Tickness + ";";
			line += "0;";

			return line;
		}

		public override float[] ToTableRow()
		{
			decimal intval;
			try
			{
				// Non-numeric layer names become 0.
				intval = decimal.Parse(this.Name);
			}
			catch (Exception e)
			{
				intval = 0;
			}

			return new float[] {
							4,
							(float)StartPoint.X,
							(float)StartPoint.Y,
							(float)StartPoint.Z,
							(float)StartPoint.X,
							(float)StartPoint.Y,
							(float)StartPoint.Z,
							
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
				// Box of half-size 10 plus thickness around the point, e.g. X 5, thickness 1 gives
				// 4 to 16... that is -6 to 16.
				return new Boundary
				{
					XMax = StartX + 10 + this.Tickness,
					XMin = StartX - 10 - this.Tickness,
					YMax = StartY + 10 + this.Tickness,
					YMin = StartY - 10 - this.Tickness 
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

			Pen pen;
			// Indices outside 0..7 fall back to black.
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

			using (var g = Graphics.FromImage(result))
			{
				// Cross arms of 4 pixels plus twice the thickness, e.g. thickness 1 gives 6 pixels
				// each way.
				var pointSize = (float)4 + 2 * (float)this.Tickness;
				g.DrawLine(pen, start.X - pointSize, start.Y, start.X + pointSize, start.Y);
				g.DrawLine(pen, start.X, start.Y - pointSize, start.X, start.Y + pointSize);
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
			var yp = (point.Y - viewportBoundaries.YMin) / (viewportBoundaries.YMax - viewportBoundaries.YMin);

			// Truncated, no Y flip; a zero-size viewport throws.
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
