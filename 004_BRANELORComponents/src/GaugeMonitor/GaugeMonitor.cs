/*
 * Paints a round dial in OnPaint from its stored settings alone: coloured range bands on the outer
 * ring, a tick and number every ValueStep, two centred texts and a needle. Every value passes
 * through Angle, which clamps it to ValueMin..ValueMax and maps it linearly onto the swept arc,
 * and OnCircle turns that angle into a point; since screen Y grows downwards, larger angles turn
 * clockwise. Most property setters call Invalidate, so a change shows on the next paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BRANELOR.Components.GaugeMonitor
{
    /// <summary>
    /// Round gauge: a scale from ValueMin to ValueMax over AngleSweep degrees clockwise from
    /// AngleStart (0 = right), its range bands, a number every ValueStep, the needle at Value, and
    /// TextBrand and TextScale above the centre. Its owner sets Value; Range selects the band the
    /// following Range* properties edit.
    /// </summary>
    public class GaugeMonitor : CncUserControl
    {
        #region Types

        /// <summary> Where the value comes from; None: the owner sets Value </summary>
        public enum GaugeValueTypeEnum { None }

        /// <summary> Needle colour (the colour of that name) </summary>
        public enum NeedleColorEnum { Gray }

        public enum NeedleTypeEnum { Arrow }

        /// <summary> The range bands of the scale </summary>
        public enum RangeTypeEnum { Range1, Range2 }

        /// <summary>
        /// One band of the scale from StartValue to EndValue; skipped while disabled or while
        /// EndValue is not above StartValue.
        /// </summary>
        private class RangeBand
        {
            public Color Color;
            public bool Enabled = true;
            public float StartValue;
            public float EndValue;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Indexed by (int)RangeTypeEnum, so Range1 is entry 0 and Range2 entry 1; both start at 0
        /// to 0 and stay hidden until their values are set.
        /// </summary>
        private readonly RangeBand[] _Ranges = { new RangeBand { Color = Color.LightGreen }, new RangeBand { Color = Color.Red } };
        private RangeTypeEnum _Range = RangeTypeEnum.Range1;
        /// <summary>
        /// The defaults put ValueMin at 135 degrees (lower left) and sweep 270 degrees clockwise
        /// over the top to 45 degrees (lower right).
        /// </summary>
        private int _AngleStart = 135;
        private int _AngleSweep = 270;
        private int _NeedleWidth = 5;
        private int _RangeWidth = 15;
        private NeedleColorEnum _NeedleColor = NeedleColorEnum.Gray;
        private Color _ScaleNumbersColor = Color.Black;
        private string _GM_ScaleNumbersFormat = "";
        private string _TextBrand = "";
        private string _TextScale = "";
        private float _Value;
        private float _ValueMin;
        private float _ValueMax = 100;
        private float _ValueStep = 10;

        #endregion

        #region Methods

        public GaugeMonitor()
        {
            // Double buffering avoids flicker, and ResizeRedraw repaints the whole dial on resize,
            // since its size follows the control's.
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // The gauge reads nothing itself.
            _ComponentUseThread = false;
        }

        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
        }

        /// <summary> Angle of a value on the scale, in degrees </summary>
        private float Angle(float value)
        {
            // An empty or inverted value range maps every value to AngleStart and avoids a
            // division by zero.
            if (_ValueMax <= _ValueMin) return _AngleStart;
            value = Math.Max(_ValueMin, Math.Min(_ValueMax, value));
            // With the defaults, 50 gives 135 + 270 * 50 / 100 = 270 degrees, straight up; 150 is
            // clamped to 100 and gives 405, the same direction as 45.
            return _AngleStart + _AngleSweep * (value - _ValueMin) / (_ValueMax - _ValueMin);
        }

        private PointF OnCircle(PointF centre, float radius, float angle)
        {
            double a = angle * Math.PI / 180;
            return new PointF(centre.X + radius * (float)Math.Cos(a), centre.Y + radius * (float)Math.Sin(a));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var centre = new PointF(Width / 2f, Height / 2f);
            // The ring fits the smaller side with 5 pixels to spare; the band pen is centred on
            // band, so it covers radius - RangeWidth to radius, where the ticks are drawn. A 200 x
            // 150 control gives radius 70 and band 62.5.
            float radius = Math.Min(Width, Height) / 2f - 5;
            float band = radius - _RangeWidth / 2f;
            // A control too small for the ring draws nothing beyond its background.
            if (band <= 0) return;

            foreach (var range in _Ranges)
            {
                if (!range.Enabled || range.EndValue <= range.StartValue) continue;
                // The sweep is the difference of the two clamped angles, so a band reaching past
                // the scale stops at its end.
                float start = Angle(range.StartValue);
                using (var pen = new Pen(range.Color, _RangeWidth))
                    g.DrawArc(pen, centre.X - band, centre.Y - band, 2 * band, 2 * band, start, Angle(range.EndValue) - start);
            }

            using (var tick = new Pen(_ScaleNumbersColor))
            using (var numbers = new SolidBrush(_ScaleNumbersColor))
            using (var text = new SolidBrush(ForeColor))
            using (var small = new Font(Font.FontFamily, Font.Size * 0.6f))
            {
                var centred = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                // A step of zero or less would never end the loop, so no ticks are drawn then; the
                // step/1000 tolerance keeps the last tick when float rounding puts min + i * step
                // just above ValueMax.
                if (_ValueStep > 0)
                    for (int i = 0; _ValueMin + i * _ValueStep <= _ValueMax + _ValueStep / 1000; i++)
                    {
                        float value = _ValueMin + i * _ValueStep, angle = Angle(value);
                        g.DrawLine(tick, OnCircle(centre, radius - _RangeWidth, angle), OnCircle(centre, radius, angle));
                        // Numbers sit one small-font height inside the ticks; an empty format
                        // gives the default float text.
                        g.DrawString(value.ToString(_GM_ScaleNumbersFormat), small, numbers, OnCircle(centre, radius - _RangeWidth - small.Height, angle), centred);
                    }
                // TextBrand sits half a radius above the centre and TextScale one font line below
                // it.
                g.DrawString(_TextBrand, Font, text, new PointF(centre.X, centre.Y - radius / 2), centred);
                g.DrawString(_TextScale, small, text, new PointF(centre.X, centre.Y - radius / 2 + Font.Height), centred);
            }

            // The colour is looked up by the enum member's name; the arrow cap marks the needle's
            // tip.
            using (var needle = new Pen(Color.FromName(_NeedleColor.ToString()), _NeedleWidth) { EndCap = LineCap.ArrowAnchor })
            using (var hub = new SolidBrush(needle.Color))
            {
                // The needle stops two font heights inside the ticks, short of the numbers, and
                // points at the clamped Value.
                g.DrawLine(needle, centre, OnCircle(centre, radius - _RangeWidth - 2 * Font.Height, Angle(_Value)));
                g.FillEllipse(hub, centre.X - _NeedleWidth, centre.Y - _NeedleWidth, 2 * _NeedleWidth, 2 * _NeedleWidth);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Zero and negative intervals are ignored, keeping the previous one.
        /// </summary>
        [Category("GaugeMonitor"), Description("Interval of the gauge's refresh, in ms.")]
        public int TimeToUpdate { get { return _Interval; } set { if (value > 0) _Interval = value; } }

        [Category("GaugeMonitor"), Description("Where the value comes from.")]
        public GaugeValueTypeEnum GaugeValueType { get; set; }

        [Category("GaugeMonitor"), Description("Angle of ValueMin, degrees clockwise from the right.")]
        public int AngleStart { get { return _AngleStart; } set { _AngleStart = value; Invalidate(); } }

        [Category("GaugeMonitor"), Description("Angle from ValueMin to ValueMax, in degrees.")]
        public int AngleSweep { get { return _AngleSweep; } set { _AngleSweep = value; Invalidate(); } }

        [Category("GaugeMonitor")]
        public NeedleColorEnum NeedleColor { get { return _NeedleColor; } set { _NeedleColor = value; Invalidate(); } }

        [Category("GaugeMonitor")]
        public NeedleTypeEnum NeedleType { get; set; }

        [Category("GaugeMonitor")]
        public int NeedleWidth { get { return _NeedleWidth; } set { _NeedleWidth = value; Invalidate(); } }

        /// <summary>
        /// Changes only which band the Range properties address, so nothing is redrawn.
        /// </summary>
        [Category("GaugeMonitor"), Description("The band the Range properties edit.")]
        public RangeTypeEnum Range { get { return _Range; } set { _Range = value; } }

        [Category("GaugeMonitor")]
        public Color RangeColor { get { return _Ranges[(int)_Range].Color; } set { _Ranges[(int)_Range].Color = value; Invalidate(); } }

        [Category("GaugeMonitor")]
        public bool RangeEnabled { get { return _Ranges[(int)_Range].Enabled; } set { _Ranges[(int)_Range].Enabled = value; Invalidate(); } }

        [Category("GaugeMonitor")]
        public float RangeStartValue { get { return _Ranges[(int)_Range].StartValue; } set { _Ranges[(int)_Range].StartValue = value; Invalidate(); } }

        [Category("GaugeMonitor")]
        public float RangeEndValue { get { return _Ranges[(int)_Range].EndValue; } set { _Ranges[(int)_Range].EndValue = value; Invalidate(); } }

        [Category("GaugeMonitor"), Description("Thickness of the range bands and ticks.")]
        public int RangeWidth { get { return _RangeWidth; } set { _RangeWidth = value; Invalidate(); } }

        [Category("GaugeMonitor")]
        public Color ScaleNumbersColor { get { return _ScaleNumbersColor; } set { _ScaleNumbersColor = value; Invalidate(); } }

        [Category("GaugeMonitor"), Description("Format of the scale numbers (e.g. F2).")]
        public string GM_ScaleNumbersFormat { get { return _GM_ScaleNumbersFormat; } set { _GM_ScaleNumbersFormat = value ?? ""; Invalidate(); } }

        /// <summary>
        /// Null texts are stored as empty strings, so OnPaint and the getters never see null.
        /// </summary>
        [Category("GaugeMonitor")]
        public string TextBrand { get { return _TextBrand; } set { _TextBrand = value ?? ""; Invalidate(); } }

        [Category("GaugeMonitor")]
        public string TextScale { get { return _TextScale; } set { _TextScale = value ?? ""; Invalidate(); } }

        /// <summary>
        /// Stored as given; only the drawing clamps it to the scale.
        /// </summary>
        [Category("GaugeMonitor")]
        public float Value { get { return _Value; } set { _Value = value; Invalidate(); } }

        [Category("GaugeMonitor")]
        public float ValueMin { get { return _ValueMin; } set { _ValueMin = value; Invalidate(); } }

        [Category("GaugeMonitor")]
        public float ValueMax { get { return _ValueMax; } set { _ValueMax = value; Invalidate(); } }

        [Category("GaugeMonitor"), Description("Value between two scale numbers.")]
        public float ValueStep { get { return _ValueStep; } set { _ValueStep = value; Invalidate(); } }

        #endregion
    }
}
