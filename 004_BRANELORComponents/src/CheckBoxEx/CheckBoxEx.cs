/*
 * A custom-drawn check box control that keeps its own boolean value. It draws a border-colored
 * rectangle, an inner back-colored rectangle inset by the border thickness and, when the value is
 * set, a three-point check mark. _Cnc_ScreenUpdate recomputes that geometry on construction,
 * resize and border thickness changes, and OnPaint only reads it. A click toggles the value when
 * editing is allowed, repaints and raises ValueChanged, while setting Value in code only repaints.
 * Handlers are kept in one delegate field that is updated with a compare-and-swap loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

namespace BRANELOR.Components.CheckBoxEx
{
    class CheckBoxEx : System.Windows.Forms.Control
    {
        #region Methods

        /// <summary>
        /// Geometry is built from the initial size here, so the first paint has valid rectangles
        /// and points.
        /// </summary>
        public CheckBoxEx()
        {
            this._Cnc_ScreenUpdate();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Caches the size in W and H and rebuilds both rectangles and the check-mark points.
        /// Example: for a 20x20 control with thickness 1, rectFilll is (1,1,18,18) and the points
        /// are (5,9), (7,15) and (15,5).
        /// </summary>
        private void _Cnc_ScreenUpdate()
        {
            W = this.Width;
            H = this.Height;
            rectBorder = new Rectangle(0, 0, this.W, this.H);
            // The inner rectangle shrinks by the thickness on every side, so its width is W -
            // 2*thickness.
            rectFilll = new Rectangle(this._BorderThickness, this._BorderThickness, this.W - 2 * this._BorderThickness, this.H - 2 * this._BorderThickness);

            // Check-mark vertices are fractions of the size: a left start, a lower middle vertex
            // and an upper right end, so the mark scales with the control.
            var x1Relative = 0.25f * W;
            var y1Relative = 0.45f * H;
            var x2Relative = 0.35f * W;
            var y2Relative = 0.75f * H;
            var x3Relative = 0.75f * W;
            var y3Relative = 0.25f * H;

            var x1 = Convert.ToInt32(x1Relative);
            var y1 = Convert.ToInt32(y1Relative);
            var x2 = Convert.ToInt32(x2Relative);
            var y2 = Convert.ToInt32(y2Relative);
            var x3 = Convert.ToInt32(x3Relative);
            var y3 = Convert.ToInt32(y3Relative);

            points = new Point[3];
            points[0] = new Point(x1, y1);
            points[1] = new Point(x2, y2);
            points[2] = new Point(x3, y3);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this._Cnc_ScreenUpdate();
        }

        /// <summary>
        /// base.OnClick raises Click before the toggle, so Click handlers still see the old Value,
        /// and Click fires even when editing is disabled.
        /// </summary>
        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);

            if (!this._AllowEdition)
            {
                return;
            }

            // The value is flipped and a repaint is queued before ValueChanged handlers run, and
            // they receive the new value.
            this._Value = !this._Value;
            this.Invalidate();

            this.OnValueChanged(this._Value);
        }

        /// <summary>
        /// New brushes and pens are built from the current colors on every paint. The check line
        /// width is 10% of H - 2, e.g. 1.8 for a height of 20.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            this.SuspendLayout();

            this.brFillBorder = new SolidBrush(this._BorderColor);
            this.brFill = new SolidBrush(this.BackColor);
            this.pnBorder = new Pen(this._BorderColor);
            this.pnBorderCheckedLine = new Pen(this._CheckLineColor, 0.1f * (this.H - 2));

            e.Graphics.DrawRectangle(this.pnBorder, this.rectBorder);
            // The whole area is filled with the border color, and the inner fill then covers all
            // but a frame BorderThickness wide.
            e.Graphics.FillRectangle(this.brFillBorder, this.rectBorder);

            e.Graphics.DrawRectangle(this.pnBorder, this.rectFilll);
            e.Graphics.FillRectangle(this.brFill, this.rectFilll);

            // The check mark is drawn as an open polyline through the three cached points only
            // while Value is true.
            if (this._Value)
            {
                e.Graphics.DrawLines(this.pnBorderCheckedLine, this.points);
            }

            this.ResumeLayout();
        }

        #endregion methods


        #region Variables

        //Auxiliars
        Brush brFill = new SolidBrush(Color.Silver);
        Brush brFillBorder = new SolidBrush(Color.Black);
        Pen pnBorder = new Pen(Color.Silver);
        Pen pnBorderCheckedLine = new Pen(Color.Black, 1);
        Rectangle rectBorder = new System.Drawing.Rectangle(0, 0, 10, 10);
        Rectangle rectFilll = new System.Drawing.Rectangle(0, 0, 10, 10);
        Point[] points = new Point[3];
        Point[] pointsX1 = new Point[2];
        Point[] pointsX2 = new Point[2];

        /// <summary>
        /// Size as of the last _Cnc_ScreenUpdate, which OnPaint uses for the check line width.
        /// </summary>
        int H;
        int W;

        int _BorderThickness = 1;
        Color _BorderColor = Color.Black;

        Color _CheckLineColor = Color.Black;
        bool _Value;

        bool _AllowEdition = true;
        #endregion variables


        #region Properties

        [Browsable(true)]
        [Category("Appearence"), Description("CheckBox back color"), DefaultValue(50)]
        public new Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; this.Invalidate(); }
        }

        [Browsable(true)]
        [Category("Appearence"), Description("CheckBox border color"), DefaultValue(50)]
        public Color BorderColor
        {
            get { return this._BorderColor; }
            set { this._BorderColor = value; this.Invalidate(); }
        }

        [Browsable(true)]
        [Category("Appearence"), Description("CheckBox check line color"), DefaultValue(50)]
        public Color CheckLineColor
        {
            get { return this._CheckLineColor; }
            set { this._CheckLineColor = value; this.Invalidate(); }
        }

        [Browsable(true)]
        [Category("Layout"), Description("Component location")]
        public new Point Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }

        [Browsable(true)]
        [Category("Layout"), Description("Component size")]
        public new Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        /// <summary>
        /// Negative values are replaced by 1, and zero makes the inner rectangle cover the whole
        /// border. Geometry is rebuilt before the repaint so the new inset is used.
        /// </summary>
        [Browsable(true)]
        [Category("Layout"), Description("CheckBox border thickness"),]
        public int BorderThickness
        {
            get { return this._BorderThickness; }
            set
            {
                if (value >= 0)
                {
                    this._BorderThickness = value;
                }
                else
                {
                    this._BorderThickness = 1;
                }

                this._Cnc_ScreenUpdate();
                this.Invalidate();
            }
        }

        [Browsable(true)]
        [Category("Specific"), Description("CheckBox value")]
        public bool Value
        {
            get { return this._Value; }
            set { this._Value = value; this.Invalidate(); }
        }

        /// <summary>
        /// Only gates toggling by click; code can still set Value.
        /// </summary>
        [Browsable(true)]
        [Category("Specific"), Description("CheckBox allow edition")]
        public bool AllowEdition
        {
            get { return this._AllowEdition; }
            set { this._AllowEdition = value; }
        }

        #endregion properties


        #region Events

        public delegate void CheckBoxValue(object sender, CheckBoxValueChangedArgs args);

        /// <summary>
        /// Combined delegate behind ValueChanged; it is null when there are no subscribers.
        /// </summary>
        private CheckBoxValue en;

        public event CheckBoxValue ValueChanged
        {
            add
            {
                CheckBoxValue check, combine;

                check = this.en;
                // The combined delegate is stored only if the field still holds the one just read;
                // otherwise the loop retries with the newer value, so concurrent subscribers are
                // not lost.
                do
                {
                    combine = check;
                    CheckBoxValue value2 = (CheckBoxValue)Delegate.Combine(combine, value);
                    check = Interlocked.CompareExchange<CheckBoxValue>(ref this.en, value2, combine);
                }
                while (check != combine);
            }
            remove
            {
                CheckBoxValue check, combine;

                check = this.en;
                // Same compare-and-swap retry as add, so a concurrent add is not overwritten by
                // this removal.
                do
                {
                    combine = check;
                    CheckBoxValue value2 = (CheckBoxValue)Delegate.Remove(combine, value);
                    check = Interlocked.CompareExchange<CheckBoxValue>(ref this.en, value2, combine);
                }
                while (check != combine);
            }
        }

        /// <summary>
        /// Invokes every subscribed handler with the given value and does nothing when none are
        /// attached.
        /// </summary>
        protected virtual void OnValueChanged(bool val)
        {
            if (this.en != null)
            {
                this.en(this, new CheckBoxValueChangedArgs(val));
            }
        }

        /// <summary>
        /// Carries the check state as it is after the toggle that raised the event.
        /// </summary>
        public class CheckBoxValueChangedArgs : EventArgs
        {
            private bool val;

            public CheckBoxValueChangedArgs(bool val)
            {
                this.val = val;
            }

            public bool Value
            {
                get { return val; }
            }
        }

        #endregion
    }
}
