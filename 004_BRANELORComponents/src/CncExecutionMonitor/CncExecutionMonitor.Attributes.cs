/*
 * Holds the state of a CNC execution monitor control: default colors, fonts and line counts for
 * its program, subprogram and explorer views, CNC parameter and status structures, macro and code
 * lists, message texts, folder paths and function-key labels. The constructor runs
 * InitializeComponent, initializes the parameter and PLC status fields, calls
 * CleanExecutionProgramInfo and CleanExecutionSubProgramInfo, and ends with _Cnc_ScreenUpdate; the
 * resize handler repeats that last call. UpdateColors and UpdateFonts first copy theme values from
 * _Cnc into the fields when _Cnc is set, and otherwise keep the field defaults. They then push
 * those values onto the embedded program list, panels, scroll bars, labels and buttons. Both write
 * to controls that InitializeComponent creates, so they are only usable after construction.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using BRANELOR.Components.General;
using BRANELOR.Components.PlcMemoryMonitor;
using BRANELOR.Components.ParameterEditor;
using BRANELOR.Components.ExecutionMonitor;
using BRANELOR.Components.ProgramList;
using static BRANELOR.Components.ExecutionMonitor.ExecutionMonitor;
using static BRANELOR.Components.ParameterEditor.ParameterEditor;
using static BRANELOR.Components.ProgramList.ProgramList;
using static BRANELOR.Components.PlcMemoryMonitor.PlcMemoryMonitor;

namespace BRANELOR.Components.CncExecutionMonitor
{
    public partial class CncExecutionMonitor : CncUserControl
    {
        #region Attributes

        // --------------------------
        // Component Execution Monitor
        // --------------------------

        // Back Color of the Component
        private Color _EM_BackColor = Color.White;


        // Back Color of the Program ScrollBar
        private Color _EM_ScrollBarColor = Color.LightGray;


        // Fore Color of the Program ScrollBar
        private Color _EM_ScrollBarCursorColor = Color.Gray;


        // Width of the Program ScrollBar
        private int _EM_ScrollBarWidth = 40;


        // Header Back Color of the Program window
        private Color _EM_MenuHeaderBackColor = Color.SteelBlue;


        // Font of text of Header Program Window
        private Font _EM_FontOfHeader = new Font("Segoe UI", 14, FontStyle.Regular);


        // Back Color of the Program options window
        private Color _EM_MenuButtonsBackColor = Color.Orange;


        // Explorer Program Font
        private Font _EM_FontOfExplorerContent = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);


        // Back Color of Explorer Lines
        private Color _EM_ExplorerLineBackColor = SystemColors.Control;


        // Fore Color of Explorer Lines
        private Color _EM_ExplorerLineForeColor = Color.Black;


        // Color of Explorer fore Selected
        private Color _EM_ExplorerLineSelectedForeColor = Color.White;


        // Color of Explorer back Selected
        private Color _EM_ExplorerLineSelectedBackColor = Color.Orange;


        // Visible Lines in Explorer Window
        private int _EM_ExplorerVisibleLines = 10;


        // Program Preview Window width
        private int _EM_ProgramPreviewWidth = 300;


        // Show Explorer Window
        private bool _EM_ShowExplorer = true;


        // Show components of Explorer Window
        private bool _EM_ExplorerSelected = true;


        // Type of Execution Monitor
        private ComponentType _EM_Type = ComponentType.ExecutionOnly;


        // ----------------
        // Program Selected
        // ----------------

        // Current Program Content Font
        private Font _EM_FontOfProgramContent = new Font("Courier New", 10, FontStyle.Regular);


        // Current Program Content Bold Font
        private Font _EM_FontBoldOfProgramContent = new Font("Courier New", 10, FontStyle.Bold);


        // Current Program Cycle Font
        private Font _EM_FontOfProgramCycle = new Font("Courier New", 10, FontStyle.Bold);


        // Execution State Font
        private Font _EM_FontOfExecutionState = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);


        // Program Status Window Font
        private Font _EM_FontOfProgramStatusWindow = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);


        // Program Menus Window Fonts
        private Font _EM_FontOfMenusContent = new Font("Microsoft Sans Serif", 14, FontStyle.Regular);


        // Program Menus Window Fonts
        private Font _EM_FontOfMenusHeader = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);


        // Back Color of Program Lines
        private Color _EM_ProgramLineBackColor = Color.LightGray;


        // Fore Color of Program Lines
        private Color _EM_ProgramLineForeColor = Color.Black;


        // Back Color of Current Program Line
        private Color _EM_ProgramLineSelectedBackColor = Color.Green;


        // Fore Color of Current Program Line
        private Color _EM_ProgramLineSelectedForeColor = Color.White;


        // Back color of Program Functions
        private Color _EM_ProgramFunctionsBackColor = Color.LightBlue;


        // Visible Lines in Program Window
        private int _EM_ProgramVisibleLines = 10;


        // Middle Line
        private int _EM_ProgramMiddleLine = 5;


        // Visible Lines in Subprogram Window
        private int _EM_SubProgramVisibleLines = 7;


        // Middle Line
        private int _EM_SubProgramMiddleLine = 5;


        // Maximum Characters to Show per Program Line
        private int _EM_ProgramMaximumCharactersPerLine = 75;


        // Maximum Space between Line Number an Program Instruction
        private int _EM_ProgramSpace = 6;
        
        
        // Program Delimited
        bool _ProgramDelimited = true;

        /// <summary>
        /// Public and true by default, so code outside the class can read or change it directly;
        /// _programFirstLine below starts as an empty string.
        /// </summary>
        public bool _IsBRANELORLanguage = true;
        // Program First Line
        string _programFirstLine = "";


        // Parameter Global
        CNC_PARAMETERS_GLOBAL _EM_ParamValueGlobal;


        // Parameter Axis
        CNC_PARAMETERS_AXIS _EM_ParamValueAxis;


        // Program Status
        PGM_EXE_STATUSTYPE _EM_PgmExeStatus;


        // Program Selected
        PROGRAM_INFOTYPE _EM_PgmSelected;


        // Movement Status
        Int16 _EM_MoveStatus = 1;


        // Movement Status Old
        Int16 _EM_MoveStatusOld = 1;


        // Program Properties
        PGM_EXE_PROPERTIESTYPE _EM_PgmExeProperties;


        // -----------------
        // Program Functions
        // -----------------

        // Object Table Buffer
        private byte[] _TableBuffer = new byte[32768];


        // Macros Groups
        CNC_MACROSGROUPS _EM_MacrosGroups;


        // Macros List
        CNC_MACROSLIST _EM_MacrosList;


        // Macros Sub List
        CNC_MACROSLIST _EM_MacrosSubList;


        // Macros List Group
        CNC_MACROSLIST _EM_MacrosListGroup;


        // Macros List to show in Program Functions Macros
        CNC_MACROSLIST _EM_MacrosListToShow;


        // Macro
        CNC_MACRO _EM_Macro;


        // Macro Content
        CNC_MACROCONTENT _EM_MacroContent;


        // Iso Codes List
        CNC_ISOCODES_LIST _EM_IsoCodesList;


        // Branelor Codes List
        CNC_MCSCODES_LIST _EM_BranelorCodesList;


        // Functions Fields List
        CNC_FIELDS_LIST _EM_FieldsList;


        // All Field Labels List
        private List<Label> _IsoAllFieldLabels = new List<Label>();


        // Asembled Fields List
        private List<Label> _IsoFieldAssembled = new List<Label>();


        // Cycle Picture
        private string _CycPicture = "";


        // Asembled Fields Letter List
        private List<string> _IsoFieldAssembledLetter = new List<string>();


        // Asembled Fields Group List
        private List<int> _IsoFieldAssembledGroup = new List<int>();


        // Current Cycle Title
        private string _CycTitle = "";


        // Current Cycle
        private string _Cyc = "";


        // Current Field
        private string _IsoField = "";


        // -------------------
        // Program Edition Box
        // -------------------

        // Explorer strings for Messages and Titles
        private string _Message01 = "Production Plan is loaded. Edition is Blocked";
        /// <summary>
        /// These private message texts start as empty strings; _Message01 above is the only message
        /// in this group with built-in text.
        /// </summary>
        private string _MessageTheresNoProgramSelected = "";
        private string _MessageInvalidProgram = "";
        private string _MessageInvalidCyc = "";
        private string _MessageCantFindCycs = "";
        private string _MessageGotoLine = "";
        private string _MessageGotoLabel = "";
        private string _MessageGotoN = "";
        private string _MessageGotoHmemory = "";
        private string _MessageGotoPLCmemory = "";
        private string _MessagePressEndToSelectMode = "";
        private string _MessageEditionBlockedInSelectionMode = "";
        private string _MessageEditionBlocked = "";
        private string _MessageProgramDoesntExist = "";
        private string _MessageProgramsEquals = "";
        private string _MessageProgramsDifferents = "";
        private string _MessageProgramExists = "";
        private string _MessageCurrentUserCantChange = "";
        private string _MessageMaximumDirectories = "";
        private string _MessageCreateDirectory = "";
        private string _MessageRenameDirectory = "";
        private string _MessageDeleteDirectory = "";

        /// <summary>
        /// Private, empty-by-default texts named for copying, pasting and deleting program lines.
        /// </summary>
        private string _MessageCopiedFromLine = "";
        private string _MessageToLine = "";
        private string _MessageCantCopy = "";
        private string _MessageCantDeleteFirstLine = "";
        private string _MessageNoLineSelected = "";
        private string _MessageDeletedFromLine = "";
        private string _MessageSectionNotCompatible = "";

        /// <summary>
        /// Private, empty-by-default texts named for program-level operations such as open, delete,
        /// copy, compare and rename.
        /// </summary>
        private string _MessageOpenProgram = "";
        private string _MessageDeleteProgram = "";
        private string _MessageCopyProgram = "";
        private string _MessageTo = "";
        private string _MessageCompareProgram = "";
        private string _MessageWith = "";
        private string _MessageRenameProgram = "";
        private string _MessageDescriptionProgram = "";
        private string _MessageProgramUserLevel = "";
        private string _MessageExists = "";
        private string _MessageDoYouWantToReplace = "";
        private string _MessageFile = "";
        private string _MessageFiles = "";
        private string _MessageProgram = "";
        private string _MessagePastedLines = "";


        // Program Edition
        public string _MessageDeleteMode = "";
        /// <summary>
        /// From here on the message texts are public fields, so any caller can assign them
        /// directly; all of them start empty.
        /// </summary>
        public string _MessageSelectionMode = "";
        public string _MessageSavingProgram = "";
        public string _MessageProgramCantBeEdited = "";
        public string _MessageFieldNotFound = "";
        public string _MessageUndefinedCyc = "";
        public string _MessageInvalidOperator = "";
        public string _MessageUnderLimitValue = "";
        public string _MessageOverLimitValue = "";
        public string _MessageBlockUsesAxisNotDefined = "";
        // Program Edition
        public string _MessageGcodeAlreadyUse = "";
        /// <summary>
        /// Public, empty-by-default texts named for G-codes, axes, coordinates and other block
        /// fields.
        /// </summary>
        public string _MessageGcodeUndefined = "";
        public string _MessageGcodeIncompatible = "";
        public string _MessageCircleRadius = "";
        public string _MessageAxis = "";
        public string _MessageGoTo = "";
        public string _MessageTime = "";
        public string _MessageAngle = "";
        public string _MessageIOToWatch = "";
        public string _MessageLabel = "";
        public string _MessageRepetition = "";
        public string _MessageRotationAxis = "";
        public string _MessageACoordinate = "";
        public string _MessageBCoordinate = "";
        public string _MessageRoundChamfer = "";
        public string _MessageCCoordinate = "";
        public string _MessageEndDistance = "";
        public string _MessageLabelNumber = "";
        public string _MessageLength = "";
        public string _MessageToolNumber = "";
        public string _MessagePreparatoryFunction = "";
        public string _MessageProgramNumber = "";
        public string _MessageUCoordinate = "";
        public string _MessageVCoordinate = "";
        public string _MessageWCoordinate = "";
        public string _MessageXCoordinate = "";
        public string _MessageXPole = "";
        public string _MessageYCoordinate = "";
        public string _MessageYPole = "";
        public string _MessageZCoordinate = "";
        public string _MessageZPole = "";
        public string _MessagePLCAddress = "";
        public string _MessageCutRadius = "";
        public string _MessageAuxiliarFunction = "";
        public string _MessageToolDefinition = "";
        public string _MessageOutAngle = "";
        public string _MessageFeedRate = "";
        public string _MessageFeedRateTransition = "";
        public string _MessageCoordinatePressMod = "";
        public string _MessageParameterNumber = "";
        public string _MessageRequiredStatus = "";
        public string _MessageSubProgram = "";
        public string _MessageThreadPitch = "";
        public string _MessageNewExpressionOrEnt = "";
        public string _MessageEnterAngle = "";
        public string _MessageWatchInOut = "";
        public string _MessageDestinationParameterNumber = "";
        public string _MessageParameterNumberOrValue = "";
        public string _MessageJumpType = "";
        public string _MessageUseArrowsUpDown = "";
        public string _MessageTranversalPullout = "";
        public string _MessageLongitudinalPullout = "";
        public string _MessageRelationalOperator = "";
        public string _MessageToolParameter = "";
        public string _MessageSpindleSpeed = "";
        public string _MessagePitchIncrement = "";
        public string _MessageComment = "";
        public string _MessageToolRadiusCorrection = "";
        public string _MessageActiveCompensationInstantly = "";

        /// <summary>
        /// Public texts named for movement, cycle and function blocks. _MessageCYC0 to _MessageCYC6
        /// give seven entries, and _MessageFunction0 to _MessageFunction30 give thirty-one.
        /// </summary>
        public string _MessageSimpleMovement = "";
        public string _MessageLinearInterpolation2 = "";
        public string _MessageLinearInterpolation3 = "";
        public string _MessageLinearInterpolation4_6 = "";
        public string _MessagePoleDefinition = "";
        public string _MessageCircularInterpolation = "";
        public string _MessageHelicalInterpolation = "";
        public string _MessageCYC0 = "";
        public string _MessageCYC1 = "";
        public string _MessageCYC2 = "";
        public string _MessageCYC3 = "";
        public string _MessageCYC4 = "";
        public string _MessageCYC5 = "";
        public string _MessageCYC6 = "";
        public string _MessagePlacingMark = "";
        public string _MessageCallMark = "";
        public string _MessageCallMarkRepetition = "";
        public string _MessageCallSubprogram = "";
        public string _MessageFunction0 = "";
        public string _MessageFunction1 = "";
        public string _MessageFunction2 = "";
        public string _MessageFunction3 = "";
        public string _MessageFunction4 = "";
        public string _MessageFunction5 = "";
        public string _MessageFunction6 = "";
        public string _MessageFunction7 = "";
        public string _MessageFunction8 = "";
        public string _MessageFunction9 = "";
        public string _MessageFunction10 = "";
        public string _MessageFunction11 = "";
        public string _MessageFunction12 = "";
        public string _MessageFunction13 = "";
        public string _MessageFunction14 = "";
        public string _MessageFunction15 = "";
        public string _MessageFunction16 = "";
        public string _MessageFunction17 = "";
        public string _MessageFunction18 = "";
        public string _MessageFunction19 = "";
        public string _MessageFunction20 = "";
        public string _MessageFunction21 = "";
        public string _MessageFunction22 = "";
        public string _MessageFunction23 = "";
        public string _MessageFunction24 = "";
        public string _MessageFunction25 = "";
        public string _MessageFunction26 = "";
        public string _MessageFunction27 = "";
        public string _MessageFunction28 = "";
        public string _MessageFunction29 = "";
        public string _MessageFunction30 = "";
        public string _MessageSTP = "";
        public string _MessageTCL = "";
        public string _MessageRND = "";
        public string _MessageCHF = "";
        public string _MessageTDF = "";
        public string _MessageFAT = "";
        public string _MessageMSG = "";
        public string _MessageCNCreset = "";
        public string _MessageDwellTime = "";
        public string _MessageMiscellaneousFunction = "";
        public string _MessageThreadCuttingSinglePass = "";
        public string _MessageAxisPreset = "";
        public string _MessageSetCondition = "";
        public string _MessageJumpCondition = "";
        public string _MessageEditingISOblock = "";
        public string _MessageEditingMCSblock = "";
        public string _MessageChooseCyc = "";
        public string _MessagePressHelpToSeeMacros = "";
        public string _MessageChoosingAxesToPosition = "";
        public string _MessageChooseAxis = "";
        public string _MessageChooseFunction = "";
        public string _Message_Line = "";
        public string _Message_Label = "";
        public string _Message_N = "";
        public string _Message_H = "";
        public string _Message_PLC = "";
        public string _MessageIsoEditionNotAllowed = "";
        public string _MessageBranelorEditionNotAllowed = "";
        public string _MessageCycEditionNotAllowed = "";

        // New Program 
        public string _MessageNewProgramExists = "";

        // Program Edition selected programs
        private string _ForcedSelectedProgram = "";


        // PLC Memory Status
        PLC_MEMORY_STATUSYPE _EM_PlcMemStatus;


        // ------------
        // Program List
        // ------------

        // Show Program Explorer
        private bool _ShowExplorer = true;


        // Show Options menu
        private bool _ShowOptionMenu = true;


        // Show Go To menu
        private bool _ShowGoToMenu = true;


        // ISO Edition allowed
        private bool _IsoEdition = true;


        // BRANELOR Edition allowed
        private bool _BranelorEdition = true;


        // Cycle Edition allowed
        private bool _CycEdition = true;


        // Program Edition of Cycles with label
        private bool _CycEditionShowLabel = true;


        // Show Program Execution time
        private bool _ShowExecutionTime = true;


        // Root Folder
        private string _rootFolder = "";


        // Cycle Folder
        private string _cycFolder = "";


        // Sub Folder
        private string _subFolder = "";


        // Ext Folder
        private string _extFolder = "";


        // Shape Folder
        private string _shapeFolder = "";


        // Current Folder
        private string _CurrentFolder = "";


        // Key F1
        private string _key_F1 = "";


        // Key F2
        private string _key_F2 = "";


        // Key F3
        private string _key_F3 = "";


        // Key F4
        private string _key_F4 = "";


        // Key F5
        private string _key_F5 = "";


        // Key F6
        private string _key_F6 = "";


        // Explorer Selected Program Folder
        private string _EM_SelectedProgramFolder = "";
       

        #endregion

        /// <summary>
        /// InitializeComponent runs first, so that every child control exists before the remaining
        /// calls and the final _Cnc_ScreenUpdate run.
        /// </summary>
        public CncExecutionMonitor()
        {
            InitializeComponent();
            _EM_ParamValueGlobal.Initialize();
            _EM_ParamValueAxis.Initialize();
            _EM_PlcMemStatus.Initialize();
            // Both clean calls come before the first _Cnc_ScreenUpdate, so the screen update runs
            // after that cleanup.
            CleanExecutionProgramInfo();
            CleanExecutionSubProgramInfo();
            // The resize handler below makes this same call, so the screen is updated once at
            // construction and again on every resize.
            _Cnc_ScreenUpdate();
        }


        /// <summary>
        /// Resize handler. It does nothing except re-run _Cnc_ScreenUpdate, which is also the last
        /// step of the constructor.
        /// </summary>
        private void ProgramEditor_Resize(object sender, EventArgs e)
        {
            _Cnc_ScreenUpdate();
        }

        // *******
        // METHODS
        // *******
        //--------------------------
        //COMPLEMENTARY GUI ELEMENTS
        //--------------------------

        public void UpdateColors()
        {
            // All color work, including the copy from _Cnc into the fields, is skipped unless
            // CncForm.IsResumedLayout is true or Misc.IsDesignMode() returns true. A call outside
            // those states changes nothing.
            if (CncForm.IsResumedLayout || Misc.IsDesignMode())
            {
                // Paired with the ResumeLayout call at the end of this guarded block, so layout
                // logic is held off while the many properties below change.
                this.SuspendLayout();

                //UPDATE COLORS
                if (this._Cnc != null)
                {
                    // Program Colors
                    _EM_MenuHeaderBackColor = _Cnc.ColorOfHeaders;
                    // Only reached when _Cnc is set. Otherwise the rest of the method applies the
                    // initializer colors: a white background, a steel-blue header, and orange
                    // buttons and selection. Menu buttons take the theme's ColorOfMenusHeader.
                    _EM_MenuButtonsBackColor = _Cnc.ColorOfMenusHeader;
                    _EM_ExplorerLineSelectedBackColor = _Cnc.ColorOfLineSelected;
                    // The one ColorOfBackground value feeds the explorer lines, the program lines,
                    // _EM_BackColor and the control's own BackColor.
                    _EM_ExplorerLineBackColor = _Cnc.ColorOfBackground;
                    _EM_ProgramLineBackColor = _Cnc.ColorOfBackground;
                    _EM_BackColor = _Cnc.ColorOfBackground;
                    // When _Cnc is set, BackColor is assigned here and again after this branch,
                    // with the same value both times.
                    BackColor = _Cnc.ColorOfBackground;
                  
                }

                // Setting Colors
                // PROGRAM LIST
                programList1.BackColor = _EM_BackColor;
                // The embedded program list receives its own copies of these Color values. A later
                // change to a field does not reach the list until UpdateColors runs again.
                programList1.PL_BackColor = _EM_BackColor;
                programList1.PL_ExplorerLineBackColor = _EM_ExplorerLineBackColor;
                programList1.PL_ExplorerLineForeColor = _EM_ExplorerLineForeColor;
                programList1.PL_ExplorerLineSelectedBackColor = _EM_ExplorerLineSelectedBackColor;
                programList1.PL_ExplorerLineSelectedForeColor = _EM_ExplorerLineSelectedForeColor;
                programList1.PL_MenuButtonsBackColor = _EM_MenuButtonsBackColor;
                programList1.PL_MenuHeaderBackColor = _EM_MenuHeaderBackColor;
                programList1.PL_ScrollBarColor = _EM_ScrollBarColor;
                programList1.PL_ScrollBarCursorColor = _EM_ScrollBarCursorColor;
                // Called only after every PL_ property is set, so the list's own update sees all
                // the new values.
                programList1.UpdateColors();


                // PROGRAM
                pnHeader.BackColor = _EM_MenuHeaderBackColor;
                // Sits outside the _Cnc branch, so this is the line that applies the white default
                // when _Cnc is null. The dialog panels further down read this BackColor.
                BackColor = _EM_BackColor;

                // The program and subprogram panels and both scroll bars share the program line
                // back color.
                pnProgramContent.BackColor = _EM_ProgramLineBackColor;
                pnSubProgramContent.BackColor = _EM_ProgramLineBackColor;
                // In this method the scroll bar colors come only from the field defaults (a gray
                // cursor on a light gray bar), because _Cnc never sets them.
                vsBarProgram.BarCursorColor = _EM_ScrollBarCursorColor;
                vsBarProgram.BarColor = _EM_ScrollBarColor;
                vsBarProgram.BackColor = _EM_ProgramLineBackColor;
                vsBarSubProgram.BarCursorColor = _EM_ScrollBarCursorColor;
                vsBarSubProgram.BarColor = _EM_ScrollBarColor;
                vsBarSubProgram.BackColor = _EM_ProgramLineBackColor;
                

                // The options, goto and back-to-explorer header buttons use the menu button color.
                btProgramOptions.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramGoto.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramBackExplorer.BT_BackColor = _EM_MenuButtonsBackColor;

                // The copy, copy-delete, paste, delete, selection-mode and cancel buttons all take
                // the same menu button color.
                btProgramCopy.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramCopyDelete.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramPaste.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramDelete.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramSelectionMode.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramCancel.BT_BackColor = _EM_MenuButtonsBackColor;

                // The goto option buttons (line, label, N, H, PLC and cancel) use the menu button
                // color as well.
                btProgramGotoLine.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramGotoLabel.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramGotoN.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramGotoH.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramGotoPLC.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramGoToOptionsCancel.BT_BackColor = _EM_MenuButtonsBackColor;

                // The program header strip uses the explorer line colors, the same pair that
                // lbLines gets below.
                pnProgramHeader.BackColor = _EM_ExplorerLineBackColor;
                pnProgramHeader.ForeColor = _EM_ExplorerLineForeColor;


                if (!_EM_ShowExplorer)
                {
                    pnProgramHeader.BackColor = _EM_ExplorerLineBackColor;
                    pnProgramHeader.ForeColor = _EM_ExplorerLineForeColor;
                    lbLines.BackColor = _EM_ExplorerLineBackColor;
                }
                lbLines.BackColor = _EM_ExplorerLineBackColor;
                lbLines.ForeColor = _EM_ExplorerLineForeColor;
                lbTime.BackColor = _EM_ExplorerLineBackColor;
                // lbLanguage keeps _EM_ProgramFunctionsBackColor, which _Cnc never sets here, so
                // it stays light blue while lbLines and lbTime follow the explorer line
                // background.
                lbLanguage.BackColor = _EM_ProgramFunctionsBackColor;


                // SUBPROGRAM
                lbLinesSubPgm.BackColor = _EM_ExplorerLineSelectedBackColor;
                // The subprogram line label uses the selected-line pair, not the normal line
                // colors. When _Cnc is set, its back color follows ColorOfLineSelected.
                lbLinesSubPgm.ForeColor = _EM_ExplorerLineSelectedForeColor;


                // DELETE BLOCK
                pnDeletePgmBlock.BackColor = BackColor;
                // The delete-block header text uses the selected fore color (white by default) on
                // the menu button color.
                lbDeletePgmBlockHeader.ForeColor = _EM_ExplorerLineSelectedForeColor;

                // The OK and Cancel buttons of the delete-block dialog use the menu button color.
                btDeletePgmBlockOk.BT_BackColor = _EM_MenuButtonsBackColor;
                btDeletePgmBlockCancel.BT_BackColor = _EM_MenuButtonsBackColor;

                // The body panel and message label of the delete-block dialog take the control's
                // BackColor, while its header panel and header label take the menu button color.
                pnDeletePgmBlock.BackColor = BackColor;
                lbDeletePgmBlockMessage.BackColor = BackColor;
                lbDeletePgmBlockHeader.BackColor = _EM_MenuButtonsBackColor;
                pnDeletePgmBlockHeader.BackColor = _EM_MenuButtonsBackColor;


                // PROGRAM GOTO
                pnProgramGoTo.BackColor = BackColor;
                // GoTo dialog: the body uses the control background, and the header and OK/Cancel
                // buttons use the menu button color. The Next and Back buttons use the plain
                // background instead.
                lbProgramGoTo.BackColor = BackColor;
                pnProgramGoToHeader.BackColor = _EM_MenuButtonsBackColor;
                lbProgramGoToHeader.BackColor = _EM_MenuButtonsBackColor;
                btProgramGoToOK.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramGoToCancel.BT_BackColor = _EM_MenuButtonsBackColor;
                btProgramGoToNext.BT_BackColor = BackColor;
                btProgramGoToBack.BT_BackColor = BackColor;


                // VARIABLES PREVIEW
                pnProgramPreviewHeader.BackColor = _EM_MenuHeaderBackColor;
                // The preview header shares the main header color.
                lbProgramPreviewHeader.BackColor = _EM_MenuHeaderBackColor;

                // Ends the layout suspension started at the top of the guarded block.
                this.ResumeLayout();
            }
        }


        /// <summary>
        /// Unlike UpdateColors, this method has no layout-state guard and no SuspendLayout, so
        /// every call reassigns all fonts immediately. When _Cnc is null, the initializer fonts are
        /// the ones applied.
        /// </summary>
        public void UpdateFonts()
        {
            //UPDATE FONTS
            if (_Cnc != null)
            {
                // The header font feeds pnHeader and the caption of every header, edit and goto
                // button below.
                _EM_FontOfHeader = _Cnc.FontOfHeaders;

                // Regular and bold program content fonts. The bold one goes to status labels such
                // as lbLanguage, lbSkip and lbTime.
                _EM_FontOfProgramContent = _Cnc.FontOfProgramContent;
                _EM_FontBoldOfProgramContent = _Cnc.FontOfProgramContentBold;

                _EM_FontOfMenusContent = _Cnc.FontOfMenusContent;
                _EM_FontOfMenusHeader = _Cnc.FontOfMenusHeader;
                // The cycle font comes from the theme's FontOfProgramMacros.
                _EM_FontOfProgramCycle = _Cnc.FontOfProgramMacros;
                // The status window font is later applied to both pmmProgram and esProgram.
                _EM_FontOfProgramStatusWindow = _Cnc.FontOfProgramStatusWindow;
            }

            // PROGRAM
            pnHeader.Font = _EM_FontOfHeader;
            btProgramOptions.Font = _EM_FontOfHeader;
            btProgramGoto.Font = _EM_FontOfHeader;
            btProgramBackExplorer.Font = _EM_FontOfHeader;

            // pmmProgram receives the font through FontOfContent, not Font, while esProgram uses
            // its ordinary Font property.
            pmmProgram.FontOfContent = _EM_FontOfProgramStatusWindow;
            esProgram.Font = _EM_FontOfProgramStatusWindow;

            btProgramCopy.Font = _EM_FontOfHeader;
            btProgramCopyDelete.Font = _EM_FontOfHeader;
            btProgramPaste.Font = _EM_FontOfHeader;
            btProgramDelete.Font = _EM_FontOfHeader;
            btProgramSelectionMode.Font = _EM_FontOfHeader;
            btProgramCancel.Font = _EM_FontOfHeader;

            btProgramGotoLine.Font = _EM_FontOfHeader;
            btProgramGotoLabel.Font = _EM_FontOfHeader;
            btProgramGotoN.Font = _EM_FontOfHeader;
            btProgramGotoH.Font = _EM_FontOfHeader;
            btProgramGotoPLC.Font = _EM_FontOfHeader;
            btProgramGotoExecutionStatus.Font = _EM_FontOfHeader;
            btProgramGotoCloseStatus.Font = _EM_FontOfHeader;
            btProgramGoToOptionsCancel.Font = _EM_FontOfHeader;

            btProgramCopy.Font = _EM_FontOfHeader;
            btProgramCopyDelete.Font = _EM_FontOfHeader;
            btProgramPaste.Font = _EM_FontOfHeader;
            btProgramDelete.Font = _EM_FontOfHeader;
            btProgramSelectionMode.Font = _EM_FontOfHeader;
            btProgramCancel.Font = _EM_FontOfHeader;

            btProgramGotoLine.Font = _EM_FontOfHeader;
            btProgramGotoLabel.Font = _EM_FontOfHeader;
            btProgramGotoN.Font = _EM_FontOfHeader;
            btProgramGotoH.Font = _EM_FontOfHeader;
            btProgramGotoPLC.Font = _EM_FontOfHeader;
            btProgramGoToOptionsCancel.Font = _EM_FontOfHeader;

            // lbProgramMessage gets the regular content font here but the bold one further down,
            // and the bold font is the value it keeps.
            lbProgramMessage.Font = _EM_FontOfProgramContent;
            // Walks pnProgram two levels deep. Each direct CncPanelEx child and its Label children
            // get the content font, and so do CncPanelEx panels one level further down and their
            // labels. Example: pnProgram > panel A > panel B > label L sets A, B and L, but a
            // panel C inside B is skipped. Labels placed directly on pnProgram are also skipped.
            foreach (Control c in pnProgram.Controls)
            {
                if (c is CncPanelEx.CncPanelEx)
                {
                    // Labels are also set explicitly, so they follow this font even if they carry
                    // a font of their own.
                    c.Font = _EM_FontOfProgramContent;
                    foreach (Control ctrl in c.Controls)
                    {
                        // Label and CncPanelEx are separate checks, so a child that matches
                        // neither is left unchanged.
                        if (ctrl is System.Windows.Forms.Label) ctrl.Font = _EM_FontOfProgramContent; //Label
                        if (ctrl is CncPanelEx.CncPanelEx)
                        {
                            ctrl.Font = _EM_FontOfProgramContent;
                            // Second-level panels get the same treatment, but the walk stops at
                            // their direct Label children.
                            foreach (Control c2 in ctrl.Controls)
                            {
                                if (c2 is Label) c2.Font = _EM_FontOfProgramContent; //Label
                            }
                        }
                    }
                }
            }


            // GOTO
            lbProgramGoToHeader.Font = _EM_FontOfProgramContent;
            // For lbProgramGoToHeader, lbProgramGoTo, txtProgramGoTo and the GoTo OK/Cancel
            // buttons, the menu fonts in the later GoTo block are the ones that remain once the
            // method returns.
            lbProgramGoTo.Font = _EM_FontOfProgramContent;
            txtProgramGoTo.Font = _EM_FontOfProgramContent;
            btProgramGoToCancel.Font = _EM_FontOfProgramContent;
            btProgramGoToOK.Font = _EM_FontOfProgramContent;
            // The current program name, program header, and the language, skip, stop, dry, FH,
            // help and time labels are set here, the header with the regular content font and the
            // rest with the bold one.
            lbCurrenPGM.Font = _EM_FontBoldOfProgramContent;
            pnProgramHeader.Font = _EM_FontOfProgramContent;
            lbLanguage.Font = _EM_FontBoldOfProgramContent;
            lbSkip.Font = _EM_FontBoldOfProgramContent;
            lbStop.Font = _EM_FontBoldOfProgramContent;
            lbDry.Font = _EM_FontBoldOfProgramContent;
            lbFH.Font = _EM_FontBoldOfProgramContent;
            lbProgramHelp.Font = _EM_FontBoldOfProgramContent;
            lbTime.Font = _EM_FontBoldOfProgramContent;

            // PROGRAM
            lbLines.Font = _EM_FontBoldOfProgramContent;
            // This is the final font for lbProgramMessage. It overrides the regular font set
            // before the panel walk.
            lbProgramMessage.Font = _EM_FontBoldOfProgramContent;
            lbCurrenSubPGM.Font = _EM_FontBoldOfProgramContent;
            lbLinesSubPgm.Font = _EM_FontBoldOfProgramContent;


            // DELETE BLOCK
            lbDeletePgmBlockHeader.Font = _EM_FontOfMenusHeader;
            // Delete-block dialog: the header and buttons take the menus header font, and the
            // message takes the menus content font.
            lbDeletePgmBlockMessage.Font = _EM_FontOfMenusContent;
            btDeletePgmBlockOk.Font = _EM_FontOfMenusHeader;
            btDeletePgmBlockCancel.Font = _EM_FontOfMenusHeader;


            // GOTO
            lbProgramGoToHeader.Font = _EM_FontOfMenusHeader;
            // Final GoTo dialog fonts. The header and the OK, Cancel, Next and Back buttons use
            // the menus header font (bold by default), and the label and text box use the menus
            // content font.
            lbProgramGoTo.Font = _EM_FontOfMenusContent;
            txtProgramGoTo.Font = _EM_FontOfMenusContent;
            btProgramGoToOK.Font = _EM_FontOfMenusHeader;
            btProgramGoToCancel.Font = _EM_FontOfMenusHeader;
            btProgramGoToNext.Font = _EM_FontOfMenusHeader;
            btProgramGoToBack.Font = _EM_FontOfMenusHeader;

            //ProgramExplorer 
            lbProgramPreviewHeader.Font = _EM_FontOfHeader;



        }


    }
}
