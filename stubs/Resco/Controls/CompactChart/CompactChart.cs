// Stand-in for the Resco touch UI toolkit (Resco.Controls.CompactChart), written from the
// product's calls: a chart drawing its data series as a pie (one slice per series) or as bars.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace Resco.Controls.CompactChart
{
    public enum ChartType
    {
        BarChart = 0,
        PieChart = 1
    }

    /// <summary>A series of values with a name and a colour.</summary>
    public class SeriesByData
    {
        private double[] pValues = new double[0];

        internal CompactChart Owner;

        public string Name { get; set; }
        public Color Color { get; set; } = Color.Blue;
        public int Capacity { get; set; }

        public double[] Values
        {
            get { return pValues; }
            set { pValues = value ?? new double[0]; if (Owner != null) Owner.Invalidate(); }
        }
    }

    public class ChartAxis
    {
        /// <summary>Value where the other axis crosses this one.</summary>
        public double CrossingValue { get; set; }
    }

    /// <summary>Settings of one kind of chart.</summary>
    public class ChartSettings
    {
        private readonly ChartAxis pMainAxis = new ChartAxis();

        public ChartAxis MainAxis { get { return pMainAxis; } }
        /// <summary>The series a pie chart starts with.</summary>
        public string XSeriesName { get; set; }
    }

    public class CompactChart : Control
    {
        private readonly SeriesCollection pSeries;
        private readonly ChartSettings pBar = new ChartSettings();
        private readonly ChartSettings pCandle = new ChartSettings();
        private readonly ChartSettings pPie = new ChartSettings();
        private ChartType pChartType;

        public CompactChart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            pSeries = new SeriesCollection(this);
        }

        public SeriesCollection Series { get { return pSeries; } }
        public ChartSettings BarChart { get { return pBar; } }
        public ChartSettings CandleStickChart { get { return pCandle; } }
        public ChartSettings PieChart { get { return pPie; } }

        public ChartType ChartType
        {
            get { return pChartType; }
            set { pChartType = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = Rectangle.Inflate(ClientRectangle, -8, -8);
            if (r.Width > 0 && r.Height > 0 && pSeries.Count > 0)
            {
                if (pChartType == ChartType.PieChart)
                    DrawPie(g, r);
                else
                    DrawBars(g, r);
            }
            base.OnPaint(e);
        }

        /// <summary>One slice per series, sized by its first value, starting with XSeriesName.</summary>
        private void DrawPie(Graphics g, Rectangle r)
        {
            int d = Math.Min(r.Width, r.Height);
            Rectangle pie = new Rectangle(r.X + (r.Width - d) / 2, r.Y + (r.Height - d) / 2, d, d);
            double total = 0;
            foreach (SeriesByData s in pSeries)
                total += Math.Max(0, First(s));
            if (total <= 0)
                return;
            int start = Math.Max(0, pSeries.IndexOf(pSeries[pPie.XSeriesName]));
            float angle = -90;
            for (int i = 0; i < pSeries.Count; i++)
            {
                SeriesByData s = pSeries[(start + i) % pSeries.Count];
                float sweep = (float)(360 * Math.Max(0, First(s)) / total);
                using (Brush b = new SolidBrush(s.Color))
                    g.FillPie(b, pie, angle, sweep);
                angle += sweep;
            }
            g.DrawEllipse(Pens.Black, pie);
        }

        private void DrawBars(Graphics g, Rectangle r)
        {
            double max = 0;
            int count = 0;
            foreach (SeriesByData s in pSeries)
            {
                foreach (double v in s.Values)
                    max = Math.Max(max, v);
                count = Math.Max(count, s.Values.Length);
            }
            if (max <= 0 || count == 0)
                return;
            float group = (float)r.Width / count, bar = group / (pSeries.Count + 1);
            for (int si = 0; si < pSeries.Count; si++)
            {
                SeriesByData s = pSeries[si];
                using (Brush b = new SolidBrush(s.Color))
                {
                    for (int i = 0; i < s.Values.Length; i++)
                    {
                        float h = (float)(r.Height * Math.Max(0, s.Values[i]) / max);
                        g.FillRectangle(b, r.X + i * group + si * bar + bar / 2, r.Bottom - h, bar, h);
                    }
                }
            }
            g.DrawLine(Pens.Black, r.X, r.Bottom, r.Right, r.Bottom);
        }

        private static double First(SeriesByData s)
        {
            return s.Values.Length > 0 ? s.Values[0] : 0;
        }

        /// <summary>The series of the chart, also found by name.</summary>
        public class SeriesCollection : Collection<SeriesByData>
        {
            private readonly CompactChart pOwner;

            internal SeriesCollection(CompactChart owner) { pOwner = owner; }

            public SeriesByData this[string name]
            {
                get
                {
                    foreach (SeriesByData s in this)
                    {
                        if (s.Name == name)
                            return s;
                    }
                    return null;
                }
            }

            protected override void InsertItem(int index, SeriesByData item)
            {
                base.InsertItem(index, item);
                item.Owner = pOwner;
                pOwner.Invalidate();
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                pOwner.Invalidate();
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                pOwner.Invalidate();
            }
        }
    }
}
