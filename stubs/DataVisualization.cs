// Stand-in for System.Windows.Forms.DataVisualization.Charting (the .NET Framework chart control).
// Mono's assembly of that name is a skeleton (Chart.BeginInit throws), so off Windows this file is
// compiled into the program instead. It holds only the members that FrmMain and UserCon_Chart use
// and draws plainly: the first title and each series as a line, with no legend, labels or smoothing.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisType { Primary, Secondary }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum SeriesChartType { Line, Spline }
    public enum TickMarkStyle { None, OutsideArea, InsideArea, AcrossAxis }

    public class Grid
    {
        public Color LineColor { get; set; }
        public int LineWidth { get; set; } = 1;
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class TickMark : Grid
    {
        public bool Enabled { get; set; }
        public TickMarkStyle TickMarkStyle { get; set; }
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MinorTickMark { get; } = new TickMark();
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; } = Control.DefaultFont;
    }

    public class DataPoint
    {
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart Chart;

        public int AddY(params double[] yValue)
        {
            Add(new DataPoint { YValues = yValue });
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Chart?.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Chart?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); Chart?.Invalidate(); }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public AxisType YAxisType { get; set; }
        public Color Color { get; set; } = Color.Black;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class ChartAreaCollection : Collection<ChartArea> { }

    public class SeriesCollection : Collection<Series>
    {
        internal Chart Chart;

        protected override void InsertItem(int index, Series item)
        {
            item.Points.Chart = Chart;
            base.InsertItem(index, item);
        }
    }

    public class TitleCollection : Collection<Title>
    {
        public Title Add(string name)
        {
            Title title = new Title { Name = name };
            Add(title);
            return title;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public TitleCollection Titles { get; } = new TitleCollection();

        public Chart()
        {
            Series.Chart = this;
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int top = 0;
            if (Titles.Count > 0)
            {
                Title title = Titles[0];
                SizeF size = g.MeasureString(title.Text, title.Font);
                using (Brush brush = new SolidBrush(title.ForeColor))
                    g.DrawString(title.Text, title.Font, brush, (Width - size.Width) / 2, 2);
                top = (int)size.Height + 4;
            }
            Rectangle plot = new Rectangle(4, top, Width - 8, Height - top - 4);
            g.DrawRectangle(Pens.Silver, plot);

            double[] values = Series.SelectMany(s => s.Points).Select(p => p.YValues[0]).ToArray();
            if (values.Length == 0 || plot.Width <= 0 || plot.Height <= 0)
                return;
            // Series.ChartArea is ignored and only the first area's axes are read, whereas the
            // real control draws each series in its named area.
            Axis axisX = ChartAreas.Count > 0 ? ChartAreas[0].AxisX : new Axis();
            Axis axisY = ChartAreas.Count > 0 ? ChartAreas[0].AxisY : new Axis();
            // Every series is scaled against AxisY whatever its YAxisType, whereas the real
            // control plots Secondary series against AxisY2.
            double min = double.IsNaN(axisY.Minimum) ? values.Min() : axisY.Minimum;
            double max = double.IsNaN(axisY.Maximum) ? values.Max() : axisY.Maximum;
            if (max <= min)
                max = min + 1;
            // X starts at zero whatever AxisX.Minimum says, and Interval, grids and tick marks are
            // never drawn, whereas the real control honours all of these.
            double xMax = double.IsNaN(axisX.Maximum) ? Series.Max(s => s.Points.Count) - 1 : axisX.Maximum;
            if (xMax < 1)
                xMax = 1;

            g.SetClip(plot);
            foreach (Series series in Series)
            {
                if (series.Points.Count < 2)
                    continue;
                PointF[] line = series.Points.Select((p, i) => new PointF(
                    plot.Left + (float)(i * plot.Width / xMax),
                    plot.Bottom - (float)((p.YValues[0] - min) * plot.Height / (max - min)))).ToArray();
                using (Pen pen = new Pen(series.Color))
                    g.DrawLines(pen, line);
            }
        }
    }
}
