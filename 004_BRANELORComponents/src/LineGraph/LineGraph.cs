/*
 * Draws up to two lines of values over a grid. The values and their X labels are kept in three
 * parallel lists, which Add appends to and trims. OnPaint clears to the background colour, draws
 * the vertical grid lines with their labels and the horizontal ones with their values, then passes
 * each enabled line to DrawLine, which places its newest points from the right edge leftwards.
 * Every property setter except LG_BufferSize and the designer-kept ones calls Invalidate, so a
 * change is drawn at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRANELOR.Components.LineGraph
{
    /// <summary>
    /// Graph of the values given to Add, up to two lines, newest on the right, over a grid of
    /// LG_X_NumberOfGrids columns and LG_Y_NumberOfGrids rows. Each column holds two points (the
    /// callers add a sample as a pair, so it is drawn as a step: the logic analyser shows one
    /// sample per column, the performance graphs two points a second over 30 columns, "30 sec").
    /// The Y scale runs from 0 to LG_Y_NumberOfGrids x LG_Y_ValuesStep; values outside it fall
    /// outside the graph.
    /// </summary>
    public class LineGraph : UserControl
    {
        #region Fields

        /// <summary>
        /// Column counts are multiplied by this both to find a grid line's label and to know how
        /// many points fit.
        /// </summary>
        private const int POINTS_PER_GRID = 2;

        private readonly List<float> _Line1Values = new List<float>();
        private readonly List<float> _Line2Values = new List<float>();
        private readonly List<string> _XLabels = new List<string>();

        private Color _LG_BackgroundColor = Color.Black;
        private Color _LG_Line1Color = Color.Red;
        private Color _LG_Line2Color = Color.YellowGreen;
        private Color _LG_X_GridColor = Color.SeaGreen;
        private Color _LG_Y_GridColor = Color.SeaGreen;
        private bool _LG_Line1Enable = true;
        private bool _LG_Line2Enable = false;
        private bool _LG_X_ShowScaleValues = false;
        private bool _LG_Y_ShowScaleValues = false;
        private float _LG_Line1Width = 1;
        private float _LG_Line2Width = 1;
        /// <summary>
        /// Bounds the lists; Add treats values below 1 as 1.
        /// </summary>
        private int _LG_BufferSize = 300;
        private int _LG_X_NumberOfGrids = 10;
        private int _LG_X_ValuesStep = 1;
        private int _LG_Y_NumberOfGrids = 5;
        private int _LG_Y_ValuesStep = 20;

        #endregion

        #region Methods

        public LineGraph()
        {
            // Double buffering avoids flicker from the full repaint on each Add. ResizeRedraw
            // repaints the whole control on a resize, because every coordinate scales with the
            // size.
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary> Adds a point to each line with the text of its X position; the oldest points beyond LG_BufferSize are dropped </summary>
        public void Add(float line1Value, float line2Value, string xLabel)
        {
            _Line1Values.Add(line1Value);
            _Line2Values.Add(line2Value);
            _XLabels.Add(xLabel);
            // Only one point is dropped per call, the oldest one at index 0.
            if (_Line1Values.Count > Math.Max(1, _LG_BufferSize))
            {
                _Line1Values.RemoveAt(0);
                _Line2Values.RemoveAt(0);
                _XLabels.RemoveAt(0);
            }
            // Each Add repaints.
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            int width = this.ClientSize.Width, height = this.ClientSize.Height;
            // At least one column and one row, so the divisions below never divide by zero.
            int columns = Math.Max(1, _LG_X_NumberOfGrids), rows = Math.Max(1, _LG_Y_NumberOfGrids);
            g.Clear(_LG_BackgroundColor);

            using (var xPen = new Pen(_LG_X_GridColor))
            using (var yPen = new Pen(_LG_Y_GridColor))
            using (var yBrush = new SolidBrush(_LG_Y_GridColor))
            using (var xBrush = new SolidBrush(_LG_X_GridColor))
            {
                for (int i = 0; i <= columns; i++)
                {
                    // Grid line i sits at i/columns of the width. The last one would land on x =
                    // width, outside the client area, so it is pulled in to width - 1. A width of
                    // 300 with 10 columns gives 0, 30, …, 270, 299.
                    int x = Math.Min(width - 1, i * width / columns);
                    g.DrawLine(xPen, x, 0, x, height);
                    // The label of the point at this grid line, every LG_X_ValuesStep columns counted from the newest.
                    int point = _XLabels.Count - 1 - (columns - i) * POINTS_PER_GRID;
                    if (_LG_X_ShowScaleValues && (columns - i) % Math.Max(1, _LG_X_ValuesStep) == 0 && point >= 0)
                        g.DrawString(_XLabels[point], this.Font, xBrush, x, height - this.Font.Height);
                }
                for (int i = 0; i <= rows; i++)
                {
                    int y = Math.Min(height - 1, i * height / rows);
                    g.DrawLine(yPen, 0, y, width, y);
                    // The top line shows rows × LG_Y_ValuesStep (5 × 20 = 100) and the bottom line
                    // shows 0. The bottom text is raised by a font height so it stays inside the
                    // control.
                    if (_LG_Y_ShowScaleValues)
                        g.DrawString(((rows - i) * _LG_Y_ValuesStep).ToString(), this.Font, yBrush, 2, Math.Min(y, height - this.Font.Height));
                }
            }

            if (_LG_Line1Enable) DrawLine(g, _Line1Values, _LG_Line1Color, _LG_Line1Width, columns, width, height);
            if (_LG_Line2Enable) DrawLine(g, _Line2Values, _LG_Line2Color, _LG_Line2Width, columns, width, height);
        }

        /// <summary> The newest points of a line that fit the columns, the newest at the right edge </summary>
        private void DrawLine(Graphics g, List<float> values, Color color, float lineWidth, int columns, int width, int height)
        {
            // One point more than the columns hold, so the line spans the full width: 10 columns
            // take 21 points over 20 steps.
            int count = Math.Min(values.Count, columns * POINTS_PER_GRID + 1);
            // DrawLines needs at least two points.
            if (count < 2) return;
            float step = (float)width / (columns * POINTS_PER_GRID);
            // This is the value that reaches the top edge. When it is zero or negative
            // (LG_Y_ValuesStep ≤ 0), nothing is drawn instead of dividing by it.
            float top = Math.Max(1, _LG_Y_NumberOfGrids) * _LG_Y_ValuesStep;
            if (top <= 0) return;
            var points = new PointF[count];
            for (int i = 0; i < count; i++)
            {
                float value = values[values.Count - count + i];
                // x counts steps back from the right edge, and y scales value/top upwards from the
                // bottom edge. A width of 300 gives a 15-pixel step; with top 100 and height 201,
                // the value 50 lands at y = 200 - 0.5 × 200 = 100.
                points[i] = new PointF(width - 1 - (count - 1 - i) * step, height - 1 - value / top * (height - 1));
            }
            using (var pen = new Pen(color, lineWidth))
                g.DrawLines(pen, points);
        }

        #endregion

        #region Properties

        [Category("LineGraph"), Description("Colour behind the graph.")]
        public Color LG_BackgroundColor { get { return _LG_BackgroundColor; } set { _LG_BackgroundColor = value; Invalidate(); } }

        /// <summary>
        /// Setting it neither trims the lists nor redraws; Add reads it on each call.
        /// </summary>
        [Category("LineGraph"), Description("Most points kept; the oldest are dropped.")]
        public int LG_BufferSize { get { return _LG_BufferSize; } set { _LG_BufferSize = value; } }

        [Category("LineGraph")]
        public Color LG_Line1Color { get { return _LG_Line1Color; } set { _LG_Line1Color = value; Invalidate(); } }

        [Category("LineGraph")]
        public bool LG_Line1Enable { get { return _LG_Line1Enable; } set { _LG_Line1Enable = value; Invalidate(); } }

        [Category("LineGraph")]
        public float LG_Line1Width { get { return _LG_Line1Width; } set { _LG_Line1Width = value; Invalidate(); } }

        [Category("LineGraph")]
        public Color LG_Line2Color { get { return _LG_Line2Color; } set { _LG_Line2Color = value; Invalidate(); } }

        [Category("LineGraph")]
        public bool LG_Line2Enable { get { return _LG_Line2Enable; } set { _LG_Line2Enable = value; Invalidate(); } }

        [Category("LineGraph")]
        public float LG_Line2Width { get { return _LG_Line2Width; } set { _LG_Line2Width = value; Invalidate(); } }

        [Category("LineGraph"), Description("Colour of the vertical grid lines and the X labels.")]
        public Color LG_X_GridColor { get { return _LG_X_GridColor; } set { _LG_X_GridColor = value; Invalidate(); } }

        /// <summary>
        /// Also sets how many points a line shows: two per column, plus one.
        /// </summary>
        [Category("LineGraph"), Description("Number of columns; each holds two points.")]
        public int LG_X_NumberOfGrids { get { return _LG_X_NumberOfGrids; } set { _LG_X_NumberOfGrids = value; Invalidate(); } }

        [Category("LineGraph"), Description("Shows the labels given to Add under the grid lines.")]
        public bool LG_X_ShowScaleValues { get { return _LG_X_ShowScaleValues; } set { _LG_X_ShowScaleValues = value; Invalidate(); } }

        /// <summary>
        /// Values below 1 count as 1.
        /// </summary>
        [Category("LineGraph"), Description("Columns between two X labels.")]
        public int LG_X_ValuesStep { get { return _LG_X_ValuesStep; } set { _LG_X_ValuesStep = value; Invalidate(); } }

        [Category("LineGraph"), Description("Colour of the horizontal grid lines and the Y values.")]
        public Color LG_Y_GridColor { get { return _LG_Y_GridColor; } set { _LG_Y_GridColor = value; Invalidate(); } }

        /// <summary>
        /// Together with LG_Y_ValuesStep, this sets the value at the top of the scale.
        /// </summary>
        [Category("LineGraph"), Description("Number of rows.")]
        public int LG_Y_NumberOfGrids { get { return _LG_Y_NumberOfGrids; } set { _LG_Y_NumberOfGrids = value; Invalidate(); } }

        [Category("LineGraph"), Description("Shows the value of each horizontal grid line.")]
        public bool LG_Y_ShowScaleValues { get { return _LG_Y_ShowScaleValues; } set { _LG_Y_ShowScaleValues = value; Invalidate(); } }

        [Category("LineGraph"), Description("Value of one row.")]
        public int LG_Y_ValuesStep { get { return _LG_Y_ValuesStep; } set { _LG_Y_ValuesStep = value; Invalidate(); } }

        // Set by the screens' designer and kept; the plain graph draws none of them.
        [Category("LineGraph")] public string LG_Line1Name { get; set; } = "";
        [Category("LineGraph")] public string LG_Line2Name { get; set; } = "";
        [Category("LineGraph")] public string LG_X_Header { get; set; } = "";
        [Category("LineGraph")] public string LG_Y_Header { get; set; } = "";
        [Category("LineGraph")] public bool LG_X_ShowScrollBar { get; set; }
        [Category("LineGraph")] public bool IsBWVisible { get; set; }
        [Category("LineGraph")] public bool IsSDVisible { get; set; }
        [Category("LineGraph")] public bool IsSMAVisible { get; set; }
        [Category("LineGraph")] public bool IsLogarithmic { get; set; }
        [Category("LineGraph")] public float LogarithmicIncFactor { get; set; }
        [Category("LineGraph")] public float LogarithmicMax { get; set; }
        [Category("LineGraph")] public float LogarithmicMin { get; set; }
        [Category("LineGraph")] public float Max { get; set; }
        [Category("LineGraph")] public float Min { get; set; }

        #endregion
    }
}
