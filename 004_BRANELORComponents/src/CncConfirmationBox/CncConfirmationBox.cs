/*
 * Draws a confirmation dialog: a bordered panel holding a header label, a content label, and Ok
 * and Cancel buttons, all laid out from the measured height of the header font. Once _Cnc reports
 * it is initialized, the control runs a full layout and subscribes to screen-change and text-load
 * events. The text-load handler copies the header and content text from _Cnc. A button click sets
 * the Ok or Cancel flag on _Cnc, clears its ConfirmationBox flag and hides the selected screen.
 * Colors and fonts come from _Cnc when it is set; otherwise the field defaults below are used.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Media;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows;

using BRANELOR.Components.ButtonEx;
using BRANELOR.Components.LabelEx;
using BRANELOR.Components.CncPanelEx;

using BRANELOR.Components.General;

using Newtonsoft.Json.Linq;

namespace BRANELOR.Components.CncConfirmationBox
{
    public partial class CncConfirmationBox : CncUserControl
    {
        /// <summary>
        /// W and H hold the control size taken at the start of each layout pass.
        /// </summary>
        int W;
        int H;
        /// <summary>
        /// btsH is the height of both the header strip and the button row; _EditorSpaceW is the
        /// margin used throughout the layout.
        /// </summary>
        int btsH;
        int _EditorSpaceW;

        /// <summary>
        /// These defaults are used only while _Cnc is null.
        /// </summary>
        Color _CB_MenuButtonsBackColor = Color.Orange;
        Color _CB_MenuButtonsForeColor = Color.Black;
        Color _CB_MenuHeaderBackColor = Color.SteelBlue;
        Color _CB_BackColor = Color.White;
        Color _CB_ForeColor = Color.Black;
        Font _CB_FontOfMenusContent = new Font("Microsoft Sans Serif", 14.0F, FontStyle.Regular);
        Font _CB_FontOfMenusHeader = new Font("Microsoft Sans Serif", 14.0F, FontStyle.Bold);
        /// <summary>
        /// Used both as the panel border thickness and as the border width of the buttons.
        /// </summary>
        int _PP_Border = 1;

        ///<summary>
        /// Component initialization
        ///</summary>
        public CncConfirmationBox()
        {
            InitializeComponent();
        }

        protected override void _Cnc_ScreenUpdate()
        {
            // Layout is skipped until the form has resumed layout, unless the control is running
            // in the designer.
            if (!CncForm.IsResumedLayout && !Misc.IsDesignMode()) return;

            // Colors and fonts are applied first, because btsH below is measured with
            // _CB_FontOfMenusHeader, which UpdateFonts may replace.
            UpdateColors();
            UpdateFonts();

            W = this.Width;
            H = this.Height;

            _EditorSpaceW = 10;
            // For example, if the header font measures 22 px tall, btsH = 22 + 10 = 32.
            btsH = Misc.MeasureString("MEÇg", _CB_FontOfMenusHeader).Height + _EditorSpaceW;

            pnConfirmationBox.Size = new Size(W, H);
            pnConfirmationBox.Location = new Point(0, 0);
            pnConfirmationBox.HeaderTopHeight = btsH;
            pnConfirmationBox.BorderThickness = _PP_Border;

            lbHeader.Size = new Size(W - 2 * pnConfirmationBox.BorderThickness, Misc.MeasureString("MEÇg", _CB_FontOfMenusHeader).Height);
            // This centers the label in the top strip: with border 1, btsH 32 and label height 22,
            // top = 1 + (32 - 22) / 2 = 6.
            lbHeader.Location = new Point(pnConfirmationBox.BorderThickness, pnConfirmationBox.BorderThickness + (pnConfirmationBox.HeaderTopHeight - lbHeader.Height) / 2);

            // The content height is what remains after three borders, the header strip, the button
            // row and three margins. For H = 189: 189 - 3 - 32 - 32 - 30 = 92.
            lbContent.Size = new Size(lbHeader.Width - 2 * _EditorSpaceW, H - 3 * pnConfirmationBox.BorderThickness - pnConfirmationBox.HeaderTopHeight - btsH - 3 * _EditorSpaceW);
            lbContent.Location = new Point(pnConfirmationBox.BorderThickness + _EditorSpaceW, 2 * pnConfirmationBox.BorderThickness + pnConfirmationBox.HeaderTopHeight + _EditorSpaceW);

            // Each button's width is btsH plus its measured text plus two margins. The Cancel
            // width is measured from the text "Cancelar".
            btConfirmationBoxOk.Size = new Size(btsH + Misc.MeasureString("OK", _CB_FontOfMenusHeader).Width + 2 * _EditorSpaceW, btsH);
            btConfirmationBoxCancel.Size = new Size(btsH + Misc.MeasureString("Cancelar", _CB_FontOfMenusHeader).Width + 2 * _EditorSpaceW, btsH);

            // The Ok button sits at the bottom-right, inset by one margin and the border.
            btConfirmationBoxOk.Location = new Point(
                pnConfirmationBox.Width - btConfirmationBoxOk.Width - _EditorSpaceW - pnConfirmationBox.BorderThickness,
                H - btsH - _EditorSpaceW - pnConfirmationBox.BorderThickness);

            // Cancel sits one margin to the left of Ok, on the same top edge.
            btConfirmationBoxCancel.Location = new Point(btConfirmationBoxOk.Left - btConfirmationBoxCancel.Width - _EditorSpaceW, btConfirmationBoxOk.Top);

            btConfirmationBoxOk.BT_BorderWidth = _PP_Border;
            btConfirmationBoxCancel.BT_BorderWidth = _PP_Border;
        }
        public void UpdateColors()
        {
            if (!CncForm.IsResumedLayout && !Misc.IsDesignMode()) return;
            SuspendLayout();
            if (_Cnc != null)
            {
                _CB_MenuHeaderBackColor = _Cnc.ColorOfHeaders;

                _CB_MenuButtonsBackColor = _Cnc.ColorOfMenusHeader;
                _CB_MenuButtonsForeColor = _Cnc.ColorOfMenusHeaderFont;

                _CB_BackColor = _Cnc.ColorOfBackground;
                _CB_ForeColor = _Cnc.ColorOfLineFont;

                BackColor = _Cnc.ColorOfBackground;
            }

            pnConfirmationBox.BackColor = _CB_BackColor;
            // The header label, the panel's header strip and both buttons all share the
            // menu-header colors.
            lbHeader.BackColor = _CB_MenuButtonsBackColor;
            lbHeader.ForeColor = _CB_MenuButtonsForeColor;
            lbContent.BackColor = _CB_BackColor;
            pnConfirmationBox.HeadersColor = _CB_MenuButtonsBackColor;
            btConfirmationBoxOk.BT_BackColor = _CB_MenuButtonsBackColor;
            btConfirmationBoxOk.BT_ForeColor = _CB_MenuButtonsForeColor;
            btConfirmationBoxCancel.BT_BackColor = _CB_MenuButtonsBackColor;
            btConfirmationBoxCancel.BT_ForeColor = _CB_MenuButtonsForeColor;
        }
        public void UpdateFonts()
        {
            if (!CncForm.IsResumedLayout && !Misc.IsDesignMode()) return;
            SuspendLayout();
            if (_Cnc != null)
            {
                _CB_FontOfMenusContent = _Cnc.FontOfMenusContent;
                _CB_FontOfMenusHeader = _Cnc.FontOfMenusHeader;
            }
            lbHeader.Font = _CB_FontOfMenusHeader;
            lbContent.Font = _CB_FontOfMenusContent;
            btConfirmationBoxOk.Font = _CB_FontOfMenusHeader;
            btConfirmationBoxCancel.Font = _CB_FontOfMenusHeader;
        }

        private void CncConfirmationBox_Resize(object sender, System.EventArgs e)
        {
            _Cnc_ScreenUpdate();
        }

        private void btConfirmationBoxOk_Click(object sender, EventArgs e)
        {
            // The Ok and Cancel handlers each set only their own flag; neither clears the other
            // one.
            _Cnc.ConfirmationBoxOk = true;
            _Cnc.ConfirmationBox = false;
            _Cnc._SelectedScreen.Hide();
        }
        private void btConfirmationBoxCancel_Click(object sender, EventArgs e)
        {
            _Cnc.ConfirmationBoxCancel = true;
            _Cnc.ConfirmationBox = false;
            _Cnc._SelectedScreen.Hide();
        }

        protected override void _Cnc_CncInitialized(object sender, System.EventArgs e)
        {
            _Cnc_ScreenUpdate();
            _Cnc.SelectedScreenChanged += new EventHandler(_Cnc_SelectedScreenChanged);
            _Cnc.CncConfirmationBoxLoadTexts += new EventHandler(_Cnc_CncConfirmationBoxLoadTexts);
        }
        private void _Cnc_SelectedScreenChanged(object sender, EventArgs e)
        {
            // If focus has left the current screen while the box is open, this counts as a cancel,
            // but the screen is not hidden here.
            if (!IsFocusInCurrentScreen() && _Cnc.ConfirmationBox)
            {
                _Cnc.ConfirmationBoxCancel = true;
                _Cnc.ConfirmationBox = false;                
            }
        }
        private void _Cnc_CncConfirmationBoxLoadTexts(object sender, EventArgs e)
        {
            // This event can arrive before _Cnc is assigned, so the handler returns without
            // touching the labels.
            if (_Cnc == null) return;

            lbHeader.Text = _Cnc.ConfirmationBoxMessageHeader;
            lbContent.Text = _Cnc.ConfirmationBoxMessageContent;
        }
    }
}
