/*
 * Declares the constants and per-instance state of CncExecutionMonitor, a CncUserControl. The
 * constants cover macro folder and definition file names and several size and count limits. The
 * private fields track line positions in a program view and a subprogram view, along with
 * selection, go-to, menu, editing and macro-browsing flags, execution status values and the child
 * controls of the screen. The program and subprogram views each declare 35 rows, and each row is a
 * panel, a label and a picture box. Fields without initializers start at 0, false or null, so the
 * lists, array and dictionary hold nothing until something is assigned to them.
 */
using BRANELOR.Components.Cnc;
using BRANELOR.Components.ProgramList;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace BRANELOR.Components.CncExecutionMonitor
{
    public partial class CncExecutionMonitor : CncUserControl
    {
        // Fields
        public const string MACROS_FOLDER = "MACROS\\";
        /// <summary>
        /// The folder constants end in an escaped backslash, so a file name can be appended
        /// directly: MACROS_FOLDER + MACROS_FILE gives MACROS\Macros.xml. The 2D, 3D and BITMAP
        /// folders repeat the MACROS\ prefix as literal text instead of building on MACROS_FOLDER,
        /// so renaming that folder means editing all four strings.
        /// </summary>
        public const string MACROS_2D_FOLDER = "MACROS\\2D\\";
        public const string MACROS_3D_FOLDER = "MACROS\\3D\\";
        public const string MACROS_PICTURE_FOLDER = "MACROS\\BITMAP\\";
        /// <summary>
        /// These four constants are bare file names with no folder part, so each has to be joined
        /// to a folder before it names a path anywhere other than the working directory.
        /// </summary>
        public const string MACROS_FILE = "Macros.xml";
        public const string ISOCODES_FILE = "IsoCodes.xml";
        public const string MCSCODES_FILE = "BranelorCodes.xml";
        public const string FIELDS_FILE = "Fields.xml";
        /// <summary>
        /// A public const is copied into every assembly that reads it when that assembly is
        /// compiled. Changing this value or the limits below also requires rebuilding those
        /// assemblies, or they keep the old number.
        /// </summary>
        public const int MAXIMUM_FILE_SIZE_TO_EDIT = 1500000;
        /// <summary>
        /// 0x3e8 is 1000 in decimal and 0x4e20 on the next line is 20000, so the copy-buffer line
        /// limit is one twentieth of the line-buffer limit.
        /// </summary>
        public const int MAXIMUM_LINES_TO_COPY_BUFFER = 0x3e8;
        public const int MAXIMUM_LINES_BUFFER = 0x4e20;
        /// <summary>
        /// Written in decimal, unlike its hexadecimal neighbours; 40000 is exactly twice
        /// MAXIMUM_LINES_BUFFER.
        /// </summary>
        public const int MAXIMUM_RESERVED_REGISTERS = 40000;
        public const int BLOCK_MAXIMUM_G_M_FUNCTIONS = 3;
        /// <summary>
        /// This limit is private, unlike the public ones above, so only this class can read it;
        /// 0x8000 is 32768, which is 2 to the 15th power.
        /// </summary>
        private const int CNC_NUM_PGMPAGESIZE = 0x8000;
        /// <summary>
        /// These are layout values for the editor area, all starting at 0 or false until assigned.
        /// </summary>
        private int _EM_Space;
        private int _EditorSpaceW;
        private bool _EM_CncIsWideScreen;
        /// <summary>
        /// CncExecutionMonitor here resolves to this class, so LineType is its nested type, even
        /// though the enclosing namespace has the same name.
        /// </summary>
        private CncExecutionMonitor.LineType _EM_ProgramLineSelectedType;
        private bool _EM_ShowProgramPreview;
        private bool _EM_ForcedHideStatus;
        private int btsH;
        /// <summary>
        /// Bitmap implements IDisposable. All three fields start null and hold no image until one
        /// is assigned.
        /// </summary>
        private Bitmap _IndicatorStandardSelectionMode;
        private Bitmap _IndicatorStandardBoth;
        private Bitmap _IndicatorStandardIcon;
        /// <summary>
        /// The List&lt;string&gt; starts null. This declaration creates no list, so one must be
        /// assigned before any item is added or read.
        /// </summary>
        private List<string> programList;
        /// <summary>
        /// These are the program-view positions and totals, each a separate int that starts at 0.
        /// _TotalLinesDigitsProgram is its own count, apart from _TotalLinesProgram.
        /// </summary>
        private int _BaseLineProgram;
        private int _FirstLineShowedProgram;
        private int _SelectedLineProgram;
        private int _ReferenceLineProgram;
        private int _TotalLinesProgram;
        private int _TotalLinesDigitsProgram;
        /// <summary>
        /// The subprogram view keeps its own selected, reference, total and total-digits counters.
        /// They parallel the program fields above, but the subprogram view has no base-line or
        /// first-shown-line field.
        /// </summary>
        private int _SelectedLineSubProgram;
        private int _ReferenceLineSubProgram;
        private int _TotalLinesSubProgram;
        private int _TotalLinesDigitsSubProgram;
        private int _LastLineExecuted;
        private bool updateOnceAfterHold;
        private int _InitialSelectedLineProgram;
        /// <summary>
        /// _EditionIsPermitted and _FileSizeIsPermitted are separate flags that both start false,
        /// so neither permission is recorded until each is set on its own.
        /// </summary>
        private bool _EditionIsPermitted;
        private bool _FileSizeIsPermitted;
        private bool _ProgramWasEdited;
        private bool _BlockFirstSupressKey;
        private int _LinesToSelect;
        private int _BlockSelectedLastLine;
        private int _CurrentIndex;
        private bool _NewPgmHasDelimiter;
        private bool _ShowSubProgramScreen;
        private bool _ProgramSelected;
        private int W;
        private int H;
        private int pnContentW;
        private int pnContentH;
        private int pgmProgramW;
        private int pgmSubProgramW;
        private bool _ExecutionError;
        /// <summary>
        /// Elapsed time is kept as three separate shorts for hours, minutes and seconds. Each can
        /// hold at most 32767.
        /// </summary>
        private short _ExecutionTimeHours;
        private short _ExecutionTimeMinutes;
        private short _ExecutionTimeSeconds;
        private int _LinesToSelectInExecution;
        /// <summary>
        /// Each Old field has the same type as its unsuffixed partner: _FirstLineShowedProgram,
        /// _SelectedLineProgram and _ReferenceLineProgram. This lets a second set of those three
        /// positions be held beside the current set.
        /// </summary>
        private int _FirstLineShowedProgramOld;
        private int _SelectedLineProgramOld;
        private int _ReferenceLineProgramOld;
        private int _DirectoryIndex;
        /// <summary>
        /// Point is a value type, so this location starts at (0, 0) rather than null.
        /// </summary>
        private Point _ProgramTimeLocation;
        /// <summary>
        /// These two strings are public and writable from outside the control, unlike the private
        /// state around them; both start null.
        /// </summary>
        public string _SelectedProgram;
        public string _SelectedSubProgram;
        /// <summary>
        /// _userLevel is a plain int, kept apart from the Cnc.Cnc.MODE_USER value stored in _User
        /// below.
        /// </summary>
        private int _userLevel;
        private bool _DisableBrowsing;
        /// <summary>
        /// The browsing, selection and delete mode flags are independent bools that all start
        /// false. Each mode is therefore off when the control is created, and every flag is set or
        /// cleared on its own.
        /// </summary>
        private bool _OptionMenuBrowsing;
        private bool _GoToMenuBrowsing;
        private bool _CycMenuBrowsing;
        private bool _GoToBox;
        private bool _ComboBrowsing;
        private bool _SelectionMode;
        private bool _DeleteMode;
        private bool _SelectionModeIgnoreEsc;
        private bool _SelectionModeIgnoreEnter;
        private int _LinesSelectedInFirstSelection;
        private int _GoToState;
        private int _MenuState;
        /// <summary>
        /// Inside this namespace a bare Cnc resolves first to the namespace
        /// BRANELOR.Components.Cnc, before the imported types are considered. The class is
        /// therefore reached as Cnc.Cnc, and so are the types used here and for _EM_ExeStatus,
        /// _EM_SimMode and _CncMode.
        /// </summary>
        private Cnc.Cnc.MODE_USER _User;
        private int _EM_ValueP001;
        private int _EM_ValueP002;
        private int _EM_ValueP003;
        private int _EM_ValueP009;
        private int _EM_ValueP013;
        private int _EM_ValueP015;
        private int _EM_ValuePx00;
        private int _EM_ValueParamAxisLetter;
        private int _EM_SelectedProgramNumber;
        private Cnc.Cnc.EXECUTION_STATUS _EM_ExeStatus;
        private Cnc.Cnc.MODE_SIMULATION _EM_SimMode;
        private Cnc.Cnc.MODE_EXECUTION _CncMode;
        private int _TableSize;
        private bool _RunningProgram;
        private bool _RunningSubProgram;
        /// <summary>
        /// The dictionary is keyed by single characters with the default comparer, so 'X' and 'x'
        /// are different keys. It starts null, and reading through the indexer a key that was never
        /// added throws KeyNotFoundException.
        /// </summary>
        private Dictionary<char, bool> _AxisLetterDefined;
        /// <summary>
        /// CncExecutionMonitor.CYC_PAR is a type nested in this class. The list starts null until
        /// assigned.
        /// </summary>
        private List<CncExecutionMonitor.CYC_PAR> cycParameters;
        /// <summary>
        /// The bounds of the field being edited are floats, which hold whole numbers exactly only
        /// up to 16,777,216. The sign of the minimum is kept in its own flag,
        /// _IsFieldMinimumValueNegative, beside the integer flag and the digit count.
        /// </summary>
        private float _FieldMaximumValue;
        private float _FieldMinimumValue;
        private bool _IsFieldInterger;
        private bool _IsFieldMinimumValueNegative;
        private int _FieldDigits;
        /// <summary>
        /// The string array starts null. _IsoFieldSelected is a separate int that is already 0
        /// before any array exists.
        /// </summary>
        private string[] _IsoBlock;
        private int _IsoFieldSelected;
        private bool _IsoFieldComment;
        private bool _IsoFieldIsGM;
        private bool _IsoFieldEditing;
        /// <summary>
        /// Four editing flags start false, one each for the Branelor, ISO, block and cyc paths.
        /// </summary>
        private bool _editingBranelor;
        private bool _editingIso;
        private bool _editingBlock;
        private bool _editingCyc;
        private bool _IsIsoCyc;
        private bool _insertingCyc;
        private bool _LoadingCycMacro;
        private bool _groupingCyc;
        private bool _browsingGroups;
        private bool _browsingSubGroup;
        private bool _FieldCycChange;
        private bool _CycBrowsingBlocked;
        private bool _CycStartWithBar;
        private bool _IsoStartWithBar;
        private bool _BranelorStartWithBar;
        /// <summary>
        /// Macro items and macro groups each keep a reference value, a selected index and a page
        /// value: a total-pages count for items and a selected page for groups. All are ints that
        /// start at 0.
        /// </summary>
        private int _MacroItemReference;
        private int _MacroItemTotalPages;
        private int _MacroItemSelected;
        private int _MacrosGroupReference;
        private int _MacrosGroupPageSelected;
        private int _MacrosGroupSelected;
        private int _SpaceBetweenButtons;
        private bool _cycsOneGroup;
        private int _TotalGroups;
        private int _TotalSubGroups;
        /// <summary>
        /// An unsigned 16-bit value holds 0 to 65535 and cannot go negative.
        /// </summary>
        private ushort _ParameterChanged;
        /// <summary>
        /// These are the minimum and maximum visible-line counts for each view, spelled with
        /// Maximun and Minimun. Each view declares 35 row controls below.
        /// </summary>
        private int _MaximunProgramVisibleLines;
        private int _MinimunProgramVisibleLines;
        private int _MaximunSubProgramVisibleLines;
        private int _MinimunSubProgramVisibleLines;
        private bool _SyncExeStatusChanging;
        private bool _SpecialProgramLoad;
        private int _VarToStoreProgramNumber;
        private int _ForcedProgramToSelect;
        private bool _ShowNewProgramButton;
        /// <summary>
        /// ProgramList.ProgramList.PROGRAM_DIRECTORY follows the same namespace-then-class pattern
        /// as Cnc.Cnc, because ProgramList is also a namespace under BRANELOR.Components.
        /// </summary>
        private ProgramList.ProgramList.PROGRAM_DIRECTORY _EM_SelectedProgramDir;
        private bool _BackFromCalculator;
        /// <summary>
        /// The container starts explicitly null and holds no components until one is assigned.
        /// </summary>
        private IContainer components = null;
        private CncPanelEx.CncPanelEx pnProgram;
        private CncPanelEx.CncPanelEx pnProgramHeader;
        private LabelEx.LabelEx lbCurrenPGM;
        private CncPanelEx.CncPanelEx pnProgramContent;
        /// <summary>
        /// The program view has 35 rows, numbered 01 to 35, and each row is a CncPanelEx, a LabelEx
        /// and a PictureBoxEx. They are declared in the order 01, then 30 down to 02, then 35 down
        /// to 31. None has an initializer, so this order has no effect on their values.
        /// </summary>
        private CncPanelEx.CncPanelEx pnPgmL01;
        private LabelEx.LabelEx lbPgmL01;
        private PictureBoxEx.PictureBoxEx pbPgmL01;
        private CncPanelEx.CncPanelEx pnPgmL30;
        private LabelEx.LabelEx lbPgmL30;
        private PictureBoxEx.PictureBoxEx pbPgmL30;
        private CncPanelEx.CncPanelEx pnPgmL29;
        private LabelEx.LabelEx lbPgmL29;
        private PictureBoxEx.PictureBoxEx pbPgmL29;
        private CncPanelEx.CncPanelEx pnPgmL28;
        private LabelEx.LabelEx lbPgmL28;
        private PictureBoxEx.PictureBoxEx pbPgmL28;
        private CncPanelEx.CncPanelEx pnPgmL27;
        private LabelEx.LabelEx lbPgmL27;
        private PictureBoxEx.PictureBoxEx pbPgmL27;
        private CncPanelEx.CncPanelEx pnPgmL26;
        private LabelEx.LabelEx lbPgmL26;
        private PictureBoxEx.PictureBoxEx pbPgmL26;
        private CncPanelEx.CncPanelEx pnPgmL25;
        private LabelEx.LabelEx lbPgmL25;
        private PictureBoxEx.PictureBoxEx pbPgmL25;
        private CncPanelEx.CncPanelEx pnPgmL24;
        private LabelEx.LabelEx lbPgmL24;
        private PictureBoxEx.PictureBoxEx pbPgmL24;
        private CncPanelEx.CncPanelEx pnPgmL23;
        private LabelEx.LabelEx lbPgmL23;
        private PictureBoxEx.PictureBoxEx pbPgmL23;
        private CncPanelEx.CncPanelEx pnPgmL22;
        private LabelEx.LabelEx lbPgmL22;
        private PictureBoxEx.PictureBoxEx pbPgmL22;
        private CncPanelEx.CncPanelEx pnPgmL21;
        private LabelEx.LabelEx lbPgmL21;
        private PictureBoxEx.PictureBoxEx pbPgmL21;
        private CncPanelEx.CncPanelEx pnPgmL20;
        private LabelEx.LabelEx lbPgmL20;
        private PictureBoxEx.PictureBoxEx pbPgmL20;
        private CncPanelEx.CncPanelEx pnPgmL19;
        private LabelEx.LabelEx lbPgmL19;
        private PictureBoxEx.PictureBoxEx pbPgmL19;
        private CncPanelEx.CncPanelEx pnPgmL18;
        private LabelEx.LabelEx lbPgmL18;
        private PictureBoxEx.PictureBoxEx pbPgmL18;
        private CncPanelEx.CncPanelEx pnPgmL17;
        private LabelEx.LabelEx lbPgmL17;
        private PictureBoxEx.PictureBoxEx pbPgmL17;
        private CncPanelEx.CncPanelEx pnPgmL16;
        private LabelEx.LabelEx lbPgmL16;
        private PictureBoxEx.PictureBoxEx pbPgmL16;
        private CncPanelEx.CncPanelEx pnPgmL15;
        private LabelEx.LabelEx lbPgmL15;
        private PictureBoxEx.PictureBoxEx pbPgmL15;
        private CncPanelEx.CncPanelEx pnPgmL14;
        private LabelEx.LabelEx lbPgmL14;
        private PictureBoxEx.PictureBoxEx pbPgmL14;
        private CncPanelEx.CncPanelEx pnPgmL13;
        private LabelEx.LabelEx lbPgmL13;
        private PictureBoxEx.PictureBoxEx pbPgmL13;
        private CncPanelEx.CncPanelEx pnPgmL12;
        private LabelEx.LabelEx lbPgmL12;
        private PictureBoxEx.PictureBoxEx pbPgmL12;
        private CncPanelEx.CncPanelEx pnPgmL11;
        private LabelEx.LabelEx lbPgmL11;
        private PictureBoxEx.PictureBoxEx pbPgmL11;
        private CncPanelEx.CncPanelEx pnPgmL10;
        private LabelEx.LabelEx lbPgmL10;
        private PictureBoxEx.PictureBoxEx pbPgmL10;
        private CncPanelEx.CncPanelEx pnPgmL09;
        private LabelEx.LabelEx lbPgmL09;
        private PictureBoxEx.PictureBoxEx pbPgmL09;
        private CncPanelEx.CncPanelEx pnPgmL08;
        private LabelEx.LabelEx lbPgmL08;
        private PictureBoxEx.PictureBoxEx pbPgmL08;
        private CncPanelEx.CncPanelEx pnPgmL07;
        private LabelEx.LabelEx lbPgmL07;
        private PictureBoxEx.PictureBoxEx pbPgmL07;
        private CncPanelEx.CncPanelEx pnPgmL06;
        private LabelEx.LabelEx lbPgmL06;
        private PictureBoxEx.PictureBoxEx pbPgmL06;
        private CncPanelEx.CncPanelEx pnPgmL05;
        private LabelEx.LabelEx lbPgmL05;
        private PictureBoxEx.PictureBoxEx pbPgmL05;
        private CncPanelEx.CncPanelEx pnPgmL04;
        private LabelEx.LabelEx lbPgmL04;
        private PictureBoxEx.PictureBoxEx pbPgmL04;
        private CncPanelEx.CncPanelEx pnPgmL03;
        private LabelEx.LabelEx lbPgmL03;
        private PictureBoxEx.PictureBoxEx pbPgmL03;
        private CncPanelEx.CncPanelEx pnPgmL02;
        private LabelEx.LabelEx lbPgmL02;
        private PictureBoxEx.PictureBoxEx pbPgmL02;
        private CncPanelEx.CncPanelEx pnPgmL35;
        private LabelEx.LabelEx lbPgmL35;
        private PictureBoxEx.PictureBoxEx pbPgmL35;
        private CncPanelEx.CncPanelEx pnPgmL34;
        private LabelEx.LabelEx lbPgmL34;
        private PictureBoxEx.PictureBoxEx pbPgmL34;
        private CncPanelEx.CncPanelEx pnPgmL33;
        private LabelEx.LabelEx lbPgmL33;
        private PictureBoxEx.PictureBoxEx pbPgmL33;
        private CncPanelEx.CncPanelEx pnPgmL32;
        private LabelEx.LabelEx lbPgmL32;
        private PictureBoxEx.PictureBoxEx pbPgmL32;
        private CncPanelEx.CncPanelEx pnPgmL31;
        private LabelEx.LabelEx lbPgmL31;
        private PictureBoxEx.PictureBoxEx pbPgmL31;
        /// <summary>
        /// The program view's scrollbar is separate from vsBarSubProgram, so the two views scroll
        /// on their own.
        /// </summary>
        private VerticalScrollBar.VerticalScrollBar vsBarProgram;
        /// <summary>
        /// These are the status labels of the program view. lbTime is one of them and is separate
        /// from the _ProgramTimeLocation point above.
        /// </summary>
        private LabelEx.LabelEx lbFH;
        private LabelEx.LabelEx lbDry;
        private LabelEx.LabelEx lbStop;
        private LabelEx.LabelEx lbSkip;
        private LabelEx.LabelEx lbTime;
        /// <summary>
        /// The type is fully qualified because System.Threading is also imported and defines its
        /// own Timer, which would make a bare Timer ambiguous.
        /// </summary>
        private System.Windows.Forms.Timer tmMessages;
        /// <summary>
        /// A message panel with a single label.
        /// </summary>
        private CncPanelEx.CncPanelEx pnProgramMessage;
        private LabelEx.LabelEx lbProgramMessage;
        /// <summary>
        /// The go-to box pairs a NumberBox entry with a header label and a prompt label.
        /// </summary>
        private CncPanelEx.CncPanelEx pnProgramGoTo;
        private NumberBox.NumberBox txtProgramGoTo;
        private LabelEx.LabelEx lbProgramGoToHeader;
        private LabelEx.LabelEx lbProgramGoTo;
        /// <summary>
        /// These are the option-panel buttons for cancel, selection mode, delete, paste,
        /// copy-delete and copy.
        /// </summary>
        private CncPanelEx.CncPanelEx pnProgramOptions;
        private ButtonEx.ButtonEx btProgramCancel;
        private ButtonEx.ButtonEx btProgramSelectionMode;
        private ButtonEx.ButtonEx btProgramDelete;
        private ButtonEx.ButtonEx btProgramPaste;
        private ButtonEx.ButtonEx btProgramCopyDelete;
        private ButtonEx.ButtonEx btProgramCopy;
        private CncPanelEx.CncPanelEx pnHeader;
        /// <summary>
        /// This panel groups the go-to target buttons for PLC, H, N, label and line, plus their
        /// cancel button. btProgramGoto, btProgramOptions and btProgramBackExplorer follow it as
        /// separate buttons.
        /// </summary>
        private CncPanelEx.CncPanelEx pnProgramGotoOptions;
        private ButtonEx.ButtonEx btProgramGotoPLC;
        private ButtonEx.ButtonEx btProgramGotoH;
        private ButtonEx.ButtonEx btProgramGotoN;
        private ButtonEx.ButtonEx btProgramGotoLabel;
        private ButtonEx.ButtonEx btProgramGotoLine;
        private ButtonEx.ButtonEx btProgramGoto;
        private ButtonEx.ButtonEx btProgramOptions;
        private ButtonEx.ButtonEx btProgramGoToOptionsCancel;
        private ButtonEx.ButtonEx btProgramBackExplorer;
        /// <summary>
        /// The subprogram view mirrors the program view with its own content panel, its own
        /// scrollbar and its own 35 rows, declared from 35 down to 01.
        /// </summary>
        private CncPanelEx.CncPanelEx pnSubProgramContent;
        private VerticalScrollBar.VerticalScrollBar vsBarSubProgram;
        private CncPanelEx.CncPanelEx pnSubPgmL35;
        private LabelEx.LabelEx lbSubPgmL35;
        private PictureBoxEx.PictureBoxEx pbSubPgmL35;
        private CncPanelEx.CncPanelEx pnSubPgmL34;
        private LabelEx.LabelEx lbSubPgmL34;
        private PictureBoxEx.PictureBoxEx pbSubPgmL34;
        private CncPanelEx.CncPanelEx pnSubPgmL33;
        private LabelEx.LabelEx lbSubPgmL33;
        private PictureBoxEx.PictureBoxEx pbSubPgmL33;
        private CncPanelEx.CncPanelEx pnSubPgmL32;
        private LabelEx.LabelEx lbSubPgmL32;
        private PictureBoxEx.PictureBoxEx pbSubPgmL32;
        private CncPanelEx.CncPanelEx pnSubPgmL31;
        private LabelEx.LabelEx lbSubPgmL31;
        private PictureBoxEx.PictureBoxEx pbSubPgmL31;
        private CncPanelEx.CncPanelEx pnSubPgmL30;
        private LabelEx.LabelEx lbSubPgmL30;
        private PictureBoxEx.PictureBoxEx pbSubPgmL30;
        private CncPanelEx.CncPanelEx pnSubPgmL29;
        private LabelEx.LabelEx lbSubPgmL29;
        private PictureBoxEx.PictureBoxEx pbSubPgmL29;
        private CncPanelEx.CncPanelEx pnSubPgmL28;
        private LabelEx.LabelEx lbSubPgmL28;
        private PictureBoxEx.PictureBoxEx pbSubPgmL28;
        private CncPanelEx.CncPanelEx pnSubPgmL27;
        private LabelEx.LabelEx lbSubPgmL27;
        private PictureBoxEx.PictureBoxEx pbSubPgmL27;
        private CncPanelEx.CncPanelEx pnSubPgmL26;
        private LabelEx.LabelEx lbSubPgmL26;
        private PictureBoxEx.PictureBoxEx pbSubPgmL26;
        private CncPanelEx.CncPanelEx pnSubPgmL25;
        private LabelEx.LabelEx lbSubPgmL25;
        private PictureBoxEx.PictureBoxEx pbSubPgmL25;
        private CncPanelEx.CncPanelEx pnSubPgmL24;
        private LabelEx.LabelEx lbSubPgmL24;
        private PictureBoxEx.PictureBoxEx pbSubPgmL24;
        private CncPanelEx.CncPanelEx pnSubPgmL23;
        private LabelEx.LabelEx lbSubPgmL23;
        private PictureBoxEx.PictureBoxEx pbSubPgmL23;
        private CncPanelEx.CncPanelEx pnSubPgmL22;
        private LabelEx.LabelEx lbSubPgmL22;
        private PictureBoxEx.PictureBoxEx pbSubPgmL22;
        private CncPanelEx.CncPanelEx pnSubPgmL21;
        private LabelEx.LabelEx lbSubPgmL21;
        private PictureBoxEx.PictureBoxEx pbSubPgmL21;
        private CncPanelEx.CncPanelEx pnSubPgmL20;
        private LabelEx.LabelEx lbSubPgmL20;
        private PictureBoxEx.PictureBoxEx pbSubPgmL20;
        private CncPanelEx.CncPanelEx pnSubPgmL19;
        private LabelEx.LabelEx lbSubPgmL19;
        private PictureBoxEx.PictureBoxEx pbSubPgmL19;
        private CncPanelEx.CncPanelEx pnSubPgmL18;
        private LabelEx.LabelEx lbSubPgmL18;
        private PictureBoxEx.PictureBoxEx pbSubPgmL18;
        private CncPanelEx.CncPanelEx pnSubPgmL17;
        private LabelEx.LabelEx lbSubPgmL17;
        private PictureBoxEx.PictureBoxEx pbSubPgmL17;
        private CncPanelEx.CncPanelEx pnSubPgmL16;
        private LabelEx.LabelEx lbSubPgmL16;
        private PictureBoxEx.PictureBoxEx pbSubPgmL16;
        private CncPanelEx.CncPanelEx pnSubPgmL15;
        private LabelEx.LabelEx lbSubPgmL15;
        private PictureBoxEx.PictureBoxEx pbSubPgmL15;
        private CncPanelEx.CncPanelEx pnSubPgmL14;
        private LabelEx.LabelEx lbSubPgmL14;
        private PictureBoxEx.PictureBoxEx pbSubPgmL14;
        private CncPanelEx.CncPanelEx pnSubPgmL13;
        private LabelEx.LabelEx lbSubPgmL13;
        private PictureBoxEx.PictureBoxEx pbSubPgmL13;
        private CncPanelEx.CncPanelEx pnSubPgmL12;
        private LabelEx.LabelEx lbSubPgmL12;
        private PictureBoxEx.PictureBoxEx pbSubPgmL12;
        private CncPanelEx.CncPanelEx pnSubPgmL11;
        private LabelEx.LabelEx lbSubPgmL11;
        private PictureBoxEx.PictureBoxEx pbSubPgmL11;
        private CncPanelEx.CncPanelEx pnSubPgmL10;
        private LabelEx.LabelEx lbSubPgmL10;
        private PictureBoxEx.PictureBoxEx pbSubPgmL10;
        private CncPanelEx.CncPanelEx pnSubPgmL09;
        private LabelEx.LabelEx lbSubPgmL09;
        private PictureBoxEx.PictureBoxEx pbSubPgmL09;
        private CncPanelEx.CncPanelEx pnSubPgmL08;
        private LabelEx.LabelEx lbSubPgmL08;
        private PictureBoxEx.PictureBoxEx pbSubPgmL08;
        private CncPanelEx.CncPanelEx pnSubPgmL07;
        private LabelEx.LabelEx lbSubPgmL07;
        private PictureBoxEx.PictureBoxEx pbSubPgmL07;
        private CncPanelEx.CncPanelEx pnSubPgmL06;
        private LabelEx.LabelEx lbSubPgmL06;
        private PictureBoxEx.PictureBoxEx pbSubPgmL06;
        private CncPanelEx.CncPanelEx pnSubPgmL05;
        private LabelEx.LabelEx lbSubPgmL05;
        private PictureBoxEx.PictureBoxEx pbSubPgmL05;
        private CncPanelEx.CncPanelEx pnSubPgmL04;
        private LabelEx.LabelEx lbSubPgmL04;
        private PictureBoxEx.PictureBoxEx pbSubPgmL04;
        private CncPanelEx.CncPanelEx pnSubPgmL03;
        private LabelEx.LabelEx lbSubPgmL03;
        private PictureBoxEx.PictureBoxEx pbSubPgmL03;
        private CncPanelEx.CncPanelEx pnSubPgmL02;
        private LabelEx.LabelEx lbSubPgmL02;
        private PictureBoxEx.PictureBoxEx pbSubPgmL02;
        private CncPanelEx.CncPanelEx pnSubPgmL01;
        private LabelEx.LabelEx lbSubPgmL01;
        private PictureBoxEx.PictureBoxEx pbSubPgmL01;
        /// <summary>
        /// This is the subprogram header with its own current-name and line-count labels, separate
        /// from the program header's lbCurrenPGM and lbLines.
        /// </summary>
        private CncPanelEx.CncPanelEx pnSubProgramHeader;
        private LabelEx.LabelEx lbCurrenSubPGM;
        private LabelEx.LabelEx lbLinesSubPgm;
        private LabelEx.LabelEx lbLines;
        /// <summary>
        /// lbLanguage is the only public control field, so code outside the class can reach this
        /// label directly.
        /// </summary>
        public LabelEx.LabelEx lbLanguage;
        /// <summary>
        /// These two are embedded monitor controls of types PlcMemoryMonitor and ExecutionState.
        /// </summary>
        private PlcMemoryMonitor.PlcMemoryMonitor pmmProgram;
        private ExecutionState.ExecutionState esProgram;
        /// <summary>
        /// This close-status button and the execution-status button sit apart from the go-to option
        /// buttons declared earlier.
        /// </summary>
        private ButtonEx.ButtonEx btProgramGotoCloseStatus;
        private ButtonEx.ButtonEx btProgramGotoExecutionStatus;
        /// <summary>
        /// A help panel with a single label.
        /// </summary>
        private CncPanelEx.CncPanelEx pnProgramHelp;
        private LabelEx.LabelEx lbProgramHelp;
        /// <summary>
        /// programList1 is the ProgramList control, not the List&lt;string&gt; named programList
        /// declared earlier; the two names differ only by the trailing digit.
        /// </summary>
        private ProgramList.ProgramList programList1;
        /// <summary>
        /// These are the controls of the delete-block confirmation, with OK and cancel buttons, a
        /// header label and a message label. Its header panel is declared further down.
        /// </summary>
        private CncPanelEx.CncPanelEx pnDeletePgmBlock;
        private ButtonEx.ButtonEx btDeletePgmBlockCancel;
        private ButtonEx.ButtonEx btDeletePgmBlockOk;
        private LabelEx.LabelEx lbDeletePgmBlockHeader;
        private LabelEx.LabelEx lbDeletePgmBlockMessage;
        /// <summary>
        /// These are the next, cancel, OK and back buttons of the go-to box, together with its
        /// header panel.
        /// </summary>
        private ButtonEx.ButtonEx btProgramGoToNext;
        private ButtonEx.ButtonEx btProgramGoToCancel;
        private ButtonEx.ButtonEx btProgramGoToOK;
        private CncPanelEx.CncPanelEx pnDeletePgmBlockHeader;
        private CncPanelEx.CncPanelEx pnProgramGoToHeader;
        private ButtonEx.ButtonEx btProgramGoToBack;
        /// <summary>
        /// This preview panel holds a CncStaticImage and a header panel of its own.
        /// </summary>
        private CncPanelEx.CncPanelEx pnProgramPreview;
        private CncStaticImage.CncStaticImage siProgramPreview;
        private CncPanelEx.CncPanelEx pnProgramPreviewHeader;
        /// <summary>
        /// The preview header label is the last control field declared in the class.
        /// </summary>
        private LabelEx.LabelEx lbProgramPreviewHeader;
    }
}
