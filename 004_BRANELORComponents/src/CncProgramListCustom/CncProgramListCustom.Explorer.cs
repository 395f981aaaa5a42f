/*
 * Turns CNC key presses into actions on a program explorer and keeps a scrolling, numbered program
 * list on screen in step with the selection. UpdateExplorer and UpdateFiles read the current
 * folder and rebuild directoryList from numeric, extensionless file names when the file names
 * change, then reset the selection. ExplorerGoToProgram positions the visible window on a
 * requested program, and UpdateExplorerScreen paints the row panels and publishes the highlighted
 * program. The selection is held in three 1-based values: _SelectedLine in the whole list,
 * _FirstLineShowed for the top of the window and _ReferenceLine for the highlighted row within it;
 * the scroll bar and key handler also change them.
 */
#region Using
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Management;
using System.Net.NetworkInformation;
using System.Linq;
using BRANELOR.Components;
#endregion

namespace BRANELOR.Components.CncProgramListCustom
{
    public partial class CncProgramListCustom : CncUserControl
    {
        #region Virtual events

        /// <summary>
        /// Handles one CNC key press in a fixed priority order. Disabled, blocked or one-shot
        /// ignored keys stop first. Then the USB options menu and the confirmation panel each
        /// consume every key while they are visible. Next come the USB, SD and PGM shortcuts, the
        /// Delete permission check and the numeric entry box, and only after these do the digit, OK
        /// and scroll keys act on the program list. Moving a branch changes which panel gets a key.
        /// </summary>
        protected override void _Cnc_KeyPressed(object sender, General.CncKeyPressEventArgs e)
        {
            if (!this.Enabled)
            {
                return;
            }
            if (_BlockKeyboard == true)
            {
                return;
            }

            // IgnoreKeyOneTime drops exactly one press and clears itself. The menu's digit
            // shortcuts set it after running their action, so the press that follows them is
            // dropped.
            if (IgnoreKeyOneTime == true)
            {
                IgnoreKeyOneTime = false;
                return;
            }

            //For PCs with IHM together, do nothing for the Delete key.
            //Delete key operations are called by the internal keyboard and will not have to be acceptable.
            if (IgnoreDeleteKey == true && e.KeyCode == (int)EnumKeyState.Delete)
            {
                return;
            }

            // While the options panel is shown, every key ends in this block. Up and Down move the
            // highlight, and the digits 1 to 6 jump straight to a menu entry and run it.
            if (pnExplorerOptionsUsb.Visible == true)
            {
                if (e.KeyCode == (int)EnumKeyState.Down)
                {
                    // Down increases the state without an upper bound here; MenusBrowsing clamps
                    // it, so pressing Down on entry 6 gives 7, which is set back to 6.
                    _MenuState++;
                    MenusBrowsing();
                }
                if (e.KeyCode == (int)EnumKeyState.Up)
                {
                    // This guard keeps the highlight at entry 1 or above, because menu entries are
                    // numbered from 1.
                    if (_MenuState > 1)
                    {
                        _MenuState--;
                        MenusBrowsing();
                    }
                }

                if (e.KeyCode == (int)EnumKeyState.Ok)
                {
                    MenusClick();
                    return;
                }

                // Num0 maps to entry 6, the cancel button, the same as Num6. The inner visibility
                // check holds here because this block only runs while the panel is visible.
                if (e.KeyCode == (int)EnumKeyState.Num0)
                {
                    if (pnExplorerOptionsUsb.Visible == true)
                    {
                        _MenuState = 6;
                    }
                    MenusClick();
                    IgnoreKeyOneTime = true;
                    return;
                }

                if (e.KeyCode == (int)EnumKeyState.Num1)
                {
                    _MenuState = 1;
                    MenusClick();
                    IgnoreKeyOneTime = true;
                    return;
                }

                if (e.KeyCode == (int)EnumKeyState.Num2)
                {
                    _MenuState = 2;
                    MenusClick();
                    IgnoreKeyOneTime = true;
                    return;
                }

                if (e.KeyCode == (int)EnumKeyState.Num3)
                {
                    _MenuState = 3;
                    MenusClick();
                    IgnoreKeyOneTime = true;
                    return;
                }

                if (e.KeyCode == (int)EnumKeyState.Num4)
                {
                    _MenuState = 4;
                    MenusClick();
                    IgnoreKeyOneTime = true;
                    return;
                }

                if (e.KeyCode == (int)EnumKeyState.Num5)
                {
                    _MenuState = 5;
                    MenusClick();
                    IgnoreKeyOneTime = true;
                    return;
                }

                if (e.KeyCode == (int)EnumKeyState.Num6)
                {
                    _MenuState = 6;
                    MenusClick();
                    IgnoreKeyOneTime = true;
                    return;
                }

                if (e.KeyCode == (int)EnumKeyState.Cancel)
                {
                    btCancelOptionsUsb_Click(null, null);
                }

                return;
            }

            //Keyboard operation, command and navigation when the confirmation panel is visible
            if (pnConfirmation.Visible == true)
            {
                // With the confirmation panel open, only OK and Cancel act; any other key is
                // consumed without effect.
                if (e.KeyCode == (int)EnumKeyState.Ok)
                {
                    btConfirmationOk_Click(null, null);
                    return;
                }

                if (e.KeyCode == (int)EnumKeyState.Cancel)
                {
                    btConfirmationCancel_Click(null, null);
                }

                return;
            }

            // The USB and PGM keys act only while the USB options button is visible; the SD key
            // checked next has no such condition.
            if (e.KeyCode == (int)EnumKeyState.USB && btUsbOptions.Visible == true)
            {
                btUsbOptions_Click(null, null);
                return;
            }

            if (e.KeyCode == (int)EnumKeyState.SD)
            {
                btUsb_Click(null, null);
                return;
            }

            if (e.KeyCode == (int)EnumKeyState.PGM && btUsbOptions.Visible == true)
            {
                btPgm_Click(null, null);
                return;
            }

            // Delete opens a confirmation only when TestIfUserHasPermission accepts the first line
            // of the current program; otherwise a three-second warning is shown. This branch does
            // not return, so the key goes on to the checks below.
            if (e.KeyCode == (int)EnumKeyState.Delete)
            {
                // True opens the delete confirmation and false shows the no-permission warning.
                bool userMayDelete = TestIfUserHasPermission(CurrentProgramFirstLine);
                if (userMayDelete == true)
                {
                    string pgmName = Path.GetFileNameWithoutExtension(CurrentProgram);
                    ShowConfirmationBox(_MessageConfirmDeletePgmHeader, string.Format(_MessageConfirmDeletePgm,pgmName), (int)EXPLORER_ACTION.DELETEPGM);
                }
                else
                {
                    _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                }
            }

            // While the numeric entry box is open, OK confirms it, Cancel or Delete closes it and
            // returns the explorer to IDLE, and every other key is consumed.
            if (_InsertBox == true)
            {
                if (e.KeyCode == (int)EnumKeyState.Ok)
                {
                    btExplorerFunctionsOk_Click(null, null);
                }
                if ((e.KeyCode == (int)EnumKeyState.Cancel) || (e.KeyCode == (int)EnumKeyState.Delete))
                {
                    btExplorerFunctionsCancel_Click(null, null);
                    _ExplorerState = (int)EXPLORER_STATUS.IDLE;
                }

                return;
            }

            //is a number [1]-[9]
            if ((e.KeyCode >= (int)EnumKeyState.Num1) && (e.KeyCode <= (int)EnumKeyState.Num9))
            {
                // The digits 1 to 9 open the program-number entry box. They do nothing while a
                // program runs or is paused or while selection is blocked, and they show a warning
                // while a production plan executes.
                if (CheckPermitKeyPress() == false)
                {
                    return;
                }
                if (BlockSelectProgram == true)
                {
                    return;
                }

                if (_Cnc.ExecutingProductionPlan)
                {
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }

                btExplorerOpen_Click(null, null);
                return;
            }

            // OK selects the highlighted program only when its path still exists on disk, so a
            // file removed since the last list refresh is ignored without a message.
            if (e.KeyCode == (int)EnumKeyState.Ok)
            {
                if (CheckPermitKeyPress() == false)
                {
                    return;
                }
                if (_Cnc.ExecutingProductionPlan)
                {
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }

                if (File.Exists(_SelectedProgram)==true)
                {
                    btSelectPgm_Click(null, null);
                }
            }

            // Each of the four scroll keys passes the same two checks, execution state and
            // production plan, before it moves the scroll bar by a page or by a line.
            if (e.KeyCode == (int)EnumKeyState.PageDown)
            {
                if (CheckPermitKeyPress() == false)
                {
                    return;
                }
                if (_Cnc.ExecutingProductionPlan)
                {
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }

                vsBarExplorer.ScrollPageDown();
                return;
            }

            if (e.KeyCode == (int)EnumKeyState.Down)
            {
                if (CheckPermitKeyPress() == false)
                {
                    return;
                }
                if (_Cnc.ExecutingProductionPlan)
                {
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }

                vsBarExplorer.ScrollDown();
                return;
            }

            if (e.KeyCode == (int)EnumKeyState.Up)
            {
                if (CheckPermitKeyPress() == false)
                {
                    return;
                }
                if (_Cnc.ExecutingProductionPlan)
                {
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }
                vsBarExplorer.ScrollUp();
                return;
            }

            if (e.KeyCode == (int)EnumKeyState.PageUp)
            {
                if (CheckPermitKeyPress() == false)
                {
                    return;
                }

                if (_Cnc.ExecutingProductionPlan)
                {
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }
                vsBarExplorer.ScrollPageUp();
                return;
            }

            // A Delete press also reaches this point after the permission branch above, and unless
            // a production plan executes it runs the USB delete action as well.
            if (e.KeyCode == (int)EnumKeyState.Delete)
            {
                if (_Cnc.ExecutingProductionPlan)
                {
                    _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }
                btExplorerDeleteProgramUsb_Click(null, null);
            }
        }


        /// <summary>
        /// Checks if the user can navigate between programs.
        /// </summary>
        /// <returns>[TRUE] If there is cnc channel initialized and it's not executing something.</returns>
        private bool CheckPermitKeyPress()
        {
            // Returns true when no channel exists yet, so the list can be browsed before a channel
            // is set. A running or paused channel blocks browsing and shows a three-second
            // warning.
            if ((_ExeChannel != null) && (_ExeChannel.IsExecutionRunningAndPause == true))
            {
                /// It is not viable to change between programs while executing previous programa
                _Cnc.warningMonitor1.WarningMessage(_MessageBrowsingNotAllowed, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return false;
            }

            return true;
        }

        #endregion

        #region Explorer Private methods

        private void btExplorerOpen_Click(object sender, EventArgs e)
        {
            // Opens the number entry box cleared, editable, limited to five integer digits up to
            // 99999 and focused. Setting _InsertBox makes the key handler send the next OK or
            // Cancel to this box.
            this.txExplorerFunctions.Visible = true;
            _ExplorerState = (int)EXPLORER_STATUS.ADD_ENTRY;

            this.pnExplorerFunctions.Visible = true;
            this.txExplorerFunctions.Text = "";
            _InsertBox = true;

            txExplorerFunctions.ReadOnly = false;
            txExplorerFunctions.DigitsInteger = 5;
            txExplorerFunctions.ValueMaximum = 99999;
            txExplorerFunctions.Focus();
        }

        /// <summary>
        /// Highlight the selected button of the menu list
        /// </summary>
        private void MenusBrowsing()
        {
            // A state above 6 is clamped to 6. Every button is reset to the normal colour first,
            // so at most one entry is highlighted, and a state below 1 matches no case and leaves
            // all six unhighlighted.
            if (_MenuState > 6) _MenuState = 6;
            btExplorerCopyProgramToCnc.BT_BackColor = _PLC_MenuButtonsBackColor;
            btExplorerCopyAllProgramsToCnc.BT_BackColor = _PLC_MenuButtonsBackColor;
            btExplorerBackupProgramsToUsb.BT_BackColor = _PLC_MenuButtonsBackColor;
            btExplorerDeleteProgramUsb.BT_BackColor = _PLC_MenuButtonsBackColor;
            btExplorerRemoveUsbDrive.BT_BackColor = _PLC_MenuButtonsBackColor;
            btCancelOptionsUsb.BT_BackColor = _PLC_MenuButtonsBackColor;

            switch (_MenuState)
            {
                case 1:
                    if (pnExplorerOptionsUsb.Visible == true)
                    {
                        btExplorerCopyProgramToCnc.BT_BackColor = _PLC_MenuHeaderBackColor;
                    }
                    break;
                case 2:
                    if (pnExplorerOptionsUsb.Visible == true)
                    {
                        btExplorerCopyAllProgramsToCnc.BT_BackColor = _PLC_MenuHeaderBackColor;
                    }
                    break;
                case 3:
                    if (pnExplorerOptionsUsb.Visible == true)
                    {
                        btExplorerBackupProgramsToUsb.BT_BackColor = _PLC_MenuHeaderBackColor;
                    }
                    break;
                case 4:
                    if (pnExplorerOptionsUsb.Visible == true)
                    {
                        btExplorerDeleteProgramUsb.BT_BackColor = _PLC_MenuHeaderBackColor;
                    }
                    break;
                case 5:
                    if (pnExplorerOptionsUsb.Visible == true)
                    {
                        btExplorerRemoveUsbDrive.BT_BackColor = _PLC_MenuHeaderBackColor;
                    }
                    break;
                case 6:
                    if (pnExplorerOptionsUsb.Visible == true)
                    {
                        btCancelOptionsUsb.BT_BackColor = _PLC_MenuHeaderBackColor;
                    }
                    break;
            }
        }

        /// <summary>
        /// Execute the selected option of the menu list.
        /// </summary>
        private void MenusClick()
        {
            // Uses the same mapping from 1 to 6 as MenusBrowsing, so the highlighted entry and the
            // entry run by OK agree. A state below 1 runs nothing.
            if (_MenuState > 6) _MenuState = 6;
            switch (_MenuState)
            {
                case 1:
                    if (pnExplorerOptionsUsb.Visible == true)
                    {
                        btExplorerCopyProgramToCnc_Click(null, null);
                    }
                    break;
                case 2:
                    if (pnExplorerOptionsUsb.Visible == true)
                    {
                        btExplorerCopyAllProgramsToCnc_Click(null, null);
                    }
                    break;
                case 3:
                    if (pnExplorerOptionsUsb.Visible == true)
                    {
                        btExplorerBackupProgramsToUsb_Click(null, null);
                    }
                    break;
                case 4:
                    if (pnExplorerOptionsUsb.Visible == true)
                    {
                        btExplorerDeleteProgramUsb_Click(null, null);
                    }
                    break;
                case 5:
                    if (pnExplorerOptionsUsb.Visible == true)
                    {
                        btExplorerRemoveUsbDrive_Click(null, null);
                    }
                    break;
                case 6:
                    if (pnExplorerOptionsUsb.Visible == true)
                    {
                        btCancelOptionsUsb_Click(null, null);
                    }
                    break;
            }
        }

        /// <summary>
        /// Marks the explorer screen as selected
        /// </summary>
        private void ShowExplorerScreen()
        {
            // Only sets the flag; nothing here redraws the screen.
            _PLC_ExplorerSelected = true;
        }

        /// <summary>
        /// Update the files list (if the selected folder is valid)
        /// and checks if the selected program has changed
        /// </summary>
        private void UpdateFiles()
        {
            // Needs a channel and an existing current folder; otherwise the list is left as it
            // was.
            if (_ExeChannel == null)
            {
                return;
            }
            if (Directory.Exists(_CurrentFolder))
            {
                UpdateFiles(_CurrentFolder);
            }
        }


        /// <summary>
        /// Update the explorer screen with the programs in the BRANELOR.app structure.
        /// Also checks if the selected program has changed.
        /// </summary>
        private void UpdateExplorer()
        {
            if (_ExeChannel == null)
            {
                return;
            }
            // Root and special folder paths are built once, in the casing of the channel's root
            // directory, the first time the list updates.
            if (_rootFolder == null || _rootFolder.Length == 0)
            {
                // The paths are built by plain concatenation, so DirectoryPathRoot has to end in a
                // separator. With a root R the special folders become R + "PROGRAMS\\sub.dir\\"
                // and likewise for cyc, ext and shape.
                RootFolder = _rootFolder = _ExeChannel.DirectoryPathRoot + "PROGRAMS\\";
                _CurrentFolder = _rootFolder;
                lbDir.Text = _MessagePgmFolderName.ToUpper();
                _subFolder = _rootFolder + "sub.dir\\";
                _cycFolder = _rootFolder + "cyc.dir\\";
                _extFolder = _rootFolder + "ext.dir\\";
                _shapeFolder = _rootFolder + "shape.dir\\";
            }

            if (Directory.Exists(_CurrentFolder))
            {
                UpdateFiles(_CurrentFolder);
            }
        }

        /// <summary>
        /// Get the removable mounted drives from the known USB drive paths
        /// </summary>
        private void UpdateRemovableDirectories()
        {
            try
            {
                // A null or empty list of known drive paths marks no USB drive as connected and
                // leaves the previous directory arrays unchanged.
                if (_UsbDrivesPaths == null)
                {
                    UsbDriveConnected = false;
                    return;
                }
                else if (_UsbDrivesPaths.Count <= 0)
                {
                    UsbDriveConnected = false;
                    return;
                }

                // The known paths are copied into a new array, so later changes to _UsbDrivesPaths
                // do not alter _Directories.
                string[] _CopyUsbDrivesPaths = new string[_UsbDrivesPaths.Count];
                for (int i = 0; i < _UsbDrivesPaths.Count; i++)
                {
                    _CopyUsbDrivesPaths[i] = _UsbDrivesPaths[i];
                }

                _Directories = _CopyUsbDrivesPaths;

                //-------------------------------------------------------------------------//
                _DirectoriesNames = new String[_Directories.Length];
                _DirectoriesTypes = new String[_Directories.Length];
                _DirectoriesPath = new String[_Directories.Length];

                //-------------------------------------------------------------------------//
                bool usbPresent = false;
                if (_Directories != null)
                {
                    string line = "";
                    for (int i = 0; i < _Directories.Length; i++)
                    {
                        line = _Directories[i];
                        _DirectoriesNames[i] = line.ToUpper();
                        // Each path gets a trailing backslash. A path containing "SD", "Sd" or
                        // "sd" is typed as an SD card and any other as USB. With several USB paths
                        // the last one becomes UsbFolder, and UsbDriveConnected is true only if at
                        // least one path was typed as USB.
                        _DirectoriesPath[i] = (line.EndsWith("\\") ? line : line + "\\");
                        if (line.Contains("SD") || line.Contains("Sd") || line.Contains("sd"))
                        {
                            _DirectoriesTypes[i] = "sd";
                            _sdFolder = _DirectoriesPath[i];
                        }
                        else
                        {
                            _DirectoriesTypes[i] = "usb";
                            UsbFolder = _usbFolder = _DirectoriesPath[i];
                            usbPresent = true;
                        }
                    }
                    UsbDriveConnected = usbPresent;
                }

            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed; fields assigned before it keep their new
                // values.
                General.Misc.LogException(ex, "Error in UpdateRemovableDirectories CncProgramlistCustom");
            }
        }

        /// <summary>
        /// Show directory name in the explorer screen
        /// </summary>
        /// <param name="lb"></param>
        /// <param name="name"></param>
        /// <param name="pb"></param>
        private void ShowExplorerDirectory(Label lb, string name, PictureBoxEx.PictureBoxEx pb, String type, CncPanelEx.CncPanelEx pn)
        {
            //Reset picture box of current item
            pb.Image = null;

            // The type string chooses the icon: "folder", "dir", "usb" or "sd". Any other value
            // leaves the picture box empty because it was reset first. The label width is measured
            // on the name plus _PLC_Space.
            pn.Visible = true;
            lb.Text = name;
            lb.Size = General.Misc.MeasureString(lb.Text + _PLC_Space, _PLC_ExplorerContentFont);
            if (type == "folder")
            {
                pb.Image = _DirectoryIcon;
            }

            if (type == "dir")
            {
                pb.Image = _StandardDrive;
            }

            if (type == "usb")
            {
                pb.Image = _UsbDrive;
            }
            if (type == "sd")
            {
                pb.Image = _SdCard;
            }
        }

        /// <summary>
        /// Update the content of the current directory
        /// </summary>
        /// <param name="dirPath"></param>
        private void UpdateFiles(string dirPath)
        {
            if (!Directory.Exists(dirPath)) return;

            #region Read directory information
            try
            {
                string[] files = Directory.GetFiles(dirPath);
                // The list is rebuilt only when CompareArrays reports that the file names differ
                // from the cached ones, so a call on an unchanged folder does one directory read
                // and a comparison. When they differ, the thread sleeps half a second before the
                // files are read.
                if (!CompareArrays(files, _FilesCurrentDirectory))
                {
                    Thread.Sleep(500);
                    _FilesCurrentDirectory = files;
                    string[,] _Files = new string[_FilesCurrentDirectory.Length, 4];
                    int i = 0;
                    for (i = 0; i < _FilesCurrentDirectory.Length; i++)
                    {
                        // Only files without an extension get rows in _Files; the rows of the
                        // other files stay null.
                        if (!Path.HasExtension(_FilesCurrentDirectory[i]))
                        {
                            FileInfo fi = new FileInfo(_FilesCurrentDirectory[i]);
                            _Files[i, 0] = Path.GetFileNameWithoutExtension(_FilesCurrentDirectory[i]);
                            float size = 0;
                            String um = "";
                            if (fi.Length < 1000000)
                            {
                                // Sizes use decimal units, one decimal place and a dot separator
                                // from en-US. For example, 2,345 bytes gives "2.3 K", 999,999
                                // bytes gives "1000.0 K" and 1,500,000 bytes gives "1.5 M".
                                size = float.Parse(fi.Length.ToString()) / (float)1000.0;
                                um = " K";
                            }
                            else
                            {
                                size = float.Parse(fi.Length.ToString()) / (float)1000000.0;
                                um = " M";
                            }
                            _Files[i, 1] = size.ToString("F1", new CultureInfo("en-US")) + um;

                            string comment = "";
                            int cycNumber = 0;
                            // The first line of a non-empty file with a numeric name is read as
                            // its comment. The comment is kept only when it contains "(", and is
                            // empty otherwise.
                            if (Int.TryParse(_Files[i, 0], out cycNumber) && fi.Length > 0)
                            {
                                using (StreamReader pgmStream = new StreamReader(_FilesCurrentDirectory[i], System.Text.Encoding.Default))
                                {
                                    comment = pgmStream.ReadLine();
                                }
                            }
                            if (comment == null) comment = "";
                            if (!comment.Contains("(")) comment = "";
                            _Files[i, 2] = comment;

                            _Files[i, 3] = _FilesCurrentDirectory[i];
                        }
                    }
                    //----------------------------------//
                    directoryList = new List<PGM>();

                    for (i = 0; i < _FilesCurrentDirectory.Length; i++)
                    {
                        int cycNumber = 0;
                        //Just make numerical files to be shown in the explorer.
                        if (Int.TryParse(_Files[i, 0], out cycNumber))
                        {
                            PGM pgm = new PGM();
                            pgm.Program = cycNumber;
                            pgm.Name = _Files[i, 0];
                            pgm.Size = _Files[i, 1];
                            pgm.Comment = _Files[i, 2];
                            pgm.PgmPath = _Files[i, 3];
                            pgm.PgmFolder = Path.GetDirectoryName(_Files[i, 3]) + @"\";
                            directoryList.Add(pgm);
                        }
                    }
                    // Sorting uses PGM's own ordering.
                    directoryList.Sort();
                    //------------------
                    //remove programs 0
                    //------------------
                    if (directoryList.Count > 0)
                    {
                        for (i = 0; i < directoryList.Count; i++)
                        {
                            if (directoryList[i].Program == 0)
                            {
                                directoryList.RemoveAt(i);
                            }
                        }
                    }

                    // Every rebuild resets the selection to the first line and the scroll bar to
                    // the top; the flags further down can then move the selection to a requested
                    // program.
                    _TotalLines = directoryList.Count;
                    _SelectedLine = 1;
                    _ReferenceLine = 1;
                    _FirstLineShowed = 1;
                    vsBarExplorer.SmallChange = 1;
                    if (_TotalLines <= _PLC_ExplorerVisibleLines)
                    {
                        vsBarExplorer.LargeChange = _TotalLines-1;
                        vsBarExplorer.Visible = true;
                    }
                    else
                    {
                        vsBarExplorer.LargeChange = _PLC_ExplorerVisibleLines;
                        vsBarExplorer.Visible = true;
                    }

                    vsBarExplorer.Minimum = 0;
                    // Scroll values run from 0 to _TotalLines - 1, one per program, so scroll
                    // value v matches list line v + 1.
                    vsBarExplorer.Maximum = _TotalLines - 1;
                    vsBarExplorer.Reposition(0);

                    /// -------------------------------------
                    /// Keep with user program selection user
                    /// -------------------------------------
                    _SelectedProgram = "";
                    if (_TotalLines == 0)
                    {
                        _SelectedProgram = "";
                        _PLC_SelectedProgramNumber = 0;
                        _PLC_SelectedProgramFolder = "";
                    }

                    // With one or more programs, the PLC number and folder default to the first
                    // sorted entry until UpdateExplorerScreen publishes the highlighted one.
                    if (_TotalLines == 1)
                    {
                        _PLC_SelectedProgramNumber = directoryList[0].Program;
                        _PLC_SelectedProgramFolder = directoryList[0].PgmFolder;
                    }

                    if (_TotalLines > 1)
                    {
                        _PLC_SelectedProgramNumber = directoryList[0].Program;
                        _PLC_SelectedProgramFolder = directoryList[0].PgmFolder;
                    }

                    // _LoadNewProgram selects the program whose full path equals _NewProgram,
                    // clears the flag and opens that program; _SelectNewProgram only selects it.
                    // If the path is not in the list, _SelectedProgram stays empty from the reset
                    // above.
                    if (_LoadNewProgram == true)
                    {
                        ExplorerGoToProgram(_NewProgram);
                        _LoadNewProgram = false;
                        OpenProgram(_SelectedProgram);
                        //Set proper scroll position to match selected program

                        vsBarExplorer.Reposition(_SelectedLine - 1);
                    }

                    if (_SelectNewProgram == true)
                    {
                        ExplorerGoToProgram(_NewProgram);
                        _SelectNewProgram = false;
                        vsBarExplorer.Reposition(_SelectedLine - 1);
                    }

                    UpdateExplorerScreen();
                }
            }
            catch (Exception ex)
            {
                General.Misc.LogException(ex, "Error in GetFiles CncProgramlistCustom");
                // On any error the exception is logged and the cached file names are dropped.
                _FilesCurrentDirectory = null;
            }
            #endregion
        }

        /// <summary>
        /// Sets the programs directory
        /// </summary>
        /// <param name="Folder">Full program folder</param>
        void SetSelectedDir(string Folder)
        {
            // The last element is the folder name, whichever separators the path holds;
            // e.g. "...\\programs\\sub.dir\\" gives "sub.dir".
            Folder = Folder.ToLower();

            // Folder must hold at least one name between separators; an empty or separator-only
            // string leaves dirElements empty, and the indexing throws.
            string[] dirElements = Folder.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            // Splitting the last element on '.' keeps the text before the first dot, so "sub.dir"
            // becomes "sub" and matches the short case label.
            string[] dirElements2 = dirElements[dirElements.Length - 1].Split('.');

            // PGM is the default. A "folder" path whose name matches no label keeps it, and so
            // does a _CurrentType other than the three handled.
            _PLC_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.PGM;

            if (_CurrentType == "folder") // BRANELOR.app
            {
                switch (dirElements2[0].ToLower()) // Check the last two elements
                {
                    case "sub.dir":
                    case "sub":
                        _PLC_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.SUB;
                        break;
                    case "cyc.dir":
                    case "cyc":
                        _PLC_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.CYC;
                        break;
                    case "ext.dir":
                    case "ext":
                        _PLC_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.EXT;
                        break;
                    case "shape.dir":
                    case "shape":
                        _PLC_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.SHAPE;
                        break;
                    default:
                        //already initialized
                        break;
                }
            }
            else if (_CurrentType == "usb") // External device
            {
                _PLC_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.USB;
            }
            else if (_CurrentType == "sd") // Sd Card
            {
                _PLC_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.SDC;
            }
        }

        /// <summary>
        /// Gets the selected program characteristics.
        /// </summary>
        private String GetSelectedDir(ProgramList.ProgramList.PROGRAM_INFOTYPE SelectedProgram)
        {
            // Maps the directory kind back to a folder name and joins the root, that folder and
            // the program number. Program 12 of kind CYC gives _rootFolder + "cyc.dir\\12", and
            // kind PGM, whose folder name stays empty, gives _rootFolder + "12". USB, SD and other
            // kinds build the path from the program's own ProgramRoot characters instead.
            string SelectedDir = "";
            bool useProgramDir = true;

            switch (SelectedProgram.ProgramDir)
            {
                case ProgramList.ProgramList.PROGRAM_DIRECTORY.SUB: //sub
                    SelectedDir = "sub.dir";
                    break;
                case ProgramList.ProgramList.PROGRAM_DIRECTORY.CYC: //cyc
                    SelectedDir = "cyc.dir";
                    break;
                case ProgramList.ProgramList.PROGRAM_DIRECTORY.EXT: //ext
                    SelectedDir = "ext.dir";
                    break;
                case ProgramList.ProgramList.PROGRAM_DIRECTORY.SHAPE: //shape
                    SelectedDir = "shape.dir";
                    break;
                case ProgramList.ProgramList.PROGRAM_DIRECTORY.PGM: //already initialized
                    break;
                default: //USB or SD
                    useProgramDir = false;
                    break;
            }

            // If any of the above apply to the program (PGM not included), than the dir of the program was specified.
            if (useProgramDir)
            {
                SelectedDir = string.Format(Path.Combine(_rootFolder, SelectedDir, Convert.ToString(SelectedProgram.ProgramNumber)));
            }
            else // Default USB or SD path
            {
                SelectedDir = string.Format(Path.Combine(new String(SelectedProgram.ProgramRoot), Convert.ToString(SelectedProgram.ProgramNumber)));
            }

            return SelectedDir;
        }

        /// <summary>
        /// Navigate over software until the program specified is found.
        /// </summary>
        /// <param name="pgmPath">Program full path.</param>
        /// <returns>True if finds specified program.</returns>
        bool ExplorerGoToProgram(string pgmPath)
        {
            // The search covers the whole list and keeps the last match, and selectLine is
            // 1-based. A path not in the list returns false without changing any state.
            int selectLine = 0;
            bool found = false;

            for (int i = 0; i < directoryList.Count; i++)
            {
                if (directoryList[i].PgmPath == pgmPath)
                {
                    selectLine = i + 1;
                    found = true;
                }
            }
            if (!found)
            {
                return (false);
            }

            // Selecting the last line or beyond puts that line at the bottom of the window. With
            // 20 programs and 7 visible rows the window starts at 14 and the reference row is 7;
            // with 5 programs all rows fit, so the window starts at 1 and the reference row is 5.
            if (selectLine >= _TotalLines)
            {
                _SelectedLine = _TotalLines;
                vsBarExplorer.Reposition(_SelectedLine - 1);
                if (_TotalLines <= _PLC_ExplorerVisibleLines)
                {
                    _FirstLineShowed = 1;
                    _ReferenceLine = _TotalLines;
                    UpdateExplorerScreen();
                    return (true);
                }
                else
                {
                    _FirstLineShowed = _TotalLines - _PLC_ExplorerVisibleLines + 1;
                    _ReferenceLine = _PLC_ExplorerVisibleLines;
                    UpdateExplorerScreen();
                    return (true);
                }
            }
            else if (selectLine <= 1)
            {
                _SelectedLine = 1;
                _FirstLineShowed = 1;
                _ReferenceLine = 1;
                UpdateExplorerScreen();
                vsBarExplorer.Reposition(_SelectedLine - 1);
                return (true);
            }
            else
            {
                _SelectedLine = selectLine;
                vsBarExplorer.Reposition(_SelectedLine - 1);
                // middlePosition is the centre row rounded up, which is 4 for 7 visible rows. A
                // target already inside the current window only moves the highlight. Otherwise the
                // window is centred on the target, then shifted so it neither runs past the last
                // program nor starts before the first.
                int middlePosition = (_PLC_ExplorerVisibleLines / 2) + (_PLC_ExplorerVisibleLines % 2);
                int futureFirstLineShowed = selectLine - middlePosition + 1;
                int lastLine = selectLine + _PLC_ExplorerVisibleLines - middlePosition;
                int lastLineShowed = _FirstLineShowed + _PLC_ExplorerVisibleLines - 1;
                if ((_SelectedLine >= _FirstLineShowed) && (_SelectedLine <= lastLineShowed))
                {
                    _ReferenceLine = _SelectedLine - _FirstLineShowed + 1;
                    UpdateExplorerScreen();
                    return (true);
                }
                else if (lastLine >= _TotalLines)
                {
                    _FirstLineShowed = _TotalLines - _PLC_ExplorerVisibleLines + 1;
                    _ReferenceLine = _SelectedLine - _FirstLineShowed + 1;
                    UpdateExplorerScreen();
                    return (true);
                }
                else if (futureFirstLineShowed < 1)
                {
                    _FirstLineShowed = 1;
                    _ReferenceLine = selectLine;
                    UpdateExplorerScreen();
                    return (true);
                }
                else
                {
                    _FirstLineShowed = futureFirstLineShowed;
                    _ReferenceLine = middlePosition;
                    UpdateExplorerScreen();
                    return (true);
                }
            }
        }

        /// <summary>
        /// Update the explorer screen controls.
        /// </summary>
        private void UpdateExplorerScreen()
        {
            // Drawing needs an initialized control and a built list. A first shown line below 1
            // resets the window, the selection and the scroll bar to the top.
            if (!_CncInitialized) return;
            if (directoryList == null) return;

            if (_FirstLineShowed < 1)
            {
                _FirstLineShowed = 1;
                _ReferenceLine = 1;
                _SelectedLine = 1;
                vsBarExplorer.Reposition(0);
            }

            //---------------------------------------------------------------//
            //Reset language message (information or alert lamp)
            _PLC_MessageOld = "";

            // Panels named "pnPgm" plus a number are the list rows, and the digits after those
            // five characters give the row index. A row is shown only if its index is within both
            // the visible lines and the list count. Row k shows the zero-based list entry
            // _FirstLineShowed + k - 2, so with the window starting at 7, row 4 shows the tenth
            // program.
            foreach (Control c in pnPgmsList.Controls)
            {
                if ((c is CncPanelEx.CncPanelEx) && (c.Name.Contains("pnPgm")))
                {
                    int PanelElement = int.Parse(c.Name.Substring(5));
                    if ((PanelElement <= _PLC_ExplorerVisibleLines) && (PanelElement <= this.directoryList.Count))
                    {
                        c.Visible = true;
                        //Row selected color - feedback
                        if (PanelElement == _ReferenceLine && _ChangeFolder == false)
                        {
                            // Set the selected program colors
                            c.BackColor = _PLC_ExplorerLineSelectedBackColor;
                            c.ForeColor = _PLC_ExplorerLineSelectedForeColor;
                        }
                        else
                        {
                            c.BackColor = _PLC_ExplorerLineBackColor;
                            c.ForeColor = _PLC_ExplorerLineForeColor;
                        }

                        //Write data in panels controls
                        foreach (Control cc in c.Controls)
                        {
                            // The reference row publishes the selected program's path, first line,
                            // number and folder and builds the PGM message, even when
                            // _ChangeFolder suppresses its highlight colours. Because
                            // _PLC_MessageOld was cleared before the loop, OnSelectedLineChanged
                            // fires on the row's first child control and not again for its other
                            // children.
                            if (PanelElement == _ReferenceLine)
                            {
                                CurrentProgram = _SelectedProgram = directoryList[_FirstLineShowed + PanelElement - 2].PgmPath;
                                CurrentProgramFirstLine = directoryList[_FirstLineShowed + PanelElement - 2].Comment;
                                this.SelectedProgramNumber = directoryList[_FirstLineShowed + PanelElement - 2].Program;
                                this.SelectedProgramDescription = directoryList[_FirstLineShowed + PanelElement - 2].Comment;
                                _PLC_SelectedProgramNumber = directoryList[_FirstLineShowed + PanelElement - 2].Program;
                                _PLC_SelectedProgramFolder = directoryList[_FirstLineShowed + PanelElement - 2].PgmFolder;
                                // A comment that is empty or a single space counts as missing and
                                // is replaced by _MessagePgmWithoutComment.
                                if (directoryList[_FirstLineShowed + PanelElement - 2].Comment != "" && directoryList[_FirstLineShowed + PanelElement - 2].Comment != " ")
                                {
                                    _PLC_Message = "PGM:" + directoryList[_FirstLineShowed + PanelElement - 2].Name + " - " + directoryList[_FirstLineShowed + PanelElement - 2].Comment;
                                }
                                else
                                {
                                    _PLC_Message = "PGM:" + directoryList[_FirstLineShowed + PanelElement - 2].Name + " - " + this._MessagePgmWithoutComment;
                                }
                                if (_PLC_MessageOld != _PLC_Message)
                                {
                                    _PLC_MessageOld = _PLC_Message;
                                    OnSelectedLineChanged(new EventArgs());
                                }
                            }

                            String comment = "";
                            if (cc.Name.Contains("pbL"))
                            {
                                comment = directoryList[_FirstLineShowed + PanelElement - 2].Comment;
                                // A comment holding "[" and "E]" carries a level digit just after
                                // the first "[". That digit plus one is compared with _User
                                // converted to an integer. For "[2E]" the limit is 3, so user 4
                                // gets _FileIcon_0 and user 3 gets _FileIcon; a non-digit there,
                                // or no marker at all, gives _FileIcon.
                                if (comment.Contains("E]") && comment.Contains("["))
                                {
                                    int privilegeLevel = 0;
                                    int indexLevel = comment.IndexOf("[") + 1;
                                    string level = comment.Substring(indexLevel, 1);
                                    bool convertLevel = Int.TryParse(level, out privilegeLevel);
                                    if (convertLevel == true)
                                    {
                                        int userPermission = Convert.ToInt32(_User);
                                        privilegeLevel++;//[0] = [1], [1] = [2], [2] = [3] [3] = [4]

                                        if (userPermission > privilegeLevel)
                                        {
                                            (cc as PictureBoxEx.PictureBoxEx).Image = this._FileIcon_0;
                                        }
                                        else
                                        {
                                            (cc as PictureBoxEx.PictureBoxEx).Image = this._FileIcon;
                                        }
                                    }
                                    else
                                    {
                                        (cc as PictureBoxEx.PictureBoxEx).Image = this._FileIcon;
                                    }
                                }
                                else
                                {
                                    (cc as PictureBoxEx.PictureBoxEx).Image = this._FileIcon;
                                }
                            }
                            if (cc.Name.Contains("lbNameL"))
                            {
                                cc.Text = directoryList[_FirstLineShowed + PanelElement - 2].Name;
                                cc.Size = General.Misc.MeasureString(cc.Text + _PLC_Space, _PLC_ExplorerContentFont);
                            }
                            if (cc.Name.Contains("lbSizeL"))
                            {
                                cc.Text = directoryList[_FirstLineShowed + PanelElement - 2].Size;
                                cc.Size = General.Misc.MeasureString(cc.Text + _PLC_Space, _PLC_ExplorerContentFont);

                                if (_ShowProgramSize)
                                {
                                    cc.Visible = true;
                                }
                                else
                                {
                                    cc.Visible = false;
                                }
                            }
                            if (cc.Name.Contains("lbDescriptionL"))
                            {
                                comment = directoryList[_FirstLineShowed + PanelElement - 2].Comment;
                                // A comment with "%" and a pair of parentheses shows only the text
                                // inside them, so "%12 (DRILL)" is shown as "DRILL"; any other
                                // comment is shown whole.
                                if ((comment != null) && (comment.Contains("%") && (comment.Contains("(") && comment.Contains(")"))))
                                {
                                    comment = comment.Substring(comment.IndexOf("(") + 1);
                                    comment = comment.Substring(0, comment.IndexOf(")"));
                                }

                                cc.Text = comment;
                                cc.Size = General.Misc.MeasureString(comment + _PLC_Space, _PLC_ExplorerContentFont);
                                //the description depends of the visibility of program size - layout
                                if (_ShowProgramSize)
                                {
                                    // The description's x position follows the icon, the name and,
                                    // when shown, the size column, with one _PLC_Space gap before
                                    // each. It is centred vertically within the line height
                                    // ExplorerLineH.
                                    cc.Location = new Point(4 * _PLC_Space + pbL01.Width + lbNameW + lbSizeW, (ExplorerLineH - cc.Height) / 2);
                                }
                                else
                                {
                                    cc.Location = new Point(3 * _PLC_Space + pbL01.Width + lbNameW, (ExplorerLineH - cc.Height) / 2);
                                }

                                if (_PLC_ShowDescription)
                                {
                                    cc.Visible = true;
                                }
                                else
                                {
                                    cc.Visible = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Rows beyond the visible lines or the list count are hidden.
                        c.Visible = false;
                    }
                }
            }
        }

        #endregion

        private void vsBar_Scroll(object sender, BRANELOR.Components.General.ScrollEventArgs e)
        {
            // The scroll value is zero-based, so value v selects line v + 1. The difference
            // between the new and old values is passed to ScrollUpdate as the step.
            int value = e.NewValue - e.OldValue;
            _SelectedLine = e.NewValue + 1;
            ScrollUpdate(value);
            // When the list is not empty and the position actually changed, the folder-change
            // state is cleared and the channel's AbortInternalFull is called.
            if (_TotalLines > 0 && value != 0)
            {
                _ChangeFolder = false;
                _ExeChannel.AbortInternalFull();
            }
        }
    }
}
