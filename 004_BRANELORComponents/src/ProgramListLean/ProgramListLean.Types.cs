/*
 * Holds the helper types and the event of the program list control. The control raises
 * PLL_SelectedLineChanged through OnPLL_SelectedLineChanged, and CncKeys maps the key codes that
 * the Cnc hands to the control. PGM records sort by program number, and NewProgramNameArgs carries
 * a program name to event handlers.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using BRANELOR.Components;
using BRANELOR.Components.General;
using BRANELOR.Components.Cnc;

namespace BRANELOR.Components.ProgramListLean
{
	public partial class ProgramListLean : CncUserControl
	{
		public delegate void SendMessage(object sender, EventArgs e);

		/// <summary> Raised when the highlighted program changes (its line text changes) </summary>
		public event SendMessage PLL_SelectedLineChanged;

		/// <summary>
		/// The null-conditional call reads the event field once, so a handler removed on another
		/// thread between the check and the call cannot cause a null reference. With no
		/// subscribers, nothing happens.
		/// </summary>
		protected virtual void OnPLL_SelectedLineChanged(EventArgs e)
		{
			PLL_SelectedLineChanged?.Invoke(this, e);
		}

		/// <summary>
		/// Codes of the keys the list reacts to, as the Cnc passes them in KeyPressed: the CNC
		/// keyboard's codes (Cnc.VK_BRANELOR, digits as characters), other keys by their key code.
		/// </summary>
		private static class CncKeys
		{
			public const int BUTTON_ACCEPT = (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_ENT;
			public const int BUTTON_NEXT = (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_NO_ENT;
			public const int BUTTON_EDIT = (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_MOD;
			public const int BUTTON_PAGE_UP = (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_PGUP;
			public const int BUTTON_PAGE_DOWN = (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_PGDN;
			public const int BUTTON_ARROW_UP = (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_UP;
			public const int BUTTON_ARROW_DOWN = (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_DOWN;
			/// <summary>
			/// Digit keys arrive as character codes, so BUTTON_1 is 49 and BUTTON_9 is 57. Codes
			/// from 49 to 57 inclusive are the digits 1 to 9.
			/// </summary>
			public const int BUTTON_1 = '1';
			public const int BUTTON_9 = '9';
			public const int BUTTON_DELETE = (int)Keys.Delete;
			public const int BUTTON_CONTROL = (int)Keys.ControlKey;
			public const int KEY_F2 = (int)Keys.F2;
			public const int KEY_F3 = (int)Keys.F3;
			public const int KEY_F4 = (int)Keys.F4;
			public const int KEY_F6 = (int)Keys.F6;
			public const int KEY_F7 = (int)Keys.F7;
			public const int KEY_F8 = (int)Keys.F8;
		}

		private class PGM : IComparable<PGM>
		{
			public int Program { get; set; }
			public string Name { get; set; }
            public string Size { get; set; }
			public string Comment { get; set; }
			public string PgmPath { get; set; }
			public string PgmFolder { get; set; }

			/// <summary>
			/// Orders by program number alone, so sorting a list of PGM puts the records in
			/// ascending Program order. Records with equal numbers compare as 0 whatever their
			/// names or paths. A null argument throws NullReferenceException.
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
		/// The constructor sets the program name once, and the name is read-only from then on.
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
