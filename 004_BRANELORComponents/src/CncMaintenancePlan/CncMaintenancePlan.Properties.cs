/*
 * Part of a CNC maintenance plan control that reacts to language, user and parameter events from
 * its CNC base class, and exposes appearance and layout properties to the designer. On a language
 * change it reloads two translation buffers, fills labels, buttons, status titles and message
 * strings from numbered translation entries, and then redraws the program screen. User changes and
 * global parameter changes both end in CheckEdition, which rechecks edit permission against the
 * current user and the allowed level. Font, spacing and scroll setters trigger a screen update,
 * while color setters only call UpdateColors.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRANELOR.Components.NumberBox;
using BRANELOR.Components.LabelEx;
using BRANELOR.Components.TextBoxEx;
using BRANELOR.Components.ButtonEx;
using static BRANELOR.Components.Cnc.Cnc;
using static BRANELOR.Components.ParameterEditor.ParameterEditor;

namespace BRANELOR.Components.CncMaintenancePlan
{
	public partial class CncMaintenancePlan : CncUserControl
	{
		protected override void _Cnc_LanguageUpdate()
		{
			// Returns before any text is touched when no messages are loaded, so every label keeps
			// its previous text.
			if (TranslationMessages == null)
				return;
			
			// Both buffers are filled by reference on every language change, before the numbered
			// lookups below.
			_Cnc.LoadTranslationFile(ref _MaintenancePlanTextsTranslationBuffer, MAINTENANCEPLAN_TEXTS_TRANSLATED);
			_Cnc.LoadTranslationFile(ref _MaintenancePlanTextsTranslated, MAINTENANCEPLAN_IDSTEXTS_TRANSLATED);
			
			// These strings are cached in fields because the description and repetition headers
			// switch between them depending on the display mode.
			_MaintenanceDescription = TranslationMessage(03);
			_StatisticDescription = TranslationMessage(37);
			_MemoryUsed = TranslationMessage(38);
			_TimeProgrammed = TranslationMessage(04);

			lbPgmHeader.Text = TranslationMessage(2);
			// If both flags are set, the plan texts win because they are assigned second. If
			// neither is set, the description header keeps its old text. The repetition header is
			// only written in plan mode.
			if (_ShowStatistic)
				lbDescriptionHeader.Text = _StatisticDescription;
			if (_ShowPlan) {
				lbDescriptionHeader.Text = _MaintenanceDescription;
				lbRepetitionHeader.Text = _TimeProgrammed;
			}				
			lbExecutionHeader.Text = TranslationMessage(5);
			
			// Entries 0 and 1 are shared with the cancel and OK buttons below, so the dialog texts
			// and the button captions always match.
			TextCancel 	= TranslationMessage(0);
			TextOk 		= TranslationMessage(1);

			btOptions.BT_Text               = TranslationMessage(6);
			btEditTime.BT_Text              = TranslationMessage(7);
			btConfirmMaintenance.BT_Text    = TranslationMessage(8);
			btShowLog.BT_Text               = TranslationMessage(9);
			btShowStatistic.BT_Text 		= TranslationMessage(35);
			btShowPlan.BT_Text 				= TranslationMessage(36);

			btOptionsProgramCancel.BT_Text  = TranslationMessage(0);

			lbTimeHeader.Text               = TranslationMessage(7);
			lbTimeProgrammed.Text 			= TranslationMessage(10);
			lbTimeToRepeat.Text 			= TranslationMessage(11);
			lbTimeProgrammedUnit.Text 		= TranslationMessage(12);
			lbTimeToRepeatUnit.Text 		= TranslationMessage(13);
			
			btTimeOk.BT_Text                = TranslationMessage(1);
			btTimeCancel.BT_Text            = TranslationMessage(0);

			lbStatusMeasureTypeTitle.Text 	= TranslationMessage(22);
			lbStatusBlockTypeTitle.Text 	= TranslationMessage(23);
			lbStatusPlcMemoryTitle.Text 	= TranslationMessage(24);
			lbStatusTimeProgrammedTitle.Text= TranslationMessage(25);
			lbStatusTimeElapsedTitle.Text 	= TranslationMessage(26);
			lbStatusTimeToWarnTitle.Text 	= TranslationMessage(27);
			
			// MeasureType02 shares entry 38 with _MemoryUsed, and MeasureType03 and MeasureType04
			// use entries 44 and 45, which come after the reset-time entries.
			MeasureType00 = TranslationMessage(28);
			MeasureType01 = TranslationMessage(29);
			MeasureType02 = TranslationMessage(38);
			MeasureType03 = TranslationMessage(44);
			MeasureType04 = TranslationMessage(45);
			BlockType00 = TranslationMessage(30);
			BlockType01 = TranslationMessage(31);
			BlockType02 = TranslationMessage(32);

			Message01 	= TranslationMessage(14);
			Message02 	= TranslationMessage(15);
			Message03 	= TranslationMessage(16);
			Message04 	= TranslationMessage(17);
			Message05 	= TranslationMessage(18);
			Message06 	= TranslationMessage(19);
			Message07 	= TranslationMessage(20);
			Message08 	= TranslationMessage(21);
			// Message09 shares entry 2 with the program header label.
			Message09 	= TranslationMessage(2);
			Message10 	= TranslationMessage(33);
			Message11 	= TranslationMessage(34);
			
			_MeasuringActive = TranslationMessage(39);
			_MeasuringNotActive = TranslationMessage(40);
			
			_ResetTime = TranslationMessage(41);
			// The button caption comes from the cached _ResetTime field, so the caption and any
			// later use of that string stay the same.
			btResetTimes.BT_Text = _ResetTime;
			_ConfirmToResetTime = TranslationMessage(42);
			_TimeWasReset = TranslationMessage(43);
			
			// The redraw runs last so the screen shows the strings just assigned.
			UpdateProgramScreen();
		}
		
		protected override void _Cnc_UserChanged(object sender, BRANELOR.Components.Cnc.Cnc.MODE_USER newUser)
		{
			// The assignment is skipped when the user is unchanged, but CheckEdition still runs in
			// both cases.
			if (_User != newUser) {
				_User = newUser;
			}
			CheckEdition();
		}
		
		private void _ExeChannel_ParametersChanged(object sender, CNC_PARAMETERS_GLOBAL parGlobal, CNC_PARAMETERS_PLC parPlc, CNC_PARAMETERS_AXIS parAxis)
		{
			// Global parameter 16 is shifted up by one when stored, so a raw value of 2 gives
			// _UserAllowed 3. The cast to int drops any fraction before the increment.
			_UserAllowed = (int)parGlobal.ParGlobal[16] + 1;
			CheckEdition();
		}
		
		#region Screen
		
		protected override void _Cnc_ScreenSelected()
		{
			// Only an instance on the screen now shown takes focus, so a hidden instance does not
			// pull focus away.
			if (!IsControlInCurrentScreen())
				return;
			
			nbTimeProgrammed.Focus();
		}
		
		#region Parameters
		[Category("Appearance"), Browsable(true),
		 Description("Control back color")]
		[DefaultValue(1)]
		public new Color BackColor {
			get{return _MP_BackColor;}
			// The value is written both to the cached field and to the base property, so the
			// getter returns the cached value while the base control repaints in the new color.
			set{_MP_BackColor = base.BackColor = value;}
		}

		[Category("Appearance"), Browsable(true),
		 Description("Font of header menu")]
		[DefaultValue(0)]
		public Font FontOfHeader
		{
			get{return _MP_FontOfHeader;}
			set{_MP_FontOfHeader = value; _Cnc_ScreenUpdate();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Font of content area")]
		[DefaultValue(0)]
		public Font FontOfContent
		{
			get{return _MP_FontOfProgramContent;}
			set{_MP_FontOfProgramContent = value;
				// The value must not be null, because its Name and Size are used to build a bold
				// companion font with the same face and size. The bold font is rebuilt on every
				// set, before the screen update.
				_MP_FontOfProgramContentBold = new Font(_MP_FontOfProgramContent.Name, _MP_FontOfProgramContent.Size, FontStyle.Bold);
				_Cnc_ScreenUpdate();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Font of menu content")]
		[DefaultValue(0)]
		public Font FontOfMenusContent
		{
			get{return _MP_FontOfMenusContent;}
			set{_MP_FontOfMenusContent = value; _Cnc_ScreenUpdate();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Font of menu header")]
		[DefaultValue(0)]
		public Font FontOfMenusHeader
		{
			get{return _MP_FontOfMenusHeader;}
			set{_MP_FontOfMenusHeader = value; _Cnc_ScreenUpdate();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Font of status title")]
		[DefaultValue(0)]
		public Font FontOfStatusTitle
		{
			get{return _MP_FontOfStatusTitle;}
			set{_MP_FontOfStatusTitle = value; _Cnc_ScreenUpdate();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Font of status value")]
		[DefaultValue(0)]
		public Font FontOfStatusValue
		{
			get{return _MP_FontOfStatusValue;}
			set{_MP_FontOfStatusValue = value; _Cnc_ScreenUpdate();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Menu Header BackColor")]
		[DefaultValue(1)]
		public Color MenuHeaderBackColor
		{
			get{return _MP_MenuHeaderBackColor;}
			// Color setters only recolor the existing controls and do not lay out the screen
			// again.
			set{ _MP_MenuHeaderBackColor = value; UpdateColors();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Menu Buttons BackColor")]
		[DefaultValue(1)]
		public Color MenuButtonsBackColor
		{
			get{return _MP_MenuButtonsBackColor;}
			set{ _MP_MenuButtonsBackColor = value; UpdateColors();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Menu Buttons ForeColor")]
		[DefaultValue(1)]
		public Color MenuButtonsForeColor
		{
			get{return _MP_MenuButtonsForeColor;}
			set{ _MP_MenuButtonsForeColor = value; UpdateColors();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Explorer Line BackColor")]
		[DefaultValue(1)]
		public Color ExplorerLineBackColor
		{
			get{return _MP_ExplorerLineBackColor;}
			set{ _MP_ExplorerLineBackColor = value; UpdateColors();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Explorer Line Selected BackColor")]
		[DefaultValue(1)]
		public Color ExplorerLineSelectedBackColor
		{
			get{return _MP_ExplorerLineSelectedBackColor;}
			set{ _MP_ExplorerLineSelectedBackColor = value; UpdateColors();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Program Line BackColor")]
		[DefaultValue(1)]
		public Color ProgramLineBackColor
		{
			get{return _MP_ProgramLineBackColor;}
			set{_MP_ProgramLineBackColor = value; UpdateColors();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Program Line ForeColor")]
		[DefaultValue(1)]
		public Color ProgramLineForeColor
		{
			get{return _MP_ProgramLineForeColor;}
			set{_MP_ProgramLineForeColor = value; UpdateColors();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Program Line Selected BackColor")]
		[DefaultValue(1)]
		public Color ProgramLineSelectedBackColor
		{
			get{return _MP_ProgramLineSelectedBackColor;}
			set{_MP_ProgramLineSelectedBackColor = value; UpdateColors();}
		}
		[Category("Appearance"), Browsable(true),
		 Description("Program Line Selected ForeColor")]
		[DefaultValue(1)]
		public Color ProgramLineSelectedForeColor
		{
			get{return _MP_ProgramLineSelectedForeColor;}
			set{_MP_ProgramLineSelectedForeColor = value; UpdateColors();}
		}
		[Category("Layout"), Browsable(true),
		 Description("Location")]
		[DefaultValue(50)]
		public new Point Location {
			// Location and Size are declared again only to carry designer attributes, and they
			// pass straight through to the base control.
			get{return base.Location;}
			set{base.Location = value;}
		}
		[Category("Layout"), Browsable(true),
		 Description("Size")]
		[DefaultValue(50)]
		public new Size Size {
			get{return base.Size;}
			set{base.Size = value;}
		}
		[Category("Layout"), Browsable(true),
		 Description("Space between objects")]
		[DefaultValue(50)]
		public int Space {
			get{return _MP_Space;}
			// A new spacing value takes effect at once, because the screen update lays the objects
			// out again.
			set{_MP_Space = value; _Cnc_ScreenUpdate();}
		}
		[Category("Layout"), Browsable(true),
		 Description("Scroll width")]
		[DefaultValue(1)]
		public int ScrollBarWidth
		{
			get{return _MP_ScrollBarWidth;}
			// The width is stored and applied through the same screen update as the fonts and the
			// spacing.
			set{_MP_ScrollBarWidth = value; _Cnc_ScreenUpdate();}
		}
		[Category("Specific"), Browsable(true),
		 Description("Ignore external keyboard")]
		[DefaultValue(1)]
		public bool BlockKeyboard {
			// Only the flag is stored here. No refresh is triggered, so it takes effect wherever
			// the flag is read next.
			get{return _BlockKeyboard;}
			set{_BlockKeyboard = value;}
		}
		#endregion
		#endregion

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, while the base dispose
			// runs in both cases.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
