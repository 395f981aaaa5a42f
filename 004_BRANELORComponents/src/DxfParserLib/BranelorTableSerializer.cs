/*
 * Writes a BranelorTable in the layout the reader expects: four tag bytes, ID, column count, row
 * count, then the floats row by row. All values come from BitConverter in the machine's own byte
 * order, with no reversal.
 */
using System;
using System.IO;
using System.Linq;

namespace DxfParserLib
{
	public class BranelorTableSerializer
	{
		public byte[] Serialize(BranelorTable table)
		{
			MemoryStream memoryStream = new MemoryStream();
			// Exactly four bytes of HeaderID are written, so a tag shorter than four characters
			// makes Write throw.
			memoryStream.Write((from c in table.Header.HeaderID.ToCharArray()
			select Convert.ToByte(c)).ToArray<byte>(), 0, 4);

			memoryStream.Write(BitConverter.GetBytes(table.Header.ID), 0, 4);
			memoryStream.Write(BitConverter.GetBytes(table.Header.ColumnCount), 0, 4);
			memoryStream.Write(BitConverter.GetBytes(table.Header.RowCount), 0, 4);
			// The loops follow the header counts, not Data's own size.
			for (int i = 0; i < table.Header.RowCount; i++)
			{
				for (int j = 0; j < table.Header.ColumnCount; j++)
				{
                    memoryStream.Write(BitConverter.GetBytes(table.Data[i, j]), 0, 4);
				}
			}

			return memoryStream.ToArray();
		}
	}
}
