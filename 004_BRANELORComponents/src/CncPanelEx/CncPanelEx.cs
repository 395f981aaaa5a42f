/*
 * Paints a panel in layers on every repaint: an optional vertical gradient, header bands along
 * each side, grid lines splitting the client area into columns and rows, and finally a border over
 * all of them. Each property setter stores its value, clamping integer sizes to zero or more, and
 * calls Invalidate so OnPaint redraws. Columns and Rows stay as text and are parsed into counts
 * only while painting. Grid lines and border share the one colour set by BorderColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BRANELOR.Components.CncPanelEx
{
    /// <summary>
    /// Panel with a border, header bands on its four sides and an optional rows/columns grid.
    /// </summary>
    public class CncPanelEx : Panel
    {
        #region Fields

        private Color _BorderColor = Color.Black;
        private int _BorderThickness = 0;
        private int _HeaderTopHeight = 0;
        private int _HeaderBottomHeight = 0;
        private int _HeaderLeftWidth = 0;
        private int _HeaderRightWidth = 0;
        private Color _HeadersColor = Color.SteelBlue;
        private string _Columns = "1";
        private string _Rows = "1";
        private int _ColumnLineThickness = 1;
        private int _RowLineThickness = 1;
        private bool _DrawColumnOverHeader = true;
        private bool _DrawRowOverHeader = true;
        private bool _UseGradientEffect = false;

        #endregion

        #region Methods

        public CncPanelEx()
        {
            // Double buffering stops flicker. ResizeRedraw repaints the whole area on resize,
            // which is needed because every band, line and border edge is placed from the current
            // client size; without it, lines drawn at the old size would stay on screen.
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary> Number of cells given by a grid property ("1" when it holds no number) </summary>
        private static int Cells(string spec)
        {
            int n;
            // For example, "3" gives 3, while "0", "-2", "abc" or null give 1, which draws no grid
            // lines.
            return int.TryParse(spec, out n) && n > 0 ? n : 1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var rect = this.ClientRectangle;
            // A zero-sized client area has nothing to draw, and a LinearGradientBrush cannot be
            // built from an empty rectangle.
            if (rect.Width <= 0 || rect.Height <= 0) return;

            if (this._UseGradientEffect)
            {
                // Runs from a lightened BackColor at the top to BackColor at the bottom, painted
                // over the background that base.OnPaint already drew.
                using (var brush = new LinearGradientBrush(rect, ControlPaint.Light(this.BackColor), this.BackColor, LinearGradientMode.Vertical))
                    g.FillRectangle(brush, rect);
            }

            // Bands that meet overlap at the corners; since all four use one colour, the overlap
            // does not show.
            using (var headers = new SolidBrush(this._HeadersColor))
            {
                if (this._HeaderTopHeight > 0) g.FillRectangle(headers, 0, 0, rect.Width, this._HeaderTopHeight);
                if (this._HeaderBottomHeight > 0) g.FillRectangle(headers, 0, rect.Height - this._HeaderBottomHeight, rect.Width, this._HeaderBottomHeight);
                if (this._HeaderLeftWidth > 0) g.FillRectangle(headers, 0, 0, this._HeaderLeftWidth, rect.Height);
                if (this._HeaderRightWidth > 0) g.FillRectangle(headers, rect.Width - this._HeaderRightWidth, 0, this._HeaderRightWidth, rect.Height);
            }

            // One brush draws both the grid lines and the border, both in BorderColor.
            using (var pen = new SolidBrush(this._BorderColor))
            {
                int columns = Cells(this._Columns), rows = Cells(this._Rows);
                // When a flag is false, its lines stop at the header bands instead of crossing
                // them. Line positions are still spaced across the full width or height, not
                // across the area between the headers.
                int top = this._DrawColumnOverHeader ? 0 : this._HeaderTopHeight;
                int bottom = rect.Height - (this._DrawColumnOverHeader ? 0 : this._HeaderBottomHeight);
                int left = this._DrawRowOverHeader ? 0 : this._HeaderLeftWidth;
                int right = rect.Width - (this._DrawRowOverHeader ? 0 : this._HeaderRightWidth);
                // Multiplying before dividing keeps integer positions exact. For example, width
                // 300, 3 columns and thickness 2 give lines at x = 99 and x = 199, each 2 pixels
                // wide and centred on the one-third and two-thirds marks.
                for (int i = 1; i < columns; i++)
                    g.FillRectangle(pen, i * rect.Width / columns - this._ColumnLineThickness / 2, top, this._ColumnLineThickness, bottom - top);
                for (int i = 1; i < rows; i++)
                    g.FillRectangle(pen, left, i * rect.Height / rows - this._RowLineThickness / 2, right - left, this._RowLineThickness);

                // Drawn last, so it covers the ends of the header bands and grid lines at the
                // edges.
                if (this._BorderThickness > 0)
                {
                    int t = this._BorderThickness;
                    g.FillRectangle(pen, 0, 0, rect.Width, t);
                    g.FillRectangle(pen, 0, rect.Height - t, rect.Width, t);
                    g.FillRectangle(pen, 0, 0, t, rect.Height);
                    g.FillRectangle(pen, rect.Width - t, 0, t, rect.Height);
                }
            }
        }

        #endregion

        #region Properties

        [Category("CncPanelEx")]
        public Color BorderColor { get { return this._BorderColor; } set { this._BorderColor = value; this.Invalidate(); } }

        /// <summary>
        /// Negative values are stored as 0, which draws no border.
        /// </summary>
        [Category("CncPanelEx")]
        public int BorderThickness { get { return this._BorderThickness; } set { this._BorderThickness = Math.Max(0, value); this.Invalidate(); } }

        [Category("CncPanelEx")]
        public int HeaderTopHeight { get { return this._HeaderTopHeight; } set { this._HeaderTopHeight = Math.Max(0, value); this.Invalidate(); } }

        [Category("CncPanelEx")]
        public int HeaderBottomHeight { get { return this._HeaderBottomHeight; } set { this._HeaderBottomHeight = Math.Max(0, value); this.Invalidate(); } }

        [Category("CncPanelEx")]
        public int HeaderLeftWidth { get { return this._HeaderLeftWidth; } set { this._HeaderLeftWidth = Math.Max(0, value); this.Invalidate(); } }

        [Category("CncPanelEx")]
        public int HeaderRightWidth { get { return this._HeaderRightWidth; } set { this._HeaderRightWidth = Math.Max(0, value); this.Invalidate(); } }

        [Category("CncPanelEx")]
        public Color HeadersColor { get { return this._HeadersColor; } set { this._HeadersColor = value; this.Invalidate(); } }

        /// <summary>
        /// Any text is accepted here; text that is not a positive number counts as one column when
        /// painting.
        /// </summary>
        [Category("CncPanelEx")]
        public string Columns { get { return this._Columns; } set { this._Columns = value; this.Invalidate(); } }

        [Category("CncPanelEx")]
        public string Rows { get { return this._Rows; } set { this._Rows = value; this.Invalidate(); } }

        [Category("CncPanelEx")]
        public int ColumnLineThickness { get { return this._ColumnLineThickness; } set { this._ColumnLineThickness = Math.Max(0, value); this.Invalidate(); } }

        [Category("CncPanelEx")]
        public int RowLineThickness { get { return this._RowLineThickness; } set { this._RowLineThickness = Math.Max(0, value); this.Invalidate(); } }

        [Category("CncPanelEx")]
        public bool DrawColumnOverHeader { get { return this._DrawColumnOverHeader; } set { this._DrawColumnOverHeader = value; this.Invalidate(); } }

        [Category("CncPanelEx")]
        public bool DrawRowOverHeader { get { return this._DrawRowOverHeader; } set { this._DrawRowOverHeader = value; this.Invalidate(); } }

        [Category("CncPanelEx")]
        public bool UseGradientEffect { get { return this._UseGradientEffect; } set { this._UseGradientEffect = value; this.Invalidate(); } }

        #endregion
    }
}
