/*
 * Holds the state of a Windows Forms control: folder and file name constants, the plan, text and
 * statistic lists, display flags, fonts, colors and default texts. The constructor builds the
 * designer controls, initializes the two PLC memory status records, and then runs
 * _Cnc_ScreenUpdate so the first draw uses the field defaults below. UpdateDraw runs the same
 * routine, so callers can redraw the control at any time after construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace BRANELOR.Components.CncMaintenancePlan
{
    public partial class CncMaintenancePlan : CncUserControl
    {
        #region Definitions

        //  Folders
        public const string DATA_FOLDER = @"DATA\";      //  Data Folder
        /// <summary>
        /// Like DATA_FOLDER, this ends with a backslash, so a file name can be appended to it
        /// directly by string concatenation.
        /// </summary>
        public const string REPORTS_FOLDER = @"REPORTS\";      //  Reports Folder
        //  Files
        public const string MAINTENANCELOG_FILE = @"MaintenanceLogFile.txt";         //  MaintenanceLog File
        /// <summary>
        /// Description and values are kept as separate XML file names: one pair for the maintenance
        /// plan and one pair for statistic times.
        /// </summary>
        public const string MAINTENANCEPLAN_DESCRIPTIONFILE = @"MaintenancePlanDescription.xml"; //  MaintenancePlan File
        public const string MAINTENANCEPLAN_VALUESFILE = @"MaintenancePlanValues.xml"; //  MaintenancePlan File
        public const string STATISTIC_TIMES_DESCRIPTIONFILE = @"StatisticTimesDescription.xml"; //  Statistic File
        public const string STATISTIC_TIMES_VALUESFILE = @"StatisticTimesValues.xml"; //  Statistic File

        /// <summary>
        /// The translated text files are a separate pair from the description and values files
        /// above.
        /// </summary>
        public const string MAINTENANCEPLAN_TEXTS_TRANSLATED = @"MaintenancePlanTexts.xml"; //  MaintenancePlan File (translated)  
        public const string MAINTENANCEPLAN_IDSTEXTS_TRANSLATED = @"MaintenancePlanIdsTexts.xml"; //  MaintenancePlan Ids File

        #endregion

        #region Global declaration

        /// <summary>
        /// These three lists are created along with the control, so they are never null when
        /// construction finishes.
        /// </summary>
        CNC_STATISTIC_TIME _StatisticTimes = new CNC_STATISTIC_TIME();

        CNC_MAINTENANCEPLANLIST _Maintenance = new CNC_MAINTENANCEPLANLIST();

        CNC_MAINTENANCEPLANTEXTSLIST _MaintenanceTexts = new CNC_MAINTENANCEPLANTEXTSLIST();

        /// <summary>
        /// Unlike the lists above, this buffer starts as null and stays null until it is assigned.
        /// </summary>
        string[] _MaintenancePlanTextsTranslationBuffer = null;

        /// <summary>
        /// This has no initializer, so the dictionary is null until something creates it.
        /// </summary>
        Dictionary<string, string> _MaintenancePlanTextsTranslated;

        Cnc.Cnc.MODE_USER _User;

        /// <summary>
        /// Every message and confirmation field starts empty, false or zero, so no message or
        /// confirmation is pending when the control is created.
        /// </summary>
        string ComponentNameFromToShow = "";
        string MessageHeaderToShow = "";
        string MessageContentToShow = "";
        bool _BlockKeyboard = false;
        bool ShowMessage = false;
        bool WaitingConfirmationReply = false;
        string NameToShow = "";
        bool _EditedValue = false;
        bool _EditionIsPermitted = false;
        bool _ShowLog = false;
        bool _ShowPlan = false;
        bool _ShowStatistic = false;

        int IndexToShow = 0;
        int NumberToShow = 0;
        int _IndexWidth = 0;
        int _ConfirmationIndex = 0;
        int _UserAllowed = 0;

        string TextCancel = "CANCEL";   // Default value to btConfirmationBoxCancel text value
        string TextOk = "OK";       // Default value to btConfirmationBoxOk text value

        Cnc.Cnc.EXECUTION_STATUS _MP_ExeStatus = new Cnc.Cnc.EXECUTION_STATUS();
        /// <summary>
        /// Both memory status records call Initialize in the constructor before the first screen
        /// update.
        /// </summary>
        PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _PlcMemStatusIncrement = new PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _MP_PlcMemStatus = new PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();

        ExecutionMonitor.ExecutionMonitor.PGM_EXE_STATUSTYPE _MP_PgmExeStatus = new ExecutionMonitor.ExecutionMonitor.PGM_EXE_STATUSTYPE();

        ProgramList.ProgramList.PROGRAM_INFOTYPE _MP_PgmSelected = new ProgramList.ProgramList.PROGRAM_INFOTYPE();

        short _PE_MoveStatus = 1;

        ExecutionMonitor.ExecutionMonitor.PGM_EXE_PROPERTIESTYPE _PE_PgmExeProperties = new ExecutionMonitor.ExecutionMonitor.PGM_EXE_PROPERTIESTYPE();

        Cnc.Cnc.MODE_SIMULATION _MP_SimMode;

        /// <summary>
        /// These are default English labels numbered 00 to 04. They are plain instance fields
        /// rather than constants, so they can be reassigned at run time.
        /// </summary>
        private string MeasureType00 = "Always";
        private string MeasureType01 = "In Execution";
        private string MeasureType02 = "Memory";
        private string MeasureType03 = "Count";
        private string MeasureType04 = "Count Incremental";
        
        /// <summary>
        /// These are the block type labels, numbered 00 to 02, with the same reassignable default
        /// pattern as the measure type labels.
        /// </summary>
        private string BlockType00 = "All";
        private string BlockType01 = "Execution";
        private string BlockType02 = "None";

        Cnc.Cnc.MODE_EXECUTION _CncMode;

        int _TableSize;
        /// <summary>
        /// 0x8000 is 32768 bytes, allocated once per control. _TableSize is a separate count that
        /// starts at 0.
        /// </summary>
        byte[] _TableBuffer = new byte[0x8000];

        /// <summary>
        /// This stays null until a thread is created and assigned.
        /// </summary>
        System.Threading.Thread thTimerToCount = null;

        /// <summary>
        /// Each control instance creates its own Font objects, and these are the defaults used for
        /// drawing.
        /// </summary>
        Font _MP_FontOfHeader = new Font("Segoe UI", 14F, FontStyle.Regular);
        Font _MP_FontOfProgramContent = new Font("Courier New", 13F, FontStyle.Regular);
        Font _MP_FontOfProgramContentBold = new Font("Courier New", 13F, FontStyle.Bold);
        Font _MP_FontOfExplorerContent = new Font("Microsoft Sans Serif", (float)13, FontStyle.Regular);
        Font _MP_FontOfMenusContent = new Font("Microsoft Sans Serif", (float)14, FontStyle.Regular);
        Font _MP_FontOfMenusHeader = new Font("Microsoft Sans Serif", (float)14, FontStyle.Bold);
        Font _MP_FontOfStatusTitle = new Font("Courier New", (float)13, FontStyle.Bold);
        Font _MP_FontOfStatusValue = new Font("Courier New", (float)13, FontStyle.Regular);

        /// <summary>
        /// These are the default colors. As instance fields they can be changed for each control.
        /// </summary>
        Color _MP_BackColor = Color.White;
        Color _MP_ProgramLineBackColor = Color.White;
        Color _MP_ProgramLineForeColor = Color.Black;
        Color _MP_ProgramLineSelectedBackColor = Color.Orange;
        Color _MP_ProgramLineSelectedForeColor = Color.Black;
        Color _MP_MenuButtonsBackColor = Color.Orange;
        Color _MP_MenuButtonsForeColor = Color.Black;
        Color _MP_MenuHeaderBackColor = Color.SteelBlue;
        Color _MP_ExplorerLineBackColor = Color.White;
        Color _MP_ExplorerLineForeColor = Color.Black;
        Color _MP_ExplorerLineSelectedBackColor = Color.Orange;
        Color _MP_ExplorerLineSelectedForeColor = Color.White;
        Color _MP_ScrollBarCursorColor = Color.Gray;
        Color _MP_ScrollBarColor = Color.LightGray;
        Color _MP_DescriptionColor = Color.Silver;
        Color _MP_DefectBackColor = Color.Gray;

        /// <summary>
        /// The paths start empty and are set after construction.
        /// </summary>
        string _MP_LogFilePath = "";
        string _ProgramsFolder = "";
        string _ReportsFolder = "";
        string ReportFile = "ProductionReport";

        /// <summary>
        /// Message03 and Message04 contain a {0} placeholder, so they need string.Format with one
        /// argument, such as a program name.
        /// </summary>
        string Message01 = "Production Plan loaded. Cancel Plan Execution to Browse";
        string Message02 = "Production Plan loaded. Cancel Plan Execution to Edit";
        string Message03 = "Error to Select Program {0}";
        string Message04 = "Program {0} does not exist";
        string Message05 = "Production Plan loaded. Cancel Plan Execution to add Program";
        string Message06 = "Add Program to Production Plan";
        string Message07 = "Production Plan loaded. Cancel Plan Execution to Del Program";
        string Message08 = "This action will delete the select line from Production Plan";
        string Message09 = "Production Plan loaded. Cancel Plan Execution to Save";
        string Message10 = "Production Plan Saved";
        string Message11 = "Production Plan Saved";

        /// <summary>
        /// These are the default texts for headers and for the reset-time confirmation. As
        /// non-constant fields they can be overwritten.
        /// </summary>
        string _MaintenanceDescription = "Maintenance Description";
        string _StatisticDescription = "Statistic Description"; 
        string _MemoryUsed = "Memory";
        string _TimeProgrammed = "T. Ptogrammed";
        string _MeasuringActive = "Measuring Active";
        string _MeasuringNotActive = "Measuring Not Active";
        string _ResetTime = "Reset Time";
        string _ConfirmToResetTime = "Confirm to reset time of the following action:";
        string _TimeWasReset = "Time was reset";

        /// <summary>
        /// This starts as false, so the layout is not treated as widescreen unless the field is
        /// changed.
        /// </summary>
        bool _MP_CncIsWideScreen = false;

        /// <summary>
        /// These are layout defaults: a spacing of 3, a scroll bar width of 40 and 10 visible
        /// program lines.
        /// </summary>
        int _MP_Space = 3;
        int _MP_ScrollBarWidth = 40;
        int _MP_ProgramVisibleLines = 10;

        /// <summary>
        /// Both durations start at zero.
        /// </summary>
        TimeSpan tsAcumulated = new TimeSpan(0, 0, 0);
        TimeSpan tsAcumulatedToExceed = new TimeSpan(0, 0, 0);

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public CncMaintenancePlan()
        {
            // This runs first so that the designer controls exist before the screen update at the
            // end of the constructor.
            InitializeComponent();

            // The memory status records are initialized before _Cnc_ScreenUpdate so that the first
            // update does not read uninitialized records.
            _MP_PlcMemStatus.Initialize();
            _PlcMemStatusIncrement.Initialize();

            // This runs last, so the first draw sees the fully constructed field values.
            _Cnc_ScreenUpdate();
       }

        #endregion

        /// <summary>
        /// Force the redraw of the component
        /// </summary>
        public void UpdateDraw()
        {
            // This calls the same routine the constructor ends with, so an external redraw matches
            // the initial draw.
            _Cnc_ScreenUpdate();
        }

        int W;
        int H;
        int btsH;
        int _EditorSpaceW;
        int ProgramLineH;
        /// <summary>
        /// These int fields have no initializer, so the line indexes, the total line counts and the
        /// menu state all start at 0.
        /// </summary>
        int _FirstLineShowedProgram;
        int _SelectedLineProgram;
        int _ReferenceLineProgram;
        int _TotalLinesProgram;
        int _MenuState;
        int _TotalLinesStatistic;

        /// <summary>
        /// Neither list has an initializer, so both are null until they are assigned.
        /// </summary>
        List<PGM_PLAN> programList;
        List<string> _Log;

        // Maintenance Plan
        TimeSpan[] tsMaintenance;
        /// <summary>
        /// This array is null until it is allocated, the same as tsMaintenance.
        /// </summary>
        TimeSpan[] tsStatistic;
        /// <summary>
        /// This has no initializer, so it starts at DateTime.MinValue.
        /// </summary>
        DateTime dtLastGot;
    }
}
