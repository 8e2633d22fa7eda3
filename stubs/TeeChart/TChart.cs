// Stands in for Steema TeeChart (not served): the chart control, written from thermograph's calls
// (Form_Day.MapChartPlaces.cs, Form_Day.Interpolation.cs, Form_Help.cs and Form_Day's designer). It draws its series as
// lines against its axes, one page of points at a time, with the header text on top.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Tools;

namespace Steema.TeeChart
{
    public delegate void PaintChartEventHandler(object sender, Graphics3D g);

    public class TChart : Control
    {
        private readonly SeriesCollection series;
        private readonly Page page;
        private readonly Axes axes;
        private readonly TextShape header;
        private readonly ToolsCollection tools;
        private readonly Export.Exports export = new Export.Exports();
        private Rectangle chartRect;

        public event PaintChartEventHandler AfterDraw;
        public event EventHandler Scroll;
        public event MouseEventHandler ClickAxis;

        public TChart()
        {
            series = new SeriesCollection(this);
            page = new Page(this);
            axes = new Axes();
            header = new TextShape(this);
            tools = new ToolsCollection(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Custom this[int index] { get { return series[index]; } }
        public SeriesCollection Series { get { return series; } }
        public Page Page { get { return page; } }
        public Axes Axes { get { return axes; } }
        public TextShape Header { get { return header; } }
        public ToolsCollection Tools { get { return tools; } }
        public Export.Exports Export { get { return export; } }

        internal int PointCount
        {
            get { int n = 0; for (int i = 0; i < series.Count; i++) n = Math.Max(n, series[i].Count); return n; }
        }

        // The visible point range of the current page (-1 when there are no points).
        internal int FirstVisible { get { return PointCount == 0 ? -1 : page.MaxPointsPerPage > 0 ? (page.Current - 1) * page.MaxPointsPerPage : 0; } }
        internal int LastVisible
        {
            get
            {
                int n = PointCount;
                if (n == 0) return -1;
                return page.MaxPointsPerPage > 0 ? Math.Min(page.Current * page.MaxPointsPerPage, n) - 1 : n - 1;
            }
        }

        // Lays out the plot rectangle and sets every axis's range from the visible points.
        internal Rectangle CalcAxes()
        {
            int top = Font.Height * 2 + 4;
            chartRect = Rectangle.FromLTRB(60, top, Math.Max(61, ClientSize.Width - 60), Math.Max(top + 1, ClientSize.Height - Font.Height * 2 - 8));
            axes.Bottom.SetPixels(chartRect.Left, chartRect.Right);
            double minX = double.MaxValue, maxX = double.MinValue;
            var vert = new List<Axis>();
            vert.Add(axes.Left);
            for (int i = 0; i < series.Count; i++)
                if (!vert.Contains(series[i].GetVertAxis)) vert.Add(series[i].GetVertAxis);
            foreach (Axis a in vert)
            {
                // minY starts at 0 here, so the minimum of every vertical axis is never above
                // zero; TeeChart's automatic axes take the minimum from the values themselves.
                double minY = 0, maxY = double.MinValue;
                for (int i = 0; i < series.Count; i++)
                {
                    Custom s = series[i];
                    if (s.GetVertAxis != a) continue;
                    for (int n = s.FirstVisibleIndex; n >= 0 && n <= s.LastVisibleIndex; n++)
                    {
                        minY = Math.Min(minY, s.YValues[n]);
                        maxY = Math.Max(maxY, s.YValues[n]);
                        minX = Math.Min(minX, s.XValues[n]);
                        maxX = Math.Max(maxX, s.XValues[n]);
                    }
                }
                a.SetRange(minY, maxY);
                a.SetPixels(chartRect.Bottom, chartRect.Top);
            }
            axes.Bottom.SetRange(minX, maxX);
            return chartRect;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = CalcAxes();
            using (var text = new SolidBrush(ForeColor))
            using (var grid = new Pen(Color.Gainsboro))
            {
                var centre = new StringFormat { Alignment = StringAlignment.Center };
                g.DrawString(header.Text ?? "", Font, text, new RectangleF(0, 4, ClientSize.Width, Font.Height + 2), centre);
                g.DrawRectangle(Pens.Gray, r);

                // Left axis and the custom vertical axes: five steps each, custom ones on the right.
                var drawn = new List<Axis>();
                for (int i = -1; i < series.Count; i++)
                {
                    Axis a = i < 0 ? axes.Left : series[i].GetVertAxis;
                    if (drawn.Contains(a)) continue;
                    drawn.Add(a);
                    bool right = a != axes.Left;
                    for (int k = 0; k <= 5; k++)
                    {
                        double v = a.Minimum + (a.Maximum - a.Minimum) * k / 5;
                        int y = a.CalcYPosValue(v);
                        if (!right) g.DrawLine(grid, r.Left + 1, y, r.Right - 1, y);
                        string s = v.ToString("0");
                        SizeF sz = g.MeasureString(s, Font);
                        g.DrawString(s, Font, text, right ? r.Right + 4 : r.Left - 4 - sz.Width, y - sz.Height / 2);
                    }
                }

                // Bottom axis: the point labels of the first series at six places.
                int first = FirstVisible, last = LastVisible;
                if (series.Count > 0 && first >= 0)
                    for (int k = 0; k <= 5; k++)
                    {
                        int n = first + (last - first) * k / 5;
                        if (n >= series[0].Count) continue;
                        int x = axes.Bottom.CalcXPosValue(series[0].XValues[n]);
                        g.DrawLine(grid, x, r.Top + 1, x, r.Bottom - 1);
                        string s = series[0].Labels[n] ?? "";
                        SizeF sz = g.MeasureString(s, Font);
                        g.DrawString(s, Font, text, x - sz.Width / 2, r.Bottom + 4);
                    }
            }

            g.SetClip(r);
            for (int i = 0; i < series.Count; i++) series[i].Draw(g);
            for (int i = 0; i < tools.Count; i++)
                if (tools[i].Shown)
                {
                    int x = axes.Bottom.CalcXPosValue(tools[i].XValue);
                    using (var pen = new Pen(tools[i].Color)) g.DrawLine(pen, x, r.Top, x, r.Bottom);
                }
            g.ResetClip();

            if (AfterDraw != null) AfterDraw(this, new Graphics3D(g));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Rectangle r = CalcAxes();
            bool moved = false;
            for (int i = 0; i < tools.Count; i++)
                moved |= tools[i].MouseMoved(r, e.Location, axes.Bottom.CalcPosPoint(e.X));
            if (moved) Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Rectangle r = CalcAxes();
            bool onLeft = e.X < r.Left && e.Y >= r.Top && e.Y <= r.Bottom;
            bool onBottom = e.Y > r.Bottom && e.X >= r.Left && e.X <= r.Right;
            if ((onLeft || onBottom) && ClickAxis != null) ClickAxis(this, e);
        }

        // The mouse wheel turns the page.
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int before = page.Current;
            page.Current = page.Current + (e.Delta < 0 ? 1 : -1);
            if (page.Current != before && Scroll != null) Scroll(this, EventArgs.Empty);
        }
    }

    public class SeriesCollection
    {
        private readonly TChart chart;
        private readonly List<Custom> list = new List<Custom>();

        internal SeriesCollection(TChart chart) { this.chart = chart; }

        public int Count { get { return list.Count; } }
        public Custom this[int index] { get { return list[index]; } }

        public int Add(Custom s)
        {
            s.Chart = chart;
            list.Add(s);
            chart.Invalidate();
            return list.Count - 1;
        }
    }

    // Paging: MaxPointsPerPage points per page (0 = all on one page), pages numbered from 1.
    public class Page
    {
        private readonly TChart chart;
        private int maxPoints;
        private int current = 1;

        internal Page(TChart chart) { this.chart = chart; }

        public int MaxPointsPerPage
        {
            get { return maxPoints; }
            set { maxPoints = Math.Max(0, value); chart.Invalidate(); }
        }

        public int Count
        {
            get { return maxPoints <= 0 ? 1 : Math.Max(1, (chart.PointCount + maxPoints - 1) / maxPoints); }
        }

        public int Current
        {
            get { return Math.Min(current, Count); }
            set { current = Math.Max(1, Math.Min(value, Count)); chart.Invalidate(); }
        }
    }

    public class Axes
    {
        private readonly Axis bottom = new Axis();
        private readonly Axis left = new Axis();

        public Axis Bottom { get { return bottom; } }
        public Axis Left { get { return left; } }
    }

    // An axis maps values to pixels over the range the chart sets from the visible points.
    public class Axis
    {
        private double min, max = 1;
        private int start, end;

        internal double Minimum { get { return min; } }
        internal double Maximum { get { return max; } }

        internal void SetRange(double lo, double hi)
        {
            if (lo > hi) { lo = 0; hi = 1; }
            if (hi == lo) hi = lo + 1;
            min = lo; max = hi;
        }

        internal void SetPixels(int from, int to) { start = from; end = to; }

        private int Pos(double value) { return (int)Math.Round(start + (value - min) * (end - start) / (max - min)); }

        public int CalcXPosValue(double value) { return Pos(value); }
        public int CalcYPosValue(double value) { return Pos(value); }

        internal double CalcPosPoint(int pixel)
        {
            return end == start ? min : min + (pixel - start) * (max - min) / (end - start);
        }
    }

    public class TextShape
    {
        private readonly Control owner;
        private string text = "";

        internal TextShape(Control owner) { this.owner = owner; }

        public string Text
        {
            get { return text; }
            set { text = value; owner.Invalidate(); }
        }
    }

    public class ToolsCollection
    {
        private readonly TChart chart;
        private readonly List<CursorTool> list = new List<CursorTool>();

        internal ToolsCollection(TChart chart) { this.chart = chart; }

        public int Count { get { return list.Count; } }
        public CursorTool this[int index] { get { return list[index]; } }

        public void Add(CursorTool tool) { list.Add(tool); chart.Invalidate(); }
    }
}
