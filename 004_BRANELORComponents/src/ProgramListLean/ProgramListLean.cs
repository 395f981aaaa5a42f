/*
 * A Windows Forms CNC user control that shows a program explorer built from a fixed set of row
 * panels, with a header, a vertical scroll bar and three pop-up panels for explorer functions,
 * deleting a program and editing a description. The constructor and every resize both call
 * _Cnc_ScreenUpdate. UpdateColors and UpdateFonts first refresh the private colour and font fields
 * from the shared _Cnc object, but only when one is attached and screenId lies between 1 and 499.
 * They then push those fields onto the child controls. If no CNC is attached, or screenId is
 * outside that range, the controls get the defaults declared in the field initializers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using BRANELOR.Components.ProgramList;
using BRANELOR.Components.Cnc;
using System.IO;
using BRANELOR.Components.PictureBoxEx;
using System.Drawing.Imaging;
using BRANELOR.Components.General;
using System.Drawing.Drawing2D;
using BRANELOR.Components.CncPanelEx;

namespace BRANELOR.Components.ProgramListLean
{
    public partial class ProgramListLean : CncUserControl
    {
        #region constants

        private const Int32 CNC_NUM_PGMPAGESIZE = 0x8000;

        #endregion

        #region custom properties

        private bool _PLL_AllowDeleteProgram;
        private bool _PLL_SelectProgramOnBrowse;
        private bool _PLL_ShowDescription;
        private bool _PLL_HideHeader;

        public bool ShowingRootFolder = true;
        public string RootFolder = "";
        public string UsbFolder = "";
        public string CurrentProgram = "";
        public string CurrentProgramFirstLine = "";

        //PLL
        private Font _PLL_FontOfHeader = new Font("Segoe UI", 14, FontStyle.Regular);

        /// <summary>
        /// Default fonts for the explorer rows, menu bodies and menu headers. UpdateFonts replaces
        /// them with the CNC's fonts when the screenId check passes; otherwise these values are
        /// applied as they are.
        /// </summary>
        private Font _PLL_ExplorerContentFont = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);
        private Font _PLL_FontOfMenusContent = new Font("Microsoft Sans Serif", 14, FontStyle.Regular);
        private Font _PLL_FontOfMenusHeader = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);

        string _MessageUserHasNoPermission = "User is not permitted to do this action";

        /// <summary>
        /// Passed to vsBarExplorer.Space in UpdateColors. It is not part of the CNC palette, so the
        /// value stays 3 unless it is changed here.
        /// </summary>
        private int _PLL_Space = 3;
        private int _PLL_ScrollBarWidth = 40;
        private int _PLL_ExplorerVisibleLines = 10;
        private int _EditorSpaceW = 10;

        private string _PLL_Message = "";
        private string _PLL_MessageOld = "";

        /// <summary>
        /// Colours for the pop-up headers and their OK/Cancel buttons. UpdateColors overwrites them
        /// with the CNC's ColorOfMenusHeader and ColorOfMenusHeaderFont, which are header colours
        /// rather than button colours.
        /// </summary>
        private Color _PLL_MenuButtonsBackColor = Color.Orange;
        private Color _PLL_MenuButtonsForeColor = Color.Black;

        /// <summary>
        /// Local palette used when UpdateColors does not copy the CNC colours. The two fore colours
        /// of explorer lines are never taken from _Cnc in UpdateColors, so they keep these values
        /// even when CNC colours are in use.
        /// </summary>
        private Color _PLL_BackColor = Color.White;
        private Color _PLL_ScrollBarCursorColor = Color.Gray;
        private Color _PLL_ScrollBarColor = Color.LightGray;
        private Color _PLL_MenuHeaderBackColor = Color.Blue;
        private Color _PLL_ExplorerLineBackColor = SystemColors.Control;
        private Color _PLL_ExplorerLineForeColor = Color.Black;
        private Color _PLL_ExplorerLineSelectedBackColor = Color.Orange;
        private Color _PLL_ExplorerLineSelectedForeColor = Color.White;

        private bool _PLL_ExplorerSelected = true;
        private bool _PLL_Focus = true;

        // Adding user defined programs to list
        string _rootFolder = "";
        string _cycFolder = "";
        string _subFolder = "";
        string _extFolder = "";
        string _shapeFolder = "";
        string _sdFolder = "";
        string _usbFolder = "";
        public string _CurrentFolder = "";
        // The list starts on the CNC programs folder (UpdateExplorer), so its type is "folder" from the start.
        public string _CurrentType = "folder";
        private string _programFirstLine = "";

        private bool _ScrollEnable = true;

        private ParameterEditor.ParameterEditor.CNC_PARAMETERS_GLOBAL _PLL_ParamValue = new ParameterEditor.ParameterEditor.CNC_PARAMETERS_GLOBAL();   // PLL
        private ProgramList.ProgramList.PROGRAM_INFOTYPE _PLL_PgmSelected = new ProgramList.ProgramList.PROGRAM_INFOTYPE();                               // PLL

        public string _PLL_SelectedProgramFolder = "";    //Path of selected program.  Set to "" if Operation Selection Disabled
        List<string> _UsbDrivesPaths = new List<string>();
        public bool UsbDriveConnected = false;
        List<string> _UsbDrivesNames = new List<string>();

        //Messages
        // Default without translation
        string _Message01 = "Production Plan is loaded. Blocked to Select Program";

        string _MessageInvalidProgram = "";
        string _MessageDirectoryNotFound = "";
        string _MessageSdNotFound = "";
        string _MessageUsbNotFound = "";
        string _MessagePgmWithoutComment = "";
        string _MessageBrowsingNotAllowed = "";
        string _MessagePgmFolderName = "";
        string _MessageUsbFolderName = "";
        string _MessageSDCardFolderName = "";
        string _MessageCycFolderName = "";
        string _MessageSubFolderName = "";
        string _MessageShapeFolderName= "";
        #endregion

        #region custom constructor values
        string _ForcedSelectedProgram = "";
        public int HeaderHeight = 50;    // PLL

        // pnExplorerDescription
        public string SelectedProgramDescription = "";

        // cncui messages
        PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _PLL_PlcMemStatus = new PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        public Point ConfirmationBoxLocation;   // PLL

        // Known bug from Microsoft. If this KeyDown event occurs when the window is closed, the DataGridView will generate an exception when the focus is lost.
        // It won't hurt, but maybe not good looking in the the editor. Setting this to true will solve the problem 
        public bool IgnoreKeyOneTime = false;

        public bool IgnoreDeleteKey = false;

        /// <summary>
        /// When false, UpdateColors skips the CNC palette copy but still applies the local _PLL_
        /// colour fields to every control. Set this before calling UpdateColors to keep custom
        /// colours.
        /// </summary>
        public bool UseCncColors = true;    // PLL

        #endregion

        #region custom variables

        //Explorer variables
        bool _BlockKeyboard = false;    // PLL
        int _FirstLineShowed = 0;
        int _SelectedLine = 0;
        int _ReferenceLine = 0;
        int _TotalLines = 0;

        // Layout sizes
        int ExplorerLineH;
        int lbNameH;
        int lbNameW;
        int lbSizeW;
        int W;
        int H;
        int pnContentW;
        int pnContentH;
        int pgmListW;
        int pgmListH;

        // Lista de directorios
        string[] _Directories;
        string[] _DirectoriesPath;
        string[] _DirectoriesNames;
        string[] _DirectoriesTypes;
        string[] _FilesCurrentDirectory;

        string _SelectedProgram = "";
        string _NewProgram = "";
        /// <summary>
        /// Starts at 65535, the largest ushort value.
        /// </summary>
        int _userLevel = 65535;

        // Editor Variables
        bool _InsertBox = false;
        public int _PLL_SelectedProgramNumber = 0;      //PLL public

        //PLL
        bool _ShowProgramSize = true;

        //pictureboxex
        bool _ChangeFolder = false;
        bool _LoadNewProgram = false;
        bool _SelectNewProgram = false;

        int _ExplorerState = 0; // 0-Root Explorer, 1-Sub Folder

        List<PGM> directoryList = new List<PGM>();

        // Images
        Image _DirectoryIcon;
        Image _FileIcon;
        Image _FileIcon_0;
        Image _SdCard;
        Image _SdCardOff;
        Image _StandardDrive;
        Image _UsbDrive;
        Image _UsbDriveOff;

        //explorer
        Cnc.Cnc.MODE_USER _User = Components.Cnc.Cnc.MODE_USER.MODE_USER_SETUP;
        int _PLL_ValueP001 = 0;
        int _PLL_ValueP002 = 0;
        int _PLL_ValueP003 = 0;
        int _PLL_ValueP009 = 0;
        int _PLL_ValueP013 = 0;

        // Directory loaded
        DirectoryInfo _Dir;
        FileInfo[] _Files;
        bool _ForcedUpdateFirstTime = false;
        int _UpdateCount = 0;
        public int SelectedProgramNumber = 0;       // PLL public

        // PLL
        private ProgramList.ProgramList.PROGRAM_DIRECTORY _PLL_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.PATH_CNC;
        private Cnc.Cnc.EXECUTION_STATUS _PLL_ExeStatus = Components.Cnc.Cnc.EXECUTION_STATUS.EX_IDLE;
        private Cnc.Cnc.MODE_SIMULATION _PLL_SimMode = Components.Cnc.Cnc.MODE_SIMULATION.NO_SIM;
        public Dictionary<char, bool> _AxisLetterDefined = new Dictionary<char, bool>();

        // Lines
        ushort _ParameterChanged = 0;
        bool _SpecialProgramLoad = false;
        int _VarToStoreProgramNumber = 0;
        int _ForcedProgramToSelect = -1;
        public bool BlockSelectProgram = false;
        bool _AbortSelectLine = false;

        SendMessage _SendMessageCallback;

        #endregion

        #region controls

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each explorer row is a CncPanelEx holding a picture box plus name, size and description
        /// labels, numbered 01 to 35 in the names. UpdateFonts walks the children of pnPgmsList and
        /// sets the content font on each panel-type child. Row labels that have no Font of their
        /// own inherit it through normal Windows Forms ambient font behaviour.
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
        /// Scroll bar of the explorer list. UpdateColors sets its bar, cursor and back colours and
        /// its Space value.
        /// </summary>
        private VerticalScrollBar.VerticalScrollBar vsBarExplorer;
        private CncPanelEx.CncPanelEx pnPgm01;
        private LabelEx.LabelEx lbDescriptionL01;
        private LabelEx.LabelEx lbSizeL01;
        private LabelEx.LabelEx lbNameL01;
        private PictureBoxEx.PictureBoxEx pbL01;
        /// <summary>
        /// Explorer-functions pop-up: a header panel and label, a prompt label, a NumberBox input
        /// and OK/Cancel buttons. Its fonts and colours are set in UpdateColors and UpdateFonts.
        /// </summary>
        private CncPanelEx.CncPanelEx pnExplorerFunctions;
        private LabelEx.LabelEx lbExplorerFunctions;
        private NumberBox.NumberBox txExplorerFunctions;
        private CncPanelEx.CncPanelEx pnHeader;
        private PictureBoxEx.PictureBoxEx pbDir;
        private LabelEx.LabelEx lbDir;
        private ButtonEx.ButtonEx btExplorerFunctionsCancel;
        private ButtonEx.ButtonEx btExplorerFunctionsOk;
        /// <summary>
        /// Delete-program pop-up: a header, a message label and OK/Cancel buttons. The message
        /// label gets the background colour so it blends into the panel body.
        /// </summary>
        private CncPanelEx.CncPanelEx pnDeletePgm;
        private CncPanelEx.CncPanelEx pnDeletePgmHeader;
        private LabelEx.LabelEx lbDeletePgmHeader;
        private ButtonEx.ButtonEx btDeletePgmCancel;
        private ButtonEx.ButtonEx btDeletePgmOk;
        private LabelEx.LabelEx lbDeletePgmMessage;
        private CncPanelEx.CncPanelEx pnExplorerFunctionsHeader;
        private LabelEx.LabelEx lbExplorerFunctionsHeader;
        /// <summary>
        /// Description pop-up: a header, a prompt label, a TextBoxEx for the text and OK/Cancel
        /// buttons. Its styling follows the same scheme as the other two pop-ups.
        /// </summary>
        private CncPanelEx.CncPanelEx pnExplorerDescription;
        private LabelEx.LabelEx lbExplorerDescription;
        private CncPanelEx.CncPanelEx pnExplorerDescriptionHeader;
        private LabelEx.LabelEx lbExplorerDescriptionHeader;
        private ButtonEx.ButtonEx btExplorerDescriptionCancel;
        private ButtonEx.ButtonEx btExplorerDescriptionOk;
        private TextBoxEx.TextBoxEx txExplorerDescription;

        #endregion

        #region Component functions

        /// <summary>
        /// InitializeComponent creates every child control referenced by the fields above, so it
        /// must run first. The PLC memory status structure is initialized before the first
        /// _Cnc_ScreenUpdate call.
        /// </summary>
        public ProgramListLean()
        {
            InitializeComponent();

            // Calls Initialize on the freshly constructed PLC memory status value before any
            // screen update runs.
            _PLL_PlcMemStatus.Initialize();

            // Runs one screen update at construction, so the control has a first layout without
            // waiting for a resize.
            _Cnc_ScreenUpdate();
        }

        ~ProgramListLean()
        {
        }

        /// <summary>
        /// Every size change repeats the same screen update as construction, so the layout is
        /// recomputed for the new size.
        /// </summary>
        private void ProgramListLean_Resize(object sender, EventArgs e)
        {
            _Cnc_ScreenUpdate();
        }

        /// <summary>
        /// Copies the CNC colour scheme into the private colour fields when allowed, then applies
        /// those fields to the control, scroll bar, header, list panel and all three pop-ups.
        /// Calling it repeatedly is harmless, because it only assigns properties.
        /// </summary>
        public void UpdateColors()
        {
            // The method continues if either the form layout has resumed or the code is running in
            // the designer. It returns early only when both are false, and then no colour is
            // applied at all.
            if (!CncForm.IsResumedLayout && !Misc.IsDesignMode())
                return;

            // A CNC must be attached and screenId must lie strictly between 0 and 500, for example
            // 1 to 499. With screenId 0 or 500, or with UseCncColors false, the fields keep their
            // previous values and those are applied below.
            if (_Cnc != null && screenId > 0 && screenId < 500 && UseCncColors)
            {
                _PLL_MenuHeaderBackColor = _Cnc.ColorOfHeaders;
                _PLL_MenuButtonsBackColor = _Cnc.ColorOfMenusHeader;
                _PLL_MenuButtonsForeColor = _Cnc.ColorOfMenusHeaderFont;
                _PLL_ExplorerLineSelectedBackColor = _Cnc.ColorOfLineSelected;
                _PLL_ExplorerLineBackColor = _Cnc.ColorOfLine;
                _PLL_BackColor = _Cnc.ColorOfBackground;
                _PLL_ScrollBarColor = _Cnc.ColorOfScrollBar;
                _PLL_ScrollBarCursorColor = _Cnc.ColorOfScrollBarCursor;
            }

            // Update collors
            BackColor = _PLL_BackColor;

            vsBarExplorer.BarColor = _PLL_ScrollBarColor;
            vsBarExplorer.BarCursorColor = _PLL_ScrollBarCursorColor;
            vsBarExplorer.BackColor = _PLL_BackColor;
            vsBarExplorer.Space = _PLL_Space;

            // The header panel uses the CNC header colour. The list panel uses the unselected line
            // colour, so any area not covered by rows matches the lines.
            pnHeader.BackColor = _PLL_MenuHeaderBackColor;

            pnPgmsList.BackColor = _PLL_ExplorerLineBackColor;

            // All three pop-ups share one scheme: the body uses the background colour, while the
            // header panel, header label and both buttons use the menu-button back and fore
            // colours.
            pnExplorerFunctions.BackColor = _PLL_BackColor;
            pnExplorerFunctionsHeader.BackColor = _PLL_MenuButtonsBackColor;
            lbExplorerFunctionsHeader.BackColor = _PLL_MenuButtonsBackColor;
            lbExplorerFunctionsHeader.ForeColor = _PLL_MenuButtonsForeColor;
            btExplorerFunctionsOk.BT_BackColor = _PLL_MenuButtonsBackColor;
            btExplorerFunctionsOk.BT_ForeColor = _PLL_MenuButtonsForeColor;
            btExplorerFunctionsCancel.BT_BackColor = _PLL_MenuButtonsBackColor;
            btExplorerFunctionsCancel.BT_ForeColor = _PLL_MenuButtonsForeColor;

            pnExplorerDescription.BackColor = _PLL_BackColor;
            pnExplorerDescriptionHeader.BackColor = _PLL_MenuButtonsBackColor;
            lbExplorerDescriptionHeader.BackColor = _PLL_MenuButtonsBackColor;
            lbExplorerDescriptionHeader.ForeColor = _PLL_MenuButtonsForeColor;
            btExplorerDescriptionOk.BT_BackColor = _PLL_MenuButtonsBackColor;
            btExplorerDescriptionOk.BT_ForeColor = _PLL_MenuButtonsForeColor;
            btExplorerDescriptionCancel.BT_BackColor = _PLL_MenuButtonsBackColor;
            btExplorerDescriptionCancel.BT_ForeColor = _PLL_MenuButtonsForeColor;

            // The delete message label is also set to the background colour, so it blends into the
            // panel body.
            pnDeletePgm.BackColor = _PLL_BackColor;
            lbDeletePgmMessage.BackColor = _PLL_BackColor;
            pnDeletePgmHeader.BackColor = _PLL_MenuButtonsBackColor;
            lbDeletePgmHeader.BackColor = _PLL_MenuButtonsBackColor;
            lbDeletePgmHeader.ForeColor = _PLL_MenuButtonsForeColor;
            btDeletePgmOk.BT_BackColor = _PLL_MenuButtonsBackColor;
            btDeletePgmOk.BT_ForeColor = _PLL_MenuButtonsForeColor;
            btDeletePgmCancel.BT_BackColor = _PLL_MenuButtonsBackColor;
            btDeletePgmCancel.BT_ForeColor = _PLL_MenuButtonsForeColor;
        }

        /// <summary>
        /// Works like UpdateColors for fonts, except that no layout or design-mode guard applies
        /// and there is no UseCncColors switch. Fonts are taken from _Cnc whenever one is attached
        /// and the screenId check passes.
        /// </summary>
        public void UpdateFonts()
        {
            // Change fonts
            if (_Cnc != null && screenId > 0 && screenId < 500)
            {
                // The header font is used both for the header panel and for the directory label
                // inside it.
                _PLL_FontOfHeader = _Cnc.FontOfHeaders;

                // Program content font for the explorer rows. The menu fonts are used by the three
                // pop-ups.
                _PLL_ExplorerContentFont = _Cnc.FontOfProgramContent;
                _PLL_FontOfMenusContent = _Cnc.FontOfMenusContent;
                _PLL_FontOfMenusHeader = _Cnc.FontOfMenusHeader;
            }

            // Update font
            pnHeader.Font = _PLL_FontOfHeader;
            lbDir.Font = _PLL_FontOfHeader;

            // Only Panel or CncPanelEx children of pnPgmsList get the content font directly. Any
            // other child type keeps its own font.
            foreach (Control con in pnPgmsList.Controls)
            {
                if (con is System.Windows.Forms.Panel || con is CncPanelEx.CncPanelEx)
                {
                    con.Font = _PLL_ExplorerContentFont;
                }
            }

            // In every pop-up, headers and buttons get the menu header font, while prompt labels
            // and input boxes get the menu content font.
            lbExplorerFunctionsHeader.Font = _PLL_FontOfMenusHeader;
            lbExplorerFunctions.Font = _PLL_FontOfMenusContent;
            txExplorerFunctions.Font = _PLL_FontOfMenusContent;
            btExplorerFunctionsOk.Font = _PLL_FontOfMenusHeader;
            btExplorerFunctionsCancel.Font = _PLL_FontOfMenusHeader;

            lbDeletePgmHeader.Font = _PLL_FontOfMenusHeader;
            lbDeletePgmMessage.Font = _PLL_FontOfMenusContent;
            btDeletePgmOk.Font = _PLL_FontOfMenusHeader;
            btDeletePgmCancel.Font = _PLL_FontOfMenusHeader;

            lbExplorerDescriptionHeader.Font = _PLL_FontOfMenusHeader;
            lbExplorerDescription.Font = _PLL_FontOfMenusContent;
            txExplorerDescription.Font = _PLL_FontOfMenusContent;
            btExplorerDescriptionOk.Font = _PLL_FontOfMenusHeader;
            btExplorerDescriptionCancel.Font = _PLL_FontOfMenusHeader;
        }

        #endregion
    }
}
