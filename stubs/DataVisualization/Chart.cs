// Stand-in for the chart control of System.Windows.Forms.DataVisualization (Mono ships only a skeleton
// that throws): draws the series of the first chart area as lines against a primary and a secondary
// y axis, with a legend on top. Written from the program's calls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.Teal, Color.Magenta };

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Series = new SeriesCollection(this);
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public Color BackSecondaryColor { get; set; }
        public Color BorderlineColor { get; set; } = Color.Black;
        public ChartDashStyle BorderlineDashStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        private static void Range(Axis axis, System.Collections.Generic.IEnumerable<double> values, out double min, out double max)
        {
            double[] v = values.ToArray();
            // The axis runs from the exact smallest to the exact largest value here, while the
            // library rounds an automatic axis range out to whole intervals.
            min = !double.IsNaN(axis.Minimum) ? axis.Minimum : v.Length > 0 ? (axis.IsStartedFromZero ? Math.Min(0, v.Min()) : v.Min()) : 0;
            max = !double.IsNaN(axis.Maximum) ? axis.Maximum : v.Length > 0 ? v.Max() : 1;
            if (max <= min)
            {
                max = min + 1;
            }
        }

        /// <summary>
        /// Only the first chart area is drawn, and every series in it is drawn as a line whatever
        /// its ChartType, with a legend always across the top; the library draws each series by its
        /// chart type, and a legend only for a Legend in Legends.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (BorderlineDashStyle != ChartDashStyle.NotSet)
            {
                using (Pen border = new Pen(BorderlineColor))
                {
                    g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
                }
            }
            if (ChartAreas.Count == 0)
            {
                return;
            }
            ChartArea area = ChartAreas[0];
            Font font = area.AxisX.LabelStyle.Font ?? Font;
            Rectangle plot = new Rectangle(50, 30, Width - 100, Height - 55);
            if (plot.Width < 10 || plot.Height < 10)
            {
                return;
            }
            Series[] shown = Series.Where(s => s.ChartArea == null || s.ChartArea == area.Name).ToArray();
            double xMin, xMax, yMin, yMax, y2Min, y2Max;
            Range(area.AxisX, shown.SelectMany(s => s.Points).Select(p => p.XValue), out xMin, out xMax);
            if (!double.IsNaN(area.AxisX.ScaleView.Size))
            {
                // Here a ScaleView size only widens the x range and never hides points, unlike the
                // library, which shows just that width of the axis.
                xMax = Math.Max(xMax, xMin + area.AxisX.ScaleView.Size);
            }
            Range(area.AxisY, shown.Where(s => s.YAxisType == AxisType.Primary).SelectMany(s => s.Points).Select(p => p.YValues[0]), out yMin, out yMax);
            Range(area.AxisY2, shown.Where(s => s.YAxisType == AxisType.Secondary).SelectMany(s => s.Points).Select(p => p.YValues[0]), out y2Min, out y2Max);

            // Grid lines are always dashed and drawn at five fixed steps, even when MajorGrid is
            // disabled or has another dash style; the library honours both.
            using (Pen grid = new Pen(area.AxisY.MajorGrid.LineColor) { DashStyle = DashStyle.Dash })
            using (Brush text = new SolidBrush(ForeColor))
            {
                for (int i = 0; i <= 5; i++)
                {
                    float y = plot.Bottom - plot.Height * i / 5f;
                    float x = plot.Left + plot.Width * i / 5f;
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                    g.DrawString((yMin + (yMax - yMin) * i / 5).ToString("0.##"), font, text, 2, y - 7);
                    g.DrawString((y2Min + (y2Max - y2Min) * i / 5).ToString("0.##"), font, text, plot.Right + 4, y - 7);
                    g.DrawString((xMin + (xMax - xMin) * i / 5).ToString("0.##"), font, text, x - 10, plot.Bottom + 4);
                }
                g.DrawRectangle(Pens.Gray, plot);
                float legendX = plot.Left;
                for (int i = 0; i < shown.Length; i++)
                {
                    Color color = shown[i].Color.IsEmpty ? Palette[i % Palette.Length] : shown[i].Color;
                    using (Brush swatch = new SolidBrush(color))
                    {
                        g.FillRectangle(swatch, legendX, 10, 12, 8);
                    }
                    g.DrawString(shown[i].Name, font, text, legendX + 14, 6);
                    legendX += 20 + g.MeasureString(shown[i].Name ?? "", font).Width;
                }
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.SetClip(plot);
            for (int i = 0; i < shown.Length; i++)
            {
                bool secondary = shown[i].YAxisType == AxisType.Secondary;
                double lo = secondary ? y2Min : yMin, hi = secondary ? y2Max : yMax;
                PointF[] points = shown[i].Points.Select(p => new PointF(
                    (float)(plot.Left + (p.XValue - xMin) / (xMax - xMin) * plot.Width),
                    (float)(plot.Bottom - (p.YValues[0] - lo) / (hi - lo) * plot.Height))).ToArray();
                if (points.Length > 1)
                {
                    using (Pen pen = new Pen(shown[i].Color.IsEmpty ? Palette[i % Palette.Length] : shown[i].Color, 2))
                    {
                        g.DrawLines(pen, points);
                    }
                }
            }
            g.ResetClip();
        }
    }
}
