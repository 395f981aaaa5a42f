/*
 * Shows the .dxf files found in DXF\DXF under the controller root as a scrolling list, previews
 * the selected one as a bitmap rendered on a background thread and cached by file name, and turns
 * it into CSV, table, ISO and XML output before asking the controller to convert a program through
 * reserved registers. InitDxfList builds a fixed set of row panels that SetFirstVisibleItem
 * relabels as the view moves, and SelectItem ties keys, clicks and the scrollbar to the highlight,
 * the preview and the scrollbar value. CheckDirectory runs on each component refresh, compares a
 * snapshot of the folder with a fresh listing and rebuilds the list when files change. The options
 * menu, generation dialog, delete confirmation and import result are tracked by flags and panel
 * visibility, and _Cnc_KeyPressed sends keys to whichever is open. A conversion runs
 * GenerateProgram, then ReplaceProgramComment, then RunPgmToConvert, which starts a thread that
 * polls the conversion status.
 */
using System;
using System.IO;
using System.Threading;
using DxfParserLib;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using DxfParserLib.DxfEntities;
using System.Xml.Serialization;
using BRANELOR.Components.CncPanelEx;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using BRANELOR.Components.TextBoxEx;
using BRANELOR.Components.ButtonEx;
using BRANELOR.Components.Properties;
using BRANELOR.Components.NumberBox;
using BRANELOR.Components.LabelEx;
using BRANELOR.Components.VerticalScrollBar;
using BRANELOR.Components.PictureBoxEx;
using BRANELOR.Components;
using BRANELOR.Components.WarningMonitor;

namespace BRANELOR.Components.DxfViewer
{
    public class DxfViewer : CncUserControl
    {
        /// <summary>
        /// Folder paths relative to _Cnc.DirectoryPathRoot; callers join them to file names with a
        /// backslash. PGM_FOLDER already ends in a backslash, so btConfirmGenerate_Click appends
        /// the program number straight to it.
        /// </summary>
        public const string DXF_FOLDER = @"DXF\DXF";
        public const string PNG_FOLDER = @"DXF\PNG";
        public const string CSV_FOLDER = @"DXF\CSV";
        public const string ISO_FOLDER = @"DXF\ISO";
        public const string XML_FOLDER = @"DXF\XML";
        public const string TAB_FOLDER = @"DXF\TAB";
        public const string PGM_FOLDER = @"PROGRAMS\";

        //
        // propriedades definidas pelo utilizador
        //

        //
        // scroll bar cursor color
        //

        private Dictionary<string, Bitmap> _cachedImages = new Dictionary<string, Bitmap>();

        /// <summary>
        /// Backing field for DV_ScrollBarCursorColor. The setter pushes the value to
        /// verticalScrollBar1, but each _Cnc_ScreenUpdate pass assigns _Cnc.ColorOfScrollBarCursor
        /// to the bar, so a value set here lasts only until the next layout pass.
        /// </summary>
        private Color _scrollBarCursorColor = Color.Gray;
        [Browsable(true), Category("Cnc"), Description("Scroll bar cursor color"), DefaultValue(1)]
        public Color DV_ScrollBarCursorColor
        {
            get { return _scrollBarCursorColor; }
            set { _scrollBarCursorColor = value; verticalScrollBar1.BarCursorColor = _scrollBarCursorColor; }
        }

        //
        // scroll bar color
        //
        private Color _scrollBarColor = Color.LightGray;
        /// <summary>
        /// Works like the cursor color: the setter copies the value to verticalScrollBar1.BarColor,
        /// and _Cnc_ScreenUpdate later overwrites it with _Cnc.ColorOfScrollBar.
        /// </summary>
        [Category("Cnc"), Browsable(true), Description("Scroll bar color"), DefaultValue(1)]
        public Color DV_ScrollBarColor
        {
            get { return _scrollBarColor; }
            set { _scrollBarColor = value; verticalScrollBar1.BarColor = value; }
        }


        /// <summary>
        /// Both accessors work only on _backColor; base.BackColor is never assigned here, and the
        /// getter returns the stored value rather than the base one.
        /// </summary>
        public override Color BackColor
        {
            get { return _backColor; }
            set { /* apenas para mostrar que a cor de fundo pode ser alterada mas nao vai alterar nada */ _backColor = value; }
        }

        //
        // fim das propriedades
        //

        //
        // dimenssoes das scroll bars
        //

        private int _DV_ScrollWidth = 40;
        /// <summary>
        /// Share of the control's width given to the file list; the preview gets the rest. With the
        /// default width of 627, the list is (int)(627 * 0.4) = 250 pixels and the preview 377.
        /// </summary>
        private double proportion = 0.4;
        /// <summary>
        /// Padding in pixels used throughout the layout, and added to the text height to give each
        /// list row its height.
        /// </summary>
        private int _space = 10;
        private Color _backColor = SystemColors.Control;


        /// <summary>
        /// Makes the first CheckDirectory call rebuild the list even though its snapshot was just
        /// taken and the file counts match; cleared on that first pass.
        /// </summary>
        private bool _ForcedUpdateFirstTime = true;

        /// <summary>
        /// File names (not paths) of the DXF files shown, in the order GetDxfList returned them;
        /// _selectedItem and _firstVisibleItemIndex index into it.
        /// </summary>
        private List<string> _items;
        /// <summary>
        /// Row panels and their labels, one pair per visible row and never more than _items.Count.
        /// Rows are reused while scrolling: row i shows _items[i + _firstVisibleItemIndex].
        /// </summary>
        private List<CncPanelEx.CncPanelEx> _itemsPanels;
        private List<Label> _itemsLabels;
        /// <summary>
        /// How many rows fit in pnList, fixed when InitDxfList runs; a resize alone does not
        /// recompute it.
        /// </summary>
        private int _numVisibleItems;
        /// <summary>
        /// Index in _items of the item shown in the top row.
        /// </summary>
        private int _firstVisibleItemIndex;
        /// <summary>
        /// Index in _items of the highlighted item; GenerateProgram, DeleteSelectedItem and the
        /// delete confirmation all act on it.
        /// </summary>
        private int _selectedItem;
        /// <summary>
        /// Most recently started preview job; GenerateImage flags it as cancelled before starting a
        /// new one.
        /// </summary>
        private ImageWorker _imageWorker;
        /// <summary>
        /// Target program number parsed from nbProgramNumber; kept as a float field because
        /// SetReservedReg takes it by ref.
        /// </summary>
        private float pgmToSave;
        /// <summary>
        /// Loop flag for the status-polling thread: RunPgmToConvert clears it before starting the
        /// thread, and the thread sets it on a final status.
        /// </summary>
        private bool _FinishGeneratingThread;
        /// <summary>
        /// Snapshot used by CheckDirectory: the directory and the file listing last taken from it,
        /// compared with a fresh listing on each refresh.
        /// </summary>
        private DirectoryInfo _DxfDir;
        private FileInfo[] _DxfFiles;
        /// <summary>
        /// Refresh counter in CheckDirectory. The detailed per-file comparison runs only when it
        /// exceeds 8, which happens on every ninth call unless a change in file count forces it
        /// sooner.
        /// </summary>
        private int _UpdateCount;
        private bool _Updating;

        /// <summary>
        /// Only builds the child controls. Layout waits for _Cnc_ScreenUpdate, and the file list is
        /// first filled by CheckDirectory on the first refresh.
        /// </summary>
        public DxfViewer()
        {
            InitializeComponent();

        }

        #region Overrides
        /// <summary>
        /// Runs once the controller is ready. It creates each DXF working folder under
        /// DirectoryPathRoot if it is missing (CreateDirectory also makes the parent DXF folder),
        /// then lays out the screen. ClearFolder relies on these folders existing.
        /// </summary>
        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            if (!Directory.Exists(_Cnc.DirectoryPathRoot + @"DXF\DXF\"))
            {
                Directory.CreateDirectory(_Cnc.DirectoryPathRoot + @"DXF\DXF\");
            }
            if (!Directory.Exists(_Cnc.DirectoryPathRoot + @"DXF\PNG\"))
            {
                Directory.CreateDirectory(_Cnc.DirectoryPathRoot + @"DXF\PNG\");
            }
            if (!Directory.Exists(_Cnc.DirectoryPathRoot + @"DXF\CSV\"))
            {
                Directory.CreateDirectory(_Cnc.DirectoryPathRoot + @"DXF\CSV\");
            }
            if (!Directory.Exists(_Cnc.DirectoryPathRoot + @"DXF\ISO\"))
            {
                Directory.CreateDirectory(_Cnc.DirectoryPathRoot + @"DXF\ISO\");
            }
            if (!Directory.Exists(_Cnc.DirectoryPathRoot + @"DXF\XML\"))
            {
                Directory.CreateDirectory(_Cnc.DirectoryPathRoot + @"DXF\XML\");
            }
            if (!Directory.Exists(_Cnc.DirectoryPathRoot + @"DXF\TAB\"))
            {
                Directory.CreateDirectory(_Cnc.DirectoryPathRoot + @"DXF\TAB\");
            }

            _Cnc_ScreenUpdate();
        }

        /// <summary>
        /// Loads the translated texts by index. Button and label texts change at once, while the
        /// _Message fields are stored for later use by the polling thread, the dialogs and the
        /// warnings. Indices 11 and 13 are read again by ShowImportSuccess and ShowImportError.
        /// </summary>
        protected override void _Cnc_LanguageUpdate()
        {
            btOptions.BT_Text = TranslationMessage(0);
            btSelect.BT_Text = TranslationMessage(1);
            btDeleteDxf.BT_Text = TranslationMessage(2);
            btImportDxf.BT_Text = TranslationMessage(3);
            btOptionsCancel.BT_Text = TranslationMessage(4);

            lbGenerateHeader.Text = TranslationMessage(5);
            lbNumber.Text = TranslationMessage(6);
            lbProgramName.Text = TranslationMessage(7);
            btCancelGenerate.BT_Text = TranslationMessage(8);
            btConfirmGenerate.BT_Text = TranslationMessage(9);

            lbResultHeader.Text = TranslationMessage(10);
            lbResultMessage.Text = TranslationMessage(11);
            btResultOk.Text = TranslationMessage(12);

            // Stored rather than shown, so tmStatusGenerating can use them from its own thread and
            // btDeleteDxf_Click can fill one with a file name.
            _MessageTimeoutToGeneratePrograms = TranslationMessage(14);
            _MessageInsufficientMemory = TranslationMessage(15);
            _MessageBaseProgramsNotFound = TranslationMessage(16);
            _MessageProgramsCommandGot = TranslationMessage(17);
            _MessageGeneratingPrograms = TranslationMessage(18);
            _MessageProgramsGenerated = TranslationMessage(20);
            _MessageTypeProgramNumber = TranslationMessage(21);
            _MessageToDeleteDxfHeader = TranslationMessage(22);
            _MessageToDeleteDxf = TranslationMessage(23);
            _MessageConfirmPgmReplacement = TranslationMessage(25);
            _MessageProgramExists = TranslationMessage(24);

            // The confirmation dialog in btConfirmGenerate_Click reuses the OK and Cancel texts of
            // the result and options buttons.
            TextOk = TranslationMessage(12);
            TextCancel = TranslationMessage(4);
        }

        /// <summary>
        /// Routes a controller key to the topmost open state, checked in this order: import result,
        /// options menu, generation dialog, delete confirmation, then the file list. Each open
        /// state returns after its switch, so keys it doesn't handle are dropped rather than
        /// reaching the list.
        /// </summary>
        protected override void _Cnc_KeyPressed(object sender, CncKeyPressEventArgs e)
        {
            if (pnResult.Visible)
            {
                if (e.KeyCode == CncKeyPressEventArgs.BRANELOR_KEY_ESC)
                {
                    CloseImportResult();
                }
                // Any key other than ESC is ignored while the result panel is shown.
                return;
            }

            if (_isOptionsOpen)
            {
                switch (e.KeyCode)
                {
                    case CncKeyPressEventArgs.BRANELOR_KEY_1:
                        // Key 1 goes through the Delete button handler, which closes the menu and
                        // opens the confirmation panel. It is called with null arguments because
                        // it reads neither of them.
                        btDeleteDxf_Click(null, null);
                        return;
                    case CncKeyPressEventArgs.BRANELOR_KEY_2:
                        // The menu is closed before the import starts; ImportFromUsb closes it
                        // again, which changes nothing the second time.
                        CloseOptions();
                        ImportFromUsb();
                        return;
                    // Key 0 and ESC both close the menu, the same as the Cancel button.
                    case CncKeyPressEventArgs.BRANELOR_KEY_0:
                    case CncKeyPressEventArgs.BRANELOR_KEY_ESC:
                        CloseOptions();
                        return;
                }
                return;
            }

            if (_isGenerationMenuOpen)
            {
                switch (e.KeyCode)
                {
                    // F2 and F7 move focus to the program number field and the comment field.
                    case CncKeyPressEventArgs.BRANELOR_KEY_F2:
                        nbProgramNumber.Focus();
                        return;

                    case CncKeyPressEventArgs.BRANELOR_KEY_F7:
                        txtProgramComment.Focus();
                        return;

                    // ENTER confirms. btConfirmGenerate_Click refuses an empty number and leaves
                    // the dialog open.
                    case CncKeyPressEventArgs.BRANELOR_KEY_ENTER:
                        btConfirmGenerate_Click(null, null);
                        return;

                    case CncKeyPressEventArgs.BRANELOR_KEY_ESC:
                        CloseGenerationDialog();
                        return;
                }
                return;
            }

            if (pnConfirmation.Visible)
            {
                switch (e.KeyCode)
                {
                    // ENTER deletes the selected file; ESC only hides the panel.
                    case CncKeyPressEventArgs.BRANELOR_KEY_ENTER:
                        btConfirmationOk_Click(null, null);
                        return;

                    case CncKeyPressEventArgs.BRANELOR_KEY_ESC:
                        btConfirmationCancel_Click(null, null);
                        return;
                }
                return;
            }

            switch (e.KeyCode)
            {
                // Up and Down move the selection one item and stop at either end. SelectItem
                // scrolls the rows when the new item is off screen.
                case CncKeyPressEventArgs.BRANELOR_KEY_UP:

                    if (_selectedItem - 1 >= 0)
                        SelectItem(_selectedItem - 1);
                    break;

                case CncKeyPressEventArgs.BRANELOR_KEY_DOWN:
                    if (_selectedItem + 1 < _items.Count)
                        SelectItem(_selectedItem + 1);
                    break;

                case CncKeyPressEventArgs.BRANELOR_KEY_F1:
                    OpenOptions();
                    break;

                // ENTER opens the generation dialog even when the list is empty; GenerateProgram
                // then returns without doing anything.
                case CncKeyPressEventArgs.BRANELOR_KEY_ENTER:
                    ShowGenerationMenu();
                    break;
            }
        }

        #endregion
        #region Generate Programs

        /// <summary>
        /// Converts the selected DXF file. The file is read under _filelock so a preview thread
        /// can't read it at the same moment, then parsed into entities and turned into a CSV text,
        /// a serialized table and an ISO program text. Each is written in its own try, so one
        /// failed write is logged without stopping the rest. The XML dump is not guarded, so its
        /// failure propagates. ReplaceProgramComment runs only after the XML dump succeeds, and it
        /// in turn starts the controller conversion.
        /// </summary>
        private void GenerateProgram()
        {

            try
            {
                // With nothing selected to convert, no files are written and no conversion is
                // requested.
                if (_items == null || _items.Count == 0)
                    return;

                string file;
                lock (_filelock)
                {
                    file = File.ReadAllText(_Cnc.DirectoryPathRoot + "DXF" + "\\" + "DXF" + "\\" + _items[_selectedItem]);
                }
                DxfParserLib.DxfParser dp = new DxfParserLib.DxfParser();
                List<IDxfEntity> list = dp.Parse(file);

                if (list.Count == 0)
                {
                    // A file that parses to no entities raises a controller warning and stops
                    // here, before any output file is touched.
                    _Cnc.SetError(BRANELOR.Components.Cnc.Cnc.BRANELOR_ERROR_CODE.WARNING_CANT_GENERATE_EMPTY_PROGRAM, BRANELOR.Components.Cnc.Cnc.BRANELOR_ERROR_GROUP.group_File_System);
                    return;
                }


                string csv; ; ;
                DxfParserLib.DxfTableGenerator dta = new DxfParserLib.DxfTableGenerator();
                csv = dta.ToCsv(list);
                BranelorTable table = dta.ToBranelorTable(list);

                BranelorTableSerializer aux = new BranelorTableSerializer();

               // Table bytes from BranelorTableSerializer, written below to the TAB folder.
               byte[] array = aux.Serialize(table);

                string isoFile; ; ;
                BranelorCodeGenerator gcode = new BranelorCodeGenerator();
                isoFile = gcode.ToBranelorCode(list);

                if (!Directory.Exists(_Cnc.DirectoryPathRoot + CSV_FOLDER))
                    Directory.CreateDirectory(_Cnc.DirectoryPathRoot + CSV_FOLDER);

                if (!Directory.Exists(_Cnc.DirectoryPathRoot + TAB_FOLDER))
                    Directory.CreateDirectory(_Cnc.DirectoryPathRoot + TAB_FOLDER);

                if (!Directory.Exists(_Cnc.DirectoryPathRoot + ISO_FOLDER))
                    Directory.CreateDirectory(_Cnc.DirectoryPathRoot + ISO_FOLDER);

                if (!Directory.Exists(_Cnc.DirectoryPathRoot + XML_FOLDER))
                    Directory.CreateDirectory(_Cnc.DirectoryPathRoot + XML_FOLDER);

                try
                {
                    File.WriteAllText(_Cnc.DirectoryPathRoot + CSV_FOLDER + "\\" + SwitchExtension(_items[_selectedItem], ".csv"), csv);
                }
                catch (Exception ex)
                {
                    Misc.LogException(ex);
                }


                try
                {
                    // The table always goes to 1000.tab, whatever DXF is selected, so each
                    // conversion replaces the previous table file.
                    File.WriteAllBytes(_Cnc.DirectoryPathRoot + TAB_FOLDER + "\\" + "1000.tab", array);

                }
                catch (Exception ex)
                {
                    Misc.LogException(ex);
                }

                try
                {
                    // The ISO text keeps the DXF base name with a .txt extension, so bracket.dxf
                    // becomes ISO\bracket.txt.
                    File.WriteAllText(_Cnc.DirectoryPathRoot + ISO_FOLDER + "\\" + SwitchExtension(_items[_selectedItem], ".txt"), isoFile);
                }
                catch (Exception ex)
                {
                    Misc.LogException(ex);
                }

                // The extra types from DxfEntityFactory.GetEntityTypes are passed so the
                // serializer knows the concrete classes that appear in the list.
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<IDxfEntity>), DxfEntityFactory.GetEntityTypes());

                // FileMode.Create truncates an existing file, FileShare.Read lets others read it
                // during the write, and WriteThrough asks the system to write through any
                // intermediate cache to disk.
                using (var stream = new FileStream(_Cnc.DirectoryPathRoot + XML_FOLDER + "\\" + SwitchExtension(_items[_selectedItem], ".xml"), FileMode.Create, FileAccess.Write, FileShare.Read, 4096, FileOptions.WriteThrough))
                {
                    xmlSerializer.Serialize(stream, list);
                }

                // Reached only if parsing and the XML write succeeded; failures of the earlier
                // writes were already caught and logged.
                ReplaceProgramComment();
            }
            catch
            {
                // Rethrows unchanged, so any exception from reading, parsing or the XML write
                // reaches btConfirmGenerate_Click.
                throw;
            }
        }

        /// <summary>
        /// Asks the controller to convert a program through its reserved registers. It reads the
        /// target number from nbProgramNumber and writes the source directory and program, the
        /// destination directory and program, the table options and the segment length. It writes
        /// the convert command last, then starts the thread that polls the conversion status.
        /// </summary>
        private void RunPgmToConvert()
        {
            try
            {
                float dirToSave = 0;
                float fundDir = 1;
                // Source program 2, the same program whose first line ReplaceProgramComment has
                // just rewritten.
                float pgmToRead = 2;
                float appPgmAf = 1;
                float selectTable = 0;
                float selectTableTypeCsv = 0;
                float segmentLength = 0;


                // Parses the typed number, so "15" gives 15f. Text that doesn't parse is logged
                // and nothing is sent to the controller.
                var tryParse = float.TryParse(nbProgramNumber.Text, out pgmToSave);

                if (tryParse)
                {
                    // Every value is passed by ref, which is why the constants are locals and the
                    // target number is a field.
                    _ExeChannel.SetReservedReg(BRANELOR.Components.Cnc.Cnc.StdAdrDataType.STDADR_SELECT_DIR_FOR_EXECUTION, ref fundDir);
                    _ExeChannel.SetReservedReg(BRANELOR.Components.Cnc.Cnc.StdAdrDataType.STDADR_SELECT_PGM_FOR_EXECUTION, ref pgmToRead);
                    _ExeChannel.SetReservedReg(BRANELOR.Components.Cnc.Cnc.StdAdrDataType.STDADR_SELECT_AF_DIR_FOR_DESTINATION, ref dirToSave);
                    _ExeChannel.SetReservedReg(BRANELOR.Components.Cnc.Cnc.StdAdrDataType.STDADR_SELECT_AF_PGM_FOR_DESTINATION, ref pgmToSave);

                    _ExeChannel.SetReservedReg(BRANELOR.Components.Cnc.Cnc.StdAdrDataType.STDADR_SELECT_TABLE_FOR_DESTINATION, ref selectTable);
                    _ExeChannel.SetReservedReg(BRANELOR.Components.Cnc.Cnc.StdAdrDataType.STDADR_SELECT_TABLE_TYPE_RAM_0_CSV_1, ref selectTableTypeCsv);
                    _ExeChannel.SetReservedReg(BRANELOR.Components.Cnc.Cnc.StdAdrDataType.STDADR_SPLIT_MOVES_TO_LINEAR_SEGMENT_LENGHT_MM, ref segmentLength);
                    // The command register is written last, after all the parameters have been
                    // set.
                    _ExeChannel.SetReservedReg(BRANELOR.Components.Cnc.Cnc.StdAdrDataType.STDADR_CONVERT_PGM_TO_AF_PGM_CMD, ref appPgmAf);

                    // Gives the controller 250 ms before polling starts. This sleep runs on the
                    // thread that called GenerateProgram.
                    Thread.Sleep(250);
                    // Reset before the thread starts; if it were still true from the previous run,
                    // the loop would exit at once.
                    _FinishGeneratingThread = false;
                    Thread t = new Thread(new ThreadStart(tmStatusGenerating));
                    // A background thread, so an unfinished poll doesn't keep the process alive on
                    // exit.
                    t.IsBackground = true;
                    t.Priority = ThreadPriority.Normal;
                    t.Start();
                }
                else
                {
                    Misc.LogException("Error while converting dxf - Invalid program number");
                }
            }
            catch
            {
                Misc.LogException("Error while starting to convert dxf");
            }

        }

        /// <summary>
        /// Polls the conversion status register about every 800 ms (100 ms after the read plus 700
        /// ms at the end of the loop) and reports progress as warnings. Status -3, -2 and -1 end
        /// the loop with an error message, and 3 ends it with the success message. Status 1 and 2
        /// show a progress message with a growing row of dots; any other whole number is ignored
        /// and polling continues. Apart from those codes, only an exception ends the loop, and it
        /// is logged.
        /// </summary>
        private void tmStatusGenerating()
        {
            try
            {
                float status;
                int result;
                var convertResult = false;
                EventHandler step1;
                EventHandler step2;
                string indicator = "";


                while (!_FinishGeneratingThread)
                {
                    status = 1.0f;
                    _ExeChannel.GetReservedReg(BRANELOR.Components.Cnc.Cnc.StdAdrDataType.STDADR_CONVERT_PGM_TO_AF_STATUS, ref status);
                    Thread.Sleep(100);

                    result = 0;

                    // The float is turned into a whole number through its text. 2f becomes "2" and
                    // parses as 2, while 2.5f becomes "2.5" and fails, which is logged below.
                    convertResult = int.TryParse(status.ToString(), out result);

                    // One dot is added per cycle and the string is cleared after reaching four, so
                    // the progress messages show one to four dots in turn.
                    indicator += ".";
                    if (convertResult)
                    {

                        switch (result)
                        {
#pragma warning disable

                            case -3:
                                // The warning is raised through Misc.InvokeWithLog with this
                                // control because the loop runs on its own thread, not the UI
                                // thread.
                                Misc.InvokeWithLog(this, delegate (object param0, EventArgs param1)
                                {
                                    _Cnc.warningMonitor1.WarningMessage(_MessageTimeoutToGeneratePrograms, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                                }, true);
                                // Stops polling once the controller reports a final status.
                                _FinishGeneratingThread = true;
                                break;

                            case -2:

                                Misc.InvokeWithLog(this, delegate (object param0, EventArgs param1)
                                {
                                    _Cnc.warningMonitor1.WarningMessage(_MessageInsufficientMemory, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                                }, true);
                                _FinishGeneratingThread = true;
                                break;

                            case -1:
                                Misc.InvokeWithLog(this, delegate (object param0, EventArgs param1)
                                {
                                    _Cnc.warningMonitor1.WarningMessage(_MessageBaseProgramsNotFound, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                                }, true);
                                _FinishGeneratingThread = true;
                                break;

                            case 1: //Cnc Got de command to convert the prrograms

                                // Shown for 1000 ms, a little longer than one polling cycle, so
                                // while status stays at 1 the message is replaced before it
                                // disappears.
                                step1 = delegate (object param0, EventArgs param1)
                                {
                                    _Cnc.warningMonitor1.WarningMessage(_MessageProgramsCommandGot + indicator, 1000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                                };
                                Misc.InvokeWithLog(this, step1, true);
                                break;

                            case 2: //Cnc is generaitng the programs

                                step2 = delegate (object param0, EventArgs param1)
                                {
                                    _Cnc.warningMonitor1.WarningMessage(_MessageGeneratingPrograms + indicator, 1000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                                };
                                Misc.InvokeWithLog(this, step2, true);
                                break;

                            case 3:

                                Misc.InvokeWithLog(this, delegate (object param0, EventArgs param1)
                                {
                                    // Success is shown for 3000 ms, like the error messages, since
                                    // no further message follows it.
                                    _Cnc.warningMonitor1.WarningMessage(_MessageProgramsGenerated, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                                }, true);
                                _FinishGeneratingThread = true;
                                break;
                        }
                    }
                    else
                    {
                        // Logged on every cycle in which the status is not a whole number; polling
                        // goes on.
                        Misc.LogException("Error while converting dxf - Unknown status in while converting");
                    }

                    if (indicator.Length > 3)
                    {
                        indicator = "";
                    }

                    // Together with the 100 ms sleep after the read, one cycle takes about 800 ms
                    // plus the register access.
                    Thread.Sleep(700); // Frequencia in Milliseconds in which the condition for status will be fulfilled
#pragma warning restore
                }
            }
            catch
            {
                // An exception ends the thread after it is logged; _FinishGeneratingThread is left
                // as it was.
                Misc.LogException("Error while converting dxf - Generic");

            }
        }

        #endregion

        /// <summary>
        /// Rewrites the header line of program 2 in PROGRAMS\sub.dir so it carries the comment
        /// typed in the dialog, then starts the controller conversion. For a file "%2(OLD)" +
        /// newline + "G0 X0" and the comment PART, the result is "%2(PART)" + newline + "G0 X0":
        /// the first line is replaced and everything from the first newline on is kept. A missing
        /// file makes ReadAllText throw, and the exception reaches GenerateProgram's caller.
        /// </summary>
        private void ReplaceProgramComment()
        {
            int fileProgNumberToConvert = 2; //SUB - Number of the program that has the comment we want to replace
            // oldComment holds the text from txtProgramComment, which goes into the new header
            // line.
            string oldComment = txtProgramComment.Text;
            string newProgramNumber = nbProgramNumber.Text; //New - Number of the program that will be created after the convertion.
            string fileReadPath = _Cnc.DirectoryPathRoot + @"PROGRAMS\sub.dir\" + fileProgNumberToConvert;
            string subFile = File.ReadAllText(fileReadPath);

            // Environment.NewLine is CR LF on Windows. If the file has no such line break,
            // restOfFile is empty and the rewritten file holds only the header line.
            int firstLineBreakIndex = subFile.IndexOf(Environment.NewLine);
            string restOfFile = firstLineBreakIndex >= 0 ? subFile.Substring(firstLineBreakIndex) : "";
            // The file is deleted before the write; if the write fails, the catch below writes the
            // original text back.
            File.Delete(fileReadPath);

            try
            {
                CEPortability.File.WriteAllText(fileReadPath, "%" + fileProgNumberToConvert + "(" + oldComment + ")" + restOfFile);
            }
            catch (Exception ex)
            {
                Misc.LogException(ex);
                // Restores the content read above and returns without starting the conversion.
                File.WriteAllText(fileReadPath, subFile);
                return;
            }
            // A short pause between rewriting the program and writing the conversion registers.
            Thread.Sleep(150);
            RunPgmToConvert();
        }

        /// <summary>
        /// Replaces everything from the last dot on, so "part.v2.dxf" with ".png" gives
        /// "part.v2.png". A name without a dot makes LastIndexOf return -1, and Substring then
        /// throws. The names passed here come from *.dxf listings, so they contain a dot.
        /// </summary>
        private string SwitchExtension(string filename, string targetExtension)
        {
            var index = filename.LastIndexOf(".");
            var stripped = filename.Substring(0, index);
            return stripped + targetExtension;
        }

        /// <summary>
        /// Undoes ShowGenerationMenu: it clears the flag that _Cnc_KeyPressed checks and re-enables
        /// the header and list.
        /// </summary>
        private void CloseGenerationDialog()
        {
            _isGenerationMenuOpen = false;
            pnGenerateDialog.Visible = false;
            pnHeader.Enabled = true;
            pnList.Enabled = true;
        }

        /// <summary>
        /// Copies every .dxf file from the top level of the first USB device root into DXF\DXF,
        /// overwriting files of the same name, then shows the result panel. The list is not rebuilt
        /// here; CheckDirectory notices the new or changed files on a later refresh.
        /// </summary>
        private void ImportFromUsb()
        {
            List<string> names = new List<string>();
            List<string> paths = new List<string>();
            Misc.LogTrace("Getting device root");
            // GetUSBDeviceRoot fills both lists; only the first entry of names is used, as the
            // folder to search.
            Misc.GetUSBDeviceRoot(names, paths);
            string imageTarget = names.FirstOrDefault();
            CloseOptions();

            if (imageTarget != null)
            {
                try
                {
                    // GetFiles with this pattern searches only the top folder, not its subfolders.
                    string[] files = Directory.GetFiles(imageTarget, "*.dxf");
                    foreach (var file in files)
                    {
                        // An exception stops the loop part way. Files copied before it stay in
                        // place, and the error panel is shown.
                        File.Copy(file, _Cnc.DirectoryPathRoot + @"DXF\DXF\" + Path.GetFileName(file), true);
                    }
                    ShowImportSuccess();
                }
                catch (Exception ex)
                {
                    Misc.LogException(ex);
                    ShowImportError();

                }

            }
            else
            {
                Misc.LogTrace("imageTarget was null, image won't be created");
                // When no device is found, a controller warning is set and the same error panel is
                // shown.
                _Cnc.SetError(BRANELOR.Components.Cnc.Cnc.BRANELOR_ERROR_CODE.WARNING_USB_DRIVE_NOT_FOUND, BRANELOR.Components.Cnc.Cnc.BRANELOR_ERROR_GROUP.group_File_System);
                ShowImportError();
            }
        }

        /// <summary>
        /// The error and success variants differ only in the message index (13 or 11). Both disable
        /// the header and list until CloseImportResult runs.
        /// </summary>
        private void ShowImportError()
        {
            lbResultMessage.Text = TranslationMessage(13);
            pnResult.Visible = true;
            pnHeader.Enabled = false;
            pnList.Enabled = false;

        }

        private void ShowImportSuccess()
        {
            lbResultMessage.Text = TranslationMessage(11);
            pnResult.Visible = true;
            pnHeader.Enabled = false;
            pnList.Enabled = false;

        }



        /// <summary>
        /// Deletes the selected file from disk and updates the list in place. Rows are dropped from
        /// the bottom only when there are more rows than items left. A selection past the new end
        /// moves to the last item, scrolling up one row if possible. For items a, b, c, d, e with c
        /// selected, deleting gives a, b, d, e with index 2, now d, selected; with e selected, the
        /// selection moves to index 3.
        /// </summary>
        private void DeleteSelectedItem()
        {
            if (_items.Count == 0) return;

            string fileToDelete = _Cnc.DirectoryPathRoot + @"DXF\DXF\" + _items[_selectedItem];
            // If the file is already gone, nothing changes here, and the list keeps showing the
            // name until CheckDirectory rebuilds it.
            if (File.Exists(fileToDelete))
            {
                File.Delete(_Cnc.DirectoryPathRoot + @"DXF\DXF\" + _items[_selectedItem]);
                // The next CheckDirectory refresh sees the lower file count and rebuilds the whole
                // list, moving the selection back to the first item.
                _items.RemoveAt(_selectedItem);
                // Keeps the scrollbar range at _items.Count - 1.
                verticalScrollBar1.Maximum -= 1;
                if (_itemsPanels.Count > _items.Count)
                {
                    // The last panel is the bottom row, since the rows were added in reverse
                    // order.
                    pnList.Controls.Remove(_itemsPanels[_itemsPanels.Count - 1]);
                    _itemsPanels.RemoveAt(_itemsPanels.Count - 1);
                    _itemsLabels.RemoveAt(_itemsLabels.Count - 1);
                }
                if (_selectedItem >= _items.Count && _items.Count > 0)
                {
                    _selectedItem = _items.Count - 1;

                    if (_firstVisibleItemIndex > 0)
                        _firstVisibleItemIndex--;
                }
                // Rewrites the row labels so each shows the item that moved up into its place.
                SetFirstVisibleItem(_firstVisibleItemIndex);

                // With an empty list nothing is selected, and the preview keeps its last image.
                if (_items.Count > 0)
                    SelectItem(_selectedItem);
            }
        }


        /// <summary>
        /// Lays out every panel and dialog from the controller's fonts, colors and size parameters.
        /// It returns early until CncForm reports a resumed layout, except in design mode. Sizes
        /// come from measuring fixed sample strings in the header font, and are replaced by
        /// controller values when screenId lies between 1 and 499. The file rows themselves are not
        /// rebuilt here; only InitDxfList builds them.
        /// </summary>
        protected override void _Cnc_ScreenUpdate()
        {
            if (!CncForm.IsResumedLayout && !Misc.IsDesignMode()) return;
            this.SuspendLayout();
            if (this._Cnc == null) return; // memorycheck

            // ===============================
            // load dimmensions from parameters
            // ------------------------
            BorderStyle = BorderStyle.FixedSingle;

            int stdButtonSpace = 10;
            // Button height is the measured height of a sample text plus the 10 px spacing; the
            // width adds a measured word to that height.
            int stdButtonHeight = (int)Misc.MeasureString("Memç", _Cnc.FontOfHeaders).Height + stdButtonSpace;
            int minButtonHeight = stdButtonHeight;
            int stdButtonWidth = minButtonHeight + (int)Misc.MeasureString("Opciones ", _Cnc.FontOfHeaders).Width;

            // Screens numbered 1 to 499 use the controller's size parameters instead of the
            // measured ones.
            if (_Cnc != null && screenId > 0 && screenId < 500)
            {
                _DV_ScrollWidth = _Cnc.ScrollBarWidth;
                minButtonHeight = _Cnc.HeaderButtonsH;
                stdButtonSpace = _Cnc.EditorSpace;
                stdButtonWidth = _Cnc.OptionButtonW;
            }

            btOptions.Font = btSelect.Font = _Cnc.FontOfHeaders;

            // Half the spacing, less one pixel on each side: (10 - 2) / 2 = 4 for the default
            // spacing.
            int stdButtonHalfSpace = (stdButtonSpace - 2) / 2;

            int listWidth = (int)(this.Width * proportion);
            int imageWidth = this.Width - listWidth;

            pnHeader.Location = new Point(0, 0);
            pnHeader.Size = new Size(this.Width, _Cnc.HeadersH);
            pnHeader.BackColor = _Cnc.ColorOfHeaders;

            // Widths come from measuring fixed sample strings, not the translated button texts, so
            // they don't change with the language.
            btSelect.Size = new Size(minButtonHeight + (int)Misc.MeasureString("Generate Program", _Cnc.FontOfHeaders).Width, minButtonHeight);
            int menuButtonWidth = minButtonHeight + (int)Misc.MeasureString("Importart Programa DXF via USB", _Cnc.FontOfHeaders).Width;
            btOptions.Size = new Size(stdButtonWidth, minButtonHeight);
            // Right-aligned in the header: x is the header width minus the button width, minus the
            // 4 px half spacing, minus 3 more.
            btOptions.Location = new Point(pnHeader.Width - btOptions.Width - stdButtonHalfSpace - 3, stdButtonHalfSpace);
            btSelect.Location = new Point(stdButtonHalfSpace, stdButtonHalfSpace);

            btOptions.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btOptions.BT_ForeColor = _Cnc.ColorOfMenusHeaderFont;
            btSelect.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btSelect.BT_ForeColor = _Cnc.ColorOfMenusHeaderFont;

            btDeleteDxf.Font = _Cnc.FontOfHeaders;
            btImportDxf.Font = _Cnc.FontOfHeaders;
            btOptionsCancel.Font = _Cnc.FontOfHeaders;

            btDeleteDxf.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btDeleteDxf.BT_ForeColor = _Cnc.ColorOfMenusHeaderFont;
            btImportDxf.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btImportDxf.BT_ForeColor = _Cnc.ColorOfMenusHeaderFont;
            btOptionsCancel.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btOptionsCancel.BT_ForeColor = _Cnc.ColorOfMenusHeaderFont;

            // The three option buttons are stacked top to bottom with no gap.
            btDeleteDxf.Bounds = new Rectangle(0, 0, menuButtonWidth, minButtonHeight);
            btImportDxf.Bounds = new Rectangle(0, btDeleteDxf.Bottom, menuButtonWidth, minButtonHeight);
            btOptionsCancel.Bounds = new Rectangle(0, btImportDxf.Bottom, menuButtonWidth, minButtonHeight);

            // Two pixels larger than the buttons to leave room for the border. Its right edge
            // lines up with btOptions and its top with the bottom of the header.
            pnOptions.Size = new Size(menuButtonWidth + 2, 3 * minButtonHeight + 2);
            pnOptions.Location = new Point(btOptions.Right - pnOptions.Width, pnHeader.Bottom);

            // Top of the list and preview: button height plus spacing, computed independently of
            // pnHeader's height.
            int offsetY = minButtonHeight + this._space;
            int headersH = this.Height - offsetY;

            pnList.Bounds = new Rectangle(0, offsetY, listWidth, headersH);
            pnList.BackColor = _Cnc.ColorOfLine;
            pnList.BorderThickness = 0;
            // Starts one pixel left of and above the list's edge and is two pixels larger each
            // way, so its border overlaps the seam with the list.
            pnImage.Bounds = new Rectangle((listWidth) - 1, offsetY - 1, imageWidth + 2, headersH + 2);
            verticalScrollBar1.BackColor = _Cnc.ColorOfBackground;
            verticalScrollBar1.BarColor = _Cnc.ColorOfScrollBar;
            verticalScrollBar1.BarCursorColor = _Cnc.ColorOfScrollBarCursor;

            //Screens

            lbGenerateHeader.Font = _Cnc.FontOfHeaders;
            lbGenerateHeader.Location = new Point(this._space, this._space);
            lbGenerateHeader.BackColor = _Cnc.ColorOfMenusHeader;
            lbGenerateHeader.ForeColor = _Cnc.ColorOfMenusHeaderFont;

            // Spans the dialog's width plus one pixel on each side; its height is the label height
            // + 2 * spacing + 2.
            pnGenerateDialogHeader.Bounds = new Rectangle(-1, -1, pnGenerateDialog.Width + 2, lbGenerateHeader.Height + (2 * _space) + 2);
            pnGenerateDialogHeader.BackColor = _Cnc.ColorOfMenusHeader;

            lbNumber.Font = _Cnc.FontOfContent;
            nbProgramNumber.Font = _Cnc.FontOfContent;
            lbProgramName.Font = _Cnc.FontOfContent;
            txtProgramComment.Font = _Cnc.FontOfContent;

            btConfirmationOk.Font = _Cnc.FontOfHeaders;
            btConfirmationCancel.Font = _Cnc.FontOfHeaders;
            lbConfirmationHeader.Font = _Cnc.FontOfHeaders;
            lbConfirmation.Font = _Cnc.FontOfContent;


            int generateHeaderHeight = pnGenerateDialogHeader.Height;

            lbNumber.Location = new Point(this._space, this._space + generateHeaderHeight);
            // Fields run left to right: number label, number box, name label, comment box. The
            // comment box takes the remaining width minus two spacings.
            nbProgramNumber.Location = new Point((2 * this._space) + lbNumber.Width, this._space + generateHeaderHeight);
            lbProgramName.Location = new Point(nbProgramNumber.Location.X + (2 * this._space) + nbProgramNumber.Width, this._space + generateHeaderHeight);
            txtProgramComment.Location = new Point(lbProgramName.Location.X + lbProgramName.Width + this._space, this._space + generateHeaderHeight);
            txtProgramComment.Width = pnGenerateDialog.Width - lbProgramName.Right - (2 * this._space);

            btConfirmGenerate.Font = _Cnc.FontOfHeaders;
            btCancelGenerate.Font = _Cnc.FontOfHeaders;
            btConfirmGenerate.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btConfirmGenerate.BT_ForeColor = _Cnc.ColorOfMenusHeaderFont;
            btCancelGenerate.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btCancelGenerate.BT_ForeColor = _Cnc.ColorOfMenusHeaderFont;
            btConfirmGenerate.Height = minButtonHeight;
            btCancelGenerate.Height = minButtonHeight;

            // Generate sits right-aligned below the comment box, with Cancel to its left, one
            // spacing apart.
            btConfirmGenerate.Location = new Point(pnGenerateDialog.Width - btConfirmGenerate.Width - this._space, txtProgramComment.Location.Y + txtProgramComment.Height + this._space);
            btCancelGenerate.Location = new Point(btConfirmGenerate.Left - btCancelGenerate.Width - this._space, txtProgramComment.Location.Y + txtProgramComment.Height + this._space);

            // The dialog height ends one spacing below the buttons; then the dialog is centered in
            // the control.
            pnGenerateDialog.Height = btCancelGenerate.Top + btCancelGenerate.Height + this._space;
            Misc.CenterInParent(pnGenerateDialog);

            pnImportHeader.Height = generateHeaderHeight;
            lbResultHeader.Font = _Cnc.FontOfHeaders;
            lbResultMessage.Font = _Cnc.FontOfContent;

            lbResultHeader.Location = new Point(this._space, this._space);
            lbResultMessage.Location = new Point(this._space, generateHeaderHeight + this._space);
            pnImportHeader.BackColor = _Cnc.ColorOfMenusHeader;

            Size tamanhoDoTexto = Misc.MeasureString("Memç", _Cnc.FontOfContent);
            // The message area is two text lines high.
            int messageLineHeight = tamanhoDoTexto.Height * 2;

            int resultWidth = this.Width / 2;
            // Header + two lines + one button + three spacings. With a 40 px header, 16 px lines,
            // 30 px buttons and 10 px spacing: 40 + 32 + 30 + 30 = 132.
            int resultHeight = pnImportHeader.Height + messageLineHeight + minButtonHeight + 3 * this._space; ;
            pnResult.BackColor = pnGenerateDialog.BackColor = _Cnc.ColorOfBackground;
            pnResult.Size = new Size(resultWidth, resultHeight);
            pnImportHeader.Width = pnResult.Width + 2;
            pnImportHeader.Location = new Point(-1, -1);
            lbResultHeader.BackColor = _Cnc.ColorOfMenusHeader;
            lbResultHeader.ForeColor = _Cnc.ColorOfMenusHeaderFont;

            btResultOk.Font = _Cnc.FontOfHeaders;
            btResultOk.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btResultOk.BT_ForeColor = _Cnc.ColorOfMenusHeaderFont;

            btResultOk.Height = minButtonHeight;

            // OK sits in the bottom right corner, one spacing from each edge.
            btResultOk.Location = new Point(pnResult.Width - btResultOk.Width - this._space, pnResult.Height - btResultOk.Height - this._space);

            Misc.CenterInParent(pnResult);
            // AutoSize is turned off first; otherwise the label would resize itself to its text
            // and ignore the size set next.
            lbResultMessage.AutoSize = false;
            lbResultMessage.Size = new Size(pnResult.Width - 2 * this._space, messageLineHeight);
            lbResultMessage.Location = new Point(this._space, pnImportHeader.Height + this._space);

            // -- Dialog

            int pnConfirmationWidth = Width;
            int pnConfirmationHight = Height;
            Size notePadSize = Misc.MeasureString("Memç", _Cnc.FontOfHeaders);


            // The delete confirmation has the same width and height as the result panel and is
            // centered by hand from the control's own size.
            int pnDialogWidth = resultWidth;
            pnConfirmation.Size = new Size(pnDialogWidth, resultHeight);
            pnConfirmation.Location = new Point((pnConfirmationWidth - pnDialogWidth) / 2, (pnConfirmationHight - pnConfirmation.Height) / 2);

            pnConfirmationHeader.Size = new Size(pnDialogWidth, minButtonHeight);
            lbConfirmationHeader.Size = new Size(pnDialogWidth, notePadSize.Height);

            pnConfirmationHeader.Location = new Point(-1, -1);
            // Centers the header label vertically inside its bar.
            lbConfirmationHeader.Location = new Point(0, (pnConfirmationHeader.Height - lbConfirmationHeader.Height) / 2);

            //Cancel - Button            
            btConfirmationCancel.Size = new Size(minButtonHeight + (int)Misc.MeasureString("Cancelar", _Cnc.FontOfHeaders).Width + 2 * stdButtonSpace, minButtonHeight);

            //OK - Button
            btConfirmationOk.Size = new Size(minButtonHeight + (int)Misc.MeasureString("OK", _Cnc.FontOfHeaders).Width + 2 * stdButtonSpace, minButtonHeight);

            // Size and MaximumSize are set alike so the message stays within the space between the
            // header bar and the buttons.
            lbConfirmation.Size = new Size(pnDialogWidth - (2 * stdButtonSpace), resultHeight - minButtonHeight - btConfirmationOk.Height - (3 * stdButtonSpace));
            lbConfirmation.MaximumSize = new Size(pnDialogWidth - (2 * stdButtonSpace), resultHeight - minButtonHeight - btConfirmationOk.Height - (3 * stdButtonSpace));
            lbConfirmation.Location = new Point(stdButtonSpace, minButtonHeight + stdButtonSpace);

            // OK goes at the bottom right with Cancel to its left, both one spacing from the
            // bottom.
            btConfirmationOk.Location = new Point(pnConfirmation.Width - btConfirmationOk.Width - stdButtonSpace, resultHeight - minButtonHeight - stdButtonSpace);
            btConfirmationCancel.Location = new Point(pnConfirmation.Width - btConfirmationOk.Width - btConfirmationCancel.Width - 2 * stdButtonSpace, resultHeight - minButtonHeight - stdButtonSpace);

            // Each layout pass hides the confirmation panel.
            pnConfirmation.Visible = false;

            pnConfirmation.BackColor = _Cnc.ColorOfBackground;
            pnConfirmationHeader.BackColor = _Cnc.ColorOfMenusHeader;
            lbConfirmationHeader.BackColor = _Cnc.ColorOfMenusHeader;
            lbConfirmationHeader.ForeColor = _Cnc.ColorOfMenusHeaderFont;

            btConfirmationOk.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btConfirmationOk.BT_ForeColor = _Cnc.ColorOfMenusHeaderFont;

            btConfirmationCancel.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btConfirmationCancel.BT_ForeColor = _Cnc.ColorOfMenusHeaderFont;

            pnConfirmation.Visible = false;
            btOptionsCancel.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btDeleteDxf.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btImportDxf.BT_BackColor = _Cnc.ColorOfMenusHeader;
            this.ResumeLayout();


        }

        /// <summary>
        /// Every resize reruns the full layout; the number of list rows stays as InitDxfList
        /// computed it.
        /// </summary>
        private void DxfViewer_Resize(object sender, EventArgs e)
        {
           _Cnc_ScreenUpdate();
        }

        /// <summary>
        /// Rebuilds the list from DXF\DXF. It first empties the PNG, ISO, CSV and XML output
        /// folders (TAB is kept), then creates one row panel per visible row up to the item count,
        /// and finally sets the scrollbar range. For example, a 522 px high pnList with 16 px text
        /// gives 26 px rows and 522 / 26 = 20 rows. With 50 files, 20 panels are made and
        /// LargeChange is 20; with 5 files, only 5 panels are made and LargeChange is 4.
        /// </summary>
        private void InitDxfList(int listPosition = 0, int selectedItem = 0)
        {
            // The preview cache in _cachedImages is not cleared, so cached previews survive even
            // though their PNG files are deleted.
            ClearFolder(_Cnc.DirectoryPathRoot + PNG_FOLDER);
            ClearFolder(_Cnc.DirectoryPathRoot + ISO_FOLDER);
            ClearFolder(_Cnc.DirectoryPathRoot + CSV_FOLDER);
            ClearFolder(_Cnc.DirectoryPathRoot + XML_FOLDER);

            _items = new List<string>();

            // ui

            _items = GetDxfList();

            int itemsHeight = (int)Misc.MeasureString("Memç", _Cnc.FontOfContent).Height + _space;

            // Integer division drops a partial row at the bottom.
            _numVisibleItems = pnList.Height / itemsHeight;

            _itemsPanels = new List<CncPanelEx.CncPanelEx>();
            _itemsLabels = new List<Label>();

            List<CncPanelEx.CncPanelEx> reverseItems = new List<CncPanelEx.CncPanelEx>();

            for (int i = 0; i < _numVisibleItems && i < _items.Count; ++i)
            {

                _itemsPanels.Add(new CncPanelEx.CncPanelEx());
                _itemsPanels[i].Dock = DockStyle.Top;
                _itemsPanels[i].Height = itemsHeight;
                _itemsPanels[i].BorderStyle = BorderStyle.None;
                _itemsPanels[i].BorderThickness = 0;
                _itemsPanels[i].Margin = new Padding(0);

                _itemsPanels[i].BackColor = _Cnc.ColorOfLine;


                PictureBoxEx.PictureBoxEx itemPicture = new PictureBoxEx.PictureBoxEx();
                itemPicture.Image = Resources.File16;
                // The 16 px icon is centered vertically: (26 - 16) / 2 = 5 px from the top for 26
                // px rows.
                itemPicture.Bounds = new Rectangle(_space, (itemsHeight - 16) / 2, 16, 16);

                _itemsLabels.Add(new Label());
                _itemsLabels[i].Font = _Cnc.FontOfContent;
                _itemsLabels[i].Text = _items[i];
                _itemsLabels[i].TextAlign = ContentAlignment.MiddleLeft;
                // The label starts after the icon, at spacing + 16 px.
                _itemsLabels[i].Bounds = new Rectangle(_space + 16, 0, pnList.Width - 16, itemsHeight);

                _itemsPanels[i].Controls.Add(itemPicture);
                _itemsPanels[i].Controls.Add(_itemsLabels[i]);

                // Clicks anywhere in the row go to ItemPanelOnClick with the panel as sender.
                Misc.AddClickHandler(_itemsPanels[i], ItemPanelOnClick, _itemsPanels[i]);

                reverseItems.Add(_itemsPanels[i]);
            }

            // Reversed before AddRange so that _itemsPanels[0] ends up as the top row, since
            // WinForms docks the control last in the collection first.
            reverseItems.Reverse();

            pnList.Controls.Clear();
            pnList.Controls.AddRange(reverseItems.ToArray());
            // The scrollbar is added after the rows and brought to the front, so it is drawn over
            // their right edge.
            pnList.Controls.Add(verticalScrollBar1);

            verticalScrollBar1.Bounds = new Rectangle(pnList.Width - _DV_ScrollWidth - 1, -1, _DV_ScrollWidth, pnList.Height);
            verticalScrollBar1.Visible = true;
            verticalScrollBar1.BringToFront();

            if (_items.Count > 0)
            {
                // Positions the rows before selecting, so SelectItem finds the selected item's
                // row.
                SetFirstVisibleItem(listPosition);
                SelectItem(selectedItem);
                pbPreview.Visible = true;
            }
            else
            {
                pbPreview.Visible = false;
            }

            // With no files, this is -1.
            verticalScrollBar1.Maximum = _items.Count - 1;
            verticalScrollBar1.Minimum = 0;

            // LargeChange never exceeds the range: with fewer items than rows, it equals Maximum.
            if (verticalScrollBar1.Maximum < _numVisibleItems)
            {
                verticalScrollBar1.LargeChange = verticalScrollBar1.Maximum;
            }
            else
            {
                verticalScrollBar1.LargeChange = _numVisibleItems;
            }

            verticalScrollBar1.SmallChange = 1;
            verticalScrollBar1.IndiceBar = true;
            verticalScrollBar1.Visible = true;
            verticalScrollBar1.BringToFront();
        }

        /// <summary>
        /// Row position plus the top item index gives the item. The fourth row (index 3) with item
        /// 10 at the top selects item 13.
        /// </summary>
        private void ItemPanelOnClick(object sender, EventArgs eventArgs)
        {
            int i = _itemsPanels.IndexOf((CncPanelEx.CncPanelEx)sender);

                SelectItem(i + _firstVisibleItemIndex);
        }

        /// <summary>
        /// Shifts the window of items shown by the rows, so row i gets _items[i + itemNumber]. The
        /// loop stops when the items run out, so rows past the end keep their previous text.
        /// </summary>
        private void SetFirstVisibleItem(int itemNumber)
        {
            for (int i = 0; i < _itemsLabels.Count && (i + itemNumber) < _items.Count; ++i)
            {
                _itemsLabels[i].Text = _items[i + itemNumber];
            }

            _firstVisibleItemIndex = itemNumber;
        }

        /// <summary>
        /// Moves the highlight and the preview to itemNumber. The old row is looked up before
        /// _selectedItem changes and recolored only if it is still on screen. The view then scrolls
        /// so the new item is visible, and its row takes the selected color. A failure in those
        /// steps is logged, yet the preview and scrollbar are still updated; an index outside
        /// _items throws when GenerateImage's argument is read.
        /// </summary>
        private void SelectItem(int itemNumber)
        {
            try
            {
                // Computed before _selectedItem is overwritten, so it gives the row of the
                // previously selected item.
                int i = _selectedItem - _firstVisibleItemIndex;
                _selectedItem = itemNumber;
                if (i >= 0 && i < _itemsPanels.Count)
                    _itemsPanels[i].BackColor = _Cnc.ColorOfLine;

                ScrollItemIntoView(itemNumber);

                // Recomputed after ScrollItemIntoView, which may have moved
                // _firstVisibleItemIndex.
                i = itemNumber - _firstVisibleItemIndex;
                _itemsPanels[i].BackColor = _Cnc.ColorOfLineSelected;
            }
            catch (Exception ex)
            {
                Misc.LogException(ex + "Error to select Image");
            }

            GenerateImage(_items[itemNumber]);

            // Keeps the scrollbar thumb on the selected item.
            verticalScrollBar1.Value = itemNumber;
        }

        /// <summary>
        /// Shared by GenerateProgram and the preview threads, so only one of them reads a DXF file
        /// at a time.
        /// </summary>
        private object _filelock = new object();
        private string _MessageTimeoutToGeneratePrograms = "";
        private string _MessageInsufficientMemory = "";
        private string _MessageBaseProgramsNotFound = "";
        private string _MessageProgramsCommandGot = "";
        private string _MessageGeneratingPrograms = "";
        private string _MessageProgramsGenerated = "";
        private string _MessageTypeProgramNumber = "";
        private string _MessageToDeleteDxfHeader = "";
        private string _MessageToDeleteDxf = "";
        private string _MessageConfirmPgmReplacement = "";
        private string _MessageProgramExists = "";
        private string TextOk = "";
        private string TextCancel = "";

        /// <summary>
        /// Shows a preview of the named file. A cached bitmap is shown at once. Otherwise a new
        /// thread reads and parses the file, renders a square bitmap sized to 70% of the preview
        /// panel's smaller side, caches it, saves it as a PNG in DXF\PNG and hands it to pbPreview.
        /// A worker that is still running is only flagged as cancelled; it checks the flag after
        /// reading and after rendering, and then returns without touching the cache or the screen.
        /// </summary>
        private void GenerateImage(string file)
        {
            try
            {
                // Cancellation is cooperative: the old thread keeps running until it reaches one
                // of its checks.
                if (_imageWorker != null && !_imageWorker.Cancelled && !_imageWorker.Finished)
                {
                    _imageWorker.Cancel();
                }
                // Cache entries are keyed by file name and removed only by CheckDirectory, when a
                // file's times or size change.
                if (_cachedImages.ContainsKey(file))
                {
                    pbPreview.Image = _cachedImages[file];
                    return;
                }

                _imageWorker = new ImageWorker();
                _imageWorker.Worker = new Thread(delegate() {
                    try
                    {

                    var worker = _imageWorker;
                    string data;
                    // The cache lock is held for the whole job, so preview threads run one after
                    // another; _filelock is taken inside it only for the read.
                    lock (_cachedImages)
                    {
                        lock (_filelock)
                        {
                            using (StreamReader streamReader = File.OpenText(_Cnc.DirectoryPathRoot + "DXF" + "\\" + "DXF" + "\\" + file))
                            {
                                data = streamReader.ReadToEnd();
                                streamReader.Close();
                                streamReader.Dispose();
                            }
                        }
                        if (worker.Cancelled)
                        {
                            return;
                        }
                        // Square target size at 70% of the panel's smaller side, so 401 x 522
                        // gives (int)(401 * 0.7) = 280 px.
                        var size = (int)(Math.Min(pnImage.Width, pnImage.Height) * 0.7);
                        DxfParserLib.DxfParser dp = new DxfParserLib.DxfParser();
                        List<IDxfEntity> list = dp.Parse(data);

                        // A file with no entities shows the DXF logo and is not cached, so it is
                        // parsed again on each selection.
                        if (list.Count == 0)
                        {
                            Misc.InvokeWithLog(this, delegate() {
                                pbPreview.Image = Resources.Logo_DXF;
                            }, true, true);
                            return;
                        }

                        Bitmap imageBitmap = new DxfParserLib.DxfBitmapGenerator().ToBitmap(list, size, size);

                        if (worker.Cancelled)
                            return;

                        // Only finished, uncancelled renders reach the cache.
                        _cachedImages[file] = imageBitmap;

                        string imagepath = _Cnc.DirectoryPathRoot + "DXF" + "\\" + "PNG" + "\\" + SwitchExtension(file, ".png");
                        var imagedir = Path.GetDirectoryName(imagepath);
                        if (!Directory.Exists(imagedir))
                            Directory.CreateDirectory(imagedir);

                        // The PNG is written on every render; InitDxfList empties this folder when
                        // it rebuilds the list.
                        using (var png = File.Create(imagepath)) imageBitmap.Save(png, ImageFormat.Png);

                        // pbPreview is updated through Misc.InvokeWithLog, since this code runs on
                        // the worker thread.
                        Misc.InvokeWithLog(this, delegate() {
                            pbPreview.Image = imageBitmap;
                        }, true, true);
                    }
                    _imageWorker.Finished = true;
                    }
                    catch (Exception ex)
                    {
                        // Failures to read, parse, render or save are logged and leave the current
                        // preview as it is.
                        Misc.LogException(ex);
                    }
                });

                _imageWorker.Worker.Start();
            }
            catch (Exception ex)
            {
                Misc.LogException(ex + "Error to select Image");
                // If the worker can't be started, the preview falls back to the DXF logo.
                pbPreview.Image = Resources.Logo_DXF;
            }
        }

        /// <summary>
        /// Scrolls only as far as needed: an item above the window becomes the top row, and one
        /// below it becomes the bottom row. With 20 rows and item 0 at the top, selecting 25 sets
        /// the top to 25 - 20 + 1 = 6; selecting 3 from there sets the top to 3.
        /// </summary>
        private void ScrollItemIntoView(int itemNumber)
        {
            if (_firstVisibleItemIndex > itemNumber) SetFirstVisibleItem(itemNumber);

            if ((_firstVisibleItemIndex + _numVisibleItems) <= itemNumber) SetFirstVisibleItem(itemNumber - _numVisibleItems + 1);
        }

        

        /// <summary>
        /// Names of the *.dxf files in DXF\DXF, without paths, in the order GetFiles returns them;
        /// a missing folder gives an empty list. On Windows this pattern also matches longer
        /// extensions that start with dxf.
        /// </summary>
        private List<string> GetDxfList()
        {
            DirectoryInfo di = new DirectoryInfo(_Cnc.DirectoryPathRoot + DXF_FOLDER);
            if (di.Exists)
                return di.GetFiles("*.dxf").Select(f => f.Name).Distinct().ToList();

            return new List<string>();
        }




        /// <summary>
        /// Options menu and generation dialog flags, read by _Cnc_KeyPressed to route keys.
        /// </summary>
        private bool _isOptionsOpen;
        private bool _isGenerationMenuOpen = false;

        private void btOptions_Click(object sender, EventArgs e)
        {
            OpenOptions();
        }

        private void btSelect_Click(object sender, EventArgs e)
        {
            ShowGenerationMenu();
        }

        /// <summary>
        /// Clears both fields each time, so nothing typed for a previous conversion carries over,
        /// and disables the header and list while the dialog is open.
        /// </summary>
        private void ShowGenerationMenu()
        {
            nbProgramNumber.Text = "";
            txtProgramComment.Text = "";

            _isGenerationMenuOpen = true;
            pnGenerateDialog.Visible = true;
            pnHeader.Enabled = false;
            pnList.Enabled = false;
            nbProgramNumber.Focus();
        }

        /// <summary>
        /// Ignored when the menu is already open.
        /// </summary>
        private void OpenOptions()
        {
            if (!_isOptionsOpen)
            {
                pnOptions.Visible = true;
                _isOptionsOpen = true;
                SelectMenuItem(0);
                pnHeader.Enabled = false;
                pnList.Enabled = false;
            }
        }

        private void SelectMenuItem(int itemNumber)
        {
            btOptionsCancel.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btDeleteDxf.BT_BackColor = _Cnc.ColorOfMenusHeader;
            btImportDxf.BT_BackColor = _Cnc.ColorOfMenusHeader;
        }

        private void btOptionsCancel_Click(object sender, EventArgs e)
        {
            CloseOptions();
        }

        private void CloseOptions()
        {
            pnOptions.Visible = false;
            _isOptionsOpen = false;
            pnHeader.Enabled = true;
            pnList.Enabled = true;
        }

        /// <summary>
        /// Validates the input and starts a conversion. An empty number shows a warning and leaves
        /// the dialog open. Otherwise the dialog closes, and if PROGRAMS holds a file named with
        /// that number (such as PROGRAMS\15), a modal confirmation must return OK before
        /// GenerateProgram runs. Exceptions from GenerateProgram propagate out of this handler.
        /// </summary>
        private void btConfirmGenerate_Click(object sender, EventArgs e)
        {
            if (nbProgramNumber.Text == "")
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageTypeProgramNumber, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }
            CloseGenerationDialog();

            string pgmPath = _Cnc.DirectoryPathRoot + PGM_FOLDER + nbProgramNumber.Text;
            if (File.Exists(pgmPath))
            {
                DialogConfirmation dialogConfirmation = new DialogConfirmation();
                dialogConfirmation.HeaderText = _MessageConfirmPgmReplacement;
                dialogConfirmation.DescriptionText = string.Format(_MessageProgramExists, nbProgramNumber.Text);
                dialogConfirmation.ButtonOkText = TextOk;
                dialogConfirmation.ButtonCancelText = TextCancel;
                dialogConfirmation.Cnc = _Cnc;
                dialogConfirmation.DrawObject();
                if (dialogConfirmation.ShowDialog() == DialogResult.OK)
                    GenerateProgram();
            }
            else
            {
                GenerateProgram();
            }
        }
  
        private void btCancelGenerate_Click(object sender, EventArgs e)
        {
            CloseGenerationDialog();
        }

        /// <summary>
        /// Moving the scrollbar selects the item at its new value, so scrolling also changes the
        /// selection and the preview.
        /// </summary>
        private void verticalScrollBar1_Scroll(object sender, General.ScrollEventArgs e)
        {
            SelectItem(e.NewValue);
        }

        private void btImportDxf_Click(object sender, EventArgs e)
        {
            ImportFromUsb();
        }

        private void btImportResultOk_Click(object sender, EventArgs e)
        {
            CloseImportResult();
        }

        private void CloseImportResult()
        {
            pnResult.Visible = false;
            pnHeader.Enabled = true;
            pnList.Enabled = true;
        }

        /// <summary>
        /// Opens the delete confirmation for the selected file and names it through
        /// _MessageToDeleteDxf. The file is removed only when btConfirmationOk_Click runs. With no
        /// files or a stale selection, nothing opens.
        /// </summary>
        private void btDeleteDxf_Click(object sender, EventArgs e)
        {
            if (_items.Count <= 0)
                return;

            if (_items.Count <= _selectedItem)
                return;


            CloseOptions();
            pnConfirmation.Visible = true;
            pnConfirmation.BringToFront();
            pnHeader.Enabled = false;
            pnList.Enabled = false;

            lbConfirmationHeader.Text = _MessageToDeleteDxfHeader;
            lbConfirmation.Text = string.Format(_MessageToDeleteDxf, _items[_selectedItem]);

        }

        private void btConfirmationCancel_Click(object sender, EventArgs e)
        {
            pnConfirmation.Visible = false;
            pnHeader.Enabled = true;
            pnList.Enabled = true;
        }

        /// <summary>
        /// Deletes the file, then hides the panel and re-enables the header and list, the same
        /// steps Cancel takes without the delete.
        /// </summary>
        private void btConfirmationOk_Click(object sender, EventArgs e)
        {
            DeleteSelectedItem();
            pnConfirmation.Visible = false;
            pnHeader.Enabled = true;
            pnList.Enabled = true;
        }


        /// <summary>
        /// Checks the DXF folder for changes on every component refresh, running CheckDirectory
        /// through Misc.InvokeWithLog with this control.
        /// </summary>
        protected override void _Cnc_ComponentRefresh()
        {
            Misc.InvokeWithLog(this, delegate(object param0, EventArgs param1)
             {
                 CheckDirectory();
             }, true);
        }

        /// <summary>
        /// Detects changes in DXF\DXF and rebuilds the list when needed. A different file count, or
        /// the first call, forces a comparison at once; otherwise the comparison runs on every
        /// ninth call. It matches files by name between the snapshot and a fresh listing, and
        /// treats a change in creation time, last write time or length as a modification, dropping
        /// that file's cached preview. On any change, the snapshot is retaken and InitDxfList
        /// rebuilds the list from the top, selecting the first item.
        /// </summary>
        private void CheckDirectory()
        {
            if (_Cnc == null) return;
            // There is nothing to watch until the folder exists.
            if (!Directory.Exists(_Cnc.DirectoryPathRoot + @"DXF\DXF\")) return;

            if (_DxfDir == null)
            {
                _DxfDir = new DirectoryInfo(_Cnc.DirectoryPathRoot + @"DXF\DXF\");
            }
            if (_DxfFiles == null)
            {
                _DxfFiles = _DxfDir.GetFiles("*.dxf");
            }
            DirectoryInfo _tmpDir = new DirectoryInfo(_Cnc.DirectoryPathRoot + @"DXF\DXF\");

            FileInfo[] _tmpDxfFiles = _tmpDir.GetFiles("*.dxf");
            bool _Modified = false;

            if (_DxfFiles.Length != _tmpDxfFiles.Length || _ForcedUpdateFirstTime)
            {
                _Updating = true;
                _ForcedUpdateFirstTime = false;
                // Setting the counter to 10 makes the check below run on this call.
                _UpdateCount = 10;
                _Modified = true;
            }

            try
            {
                if (_UpdateCount > 8)
                {
                    _Updating = true;
                    _UpdateCount = 0;


                    // Only names present in both listings are compared, and each comparison can
                    // remove the cached preview for that name.
                    for (int _k = 0; _k < _DxfFiles.Length; _k++)
                    {
                        for (int _j = 0; _j < _tmpDxfFiles.Length; _j++)
                        {
                            if (_DxfFiles[_k].Name == _tmpDxfFiles[_j].Name)
                            {
                                if (_DxfFiles[_k].CreationTime != _tmpDxfFiles[_j].CreationTime)
                                {
                                    if (_cachedImages.ContainsKey(_DxfFiles[_k].Name))
                                    {
                                        _cachedImages.Remove(_DxfFiles[_k].Name);
                                    }

                                    _Modified = true;
                                }
                                if (_DxfFiles[_k].LastWriteTime != _tmpDxfFiles[_j].LastWriteTime)
                                {
                                    if (_cachedImages.ContainsKey(_DxfFiles[_k].Name))
                                    {
                                        _cachedImages.Remove(_DxfFiles[_k].Name);
                                    }

                                    _Modified = true;
                                }
                                if (_DxfFiles[_k].Length != _tmpDxfFiles[_j].Length)
                                {
                                    if (_cachedImages.ContainsKey(_DxfFiles[_k].Name))
                                    {
                                        _cachedImages.Remove(_DxfFiles[_k].Name);
                                    }

                                    _Modified = true;
                                }
                            }
                        }
                    }
                    if (_Modified)
                    {
                        // The snapshot is retaken from _DxfDir so the next comparison is made
                        // against the files just loaded.
                        _DxfFiles = _DxfDir.GetFiles("*.dxf");


                        InitDxfList();
                    }

                }
            }
            catch (Exception ex)
            {
                Misc.LogException(ex);
            }
            // Counted on every call, whether or not a comparison ran.
            _UpdateCount++;
            _Updating = false;
        }


        /// <summary>
        /// Deletes the files directly in FolderName and leaves its subfolders; a file that can't be
        /// deleted is skipped. GetFiles throws if the folder is missing, so this relies on the
        /// folders created in _Cnc_CncInitialized.
        /// </summary>
        private void ClearFolder(string FolderName)
        {
            DirectoryInfo dir = new DirectoryInfo(FolderName);

            foreach (FileInfo fi in dir.GetFiles())
            {
                try
                {
                    fi.Delete();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// State for one preview job: its thread and two flags. Cancel only sets a flag; the thread
        /// reads it at its checkpoints and stops on its own.
        /// </summary>
        class ImageWorker
        {
            internal Thread Worker;
            internal bool Cancelled;
            internal bool Finished;

            internal void Cancel()
            {
                Cancelled = true;
            }
        }

        #region Designer generate

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CncPanelEx.CncPanelEx pnHeader;
        private CncPanelEx.CncPanelEx pnList;
        private CncPanelEx.CncPanelEx pnImage;
        /// <summary>
        /// pictureBox1 and pbPreview both fill pnImage; pbPreview was added first, so it is in
        /// front.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private BRANELOR.Components.VerticalScrollBar.VerticalScrollBar verticalScrollBar1;
        private BRANELOR.Components.PictureBoxEx.PictureBoxEx pbPreview;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnOptions;
        private BRANELOR.Components.ButtonEx.ButtonEx btOptions;
        private BRANELOR.Components.ButtonEx.ButtonEx btSelect;
        private BRANELOR.Components.ButtonEx.ButtonEx btOptionsCancel;
        private BRANELOR.Components.ButtonEx.ButtonEx btImportDxf;
        private BRANELOR.Components.ButtonEx.ButtonEx btDeleteDxf;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnGenerateDialog;
        private BRANELOR.Components.LabelEx.LabelEx lbProgramName;
        private NumberBox.NumberBox nbProgramNumber;
        private TextBoxEx.TextBoxEx txtProgramComment;
        private BRANELOR.Components.LabelEx.LabelEx lbNumber;
        private BRANELOR.Components.ButtonEx.ButtonEx btConfirmGenerate;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnGenerateDialogHeader;
        private BRANELOR.Components.LabelEx.LabelEx lbGenerateHeader;
        private BRANELOR.Components.ButtonEx.ButtonEx btCancelGenerate;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnResult;
        private BRANELOR.Components.ButtonEx.ButtonEx btResultOk;
        private BRANELOR.Components.LabelEx.LabelEx lbResultMessage;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnImportHeader;
        private BRANELOR.Components.LabelEx.LabelEx lbResultHeader;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnConfirmation;
        private BRANELOR.Components.CncPanelEx.CncPanelEx pnConfirmationHeader;
        private BRANELOR.Components.LabelEx.LabelEx lbConfirmationHeader;
        private BRANELOR.Components.ButtonEx.ButtonEx btConfirmationCancel;
        private BRANELOR.Components.ButtonEx.ButtonEx btConfirmationOk;
        private BRANELOR.Components.LabelEx.LabelEx lbConfirmation;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when called with disposing set, then hands
            // over to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnConfirmation = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.pnConfirmationHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbConfirmationHeader = new BRANELOR.Components.LabelEx.LabelEx();
            this.btConfirmationCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btConfirmationOk = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.lbConfirmation = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnOptions = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.btOptionsCancel = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btImportDxf = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btDeleteDxf = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.pnImage = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.pbPreview = new BRANELOR.Components.PictureBoxEx.PictureBoxEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnList = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.verticalScrollBar1 = new BRANELOR.Components.VerticalScrollBar.VerticalScrollBar();
            this.pnHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.btSelect = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.btOptions = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.pnGenerateDialog = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.nbProgramNumber = new BRANELOR.Components.NumberBox.NumberBox();
            this.txtProgramComment = new BRANELOR.Components.TextBoxEx.TextBoxEx();
            this.btCancelGenerate = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.lbProgramName = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbNumber = new BRANELOR.Components.LabelEx.LabelEx();
            this.btConfirmGenerate = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.pnGenerateDialogHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbGenerateHeader = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnResult = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.btResultOk = new BRANELOR.Components.ButtonEx.ButtonEx();
            this.lbResultMessage = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnImportHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbResultHeader = new BRANELOR.Components.LabelEx.LabelEx();
            this.pnOptions.SuspendLayout();
            this.pnImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnConfirmation.SuspendLayout();
            this.pnConfirmationHeader.SuspendLayout();
            this.pnList.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.pnGenerateDialog.SuspendLayout();
            this.pnGenerateDialogHeader.SuspendLayout();
            this.pnResult.SuspendLayout();
            this.pnImportHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnConfirmation
            // 
            this.pnConfirmation.BackColor = System.Drawing.Color.LightGray;
            this.pnConfirmation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnConfirmation.Controls.Add(this.pnConfirmationHeader);
            this.pnConfirmation.Controls.Add(this.btConfirmationCancel);
            this.pnConfirmation.Controls.Add(this.btConfirmationOk);
            this.pnConfirmation.Controls.Add(this.lbConfirmation);
            this.pnConfirmation.BorderColor = System.Drawing.Color.DarkGray;
            this.pnConfirmation.BorderThickness = 0;
            this.pnConfirmation.HeaderBottomHeight = 0;
            this.pnConfirmation.HeaderLeftWidth = 0;
            this.pnConfirmation.HeaderRightWidth = 0;
            this.pnConfirmation.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnConfirmation.HeaderTopHeight = 0;
            this.pnConfirmation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular);
            this.pnConfirmation.Location = new System.Drawing.Point(232, 352);
            this.pnConfirmation.Name = "pnConfirmation";
            this.pnConfirmation.Size = new System.Drawing.Size(177, 103);
            this.pnConfirmation.TabIndex = 128;
            // 
            // pnConfirmationHeader
            // 
            this.pnConfirmationHeader.BackColor = System.Drawing.Color.LightGray;
            this.pnConfirmationHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnConfirmationHeader.Controls.Add(this.lbConfirmationHeader);
            this.pnConfirmationHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnConfirmationHeader.BorderThickness = 0;
            this.pnConfirmationHeader.HeaderBottomHeight = 0;
            this.pnConfirmationHeader.HeaderLeftWidth = 0;
            this.pnConfirmationHeader.HeaderRightWidth = 0;
            this.pnConfirmationHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnConfirmationHeader.HeaderTopHeight = 0;
            this.pnConfirmationHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular);
            this.pnConfirmationHeader.Location = new System.Drawing.Point(6, 6);
            this.pnConfirmationHeader.Name = "pnConfirmationHeader";
            this.pnConfirmationHeader.Size = new System.Drawing.Size(160, 30);
            this.pnConfirmationHeader.TabIndex = 30;
            // 
            // lbConfirmationHeader
            // 
            this.lbConfirmationHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbConfirmationHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbConfirmationHeader.Location = new System.Drawing.Point(3, 5);
            this.lbConfirmationHeader.Name = "lbConfirmationHeader";
            this.lbConfirmationHeader.Size = new System.Drawing.Size(246, 17);
            this.lbConfirmationHeader.TabIndex = 6;
            this.lbConfirmationHeader.Text = "Confirmation";
            // 
            // btConfirmationCancel
            // 
            this.btConfirmationCancel.BackColor = System.Drawing.Color.LightGray;
            this.btConfirmationCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btConfirmationCancel.BT_AutoUpdateText = false;
            this.btConfirmationCancel.BT_BackColor = System.Drawing.Color.LightGray;
            this.btConfirmationCancel.BT_BorderColor = System.Drawing.Color.Black;
            this.btConfirmationCancel.BT_BorderWidth = 1;
            this.btConfirmationCancel.BT_CodeToExecute = "";
            this.btConfirmationCancel.BT_ForeColor = System.Drawing.Color.Black;
            this.btConfirmationCancel.BT_Image = "";
            this.btConfirmationCancel.BT_RunScriptOnClick = "";
            this.btConfirmationCancel.BT_Text = "Cancel";
            this.btConfirmationCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btConfirmationCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular);
            this.btConfirmationCancel.ForeColor = System.Drawing.Color.Black;
            this.btConfirmationCancel.Location = new System.Drawing.Point(80, 64);
            this.btConfirmationCancel.Name = "btConfirmationCancel";
            this.btConfirmationCancel.Picture = global::BRANELOR.Components.Properties.Resources.Key_NOENTER;
            this.btConfirmationCancel.Size = new System.Drawing.Size(88, 27);
            this.btConfirmationCancel.TabIndex = 8;
            this.btConfirmationCancel.Text = "Cancel";
            this.btConfirmationCancel.Click += new System.EventHandler(this.btConfirmationCancel_Click);
            // 
            // btConfirmationOk
            // 
            this.btConfirmationOk.BackColor = System.Drawing.Color.LightGray;
            this.btConfirmationOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btConfirmationOk.BT_AutoUpdateText = false;
            this.btConfirmationOk.BT_BackColor = System.Drawing.Color.LightGray;
            this.btConfirmationOk.BT_BorderColor = System.Drawing.Color.Black;
            this.btConfirmationOk.BT_BorderWidth = 1;
            this.btConfirmationOk.BT_CodeToExecute = "";
            this.btConfirmationOk.BT_ForeColor = System.Drawing.Color.Black;
            this.btConfirmationOk.BT_Image = "";
            this.btConfirmationOk.BT_RunScriptOnClick = "";
            this.btConfirmationOk.BT_Text = "Ok";
            this.btConfirmationOk.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btConfirmationOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular);
            this.btConfirmationOk.ForeColor = System.Drawing.Color.Black;
            this.btConfirmationOk.Location = new System.Drawing.Point(3, 64);
            this.btConfirmationOk.Name = "btConfirmationOk";
            this.btConfirmationOk.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
            this.btConfirmationOk.Size = new System.Drawing.Size(63, 27);
            this.btConfirmationOk.TabIndex = 7;
            this.btConfirmationOk.Text = "Ok";
            this.btConfirmationOk.Click += new System.EventHandler(this.btConfirmationOk_Click);
            // 
            // lbConfirmation
            // 
            this.lbConfirmation.AutoSize = true;
            this.lbConfirmation.Location = new System.Drawing.Point(2, 40);
            this.lbConfirmation.Name = "lbConfirmation";
            this.lbConfirmation.Size = new System.Drawing.Size(97, 17);
            this.lbConfirmation.TabIndex = 1;
            this.lbConfirmation.Text = "Are you sure?";
            // 
            // pnOptions
            // 
            this.pnOptions.BackColor = System.Drawing.SystemColors.Control;
            this.pnOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnOptions.Controls.Add(this.btOptionsCancel);
            this.pnOptions.Controls.Add(this.btImportDxf);
            this.pnOptions.Controls.Add(this.btDeleteDxf);
            this.pnOptions.BorderColor = System.Drawing.Color.DarkGray;
            this.pnOptions.BorderThickness = 0;
            this.pnOptions.HeaderBottomHeight = 0;
            this.pnOptions.HeaderLeftWidth = 0;
            this.pnOptions.HeaderRightWidth = 0;
            this.pnOptions.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnOptions.HeaderTopHeight = 0;
            this.pnOptions.Location = new System.Drawing.Point(34, 43);
            this.pnOptions.Name = "pnOptions";
            this.pnOptions.Size = new System.Drawing.Size(292, 104);
            this.pnOptions.TabIndex = 1;
            this.pnOptions.Visible = false;
            // 
            // btOptionsCancel
            // 
            this.btOptionsCancel.BackColor = System.Drawing.Color.LightGray;
            this.btOptionsCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btOptionsCancel.BT_AutoUpdateText = true;
            this.btOptionsCancel.BT_BackColor = System.Drawing.Color.LightGray;
            this.btOptionsCancel.BT_BorderColor = System.Drawing.Color.Black;
            this.btOptionsCancel.BT_BorderWidth = 1;
            this.btOptionsCancel.BT_CodeToExecute = "";
            this.btOptionsCancel.BT_ForeColor = System.Drawing.Color.Black;
            this.btOptionsCancel.BT_Image = "";
            this.btOptionsCancel.BT_RepeatClick = false;
            this.btOptionsCancel.BT_RunScriptOnClick = "";
            this.btOptionsCancel.BT_Text = "Cancel";
            this.btOptionsCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btOptionsCancel.ForeColor = System.Drawing.Color.Black;
            this.btOptionsCancel.Location = new System.Drawing.Point(4, 72);
            this.btOptionsCancel.Name = "btOptionsCancel";
            this.btOptionsCancel.Picture = global::BRANELOR.Components.Properties.Resources.Key_0;
            this.btOptionsCancel.Size = new System.Drawing.Size(285, 28);
            this.btOptionsCancel.TabIndex = 2;
            this.btOptionsCancel.Text = "Cancel";
            this.btOptionsCancel.Click += new System.EventHandler(this.btOptionsCancel_Click);
            // 
            // btImportDxf
            // 
            this.btImportDxf.BackColor = System.Drawing.Color.LightGray;
            this.btImportDxf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btImportDxf.BT_AutoUpdateText = true;
            this.btImportDxf.BT_BackColor = System.Drawing.Color.LightGray;
            this.btImportDxf.BT_BorderColor = System.Drawing.Color.Black;
            this.btImportDxf.BT_BorderWidth = 1;
            this.btImportDxf.BT_CodeToExecute = "";
            this.btImportDxf.BT_ForeColor = System.Drawing.Color.Black;
            this.btImportDxf.BT_Image = "";
            this.btImportDxf.BT_RepeatClick = false;
            this.btImportDxf.BT_RunScriptOnClick = "";
            this.btImportDxf.BT_Text = "Import Dxf from USB";
            this.btImportDxf.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btImportDxf.ForeColor = System.Drawing.Color.Black;
            this.btImportDxf.Location = new System.Drawing.Point(4, 38);
            this.btImportDxf.Name = "btImportDxf";
            this.btImportDxf.Picture = global::BRANELOR.Components.Properties.Resources.Key_2;
            this.btImportDxf.Size = new System.Drawing.Size(285, 28);
            this.btImportDxf.TabIndex = 1;
            this.btImportDxf.Text = "Import Dxf from USB";
            this.btImportDxf.Click += new System.EventHandler(this.btImportDxf_Click);
            // 
            // btDeleteDxf
            // 
            this.btDeleteDxf.BackColor = System.Drawing.Color.LightGray;
            this.btDeleteDxf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btDeleteDxf.BT_AutoUpdateText = true;
            this.btDeleteDxf.BT_BackColor = System.Drawing.Color.LightGray;
            this.btDeleteDxf.BT_BorderColor = System.Drawing.Color.Black;
            this.btDeleteDxf.BT_BorderWidth = 1;
            this.btDeleteDxf.BT_CodeToExecute = "";
            this.btDeleteDxf.BT_ForeColor = System.Drawing.Color.Black;
            this.btDeleteDxf.BT_Image = "";
            this.btDeleteDxf.BT_RepeatClick = false;
            this.btDeleteDxf.BT_RunScriptOnClick = "";
            this.btDeleteDxf.BT_Text = "Delete Dxf";
            this.btDeleteDxf.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btDeleteDxf.ForeColor = System.Drawing.Color.Black;
            this.btDeleteDxf.Location = new System.Drawing.Point(4, 4);
            this.btDeleteDxf.Name = "btDeleteDxf";
            this.btDeleteDxf.Picture = global::BRANELOR.Components.Properties.Resources.Key_1;
            this.btDeleteDxf.Size = new System.Drawing.Size(285, 28);
            this.btDeleteDxf.TabIndex = 0;
            this.btDeleteDxf.Text = "Delete Dxf";
            this.btDeleteDxf.Click += new System.EventHandler(this.btDeleteDxf_Click);
            // 
            // pnImage
            // 
            this.pnImage.BackColor = System.Drawing.SystemColors.Control;
            this.pnImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnImage.Controls.Add(this.pbPreview);
            this.pnImage.Controls.Add(this.pictureBox1);
            this.pnImage.BorderColor = System.Drawing.Color.DarkGray;
            this.pnImage.BorderThickness = 0;
            this.pnImage.HeaderBottomHeight = 0;
            this.pnImage.HeaderLeftWidth = 0;
            this.pnImage.HeaderRightWidth = 0;
            this.pnImage.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnImage.HeaderTopHeight = 0;
            this.pnImage.Location = new System.Drawing.Point(226, 37);
            this.pnImage.Margin = new System.Windows.Forms.Padding(0);
            this.pnImage.Name = "pnImage";
            this.pnImage.Size = new System.Drawing.Size(401, 522);
            this.pnImage.TabIndex = 2;
            // 
            // pbPreview
            // 
            this.pbPreview.BackColor = System.Drawing.Color.White;
            this.pbPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPreview.Image = null;
            this.pbPreview.Location = new System.Drawing.Point(0, 0);
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.Size = new System.Drawing.Size(401, 522);
            this.pbPreview.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(401, 522);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pnList
            // 
            this.pnList.BackColor = System.Drawing.SystemColors.Control;
            this.pnList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnList.Controls.Add(this.verticalScrollBar1);
            this.pnList.BorderColor = System.Drawing.Color.DarkGray;
            this.pnList.BorderThickness = 0;
            this.pnList.HeaderBottomHeight = 0;
            this.pnList.HeaderLeftWidth = 0;
            this.pnList.HeaderRightWidth = 0;
            this.pnList.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnList.HeaderTopHeight = 0;
            this.pnList.Location = new System.Drawing.Point(0, 37);
            this.pnList.Margin = new System.Windows.Forms.Padding(0);
            this.pnList.Name = "pnList";
            this.pnList.Size = new System.Drawing.Size(226, 522);
            this.pnList.TabIndex = 1;
            // 
            // verticalScrollBar1
            // 
            this.verticalScrollBar1.BarColor = System.Drawing.Color.LightGray;
            this.verticalScrollBar1.BarCursorColor = System.Drawing.Color.LightGray;
            this.verticalScrollBar1.IndiceBar = true;
            this.verticalScrollBar1.LargeChange = 1;
            this.verticalScrollBar1.Location = new System.Drawing.Point(183, 0);
            this.verticalScrollBar1.Margin = new System.Windows.Forms.Padding(0);
            this.verticalScrollBar1.Maximum = 1;
            this.verticalScrollBar1.Name = "verticalScrollBar1";
            this.verticalScrollBar1.Size = new System.Drawing.Size(42, 520);
            this.verticalScrollBar1.SmallChange = 0;
            this.verticalScrollBar1.Space = 3;
            this.verticalScrollBar1.TabIndex = 0;
            this.verticalScrollBar1.Scroll += new BRANELOR.Components.VerticalScrollBar.VerticalScrollBar.Scrolling(this.verticalScrollBar1_Scroll);
            // 
            // pnHeader
            // 
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.BackColor = System.Drawing.SystemColors.Control;
            this.pnHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnHeader.Controls.Add(this.btSelect);
            this.pnHeader.Controls.Add(this.btOptions);
            this.pnHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnHeader.BorderThickness = 0;
            this.pnHeader.HeaderBottomHeight = 0;
            this.pnHeader.HeaderLeftWidth = 0;
            this.pnHeader.HeaderRightWidth = 0;
            this.pnHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnHeader.HeaderTopHeight = 0;
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(627, 37);
            this.pnHeader.TabIndex = 0;
            // 
            // btSelect
            // 
            this.btSelect.BackColor = System.Drawing.Color.LightGray;
            this.btSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btSelect.BT_AutoUpdateText = true;
            this.btSelect.BT_BackColor = System.Drawing.Color.LightGray;
            this.btSelect.BT_BorderColor = System.Drawing.Color.Black;
            this.btSelect.BT_BorderWidth = 1;
            this.btSelect.BT_CodeToExecute = "";
            this.btSelect.BT_ForeColor = System.Drawing.Color.Black;
            this.btSelect.BT_Image = "";
            this.btSelect.BT_RepeatClick = false;
            this.btSelect.BT_RunScriptOnClick = "";
            this.btSelect.BT_Text = "Generate";
            this.btSelect.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btSelect.ForeColor = System.Drawing.Color.Black;
            this.btSelect.Location = new System.Drawing.Point(413, 3);
            this.btSelect.Name = "btSelect";
            this.btSelect.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
            this.btSelect.Size = new System.Drawing.Size(188, 30);
            this.btSelect.TabIndex = 0;
            this.btSelect.Text = "Generate";
            this.btSelect.Click += new System.EventHandler(this.btSelect_Click);
            // 
            // btOptions
            // 
            this.btOptions.BackColor = System.Drawing.Color.LightGray;
            this.btOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btOptions.BT_AutoUpdateText = true;
            this.btOptions.BT_BackColor = System.Drawing.Color.LightGray;
            this.btOptions.BT_BorderColor = System.Drawing.Color.Black;
            this.btOptions.BT_BorderWidth = 1;
            this.btOptions.BT_CodeToExecute = "";
            this.btOptions.BT_ForeColor = System.Drawing.Color.Black;
            this.btOptions.BT_Image = "";
            this.btOptions.BT_RepeatClick = false;
            this.btOptions.BT_RunScriptOnClick = "";
            this.btOptions.BT_Text = "Options";
            this.btOptions.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btOptions.ForeColor = System.Drawing.Color.Black;
            this.btOptions.Location = new System.Drawing.Point(34, 3);
            this.btOptions.Name = "btOptions";
            this.btOptions.Picture = global::BRANELOR.Components.Properties.Resources.Key_END;
            this.btOptions.Size = new System.Drawing.Size(157, 30);
            this.btOptions.TabIndex = 0;
            this.btOptions.Text = "Options";
            this.btOptions.Click += new System.EventHandler(this.btOptions_Click);
            // 
            // pnGenerateDialog
            // 
            this.pnGenerateDialog.BackColor = System.Drawing.SystemColors.Control;
            this.pnGenerateDialog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnGenerateDialog.Controls.Add(this.nbProgramNumber);
            this.pnGenerateDialog.Controls.Add(this.txtProgramComment);
            this.pnGenerateDialog.Controls.Add(this.btCancelGenerate);
            this.pnGenerateDialog.Controls.Add(this.lbProgramName);
            this.pnGenerateDialog.Controls.Add(this.lbNumber);
            this.pnGenerateDialog.Controls.Add(this.btConfirmGenerate);
            this.pnGenerateDialog.Controls.Add(this.pnGenerateDialogHeader);
            this.pnGenerateDialog.BorderColor = System.Drawing.Color.DarkGray;
            this.pnGenerateDialog.BorderThickness = 0;
            this.pnGenerateDialog.HeaderBottomHeight = 0;
            this.pnGenerateDialog.HeaderLeftWidth = 0;
            this.pnGenerateDialog.HeaderRightWidth = 0;
            this.pnGenerateDialog.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnGenerateDialog.HeaderTopHeight = 0;
            this.pnGenerateDialog.Location = new System.Drawing.Point(71, 176);
            this.pnGenerateDialog.Name = "pnGenerateDialog";
            this.pnGenerateDialog.Size = new System.Drawing.Size(540, 122);
            this.pnGenerateDialog.TabIndex = 1;
            this.pnGenerateDialog.Visible = false;
            // 
            // nbProgramNumber
            // 
            this.nbProgramNumber.ControlSelected = System.Drawing.Color.Empty;
            this.nbProgramNumber.DigitsInteger = 0;
            this.nbProgramNumber.Location = new System.Drawing.Point(31, 52);
            this.nbProgramNumber.Name = "nbProgramNumber";
            this.nbProgramNumber.NumberIsFormatted = false;
            this.nbProgramNumber.Size = new System.Drawing.Size(100, 20);
            this.nbProgramNumber.TabIndex = 9;
            this.nbProgramNumber.ValueMaximum = 0F;
            this.nbProgramNumber.ValueMinimum = 0F;
            // 
            // txtProgramComment
            // 
            this.txtProgramComment.Location = new System.Drawing.Point(219, 52);
            this.txtProgramComment.Name = "txtProgramComment";
            this.txtProgramComment.Size = new System.Drawing.Size(207, 20);
            this.txtProgramComment.TabIndex = 8;
            // 
            // btCancelGenerate
            // 
            this.btCancelGenerate.BackColor = System.Drawing.Color.LightGray;
            this.btCancelGenerate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btCancelGenerate.BT_AutoUpdateText = true;
            this.btCancelGenerate.BT_BackColor = System.Drawing.Color.LightGray;
            this.btCancelGenerate.BT_BorderColor = System.Drawing.Color.Black;
            this.btCancelGenerate.BT_BorderWidth = 1;
            this.btCancelGenerate.BT_CodeToExecute = "";
            this.btCancelGenerate.BT_ForeColor = System.Drawing.Color.Black;
            this.btCancelGenerate.BT_Image = "";
            this.btCancelGenerate.BT_RepeatClick = false;
            this.btCancelGenerate.BT_RunScriptOnClick = "";
            this.btCancelGenerate.BT_Text = "Cancel";
            this.btCancelGenerate.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btCancelGenerate.ForeColor = System.Drawing.Color.Black;
            this.btCancelGenerate.Location = new System.Drawing.Point(158, 78);
            this.btCancelGenerate.Name = "btCancelGenerate";
            this.btCancelGenerate.Picture = global::BRANELOR.Components.Properties.Resources.Key_NOENTER;
            this.btCancelGenerate.Size = new System.Drawing.Size(180, 28);
            this.btCancelGenerate.TabIndex = 7;
            this.btCancelGenerate.Text = "Cancel";
            this.btCancelGenerate.Click += new System.EventHandler(this.btCancelGenerate_Click);
            // 
            // lbProgramName
            // 
            this.lbProgramName.AutoSize = true;
            this.lbProgramName.Location = new System.Drawing.Point(178, 55);
            this.lbProgramName.Name = "lbProgramName";
            this.lbProgramName.Size = new System.Drawing.Size(35, 13);
            this.lbProgramName.TabIndex = 6;
            this.lbProgramName.Text = "Name";
            // 
            // lbNumber
            // 
            this.lbNumber.AutoSize = true;
            this.lbNumber.Location = new System.Drawing.Point(6, 55);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new System.Drawing.Size(19, 13);
            this.lbNumber.TabIndex = 4;
            this.lbNumber.Text = "Nº";
            // 
            // btConfirmGenerate
            // 
            this.btConfirmGenerate.BackColor = System.Drawing.Color.LightGray;
            this.btConfirmGenerate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btConfirmGenerate.BT_AutoUpdateText = true;
            this.btConfirmGenerate.BT_BackColor = System.Drawing.Color.LightGray;
            this.btConfirmGenerate.BT_BorderColor = System.Drawing.Color.Black;
            this.btConfirmGenerate.BT_BorderWidth = 1;
            this.btConfirmGenerate.BT_CodeToExecute = "";
            this.btConfirmGenerate.BT_ForeColor = System.Drawing.Color.Black;
            this.btConfirmGenerate.BT_Image = "";
            this.btConfirmGenerate.BT_RepeatClick = false;
            this.btConfirmGenerate.BT_RunScriptOnClick = "";
            this.btConfirmGenerate.BT_Text = "Generate";
            this.btConfirmGenerate.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btConfirmGenerate.ForeColor = System.Drawing.Color.Black;
            this.btConfirmGenerate.Location = new System.Drawing.Point(342, 78);
            this.btConfirmGenerate.Name = "btConfirmGenerate";
            this.btConfirmGenerate.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
            this.btConfirmGenerate.Size = new System.Drawing.Size(180, 28);
            this.btConfirmGenerate.TabIndex = 1;
            this.btConfirmGenerate.Text = "Generate";
            this.btConfirmGenerate.Click += new System.EventHandler(this.btConfirmGenerate_Click);
            // 
            // pnGenerateDialogHeader
            // 
            this.pnGenerateDialogHeader.BackColor = System.Drawing.SystemColors.Control;
            this.pnGenerateDialogHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnGenerateDialogHeader.Controls.Add(this.lbGenerateHeader);
            this.pnGenerateDialogHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnGenerateDialogHeader.BorderThickness = 0;
            this.pnGenerateDialogHeader.HeaderBottomHeight = 0;
            this.pnGenerateDialogHeader.HeaderLeftWidth = 0;
            this.pnGenerateDialogHeader.HeaderRightWidth = 0;
            this.pnGenerateDialogHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnGenerateDialogHeader.HeaderTopHeight = 0;
            this.pnGenerateDialogHeader.Location = new System.Drawing.Point(0, 0);
            this.pnGenerateDialogHeader.Name = "pnGenerateDialogHeader";
            this.pnGenerateDialogHeader.Size = new System.Drawing.Size(540, 36);
            this.pnGenerateDialogHeader.TabIndex = 0;
            // 
            // lbGenerateHeader
            // 
            this.lbGenerateHeader.AutoSize = true;
            this.lbGenerateHeader.Location = new System.Drawing.Point(6, 10);
            this.lbGenerateHeader.Name = "lbGenerateHeader";
            this.lbGenerateHeader.Size = new System.Drawing.Size(97, 13);
            this.lbGenerateHeader.TabIndex = 0;
            this.lbGenerateHeader.Text = "Conversion options";
            // 
            // pnResult
            // 
            this.pnResult.BackColor = System.Drawing.SystemColors.Control;
            this.pnResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnResult.Controls.Add(this.btResultOk);
            this.pnResult.Controls.Add(this.lbResultMessage);
            this.pnResult.Controls.Add(this.pnImportHeader);
            this.pnResult.BorderColor = System.Drawing.Color.DarkGray;
            this.pnResult.BorderThickness = 0;
            this.pnResult.HeaderBottomHeight = 0;
            this.pnResult.HeaderLeftWidth = 0;
            this.pnResult.HeaderRightWidth = 0;
            this.pnResult.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnResult.HeaderTopHeight = 0;
            this.pnResult.Location = new System.Drawing.Point(88, 333);
            this.pnResult.Name = "pnResult";
            this.pnResult.Size = new System.Drawing.Size(393, 164);
            this.pnResult.TabIndex = 1;
            this.pnResult.Visible = false;
            // 
            // btResultOk
            // 
            this.btResultOk.BackColor = System.Drawing.Color.LightGray;
            this.btResultOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btResultOk.BT_AutoUpdateText = true;
            this.btResultOk.BT_BackColor = System.Drawing.Color.LightGray;
            this.btResultOk.BT_BorderColor = System.Drawing.Color.Black;
            this.btResultOk.BT_BorderWidth = 1;
            this.btResultOk.BT_CodeToExecute = "";
            this.btResultOk.BT_ForeColor = System.Drawing.Color.Black;
            this.btResultOk.BT_Image = "";
            this.btResultOk.BT_RepeatClick = false;
            this.btResultOk.BT_RunScriptOnClick = "";
            this.btResultOk.BT_Text = "Ok";
            this.btResultOk.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btResultOk.ForeColor = System.Drawing.Color.Black;
            this.btResultOk.Location = new System.Drawing.Point(250, 120);
            this.btResultOk.Name = "btResultOk";
            this.btResultOk.Picture = global::BRANELOR.Components.Properties.Resources.Key_NOENTER;
            this.btResultOk.Size = new System.Drawing.Size(133, 33);
            this.btResultOk.TabIndex = 2;
            this.btResultOk.Text = "Ok";
            this.btResultOk.Click += new System.EventHandler(this.btImportResultOk_Click);
            // 
            // lbResultMessage
            // 
            this.lbResultMessage.AutoSize = true;
            this.lbResultMessage.Location = new System.Drawing.Point(14, 56);
            this.lbResultMessage.Name = "lbResultMessage";
            this.lbResultMessage.Size = new System.Drawing.Size(144, 13);
            this.lbResultMessage.TabIndex = 1;
            this.lbResultMessage.Text = "Images imported successfully";
            // 
            // pnImportHeader
            // 
            this.pnImportHeader.BackColor = System.Drawing.SystemColors.Control;
            this.pnImportHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnImportHeader.Controls.Add(this.lbResultHeader);
            this.pnImportHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnImportHeader.BorderThickness = 0;
            this.pnImportHeader.HeaderBottomHeight = 0;
            this.pnImportHeader.HeaderLeftWidth = 0;
            this.pnImportHeader.HeaderRightWidth = 0;
            this.pnImportHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnImportHeader.HeaderTopHeight = 0;
            this.pnImportHeader.Location = new System.Drawing.Point(0, 0);
            this.pnImportHeader.Name = "pnImportHeader";
            this.pnImportHeader.Size = new System.Drawing.Size(393, 40);
            this.pnImportHeader.TabIndex = 0;
            // 
            // lbResultHeader
            // 
            this.lbResultHeader.AutoSize = true;
            this.lbResultHeader.Location = new System.Drawing.Point(6, 14);
            this.lbResultHeader.Name = "lbResultHeader";
            this.lbResultHeader.Size = new System.Drawing.Size(36, 13);
            this.lbResultHeader.TabIndex = 0;
            this.lbResultHeader.Text = "Import";
            // 
            // DxfViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnConfirmation);
            this.Controls.Add(this.pnResult);
            this.Controls.Add(this.pnGenerateDialog);
            this.Controls.Add(this.pnOptions);
            this.Controls.Add(this.pnImage);
            this.Controls.Add(this.pnList);
            this.Controls.Add(this.pnHeader);
            this.Name = "DxfViewer";
            this.Size = new System.Drawing.Size(627, 559);
            this.Resize += new System.EventHandler(this.DxfViewer_Resize);
            this.pnOptions.ResumeLayout(false);
            this.pnImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnList.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.pnGenerateDialog.ResumeLayout(false);
            this.pnGenerateDialog.PerformLayout();
            this.pnGenerateDialogHeader.ResumeLayout(false);
            this.pnGenerateDialogHeader.PerformLayout();
            this.pnResult.ResumeLayout(false);
            this.pnResult.PerformLayout();
            this.pnImportHeader.ResumeLayout(false);
            this.pnImportHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
