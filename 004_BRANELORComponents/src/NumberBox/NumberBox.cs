/*
 * Implements a WinForms text box that accepts only a signed decimal number within set
 * integer-digit, fractional-digit and minimum/maximum limits. OnKeyPress is the central filter. It
 * copies Text into numParcial and applies the key there, at the caret or over the selection. It
 * then either writes the result into Text and marks the key handled, or leaves the key unhandled
 * so the base TextBox inserts it. Limit violations raise ErrorLimit, ErrorIntegerDigits or
 * ErrorFractionDigits instead of changing the text. OnGotFocus saves the value Esc restores,
 * OnMouseDown can hand editing to a numeric keyboard dialog, and OnLostFocus replaces incomplete
 * entries such as "-" or "0." with a value taken from the limits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Globalization;
using System.ComponentModel;

namespace BRANELOR.Components.NumberBox
{
    /// <summary>
    /// Derives from TextBox, so standard editing, selection and focus behaviour stay in place while
    /// the overrides below step in on keys, focus and mouse presses.
    /// </summary>
    public class NumberBox : TextBox
    {
        /// <summary>
        /// Signature shared by the error events; every raise below passes a new, empty EventArgs.
        /// </summary>
        public delegate void LimitErrorTest(object sender, EventArgs e);
        public delegate void LimitFracDigTest(object sender, EventArgs e);
        public delegate void LimitIntDigTest(object sender, EventArgs e);
        /// <summary>
        /// Raised when a value falls outside the range: from the '.', '-' and Enter handling in
        /// OnKeyPress, and from ValidateNumber. The text is not changed when it fires.
        /// </summary>
        public event LimitErrorTest ErrorLimit;
        /// <summary>
        /// Raised when a typed digit would give more integer digits than DigitsInteger; a leading
        /// minus sign is not counted.
        /// </summary>
        public event LimitIntDigTest ErrorIntegerDigits;
        /// <summary>
        /// Raised when a '.' or digit would leave more digits after the point than
        /// DigitsFractional.
        /// </summary>
        public event LimitIntDigTest ErrorFractionDigits;
        
        /// <summary>
        /// Each On... method raises its event only when a handler is attached; being virtual, a
        /// subclass can react before or instead of the handlers.
        /// </summary>
        protected virtual void OnErrorLimit(EventArgs e)
        {
            if (ErrorLimit != null)
                ErrorLimit(this, e);
        }
        protected virtual void OnErrorIntergerDigits(EventArgs e)
        {
            if (ErrorIntegerDigits != null)
                ErrorIntegerDigits(this, e);
        }
        protected virtual void OnErrorFractionDigits(EventArgs e)
        {
            if (ErrorFractionDigits != null)
                ErrorFractionDigits(this, e);
        }

        #region ATTRIBUTES

        /// <summary>
        /// Most digits allowed before the point. At 0 the integer-digit checks in OnKeyPress are
        /// off, because they require a positive value. With a positive DigitsFractional, a 0 here
        /// blocks typing '.' at all.
        /// </summary>
        private int _DigitsInteger;
        [Category("Cnc")]
        [DefaultValue(0)]
        [Browsable(true)]
        [Description("Number - Quantity of integer digits")]
        public int DigitsInteger
        {
            get { return _DigitsInteger; }
            set { _DigitsInteger = value; }
        }

        /// <summary>
        /// Most digits allowed after the point. At 0 or below, OnKeyDown suppresses the decimal
        /// keys and FormatNumber writes no fixed decimals. A positive value builds the "F" format
        /// used on Enter and in FormatNumber, e.g. 2 gives "F2", so 3.5 shows as 3.50.
        /// </summary>
        private int _DigitsFractional;
        [Category("Cnc")]
        [DefaultValue(0)]
        [Browsable(true)]
        [Description("Number - Quantity of fractional digits")]
        public int DigitsFractional
        {
            get { return _DigitsFractional; }
            set { _DigitsFractional = value; }
        }

        /// <summary>
        /// Upper bound. The range checks on '.', backspace and digits apply only when ValueMaximum
        /// is greater than ValueMinimum. When the two are equal, the Enter check and the '-' check
        /// treat every value as allowed.
        /// </summary>
        private float _ValueMaximum;
        [Category("Cnc")]
        [DefaultValue(1)]
        [Browsable(true)]
        [Description("Number - Maximum permitted value")]
        public float ValueMaximum
        {
            get { return _ValueMaximum; }
            set { _ValueMaximum = value; }
        }

        /// <summary>
        /// Lower bound. A negative minimum below the maximum is what lets '-' be typed. OnLostFocus
        /// falls back to this value when it is positive or when the maximum is negative.
        /// </summary>
        private float _ValueMinimum;

        [Category("Cnc")]
        [DefaultValue(1)]
        [Browsable(true)]
        [Description("Number - Minimum permitted value")]
        public float ValueMinimum
        {
            get { return _ValueMinimum; }
            set { _ValueMinimum = value; }
        }

        /// <summary>
        /// When true, Enter checks the value against the range and reformats it with
        /// DigitsFractional decimals. When false, Enter passes through with no check.
        /// </summary>
        private bool _NumberIsFormatted = true;

        [Category("Cnc")]
        [DefaultValue(0)]
        [Browsable(true)]
        [Description("Number will be formatted after lost focus, " +
                     "according the fractional digits")]
        public bool NumberIsFormatted
        {
            get { return _NumberIsFormatted; }
            set { _NumberIsFormatted = value; }
        }

        /// <summary>
        /// Background applied in OnGotFocus when the box is editable and OpenNumberKeyboard is set;
        /// OnLostFocus puts Color.Empty back.
        /// </summary>
        private Color _ControlSelected;
        [Category("Cnc")]
        [DefaultValue(1)]
        [Browsable(true)]
        [Description("Background color when control is focused")]
        public Color ControlSelected
        {
            get { return _ControlSelected; }
            set { _ControlSelected = value; }
        }

        /// <summary>
        /// Gates both the highlight and select-all in OnGotFocus and the keyboard dialog in
        /// OnMouseDown.
        /// </summary>
        private bool _OpenNumberKeyboard = true;
        [Category("Cnc")]
        [DefaultValue(true)]
        [Browsable(true)]
        [Description("Permission to open Number Keyboard")]
        public bool OpenNumberKeyboard
        {
            get { return _OpenNumberKeyboard; }
            set { _OpenNumberKeyboard = value; }
        }
        #endregion

        /// <summary>
        /// Value read from Text when focus arrives. Esc writes it back using en-US culture, so the
        /// separator is '.'.
        /// </summary>
        private float _CurrentValue;
        /// <summary>
        /// Candidate text built for the current key press. KeyPressSimul reads it after OnKeyPress
        /// to apply a synthetic key.
        /// </summary>
        private string numParcial = "";

        #region CONSTRUCTORS

        public NumberBox()
        {
        }

        ~NumberBox()
        {
        }
        #endregion

        #region METHODS

        /// <summary>
        /// Checks a candidate against the digit counts and, when NumberIsFormatted is set, against
        /// ValueMaximum, writing the accepted and possibly reformatted text into ValueNumber. A
        /// string without '.' skips the digit checks. A shape failure returns false before
        /// ValueNumber is set. A range failure raises ErrorLimit after ValueNumber was already
        /// written. E.g. with 3 integer and 2 fractional digits, "12.345" fails on its fraction,
        /// while "12.3" passes and, if read as 12.3 within range, becomes "12.30".
        /// </summary>
        private bool ValidateNumber(string TextNumber, ref string ValueNumber)
        {
            if (SelectionLength > 0)
                TextNumber = TextNumber.Substring(SelectionLength);
            string[] parts = TextNumber.Split('.');
            // When no fractional digits are allowed, any '.' makes the string invalid.
            if (_DigitsFractional <= 0)
            {
                if (parts.Length > 1)
                    return false;
            }
            if (parts.Length > 1)
            {
                if (parts[0].Length > _DigitsInteger)
                    return false;
                if (parts[1].Length > _DigitsFractional)
                    return false;
            }

            // Assignes the string to the referenced variable
            ValueNumber = TextNumber;

            if (NumberIsFormatted)
            {
                float NumTemp = 0;
                Float.TryParse(TextNumber, out NumTemp);
                // Only the upper bound is compared here, and equal bounds let every value through.
                if ((NumTemp <= _ValueMaximum) || (_ValueMinimum == _ValueMaximum))
                {
                    if (_DigitsFractional > 0)
                    {
                        // NumTemp1 is an out argument, so the minimum written first is always
                        // replaced by the value TryParse hands back.
                        float NumTemp1 = _ValueMinimum;
                        string Format = "F" + _DigitsFractional.ToString();
                        Float.TryParse(TextNumber, out NumTemp1);
                        // en-US culture fixes '.' as the separator, whatever the machine's
                        // regional settings are.
                        ValueNumber = NumTemp1.ToString(Format, new CultureInfo("en-US"));
                    }
                }
                else
                {
                    OnErrorLimit(new EventArgs());
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rewrites Text in a standard form. With fractional digits it uses fixed-point
        /// "F&lt;n&gt;" in en-US culture. Otherwise it uses the float's plain ToString, which takes
        /// the current culture and has no fixed decimals.
        /// </summary>
        public void FormatNumber()
        {
            // Creates a template and format the Value
            if (_DigitsFractional > 0)
            {
                float NumTemp;
                string Format;

                NumTemp = 0;
                Format = "F" + _DigitsFractional.ToString();
                Float.TryParse(this.Text, out NumTemp);
                this.Text = NumTemp.ToString(Format, new CultureInfo("en-US"));
            }
            else
            {
                float NumTemp = 0;
                Float.TryParse(this.Text, out NumTemp);
                 this.Text = NumTemp.ToString();
            }
        }

        /// <summary>
        /// KeyPressSimul runs a synthetic key through the same filter. If the filter accepts it,
        /// other than Esc or Enter, the candidate is written straight into Text and the caret goes
        /// to the end, because no real key press follows to insert the character.
        /// </summary>
        public void KeyPressSimul(KeyPressEventArgs e)
        {
            // A key the filter marked handled was already written into Text or rejected. So only
            // an unhandled key still needs its candidate applied here.
            OnKeyPress(e);
            if (!e.Handled && (e.KeyChar != Convert.ToChar(Keys.Escape)) && (e.KeyChar != Convert.ToChar(Keys.Return)))
            {
                this.Text = numParcial;
                this.SelectionStart = Text.Length;
                this.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Runs before KeyPress. SuppressKeyPress on the arrow keys keeps them from reaching the
        /// control, so the caret stays where OnKeyPress put it. When no fractional digits are
        /// allowed, the keypad decimal, comma and period keys are dropped, so their character never
        /// reaches OnKeyPress.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Up) || //virtual key code for arrow up
            (e.KeyCode == Keys.Down) || //virtual key code for arrow down
            (e.KeyCode == Keys.Right) || //virtual key code for arrow right
            (e.KeyCode == Keys.Left)) //virtual key code for arrow left
            {
                e.SuppressKeyPress = true;
            }
            if (_DigitsFractional <= 0)
            {
                if ((e.KeyCode == Keys.Decimal) ||
                   (e.KeyCode == Keys.Oemcomma) ||
                   (e.KeyCode == Keys.OemPeriod))
                {
                    e.SuppressKeyPress = true;
                }
            }

        }

        /// <summary>
        /// Repeats the same key tests when the key is released.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if ((e.KeyCode == Keys.Up) || //virtual key code for arrow up
            (e.KeyCode == Keys.Down) || //virtual key code for arrow down
            (e.KeyCode == Keys.Right) || //virtual key code for arrow right
            (e.KeyCode == Keys.Left)) //virtual key code for arrow left
            {
                e.SuppressKeyPress = true;
            }
            if (_DigitsFractional <= 0)
            {
                if ((e.KeyCode == Keys.Decimal) ||
                   (e.KeyCode == Keys.Oemcomma) ||
                   (e.KeyCode == Keys.OemPeriod))
                {
                    e.SuppressKeyPress = true;
                }
            }
        }
       
        /// <summary>
        /// Filters each typed character. The text before the key goes into numParcial, and the key
        /// is applied there at the caret or over the selection. The result is then judged by key
        /// kind: Esc and Enter first, then backspace, '.', '-' and finally digits. An accepted edit
        /// is either written into Text with the key marked handled, or left unhandled so the base
        /// TextBox inserts the digit. A rejected key is marked handled and may raise an error
        /// event.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // A read-only box returns before any rewriting, leaving the key to the base control.
            if (ReadOnly) return;

            // Convert.ToChar on a Keys value gives the character with that key code, so BACKSPACE,
            // ENTER and ESC match the control characters KeyPress delivers.
            // Arrow and End keys raise no KeyPress, so those three hold a value no typed key gives.
            char LEFTARROW = char.MaxValue;
            char RIGHTARROW = char.MaxValue;
            char BACKSPACE = Convert.ToChar(Keys.Back);
            char ENTER = Convert.ToChar(Keys.Return);
            char ESC = Convert.ToChar(Keys.Escape);
            char END = char.MaxValue;

            // Esc drops the edit, restores the value saved in OnGotFocus and selects it, so the
            // next key replaces it.
            if (e.KeyChar == ESC)
            {
                Text = Convert.ToString(_CurrentValue, new CultureInfo("en-US"));
                this.Select(0, Text.Length);
                return;
            }
            // Every later branch edits this copy, and it is written back to Text only when
            // accepted.
            numParcial = Text;

            // Enter is left unhandled. With NumberIsFormatted set and a range of 0..10 and 2
            // fractional digits, "3.5", read as 3.5, becomes "3.50" and is selected. "12" raises
            // ErrorLimit, keeps focus and stays as typed.
            if ((e.KeyChar == ENTER) || (e.KeyChar == END))
            {
                e.Handled = false;

                if (NumberIsFormatted)
                {
                    float NumTemp = 0;
                    Float.TryParse(Text, out NumTemp);
                    if (((NumTemp >= _ValueMinimum) && (NumTemp <= _ValueMaximum))|| (_ValueMinimum == _ValueMaximum))
                    {
                        if (_DigitsFractional > 0)
                        {
                            float NumTemp1 = _ValueMinimum;
                            string Format = "F" + _DigitsFractional.ToString();
                            Float.TryParse(Text, out NumTemp1);
                            Text = NumTemp1.ToString(Format, new CultureInfo("en-US"));
                        }

                        // Selecting the accepted value lets the next key replace it.
                        this.Select(0, Text.Length);
                        return;
                    }
                    else
                    {
                        // An out-of-range value is not reformatted. Focus is kept, and the key is
                        // marked handled.
                        OnErrorLimit(new EventArgs());
                        this.Focus();
                        e.Handled = true;
                        return;
                    }
                }
                return;
            }

            // A comma is turned into the point, so either key gives '.'; from here on only '.' is
            // tested.
            if (e.KeyChar == ',')
            {
                e.KeyChar = '.';
            }

            // Caret position before the edit. The key is inserted here, and later it is compared
            // with the point's position to tell integer typing from fractional typing.
            int selectionPosition = SelectionStart;
            // A lone "0" is replaced by a typed digit rather than extended, so typing 5 gives "5",
            // not "05". Backspace, '-' and '.' still act on the zero.
            if (numParcial == "0")
            {
                if ((e.KeyChar != BACKSPACE) && (e.KeyChar != '-') && (e.KeyChar != '.'))
                {
                    Text = "";
                    numParcial = "";
                    this.SelectionLength = 0;
                    this.SelectionStart = 0;
                    selectionPosition = 0;
                }
            }
            // Likewise "-0" is cut back to "-" with the caret after the sign, so typing 7 gives
            // "-7".
            if (numParcial == "-0")
            {
                if ((e.KeyChar != BACKSPACE) && (e.KeyChar != '-') && (e.KeyChar != '.'))
                {
                    Text = "-";
                    numParcial = "-";
                    this.SelectionStart = 1;
                    selectionPosition = 1;
                }
            }

            // Backspace is applied fully here and marked handled. A selection is removed;
            // otherwise the character before the caret goes, or the one after it when the caret is
            // at 0. The caret then moves to the end. E.g. "123" with the caret at 2 gives "13".
            if (e.KeyChar == BACKSPACE)
            {
                if (this.SelectionLength > 0)
                {
                    numParcial = numParcial.Remove(this.SelectionStart, this.SelectionLength);
                }
               else if ((numParcial.Length > 0) && (selectionPosition > 0) && (e.KeyChar == BACKSPACE))
                {
                    numParcial = numParcial.Remove(selectionPosition - 1, 1);
                } 
                else if (numParcial.Length > 0)
                {
                    numParcial = numParcial.Remove(selectionPosition, 1);
                }
                Text = numParcial;
                SelectionStart = Text.Length;
                e.Handled = true;
                return;
            }

            // '-' toggles the sign on the candidate whatever the caret position: the first
            // character is dropped if a sign exists, otherwise one is put in front.
            if (e.KeyChar == '-')
            {
                if (numParcial.Contains("-"))
                {
                    numParcial = numParcial.Substring(1);
                }
                else
                {
                    numParcial = "-" + numParcial;
                }
            }
            else if (this.SelectionLength > 0 && (numParcial != ""))
            {
                numParcial = numParcial.Remove(this.SelectionStart, this.SelectionLength);
                if ((e.KeyChar == '.') && (numParcial.Length == 0))
                    numParcial = "0.";
                if ((e.KeyChar == '.') && (numParcial.Length == 1) && (numParcial.Substring(0, 1) == "-"))
                    numParcial = "-0.";

                if ((e.KeyChar == '.') && !(numParcial.Contains(".")))
                {
                    if ((selectionPosition == 0) && (numParcial.Length > 0))
                    {
                        numParcial = "0." + numParcial;
                    }
                    else
                    {
                        numParcial = numParcial.Insert(selectionPosition, e.KeyChar.ToString());
                    }
                }
                if (e.KeyChar != '.')
                {
                    numParcial = numParcial.Insert(selectionPosition, e.KeyChar.ToString());
                }
            }
            else
            {
                // Without a selection, a '.' is inserted only if there is none yet, and any other
                // character goes in at the caret.
                if ((e.KeyChar == '.') && !(numParcial.Contains(".")))
                {
                    numParcial = numParcial.Insert(selectionPosition, e.KeyChar.ToString());
                }
                if (e.KeyChar != '.')
                {
                    numParcial = numParcial.Insert(selectionPosition, e.KeyChar.ToString());
                }
            }

            // valorDecimal and numeroValido describe the candidate; the '.' and digit checks below
            // use them for range and validity.
            float valorDecimal = 0;
            bool numeroValido = (Float.TryParse(numParcial, out valorDecimal));

            // A '.' is always marked handled here and never reaches the base control. It is
            // accepted only when both digit counts are positive, or when both are 0.
            if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                if ((_DigitsFractional > 0) && (_DigitsInteger > 0))
                {
                    // With no selection, the result is built from Text directly. An empty box
                    // becomes "0.", a lone sign becomes "-0.", and a second point is dropped.
                    if (this.SelectionLength == 0)
                    {
                        // Not exists a number, only the '.'
                        if (Text.Length < 1)
                        {
                            Text = "0.";
                            e.Handled = true;
                            this.SelectionStart = Text.Length;
                            return;
                        }
                        if ((Text.Length == 1) && (Text.Substring(0, 1) == "-"))
                        {
                            Text = "-0.";
                            e.Handled = true;
                            this.SelectionStart = Text.Length;
                            return;
                        }
                        if (!Text.Contains("."))
                        {
                            //Some number without '.'
                            if ((selectionPosition == 0) && (Text.Length > 0))
                            {
                                string[] parts = numParcial.Split('.');
                                if (parts[1].Length > _DigitsFractional)
                                {
                                    OnErrorFractionDigits(new EventArgs());
                                    e.Handled = true;
                                    return;
                                }
                                if ((_ValueMaximum != _ValueMinimum) && (_ValueMaximum > _ValueMinimum))
                                {
                                    if ((valorDecimal > _ValueMaximum) || (valorDecimal < _ValueMinimum))
                                    {
                                        OnErrorLimit(new EventArgs());
                                        e.Handled = true;
                                        return;
                                    }
                                }
                                Text = "0." + Text;
                                this.SelectionStart = Text.Length;
                                e.Handled = true;
                                return;
                            }
                            else if ((selectionPosition == 1) && (Text.Length > 0) && (Text.Substring(0, 1) == "-"))
                            {
                                string[] parts = numParcial.Split('.');
                                if (parts[1].Length > _DigitsFractional)
                                {
                                    OnErrorFractionDigits(new EventArgs());
                                    e.Handled = true;
                                    return;
                                }
                                if ((_ValueMaximum != _ValueMinimum) && (_ValueMaximum > _ValueMinimum))
                                {
                                    if ((valorDecimal > _ValueMaximum) || (valorDecimal < _ValueMinimum))
                                    {
                                        OnErrorLimit(new EventArgs());
                                        e.Handled = true;
                                        return;
                                    }
                                }
                                Text = Text.Substring(1);
                                Text = "-0." + Text;
                                this.SelectionStart = Text.Length;
                                e.Handled = true;
                                return;
                            }
                            else
                            {
                                // A point anywhere else is inserted at the caret, e.g. "125" with
                                // the caret at 1 gives "1.25".
                                Text = numParcial;
                                this.SelectionStart = Text.Length;
                                e.Handled = true;
                                return;
                            }
                        }
                        else
                        {
                            // Text already holds a point, so the key is dropped and the caret
                            // moves to the end.
                            e.Handled = true;
                            this.SelectionStart = Text.Length;
                            return;
                        }

                    }
                    else
                    {
                        //The entire field is selected
                        if ((numParcial == "0.") || (numParcial == "-0."))
                        {
                            // A selection replaced by '.' that left "0." or "-0." is taken as it
                            // is.
                            Text = numParcial;
                            this.SelectionStart = Text.Length;
                            e.Handled = true;
                            return;
                        }

                        // Otherwise the candidate is written only if it parses and, when a real
                        // range is set, lies inside it; outside it, ErrorLimit is raised.
                        if ((_ValueMaximum != _ValueMinimum) && (_ValueMaximum > _ValueMinimum))
                        {
                            if ((valorDecimal > _ValueMaximum) || (valorDecimal < _ValueMinimum))
                            {
                                OnErrorLimit(new EventArgs());
                                e.Handled = true;
                                return;
                            }
                            if (numeroValido)
                            {
                                Text = numParcial;
                                this.SelectionStart = Text.Length;
                            }
                        }
                        else
                        {
                            if (numeroValido)
                            {
                                Text = numParcial;
                                this.SelectionStart = Text.Length;
                            }
                        }
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    // With both digit counts at 0 the point is accepted as long as the candidate
                    // parses. With only one count positive, the point is always dropped.
                    if ((_DigitsFractional == 0) && (_DigitsInteger == 0))
                    {
                        if (numeroValido)
                        {
                            Text = numParcial;
                            this.SelectionStart = Text.Length;
                        }
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }

            if (e.KeyChar == '-')
            {
                // '-' is allowed only when the minimum is negative and below the maximum, or when
                // the bounds are equal; otherwise ErrorLimit is raised. The sign is toggled on
                // Text directly, not taken from numParcial.
                if (((_ValueMinimum < 0) && (_ValueMaximum > _ValueMinimum)) || (_ValueMinimum == _ValueMaximum))
                {
                    if (Text.Length > 0)
                    {
                        // A fully selected field is replaced by a lone "-" ready for digits.
                        if (this.SelectionLength == Text.Length)
                        {
                            //If all are highlighted conserve - and okay
                            this.Text = "-";
                            selectionPosition = Text.Length;
                            this.SelectionStart = selectionPosition;
                            this.SelectionLength = 0;
                            e.Handled = true;
                            return;
                        }

                        // Otherwise the first character is removed when a sign exists, or a sign
                        // is added in front, and the caret goes to the end.
                        if (Text.Contains("-"))
                        {
                            e.Handled = true;
                            Text = Text.Substring(1);
                            selectionPosition = Text.Length;
                            this.SelectionStart = selectionPosition;
                            this.SelectionLength = 0;
                            return;
                        }
                        else
                        {
                            e.Handled = true;
                            Text = "-" + Text;
                            selectionPosition = Text.Length;
                            this.SelectionStart = selectionPosition;
                            this.SelectionLength = 0;
                            return;
                        }
                    }
                    else
                    {
                        this.Text = "-";
                        selectionPosition = Text.Length;
                        this.SelectionStart = selectionPosition;
                        this.SelectionLength = 0;
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    OnErrorLimit(new EventArgs());
                    e.Handled = true;
                    return;
                }
            }

            // Any remaining key for which Int.TryParse reports false is dropped unless it is one
            // of the listed control keys, so letters and symbols never reach the text.
            if ((Int.TryParse(e.KeyChar.ToString())) == false)
            {
                if ((e.KeyChar != BACKSPACE) && (e.KeyChar != LEFTARROW) && (e.KeyChar != RIGHTARROW) && (e.KeyChar != ENTER))
                {
                    e.Handled = true;
                    return;
                }
            }

            if (e.KeyChar == BACKSPACE || e.KeyChar == LEFTARROW || e.KeyChar == RIGHTARROW || e.KeyChar == ENTER)
            {
                if ((e.KeyChar == BACKSPACE) && ((_ValueMaximum != _ValueMinimum) && (_ValueMaximum > _ValueMinimum)))
                {
                    bool otherlimit = false;
                    if (_DigitsFractional > 0)
                    {
                        string[] parts = numParcial.Split('.');
                        if (parts.Length > 1)
                            otherlimit = ((parts[1].Length) >= _DigitsFractional);
                    }
                    // When the fraction already holds DigitsFractional digits, a value below the
                    // minimum is rejected; a value above the maximum is rejected in any case.
                    if ((otherlimit && (valorDecimal < _ValueMinimum)) || ((valorDecimal) > _ValueMaximum))
                    {
                        OnErrorLimit(new EventArgs());
                        e.Handled = true;
                        return;
                    }
                }

                if (e.KeyChar == ENTER)
                {
                    e.Handled = false;
                    return;
                }
                Text = numParcial;
                this.SelectionStart = Text.Length;
                this.SelectionLength = 0;
                return;
            }

            // For a digit, a candidate that parses is checked for digit counts. If it passes, the
            // key stays unhandled and the base TextBox inserts it; numParcial serves only for the
            // check.
            if (numeroValido)
            {
                if (numParcial.Contains("."))
                {
                    //Fraction found
                    int x = (Text.IndexOf('.', 0, Text.Length));
                    string[] TempString = numParcial.Split('.');
                    int NumTmp = TempString[0].Length;
                    // A leading sign is not counted as an integer digit.
                    if (numParcial.Contains("-"))
                    {
                        NumTmp = TempString[0].Length - 1;
                    }

                    if (_DigitsInteger > 0 && (NumTmp) > _DigitsInteger && selectionPosition < x)
                    {
                        OnErrorIntergerDigits(new EventArgs());
                        e.Handled = true;
                        return;
                    }


                    // The fraction limit applies only when DigitsInteger is also positive.
                    if (_DigitsFractional > 0 && (_DigitsInteger > 0) && (TempString[1].Length) > _DigitsFractional && (selectionPosition > x))
                    {
                        OnErrorFractionDigits(new EventArgs());
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    // With no point, the whole candidate minus any sign is the integer part. E.g.
                    // with DigitsInteger 3, typing a digit at the end of "-123" gives 4 digits and
                    // is rejected.
                    int NumTmp = numParcial.Length;
                    if (numParcial.Contains("-"))
                    {
                        NumTmp = numParcial.Length - 1;
                    }
                    if (_DigitsInteger > 0 && (NumTmp) > _DigitsInteger)
                    {
                        OnErrorIntergerDigits(new EventArgs());
                        e.Handled = true;
                        return;
                    }
                }

            }
            else
            {
                // A candidate that does not parse is dropped.
                e.Handled = true;
                return;
            }
        }
        #endregion

        /// <summary>
        /// Saves the value Esc returns to, using 0 when Text does not parse. When
        /// OpenNumberKeyboard is set, an editable box gets ControlSelected and all its text is
        /// selected, so the first key replaces it, while a read-only box only gets the caret at the
        /// end. Any exception in these steps is caught and ignored.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            try
            {
                base.OnGotFocus(e);

                if (!Float.TryParse(Text, out _CurrentValue))
                {
                    _CurrentValue = 0;
                }

                if (_OpenNumberKeyboard)
                {
                    if (this.ReadOnly == false)
                    {
                        this.BackColor = _ControlSelected;
                        this.SelectionStart = 0;
                        this.SelectionLength = Text.Length;
                    }
                    else
                    {
                        this.SelectionStart = Text.Length;
                    }
                }

            }
            catch
            {
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        /// <summary>
        /// On an editable box, when OpenNumberKeyboard and CncForm.IsVirtualKeyboardEnable are both
        /// true, this opens a KeyBoardNumeric dialog loaded with the text and all limits. Text
        /// takes the dialog's TextTyped only when it closes with OK, and that value never passes
        /// through OnKeyPress. All text is then selected whether or not the dialog appeared.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
           
            base.OnMouseDown(e);
            if (!this.ReadOnly)
            {
                if (_OpenNumberKeyboard && CncForm.IsVirtualKeyboardEnable)
                {
                    KeyBoardNumeric keyboard = new KeyBoardNumeric();
                    keyboard.TextTyped = this.Text;
                    keyboard.IsPassword = this.UseSystemPasswordChar;
                    keyboard.ValueMaximum = this.ValueMaximum;
                    keyboard.ValueMinimum = this.ValueMinimum;
                    keyboard.DigitsFractional = this.DigitsFractional;
                    keyboard.DigitsInteger = this.DigitsInteger;

                    if (keyboard.ShowDialog() == DialogResult.OK)
                    {
                        this.SelectionLength = 0;
                        this.Text = keyboard.TextTyped;
                    }

                }
                this.Select(0, this.Text.Length);
            }
        }



        /// <summary>
        /// Copies the text, limits, digit counts and formatting flag from another NumberBox. It
        /// also adds that box's current error handlers to this box's events, so errors here reach
        /// the same listeners.
        /// </summary>
        private void Bind(NumberBox other)
        {
            this.Text = other.Text;
            this.ValueMinimum = other.ValueMinimum;
            this.ValueMaximum = other.ValueMaximum;
            this.DigitsFractional = other.DigitsFractional;
            this.DigitsInteger = other.DigitsInteger;
            this.NumberIsFormatted = other.NumberIsFormatted;
            ErrorLimit += other.ErrorLimit;
            ErrorFractionDigits += other.ErrorFractionDigits;
            ErrorIntegerDigits += other.ErrorIntegerDigits;
        }

        /// <summary>
        /// Incomplete entries left on exit ("-", "-0", "-0.", "0." or a single space) are replaced.
        /// ValueMinimum is used when it is positive or when the maximum is negative, otherwise "0".
        /// E.g. with a range of -10..-2 a leftover "-" becomes "-10"; with 1..5 it becomes "1".
        /// BackColor is then reset to Color.Empty.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if ((this.Text == "-") || (this.Text == "-0") || (this.Text == "-0.") || (this.Text == "0.") || (this.Text == " "))
            {
                if (_ValueMinimum <= 0)
                {
                    if (_ValueMaximum < 0)
                    {
                        this.Text = _ValueMinimum.ToString();
                    }
                    else
                    {
                        this.Text = "0";
                    }
                }
                else
                {
                    this.Text = _ValueMinimum.ToString();
                }
            }
            this.BackColor = System.Drawing.Color.Empty;
        }
    }
}
