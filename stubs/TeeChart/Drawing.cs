// Stands in for Steema TeeChart (not served): the canvas handed to AfterDraw, written from
// thermograph's calls.
using System.Drawing;

namespace Steema.TeeChart.Drawing
{
    public class ChartBrush
    {
        public bool Visible { get; set; } = true;
        public bool Solid { get; set; } = true;
        public Color Color { get; set; } = Color.White;
    }

    public class Graphics3D
    {
        private readonly Graphics g;
        private readonly ChartBrush brush = new ChartBrush();

        internal Graphics3D(Graphics g) { this.g = g; }

        public ChartBrush Brush { get { return brush; } }

        public void Ellipse(Rectangle r)
        {
            if (brush.Visible && brush.Solid)
                using (var b = new SolidBrush(brush.Color)) g.FillEllipse(b, r);
            g.DrawEllipse(Pens.Black, r);
        }
    }
}
