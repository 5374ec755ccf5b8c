// Stand-in for the chart control of System.Windows.Forms.DataVisualization (Mono ships only a skeleton
// that throws): the chart elements and settings the program sets, written from the program's calls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// This holds only some of the library's dash styles, and they are numbered differently, so
    /// their int values do not match the library's.
    /// </summary>
    public enum ChartDashStyle { NotSet, Dash, Dot, Solid }
    public enum ChartValueType { Auto, Single, Int32 }
    public enum DateTimeIntervalType { Auto, Seconds }
    public enum Docking { Top }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum SeriesChartType { Line }
    public enum AxisType { Primary, Secondary }

    [Flags]
    public enum LabelAutoFitStyles { None = 0, DecreaseFont = 2, LabelsAngleStep30 = 8, WordWrap = 64, StaggeredLabels = 128 }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// Silver here, where the library's grid lines default to black.
        /// </summary>
        public Color LineColor { get; set; } = Color.Silver;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public DateTimeIntervalType IntervalType { get; set; }
    }

    public class TickMark
    {
        public DateTimeIntervalType IntervalType { get; set; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
    }

    public class AxisScaleView
    {
        /// <summary>Width of the visible range from the minimum; NaN shows all.</summary>
        public double Size { get; set; } = double.NaN;
    }

    public class AxisScrollBar
    {
        public bool Enabled { get; set; }
    }

    public class AxisScaleBreakStyle
    {
        public int CollapsibleSpaceThreshold { get; set; }
    }

    public class Axis
    {
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public Font TitleFont { get; set; }
        /// <summary>NaN: taken from the data.</summary>
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
        public bool IsStartedFromZero { get; set; } = true;
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Color BackColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class Legend
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public string DockedToChartArea { get; set; }
        /// <summary>
        /// This defaults to Top and the stub chart ignores it, while the library's legend docks to
        /// the right by default.
        /// </summary>
        public Docking Docking { get; set; }
        public Font Font { get; set; }
        public bool IsTextAutoFit { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class BorderSkin
    {
        public Color BackColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public Color PageColor { get; set; }
    }

    public class SmartLabelStyle
    {
        public ChartDashStyle CalloutLineDashStyle { get; set; }
    }

    public class DataPoint
    {
        public DataPoint(double x, double y)
        {
            XValue = x;
            YValues = new[] { y };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series.Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Chart?.Invalidate();
        }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public Series(string name) : this()
        {
            Name = name;
        }

        internal Chart Chart { get; set; }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        /// <summary>
        /// Line is the only type here and the default, while the library's series default to
        /// Column; the stub chart draws every series as a line anyway.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; } = Color.Empty;
        public Color BorderColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color ShadowColor { get; set; }
        public string Legend { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public AxisType YAxisType { get; set; }
        public DataPointCollection Points { get; }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        public Series this[string name]
        {
            get
            {
                foreach (Series series in this)
                {
                    if (series.Name == name)
                    {
                        return series;
                    }
                }
                throw new ArgumentException("No series named " + name);
            }
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }
}
