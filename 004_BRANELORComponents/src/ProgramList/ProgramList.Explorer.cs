/*
 * Builds and drives the file explorer of the program list. It scans a folder for files whose names
 * have no extension and are accepted by Int.TryParse, turns each into a PGM entry with a size text
 * and a first-line description, and sorts them into directoryList. Three 1-based counters hold the
 * view state: _SelectedLine is the position in the whole list, _FirstLineShowed is the list
 * position shown in the top row, and _ReferenceLine is the highlighted row on screen, so the
 * highlighted entry is line _FirstLineShowed + _ReferenceLine - 1. Scrollbar moves, clicks and
 * ExplorerGoToProgram change these counters and then call UpdateExplorerScreen, which fills the
 * pnPgm row panels and copies the highlighted entry into the selection fields. The fourteen pnDir
 * click handlers switch the current folder and type and set _ChangeFolder, which keeps rows
 * unhighlighted until a click or scroll clears it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Globalization;
using System.Xml.XPath;
using System.Linq;

using BRANELOR.Components;
using BRANELOR.Components.CncPanelEx;
using BRANELOR.Components.General;
using BRANELOR.Components.PictureBoxEx;

using Newtonsoft.Json;


namespace BRANELOR.Components.ProgramList
{
    public partial class ProgramList : CncUserControl
    {
        #region Control

        //========================================================================================
        // Control
        //----------------------------------------------------------------------------------------

        #region Files

        /// <summary>
        /// update program list with the numbered files (without extension) of a folder
        /// </summary>
        /// <param name="dirPath"></param>
        private bool UpdateFilesForced(string dirPath)
        {
            // Returns false without touching the list when the folder is missing. Otherwise it
            // rebuilds directoryList from scratch, redraws and returns true, or logs and returns
            // false if any step throws. The scroll position and selection are reset only when the
            // number of programs changes, so rescanning a folder with the same count keeps the
            // current row.
            if (Directory.Exists(dirPath) == false)
                return false;

            try
            {
                // The full listing is kept in _FilesCurrentDirectory, and the four-column table
                // below has one row per listed file, including skipped files; rows for files with
                // an extension stay null.
                _FilesCurrentDirectory = Directory.GetFiles(dirPath);
                // Pauses the calling thread for 100 ms between listing the folder and opening any
                // of its files.
                Thread.Sleep(100);

                // create array of strings program - size - description - path
                string[,] dirStrings = new string[_FilesCurrentDirectory.Length, 4];
                for (int i = 0; i < _FilesCurrentDirectory.Length; i++)
                {
                    // Only extension-less files are measured and read, so a file named "1234" is
                    // processed and one named "1234.nc" is not.
                    if (Path.HasExtension(_FilesCurrentDirectory[i]) == false)
                    {
                        FileInfo fi = new FileInfo(_FilesCurrentDirectory[i]);

                        dirStrings[i, 0] = Path.GetFileNameWithoutExtension(_FilesCurrentDirectory[i]);

                        // get file size
                        float size = 0;
                        string sizeQual = "";
                        // Sizes use decimal units. Below 1,000,000 bytes the length is divided by
                        // 1000 and tagged " K", otherwise it is divided by 1,000,000 and tagged "
                        // M", so 2500 bytes becomes "2.5 K" and 3,400,000 bytes becomes "3.4 M".
                        if (fi.Length < 1000000)
                        {
                            size = float.Parse(fi.Length.ToString()) / 1000;
                            sizeQual = " K";
                        }
                        else
                        {
                            size = float.Parse(fi.Length.ToString()) / 1000000;
                            sizeQual = " M";
                        }
                        // The en-US culture fixes '.' as the decimal separator whatever the
                        // machine's regional settings are.
                        dirStrings[i, 1] = size.ToString("F1", new CultureInfo("en-US")) + sizeQual;

                        // make a test to verify if file name is an int
                        // if yes, get description
                        string description = "";
                        int j = 0;
                        // Only names accepted by Int.TryParse get a description, and only when the
                        // file has at least one byte; the description is the file's first line.
                        bool test = Int.TryParse(dirStrings[i, 0], out j);
                        if (test == true)
                        {
                            if (fi.Length > 0) // check for file size greater than 0
                            {
                                // read description from file but do not lock files
                                using (var sr = new StreamReader(_FilesCurrentDirectory[i], Encoding.Default))
                                {
                                    description = sr.ReadLine();
                                }
                            }
                        }
                        // test for empty field to avoid null object exception
                        if (description == null)
                            description = "";

                        // test for comment delimiter '('
                        if (description.Contains("(") == false)
                            description = "";

                        // insert description in array
                        dirStrings[i, 2] = description;

                        // By this point the description is either empty or a first line that
                        // contains '('. A first line without '(' is stored as empty. Column 3
                        // keeps the full path, which later becomes PgmPath and the source of
                        // PgmFolder.
                        dirStrings[i, 3] = _FilesCurrentDirectory[i];
                    }
                }

                // create directory list
                directoryList = new List<PGM>();
                // clean non-number files
                for (int i = 0; i < _FilesCurrentDirectory.Length; i++)
                {
                    // The second pass keeps only rows whose name Int.TryParse accepts, storing the
                    // parsed number as Program and the name text separately as Name.
                    int temp = 0;
                    bool test = Int.TryParse(dirStrings[i, 0], out temp);
                    if (test == true)
                    {
                        // make a temp with program info
                        PGM tempPGM = new PGM();
                        tempPGM.Program = temp;
                        tempPGM.Name = dirStrings[i, 0];
                        tempPGM.Size = dirStrings[i, 1];
                        tempPGM.Comment = dirStrings[i, 2];
                        tempPGM.PgmPath = dirStrings[i, 3];
                        // PgmFolder is the file's directory with a trailing backslash, so a file
                        // at "root\1234" gives "root\".
                        tempPGM.PgmFolder = Path.GetDirectoryName(dirStrings[i, 3]) + "\\";

                        directoryList.Add(tempPGM);

                    }
                }

                // The order comes from PGM's own comparison, and every row and line calculation
                // below refers to positions in this sorted list.
                directoryList.Sort();

                // verify program 0 and remove it
                if (directoryList.Count > 0)
                {
                    // Entries numbered 0 are taken out here, so they get no row in the explorer.
                    for (int i = 0; i < directoryList.Count; i++)
                    {
                        if (directoryList[i].Program == 0)
                        {
                            directoryList.RemoveAt(i);
                        }
                    }
                }

                // When the count changed, the view jumps to the top: the selected line, the
                // highlighted row and the first shown line all become 1.
                if (_TotalLines != directoryList.Count)
                {
                    _TotalLines = directoryList.Count;
                    _SelectedLine = 1;
                    _ReferenceLine = 1;
                    _FirstLineShowed = 1;

                    // The scrollbar covers 0 to _TotalLines - 1, one step per program, so
                    // scrollbar value v stands for line v + 1. A page step is the visible row
                    // count, or _TotalLines - 1 when every program fits on screen.
                    vsBarExplorer.SmallChange = 1;
                    if (_TotalLines <= _PL_ExplorerVisibleLines)
                    {
                        vsBarExplorer.LargeChange = (_TotalLines - 1);
                        vsBarExplorer.Visible = true;
                        vsBarExplorer.BringToFront();
                    }
                    else
                    {
                        vsBarExplorer.LargeChange = _PL_ExplorerVisibleLines;
                        vsBarExplorer.Visible = true;
                        vsBarExplorer.BringToFront();
                    }

                    vsBarExplorer.Minimum = 0;
                    vsBarExplorer.Maximum = _TotalLines - 1;
                    vsBarExplorer.Reposition(0);

                    // The selected path is cleared here and filled again by UpdateExplorerScreen
                    // from the highlighted row. The number and folder are preset to 0 and "" for
                    // an empty list.
                    _SelectedProgram = "";
                    if (_TotalLines == 0)
                    {
                        _SelectedProgram = "";
                        _PL_SelectedProgramNumber = 0;
                        _PL_SelectedProgramFolder = "";
                    }

                    // With one or more programs, both branches preset the first sorted entry,
                    // which matches the highlight placed on row 1.
                    if (_TotalLines == 1)
                    {
                        _PL_SelectedProgramNumber = directoryList[0].Program;
                        _PL_SelectedProgramFolder = directoryList[0].PgmFolder;
                    }

                    if (_TotalLines > 1)
                    {
                        _PL_SelectedProgramNumber = directoryList[0].Program;
                        _PL_SelectedProgramFolder = directoryList[0].PgmFolder;
                    }
                }
                // Runs whether or not the count changed, so new sizes and descriptions show even
                // when the selection is kept.
                UpdateExplorerScreen();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from listing, reading or building the entries ends here; it is
                // logged and reported to the caller as false.
                General.Misc.LogException(ex, "Error in GetFiles ProgramListLean");
                return false;
            }
        }

        /// <summary>
        /// Rescans _CurrentFolder so that changed first-line descriptions are shown. When the file
        /// count is unchanged, the highlighted row stays where it was.
        /// </summary>
        private void _ExeChannel_DescriptionProgramChanged(object sender)
        {
            // force update of program names
            UpdateFilesForced(_CurrentFolder);
        }

        #endregion Files

        #endregion Control

        //========================================================================================
        // explorer
        //----------------------------------------------------------------------------------------

        #region explorer

        // set selected dir from selected folder
        private void SetSelectedDir(string Folder)
        {
            // Lowercasing makes the folder-name match below case-insensitive; the _CurrentType
            // checks still compare exactly.
            Folder = Folder.ToLower();

            string[] dirs = Folder.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            // The last segment is the folder's own name, whichever separators the path holds. For
            // example, "c:\cnc\sub.dir\" gives "sub.dir" and then "sub" after the split on '.'.
            string[] name = dirs[dirs.Length - 1].Split('.');

            // PGM is the result for any folder whose name is not one of the four listed ones and
            // for any type other than "folder", "usb" and "sd".
            _PL_SelectedProgramDir = PROGRAM_DIRECTORY.PGM;

            // If we are selecting folders the program directories are obtained from sub.dir, ext.dir, shape.dir or cyc.dir
            if (_CurrentType == "folder")
            {
                // name[0] is the part before the first '.', so both "sub.dir" and "SUB.DIR" select
                // SUB.
                switch (name[0].ToLower())
                {
                    case "sub":
                    case "sub.dir":
                        _PL_SelectedProgramDir = PROGRAM_DIRECTORY.SUB;
                        break;

                    case "cyc":
                    case "cyc.dir":
                        _PL_SelectedProgramDir = PROGRAM_DIRECTORY.CYC;
                        break;

                    case "ext":
                    case "ext.dir":
                        _PL_SelectedProgramDir = PROGRAM_DIRECTORY.EXT;
                        break;

                    case "shape":
                    case "shape.dir":
                        _PL_SelectedProgramDir = PROGRAM_DIRECTORY.SHAPE;
                        break;

                    default:
                        break;
                }
            }
            else if (_CurrentType == "usb")
                _PL_SelectedProgramDir = PROGRAM_DIRECTORY.USB;
            else if (_CurrentType == "sd")
                _PL_SelectedProgramDir = PROGRAM_DIRECTORY.SDC;

        }

        /// <summary>
        /// Builds a full program path from a PROGRAM_INFOTYPE. SUB, CYC, EXT and SHAPE map to their
        /// ".dir" folder under _RootFolder. PGM leaves the folder empty, so Path.Combine keeps
        /// _RootFolder alone. Any other kind uses the entry's own ProgramRoot characters in place
        /// of _RootFolder.
        /// </summary>
        private string GetSelectedDir(PROGRAM_INFOTYPE SelectedProgram)
        {
            string folder = "";
            // subprogram
            bool isSubType = true;
            switch (SelectedProgram.ProgramDir)
            {
                case PROGRAM_DIRECTORY.SUB:
                    folder = "sub.dir";
                    break;
                case PROGRAM_DIRECTORY.CYC:
                    folder = "cyc.dir";
                    break;
                case PROGRAM_DIRECTORY.EXT:
                    folder = "ext.dir";
                    break;
                case PROGRAM_DIRECTORY.SHAPE:
                    folder = "shape.dir";
                    break;
                case PROGRAM_DIRECTORY.PGM:
                    break;
                default:
                    isSubType = false;
                    break;
            }

            // For example, _RootFolder "root" with SUB and program 12 gives "root\sub.dir\12", and
            // PGM with program 12 gives "root\12".
            if (isSubType)
                folder = string.Format(Path.Combine(Path.Combine(_RootFolder, folder), Convert.ToString(SelectedProgram.ProgramNumber)));
            else
                folder = string.Format(Path.Combine(new string(SelectedProgram.ProgramRoot), Convert.ToString(SelectedProgram.ProgramNumber)));

            return folder;
        }

        private void ExplorerGoToProgram(string pgmPath)
        {
            // index becomes the 1-based line of the entry whose PgmPath equals pgmPath, taken from
            // the last match. In a non-empty list it stays 0 when nothing matches, which leads to
            // the first-page branch.
            int index = 0;
            for (int i = 0; i < directoryList.Count; i++)
            {
                if (directoryList[i].PgmPath == pgmPath)
                    index = i + 1;
            }

            // last page
            if (index >= _TotalLines)
            {
                _SelectedLine = _TotalLines;
                // Scrollbar values are 0-based, so the value is one less than the selected line.
                vsBarExplorer.Reposition(_SelectedLine - 1);

                // # lines of program list
                if (_TotalLines <= _PL_ExplorerVisibleLines)
                {
                    _FirstLineShowed = 1;
                    _ReferenceLine = _TotalLines;
                    UpdateExplorerScreen();
                }
                else
                {
                    _FirstLineShowed = _TotalLines - _PL_ExplorerVisibleLines + 1;
                    _ReferenceLine = _PL_ExplorerVisibleLines;
                    UpdateExplorerScreen();
                }
            }
            // first page
            else if (index <= 1)
            {
                _SelectedLine = 1;
                _FirstLineShowed = 1;
                _ReferenceLine = 1;
                UpdateExplorerScreen();
                vsBarExplorer.Reposition(_SelectedLine - 1);
            }
            // inside pages
            else
            {
                _SelectedLine = index;
                vsBarExplorer.Reposition(_SelectedLine - 1);
                // dif is half the visible count rounded up and is the row treated as the middle:
                // 10 rows give 5, and 9 rows also give 5. topFlag is the line that would sit in
                // row 1 if index were centred, and bottomFlag is the line that would sit in the
                // last row.
                int dif = _PL_ExplorerVisibleLines / 2 + _PL_ExplorerVisibleLines % 2;
                int topFlag = index - dif + 1;
                int bottomFlag = index + _PL_ExplorerVisibleLines - dif;

                // lastProgram is the line now in the bottom row; if the target is already on
                // screen, only the highlight moves and the page stays.
                int lastProgram = _FirstLineShowed + _PL_ExplorerVisibleLines - 1;

                if (_SelectedLine >= _FirstLineShowed && _SelectedLine <= lastProgram)
                {
                    _ReferenceLine = _SelectedLine - _FirstLineShowed + 1;
                    UpdateExplorerScreen();
                }
                else if (bottomFlag >= _TotalLines)
                {
                    _FirstLineShowed = _TotalLines - _PL_ExplorerVisibleLines + 1;
                    _ReferenceLine = _SelectedLine - _FirstLineShowed + 1;
                    UpdateExplorerScreen();
                }
                else if (topFlag < 1)
                {
                    // If centring would run above the top, the first page is shown and the
                    // highlighted row number equals the line number.
                    _FirstLineShowed = 1;
                    _ReferenceLine = index;
                    UpdateExplorerScreen();
                }
                else
                {
                    _FirstLineShowed = topFlag;
                    _ReferenceLine = dif;
                    UpdateExplorerScreen();
                }
            }
        }

        private void UpdateExplorerScreen()
        {
            // Has no effect before CNC initialisation or before the first scan has created
            // directoryList.
            if (_CncInitialized == false)
                return;

            if (directoryList == null)
                return;

            // A first shown line below 1 resets the view, the selection and the scrollbar to the
            // top.
            if (_FirstLineShowed < 1)
            {
                _FirstLineShowed = 1;
                _ReferenceLine = 1;
                _SelectedLine = 1;
                vsBarExplorer.Reposition(0);
            }

            // routine to set panel visibility and content base on line number
            foreach (Control ctrl1 in pnPgmsList.Controls)
            {
                // Row panels are found by name. "pnPgm" is five characters, so the suffix after it
                // is parsed as the row number; a panel named pnPgm3 gives row 3.
                if (ctrl1 is CncPanelEx.CncPanelEx && ctrl1.Name.Contains("pnPgm"))
                {
                    // get line index from name
                    int pnIndex = int.Parse(ctrl1.Name.Substring(5));

                    // verify line visibility
                    if (pnIndex <= _PL_ExplorerVisibleLines && pnIndex <= directoryList.Count)
                    {
                        // A row is shown only if it is within the visible count and the list has
                        // that many entries. When the list is longer than the visible count, the
                        // row is narrowed by the scrollbar width.
                        ctrl1.Visible = true;
                        if (directoryList.Count <= _PL_ExplorerVisibleLines)
                            ctrl1.Width = pgmListW;
                        else
                            ctrl1.Width = pgmListW - _PL_ScrollBarWidth;

                        // set color for reference line
                        if (pnIndex == _ReferenceLine && _ChangeFolder == false)
                        {
                            // Highlight colours go to the reference row only while no folder
                            // change is pending, so after a folder button every row is drawn in
                            // the normal colours.
                            ctrl1.BackColor = _PL_ExplorerLineSelectedBackColor;
                            ctrl1.ForeColor = _PL_ExplorerLineSelectedForeColor;
                        }
                        else
                        {
                            ctrl1.BackColor = _PL_ExplorerLineBackColor;
                            ctrl1.ForeColor = _PL_ExplorerLineForeColor;
                        }

                        // routine to set label/picturebox visibility and content
                        foreach (Control ctrl2 in ctrl1.Controls)
                        {
                            // set selected program and line
                            if (pnIndex == _ReferenceLine)
                            {
                                _SelectedProgramDescription = directoryList[_FirstLineShowed + pnIndex - 2].Comment;
                                _SelectedProgram = directoryList[_FirstLineShowed + pnIndex - 2].PgmPath;
                                _PL_SelectedProgramNumber = directoryList[_FirstLineShowed + pnIndex - 2].Program;
                                _PL_SelectedProgramFolder = directoryList[_FirstLineShowed + pnIndex - 2].PgmFolder;
                            }

                            string comment = "";
                            // checking for user schedule on file description
                            if (ctrl2.Name.Contains("pbL"))
                            {
                                // If the description contains both "E]" and "[", the character
                                // right after the first "[" is parsed. When it parses as d and the
                                // numeric _User is greater than d + 1, _FileIcon_0 is shown,
                                // otherwise _FileIcon. For "[2E]" and _User 4, 4 > 3 selects
                                // _FileIcon_0.
                                comment = directoryList[_FirstLineShowed + pnIndex - 2].Comment;
                                if (comment.Contains("E]") && comment.Contains("["))
                                {
                                    int title = 0;
                                    int titleIndex = comment.IndexOf("[") + 1;
                                    string titleStr = comment.Substring(titleIndex, 1);
                                    bool test = Int.TryParse(titleStr, out title);
                                    if (test == true)
                                    {
                                        int intUser = Convert.ToInt32(_User);
                                        title++;
                                        if (intUser > title)
                                            ( ctrl2 as PictureBoxEx.PictureBoxEx ).Image = _FileIcon_0;
                                        else
                                            ( ctrl2 as PictureBoxEx.PictureBoxEx ).Image = _FileIcon;
                                    }
                                    else
                                        ( ctrl2 as PictureBoxEx.PictureBoxEx ).Image = _FileIcon;
                                }
                                else
                                    ( ctrl2 as PictureBoxEx.PictureBoxEx ).Image = _FileIcon;

                            }
                            if (ctrl2.Name.Contains("lbNameL"))
                            {
                                ctrl2.Text = directoryList[_FirstLineShowed + pnIndex - 2].Name;
                                // The label width follows its text, measured with the content font
                                // plus _PL_Space as padding.
                                ctrl2.Size = General.Misc.MeasureString(  ctrl2.Text  + _PL_Space, _PL_ExplorerContentFont);
                            }
                            if (ctrl2.Name.Contains("lbSizeL"))
                            {
                                ctrl2.Text = directoryList[_FirstLineShowed + pnIndex - 2].Size;
                                ctrl2.Size = General.Misc.MeasureString(ctrl2.Text + _PL_Space, _PL_ExplorerContentFont);

                                // The size label's text and width are set even when
                                // _ShowProgramSize hides it.
                                if (_ShowProgramSize)
                                    ctrl2.Visible = true;
                                else
                                    ctrl2.Visible = false;
                            }
                            if (ctrl2.Name.Contains("lbDescriptionL"))
                            {
                                // The shown description is the text between the first "(" and the
                                // next ")", and only when the stored first line also contains "%".
                                // "%1234 (FLANGE)" shows "FLANGE", and a line without "%" shows
                                // nothing.
                                comment = directoryList[_FirstLineShowed + pnIndex - 2].Comment;
                                if (comment != null)
                                {
                                    if (comment.Contains("%") && comment.Contains("(") && comment.Contains(")")) // in user directory, comment should have "%" and "(" and ")"
                                    {
                                        comment = comment.Substring(comment.IndexOf("(") + 1);
                                        comment = comment.Substring(0, comment.IndexOf(")"));
                                    }
                                    else
                                        comment = "";
                                }
                                else
                                    comment = "";

                                ctrl2.Text = comment;
                                ctrl2.Size = General.Misc.MeasureString(comment + _PL_Space, _PL_ExplorerContentFont);

                                // The description starts after the icon, the name and, when shown,
                                // the size column, with one _PL_Space gap for each; it is centred
                                // vertically in the row height.
                                if (_ShowProgramSize)
                                    ctrl2.Location = new Point(4 * _PL_Space + pbL01.Width + lbNameW + lbSizeW, (ExplorerLineH - ctrl2.Height) / 2);

                                else
                                    ctrl2.Location = new Point(3 * _PL_Space + pbL01.Width + lbNameW, (ExplorerLineH - ctrl2.Height) / 2);


                            }
                        }
                    }
                    // make line not visible
                    else
                        ctrl1.Visible = false;
                }
            }
            // This method only ever enables the select button, once a row is highlighted and its
            // path is known; it never disables it.
            if (_ChangeFolder == false)
            {
                if (_ReferenceLine > 0 && _SelectedProgram != "")
                {
                    btExplorerSelectProgram.Enabled = true;
                }
            }
        }

        private void vsBar_Scroll(object sender, General.ScrollEventArgs e)
        {
            // dif is the signed number of steps moved. The new 0-based scrollbar value plus 1 is
            // the selected line, and ScrollUpdate moves the page and highlight to match before the
            // redraw below.
            int dif = e.NewValue - e.OldValue;
            _SelectedLine = e.NewValue + 1;

            ScrollUpdate(dif);

            // With at least one program, the folder-change flag is cleared so the highlight is
            // drawn again, the screen is redrawn and selection is enabled.
            if (_TotalLines > 0)
            {
                _ChangeFolder = false;
                UpdateExplorerScreen();
                btExplorerSelectProgram.Enabled = true;
            }
        }

        private void ScrollUpdate(int dif)
        {
            // update visible lines, by 1
            if (Math.Abs(dif) == 1)
            {

                // A one-line step moves the highlight within the page; only at the bottom or top
                // row does the page itself shift by one line. A step up from row 1 of the first
                // page changes nothing.
                if (dif == 1 && _ReferenceLine < _PL_ExplorerVisibleLines)
                {
                    _ReferenceLine++;
                    UpdateExplorerScreen();
                }
                else if (dif == 1 && _ReferenceLine == _PL_ExplorerVisibleLines)
                {
                    _FirstLineShowed++;
                    UpdateExplorerScreen();
                }
                else if (dif == -1 && _ReferenceLine > 1)
                {
                    _ReferenceLine--;
                    UpdateExplorerScreen();
                }
                else if (dif == -1 && _ReferenceLine == 1 && _FirstLineShowed > 1)
                {
                    _FirstLineShowed--;
                    UpdateExplorerScreen();
                }
            }
            // integer > 1
            else if (dif > 1)
            {
                // A forward jump of at least a page moves the page. If that would pass the end,
                // the last page is pinned and the highlight is placed on the selected line.
                if (dif >= _PL_ExplorerVisibleLines)
                {
                    // aux adds the jump and a full page to the current first line to test whether
                    // the jump reaches the end of the list.
                    int aux = _FirstLineShowed + dif + _PL_ExplorerVisibleLines;

                    if (aux >= _TotalLines)
                    {
                        _FirstLineShowed = _TotalLines - _PL_ExplorerVisibleLines + 1;
                        // special case. Updates in_place
                        if (_SelectedLine >= _TotalLines)
                        {
                            _ReferenceLine = _PL_ExplorerVisibleLines;
                            UpdateExplorerScreen();
                        }
                        else
                        {
                            _ReferenceLine = _PL_ExplorerVisibleLines - (_TotalLines - _SelectedLine);
                            UpdateExplorerScreen();
                        }
                    }
                    else
                    {
                        // Otherwise the page moves by the jump and the highlighted row number
                        // stays the same.
                        _FirstLineShowed = _FirstLineShowed + dif;
                        UpdateExplorerScreen();
                    }
                }
                else
                {
                    // A jump shorter than a page moves the highlight, and any overflow past the
                    // last row moves the page instead: row 8 plus 4 with 10 rows moves the page
                    // down by 2 and leaves the highlight on row 10.
                    int tempIndex = _ReferenceLine + dif;
                    if (tempIndex > _PL_ExplorerVisibleLines)
                    {
                        _FirstLineShowed = _FirstLineShowed + (tempIndex - _PL_ExplorerVisibleLines);
                        _ReferenceLine = _PL_ExplorerVisibleLines;
                        UpdateExplorerScreen();
                    }
                    else
                    {
                        _ReferenceLine = tempIndex;
                        UpdateExplorerScreen();
                    }
                }
            }
            // integer < -1
            else if (dif < -1)
            {
                if (Math.Abs(dif) >= _PL_ExplorerVisibleLines)
                {
                    int aux = _FirstLineShowed + dif;

                    if (aux < 1)
                    {
                        _ReferenceLine = _SelectedLine;
                        _FirstLineShowed = 1;
                        UpdateExplorerScreen();
                    }
                    else
                    {
                        _FirstLineShowed = _FirstLineShowed + dif;
                        UpdateExplorerScreen();
                    }
                }
                else
                {
                    int tempIndex = _ReferenceLine + dif;
                    // When the highlight would move above row 1, the page moves up by the excess
                    // and the highlight stays on row 1.
                    if (tempIndex < 1)
                    {
                        // For example, row 2 with a jump of -4 gives tempIndex -2, so the first
                        // shown line drops by 3 and the highlight sits on row 1.
                        _FirstLineShowed = _FirstLineShowed + (tempIndex - 1);
                        _ReferenceLine = 1;
                        UpdateExplorerScreen();
                    }
                    else
                    {
                        _ReferenceLine = tempIndex;
                        UpdateExplorerScreen();
                    }
                }
            }
        }

        private void Pgm_Click(object sender, EventArgs e)
        {
            // The row comes from the suffix after the clicked control's fixed name prefix: 5
            // characters for pnPgm, 3 for pbL, 7 for lbNameL and lbSizeL, and 14 for
            // lbDescriptionL. Any other sender leaves it 0.
            int _line = 0;
            if (sender is CncPanelEx.CncPanelEx)
            {
                if ((sender as CncPanelEx.CncPanelEx).Name.Contains("pnPgm"))
                    _line = int.Parse((sender as CncPanelEx.CncPanelEx).Name.Substring(5));
            }
            if (sender is PictureBoxEx.PictureBoxEx)
            {
                if ((sender as PictureBoxEx.PictureBoxEx).Name.Contains("pbL"))
                {
                    _line = int.Parse((sender as PictureBoxEx.PictureBoxEx).Name.Substring(3));
                }
            }
            if (sender is Label)
            {
                if ((sender as Label).Name.Contains("lbNameL"))
                    _line = int.Parse((sender as Label).Name.Substring(7));
                if ((sender as Label).Name.Contains("lbSizeL"))
                    _line = int.Parse((sender as Label).Name.Substring(7));
                if ((sender as Label).Name.Contains("lbDescriptionL"))
                    _line = int.Parse((sender as Label).Name.Substring(14));
            }

            if (_line > 0)
            {
                _ReferenceLine = _line;
                // The clicked row maps to line _FirstLineShowed + row - 1, and the scrollbar is
                // set to that line minus one while the page stays as it is.
                _SelectedLine = _FirstLineShowed + _line - 1;
                vsBarExplorer.Reposition(_SelectedLine - 1);
                _ChangeFolder = false;
                UpdateExplorerScreen();
            }
            // Runs even when no row was identified, so any click on a non-empty list clears the
            // folder-change flag, redraws and enables the select button.
            if (_TotalLines > 0)
            {
                _ChangeFolder = false;
                UpdateExplorerScreen();
                btExplorerSelectProgram.Enabled = true;
            }
        }

        private void Pgm_DoubleClick(object sender, EventArgs e)
        {
            // SendKeys.Send queues an Enter keystroke to the active window, so a double click acts
            // as Enter on whichever control has focus.
            SendKeys.Send("{ENTER}");
        }

        #endregion explorer

        #region folders

        //============================================================
        // folder select button events
        //------------------------------------------------------------

        private void pnDir1_Click(object sender, EventArgs e)
        {
            // Button 1 shows _DirectoriesPath[0] with type _DirectoriesTypes[0]. _ChangeFolder is
            // set before UpdateFiles, so redraws keep rows unhighlighted until a click or scroll.
            // Unlike buttons 2 to 14, this handler also sets the button and header texts back to
            // the CNC-folder wording when the folder is not the USB folder.
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[0];
            _CurrentType = _DirectoriesTypes[0];
            UpdateFiles(_CurrentFolder);
            // UpdateFoldersColors takes the 1-based button number, while the arrays above use the
            // 0-based index.
            UpdateFoldersColors(1);

            // The USB test is an exact string comparison with _UsbDriverFolder. On a match, the
            // buttons offer to show and copy to the CNC drive, and the header shows the USB label
            // measured in the header font.
            if (_UsbDriverFolder == _DirectoriesPath[0])
            {
                _UsbDriveSelected = true;
                btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
                btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
                lbDir.Text = _MessageUsbFolder;
                lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
            }
            else
            {
                _UsbDriveSelected = false;
                btChangeSelectedFolder.BT_Text = _MessageShowUsbDrive;
                btExplorerCopyProgram.BT_Text = _MessageCopyToUsbDrive;
                lbDir.Text = _MessageCncFolder;
                lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
            }
        }

        /// <summary>
        /// Works like button 1 for index 1, except that a non-USB folder only clears
        /// _UsbDriveSelected and returns, leaving the button and header texts as they were.
        /// </summary>
        private void pnDir2_Click(object sender, EventArgs e)
        {
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[1];
            _CurrentType = _DirectoriesTypes[1];
            UpdateFiles(_CurrentFolder);
            UpdateFoldersColors(2);

            // The USB test runs after the file update, so the list is already refreshed when the
            // texts change.
            if (_UsbDriverFolder != _DirectoriesPath[1])
            {
                _UsbDriveSelected = false;
                return;
            }

            _UsbDriveSelected = true;
            btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
        }

        /// <summary>
        /// Button 3: index 2 of the path and type arrays, colour slot 3, with the same USB-only
        /// text update as button 2.
        /// </summary>
        private void pnDir3_Click(object sender, EventArgs e)
        {
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[2];
            _CurrentType = _DirectoriesTypes[2];
            UpdateFiles(_CurrentFolder);
            UpdateFoldersColors(3);

            if (_UsbDriverFolder != _DirectoriesPath[2])
            {
                _UsbDriveSelected = false;
                return;
            }

            _UsbDriveSelected = true;
            btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
        }

        /// <summary>
        /// Button 4: index 3 and colour slot 4; the texts change only when this path equals
        /// _UsbDriverFolder.
        /// </summary>
        private void pnDir4_Click(object sender, EventArgs e)
        {
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[3];
            _CurrentType = _DirectoriesTypes[3];
            UpdateFiles(_CurrentFolder);
            UpdateFoldersColors(4);

            if (_UsbDriverFolder != _DirectoriesPath[3])
            {
                _UsbDriveSelected = false;
                return;
            }

            _UsbDriveSelected = true;
            btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
        }

        /// <summary>
        /// Button 5: index 4 and colour slot 5, with the same return-early pattern for non-USB
        /// folders.
        /// </summary>
        private void pnDir5_Click(object sender, EventArgs e)
        {
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[4];
            _CurrentType = _DirectoriesTypes[4];
            UpdateFiles(_CurrentFolder);
            UpdateFoldersColors(5);

            if (_UsbDriverFolder != _DirectoriesPath[4])
            {
                _UsbDriveSelected = false;
                return;
            }

            _UsbDriveSelected = true;
            btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
        }

        /// <summary>
        /// Button 6: index 5 and colour slot 6; a non-USB folder clears _UsbDriveSelected and keeps
        /// the current texts.
        /// </summary>
        private void pnDir6_Click(object sender, EventArgs e)
        {
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[5];
            _CurrentType = _DirectoriesTypes[5];
            UpdateFiles(_CurrentFolder);
            UpdateFoldersColors(6);

            if (_UsbDriverFolder != _DirectoriesPath[5])
            {
                _UsbDriveSelected = false;
                return;
            }

            _UsbDriveSelected = true;
            btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
        }

        /// <summary>
        /// Button 7: index 6 and colour slot 7, following the same steps as button 2.
        /// </summary>
        private void pnDir7_Click(object sender, EventArgs e)
        {
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[6];
            _CurrentType = _DirectoriesTypes[6];
            UpdateFiles(_CurrentFolder);
            UpdateFoldersColors(7);

            if (_UsbDriverFolder != _DirectoriesPath[6])
            {
                _UsbDriveSelected = false;
                return;
            }

            _UsbDriveSelected = true;
            btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
        }

        /// <summary>
        /// Button 8: index 7 and colour slot 8; the path must exist at that array index when the
        /// button is clicked.
        /// </summary>
        private void pnDir8_Click(object sender, EventArgs e)
        {
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[7];
            _CurrentType = _DirectoriesTypes[7];
            UpdateFiles(_CurrentFolder);
            UpdateFoldersColors(8);

            if (_UsbDriverFolder != _DirectoriesPath[7])
            {
                _UsbDriveSelected = false;
                return;
            }

            _UsbDriveSelected = true;
            btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
        }

        /// <summary>
        /// Button 9: index 8 and colour slot 9, with the USB texts applied only on an exact path
        /// match.
        /// </summary>
        private void pnDir9_Click(object sender, EventArgs e)
        {
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[8];
            _CurrentType = _DirectoriesTypes[8];
            UpdateFiles(_CurrentFolder);
            UpdateFoldersColors(9);

            if (_UsbDriverFolder != _DirectoriesPath[8])
            {
                _UsbDriveSelected = false;
                return;
            }

            _UsbDriveSelected = true;
            btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
        }

        /// <summary>
        /// Button 10: index 9 and colour slot 10, following the same steps as button 2.
        /// </summary>
        private void pnDir10_Click(object sender, EventArgs e)
        {
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[9];
            _CurrentType = _DirectoriesTypes[9];
            UpdateFiles(_CurrentFolder);
            UpdateFoldersColors(10);

            if (_UsbDriverFolder != _DirectoriesPath[9])
            {
                _UsbDriveSelected = false;
                return;
            }

            _UsbDriveSelected = true;
            btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
        }

        /// <summary>
        /// Button 11: index 10 and colour slot 11; _ChangeFolder is set before the update, as in
        /// every folder button.
        /// </summary>
        private void pnDir11_Click(object sender, EventArgs e)
        {
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[10];
            _CurrentType = _DirectoriesTypes[10];
            UpdateFiles(_CurrentFolder);
            UpdateFoldersColors(11);

            if (_UsbDriverFolder != _DirectoriesPath[10])
            {
                _UsbDriveSelected = false;
                return;
            }

            _UsbDriveSelected = true;
            btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
        }

        /// <summary>
        /// Button 12: index 11 and colour slot 12, with the same return-early pattern for non-USB
        /// folders.
        /// </summary>
        private void pnDir12_Click(object sender, EventArgs e)
        {
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[11];
            _CurrentType = _DirectoriesTypes[11];
            UpdateFiles(_CurrentFolder);
            UpdateFoldersColors(12);

            if (_UsbDriverFolder != _DirectoriesPath[11])
            {
                _UsbDriveSelected = false;
                return;
            }

            _UsbDriveSelected = true;
            btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
        }

        /// <summary>
        /// Button 13: index 12 and colour slot 13, following the same steps as button 2.
        /// </summary>
        private void pnDir13_Click(object sender, EventArgs e)
        {
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[12];
            _CurrentType = _DirectoriesTypes[12];
            UpdateFiles(_CurrentFolder);
            UpdateFoldersColors(13);

            if (_UsbDriverFolder != _DirectoriesPath[12])
            {
                _UsbDriveSelected = false;
                return;
            }

            _UsbDriveSelected = true;
            btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
        }

        /// <summary>
        /// Button 14: index 13 and colour slot 14, the last of the folder buttons; it follows the
        /// same steps as button 2.
        /// </summary>
        private void pnDir14_Click(object sender, EventArgs e)
        {
            if (_Directories == null)
                return;

            _ChangeFolder = true;
            _CurrentFolder = _DirectoriesPath[13];
            _CurrentType = _DirectoriesTypes[13];
            UpdateFiles(_CurrentFolder);
            UpdateFoldersColors(14);

            if (_UsbDriverFolder != _DirectoriesPath[13])
            {
                _UsbDriveSelected = false;
                return;
            }

            _UsbDriveSelected = true;
            btChangeSelectedFolder.BT_Text = _MessageShowCncDrive;
            btExplorerCopyProgram.BT_Text = _MessageCopyToCncDrive;
            lbDir.Text = _MessageUsbFolder;
            lbDir.Size = General.Misc.MeasureString(lbDir.Text, _PL_FontOfHeader);
        }

        #endregion folders
    }
}
