// Stand-in for Microsoft's System.Windows.Forms.DataVisualization Chart control, written for
// this project so that it runs under Mono (Mono's version throws NotImplementedException).
// It holds only the members that FormSchaltschwellen uses: one chart area with fixed axes
// (no automatic scaling), a dashed/solid X major grid with labels, and line series.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public enum ChartDashStyle { NotSet, Dash, Solid }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public SeriesCollection Series { get; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { Invalidate(); }

        /// <summary>
        /// Only the first chart area and only line series are drawn, and the Y axis gets neither
        /// grid nor labels. The library draws these by default.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            if (ChartAreas.Count == 0)
                return;
            Axis ax = ChartAreas[0].AxisX, ay = ChartAreas[0].AxisY;
            int bottom = ax.LabelStyle.Enabled ? Font.Height + 8 : 8;
            Rectangle plot = new Rectangle(16, 8, Width - 32, Height - 8 - bottom);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;

            // X major grid and labels
            if (ax.Interval > 0 && ax.Maximum > ax.Minimum)
            {
                using (Pen grid = new Pen(Color.Gray))
                using (Brush text = new SolidBrush(ForeColor))
                using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
                {
                    if (ax.MajorGrid.LineDashStyle == ChartDashStyle.Dash)
                        grid.DashStyle = DashStyle.Dash;
                    for (int i = 0; ax.Minimum + i * ax.Interval <= ax.Maximum + ax.Interval * 1e-9; i++)
                    {
                        double x = ax.Minimum + i * ax.Interval;
                        float px = Scale(x, ax, plot.Left, plot.Width);
                        if (ax.MajorGrid.LineDashStyle != ChartDashStyle.NotSet)
                            g.DrawLine(grid, px, plot.Top, px, plot.Bottom);
                        if (ax.LabelStyle.Enabled)
                            g.DrawString(x.ToString(), Font, text, px, plot.Bottom + 4, center);
                    }
                }
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            // line series
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Series s in Series)
            {
                if (s.ChartType != SeriesChartType.Line || s.Points.Count < 2)
                    continue;
                PointF[] pts = new PointF[s.Points.Count];
                for (int i = 0; i < pts.Length; i++)
                    pts[i] = new PointF(Scale(s.Points[i].XValue, ax, plot.Left, plot.Width),
                                        plot.Bottom - Scale(s.Points[i].YValues[0], ay, 0, plot.Height));
                using (Pen pen = new Pen(s.Color, s.BorderWidth))
                    g.DrawLines(pen, pts);
            }
        }

        private static float Scale(double value, Axis axis, int start, int length)
        {
            double span = axis.Maximum > axis.Minimum ? axis.Maximum - axis.Minimum : 1;
            return (float)(start + (value - axis.Minimum) / span * length);
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        /// <summary>
        /// Interval, Minimum and Maximum start fixed at 10, 0 and 100 here and are never computed
        /// from the data. The library's defaults of 0 and NaN mean automatic scaling.
        /// </summary>
        public double Interval { get; set; } = 10;
        public double Minimum { get; set; } = 0;
        public double Maximum { get; set; } = 100;
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class Grid
    {
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart) { this.chart = chart; }

        public Series this[string name]
        {
            get
            {
                foreach (Series s in this)
                    if (s.Name == name)
                        return s;
                throw new ArgumentException("No series named '" + name + "'.", "name");
            }
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Chart = chart;
            chart.Invalidate();
        }

        protected override void RemoveItem(int index) { this[index].Chart = null; base.RemoveItem(index); chart.Invalidate(); }

        protected override void ClearItems()
        {
            foreach (Series s in this)
                s.Chart = null;
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class Series
    {
        /// <summary>
        /// New series default to Line and black here. In the library they default to Column with an
        /// automatically assigned colour.
        /// </summary>
        private SeriesChartType chartType = SeriesChartType.Line;
        private Color color = Color.Black;
        private int borderWidth = 1;

        public Series(string name) { Name = name; Points = new DataPointCollection(this); }

        internal Chart Chart { get; set; }

        public string Name { get; set; }
        public DataPointCollection Points { get; }
        public SeriesChartType ChartType { get { return chartType; } set { chartType = value; Changed(); } }
        public Color Color { get { return color; } set { color = value; Changed(); } }
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Changed(); } }

        internal void Changed() { Chart?.Invalidate(); }
    }

    public class DataPoint
    {
        public DataPoint(double x, double y) { XValue = x; YValues = new[] { y }; }

        public double XValue { get; }
        public double[] YValues { get; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series) { this.series = series; }

        public int AddXY(double x, double y)
        {
            Add(new DataPoint(x, y));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); series.Changed(); }
        protected override void SetItem(int index, DataPoint item) { base.SetItem(index, item); series.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); series.Changed(); }
        protected override void ClearItems() { base.ClearItems(); series.Changed(); }
    }
}
