// Stands in for Steema TeeChart (not served): the cursor tool, written from thermograph's calls.
// Over the chart's plot rectangle it follows the mouse, draws a vertical line there and raises
// Change with the X value under the mouse.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Steema.TeeChart.Tools
{
    public class CursorChangeEventArgs : EventArgs
    {
        public CursorChangeEventArgs(double xValue) { XValue = xValue; }
        public double XValue { get; private set; }
    }

    // Asks for the rectangle the cursor works in; it starts as the chart's plot rectangle.
    public class CursorGetAxisRectEventArgs : EventArgs
    {
        public CursorGetAxisRectEventArgs(Rectangle axisRect) { AxisRect = axisRect; }
        public Rectangle AxisRect { get; set; }
    }

    public delegate void CursorChangeEventHandler(object sender, CursorChangeEventArgs e);
    public delegate void CursorGetAxisRectEventHandler(object sender, CursorGetAxisRectEventArgs e);

    public class CursorTool : Component
    {
        public event CursorChangeEventHandler Change;
        public event CursorGetAxisRectEventHandler GetAxisRect;

        public Color Color { get; set; } = Color.Black;
        internal double XValue;
        internal bool Shown;

        internal bool MouseMoved(Rectangle plot, Point mouse, double xValue)
        {
            var rect = new CursorGetAxisRectEventArgs(plot);
            if (GetAxisRect != null) GetAxisRect(this, rect);
            if (!rect.AxisRect.Contains(mouse)) return false;
            XValue = xValue;
            Shown = true;
            if (Change != null) Change(this, new CursorChangeEventArgs(xValue));
            return true;
        }
    }
}
