using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using BRANELOR.Components;
using BRANELOR.Components.Cnc.Tables;
using BRANELOR.Components.General;
using BRANELOR.Components.Cnc;

namespace BRANELOR.Components.ProgramListLean
{
	public class ProgramListLean : CncUserControl
	{
		public delegate void SendMessage(object sender, EventArgs e);

		private class PGM : IComparable<PGM>
		{
			public int Program { get; set; }
			public string Name { get; set; }
            public string Size { get; set; }
			public string Comment { get; set; }
			public string PgmPath { get; set; }
			public string PgmFolder { get; set; }

			/// <summary>
			/// Orders entries by program number alone, so two entries with the same number compare
			/// equal whatever their name, size or path.
			/// </summary>
			public int CompareTo(PGM at)
			{
				return Program.CompareTo(at.Program);
			}
		}

		class DirectoriesExtras
		{
			public string FolderName { get; private set; }
			public string Type { get; private set; }
			public string Path { get; private set; }
		}

		public enum LineType
		{
			ColorFilled,
			Icon,
			Both
		};

		/// <summary>
		/// Event data carrying the new program name as given by the raiser; it cannot be changed
		/// after construction.
		/// </summary>
		public class NewProgramNameArgs : EventArgs
		{
			#region Fields

			private string program;

			#endregion

			public NewProgramNameArgs(string program)
			{
				this.program = program;
			}

			public string Program
			{
				get
				{
					return this.program;
				}
			}
		}
	}
}
