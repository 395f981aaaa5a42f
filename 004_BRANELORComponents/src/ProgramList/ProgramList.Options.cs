/*
 * Runs the program explorer's option menu: folder highlighting, switching the view between the CNC
 * and USB drives, and the actions on programs and folders. Most program actions first require the
 * root or USB folder, a non-empty directoryList and, for changing actions, user permission. They
 * then reuse one input panel and store in _ExplorerState which action its confirmation belongs to.
 * The worker methods below create, copy, compare, rename and delete files, and rewrite a program's
 * first header line for description or level changes. Those rewrites go through a "temp" file and
 * also refresh the Comment of the row at _FirstLineShowed + _ReferenceLine - 2, so the list
 * matches the file.
 */
namespace BRANELOR.Components.ProgramList
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using WarningMonitor;
    using BRANELOR.Components.General;

    public partial class ProgramList : CncUserControl
    {
        /// <summary>
        /// Resets all fourteen folder panels to the normal color and highlights only the one
        /// numbered indexFolder (1 to 14); any other value leaves none highlighted.
        /// </summary>
        private void UpdateFoldersColors(int indexFolder)
        {
            // Setting _ChangeFolder before refreshing lets UpdateExplorerScreen treat this as a
            // folder change; program selection stays disabled until a program is picked again.
            _ChangeFolder = true;
            // The refresh runs first and the colors are set after it returns, so the colors below
            // are the last thing this method writes to the panels.
            UpdateExplorerScreen();
            btExplorerSelectProgram.Enabled = false;
            // Every panel is reset before the switch, so the previous highlight is cleared
            // whichever folder was selected before; the switch then colors at most one panel.
            pnDir1.BackColor = _PL_ExplorerLineBackColor;
            pnDir2.BackColor = _PL_ExplorerLineBackColor;
            pnDir3.BackColor = _PL_ExplorerLineBackColor;
            pnDir4.BackColor = _PL_ExplorerLineBackColor;
            pnDir5.BackColor = _PL_ExplorerLineBackColor;
            pnDir6.BackColor = _PL_ExplorerLineBackColor;
            pnDir7.BackColor = _PL_ExplorerLineBackColor;
            pnDir8.BackColor = _PL_ExplorerLineBackColor;
            pnDir9.BackColor = _PL_ExplorerLineBackColor;
            pnDir10.BackColor = _PL_ExplorerLineBackColor;
            pnDir11.BackColor = _PL_ExplorerLineBackColor;
            pnDir12.BackColor = _PL_ExplorerLineBackColor;
            pnDir13.BackColor = _PL_ExplorerLineBackColor;
            pnDir14.BackColor = _PL_ExplorerLineBackColor;
            int num = indexFolder;
            // Each case colors its own panel and returns at once, so for indexFolder 3 only pnDir3
            // gets _PL_ExplorerLineSelectedBackColor. Values such as 0 or 15 match no case and
            // leave the switch with all panels plain.
            switch (num)
            {
                case 1:
                    {
                        pnDir1.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
                case 2:
                    {
                        pnDir2.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
                case 3:
                    {
                        pnDir3.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
                case 4:
                    {
                        pnDir4.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
                case 5:
                    {
                        pnDir5.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
                case 6:
                    {
                        pnDir6.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
                case 7:
                    {
                        pnDir7.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
                case 8:
                    {
                        pnDir8.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
                case 9:
                    {
                        pnDir9.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
                case 10:
                    {
                        pnDir10.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
                case 11:
                    {
                        pnDir11.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
                case 12:
                    {
                        pnDir12.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
                case 13:
                    {
                        pnDir13.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
                case 14:
                    {
                        pnDir14.BackColor = _PL_ExplorerLineSelectedBackColor;
                        return;
                    }
            }
        }

        /// <summary>
        /// Element-by-element equality in order; null on either side counts as unequal, even when
        /// both are null.
        /// </summary>
        private bool CompareArrays(string[] a, string[] b)
        {
            if ((a == null) || (b == null))
            {
                return false;
            }
            // A length mismatch fails before the loop, which also keeps the loop index inside both
            // arrays.
            if (a.Length != b.Length)
            {
                return false;
            }
            for (int i = 0; i < a.Length; i++)
            {
                // Strings are compared with ==, which compares content and is case-sensitive, so
                // "ab" against "AB" makes the arrays unequal.
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same rules as the array overload, applied to lists: null on either side or a different
        /// Count gives false; otherwise every position must match by case-sensitive content.
        /// </summary>
        private bool CompareArrays(List<string> a, List<string> b)
        {
            if ((a == null) || (b == null))
            {
                return false;
            }
            if (a.Count != b.Count)
            {
                return false;
            }
            for (int i = 0; i < a.Count; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Program operations are allowed only in the root folder or the USB folder.
        /// </summary>
        private bool CheckCurrentFolder()
        {
            // The paths are compared as exact strings, so the same folder written with different
            // letter case or a different trailing separator counts as another folder and is
            // refused.
            if ((_CurrentFolder == _RootFolder) || (_CurrentFolder == _UsbDriverFolder))
            {
                return true;
            }
            return false;
        }

        private void btChangeSelectedFolder_Click(object sender, EventArgs e)
        {
            // The enabled check makes a direct call do nothing while the button is disabled; the
            // folder check that follows applies as well.
            if (!btChangeSelectedFolder.Enabled)
            {
                return;
            }
            if (!CheckCurrentFolder())
            {
                return;
            }
            // Pressing while the USB view is shown, while a forced program view is active, or with
            // no USB drive present returns to the CNC folder through the first folder panel;
            // otherwise it switches to the USB folder.
            if ((_UsbDriveSelected || _ShowProgramsForced) || !_UsbDriveConnected)
            {
                pnDir1_Click(null, null);
                _UsbDriveSelected = false;
                pnOptions.Visible = false;
                _UsbDriveSelected = false;
                _ShowProgramsForced = false;
                // The captions are swapped back, so the toggle now offers the USB drive and
                // copying goes towards it; the USB branch below sets the opposite pair.
                btChangeSelectedFolder.BT_Text = _MessageShowUsbDrive;
                btExplorerCopyProgram.BT_Text = _MessageCopyToUsbDrive;
                _DisableBrowsing = false;
                _DisableBrowsing = false;
                // Both branches end with browsing allowed and the explorer panel enabled, whatever
                // state the option menu left them in.
                pnExplorer.Enabled = true;
                lbDir.Text = _MessageCncFolder;
                // The label size is recomputed from the new text and _PL_FontOfHeader so that a
                // caption of a different length still fits.
                lbDir.Size = Misc.MeasureString(lbDir.Text, _PL_FontOfHeader); 
            }
            else
            {
                bool flag = false;
                int index = 0;
                // The USB folder must appear in _DirectoriesPath to be shown; if absent only the
                // option panel is closed and the view stays put.
                for (int i = 0; i < _DirectoriesPath.Length; i++)
                {
                    // Only the first match is used; the break stops the search at that index.
                    if (_DirectoriesPath[i] == _UsbDriverFolder)
                    {
                        index = i;
                        flag = true;
                        break;
                    }
                }
                if (flag)
                {
                    // _CurrentFolder and _CurrentType are both taken from the same index, since
                    // _DirectoriesPath and _DirectoriesTypes are read in parallel here, before the
                    // files of the new folder are loaded.
                    _ChangeFolder = true;
                    _CurrentFolder = _DirectoriesPath[index];
                    _CurrentType = _DirectoriesTypes[index];
                    UpdateFiles(_CurrentFolder);
                    // Folder panels are numbered from 1 while _DirectoriesPath is 0-based, hence
                    // index + 1.
                    UpdateFoldersColors(index + 1);
                    // _UsbDriveSelected is set only when the USB folder was found, so the next
                    // press of this button takes the first branch and returns to the CNC folder.
                    _UsbDriveSelected = true;
                    btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
                    btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
                    lbDir.Text = _MessageUsbFolder; 
                    lbDir.Size = Misc.MeasureString(lbDir.Text, _PL_FontOfHeader); 
                }
                // These steps run whether or not the USB folder was found.
                pnOptions.Visible = false;
                _DisableBrowsing = false;
                _DisableBrowsing = false;
                pnExplorer.Enabled = true;
            }
        }

        /// <summary>
        /// Unlike the other program actions, this needs no programs in the list and no permission.
        /// It checks only the folder, then shows the new-program panel with an empty name and
        /// description and the cursor in the name box.
        /// </summary>
        private void btExplorerOpen_Click(object sender, EventArgs e)
        {
            if (!CheckCurrentFolder())
            {
                return;
            }
            pnOptions.Visible = false;
            pnNewPgm.Visible = true;
            nbPgmName.Text = "";
            tbPgmDescription.Text = "";
            nbPgmName.Focus();
            // The menu navigation flags and _MenuState are cleared, as most handlers here do once
            // the option panel is hidden.
            _DirectoryMenuBrowsing = false;
            _ProgramMenuBrowsing = false;
            _MenuState = 0;
        }

        private void btExplorerDelete_Click(object sender, EventArgs e)
        {
            if (!CheckCurrentFolder())
            {
                return;
            }
            // Null and empty lists both report that there are no programs, before the permission
            // check, so the selected-row index below is only evaluated on a non-empty list.
            if (directoryList == null)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoPrograms, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else if (directoryList.Count <= 0)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoPrograms, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else if (!TestIfUserHasPermission())
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else
            {
                pnOptions.Visible = false;
                pnDeletePgm.Visible = true;
                // The selected entry is directoryList[_FirstLineShowed + _ReferenceLine - 2]; with
                // _FirstLineShowed 1 and _ReferenceLine 1 that is index 0. The same name fills
                // both the delete panel label and the confirmation box.
                lbDeletePgmMessage.Text = string.Format(_MessageDeleteProgram, directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Name);
                // Confirmation code 1 is passed, distinct from the 10 and 11 that the copy handler
                // uses for its replace questions; no file is deleted in this handler.
                ShowConfirmationBox(_MessageConfirmDeletePgmHeader, string.Format(_MessageDeleteProgram, directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Name), 1);
                _DirectoryMenuBrowsing = false;
                _ProgramMenuBrowsing = false;
                _MenuState = 0;
            } 
        }

        /// <summary>
        /// After the folder, program and permission checks, this opens the shared number input in
        /// state 3, with the selected program's name in the header, so a new program number can be
        /// typed for the copy.
        /// </summary>
        private void btExplorerSaveAs_Click(object sender, EventArgs e)
        {
            if (!CheckCurrentFolder())
            {
                return;
            }
            if (directoryList == null)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoPrograms, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else if (directoryList.Count <= 0)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoPrograms, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else if (!TestIfUserHasPermission())
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else
            {
                pnOptions.Visible = false;
                nbExplorerFunctions.Visible = true;
                txExplorerDescription.Visible = false;
                lbExplorerFunctions.Text = _MessageProgramFunction;
                lbExplorerFunctionsHeader.Text = string.Format(_MessageCopyProgram, directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Name);
                // _ExplorerState tells the shared input box which action to run on confirm: 1
                // open, 3 copy, 4 compare, 5 rename, 7 user level, 9 replace question, 20 create
                // folder, 21 rename folder.
                _ExplorerState = 3;
                pnExplorerFunctions.Visible = true;
                // The input is cleared and made editable each time, because open, copy, compare,
                // rename and user level all reuse the same box with different digit limits.
                nbExplorerFunctions.Text = "";
                _InsertBox = true;
                nbExplorerFunctions.Focus();
                nbExplorerFunctions.ReadOnly = false;
                // Program names are numeric: at most five digits, up to 99999.
                nbExplorerFunctions.DigitsInteger = 5;
                nbExplorerFunctions.ValueMaximum = 99999f;
                _DirectoryMenuBrowsing = false;
                _ProgramMenuBrowsing = false;
                _MenuState = 0;
            } 
        }

        /// <summary>
        /// Compare needs no permission check, unlike copy, rename, delete and level changes.
        /// </summary>
        private void btExplorerCompare_Click(object sender, EventArgs e)
        {
            if (!CheckCurrentFolder())
            {
                return;
            }
            if (directoryList == null)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoPrograms, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else if (directoryList.Count <= 0)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoPrograms, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else
            {
                pnOptions.Visible = false;
                nbExplorerFunctions.Visible = true;
                txExplorerDescription.Visible = false;
                lbExplorerFunctions.Text = _MessageProgramFunction;
                // The header names the selected row's program; state 4 marks the typed number as
                // belonging to a comparison.
                lbExplorerFunctionsHeader.Text = string.Format(_MessageCompareProgram, directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Name);
                _ExplorerState = 4;
                pnExplorerFunctions.Visible = true;
                nbExplorerFunctions.Text = "";
                _InsertBox = true;
                nbExplorerFunctions.Focus();
                nbExplorerFunctions.ReadOnly = false;
                // The same five-digit, 99999 limit as copy and rename.
                nbExplorerFunctions.DigitsInteger = 5;
                nbExplorerFunctions.ValueMaximum = 99999f;
                _DirectoryMenuBrowsing = false;
                _ProgramMenuBrowsing = false;
                _MenuState = 0;
            } 
        }

        private void btExplorerRename_Click(object sender, EventArgs e)
        {
            if (!CheckCurrentFolder())
            {
                return;
            }
            if (directoryList == null)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoPrograms, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else if (directoryList.Count <= 0)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoPrograms, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else if (!TestIfUserHasPermission())
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else
            {
                pnOptions.Visible = false;
                nbExplorerFunctions.Visible = true;
                txExplorerDescription.Visible = false;
                lbExplorerFunctions.Text = _MessageProgramFunction;
                // Only the input box is prepared here; the file itself is changed only by
                // RenameProgram, which refuses a target that already exists.
                lbExplorerFunctionsHeader.Text = string.Format(_MessageRenameProgram, directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Name);
                _ExplorerState = 5;
                pnExplorerFunctions.Visible = true;
                nbExplorerFunctions.Text = "";
                _InsertBox = true;
                nbExplorerFunctions.Focus();
                nbExplorerFunctions.ReadOnly = false;
                nbExplorerFunctions.DigitsInteger = 5;
                nbExplorerFunctions.ValueMaximum = 99999f;
                _DirectoryMenuBrowsing = false;
                _ProgramMenuBrowsing = false;
                _MenuState = 0;
            } 
        }

        /// <summary>
        /// Only the permission check guards this handler; it does not check the current folder or
        /// whether any program exists.
        /// </summary>
        private void btExplorerDescription_Click(object sender, EventArgs e)
        {
            // The panels and flags are reset before the dialog opens, so the explorer is usable
            // again whatever the dialog returns.
            if (TestIfUserHasPermission())
            {
                pnOptions.Visible = false;
                _DirectoryMenuBrowsing = false;
                _ProgramMenuBrowsing = false;
                pnExplorerOptionsDir.Visible = false;
                pnOptions.Visible = false;
                pnExplorer.Enabled = true;
                pnExplorerFunctions.Visible = false;
                btExplorerSelectProgram.Enabled = true;
                _DisableBrowsing = false;
                _InsertBox = false;
                // With no _EditDescription set, the panels are still reset, but no dialog appears
                // and nothing is reported.
                if (_EditDescription != null)
                {
                    // The dialog is given the current description and the path in _SelectedProgram
                    // before it is shown.
                    _EditDescription.FirstLine = _SelectedProgramDescription;
                    _EditDescription.FilePath = _SelectedProgram;
                    DialogResult result = _EditDescription.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        pnOptions.Visible = false;
                        // The channel is told the description changed only when the dialog returns
                        // OK; Abort shows an error and any other result does nothing.
                        _ExeChannel.SetProgramDescriptionChanged();
                    }
                    if (result == DialogResult.Abort)
                    {
                        pnOptions.Visible = false;
                        _Cnc.warningMonitor1.WarningMessage(_MessageErrorOnEditPgmDescription, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                }
            }
            else
            {
                // Without permission, the option panel is closed after the warning and the other
                // panels keep their current state.
                _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
                pnOptions.Visible = false;
            } 
        }

        private void btExplorerUserLevel_Click(object sender, EventArgs e)
        {
            if (!CheckCurrentFolder())
            {
                return;
            }
            if (directoryList == null)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoPrograms, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else if (directoryList.Count <= 0)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoPrograms, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else if (!TestIfUserHasPermission())
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else
            {
                pnOptions.Visible = false;
                pnExplorerFunctions.Visible = true;
                nbExplorerFunctions.Visible = true;
                txExplorerDescription.Visible = false;
                // This header text is replaced two lines below by the formatted version.
                lbExplorerFunctionsHeader.Text = _MessageProgramUserLevel + " ?";
                lbExplorerFunctions.Text = _MessageUserLevelFunction;
                lbExplorerFunctionsHeader.Text = string.Format(_MessageProgramUserLevel, directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Name);
                // State 7 goes with the one-digit limit set just below; the check against the
                // user's own level happens later, in UserLevel.
                _ExplorerState = 7;
                nbExplorerFunctions.Text = "";
                _InsertBox = true;
                nbExplorerFunctions.Focus();
                nbExplorerFunctions.ReadOnly = false;
                // A user level is a single digit, 0 to 9.
                nbExplorerFunctions.DigitsInteger = 1;
                nbExplorerFunctions.ValueMaximum = 9f;
                _DirectoryMenuBrowsing = false;
                _ProgramMenuBrowsing = false;
                _MenuState = 0;
            } 
        }

        private void btExplorerCopyProgram_Click(object sender, EventArgs e)
        {
            if (!CheckCurrentFolder())
            {
                return;
            }
            // This check comes after the folder test, so a direct call does nothing while the copy
            // button is disabled.
            if (!btExplorerCopyProgram.Enabled)
            {
                return;
            }
            // With no drive connected, no copy happens in either direction; only the warning is
            // shown.
            if (!_UsbDriveConnected)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageThereIsNoUsbDeviceConnected, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else
            {
                string fileName;
                // Direction depends on which drive is being shown: from USB the selected file goes
                // to _RootFolder, otherwise it goes to _UsbDriverFolder. The name is taken without
                // extension in both cases.
                if (_UsbDriveSelected)
                {
                    // For example, a _SelectedProgram ending in "P100.txt" gives "P100", and the
                    // target is _RootFolder + "P100". Plain string concatenation builds it, so
                    // _RootFolder must end with a path separator for the file to land inside that
                    // folder.
                    fileName = Path.GetFileNameWithoutExtension(_SelectedProgram);
                    _ProgramUsbToCopy = _SelectedProgram;
                    _ProgramDestToCopy = _RootFolder + fileName;
                    // An existing target asks first; confirmation code 10 means USB to CNC and 11
                    // means CNC to USB, and _ProgramUsbToCopy/_ProgramDestToCopy hold the paths
                    // for the confirmation handler.
                    if (File.Exists(_ProgramDestToCopy))
                    {
                        // When the target exists, no copy is done here; the menu is closed and
                        // only the confirmation box with code 10 is shown.
                        CloseMenu();
                        ShowConfirmationBox(_MessageConfirmCopyAllProgramsToCncHeader, string.Format(_MessageConfirmReplacePgm, fileName), 10);
                    }
                    else
                    {
                        // Overwrite is passed as true but only reached after the existence check,
                        // so no prompt is skipped.
                        File.Copy(_ProgramUsbToCopy, _ProgramDestToCopy, true);
                        // The program-options cancel handler is reused to close the menu before
                        // the success message.
                        btExplorerOptionsPgmCancel_Click(null, null);
                        _Cnc.warningMonitor1.WarningMessage(_MessageProgramCopiedSuccessfully, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                }
                else
                {
                    fileName = Path.GetFileNameWithoutExtension(_SelectedProgram);
                    _ProgramDestToCopy = _SelectedProgram;
                    // Here _ProgramDestToCopy holds the CNC source and _ProgramUsbToCopy the USB
                    // target, the reverse of their roles in the branch above. The same
                    // trailing-separator rule applies to _UsbDriverFolder.
                    _ProgramUsbToCopy = _UsbDriverFolder + fileName;
                    if (File.Exists(_ProgramUsbToCopy))
                    {
                        CloseMenu();
                        ShowConfirmationBox(_MessageConfirmCopyAllProgramsToCncHeader, string.Format(_MessageConfirmReplacePgm, fileName), 11);
                    }
                    else
                    {
                        // Overwrite true is again reached only after the USB target was just found
                        // missing.
                        File.Copy(_ProgramDestToCopy, _ProgramUsbToCopy, true);
                        btExplorerOptionsPgmCancel_Click(null, null);
                        _Cnc.warningMonitor1.WarningMessage(_MessageProgramCopiedSuccessfully, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                }
            } 
        }

        /// <summary>
        /// Prepares the shared number input for state 1 with a fixed header instead of a program
        /// name. Unlike the program actions above, it checks neither the current folder nor
        /// permission, only that the list holds programs.
        /// </summary>
        private void FunctionToOpenProgram()
        {
            if (directoryList == null)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoPrograms, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else if (directoryList.Count <= 0)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageTheresNoPrograms, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else
            {
                pnOptions.Visible = false;
                nbExplorerFunctions.Visible = true;
                txExplorerDescription.Visible = false;
                lbExplorerFunctions.Text = _MessageProgramFunction;
                lbExplorerFunctionsHeader.Text = _MessageOpenProgram;
                _ExplorerState = 1;
                pnExplorerFunctions.Visible = true;
                nbExplorerFunctions.Text = "";
                _InsertBox = true;
                nbExplorerFunctions.Focus();
                nbExplorerFunctions.ReadOnly = false;
                nbExplorerFunctions.DigitsInteger = 5;
                nbExplorerFunctions.ValueMaximum = 99999f;
                _DirectoryMenuBrowsing = false;
                _ProgramMenuBrowsing = false;
                _MenuState = 0;
            }
        }

        /// <summary>
        /// Writes only a two-line header to pgmPath as given, using Encoding.Default, the same
        /// encoding the readers in this file open programs with.
        /// </summary>
        private void CreateNewProgram(string pgmPath, string pgmName, string pgmDescription)
        {
            // Opened in append mode, so if pgmPath already exists the new header is added after
            // its current content instead of replacing it.
            StreamWriter writer = new StreamWriter(pgmPath, true, Encoding.Default);
            string text = "";
            string str2 = "";
            // A level tag "[nE]" is written only for levels below 9; for _User 4 the header reads
            // like "%1234[3E](text)". Convert.ToInt32 throws if _User is not numeric.
            int num = Convert.ToInt32(_User) - 1;
            // With _User 10, num is 9 and no tag is written; with _User 1, num is 0 and the tag is
            // "[0E]".
            if (num < 9)
            {
                text = "[" + num.ToString() + "E]";
            }
            // The test is against "" only, so a description made of spaces still gets parentheses.
            if (pgmDescription != "")
            {
                str2 = "(" + pgmDescription + ")";
            }
            // Delimited programs get ":%" on the header and a lone ":" as the second line;
            // otherwise "%" and an empty line.
            if (_NewPgmHasDelimiter)
            {
                writer.WriteLine(":%" + pgmName + text + str2);
                writer.WriteLine(":");
            }
            else
            {
                writer.WriteLine("%" + pgmName + text + str2);
                writer.WriteLine("");
            }
            // Closing flushes the buffered lines to the file, and _LoadNewProgram is set only
            // after that.
            writer.Close();
            // Flags the newly written program to be loaded by code that reads _LoadNewProgram.
            _LoadNewProgram = true;
        }

        private void DeleteProgram(string pgmPath)
        {
            // A path that does not exist is ignored with no message, and nothing is returned to
            // tell the two cases apart.
            if (File.Exists(pgmPath))
            {
                File.Delete(pgmPath);
            }
        }

        /// <summary>
        /// The source is always _SelectedProgram, not a parameter; only the target path and the
        /// overwrite choice come from the caller.
        /// </summary>
        private void CopyProgram(string pgmPathNew, bool overWrite)
        {
            if (!overWrite)
            {
                if (File.Exists(pgmPathNew))
                {
                    // With overWrite false and an existing target, nothing is copied; state 9
                    // switches the box into a replace question and hides the number input, so the
                    // caller must reissue the copy with overWrite true.
                    _ExplorerState = 9;
                    // With nbExplorerFunctions.Text "123", the header reads the program message, "
                    // 123 ", the exists message and ". ", then on a new line the replace question
                    // followed by " ?".
                    lbExplorerFunctionsHeader.Text = string.Concat(_MessageProgram, " ", nbExplorerFunctions.Text, " ", _MessageExists, ". ", Environment.NewLine, _MessageDoYouWantToReplace, " ?");
                    nbExplorerFunctions.Visible = false;
                }
                else
                {
                    // The overwrite flag is true here but is reached only after the target was
                    // found missing; the outer else branch is the one that overwrites an existing
                    // target.
                    File.Copy(_SelectedProgram, pgmPathNew, true);
                }
            }
            else
            {
                File.Copy(_SelectedProgram, pgmPathNew, true);
            }
        }

        /// <summary>
        /// Compares _SelectedProgram with pgmPathToCompare line by line and reports equal,
        /// different or missing through the warning monitor; nothing is returned to the caller.
        /// </summary>
        private void CompareProgram(string pgmPathToCompare)
        {
            if (!File.Exists(pgmPathToCompare))
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageProgramDoesntExist, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else
            {
                StreamReader reader = new StreamReader(_SelectedProgram, Encoding.Default);
                StreamReader reader2 = new StreamReader(pgmPathToCompare, Encoding.Default);
                string str = "";
                string str2 = "";
                int num = 0;
                // Reading stops when either file runs out; a line left over in either file after
                // that means the programs differ.
                while (((str = reader.ReadLine()) != null) && ((str2 = reader2.ReadLine()) != null))
                {
                    // The first line (num 0) is never compared, since it holds the program header
                    // with its own name, level and description, which differ between otherwise
                    // identical programs.
                    if ((str != str2) && (num > 0))
                    {
                        // Both readers are closed before the early return so neither file stays
                        // open.
                        reader.Close();
                        reader2.Close();
                        _Cnc.warningMonitor1.WarningMessage(_MessageProgramsDifferents, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
                        return;
                    }
                    // num is used only to skip the first line in the comparison above.
                    num++;
                }
                // End check, traced: if the selected file ended first, str is null and
                // reader2.ReadLine() fetches the other file's next unread line, and non-null means
                // that file is longer. If the other file ended first, str still holds a line read
                // from the selected file, so the result is true without another read. Equal
                // lengths leave both null.
                bool differentLength = (str != null) || (reader2.ReadLine() != null);
                reader.Close();
                reader2.Close();
                if (differentLength)
                {
                    _Cnc.warningMonitor1.WarningMessage(_MessageProgramsDifferents, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }
                _Cnc.warningMonitor1.WarningMessage(_MessageProgramsEquals, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
        }

        /// <summary>
        /// Rebuilds the first line of pgmPath from the selected row's Name, any "[...]" level tag
        /// already in that line and the text in txExplorerDescription. The same line is stored in
        /// the row's Comment.
        /// </summary>
        private void Description(string pgmPath)
        {
            StreamReader reader = new StreamReader(pgmPath, Encoding.Default);
            string text = "";
            int num = 0;
            bool flag = false;
            // First pass scans at most 30 lines for one starting with ':' to decide whether the
            // rewritten header keeps the ':%' delimiter form or the plain '%' form.
            while (((text = reader.ReadLine()) != null) && (num < 30))
            {
                // Any line starting with ':' among the first 30 sets flag. The read happens before
                // the count test, so a 31st line is read but not checked.
                if (text.StartsWith(":"))
                {
                    flag = true;
                }
                num++;
            }
            reader.Close();
            // The file is opened a second time so the rewrite starts again from the first line.
            StreamReader reader2 = new StreamReader(pgmPath, Encoding.Default);
            // Rewritten content goes to a file named "temp" in the process working directory, then
            // is copied over the program and deleted; the original is replaced only after the
            // whole file has been written and closed.
            StreamWriter writer = new StreamWriter("temp", true, Encoding.Default);
            string str2 = "";
            int num2 = 0;
            while ((str2 = reader2.ReadLine()) != null)
            {
                int num3;
                int num4;
                string str4;
                // Only the first line is treated as the header and rebuilt; every later line is
                // copied unchanged.
                if (num2 > 0)
                {
                    writer.WriteLine(str2);
                }
                else if (str2.Contains("E]") && str2.Contains("["))
                {
                    // IndexOf finds the first '[' and the first ']'. With "%100[3E](old)", num3 is
                    // 4 and num4 is 7, so Substring(4, 4) keeps "[3E]"; the old "(old)" is not
                    // carried over, and the new description replaces it.
                    num3 = str2.IndexOf('[');
                    num4 = str2.IndexOf(']');
                    // The selected row is directoryList[_FirstLineShowed + _ReferenceLine - 2];
                    // every handler here uses the same offset, so changing how rows map to list
                    // entries means changing all of them together.
                    string name = directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Name;
                    // An empty description drops the parenthesised part entirely instead of
                    // writing "()".
                    if (txExplorerDescription.Text == "")
                    {
                        if (flag)
                        {
                            directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = ":%" + name + str2.Substring(num3, (num4 - num3) + 1);
                        }
                        else
                        {
                            directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = "%" + name + str2.Substring(num3, (num4 - num3) + 1);
                        }
                    }
                    else if (flag)
                    {
                        directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = ":%" + name + str2.Substring(num3, (num4 - num3) + 1) + "(" + txExplorerDescription.Text + ")";
                    }
                    else
                    {
                        directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = "%" + name + str2.Substring(num3, (num4 - num3) + 1) + "(" + txExplorerDescription.Text + ")";
                    }
                    // The same string goes to the file and to the row's Comment, so the list shows
                    // the new header without the file being read again.
                    writer.WriteLine(directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment);
                }
                else
                {
                    // A header without a "[...E]" tag gets none added; only the name and the new
                    // description are written.
                    str4 = directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Name;
                    if (txExplorerDescription.Text == "")
                    {
                        if (flag)
                        {
                            directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = ":%" + str4;
                        }
                        else
                        {
                            directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = "%" + str4;
                        }
                    }
                    else if (flag)
                    {
                        directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = ":%" + str4 + "(" + txExplorerDescription.Text + ")";
                    }
                    else
                    {
                        directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = "%" + str4 + "(" + txExplorerDescription.Text + ")";
                    }
                    writer.WriteLine(directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment);
                }
                num2++;
            }
            // The writer and reader are closed before the copy, so "temp" is complete and pgmPath
            // is no longer held open when it is overwritten.
            writer.Close();
            reader2.Close();
            File.Copy("temp", pgmPath, true);
            File.Delete("temp");
        }

        private void RenameProgram(string pgmPathNew)
        {
            if (File.Exists(pgmPathNew))
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageProgramExists, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else
            {
                // Rename is done as copy then delete, so if the delete fails both files remain; an
                // existing target stops the rename with a warning.
                File.Copy(_SelectedProgram, pgmPathNew, true);
                File.Delete(_SelectedProgram);
            }
        }

        /// <summary>
        /// Does nothing when the input is empty. Otherwise it checks the typed level against the
        /// user's own, then rewrites the first line of pgmPath with the new tag, keeping the
        /// description found between parentheses.
        /// </summary>
        private void UserLevel(string pgmPath)
        {
            if (nbExplorerFunctions.Text.Length >= 1)
            {
                // Current user level is _User minus one, matching the digit CreateNewProgram
                // writes into "[nE]"; a user may only set a level at or above their own, so with
                // _User 3 (level 2) entering 1 is refused and 2 to 9 are allowed.
                int num = Convert.ToInt32(_User) - 1;
                int num2 = 0;
                // A value that fails to parse gets the same warning as a level below the user's
                // own, and the file is left untouched.
                bool flag = Int.TryParse(nbExplorerFunctions.Text, out num2);
                if (flag)
                {
                    if (num > num2)
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageCurrentUserCantChange, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
                        return;
                    }
                }
                else
                {
                    _Cnc.warningMonitor1.WarningMessage(_MessageCurrentUserCantChange, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
                    return;
                }
                StreamReader reader = new StreamReader(pgmPath, Encoding.Default);
                string text = "";
                int num3 = 0;
                bool flag2 = false;
                // Same 30-line scan as Description to detect the ':' delimiter style.
                while (((text = reader.ReadLine()) != null) && (num3 < 30))
                {
                    if (text.StartsWith(":"))
                    {
                        flag2 = true;
                    }
                    num3++;
                }
                reader.Close();
                StreamReader reader2 = new StreamReader(pgmPath, Encoding.Default);
                StreamWriter writer = new StreamWriter("temp", true, Encoding.Default);
                string str2 = "";
                int num4 = 0;
                while ((str2 = reader2.ReadLine()) != null)
                {
                    string name;
                    if (num4 > 0)
                    {
                        writer.WriteLine(str2);
                    }
                    else if (str2.Contains("(") && str2.Contains(")"))
                    {
                        // The description is the text between the first '(' and the first ')'. For
                        // "%100[3E](abc)", index is 8, num8 is 12 and Substring(9, 3) gives "abc";
                        // the old level tag is not copied, and the new one comes from the input.
                        int index = str2.IndexOf('(');
                        int num8 = str2.IndexOf(')');
                        string str5 = str2.Substring(index + 1, (num8 - index) - 1);
                        name = directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Name;
                        // Level 9 writes no "[nE]" tag at all, so the header carries only name and
                        // description; values 0 to 8 are written as typed.
                        if (num2 < 9)
                        {
                            if (flag2)
                            {
                                // The tag holds nbExplorerFunctions.Text itself, not num2; for
                                // input 5 and description "abc" the header becomes "%" + name +
                                // "[5E](abc)".
                                directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = ":%" + name + "[" + nbExplorerFunctions.Text + "E](" + str5 + ")";
                            }
                            else
                            {
                                directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = "%" + name + "[" + nbExplorerFunctions.Text + "E](" + str5 + ")";
                            }
                        }
                        else if (flag2)
                        {
                            directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = ":%" + name + "(" + str5 + ")";
                        }
                        else
                        {
                            directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = "%" + name + "(" + str5 + ")";
                        }
                        writer.WriteLine(directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment);
                    }
                    else
                    {
                        // Without parentheses there is no description to keep, so only the name
                        // and, for levels below 9, the tag are written.
                        name = directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Name;
                        if (num2 < 9)
                        {
                            if (flag2)
                            {
                                directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = ":%" + name + "[" + nbExplorerFunctions.Text + "E]";
                            }
                            else
                            {
                                directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = "%" + name + "[" + nbExplorerFunctions.Text + "E]";
                            }
                        }
                        else if (flag2)
                        {
                            directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = ":%" + name;
                        }
                        else
                        {
                            directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment = "%" + name;
                        }
                        writer.WriteLine(directoryList[(_FirstLineShowed + _ReferenceLine) - 2].Comment);
                    }
                    num4++;
                }
                // The file is closed, copied over and then "temp" is deleted in the same way as in
                // Description.
                writer.Close();
                reader2.Close();
                File.Copy("temp", pgmPath, true);
                File.Delete("temp");
            }
        }

        private void btExplorerCreateDir_Click(object sender, EventArgs e)
        {
            // At most 14 folders, matching the fourteen folder panels; at the limit the menu
            // closes with a warning.
            if (_DirectoriesNames.Length >= 14)
            {
                // At the limit, the explorer is enabled again and _ExplorerState returns to 0, so
                // no input action stays pending.
                pnExplorerOptionsDir.Visible = false;
                pnExplorer.Enabled = true;
                _DisableBrowsing = false;
                _ExplorerState = 0;
                _Cnc.warningMonitor1.WarningMessage(_MessageMaximumDirectories, 3000, WarningMonitor.MESSAGE_TYPE.WARNING);
                _DirectoryMenuBrowsing = false;
                _ProgramMenuBrowsing = false;
                _MenuState = 0;
            }
            else
            {
                pnExplorerOptionsDir.Visible = false;
                pnExplorerFunctions.Visible = true;
                // Folder names are text, so the number box is hidden and the cleared
                // txExplorerDescription takes the input instead.
                nbExplorerFunctions.Visible = false;
                txExplorerDescription.Visible = true;
                lbExplorerFunctions.Text = _MessageDirectoryFunction;
                lbExplorerFunctionsHeader.Text = _MessageCreateDirectory;
                _ExplorerState = 20;
                txExplorerDescription.Text = "";
                _InsertBox = true;
                txExplorerDescription.Focus();
                _DirectoryMenuBrowsing = false;
                _ProgramMenuBrowsing = false;
                _MenuState = 0;
            } 
        }

        private void btExplorerRenameDir_Click(object sender, EventArgs e)
        {
            // The root and the sub, cyc, ext and sd folders cannot be renamed; selecting rename on
            // them just closes the menu.
            if ((((_CurrentFolder == _RootFolder) || (_CurrentFolder == _subFolder)) || ((_CurrentFolder == _cycFolder) || (_CurrentFolder == _extFolder))) || (_CurrentFolder == _sdFolder))
            {
                // These fixed folders get the same reset as the create limit, with the explorer
                // enabled and state 0, but no warning is shown.
                pnExplorerOptionsDir.Visible = false;
                pnExplorer.Enabled = true;
                _DisableBrowsing = false;
                _ExplorerState = 0;
                _DirectoryMenuBrowsing = false;
                _ProgramMenuBrowsing = false;
                _MenuState = 0;
            }
            else
            {
                pnExplorerOptionsDir.Visible = false;
                pnExplorerFunctions.Visible = true;
                nbExplorerFunctions.Visible = false;
                txExplorerDescription.Visible = true;
                // The header names _CurrentFolder by its DirectoryInfo.Name, the last part of the
                // path, and not by the full path.
                DirectoryInfo info = new DirectoryInfo(_CurrentFolder);
                lbExplorerFunctions.Text = _MessageDirectoryFunction;
                lbExplorerFunctionsHeader.Text = string.Format(_MessageRenameDirectory, info.Name);
                // 0x15 is state 21, folder rename.
                _ExplorerState = 0x15;
                txExplorerDescription.Text = "";
                _InsertBox = true;
                txExplorerDescription.Focus();
                _DirectoryMenuBrowsing = false;
                _ProgramMenuBrowsing = false;
                _MenuState = 0;
            }
        }
    }
}
