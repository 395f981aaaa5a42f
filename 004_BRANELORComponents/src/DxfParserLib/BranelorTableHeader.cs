/*
 * Header of a BRANELOR table: a four-character tag, an ID and the table's dimensions.
 */
namespace DxfParserLib
{
	public class BranelorTableHeader
	{
		public string HeaderID;

		public int ID;

		public int ColumnCount;

		public int RowCount;
	}
}
