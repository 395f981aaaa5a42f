/*
 * Pairs a table header with its float values, indexed [row, column].
 */
namespace DxfParserLib
{
	public class BranelorTable
	{
		public BranelorTableHeader Header;

		public float[,] Data;
	}
}
