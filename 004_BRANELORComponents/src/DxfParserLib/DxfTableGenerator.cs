/*
 * Builds two tables from the same entity sequence. One is CSV text with three header rows and one
 * row per entity. The other is a BranelorTable tagged MTF2 with ID 1000 and 18 columns. Both walk
 * the entities in order and reverse any arc that ends where the previous entity ended before
 * taking its row. _lastLocation is reset at the start of each call, so calls do not affect each
 * other.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DxfParserLib.DxfEntities;

namespace DxfParserLib
{
    /// <summary>
    ///     This is a generator for the CSV table and the BRANELOR table built from the parsed DXF entities.
    /// </summary>
    public class DxfTableGenerator
    {
        /// <summary>
        /// The ID written into the BranelorTable header.
        /// </summary>
        private const int ValidationID = 1000;
        /// <summary>
        /// Every entity row is cut to this many values.
        /// </summary>
        private const int ColumnCount = 18;

        private LocationPoint _lastLocation;

        public string ToCsv(IEnumerable<IDxfEntity> entities)
        {
            StringBuilder builder = new StringBuilder();
            // The entities are listed first, so the LINES count and the rows come from one pass
            // over the sequence.
            var list = entities.ToList();

            // Header rows use the same ID and column count that ToBranelorTable writes into the binary
            // header.
            builder.AppendLine("[TABLE];1000;;;;;;");
            builder.AppendLine("[LINES];" + list.Count() + ";;;;;;");
            builder.AppendLine("[COLUMNS];18;;;;;;");
            _lastLocation = new LocationPoint() { X = -1, Y = -1, Z = -1 };
            bool firstMove = true;

            foreach (IDxfEntity entity in list)
            {
                if (!firstMove && entity is Arc && _lastLocation.CloseTo(entity.EndPoint))
                {
                    ((Arc)entity).InvertDirection();
                }
                builder.AppendLine(entity.ToCsv());
                _lastLocation = entity.EndPoint;
                firstMove = false;
            }

            return builder.ToString();
        }
        public BranelorTable ToBranelorTable(IEnumerable<IDxfEntity> entities)
        {
            BranelorTable table = new BranelorTable();
            List<float[]> tableRows = new List<float[]>();
            _lastLocation = new LocationPoint() { X = -1, Y = -1, Z = -1 };
            bool firstMove = true;

            foreach (IDxfEntity entity in entities)
            {
                // The reversal happens before ToTableRow, so the row is taken from the reversed
                // arc.
                if (!firstMove && entity is Arc && _lastLocation.CloseTo(entity.EndPoint))
                {
                    ((Arc)entity).InvertDirection();
                }
                tableRows.Add(entity.ToTableRow());
                _lastLocation = entity.EndPoint;
                firstMove = false;
            }
            table.Header = new BranelorTableHeader();
            table.Header.HeaderID = "MTF2";
            table.Header.ID = ValidationID;
            // One row per entity, for example 5 entities give a 5 × 18 float array.
            table.Header.RowCount = tableRows.Count;
            table.Header.ColumnCount = ColumnCount;
            table.Data = new float[tableRows.Count, table.Header.ColumnCount];

            // Only the first 18 values of each row are copied; a row with fewer than 18 throws
            // IndexOutOfRangeException.
            for (int row = 0; row < tableRows.Count; row++)
            {
                for (int column = 0; column < table.Header.ColumnCount; column++)
                {
                    table.Data[row, column] = tableRows[row][column];
                }
            }

            return table;
        }
    }
}
