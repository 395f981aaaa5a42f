/*
 * Lets the user pick a CNC program from an explorer list and hands the choice to the CNC and the
 * PLC. Scroll steps and clicks on row controls are turned into a cursor row inside the visible
 * window (_ReferenceLine, counted from 1) and a top line (_FirstLineShowed, also from 1), shared
 * with _SelectedLine and _TotalLines. The list can show a CNC program folder or a USB drive, and a
 * selection is written to PLC H registers and passed to the execution channel. USB file actions go
 * through one confirmation panel: a button stores an action code with ShowConfirmationBox, and
 * btConfirmationOk_Click later runs the action for that code. _Cnc_CncInitialized has to run
 * first, since it reads parameters, subscribes to channel events, loads the user and list
 * settings, parses register addresses and opens the program folder.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;
using System.Drawing.Drawing2D;
using BRANELOR.Components.General;

namespace BRANELOR.Components.CncProgramListCustom
{
    /// <summary>
    /// Cnc Program Editor Customizable
    /// </summary>
    public partial class CncProgramListCustom : CncUserControl
    {
        /// <summary> 
        /// Atualiza os dados do ecran do cliente, no caso em que se Usa a barra de scroll
        /// </summary>
        private void ScrollUpdate(int dif)
        {    //Verifica se o cursor se deslocou 1 posição
            // dif is the signed change of the selected line. _ReferenceLine is kept between 1 and
            // _PLC_ExplorerVisibleLines, and _FirstLineShowed moves only when the cursor would
            // leave the window. A dif of 0 matches no branch, so nothing changes and nothing is
            // redrawn.
            if (Math.Abs(dif) == 1)
            {// Se desloca o cursor 1 posicao para baixo, mas estando dentro do ecran
                // A step down while the cursor is above the bottom row only moves the highlight.
                // The same lines stay on screen.
                if ((dif == 1) && (_ReferenceLine < _PLC_ExplorerVisibleLines))
                {
                    _ReferenceLine++;
                    UpdateExplorerScreen();
                }
                // Se está em baixo e tem de se deslocar 1 posicao para baixo, faz scroll de texto
                else if ((dif == 1) && (_ReferenceLine == _PLC_ExplorerVisibleLines))
                {
                    // At the bottom row the cursor stays on the last visible row, and the window
                    // moves down one line to bring the next line into view.
                    _FirstLineShowed++;
                    UpdateExplorerScreen();
                }
                // Se desloca o cursor 1 posicao para cima, mas estando dentro do ecran
                else if ((dif == -1) && (_ReferenceLine > 1))
                {
                    // A step up while the cursor is below the top row only moves the highlight.
                    _ReferenceLine--;
                    UpdateExplorerScreen();
                }
                // Se está em cima no ecran e não esta a mostrar o inicio dos dados, faz scroll de texto
                else if ((dif == -1) && (_ReferenceLine == 1) && (_FirstLineShowed > 1))
                {
                    _FirstLineShowed--;
                    UpdateExplorerScreen();
                }
            }
            // Se está a deslocar mais do que 1 posição
            else
            {// Se está a efectuar um deslocamento para baixo
                // Jumps of more than one line, for example from dragging the scroll bar or paging.
                if (dif > 1)
                {
                    // Se o deslocamento é superior ao numero de linhas visiveis no ecran
                    if (dif >= _PLC_ExplorerVisibleLines)
                    {// Calcula se o deslocamento a efectuar faz a visao ultrapassar o limite das linhas existentes
                        int calculo = _FirstLineShowed + dif + _PLC_ExplorerVisibleLines;

                        if (calculo >= _TotalLines)
                        {
                            _FirstLineShowed = _TotalLines - _PLC_ExplorerVisibleLines + 1;
                            if (_SelectedLine >= _TotalLines)
                            {
                                // If the selection is at or past the end, the cursor goes to the
                                // bottom row, which now shows the last line.
                                _ReferenceLine = _PLC_ExplorerVisibleLines;

                                UpdateExplorerScreen();
                            }
                            else
                            {
                                _ReferenceLine = _PLC_ExplorerVisibleLines - (_TotalLines - _SelectedLine);

                                UpdateExplorerScreen();
                            }
                        }
                        else // Se o deslocamento não ultrapassar o limite das linhas existentes
                        {
                            // The window moves by the whole jump and the cursor row is left as it
                            // was, so the highlight stays at the same screen position.
                            _FirstLineShowed = _FirstLineShowed + dif;
                            UpdateExplorerScreen();
                        }
                    }// Se o deslocamento do cursor é inferior ao numero de linhas visiveis no ecran
                    else
                    {// Calcula onde ficará o cursor com o deslocamento
                        // For jumps smaller than the window, the cursor moves first and the window
                        // scrolls only by the overflow. For example, with row 5, dif 4 and 8 rows,
                        // calculo is 9, so the first line moves down 1 and the cursor sits on row
                        // 8.
                        int calculo = _ReferenceLine + dif;
                        // Se o cursor transbordar da área de visao do ecran faz scroll do texto
                        if (calculo > _PLC_ExplorerVisibleLines)
                        {
                            _FirstLineShowed = _FirstLineShowed + (calculo - _PLC_ExplorerVisibleLines);
                            _ReferenceLine = _PLC_ExplorerVisibleLines;
                            UpdateExplorerScreen();
                        }
                        else // Se o cursor ficar dentro da área de visao do ecran
                        {
                            _ReferenceLine = calculo;
                            UpdateExplorerScreen();
                        }
                    }
                } // Se está a efectuar um deslocamento para cima
                else if (dif < -1)
                {// Se o deslocamento é superior ao numero de linhas visiveis no ecran
                    // Upward jumps of at least a whole window.
                    if (Math.Abs(dif) >= _PLC_ExplorerVisibleLines)
                    {// Calcula se o deslocamento a efectuar faz a visao ultrapassar o limite das linhas existentes
                        // A result below 1 means the window cannot move up that far.
                        int calculo = _FirstLineShowed + dif;

                        if (calculo < 1) // Se não houver linhas no ecran
                        {
                            _ReferenceLine = _SelectedLine;
                            _FirstLineShowed = 1;
                            UpdateExplorerScreen();

                        }
                        else  // Se houver linhas no ecran faz scroll do texto
                        {
                            _FirstLineShowed = _FirstLineShowed + dif;
                            UpdateExplorerScreen();
                        }
                    }// Se o deslocamento do cursor é inferior ao numero de linhas visiveis no ecran
                    else
                    {
                        // For small upward jumps the cursor moves first. For example, row 3 with
                        // dif −5 gives calculo −2, so the first line moves up by 3 and the cursor
                        // goes to row 1.
                        int calculo = _ReferenceLine + dif;
                        // Se o cursor transbordar da área de visao do ecran faz scroll do texto
                        if (calculo < 1)
                        {
                            // The text scrolls only by the overflow, and the cursor goes to
                            // row 1. _FirstLineShowed is not clamped here, so it
                            // relies on the caller never asking for a move above line 1.
                            _FirstLineShowed = _FirstLineShowed + (calculo - 1);
                            _ReferenceLine = 1;
                            UpdateExplorerScreen();
                        }
                        else
                        {
                            // The target row is still inside the window, so only the highlight
                            // moves.
                            _ReferenceLine = calculo;
                            UpdateExplorerScreen();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Click handler shared by every row control in the list. It finds the clicked row from the
        /// digits at the end of the control's name.
        /// </summary>
        private void Pgm_Click(object sender, EventArgs e)
        {
            // While a production plan is running, selection is blocked and a warning is shown for
            // 2000 ms.
            if (_Cnc.ExecutingProductionPlan)
            {
                _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            // Clicks are ignored while the channel is running or paused. With no channel at all,
            // this check does not block the click.
            if (_ExeChannel != null && _ExeChannel.IsExecutionRunningAndPause)
            {
                return;
            }

            //Detecta num caso que seja pane e num que seja picture box.
            int valor = 0;
            // The row number is the text after each name prefix. For example, "pnPgm3" gives
            // Substring(5) = "3", and "lbDescriptionL3" gives Substring(14) = "3". int.Parse
            // throws if that text is not a number, so row control names must end in digits.
            if ((sender is CncPanelEx.CncPanelEx) && ((sender as CncPanelEx.CncPanelEx).Name.Contains("pnPgm")))
                valor = int.Parse((sender as CncPanelEx.CncPanelEx).Name.Substring(5));
            
            if ((sender is PictureBoxEx.PictureBoxEx) && ((sender as PictureBoxEx.PictureBoxEx).Name.Contains("pbL")))
                valor = int.Parse((sender as PictureBoxEx.PictureBoxEx).Name.Substring(3));
            
            if ((sender is Label) && ((sender as Label).Name.Contains("lbNameL")))
                valor = int.Parse((sender as Label).Name.Substring(7));
            
            if ((sender is Label) && ((sender as Label).Name.Contains("lbSizeL")))
                valor = int.Parse((sender as Label).Name.Substring(7));
            
            if ((sender is Label) && ((sender as Label).Name.Contains("lbDescriptionL")))
                valor = int.Parse((sender as Label).Name.Substring(14));

            // valor stays 0 for senders that match none of the prefixes, so only the refresh below
            // runs for them.
            if (valor > 0)
            {
                _ReferenceLine = valor;
                _SelectedLine = _FirstLineShowed + valor - 1;

                vsBarExplorer.Reposition((_SelectedLine) - 1);
                _ChangeFolder = false;
                UpdateExplorerScreen();
            }

            // Each click on a non-empty list redraws the screen and then calls AbortInternalFull
            // on the execution channel.
            if (_TotalLines > 0)
            {
                _ChangeFolder = false;

                UpdateExplorerScreen();
                _ExeChannel.AbortInternalFull();
            }
        }

        /// <summary>
        /// Faz a comparação de dois arrays
        /// </summary>
        private bool CompareArrays(string[] a, string[] b)
        {
            // If either array is null the result is false, so two nulls do not count as equal.
            // Elements are compared in order with string equality, which is case-sensitive.
            if (a == null || b == null)
                return false;
            if (a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Faz a comparação de dois arrays com listas
        /// </summary>
        private bool CompareArrays(List<string> a, List<string> b)
        {
            // Same rule as the array version: either list null gives false, and the lists must
            // match in count and in each element by position.
            if (a == null || b == null)
                return false;
            if (a.Count != b.Count)
                return false;
            for (int i = 0; i < a.Count; i++)
            {
                if (a[i] != b[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Handler para cancelar a pesquisa de um programa
        /// </summary>
        private void btExplorerFunctionsCancel_Click(object sender, EventArgs e)
        {
            // Closes the input panel and clears _InsertBox, so the list takes input again.
            pnExplorerFunctions.Visible = false;
            _InsertBox = false;
        }

        /// <summary>
        /// Handler para validar a pesquisa de um programa
        /// </summary>
        private void btExplorerFunctionsOk_Click(object sender, EventArgs e)
        {
            // Only state 1 acts here. The typed name is appended directly to _CurrentFolder with
            // no separator added, so the folder string must already end in one for a file inside
            // it to be found.
            switch (_ExplorerState)
            {
                case 1:
                    _NewProgram = _CurrentFolder + txExplorerFunctions.Text;
                    if (File.Exists(_NewProgram))
                    {
                        // First moves the list highlight to the typed program, then opens it.
                        ExplorerGoToProgram(_NewProgram);
                        OpenProgram(_NewProgram);
                    }
                    else
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageInvalidProgram, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
            }

            // In state 9 the panel stays open and _InsertBox is left as it is.
            if (_ExplorerState == 9)
                return;

            _InsertBox = false;
            pnExplorerFunctions.Visible = false;
        }

        private void ShowAllDrives(bool usbDriveConnected)
        {
            // Returns early only when the drive state has not changed, a drive is connected and
            // the USB button is already shown. In every other case the buttons are set again.
            if (usbDriveConnected == _UsbDriveConnected)
            {
                if (usbDriveConnected == true && btUsb.Visible == true)
                {
                    return;
                }
            }

            _UsbDriveConnected = usbDriveConnected;

            // With a drive present, the PGM and USB buttons appear. The options button stays
            // hidden until the USB folder is chosen in btUsb_Click.
            if (usbDriveConnected == true)
            {
                btPgm.Visible = true;
                btUsb.Visible = true;
                btUsbOptions.Visible = false;

            }
            else
            {
                btPgm.Visible = false;
                btUsb.Visible = false;
                btUsbOptions.Visible = false;

                // When the drive goes away while the list shows something other than the root
                // folder, the list switches back to the programs folder through the PGM button
                // handler.
                if (!ShowingRootFolder)
                {
                    btPgm_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Writes the number of the program selected and the folder in 2 PLC variables
        /// </summary>
        private void btSelectPgm_Click(object sender, EventArgs e)
        {
            // Both register addresses come from SetVariables. A value of zero or less stops the
            // write and shows a warning.
            if (_PLC_PgmSelectedVar <= 0 || _PLC_PgmSelectedFolderVar <= 0)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageVariableAddressError, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            // The one shared _PLC_PlcMemStatus is reused for each write: base address, a size of
            // 1, and the value in slot 0. The program number is written first. If that write
            // fails, the folder register is not written.
            _PLC_PlcMemStatus.AddressBase = _PLC_PgmSelectedVar;
            _PLC_PlcMemStatus.TableSize = 1;
            _PLC_PlcMemStatus.RegHMemoryTable[0] = _PLC_SelectedProgramNumber;

            if (_Cnc.SetRegHMemory(ref _PLC_PlcMemStatus) == false)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageVariableLoadError, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            _PLC_PlcMemStatus.AddressBase = _PLC_PgmSelectedFolderVar;
            _PLC_PlcMemStatus.TableSize = 1;
            // The folder is stored as the integer value of the PROGRAM_DIRECTORY code.
            _PLC_PlcMemStatus.RegHMemoryTable[0] = (int)_PLC_SelectedProgramDir;

            _Cnc.SetRegHMemory(ref _PLC_PlcMemStatus);

            if (_Cnc.SetRegHMemory(ref _PLC_PlcMemStatus) == false)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageVariableLoadError, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            // An optional script runs after both writes succeed. Only names ending in ".lua" run,
            // and the match is case-sensitive. Any other name shows an extension warning.
            if (_PLC_RunScriptOnSelected != "")
            {
                if (_PLC_RunScriptOnSelected.EndsWith(".lua") == true)
                    _Cnc.RunScript(_PLC_RunScriptOnSelected);
                else
                    _Cnc.warningMonitor1.WarningMessage(_MessageScriptExtensionError, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }
        }

        /// <summary>
        /// Handler do botão pgm
        /// </summary>
        private void btPgm_Click(object sender, EventArgs e)
        {
            // Shows the programs folder and hides the USB options. The PGM button gets the
            // selected-folder color and the USB button gets the header color, marking which source
            // is active.
            SetCncProgramsFolderAsCurrentFolder();
            btUsbOptions.Visible = false;

            btPgm.BT_BackColor = _PLC_DescriptionBackColor;
            btUsb.BT_BackColor = _PLC_MenuHeaderBackColor;
        }

        /// <summary>
        /// Handler do botão Usb
        /// </summary>
        private void btUsb_Click(object sender, EventArgs e)
        {
            // The same button-color swap as btPgm_Click, reversed. The options button is shown
            // only while the USB drive is the listed folder.
            SetUsbDriveAsCurrentFolder();
            btUsbOptions.Visible = true;

            btPgm.BT_BackColor = _PLC_MenuHeaderBackColor;
            btUsb.BT_BackColor = _PLC_DescriptionBackColor;
        }

        /// <summary>
        /// Handler do botão de opções da drive Usb
        /// </summary>
        private void btUsbOptions_Click(object sender, EventArgs e)
        {
            // A second click while the menu is open is ignored.
            if (pnExplorerOptionsUsb.Visible)
            {
                return;
            }

            // The list and header are disabled while the menu is open, so only the menu takes
            // input. They are enabled again by btCancelOptionsUsb_Click or
            // btConfirmationCancel_Click.
            pnExplorerOptionsUsb.Visible = true;
            pnExplorerOptionsUsb.BringToFront();
            pnPgmsList.Enabled = false;
            pnHeader.Enabled = false;
            _MenuState = 1;
            MenusBrowsing();
        }

        /// <summary>
        /// Checks if user has the permision to delete the program. This function is useful to avoid that operator users delete maintenance programs
        /// </summary>
        private bool TestIfUserHasPermission(string pgmFirstLine)
        {
            // Decides from a program's first line whether the current user may delete it.
            string toTest = pgmFirstLine;
            // Only first lines containing both "E]" and "[" are restricted. Every other line falls
            // through and returns true.
            if (toTest.Contains("E]"))
            {
                if (toTest.Contains("["))
                {
                    int num = 0;
                    int index = toTest.IndexOf("[") + 1;
                    // Reads the single character right after the first "[" as the program's level.
                    string str = toTest.Substring(index, 1);
                    bool convertOk = Int.TryParse(str, out num);

                    // A level character that cannot be parsed as a number refuses permission.
                    if (convertOk == true)
                    {
                        //User: 1 --> operator
                        //User: 2 --> setup
                        //User: 3 --> supervisor

                        int user = Convert.ToInt32(_User);

                        // The level is raised by one and the user is allowed when its number is
                        // not greater. For example, with level "1", num becomes 2, so users 1 and
                        // 2 may delete and user 3 may not.
                        num = num + 1; //User conversion


                        //Example: user operator (1) executing a program for setup (2) --> (1 <= 2) ok.
                        if (user <= num)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private void btExplorerCopyProgramToCnc_Click(object sender, EventArgs e)
        {
            // The destination is _CncUsedFolder with the file name, without its extension,
            // appended directly. Both paths are kept in fields so that confirmation code 1 can
            // copy later.
            string toNameOnly = Path.GetFileNameWithoutExtension(CurrentProgram);
            _ProgramUsbToCopy = CurrentProgram;
            _ProgramDestToCopy = _CncUsedFolder + toNameOnly;

            // If a program with that name already exists in the CNC folder, the user must confirm
            // the overwrite. If not, the copy runs at once with overwrite on, and the options menu
            // closes.
            if (File.Exists(_ProgramDestToCopy))
            {
                CloseMenu();
                ShowConfirmationBox(_MessageConfirmCopyAllProgramsToCncHeader, string.Format(_MessageConfirmReplacePgm, toNameOnly), 1);
            }
            else
            {
                File.Copy(_ProgramUsbToCopy, _ProgramDestToCopy, true);
                btCancelOptionsUsb_Click(null, null);

                _Cnc.warningMonitor1.WarningMessage(_MessageProgramCopiedSuccessfully, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }
        }

        private void btExplorerCopyAllProgramsToCnc_Click(object sender, EventArgs e)
        {
            // Confirmation code 2 copies every program from the USB drive into the CNC folder.
            CloseMenu();
            ShowConfirmationBox(_MessageConfirmCopyAllProgramsToCncHeader, _MessageConfirmCopyAllPrograms, 2);
        }

        private void btExplorerBackupProgramsToUsb_Click(object sender, EventArgs e)
        {
            // Confirmation code 3 copies every CNC program to the USB drive.
            CloseMenu();
            ShowConfirmationBox(_MessageConfirmCopyAllProgramsToUsbHeader, _MessageConfirmCopyAllPrograms, 3);
        }

        private void btExplorerDeleteProgramUsb_Click(object sender, EventArgs e)
        {
            // Deletion needs permission from the program's first line. Only then does confirmation
            // code 5 get asked for.
            if (TestIfUserHasPermission(CurrentProgramFirstLine))
            {
                CloseMenu();
                string progOnly = Path.GetFileNameWithoutExtension(CurrentProgram);
                ShowConfirmationBox(_MessageConfirmDeletePgmHeader, string.Format(_MessageConfirmDeletePgm, progOnly), 5);
            }
            else
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);                
            }
        }

        private void btExplorerRemoveUsbDrive_Click(object sender, EventArgs e)
        {
            // Confirmation code 4 ejects the USB drive.
            CloseMenu();
            ShowConfirmationBox(_MessageConfirmRemoveUsbDriveHeader, _MessageConfirmRemoveUsbDrive, 4);
        }

        private void btCancelOptionsUsb_Click(object sender, EventArgs e)
        {
            // Closes the USB menu and enables the list and header again.
            pnExplorerOptionsUsb.Visible = false;
            pnPgmsList.Enabled = true;
            pnHeader.Enabled = true;
        }

        private void CloseMenu()
        {
            // Hides the menu but leaves the list and header disabled. The confirmation panel then
            // sits over them until btConfirmationCancel_Click enables them again.
            pnExplorerOptionsUsb.Visible = false;
        }

        private void RemoveUsbDrive()
        {
            // Tries to eject the drive at UsbFolder and shows a 3000 ms message telling whether it
            // worked.
            UsbDrive udDrive = new UsbDrive();


            if (udDrive.RemoveUsbDrive(UsbFolder) == true)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageUsbDriveRemoved, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageUsbDriveNotRemoved, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }
        }



        private void ShowConfirmationBox(string mHeader, string mMessage, int type)
        {
            // The stored code decides what btConfirmationOk_Click will do. The panel is brought to
            // the front so it covers the list.
            _ConfirmationBox = type;
            lbConfirmationHeader.Text = mHeader;
            lbConfirmationMessage.Text = mMessage;
            pnConfirmation.Visible = true;
            pnConfirmation.BringToFront();
        }

        private void btConfirmationOk_Click(object sender, EventArgs e)
        {
            // Runs the action for the stored code. A code that matches no case does nothing, but
            // the panel is still closed.
            switch (_ConfirmationBox)
            {
                case 1:
                    File.Copy(_ProgramUsbToCopy, _ProgramDestToCopy, true);
                    _Cnc.warningMonitor1.WarningMessage(_MessageProgramCopiedSuccessfully, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    break;
                // Only files without an extension count as programs, and they overwrite files with
                // the same name. Any exception stops the loop, so files already copied stay, and
                // one error message is shown.
                case 2:
                    try
                    {
                        var files = Directory.GetFiles(UsbFolder);
                        foreach (string s in files)
                        {
                            if (Path.HasExtension(s) == false)
                            {
                                File.Copy(s, Path.Combine(_CncUsedFolder, Path.GetFileName(s)), true);
                            }
                        }
                        _Cnc.warningMonitor1.WarningMessage(_MessageProgramsCopiedSuccessfully, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    catch
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageErrorToCopyPrograms, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
                // The same rule as code 2, from the CNC folder to the USB drive.
                case 3:
                    try
                    {
                        var files = Directory.GetFiles(_CncUsedFolder);
                        foreach (string s in files)
                        {
                            if (Path.HasExtension(s) == false)
                            {
                                File.Copy(s, Path.Combine(UsbFolder, Path.GetFileName(s)), true);
                            }
                        }
                        _Cnc.warningMonitor1.WarningMessage(_MessageBackupDoneSuccessfully, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    catch
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageErrorToCopyPrograms, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
                case 4:
                    RemoveUsbDrive();
                    break;
                // The file's existence is checked again at confirm time, since it may have gone
                // while the panel was open.
                case 5:
                    if (File.Exists(CurrentProgram))
                    {
                        File.Delete(CurrentProgram);
                        _Cnc.warningMonitor1.WarningMessage(_MessagePgmDeleted, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);

                    }
                    else
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessagePgmNotExist, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
            }
            // Every confirmed action ends by closing the panel and enabling the list and header.
            btConfirmationCancel_Click(null, null);
        }

        private void btConfirmationCancel_Click(object sender, EventArgs e)
        {
            pnConfirmation.Visible = false;
            pnPgmsList.Enabled = true;
            pnHeader.Enabled = true;
        }

        private void OpenProgram(string pgmPath)
        {
            if (File.Exists(pgmPath) == true)
            {

            }
        }

        private void SelectProgram()
        {
            // Returns quietly when selection is blocked by the BlockSelectProgram flag.
            if (BlockSelectProgram == true)
            {
                return;
            }

            // The same production-plan block as Pgm_Click, with the same 2000 ms warning.
            if (_Cnc.ExecutingProductionPlan)
            {
                _Cnc.warningMonitor1.WarningMessage(_Message01, 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            // In special load mode the chosen number goes to register _VarToStoreProgramNumber.
            // Only slot 0 is set, although four entries are sent.
            if (_SpecialProgramLoad == true)
            {
                _PLC_PlcMemStatus.AddressBase = _VarToStoreProgramNumber;
                _PLC_PlcMemStatus.TableSize = 4;
                _PLC_PlcMemStatus.RegHMemoryTable[0] = _PLC_SelectedProgramNumber;

                _Cnc.SetRegHMemory(ref _PLC_PlcMemStatus);

                string directory = _PLC_SelectedProgramNumber.ToString();
                _PLC_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.SUB;
                _PLC_SelectedProgramNumber = _ForcedProgramToSelect;

                string comment = "";
                Boolean isFatherOnList = false;
                for (int i = 0; i < directoryList.Count; i++)
                {
                    if (directoryList[i].Name == directory)
                    {
                        comment = directoryList[i].Comment;

                        if (comment != null)
                        {
                            // The description is cut out only when the comment has "%", "(" and
                            // ")". For example, "%12 (FACE MILL)" gives "FACE MILL". Other
                            // comments are used unchanged.
                            if (comment.Contains("%"))
                            {
                                if (comment.Contains("("))
                                {
                                    if (comment.Contains(")"))
                                    {
                                        comment = comment.Substring(comment.IndexOf("(") + 1);
                                        comment = comment.Substring(0, comment.IndexOf(")"));
                                    }
                                }
                            }
                        }

                        isFatherOnList = true;
                        break;
                    }
                }

                // A program missing from directoryList leaves the description empty, not the
                // previous one.
                if (isFatherOnList)
                {
                    _Cnc.SelectedProgramDescription = comment;
                }
                else
                {
                    _Cnc.SelectedProgramDescription = "";
                }

            }
            else
            {
                // In normal mode the folder code is set from the chosen folder, and the
                // description is looked up with the chosen number.
                SetSelectedDir(_PLC_SelectedProgramFolder);

                string comment = "";
                Boolean isFatherOnList = false;
                for (int i = 0; i < directoryList.Count; i++)
                {
                    if (directoryList[i].Name == _PLC_SelectedProgramNumber.ToString())
                    {
                        comment = directoryList[i].Comment;

                        if (comment != null)
                        {
                            if (comment.Contains("%"))
                            {
                                if (comment.Contains("("))
                                {
                                    if (comment.Contains(")"))
                                    {
                                        comment = comment.Substring(comment.IndexOf("(") + 1);
                                        comment = comment.Substring(0, comment.IndexOf(")"));
                                    }
                                }
                            }
                        }

                        isFatherOnList = true;
                        break;
                    }
                }

                if (isFatherOnList)
                {
                    _Cnc.SelectedProgramDescription = comment;
                }
                else
                {
                    _Cnc.SelectedProgramDescription = "";
                }
            }


            // The five CNC folder codes take _rootFolder as the program root. Any other code, such
            // as USB, uses _CurrentFolder.
            if (_PLC_SelectedProgramDir == ProgramList.ProgramList.PROGRAM_DIRECTORY.PGM
                || _PLC_SelectedProgramDir == ProgramList.ProgramList.PROGRAM_DIRECTORY.SUB
                || _PLC_SelectedProgramDir == ProgramList.ProgramList.PROGRAM_DIRECTORY.CYC
                || _PLC_SelectedProgramDir == ProgramList.ProgramList.PROGRAM_DIRECTORY.EXT
                || _PLC_SelectedProgramDir == ProgramList.ProgramList.PROGRAM_DIRECTORY.SHAPE)
            {
                _PLC_PgmSelected.ProgramRoot = _rootFolder.ToCharArray();
            }

            else
            {
                _PLC_PgmSelected.ProgramRoot = _CurrentFolder.ToCharArray();
            }


            _PLC_PgmSelected.ProgramNumber = _PLC_SelectedProgramNumber;
            _PLC_PgmSelected.ProgramDir = _PLC_SelectedProgramDir;

            // SetProgram is called with false. If the channel rejects the program, a warning is
            // shown for 3000 ms.
            if (_ExeChannel.SetProgram(_PLC_PgmSelected, false) == false)
            {
                _Cnc.warningMonitor1.WarningMessage(_MessageInvalidProgram, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }
        }

        public void SetCncProgramsFolderAsCurrentFolder()
        {
            // Marks the list as showing CNC folders, which ShowAllDrives checks, and then loads
            // the folder chosen by FolderToShow.
            ShowingRootFolder = true;
            Selectdirectory();
        }

        public void SetUsbDriveAsCurrentFolder()
        {
            // The USB folder code sends SelectProgram down the _CurrentFolder branch.
            ShowingRootFolder = false;

            _CurrentFolder = UsbFolder;

            _PLC_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.USB;

            UpdateFiles(_CurrentFolder);
        }

        private void SetVariables()
        {
            // Accepts an address written either as "#123" or as "123". The same rule applies to
            // the folder address below.
            if (_PLC_ProgramSelectedVariable.StartsWith("#"))
            {
                string var = _PLC_ProgramSelectedVariable.Substring(1);
                Int.TryParse(var, out _PLC_PgmSelectedVar);
            }
            else
            {
                Int.TryParse(_PLC_ProgramSelectedVariable, out _PLC_PgmSelectedVar);
            }

            if (_PLC_ProgramSelectedFolderVariable.StartsWith("#"))
            {
                string var = _PLC_ProgramSelectedFolderVariable.Substring(1);
                Int.TryParse(var, out _PLC_PgmSelectedFolderVar);
            }
            else
            {
                Int.TryParse(_PLC_ProgramSelectedFolderVariable, out _PLC_PgmSelectedFolderVar);
            }
        }

        private void Selectdirectory()
        {
            // A folder that does not exist leaves the current folder, the copy target, the label
            // and the folder code unchanged. A FolderType not listed here does the same.
            // _CncUsedFolder is the folder that USB copies and backups use.
            switch (_PLC_FolderToShow)
            {
                case FolderType.Program:
                    if (Directory.Exists(_rootFolder))
                    {
                        _CurrentFolder = _rootFolder;
                        _CncUsedFolder = _rootFolder;
                        UpdateFiles(_CurrentFolder);
                        lbDir.Text = _MessagePgmFolderName;
                        _PLC_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.PGM;
                    }
                    break;
                case FolderType.Sub:
                    if (Directory.Exists(_subFolder))
                    {
                        _CurrentFolder = _subFolder;
                        _CncUsedFolder = _subFolder;
                        UpdateFiles(_CurrentFolder);
                        lbDir.Text = _MessageSubFolderName;
                        _PLC_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.SUB;
                    }
                    break;
                case FolderType.Cyc:
                    if (Directory.Exists(_cycFolder))
                    {
                        _CurrentFolder = _cycFolder;
                        _CncUsedFolder = _cycFolder;
                        UpdateFiles(_CurrentFolder);
                        lbDir.Text = _MessageCycFolderName;
                        _PLC_SelectedProgramDir = ProgramList.ProgramList.PROGRAM_DIRECTORY.CYC;
                    }
                    break;
            }
        }

        public bool GoToProgram(int pgmToSelect)
        {
            // Builds the path from _rootFolder and the number, so 25 gives
            // Path.Combine(_rootFolder, "25"). Zero or negative numbers return false without
            // searching the list.
            if ((pgmToSelect > 0) && (ExplorerGoToProgram(String.Format(Path.Combine(_rootFolder, Convert.ToString(pgmToSelect)))) == true))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Funcao chamada quando o CNC está disponivel
        /// </summary>
        override protected void _Cnc_CncInitialized(Object sender, EventArgs e)
        {
            // Builds the screen before anything else, then reads global parameters into cached
            // fields.
            _Cnc_ScreenUpdate();
            ShowExplorerScreen();
            pnExplorerFunctions.Visible = false;

            _ExeChannel.GetParameters(ref _PLC_ParamValue);
            _PLC_ValueP001 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[1]);
            _PLC_ValueP002 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[2]);
            _PLC_ValueP003 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[3]);
            _PLC_ValueP009 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[9]);
            _PLC_ValueP013 = Convert.ToInt32(_PLC_ParamValue.ParGlobal[13]);
            _ParameterChanged = _PLC_ParamValue.Changes;

            // From here on, parameter changes and program selections from the channel reach this
            // list.
            _ExeChannel.ParametersChanged += new Components.Cnc.Cnc.Channel.ParameterNewChangedHandler(ParametersUpdate);
            _ExeChannel.SelectedProgramChanged += new Components.Cnc.Cnc.Channel.SelectedProgramChangedHandler(_ExeChannel_SelectedProgramChanged);

            UpdateColors();
            ChangeIconsSize();
            UpdateExplorer();

            // The list starts with the Cnc's user (its screen may be built after a login); changes come through UserChanged.
            _Cnc.GetUser(ref _User);

            // The return value turns on special load mode. The forced program and register address
            // are filled in through ref arguments.
            _SpecialProgramLoad = _Cnc.GetProgramListConfiguration(ref _ForcedProgramToSelect, ref _VarToStoreProgramNumber, ref _ForcedSelectedProgram);
            _CncInitialized = true;

            UpdateExplorerScreen();
            vsBarExplorer.ScrollUp();

            SetVariables();
            // The folder and register addresses are set only after _CncInitialized is true.
            // btPgm_Click then loads the folder again and sets the button colors.
            SetCncProgramsFolderAsCurrentFolder();

            btPgm_Click(null, null);
        }

        /// <summary>
        /// Recebe a informacao do idioma e configura
        /// </summary>
        override protected void _Cnc_LanguageUpdate()
        {
            // With no translations loaded, every text keeps its previous value.
            if (TranslationMessages == null)
            {
                return;
            }

            UpdateFonts();

            _MessageInvalidProgram = TranslationMessage(3);
            _MessageDirectoryNotFound = TranslationMessage(4);
            _MessageSdNotFound = TranslationMessage(5);
            _MessageUsbNotFound = TranslationMessage(6);
            _MessageBrowsingNotAllowed = TranslationMessage(7);
            _MessageUsbFolderName = TranslationMessage(8);
            _MessageSDCardFolderName = TranslationMessage(9);
            _MessagePgmFolderName = TranslationMessage(10);
            _MessageCycFolderName = TranslationMessage(11);
            _MessageSubFolderName = TranslationMessage(12);
            _MessageShapeFolderName = TranslationMessage(13);
            _MessagePgmWithoutComment = TranslationMessage(14);
            _MessageScriptExtensionError = TranslationMessage(19);
            _MessageVariableAddressError = TranslationMessage(21);
            _MessageVariableLoadError = TranslationMessage(22);

            btPgm.BT_Text = TranslationMessage(23);
            btUsb.BT_Text = TranslationMessage(24);
            btUsbOptions.BT_Text = TranslationMessage(25);
            btExplorerCopyProgramToCnc.BT_Text = TranslationMessage(26);
            btExplorerCopyAllProgramsToCnc.BT_Text = TranslationMessage(27);
            btExplorerBackupProgramsToUsb.BT_Text = TranslationMessage(28);
            btExplorerDeleteProgramUsb.BT_Text = TranslationMessage(29);
            btExplorerRemoveUsbDrive.BT_Text = TranslationMessage(30);
            btCancelOptionsUsb.BT_Text = TranslationMessage(1);

            _MessageConfirmCopyAllProgramsToCncHeader = TranslationMessage(31);
            _MessageConfirmCopyAllProgramsToUsbHeader = TranslationMessage(32);
            _MessageConfirmCopyAllPrograms = TranslationMessage(33);
            _MessageProgramCopiedSuccessfully = TranslationMessage(34);
            _MessageProgramsCopiedSuccessfully = TranslationMessage(35);
            _MessageBackupDoneSuccessfully = TranslationMessage(36);
            _MessageErrorToCopyPrograms = TranslationMessage(37);
            _MessageUsbDriveRemoved = TranslationMessage(38);
            _MessageUsbDriveNotRemoved = TranslationMessage(39);
            _MessageConfirmReplacePgm = TranslationMessage(40);
            _MessageConfirmRemoveUsbDriveHeader = TranslationMessage(41);
            _MessageConfirmRemoveUsbDrive = TranslationMessage(42);
            _MessageConfirmDeletePgmHeader = TranslationMessage(16);
            _MessageConfirmDeletePgm = TranslationMessage(17);
            _MessageUserHasNoPermission = TranslationMessage(43);

            btExplorerFunctionsCancel.Text = TranslationMessage(1);
            btExplorerFunctionsOk.Text = TranslationMessage(0);

            btSelectPgm.Text = TranslationMessage(20);

            lbExplorerFunctions.Text = TranslationMessage(15);
            lbExplorerFunctionsHeader.Text = TranslationMessage(2);

            _Message01 = TranslationMessage(18);


            // The folder label is chosen by comparing _CurrentFolder with each known folder
            // string. If two folder strings are equal, the later check wins.
            if (_CurrentFolder == _usbFolder)
            {
                lbDir.Text = _MessageUsbFolderName;
            }

            if (_CurrentFolder == _sdFolder)
            {
                lbDir.Text = _MessageSDCardFolderName;
            }

            if (_CurrentFolder == _rootFolder)
            {
                lbDir.Text = _MessagePgmFolderName;
            }

            if (_CurrentFolder == _cycFolder)
            {
                lbDir.Text = _MessageCycFolderName;
            }

            if (_CurrentFolder == _subFolder)
            {
                lbDir.Text = _MessageSubFolderName;
            }

            if (_CurrentFolder == _shapeFolder)
            {
                lbDir.Text = _MessageShapeFolderName;
            }
        }

        private void _ExeChannel_SelectedProgramChanged(object sender, ProgramList.ProgramList.PROGRAM_INFOTYPE ProgramInfo)
        {
            // Reloads the file list before moving the highlight, so the new program can be found.
            UpdateFiles();

            if (_TotalLines > 0)
            {
                // In special load mode the program number is read back from register slot 0 as a
                // float. "F0" formats it with no decimals, so 12.0 becomes "12", and the name is
                // looked up in _rootFolder.
                if (_SpecialProgramLoad == true)
                {
                    _PLC_PlcMemStatus.AddressBase = _VarToStoreProgramNumber;
                    _PLC_PlcMemStatus.TableSize = 4;
                    _Cnc.GetRegHMemory(ref _PLC_PlcMemStatus);

                    float floatValue = _PLC_PlcMemStatus.RegHMemoryTable[0];
                    string pgmProgram = floatValue.ToString("F0");

                    _ChangeFolder = false;
                    ExplorerGoToProgram(String.Format(Path.Combine(_rootFolder, Convert.ToString(pgmProgram))));
                }
                else
                {
                    // _ChangeFolder is cleared before the move in both branches.
                    _ChangeFolder = false;
                    ExplorerGoToProgram(GetSelectedDir(ProgramInfo));
                }
            }
        }

        override protected void _Cnc_ScreenSelected()
        {
            // When the screen is shown again while the name input is open, the input is cancelled
            // and the list redrawn.
            if (pnExplorerFunctions.Visible == true)
            {
                btExplorerFunctionsCancel_Click(null, null);
                pnExplorerFunctions.Visible = false;

                UpdateExplorerScreen();
            }
        }

        #region User Control Properties

        /// <summary> Set by the screens file: shown folder, H registers of the selected program's number and folder code, script run on a selection </summary>
        public FolderType FolderToShow { get { return _PLC_FolderToShow; } set { _PLC_FolderToShow = value; } }
        /// <summary>
        /// The two address strings are parsed by SetVariables during initialization, so changes
        /// made after that are not read again.
        /// </summary>
        public string ProgramSelectedVariable { get { return _PLC_ProgramSelectedVariable; } set { _PLC_ProgramSelectedVariable = value; } }
        public string ProgramSelectedFolderVariable { get { return _PLC_ProgramSelectedFolderVariable; } set { _PLC_ProgramSelectedFolderVariable = value; } }
        public string RunScriptOnSelected { get { return _PLC_RunScriptOnSelected; } set { _PLC_RunScriptOnSelected = value; } }

        [Browsable(true), DefaultValue(0), Category("Appearance"), Description("Program Editor BackColor")]
        public Color BackColor
        {
            // Setting the color recolors the control at once through UpdateColors.
            get { return _PLC_BackColor; }
            set
            {
                _PLC_BackColor = value;
                UpdateColors();
            }
        }

        [Browsable(true), DefaultValue(0), Category("Appearance"), Description("Program List Menu Header BackColor")]
        public Color MenuHeaderBackColor
        {
            // The header color also marks the folder button that is not active.
            get { return _PLC_MenuHeaderBackColor; }
            set
            {
                _PLC_MenuHeaderBackColor = value;
                UpdateColors();
            }
        }

        [Browsable(true), DefaultValue(0), Category("Appearance"), Description("The color of the button when folder is selected")]
        public Color SelectedFolderButtonColor
        {
            // Backed by _PLC_DescriptionBackColor, which btPgm_Click and btUsb_Click use to mark
            // the active folder button.
            get { return _PLC_DescriptionBackColor; }
            set
            {
                _PLC_DescriptionBackColor = value;
                UpdateColors();
            }
        }

        [Browsable(true), DefaultValue(0), Category("Appearance"), Description("Explorer - Line backColor")]
        public Color ExplorerLineBackColor
        {
            // Like the other color properties, the setter calls UpdateColors right away.
            get { return _PLC_ExplorerLineBackColor; }
            set
            {
                _PLC_ExplorerLineBackColor = value;
                UpdateColors();
            }
        }

        #endregion
    }
}
