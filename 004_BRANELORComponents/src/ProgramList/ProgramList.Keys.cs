/*
 * Runs the program browser of a CNC control: it lists the program folders and attached USB or SD
 * drives, lists the numbered program files in the chosen folder, and turns key codes into browser
 * actions. Each periodic refresh reads execution state, checks USB drives, and compares the root's
 * subfolders and the drive list with stored snapshots. The folder panels are rebuilt only when
 * those snapshots change, while the file list is rescanned on every refresh and redrawn only when
 * the files change. _Cnc_KeyPressed sends a key first to whichever dialog panel is open, and only
 * then to list scrolling or to moving through the folder panels. State such as _ChangeFolder,
 * _CurrentFolder and _DirectoriesPath is shared by key handling, the folder panels and the file
 * list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using BRANELOR;
using BRANELOR.Components.ParameterEditor;
using BRANELOR.Components.PictureBoxEx;
using BRANELOR.Components.General;
using BRANELOR.Components.CncPanelEx;

namespace BRANELOR.Components.ProgramList
{
	public partial class ProgramList : CncUserControl
	{
		/// <summary>
		/// Detection runs into local lists before any stored field changes, so CheckUsbDrives
		/// always sees the current drives. The stored snapshots change only if something differs.
		/// UI updates are passed to Misc.InvokeWithLog with this control.
		/// </summary>
		protected override void _Cnc_ComponentRefresh ()
		{
			// Execution status and simulation mode are copied by ref into the control's fields on
			// every refresh.
			_ExeChannel.GetStatusExecution (ref _PL_ExeStatus);
			_ExeChannel.GetModeSimulation (ref _PL_SimMode);
			
			// New lists are built on each refresh so they can be compared with the stored
			// _UsbDrivesPaths. The local _UsbDrivesNames hides the field of the same name, which
			// is why the field is written through this further down.
			var _UsbDrivesPathsAux = new List<string> ();
			var _UsbDrivesNames = new List<string> ();
			
			Misc.GetUSBDeviceRoot (_UsbDrivesPathsAux, _UsbDrivesNames);
			Misc.InvokeWithLog (this, delegate {
				CheckUsbDrives (_UsbDrivesPathsAux);
			}, true);

			if (Directory.Exists (_RootFolder)) {
				// Named root + folder, as every other path of the list (Mono joins them with '/').
				var dirList = Array.ConvertAll (Directory.GetDirectories (_RootFolder), d => _RootFolder + Path.GetFileName (d));
				// A change in the drive list or in the root's subfolders is enough to rebuild the
				// folder panels. When neither has changed, the explorer is not rebuilt on this
				// tick.
				if (!CompareArrays (_UsbDrivesPaths, _UsbDrivesPathsAux) || 
				    !CompareArrays (dirList, _DirectoriesLocal)) {

					// The snapshots must be stored before UpdateExplorer runs, because
					// UpdateDirectories builds its combined list from _DirectoriesLocal and
					// _UsbDrivesPaths.
					_UsbDrivesPaths = _UsbDrivesPathsAux;
					this._UsbDrivesNames = _UsbDrivesNames;
					_DirectoriesLocal = dirList;
					Misc.InvokeWithLog (this, delegate {
						UpdateExplorer ();
					}, true);
				} 
			}
            
			// Runs on every refresh. UpdateFiles(string) decides for itself whether the list needs
			// rebuilding.
			if (Directory.Exists (_CurrentFolder)) {
				Misc.InvokeWithLog (this, delegate {
					UpdateFiles ();
				}, true);
			}
		}
		
		/// <summary>
		/// Only the first drive in the list becomes _UsbDriverFolder; with drives A and B, A is
		/// used and B gets only its folder panel. The folder-change and copy buttons are enabled
		/// only while at least one drive is present.
		/// </summary>
		private void CheckUsbDrives (List<string> drives)
		{
			if (drives.Count > 0) {
				
				// The drives just found are used, not the stored snapshot, which can still be
				// empty on the first refresh after a drive is plugged in.
				_UsbDriverFolder = drives [0];
				_UsbDriveConnected = true;
				btChangeSelectedFolder.Enabled = true;
				btExplorerCopyProgram.Enabled = true;
			
			} else {
				
				_UsbDriverFolder = "";
				_UsbDriveConnected = false;
				btChangeSelectedFolder.Enabled = false;
				btExplorerCopyProgram.Enabled = false;
				
				// If the drive vanishes while it is the selected location, _ShowProgramsForced is
				// set first and then the change-folder handler runs as if its button were pressed.
				if (_UsbDriveSelected) {
					_ShowProgramsForced = true;
					btChangeSelectedFolder_Click (null, null);
				}
			}
		}

		/// <summary>
		/// Event handler for parameter changes. It stores the new set, works out the delimiter flag
		/// for new programs from global parameter 9, caches parameters 1 to 3, and then rebuilds
		/// the folder list. A failing conversion or index is logged here and not passed on to the
		/// caller.
		/// </summary>
		private void ParametersUpdate (object sender, ParameterEditor.ParameterEditor.CNC_PARAMETERS_GLOBAL parameters, ParameterEditor.ParameterEditor.CNC_PARAMETERS_PLC parPlc, ParameterEditor.ParameterEditor.CNC_PARAMETERS_AXIS ParAxis)
		{
			try {
				_PL_ParamValue = parameters;
				
				int pgmEnvEnd = Convert.ToInt32 (_PL_ParamValue.ParGlobal [9]);
				int maximumProgramSize = Convert.ToInt32 (_PL_ParamValue.ParGlobal [13]);

				// The flag is recomputed only when parameter 9 differs from the cached value. If
				// it goes from 1 to 0, _NewPgmHasDelimiter becomes true and 0 is cached, so a
				// later call that still carries 0 changes nothing.
				if (_PL_ValueP009 != pgmEnvEnd) {
					if (pgmEnvEnd == 0) {
						_NewPgmHasDelimiter = true;
					} else {
						_NewPgmHasDelimiter = false;
					}

					_PL_ValueP009 = pgmEnvEnd;
				}

				int p001 = Convert.ToInt32 (_PL_ParamValue.ParGlobal [1]);
				int p002 = Convert.ToInt32 (_PL_ParamValue.ParGlobal [2]);
				int p003 = Convert.ToInt32 (_PL_ParamValue.ParGlobal [3]);
	
				// The three cached values are only refreshed here; nothing else in this method
				// depends on whether they changed.
				if (_PL_ValueP001 != p001 || _PL_ValueP002 != p002 || _PL_ValueP003 != p003) {
					_PL_ValueP001 = p001;
					_PL_ValueP002 = p002;
					_PL_ValueP003 = p003;
				}
				
				UpdateExplorer ();
			} catch (Exception ex) {
				Misc.LogException (ex, "ParameterChanged from ProgramList");
			}
		}
		
		/// <summary>
		/// Repeats the steps of the event handler on the _PL_ParamValue already stored, so that
		/// value must have been set before the call. With no try/catch here, a conversion error
		/// reaches the caller.
		/// </summary>
		private void ParametersUpdate ()
		{
			int pgmEnvEnd = Convert.ToInt32 (_PL_ParamValue.ParGlobal [9]);
			int maximumProgramSize = Convert.ToInt32 (_PL_ParamValue.ParGlobal [13]);

			if (_PL_ValueP009 != pgmEnvEnd) {
				if (pgmEnvEnd == 0) {
					_NewPgmHasDelimiter = true;
				} else {
					_NewPgmHasDelimiter = false;
				}

				_PL_ValueP009 = pgmEnvEnd;
			}

			int p001 = Convert.ToInt32 (_PL_ParamValue.ParGlobal [1]);
			int p002 = Convert.ToInt32 (_PL_ParamValue.ParGlobal [2]);
			int p003 = Convert.ToInt32 (_PL_ParamValue.ParGlobal [3]);
	
			if (_PL_ValueP001 != p001 || _PL_ValueP002 != p002 || _PL_ValueP003 != p003) {
				_PL_ValueP001 = p001;
				_PL_ValueP002 = p002;
				_PL_ValueP003 = p003;
			}
				
			UpdateExplorer ();
		}

		/// <summary>
		/// Does nothing until TranslationMessages is loaded. After that, the explorer is redrawn
		/// only while the explorer view is the selected one.
		/// </summary>
		private void ProgramEditor_Enter (object sender, EventArgs e)
		{
			if (TranslationMessages == null) {
				return;
			}
			if (_PL_ExplorerSelected) {				
				UpdateExplorerScreen ();
			}
		}
		
		private void vsBarExplorer_Enter (object sender, EventArgs e)
		{
		}
		
		private void vsBarProgram_Enter (object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Every confirmation request shares the same panel; only the header, the message and the
		/// number in _ConfirmationBox differ. While the panel is visible, _Cnc_KeyPressed passes
		/// only codes 133 and 134 to it.
		/// </summary>
		private void ShowConfirmationBox (string mHeader, string mMessage, int type)
		{
			_ConfirmationBox = type;
			lbDeletePgmHeader.Text = mHeader;
			lbDeletePgmMessage.Text = mMessage;
			pnDeletePgm.Visible = true;
		}
		
		/// <summary>
		/// A user whose level, cast to int, is less than or equal to _UserAllowed may browse
		/// folders, and the program list is placed to the right of the folder column. Otherwise the
		/// root is selected, folder mode is left, and the list takes the full width. With
		/// pnContentW 800, pnDir1.Width 150 and _PL_Space 5, the first case gives width
		/// 800-150-15-2 = 633 at x = 160, and the second gives width 803 at x = 5.
		/// </summary>
		private void CheckEdition ()
		{
			if ((int)_User <= _UserAllowed) {
				_UserAllowedToBrowseFolder = true;

				pgmListW = pnContentW - pnDir1.Width - (3 * _PL_Space) - 2;
    			pgmListH = pnContentH - pnExplorerHeader.Height - (4 * _PL_Space) - 1;


				pnPgmsList.Bounds = new Rectangle (2*_PL_Space + pnDir1.Width, 2 * _PL_Space + pnExplorerHeader.Height - 2, pgmListW, pgmListH + 1);
				pnPgmsList.BringToFront ();

				vsBarExplorer.BringToFront ();
				vsBarExplorer.Visible = true;
				vsBarExplorer.BringToFront ();
			} else {
				pnDir1_Click (null, null);
				_ChangeFolder = false;
				UpdateExplorerScreen ();

				btExplorerSelectProgram.Enabled = true;
				_UserAllowedToBrowseFolder = false;

				pgmListW = pnContentW + _PL_Space - 2;
    			pgmListH = pnContentH - pnExplorerHeader.Height - (4 * _PL_Space) - 1;
				
				pnPgmsList.Bounds = new Rectangle (_PL_Space, 2 * _PL_Space + pnExplorerHeader.Height - 1, pgmListW, pgmListH + 1);
				pnPgmsList.BringToFront ();

				vsBarExplorer.BringToFront ();
			}

			// The scroll bar is pinned inside the right edge of pnPgmsList. With a width of 633
			// and a bar 20 wide, it sits at x = 612, one pixel above the panel's top.
			vsBarExplorer.Visible = true;
			vsBarExplorer.Location = new Point (pnPgmsList.Width - _PL_ScrollBarWidth - 1, -1);
			vsBarExplorer.BringToFront ();

		}
		
		/// <summary>
		/// Open panels are checked in a fixed order: options, new program, confirmation, then the
		/// insert box. The first one visible takes the key and returns, so browsing keys never
		/// reach the list while a dialog is open. _BlockKeyboard drops every key.
		/// </summary>
		protected override void _Cnc_KeyPressed (object sender, CncKeyPressEventArgs e)
		{
			if (_BlockKeyboard)
				return;
                                             
			// Digits 0 to 9 map to the menu actions, and 0 and Esc both cancel. Any other key is
			// swallowed by the final return.
			if (pnOptions.Visible) {
                
				//0
				if (e.KeyCode == 48) {
					btExplorerOptionsPgmCancel_Click (null, null);
					return;
				} 
                
				//1
				if (e.KeyCode == 49) {
					btChangeSelectedFolder_Click (null, null);
					return;
				}
                
				//2
				if (e.KeyCode == 50) {
					btExplorerOpen_Click (null, null);
					return;
				}
                
				//3
				if (e.KeyCode == 51) {
					btExplorerDescription_Click (null, null);
					return;
				}
                
				//4
				if (e.KeyCode == 52) {
					btExplorerDelete_Click (null, null);
					return;
				}
				
				//5
				if (e.KeyCode == 53) {
					btExplorerSaveAs_Click (null, null);
					return;
				}
				
				//6
				if (e.KeyCode == 54) {
					btExplorerCompare_Click (null, null);
					return;
				}
				
				//7
				if (e.KeyCode == 55) {
					btExplorerRename_Click (null, null);
					return;
				}
               
				//8
				if (e.KeyCode == 56) {
					btExplorerUserLevel_Click (null, null);
					return;
				}
				
				//9
				if (e.KeyCode == 57) {
					btExplorerCopyProgram_Click (null, null);
					return;
				}
                
				//Esc
				if (e.KeyCode == 134) {
					btExplorerOptionsPgmCancel_Click (null, null);
				}
                
				return;
            
			} else if (pnNewPgm.Visible) {
                                                      
				// Code 133 confirms with no return after it. No later test in this block matches
				// 133, and the block returns at its end anyway.
				if (e.KeyCode == 133) {
					btNewPgmOk_Click (null, null);
				}
            
				if (e.KeyCode == 134) {
					btNewPgmCancel_Click (null, null);
					return;
				}
                
				//Cursor up
				if (e.KeyCode == 153) {
					nbPgmName.Focus ();
					return;
				} 
				//Cursor down                
				if (e.KeyCode == 136) {
					tbPgmDescription.Focus ();
					return;
				}
				
				return;
                
			} else if (pnDeletePgm.Visible) {
                           
				// Only the confirm and cancel codes act here; every other key is swallowed.
				if (e.KeyCode == 133) {
					btDeletePgmBlockOk_Click (null, null);
				}
                
				if (e.KeyCode == 134) {
					btDeletePgmBlockCancel_Click (null, null);
				}
                
				return;
			} else if (_InsertBox) {

				// Besides cancelling, Esc or Back clear _DisableBrowsing and set _ExplorerState to
				// 0, so the list takes keys again.
				if (e.KeyCode == 133) {
					btExplorerFunctionsOk_Click (null, null);
				}
                
				if (e.KeyCode == 134 ||
				    e.KeyCode == 132) {
					btExplorerFunctionsCancel_Click (null, null);
					
					_DisableBrowsing = false;
					_ExplorerState = 0;
				}
				return;
			}
            
			//1 a 9
			if (e.KeyCode >= 49 && e.KeyCode <= 57) {
				FunctionToOpenProgram ();
				return;
			} 
            
			//Execute
			if (e.KeyCode == 133 && !_DisableBrowsing && !_ChangeFolder) {
				OpenProgram (_SelectedProgram);
				
				_DisableBrowsing = false;
				return;
			} 
            
			// Code 147 toggles whether program sizes are shown and redraws at once.
			if (e.KeyCode == 147) {
				_ShowProgramSize = !_ShowProgramSize;

				UpdateExplorerScreen ();              

				return;
			} 
            
			//Back
			if (e.KeyCode == 132) {
			
				// In folder mode Back does nothing. Otherwise it runs the delete action, and no
				// later test matches code 132.
				if (_ChangeFolder) {
					return;
				} else {
					btExplorerDelete_Click (null, null);
				}
			} 
            
			// Code 138 opens the options menu, except on a small screen.
			if (e.KeyCode == 138 && !_PL_SmallScreen) {
				btExplorerOptionsPgm_Click (null, null);
			} 
            
			//Page down
			if (e.KeyCode == 149) {
				// Paging scrolls the program list only while the keys are not moving through
				// folders.
				if (!_ChangeFolder) {
					vsBarExplorer.ScrollPageDown ();
				}
			} else {
			
				//Down
				if (e.KeyCode == 136) {
				
					// A user not allowed to browse cannot stay in folder mode. The flag is cleared
					// before the arrow is handled, so the key scrolls the list instead.
					if (!_UserAllowedToBrowseFolder && _ChangeFolder) {
						_ChangeFolder = false;
					}
                    
					// The arrow finds the index k of _CurrentFolder in _DirectoriesPath and clicks
					// panel pnDir(k+2), the next entry. If the current folder is
					// _DirectoriesPath[1], pnDir3_Click runs. The Length checks keep each index
					// inside the array, and index 12 is the last one tested.
					if (_ChangeFolder) { 
						if (_CurrentFolder == _DirectoriesPath [0]) {
							pnDir2_Click (null, null);
						} else {
							if (_DirectoriesPath.Length > 1 && _CurrentFolder == _DirectoriesPath [1]) {
								pnDir3_Click (null, null);
							} else {
							
								if (_DirectoriesPath.Length > 2 && _CurrentFolder == _DirectoriesPath [2]) {
									pnDir4_Click (null, null);
								} else {
								
									if (_DirectoriesPath.Length > 3 && _CurrentFolder == _DirectoriesPath [3]) {
										pnDir5_Click (null, null);
									} else {
									
										if (_DirectoriesPath.Length > 4 && _CurrentFolder == _DirectoriesPath [4]) {
											pnDir6_Click (null, null);
										} else {
										
											if (_DirectoriesPath.Length > 5 && _CurrentFolder == _DirectoriesPath [5]) {
												pnDir7_Click (null, null);
											} else {
											
												if (_DirectoriesPath.Length > 6 && _CurrentFolder == _DirectoriesPath [6]) {
													pnDir8_Click (null, null);
												} else {
													if (_DirectoriesPath.Length > 7 && _CurrentFolder == _DirectoriesPath [7]) {
														pnDir9_Click (null, null);
													} else {
													
														if (_DirectoriesPath.Length > 8 && _CurrentFolder == _DirectoriesPath [8]) {
															pnDir10_Click (null, null);
														} else {
														
															if (_DirectoriesPath.Length > 9 && _CurrentFolder == _DirectoriesPath [9]) {
																pnDir11_Click (null, null);
															} else {

																if (_DirectoriesPath.Length > 10 && _CurrentFolder == _DirectoriesPath [10]) {
																	pnDir12_Click (null, null);
																} else {
																																
																	if (_DirectoriesPath.Length > 11 && _CurrentFolder == _DirectoriesPath [11]) {
																		pnDir13_Click (null, null);
																
																	} else {
																	
																		if (_DirectoriesPath.Length > 12 && _CurrentFolder == _DirectoriesPath [12]) {
																			pnDir14_Click (null, null);
																		}
																	}
																}
                                                            }
														}
													}
												}
											}
										}
									} 
								}
							}
						}						
					} else { 
						// Outside folder mode, Up and Down move the list by one line through the
						// scroll bar.
						vsBarExplorer.ScrollDown ();
					}
				} else {
					
					//Up
					if (e.KeyCode == 153) {
									
						if (!_UserAllowedToBrowseFolder && _ChangeFolder) {
							_ChangeFolder = false; 
						} 
						
						// The reverse of Down: index k clicks pnDir(k), the entry before it. Index
						// 0 has no branch, so Up on the root folder stays where it is.
						if (_ChangeFolder) {
							if (_DirectoriesPath.Length > 1 && _CurrentFolder == _DirectoriesPath [1]) {
								pnDir1_Click (null, null);
							} else {
							
								if (_DirectoriesPath.Length > 2 && _CurrentFolder == _DirectoriesPath [2]) {
									pnDir2_Click (null, null);
								} else {
								
									if (_DirectoriesPath.Length > 3 && _CurrentFolder == _DirectoriesPath [3]) {
										pnDir3_Click (null, null);
									} else {
									
										if (_DirectoriesPath.Length > 4 && _CurrentFolder == _DirectoriesPath [4]) {
											pnDir4_Click (null, null);
										} else {
										
											if (_DirectoriesPath.Length > 5 && _CurrentFolder == _DirectoriesPath [5]) {
												pnDir5_Click (null, null);
											} else {
											
												if (_DirectoriesPath.Length > 6 && _CurrentFolder == _DirectoriesPath [6]) {
													pnDir6_Click (null, null);
												} else {
												
													if (_DirectoriesPath.Length > 7 && _CurrentFolder == _DirectoriesPath [7]) {
														pnDir7_Click (null, null);
													} else {
													
														if (_DirectoriesPath.Length > 8 && _CurrentFolder == _DirectoriesPath [8]) {
															pnDir8_Click (null, null);
														} else {
															if (_DirectoriesPath.Length > 9 && _CurrentFolder == _DirectoriesPath [9]) {
																pnDir9_Click (null, null);
															} else {

																if (_DirectoriesPath.Length > 10 && _CurrentFolder == _DirectoriesPath [10]) {
																	pnDir10_Click (null, null);
																} else {
																																
																	if (_DirectoriesPath.Length > 11 && _CurrentFolder == _DirectoriesPath [11]) {
																		pnDir11_Click (null, null);
																	} else {
																	
																		if (_DirectoriesPath.Length > 12 && _CurrentFolder == _DirectoriesPath [12]) {
																			pnDir12_Click (null, null);
																		} else {
																			if (_DirectoriesPath.Length > 13 && _CurrentFolder == _DirectoriesPath [13]) {
																				pnDir13_Click (null, null);
																			}
																		}
																	}
																}
                                                            }
														}
													}
												}
											}
										}
									} 
								}
							}
						} else {
							vsBarExplorer.ScrollUp ();
						}
					} else {

						//Page up
						if (e.KeyCode == 148) {
					
							// Unlike Page down, Page up also needs the explorer view to be
							// selected.
							if (_PL_ExplorerSelected && !_ChangeFolder) {
								vsBarExplorer.ScrollPageUp ();
							}
						} else {
					
							//to open folder
							if (e.KeyCode == 151) { 
					
								 // Code 151 leaves folder mode for the program list only when the
								 // current folder has at least one program, and then enables the
								 // select button again.
								 if (_TotalLines > 0) {
									_ChangeFolder = false;
									UpdateExplorerScreen ();
									btExplorerSelectProgram.Enabled = true;
								}
							} else {

								//to disable folder                       
								if (e.KeyCode == 146 && _UserAllowedToBrowseFolder) {
									_ChangeFolder = true;
									UpdateExplorerScreen ();
									btExplorerSelectProgram.Enabled = false;
								}
							}
						}
					}
				} 				
			} 
		}
				
		/// <summary>
		/// Makes the explorer panel and its two action buttons visible and marks the explorer as
		/// the selected view.
		/// </summary>
		private void ShowExplorerScreen ()
		{
			_PL_ExplorerSelected = true;
			pnExplorer.Visible = true;
			btExplorerSelectProgram.Visible = true;
			btExplorerOptionsPgm.Visible = true;
		}
		
		/// <summary>
		/// Does nothing until an execution channel exists, and then lists the current folder if it
		/// exists.
		/// </summary>
		private void UpdateFiles ()
		{
			if (_ExeChannel == null)
				return;
			
			if (Directory.Exists (_CurrentFolder)) {
				UpdateFiles (_CurrentFolder);
			}
		}
		
		private void UpdateRootFolder ()
		{
			// The root is worked out once, in the casing of the channel's root, and the folders
			// are listed from it. Every later path comparison, such as StartsWith and
			// CompareArrays, relies on this same casing (lower-casing it would name another folder
			// on a case-sensitive file system).
			if (string.IsNullOrEmpty (_RootFolder)) {
				_RootFolder = _ExeChannel.DirectoryPathRoot + PROGRAMS_FOLDER;
				_CurrentFolder = _RootFolder;
				
				// The four special folder paths are built in the same step as the root, so they
				// are set only once, together with it.
				_subFolder = _RootFolder + "SUB.DIR\\".ToLower ();
				_cycFolder = _RootFolder + "CYC.DIR\\".ToLower ();
				_extFolder = _RootFolder + "EXT.DIR\\".ToLower ();
				_shapeFolder = _RootFolder + "SHAPE.DIR\\".ToLower ();
			}
		}
		
		/// <summary>
		/// Works out the root on the first call and rebuilds the folder panels only when that
		/// folder exists.
		/// </summary>
		private void UpdateExplorer ()
		{
			if (_ExeChannel == null)
				return;
			
			UpdateRootFolder ();

            //Update Programs Root Folder, downDir and sub-dir
			if (Directory.Exists (_RootFolder)) {
				UpdateDirectories (_RootFolder);
			}
		}
		
		/// <summary>
		/// Builds one list of local subfolders followed by the drive paths; 2 subfolders and 1
		/// drive give 3 entries, with the drive at index 2. Only when this list differs from
		/// _Directories are the name, type and path arrays rebuilt, each one entry longer because
		/// entry 0 is always the root.
		/// </summary>
		private void UpdateDirectories (string dirPath)
		{
			try {
				// Returns before the first refresh has stored a folder listing, so the root panel
				// is not clicked either.
				if (_DirectoriesLocal == null) {
					return;
				}
				int countArray = _DirectoriesLocal.Length + _UsbDrivesPaths.Count; 
				string[] array = new string[countArray]; 
				for (int i = 0; i < _DirectoriesLocal.Length; i++) {
					array [ i ] = _DirectoriesLocal [ i ] ;
				}
				for (int i = _DirectoriesLocal.Length; i < countArray; i++) {
					array [ i ] = _UsbDrivesPaths [ i - _DirectoriesLocal.Length ] ;
				}

				if (!CompareArrays (array, _Directories)) {
			
					if (pnHeader.Visible) {
						_Directories = array;
						_DirectoriesNames = new string[ _Directories.Length + 1 ];
						_DirectoriesTypes = new string[ _Directories.Length + 1 ];
						_DirectoriesPath = new string[ _Directories.Length + 1 ];
					} else {
						_Directories = null;
						_DirectoriesNames = new string[ 1 ];
						_DirectoriesTypes = new string[ 1 ];
						_DirectoriesPath = new string[ 1 ];
					}
				
					// Entry 0 is the root, labelled with translation message 3 in upper case.
					_DirectoriesNames [ 0 ] = TranslationMessage (3).ToUpper ();
					_DirectoriesTypes [ 0 ] = "folder";
					_DirectoriesPath [ 0 ] = _RootFolder;
	
					if (_Directories != null) {
						string dir = "";
						for (int i = 0; i < _Directories.Length; i++) {
							dir = _Directories [ i ];
							// A path under the root shows its name relative to the root. The root
							// plus "SUB" is shown as "SUB" with path root plus "SUB\\". Any other
							// path is a drive: it shows its full path, and its type is "sd" if the
							// path contains "SD", "Sd" or "sd", and "usb" otherwise.
							if (dir.StartsWith (_RootFolder)) {
								string name = dir.Remove (0, _RootFolder.Length).TrimEnd (new [] { '\\' });
								_DirectoriesNames [ i + 1 ] = name.ToUpper ();
								_DirectoriesPath [ i + 1 ] = dir + "\\";
								_DirectoriesTypes [ i + 1 ] = "folder";
							} else {
								_DirectoriesNames [ i + 1 ] = dir.ToUpper ();
								_DirectoriesPath [ i + 1 ] = dir.EndsWith ("\\") ? dir : dir + "\\";
								if (dir.Contains ("SD") || dir.Contains ("Sd") || dir.Contains ("sd")) {
									_DirectoriesTypes [ i + 1 ] = "sd";
								} else {
									_DirectoriesTypes [ i + 1 ] = "usb";
								}
							}
						}
					}
	
					// Every panel after the first is hidden before the fill, so entries left over
					// from a longer list disappear. Only the first 14 entries get a panel, and the
					// 14th gets its label but no icon.
					pnDir2.Hide ();
					pnDir3.Hide ();
					pnDir4.Hide ();
					pnDir5.Hide ();
					pnDir6.Hide ();
					pnDir7.Hide ();
					pnDir8.Hide ();
					pnDir9.Hide ();
					pnDir10.Hide ();
					pnDir11.Hide ();
					pnDir12.Hide ();
					pnDir13.Hide ();
					pnDir14.Hide ();
	
					for (int i = 0; i < _DirectoriesNames.Length; i++) {
		
						switch (i) {
						case 0:
							ShowExplorerDirectory (lbDir1, _DirectoriesNames [ i ], pbDir1, _DirectoriesTypes [ i ], pnDir1);
							break;
	
						case 1:
							ShowExplorerDirectory (lbDir2, _DirectoriesNames [ i ], pbDir2, _DirectoriesTypes [ i ], pnDir2);
							break;
	
						case 2:
							ShowExplorerDirectory (lbDir3, _DirectoriesNames [ i ], pbDir3, _DirectoriesTypes [ i ], pnDir3);
							break;
	
						case 3:
							ShowExplorerDirectory (lbDir4, _DirectoriesNames [ i ], pbDir4, _DirectoriesTypes [ i ], pnDir4);
							break;
	
						case 4:
							ShowExplorerDirectory (lbDir5, _DirectoriesNames [ i ], pbDir5, _DirectoriesTypes [ i ], pnDir5);
							break;
	
						case 5:
							ShowExplorerDirectory (lbDir6, _DirectoriesNames [ i ], pbDir6, _DirectoriesTypes [ i ], pnDir6);
							break;
	
						case 6:
							ShowExplorerDirectory (lbDir7, _DirectoriesNames [ i ], pbDir7, _DirectoriesTypes [ i ], pnDir7);
							break;
	
						case 7:
							ShowExplorerDirectory (lbDir8, _DirectoriesNames [ i ], pbDir8, _DirectoriesTypes [ i ], pnDir8);
							break;
	
						case 8:
							ShowExplorerDirectory (lbDir9, _DirectoriesNames [ i ], pbDir9, _DirectoriesTypes [ i ], pnDir9);
							break;
	
						case 9:
							ShowExplorerDirectory (lbDir10, _DirectoriesNames [ i ], pbDir10, _DirectoriesTypes [ i ], pnDir10);
							break;
	
						case 10:
							ShowExplorerDirectory (lbDir11, _DirectoriesNames [ i ], pbDir11, _DirectoriesTypes [ i ], pnDir11);
							break;
	
						case 11:
							ShowExplorerDirectory (lbDir12, _DirectoriesNames [ i ], pbDir12, _DirectoriesTypes [ i ], pnDir12);
							break;
	
						case 12:
							ShowExplorerDirectory (lbDir13, _DirectoriesNames [ i ], pbDir13, _DirectoriesTypes [ i ], pnDir13);
							break;
	
						case 13:
							lbDir14.Text = _DirectoriesNames [ i ];
							pnDir14.Show ();
							break;
						}
                    
					}
				}
	            
				// Runs on every call that gets past the null check, whether or not the list
				// changed.
				pnDir1_Click (null, null);
				
			} catch (Exception ex) {
				Misc.LogException (ex, "Error in GetDirectories ProgramList");
			}
		}
		
		/// <summary>
		/// Fills one folder panel. The icon is cleared first, so a type that matches none of the
		/// four cases leaves the panel without an image. The label is sized from its text measured
		/// in the explorer font.
		/// </summary>
		private void ShowExplorerDirectory (Label lb, string name, PictureBoxEx.PictureBoxEx pb, string type, CncPanelEx.CncPanelEx pn)
		{
       
			pb.Image = null;
			pn.Visible = true;
			
			lb.Text = name;
			lb.Size = Misc.MeasureString (lb.Text + _PL_Space, _PL_ExplorerContentFont);

			if (type == "folder") {
				pb.Image = _DirectoryIcon;
			}
			
			if (type == "dir") {
				pb.Image = _StandardDrive;
			}

			if (type == "usb") {
				pb.Image = _UsbDrive;
			}
			
			if (type == "sd") {
				pb.Image = _SdCard;
			}
		}

		/// <summary>
		/// Decides whether to rebuild the list. The first call seeds the _Files snapshot and forces
		/// a rebuild, and a change in file count also rebuilds. Otherwise, once _UpdateCount passes
		/// 10, every file is compared by name on creation time, write time and length. The counter
		/// is reset at that check and then incremented, so the full comparison runs about every
		/// eleventh call.
		/// </summary>
		private void UpdateFiles (string dirPath)
		{
			if (Directory.Exists (dirPath)) {
				try {
					// These paths, in the order returned, become the rows of the list. _Files
					// holds the FileInfo snapshot used only for change detection.
					var directories = Directory.GetFiles (dirPath);

					_Dir = new DirectoryInfo (dirPath);

					if (_Files == null) {
						_Files = _Dir.GetFiles ("*.*");

						_ForcedUpdateFirstTime = true;
					}

					var d2 = _Dir.GetFiles ("*.*");

					bool _Update = false;
				
					if (_Files.Length != d2.Length || _ForcedUpdateFirstTime) {
						ek = true;
						_ForcedUpdateFirstTime = false;
						_Update = true;
					}

					if (_UpdateCount > 10 && _Update == false) {
						ek = true;
						_UpdateCount = 0;

						for (int i = 0; i < _Files.Length; i++) {
							for (int y = 0; y < d2.Length; y++) {
								// Files are matched by name, and the first difference in any
								// matched pair ends both loops.
								if (_Files [ i ].Name == d2 [ y ].Name) {
									if (_Files [ i ].CreationTime != d2 [ y ].CreationTime) {
										_Update = true;
										break;
									}

									if (_Files [ i ].LastWriteTime != d2 [ y ].LastWriteTime) {
										_Update = true;
										break;
									}

									if (_Files [ i ].Length != d2 [ y ].Length) {
										_Update = true;
										break;
									}
								}
							}

							if (_Update == true) {
								break;
							}
						}
					}

					_UpdateCount++;
				
					if (_Update == true) {
						_Files = _Dir.GetFiles ("*.*");
				
						_FilesCurrentDirectory = directories;
						// Rows follow the order of _FilesCurrentDirectory. Only files without an
						// extension get their row filled.
						string[,] files = new string[ _FilesCurrentDirectory.Length, 4 ];
               
						for (int i = 0; i < _FilesCurrentDirectory.Length; i++) {
					
							if (!Path.HasExtension (_FilesCurrentDirectory [ i ])) {
						
								FileInfo f = new FileInfo (_FilesCurrentDirectory [ i ]);

								files [ i, 0 ] = Path.GetFileNameWithoutExtension (_FilesCurrentDirectory [ i ]);

								float fSize = 0.0f;
								string mSize = "";

								// Sizes use decimal units: under 1,000,000 bytes in K, otherwise
								// in M. 2,500 bytes show as "2.5 K" and 1,500,000 bytes as "1.5
								// M". en-US formatting always gives a dot as the decimal
								// separator.
								if (f.Length < 1000000) {
									fSize = float.Parse (f.Length.ToString ()) / 1000f;
									mSize = " K";
								} else {
									fSize = float.Parse (f.Length.ToString ()) / 1000000f;
									mSize = " M";
								}

								files [ i, 1 ] = fSize.ToString ("F1", new CultureInfo ("en-US")) + mSize;

								string dLine = "";

								int pgmNumber = 0;
								bool pgmNumberOk = Int.TryParse (files [ i, 0 ], out pgmNumber);

								// The first line of the file becomes its comment. It is read only
								// for non-empty files whose name parses as a program number, using
								// the system default encoding.
								if (pgmNumberOk && f.Length > 0) {

									using (var sr = new StreamReader (_FilesCurrentDirectory [ i ], System.Text.Encoding.Default)) {
										dLine = sr.ReadLine ();
									}
								}

								if (dLine == null) {
									dLine = "";
								}

								files [ i, 2 ] = dLine;

								files [ i, 3 ] = _FilesCurrentDirectory [ i ];
							}
						}

						// The list is rebuilt from scratch, and only names that parse as numbers
						// become PGM entries. Each entry's folder is its directory with a trailing
						// backslash, in the form used for folder paths elsewhere.
						directoryList = new List<PGM> ();
                
						for (int i = 0; i < _FilesCurrentDirectory.Length; i++) {
							int n = 0;
							bool isNumber = Int.TryParse (files [ i, 0 ], out n);
							if (isNumber) {
								PGM pgm = new PGM ();
								
								pgm.Program = n;
								pgm.Name = files [ i, 0 ];
								pgm.Size = files [ i, 1 ];
								pgm.Comment = files [ i, 2 ];
								pgm.PgmPath = files [ i, 3 ];
								pgm.PgmFolder = Path.GetDirectoryName (files [ i, 3 ]) + "\\";

								directoryList.Add (pgm);
							}
						}

						// Sorting uses PGM's own ordering.
						directoryList.Sort ();

						//Remove program 0
						if (directoryList.Count > 0) {
							for (int i = 0; i < directoryList.Count; i++) {
								if (directoryList [ i ].Program == 0) {
									directoryList.RemoveAt (i);
								}
							}
						}

						_TotalLines = directoryList.Count;
						_SelectedLine = 1;
						_ReferenceLine = 1;
						_FirstLineShowed = 1;
					
						vsBarExplorer.SmallChange = 1;

						// With 5 programs and more visible lines than that, LargeChange becomes 4.
						// With more programs than visible lines, one page equals the visible line
						// count.
						if (_TotalLines <= _PL_ExplorerVisibleLines) {
							vsBarExplorer.LargeChange = _TotalLines - 1;
							vsBarExplorer.Visible = true;

							vsBarExplorer.BringToFront ();
						} else {
							vsBarExplorer.LargeChange = _PL_ExplorerVisibleLines;
							vsBarExplorer.Visible = true;

							vsBarExplorer.BringToFront ();
						}

						vsBarExplorer.Minimum = 0;
						vsBarExplorer.Maximum = _TotalLines - 1;
						vsBarExplorer.Reposition (0);
  
						_SelectedProgram = "";
						// Zero and one program use the singular _MessageFile text, and more use
						// _MessageFiles. When at least one program exists, the first sorted entry
						// becomes the selected program number and folder.
						if (_TotalLines == 0) {
							lbTotalFiles.Text = _TotalLines.ToString () + " " + _MessageFile;
							_SelectedProgram = "";
							_PL_SelectedProgramNumber = 0;
							_PL_SelectedProgramFolder
								= "";
						} 
					
						if (_TotalLines == 1) {
							lbTotalFiles.Text = _TotalLines.ToString () + " " + _MessageFile;
							_PL_SelectedProgramNumber = directoryList [ 0 ].Program;
							_PL_SelectedProgramFolder = directoryList [ 0 ].PgmFolder;
						} 
					
						//Mais que 1 elemento
						if (_TotalLines > 1) {
							lbTotalFiles.Text = _TotalLines.ToString () + " " + _MessageFiles;
							_PL_SelectedProgramNumber = directoryList [ 0 ].Program;
							_PL_SelectedProgramFolder = directoryList [ 0 ].PgmFolder;
						}
						// The count label is sized to its text plus 2, right-aligned 5 pixels from
						// the header's edge, and centred vertically. With a header 600 wide and a
						// label 80 wide, it sits at x = 515.
						lbTotalFiles.Width = Misc.MeasureString (lbTotalFiles.Text, lbTotalFiles.Font).Width + 2;
						lbTotalFiles.Location = new Point (pnExplorerHeader.Width - lbTotalFiles.Width - 5, (pnExplorerHeader.Height - lbTotalFiles.Height) / 2);

						// A program requested before this rebuild is located in the new list.
						// _LoadNewProgram also opens it, while _SelectNewProgram only selects it.
						// Each flag is cleared, so the step happens once per request. The scroll
						// bar is zero-based and lines are one-based, hence _SelectedLine - 1.
						if (_LoadNewProgram) {
							ExplorerGoToProgram (_NewProgram);
							
							_LoadNewProgram = false;
							OpenProgram (_SelectedProgram);

							vsBarExplorer.Reposition (_SelectedLine - 1);
						}
						
						if (_SelectNewProgram) {
							ExplorerGoToProgram (_NewProgram);
							
							_SelectNewProgram = false;
							vsBarExplorer.Reposition (_SelectedLine - 1);
						}
	
						UpdateExplorerScreen ();
					}
				
				} catch (Exception ex) {
					Misc.LogException (ex, "Error in GetFiles ProgramList");
				}
			}
		}
	}
}
