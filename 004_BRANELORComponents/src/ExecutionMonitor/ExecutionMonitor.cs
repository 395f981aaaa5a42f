/*
 * Shows a page of the CNC program's lines in a read-only grid, with a status strip for program
 * number, run state, current line, elapsed time and a progress bar, plus a custom vertical scroll
 * bar. On each refresh, _Cnc_ComponentRefresh reads the execution status and simulation mode from
 * _ExeChannel. While running in normal or points simulation, it sends the display properties,
 * pulls back a status record and a text page, and UpdateGrid copies the record into fields, sets
 * the labels and queues Refresh_dgvProgram to rebuild the rows. When execution is idle, clicking a
 * row or scrolling asks the channel to jump to a line and re-reads the edit page. The _UpdateGrid
 * flag keeps the grid's own rebuild from feeding back into the row-click handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using System.ComponentModel;
using BRANELOR.Components.ProgramList;


namespace BRANELOR.Components.ExecutionMonitor
{
    [ToolboxItem(true)]
    [DefaultProperty("Execution Monitor")]
    [ToolboxBitmap(typeof(ExecutionMonitor), "ExecutionMonitor.bmp")]
    [DisplayName("CncComponent")]
    [Description("BRANELOR CNC Execution Monitor")]
    public partial class ExecutionMonitor : CncUserControl
    {
        #region PrivateMembers
        /// <summary>
        /// Status record that the channel's GetPGMStatusInfo and GetPGMEditInfo calls fill by
        /// reference. When it is marshalled, field order and the three 260-byte inline arrays set
        /// its layout, so adding, removing or reordering fields shifts every later field.
        /// </summary>
        public struct PGM_EXE_STATUSTYPE
        {
            public int NewInfoFlag;
            public int CurrentPgm;
            public int CurrentDir;
            public int CurrentLine;
            public int CurrentFileOffset;
            public int CurrentBlockSize;
            public int CurrentAtomicFunction_ID;
            public int SubLevel;
            /// <summary>
            /// Program line number of the first grid row; a clicked row index is added to it to get
            /// an absolute line.
            /// </summary>
            public int FirstLine;
            public int FirstLineFileOffset;
            /// <summary>
            /// Row within the shown page that holds the current line; the grid selects and
            /// highlights this row.
            /// </summary>
            public int CurrentLineIndex;
            /// <summary>
            /// Count of valid lines in the text page; grid rows at or past this count are left
            /// blank.
            /// </summary>
            public int CurrentPageLines;
            /// <summary>
            /// Used with CurrentPageLines as bytes per line when a scroll drag is converted into
            /// lines.
            /// </summary>
            public int CurrentPageSize;
            public int Media_ID;
            public BRANELOR.Components.Cnc.Cnc.BRANELOR_TIME_STAMP ExecutionTime;
            public int MainPgm;
            public int MainDir;
            public int MainPgmLine;
            /// <summary>
            /// Drives the progress bar and scroll bar value, which are both ranged over the main
            /// file's size.
            /// </summary>
            public int MainPgmFileOffset;
            public int MainPgmFileSize;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
            public byte[] MainPgmPath;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
            public byte[] CurrentPgmPath;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
            public byte[] CurrentPath;


            /// <summary>
            /// The byte arrays are null in a default struct, so the constructor calls this before
            /// any channel call receives the record.
            /// </summary>
            public void Initialize()
            {
                CurrentPath = new byte[260];
                CurrentPgmPath = new byte[260];
                MainPgmPath = new byte[260];
            }
        }

        /// <summary>
        /// Display properties sent to the channel with SetPGMPropertiesInfo: how many lines a page
        /// holds and which grid row should carry the current line.
        /// </summary>
        public struct PGM_EXE_PROPERTIESTYPE
        {
            public int MaxLines;
            public int CurrentLineDefault;

            public void Initialize()
            {
                // Matches the DefaultValue of MaximumLines.
                MaxLines = 10;
                // Matches the DefaultValue of CurrentLineDefault.
                CurrentLineDefault = 4;
            }
        }

        /// <summary>
        /// Refilled in place by each channel Get call and read afterwards by UpdateGrid and the
        /// scroll handler.
        /// </summary>
        private PGM_EXE_STATUSTYPE _PgmExeStatus = new PGM_EXE_STATUSTYPE();

        /// <summary>
        /// MaxLines also fixes how many rows the grid shows; CurrentLineDefault is overwritten when
        /// the user clicks a row during execution.
        /// </summary>
        private PGM_EXE_PROPERTIESTYPE _PgmExeProperties = new PGM_EXE_PROPERTIESTYPE();

        private const int CNC_NUM_PGMPAGESIZE = 32768;

        /// <summary>
        /// Receives one page of program text whose lines are separated by NUL bytes.
        /// </summary>
        private byte[] _TableBuffer = new byte[CNC_NUM_PGMPAGESIZE];

        /// <summary>
        /// Set to true after a status read during a run and to false after user navigation;
        /// _Cnc_LanguageUpdate uses it to pick the run-state caption.
        /// </summary>
        private bool ProgramStatus;

        private BRANELOR.Components.Cnc.Cnc.EXECUTION_STATUS _ExeStatus;

        private BRANELOR.Components.Cnc.Cnc.MODE_SIMULATION _SimMode;

        private int _TableSize;

        /// <summary>
        /// _CurrentLine is the base line for scroll moves; _CurrentLineIndex is the grid row to
        /// select.
        /// </summary>
        private int _CurrentLine, _CurrentLineIndex;

        private int _CurrentPgm;

        private int _FirstLine;

        /// <summary>
        /// The cached file size lets UpdateGrid reset the bar maximums only when the size changes.
        /// </summary>
        private int _MainPgmFileSize = 0, _MainPgmFileOffSet = 0;

        /// <summary>
        /// Stays -1 until the first UpdateGrid call.
        /// </summary>
        private int _CurrentFileOffset = -1;

        /// <summary>
        /// True while Refresh_dgvProgram rebuilds rows, so dgvProgram_CellEnter ignores the
        /// selection changes that rebuild causes.
        /// </summary>
        private bool _UpdateGrid = false;

        private int _ScrollWidth = 45;
        private int _Space = 3;

        /// <summary>
        /// Kept so _Cnc_ScreenUpdate can reapply colors set through the public properties.
        /// </summary>
        private Color _ScrollCursorColor = SystemColors.AppWorkspace, _ScrollColor = SystemColors.Control;

        #endregion


        #region PublicMembers
        /// <summary>
        /// ExecutionMonitor constructor
        /// </summary>
        public ExecutionMonitor()
        {
            InitializeComponent();

            // Allocates the path arrays and sets the default of 10 rows with the current line on
            // row 4.
            _PgmExeStatus.Initialize();
            _PgmExeProperties.Initialize();

            // Initialize label caption
            stsLblProgramName.Text = String.Format("Programa");
            stsLblCurrentLine.Text = String.Format("Linha: {0}", 0);
            stsLblProgramTime.Text = String.Format("Tempo: {0:00}:{1:00}:{2:00}", 0, 0, 0);

            vsbProgram.Minimum = 0;
            vsbProgram.SmallChange = 1;
            // Rows that fit in the grid; for example, a 187-pixel grid with 24-pixel rows gives 7
            // under integer division.
            vsbProgram.LargeChange = Convert.ToInt16(dgvProgram.Height / dgvProgram.RowTemplate.Height);

            stsPgbProgramRunning.Step = 10;

            // Both controls start at zero so a file byte offset can be assigned to either without
            // conversion.
            stsPgbProgramRunning.Minimum = vsbProgram.Minimum = 0;

            // Lays out the status strip; it returns early unless the form layout is resumed or the
            // designer is active.
            _Cnc_ScreenUpdate();
        }

        /// <summary>
        /// ExecutionMonitor destructor
        /// </summary>
        ~ExecutionMonitor()
        {
        }
        #endregion

        #region Events

        private void dgvProgram_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Refresh_dgvProgram sets CurrentCell, which raises this event; returning here
            // prevents a jump request for a row the user never clicked.
            if (_UpdateGrid)
            {
                return;
            }

            if (_ExeChannel.IsExecutionRunning)
            {
                // The clicked row is sent to the channel on the next refresh, so following pages
                // keep the current line on that row.
                _PgmExeProperties.CurrentLineDefault = dgvProgram.CurrentRow.Index;

                if (dgvProgram.CurrentRow.Index == _CurrentLineIndex)
                {
                    // Green marks the executing line; any other selected row turns yellow.
                    dgvProgram.DefaultCellStyle.SelectionBackColor = Color.Green;
                    dgvProgram.DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else
                {
                    dgvProgram.DefaultCellStyle.SelectionBackColor = Color.Yellow;
                    dgvProgram.DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }
            else
            {
                // When idle, clicking the row already current requests nothing.
                if (dgvProgram.CurrentRow.Index == _CurrentLineIndex)
                {
                    return;
                }

                _ExeChannel.SetPGMGoToLine(_FirstLine + dgvProgram.CurrentRow.Index);

                // Re-reads the page around the new line and redraws it; ProgramStatus false then
                // shows the idle caption.
                if (_ExeChannel.GetPGMEditInfo(ref _PgmExeStatus, _TableBuffer, ref _TableSize))
                {
                    UpdateGrid(null, null);
                    ProgramStatus = false;
                }
            }
        }
        #endregion

        #region PublicMethod
        protected override void _Cnc_ComponentRefresh()
        {
            // Both values are read before UpdadeExecution decides what to do with them.
            _ExeChannel.GetStatusExecution(ref _ExeStatus);
            _ExeChannel.GetModeSimulation(ref _SimMode);

            UpdadeExecution();
        }

        private void UpdadeExecution()
        {
            // The grid and scroll bar stay locked while running or paused, so user navigation
            // cannot move the line pointer during execution.
            if (_ExeChannel.IsExecutionRunning || _ExeStatus == BRANELOR.Components.Cnc.Cnc.EXECUTION_STATUS.PAUSE)
            {
                Misc.InvokeWithLog(this, dgvProgram_Disabled);
            }
            else
            {
                Misc.InvokeWithLog(this, dgvProgram_Enabled);
            }

            if (_ExeStatus == BRANELOR.Components.Cnc.Cnc.EXECUTION_STATUS.RUN)
            {
                // Only simulation mode zero or point simulation follows lines here; other modes
                // leave the grid as it was.
                if (_SimMode == 0 || _SimMode == BRANELOR.Components.Cnc.Cnc.MODE_SIMULATION.SIMULATION_POINTS)
                {
                    // Properties go out before the status read so the returned page uses the
                    // current row count and preferred row.
                    _ExeChannel.SetPGMPropertiesInfo(ref _PgmExeProperties);

                    if (_ExeChannel.GetPGMStatusInfo(ref _PgmExeStatus, _TableBuffer, ref _TableSize))
                    {
                        Misc.InvokeWithLog(this, UpdateGrid);

                        ProgramStatus = true;
                    }
                }
            }
        }

        private void dgvProgram_Enabled(object sender, EventArgs e)
        {
            // Rows are recolored only on a change of state, not on every refresh.
            if (dgvProgram.Enabled)
            {
                return;
            }

            dgvProgram.Enabled = vsbProgram.Enabled = true;

            for (int j = 0; j < dgvProgram.RowCount; j++)
            {
                dgvProgram.Rows[j].DefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.Window);
                dgvProgram.Rows[j].DefaultCellStyle.ForeColor = Color.FromKnownColor(KnownColor.Black);
            }
        }

        private void dgvProgram_Disabled(object sender, EventArgs e)
        {
            if (!dgvProgram.Enabled)
            {
                return;
            }

            // Disabling the scroll bar too makes vsbProgram_Scroll return early while execution is
            // locked.
            dgvProgram.Enabled = vsbProgram.Enabled = false;

            for (int j = 0; j < dgvProgram.RowCount; j++)
            {
                dgvProgram.Rows[j].DefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.Control);
                dgvProgram.Rows[j].DefaultCellStyle.ForeColor = Color.FromKnownColor(KnownColor.Gray);
            }
        }

        private void Refresh_dgvProgram()
        {
            string[] linhas;

            // Decodes the whole 32768-byte page, so the unused tail splits into many empty
            // strings.
            string buffer = System.Text.Encoding.ASCII.GetString(_TableBuffer);

            linhas = buffer.Split(new char[] { '\0' });

            _UpdateGrid = true;

            dgvProgram.SuspendLayout();
            // Rows are rebuilt from scratch each time, so any earlier selection is lost.
            dgvProgram.Rows.Clear();

            if (dgvProgram.Enabled)
            {
                dgvProgram.DefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.Window);
                dgvProgram.DefaultCellStyle.ForeColor = Color.FromKnownColor(KnownColor.Black);
            }
            else
            {
                dgvProgram.DefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.Control);
                dgvProgram.DefaultCellStyle.ForeColor = Color.FromKnownColor(KnownColor.Gray);
            }

            // Always adds exactly MaxLines rows; for example, MaxLines 10 with CurrentPageLines 6
            // leaves rows 6 to 9 blank, and a line that is just "?" is also shown blank.
            for (int i = 0; i < _PgmExeProperties.MaxLines; i++)
            {
                if (i < _PgmExeStatus.CurrentPageLines &&
                    i < linhas.Length && linhas[i] != "?" )
                {
                    dgvProgram.Rows.Add(new object[] { (linhas[i]) });
                }
                else
                {
                    dgvProgram.Rows.Add(new object[] { ("") });
                }
            }

            // Selects the current line only when its index is within the rows just added; setting
            // CurrentCell raises CellEnter, which the flag suppresses.
            if (dgvProgram.Rows.Count > _CurrentLineIndex)
            {
                dgvProgram.CurrentCell = dgvProgram.Rows[_CurrentLineIndex].Cells[0];
                dgvProgram.DefaultCellStyle.SelectionBackColor = Color.Green;
                dgvProgram.DefaultCellStyle.SelectionForeColor = Color.Black;
            }

            dgvProgram.ResumeLayout();

            _UpdateGrid = false;
        }

        private void UpdateGrid(object sender, EventArgs e)
        {
            // A new file size resets the range of both the progress bar and the scroll bar.
            if (_MainPgmFileSize != _PgmExeStatus.MainPgmFileSize)
            {
                stsPgbProgramRunning.Maximum = vsbProgram.Maximum = _PgmExeStatus.MainPgmFileSize;
            }

            _CurrentFileOffset = _PgmExeStatus.CurrentFileOffset;
            _MainPgmFileSize = _PgmExeStatus.MainPgmFileSize;
            _MainPgmFileOffSet = _PgmExeStatus.MainPgmFileOffset;
            _FirstLine = _PgmExeStatus.FirstLine;
            _CurrentPgm = _PgmExeStatus.CurrentPgm;
            _CurrentLineIndex = _PgmExeStatus.CurrentLineIndex;
            _CurrentLine = _PgmExeStatus.CurrentLine;

            // The bar values move only for offsets strictly between 0 and the file size, so an
            // offset of 0 or one at the end leaves the previous position.
            if (_MainPgmFileOffSet < _MainPgmFileSize && _MainPgmFileOffSet > 0)
            {
                stsPgbProgramRunning.Value = vsbProgram.Value = _MainPgmFileOffSet;
            }
            int seconds = _PgmExeStatus.ExecutionTime.Seconds;
            int minutes = _PgmExeStatus.ExecutionTime.Minutes;
            int hours = _PgmExeStatus.ExecutionTime.Hours;

            stsLblProgramName.Text = TranslationMessage(0) + String.Format(": {0}", _PgmExeStatus.CurrentPgm);
            stsLblCurrentLine.Text = TranslationMessage(3) + String.Format(": {0}", _CurrentLine);
            stsLblProgramTime.Text = TranslationMessage(4) + String.Format(": {0:00}:{1:00}:{2:00}", hours, minutes, seconds);
            stsLblRunning.Text = TranslationMessage(2) + ":";

            // The row rebuild is posted to run after this handler returns, on the control's
            // thread, rather than inline.
            this.BeginInvoke(new Action(() =>{
                Refresh_dgvProgram();
            }));       
        }

        private void StyleDataGrid()
        {
        }
        #endregion

        private void _ExeChannel_SelectedProgramChanged(object sender, BRANELOR.Components.ProgramList.ProgramList.PROGRAM_INFOTYPE e)
        {
            // Only previews the selected program when the graphic configuration enables preview.
            if (_ExeChannel.GraphicConfiguration.PreViewProgram > 0)
            {
                ShowProgram();
                _Cnc_ScreenUpdate();
            }
        }

        #region Cnc

        [Category("Cnc")]
        [DefaultValue(1)]
        [Browsable(true)]
        [Description("Channel ID to execution monitor, the range of this ID is 1 to 4")]
        public int ChannelID
        {
            get { return _ChannelId; }

            set
            {
                // Values outside 1 to 4 are ignored and the previous channel is kept.
                if (value > 0 && value <= 4)
                {
                    _ChannelId = value;
                }
            }
        }

        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {

            // Subscribes to selection changes once a Cnc exists; otherwise it unsubscribes and
            // drops the channel reference.
            if (_Cnc != null)
            {
                _ExeChannel.SelectedProgramChanged += _ExeChannel_SelectedProgramChanged;
            }
            else
            {
                _ExeChannel.SelectedProgramChanged -= _ExeChannel_SelectedProgramChanged;
                _ExeChannel = null;
            }
        }




        protected override void _Cnc_LanguageUpdate()
        {

            // Without loaded translations the current captions are kept.
            if (this.TranslationMessages == null)
            {
                return;
            }

            stsLblProgramName.Text = this.TranslationMessage(0);
            // Caption 1 is used after a status read during a run, and caption 2 after user
            // navigation or before any read.
            if (ProgramStatus)
            {
                stsLblRunning.Text = this.TranslationMessage(1) + ":";
            }
            else
            {
                stsLblRunning.Text = this.TranslationMessage(2) + ":";
            }
            stsLblCurrentLine.Text = this.TranslationMessage(3);
            stsLblProgramTime.Text = this.TranslationMessage(4);
        }



        [Category("Cnc")]
        [DefaultValue(100)]
        [Browsable(true)]
        [Description("The frequency to execution monitor refresh")]
        public int Interval
        {
            get { return this._Interval; }

            set
            {
                // Stored without a range check.
                _Interval = value;
            }  
        }


        [Category("Cnc")]
        [DefaultValue(100)]
        [Browsable(true)]
        [Description("The scroll's width")]
        public int ScrollWidth
        {
            get { return this._ScrollWidth; }
            set
            {
                // Takes effect on the next _Cnc_ScreenUpdate, such as after a resize.
                _ScrollWidth = value;
            }
        }

       
        [Category("Cnc")]
        [DefaultValue(10)]
        [Browsable(true)]
        [Description("Maximum lines number in table")]
        public int MaximumLines
        {
            get { return _PgmExeProperties.MaxLines; }
            set
            {
                // Changes both the grid row count and the page size the channel is asked for on
                // the next refresh.
                _PgmExeProperties.MaxLines = value;
            }
        }

        [Category("Cnc")]
        [DefaultValue(4)]
        [Browsable(true)]
        [Description("Current line default seletecd")]
        public int CurrentLineDefault
        {
            get { return this._PgmExeProperties.CurrentLineDefault; }
            set
            {
                _PgmExeProperties.CurrentLineDefault = value;
            }
        }

        public Color ScrollColor
        {
            get { return vsbProgram.BarColor; }
            set 
            {
                // Applied at once and stored so the next screen update does not revert it.
                _ScrollColor = value;
                vsbProgram.BarColor = value;
            }
        }

        public Color ScrollCursorColor
        {
            get {return vsbProgram.BarCursorColor;}

            set 
            {
                _ScrollCursorColor = value;
                vsbProgram.BarCursorColor = value;
            }
        }

        /// <summary>
        /// Show Selected Program
        /// </summary>
        [Description("Show Selected Program")]
        public virtual void ShowProgram()
        {
            // Nothing happens before a channel exists.
            if (_ExeChannel == null)
            {
                return;
            }

            // A separate properties record puts the current line on row 1 for the preview without
            // changing the member values used during execution.
            PGM_EXE_PROPERTIESTYPE PgmExeProperties = new PGM_EXE_PROPERTIESTYPE();
            PgmExeProperties.Initialize();

            PgmExeProperties.CurrentLineDefault = 1;
            PgmExeProperties.MaxLines = _PgmExeProperties.MaxLines;
            // Update lines number
            _ExeChannel.SetPGMPropertiesInfo(ref PgmExeProperties);

            // On success the edit page replaces the grid contents.
            if (_ExeChannel.GetPGMEditInfo(ref _PgmExeStatus, _TableBuffer, ref _TableSize))
            {
                UpdateGrid(null, null);
            }
        }
        #endregion

        #region Event_Handlers
        private void vsbProgram_Scroll(object sender, BRANELOR.Components.General.ScrollEventArgs e)
        {
            // Disabled while running or paused, so scrolling cannot move the line pointer during
            // execution.
            if (!vsbProgram.Enabled)
            {
                return;
            }

            // A scroll event that does not change the value requests nothing.
            if (e.NewValue == e.OldValue)
            {
                return;
            }

            int a = e.NewValue - e.OldValue;
            // The bar's range is the file in bytes: a move longer than a page (a drag) is turned
            // into lines by the bytes per line of the page shown. The arrows and pages step lines.
            if (Math.Abs(a) > vsbProgram.LargeChange)
                a = a * _PgmExeStatus.CurrentPageLines / Math.Max(1, _PgmExeStatus.CurrentPageSize);

            // For example, a 500-byte drag over a page of 10 lines spanning 250 bytes moves 20
            // lines ahead of the current line; Math.Max keeps a zero page size from dividing by
            // zero.
            _ExeChannel.SetPGMGoToLine(_CurrentLine + a);

            // Re-reads the page at the new line and redraws it, marking the monitor as not
            // following execution.
            if (_ExeChannel.GetPGMEditInfo(ref _PgmExeStatus, _TableBuffer, ref _TableSize))
            {
                UpdateGrid(null, null);
                ProgramStatus = false;
            }
        }
        #endregion

        private void ExecutionMonitor_Resize(object sender, EventArgs e)
        {
            // Every resize repositions the status strip and reapplies the scroll settings.
            _Cnc_ScreenUpdate();
        }

        protected override void _Cnc_ScreenUpdate()
        {

            // Skips layout until the hosting form has resumed layout, except in the designer.
            if (!CncForm.IsResumedLayout && !Misc.IsDesignMode())
            {
                return;
            }

            Label[] labels = new Label[] { stsLblProgramName, stsLblRunning, stsLblCurrentLine, stsLblProgramTime };

            foreach (var l in labels)
            {
                l.Font = this.Font;
                l.UsePrefferedSize(10, 5);
                // Every label sits the same spacing below the strip's top edge.
                l.Top = _Space;

            } 

            vsbProgram.Width = _ScrollWidth;

            vsbProgram.Space = _Space;
            vsbProgram.BarCursorColor = _ScrollCursorColor;
            vsbProgram.BarColor = _ScrollColor;

            stsLblProgramName.Left = _Space;
            // Positions use fractions of the control width; at 841 pixels the run label sits at
            // 168, the bar at 294 with width 126, the line label at 505 and the time label at 673.
            stsLblRunning.Left = Convert.ToInt32(Math.Round(this.Width * 0.2));
            stsLblCurrentLine.Left = Convert.ToInt32(Math.Round(this.Width * 0.6));
            stsPgbProgramRunning.Left = Convert.ToInt32(Math.Round(this.Width * 0.35));
            stsPgbProgramRunning.Width = Convert.ToInt32(Math.Round(this.Width * 0.15));
            stsLblProgramTime.Left = Convert.ToInt32(Math.Round(this.Width * 0.8));

            stsPgbProgramRunning.Height = stsLblProgramName.Height;    
            stsPgbProgramRunning.Top = _Space;

            // The strip is as tall as a label plus equal spacing above and below.
            pnlStatusProgram.Height = stsLblProgramName.Height + 2*_Space;
        }
    }
}
