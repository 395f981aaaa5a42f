/*
 * Handles keypad input and file listing for the program browser of a CNC control. _Cnc_KeyPressed
 * filters each key by the enable and block flags and by any open box. It then switches the listed
 * folder, scrolls, selects a program, or opens the delete or description box. UpdateFiles scans a
 * folder and keeps only extension-less files named by an integer, turning them into a sorted PGM
 * list with size text and a first-line comment, then sets the scroll bar. ExplorerGoToProgram maps
 * a path to a 1-based line and sets _SelectedLine, _FirstLineShowed and _ReferenceLine, which the
 * delete key and the drawing code share. Folder paths come from the execution channel root in
 * UpdateExplorer, and removable drives come from UpdateRemovableDirectories.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

using BRANELOR.Components.General;

namespace BRANELOR.Components.ProgramListLean
{
    public partial class ProgramListLean : CncUserControl
    {
        #region Events

        /// <summary>
        /// Keys are filtered in a fixed order: the control must be enabled and not
        /// keyboard-blocked, one key may be swallowed, and Delete can be muted. Open boxes are
        /// served next, then digits, Accept, the folder keys, scrolling, Delete and Edit. Several
        /// branches do not return, so a later test can still see the same key. For example, Accept
        /// with the delete box open runs its Ok handler and then also reaches the general Accept
        /// branch.
        /// </summary>
        protected override void _Cnc_KeyPressed(object sender, CncKeyPressEventArgs e)
        {
            if (!Enabled)
                return;

            if (_BlockKeyboard)
                return;

            // The flag is cleared here, so the next key press that gets past the two checks above
            // is dropped and the one after it is handled.
            if (IgnoreKeyOneTime)
            {
                IgnoreKeyOneTime = false;
                return;
            }

            // This test comes before the boxes below, so a muted Delete cannot cancel the number
            // entry box either.
            if (IgnoreDeleteKey && e.KeyCode == CncKeys.BUTTON_DELETE)
                return;

            // With the description box open, Accept and Next act as its Ok and Cancel buttons. No
            // return follows, so the key goes on to the tests below.
            if (pnExplorerDescription.Visible)
            {
                if (e.KeyCode == CncKeys.BUTTON_ACCEPT)
                    this.btExplorerDescriptionOk_Click(null, null);

                if (e.KeyCode == CncKeys.BUTTON_NEXT)
                    this.btExplorerDescriptionCancel_Click(null, null);
            }

            // While the number entry box opened by btExplorerOpen_Click is up, every key ends
            // here. Accept confirms, and Next or Delete cancel and set _ExplorerState back to 0
            // (btExplorerOpen_Click sets it to 1). All other keys end here without effect, so the
            // list behind the box does not move.
            if (_InsertBox)
            {
                if (e.KeyCode == CncKeys.BUTTON_ACCEPT)
                    this.btExplorerFunctionsOk_Click(null, null);

                if (e.KeyCode == CncKeys.BUTTON_NEXT || e.KeyCode == CncKeys.BUTTON_DELETE)
                {
                    this.btExplorerFunctionsCancel_Click(null, null);
                    this._ExplorerState = 0;
                }
                return;
            }

            // Same pattern for the delete confirmation box: Accept confirms and Next cancels, and
            // the key is still tested below.
            if (pnDeletePgm.Visible)
            {
                if (e.KeyCode == CncKeys.BUTTON_ACCEPT)
                    this.btDeletePgmOk_Click(null, null);

                if (e.KeyCode == CncKeys.BUTTON_NEXT)
                    this.btDeletePgmCancel_Click(null, null);
            }

            // Digit keys 1 to 9 never reach the handling further down. At most they show the
            // production-plan warning, and only when browsing is permitted and program selection
            // is not blocked.
            if (e.KeyCode >= CncKeys.BUTTON_1 && e.KeyCode <= CncKeys.BUTTON_9)
            {
                if (!CheckPermitKeyPress())
                    return;

                if (this.BlockSelectProgram)
                    return;

                if (_Cnc.ExecutingProductionPlan)
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);

                return;
            }
            // Accept selects the highlighted program only if _SelectedProgram names a file that
            // still exists. While a production plan runs, only the warning is shown.
            if (e.KeyCode == CncKeys.BUTTON_ACCEPT)
            {
                if (!CheckPermitKeyPress())
                    return;

                if (_Cnc.ExecutingProductionPlan)
                {
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }

                if (File.Exists(this._SelectedProgram))
                    SelectProgram();
            }

            // F2, F3, F4, F8, F6 and F7 each switch the list to the root, sub, cyc, shape, SD card
            // or USB folder and set the folder label. A missing folder leaves _CurrentFolder and
            // the label unchanged and shows a warning instead; SD and USB have their own messages.
            if (e.KeyCode == CncKeys.KEY_F2)
            {
                if (Directory.Exists(_rootFolder))
                {
                    _CurrentFolder = _rootFolder;
                    UpdateFiles(_CurrentFolder);
                    lbDir.Text = _MessagePgmFolderName;
                }
                else
                    _Cnc.warningMonitor1.WarningMessage(_MessageDirectoryNotFound, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            } 

            if (e.KeyCode == CncKeys.KEY_F3)
            {
                if (Directory.Exists(_subFolder))
                {
                    _CurrentFolder = _subFolder;
                    UpdateFiles(_CurrentFolder);
                    lbDir.Text = _MessageSubFolderName;
                }
                else
                    _Cnc.warningMonitor1.WarningMessage(_MessageDirectoryNotFound, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }

            if (e.KeyCode == CncKeys.KEY_F4)
            {
                if (Directory.Exists(_cycFolder))
                {
                    _CurrentFolder = _cycFolder;
                    UpdateFiles(_CurrentFolder);
                    lbDir.Text = _MessageCycFolderName;
                }
                else
                    _Cnc.warningMonitor1.WarningMessage(_MessageDirectoryNotFound, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }

            if (e.KeyCode == CncKeys.KEY_F8)
            {
                if (Directory.Exists(_shapeFolder))
                {
                    _CurrentFolder = _shapeFolder;
                    UpdateFiles(_CurrentFolder);
                    lbDir.Text = _MessageShapeFolderName;
                }
                else
                    _Cnc.warningMonitor1.WarningMessage(_MessageDirectoryNotFound, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }

            if (e.KeyCode == CncKeys.KEY_F6)
            {
                if (Directory.Exists(_sdFolder))
                {
                    _CurrentFolder = _sdFolder;
                    UpdateFiles(_CurrentFolder);
                    lbDir.Text = _MessageSDCardFolderName;
                }
                else
                    _Cnc.warningMonitor1.WarningMessage(_MessageSdNotFound, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }

            if (e.KeyCode == CncKeys.KEY_F7)
            {
                if (Directory.Exists(_usbFolder))
                {
                    // F7 also copies the path to the UsbFolder property, alongside _CurrentFolder.
                    UsbFolder = _CurrentFolder = _usbFolder;
                    UpdateFiles(_CurrentFolder);
                    lbDir.Text = _MessageUsbFolderName;
                }
                else
                    _Cnc.warningMonitor1.WarningMessage(_MessageUsbNotFound, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }

            // The control key stops here without any action.
            if (e.KeyCode == CncKeys.BUTTON_CONTROL)
                return;

            // The four scroll keys share one pattern: a permission check, then the production-plan
            // warning with a return, then a scroll of the bar by a page or a line. After that,
            // when select-on-browse is set and _SelectedProgram names an existing file, that
            // program is selected at once. Each branch returns, so nothing below runs for these
            // keys.
            if (e.KeyCode == CncKeys.BUTTON_PAGE_UP)
            {
                if (!CheckPermitKeyPress())
                    return;

                if (_Cnc.ExecutingProductionPlan)
                {
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }

                this.vsBarExplorer.ScrollPageDown();
                // _SelectedProgram is read after the scroll call has returned, so the file check
                // applies to whatever value it holds at that point.
                if ((this._PLL_SelectProgramOnBrowse == true) && (File.Exists(this._SelectedProgram)))
                    SelectProgram();

                return;
            }

            if (e.KeyCode == CncKeys.BUTTON_ARROW_DOWN)
            {
                if (!CheckPermitKeyPress())
                    return;

                if (_Cnc.ExecutingProductionPlan)
                {
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }

                this.vsBarExplorer.ScrollDown();
                if ((this._PLL_SelectProgramOnBrowse == true) && (File.Exists(this._SelectedProgram)))
                    SelectProgram();
                return;
            }

            if (e.KeyCode == CncKeys.BUTTON_ARROW_UP)
            {
                if (!CheckPermitKeyPress())
                    return;

                if (_Cnc.ExecutingProductionPlan)
                {
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }

                this.vsBarExplorer.ScrollUp();
                if ((this._PLL_SelectProgramOnBrowse == true) && (File.Exists(this._SelectedProgram)))
                    SelectProgram();
                return;
            }

            if (e.KeyCode == CncKeys.BUTTON_PAGE_DOWN)
            {
                if (!CheckPermitKeyPress())
                    return;

                if (_Cnc.ExecutingProductionPlan)
                {
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }

                this.vsBarExplorer.ScrollPageUp();
                if ((this._PLL_SelectProgramOnBrowse == true) && (File.Exists(this._SelectedProgram)))
                    SelectProgram();
                return;
            }

            // With no program in the shown folder there is nothing to delete.
            if (e.KeyCode == CncKeys.BUTTON_DELETE && _PLL_AllowDeleteProgram && directoryList != null && directoryList.Count > 0)
            {
                if (_Cnc.ExecutingProductionPlan)
                {
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }
                // Only the box is shown here. The deletion itself waits for Accept, which the
                // panel branch at the start of this handler passes to btDeletePgmOk_Click.
                pnDeletePgm.Visible = true;
                // The list row is found from _FirstLineShowed plus _ReferenceLine minus 2, because
                // both counters are 1-based. For example, with the first shown line 11 and the
                // highlight on row 3 of the window, this reads directoryList[12], which is line 13
                // of the list.
                lbDeletePgmMessage.Text = string.Format(TranslationMessage(17), directoryList[_FirstLineShowed + _ReferenceLine - 2].Name);
            }

            // Edit opens the description box only when descriptions are shown. Once the box is
            // open, the branch at the start of this handler routes Accept and Next to it.
            if (e.KeyCode == CncKeys.BUTTON_EDIT && _PLL_ShowDescription)
                OpenBoxToChangeDescription();
        }

        /// <summary>
        /// Browsing is refused, with a warning, only while a channel exists and reports
        /// IsExecutionRunningAndPause. With no channel every key is permitted. Callers return at
        /// once on false.
        /// </summary>
        private bool CheckPermitKeyPress()
        {
            if (_ExeChannel != null && _ExeChannel.IsExecutionRunningAndPause)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageBrowsingNotAllowed, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the numeric entry box empty and editable, with at most five digits and an upper
        /// bound of 99999. Setting _InsertBox makes _Cnc_KeyPressed send every key to this box
        /// until Ok or Cancel. Focus is set last, so typing goes into the box.
        /// </summary>
        private void btExplorerOpen_Click(object sender, System.EventArgs e)
        {
            txExplorerFunctions.Visible = true;
            _ExplorerState = 1;
            pnExplorerFunctions.Visible = true;
            txExplorerFunctions.Text = "";
            _InsertBox = true;
            txExplorerFunctions.ReadOnly = false;
            txExplorerFunctions.DigitsInteger = 5;
            txExplorerFunctions.ValueMaximum = 99999;
            txExplorerFunctions.Focus();
        }

        /// <summary>
        /// Only raises _PLL_ExplorerSelected; no other state changes here.
        /// </summary>
        private void ShowExplorerScreen()
        {
            _PLL_ExplorerSelected = true;
        }

        /// <summary>
        /// Polling form of UpdateFiles. Nothing happens before a channel is set or after the
        /// current folder has vanished, so the shown list then stays as it was.
        /// </summary>
        private void UpdateFiles()
        {
            if (_ExeChannel == null)
                return;
            if (Directory.Exists(_CurrentFolder))
                UpdateFiles(_CurrentFolder);
        }

        private void UpdateExplorer()
        {
            if (_ExeChannel == null)
                return;

            // Folder paths are built once, on the first update after a channel exists, in the
            // casing of the channel's root (lower-casing it would name another folder on a
            // case-sensitive file system); SetSelectedDir lower-cases what it compares.
            if (_rootFolder == null || _rootFolder.Length == 0)
            {
                // The root is joined by plain concatenation, so DirectoryPathRoot must end with a
                // separator for PROGRAMS to be a child folder. Both the RootFolder property and
                // the field take the result.
                RootFolder = _rootFolder = _ExeChannel.DirectoryPathRoot + "PROGRAMS\\";
                _CurrentFolder = _rootFolder;
                lbDir.Text = _MessagePgmFolderName.ToUpper();
                // The four fixed subfolders sit under the root, each ending in a backslash like
                // the root. GetSelectedDir builds the same names back with Path.Combine.
                _subFolder = _rootFolder + "sub.dir\\";
                _cycFolder = _rootFolder + "cyc.dir\\";
                _extFolder = _rootFolder + "ext.dir\\";
                _shapeFolder = _rootFolder + "shape.dir\\";
            }

            // The current folder is listed on every call, not only on the first.
            if (Directory.Exists(_CurrentFolder))
                UpdateFiles(_CurrentFolder);
        }

        /// <summary>
        /// Rebuilds the removable-drive tables from _UsbDrivesPaths. A null or empty list marks no
        /// USB drive and returns at once, leaving the stored SD and USB folder paths and the arrays
        /// as they were.
        /// </summary>
        private void UpdateRemovableDirectories()
        {
            try
            {
                if (_UsbDrivesPaths == null)
                {
                    UsbDriveConnected = false;
                    return;
                }

                if (_UsbDrivesPaths.Count <= 0)
                {
                    UsbDriveConnected = false;
                    return;
                }

                // The four arrays are parallel: index i in each describes the same drive path.
                _Directories = _UsbDrivesPaths.ToArray();

                _DirectoriesNames = new string[_Directories.Length];
                _DirectoriesTypes = new string[_Directories.Length];
                _DirectoriesPath = new string[_Directories.Length];

                bool haveUsb = false;
                string element = "";
                if (_Directories != null)
                {
                    for (int i = 0; i < _Directories.Length; i++)
                    {
                        element = _Directories[i];
                        _DirectoriesNames[i] = element.ToUpper();
                        // Each path gets a trailing backslash only if it lacks one; for example
                        // "E:" becomes "E:\", while "E:\" is kept.
                        _DirectoriesPath[i] = element.EndsWith(@"\") ? element : element + @"\";
                        // The type is decided by the text "SD", "Sd" or "sd" anywhere in the path,
                        // and every other path counts as USB. With several drives of one kind, the
                        // last in the list sets _sdFolder or _usbFolder.
                        if (element.Contains("SD") || element.Contains("Sd") || element.Contains("sd"))
                        {
                            _DirectoriesTypes[i] = "sd";
                            _sdFolder = _DirectoriesPath[i];
                        }
                        else
                        {
                            _DirectoriesTypes[i] = "usb";
                            this.UsbFolder = _usbFolder = _DirectoriesPath[i];
                            haveUsb = true;
                        }
                    }
                    // UsbDriveConnected is true only if at least one path was taken as USB; an SD
                    // card alone leaves it false.
                    UsbDriveConnected = haveUsb;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so the tables may be left partly filled.
                Misc.LogException(ex, "Error in UpdateRemovableDirectories ProgramListLean");
            }
        }

        /// <summary>
        /// Fills one directory entry: shows the panel, sets the label and sizes it to the text plus
        /// _PLL_Space in the explorer font, and picks the icon by type. The image is cleared first,
        /// so an unknown type shows no icon.
        /// </summary>
        private void ShowExplorerDirectory(Label lb, string name, PictureBoxEx.PictureBoxEx pb, string type, CncPanelEx.CncPanelEx pn)
        {
            pb.Image = null;
            pn.Visible = true;

            lb.Text = name;
            lb.Size = Misc.MeasureString(lb.Text + _PLL_Space, _PLL_ExplorerContentFont);

            if (type == "folder")
                pb.Image = _DirectoryIcon;
            if (type == "dir")
                pb.Image = _StandardDrive;
            if (type == "usb")
                pb.Image = _UsbDrive;
            if (type == "sd")
                pb.Image = _SdCard;
        }

        /// <summary>
        /// Rebuilds the program list for dirPath only when the folder appears changed. Returns
        /// false only when the folder is missing or an exception was logged; an unchanged folder
        /// still returns true.
        /// </summary>
        private bool UpdateFiles(string dirPath)
        {
            if (!Directory.Exists(dirPath))
                return false;

            try
            {
                string[] tmpFiles = Directory.GetFiles(dirPath);

                // _Dir follows dirPath, so a folder switched to (F2 to F8) is compared and rebuilt
                // from its own files. The shown list comes from tmpFiles, which is read from dirPath.
                _Dir = new DirectoryInfo(dirPath);

                // The first call takes a snapshot and forces a rebuild, because an equal snapshot
                // would otherwise count as unchanged.
                if (_Files == null)
                {
                    _Files = _Dir.GetFiles("*.*");
                    _ForcedUpdateFirstTime = true;
                }

                FileInfo[] newfiles = _Dir.GetFiles("*.*");

                bool changed = false;

                // Quick test, run on every call: a different file count, or the forced first run,
                // marks the folder changed.
                if (_Files.Length != newfiles.Length || _ForcedUpdateFirstTime)
                {
                    ek = true;
                    _ForcedUpdateFirstTime = false;
                    changed = true;
                }

                // Slower test, run when the count is unchanged and _UpdateCount has passed 10.
                // Files whose names are in both snapshots are compared by creation time and size,
                // and the first difference ends both loops. Since the counter is reset to 0 here
                // and raised just below, this test runs about once in every 11 calls.
                if ((_UpdateCount > 10) && (!changed))
                {
                    ek = true;
                    _UpdateCount = 0;
                    for (int i = 0; i < _Files.Length; i++)
                    {
                        for (int j = 0; j < newfiles.Length; j++)
                        {
                            if (_Files[i].Name == newfiles[j].Name)
                            {
                                if (_Files[i].CreationTime != newfiles[j].CreationTime)
                                {
                                    changed = true;
                                    break;
                                }
                                if (_Files[i].Length != newfiles[j].Length)
                                {
                                    changed = true;
                                    break;
                                }
                            }
                        }
                        if (changed)
                            break;
                    }
                }

                _UpdateCount++;

                if (changed)
                {
                    // On change the snapshot is refreshed, and the list is rebuilt from tmpFiles,
                    // the names read at the start of this call.
                    _Files = _Dir.GetFiles("*.*");
                    Thread.Sleep(500);
                    _FilesCurrentDirectory = tmpFiles;
                    // One row per file: column 0 is the name without extension, 1 the size text, 2
                    // the comment, 3 the full path. Only files without an extension fill their
                    // row.
                    string[,] filesToSort = new string[_FilesCurrentDirectory.Length, 4];

                    for (int i = 0; i < _FilesCurrentDirectory.Length; i++)
                    {
                        if (!Path.HasExtension(_FilesCurrentDirectory[i]))
                        {
                            FileInfo tmpFile = new FileInfo(_FilesCurrentDirectory[i]);
                            filesToSort[i, 0] = Path.GetFileNameWithoutExtension(_FilesCurrentDirectory[i]);
                            float length = 0;
                            string unit = "";
                            // Size text is in thousands with " K" below 1,000,000 bytes, otherwise
                            // in millions with " M". It has one decimal and an en-US dot. For
                            // example, 12,300 bytes give "12.3 K", 2,500,000 give "2.5 M", and
                            // 999,999 give "1000.0 K".
                            if (tmpFile.Length < 1000000)
                            {
                                length = float.Parse(tmpFile.Length.ToString()) / 1000.0f;
                                unit = " K";
                            }
                            else
                            {
                                length = float.Parse(tmpFile.Length.ToString()) / 1000000.0f;
                                unit = " M";
                            }
                            filesToSort[i, 1] = length.ToString("F1", new System.Globalization.CultureInfo("en-US")) + unit;

                            string aboutTxt = "";
                            int v = 0;
                            // Only files named by an integer and not empty are opened. Only their
                            // first line is read, in the system default encoding.
                            if (Int.TryParse(filesToSort[i, 0], out v) && tmpFile.Length > 0)
                            {
                                using (StreamReader sr = new StreamReader(_FilesCurrentDirectory[i], System.Text.Encoding.Default))
                                {
                                    aboutTxt = sr.ReadLine();
                                }
                            }

                            // A null from the read becomes "". The line is kept as the comment
                            // only if it contains "(", otherwise the comment stays empty.
                            if (aboutTxt == null)
                                aboutTxt = "";

                            if (!aboutTxt.Contains("("))
                                aboutTxt = "";

                            filesToSort[i, 2] = aboutTxt;
                            filesToSort[i, 3] = _FilesCurrentDirectory[i];
                        }
                    }

                    // Only rows whose name parses as an integer become PGM entries. The number
                    // goes to Program and the name text to Name, and the folder is the file's
                    // directory with a trailing backslash.
                    directoryList = new List<PGM>();

                    for (int i = 0; i < _FilesCurrentDirectory.Length; i++)
                    {
                        int a = 0;
                        if (Int.TryParse(filesToSort[i, 0], out a))
                        {
                            PGM pgm = new PGM();
                            pgm.Program = a;
                            pgm.Name = filesToSort[i, 0];
                            pgm.Size = filesToSort[i, 1];
                            pgm.Comment = filesToSort[i, 2];
                            pgm.PgmPath = filesToSort[i, 3];
                            pgm.PgmFolder = Path.GetDirectoryName(filesToSort[i, 3]) + "\\";
                            directoryList.Add(pgm);
                        }
                    }

                    // Sorted by PGM's own comparison; entries with program number 0 are then
                    // dropped.
                    directoryList.Sort();

                    if (directoryList.Count > 0)
                    {
                        for (int i = 0; i < directoryList.Count; i++)
                        {
                            if (directoryList[i].Program == 0)
                                directoryList.RemoveAt(i);
                        }
                    }

                    // The scroll range is 0 to count minus 1, one step per line. LargeChange is
                    // count minus 1 when every line fits in the window, otherwise the window
                    // height. For example, 4 programs with 10 visible lines give LargeChange 3 and
                    // Maximum 3.
                    _TotalLines = directoryList.Count;
                    
                    vsBarExplorer.SmallChange = 1;

                    if ((_TotalLines) <= _PLL_ExplorerVisibleLines)
                    {
                        vsBarExplorer.LargeChange = (_TotalLines) - 1;
                        vsBarExplorer.Visible = true;
                    }
                    else
                    {
                        vsBarExplorer.LargeChange = _PLL_ExplorerVisibleLines;
                        vsBarExplorer.Visible = true;
                    }

                    vsBarExplorer.Minimum = 0;
                    vsBarExplorer.Maximum = (_TotalLines) - 1;
                    // Bar values are 0-based, one less than the 1-based line.
                    vsBarExplorer.Reposition(_SelectedLine - 1);

                    // If the previously selected program is in this listing, the view jumps back
                    // to it and the method returns here. Because of that early return, the pending
                    // new-program load or select below does not run in this call. A program of the
                    // folder left (F2 to F8) is not, and the listing is drawn from its first line.
                    if ((_SelectedProgram != "") && File.Exists(_SelectedProgram) && directoryList.Exists(p => p.PgmPath == _SelectedProgram))
                    {
                        _AbortSelectLine = true;
                        ExplorerGoToProgram(_SelectedProgram);
                        return true;
                    }
                    else
                    {
                        _SelectedLine = 1;
                        _ReferenceLine = 1;
                        _FirstLineShowed = 1;
                    }

                    vsBarExplorer.Reposition(0);
                    
                    // The selected number and folder are cleared on an empty list. Otherwise they
                    // come from the first sorted entry, whether there is one line or more.
                    if (_TotalLines == 0)
                    {
                        _SelectedProgram = "";
                        _PLL_SelectedProgramNumber = 0;
                        _PLL_SelectedProgramFolder = "";
                    }
                    
                    if (_TotalLines == 1)
                    {
                        _PLL_SelectedProgramNumber = directoryList[0].Program;
                        _PLL_SelectedProgramFolder = directoryList[0].PgmFolder;
                    }

                    if (_TotalLines > 1)
                    {
                        _PLL_SelectedProgramNumber = directoryList[0].Program;
                        _PLL_SelectedProgramFolder = directoryList[0].PgmFolder;
                    }

                    // Pending requests for a new program: _LoadNewProgram also opens it, while
                    // _SelectNewProgram only moves to it. Each flag is cleared once served, and
                    // the bar follows the line that ExplorerGoToProgram chose. If _NewProgram is
                    // not listed, that call returns false and the line stays 1.
                    if (_LoadNewProgram)
                    {
                        ExplorerGoToProgram(_NewProgram);
                        _LoadNewProgram = false;
                        OpenProgram(_SelectedProgram);
                        vsBarExplorer.Reposition(_SelectedLine - 1);
                    }

                    if (_SelectNewProgram)
                    {
                        ExplorerGoToProgram(_NewProgram);
                        _SelectNewProgram = false;
                        vsBarExplorer.Reposition(_SelectedLine - 1);
                    }

                    // The screen is redrawn only when the list was rebuilt.
                    UpdateExplorerScreen();
                }
                return true;
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Error in GetFiles ProgramListLean");
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the list from dirPath on every call, without the snapshot tests of UpdateFiles,
        /// and leaves _Files and _UpdateCount as they were. Selection, window and scroll bar are
        /// reset only when the program count differs from _TotalLines; otherwise the highlight
        /// stays. The screen is redrawn in both cases.
        /// </summary>
        private bool UpdateFilesForced(string dirPath)
        {
            if (!Directory.Exists(dirPath))
                return false;

            try
            {
                // Same row layout and size and comment rules as in UpdateFiles.
                _FilesCurrentDirectory = Directory.GetFiles(dirPath);
                Thread.Sleep(100);

                string[,] filesToSort = new string[_FilesCurrentDirectory.Length, 4];

                for (int i = 0; i < _FilesCurrentDirectory.Length; i++)
                {
                    if (!Path.HasExtension(_FilesCurrentDirectory[i]))
                    {
                        FileInfo tmpFile = new FileInfo(_FilesCurrentDirectory[i]);
                        filesToSort[i, 0] = Path.GetFileNameWithoutExtension(_FilesCurrentDirectory[i]);
                        float length = 0;
                        string unit = "";
                        if (tmpFile.Length < 1000000)
                        {
                            length = float.Parse(tmpFile.Length.ToString()) / 1000.0f;
                            unit = " K";
                        }
                        else
                        {
                            length = float.Parse(tmpFile.Length.ToString()) / 1000000.0f;
                            unit = " M";
                        }
                        filesToSort[i, 1] = length.ToString("F1", new System.Globalization.CultureInfo("en-US")) + unit;

                        string aboutTxt = "";
                        int v = 0;
                        if (Int.TryParse(filesToSort[i, 0], out v) && tmpFile.Length > 0)
                        {
                            using (StreamReader sr = new StreamReader(_FilesCurrentDirectory[i], System.Text.Encoding.Default))
                            {
                                aboutTxt = sr.ReadLine();
                            }
                        }

                        if (aboutTxt == null)
                            aboutTxt = "";

                        if (!aboutTxt.Contains("("))
                            aboutTxt = "";

                        filesToSort[i, 2] = aboutTxt;
                        filesToSort[i, 3] = _FilesCurrentDirectory[i];
                    }
                }

                directoryList = new List<PGM>();

                for (int i = 0; i < _FilesCurrentDirectory.Length; i++)
                {
                    int a = 0;
                    if (Int.TryParse(filesToSort[i, 0], out a))
                    {
                        PGM pgm = new PGM();
                        pgm.Program = a;
                        pgm.Name = filesToSort[i, 0];
                        pgm.Size = filesToSort[i, 1];
                        pgm.Comment = filesToSort[i, 2];
                        pgm.PgmPath = filesToSort[i, 3];
                        pgm.PgmFolder = Path.GetDirectoryName(filesToSort[i, 3]) + "\\";
                        directoryList.Add(pgm);
                    }
                }

                directoryList.Sort();

                if (directoryList.Count > 0)
                {
                    for (int i = 0; i < directoryList.Count; i++)
                    {
                        if (directoryList[i].Program == 0)
                            directoryList.RemoveAt(i);
                    }
                }

                if(_TotalLines != directoryList.Count)
                {
                    _TotalLines = directoryList.Count;
                    
                    _SelectedLine = 1;
                    _ReferenceLine = 1;
                    _FirstLineShowed = 1;

                    vsBarExplorer.SmallChange = 1;

                    if ((_TotalLines) <= _PLL_ExplorerVisibleLines)
                    {
                        vsBarExplorer.LargeChange = (_TotalLines) - 1;
                        vsBarExplorer.Visible = true;
                    }
                    else
                    {
                        vsBarExplorer.LargeChange = _PLL_ExplorerVisibleLines;
                        vsBarExplorer.Visible = true;
                    }

                    vsBarExplorer.Minimum = 0;
                    vsBarExplorer.Maximum = (_TotalLines) - 1;
                    vsBarExplorer.Reposition(0);

                    _SelectedProgram = "";

                    if (_TotalLines == 0)
                    {
                        _SelectedProgram = "";
                        _PLL_SelectedProgramNumber = 0;
                        _PLL_SelectedProgramFolder = "";
                    }

                    if (_TotalLines == 1)
                    {
                        _PLL_SelectedProgramNumber = directoryList[0].Program;
                        _PLL_SelectedProgramFolder = directoryList[0].PgmFolder;
                    }

                    if (_TotalLines > 1)
                    {
                        _PLL_SelectedProgramNumber = directoryList[0].Program;
                        _PLL_SelectedProgramFolder = directoryList[0].PgmFolder;
                    }
                }                

                UpdateExplorerScreen();
                return true;
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Error in GetFiles ProgramListLean");
                return false;
            }
        }

        /// <summary>
        /// The forced rebuild reads each file's first line again. If the program count is
        /// unchanged, the current highlight is kept.
        /// </summary>
        void _ExeChannel_DescriptionProgramChanged(object sender)
        {
            UpdateFilesForced(_CurrentFolder);
        }        

        /// <summary>
        /// Maps the folder and _CurrentType to a PROGRAM_DIRECTORY value, with PGM as the default.
        /// For type "folder", the name part decides SUB, CYC, EXT or SHAPE. Types "usb" and "sd"
        /// give USB or SDC whatever the path, and any other type stays PGM.
        /// </summary>
        private void SetSelectedDir(string Folder)
        {
            Folder = Folder.ToLower();
            string[] folder = Folder.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            // The last segment is the folder's own name, whichever separators the path holds. For
            // example, "c:\x\programs\sub.dir\" gives "sub.dir". The part before the first dot,
            // "sub", is then matched.
            string[] parentFolder = folder[folder.Length - 1].Split('.');
            _PLL_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.PGM;
            if (_CurrentType == "folder")
            {
                switch (parentFolder[0].ToLower())
                {
                    case "sub.dir":
                    case "sub":
                        _PLL_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.SUB;
                        break;
                    case "cyc.dir":
                    case "cyc":
                        _PLL_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.CYC;
                        break;
                    case "ext.dir":
                    case "ext":
                        _PLL_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.EXT;
                        break;
                    case "shape.dir":
                    case "shape":
                        _PLL_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.SHAPE;
                        break;
                    default:
                        break;

                }
            }
            if (_CurrentType == "usb")
            {
                _PLL_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.USB;
            }
            if (_CurrentType == "sd")
            {
                _PLL_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.SDC;
            }
        }

        /// <summary>
        /// Builds a program's file path from its directory value. SUB, CYC, EXT and SHAPE join the
        /// root, the subfolder name and the number. PGM joins the root and the number, since
        /// Path.Combine with an empty part returns the root. Every other value uses the program's
        /// own ProgramRoot. For example, root "C:\M\PROGRAMS\", CYC and 9000 give
        /// "C:\M\PROGRAMS\cyc.dir\9000".
        /// </summary>
        private string GetSelectedDir(ProgramList.ProgramList.PROGRAM_INFOTYPE SelectedProgram)
        {
            string MainDir = "";
            bool programInTempDir = true;
            switch (SelectedProgram.ProgramDir)
            {
                case ProgramList.ProgramList.PROGRAM_DIRECTORY.SUB:
                    MainDir = "sub.dir";
                    break;
                case ProgramList.ProgramList.PROGRAM_DIRECTORY.CYC:
                    MainDir = "cyc.dir";
                    break;
                case ProgramList.ProgramList.PROGRAM_DIRECTORY.EXT:
                    MainDir = "ext.dir";
                    break;
                case ProgramList.ProgramList.PROGRAM_DIRECTORY.SHAPE:
                    MainDir = "shape.dir";
                    break;
                case ProgramList.ProgramList.PROGRAM_DIRECTORY.PGM:
                    break;
                default:
                    programInTempDir = false;
                    break;
            }
            if (programInTempDir)
            {
                MainDir = string.Format(Path.Combine(Path.Combine(_rootFolder, MainDir), Convert.ToString(SelectedProgram.ProgramNumber)));
            }
            else
            {
                MainDir = string.Format(Path.Combine(new string(SelectedProgram.ProgramRoot), Convert.ToString(SelectedProgram.ProgramNumber)));
            }
            return MainDir;
        }

        /// <summary>
        /// Moves the highlight to the 1-based line of pgmPath and redraws. It sets _SelectedLine,
        /// _FirstLineShowed and _ReferenceLine so that _FirstLineShowed + _ReferenceLine - 1 equals
        /// _SelectedLine in every branch. Returns false without changes when the path is not
        /// listed; with duplicate paths the last match wins.
        /// </summary>
        private bool ExplorerGoToProgram(string pgmPath)
        {
            int line = 0;
            bool haveLine = false;

            for (int i = 0; i < directoryList.Count; i++)
            {
                if (directoryList[i].PgmPath == pgmPath)
                {
                    line = i + 1;
                    haveLine = true;
                }
            }

            if (!haveLine)
                return false;

            if (line >= _TotalLines) // Last or more
            {
                _SelectedLine = _TotalLines;
                vsBarExplorer.Reposition(_SelectedLine - 1);

                if (_TotalLines <= _PLL_ExplorerVisibleLines)
                {
                    _FirstLineShowed = 1;
                    _ReferenceLine = _TotalLines;
                    UpdateExplorerScreen();
                    return true;
                }
                else
                {
                    _FirstLineShowed = _TotalLines - _PLL_ExplorerVisibleLines + 1;
                    _ReferenceLine = _PLL_ExplorerVisibleLines;
                    UpdateExplorerScreen();
                    return true;
                }
            }

            if (line <= 1) // First or less
            {
                _SelectedLine = 1;
                _FirstLineShowed = 1;
                _ReferenceLine = 1;
                UpdateExplorerScreen();
                vsBarExplorer.Reposition(_SelectedLine - 1);
                return true;
            }

            _SelectedLine = line;
            vsBarExplorer.Reposition(_SelectedLine - 1);

            // upperSide is the highlight row when centring, half the window rounded up: 10 visible
            // lines give 5, and 7 give 4. firstLine and lastLine bound the window that would put
            // the line on that row.
            int upperSide = _PLL_ExplorerVisibleLines / 2 + (_PLL_ExplorerVisibleLines % 2);
            int firstLine = line - upperSide + 1;
            int lastLine = line + _PLL_ExplorerVisibleLines - (upperSide);

            int LastShowed = _FirstLineShowed + _PLL_ExplorerVisibleLines - 1;

            // A line already on screen keeps the window; only the highlight row moves.
            if (_SelectedLine >= _FirstLineShowed && _SelectedLine <= LastShowed)
            {
                _ReferenceLine = _SelectedLine - _FirstLineShowed + 1;
                UpdateExplorerScreen();
                return true;
            }

            if (lastLine >= _TotalLines)
            {
                _FirstLineShowed = _TotalLines - _PLL_ExplorerVisibleLines + 1;
                _ReferenceLine = _SelectedLine - _FirstLineShowed + 1;
                UpdateExplorerScreen();
                return true;
            }

            if (firstLine < 1)
            {
                _FirstLineShowed = 1;
                _ReferenceLine = line;
                UpdateExplorerScreen();
                return true;
            }

            _FirstLineShowed = firstLine;
            _ReferenceLine = upperSide;
            UpdateExplorerScreen();
            return true;
        }
        #endregion
    }
}
