/*
 * Shows the Cnc's parameter list as reused line panels under a header, with a scroll bar when the
 * list is longer than the lines that fit. One value at a time is edited in a text box laid over
 * the selected line. LoadParameters pulls the list from _Cnc when the Cnc initialises, when the
 * screen is selected and when the channel reports changed parameters. ArrangeLines sizes the
 * header, lines and scroll bar from the fonts, and ShowLines then writes the parameters from
 * _FirstLine on. _SelectedLine, _FirstLine and _Editing are the shared state moved by CNC keys,
 * clicks and the scroll bar; a saved edit goes through _Cnc.SetParameter and the list is reread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BRANELOR.Components.General;
using ScrollEventArgs = BRANELOR.Components.General.ScrollEventArgs;

namespace BRANELOR.Components.ParameterEditor
{
    /// <summary>
    /// Lists the Cnc's parameters (number, description, value, unit) and lets a user whose level
    /// allows it change a value in place; the Cnc saves it.
    /// </summary>
    public partial class ParameterEditor : CncUserControl
    {
        #region Properties
        /// <summary>
        /// When true, _Cnc_KeyPressed ignores every CNC key; clicks and the text box's own Enter
        /// and Escape still work.
        /// </summary>
        public bool BlockKeyboard { get; set; }
        public Color ButtonBackColor { get; set; } = Color.Orange;
        public Color LineColor { get; set; } = Color.White;
        public Color LineDescriptionColor { get; set; } = Color.SteelBlue;
        public Color LineEditingColor { get; set; } = Color.SteelBlue;
        public Color LineSelectedColor { get; set; } = Color.Orange;
        public Color ScrollBarColor { get; set; } = SystemColors.Control;
        public Color ScrollBarCursorColor { get; set; } = Color.Gray;
        public Font FontOfContent { get; set; } = new Font("Microsoft Sans Serif", 14F);
        public Font FontOfHeader { get; set; } = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
        public Font FontOfMenusContent { get; set; } = new Font("Microsoft Sans Serif", 14F);
        public Font FontOfMenusHeader { get; set; } = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
        /// <summary>
        /// Pixels taken from the right of the lines when the scroll bar is shown.
        /// </summary>
        public int ScrollBarWidth { get; set; } = 40;
        /// <summary>
        /// Extra gap in pixels below the header and between lines, added to the one-pixel
        /// separator.
        /// </summary>
        public int Space { get; set; }
        public int TimeToUpdate { get; set; } = 400;
        /// <summary>
        /// Percent of the lines' width given to the unit column; ValueFieldWidthPerc does the same
        /// for the value. At 560 pixels, 11 % and 30 % give 61 and 168.
        /// </summary>
        public int UnitFieldWidthPerc { get; set; } = 11;
        public int ValueFieldWidthPerc { get; set; } = 30;
        #endregion

        #region Private variables & Definitions
        /// <summary> Translation ids of the texts (ParameterEditor.xml) </summary>
        private const int MSG_NUMBER = 0;
        private const int MSG_DESCRIPTION = 1;
        private const int MSG_VALUE = 2;
        private const int MSG_UNIT = 3;
        private const int MSG_LEVEL_NOT_ALLOWED = 4;
        private const int MSG_NOT_A_NUMBER = 5;
        private const int MSG_NOT_SAVED = 6;

        /// <summary> Pixels around the text of a cell </summary>
        private const int TEXT_MARGIN = 4;

        /// <summary> One visible line of the list </summary>
        private class ParameterLine
        {
            public Panel Line;
            public Label Number;
            public Label Description;
            public Label Value;
            public Label Unit;
        }

        /// <summary>
        /// Replaced as a whole by each LoadParameters call; the indexes kept in the fields below
        /// are positions in this list, not parameter numbers.
        /// </summary>
        private List<CNC_PARAMETER> _Parameters = new List<CNC_PARAMETER>();
        /// <summary>
        /// Line panels in pnLines, reused across arrangements: entry i shows _Parameters[_FirstLine
        /// + i], and every control in it has Tag i.
        /// </summary>
        private readonly List<ParameterLine> _Lines = new List<ParameterLine>();
        /// <summary> Index in _Parameters of the first visible line </summary>
        private int _FirstLine;
        /// <summary> Index in _Parameters of the selected parameter, -1 with none </summary>
        private int _SelectedLine = -1;
        /// <summary>
        /// True while tbValue is open over the selected line. It gives that line LineEditingColor
        /// and makes the Up and Down keys do nothing.
        /// </summary>
        private bool _Editing;
        #endregion

        #region Constructor
        public ParameterEditor()
        {
            InitializeComponent();
            // The list changes only on the Cnc's events, so no refresh thread is needed.
            _ComponentUseThread = false;
        }
        #endregion

        #region CNC
        /// <summary>
        /// Subscribes to the execution channel's parameter changes when there is a channel, then
        /// fills the list once.
        /// </summary>
        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            if (_ExeChannel != null)
            {
                _ExeChannel.ParametersChanged += _ExeChannel_ParametersChanged;
            }
            LoadParameters();
        }

        protected override void _Cnc_ScreenUpdate()
        {
            // Layout waits until the host form has resumed its layout, except in the designer.
            if (!CncForm.IsResumedLayout && !Misc.IsDesignMode()) return;
            ArrangeLines();
        }

        protected override void _Cnc_LanguageUpdate()
        {
            lbHeaderNumber.Text = TranslationMessage(MSG_NUMBER);
            lbHeaderDescription.Text = TranslationMessage(MSG_DESCRIPTION);
            lbHeaderValue.Text = TranslationMessage(MSG_VALUE);
            lbHeaderUnit.Text = TranslationMessage(MSG_UNIT);
            // The width of the number column depends on its title.
            if (CncForm.IsResumedLayout) ArrangeLines();
        }

        /// <summary>
        /// Rereads the list each time the screen is selected so the values are current, and takes
        /// the focus so the list gets the keys.
        /// </summary>
        protected override void _Cnc_ScreenSelected()
        {
            LoadParameters();
            Focus();
        }

        protected override void _Cnc_ScreenChanged()
        {
            // Leaving the screen drops an open edit without saving it.
            if (_Editing && !IsControlInCurrentScreen()) EndEditing();
        }

        /// <summary>
        /// ENT opens the edit, or saves it if one is open; NO_ENT cancels it. Up and Down move the
        /// selection only when no edit is open, and other keys are ignored.
        /// </summary>
        protected override void _Cnc_KeyPressed(object sender, CncKeyPressEventArgs e)
        {
            if (BlockKeyboard) return;
            switch ((Cnc.Cnc.VK_BRANELOR)e.KeyCode)
            {
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_UP:
                    if (!_Editing) SelectLine(_SelectedLine - 1);
                    break;
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_DOWN:
                    if (!_Editing) SelectLine(_SelectedLine + 1);
                    break;
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_ENT:
                    if (_Editing) ConfirmEditing();
                    else StartEditing();
                    break;
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_NO_ENT:
                    if (_Editing) EndEditing();
                    break;
            }
        }

        /// <summary>
        /// The handler checks InvokeRequired, so it works whichever thread raises it; BeginInvoke
        /// rereads on the UI thread without making the raiser wait.
        /// </summary>
        private void _ExeChannel_ParametersChanged(object sender, CNC_PARAMETERS_GLOBAL global, CNC_PARAMETERS_PLC plc, CNC_PARAMETERS_AXIS axis)
        {
            if (InvokeRequired)
            {
                BeginInvoke((Action)LoadParameters);
                return;
            }
            LoadParameters();
        }
        #endregion

        #region List
        /// <summary> Reads the parameters from the Cnc, keeping the selected line </summary>
        private void LoadParameters()
        {
            // Without a Cnc there is nothing to read, and the list stays as it was.
            if (_Cnc == null) return;
            _Parameters = _Cnc.GetParametersList();
            // Keeps the selection inside the new list. If index 25 was selected and the new list
            // holds 20 parameters, it becomes 19; an empty list gives -1.
            if (_SelectedLine >= _Parameters.Count) _SelectedLine = _Parameters.Count - 1;
            // A list with no selection starts at its first parameter.
            if (_SelectedLine < 0 && _Parameters.Count > 0) _SelectedLine = 0;
            if (CncForm.IsResumedLayout) ArrangeLines();
        }

        /// <summary>
        /// Places the header, as many lines as fit in the height and the scroll bar (shown only
        /// when there are more parameters than lines), then shows the parameters.
        /// </summary>
        private void ArrangeLines()
        {
            SuspendLayout();
            // Header and line heights are the measured height of a sample text in each font, plus
            // a margin above and below.
            int headerH = Misc.MeasureString("Memç", FontOfHeader).Height + 2 * TEXT_MARGIN;
            int lineH = Misc.MeasureString("Memç", FontOfContent).Height + 2 * TEXT_MARGIN;
            // One pixel of the list's back colour separates the lines.
            int linePitch = lineH + Space + 1;
            int linesTop = headerH + Space;
            int linesH = Math.Max(0, ClientSize.Height - linesTop);
            // The last line needs no gap after it, so Space + 1 is added back. With lineH 30 and
            // Space 2 the pitch is 33, and 300 pixels fit (300 + 3) / 33 = 9 lines, using 9 × 33 −
            // 3 = 294. At least one line is kept even when none fits.
            int visibleLines = Math.Max(1, (linesH + Space + 1) / linePitch);
            // The scroll bar is needed only when the parameters outnumber the lines; when shown,
            // it narrows the lines by its width plus a gap.
            bool scroll = _Parameters.Count > visibleLines;
            int linesW = Math.Max(0, ClientSize.Width - (scroll ? ScrollBarWidth + Space : 0));

            // Columns: value and unit by percentage, the number narrow, the description the rest.
            int numberW = Math.Max(Misc.MeasureString("0000", FontOfContent).Width, Misc.MeasureString(lbHeaderNumber.Text, FontOfHeader).Width) + 2 * TEXT_MARGIN;
            // Example: 560 pixels at 30 % and 11 % with a 60-pixel number column give a value
            // column of 168, a unit column of 61 and a description column of 271.
            int valueW = linesW * ValueFieldWidthPerc / 100;
            int unitW = linesW * UnitFieldWidthPerc / 100;
            int descriptionW = Math.Max(0, linesW - numberW - valueW - unitW);

            // The header spans the whole width, over the scroll bar too, while the lines use
            // linesW.
            pnHeader.Bounds = new Rectangle(0, 0, ClientSize.Width, headerH);
            pnHeader.BackColor = LineDescriptionColor;
            foreach (Label header in new[] { lbHeaderNumber, lbHeaderDescription, lbHeaderValue, lbHeaderUnit })
            {
                header.Font = FontOfHeader;
                header.ForeColor = TextColor(LineDescriptionColor);
            }
            PlaceCells(lbHeaderNumber, lbHeaderDescription, lbHeaderValue, lbHeaderUnit, numberW, descriptionW, valueW, headerH);

            while (_Lines.Count < visibleLines) _Lines.Add(NewLine(_Lines.Count));
            // Disposing a surplus panel also takes it and its labels out of pnLines.
            while (_Lines.Count > visibleLines)
            {
                _Lines[_Lines.Count - 1].Line.Dispose();
                _Lines.RemoveAt(_Lines.Count - 1);
            }
            for (int i = 0; i < _Lines.Count; i++)
            {
                ParameterLine line = _Lines[i];
                // Line i sits i pitches down in pnLines, and the pitch leaves Space plus one pixel
                // of pnLines' colour below it.
                line.Line.Bounds = new Rectangle(0, i * linePitch, linesW, lineH);
                foreach (Control cell in line.Line.Controls) cell.Font = FontOfContent;
                PlaceCells(line.Number, line.Description, line.Value, line.Unit, numberW, descriptionW, valueW, lineH);
            }
            tbValue.Font = FontOfContent;
            // The list's back colour shows only between the lines in use.
            pnLines.Bounds = new Rectangle(0, linesTop, linesW, Math.Min(linesH, Math.Max(0, Math.Min(_Parameters.Count, visibleLines) * linePitch - Space - 1)));

            vsbParameters.Visible = scroll;
            vsbParameters.Bounds = new Rectangle(ClientSize.Width - ScrollBarWidth, linesTop, ScrollBarWidth, linesH);
            vsbParameters.BarColor = ScrollBarColor;
            vsbParameters.BarCursorColor = ScrollBarCursorColor;
            if (scroll)
            {
                // The bar spans every parameter index and pages by one screenful; the scroll
                // handler clamps the value it reports to the last full page.
                vsbParameters.Maximum = _Parameters.Count - 1;
                vsbParameters.LargeChange = visibleLines;
                vsbParameters.SmallChange = 1;
            }
            // SetFirstLine clamps with _Lines.Count, so it must run after lines were added or
            // removed. The selection is then brought into view before the lines are written.
            SetFirstLine(_FirstLine);
            if (_SelectedLine >= 0) ShowSelectedLine();
            ShowLines();
            ResumeLayout();
        }

        /// <summary>
        /// Lays four cells side by side in their parent. The value cell is TEXT_MARGIN narrower
        /// than its column and the unit starts TEXT_MARGIN past that column's end, leaving two
        /// margins between the value text and the unit. The unit takes the rest of the parent's
        /// width, so every label must already have a parent.
        /// </summary>
        private static void PlaceCells(Label number, Label description, Label value, Label unit, int numberW, int descriptionW, int valueW, int height)
        {
            number.Bounds = new Rectangle(0, 0, numberW, height);
            description.Bounds = new Rectangle(number.Right, 0, descriptionW, height);
            value.Bounds = new Rectangle(description.Right, 0, Math.Max(0, valueW - TEXT_MARGIN), height);
            int unitLeft = description.Right + valueW + TEXT_MARGIN;
            unit.Bounds = new Rectangle(unitLeft, 0, Math.Max(0, number.Parent.Width - unitLeft), height);
        }

        /// <summary>
        /// Builds line panel number index with its four cells, each tagged with index so a click
        /// knows its row. It wires click and double click on the panel and on every cell, then adds
        /// the panel to pnLines.
        /// </summary>
        private ParameterLine NewLine(int index)
        {
            ParameterLine line = new ParameterLine
            {
                Line = new Panel { Name = "pnLine" + index, Tag = index },
                Number = new Label { Name = "lbNumber" + index, Tag = index, TextAlign = ContentAlignment.MiddleCenter },
                Description = new Label { Name = "lbDescription" + index, Tag = index, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true },
                Value = new Label { Name = "lbValue" + index, Tag = index, TextAlign = ContentAlignment.MiddleRight },
                Unit = new Label { Name = "lbUnit" + index, Tag = index, TextAlign = ContentAlignment.MiddleLeft }
            };
            line.Line.Controls.AddRange(new Control[] { line.Number, line.Description, line.Value, line.Unit });
            line.Line.Click += Line_Click;
            line.Line.DoubleClick += Line_DoubleClick;
            foreach (Control cell in line.Line.Controls)
            {
                cell.Click += Line_Click;
                cell.DoubleClick += Line_DoubleClick;
            }
            pnLines.Controls.Add(line.Line);
            return line;
        }

        /// <summary> Writes the visible parameters in the lines, with the colour of their state </summary>
        private void ShowLines()
        {
            for (int i = 0; i < _Lines.Count; i++)
            {
                ParameterLine line = _Lines[i];
                int index = _FirstLine + i;
                // Rows past the end of the list are hidden, as on a short list.
                if (index >= _Parameters.Count)
                {
                    line.Line.Visible = false;
                    continue;
                }
                CNC_PARAMETER parameter = _Parameters[index];
                line.Number.Text = parameter.Number.ToString();
                line.Description.Text = parameter.Description;
                line.Value.Text = FormatValue(parameter.Value);
                line.Unit.Text = parameter.Unit;
                // Only the selected row gets a colour of its own: LineEditingColor while editing,
                // otherwise LineSelectedColor.
                Color back = index != _SelectedLine ? LineColor : _Editing ? LineEditingColor : LineSelectedColor;
                line.Line.BackColor = back;
                foreach (Control cell in line.Line.Controls)
                {
                    cell.BackColor = back;
                    cell.ForeColor = TextColor(back);
                }
                line.Line.Visible = true;
            }

            // This is the selection's row among the visible lines; the text box is shown only when
            // that row is on screen.
            int selected = _SelectedLine - _FirstLine;
            if (_Editing && selected >= 0 && selected < _Lines.Count)
            {
                ParameterLine line = _Lines[selected];
                // tbValue is a child of pnLines like the line panels, so it is placed using the
                // line's Top, centred vertically and kept inside the value cell's margins.
                tbValue.Bounds = new Rectangle(line.Value.Left + TEXT_MARGIN, line.Line.Top + (line.Line.Height - tbValue.Height) / 2, line.Value.Width - 2 * TEXT_MARGIN, tbValue.Height);
                // Line panels added after it lie above it in z-order, so it is brought to the
                // front.
                tbValue.BringToFront();
                tbValue.Visible = true;
            }
            else
            {
                tbValue.Visible = false;
            }
        }

        /// <summary> Black text on light colours, white text on dark ones </summary>
        private static Color TextColor(Color back)
        {
            // GetBrightness is the HSL lightness from 0 to 1. SteelBlue gives about 0.49 and so
            // white text; Orange gives exactly 0.5 and so black text.
            return back.GetBrightness() < 0.5F ? Color.White : Color.Black;
        }

        private static string FormatValue(float value)
        {
            // Invariant culture always writes a point, e.g. 12.5 as 12.5, which matches how
            // ConfirmEditing parses.
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary> Sets the first visible line, kept so that the last page is full </summary>
        private void SetFirstLine(int first)
        {
            // Clamps to the range that keeps the last page full: 25 parameters and 9 lines allow 0
            // to 16. With fewer parameters than lines, the upper end goes negative and 0 wins.
            _FirstLine = Math.Max(0, Math.Min(first, _Parameters.Count - _Lines.Count));
            // The bar's value is updated only when the bar is shown.
            if (vsbParameters.Visible) vsbParameters.Value = _FirstLine;
        }

        /// <summary> Scrolls so that the selected line is visible </summary>
        private void ShowSelectedLine()
        {
            // Scrolls as little as needed: up so the selection becomes the top row, or down so it
            // becomes the bottom row.
            if (_SelectedLine < _FirstLine) SetFirstLine(_SelectedLine);
            else if (_SelectedLine >= _FirstLine + _Lines.Count) SetFirstLine(_SelectedLine - _Lines.Count + 1);
        }

        private void SelectLine(int index)
        {
            // Out-of-range indexes are ignored, so Up on the first line or Down on the last does
            // nothing.
            if (index < 0 || index >= _Parameters.Count) return;
            // Another line ends the editing of the selected one.
            if (_Editing && index != _SelectedLine) EndEditing();
            _SelectedLine = index;
            ShowSelectedLine();
            ShowLines();
        }

        private void Line_Click(object sender, EventArgs e)
        {
            // Tag is the row among the visible lines; adding _FirstLine turns it into the
            // parameter index.
            SelectLine(_FirstLine + (int)((Control)sender).Tag);
            // Focus goes to the list unless an edit is still open on the clicked line, in which
            // case the text box keeps it.
            if (!_Editing) Focus();
        }

        private void Line_DoubleClick(object sender, EventArgs e)
        {
            SelectLine(_FirstLine + (int)((Control)sender).Tag);
            // The clicked line is selected first, so the edit opens on that parameter.
            StartEditing();
        }

        private void vsbParameters_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling drops an open edit, so the text box is never left over a line showing
            // another parameter.
            if (_Editing) EndEditing();
            // Same clamp as SetFirstLine, but the bar's own value is not written back.
            _FirstLine = Math.Max(0, Math.Min(e.NewValue, _Parameters.Count - _Lines.Count));
            ShowLines();
        }

        /// <summary> The arrows are the list's keys, so the form does not move the focus with them </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }
        #endregion

        #region Editing
        /// <summary> True when the current user's level is at or above the parameter's </summary>
        private bool IsLevelAllowed(CNC_PARAMETER parameter)
        {
            // OPERATOR is the starting value passed to GetUser by reference. The check compares
            // MODE_USER values: a user value less than or equal to the parameter's Level is
            // allowed.
            Cnc.Cnc.MODE_USER user = Components.Cnc.Cnc.MODE_USER.OPERATOR;
            _Cnc.GetUser(ref user);
            return user <= parameter.Level;
        }

        private void Warning(int messageId)
        {
            _Cnc.warningMonitor1.WarningMessage(TranslationMessage(messageId), 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
        }

        /// <summary> Opens the value of the selected parameter for editing, if the user's level allows it </summary>
        private void StartEditing()
        {
            // Does nothing while an edit is already open or when there is no valid selection.
            if (_Editing || _SelectedLine < 0 || _SelectedLine >= _Parameters.Count) return;
            if (!IsLevelAllowed(_Parameters[_SelectedLine]))
            {
                Warning(MSG_LEVEL_NOT_ALLOWED);
                return;
            }
            // _Editing is set before ShowLines, so the line takes LineEditingColor and the text
            // box appears over it.
            _Editing = true;
            tbValue.Text = FormatValue(_Parameters[_SelectedLine].Value);
            ShowSelectedLine();
            ShowLines();
            tbValue.Focus();
            // Selecting all lets the first typed key replace the old value.
            tbValue.SelectAll();
        }

        /// <summary> Closes the editing without saving </summary>
        private void EndEditing()
        {
            // Read before ShowLines hides the text box, because hiding it can move the focus away.
            bool focused = tbValue.Focused;
            _Editing = false;
            ShowLines();
            // Focus returns to the editor only if the text box had it, so the keys go back to the
            // list.
            if (focused) Focus();
        }

        /// <summary> Saves the typed value through the Cnc; a refused value leaves the old one </summary>
        private void ConfirmEditing()
        {
            // Commas become points so both decimal marks parse under invariant culture: 12,5 is
            // read as 12.5. The text is taken before EndEditing hides the box.
            string text = tbValue.Text.Trim().Replace(',', '.');
            float value;
            // The edit is closed first, so every outcome below leaves it closed.
            EndEditing();
            if (_SelectedLine < 0 || _SelectedLine >= _Parameters.Count) return;
            CNC_PARAMETER parameter = _Parameters[_SelectedLine];
            // NaN and infinity parse as floats but are refused like any other non-number.
            if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) || float.IsNaN(value) || float.IsInfinity(value))
            {
                Warning(MSG_NOT_A_NUMBER);
                return;
            }
            if (!_Cnc.SetParameter(parameter.Group, parameter.Number, value))
            {
                // A refusal is reported as a level problem when the user's level does not allow
                // the change, and otherwise as not saved.
                Warning(IsLevelAllowed(parameter) ? MSG_NOT_SAVED : MSG_LEVEL_NOT_ALLOWED);
                return;
            }
            // Rereads the list so the line shows the value the Cnc now holds.
            LoadParameters();
        }

        private void tbValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter and Escape are handled here; all other keys edit the text.
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape) return;
            // With the CNC keys on, the Cnc has already passed this key on as KEY_NAV_ENT or
            // KEY_NAV_NO_ENT, which ended the editing.
            if (_Editing)
            {
                if (e.KeyCode == Keys.Enter) ConfirmEditing();
                else EndEditing();
            }
            // Marking the key handled and suppressing its KeyPress stops Enter and Escape from
            // going any further, even when the edit was already closed.
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
        #endregion
    }
}
