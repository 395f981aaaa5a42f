/*
 * Reads a binary BRANELOR table file. The file holds a four-byte tag read as characters, then
 * three 32-bit integers (ID, column count, row count), then RowCount × ColumnCount 32-bit floats
 * stored row by row. The fourth tag byte sets the byte order: when it is the character '1', each
 * four-byte value is reversed before BitConverter reads it.
 */
using System;
using System.IO;
using System.Linq;

namespace DxfParserLib
{
	public class BranelorTableReader
	{
		public BranelorTable ReadTable(string path)
		{
			BranelorTable branelorTable = new BranelorTable();
			branelorTable.Header = new BranelorTableHeader();
			using (FileStream fileStream = File.OpenRead(path))
			{
			byte[] array = new byte[4];
			fileStream.Read(array, 0, 4);
			branelorTable.Header.HeaderID = new string((from b in array
			select Convert.ToChar(b)).ToArray<char>());

			byte[] array2 = new byte[4];
			fileStream.Read(array2, 0, 4);
			byte[] array3 = new byte[4];
			fileStream.Read(array3, 0, 4);
			byte[] array4 = new byte[4];
			fileStream.Read(array4, 0, 4);
			// The integers are reversed only after all three have been read, so the tag test picks
			// the order for the whole header at once.
			if (array[3] == 49)
			{
				array2 = (from b in Enumerable.Reverse(array2)
				select b).ToArray<byte>();
				array3 = (from b in Enumerable.Reverse(array3)
				select b).ToArray<byte>();
				array4 = (from b in Enumerable.Reverse(array4)
				select b).ToArray<byte>();
			}
			branelorTable.Header.ID = BitConverter.ToInt32(array2, 0);
			branelorTable.Header.ColumnCount = BitConverter.ToInt32(array3, 0);
			branelorTable.Header.RowCount = BitConverter.ToInt32(array4, 0);
			// The header is checked before the array is allocated. The product is taken as long,
			// so 100000 rows × 100000 columns × 4 bytes is 40000000000 and does not wrap around
			// int. A value above the bytes left after the 16-byte header throws.
			if (branelorTable.Header.RowCount < 0 || branelorTable.Header.ColumnCount < 0
				|| (long)branelorTable.Header.RowCount * branelorTable.Header.ColumnCount * 4L > fileStream.Length - fileStream.Position)
			{
				throw new InvalidDataException("The table dimensions in the header do not match the file length.");
			}
			branelorTable.Data = new float[branelorTable.Header.RowCount, branelorTable.Header.ColumnCount];
			for (int i = 0; i < branelorTable.Header.RowCount; i++)
			{
				for (int j = 0; j < branelorTable.Header.ColumnCount; j++)
				{
					byte[] array5 = new byte[4];
					fileStream.Read(array5, 0, 4);
					// Each float uses the same byte-order rule as the header integers.
					if (array[3] == 49)
					{
						array5 = (from b in Enumerable.Reverse(array5)
						select b).ToArray<byte>();
					}
					branelorTable.Data[i, j] = BitConverter.ToSingle(array5, 0);
				}
			}
			}

			return branelorTable;
		}
	}
}
