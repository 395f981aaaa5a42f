/*
 * Paints a UserControl as a button by hand. OnPaint fills the back colour (lightened when
 * disabled), then draws an optional picture scaled to the inner height, then the caption beside or
 * across the button, and finally the border on top. Every appearance setter calls Invalidate.
 * ResizeRedraw together with double buffering repaints the whole control on resize without
 * flicker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRANELOR.Components.ButtonEx
{
    /// <summary>
    /// Owner-drawn button: background, border, an optional picture and its text.
    /// </summary>
    public class ButtonEx : UserControl
    {
        public enum TextAlign
        {
            Left,
            Center
        }

        #region Fields

        private string _BT_Text = "";
        private TextAlign _BT_TextAlign = TextAlign.Center;
        private Color _BT_BackColor = Color.SteelBlue;
        private Color _BT_ForeColor = Color.White;
        private Color _BT_BorderColor = Color.Black;
        private int _BT_BorderWidth = 1;
        private Image _Picture;

        #endregion

        #region Methods

        public ButtonEx()
        {
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var rect = this.ClientRectangle;
            using (var back = new SolidBrush(this.Enabled ? this._BT_BackColor : ControlPaint.Light(this._BT_BackColor)))
                g.FillRectangle(back, rect);

            var image = this._Picture;
            // Text starts inside the border plus a two-pixel gap, unless a picture placed beside
            // it pushes it further right.
            int textLeft = this._BT_BorderWidth + 2;
            if (image != null)
            {
                // The picture's height is the client height less the border and gap on both sides,
                // at least 1, and its width keeps the aspect ratio; example: a 40-pixel-high
                // control with border 1 and a 100x50 image gives h = 40 - 6 = 34 and w = 100 * 34
                // / 50 = 68.
                int h = Math.Max(1, rect.Height - 2 * (this._BT_BorderWidth + 2));
                int w = Math.Max(1, image.Width * h / Math.Max(1, image.Height));
                // With no caption the picture is centred horizontally; otherwise it sits at the
                // left, and the caption starts two pixels after it.
                int x = string.IsNullOrEmpty(this._BT_Text) ? (rect.Width - w) / 2 : textLeft;
                g.DrawImage(image, x, (rect.Height - h) / 2, w, h);
                if (!string.IsNullOrEmpty(this._BT_Text)) textLeft = x + w + 2;
            }

            if (!string.IsNullOrEmpty(this._BT_Text))
            {
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak |
                            (this._BT_TextAlign == TextAlign.Left ? TextFormatFlags.Left : TextFormatFlags.HorizontalCenter);
                // The caption box runs from textLeft to the inner right edge and is at least one
                // pixel wide, so a narrow control never gives a negative width.
                var textRect = new Rectangle(textLeft, 0, Math.Max(1, rect.Width - textLeft - this._BT_BorderWidth - 2), rect.Height);
                TextRenderer.DrawText(g, this._BT_Text, this.Font, textRect, this._BT_ForeColor, flags);
            }

            if (this._BT_BorderWidth > 0)
            {
                using (var pen = new Pen(this._BT_BorderColor, this._BT_BorderWidth))
                {
                    // A pen of width n draws centred on its line, so offsetting by n/2 and
                    // shrinking by n keeps the whole border inside the client area; example: width
                    // 3 starts at 1.5 and spans the width less 3.
                    float half = this._BT_BorderWidth / 2f;
                    g.DrawRectangle(pen, half, half, rect.Width - this._BT_BorderWidth, rect.Height - this._BT_BorderWidth);
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null is stored as an empty string, so the getter never returns null.
        /// </summary>
        [Category("ButtonEx")]
        public string BT_Text { get { return this._BT_Text; } set { this._BT_Text = value ?? ""; this.Invalidate(); } }

        /// <summary> The caption, the same as BT_Text </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text { get { return BT_Text; } set { BT_Text = value; } }

        [Category("ButtonEx")]
        public TextAlign BT_TextAlign { get { return this._BT_TextAlign; } set { this._BT_TextAlign = value; this.Invalidate(); } }

        [Category("ButtonEx")]
        public Color BT_BackColor { get { return this._BT_BackColor; } set { this._BT_BackColor = value; this.Invalidate(); } }

        [Category("ButtonEx")]
        public Color BT_ForeColor { get { return this._BT_ForeColor; } set { this._BT_ForeColor = value; this.Invalidate(); } }

        [Category("ButtonEx")]
        public Color BT_BorderColor { get { return this._BT_BorderColor; } set { this._BT_BorderColor = value; this.Invalidate(); } }

        /// <summary>
        /// Negative widths are clamped to 0, which skips the border in OnPaint and starts the text
        /// 2 pixels in.
        /// </summary>
        [Category("ButtonEx")]
        public int BT_BorderWidth { get { return this._BT_BorderWidth; } set { this._BT_BorderWidth = Math.Max(0, value); this.Invalidate(); } }

        /// <summary> Image file of the button </summary>
        [Category("ButtonEx")]
        public string BT_Image { get; set; } = "";

        [Category("ButtonEx")]
        public string BT_CodeToExecute { get; set; } = "";

        [Category("ButtonEx")]
        public string BT_RunScriptOnClick { get; set; } = "";

        [Category("ButtonEx")]
        public bool BT_RepeatClick { get; set; }

        [Category("ButtonEx")]
        public bool BT_AutoUpdateText { get; set; }

        [Category("ButtonEx")]
        public Image Picture { get { return this._Picture; } set { this._Picture = value; this.Invalidate(); } }

        #endregion
    }
}
