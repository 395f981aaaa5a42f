/*
 * Defines a CNC panel screen that carries an ID, a header name and three script names, and binds
 * itself to one Cnc object. Assigning Cnc subscribes to its translation-reload and initialization
 * events. A reload refreshes ScreenName for the built-in and user ID ranges, and initialization
 * starts a background thread that reruns the cyclic script. Show, Hide and Focus act through the
 * Cnc's selected-screen state, adjusting z-order, the warning monitor's header and mode icon, and
 * which child control takes focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BRANELOR.Components.Screen
{
	[DefaultProperty("Screen")]
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(Screen), "Screen.bmp")]
	[DisplayName("Screen")]
	[Description("Screen to CNC GarrevanPC")]
	public class Screen : BRANELOR.Components.CncPanelEx.CncPanelEx
	{

		public struct CNC_SCREENS_INFO
		{
			public string Id;
			public string Message;

			public void Initialize()
			{
				
			}
		}

		public struct CNC_SCREENS_PICTURE
		{
			public string Id;
			public string PictureName;

			public void Initialize()
			{

			}
		}
		public struct CNC_SCREENS_INFO_LIST
		{
			/// <summary>
			/// This is a reference type inside a struct, so copies of the struct share one list,
			/// and Initialize clearing it empties it for every copy.
			/// </summary>
			public System.Collections.Generic.List<CNC_SCREENS_INFO> ScreensInfoList;
			public UInt16 CheckSum;

			public void Initialize()
			{
				if (ScreensInfoList == null)
					ScreensInfoList = new System.Collections.Generic.List<CNC_SCREENS_INFO>();
				else
					ScreensInfoList.Clear();
			}
		}

		public struct CNC_SCREENS_PICTURE_LIST
		{
			/// <summary>
			/// As with the info list, struct copies share this list instance, and Initialize clears
			/// it rather than replacing it when it already exists.
			/// </summary>
			public System.Collections.Generic.List<CNC_SCREENS_PICTURE> ScreensPicturesList;
			public UInt16 CheckSum;

			public void Initialize()
			{
				if (ScreensPicturesList == null)
					ScreensPicturesList = new System.Collections.Generic.List<CNC_SCREENS_PICTURE>();
				else
					ScreensPicturesList.Clear();
			}
		}
		public enum SCREENS_INFO_STATUS : UInt16
		{
			OK_C = 0xA5,
			OK_W = 0xA5A5,
			NOK_C = 0xFF,
			NOK_W = 0xFFFF,
			NEWVER = 0x37A4
		}
		public enum ScreenSizeMode : int
		{
			PopUp = 0,
			ShowAxisPosition = 1,
			FitToCnc = 2
		}
		/// <summary>
		/// SCREEN_USER_START and SCREEN_USER_END match the 500–549 range that ReloadTranslation and
		/// Focus test with literal numbers.
		/// </summary>
		public enum SCREENS_LIST : int
		{
			SCREEN_KEYSELECT = 325,
			SCREEN_USER_START = 500,
			SCREEN_USER_END = 549
		}
		public const string SCREENS_FOLDER = @"SCREENS\";
		public const string SCREENS_FOLDER_LANGUAGE = @"LANGUAGE\";
		public const string SCREENS_FILE_NAME = @"ScreensNames.xml";
		public const string USERSCREENS_FILE_NAME = @"UserScreensNames.xml";
		public const string USERSCREENS_FILE = @"UserScreens.xml";
		public const string BASICSCREENS_FILE = @"BasicScreens.xml";
		public const string SELECTEDSCREENS_FILE = @"BasicScreensRegistered.xml";
		public const string USERSCREENS_TEXT_FILE = @"UserScreensTexts.xml";
		public const string USERSCREENS_PICTURES_FILE = @"UserScreensPictures.xml";
		/// <summary>
		/// Show builds the mode icon path from Cnc.DirectoryPathRoot, this folder and only the
		/// file-name part of ModeIconName.
		/// </summary>
		public const string SCREENS_PICTURES_FOLDER = @"SCREENS\BITMAP\";

		// Loader no screen que esta relacionado com a máquina, porque tem de enviar as alavancas para a maquina
		public bool isDataBoxLeader;

		//Contador de Databox nos screens deste componente
		public int countDataBox;

		private string _text = "Screen Name";
		private int _screenId = 999; // esta é a referencia que está definida em CNC_Variables.cs e $MN_USER_HMI_SM_SCREEN_ID
		private int _screenIdreal = 999; // esta é a referencia por ordem que está definida em CNC_Variables.cs, serve so para a organizar os screens
		private BRANELOR.Components.Cnc.Cnc _Cnc;
		private Color _BackColor = SystemColors.Control;
		private ScreenSizeMode _sizeMode = ScreenSizeMode.FitToCnc;
		private string _ModeIconName = "";

		// Scripts
		private string _ScriptNumberOnLoad = "";
		private string _ScriptNumberOnUnload = "";
		private string _ScriptNumberOnCyclic = "";
		/// <summary>
		/// Milliseconds between cyclic runs; zero or a negative value makes the loop sleep 500 ms
		/// instead.
		/// </summary>
		private int _ScriptOnCyclicRefresh = 0;
		
		/// <summary>
		/// Non-null while the cyclic loop runs; the loop clears it on exit so a later
		/// CncInitialized can start a fresh thread.
		/// </summary>
		private Thread thScriptOnLooping;

		

		public Screen(string sName)
		{

			DoubleBuffered = true;

			_text = sName;
		}

		public Screen()
		{

			DoubleBuffered = true;

			_text = "Screen Name";
		}

		~Screen()
		{

		}


		#region Eventos do Componente e das Propriedades

		[Category("Screen Events")]
		public event EventHandler ScreenNameChanged;
		/// <summary>
		/// Raises ScreenNameChanged through Misc.InvokeWithLog with this screen as sender, and does
		/// nothing when no handler is attached.
		/// </summary>
		protected virtual void OnScreenNameChanged(EventArgs e)
		{
			if (ScreenNameChanged != null)
				BRANELOR.Components.General.Misc.InvokeWithLog(this, ScreenNameChanged, true);
		}

		#endregion

		#region Propriedades ScreenName (Category("Cnc"), Description("Screen name in the header")

		[Category("Cnc"),
		Description("Screen name in the header")]
		public string ScreenName
		{
			get { return _text; }
			set
			{
				// Every assignment raises ScreenNameChanged, even when the new name equals the old
				// one, including assignments made by ReloadTranslation.
				_text = value;
				OnScreenNameChanged(EventArgs.Empty);
			}
		}

		#endregion

		#region Propriedades ScreenID (Category("Cnc"), Description("Screen Identification")

		[Category("Cnc"),
		Description("Screen Identification")]
		public int ScreenID
		{
			get { return _screenId; }
			set
			{
				_screenId = value;
			}
		}
		#endregion

		#region Propriedades ScreenIDreal (Category("Cnc"), Description("Real Screen Identification")

		[Category("Cnc"),
		Description("Real Screen Identification")]
		internal int ScreenIDreal
		{
			get { return _screenIdreal; }
			set
			{
				_screenIdreal = value;
			}
		}
		#endregion

		#region Propriedades Cnc (Browsable(true), Category("Cnc"), Description("Cnc to screen")

		[Browsable(true),
		Category("Cnc"),
		Description("Cnc to screen")]
		public BRANELOR.Components.Cnc.Cnc Cnc
		{
			get { return _Cnc; }
			set
			{
				// Only the first non-null Cnc is stored and subscribed to; later assignments, null
				// included, leave _Cnc and its handlers unchanged, so handlers are never attached
				// twice.
				if (value != null && _Cnc == null)
				{
					_Cnc = value;
					_Cnc.ReloadTranslation += new EventHandler(_Cnc_ReloadTranslation);
					_Cnc.CncInitialized += new EventHandler(_Cnc_CncInitialized);
				}
				// Runs on every assignment, so the value handed to Misc.SetChildrensCnc can differ
				// from the stored _Cnc when a second Cnc or null is assigned.
				BRANELOR.Components.General.Misc.SetChildrensCnc(this, value);
			}
		}
		/// <summary>
		/// Starts the cyclic thread at below-normal priority only when a cyclic script is named and
		/// no loop thread is recorded, so repeated initialization events do not start parallel
		/// loops.
		/// </summary>
		private void _Cnc_CncInitialized(object sender, EventArgs e)
		{
			if (_ScriptNumberOnCyclic != "" && thScriptOnLooping == null)
			{
				thScriptOnLooping = new Thread(() => _Cnc_ScriptOnLooping());
				thScriptOnLooping.Priority = ThreadPriority.BelowNormal;
				thScriptOnLooping.Start();
			}
		}
		private void _Cnc_ReloadTranslation(object sender, EventArgs e)
		{
			// Only IDs 301–346 and 500–549 get a translated name; for example ScreenID 520 takes
			// GetTranslatedUserScreenName(520), while 400 keeps its current name.
			if (ScreenID >= 301 && ScreenID <= 346)
				ScreenName = _Cnc.GetTranslatedScreenName(ScreenID);
			else if (ScreenID >= 500 && ScreenID <= 549)
				ScreenName = _Cnc.GetTranslatedUserScreenName(ScreenID);

			// The warning monitor's header is updated only when this is the Cnc's selected screen.
			if (ScreenID == _Cnc.SelectedScreenID)
			{
				// Casting the ID to VK_BRANELOR lets some screens show a different translated
				// header than their own; every other ID falls to default and shows ScreenName.
				switch ((BRANELOR.Components.Cnc.Cnc.VK_BRANELOR)ScreenID)
				{
					case BRANELOR.Components.Cnc.Cnc.VK_BRANELOR.VK_GOTO_EXEC_MONITOR_STEP:
						_Cnc.warningMonitor1.ScreenName = this.Cnc.GetTranslatedScreenName(311);
						break;
					case BRANELOR.Components.Cnc.Cnc.VK_BRANELOR.VK_GOTO_CUT_MONITOR:
						// The cut monitor shows screen 329's translated name on ILS_LASER8
						// machines and screen 307's otherwise.
						if(_Cnc.CH1.TypeOfMachine==BRANELOR.Components.Cnc.Cnc.CncType.ILS_LASER8)
							_Cnc.warningMonitor1.ScreenName = this.Cnc.GetTranslatedScreenName(329);
						else
							_Cnc.warningMonitor1.ScreenName = this.Cnc.GetTranslatedScreenName(307);
						break;
					default:
						_Cnc.warningMonitor1.ScreenName = ScreenName;
						break;
				}
			}
		}
		/// <summary>
		/// Runs the cyclic script, then sleeps; with RunScriptOnCyclicRefresh 200 each pass waits
		/// 200 ms, with 0 it waits 500 ms. The Cnc state is rechecked only after each sleep.
		/// </summary>
		private void _Cnc_ScriptOnLooping()
		{
			while (_Cnc.IsInitialized && !_Cnc.IsDeinitializing)
			{
				if (_ScriptNumberOnCyclic != "" && _Cnc != null)
				{
					_Cnc.RunScript(_ScriptNumberOnCyclic);
				}
				if (_ScriptOnCyclicRefresh > 0)
					System.Threading.Thread.Sleep(_ScriptOnCyclicRefresh);
				else
					System.Threading.Thread.Sleep(500);
			}
			thScriptOnLooping = null;
		}

		#endregion

		#region Propriedades SizeMode (Category("Cnc"), Browsable(true), Description("Size mode of the screen")
		[Category("Cnc"),
		Browsable(true),
		Description("Size mode of the screen")]
		public ScreenSizeMode SizeMode
		{
			get { return _sizeMode; }
			set
			{
				_sizeMode = value;
			}
		}
		#endregion

		#region Propriedades RunScriptOnLoad (Category("Cnc"), Browsable(true), Description("Script to run on screen shown")

		[Browsable(true),
		Category("Cnc"),
		Description("Script to run on screen shown")]
		public string RunScriptOnLoad
		{
			get { return _ScriptNumberOnLoad; }
			set
			{
				_ScriptNumberOnLoad = value;
			}
		}

		#endregion

		#region Propriedades RunScriptOnUnload (Category("Cnc"), Browsable(true), Description("Script to run on screen hiden")

		[Browsable(true),
		Category("Cnc"),
		Description("Script to run on screen hiden")]
		public string RunScriptOnUnload
		{
			get { return _ScriptNumberOnUnload; }
			set
			{
				_ScriptNumberOnUnload = value;

			}
		}
		#endregion
		#region Propriedades RunScriptOnCyclic (Category("Cnc"), Browsable(true), Description("Script to run cyclic on screen")

		[Browsable(true),
		Category("Cnc"),
		Description("Script to run cyclic on screen")]
		public string RunScriptOnCyclic
		{
			get { return _ScriptNumberOnCyclic; }
			set
			{
				_ScriptNumberOnCyclic = value;
			}
		}
		#endregion
		#region Propriedades RunScriptRefresh (Category("Cnc"), Browsable(true), Description("Refresh timer to run the cyclic script in Miliseconds")
		[Browsable(true),
		Category("Cnc"),
		Description("Refresh timer to run the cyclic script in Miliseconds")]
		public int RunScriptOnCyclicRefresh
		{
			get { return _ScriptOnCyclicRefresh; }
			set
			{
				_ScriptOnCyclicRefresh = value;
			}
		}
		#endregion

		#region Propriedades ModeIconName (Category("Cnc"), Browsable(true), Description("Name of icon to be showed in Mode Icon area")

		// Like you said, you need to make a seperate class, which derives from UITypeEditor.
		// You will need to override GetEditStyle() and EditValue()
		internal class SelectedFolderNameEditor : UITypeEditor
		{
			public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
			{

				return System.Drawing.Design.UITypeEditorEditStyle.Modal;
			}

			public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
			{
				// Opens the picker only for the ModeIconName property; any other property yields
				// an empty string, and a cancelled dialog keeps the incoming value.
				if (context.PropertyDescriptor.DisplayName == "ModeIconName")
				{
					// The chosen path is stored as picked; Show later keeps only its file name and
					// looks for it under SCREENS\BITMAP\.
					OpenFileDialog dialog = new OpenFileDialog();
					dialog.Filter = "Image Files (*.bmp, *.jpg, *.png, *.gif, *.jpeg)|*.bmp;*.jpg;*.png;*.gif;*.jpeg";
					if (dialog.ShowDialog() == DialogResult.OK)
					{
						return dialog.FileName;
					}
					else
						return value;
				}
				else
					return "";
			}
		}
		[DefaultValue(1)]
		[Browsable(true),
		Category("Cnc"),
		Description("Name of icon to be showed in Mode Icon area"),
		Editor(typeof(SelectedFolderNameEditor), typeof(UITypeEditor))]
		public string ModeIconName
		{
			get { return _ModeIconName; }
			set
			{
				_ModeIconName = value;
			}
		}
		#endregion

		#region Função Hide()
		/// <summary>
		/// Restores the Cnc's previously fitted screen as selected rather than acting on this
		/// instance, then sets the warning monitor header to that screen's name.
		/// </summary>
		public void Hide()
		{
			_Cnc.SelectedScreen = _Cnc.OldFitSelectedScreen;
			// For a ShowAxisPosition screen the Cnc and its axis position display are raised
			// before the restored screen, which is brought to front last.
			if (_Cnc.SelectedScreen.SizeMode == Screen.ScreenSizeMode.ShowAxisPosition)
			{
				_Cnc.BringToFront();
				_Cnc.axisPosition1.BringToFront();
			}
			_Cnc.SelectedScreen.BringToFront();
			_Cnc.warningMonitor1.ScreenName = _Cnc._SelectedScreen.ScreenName;
		}
		#endregion
		#region  Função Show()
		/// <summary>
		/// Raises this screen, moves focus through the Focus below, and updates the mode icon only
		/// when ModeIconName is set, so an empty name leaves the monitor's icon untouched.
		/// </summary>
		public void Show()
		{
			BringToFront();
			Focus();

			if (_ModeIconName != "")
			{
				// Example: ModeIconName C:\Images\mode.png resolves to DirectoryPathRoot followed
				// by SCREENS\BITMAP\mode.png; the picked directory is discarded.
				string sPathPicture = _Cnc.DirectoryPathRoot + SCREENS_PICTURES_FOLDER + System.IO.Path.GetFileName(_ModeIconName);
				_Cnc.warningMonitor1.WarningUpdateModeIcon(sPathPicture);
			}
		}
		#endregion
		#region Função LoadScript()
		/// <summary>
		/// Runs the load script by name only when one is set and a Cnc has been assigned; otherwise
		/// it does nothing.
		/// </summary>
		public void LoadScript()
		{
			//Load Script
			if (_ScriptNumberOnLoad != "" && _Cnc != null)
				_Cnc.RunScript(_ScriptNumberOnLoad);
		}
		#endregion
		#region Função UnloadScript()

		/// <summary>
		/// Mirrors LoadScript for the unload script, with the same guards.
		/// </summary>
		public void UnloadScript()
		{
			//Unload Script
			if (_ScriptNumberOnUnload != "" && _Cnc != null)
				_Cnc.RunScript(_ScriptNumberOnUnload);
		}
		#endregion
		#region Função Focus()
		/// <summary>
		/// Hides Control.Focus with new, so it runs only when called through a Screen reference; it
		/// focuses controls on the Cnc's selected screen, which need not be this one.
		/// </summary>
		public new void Focus()
		{
			// Qualquer tipo de Screen que não use o User Screen
			if (_Cnc.SelectedScreenID < 500 || _Cnc.SelectedScreenID > 549)
			{
				// Focuses the first control in the selected screen's Controls order and stops; a
				// screen with no controls gets no focus change.
				foreach (Control ctl in _Cnc._SelectedScreen.Controls)
				{
					ctl.Focus();
					break;
				}
			}
			// Caso esteja a usar o screen do user
			else
			{
				BorderThickness = 0;
				// When the list is null, the fallback branch below focuses the first combo, data
				// or check box instead.
				List<Cnc.Cnc.CNC_SCREEN_BROWSING_OBJECTS_DESCRIPTION> LScreenInfo = _Cnc.GetScreenObjects(_Cnc.SelectedScreenID.ToString());
				// Se este screen estiver no ficheiro user screen então faz a coisa a sério
				if (LScreenInfo != null)
				{
					_Cnc.CurrentScreenObjectsList = LScreenInfo;
					// An empty list still becomes CurrentScreenObjectsList but changes no focus.
					if (_Cnc.CurrentScreenObjectsList.Count >= 1)
					{
						// A missing or empty remembered name is replaced by the first object's
						// ObjectCurrentName, so the lookup below always finds a key.
						if (!_Cnc._UserScreenLastObjectSelected.ContainsKey(_Cnc.SelectedScreenID))
							_Cnc._UserScreenLastObjectSelected[_Cnc.SelectedScreenID] = _Cnc.CurrentScreenObjectsList[0].ObjectCurrentName;
						if (_Cnc._UserScreenLastObjectSelected[_Cnc.SelectedScreenID] == "")
							_Cnc._UserScreenLastObjectSelected[_Cnc.SelectedScreenID] = _Cnc.CurrentScreenObjectsList[0].ObjectCurrentName;

						foreach (Control ctl in _Cnc._SelectedScreen.Controls)
						{
							// Controls are matched by Name; if none matches the remembered name,
							// the method returns without focusing anything.
							if (ctl.Name == _Cnc._UserScreenLastObjectSelected[_Cnc.SelectedScreenID])
							{
								ctl.Focus();
								return;
							}
						}
					}
				}
				else
				{
					foreach (Control ctl in _Cnc._SelectedScreen.Controls)
					{
						if (ctl is BRANELOR.Components.CncComboBox.CncComboBox || ctl is BRANELOR.Components.CncDataBox.CncDataBox || ctl is BRANELOR.Components.CncCheckBox.CncCheckBox)
						{
							ctl.Focus();
							break;
						}
					}
				}
			}
		}
		#endregion

		private void InitializeComponent()
		{
			// 
			// Screen
			// 
			this.SuspendLayout();
			this.BorderThickness = 0;
			this.Name = "Screen";
			this.ResumeLayout(false);

		}
	}
}
