/*
 * Builds a WinForms user control that shows a CNC program explorer: a header with a folder icon
 * and label, a list panel of 35 row panels, a vertical scroll bar, option buttons, a functions box
 * with a number entry, and a confirmation box. The constructor creates the controls, initializes
 * the PLC memory status record, then calls _Cnc_ScreenUpdate; each resize calls it again.
 * UpdateColors and UpdateFonts copy theme values from _Cnc into the private _PLC_ fields when
 * _PLC_UseCncProperties is true or screenId is 1 to 499. They then push those fields onto the
 * controls. When _Cnc is null or that test fails, the fields keep their defaults or whatever was
 * set elsewhere. State is held in many private fields and a few public ones that other code can
 * read or set.
 */
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using BRANELOR.Components.ParameterEditor;
using BRANELOR.Components.PlcMemoryMonitor;
using BRANELOR.Components.ProgramList;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRANELOR.Components.CncProgramListCustom
{
    public partial class CncProgramListCustom : CncUserControl
    {
        /// <summary>
        /// Theme defaults. UpdateColors and UpdateFonts overwrite the header, menu, line,
        /// background and scroll bar entries from _Cnc when the theme test passes. Otherwise these
        /// initial values are what reach the controls. Each instance creates its own default Font
        /// objects.
        /// </summary>
        private Color _PLC_DescriptionBackColor = Color.LightGray;
        private Font _PLC_ExplorerContentFont = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);
        private Color _PLC_ExplorerLineBackColor = SystemColors.Control;
        private Color _PLC_ExplorerLineForeColor = Color.Black;
        private Color _PLC_ExplorerLineSelectedBackColor = Color.Orange;
        private Color _PLC_ExplorerLineSelectedForeColor = Color.White;
        private bool _PLC_ExplorerSelected = true;
        private bool _PLC_Focus = true;
        private Font _PLC_FontOfHeader = new Font("Segoe UI", 14, FontStyle.Regular);
        private Font _PLC_FontOfMenusContent = new Font("Microsoft Sans Serif", 14, FontStyle.Regular);
        private Font _PLC_FontOfMenusHeader = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
        private Color _PLC_MenuButtonsBackColor = Color.Orange;
        private Color _PLC_MenuButtonsForeColor = Color.Black;
        private Color _PLC_MenuHeaderBackColor = Color.Blue;
        private string _PLC_Message = "";
        private string _PLC_MessageOld = "";
        private bool _PLC_ShowDescription = true;
        /// <summary>
        /// Passed to vsBarExplorer.Space in UpdateColors, so changing it only takes effect on the
        /// next UpdateColors call that gets past its layout guard.
        /// </summary>
        private int _PLC_Space = 3;
        private int _PLC_ScrollBarWidth = 40;
        private int _PLC_ExplorerVisibleLines = 10;
        private Color _PLC_BackColor = Color.White;
        private Color _PLC_ScrollBarCursorColor = Color.Gray;
        private Color _PLC_ScrollBarColor = Color.LightGray;
        private bool _PLC_UseCncProperties = true;
        private int _EditorSpaceW = 10;
        private string _PLC_RunScriptOnSelected = "";
        private string _PLC_ProgramSelectedVariable = "";
        private string _PLC_ProgramSelectedFolderVariable = "";
        /// <summary>
        /// Two separate fields with opposite defaults: the public one starts false and the private
        /// one starts true. Assigning one does not change the other.
        /// </summary>
        public bool UsbDriveConnected;
        private bool _UsbDriveConnected = true;
        private int _MenuState = 1;
        private string _ProgramUsbToCopy = "";
        private string _ProgramDestToCopy = "";
        private bool _ShowStatus = true;
        private string _rootFolder = "";
        private string _cycFolder = "";
        private string _subFolder = "";
        private string _extFolder = "";
        private string _shapeFolder = "";
        private string _sdFolder = "";
        private string _usbFolder = "";
        public string _CncUsedFolder = "";
        public string _CurrentFolder = "";
        public string _CurrentType = "";
        private string _programFirstLine = "";
        private bool _ScrollEnable = true;

        /// <summary>
        /// 32768 is 32 × 1024. Being const, the value is fixed at compile time and cannot be
        /// changed per instance.
        /// </summary>
        private const int CNC_NUM_PGMPAGESIZE = 32768;

        private string _ForcedSelectedProgram = "";
        private int _userLevel;
        private string _MessageScriptExtensionError = "";
        private string _MessageVariableAddressError = "";
        private string _MessageVariableLoadError = "";
        private string _MessageConfirmCopyAllProgramsToCncHeader = "";
        private string _MessageConfirmCopyAllProgramsToUsbHeader = "";
        private string _MessageConfirmCopyAllPrograms = "";
        private string _MessageProgramCopiedSuccessfully = "";
        private string _MessageProgramsCopiedSuccessfully = "";
        private string _MessageBackupDoneSuccessfully = "";
        private string _MessageErrorToCopyPrograms = "";
        private string _MessageUsbDriveRemoved = "";
        private string _MessageUsbDriveNotRemoved = "";
        private string _MessageConfirmReplacePgm = "";
        private bool _InsertBox;
        private List<string> _UsbDrivesPaths = new List<string>();
        private List<string> _UsbDrivesNames = new List<string>();
        private string _MessageConfirmRemoveUsbDriveHeader = "";
        private string _MessageConfirmRemoveUsbDrive = "";
        private string _MessageConfirmDeletePgmHeader = "";
        private string _MessageConfirmDeletePgm = "";
        private string _MessagePgmDeleted = "";
        private string _MessagePgmNotExist = "";
        private string _MessageUserHasNoPermission = "";
        public bool ShowingRootFolder = true;
        public string RootFolder = "";
        public string UsbFolder = "";
        public string CurrentProgram = "";
        public string CurrentProgramFirstLine = "";
        public string SelectedProgramDescription = "";
        /// <summary>
        /// This is the only message string with a non-empty default. Every other _Message field
        /// below starts as an empty string, so showing one before it is assigned displays nothing.
        /// </summary>
        private String _Message01 = "Production Plan is loaded. Blocked to Select Program";
        private String _MessageInvalidProgram = "";
        private String _MessageDirectoryNotFound = "";
        private String _MessageSdNotFound = "";
        private String _MessageUsbNotFound = "";
        private String _MessagePgmWithoutComment = "";
        private String _MessageBrowsingNotAllowed = "";

        private String _MessagePgmFolderName = "";
        private String _MessageUsbFolderName = "";
        private String _MessageSDCardFolderName = "";
        private String _MessageCycFolderName = "";
        private String _MessageSubFolderName = "";
        private String _MessageShapeFolderName = "";
        private bool _ChangeFolder;
        private bool _ShowProgramSize;

        private bool _LoadNewProgram;
        private bool _SelectNewProgram;
        private int _ExplorerState;

        /// <summary>
        /// Public flags that outside code can set directly. Both start false.
        /// </summary>
        public bool IgnoreKeyOneTime;
        public bool IgnoreDeleteKey;
        private FolderType _PLC_FolderToShow;
        private bool _BlockKeyboard;
        /// <summary>
        /// Scroll and selection positions start at 0, as do the layout sizes below, until assigned.
        /// </summary>
        private int _FirstLineShowed;
        private int _SelectedLine;
        private int _ReferenceLine;
        private int _TotalLines;
        private int ExplorerLineH;
        private int lbNameH;
        private int lbNameW;
        private int lbSizeW;
        private int W;
        private int H;
        private int pnContentW;
        private int pnContentH;
        private int pgmListW;
        private int pgmListH;
        private int _ConfirmationBox;
        /// <summary>
        /// These arrays, along with the file list and directoryList below, are null until assigned.
        /// Code that reads them before a folder is loaded must handle null.
        /// </summary>
        private string[] _Directories;
        private string[] _DirectoriesPath;
        private string[] _DirectoriesNames;
        private string[] _DirectoriesTypes;
        private string[] _FilesCurrentDirectory;
        private string _SelectedProgram;
        private string _NewProgram;

        // program list customizable members
        private int _PLC_ValueP001;
        private int _PLC_ValueP002;
        private int _PLC_ValueP003;
        private int _PLC_ValueP009;
        private int _PLC_ValueP013;
        public int _PLC_SelectedProgramNumber;

        /// <summary>
        /// Both status records are created when the field is initialized. The memory status record
        /// is also initialized in the constructor before the first screen update.
        /// </summary>
        private ParameterEditor.ParameterEditor.CNC_PARAMETERS_GLOBAL _PLC_ParamValue = new ParameterEditor.ParameterEditor.CNC_PARAMETERS_GLOBAL();
        private PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _PLC_PlcMemStatus = new PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        private Image _DirectoryIcon;
        private Image _FileIcon;
        private Image _FileIcon_0;
        private Image _SdCard;
        private Image _SdCardOff;
        private Image _StandardDrive;
        private Image _UsbDrive;
        private Image _UsbDriveOff;
        public Point ConfirmationBoxLocation;
        private Cnc.Cnc.MODE_USER _User;

        //program list customizable members
        private ProgramList.ProgramList.PROGRAM_DIRECTORY _PLC_SelectedProgramDir;
        private Cnc.Cnc.EXECUTION_STATUS _PLC_ExeStatus;
        private Cnc.Cnc.MODE_SIMULATION _PLC_SimMode;
        /// <summary>
        /// Public and null by default. Readers must check it before indexing by axis letter.
        /// </summary>
        public Dictionary<char, bool> _AxisLetterDefined;
        private ProgramList.ProgramList.PROGRAM_INFOTYPE _PLC_PgmSelected = new ProgramList.ProgramList.PROGRAM_INFOTYPE();
        public string _PLC_SelectedProgramFolder = "";
        private int _PLC_PgmSelectedVar;
        private int _PLC_PgmSelectedFolderVar;
        private List<PGM> directoryList;
        private ushort _ParameterChanged;
        private bool _SpecialProgramLoad;
        private int _VarToStoreProgramNumber;
        private int _ForcedProgramToSelect;
        public int SelectedProgramNumber;
        public bool BlockSelectProgram;
        private SendMessage gi;

        private IContainer components;
        /// <summary>
        /// Container for the row panels. UpdateFonts walks its direct child controls to apply the
        /// content font.
        /// </summary>
        private CncPanelEx.CncPanelEx pnPgmsList;
        /// <summary>
        /// Row controls are declared in groups of five per row number: a panel, then description,
        /// size and name labels and a picture box. The groups are not in numeric order, so go by
        /// the two-digit suffix rather than declaration order when mapping rows.
        /// </summary>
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
        /// Receives bar, cursor and background colours and the spacing value from UpdateColors.
        /// </summary>
        private VerticalScrollBar.VerticalScrollBar vsBarExplorer;
        private CncPanelEx.CncPanelEx pnPgm01;
        private LabelEx.LabelEx lbDescriptionL01;
        private LabelEx.LabelEx lbSizeL01;
        private LabelEx.LabelEx lbNameL01;
        private PictureBoxEx.PictureBoxEx pbL01;
        private CncPanelEx.CncPanelEx pnExplorerFunctions;
        private LabelEx.LabelEx lbExplorerFunctions;
        /// <summary>
        /// Functions box: its header gets menu colours in UpdateColors, and its content label and
        /// this number box get the menu content font in UpdateFonts.
        /// </summary>
        private NumberBox.NumberBox txExplorerFunctions;
        private CncPanelEx.CncPanelEx pnHeader;
        private PictureBoxEx.PictureBoxEx pbDir;
        private LabelEx.LabelEx lbDir;
        private ButtonEx.ButtonEx btExplorerFunctionsCancel;
        private ButtonEx.ButtonEx btExplorerFunctionsOk;
        private CncPanelEx.CncPanelEx pnExplorerFunctionsHeader;
        private LabelEx.LabelEx lbExplorerFunctionsHeader;
        private ButtonEx.ButtonEx btSelectPgm;
        private ButtonEx.ButtonEx btPgm;
        private ButtonEx.ButtonEx btUsb;
        private ButtonEx.ButtonEx btUsbOptions;
        private CncPanelEx.CncPanelEx pnExplorerOptionsUsb;
        private ButtonEx.ButtonEx btExplorerRemoveUsbDrive;
        private ButtonEx.ButtonEx btExplorerBackupProgramsToUsb;
        private ButtonEx.ButtonEx btCancelOptionsUsb;
        private ButtonEx.ButtonEx btExplorerDeleteProgramUsb;
        private ButtonEx.ButtonEx btExplorerCopyAllProgramsToCnc;
        private ButtonEx.ButtonEx btExplorerCopyProgramToCnc;
        /// <summary>
        /// Confirmation box. Its panel and message label use the general background colour, while
        /// its header and Ok/Cancel buttons use the menu button colours.
        /// </summary>
        private CncPanelEx.CncPanelEx pnConfirmation;
        private CncPanelEx.CncPanelEx pnConfirmationHeader;
        private LabelEx.LabelEx lbConfirmationHeader;
        private ButtonEx.ButtonEx btConfirmationCancel;
        private ButtonEx.ButtonEx btConfirmationOk;
        private LabelEx.LabelEx lbConfirmationMessage;

        #region Constructor & Destructor

        /// <summary>
        /// Call order matters. InitializeComponent must run first because _Cnc_ScreenUpdate and the
        /// update methods touch the controls it creates. The status record is initialized before
        /// the screen update so that it is in its prepared state when the update runs.
        /// </summary>
        public CncProgramListCustom()
        {
            InitializeComponent();

            _PLC_PlcMemStatus.Initialize();
            _Cnc_ScreenUpdate();
        }

        ~CncProgramListCustom()
        {
        }

        #endregion

        #region Events generated by class

        /// <summary>
        /// Runs the same screen update as the constructor on every size change, so layout follows
        /// the control's current size.
        /// </summary>
        private void CncProgramlistCustom_Resize(object sender, EventArgs e)
        {
            _Cnc_ScreenUpdate();
        }

        #endregion

        #region Public Nethods

        /// <summary>
        /// Applies colours to the header, list, scroll bar, option buttons and both dialog boxes.
        /// It first refreshes the colour fields from _Cnc when _Cnc is set and the theme test
        /// passes.
        /// </summary>
        public void UpdateColors()
        {
            // Returns without touching fields or controls unless the form layout has resumed or
            // the control is in design mode. Calls made earlier are lost, so the method must be
            // called again once layout resumes. UpdateFonts has no such guard.
            if (!CncForm.IsResumedLayout && !Misc.IsDesignMode())
                return;
            if (_Cnc != null)
            {
                // A screenId of 1 to 499 forces the Cnc theme even when _PLC_UseCncProperties is
                // false. For example, with the flag false, screenId 250 copies the theme, while
                // screenId 0 or 500 keeps this control's own fields.
                if (_PLC_UseCncProperties || (screenId > 0 && screenId < 500))
                {
                    _PLC_MenuHeaderBackColor = _Cnc.ColorOfHeaders;
                    _PLC_MenuButtonsBackColor = _Cnc.ColorOfMenusHeader;
                    _PLC_MenuButtonsForeColor = _Cnc.ColorOfMenusHeaderFont;
                    _PLC_DescriptionBackColor = _Cnc.ColorOfDescriptionHeader;

                    // Only the line background colours come from _Cnc. The line fore colours, both
                    // normal and selected, are never copied here and keep their field values.
                    _PLC_ExplorerLineSelectedBackColor = _Cnc.ColorOfLineSelected;
                    _PLC_ExplorerLineBackColor = _Cnc.ColorOfLine;

                    _PLC_BackColor = _Cnc.ColorOfBackground;

                    _PLC_ScrollBarColor = _Cnc.ColorOfScrollBar;
                    _PLC_ScrollBarCursorColor = _Cnc.ColorOfScrollBarCursor;
                }
            }

//colors
            vsBarExplorer.BarColor = _PLC_ScrollBarColor;
            vsBarExplorer.BarCursorColor = _PLC_ScrollBarCursorColor;
            vsBarExplorer.BackColor = _PLC_BackColor;
            // Passes the spacing field (default 3) to the scroll bar along with its colours.
            vsBarExplorer.Space = _PLC_Space;
            pnHeader.BackColor = _PLC_MenuHeaderBackColor;
            // The list panel takes the line background colour. The individual row panels are not
            // coloured in this method.
            pnPgmsList.BackColor = _PLC_ExplorerLineBackColor;
//explorer options
            btExplorerCopyProgramToCnc.BT_ForeColor = _PLC_MenuButtonsForeColor;
            // The option buttons receive only a fore colour here, so their back colours stay as
            // set elsewhere.
            btExplorerCopyAllProgramsToCnc.BT_ForeColor = _PLC_MenuButtonsForeColor;
            btExplorerBackupProgramsToUsb.BT_ForeColor = _PLC_MenuButtonsForeColor;
            btExplorerDeleteProgramUsb.BT_ForeColor = _PLC_MenuButtonsForeColor;
            btExplorerRemoveUsbDrive.BT_ForeColor = _PLC_MenuButtonsForeColor;
            btCancelOptionsUsb.BT_ForeColor = _PLC_MenuButtonsForeColor;

            // The functions header panel and its label share the menu button back colour so the
            // header reads as one band.
            pnExplorerFunctionsHeader.BackColor = _PLC_MenuButtonsBackColor;
            lbExplorerFunctionsHeader.BackColor = _PLC_MenuButtonsBackColor;
            lbExplorerFunctionsHeader.ForeColor = _PLC_MenuButtonsForeColor;
            btExplorerFunctionsOk.BT_BackColor = _PLC_MenuButtonsBackColor;
            btExplorerFunctionsOk.BT_ForeColor = _PLC_MenuButtonsForeColor;
            btExplorerFunctionsCancel.BT_BackColor = _PLC_MenuButtonsBackColor;
            btExplorerFunctionsCancel.BT_ForeColor = _PLC_MenuButtonsForeColor;

            // The select button gets both menu colours, while btPgm and btUsb get only the back
            // colour here.
            btSelectPgm.BT_BackColor = _PLC_MenuButtonsBackColor;
            btSelectPgm.BT_ForeColor = _PLC_MenuButtonsForeColor;
            btPgm.BT_BackColor = _PLC_MenuButtonsBackColor;
            btUsb.BT_BackColor = _PLC_MenuButtonsBackColor;

            btUsbOptions.BT_BackColor = _PLC_MenuButtonsBackColor;
            btUsbOptions.BT_ForeColor = _PLC_MenuButtonsForeColor;
//confirmation
            pnConfirmation.BackColor = _PLC_BackColor;
            // The confirmation header and buttons mirror the functions box styling, while the
            // message area uses the plain background colour.
            pnConfirmationHeader.BackColor = _PLC_MenuButtonsBackColor;
            lbConfirmationHeader.BackColor = _PLC_MenuButtonsBackColor;
            lbConfirmationHeader.ForeColor = _PLC_MenuButtonsForeColor;
            lbConfirmationMessage.BackColor = _PLC_BackColor;
            btConfirmationOk.BT_BackColor = _PLC_MenuButtonsBackColor;
            btConfirmationOk.BT_ForeColor = _PLC_MenuButtonsForeColor;
            btConfirmationCancel.BT_BackColor = _PLC_MenuButtonsBackColor;
            btConfirmationCancel.BT_ForeColor = _PLC_MenuButtonsForeColor;
        }

        /// <summary>
        /// Refreshes the four font fields from _Cnc under the same theme test as UpdateColors, then
        /// applies them. Unlike UpdateColors, it runs even before form layout has resumed.
        /// </summary>
        public void UpdateFonts()
        {
            if (_Cnc != null)
            {
                if (_PLC_UseCncProperties || (screenId > 0 && screenId < 500))
                {
                    // These are plain reference assignments, so the control shares the Font
                    // objects held by _Cnc. The default fonts created in the field initializers
                    // are replaced, not disposed, here.
                    _PLC_FontOfHeader = _Cnc.FontOfHeaders;
                    _PLC_ExplorerContentFont = _Cnc.FontOfProgramContent;
                    _PLC_FontOfMenusContent = _Cnc.FontOfMenusContent;
                    _PLC_FontOfMenusHeader = _Cnc.FontOfMenusHeader;
                }
            }

            // The header panel and the folder label both use the header font.
            pnHeader.Font = _PLC_FontOfHeader;
            lbDir.Font = _PLC_FontOfHeader;

            // Only direct children of the list panel that are Panel or CncPanelEx get the content
            // font. Row labels and picture boxes pick it up only through WinForms ambient font
            // inheritance, that is, when their own Font has not been set explicitly.
            foreach (Control c in pnPgmsList.Controls)
            {
                if (c is Panel || c is CncPanelEx.CncPanelEx)
                {
                    c.Font = _PLC_ExplorerContentFont;
                }
            }

            //MENUS

            //confim functions
            lbExplorerFunctionsHeader.Font = _PLC_FontOfMenusHeader;
            // The content label and number box use the menu content font, while the header and
            // Ok/Cancel buttons use the bolder menu header font.
            lbExplorerFunctions.Font = _PLC_FontOfMenusContent;
            txExplorerFunctions.Font = _PLC_FontOfMenusContent;
            btExplorerFunctionsOk.Font = _PLC_FontOfMenusHeader;
            btExplorerFunctionsCancel.Font = _PLC_FontOfMenusHeader;

            //options
            btSelectPgm.Font = _PLC_FontOfMenusHeader;
            // The main option buttons all share the menu header font.
            btPgm.Font = _PLC_FontOfMenusHeader;
            btUsb.Font = _PLC_FontOfMenusHeader;
            btUsbOptions.Font = _PLC_FontOfMenusHeader;
//usb
            btExplorerRemoveUsbDrive.Font = _PLC_FontOfMenusHeader;
            // Every USB option button, including cancel, uses the menu header font.
            btExplorerBackupProgramsToUsb.Font = _PLC_FontOfMenusHeader;
            btCancelOptionsUsb.Font = _PLC_FontOfMenusHeader;
            btExplorerDeleteProgramUsb.Font = _PLC_FontOfMenusHeader;
            btExplorerCopyAllProgramsToCnc.Font = _PLC_FontOfMenusHeader;
            btExplorerCopyProgramToCnc.Font = _PLC_FontOfMenusHeader;

            //confirmation
            lbConfirmationHeader.Font = _PLC_FontOfMenusHeader;
            // The confirmation message uses the content font, while the header and buttons use the
            // menu header font, matching the functions box.
            lbConfirmationMessage.Font = _PLC_FontOfMenusContent;
            btConfirmationOk.Font = _PLC_FontOfMenusHeader;
            btConfirmationCancel.Font = _PLC_FontOfMenusHeader;
        }

        #endregion
    }
}
