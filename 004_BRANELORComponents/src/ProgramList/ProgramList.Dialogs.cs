/*
 * Holds the dialog, menu and event handlers of the program explorer: creating, renaming and
 * deleting folders, the function panel for opening, copying, comparing, renaming and describing
 * programs or setting their user level, the new-program panel, and a shared confirmation panel.
 * Actions that need confirmation first call ShowConfirmationBox with a CONFIRMATION_BOX code, and
 * btDeletePgmBlockOk_Click later carries them out from _ConfirmationBox and paths kept in fields
 * such as _NewProgram, _ProgramUsbToCopy and _ProgramDestToCopy. Every way of closing a panel
 * resets the same shared flags (_DisableBrowsing, _InsertBox, _MenuState and the two menu-browsing
 * flags) and re-enables pnExplorer, so a new panel must clear them the same way. OpenProgram
 * either hands the program to the execution channel or raises AddNewProgram for a subscriber to
 * open it. The CNC callbacks at the end load parameters, subscribe to channel events, translate
 * texts and react to user and parameter changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Cryptography;
using System.IO;
using System.Resources;
using System.Linq;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Net.Sockets;

using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using BRANELOR.Components;
using Microsoft.Win32;

namespace BRANELOR.Components.ProgramList
{
    /// <summary>
    /// Programs List user control
    /// </summary>
    public partial class ProgramList : CncUserControl
    {
        /// <summary>
        /// Handles the directory menu's delete button. Deleting is never done here: for a normal
        /// folder it only shows the DELETE_DIR confirmation, and DeleteteDirectory runs later from
        /// btDeletePgmBlockOk_Click.
        /// </summary>
        private void btExplorerDeleteDir_Click(object sender, EventArgs e)
        {
            // The root, sub, cyc, ext and sd folders are fixed and can't be deleted. For them the
            // menu just closes and the explorer goes back to READ_EDIT with browsing re-enabled,
            // and no message is shown.
            if (_CurrentFolder == _RootFolder || _CurrentFolder == _subFolder || _CurrentFolder == _cycFolder || _CurrentFolder == _extFolder || _CurrentFolder == _sdFolder)
            {
                pnExplorerOptionsDir.Visible = false;
                pnExplorer.Enabled = true;
                _DisableBrowsing = false;
                _ExplorerState = (int)CNC_PROGRAM_FUNCTIONS.READ_EDIT;
                _DirectoryMenuBrowsing = false;
                _ProgramMenuBrowsing = false;
                _MenuState = 0;
                return;
            }
            else
            {
                pnExplorerOptionsDir.Visible = false;
                pnExplorer.Enabled = true;

                // The DirectoryInfo is only used to put the folder's last name, without its path,
                // into the confirmation text.
                DirectoryInfo dir = new DirectoryInfo(_CurrentFolder);

                ShowConfirmationBox(_MessageConfirmDeleteDirHeader, string.Format(_MessageConfirmDeleteDir, dir.Name), (int)CONFIRMATION_BOX.DELETE_DIR);

                _DirectoryMenuBrowsing = false;
                _ProgramMenuBrowsing = false;
                _MenuState = 0;
            }
        }

        /// <summary>
        /// Creates the folder typed in txExplorerDescription. An empty text does nothing, and a
        /// folder that already exists is left as it is by Directory.CreateDirectory.
        /// </summary>
        private void CreateDirectory()
        {
            if (txExplorerDescription.Text.Length > 0)
            {
                // The new folder is always made under _RootFolder, not under the folder being
                // browsed.
                Directory.CreateDirectory(_RootFolder + "\\" + txExplorerDescription.Text);
            }
        }

        /// <summary>
        /// Renames the folder being browsed to the text in txExplorerDescription. Nothing happens
        /// when the text is empty or when the root folder itself is selected.
        /// </summary>
        private void RenameDirectory()
        {
            if (txExplorerDescription.Text.Length > 0 && _CurrentFolder != _RootFolder)
            {
                DirectoryInfo dir = new DirectoryInfo(_CurrentFolder);

                try
                {
                    // The target is built from _RootFolder, so a folder is moved directly under
                    // the root under its new name, wherever it sat before.
                    dir.MoveTo(_RootFolder + "\\" + txExplorerDescription.Text);
                }
                catch (IOException)
                {
                    // An IOException, for example when a folder with that name already exists,
                    // ends the rename silently and skips the refresh. Other exception types are
                    // not caught here.
                    return;
                }

                // Only after a successful move is the pnDir1_Click handler run with null
                // arguments.
                pnDir1_Click(null, null);
            }
        }

        /// <summary>
        /// Deletes the folder being browsed once the user has confirmed. The root folder is never
        /// removed by this method.
        /// </summary>
        private void DeleteteDirectory()
        {
            if (_CurrentFolder != _RootFolder)
            {
                try
                {
                    // Directory.Delete without the recursive flag removes only an empty folder; a
                    // folder that still holds files throws IOException, which the catch turns into
                    // a silent return with no refresh.
                    Directory.Delete(_CurrentFolder);
                }
                catch (IOException)
                {
                    return;
                }
                pnDir1_Click(null, null);
            }
        }

        /// <summary>
        /// Método para tratar o botão Cancelar da caixa de funções do Program List.
        /// </summary>
        /// <param name="sender">Objeto ativador do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void btExplorerFunctionsCancel_Click(object sender, EventArgs e)
        {
            pnExplorer.Enabled = true;
            pnExplorerFunctions.Visible = false;
            _DisableBrowsing = false;
            _InsertBox = false;
            // While folders are being changed (_ChangeFolder) the select button stays disabled, so
            // no program can be loaded from the folder view.
            if (_ChangeFolder)
            {
                btExplorerSelectProgram.Enabled = false;
            }
            else
            {
                btExplorerSelectProgram.Enabled = true;
            }
        }

        /// <summary>
        /// Método para tratar o botão "Carregar Programa" na ProgramList.
        /// </summary>
        /// <param name="sender">Objeto ativador do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void btExplorerSelectProgram_Click(object sender, EventArgs e)
        {            
            // Loads whatever program is currently highlighted in the list, kept in
            // _SelectedProgram.
            OpenProgram(_SelectedProgram);
        }

        /// <summary>
        /// Método para tratar o botão Ok da caixa de funções do Program List
        /// </summary>
        /// <param name="sender">Objeto ativador do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void btExplorerFunctionsOk_Click(object sender, EventArgs e)
        {

            // _ExplorerState holds the function chosen in the program menu before the panel
            // opened. The same text box, nbExplorerFunctions, supplies the program name for every
            // case that needs one.
            switch (_ExplorerState)
            {
                case (int)CNC_PROGRAM_FUNCTIONS.OPEN_NEW:
                    // The typed name is appended to _CurrentFolder with no separator added between
                    // the two.
                    _NewProgram = _CurrentFolder + nbExplorerFunctions.Text;
                    // An existing program is highlighted and opened directly. A missing one is not
                    // created yet; instead the user is asked first.
                    if (System.IO.File.Exists(_NewProgram))
                    {
                        ExplorerGoToProgram(_NewProgram);
                        OpenProgram(_NewProgram);
                    }
                    else
                    {
                        // The number is kept so that the CREATE_NEW_PGM branch of
                        // btDeletePgmBlockOk_Click can put it into the new-program panel.
                        _NewProgramNumber = nbExplorerFunctions.Text;
                        ShowConfirmationBox(TranslationMessage(MESSAGE.PROGRAMLIST_LOAD), string.Format(_MessageConfirmCreateNewPgmHeader, nbExplorerFunctions.Text), (int)CONFIRMATION_BOX.CREATE_NEW_PGM);
                    }
                    break;
                case (int)CNC_PROGRAM_FUNCTIONS.COPY:
                    // Copy, rename, description, user level, COPY_2 and delete all go through
                    // TestIfUserHasPermission, which reads the level tag of the line the cursor is
                    // on.
                    if (TestIfUserHasPermission() == true)
                    {
                        _NewProgram = _CurrentFolder + nbExplorerFunctions.Text;                        
                        CopyProgram(_NewProgram, false);
                        // _SelectNewProgram is set after the copy so the new program can be
                        // selected once the list is refreshed.
                        _SelectNewProgram = true;
                    }
                    else
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
                // Comparing only reads programs, so it runs without the permission check.
                case ((int)CNC_PROGRAM_FUNCTIONS.COMPARE):
                    _NewProgram = _CurrentFolder + nbExplorerFunctions.Text;
                    CompareProgram(_NewProgram);
                    break;
                case ((int)CNC_PROGRAM_FUNCTIONS.RENAME):
                    if (TestIfUserHasPermission() == true)
                    {
                        _NewProgram = _CurrentFolder + nbExplorerFunctions.Text;
                        RenameProgram(_NewProgram);
                        _SelectNewProgram = true;
                    }
                    else
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
                case ((int)CNC_PROGRAM_FUNCTIONS.DESCRIPTION):
                    if (TestIfUserHasPermission() == true)
                    {
                        Description(_SelectedProgram);
                        UpdateExplorerScreen();
                    }
                    else
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
                case ((int)CNC_PROGRAM_FUNCTIONS.USER_LEVEL):
                    if (TestIfUserHasPermission() == true)
                    {
                        UserLevel(_SelectedProgram);
                        UpdateExplorerScreen();
                    }
                    else
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
                // COPY_2 uses the _NewProgram already stored by an earlier step instead of reading
                // the text box again, and calls CopyProgram with true instead of false.
                case (int)CNC_PROGRAM_FUNCTIONS.COPY_2:
                    if (TestIfUserHasPermission() == true)
                    {
                        CopyProgram(_NewProgram, true);
                        _ExplorerState = (int)CNC_PROGRAM_FUNCTIONS.READ_EDIT;
                    }
                    else
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
                // Creating and renaming folders run without the permission check and always send
                // the explorer back to READ_EDIT, whether the action worked or not.
                case ((int)CNC_PROGRAM_FUNCTIONS.CREATE_DIR):
                    CreateDirectory();
                    _ExplorerState = (int)CNC_PROGRAM_FUNCTIONS.READ_EDIT;
                    break;
                case ((int)CNC_PROGRAM_FUNCTIONS.RENAME_DIR):
                    RenameDirectory();
                    _ExplorerState = (int)CNC_PROGRAM_FUNCTIONS.READ_EDIT;
                    break;
            }
            // If the state is still COPY_2 after the switch, for example because the COPY_2
            // permission check failed, the function panel stays open and browsing stays disabled.
            if (_ExplorerState == (int)CNC_PROGRAM_FUNCTIONS.COPY_2)
            {
                return;
            }
            else
            {
                _InsertBox = false;
                pnExplorerFunctions.Visible = false;
                _DisableBrowsing = false;
                _DisableBrowsing = false;
                pnExplorer.Enabled = true;
                // The select button follows _ChangeFolder, the same rule used by
                // btExplorerFunctionsCancel_Click and pnHeader_Click.
                if (_ChangeFolder)
                {
                    btExplorerSelectProgram.Enabled = false;
                }
                else
                {
                    btExplorerSelectProgram.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Decides whether the current user may change the program the cursor is on. Returns true
        /// when its comment has no level tag, and false when the tag's digit can't be parsed or the
        /// user's level is too high.
        /// </summary>
        private bool TestIfUserHasPermission()
        {
            string comment = directoryList[_FirstLineShowed + _ReferenceLine - 2].Comment;
            // A tag is recognised only when the comment contains both "E]" and "[". Their order is
            // not checked.
            if (comment.Contains("E]") && comment.Contains("["))
            {
                int userPgm = 0;
                int IndexUserPgm = comment.IndexOf("[") + 1;
                // Only the single character right after the first "[" is read, so levels above 9
                // can't be written in the tag.
                string str = comment.Substring(IndexUserPgm, 1);
                bool Char2intParse = Int.TryParse(str, out userPgm);
                if (Char2intParse)
                {
                    int userIntValue = Convert.ToInt32(_User);
                    // The tag level is raised by one before comparing. A tag digit of 2 gives 3,
                    // so users whose numeric value is 1, 2 or 3 pass and 4 fails; a lower number
                    // means more rights.
                    userPgm = userPgm + 1;
                    if (userIntValue <= userPgm)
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
            else
            {
                // Programs whose comment carries no level tag can be changed by every user.
                return true;
            }
        }

        /// <summary>
        /// Metodo para fechar o menu
        /// </summary>
        private void CloseMenu()
        {
            pnOptions.Visible = false;
        }

        /// <summary>
        /// Método para tratar a tecla FUNC+DIR no painel de diretórios.
        /// </summary>
        /// <param name="sender">Objeto ativador do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void btExplorerOptionsDir_Click(object sender, EventArgs e)
        {
            // Opens the directory menu only if it isn't already showing. _ChangeFolder is set
            // before UpdateExplorerScreen so the refresh already draws the folder view.
            if (pnExplorerOptionsDir.Visible == false)
            {
                _ChangeFolder = true;
                UpdateExplorerScreen();
                // The program-menu cancel re-enables the select button, so it is disabled again
                // below; moving this call after those lines would leave the button enabled in the
                // directory menu.
                btExplorerOptionsPgmCancel_Click(null, null);
                btExplorerSelectProgram.Enabled = false;
                pnExplorerOptionsDir.Visible = true;
                pnOptions.Visible = false;
                pnExplorer.Enabled = false;
                _DisableBrowsing = true;
                btExplorerSelectProgram.Enabled = false;
                _DirectoryMenuBrowsing = true;
            }
        }

        /// <summary>
        /// Método para tratar a tecla FUNC+PROG no painel de programas.
        /// </summary>
        /// <param name="sender">Objeto ativador do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void btExplorerOptionsPgm_Click(object sender, EventArgs e)
        {
            // Opens the program menu only if it isn't open already, switching the list out of
            // folder mode first.
            if (pnOptions.Visible == false)
            {
                _ChangeFolder = false;
                UpdateExplorerScreen();
                // The directory-menu cancel leaves the select button disabled, and it stays
                // disabled while the program menu is open.
                btExplorerOptionsDirCancel_Click(null, null);
                pnExplorerOptionsDir.Visible = false;
                pnOptions.Visible = true;
                pnExplorer.Enabled = false;
                _DisableBrowsing = true;
                btExplorerSelectProgram.Enabled = false;
                _ProgramMenuBrowsing = true;
            }
        }

        /// <summary>
        /// Método para tratar a tecla "Sair do Menu do Diretório" no Program list.
        /// </summary>
        /// <param name="sender">Objeto ativador do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void btExplorerOptionsDirCancel_Click(object sender, EventArgs e)
        {
            // Both menu cancels reset the same flags and hide the same panels. They differ only in
            // the select button: this one leaves it disabled, the program-menu cancel enables it.
            _DirectoryMenuBrowsing = false;
            _ProgramMenuBrowsing = false;
            pnExplorerOptionsDir.Visible = false;
            pnOptions.Visible = false;
            pnExplorer.Enabled = true;
            pnExplorerFunctions.Visible = false;
            btExplorerSelectProgram.Enabled = false;
            _DisableBrowsing = false;
            _InsertBox = false;
        }

        /// <summary>
        /// Método para tratar a tecla "Sair do Menu do Programa" no Program list.
        /// </summary>
        /// <param name="sender">Objeto ativador do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void btExplorerOptionsPgmCancel_Click(object sender, EventArgs e)
        {
            _DirectoryMenuBrowsing = false;
            _ProgramMenuBrowsing = false;
            pnExplorerOptionsDir.Visible = false;
            pnOptions.Visible = false;
            pnExplorer.Enabled = true;
            pnExplorerFunctions.Visible = false;
            btExplorerSelectProgram.Enabled = true;
            _DisableBrowsing = false;
            _InsertBox = false;
        }

        /// <summary>
        /// Loads a program in one of two ways. In execution-monitor mode the program number and
        /// folder already stored in fields are sent to _ExeChannel.SetProgram, and pgmPath is only
        /// used to check that the file exists; otherwise the path is passed on through the
        /// AddNewProgram event.
        /// </summary>
        public void OpenProgram(string pgmPath)
        {
            // Carrega um programa
            if (_PL_IsExecutionMonitor)
            {
                // A missing file ends the call with no message and nothing is loaded.
                if (System.IO.File.Exists(pgmPath))
                {
                    if (_SpecialProgramLoad)
                    {
                        // With the special load, the chosen program number is written into the
                        // first of 4 PLC H-memory entries at _VarToStoreProgramNumber. The program
                        // actually loaded is then the forced one in the SUB folder.
                        // _ExeChannel_SelectedProgramChanged reads the same entry back to place
                        // the cursor.
                        _PL_PlcMemStatus.AddressBase = _VarToStoreProgramNumber;
                        _PL_PlcMemStatus.TableSize = 4;
                        _PL_PlcMemStatus.RegHMemoryTable[0] = _PL_SelectedProgramNumber;
                        _Cnc.SetRegHMemory(ref _PL_PlcMemStatus);
                        // The chosen number is copied to text before _PL_SelectedProgramNumber is
                        // overwritten, so the description is taken from the chosen program, not
                        // from the forced one.
                        string RealPgmName = _PL_SelectedProgramNumber.ToString();
                        _PL_SelectedProgramDir = PROGRAM_DIRECTORY.SUB;
                        _PL_SelectedProgramNumber = _ForcedProgramToSelect;

                        #region GetDescription

                        string description = "";
                        bool PgmFound = false;
                        for (int i = 0; i < directoryList.Count; i++)
                        {
                            // The description comes from the first list entry whose name is the
                            // program number as text. A program missing from directoryList gets an
                            // empty description.
                            if (directoryList[i].Name == RealPgmName)
                            {
                                description = directoryList[i].Comment;
                                if (description != null)
                                {
                                    // When the comment holds "%", "(" and ")", only the text
                                    // between the first "(" and the next ")" is kept; "%1234 (FACE
                                    // MILL)" gives "FACE MILL". Other comments are used whole.
                                    if (description.Contains("%") && description.Contains("(") && description.Contains(")"))
                                    {
                                        description = description.Substring(description.IndexOf('(') + 1);
                                        description = description.Substring(0, description.IndexOf(')'));
                                    }
                                }
                                PgmFound = true;
                                break;
                            }
                        }
                        if (PgmFound)
                        {
                            _Cnc.SelectedProgramDescription = description;
                        }
                        else
                        {
                            _Cnc.SelectedProgramDescription = "";
                        }
                        #endregion                        
                    }
                    else
                    {
                        // In the normal case the stored program folder is made the selected folder
                        // before searching for the description.
                        SetSelectedDir(_PL_SelectedProgramFolder);
                        #region GetDescription
                        string description = "";
                        bool PgmFound = false;
                        for (int i = 0; i < directoryList.Count; i++)
                        {
                            if (directoryList[i].Name == _PL_SelectedProgramNumber.ToString())
                            {
                                description = directoryList[i].Comment;
                                if (description != null)
                                {
                                    if (description.Contains("%") && description.Contains("(") && description.Contains(")"))
                                    {
                                        description = description.Substring(description.IndexOf('(') + 1);
                                        description = description.Substring(0, description.IndexOf(')'));
                                    }
                                }
                                PgmFound = true;
                                break;
                            }
                        }
                        if(PgmFound)
                        {
                            _Cnc.SelectedProgramDescription = description;
                        }
                        else
                        {
                            _Cnc.SelectedProgramDescription = "";
                        }
                        #endregion
                    }
                    // Programs in the ROOT, SUB, CYC, EXT and SHAPE folders are given the root
                    // folder as their root; any other folder passes the folder being browsed.
                    if (_PL_SelectedProgramDir == PROGRAM_DIRECTORY.ROOT || _PL_SelectedProgramDir == PROGRAM_DIRECTORY.SUB ||
                        _PL_SelectedProgramDir == PROGRAM_DIRECTORY.CYC || _PL_SelectedProgramDir == PROGRAM_DIRECTORY.EXT ||
                        _PL_SelectedProgramDir == PROGRAM_DIRECTORY.SHAPE)
                    {
                        _PL_PgmSelected.ProgramRoot = _RootFolder.ToCharArray();
                    }
                    else
                    {
                        _PL_PgmSelected.ProgramRoot = _CurrentFolder.ToCharArray();
                    }
                    _PL_PgmSelected.ProgramNumber = _PL_SelectedProgramNumber;
                    _PL_PgmSelected.ProgramDir = _PL_SelectedProgramDir;
                    // A false result from SetProgram only shows the invalid-program warning for 3
                    // seconds; the explorer state is left as it was.
                    if (!_ExeChannel.SetProgram(_PL_PgmSelected, false))
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageInvalidProgram, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                }
            }
            else
            {
                // The buffer only receives the page data that GetPGMStatusInfo returns; only the
                // status structure is used here.
                byte[] buffer = new byte[CNC_NUM_PGMPAGESIZE];
                int buffersize = 0;
                // Let's block any attempt to open a program that is already open
                if (_ExeChannel.GetPGMStatusInfo(ref _PL_PgmExeStatus, buffer, ref buffersize) &&
                   (_PL_PgmExeStatus.CurrentPgm == _PL_SelectedProgramNumber))
                {
                    _Cnc.warningMonitor1.WarningMessage(_MessageProgramAlreadyOpened, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                }
                else
                {
                    // The event is also raised when GetPGMStatusInfo fails, because the && then
                    // skips the comparison with the open program.
                    OnAddNewProgram(pgmPath);
                }
            }            
        }

        /// <summary>
        /// Raised by OpenProgram outside execution-monitor mode with the path of the program to
        /// open, unless that program number is already the open one.
        /// </summary>
        public event newProgram AddNewProgram;

        /// <summary>
        /// With no subscriber the request is dropped and nothing is opened.
        /// </summary>
        protected virtual void OnAddNewProgram(string programName)
        {
            if (AddNewProgram != null)
            {
                AddNewProgram(this, new NewProgramNameArgs(programName));
            }
        }

        /// <summary>
        /// Public entry point that runs the delete button's handler with null arguments, as a click
        /// would.
        /// </summary>
        public void DeleteProgram()
        {
            btExplorerDelete_Click(null, null);
        }

        /// <summary>
        /// Public entry point that runs the open/new button's handler with null arguments.
        /// </summary>
        public void NewProgram()
        {
            btExplorerOpen_Click(null, null);
        }

        /// <summary>
        /// Public entry point that loads the highlighted program, like the select button.
        /// </summary>
        public void SelectProgram()
        {
            btExplorerSelectProgram_Click(null, null);
        }

        /// <summary>
        /// Clicking the header closes every menu and panel and resets the browsing flags. The
        /// select button then follows _ChangeFolder.
        /// </summary>
        private void pnHeader_Click(object sender, EventArgs e)
        {
            _DirectoryMenuBrowsing = false;
            _ProgramMenuBrowsing = false;
            pnExplorerOptionsDir.Visible = false;
            pnOptions.Visible = false;
            pnExplorer.Enabled = true;
            pnExplorerFunctions.Visible = false;
            _DisableBrowsing = false;
            _InsertBox = false;
            if (_ChangeFolder)
            {
                btExplorerSelectProgram.Enabled = false;
            }
            else
            {
                btExplorerSelectProgram.Enabled = true;
            }
        }

        /// <summary>
        /// Accepts the new-program panel. The path is the browsed folder plus the typed name, with
        /// no separator added.
        /// </summary>
        private void btNewPgmOk_Click(object sender, EventArgs e)
        {
            _NewProgram = _CurrentFolder + nbPgmName.Text;
            if (System.IO.File.Exists(_NewProgram))
            {
                // An existing program is not overwritten here. The REPLACE_PGM confirmation later
                // deletes and recreates it, reading nbPgmName and tbPgmDescription again, which
                // still hold the typed values.
                ShowConfirmationBox(_MessageConfirmReplacePgmHeader, string.Format(_MessageConfirmReplacePgm, nbPgmName.Text), (int)CONFIRMATION_BOX.REPLACE_PGM);
            }
            else
            {
                CreateNewProgram(_NewProgram, nbPgmName.Text, tbPgmDescription.Text);
            }
            // The panel closes and the flags reset in both branches, even while a replace
            // confirmation is still waiting.
            pnNewPgm.Visible = false;
            _DirectoryMenuBrowsing = false;
            _ProgramMenuBrowsing = false;
            _MenuState = 0;
            _DisableBrowsing = false;
            pnExplorer.Enabled = true;
            _InsertBox = false;
            btExplorerSelectProgram.Enabled = true;
        }

        private void btNewPgmCancel_Click(object sender, EventArgs e)
        {
            pnNewPgm.Visible = false;
            _DirectoryMenuBrowsing = false;
            _ProgramMenuBrowsing = false;
            _MenuState = 0;
            _DisableBrowsing = false;
            pnExplorer.Enabled = true;
            _InsertBox = false;
            btExplorerSelectProgram.Enabled = true;
        }

        /// <summary>
        /// Shared OK handler of the confirmation panel; _ConfirmationBox selects the pending
        /// action. Whatever the action and its result, the panel closes afterwards and every
        /// browsing flag is reset.
        /// </summary>
        private void btDeletePgmBlockOk_Click(object sender, EventArgs e)
        {
            switch (_ConfirmationBox)
            {
                case (int)CONFIRMATION_BOX.DELETE_PGM:
                    if (TestIfUserHasPermission() == true)
                    {
                        DeleteProgram(_SelectedProgram);
                    }
                    else
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageUserHasNoPermission, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
                case (int)CONFIRMATION_BOX.REPLACE_PGM:
                    // Replacing deletes the old file and refreshes the file list before creating
                    // the new program under the same path.
                    DeleteProgram(_NewProgram);
                    UpdateFiles();
                    CreateNewProgram(_NewProgram, nbPgmName.Text, tbPgmDescription.Text);
                    break;
                case (int)CONFIRMATION_BOX.DELETE_DIR:
                    DeleteteDirectory();
                    break;
                case (int)CONFIRMATION_BOX.CREATE_NEW_PGM:
                    // Opens the new-program panel through its button handler, then fills the name
                    // field with the number typed in the function panel.
                    btExplorerOpen_Click(null, null);
                    nbPgmName.Text = _NewProgramNumber;
                    break;
                case (int)CONFIRMATION_BOX.COPY_PROGRAM_TO_CNC:
                    try
                    {
                        // The third argument of File.Copy lets an existing file be overwritten.
                        // Any failure, such as a removed USB drive, only shows the error message.
                        System.IO.File.Copy(_ProgramUsbToCopy, _ProgramDestToCopy, true);
                        _Cnc.warningMonitor1.WarningMessage(_MessageProgramCopiedSuccessfully, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    catch
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageErrorToCopyPrograms, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
                case (int)CONFIRMATION_BOX.COPY_ALL_PROGRAMS_TO_CNC:
                    try
                    {
                        // Copies every file of the USB folder into the root folder, overwriting
                        // files with the same name. The first error stops the loop, and files
                        // copied before it stay copied.
                        foreach (string item in Directory.GetFiles(_CurrentUsbFolder))
                        {
                            // Only paths without a "." are copied; "...\\1234" is copied,
                            // "...\\notes.txt" is skipped.
                            if(!item.Contains("."))
                                File.Copy(item, Path.Combine(_RootFolder, Path.GetFileName(item)), true);
                        }
                        _Cnc.warningMonitor1.WarningMessage(_MessageProgramsCopiedSuccessfully, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    catch
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageErrorToCopyPrograms, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);                        
                    }
                    break;
                case (int)CONFIRMATION_BOX.BACKUP_ALL_PROGRAMS_TO_USB:
                    try
                    {
                        // Backs up every root-folder file without a "." in its path to the USB
                        // folder, overwriting files there. As with the copy to the CNC, an error
                        // stops the loop part way.
                        foreach (string item in Directory.GetFiles(_RootFolder))
                        {
                            if (!item.Contains("."))
                                File.Copy(item, Path.Combine(_CurrentUsbFolder, Path.GetFileName(item)), true);
                        }
                        _Cnc.warningMonitor1.WarningMessage(_MessageBackupDoneSuccessfully, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    catch
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageErrorToCopyPrograms, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
                case (int)CONFIRMATION_BOX.BACKUP_PROGRAM_USB:
                    try
                    {
                        File.Copy(_ProgramUsbToCopy, _ProgramDestToCopy, true);
                        _Cnc.warningMonitor1.WarningMessage(_MessageProgramCopiedSuccessfully, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    catch
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageErrorToCopyPrograms, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
                case (int)CONFIRMATION_BOX.SEND_PROGRAM_FROM_CNC_TO_USB:
                    try
                    {
                        // Same two fields as the cases above but in the opposite direction:
                        // _ProgramDestToCopy is the source and _ProgramUsbToCopy the target.
                        File.Copy(_ProgramDestToCopy, _ProgramUsbToCopy, true);
                        _Cnc.warningMonitor1.WarningMessage(_MessageProgramCopiedSuccessfully, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    catch
                    {
                        _Cnc.warningMonitor1.WarningMessage(_MessageErrorToCopyPrograms, 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    }
                    break;
            }
            // These resets run after every action, so the select button is enabled again here even
            // in folder mode.
            pnDeletePgm.Visible = false;
            _DirectoryMenuBrowsing = false;
            _ProgramMenuBrowsing = false;
            _MenuState = 0;
            _DisableBrowsing = false;
            pnExplorer.Enabled = true;
            _InsertBox = false;
            btExplorerSelectProgram.Enabled = true;
        }

        /// <summary>
        /// Cancelling a confirmation performs nothing and resets the same state as the OK handler.
        /// </summary>
        private void btDeletePgmBlockCancel_Click(object sender, EventArgs e)
        {
            pnDeletePgm.Visible = false;
            _DirectoryMenuBrowsing = false;
            _ProgramMenuBrowsing = false;
            _MenuState = 0;
            _DisableBrowsing = false;
            pnExplorer.Enabled = true;
            _InsertBox = false;
            btExplorerSelectProgram.Enabled = true;
        }

        /// <summary>
        /// Runs when the CNC is ready: reads the global parameters, subscribes to channel events,
        /// loads colours, icons, root folder, user and program-list settings, then sets up the list
        /// view.
        /// </summary>
        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            ShowExplorerScreen();
            pnExplorerFunctions.Visible = false;
            _ExeChannel.GetParameters(ref _PL_ParamValue);
            // Global parameters 1, 2, 3, 9 and 13 are stored as integers for use elsewhere in the
            // control.
            _PL_ValueP001 = Convert.ToInt32(_PL_ParamValue.ParGlobal[1]);
            _PL_ValueP002 = Convert.ToInt32(_PL_ParamValue.ParGlobal[2]);
            _PL_ValueP003 = Convert.ToInt32(_PL_ParamValue.ParGlobal[3]);
            _PL_ValueP009 = Convert.ToInt32(_PL_ParamValue.ParGlobal[9]);
            _PL_ValueP013 = Convert.ToInt32(_PL_ParamValue.ParGlobal[13]);
            _ParameterChanged = _PL_ParamValue.Changes;
            // Parameter 9 equal to 0 makes new programs get a delimiter; any other value leaves it
            // out.
            if (_PL_ValueP009 == 0)
            {
                _NewPgmHasDelimiter = true;
            }
            else
            {
                _NewPgmHasDelimiter = false;
            }
            // ParametersChanged gets two handlers: ParametersUpdate and
            // _ExeChannel_ParametersChanged, which sets the edit permission.
            _ExeChannel.DescriptionProgramChanged += _ExeChannel_DescriptionProgramChanged;

            _ExeChannel.ParametersChanged += ParametersUpdate;
            _ExeChannel.SelectedProgramChanged += _ExeChannel_SelectedProgramChanged;
            _ExeChannel.ParametersChanged += _ExeChannel_ParametersChanged;

            UpdateColors();
            ChangeIconsSize();

            UpdateRootFolder();                        
            // The list starts with the Cnc's user (its screen may be built after a login); changes come through UserChanged.
            _Cnc.GetUser(ref _User);
            // The returned flag turns on the special load used by OpenProgram and
            // _ExeChannel_SelectedProgramChanged; the same call fills the forced program and the
            // PLC variable address.
            _SpecialProgramLoad = _Cnc.GetProgramListConfiguration(ref _ForcedProgramToSelect, ref _VarToStoreProgramNumber, ref _ForcedSelectedProgram);
            _CncInitialized = true;
            if (_ChangeFolder)
            {
                btExplorerSelectProgram.Enabled = false;
            }
            else
            {
                btExplorerSelectProgram.Enabled = true;
            }
            // The folder button handler runs with _ShowProgramsForced set; afterwards folder
            // browsing is turned off, folder mode is left and the select button is enabled,
            // whatever the handler left behind.
            _ShowProgramsForced = true;
            btChangeSelectedFolder_Click(null, null);
            _UserAllowedToBrowseFolder = false;
            _ChangeFolder = false;
            UpdateExplorerScreen();
            btExplorerSelectProgram.Enabled = true;
			CheckEdition();
            // The scroll bar sits on the right edge of the list. A list 400 pixels wide with a
            // 20-pixel bar puts it at x = 379, one pixel above the top.
            vsBarExplorer.Location = new Point(pnPgmsList.Width - _PL_ScrollBarWidth - 1, -1);
            vsBarExplorer.BringToFront();
        }

        /// <summary>
        /// Moves the list cursor to the program the channel reports as selected, after reloading
        /// the files. With an empty list nothing is moved.
        /// </summary>
        void _ExeChannel_SelectedProgramChanged(object sender, PROGRAM_INFOTYPE ProgramInfo)
        {
            UpdateFiles();
            if (_TotalLines > 0)
            {
                if (_SpecialProgramLoad)
                {
                    #region
                    _PL_PlcMemStatus.AddressBase = _VarToStoreProgramNumber;
                    _PL_PlcMemStatus.TableSize = 4;
                    _Cnc.GetRegHMemory(ref _PL_PlcMemStatus);  
                    // In special-load mode the number is read back from the first PLC H-memory
                    // entry that OpenProgram wrote, not from ProgramInfo.
                    float pgmnumber = _PL_PlcMemStatus.RegHMemoryTable[0];
                    // "F0" formats the number with no decimals, so 1234.0 becomes "1234", the file
                    // name under the root folder.
                    string pgmName = pgmnumber.ToString("F0");
                    _ChangeFolder = false;
                    
                    ExplorerGoToProgram(string.Format(Path.Combine(_RootFolder, Convert.ToString(pgmName)), new object[0]));
                    #endregion
                }
                else
                {
                    _ChangeFolder = false;
                    // Normally the target path comes from GetSelectedDir built on the channel's
                    // program info.
                    ExplorerGoToProgram(GetSelectedDir(ProgramInfo));
                }
            }
        }

        /// <summary>
        /// When the screen is selected again the list is refreshed if it has focus, and any open
        /// menu or function panel is closed through its cancel handler.
        /// </summary>
        protected override void _Cnc_ScreenSelected()
        {
            if (IsFocusInCurrentScreen())
            {
                UpdateExplorerScreen();
            }
            if (_DirectoryMenuBrowsing)
            {
                btExplorerOptionsDirCancel_Click(null, null);
            }
            if (_ProgramMenuBrowsing)
            {
                btExplorerOptionsPgmCancel_Click(null, null);
            }

            // The cancel handler already does these steps; they are repeated here and leave the
            // same state.
            if (pnExplorerFunctions.Visible)
            {
                btExplorerFunctionsCancel_Click(null, null);
                pnExplorer.Enabled = true;
                pnExplorerFunctions.Visible = false;
                _DisableBrowsing = false;
            }

        }

        /// <summary>
        /// Reloads every button text, label and message in the current language, then redraws the
        /// screen. With no translations loaded nothing changes, not even the fonts.
        /// </summary>
        protected override void _Cnc_LanguageUpdate()
        {
            // Returning before UpdateFonts keeps the old fonts and texts until translations exist.
            if (TranslationMessages == null)
            {
                return;
            }            
            UpdateFonts();
            #region Get Text
            #region Messages
            _MessageInvalidProgram = TranslationMessage(MESSAGE.PROGRAMLIST_INVALID_PROGRAM);
            btExplorerOptionsDir.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_DIRECTORIES);
            btExplorerCreateDir.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_CREATE_DIRECTORIES);
            btExplorerRenameDir.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_RENAME_DIRECTORIES);
            btExplorerDeleteDir.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_DELETE_DIRECTORIES);
            btExplorerOptionsDirCancel.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_EXIT);
            btExplorerOptionsPgm.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_PROGRAMS);
            btExplorerOpen.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_LOAD);
            btExplorerDelete.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_DELETE);
            btExplorerSaveAs.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_SAVE_AS);
            btExplorerCompare.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_COMPARE);
            btExplorerRename.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_RENAME);
            btExplorerDescription.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_DESCRIPTION);
            btExplorerUserLevel.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_USER_LEVEL);
            btExplorerOptionsPgmCancel.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_EXIT);
            btChangeSelectedFolder.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_SELECT_DIR);
            btExplorerCopyProgram.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_COPY_PROGRAMS);
            btExplorerSelectProgram.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_OPEN);
            btExplorerFunctionsCancel.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_CANCEL);
            btExplorerFunctionsOk.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_OK);
            btNewPgmCancel.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_CANCEL);
            btNewPgmOk.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_OK);
            btDeletePgmBlockCancel.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_CANCEL);
            btDeletePgmBlockOk.BT_Text = TranslationMessage(MESSAGE.PROGRAMLIST_OK);
            _MessageOpenProgram = TranslationMessage(MESSAGE.PROGRAMLIST_OPEN_PROGRAM);
            _MessageDeleteProgram = TranslationMessage(MESSAGE.PROGRAMLIST_DELETE_PROGRAM);
            _MessageCopyProgram = TranslationMessage(MESSAGE.PROGRAMLIST_COPY_PROGRAM);
            _MessageTo = TranslationMessage(MESSAGE.PROGRAMLIST_COPY_PROGRAM_TO);
            _MessageCompareProgram = TranslationMessage(MESSAGE.PROGRAMLIST_COMPARE_PROGRAM);
            _MessageWith = TranslationMessage(MESSAGE.PROGRAMLIST_COMPARE_PROGRAM_WITH);
            _MessageRenameProgram = TranslationMessage(MESSAGE.PROGRAMLIST_RENAME_PROGRAM);
            _MessageDescriptionProgram = TranslationMessage(MESSAGE.PROGRAMLIST_DESCRIPTION_PROGRAM);
            _MessageProgramUserLevel = TranslationMessage(MESSAGE.PROGRAMLIST_USER_LEVEL_PROGRAM);
            _MessageProgram = TranslationMessage(MESSAGE.PROGRAM);
            _MessageExists = TranslationMessage(MESSAGE.PROGRAMLIST_ALREADY_EXISTS);
            _MessageDoYouWantToReplace = TranslationMessage(MESSAGE.PROGRAMLIST_DO_YOU_WANT_TO_REPLACE);
            _MessageCreateDirectory = TranslationMessage(MESSAGE.PROGRAMLIST_CREATE_NEW_DIRECTORY);
            _MessageRenameDirectory = TranslationMessage(MESSAGE.PROGRAMLIST_RENAME_DIRECTORY);
            _MessageDeleteDirectory = TranslationMessage(MESSAGE.PROGRAMLIST_DELETE_DIRECTORY);
            _MessageFile = TranslationMessage(MESSAGE.PROGRAMLIST_FILE);
            _MessageFiles = TranslationMessage(MESSAGE.PROGRAMLIST_FILES);
            _MessageProgramDoesntExist = TranslationMessage(MESSAGE.PROGRAMLIST_DOEST_NOT_EXIST);
            _MessageProgramsDifferents = TranslationMessage(MESSAGE.PROGRAMLIST_PROGRAMS_DIFFERENTS);
            _MessageProgramsEquals = TranslationMessage(MESSAGE.PROGRAMLIST_PROGRAMS_EQUALS);
            _MessageProgramExists = TranslationMessage(MESSAGE.PROGRAMLIST_EXIST);
            _MessageCurrentUserCantChange = TranslationMessage(MESSAGE.PROGRAMLIST_CURRENT_USER);
            _MessageMaximumDirectories = TranslationMessage(MESSAGE.PROGRAMLIST_MAXIMUM_PATH);
            _MessageTheresNoPrograms = TranslationMessage(MESSAGE.PROGRAMLIST_THERES_NO_PROGRAMS);
            _MessageProgramAlreadyOpened = TranslationMessage(MESSAGE.PROGRAM_ALREADY_OPENED);
            _MessageUserHasNoPermission = TranslationMessage(MESSAGE.USER_HAS_NO_PERMISSION); 
            #endregion
            #region Labels
            lbNewPgmHeader.Text = TranslationMessage(MESSAGE.PROGRAMLIST_CREATE_NEW_PROGRAM);
            lbPgmName.Text = TranslationMessage(MESSAGE.PROGRAMLIST_PROGRAM_NAME);
            lbPgmDescription.Text = TranslationMessage(MESSAGE.PROGRAMLIST_PROGRAM_DESCRIPTION);
            _MessageProgramFunction = TranslationMessage(MESSAGE.PROGRAMLIST_PROGRAM_FUNCTION);
            _MessageDescriptionFunction = TranslationMessage(MESSAGE.PROGRAMLIST_DESCRIPTION_FUNCTION);
            _MessageUserLevelFunction = TranslationMessage(MESSAGE.PROGRAMLIST_USER_LEVEL_FUNCTION);
            _MessageDirectoryFunction = TranslationMessage(MESSAGE.PROGRAMLIST_DIRECTORY_FUNCTION);
            #endregion
            #region Confirmation Box Messages
            _MessageConfirmDeletePgmHeader = TranslationMessage(MESSAGE.PROGRAMLIST_DELETE);
            _MessageConfirmReplacePgmHeader = TranslationMessage(MESSAGE.PROGRAMLIST_REPLACE_PROGRAM);
            _MessageConfirmDeleteDirHeader = TranslationMessage(MESSAGE.PROGRAMLIST_CONFIRM_DELETE_DIRECTORY_HEADER);
            _MessageConfirmReplacePgm = TranslationMessage(MESSAGE.PROGRAMLIST_CONFIRM_REPLACE_PROGRAM);
            _MessageConfirmDeleteDir = TranslationMessage(MESSAGE.PROGRAMLIST_CONFIRM_DELETE_DIRECTORY);
            _MessageConfirmCreateNewPgmHeader = TranslationMessage(MESSAGE.PROGRAMLIST_CONFIRM_CREATE_NEW_PROGRAM);
            _MessageConfirmCopyAllProgramsToCncHeader = TranslationMessage(MESSAGE.PROGRAMLIST_CONFIRM_COPY_TO_CNC_HEADER);
            _MessageConfirmCopyAllProgramsToUsbHeader = TranslationMessage(MESSAGE.PROGRAMLIST_CONFIRM_COPY_TO_USB_HEADER);
            _MessageConfirmCopyAllPrograms = TranslationMessage(MESSAGE.PROGRAMLIST_CONFIRM_COPY_ALL);
            _MessageProgramCopiedSuccessfully = TranslationMessage(MESSAGE.PROGRAMLIST_PROGRAMS_COPIED_SUCCESSFULLY);
            _MessageProgramsCopiedSuccessfully = TranslationMessage(MESSAGE.PROGRAMLIST_PROGRAM_COPIED_SUCCESSFULLY);
            _MessageBackupDoneSuccessfully = TranslationMessage(MESSAGE.PROGRAMLIST_BACKUP_DONE_SUCCESSFULLY);
            _MessageErrorToCopyPrograms = TranslationMessage(MESSAGE.PROGRAMLIST_ERROR_TO_COPY);
            _MessageThereIsNoUsbDeviceConnected = TranslationMessage(MESSAGE.PROGRAMLIST_THERE_IS_NO_USB_DEVICE_CONNECTED);
            #endregion
            #region File System
            _MessageShowUsbDrive = TranslationMessage(MESSAGE.PROGRAMLIST_SHOW_USB_DRIVE);
            _MessageShowCncDrive = TranslationMessage(MESSAGE.PROGRAMLIST_SHOW_CNC_DRIVE);
            _MessageCopyToUsbDrive = TranslationMessage(MESSAGE.PROGRAMLIST_COPY_TO_USB_DRIVE);
            _MessageCopyToCncDrive = TranslationMessage(MESSAGE.PROGRAMLIST_COPY_TO_CNC_DRIVE);
            _MessageCncFolder = TranslationMessage(MESSAGE.PROGRAMLIST_CNC_FOLDER);
            _MessageUsbFolder = TranslationMessage(MESSAGE.PROGRAMLIST_USB_FOLDER);
            // The folder label and both drive buttons are reset to the CNC-drive view, with labels
            // that offer the USB folder, whatever drive was shown before. The label is sized with
            // the header font.
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = Misc.MeasureString(lbDir.Text, _PL_FontOfHeader); 
            btChangeSelectedFolder.BT_Text = _MessageShowUsbDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToUsbDrive;
            #endregion
            #region Edit Pgm Description Form
            if (_EditDescription != null)
            {
                _EditDescription.ButtonOkText = TranslationMessage(MESSAGE.PROGRAMLIST_OK);
                _EditDescription.ButtonCancelText = TranslationMessage(MESSAGE.PROGRAMLIST_CANCEL);
                _EditDescription.DescriptionText = TranslationMessage(MESSAGE.PROGRAM_DESCRIPTION);
                _EditDescription.HeaderText = TranslationMessage(MESSAGE.PROGRAMLIST_DESCRIPTION);
            }
            _MessageErrorOnEditPgmDescription = TranslationMessage(MESSAGE.PROGRAMLIST_ERROR_EDIT_DESCRIPTION);
            #endregion

            // Only the first folder name, the CNC folder, is translated, shown in capitals and
            // copied to lbDir1.
            if (_DirectoriesNames != null)
            {
                _DirectoriesNames[0] = TranslationMessage(MESSAGE.CNC_FOLDER).ToUpper();
                lbDir1.Text = _DirectoriesNames[0];
            }

            #endregion
            // _Cnc_ScreenUpdate runs after every text has been set so that the new texts are
            // drawn.
            _Cnc_ScreenUpdate();
        }

        /// <summary>
        /// Takes a user change from the Cnc. Edit rights and the list are refreshed only when the
        /// user really changed, or on the first call; the scroll bar is placed and shown every
        /// time.
        /// </summary>
        protected override void _Cnc_UserChanged(object sender, Cnc.Cnc.MODE_USER newUser)
        {
            // _FirstTime forces the first call through even when the stored user already equals
            // the new one.
            if (_User != newUser || _FirstTime)
            {
                _User = newUser;
                CheckEdition();
                vsBarExplorer.Location = new Point(pnPgmsList.Width - _PL_ScrollBarWidth - 1, -1);
                // Before the list exists, only edit rights and the scroll bar are updated.
                if (directoryList != null)
                {
                    UpdateExplorerScreen();
                }
                _FirstTime = false;
            }
            vsBarExplorer.Visible = true;
            vsBarExplorer.Location = new Point(pnPgmsList.Width - _PL_ScrollBarWidth - 1, -1);
            vsBarExplorer.BringToFront();

            // Reads the level tag from _programFirstLine just as TestIfUserHasPermission reads it
            // from a list comment. A digit of 2 stores 3 in _userLevel; a line without the tag
            // leaves _userLevel as it was.
            if (_programFirstLine.Contains("E]") && _programFirstLine.Contains("["))
            {
                int IndexUserPgm = _programFirstLine.IndexOf("[")+1;
                string str = _programFirstLine.Substring(IndexUserPgm, 1);
                bool Char2intParse = Int.TryParse(str, out _userLevel);
                if (Char2intParse)
                {
                    int userIntValue = Convert.ToInt32(_User);
                    _userLevel = _userLevel + 1; 
                }
            }
            
        }

        #region Events to catch the parameters that enables edition Explorer
        /// <summary>
        /// Recomputes edit rights each time the channel reports new parameters.
        /// </summary>
        void _ExeChannel_ParametersChanged(object sender, ParameterEditor.ParameterEditor.CNC_PARAMETERS_GLOBAL parGlobal, ParameterEditor.ParameterEditor.CNC_PARAMETERS_PLC parPlc, ParameterEditor.ParameterEditor.CNC_PARAMETERS_AXIS parAxis)
        {
            // Global parameter 16 plus one is the highest user value still allowed to edit. With
            // parameter 16 = 2 the limit is 3, so user 3 may edit and user 4 may not. CheckEdition
            // then applies the result.
            _UserAllowed = (int)parGlobal.ParGlobal[16] + 1;
            if ((int)_User <= _UserAllowed)
            {
                _EditionIsPermitted = true;
            }
            else
            {
                _EditionIsPermitted = false;
            }
            CheckEdition();
        }
        #endregion

        /// <summary>
        /// Designer property, listed under "Specific", that reads and writes _BlockKeyboard
        /// directly.
        /// </summary>
        [Description("Ignore external keyboard"), DefaultValue(1), Category("Specific"), Browsable(true)]
        public bool BlockKeyboard 
        {
            get 
            { 
                return _BlockKeyboard; 
            }
            set 
            {
                _BlockKeyboard = value; 
            }
        }
    }
}
