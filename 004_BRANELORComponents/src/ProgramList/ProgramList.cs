/*
 * Holds the state and child controls of a Windows Forms user control, derived from CncUserControl,
 * that lists program files and directories: folder and USB paths, copy paths, colors, fonts,
 * spacing, message texts, menu and explorer state, CNC status structures, and DirectoryInfo and
 * FileInfo fields for the file system. The constructor creates the designer controls, initializes
 * the PLC memory status and global parameter structures, then runs _Cnc_ScreenUpdate. The resize
 * handler reruns that same update, so construction and every resize go through one routine. Field
 * initializers run before the constructor body, so every default below is set when
 * InitializeComponent starts.
 */
using BRANELOR.Components.Cnc;
using BRANELOR.Components.ExecutionMonitor;
using BRANELOR.Components.ParameterEditor;
using BRANELOR.Components.PlcMemoryMonitor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BRANELOR.Components.ProgramList

{
    public partial class ProgramList : CncUserControl
    {

        #region FILE - explorer

        #region Definitions

        #region Globals
        
        
        //!< Maximum size of program description  (not including the '\0')
        private const int CNC_NUM_PGMDESCSIZE = 60;
        
        
        //!< Programs files shared folders
        public const string PROGRAMS_FOLDER = "PROGRAMS\\";
        /// <summary>
        /// Every folder constant ends in a backslash, so they chain by plain concatenation:
        /// PROGRAMS_FOLDER + PROGRAMS_SUB_FOLDER gives "PROGRAMS\sub.dir\", and a file name can
        /// then be appended with no separator. Adding a separator when joining would double the
        /// backslash.
        /// </summary>
        public const string PROGRAMS_SUB_FOLDER = "sub.dir\\";
        public const string PROGRAMS_CYC_FOLDER = "cyc.dir\\";
        public const string PROGRAMS_EXT_FOLDER = "ext.dir\\";
        /// <summary>
        /// These are public const strings, so C# copies their values into any other assembly that
        /// references them; changing one here needs those assemblies to be rebuilt before they see
        /// the new value.
        /// </summary>
        public const string PROGRAMS_SHAPE_FOLDER = "shape.dir\\";
        
        
        //!< Maximum file/program size (in bytes)
        private const int CNC_NUM_PGMPAGESIZE = 32768; // 32 Kbytes
        
        #endregion
            
        #endregion


        #region Variables


        #region Constants
        

        //!< Programs files shared folders
        private string _RootFolder = "";
        /// <summary>
        /// All these folder fields start as empty strings rather than null, so calling string
        /// members such as Length or EndsWith on them does not throw before real paths are
        /// assigned.
        /// </summary>
        private string _cycFolder = "";
        private string _subFolder = "";
        private string _extFolder = "";
        private string _shapeFolder = "";
        private string _sdFolder = "";
        private string _UsbDriverFolder = "";


        //!< Drive folders
        public string _CurrentUsbFolder = "";
        /// <summary>
        /// These are public fields, not properties, so any code holding the control can overwrite
        /// them directly, with no validation and no change notification.
        /// </summary>
        public string _CurrentFolder = "";
        public string _CurrentType = "";


        //!< Copying programs folders
        private string _ProgramUsbToCopy = "";
        /// <summary>
        /// Both copy paths start empty, like the other path fields.
        /// </summary>
        private string _ProgramDestToCopy = "";
        #endregion

        #region Program explorer
        /// <summary>
        /// The doubled name is namespace then class. From inside BRANELOR.Components.ProgramList,
        /// the simple name PlcMemoryMonitor finds the sibling namespace before the using directive
        /// is consulted, so the class must be reached through the namespace. The constructor calls
        /// Initialize on this instance before the first screen update.
        /// </summary>
        private PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _PL_PlcMemStatus = new PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();

        
        /// <summary>
        /// Each instance creates its own Font objects in field initializers, four in all with the
        /// three below. The Font(string, float, FontStyle) constructor measures size in points, so
        /// this one is 14 points.
        /// </summary>
        private Font _PL_FontOfHeader = new Font("Segoe UI", 14.0F, FontStyle.Regular);
        
        #region Colors
        
        
        /// <summary>
        /// Default explorer background, a fixed color that does not follow the system theme.
        /// </summary>
        private Color _PL_BackColor = Color.White;
        
        
        /// <summary>
        /// Integer layout settings: a spacing of 3 and a scroll bar width of 40.
        /// </summary>
        private int _PL_Space = 3;
        private int _PL_ScrollBarWidth = 40;
        
        
        /// <summary>
        /// Starts true, so the explorer counts as selected from construction on.
        /// </summary>
        private bool _PL_ExplorerSelected = true;

        
        private Color _PL_ScrollBarCursorColor = Color.Gray;
        
        
        private Color _PL_ScrollBarColor = Color.LightGray;
        
        #endregion
        
        
        #region Header

        /// <summary>
        /// Default header button colors: black text on an orange background.
        /// </summary>
        private Color _PL_MenuButtonsBackColor = Color.Orange;
        private Color _PL_MenuButtonsForeColor = Color.Black;

        #endregion
        
        
        #region File explorer lines
        
        
        private Color _PL_MenuHeaderBackColor = Color.Blue;
        
        #region Fonts
        
        
        /// <summary>
        /// The integer 10 converts implicitly to the float size argument, giving a 10-point regular
        /// font, smaller than the 14-point menu fonts below.
        /// </summary>
        private Font _PL_ExplorerContentFont = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);
        
        
        private Font _PL_FontOfMenusContent = new Font("Microsoft Sans Serif", 14.0F, FontStyle.Regular);
        
        
        /// <summary>
        /// Same family and 14-point size as the menu content font; the two differ only in being
        /// bold.
        /// </summary>
        private Font _PL_FontOfMenusHeader = new Font("Microsoft Sans Serif", 14.0F, FontStyle.Bold);
        
        #endregion
        
        
        #region Colors
        
        
        /// <summary>
        /// SystemColors.Control resolves to the current Windows theme color, while the fore color
        /// and the selected-line colors below are fixed values.
        /// </summary>
        private Color _PL_ExplorerLineBackColor = SystemColors.Control;
        private Color _PL_ExplorerLineForeColor = Color.Black;
        
        /// <summary>
        /// A selected line shows white text on orange, in contrast to the normal line's black text
        /// on the system control color.
        /// </summary>
        private Color _PL_ExplorerLineSelectedBackColor = Color.Orange;
        private Color _PL_ExplorerLineSelectedForeColor = Color.White;
        
        /// <summary>
        /// Description text defaults to silver, a lighter shade than the black used for normal line
        /// text.
        /// </summary>
        private Color _PL_DescriptionColor = Color.Silver;
        
        #endregion
        
        
        /// <summary>
        /// Defaults to 10, fewer than the 35 program-line rows declared among the controls below.
        /// </summary>
        private int _PL_ExplorerVisibleLines = 10;
        
        #endregion
        

        #region Variables
        
        
        /// <summary>
        /// Explorer spacing defaults to 7, larger than the general spacing of 3 above.
        /// </summary>
        private int _PL_ExplorerSpace = 7;
        
        
        /// <summary>
        /// Both flags start true.
        /// </summary>
        private bool _PL_IsExecutionMonitor = true;
        
        
        private bool _PL_Focus = true;
        
        #endregion
        
        #endregion
        
        
        #region NC-CNC structures
        
        
        /// <summary>
        /// Reached through namespace and class for the same reason as the PLC memory status field
        /// above. The constructor calls Initialize on it right after the PLC memory status.
        /// </summary>
        private ParameterEditor.ParameterEditor.CNC_PARAMETERS_GLOBAL _PL_ParamValue = new ParameterEditor.ParameterEditor.CNC_PARAMETERS_GLOBAL();
        
        
        /// <summary>
        /// The channel number starts at 1, not 0.
        /// </summary>
        private int _PL_ChannelId = 1;
        /// <summary>
        /// Unlike the PLC memory and parameter structures, this one receives no Initialize call in
        /// the constructor.
        /// </summary>
        private ExecutionMonitor.ExecutionMonitor.PGM_EXE_STATUSTYPE _PL_PgmExeStatus = new ExecutionMonitor.ExecutionMonitor.PGM_EXE_STATUSTYPE();
        
        
        /// <summary>
        /// Created in the initializer, so the field holds an instance from construction on.
        /// </summary>
        private PROGRAM_INFOTYPE _PL_PgmSelected = new PROGRAM_INFOTYPE();
        #endregion

        #endregion


        #region PANEL ContentDialogEditDescription

        /// <summary>
        /// Declared without initializers: the dialog reference is null, the integer 0 and the flag
        /// false until they are assigned.
        /// </summary>
        private DialogEditDescription _EditDescription;
        private int _UserAllowed;
        private bool _EditionIsPermitted;

        #endregion


        #region PANEL ContentDynamicSelectorPanel

        /// <summary>
        /// These flags start false; _ShowProgramsForced, the only one without an initializer, also
        /// defaults to false. The selected folder is a public field that starts empty.
        /// </summary>
        private bool _UsbDriveSelected = false;
        public string _PL_SelectedProgramFolder = "";
        private bool _ShowProgramsForced;
        private bool _UsbDriveConnected = false;
        private bool _PL_SmallScreen = false;
        private bool _BlockKeyboard = false;
        private bool _UserAllowedToBrowseFolder = false;
        
        
        /// <summary>
        /// No access modifier, so C# makes it private. The list starts empty; the space in "List
        /// &lt;PGM&gt;" is legal C#.
        /// </summary>
        List <PGM> directoryList = new List<PGM>();
        #endregion


        #region Variables

        #region Constants

        #region Messages        
        
        /// <summary>
        /// Two separate lists that both start empty. Nothing in their types keeps them the same
        /// length or in matching order; any code that pairs a path with a name must keep that
        /// pairing itself.
        /// </summary>
        private List<string> _UsbDrivesPaths = new List<string>();
        private List<string> _UsbDrivesNames = new List<string>();

        /// <summary>
        /// Every message text starts as an empty string, not null, so string operations on it do
        /// not throw before a text is assigned.
        /// </summary>
        private string _MessageInvalidProgram = "";
        private string _MessageProgramDoesntExist = "";
        private string _MessageProgramsEquals = "";
        private string _MessageProgramsDifferents = "";
        private string _MessageProgramExists = "";
        private string _MessageCurrentUserCantChange="";
        private string _MessageMaximumDirectories = "";
        private string _MessageCreateDirectory = "";
        private string _MessageRenameDirectory = "";
        private string _MessageDeleteDirectory = "";
        private string _MessageOpenProgram = "";
        private string _MessageDeleteProgram = "";
        private string _MessageCopyProgram = "";
        private string _MessageTo = "";
        private string _MessageCompareProgram="";
        private string _MessageWith = "";
        private string _MessageRenameProgram = "";
        private string _MessageDescriptionProgram = "";
        private string _MessageProgramUserLevel = "";
        private string _MessageExists="";
        private string _MessageDoYouWantToReplace = "";
        private string _MessageFile = "";
        private string _MessageFiles = "";
        private string _MessageProgram="";
        private string _MessageUserHasNoPermission = "";
        private string _MessageProgramFunction = "";
        private string _MessageDescriptionFunction = "";
        private string _MessageUserLevelFunction = "";
        private string _MessageDirectoryFunction = "";
        /// <summary>
        /// The header texts here and the body texts below likewise all start empty.
        /// </summary>
        private string _MessageConfirmDeletePgmHeader = "";
        private string _MessageConfirmReplacePgmHeader = "";
        private string _MessageConfirmDeleteDirHeader = "";
        private string _MessageConfirmCreateNewPgmHeader = "";
        private string _MessageConfirmCopyAllProgramsToCncHeader = "";
        private string _MessageConfirmCopyAllProgramsToUsbHeader = "";

        private string _MessageConfirmCopyAllPrograms = "";
        private string _MessageConfirmReplacePgm = "";
        private string _MessageConfirmDeleteDir = "";
        private string _MessageProgramCopiedSuccessfully = "";
        private string _MessageProgramsCopiedSuccessfully = "";
        private string _MessageBackupDoneSuccessfully = "";
        private string _MessageErrorToCopyPrograms = "";
        private string _MessageCopyToCncDrive = "";
        private string _MessageCopyToUsbDrive = "";
        private string _MessageShowCncDrive = "";
        private string _MessageShowUsbDrive = "";
        private string _MessageThereIsNoUsbDeviceConnected = "";
        private string _MessageCncFolder = "";
        private string _MessageUsbFolder = "";
        private string _MessageErrorOnEditPgmDescription = "";
        private string _MessageTheresNoPrograms = "";
        /// <summary>
        /// Last of the message texts; it starts empty like the rest.
        /// </summary>
        private string _MessageProgramAlreadyOpened = "";




        #endregion

        #endregion

        #region Explorer


        //!< Explorer variables
        private string[] _DirectoriesLocal;
        /// <summary>
        /// These arrays have no initializer, so they are null until assigned; reading Length or
        /// indexing them first throws a NullReferenceException. Nothing ties the lengths of the
        /// five arrays together.
        /// </summary>
        private string[] _Directories;
        private string[] _DirectoriesPath;
        private string[] _DirectoriesNames;
        private string[] _DirectoriesTypes;
        
        
        /// <summary>
        /// Also null until assigned.
        /// </summary>
        private string[] _FilesCurrentDirectory;
        
        
        #region program explorer
        
        
        /// <summary>
        /// The selected program name starts null, while the first-line and description texts start
        /// empty, so an empty-string check alone does not cover all three fields.
        /// </summary>
        private string _SelectedProgram;
        private string _programFirstLine="";
        private string _SelectedProgramDescription = "";
        
        #endregion
        
        #endregion


        /// <summary>
        /// Both start null.
        /// </summary>
        private string _NewProgram;
        private string _NewProgramNumber;

        /// <summary>
        /// The user level starts at 0.
        /// </summary>
        private int _userLevel;
        
        
        #region Menus
        
        
        /// <summary>
        /// Browsing and menu flags; those without an initializer also default to false.
        /// </summary>
        private bool _DisableBrowsing = false;
        private bool _DirectoryMenuBrowsing = false;
        private bool _ProgramMenuBrowsing = false;
        private bool _InsertBox;
        private bool _LoadNewProgram = false;
        private bool _SelectNewProgram = false;
        /// <summary>
        /// The three integer states start at 0.
        /// </summary>
        private int _ExplorerState = 0;
        private int _MenuState = 0;
        private int _ConfirmationBox = 0;
        #endregion

        #endregion


        #region Images


        //!< Explorer images
        private Image _DirectoryIcon;
        /// <summary>
        /// Image references have no initializer, so each is null until assigned.
        /// </summary>
        private Image _FileIcon;
        private Image _FileIcon_0;


        //!< Mass Storage images
        private Image _SdCard;
        /// <summary>
        /// The mass-storage images likewise start null.
        /// </summary>
        private Image _SdCardOff;
        private Image _StandardDrive;
        private Image _UsbDrive;
        private Image _UsbDriveOff;
        #endregion


        #region NC-CNC structures

        #region Global parameters
        
        
        /// <summary>
        /// These values start at 0 until assigned.
        /// </summary>
        private int _PL_ValueP001;
        private int _PL_ValueP002;
        private int _PL_ValueP003;
        private int _PL_ValueP009;
        private int _PL_ValueP013;
        #endregion

        #endregion


        #region Windows structures

        #region File explorer
        /// <summary>
        /// Both start null: the DirectoryInfo and the FileInfo array are null until assigned.
        /// </summary>
        private DirectoryInfo _Dir;
        private FileInfo[] _Files;
        #endregion

        #endregion

        #endregion

        #region Constructor & destructor

        #region MAIN FORM INITIALIZATION & CLOSING

        /// <summary>
        /// Runs after every field initializer above, so all default colors, fonts and flags already
        /// hold their values.
        /// </summary>
        public ProgramList()
        {

            // Comes first so the designer-declared child controls exist before the status
            // structures and the screen update run.
            InitializeComponent();

            // The two structures are initialized before _Cnc_ScreenUpdate runs, so they are ready
            // when that update reads them.
            _PL_PlcMemStatus.Initialize();
            _PL_ParamValue.Initialize();

            // Last step of construction; the resize handler below calls the same routine.
            _Cnc_ScreenUpdate();

        }


        ~ProgramList() {
        }

        #endregion

        #endregion

        /// <summary>
        /// Has the standard EventHandler signature. When invoked, it reruns the constructor's final
        /// update so the control is refreshed for its new size.
        /// </summary>
        private void ProgramList_Resize(object sender, EventArgs e)
        {
            _Cnc_ScreenUpdate();
        }

        #region EDITOR - Explorer

        #region COMPONENTS PROPERTIES

        #region LabelEx_ExplorerFunctionsHeader

        #endregion

        #region TextBoxEx_ProgramDescription

        #endregion

        #region LabelEx_ExplorerFunctionsCancel

        #endregion

        #region NumberBox_ExplorerFunctions

        #endregion

        #region ButtonEx_ExplorerFunctionsCancel

        #endregion

        #region ButtonEx_ExplorerFunctionsOk

        #endregion

        #endregion

        #region COMPONENTS EVENTS

        #region Button_Confirmation Render

        #endregion

        #region vsBar_Panel schenge

        #endregion

        #region TextBoxEx_ProgramDescription key press

        #endregion

        #region TextBoxEx_ProgramDescription key press

        #endregion

        #region NumberBox - Explorer functions

        #endregion

        #region Function buttons - explorer

        #endregion

        #region UC - On Render

        #endregion

        #endregion

        #region VARIABLES

        #region Explorer-Editor parameters

        #region Explorer

        #region Program selection
        /// <summary>
        /// Both start true, unlike most flags in this class.
        /// </summary>
        private bool _ChangeFolder = true;
        private bool _FirstTime = true;
        #endregion

        #endregion

        /// <summary>
        /// Starts true; _SpecialProgramLoad, without an initializer, starts false.
        /// </summary>
        private bool _ShowProgramSize = true;
        private bool _SpecialProgramLoad;

        #region Explorer


        /// <summary>
        /// These integers and the flag among them have no initializers, so they start at 0 and
        /// false until assigned.
        /// </summary>
        private int _FirstLineShowed;
        private int _SelectedLine;
        private int _ReferenceLine;
        private int _TotalLines;
        private int btsH;
        private int _EditorSpaceW;
        private int ExplorerLineH;
        private int lbNameH;
        private int lbNameW;
        private int lbSizeW;
        private bool _NewPgmHasDelimiter;
        private int W;
        private int H;
        private int pnContentW;
        private int pnContentH;
        private int pgmListW;
        private int pgmListH;

        #region program explorer
        /// <summary>
        /// Public field that starts at 0.
        /// </summary>
        public int _PL_SelectedProgramNumber;

        private PROGRAM_DIRECTORY _PL_SelectedProgramDir;
        
        #endregion
        
        #endregion
        
        #endregion

        #region System parameters

        /// <summary>
        /// The user mode starts as OPERATOR. The initializer reaches the enum through
        /// Components.Cnc.Cnc, another path to the same namespace and class as the field's type.
        /// </summary>
        private Cnc.Cnc.MODE_USER _User = Components.Cnc.Cnc.MODE_USER.OPERATOR;
        /// <summary>
        /// Both start at 0.
        /// </summary>
        private int _VarToStoreProgramNumber;
        private int _ForcedProgramToSelect;

        #endregion

        /// <summary>
        /// A ushort, so its range is 0 to 65535; it starts at 0.
        /// </summary>
        private ushort _ParameterChanged;

        #endregion

        #region PROGRAM EXPLORER LOGIC
        #region Var

        #region Explorer button

        #endregion

        #region Explorer lines

        #endregion

        #region Explorer functions

        #endregion

        #region File explorer selection

        #endregion

        #region Create directory

        #endregion

        #region Compare programs

        #endregion

        #region Save as

        #endregion

        #region Rename directory

        #endregion

        #region Delete directory

        #endregion

        #region Open program

        #endregion

        #region Delete program

        #endregion

        #region Copy program to USB

        #endregion

        #region Rename program

        #endregion

        #region Program and directory description

        #endregion

        #region Program user level

        #endregion

        #region Program editor utils

        #endregion

        #endregion

        #region File explorer
        #endregion

        #region File explorer
        #endregion

        #region PROGRAM LOAD

        #region Functions
        #endregion

        #endregion

        #region UC PROPERTIES

        #endregion
        #endregion

        #region PANEL ContentProgramInteractiveListPanel

        #region PROPERTIES

        #region Properties of the controls
        /// <summary>
        /// These start false and 0.
        /// </summary>
        private bool _ForcedUpdateFirstTime;
        private int _UpdateCount = 0;
        #endregion
        
        #region Forced selected program
        /// <summary>
        /// The forced program name starts empty; ShowProgramFolderOnly is a public field that
        /// starts false.
        /// </summary>
        private string _ForcedSelectedProgram = "";
        
        public bool ShowProgramFolderOnly;
        #endregion

        #endregion

        #region EVENTS

        /// <summary>
        /// Neither enum field has an initializer, so each holds the value 0 until assigned, whether
        /// or not 0 is a named member of that enum.
        /// </summary>
        private Cnc.Cnc.MODE_SIMULATION _PL_SimMode;
        private Cnc.Cnc.EXECUTION_STATUS _PL_ExeStatus;

        /// <summary>
        /// Public and starts empty, so callers can add or remove axis letters directly.
        /// </summary>
        public Dictionary<char, bool> _AxisLetterDefined = new Dictionary<char, bool>();

        #endregion

        #region Explorer

        #region program explorer
        /// <summary>
        /// Starts null until assigned.
        /// </summary>
        private newProgram aie;
        #endregion

        #region file explorer
        #endregion    

        #endregion
        #endregion

        #endregion

        #region Controls

        /// <summary>
        /// Declared without an initializer, so it is null until assigned.
        /// </summary>
        private IContainer components;
        private CncPanelEx.CncPanelEx pnExplorerOptionsDir;
        private ButtonEx.ButtonEx btExplorerOptionsDirCancel;
        private ButtonEx.ButtonEx btExplorerDeleteDir;
        private ButtonEx.ButtonEx btExplorerRenameDir;
        private ButtonEx.ButtonEx btExplorerCreateDir;
        private CncPanelEx.CncPanelEx pnOptions;
        private ButtonEx.ButtonEx btExplorerOptionsPgmCancel;
        private ButtonEx.ButtonEx btExplorerUserLevel;
        private ButtonEx.ButtonEx btExplorerDescription;
        private ButtonEx.ButtonEx btExplorerRename;
        private ButtonEx.ButtonEx btExplorerCompare;
        private ButtonEx.ButtonEx btExplorerSaveAs;
        private ButtonEx.ButtonEx btExplorerDelete;
        private ButtonEx.ButtonEx btExplorerOpen;
        private CncPanelEx.CncPanelEx pnExplorerFunctions;
        private TextBoxEx.TextBoxEx txExplorerDescription;
        private LabelEx.LabelEx lbExplorerFunctionsCancel;
        private LabelEx.LabelEx lbExplorerFunctionsHeader;
        private NumberBox.NumberBox nbExplorerFunctions;
        private CncPanelEx.CncPanelEx pnHeader;
        private ButtonEx.ButtonEx btExplorerSelectProgram;
        private ButtonEx.ButtonEx btExplorerOptionsPgm;
        private ButtonEx.ButtonEx btExplorerOptionsDir;
        private CncPanelEx.CncPanelEx pnExplorer;
        /// <summary>
        /// Directory rows run from 1 to 14 without zero padding, while program rows use two digits;
        /// an ordinal sort by name would place pnDir10 before pnDir2.
        /// </summary>
        private CncPanelEx.CncPanelEx pnDir14;
        private PictureBoxEx.PictureBoxEx pbDir14;
        private LabelEx.LabelEx lbDir14;
        private CncPanelEx.CncPanelEx pnDir13;
        private PictureBoxEx.PictureBoxEx pbDir13;
        private LabelEx.LabelEx lbDir13;
        private CncPanelEx.CncPanelEx pnDir12;
        private PictureBoxEx.PictureBoxEx pbDir12;
        private LabelEx.LabelEx lbDir12;
        private CncPanelEx.CncPanelEx pnDir11;
        private PictureBoxEx.PictureBoxEx pbDir11;
        private LabelEx.LabelEx lbDir11;
        private CncPanelEx.CncPanelEx pnExplorerHeader;
        private TextBoxEx.TextBoxEx lbTotalFiles;
        private LabelEx.LabelEx lbDir;
        private PictureBoxEx.PictureBoxEx pbDir;
        /// <summary>
        /// The program rows pnPgm01 to pnPgm35 below are each a panel holding description, size and
        /// name labels and a picture box. They are declared out of numeric order, so declaration
        /// order says nothing about row order.
        /// </summary>
        private CncPanelEx.CncPanelEx pnPgmsList;
        private CncPanelEx.CncPanelEx pnPgm29;
        private LabelEx.LabelEx lbDescriptionL29;
        private LabelEx.LabelEx lbSizeL29;
        private LabelEx.LabelEx lbNameL29;
        private PictureBoxEx.PictureBoxEx pbL29;
        private CncPanelEx.CncPanelEx pnPgm30;
        private LabelEx.LabelEx lbDescriptionL30;
        private LabelEx.LabelEx lbSizeL30;
        private LabelEx.LabelEx lbNameL30;
        private PictureBoxEx.PictureBoxEx pbL30;
        private CncPanelEx.CncPanelEx pnPgm31;
        private LabelEx.LabelEx lbDescriptionL31;
        private LabelEx.LabelEx lbSizeL31;
        private LabelEx.LabelEx lbNameL31;
        private PictureBoxEx.PictureBoxEx pbL31;
        private CncPanelEx.CncPanelEx pnPgm32;
        private LabelEx.LabelEx lbDescriptionL32;
        private LabelEx.LabelEx lbSizeL32;
        private LabelEx.LabelEx lbNameL32;
        private PictureBoxEx.PictureBoxEx pbL32;
        private CncPanelEx.CncPanelEx pnPgm33;
        private LabelEx.LabelEx lbDescriptionL33;
        private LabelEx.LabelEx lbSizeL33;
        private LabelEx.LabelEx lbNameL33;
        private PictureBoxEx.PictureBoxEx pbL33;
        private CncPanelEx.CncPanelEx pnPgm34;
        private LabelEx.LabelEx lbDescriptionL34;
        private LabelEx.LabelEx lbSizeL34;
        private LabelEx.LabelEx lbNameL34;
        private PictureBoxEx.PictureBoxEx pbL34;
        private CncPanelEx.CncPanelEx pnPgm35;
        private LabelEx.LabelEx lbDescriptionL35;
        private LabelEx.LabelEx lbSizeL35;
        private LabelEx.LabelEx lbNameL35;
        private PictureBoxEx.PictureBoxEx pbL35;
        private CncPanelEx.CncPanelEx pnPgm22;
        private LabelEx.LabelEx lbDescriptionL22;
        private LabelEx.LabelEx lbSizeL22;
        private LabelEx.LabelEx lbNameL22;
        private PictureBoxEx.PictureBoxEx pbL22;
        private CncPanelEx.CncPanelEx pnPgm23;
        private LabelEx.LabelEx lbDescriptionL23;
        private LabelEx.LabelEx lbSizeL23;
        private LabelEx.LabelEx lbNameL23;
        private PictureBoxEx.PictureBoxEx pbL23;
        private CncPanelEx.CncPanelEx pnPgm24;
        private LabelEx.LabelEx lbDescriptionL24;
        private LabelEx.LabelEx lbSizeL24;
        private LabelEx.LabelEx lbNameL24;
        private PictureBoxEx.PictureBoxEx pbL24;
        private CncPanelEx.CncPanelEx pnPgm25;
        private LabelEx.LabelEx lbDescriptionL25;
        private LabelEx.LabelEx lbSizeL25;
        private LabelEx.LabelEx lbNameL25;
        private PictureBoxEx.PictureBoxEx pbL25;
        private CncPanelEx.CncPanelEx pnPgm26;
        private LabelEx.LabelEx lbDescriptionL26;
        private LabelEx.LabelEx lbSizeL26;
        private LabelEx.LabelEx lbNameL26;
        private PictureBoxEx.PictureBoxEx pbL26;
        private CncPanelEx.CncPanelEx pnPgm27;
        private LabelEx.LabelEx lbDescriptionL27;
        private LabelEx.LabelEx lbSizeL27;
        private LabelEx.LabelEx lbNameL27;
        private PictureBoxEx.PictureBoxEx pbL27;
        private CncPanelEx.CncPanelEx pnPgm28;
        private LabelEx.LabelEx lbDescriptionL28;
        private LabelEx.LabelEx lbSizeL28;
        private LabelEx.LabelEx lbNameL28;
        private PictureBoxEx.PictureBoxEx pbL28;
        private CncPanelEx.CncPanelEx pnPgm21;
        private LabelEx.LabelEx lbDescriptionL21;
        private LabelEx.LabelEx lbSizeL21;
        private LabelEx.LabelEx lbNameL21;
        private PictureBoxEx.PictureBoxEx pbL21;
        private CncPanelEx.CncPanelEx pnPgm20;
        private LabelEx.LabelEx lbDescriptionL20;
        private LabelEx.LabelEx lbSizeL20;
        private LabelEx.LabelEx lbNameL20;
        private PictureBoxEx.PictureBoxEx pbL20;
        private CncPanelEx.CncPanelEx pnPgm19;
        private LabelEx.LabelEx lbDescriptionL19;
        private LabelEx.LabelEx lbSizeL19;
        private LabelEx.LabelEx lbNameL19;
        private PictureBoxEx.PictureBoxEx pbL19;
        private CncPanelEx.CncPanelEx pnPgm18;
        private LabelEx.LabelEx lbDescriptionL18;
        private LabelEx.LabelEx lbSizeL18;
        private LabelEx.LabelEx lbNameL18;
        private PictureBoxEx.PictureBoxEx pbL18;
        private CncPanelEx.CncPanelEx pnPgm17;
        private LabelEx.LabelEx lbDescriptionL17;
        private LabelEx.LabelEx lbSizeL17;
        private LabelEx.LabelEx lbNameL17;
        private PictureBoxEx.PictureBoxEx pbL17;
        private CncPanelEx.CncPanelEx pnPgm16;
        private LabelEx.LabelEx lbDescriptionL16;
        private LabelEx.LabelEx lbSizeL16;
        private LabelEx.LabelEx lbNameL16;
        private PictureBoxEx.PictureBoxEx pbL16;
        private CncPanelEx.CncPanelEx pnPgm15;
        private LabelEx.LabelEx lbDescriptionL15;
        private LabelEx.LabelEx lbSizeL15;
        private LabelEx.LabelEx lbNameL15;
        private PictureBoxEx.PictureBoxEx pbL15;
        private CncPanelEx.CncPanelEx pnPgm08;
        private LabelEx.LabelEx lbDescriptionL08;
        private LabelEx.LabelEx lbSizeL08;
        private LabelEx.LabelEx lbNameL08;
        private PictureBoxEx.PictureBoxEx pbL08;
        private CncPanelEx.CncPanelEx pnPgm09;
        private LabelEx.LabelEx lbDescriptionL09;
        private LabelEx.LabelEx lbSizeL09;
        private LabelEx.LabelEx lbNameL09;
        private PictureBoxEx.PictureBoxEx pbL09;
        private CncPanelEx.CncPanelEx pnPgm10;
        private LabelEx.LabelEx lbDescriptionL10;
        private LabelEx.LabelEx lbSizeL10;
        private LabelEx.LabelEx lbNameL10;
        private PictureBoxEx.PictureBoxEx pbL10;
        private CncPanelEx.CncPanelEx pnPgm11;
        private LabelEx.LabelEx lbDescriptionL11;
        private LabelEx.LabelEx lbSizeL11;
        private LabelEx.LabelEx lbNameL11;
        private PictureBoxEx.PictureBoxEx pbL11;
        private CncPanelEx.CncPanelEx pnPgm12;
        private LabelEx.LabelEx lbDescriptionL12;
        private LabelEx.LabelEx lbSizeL12;
        private LabelEx.LabelEx lbNameL12;
        private PictureBoxEx.PictureBoxEx pbL12;
        private CncPanelEx.CncPanelEx pnPgm13;
        private LabelEx.LabelEx lbDescriptionL13;
        private LabelEx.LabelEx lbSizeL13;
        private LabelEx.LabelEx lbNameL13;
        private PictureBoxEx.PictureBoxEx pbL13;
        private CncPanelEx.CncPanelEx pnPgm14;
        private LabelEx.LabelEx lbDescriptionL14;
        private LabelEx.LabelEx lbSizeL14;
        private LabelEx.LabelEx lbNameL14;
        private PictureBoxEx.PictureBoxEx pbL14;
        private CncPanelEx.CncPanelEx pnPgm07;
        private LabelEx.LabelEx lbDescriptionL07;
        private LabelEx.LabelEx lbSizeL07;
        private LabelEx.LabelEx lbNameL07;
        private PictureBoxEx.PictureBoxEx pbL07;
        private CncPanelEx.CncPanelEx pnPgm06;
        private LabelEx.LabelEx lbDescriptionL06;
        private LabelEx.LabelEx lbSizeL06;
        private LabelEx.LabelEx lbNameL06;
        private PictureBoxEx.PictureBoxEx pbL06;
        private CncPanelEx.CncPanelEx pnPgm05;
        private LabelEx.LabelEx lbDescriptionL05;
        private LabelEx.LabelEx lbSizeL05;
        private LabelEx.LabelEx lbNameL05;
        private PictureBoxEx.PictureBoxEx pbL05;
        private CncPanelEx.CncPanelEx pnPgm04;
        private LabelEx.LabelEx lbDescriptionL04;
        private LabelEx.LabelEx lbSizeL04;
        private LabelEx.LabelEx lbNameL04;
        private PictureBoxEx.PictureBoxEx pbL04;
        private CncPanelEx.CncPanelEx pnPgm03;
        private LabelEx.LabelEx lbDescriptionL03;
        private LabelEx.LabelEx lbSizeL03;
        private LabelEx.LabelEx lbNameL03;
        private PictureBoxEx.PictureBoxEx pbL03;
        private CncPanelEx.CncPanelEx pnPgm02;
        private LabelEx.LabelEx lbDescriptionL02;
        private LabelEx.LabelEx lbSizeL02;
        private LabelEx.LabelEx lbNameL02;
        private PictureBoxEx.PictureBoxEx pbL02;
        /// <summary>
        /// Vertical scroll bar declared among the program rows.
        /// </summary>
        private VerticalScrollBar.VerticalScrollBar vsBarExplorer;
        private CncPanelEx.CncPanelEx pnPgm01;
        private LabelEx.LabelEx lbDescriptionL01;
        private LabelEx.LabelEx lbSizeL01;
        private LabelEx.LabelEx lbNameL01;
        private PictureBoxEx.PictureBoxEx pbL01;
        private CncPanelEx.CncPanelEx pnDir10;
        private PictureBoxEx.PictureBoxEx pbDir10;
        private LabelEx.LabelEx lbDir10;
        private CncPanelEx.CncPanelEx pnDir9;
        private PictureBoxEx.PictureBoxEx pbDir9;
        private LabelEx.LabelEx lbDir9;
        private CncPanelEx.CncPanelEx pnDir8;
        private PictureBoxEx.PictureBoxEx pbDir8;
        private LabelEx.LabelEx lbDir8;
        private CncPanelEx.CncPanelEx pnDir7;
        private PictureBoxEx.PictureBoxEx pbDir7;
        private LabelEx.LabelEx lbDir7;
        private CncPanelEx.CncPanelEx pnDir6;
        private PictureBoxEx.PictureBoxEx pbDir6;
        private LabelEx.LabelEx lbDir6;
        private CncPanelEx.CncPanelEx pnDir5;
        private PictureBoxEx.PictureBoxEx pbDir5;
        private LabelEx.LabelEx lbDir5;
        private CncPanelEx.CncPanelEx pnDir4;
        private PictureBoxEx.PictureBoxEx pbDir4;
        private LabelEx.LabelEx lbDir4;
        private CncPanelEx.CncPanelEx pnDir3;
        private PictureBoxEx.PictureBoxEx pbDir3;
        private LabelEx.LabelEx lbDir3;
        private CncPanelEx.CncPanelEx pnDir2;
        private LabelEx.LabelEx lbDir2;
        private PictureBoxEx.PictureBoxEx pbDir2;
        private CncPanelEx.CncPanelEx pnDir1;
        private PictureBoxEx.PictureBoxEx pbDir1;
        private LabelEx.LabelEx lbDir1;
        /// <summary>
        /// Delete confirmation panel: a header with its label, a message label, and Ok and Cancel
        /// buttons.
        /// </summary>
        private CncPanelEx.CncPanelEx pnDeletePgm;
        private CncPanelEx.CncPanelEx pnDeletePgmHeader;
        private LabelEx.LabelEx lbDeletePgmHeader;
        private ButtonEx.ButtonEx btDeletePgmBlockCancel;
        private ButtonEx.ButtonEx btDeletePgmBlockOk;
        private LabelEx.LabelEx lbDeletePgmMessage;
        /// <summary>
        /// New-program panel: a NumberBox and label for the name, a text box and label for the
        /// description, and Ok and Cancel buttons.
        /// </summary>
        private CncPanelEx.CncPanelEx pnNewPgm;
        private CncPanelEx.CncPanelEx pnNewPgmHeader;
        private LabelEx.LabelEx lbNewPgmHeader;
        private ButtonEx.ButtonEx btNewPgmCancel;
        private ButtonEx.ButtonEx btNewPgmOk;
        private TextBoxEx.TextBoxEx tbPgmDescription;
        private LabelEx.LabelEx lbPgmDescription;
        private LabelEx.LabelEx lbPgmName;
        private NumberBox.NumberBox nbPgmName;
        /// <summary>
        /// Ok and Cancel buttons and a header panel with its label for the explorer functions
        /// panel.
        /// </summary>
        private ButtonEx.ButtonEx btExplorerFunctionsCancel;
        private ButtonEx.ButtonEx btExplorerFunctionsOk;
        private CncPanelEx.CncPanelEx pnExplorerFunctionsHeader;
        private LabelEx.LabelEx lbExplorerFunctions;
        private ButtonEx.ButtonEx btExplorerCopyProgram;
        /// <summary>
        /// Last two controls: the copy-program button and the change-folder button.
        /// </summary>
        private ButtonEx.ButtonEx btChangeSelectedFolder;

        #endregion




    }
}
