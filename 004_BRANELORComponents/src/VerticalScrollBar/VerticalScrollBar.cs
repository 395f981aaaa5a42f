/*
 * Implements a vertical scroll bar control built from square arrow buttons, optional page buttons,
 * and a track panel that holds a cursor area with a draggable thumb. Two positions are kept in
 * step. posControl is the logical scroll value from 0 to controlMaxH, and pos is the thumb's pixel
 * offset from 0 to _maxCursor, converted by pos = posControl * _maxCursor / controlMaxH. Most
 * property setters just store the value and call Invalidate, and each OnPaint then lays out the
 * children, recomputes thumb size and ranges, and restores the thumb from posControl. Button
 * clicks, track clicks, drags and the public scroll methods change posControl, copy it into _Value
 * and raise Scroll with the old and new values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRANELOR.Components.CncPanelEx;
using BRANELOR.Components.ButtonEx;

using BRANELOR.Components.Properties;

using BRANELOR.Components.General;
using ScrollEventArgs = BRANELOR.Components.General.ScrollEventArgs;
using ScrollEventType = BRANELOR.Components.General.ScrollEventType;
using ScrollOrientation = BRANELOR.Components.General.ScrollOrientation;

namespace BRANELOR.Components.VerticalScrollBar
{
    public class VerticalScrollBar : UserControl
    {
        public VerticalScrollBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Thumb color. BarColor paints the track, the cursor area and the buttons (see
        /// UpdateColors).
        /// </summary>
        private Color _BarCursorColor = Color.LightGray;
        private Color _BarColor = Color.LightGray;
        /// <summary>
        /// Only stored here; the position math in this class clamps at 0 and never reads it.
        /// </summary>
        private int _Minimum;
        private int _Maximum = 100;
        private int _SmallChange = 1;
        private int _LargeChange = 10;
        private int _Value;
        /// <summary>
        /// Gap in pixels between the stacked parts; the Space setter keeps it at least 3.
        /// </summary>
        private int _Space = 3;
        /// <summary>
        /// When true, LoadParametersValues sets the top of the range to Maximum instead of Maximum
        /// + 1 - LargeChange, and ProgramableScroll becomes active.
        /// </summary>
        private bool _IndiceBar;
        private ButtonsType _barButtons;

        /// <summary>
        /// Largest thumb offset in pixels inside pnBarCursor. It is 0 when the whole range fits in
        /// one page, which disables dragging.
        /// </summary>
        private int _maxCursor;
        /// <summary>
        /// Current thumb top in pnBarCursor coordinates, kept within 0.._maxCursor.
        /// </summary>
        private int pos;
        /// <summary>
        /// Step sizes for arrow and page moves, copied from SmallChange and LargeChange in
        /// LoadParametersValues; both are 0 when the range fits in one page.
        /// </summary>
        public int inc;
        private int incPg;
        /// <summary>
        /// Logical scroll position within 0..controlMaxH; posControlOld holds the value before the
        /// latest move, for the Scroll event.
        /// </summary>
        public int posControl;
        public int posControlOld;
        /// <summary>
        /// Highest logical position. For a normal bar it is Maximum + 1 - LargeChange, so a page
        /// that starts there ends at Maximum.
        /// </summary>
        private int controlMaxH;
        private int W;
        private int H;
        /// <summary>
        /// Mouse point captured on mouse-down. On the thumb it is the grab offset; on the cursor
        /// area it chooses page up or page down.
        /// </summary>
        private int xMov;
        private int yMov;
        /// <summary>
        /// Button edge length, equal to the control width so the buttons are square; barH is the
        /// track height left between them.
        /// </summary>
        private int btWH;
        private int barH;
        private int barCursorH;
        private int barCursorW;

        #region "Scrolling Events"

        public delegate void Scrolling(object sender, ScrollEventArgs e);

        public event Scrolling Scroll;

        protected virtual void OnScroll(ScrollEventArgs e)
        {
            if (Scroll != null) Scroll(this, e);
        }
        #endregion

        /// <summary>
        /// The cursor area also gets the bar color, so only the thumb shows BarCursorColor. The
        /// color setters call this directly, without waiting for a repaint.
        /// </summary>
        private void UpdateColors()
        {
            pnBar.BackColor = _BarColor;
            pnBarCursor.BackColor = _BarColor;

            pnBarMov.BackColor = _BarCursorColor;

            btPgUp.BT_BackColor = _BarColor;
            btUp.BT_BackColor = _BarColor;
            btDown.BT_BackColor = _BarColor;
            btPgDown.BT_BackColor = _BarColor;
        }

        private void ScreenUpdate()
        {
            if (!CncForm.IsResumedLayout && !Components.General.Misc.IsDesignMode()) return; // Don't run AutoSize during CNC startup (to speedup startup time)

            // pos is reset here; OnPaint restores it from posControl through Reposition
            // afterwards.
            SuspendLayout();
            pos = 0;
            W = Width;
            H = Height;
            // Example: width 42 and Space 3 give btWH 42 and barCursorW 36.
            btWH = W;
            barCursorW = btWH - (2 * _Space);
            barVert();
            ResumeLayout();
        }

        /// <summary>
        /// Sizes the buttons and stacks buttons and track from top to bottom with Space between
        /// them, according to the chosen button set.
        /// </summary>
        private void barVert()
        {
            btDown.Size = new Size(btWH, btWH);
            btPgDown.Size = new Size(btWH, btWH);
            btUp.Size = new Size(btWH, btWH);
            btPgUp.Size = new Size(btWH, btWH);

            // barH still holds the previous layout's value here. LoadParametersValues, called at
            // the end, replaces this height.
            pnBarMov.Bounds = new Rectangle(0, 0, barCursorW, barH / 3);

            if (_barButtons == ButtonsType.UpDown)
            {
                // Example with height 258, width 42 and Space 3: barH = 258 - 6 - 84 = 168, the
                // track starts at 45, and btDown at 6 + 42 + 168 = 216 ends exactly at 258.
                barH = H - (2 * _Space) - (2 * btWH);
                pnBar.Bounds = new Rectangle(0, _Space + btWH, btWH, barH);
                pnBarCursor.Bounds = new Rectangle(_Space - 1, _Space - 1, barCursorW, barH - (2 * _Space));
                btPgUp.Hide();
                btPgDown.Hide();
                btUp.Location = new Point(0, 0);
                btDown.Location = new Point(0, (2 * _Space) + btWH + barH);
            }
            else if (_barButtons == ButtonsType.PgUpDown)
            {
                // Same example with page buttons: barH = 258 - 12 - 168 = 78. The tops are btPgUp
                // 0, btUp 45, track 90, btDown 171 and btPgDown 216.
                barH = H - (4 * _Space) - (4 * btWH);
                pnBar.Size = new Size(btWH, barH);
                pnBarCursor.Size = new Size(barCursorW, barH - (2 * _Space) - 2);
                btPgUp.Show();
                btPgUp.Location = new Point(0, 0);
                btUp.Location = new Point(0, _Space + btWH);
                pnBar.Location = new Point(0, (2 * _Space) + (2 * btWH));
                pnBarCursor.Location = new Point(_Space, _Space);
                btDown.Location = new Point(0, (3 * _Space) + (2 * btWH) + barH);
                btPgDown.Location = new Point(0, (4 * _Space) + (3 * btWH) + barH);
                btPgDown.Show();
            }

            // The Maximum and LargeChange setters refuse values of 0 or less, so with their
            // defaults this check passes and the thumb size and ranges are refreshed after the
            // layout.
            if (_LargeChange > 0 && _Maximum > 0)
                LoadParametersValues();
        }

        #region "VerticalScrollBar  Functions"

        /// <summary>
        /// Does nothing; layout is redone in OnPaint.
        /// </summary>
        private void VerticalScrollBar_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves up one page of incPg, clamps at 0 and maps the new position to a thumb offset;
        /// these are the same steps as PgUp.
        /// </summary>
        private void btPgUp_Click(object sender, EventArgs e)
        {
            try
            {
                posControlOld = posControl;
                posControl -= incPg;
                if (posControl < 0)
                {
                    pos = 0;
                    posControl = 0;
                }
                else
                {
                    // Calculate cursor position
                    pos = (posControl * _maxCursor) / controlMaxH;
                    if (pos >= _maxCursor)
                        pos = _maxCursor;
                    if (pos <= 0)
                        pos = 0;
                }

                _Value = posControl;

                // Every move in this class reports ScrollEventType.SmallDecrement; handlers tell
                // the direction from the old and new values.
                OnScroll(new ScrollEventArgs(ScrollEventType.SmallDecrement, posControlOld, posControl, ScrollOrientation.VerticalScroll));

                // Only Y changes, so the thumb keeps its horizontal offset.
                pnBarMov.Location = new Point(pnBarMov.Location.X, pos);
            }
            catch (Exception ex)
            {
                Misc.LogException(ex);
            }
        }

        private void btUp_Click(object sender, EventArgs e)
        {
            SmallDecrement();
        }

        private void btDown_Click(object sender, EventArgs e)
        {
            SmallIncrement();
        }

        /// <summary>
        /// Mirror of btPgUp_Click. It adds incPg and, at or past controlMaxH, pins both positions
        /// to their maxima.
        /// </summary>
        private void btPgDown_Click(object sender, EventArgs e)
        {
            try
            {
                posControlOld = posControl;
                posControl += incPg;
                if (posControl >= controlMaxH)
                {
                    posControl = controlMaxH;
                    pos = _maxCursor;
                }
                else
                {
                    // Calculate cursor position
                    pos = (posControl * _maxCursor) / controlMaxH;
                    if (pos >= _maxCursor)
                        pos = _maxCursor;
                    if (pos <= 0)
                        pos = 0;
                }
                _Value = posControl;

                OnScroll(new ScrollEventArgs(ScrollEventType.SmallDecrement, posControlOld, posControl, ScrollOrientation.VerticalScroll));

                pnBarMov.Location = new Point(pnBarMov.Location.X, pos);
            }
            catch (Exception ex)
            {
                Misc.LogException(ex);
            }
        }

        /// <summary>
        /// Public arrow step used by btUp and ScrollUp. It subtracts inc, clamps at 0, moves the
        /// thumb and raises Scroll.
        /// </summary>
        public void SmallDecrement()
        {
            try
            {
                posControlOld = posControl;
                posControl -= inc;
                if (posControl <= 0)
                {
                    pos = 0;
                    posControl = 0;
                }
                else
                {
                    // Calculate cursor position
                    pos = (posControl * _maxCursor) / controlMaxH;
                    if (pos >= _maxCursor)
                        pos = _maxCursor;
                    if (pos <= 0)
                        pos = 0;
                }
                _Value = posControl;

                OnScroll(new ScrollEventArgs(ScrollEventType.SmallDecrement, posControlOld, posControl, ScrollOrientation.VerticalScroll));

                pnBarMov.Location = new Point(pnBarMov.Location.X, pos);
            }
            catch (Exception ex)
            {
                Misc.LogException(ex);
            }
        }

        /// <summary>
        /// Adds inc and pins at controlMaxH. At the end of the range the thumb goes straight to
        /// _maxCursor instead of through the division.
        /// </summary>
        public void SmallIncrement()
        {
            try
            {
                posControlOld = posControl;
                posControl += inc;
                if (posControl >= controlMaxH)
                {
                    posControl = controlMaxH;
                    pos = _maxCursor;
                }
                else
                {
                    // Calculate cursor position
                    pos = (posControl * _maxCursor) / controlMaxH;
                    if (pos >= _maxCursor)
                        pos = _maxCursor;
                    if (pos <= 0)
                        pos = 0;
                }
                _Value = posControl;

                OnScroll(new ScrollEventArgs(ScrollEventType.SmallDecrement, posControlOld, posControl, ScrollOrientation.VerticalScroll));

                pnBarMov.Location = new Point(pnBarMov.Location.X, pos);
            }
            catch (Exception ex)
            {
                Misc.LogException(ex);
            }
        }

        /// <summary>
        /// Page moves for clicks on the track; same steps as btPgUp_Click and btPgDown_Click.
        /// </summary>
        private void PgUp()
        {
            try
            {
                posControlOld = posControl;
                posControl -= incPg;
                if (posControl <= 0)
                {

                    pos = 0;
                    posControl = 0;
                }
                else
                {
                    // Calculate cursor position
                    pos = (posControl * _maxCursor) / controlMaxH;
                    if (pos >= _maxCursor)
                        pos = _maxCursor;
                    if (pos <= 0)
                        pos = 0;
                }
                _Value = posControl;

                OnScroll(new ScrollEventArgs(ScrollEventType.SmallDecrement, posControlOld, posControl, ScrollOrientation.VerticalScroll));

                pnBarMov.Location = new Point(pnBarMov.Location.X, pos);
            }
            catch (Exception ex)
            {
                Misc.LogException(ex);
            }
        }

        private void PgDown()
        {
            try
            {
                posControlOld = posControl;
                posControl += incPg;
                if (posControl >= controlMaxH)
                {
                    posControl = controlMaxH;
                    pos = _maxCursor;

                }
                else
                {
                    // Calculate cursor position
                    pos = (posControl * _maxCursor) / controlMaxH;
                    if (pos >= _maxCursor)
                        pos = _maxCursor;
                    if (pos <= 0)
                        pos = 0;
                }
                _Value = posControl;

                OnScroll(new ScrollEventArgs(ScrollEventType.SmallDecrement, posControlOld, posControl, ScrollOrientation.VerticalScroll));

                pnBarMov.Location = new Point(pnBarMov.Location.X, pos);
            }
            catch (Exception ex)
            {
                Misc.LogException(ex);
            }
        }

        /// <summary>
        /// Stores where on the thumb the press landed, in thumb coordinates, so a drag keeps that
        /// point under the pointer.
        /// </summary>
        private void pnBarMov_MouseDown(object sender, MouseEventArgs e)
        {
            yMov = e.Y;
            xMov = e.X;
        }

        private void pnBarMov_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // With no travel there is nothing to drag, and the mapping below would divide by
                // zero.
                if (_maxCursor <= 0) return;
                try
                {
                    posControlOld = posControl;
                    // e.Y is relative to the thumb, which moves with pos, so e.Y - yMov is the
                    // pointer's travel since the last move. Example: grab at 5 and pointer now at
                    // 9 move the thumb 4 px down.
                    pos = pos + e.Y - yMov;
                    // Calculate the position of the cursor in the parent controls
                    posControl = (pos * controlMaxH) / _maxCursor;
                    // The clamps come after the mapping, so the ends set posControl exactly to 0
                    // or controlMaxH.
                    if (pos >= _maxCursor)
                    {
                        pos = _maxCursor;
                        posControl = controlMaxH;
                    }
                    if (pos <= 0)
                    {
                        pos = 0;
                        posControl = 0;
                    }
                    _Value = posControl;

                    OnScroll(new ScrollEventArgs(ScrollEventType.SmallDecrement, posControlOld, posControl, ScrollOrientation.VerticalScroll));

                    pnBarMov.Location = new Point(pnBarMov.Location.X, pos);
                }
                catch (Exception ex)
                {
                    Misc.LogException(ex);
                }
            }
            else
            {
                // Without the left button, keep the grab point current so the next drag starts
                // from where the pointer is.
                yMov = e.Y;
                xMov = e.X;
            }
        }

        /// <summary>
        /// Press on the cursor area outside the thumb; the point is in pnBarCursor coordinates, the
        /// same space as pos.
        /// </summary>
        private void pnBarCursor_MouseDown(object sender, MouseEventArgs e)
        {
            yMov = e.Y;
            xMov = e.X;
        }

        private void pnBarCursor_MouseUp(object sender, MouseEventArgs e)
        {
            // Uses the press point, not the release point. A press above the thumb's top pages up;
            // any other press pages down.
            if (yMov < pos)
            {
                PgUp();
            }
            else
            {
                PgDown();
            }
        }

        #endregion

        #region "VerticalScrollBar  Properties"

        /// <summary>
        /// Changing the set only repaints; OnPaint then runs barVert, which shows or hides the page
        /// buttons.
        /// </summary>
        [Category("ScrollBar Buttons")]
        [Description("Choose the scrollBar buttons to use")]
        [Browsable(true)]
        [DefaultValue(1)]
        public ButtonsType BarButtons
        {
            get { return _barButtons; }
            set
            {
                _barButtons = value;
                Invalidate();
            }
        }

        [Category("Maximum")]
        [Description("The upper limit value of the scrollable range")]
        [Browsable(true)]
        [DefaultValue(100)]
        public int Maximum
        {
            get { return _Maximum; }
            set
            {
                // Values of 0 or less are ignored. The controlMaxH set here is replaced by
                // LoadParametersValues on the next paint.
                if (value > 0)
                {
                    _Maximum = value;
                    controlMaxH = _Maximum;
                    Invalidate();
                }
            }
        }

        [Category("Minimum")]
        [Description("The lower limit value of the scrollable range")]
        [Browsable(true)]
        [DefaultValue(0)]
        public int Minimum
        {
            get { return _Minimum; }
            set
            {
                _Minimum = value;
                Invalidate();
            }
        }

        [Category("SmallChange")]
        [Description("The amount by which the scroll box position changes when the user clicks a scroll arrow or presses an arrow key")]
        [Browsable(true)]
        [DefaultValue(1)]
        public int SmallChange
        {
            get { return _SmallChange; }
            // Not range-checked. It takes effect as inc on the next paint, and ProgramableScroll
            // divides by it.
            set
            {
                _SmallChange = value;
                Invalidate();
            }
        }

        [Category("LargeChange")]
        [Description("The amount by which the scroll box position changes when the user clicks in the scroll bar or presses the PAGE UP or PAGE DOWN key")]
        [Browsable(true)]
        [DefaultValue(10)]
        public int LargeChange
        {
            get { return _LargeChange; }
            set
            {
                // Values of 0 or less are ignored. A value of Maximum + 1 or more makes the thumb
                // fill the track, and scrolling then stops.
                if (value > 0)
                {
                    _LargeChange = value;
                    Invalidate();
                }
            }
        }

        [Category("Value")]
        [Description("The value that the scroll box position represents")]
        [Browsable(true)]
        [DefaultValue(0)]
        public int Value
        {
            get { return _Value; }
            set
            {
                // Reposition clamps posControl and moves the thumb without raising Scroll; _Value
                // keeps the number as given.
                _Value = value;
                Reposition(_Value);
            }
        }

        [Category("Space between controls")]
        [Description("Space between controls")]
        [Browsable(true)]
        [DefaultValue(0)]
        public int Space
        {
            get { return _Space; }
            set
            {
                _Space = value;
                // Values under 3 are raised to 3.
                if (_Space < 3)
                    _Space = 3;
                Invalidate();
            }
        }

        [Category("Cor")]
        [Description("Bar color")]
        [Browsable(true)]
        [DefaultValue(1)]
        public Color BarColor
        {
            get { return _BarColor; }
            set
            {
                _BarColor = value;
                UpdateColors();
            }
        }

        [Category("Cor")]
        [Description("Cursor color")]
        [Browsable(true)]
        [DefaultValue(1)]
        public Color BarCursorColor
        {
            get { return _BarCursorColor; }
            set
            {
                _BarCursorColor = value;
                UpdateColors();
            }
        }

        [Category("Bar type")]
        [Description("Define if the bar is used to indice or if it is a normal scroll bar")]
        [Browsable(true)]
        [DefaultValue(0)]
        public bool IndiceBar
        {
            get { return _IndiceBar; }
            set
            {
                _IndiceBar = value;
                Invalidate();
            }
        }

        #endregion

        /// <summary>
        /// Derives thumb height, step sizes and ranges from the current track size. It leaves the
        /// thumb at the top, so callers follow with Reposition.
        /// </summary>
        public void LoadParametersValues()
        {
            // The whole range fits in one page: the thumb fills the cursor area, and zero steps
            // and zero travel freeze scrolling.
            if (_LargeChange >= (_Maximum + 1))
            {
                pnBarMov.Height = pnBarCursor.Height - 2;
                pnBarMov.Location = new Point(0, 1);
                inc = 0;
                incPg = 0;
                _maxCursor = 0;
                return;
            }
            // Example: Maximum 100 and LargeChange 10 give controlMaxH 91, so every position from
            // 0 to 91 shows a 10-unit page ending no later than 100.
            controlMaxH = (_Maximum + 1) - _LargeChange;
            if (_IndiceBar == true)
            {
                controlMaxH = _Maximum;
            }
            // Thumb height is the track's inner height scaled by the page share. (168 - 6) * 10 /
            // 100 = 16.2, which Convert.ToInt32 rounds to 16; the result is floored at 5 pixels.
            barCursorH = Convert.ToInt32(((float)pnBar.Height - (2 * _Space)) * _LargeChange / _Maximum);
            if (barCursorH < 5)
            {
                barCursorH = 5;
            }
            // The panel is drawn 2 pixels shorter than barCursorH, and _maxCursor adds the 2 back:
            // 162 + 2 - 16 = 148.
            pnBarMov.Height = barCursorH - 2;
            pnBarMov.Location = new Point(0, 0);

            inc = this._SmallChange;
            incPg = this._LargeChange;
            _maxCursor = pnBarCursor.Height + 2 - barCursorH;
        }

        /// <summary>
        /// Moves the thumb to a given logical position without raising Scroll or changing _Value;
        /// OnPaint uses it to restore the thumb after layout.
        /// </summary>
        public void Reposition(int currPos)
        {
            posControlOld = posControl;
            posControl = currPos;
            if (posControl >= controlMaxH)
            {
                posControl = controlMaxH;
                pos = _maxCursor;
            }
            else
            {
                // Positions of 0 or less go straight to pixel 0 without dividing.
                if (posControl > 0)
                {
                    pos = (posControl * _maxCursor) / controlMaxH;
                }
                else
                {
                    pos = 0;
                }
                if (pos >= _maxCursor)
                    pos = _maxCursor;
            }
            pnBarMov.Location = new Point(pnBarMov.Location.X, pos);

        }

        /// <summary>
        /// Public wrappers that run the button handlers; the handlers never read the null sender
        /// and arguments.
        /// </summary>
        public void ScrollUp()
        {
            this.btUp_Click(null, null);
        }

        public void ScrollDown()
        {
            this.btDown_Click(null, null);
        }

        public void ScrollPageUp()
        {
            this.btPgUp_Click(null, null);
        }

        public void ScrollPageDown()
        {
            this.btPgDown_Click(null, null);
        }

        /// <summary>
        /// Acts only when IndiceBar is set. Integer division turns increment into whole SmallChange
        /// steps, and posControl moves by that step count: 25 with SmallChange 10 moves it by 2.
        /// </summary>
        public void ProgramableScroll(int increment, bool triggerScrollEvent)
        {
            int incrementN = increment / SmallChange;

            if (_IndiceBar == true)
            {
                posControlOld = posControl;
                posControl = posControl + incrementN;
                // The high clamp comes first and the low clamp follows below, so a result under 0
                // ends at 0.
                if (posControl >= controlMaxH)
                {
                    posControl = controlMaxH;
                    pos = _maxCursor;
                }
                else
                {
                    // Calculate cursor position
                    pos = (posControl * _maxCursor) / controlMaxH;
                    if (pos >= _maxCursor)
                        pos = _maxCursor;
                    if (pos <= 0)
                        pos = 0;
                }
                if (posControl <= 0)
                {
                    pos = 0;
                    posControl = 0;
                }
                _Value = posControl;

                // Passing false updates the value and thumb silently.
                if (triggerScrollEvent)
                {
                    OnScroll(new ScrollEventArgs(ScrollEventType.SmallDecrement, posControlOld, posControl, ScrollOrientation.VerticalScroll));
                }

                pnBarMov.Location = new Point(pnBarMov.Location.X, pos);
            }
        }

        /// <summary>
        /// Like Reposition(int), but it also clamps the thumb at 0, stores the position in _Value
        /// and can raise Scroll.
        /// </summary>
        public void Reposition(int currPos, bool triggerScrollEvent)
        {
            posControlOld = posControl;
            posControl = currPos;
            if (posControl >= controlMaxH)
            {
                posControl = controlMaxH;
                pos = _maxCursor;
            }
            else
            {
                // Calculate cursor position
                pos = (posControl * _maxCursor) / controlMaxH;
                if (pos >= _maxCursor)
                    pos = _maxCursor;
                if (pos <= 0)
                    pos = 0;
            }
            _Value = posControl;

            if (triggerScrollEvent)
            {
                OnScroll(new ScrollEventArgs(ScrollEventType.SmallDecrement, posControlOld, posControl, ScrollOrientation.VerticalScroll));
            }

            pnBarMov.Location = new Point(pnBarMov.Location.X, pos);
        }

        /// <summary>
        /// Private BindingContext, so the control does not take its parent's; the setter replaces
        /// it.
        /// </summary>
        private BindingContext _binding = new BindingContext();
        public override BindingContext BindingContext
        {
            get
            {
                return _binding;
            }
            set
            {
                _binding = value;
            }
        }

        /// <summary>
        /// Empty override, so the base handling of a context change is skipped.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Every paint re-runs the full layout. LoadParametersValues is called again because
        /// ScreenUpdate returns early during CNC startup, and Reposition comes last because both
        /// earlier steps put the thumb back at the top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ScreenUpdate();

            LoadParametersValues();
            Reposition(posControl);
        }

        private IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private CncPanelEx.CncPanelEx pnBar;
        private Panel pnBarCursor;
        private Panel pnBarMov;
        private ButtonEx.ButtonEx btUp;
        private ButtonEx.ButtonEx btDown;
        private ButtonEx.ButtonEx btPgDown;
        private ButtonEx.ButtonEx btPgUp;

        /// <summary>
        /// UpDown shows arrow buttons only; PgUpDown adds the page buttons.
        /// </summary>
        public enum ButtonsType
        {
            UpDown,
            PgUpDown
        }

        /// <summary>
        /// Builds the child tree, with pnBarMov inside pnBarCursor inside pnBar and the four
        /// buttons beside it, and wires the mouse and click handlers. barVert replaces the sizes
        /// and locations set here when layout runs.
        /// </summary>
        private void InitializeComponent()
        {
            pnBar = new CncPanelEx.CncPanelEx();
            pnBarCursor = new Panel();
            pnBarMov = new Panel();
            btUp = new ButtonEx.ButtonEx();
            btDown = new ButtonEx.ButtonEx();
            btPgDown = new ButtonEx.ButtonEx();
            btPgUp = new ButtonEx.ButtonEx();
            pnBar.SuspendLayout();
            pnBarCursor.SuspendLayout();
            SuspendLayout();
            // 
            // pnBar
            // 
            pnBar.BackColor = Color.White;
            pnBar.BorderStyle = BorderStyle.FixedSingle;
            pnBar.Controls.Add(pnBarCursor);
            pnBar.BorderColor = Color.DarkGray;
            pnBar.BorderThickness = 0;
            pnBar.HeaderBottomHeight = 0;
            pnBar.HeaderLeftWidth = 0;
            pnBar.HeaderRightWidth = 0;
            pnBar.HeadersColor = Color.SteelBlue;
            pnBar.HeaderTopHeight = 0;
            pnBar.Location = new Point(3, 80);
            pnBar.Name = "pnBar";
            pnBar.Size = new Size(35, 100);
            pnBar.TabIndex = 0;
            // 
            // pnBarCursor
            // 
            pnBarCursor.BackColor = SystemColors.AppWorkspace;
            pnBarCursor.Controls.Add(pnBarMov);
            pnBarCursor.Location = new Point(3, 3);
            pnBarCursor.Name = "pnBarCursor";
            pnBarCursor.Size = new Size(28, 93);
            pnBarCursor.MouseDown += pnBarCursor_MouseDown;
            pnBarCursor.MouseUp += pnBarCursor_MouseUp;
            // 
            // pnBarMov
            // 
            pnBarMov.BackColor = Color.Navy;
            pnBarMov.Location = new Point(1, 8);
            pnBarMov.Name = "pnBarMov";
            pnBarMov.Size = new Size(28, 8);
            pnBarMov.MouseMove += pnBarMov_MouseMove;
            pnBarMov.MouseDown += pnBarMov_MouseDown;
            // 
            // btUp
            // 
            btUp.BackColor = Color.LightGray;
            btUp.BorderStyle = BorderStyle.FixedSingle;
            btUp.BT_AutoUpdateText = true;
            btUp.BT_BackColor = Color.LightGray;
            btUp.BT_BorderColor = Color.Gray;
            btUp.BT_BorderWidth = 1;
            btUp.BT_CodeToExecute = "";
            btUp.BT_ForeColor = Color.Black;
            btUp.BT_Image = "";
            btUp.BT_RunScriptOnClick = "";
            btUp.BT_Text = "";
            btUp.BT_TextAlign = ButtonEx.ButtonEx.TextAlign.Center;
            btUp.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular);
            btUp.Location = new Point(2, 42);
            btUp.Name = "btUp";
            btUp.Picture = Resources.scrollUp;
            btUp.Size = new Size(35, 35);
            btUp.TabIndex = 8;
            btUp.Click += btUp_Click;
            // 
            // btDown
            // 
            btDown.BackColor = Color.LightGray;
            btDown.BorderStyle = BorderStyle.FixedSingle;
            btDown.BT_AutoUpdateText = true;
            btDown.BT_BackColor = Color.LightGray;
            btDown.BT_BorderColor = Color.Gray;
            btDown.BT_BorderWidth = 1;
            btDown.BT_CodeToExecute = "";
            btDown.BT_ForeColor = Color.Black;
            btDown.BT_Image = "";
            btDown.BT_RunScriptOnClick = "";
            btDown.BT_Text = "";
            btDown.BT_TextAlign = ButtonEx.ButtonEx.TextAlign.Center;
            btDown.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular);
            btDown.Location = new Point(3, 182);
            btDown.Name = "btDown";
            btDown.Picture = Resources.scrollDown;
            btDown.Size = new Size(35, 35);
            btDown.TabIndex = 7;
            btDown.Click += btDown_Click;
            // 
            // btPgDown
            // 
            btPgDown.BackColor = Color.LightGray;
            btPgDown.BorderStyle = BorderStyle.FixedSingle;
            btPgDown.BT_AutoUpdateText = true;
            btPgDown.BT_BackColor = Color.LightGray;
            btPgDown.BT_BorderColor = Color.Gray;
            btPgDown.BT_BorderWidth = 1;
            btPgDown.BT_CodeToExecute = "";
            btPgDown.BT_ForeColor = Color.Black;
            btPgDown.BT_Image = "";
            btPgDown.BT_RunScriptOnClick = "";
            btPgDown.BT_Text = "";
            btPgDown.BT_TextAlign = ButtonEx.ButtonEx.TextAlign.Center;
            btPgDown.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular);
            btPgDown.Location = new Point(3, 219);
            btPgDown.Name = "btPgDown";
            btPgDown.Picture = Resources.scrollPgDown;
            btPgDown.Size = new Size(35, 35);
            btPgDown.TabIndex = 6;
            btPgDown.Click += btPgDown_Click;
            // 
            // btPgUp
            // 
            btPgUp.BackColor = Color.LightGray;
            btPgUp.BorderStyle = BorderStyle.FixedSingle;
            btPgUp.BT_AutoUpdateText = true;
            btPgUp.BT_BackColor = Color.LightGray;
            btPgUp.BT_BorderColor = Color.Gray;
            btPgUp.BT_BorderWidth = 1;
            btPgUp.BT_CodeToExecute = "";
            btPgUp.BT_ForeColor = Color.Black;
            btPgUp.BT_Image = "";
            btPgUp.BT_RunScriptOnClick = "";
            btPgUp.BT_Text = "";
            btPgUp.BT_TextAlign = ButtonEx.ButtonEx.TextAlign.Center;
            btPgUp.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular);
            btPgUp.Location = new Point(2, 3);
            btPgUp.Name = "btPgUp";
            btPgUp.Picture = Resources.scrollPgUp;
            btPgUp.Size = new Size(35, 35);
            btPgUp.TabIndex = 5;
            btPgUp.Click += btPgUp_Click;
            // 
            // VerticalScrollBar
            // 
            Controls.Add(pnBar);
            Controls.Add(btUp);
            Controls.Add(btDown);
            Controls.Add(btPgDown);
            Controls.Add(btPgUp);
            Name = "VerticalScrollBar";
            Size = new Size(42, 258);
            Resize += VerticalScrollBar_Resize;
            pnBar.ResumeLayout(false);
            pnBarCursor.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

    }
}
