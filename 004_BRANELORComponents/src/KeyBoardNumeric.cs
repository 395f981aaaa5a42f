using System;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using BRANELOR.Components.CEPortability;

namespace  BRANELOR.Components
{
    /// <summary>
    /// Class KeyBoardNumeric
    /// </summary>
    public partial class KeyBoardNumeric : Form
    {
        #region Variables

        /// <summary>
        /// Insertion point into TextTyped. Every edit sets it back to TextTyped.Length, so keys
        /// always append at the end.
        /// </summary>
        private int _TextIndex = 0;
        /// <summary>
        /// When ValueMaximum is not greater than ValueMinimum (for example both left at 0), Enter
        /// skips the range check and the minus key is always allowed.
        /// </summary>
        public float ValueMaximum = 0;
        public float ValueMinimum = 0;
        /// <summary>
        /// When there is no decimal point, 0 means no limit on whole digits.
        /// </summary>
        public int DigitsInteger = 0;
        public int DigitsFractional = 0;
        /// <summary>
        /// Holds the starting value on load and the entered text afterwards. Error messages change
        /// only txText, never this field.
        /// </summary>
        public string TextTyped ="";
        public bool IsPassword = false;
        /// <summary>
        /// While true, the first digit or point replaces the preloaded TextTyped instead of
        /// extending it.
        /// </summary>
        private bool _FirstLoad = false;
        private bool _ValidNumber = true;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyBoardNumeric"/> class.
        /// </summary>
        public KeyBoardNumeric()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Handles the Load event of the KeyBoardNumeric control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void KeyBoardNumeric_Load(object sender, EventArgs e)
        {
            try
            {
                // The blue colours mark the preloaded value that the first key press will replace.
                // Any key press or Clear turns them white.
                pnText.BackColor = Color.SteelBlue;
                txText.BackColor = Color.SteelBlue;
                txText.ForeColor = Color.White;
                _FirstLoad = true;
                pnKeyboard.BackgroundImage = GraphicsExtension.DrawGradientBackground(new Rectangle(0, 0, this.Width, this.Height), General.Misc.KeyboardBackColor, Properties.Resources.KbNumeric);
                txText.Text = TextTyped;
                this.CenterToParent();
                txText.Focus();
                txText.SelectionStart = _TextIndex = TextTyped.Length;
                if (IsPassword)
                {
                    txText.PasswordChar = '*';
                    txText.UseSystemPasswordChar = true;
                }
                else
                    txText.UseSystemPasswordChar = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Click event of the pbClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void pbClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Handles the Click event of the pbEnter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void pbEnter_Click(object sender, EventArgs e)
        {
            _ValidNumber = true;

            float ValueToParse = 0;
            // Parsing with en-US makes "." the decimal separator whatever the machine culture is.
            bool IsNumber = float.TryParse(txText.Text, NumberStyles.Any, CultureInfo.CreateSpecificCulture("en-US"), out ValueToParse);
            if (IsNumber)
            {
                // Out-of-range input keeps the dialog open and shows the limit in red. With
                // ValueMaximum 100 and DigitsFractional 2, the text shows "Max:100.00".
                if (ValueMaximum > ValueMinimum)
                {
                    if ((ValueToParse > ValueMaximum) || (ValueToParse < ValueMinimum))
                    {
                        pnText.BackColor = Color.Red;
                        txText.BackColor = Color.Red;
                        txText.ForeColor = Color.Black;
                        _ValidNumber = false;
                        if (ValueToParse > ValueMaximum)
                            txText.Text = "Max:" + ValueMaximum.ToString("F" + DigitsFractional.ToString(), new CultureInfo("en-US"));
                        if (ValueToParse < ValueMinimum)
                            txText.Text = "Min:" + ValueMinimum.ToString("F" + DigitsFractional.ToString(), new CultureInfo("en-US"));
                        return;
                    }
                }
            }
            else
            {
                // Text that does not parse leaves the dialog open and unchanged.
                _ValidNumber = false;
                return;
            }

            if (_ValidNumber == true)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Handles the Click event of the pbClear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void pbClear_Click(object sender, EventArgs e)
        {
            try
            {
                _FirstLoad = false;
                pnText.BackColor = Color.White;
                txText.BackColor = Color.White;
                txText.ForeColor = Color.Black;
                TextTyped = "";
                txText.Text = TextTyped;
                txText.Focus();
                txText.SelectionStart = _TextIndex = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Click event of the txText control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txText_Click(object sender, EventArgs e)
        {
            try
            {
                // txText is read-only, so a tap only moves the caret. Putting it back at the end
                // keeps it in step with _TextIndex.
                _TextIndex = TextTyped.Length;
                txText.SelectionStart = _TextIndex;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the MouseDown event of the bt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void bt_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).BackColor = Color.FromArgb(95, Color.DarkGray);
            try
            {
                // Keys are told apart by their designer Name, so renaming a PictureBox changes its
                // behaviour.
                string _Operation = (sender as PictureBox).Name;

                switch (_Operation)
                {
                    case "pbClose":
                        // pbClose cancels on press, before its Click handler runs.
                        DialogResult = DialogResult.Cancel;
                        break;
                    case "btMinus":
                        // The sign key works only when negatives are in range or no range is set.
                        // It adds a leading "-" or removes every "-" from the text.
                        if ((ValueMinimum < 0) || (ValueMinimum == ValueMaximum))
                        {
                            if (TextTyped.Contains("-"))
                                TextTyped = TextTyped.Replace("-", "");
                            else
                                TextTyped = TextTyped.Insert(0, "-");
                            txText.Text = TextTyped;
                            txText.Focus();
                            txText.SelectionStart = _TextIndex = TextTyped.Length;
                        }
                        else
                            return;
                        break;
                    case "btPoint":
                        if (DigitsFractional > 0)
                        {
                            // A second point is refused. On first load the preloaded text is
                            // dropped, so the point starts a new entry.
                            if (!TextTyped.Contains(".") || _FirstLoad)
                            {
                                if (_FirstLoad)
                                    TextTyped = "";
                                _FirstLoad = false;
                                // A point on empty text gives "0." so the result still parses.
                                if (TextTyped.Length == 0)
                                    TextTyped = "0.";
                                else
                                    TextTyped = TextTyped.Insert(_TextIndex, ".");
                                txText.Text = TextTyped;
                                txText.Focus();
                                txText.SelectionStart = _TextIndex = TextTyped.Length;
                            }
                        }
                        else
                            return;
                        break;
                    case "btBack":
                        // Removes the character before the insertion point. Because _TextIndex
                        // sits at the end, that is the last character.
                        if (_TextIndex > 0)
                        {
                            _FirstLoad = false;
                            TextTyped = TextTyped.Remove(_TextIndex - 1, 1);
                            txText.Text = TextTyped;
                            txText.Focus();
                            txText.SelectionStart = _TextIndex = TextTyped.Length;
                        }
                        break;
                    default:
                        if (_FirstLoad)
                        {
                            TextTyped = "";
                            _TextIndex = TextTyped.Length;
                        }
                        _FirstLoad = false;
                        // The digit comes from the control name, so "bt7" gives "7".
                        string _Number = (sender as PictureBox).Name.Replace("bt", "");
                        string _ValueStringTemp = "";
                        // A lone "0" is replaced, so pressing 5 gives "5" and not "05".
                        if (TextTyped == "0")
                            _ValueStringTemp = _Number;
                        else
                            _ValueStringTemp = TextTyped.Insert(_TextIndex, _Number);

                        // The sign is not counted as a digit. With DigitsInteger 3 and
                        // DigitsFractional 2, "-123.45" passes but "123.456" and "1234" are
                        // refused.
                        if (_ValueStringTemp.Contains("."))
                        {
                            // Only one point can be in the text here, so the split gives two
                            // parts.
                            string[] _NumberTemp = _ValueStringTemp.Split('.');
                            if (_NumberTemp[0].Replace("-", "").Length > DigitsInteger)
                                break;
                            if (_NumberTemp[1].Length > DigitsFractional)
                                break;
                        }
                        else
                        {
                            if ((DigitsInteger > 0) && (_ValueStringTemp.Replace("-", "").Length > DigitsInteger))
                                break;
                        }
                        float _ValueTemp = 0;
                        // The new text is kept only if it parses. Otherwise the key press changes
                        // nothing.
                        if (float.TryParse(_ValueStringTemp, NumberStyles.Any, CultureInfo.CreateSpecificCulture("en-US"), out _ValueTemp))
                        {
                            TextTyped = _ValueStringTemp;
                            txText.Text = _ValueStringTemp;
                            txText.Focus();
                            txText.SelectionStart = _TextIndex = TextTyped.Length;
                            
                        }
                        break;
                }

                // Any handled key clears the red error colours. The early returns for a refused
                // sign or point skip this step.
                pnText.BackColor = Color.White;
                txText.BackColor = Color.White;
                txText.ForeColor = Color.Black;
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the MouseUp event of the bt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void bt_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).BackColor = Color.Transparent;
        }

        /// <summary>
        /// Handles the MouseHover event of the bt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bt_MouseHover(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.FromArgb(55, Color.DarkGray);
        }

        /// <summary>
        /// Handles the MouseLeave event of the bt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bt_MouseLeave(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.Transparent;
        }

        /// <summary>
        /// Handles the MouseDown event of the pbClear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void pbClear_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).BackColor = Color.FromArgb(95, Color.Orange);
        }

        /// <summary>
        /// Handles the MouseHover event of the pbClear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void pbClear_MouseHover(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.FromArgb(55, Color.Orange);
        }

        /// <summary>
        /// Handles the MouseDown event of the pbEnter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void pbEnter_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).BackColor = Color.FromArgb(95, Color.FromArgb(41, 105, 166));
        }

        /// <summary>
        /// Handles the MouseHover event of the pbEnter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void pbEnter_MouseHover(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.FromArgb(55, Color.FromArgb(41, 105, 166));
        }

        #endregion
        /// <summary>
        /// Gets the create parameters.
        /// </summary>
        /// <value>The create parameters.</value>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams m_Params = base.CreateParams;
                // Composited painting draws the form and its children in one pass. This reduces
                // flicker from the transparent keys over the background image.
                m_Params.ExStyle |= 0x02000000;     // Turn on WS_EX_COMPOSITED
                return m_Params;
            }
        }

        private void txText_Leave(object sender, EventArgs e)
        {
            // Keeps the caret at the end so the next key appends.
            txText.SelectionStart = _TextIndex = TextTyped.Length;
        }
    }
}
