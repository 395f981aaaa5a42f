/*
 * Borderless OK/Cancel confirmation dialog whose size, layout, fonts and colours are computed at
 * run time by DrawObject. DrawObject takes its metrics from the Cnc object when one is assigned
 * and otherwise from local defaults. It pushes fonts and colours to the controls before
 * positioning them, so Cnc should be set before it is called. Enter and Escape, caught through
 * KeyPreview, act like the two buttons, and each button only sets DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRANELOR.Components
{
    public partial class DialogConfirmation : Form
    {
        /// <summary>
        /// Optional source of layout sizes, fonts and colours; when it is non-null, DrawObject
        /// copies from it and overwrites the colour and font fields below.
        /// </summary>
        public BRANELOR.Components.Cnc.Cnc Cnc;
        public int Space = 10;

        public int HeaderHeight = 5;
        public int ButtonsHeight = 10;

        public Color ButtonsBackColor = Color.Orange;
        public Color ButtonsBackColorFont = Color.Black;

        public Color _BackColor = Color.White;

        public Font FontOfMenusContent = new Font("Microsoft Sans Serif", 14, FontStyle.Regular);
        public Font FontOfMenusHeader = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);

        public string FilePath = "";
        public string FirstLine = "";

        /// <summary>
        /// Write-only setters that forward straight to the controls, with no getters to read the
        /// text back.
        /// </summary>
        public string DescriptionText { set { lbMessage.Text = value; } }
        public string HeaderText { set { lbHeader.Text = value; } }
        public string ButtonOkText { set { btOk.BT_Text = value; } }
        public string ButtonCancelText { set { btCancel.BT_Text = value; } }

        #region Methods

        /// <summary>
        /// BackColor here is the form's own property, not the _BackColor field, so the main panel
        /// and the message follow the form background.
        /// </summary>
        public void UpdateColors()
        {
            pnMain.BackColor = BackColor;
            pnHeader.BackColor = ButtonsBackColor;
            lbHeader.BackColor = ButtonsBackColor;
            lbHeader.ForeColor = ButtonsBackColorFont;
            lbMessage.BackColor = BackColor;
            btCancel.BT_BackColor = ButtonsBackColor;
            btCancel.BT_ForeColor = ButtonsBackColorFont;
            btOk.BT_BackColor = ButtonsBackColor;
            btOk.BT_ForeColor = ButtonsBackColorFont;
        }

        /// <summary>
        /// Both buttons share the header font rather than the content font.
        /// </summary>
        public void UpdateFonts()
        {
            lbHeader.Font = FontOfMenusHeader;
            lbMessage.Font = FontOfMenusContent;
            btCancel.Font = FontOfMenusHeader;
            btOk.Font = FontOfMenusHeader;
        }

        public void DrawObject()
        {
            // Fallback metrics used only when Cnc is null; the public Space, HeaderHeight and
            // ButtonsHeight fields are not read here.
            int _HeaderHeight = 25;
            int _ButtonsHeight = 25;
            int _Space = 5;
            int _ButtonOkW = 5;
            int _ButtonCancelW = 5;

            if (Cnc != null)
            {
                _HeaderHeight = Cnc.HeadersH;
                _ButtonsHeight = Cnc.HeaderButtonsH;
                _Space = Cnc.EditorSpace;
                _ButtonOkW = Cnc.OkButtonW;
                _ButtonCancelW = Cnc.CancelButtonW;
                FontOfMenusContent = Cnc.FontOfMenusContent;
                FontOfMenusHeader = Cnc.FontOfMenusHeader;
                ButtonsBackColor = Cnc.ColorOfMenusHeader;
                ButtonsBackColorFont = Cnc.ColorOfMenusHeaderFont;
                BackColor = Cnc.ColorOfBackground;
            }

            UpdateColors();
            UpdateFonts();

            // The message area is four button heights tall. With the defaults (header 25, buttons
            // 25, space 5) it is 100 px, and the form is 25 + 100 + 25 + 15 = 165 px high.
            int Max_H = 4 * _ButtonsHeight;
            lbHeader.TextAlign = ContentAlignment.MiddleLeft;
            // Width comes from measuring a fixed sample string in the content font, so it follows
            // the font, not the message.
            Size = new Size(BRANELOR.Components.General.Misc.MeasureString("Descriçãoretretertwetrewtrewtrewttrewterwtwerterwttretrewtrtet", FontOfMenusContent).Width, _HeaderHeight + Max_H + _ButtonsHeight + (3 * _Space));
            lbMessage.AutoSize = false;
            // Leaves one space on each side plus 2 px.
            lbMessage.Size = new Size((Width - (2 * _Space) - 2), Max_H);
            pnHeader.Height = _HeaderHeight;
            lbHeader.Location = new Point(_Space / 2, ((pnHeader.Height - lbHeader.Height) / 2) - 1);
            btOk.Size = new Size(_ButtonOkW, _ButtonsHeight);
            btCancel.Size = new Size(_ButtonCancelW, _ButtonsHeight);
            lbMessage.Location = new Point(_Space, pnHeader.Bottom + _Space);
            // pnMain is anchored on all four sides, so it has already resized with the form above;
            // OK sits in the bottom-right corner and Cancel sits to its left.
            btOk.Location = new Point(pnMain.Width - btOk.Width - _Space - 1, pnMain.Height - _ButtonsHeight - _Space - 1);
            btCancel.Location = new Point(btOk.Left - btCancel.Width - _Space, btOk.Top);
        }

        #endregion Methods

        #region Keyboard

        private void DialogConfirmation_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is Enter and 27 is Escape; the handlers ignore their arguments, so passing null
            // is fine.
            if (e.KeyChar == '\r') { btOk_Click(null, null); }
            if (e.KeyChar == (char)27) { btCancel_Click(null, null); }
        }

        #endregion Keyboard

        #region Mouse

        private void btOk_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult closes the form when it is shown with ShowDialog.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void DialogConfirmation_Load(object sender, EventArgs e)
        {
            CenterToParent();
        }

        #endregion Mouse

        #region Constructor

        public DialogConfirmation()
        {
            InitializeComponent();
        }

        #endregion Constructor
    }
}
