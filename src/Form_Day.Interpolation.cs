/*
 * Estimates a chart series' Y value at a given X by linear interpolation between neighbouring
 * points, and adds form disposal plus tab accessors.
 */
using System;
using System.Windows.Forms;
using Steema.TeeChart.Styles;

namespace thermograph
{
    public partial class Form_Day : Form
    {
        private Double InterpolateLineSeries(Steema.TeeChart.Styles.Custom series, Int32 firstindex, Int32 lastindex, Double xvalue)
        {
            Int32 n;

            // Stops at the first point whose X exceeds xvalue; a firstindex of -1 stops at once.
            for (n = firstindex; n <= lastindex; n++)
                if (n == (-1) || series.XValues.Value[n] > xvalue) break;

            // Clamping keeps n-1 and n valid; past either end the nearest segment extrapolates.
            if (n < 1) n = 1;
            else if (n >= series.Count) n = series.Count - 1;

            if (series.Count > 1)
            {
                Double Xrange = series.XValues[n] - series.XValues[n - 1];
                Double Yrange = series.YValues[n] - series.YValues[n - 1];

                // Example: X 0,10,20 and xvalue 15 give n=2 and Y1+(Y2-Y1)*5/10; equal X values
                // return 0.0.
                if (Xrange != 0) return Yrange * (xvalue - series.XValues[n - 1]) / Xrange + series.YValues[n - 1];
                else return 0.0;
            }
            else return 0.0;
        }

        private Double InterpolateLineSeries(Steema.TeeChart.Styles.Custom series, Double xvalue)
        {
            // Searches only the series' visible index range.
            return InterpolateLineSeries(series, series.FirstVisibleIndex, series.LastVisibleIndex, xvalue);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        public System.Windows.Forms.TabPage TabPag
        {
            get { return this.tabPag; }
            set { this.tabPag = value; }
        }

        public System.Windows.Forms.TabControl TabCtrl
        {
            set { this.tabCtrl = value; }
        }
    }
}
