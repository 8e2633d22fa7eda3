// Stands in for Steema TeeChart (not served): the series types, written from thermograph's calls.
// A point is added with its Y value and a label; its X value is its index.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Steema.TeeChart.Styles
{
    public class ValueList
    {
        private double[] values = new double[16];
        private int count;

        // The backing array: only the first Count entries are points.
        public double[] Value { get { return values; } }
        public double this[int index] { get { return values[index]; } }
        public int Count { get { return count; } }

        internal void Add(double v)
        {
            if (count == values.Length) Array.Resize(ref values, values.Length * 2);
            values[count++] = v;
        }

        internal void Clear() { count = 0; }
    }

    public abstract class Custom
    {
        private readonly ValueList xValues = new ValueList();
        private readonly ValueList yValues = new ValueList();
        private readonly List<string> labels = new List<string>();
        private Color color = Color.Red;
        private Axis customVertAxis;

        internal TChart Chart;

        public ValueList XValues { get { return xValues; } }
        public ValueList YValues { get { return yValues; } }
        internal List<string> Labels { get { return labels; } }
        public int Count { get { return yValues.Count; } }

        public Color Color
        {
            get { return color; }
            set { color = value; Refresh(); }
        }

        // The vertical axis the series is drawn against: the chart's left axis unless a custom
        // one is set.
        public Axis CustomVertAxis
        {
            get { return customVertAxis; }
            set { customVertAxis = value; Refresh(); }
        }

        public Axis GetVertAxis
        {
            get { return customVertAxis ?? (Chart != null ? Chart.Axes.Left : null); }
        }

        // The points of the chart's current page (-1 when there is none).
        public int FirstVisibleIndex
        {
            get { return Chart == null ? (Count > 0 ? 0 : -1) : Math.Min(Chart.FirstVisible, Count - 1); }
        }

        public int LastVisibleIndex
        {
            get { return Chart == null ? Count - 1 : Math.Min(Chart.LastVisible, Count - 1); }
        }

        public void Clear()
        {
            xValues.Clear();
            yValues.Clear();
            labels.Clear();
            Refresh();
        }

        public int Add(double value, string text)
        {
            xValues.Add(Count);
            yValues.Add(value);
            labels.Add(text);
            Refresh();
            return Count - 1;
        }

        private void Refresh() { if (Chart != null) Chart.Invalidate(); }

        internal abstract void Draw(Graphics g);
    }

    public class Line : Custom
    {
        internal override void Draw(Graphics g)
        {
            int first = FirstVisibleIndex, last = LastVisibleIndex;
            if (first < 0 || last - first < 1) return;
            Axis x = Chart.Axes.Bottom, y = GetVertAxis;
            var pts = new Point[last - first + 1];
            for (int n = first; n <= last; n++)
                pts[n - first] = new Point(x.CalcXPosValue(XValues[n]), y.CalcYPosValue(YValues[n]));
            using (var pen = new Pen(Color)) g.DrawLines(pen, pts);
        }
    }
}
