/*
 * Starts the maintenance and statistic counters once the CNC is ready, then runs a background loop
 * that adds time or PLC-triggered increments to each configured entry. Initialization resolves
 * each entry's PLC memory names into addresses and bits, sizes the per-entry TimeSpan buffers and
 * starts the counting thread. Every 150 ms the loop adds the time since its previous pass to
 * per-entry buffers. About once a minute it moves those buffers into the persisted elapsed values.
 * When a maintenance entry is due, the loop sets its PLC error bit and may raise a confirmation
 * whose OK or Cancel reply resets or postpones that entry and writes a log line.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Globalization;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;

namespace BRANELOR.Components.CncMaintenancePlan
{
    /// <summary>
    /// Class of type UserControl. 
    /// </summary>

    public partial class CncMaintenancePlan : CncUserControl
    {
        #region EVENTS
        /// <summary>
        /// Order matters here: names, log, folders and translations are set up first, then the plan
        /// and statistic configurations are read, the per-entry memories are resolved, and only
        /// then is the counting thread started, so the thread never sees half-built lists.
        /// </summary>
        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            _Cnc_ScreenUpdate();

            // The confirmation handlers compare this name with the shared box's sender name, so
            // replies to boxes raised by other components are ignored.
            ComponentNameFromToShow = Name;

            // The list is created before OpenLogFile runs, so it exists when the file is opened.
            _Log = new List<string>();

            // The log file sits in the reports folder under the execution channel's root
            // directory.
            _MP_LogFilePath = (_ExeChannel.DirectoryPathRoot + REPORTS_FOLDER) + "MaintenanceLogFile.txt";
            OpenLogFile();

            _ProgramsFolder = _ExeChannel.DirectoryPathRoot + @"PROGRAMS\";
            _ReportsFolder = _ExeChannel.DirectoryPathRoot + REPORTS_FOLDER;

            // The OK and Cancel events come from a confirmation box shared through _Cnc, so each
            // handler first checks that the box was raised by this component.
            _Cnc.CncConfirmationBoxOk += new EventHandler(_Cnc_CncConfirmationBoxOk);
            _Cnc.CncConfirmationBoxCancel += new EventHandler(_Cnc_CncConfirmationBoxCancel);

            // Subscribes to the execution channel's parameter-change notifications.
            _ExeChannel.ParametersChanged += new Cnc.Cnc.Channel.ParameterNewChangedHandler(_ExeChannel_ParametersChanged);

            SupressKeyPress = false;
            SupressKeyPressOnce = false;

            // The entries' own texts are loaded before the counting starts, so a confirmation
            // raised on its first pass shows them translated.
            _Cnc.LoadTranslationFile(ref _MaintenancePlanTextsTranslationBuffer, MAINTENANCEPLAN_TEXTS_TRANSLATED);
            // Both translation tables are loaded before the configurations are read.
            _Cnc.LoadTranslationFile(ref _MaintenancePlanTextsTranslated, MAINTENANCEPLAN_IDSTEXTS_TRANSLATED);

            // Fills the plan entries and their texts. The text list is later indexed with the same
            // index as the plan list, so it must hold one entry per plan entry in the same order.
            _ExeChannel.GetMaintenancePlanConfiguration(ref _Maintenance, ref _MaintenanceTexts);
            _ExeChannel.GetStatisticTimeConfiguration(ref _StatisticTimes);

            // These two counts decide which view and scroll range are set up below, and whether
            // the counting thread starts at all.
            _TotalLinesProgram = _Maintenance.MaintenancePlanList.Count;
            _TotalLinesStatistic = _StatisticTimes.StatisticTimesList.Count;

            // No view is marked as shown yet. The button click handlers called below select the
            // first view.
            _ShowLog = false;
            _ShowPlan = false;
            _ShowStatistic = false;

            #region MANAGE STATISTIC
            #region INIT PENDING TIME VARIABLE
            // With no statistic entries, tsStatistic stays unallocated. That is harmless because
            // the counting loop only indexes it up to the statistic list count, which is then 0.
            if (_TotalLinesStatistic > 0)
            {
                // One accumulation buffer per statistic entry, at the same index as the list. It
                // collects time until the once-a-minute flush.
                tsStatistic = new TimeSpan[_TotalLinesStatistic];

                for (int i = 0; i < _StatisticTimes.StatisticTimesList.Count; i++)
                {
                    tsStatistic[i] = new TimeSpan(0, 0, 0);

                    // FoundMemory becomes true only when the entry's memory name resolves below.
                    _StatisticTimes.StatisticTimesList[i].FoundMemory = false;
                    // Types 2, 3 and 4 read a PLC bit. Types 0 and 1 need no memory and skip this
                    // resolution.
                    if (_StatisticTimes.StatisticTimesList[i].TypeToMeasure == 2 || _StatisticTimes.StatisticTimesList[i].TypeToMeasure == 3 || _StatisticTimes.StatisticTimesList[i].TypeToMeasure == 4)
                    {
                        int iAddress = 0, iBit = 0;
                        if (_StatisticTimes.StatisticTimesList[i].MemoryToRead != null)
                        {
                            // GetPlcVar turns the memory name into an address and a bit. On
                            // failure, or when no name is configured, both fall back to 0.
                            if (GetPlcVar(_StatisticTimes.StatisticTimesList[i].MemoryToRead, ref iAddress, ref iBit))
                            {
                                _StatisticTimes.StatisticTimesList[i].MemoryAddress = iAddress;
                                _StatisticTimes.StatisticTimesList[i].MemoryBit = iBit;
                                _StatisticTimes.StatisticTimesList[i].FoundMemory = true;
                                // A type 3 entry is a pulse counter, and it is marked active as
                                // soon as its bit resolves, because the loop never toggles
                                // MeasuringActive for type 3.
                                if (_StatisticTimes.StatisticTimesList[i].TypeToMeasure == 3)
                                {
                                    _StatisticTimes.StatisticTimesList[i].MeasuringActive = true;
                                }
                            }
                            else
                            {
                                _StatisticTimes.StatisticTimesList[i].MemoryAddress = 0;
                                _StatisticTimes.StatisticTimesList[i].MemoryBit = 0;
                            }
                        }
                        else
                        {
                            _StatisticTimes.StatisticTimesList[i].MemoryAddress = 0;
                            _StatisticTimes.StatisticTimesList[i].MemoryBit = 0;
                        }

                        // Type 4 adds a value read from a second memory on each pulse, so that
                        // memory's address, type and format are resolved as well.
                        if (_StatisticTimes.StatisticTimesList[i].TypeToMeasure == 4)
                        {
                            int iAddress1 = 0;
                            Cnc.Cnc.MemoryType mtType1 = Components.Cnc.Cnc.MemoryType.Standard;
                            Cnc.Cnc.MemoryFormat mfType1 = Components.Cnc.Cnc.MemoryFormat.Byte;
                            // MeasuringActive is set only when the increment memory resolves. The
                            // PLC bit above may resolve while this one fails.
                            if (GetIncrementVar(_StatisticTimes.StatisticTimesList[i].IncrementMemory, ref iAddress1, ref mtType1, ref mfType1))
                            {
                                _StatisticTimes.StatisticTimesList[i].IncrementMemoryAddress = iAddress1;
                                _StatisticTimes.StatisticTimesList[i].IncrementMemoryType = mtType1;
                                _StatisticTimes.StatisticTimesList[i].IncrementMemoryFormat = mfType1;
                                _StatisticTimes.StatisticTimesList[i].MeasuringActive = true;
                            }
                            else
                            {
                                // An address of -1 marks an unresolved increment memory. The type
                                // and format keep the Standard/Byte defaults they were initialised
                                // with.
                                _StatisticTimes.StatisticTimesList[i].IncrementMemoryAddress = -1;
                                _StatisticTimes.StatisticTimesList[i].IncrementMemoryType = mtType1;
                                _StatisticTimes.StatisticTimesList[i].IncrementMemoryFormat = mfType1;
                            }
                        }
                    }
                }

                // Display starts on the first line, using a 1-based line index.
                _SelectedLineProgram = 1;
                _ReferenceLineProgram = 1;
                _FirstLineShowedProgram = 1;

                // One scroll step per line over the statistic entries. For example, 5 entries give
                // a range of 0 to 4.
                vsBarProgram.Visible = true;
                vsBarProgram.SmallChange = 1;
                vsBarProgram.LargeChange = 1;
                vsBarProgram.Minimum = 0;
                vsBarProgram.Maximum = _TotalLinesStatistic - 1;
                vsBarProgram.Reposition(0);

                this.lbRepetitionHeader.Text = "";

                // When statistics exist, the statistic view is shown first. The maintenance block
                // below switches to the plan view only when there are no statistic entries.
                btShowStatistic_Click(null, null);
            }
            #endregion
            #endregion

            #region MANAGE MAINTENANCE
            #region INIT PENDING TIME VARIABLE
            // Same preparation for maintenance entries. With an empty plan, tsMaintenance stays
            // unallocated, and the loop's maintenance passes never run.
            if (_Maintenance.MaintenancePlanList.Count > 0)
            {
                // One accumulation buffer per plan entry at the same index, flushed into
                // TimeElapsed once a minute.
                tsMaintenance = new TimeSpan[_Maintenance.MaintenancePlanList.Count];

                for (int i = 0; i < _Maintenance.MaintenancePlanList.Count; i++)
                {
                    tsMaintenance[i] = new TimeSpan(0, 0, 0);

                    int iAddress = 0, iBit = 0;
                    // The error memory is the PLC bit set when the entry falls due. If the name
                    // does not resolve, the address and bit keep whatever values the entry already
                    // held.
                    if (GetPlcVar(_Maintenance.MaintenancePlanList[i].PlcSetErrorMemory, ref iAddress, ref iBit))
                    {
                        _Maintenance.MaintenancePlanList[i].PlcSetErrorMemoryAddress = iAddress;
                        _Maintenance.MaintenancePlanList[i].PlcSetErrorMemoryBit = iBit;
                    }

                    // Same resolution rules as for the statistic entries: types 2 to 4 need a
                    // check bit, type 3 is activated once it resolves, and type 4 also needs an
                    // increment memory.
                    if (_Maintenance.MaintenancePlanList[i].TypeToMeasure == 2 || _Maintenance.MaintenancePlanList[i].TypeToMeasure == 3 || _Maintenance.MaintenancePlanList[i].TypeToMeasure == 4)
                    {
                        int iAddress1 = 0, iBit1 = 0;
                        if (_Maintenance.MaintenancePlanList[i].PlcCheckMemory != null)
                        {
                            if (GetPlcVar(_Maintenance.MaintenancePlanList[i].PlcCheckMemory, ref iAddress1, ref iBit1))
                            {
                                _Maintenance.MaintenancePlanList[i].PlcCheckMemoryAddress = iAddress1;
                                _Maintenance.MaintenancePlanList[i].PlcCheckMemoryBit = iBit1;
                                if (_Maintenance.MaintenancePlanList[i].TypeToMeasure == 3)
                                {
                                    _Maintenance.MaintenancePlanList[i].MeasuringActive = true;
                                }
                            }
                            else
                            {
                                _Maintenance.MaintenancePlanList[i].PlcCheckMemoryAddress = 0;
                                _Maintenance.MaintenancePlanList[i].PlcCheckMemoryBit = 0;
                            }
                        }
                        else
                        {
                            _Maintenance.MaintenancePlanList[i].PlcCheckMemoryAddress = 0;
                            _Maintenance.MaintenancePlanList[i].PlcCheckMemoryBit = 0;
                        }

                        // For type 4, MeasuringActive depends on the increment memory resolving,
                        // not on the check bit.
                        if (_Maintenance.MaintenancePlanList[i].TypeToMeasure == 4)
                        {
                            int iAddress2 = 0;
                            Cnc.Cnc.MemoryType mtType2 = Components.Cnc.Cnc.MemoryType.Standard;
                            Cnc.Cnc.MemoryFormat mfType2 = Components.Cnc.Cnc.MemoryFormat.Byte;
                            if (GetIncrementVar(_Maintenance.MaintenancePlanList[i].IncrementMemory, ref iAddress2, ref mtType2, ref mfType2))
                            {
                                _Maintenance.MaintenancePlanList[i].IncrementMemoryAddress = iAddress2;
                                _Maintenance.MaintenancePlanList[i].IncrementMemoryType = mtType2;
                                _Maintenance.MaintenancePlanList[i].IncrementMemoryFormat = mfType2;
                                _Maintenance.MaintenancePlanList[i].MeasuringActive = true;
                            }
                            else
                            {
                                // An address of -1 marks an unresolved increment memory for the
                                // counting loop.
                                _Maintenance.MaintenancePlanList[i].IncrementMemoryAddress = -1;
                                _Maintenance.MaintenancePlanList[i].IncrementMemoryType = mtType2;
                                _Maintenance.MaintenancePlanList[i].IncrementMemoryFormat = mfType2;
                            }
                        }
                    }
                }

                // The line indices are reset again, so they also hold when only maintenance
                // entries exist.
                _SelectedLineProgram = 1;
                _ReferenceLineProgram = 1;
                _FirstLineShowedProgram = 1;

                // The scroll range follows the plan only when there are no statistics. Otherwise
                // the statistic setup above already fixed the range and the shown view.
                if (_TotalLinesStatistic <= 0)
                {
                    vsBarProgram.Visible = true;
                    vsBarProgram.SmallChange = 1;
                    vsBarProgram.LargeChange = 1;
                    vsBarProgram.Minimum = 0;
                    vsBarProgram.Maximum = _TotalLinesProgram - 1;
                    vsBarProgram.Reposition(0);

                    // Highlights the plan button with the menu header colour and gives the other
                    // two the control's own background.
                    btShowStatistic.BT_BackColor = BackColor;
                    btShowPlan.BT_BackColor = _MP_MenuHeaderBackColor;
                    btShowLog.BT_BackColor = BackColor;

                    // Opens the plan view, because there are no statistic entries to show instead.
                    btShowPlan_Click(null, null);
                }
            }
            #endregion

            #region INIT MANAGER TIME PENDING
            // The counting thread is started only when at least one list has entries.
            if (_TotalLinesProgram > 0 || _TotalLinesStatistic > 0)
            {
                // The null check keeps a second initialization from starting another counting
                // thread.
                if (thTimerToCount == null)
                {
                    thTimerToCount = new System.Threading.Thread(thTimerTimeToCount);
                    // As a background thread it does not keep the process alive. Below-normal
                    // priority keeps the 150 ms polling from competing with the UI.
                    thTimerToCount.IsBackground = true;
                    thTimerToCount.Priority = System.Threading.ThreadPriority.BelowNormal;
                    thTimerToCount.Start();
                }
            }
            #endregion
            #endregion

            // Draws the program screen with the values loaded above.
            UpdateProgramScreen();
            // This is the reference time the counting loop measures its first interval from. Each
            // pass then moves it forward to the current time.
            dtLastGot = DateTime.Now;
        }

        /// <summary>
        /// Handles a declined maintenance confirmation. The entry is postponed rather than reset:
        /// its TimeExceeded count grows by one and its elapsed time is kept.
        /// </summary>
        void _Cnc_CncConfirmationBoxCancel(object sender, EventArgs e)
        {
            // NumberToShow is 0 when no warning is pending, so a Cancel with nothing pending does
            // nothing.
            if ((ComponentNameFromToShow == _Cnc.ConfirmationBoxComponentNameFrom) && NumberToShow > 0)
            {
                ShowMessage = false;
                WaitingConfirmationReply = false;
                // TimeExceeded counts how many times this entry's warning was dismissed without
                // doing the maintenance.
                _Maintenance.MaintenancePlanList[IndexToShow].TimeExceeded += 1;
                _ExeChannel.SaveMaintenancePlanValues(_Maintenance);
                DateTime dt = DateTime.Now;
                // The TP and TE values are formatted with one decimal in en-US culture, so 12.5 is
                // logged as "12.5" whatever the machine's decimal separator is.
                AddRegistryToLogFile("[" + dt.ToString("dd/MM/yyyy HH:mm") + "] - " + Message01 + " - " + GetTranslatedText(_Maintenance.MaintenancePlanList[IndexToShow].Name) + " - TP:" + _Maintenance.MaintenancePlanList[IndexToShow].TimeProgrammed.ToString("F1", new System.Globalization.CultureInfo("en-US")) + " - TE:" + _Maintenance.MaintenancePlanList[IndexToShow].TimeElapsed.ToString("F1", new System.Globalization.CultureInfo("en-US")));
                // The new log line is saved right away, before the pending state is cleared.
                SaveLogFile();
                // Clearing the index, the number and the shared box fields ends the pending
                // warning. With the sender name now empty, later box replies no longer match this
                // component.
                IndexToShow = 0;
                NumberToShow = 0;
                _Cnc.ConfirmationBoxMessageHeader = MessageHeaderToShow = "";
                _Cnc.ConfirmationBoxMessageContent = MessageContentToShow = "";
                _Cnc.ConfirmationBoxComponentNameFrom = "";
            }
        }

        /// <summary>
        /// Handles an accepted confirmation. The result depends on _EditionIsPermitted: with
        /// permission the entry is reset as done, without it the reply counts as a postponement and
        /// a warning is shown.
        /// </summary>
        void _Cnc_CncConfirmationBoxOk(object sender, EventArgs e)
        {
            // Confirmation is made
            if (ComponentNameFromToShow == _Cnc.ConfirmationBoxComponentNameFrom)
            {
                // The sender name check above has no NumberToShow condition. With permission, a
                // reply while nothing is pending falls through here and does nothing.
                if (_EditionIsPermitted)
                {
                    if (NumberToShow > 0)
                    {
                        ShowMessage = false;
                        WaitingConfirmationReply = false;
                        // The maintenance counts as done: both the exceeded count and the elapsed
                        // time go back to 0, so measuring starts over toward TimeProgrammed.
                        _Maintenance.MaintenancePlanList[IndexToShow].TimeExceeded = 0;
                        _Maintenance.MaintenancePlanList[IndexToShow].TimeElapsed = 0;
                        UpdateProgramScreen();
                        // Clears the PLC error bit that the loop sets while the entry is due. The
                        // loop only sets it again once the elapsed time reaches the programmed
                        // time again.
                        ResetPlcValue(_Maintenance.MaintenancePlanList[IndexToShow].PlcSetErrorMemoryAddress, _Maintenance.MaintenancePlanList[IndexToShow].PlcSetErrorMemoryBit);
                        _ExeChannel.SaveMaintenancePlanValues(_Maintenance);
                        DateTime dt = DateTime.Now;
                        // This line is built after TimeElapsed was set to 0, so its TE value reads
                        // "0.0".
                        AddRegistryToLogFile("[" + dt.ToString("dd/MM/yyyy HH:mm") + "] - " + Message02 + " - " + GetTranslatedText(_Maintenance.MaintenancePlanList[IndexToShow].Name) + " - TP:" + _Maintenance.MaintenancePlanList[IndexToShow].TimeProgrammed.ToString("F1", new System.Globalization.CultureInfo("en-US")) + " - TE:" + _Maintenance.MaintenancePlanList[IndexToShow].TimeElapsed.ToString("F1", new System.Globalization.CultureInfo("en-US")));
                        SaveLogFile();
                        IndexToShow = 0;
                        NumberToShow = 0;
                        _Cnc.ConfirmationBoxMessageHeader = MessageHeaderToShow = "";
                        _Cnc.ConfirmationBoxMessageContent = MessageContentToShow = "";
                        _Cnc.ConfirmationBoxComponentNameFrom = "";
                    }
                }
                else if (NumberToShow > 0)
                {
                    // Without edit permission, OK is treated like Cancel. The entry stays due and
                    // its exceeded count grows by one.
                    ShowMessage = false;
                    WaitingConfirmationReply = false;
                    _Maintenance.MaintenancePlanList[IndexToShow].TimeExceeded += 1;
                    _ExeChannel.SaveMaintenancePlanValues(_Maintenance);
                    DateTime dt = DateTime.Now;
                    // This log line records only the entry name, with no TP or TE values.
                    AddRegistryToLogFile("[" + dt.ToString("dd/MM/yyyy HH:mm") + "] - " + Message11 + " - " + GetTranslatedText(_Maintenance.MaintenancePlanList[IndexToShow].Name));
                    SaveLogFile();
                    IndexToShow = 0;
                    NumberToShow = 0;
                    _Cnc.ConfirmationBoxMessageHeader = MessageHeaderToShow = "";
                    _Cnc.ConfirmationBoxMessageContent = MessageContentToShow = "";
                    _Cnc.ConfirmationBoxComponentNameFrom = "";
                    // Tells the operator the reset was not allowed. The 2000 value is passed to
                    // WarningMessage as given.
                    _Cnc.warningMonitor1.WarningMessage(Message10, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                }
            }
        }

        /// <summary>
        /// Body of the counting thread. Each pass, about every 150 ms, adds the real time since the
        /// previous pass to every entry that is measuring now, flushes the buffers roughly once a
        /// minute, checks due entries and requests screen refreshes and saves.
        /// </summary>
        void thTimerTimeToCount()
        {
            // Nothing in the loop sets this flag to false.
            bool main_execute_timer = true;
            // Unlike the two flags below, this one is declared outside the loop and is cleared
            // only after a status refresh has been requested.
            bool moreJournalChangesToScreen = false;
            bool moreChangesFromScreen;
            bool moreJournalStatChangesToScreen;

            // Each pass runs only after the CNC reports it is initialized. Otherwise the thread
            // just sleeps.
            while (main_execute_timer)
            {
                if (_CncInitialized)
                {
                    moreChangesFromScreen = false;
                    moreJournalStatChangesToScreen = false;

                    // Measures real time between passes instead of assuming 150 ms, so slow passes
                    // are still counted in full.
                    DateTime dtNow = DateTime.Now;
                    TimeSpan tsSpanSince = dtNow.Subtract(dtLastGot);
                    dtLastGot = dtNow;
                    // Two separate accumulators: one decides when elapsed time is flushed, the
                    // other when overdue minutes are added. Each is reset on its own.
                    tsAcumulated += tsSpanSince;
                    tsAcumulatedToExceed += tsSpanSince;

                    // The same index variable is reused by all the loops below.
                    int i;
                    #region MANAGE THE MEASURING MAINTENANCE
                    // Only entries with a positive TimeProgrammed are measured. The others are
                    // marked inactive in the else branch.
                    for (i = 0; i < _Maintenance.MaintenancePlanList.Count; i++)
                    {
                        // Measuring types: 0 counts always, 1 counts while a program runs, 2
                        // counts while a PLC bit is set, 3 adds 1 per PLC pulse, and 4 adds a
                        // PLC-read value per pulse.
                        if (_Maintenance.MaintenancePlanList[i].TimeProgrammed > 0)
                        {
                            switch (_Maintenance.MaintenancePlanList[i].TypeToMeasure)
                            {
                                // Type 0 adds every interval to the buffer, so the entry counts
                                // whenever the loop runs.
                                case 0:
                                    {
                                        tsMaintenance[i] += tsSpanSince;
                                        _Maintenance.MaintenancePlanList[i].MeasuringActive = true;
                                        break;
                                    }
                                // Type 1 counts only while execution is running and the simulation
                                // mode is either 0 or SIMULATION_POINTS. Other simulation modes do
                                // not count as machine time.
                                case 1:
                                    {
                                        // The status, mode and move information are fetched from
                                        // the channel on every pass and for every type 1 entry.
                                        _ExeChannel.GetStatusExecution(ref _MP_ExeStatus);
                                        _ExeChannel.GetModeSimulation(ref _MP_SimMode);
                                        _ExeChannel.GetEXEMoveInfo(ref _PE_MoveStatus);
                                        // The simulation mode is compared with 0 and with
                                        // SIMULATION_POINTS.
                                        if (_ExeChannel.IsExecutionRunning &&
                                            ((_MP_SimMode == 0) ||
                                              (_MP_SimMode == Components.Cnc.Cnc.MODE_SIMULATION.SIMULATION_POINTS)))
                                        {
                                            // A status refresh is requested only when the active
                                            // state changes while the plan view is shown. A steady
                                            // state causes no refresh.
                                            if (!_Maintenance.MaintenancePlanList[i].MeasuringActive && _ShowPlan)
                                            {
                                                moreJournalChangesToScreen = true;
                                            }
                                            // The interval goes into the per-entry buffer.
                                            // TimeElapsed changes only at the once-a-minute flush.
                                            tsMaintenance[i] += tsSpanSince;
                                            _Maintenance.MaintenancePlanList[i].MeasuringActive = true;
                                        }
                                        else
                                        {
                                            // Same change check on the way to inactive, so the
                                            // screen shows that measuring stopped.
                                            if (_Maintenance.MaintenancePlanList[i].MeasuringActive && _ShowPlan)
                                            {
                                                moreJournalChangesToScreen = true;
                                            }
                                            _Maintenance.MaintenancePlanList[i].MeasuringActive = false;
                                        }
                                        break;
                                    }
                                // Type 2 measures for as long as the resolved check bit is set,
                                // with the same change check as type 1.
                                case 2:
                                {
                                    // If the check memory did not resolve, this reads address 0,
                                    // bit 0.
                                    if (_Cnc.GetPlcBitValue(_Maintenance.MaintenancePlanList[i].PlcCheckMemoryAddress, _Maintenance.MaintenancePlanList[i].PlcCheckMemoryBit))
                                    {
                                        if (!_Maintenance.MaintenancePlanList[i].MeasuringActive && _ShowPlan)
                                        {
                                            moreJournalChangesToScreen = true;
                                        }
                                        tsMaintenance[i] += tsSpanSince;
                                        _Maintenance.MaintenancePlanList[i].MeasuringActive = true;
                                    }
                                    else
                                    {
                                        if (_Maintenance.MaintenancePlanList[i].MeasuringActive && _ShowPlan)
                                        {
                                            moreJournalChangesToScreen = true;
                                        }
                                        _Maintenance.MaintenancePlanList[i].MeasuringActive = false;
                                    }
                                    break;
                                }
                                // Type 3 turns each set bit into one count. The bit is reset right
                                // away, so a pulse is counted once and a new count needs the PLC
                                // to set it again.
                                case 3:
                                    {
                                        // While the bit is clear, nothing happens, and
                                        // MeasuringActive is left as set at initialization.
                                        if (_Cnc.GetPlcBitValue(_Maintenance.MaintenancePlanList[i].PlcCheckMemoryAddress, _Maintenance.MaintenancePlanList[i].PlcCheckMemoryBit))
                                        {
                                            // The bit is reset before the count is added, so the
                                            // next pass cannot see the same pulse again.
                                            ResetPlcValue(_Maintenance.MaintenancePlanList[i].PlcCheckMemoryAddress, _Maintenance.MaintenancePlanList[i].PlcCheckMemoryBit);
                                            // The count goes straight into TimeElapsed, without
                                            // the minute buffer. The minute flush skips type 3
                                            // entries.
                                            _Maintenance.MaintenancePlanList[i].TimeElapsed = _Maintenance.MaintenancePlanList[i].TimeElapsed + 1;
                                            // The refresh is routed through Misc.InvokeWithLog on
                                            // this control instead of being called directly from
                                            // this thread.
                                            Misc.InvokeWithLog(this, (EventHandler)delegate { UpdateProgramScreen(); }, true);
                                        }
                                        break;
                                    }
                                // Type 4 works like type 3, but the amount added is read from the
                                // increment memory resolved at initialization.
                                case 4:
                                    {
                                        // As with type 3, the check bit is reset before its
                                        // increment is applied.
                                        if (_Cnc.GetPlcBitValue(_Maintenance.MaintenancePlanList[i].PlcCheckMemoryAddress, _Maintenance.MaintenancePlanList[i].PlcCheckMemoryBit))
                                        {
                                            ResetPlcValue(_Maintenance.MaintenancePlanList[i].PlcCheckMemoryAddress, _Maintenance.MaintenancePlanList[i].PlcCheckMemoryBit);
                                            // If GetIncrementValue fails, for example with the -1
                                            // address set for an unresolved memory, nothing is
                                            // added, but the pulse is still consumed and the
                                            // screen still refreshed.
                                            float Increment = 0;
                                            if (GetIncrementValue(ref Increment, _Maintenance.MaintenancePlanList[i].IncrementMemoryAddress, _Maintenance.MaintenancePlanList[i].IncrementMemoryType, _Maintenance.MaintenancePlanList[i].IncrementMemoryFormat))
                                            {
                                                _Maintenance.MaintenancePlanList[i].TimeElapsed = _Maintenance.MaintenancePlanList[i].TimeElapsed + Increment;
                                            }
                                            // The screen is refreshed whether or not the increment
                                            // could be read.
                                            Misc.InvokeWithLog(this, (EventHandler)delegate { UpdateProgramScreen(); }, true);
                                        }
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            // An entry with TimeProgrammed of 0 or less is marked inactive. A
                            // status refresh is requested only if it was active while the plan
                            // view is shown.
                            if (_Maintenance.MaintenancePlanList[i].MeasuringActive && _ShowPlan)
                            {
                                moreJournalChangesToScreen = true;
                            }
                            _Maintenance.MaintenancePlanList[i].MeasuringActive = false;
                        }
                    }
                    #endregion
                    #region MANAGE THE MEASURING STATISTIC
                    // Statistic entries use the same type codes, but with no TimeProgrammed
                    // condition, so every entry is measured.
                    for (i = 0; i < _StatisticTimes.StatisticTimesList.Count; i++)
                    {
                        switch (_StatisticTimes.StatisticTimesList[i].TypeToMeasure)
                        {
                            // Type 0 statistics add every interval.
                            case 0:
                                {
                                    tsStatistic[i] += tsSpanSince;
                                    _StatisticTimes.StatisticTimesList[i].MeasuringActive = true;
                                    break;
                                }
                            // Same running and simulation-mode rule as maintenance type 1. A state
                            // change raises the shared refresh flag only while the statistic view
                            // is shown.
                            case 1:
                                {
                                    _ExeChannel.GetStatusExecution(ref _MP_ExeStatus);
                                    _ExeChannel.GetModeSimulation(ref _MP_SimMode);
                                    _ExeChannel.GetEXEMoveInfo(ref _PE_MoveStatus);
                                    if (_ExeChannel.IsExecutionRunning &&
                                        ((_MP_SimMode == 0) ||
                                          (_MP_SimMode == Components.Cnc.Cnc.MODE_SIMULATION.SIMULATION_POINTS)))
                                    {
                                        if (!_StatisticTimes.StatisticTimesList[i].MeasuringActive && _ShowStatistic)
                                        {
                                            moreJournalChangesToScreen = true;
                                        }
                                        tsStatistic[i] += tsSpanSince;
                                        _StatisticTimes.StatisticTimesList[i].MeasuringActive = true;
                                    }
                                    else
                                    {
                                        if (_StatisticTimes.StatisticTimesList[i].MeasuringActive && _ShowStatistic)
                                        {
                                            moreJournalChangesToScreen = true;
                                        }
                                        _StatisticTimes.StatisticTimesList[i].MeasuringActive = false;
                                    }
                                    break;
                                }
                            // Type 2 statistics measure while MemoryAddress/MemoryBit is set.
                            // Those are 0/0 when the memory did not resolve.
                            case 2:
                                {
                                    if (_Cnc.GetPlcBitValue(_StatisticTimes.StatisticTimesList[i].MemoryAddress, _StatisticTimes.StatisticTimesList[i].MemoryBit))
                                    {
                                        if (!_StatisticTimes.StatisticTimesList[i].MeasuringActive && _ShowStatistic)
                                        {
                                            moreJournalChangesToScreen = true;
                                        }
                                        tsStatistic[i] += tsSpanSince;
                                        _StatisticTimes.StatisticTimesList[i].MeasuringActive = true;
                                    }
                                    else
                                    {
                                        if (_StatisticTimes.StatisticTimesList[i].MeasuringActive && _ShowStatistic)
                                        {
                                            moreJournalChangesToScreen = true;
                                        }
                                        _StatisticTimes.StatisticTimesList[i].MeasuringActive = false;
                                    }
                                    break;
                                }
                            // Type 3 statistics count one per pulse straight into TimeElapsed,
                            // resetting the bit first.
                            case 3:
                                {
                                    if (_Cnc.GetPlcBitValue(_StatisticTimes.StatisticTimesList[i].MemoryAddress, _StatisticTimes.StatisticTimesList[i].MemoryBit))
                                    {
                                        // Types 3 and 4 reset the same bit that is read, so each
                                        // PLC pulse is consumed once.
                                        ResetPlcValue(_StatisticTimes.StatisticTimesList[i].MemoryAddress, _StatisticTimes.StatisticTimesList[i].MemoryBit);
                                        _StatisticTimes.StatisticTimesList[i].TimeElapsed = _StatisticTimes.StatisticTimesList[i].TimeElapsed + 1;
                                        Misc.InvokeWithLog(this, (EventHandler)delegate { UpdateProgramScreen(); }, true);
                                    }
                                    break;
                                }
                            case 4:
                                {
                                    if (_Cnc.GetPlcBitValue(_StatisticTimes.StatisticTimesList[i].MemoryAddress, _StatisticTimes.StatisticTimesList[i].MemoryBit))
                                    {
                                        ResetPlcValue(_StatisticTimes.StatisticTimesList[i].MemoryAddress, _StatisticTimes.StatisticTimesList[i].MemoryBit);
                                        float Increment = 0;
                                        // The increment is read with the statistic entry's own
                                        // resolved memory. On failure only the pulse is consumed.
                                        if (GetIncrementValue(ref Increment, _StatisticTimes.StatisticTimesList[i].IncrementMemoryAddress, _StatisticTimes.StatisticTimesList[i].IncrementMemoryType, _StatisticTimes.StatisticTimesList[i].IncrementMemoryFormat))
                                        {
                                            _StatisticTimes.StatisticTimesList[i].TimeElapsed = _StatisticTimes.StatisticTimesList[i].TimeElapsed + Increment;
                                        }
                                        Misc.InvokeWithLog(this, (EventHandler)delegate { UpdateProgramScreen(); }, true);
                                    }
                                    break;
                                }
                        }
                    }
                    #endregion
                    #region COUNTER TIMERS STATISTICS AND MAINTENANCE
                    // The minute has passed
                    if (tsAcumulated.Minutes >= 1)
                    {
                        #region MAINTENANCE COUNTER
                        // The flush runs once the minutes part of the accumulator reaches 1, so
                        // about once a minute since it is reset after each flush. Each buffer is
                        // turned into a fraction of an hour and added to TimeElapsed.
                        for (i = 0; i < _Maintenance.MaintenancePlanList.Count; i++)
                        {
                            // Type 3 entries are skipped: their TimeElapsed holds pulse counts,
                            // not time.
                            if (_Maintenance.MaintenancePlanList[i].TypeToMeasure != 3)
                            {
                                // Only buffers that hold minutes or seconds are flushed. An empty
                                // buffer causes no save.
                                if (tsMaintenance[i].Minutes > 0 || tsMaintenance[i].Seconds > 0)
                                {
                                    // For example, a buffer of 1 minute 30 seconds adds 1/60 +
                                    // 30/3600 = 0.025 to TimeElapsed. Fractions of a second are
                                    // not added.
                                    _Maintenance.MaintenancePlanList[i].TimeElapsed = _Maintenance.MaintenancePlanList[i].TimeElapsed + tsMaintenance[i].Minutes / 60f + tsMaintenance[i].Seconds / 3600f;
                                    // Marks the plan for saving at the end of this pass.
                                    moreChangesFromScreen = true;
                                    tsMaintenance[i] = new TimeSpan(0, 0, 0);
                                }
                            }
                        }
                        #endregion
                        #region STATISTIC COUNTER
                        // Statistic buffers are flushed the same way, with no type exclusion.
                        for (i = 0; i < _StatisticTimes.StatisticTimesList.Count; i++)
                        {
                            // Only buffers with minutes or seconds are flushed, and each flush
                            // marks the statistics for saving.
                            if (tsStatistic[i].Minutes > 0 || tsStatistic[i].Seconds > 0)
                            {
                                _StatisticTimes.StatisticTimesList[i].TimeElapsed = _StatisticTimes.StatisticTimesList[i].TimeElapsed + tsStatistic[i].Minutes / 60f + tsStatistic[i].Seconds / 3600f;
                                moreJournalStatChangesToScreen = true;
                                tsStatistic[i] = new TimeSpan(0, 0, 0);
                            }
                        }
                        // Resetting starts the next one-minute window. Time that passes after this
                        // point counts toward the next flush.
                        tsAcumulated = new TimeSpan(0, 0, 0);
                        #endregion
                        // Redraws the program screen after the flush, whether or not any buffer
                        // held time.
                        Misc.InvokeWithLog(this, (EventHandler)delegate { UpdateProgramScreen(); }, true);
                    }
                    #endregion
                    #region COUNTER TIMERS TIME TO EXCEED
                    // The minute has passed
                    if (tsAcumulatedToExceed.Minutes >= 1)
                    {
                        // Once a minute, every entry that is due, meaning TimeElapsed at least
                        // TimeProgrammed with TimeProgrammed above 0, gets the passed minutes
                        // added to TimeExceededElapsed. This is how long it has been overdue since
                        // its last warning.
                        for (i = 0; i < _Maintenance.MaintenancePlanList.Count; i++)
                        {
                            if ((_Maintenance.MaintenancePlanList[i].TimeElapsed >= _Maintenance.MaintenancePlanList[i].TimeProgrammed) &&
                                (_Maintenance.MaintenancePlanList[i].TimeProgrammed > 0))
                            {
                                // Seconds / 60 is integer division and is 0 for any seconds value
                                // from 0 to 59, so only whole minutes are added. With 1 minute 40
                                // seconds accumulated, this adds 1.
                                _Maintenance.MaintenancePlanList[i].TimeExceededElapsed = 
                                    _Maintenance.MaintenancePlanList[i].TimeExceededElapsed + 
                                    tsAcumulatedToExceed.Minutes + tsAcumulatedToExceed.Seconds / 60;
                            }
                        }
                        // The overdue accumulator is reset whether or not any entry was due.
                        tsAcumulatedToExceed = new TimeSpan(0, 0, 0);
                    }
                    #endregion
                    #region ERROR MEMORY UPDATE
                    // Runs on every pass, not only once a minute. Each due entry has its PLC error
                    // bit set, and a warning is raised once its overdue minutes reach
                    // TimeToWarnAgain.
                    for (i = 0; i < _Maintenance.MaintenancePlanList.Count; i++)
                    {
                        // Same due condition as above. Entries with no programmed time never raise
                        // the error bit.
                        if (_Maintenance.MaintenancePlanList[i].TimeElapsed >= _Maintenance.MaintenancePlanList[i].TimeProgrammed &&
                            _Maintenance.MaintenancePlanList[i].TimeProgrammed > 0)
                        {
                            // The error bit is written on every pass while the entry is due. A
                            // confirmed reset clears it again.
                            SetPlcValue(_Maintenance.MaintenancePlanList[i].PlcSetErrorMemoryAddress,
                                        _Maintenance.MaintenancePlanList[i].PlcSetErrorMemoryBit);
                            // No new warning is raised while the shared confirmation box is open.
                            // The entry is checked again on later passes.
                            if (_Maintenance.MaintenancePlanList[i].TimeExceededElapsed >= _Maintenance.MaintenancePlanList[i].TimeToWarnAgain &&
                                !_Cnc.ConfirmationBox)
                            {
                                // IndexToShow and NumberToShow tell the OK and Cancel handlers
                                // which entry the reply belongs to.
                                ShowMessage = true;
                                IndexToShow = i;
                                NumberToShow = _Maintenance.MaintenancePlanList[i].Number;
                                // Header and content come from the text list at the same index as
                                // the plan entry.
                                _Cnc.ConfirmationBoxMessageHeader = MessageHeaderToShow = GetTranslatedText(_MaintenanceTexts.MaintenancePlanTextsList[i].MessageHeader);
                                // The content is the translated name, a blank line, then the
                                // translated message. Each ';' in that message becomes a line
                                // break, {0} takes TimeProgrammed and {1} takes TimeToWarnAgain.
                                _Cnc.ConfirmationBoxMessageContent = MessageContentToShow =
                                    GetTranslatedText(_MaintenanceTexts.MaintenancePlanTextsList[i].Name) + Environment.NewLine + Environment.NewLine +
                                    string.Format(GetTranslatedText(_MaintenanceTexts.MaintenancePlanTextsList[i].MessageContent).Replace(";", Environment.NewLine), _Maintenance.MaintenancePlanList[i].TimeProgrammed, _Maintenance.MaintenancePlanList[i].TimeToWarnAgain);

                                // Records this component as the box's sender, so the name check in
                                // the reply handlers accepts the answer.
                                _Cnc.ConfirmationBoxComponentNameFrom = ComponentNameFromToShow;
                                // Restarts the overdue count, so the next warning for this entry
                                // comes only after another TimeToWarnAgain minutes.
                                _Maintenance.MaintenancePlanList[i].TimeExceededElapsed = 0;

                                // The dialog is opened through Misc.InvokeWithLog on this control,
                                // not directly from the counting thread.
                                Misc.InvokeWithLog(this, (EventHandler)delegate { ShowConfirmationDialog(MessageHeaderToShow, MessageContentToShow); }, true);
                            }
                        }
                    }
                    #endregion
                    #region REFRESH VIEW
                    // One status refresh covers every measuring-state change seen on this pass.
                    if (moreJournalChangesToScreen)
                    {
                        Misc.InvokeWithLog(this, (EventHandler)delegate { UpdateStatusScreen(); }, true);
                        moreJournalChangesToScreen = false;
                    }
                    // The plan is saved only when the minute flush changed an entry.
                    if (moreChangesFromScreen)
                    {
                        _ExeChannel.SaveMaintenancePlanValues(_Maintenance);
                    }
                    // The statistics are saved only when the minute flush changed an entry.
                    if (moreJournalStatChangesToScreen)
                    {
                        _ExeChannel.SaveStatisticTimesValues(_StatisticTimes);
                    }
                    #endregion
                }
                    // The pause sets the polling rate. Because the interval is measured with real
                    // time, a longer pause makes counting coarser but not less accurate in total.
                    System.Threading.Thread.Sleep(150);
            }

            // Clears the thread reference if the loop ever exits.
            thTimerToCount = null;
        }

        /// <summary>
        /// Shows the warning as a modal dialog and routes the user's answer into the same handlers
        /// used by the shared confirmation box.
        /// </summary>
        private void ShowConfirmationDialog(string header, string message)
        {
            // The dialog uses the component's OK and Cancel texts and is given the CNC object
            // before it is drawn.
            DialogConfirmation frmDialog = new DialogConfirmation();
            frmDialog.HeaderText = header;
            frmDialog.DescriptionText = message;
            frmDialog.ButtonOkText = TextOk;
            frmDialog.ButtonCancelText = TextCancel;
            frmDialog.Cnc = _Cnc;
            frmDialog.DrawObject();
            // Only an OK result counts as confirmation. Closing the dialog any other way is
            // handled as Cancel.
            if (frmDialog.ShowDialog() == DialogResult.OK)
            {
                // The sender name was set to this component when the warning was raised, so the
                // handler's name check passes.
                _Cnc_CncConfirmationBoxOk(null, null);
            }
            else
            {
                // Any other dialog result postpones the entry through the Cancel handler.
                _Cnc_CncConfirmationBoxCancel(null, null);
            }
        }

        #endregion
    }
}
