/*
 * Maps a DXF entity type name to the entity class that parses it, passing the shared reader to
 * that class's constructor. It can also list every entity type it builds.
 */
using System;
using DxfParserLib.DxfEntities;

namespace DxfParserLib
{
	/// <summary>
	/// class that can make IDxfEntity types based on a string
	/// </summary>
	public class DxfEntityFactory : IDxfEntityFactory
	{
		public IDxfEntity YieldEntity(string dataType, StringLineReader reader)
		{
			// Names must match exactly and case-sensitively.
			switch (dataType)
			{
				case "LINE":
					return new DxfParserLib.DxfEntities.Line(reader);

                case "ARC":
                    return new DxfParserLib.DxfEntities.Arc(reader);

				case "CIRCLE":
					return new DxfParserLib.DxfEntities.Circle(reader);

				case "POINT":
					return new DxfParserLib.DxfEntities.Point(reader);

				case "ELLIPSE":
					return new DxfParserLib.DxfEntities.Ellipse(reader);
		
				default:
					// Any other name throws, for example "TEXT" or lowercase "line".
					throw new Exception("Couldn't yield a dxf entity of type " + dataType);
			}
		}

		public static Type[] GetEntityTypes()
		{
			return new Type[]
			{
				typeof(Line),
				typeof(Arc),
				typeof(Circle),
				typeof(DxfParserLib.DxfEntities.Point),
				typeof(DxfParserLib.DxfEntities.Ellipse)
			};
		}
	}
}
