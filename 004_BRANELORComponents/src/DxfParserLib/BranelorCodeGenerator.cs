/*
 * Turns parsed DXF entities into G-code text, in order. Each entity writes its own line through
 * ToGCode. A rapid G0 move to the entity's start point is put before that line when the entity is
 * the first one, or when its start is not close to where the previous entity ended.
 * InvertDirection is called on an arc that joins the path by its end point.
 */
using System.Collections.Generic;
using System.Text;
using DxfParserLib.DxfEntities;

namespace DxfParserLib
{
    /// <summary>
    /// This class is used to generate BRANELOR code files
    /// </summary>
    public class BranelorCodeGenerator
    {
        private LocationPoint _lastLocation;
        private bool _cutState;

        /// <summary>
        /// Generates an BRANELOR code file from the given list of entities
        /// </summary>
        public string ToBranelorCode(IEnumerable<IDxfEntity> entities)
        {
            StringBuilder builder = new StringBuilder();
            // The -1,-1 point only fills the field; firstMove makes sure the first entity gets a
            // G0 move and no arc flip, whatever this point is.
            _lastLocation = new LocationPoint { X = -1, Y = -1 };
            bool firstMove = true;

            foreach (IDxfEntity entity in entities)
            {
                // If an arc's end, not its start, meets the previous end point, it is reversed so
                // the path goes on without a jump.
                if (!firstMove && entity is Arc && _lastLocation.CloseTo(entity.EndPoint))
                {
                    ((Arc)entity).InvertDirection();
                }
                if (_cutState)
                {
                    if (firstMove || !_lastLocation.CloseTo(entity.StartPoint))
                    {
                        builder.AppendLine("G0 X" + entity.StartPoint.X + " Y" + entity.StartPoint.Y);
                    }
                }
                else if (firstMove || !_lastLocation.CloseTo(entity.StartPoint))
                {
                    builder.AppendLine("G0 X" + entity.StartPoint.X + " Y" + entity.StartPoint.Y);
                }

                builder.AppendLine(entity.ToGCode());
                // This end point is what the next entity's start (or arc end) is compared against.
                _lastLocation = entity.EndPoint;
                firstMove = false;
            }

            return builder.ToString();
        }
    }
}
