/*
 * A modal on-screen keyboard form for touch input, built from picture boxes laid over a keyboard
 * image. A caller sets TextTyped and IsPassword before showing the form, then reads TextTyped
 * after it closes. The Load handler fills the text box and puts the caret at the end. Each key's
 * MouseDown inserts or deletes text at the tracked caret index, _TextIndex, and then writes the
 * whole string back to the read-only text box. Two flags, uppercase and number mode, pick the
 * background image and how a letter key's name is turned into a character. Enter and close set
 * DialogResult, which ends the dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace BRANELOR.Components
{
    /// <summary>
    /// The key picture boxes carry no images of their own, so the visible key caps come from the
    /// background image of pnKeyboard, and a key's meaning comes only from its control Name.
    /// </summary>
    public class KeyBoardAlphanumeric : Form
    {
        /// <summary>
        /// Specifies as the text typed by the user
        /// </summary>
        public String TextTyped = "";

        /// <summary>
        /// Specifies as the text typed is a user password
        /// </summary>
        public Boolean IsPassword = false;

        #region Members

        /// <summary>
        /// Changed only by btCase_Click, and only while number mode is off, so the case stays fixed
        /// while number mode is on.
        /// </summary>
        Boolean _UpperCase = false;
        /// <summary>
        /// When true, letter keys produce digits and symbols instead of letters, whatever the value
        /// of _UpperCase.
        /// </summary>
        Boolean _NumberCase = false;
        /// <summary>
        /// The insertion point in TextTyped, kept here because the read-only text box is rewritten
        /// after every key press. Load sets it to the text length, Clear sets it to 0, and
        /// txText_Click copies it from the text box's SelectionStart.
        /// </summary>
        int _TextIndex = 0;

        // cria referencia as imagens mais usadas so formulario
        Bitmap KbAlphaNum;
        /// <summary>
        /// Each bitmap is composed at load time from a resource image over a gradient the size of
        /// the form.
        /// </summary>
        Bitmap KbAlphaUp;
        Bitmap KbAlphaLw;

        #endregion

        #region Constructor

        public KeyBoardAlphanumeric()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Any exception here is swallowed, so a failure leaves the form partly set up rather than
        /// closing it. The text area starts in SteelBlue; the first key press in bt_MouseDown turns
        /// it white.
        /// </summary>
        private void KeyBoardAlphanumeric_Load(object sender, EventArgs e)
        {
            try
            {
                pnText.BackColor = System.Drawing.Color.SteelBlue;
                txText.BackColor = System.Drawing.Color.SteelBlue;
                txText.ForeColor = Color.White;

                KbAlphaNum = CEPortability.GraphicsExtension.DrawGradientBackground(new Rectangle(0, 0, Width, Height), General.Misc.KeyboardBackColor, Properties.Resources.KbAlphaNum);
                KbAlphaUp = CEPortability.GraphicsExtension.DrawGradientBackground(new Rectangle(0, 0, Width, Height), General.Misc.KeyboardBackColor, Properties.Resources.KbAlphaUp);
                KbAlphaLw = CEPortability.GraphicsExtension.DrawGradientBackground(new Rectangle(0, 0, Width, Height), General.Misc.KeyboardBackColor, Properties.Resources.KbAlphaLw);

                 // The form opens in lowercase with number mode off, which matches the initial
                 // values of both flags.
                 pnKeyboard.BackgroundImage = KbAlphaLw;

                this.txText.Text = this.TextTyped;

                // centraliza o formulario no form pai
                this.CenterToParent();

                this.txText.Focus();
                // Puts the caret after any preset text, so typing appends to it. For "abc", both
                // SelectionStart and _TextIndex become 3.
                this.txText.SelectionStart = _TextIndex = this.TextTyped.Length;

                // IsPassword is read only here, so it must be set before the form is shown to take
                // effect.
                if (this.IsPassword)
                {
                    this.txText.PasswordChar = '*';
                    this.txText.UseSystemPasswordChar = true;
                }
                else
                {
                    this.txText.UseSystemPasswordChar = false;
                }
            }
            catch
            {
            }
        }

        #region Eventos

        /// <summary>
        /// Adds an extended window style bit to the creation parameters each time the window handle
        /// is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, and TextTyped then holds the edited
        /// text. pbEnter_MouseDown already sets the same result on press.
        /// </summary>
        private void pbEnter_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Empties both the stored string and the text box, then resets the caret index to 0 so the
        /// next insert starts at the beginning.
        /// </summary>
        private void pbClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.TextTyped = "";
                this.txText.Text = this.TextTyped;
                this.txText.Focus();
                this._TextIndex = 0;
                this.txText.SelectionStart = this._TextIndex;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does nothing in number mode, so the symbol image stays up. It swaps the panel image
        /// straight from the resources rather than using the bitmaps composed at load.
        /// </summary>
        private void btCase_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._NumberCase) return;

                this._UpperCase = !this._UpperCase;

                if (this._UpperCase)
                    pnKeyboard.BackgroundImage = BRANELOR.Components.Properties.Resources.KbAlphaUp;
                else
                    pnKeyboard.BackgroundImage = BRANELOR.Components.Properties.Resources.KbAlphaLw;
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// When number mode is turned off, the letter image that returns follows the _UpperCase
        /// flag kept from before.
        /// </summary>
        private void btNumber_Click(object sender, EventArgs e)
        {
            try
            {
                this._NumberCase = !this._NumberCase;

                if (_NumberCase)
                {
                    pnKeyboard.BackgroundImage = BRANELOR.Components.Properties.Resources.KbAlphaNum;
                }
                else if (_UpperCase)
                {
                    pnKeyboard.BackgroundImage = BRANELOR.Components.Properties.Resources.KbAlphaUp;
                }
                else
                {
                    pnKeyboard.BackgroundImage = BRANELOR.Components.Properties.Resources.KbAlphaLw;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Picks up where the user tapped in the text box, so the next key inserts at that spot and
        /// not at the old index.
        /// </summary>
        private void txText_Click(object sender, EventArgs e)
        {
            try
            {
                _TextIndex = txText.SelectionStart;
            }
            catch
            {
            }
        }

        #region Mouse Control

        /// <summary>
        /// Shared press handler for every key. It first shades the pressed box, then works out
        /// which key it is from the control Name. Text keys insert at _TextIndex and move it
        /// forward by one; each completed edit jumps to Fim to recolor the text area.
        /// </summary>
        private void bt_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).BackColor = Color.FromArgb(95, Color.DarkGray);

            try
            {
                String key = (sender as PictureBox).Name;

                // These two keys are handled by their Click handlers. Returning here skips both
                // the text edit and the recolor.
                if (key == "btCase" || key == "btNumber")
                    return;

                // Close answers on press with Cancel. pbClose_Click also sets Cancel, so the
                // result is the same either way.
                if (key == "pbClose")
                {
                    DialogResult = DialogResult.Cancel;
                    goto Fim;
                }

                if (key == "btComma")
                {
                    TextTyped = TextTyped.Insert(_TextIndex, ",");
                    txText.Text = TextTyped;
                    txText.Focus();
                    _TextIndex++;
                    txText.SelectionStart = _TextIndex;

                    goto Fim;
                }

                if (key == "btSpace")
                {
                    TextTyped = TextTyped.Insert(_TextIndex, " ");
                    txText.Text = TextTyped;
                    txText.Focus();
                    _TextIndex++;
                    txText.SelectionStart = _TextIndex;

                    goto Fim;
                }

                if (key == "btPoint")
                {
                    TextTyped = TextTyped.Insert(_TextIndex, ".");
                    txText.Text = TextTyped;
                    txText.Focus();
                    _TextIndex++;
                    txText.SelectionStart = _TextIndex;

                    goto Fim;
                }

                if (key == "btBack")
                {
                    // A selection longer than one character removes SelectionLength characters
                    // starting at _TextIndex, and the index stays where it is. This path returns
                    // directly, so the Fim recolor does not run.
                    if (txText.SelectionLength > 1)
                    {
                        TextTyped = TextTyped.Remove(_TextIndex, txText.SelectionLength);
                        txText.Text = TextTyped;
                        txText.Focus();
                        txText.SelectionStart = _TextIndex;

                        return;
                    }

                    // With the caret at the start there is nothing to delete, so only the recolor
                    // runs. Otherwise the character before the caret is removed: with "abc" and
                    // index 2, the result is "ac" with index 1.
                    if (_TextIndex <= 0)
                        goto Fim;

                    TextTyped = TextTyped.Remove(_TextIndex - 1, 1);
                    txText.Text = TextTyped;
                    txText.Focus();
                    _TextIndex--;
                    txText.SelectionStart = _TextIndex;

                    goto Fim;
                }

                // Strips "bt" from the control name to get the letter, so "btq" becomes "q". Any
                // other key name reaching this point is inserted the same way with "bt" removed.
                String key2 = (sender as PictureBox).Name.Replace("bt", "");

                if (_UpperCase)
                    key2 = key2.ToUpper();

                // The lookup lowercases the letter first, so uppercase has no effect here. For
                // "btq" with both flags on: "q" becomes "Q", "Q" is lowercased to "q", and "q"
                // maps to "1".
                if (_NumberCase)
                {
                    switch (key2.ToLower())
                    {
                        case "q":
                            key2 = "1";
                            break;
                        case "w":
                            key2 = "2";
                            break;
                        case "e":
                            key2 = "3";
                            break;
                        case "r":
                            key2 = "4";
                            break;
                        case "t":
                            key2 = "5";
                            break;
                        case "y":
                            key2 = "6";
                            break;
                        case "u":
                            key2 = "7";
                            break;
                        case "i":
                            key2 = "8";
                            break;
                        case "o":
                            key2 = "9";
                            break;
                        case "p":
                            key2 = "0";
                            break;

                        case "a":
                            key2 = "@";
                            break;
                        case "s":
                            key2 = "#";
                            break;
                        case "d":
                            key2 = "$";
                            break;
                        case "f":
                            key2 = "%";
                            break;
                        case "g":
                            key2 = "&";
                            break;
                        case "h":
                            key2 = "-";
                            break;
                        case "j":
                            key2 = "+";
                            break;
                        case "k":
                            key2 = "*";
                            break;
                        case "l":
                            key2 = "/";
                            break;

                        case "z":
                            key2 = "(";
                            break;
                        case "x":
                            key2 = ")";
                            break;
                        case "c":
                            key2 = "_";
                            break;
                        case "v":
                            key2 = "!";
                            break;
                        case "b":
                            key2 = "?";
                            break;
                        case "n":
                            key2 = ":";
                            break;
                        case "m":
                            key2 = ";";
                            break;
                    }
                }

                // Inserts the whole key2 string but moves the index by only one, which matches the
                // single characters the mapping produces.
                TextTyped = TextTyped.Insert(_TextIndex, key2);
                txText.Text = TextTyped;
                txText.Focus();
                _TextIndex++;
                txText.SelectionStart = _TextIndex;

                // Shared end point for the completed edits. It switches the text area from the
                // load-time SteelBlue to white with black text.
                Fim:

                pnText.BackColor = Color.White;
                txText.BackColor = Color.White;
                txText.ForeColor = Color.Black;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears the press shading. MouseLeave does the same in case the pointer leaves before the
        /// button is released.
        /// </summary>
        private void bt_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).BackColor = Color.Transparent;
        }

        /// <summary>
        /// The hover tint uses a lower alpha than the press tint (55 against 95), so a pressed key
        /// looks darker than a hovered one.
        /// </summary>
        private void bt_MouseHover(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.FromArgb(55, Color.DarkGray);
        }

        private void bt_MouseLeave(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.Transparent;
        }

        private void pbClear_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).BackColor = Color.FromArgb(95, Color.Orange);
        }

        private void pbClear_MouseHover(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.FromArgb(55, Color.Orange);
        }

        /// <summary>
        /// Accepts on press, before any Click, so the dialog returns OK as soon as Enter is
        /// touched.
        /// </summary>
        private void pbEnter_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as PictureBox).BackColor = Color.FromArgb(95, 41, 105, 166);
            this.DialogResult = DialogResult.OK;
        }

        private void pbEnter_MouseHover(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.FromArgb(55, 41, 105, 166);
        }

        #endregion

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container if there is one, then lets the base Form dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every key box, places it on pnKeyboard at fixed pixel positions on a 625 by 330
        /// client area, and wires the shared mouse handlers. Only btCase, btNumber, pbClose,
        /// pbEnter and pbClear also get Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnKeyboard = new System.Windows.Forms.Panel();
            this.txText = new System.Windows.Forms.TextBox();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.pbEnter = new System.Windows.Forms.PictureBox();
            this.pbClear = new System.Windows.Forms.PictureBox();
            this.btPoint = new System.Windows.Forms.PictureBox();
            this.btComma = new System.Windows.Forms.PictureBox();
            this.btSpace = new System.Windows.Forms.PictureBox();
            this.btBack = new System.Windows.Forms.PictureBox();
            this.btNumber = new System.Windows.Forms.PictureBox();
            this.btCase = new System.Windows.Forms.PictureBox();
            this.btm = new System.Windows.Forms.PictureBox();
            this.btn = new System.Windows.Forms.PictureBox();
            this.btb = new System.Windows.Forms.PictureBox();
            this.btv = new System.Windows.Forms.PictureBox();
            this.btc = new System.Windows.Forms.PictureBox();
            this.btx = new System.Windows.Forms.PictureBox();
            this.btz = new System.Windows.Forms.PictureBox();
            this.btl = new System.Windows.Forms.PictureBox();
            this.btk = new System.Windows.Forms.PictureBox();
            this.btj = new System.Windows.Forms.PictureBox();
            this.bth = new System.Windows.Forms.PictureBox();
            this.btg = new System.Windows.Forms.PictureBox();
            this.btf = new System.Windows.Forms.PictureBox();
            this.btd = new System.Windows.Forms.PictureBox();
            this.bts = new System.Windows.Forms.PictureBox();
            this.btp = new System.Windows.Forms.PictureBox();
            this.bto = new System.Windows.Forms.PictureBox();
            this.bti = new System.Windows.Forms.PictureBox();
            this.btu = new System.Windows.Forms.PictureBox();
            this.bty = new System.Windows.Forms.PictureBox();
            this.btt = new System.Windows.Forms.PictureBox();
            this.btr = new System.Windows.Forms.PictureBox();
            this.bte = new System.Windows.Forms.PictureBox();
            this.btw = new System.Windows.Forms.PictureBox();
            this.btq = new System.Windows.Forms.PictureBox();
            this.bta = new System.Windows.Forms.PictureBox();
            this.pnText = new System.Windows.Forms.Panel();
            this.pnKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btComma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bta)).BeginInit();
            this.pnText.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackgroundImage = global::BRANELOR.Components.Properties.Resources.KbAlphaLw;
            this.pnKeyboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnKeyboard.Controls.Add(this.pnText);
            this.pnKeyboard.Controls.Add(this.pbClose);
            this.pnKeyboard.Controls.Add(this.pbEnter);
            this.pnKeyboard.Controls.Add(this.pbClear);
            this.pnKeyboard.Controls.Add(this.btPoint);
            this.pnKeyboard.Controls.Add(this.btComma);
            this.pnKeyboard.Controls.Add(this.btSpace);
            this.pnKeyboard.Controls.Add(this.btBack);
            this.pnKeyboard.Controls.Add(this.btNumber);
            this.pnKeyboard.Controls.Add(this.btCase);
            this.pnKeyboard.Controls.Add(this.btm);
            this.pnKeyboard.Controls.Add(this.btn);
            this.pnKeyboard.Controls.Add(this.btb);
            this.pnKeyboard.Controls.Add(this.btv);
            this.pnKeyboard.Controls.Add(this.btc);
            this.pnKeyboard.Controls.Add(this.btx);
            this.pnKeyboard.Controls.Add(this.btz);
            this.pnKeyboard.Controls.Add(this.btl);
            this.pnKeyboard.Controls.Add(this.btk);
            this.pnKeyboard.Controls.Add(this.btj);
            this.pnKeyboard.Controls.Add(this.bth);
            this.pnKeyboard.Controls.Add(this.btg);
            this.pnKeyboard.Controls.Add(this.btf);
            this.pnKeyboard.Controls.Add(this.btd);
            this.pnKeyboard.Controls.Add(this.bts);
            this.pnKeyboard.Controls.Add(this.btp);
            this.pnKeyboard.Controls.Add(this.bto);
            this.pnKeyboard.Controls.Add(this.bti);
            this.pnKeyboard.Controls.Add(this.btu);
            this.pnKeyboard.Controls.Add(this.bty);
            this.pnKeyboard.Controls.Add(this.btt);
            this.pnKeyboard.Controls.Add(this.btr);
            this.pnKeyboard.Controls.Add(this.bte);
            this.pnKeyboard.Controls.Add(this.btw);
            this.pnKeyboard.Controls.Add(this.btq);
            this.pnKeyboard.Controls.Add(this.bta);
            this.pnKeyboard.Location = new System.Drawing.Point(0, 0);
            this.pnKeyboard.Name = "pnKeyboard";
            this.pnKeyboard.Size = new System.Drawing.Size(625, 330);
            this.pnKeyboard.TabIndex = 3;
            // 
            // txText
            // 
            this.txText.BackColor = System.Drawing.Color.White;
            this.txText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txText.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txText.Location = new System.Drawing.Point(3, 9);
            this.txText.Name = "txText";
            this.txText.ReadOnly = true;
            this.txText.Size = new System.Drawing.Size(530, 28);
            this.txText.TabIndex = 1;
            this.txText.Click += new System.EventHandler(this.txText_Click);
            // 
            // pbClose
            // 
            this.pbClose.BackColor = System.Drawing.Color.Transparent;
            this.pbClose.Location = new System.Drawing.Point(576, 4);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(44, 63);
            this.pbClose.TabIndex = 36;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.pbClose.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.pbClose.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.pbClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // pbEnter
            // 
            this.pbEnter.BackColor = System.Drawing.Color.Transparent;
            this.pbEnter.Location = new System.Drawing.Point(533, 264);
            this.pbEnter.Name = "pbEnter";
            this.pbEnter.Size = new System.Drawing.Size(47, 47);
            this.pbEnter.TabIndex = 35;
            this.pbEnter.TabStop = false;
            this.pbEnter.Click += new System.EventHandler(this.pbEnter_Click);
            this.pbEnter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbEnter_MouseDown);
            this.pbEnter.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.pbEnter.MouseHover += new System.EventHandler(this.pbEnter_MouseHover);
            this.pbEnter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // pbClear
            // 
            this.pbClear.BackColor = System.Drawing.Color.Transparent;
            this.pbClear.Location = new System.Drawing.Point(473, 264);
            this.pbClear.Name = "pbClear";
            this.pbClear.Size = new System.Drawing.Size(47, 47);
            this.pbClear.TabIndex = 34;
            this.pbClear.TabStop = false;
            this.pbClear.Click += new System.EventHandler(this.pbClear_Click);
            this.pbClear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbClear_MouseDown);
            this.pbClear.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.pbClear.MouseHover += new System.EventHandler(this.pbClear_MouseHover);
            this.pbClear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btPoint
            // 
            this.btPoint.BackColor = System.Drawing.Color.Transparent;
            this.btPoint.Location = new System.Drawing.Point(413, 264);
            this.btPoint.Name = "btPoint";
            this.btPoint.Size = new System.Drawing.Size(47, 47);
            this.btPoint.TabIndex = 11;
            this.btPoint.TabStop = false;
            this.btPoint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btPoint.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btPoint.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btPoint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btComma
            // 
            this.btComma.BackColor = System.Drawing.Color.Transparent;
            this.btComma.Location = new System.Drawing.Point(114, 264);
            this.btComma.Name = "btComma";
            this.btComma.Size = new System.Drawing.Size(47, 47);
            this.btComma.TabIndex = 11;
            this.btComma.TabStop = false;
            this.btComma.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btComma.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btComma.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btComma.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btSpace
            // 
            this.btSpace.BackColor = System.Drawing.Color.Transparent;
            this.btSpace.Location = new System.Drawing.Point(174, 264);
            this.btSpace.Name = "btSpace";
            this.btSpace.Size = new System.Drawing.Size(226, 47);
            this.btSpace.TabIndex = 33;
            this.btSpace.TabStop = false;
            this.btSpace.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btSpace.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btSpace.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btSpace.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btBack
            // 
            this.btBack.BackColor = System.Drawing.Color.Transparent;
            this.btBack.Location = new System.Drawing.Point(533, 203);
            this.btBack.Name = "btBack";
            this.btBack.Size = new System.Drawing.Size(67, 47);
            this.btBack.TabIndex = 33;
            this.btBack.TabStop = false;
            this.btBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btBack.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btBack.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btBack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btNumber
            // 
            this.btNumber.BackColor = System.Drawing.Color.Transparent;
            this.btNumber.Location = new System.Drawing.Point(39, 264);
            this.btNumber.Name = "btNumber";
            this.btNumber.Size = new System.Drawing.Size(62, 47);
            this.btNumber.TabIndex = 33;
            this.btNumber.TabStop = false;
            this.btNumber.Click += new System.EventHandler(this.btNumber_Click);
            this.btNumber.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btNumber.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btNumber.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btNumber.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btCase
            // 
            this.btCase.BackColor = System.Drawing.Color.Transparent;
            this.btCase.Location = new System.Drawing.Point(39, 203);
            this.btCase.Name = "btCase";
            this.btCase.Size = new System.Drawing.Size(62, 47);
            this.btCase.TabIndex = 32;
            this.btCase.TabStop = false;
            this.btCase.Click += new System.EventHandler(this.btCase_Click);
            this.btCase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btCase.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btCase.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btCase.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btm
            // 
            this.btm.BackColor = System.Drawing.Color.Transparent;
            this.btm.Location = new System.Drawing.Point(473, 203);
            this.btm.Name = "btm";
            this.btm.Size = new System.Drawing.Size(47, 47);
            this.btm.TabIndex = 31;
            this.btm.TabStop = false;
            this.btm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btm.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btm.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btn
            // 
            this.btn.BackColor = System.Drawing.Color.Transparent;
            this.btn.Location = new System.Drawing.Point(413, 203);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(47, 47);
            this.btn.TabIndex = 30;
            this.btn.TabStop = false;
            this.btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btn.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btn.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btb
            // 
            this.btb.BackColor = System.Drawing.Color.Transparent;
            this.btb.Location = new System.Drawing.Point(353, 203);
            this.btb.Name = "btb";
            this.btb.Size = new System.Drawing.Size(47, 47);
            this.btb.TabIndex = 29;
            this.btb.TabStop = false;
            this.btb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btb.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btb.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btv
            // 
            this.btv.BackColor = System.Drawing.Color.Transparent;
            this.btv.Location = new System.Drawing.Point(294, 203);
            this.btv.Name = "btv";
            this.btv.Size = new System.Drawing.Size(47, 47);
            this.btv.TabIndex = 28;
            this.btv.TabStop = false;
            this.btv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btv.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btv.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btv.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btc
            // 
            this.btc.BackColor = System.Drawing.Color.Transparent;
            this.btc.Location = new System.Drawing.Point(234, 203);
            this.btc.Name = "btc";
            this.btc.Size = new System.Drawing.Size(47, 47);
            this.btc.TabIndex = 27;
            this.btc.TabStop = false;
            this.btc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btc.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btc.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btx
            // 
            this.btx.BackColor = System.Drawing.Color.Transparent;
            this.btx.Location = new System.Drawing.Point(174, 203);
            this.btx.Name = "btx";
            this.btx.Size = new System.Drawing.Size(47, 47);
            this.btx.TabIndex = 10;
            this.btx.TabStop = false;
            this.btx.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btx.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btx.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btx.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btz
            // 
            this.btz.BackColor = System.Drawing.Color.Transparent;
            this.btz.Location = new System.Drawing.Point(114, 203);
            this.btz.Name = "btz";
            this.btz.Size = new System.Drawing.Size(47, 47);
            this.btz.TabIndex = 26;
            this.btz.TabStop = false;
            this.btz.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btz.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btz.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btz.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btl
            // 
            this.btl.BackColor = System.Drawing.Color.Transparent;
            this.btl.Location = new System.Drawing.Point(533, 144);
            this.btl.Name = "btl";
            this.btl.Size = new System.Drawing.Size(47, 47);
            this.btl.TabIndex = 25;
            this.btl.TabStop = false;
            this.btl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btl.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btl.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btk
            // 
            this.btk.BackColor = System.Drawing.Color.Transparent;
            this.btk.Location = new System.Drawing.Point(473, 144);
            this.btk.Name = "btk";
            this.btk.Size = new System.Drawing.Size(47, 47);
            this.btk.TabIndex = 24;
            this.btk.TabStop = false;
            this.btk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btk.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btk.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btk.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btj
            // 
            this.btj.BackColor = System.Drawing.Color.Transparent;
            this.btj.Location = new System.Drawing.Point(413, 144);
            this.btj.Name = "btj";
            this.btj.Size = new System.Drawing.Size(47, 47);
            this.btj.TabIndex = 23;
            this.btj.TabStop = false;
            this.btj.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btj.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btj.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btj.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bth
            // 
            this.bth.BackColor = System.Drawing.Color.Transparent;
            this.bth.Location = new System.Drawing.Point(353, 144);
            this.bth.Name = "bth";
            this.bth.Size = new System.Drawing.Size(47, 47);
            this.bth.TabIndex = 22;
            this.bth.TabStop = false;
            this.bth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bth.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bth.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btg
            // 
            this.btg.BackColor = System.Drawing.Color.Transparent;
            this.btg.Location = new System.Drawing.Point(294, 144);
            this.btg.Name = "btg";
            this.btg.Size = new System.Drawing.Size(47, 47);
            this.btg.TabIndex = 21;
            this.btg.TabStop = false;
            this.btg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btg.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btg.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btf
            // 
            this.btf.BackColor = System.Drawing.Color.Transparent;
            this.btf.Location = new System.Drawing.Point(234, 144);
            this.btf.Name = "btf";
            this.btf.Size = new System.Drawing.Size(47, 47);
            this.btf.TabIndex = 20;
            this.btf.TabStop = false;
            this.btf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btf.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btf.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btd
            // 
            this.btd.BackColor = System.Drawing.Color.Transparent;
            this.btd.Location = new System.Drawing.Point(174, 144);
            this.btd.Name = "btd";
            this.btd.Size = new System.Drawing.Size(47, 47);
            this.btd.TabIndex = 19;
            this.btd.TabStop = false;
            this.btd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btd.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btd.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bts
            // 
            this.bts.BackColor = System.Drawing.Color.Transparent;
            this.bts.Location = new System.Drawing.Point(114, 144);
            this.bts.Name = "bts";
            this.bts.Size = new System.Drawing.Size(47, 47);
            this.bts.TabIndex = 18;
            this.bts.TabStop = false;
            this.bts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bts.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bts.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bts.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btp
            // 
            this.btp.BackColor = System.Drawing.Color.Transparent;
            this.btp.Location = new System.Drawing.Point(558, 85);
            this.btp.Name = "btp";
            this.btp.Size = new System.Drawing.Size(47, 47);
            this.btp.TabIndex = 17;
            this.btp.TabStop = false;
            this.btp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btp.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btp.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bto
            // 
            this.bto.BackColor = System.Drawing.Color.Transparent;
            this.bto.Location = new System.Drawing.Point(498, 85);
            this.bto.Name = "bto";
            this.bto.Size = new System.Drawing.Size(47, 47);
            this.bto.TabIndex = 16;
            this.bto.TabStop = false;
            this.bto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bto.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bto.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bti
            // 
            this.bti.BackColor = System.Drawing.Color.Transparent;
            this.bti.Location = new System.Drawing.Point(438, 85);
            this.bti.Name = "bti";
            this.bti.Size = new System.Drawing.Size(47, 47);
            this.bti.TabIndex = 15;
            this.bti.TabStop = false;
            this.bti.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bti.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bti.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bti.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btu
            // 
            this.btu.BackColor = System.Drawing.Color.Transparent;
            this.btu.Location = new System.Drawing.Point(378, 85);
            this.btu.Name = "btu";
            this.btu.Size = new System.Drawing.Size(47, 47);
            this.btu.TabIndex = 14;
            this.btu.TabStop = false;
            this.btu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btu.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btu.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bty
            // 
            this.bty.BackColor = System.Drawing.Color.Transparent;
            this.bty.Location = new System.Drawing.Point(318, 85);
            this.bty.Name = "bty";
            this.bty.Size = new System.Drawing.Size(47, 47);
            this.bty.TabIndex = 13;
            this.bty.TabStop = false;
            this.bty.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bty.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bty.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bty.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btt
            // 
            this.btt.BackColor = System.Drawing.Color.Transparent;
            this.btt.Location = new System.Drawing.Point(258, 85);
            this.btt.Name = "btt";
            this.btt.Size = new System.Drawing.Size(47, 47);
            this.btt.TabIndex = 12;
            this.btt.TabStop = false;
            this.btt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btt.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btt.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btr
            // 
            this.btr.BackColor = System.Drawing.Color.Transparent;
            this.btr.Location = new System.Drawing.Point(199, 85);
            this.btr.Name = "btr";
            this.btr.Size = new System.Drawing.Size(47, 47);
            this.btr.TabIndex = 11;
            this.btr.TabStop = false;
            this.btr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btr.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btr.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bte
            // 
            this.bte.BackColor = System.Drawing.Color.Transparent;
            this.bte.Location = new System.Drawing.Point(138, 85);
            this.bte.Name = "bte";
            this.bte.Size = new System.Drawing.Size(47, 47);
            this.bte.TabIndex = 10;
            this.bte.TabStop = false;
            this.bte.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bte.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bte.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bte.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btw
            // 
            this.btw.BackColor = System.Drawing.Color.Transparent;
            this.btw.Location = new System.Drawing.Point(78, 85);
            this.btw.Name = "btw";
            this.btw.Size = new System.Drawing.Size(47, 47);
            this.btw.TabIndex = 10;
            this.btw.TabStop = false;
            this.btw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btw.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btw.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btw.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // btq
            // 
            this.btq.BackColor = System.Drawing.Color.Transparent;
            this.btq.Location = new System.Drawing.Point(19, 85);
            this.btq.Name = "btq";
            this.btq.Size = new System.Drawing.Size(47, 47);
            this.btq.TabIndex = 9;
            this.btq.TabStop = false;
            this.btq.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.btq.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btq.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.btq.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // bta
            // 
            this.bta.BackColor = System.Drawing.Color.Transparent;
            this.bta.Location = new System.Drawing.Point(54, 144);
            this.bta.Name = "bta";
            this.bta.Size = new System.Drawing.Size(47, 47);
            this.bta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bta.TabIndex = 4;
            this.bta.TabStop = false;
            this.bta.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_MouseDown);
            this.bta.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.bta.MouseHover += new System.EventHandler(this.bt_MouseHover);
            this.bta.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_MouseUp);
            // 
            // pnText
            // 
            this.pnText.BackColor = System.Drawing.Color.RoyalBlue;
            this.pnText.Controls.Add(this.txText);
            this.pnText.Location = new System.Drawing.Point(19, 20);
            this.pnText.Name = "pnText";
            this.pnText.Size = new System.Drawing.Size(536, 46);
            this.pnText.TabIndex = 38;
            // 
            // KeyBoardAlphanumeric
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 330);
            this.Controls.Add(this.pnKeyboard);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KeyBoardAlphanumeric";
            this.Text = "KeyBoardAlphanumeric";
            this.Load += new System.EventHandler(this.KeyBoardAlphanumeric_Load);
            this.pnKeyboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btComma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bta)).EndInit();
            this.pnText.ResumeLayout(false);
            this.pnText.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each letter box is named "bt" followed by its lowercase letter. bt_MouseDown relies on
        /// this naming to find the character, so renaming a control changes what the key types.
        /// </summary>
        private System.Windows.Forms.TextBox txText;
        private System.Windows.Forms.Panel pnKeyboard;
        private System.Windows.Forms.PictureBox bta;
        private System.Windows.Forms.PictureBox btPoint;
        private System.Windows.Forms.PictureBox btComma;
        private System.Windows.Forms.PictureBox btSpace;
        private System.Windows.Forms.PictureBox btBack;
        private System.Windows.Forms.PictureBox btNumber;
        private System.Windows.Forms.PictureBox btCase;
        private System.Windows.Forms.PictureBox btm;
        private System.Windows.Forms.PictureBox btn;
        private System.Windows.Forms.PictureBox btb;
        private System.Windows.Forms.PictureBox btv;
        private System.Windows.Forms.PictureBox btc;
        private System.Windows.Forms.PictureBox btx;
        private System.Windows.Forms.PictureBox btz;
        private System.Windows.Forms.PictureBox btl;
        private System.Windows.Forms.PictureBox btk;
        private System.Windows.Forms.PictureBox btj;
        private System.Windows.Forms.PictureBox bth;
        private System.Windows.Forms.PictureBox btg;
        private System.Windows.Forms.PictureBox btf;
        private System.Windows.Forms.PictureBox btd;
        private System.Windows.Forms.PictureBox bts;
        private System.Windows.Forms.PictureBox btp;
        private System.Windows.Forms.PictureBox bto;
        private System.Windows.Forms.PictureBox bti;
        private System.Windows.Forms.PictureBox btu;
        private System.Windows.Forms.PictureBox bty;
        private System.Windows.Forms.PictureBox btt;
        private System.Windows.Forms.PictureBox btr;
        private System.Windows.Forms.PictureBox bte;
        private System.Windows.Forms.PictureBox btw;
        private System.Windows.Forms.PictureBox btq;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.PictureBox pbEnter;
        private System.Windows.Forms.PictureBox pbClear;
        private System.Windows.Forms.Panel pnText;

        #endregion
    }
}
