/*
 * Builds per-key monthly totals from daily records, plus a day-by-day view for one key. MonthLoad
 * reads the month in _dtMonth into _lines and sums them into Lv_Total. Prev and Next shift
 * _dtMonth by one month and reload. Selecting a Lv_Total row filters the same _lines into Lv_Days,
 * so the day view always comes from the last loaded month.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace thermograph
{
    /// <summary>
    /// 월간 운행: 한 달의 DAILY 로 차량별 합계와 차량의 일별 운행
    /// </summary>
    public partial class Form_Monthly : Form_Tab
    {
        /// <summary>
        /// Kept on day 1, so AddMonths(1).AddDays(-1) in MonthLoad lands on the month's last day;
        /// for example, February first gives the last day of February, leap day included.
        /// </summary>
        private DateTime _dtMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        private List<string[]> _lines = new List<string[]>();

        public Form_Monthly()
        {
            InitializeComponent();
        }

        private void Form_Monthly_Load(object sender, EventArgs e)
        {
            MonthLoad();
        }

        private void Btn_Prev_Click(object sender, EventArgs e)
        {
            _dtMonth = _dtMonth.AddMonths(-1);
            MonthLoad();
        }

        private void Btn_Next_Click(object sender, EventArgs e)
        {
            _dtMonth = _dtMonth.AddMonths(1);
            MonthLoad();
        }

        /// <summary>
        /// 월 합계: 차량, 운행일수, 운행시간, 운행횟수, 거리, 과속, 급가속, 급제동, 장기과속, 공회전횟수, 공회전시간
        /// </summary>
        private void MonthLoad()
        {
            lb_Month.Text = _dtMonth.ToString("yyyy년 MM월");
            _lines = DailyReader.Read(Application.StartupPath, _dtMonth, _dtMonth.AddMonths(1).AddDays(-1));
            // Lv_Days is cleared because its rows were filtered from the previous month's _lines.
            Lv_Days.Items.Clear();
            Lv_Total.Items.Clear();

            SortedDictionary<string, double[]> total = new SortedDictionary<string, double[]>();
            foreach (string[] f in _lines)
            {
                double[] t;
                // Each new key gets ten slots: 0 holds the record count, 1 and 9 hold summed ToSec
                // values, and 2 to 8 hold summed numeric fields.
                if (!total.TryGetValue(f[0], out t)) total[f[0]] = t = new double[10];
                t[0]++;
                t[1] += ToSec(f[5]);
                t[2] += Convert.ToDouble(f[6]);
                // Only the distance is parsed with the invariant culture, so it must use a '.'
                // decimal point; the other fields are parsed with the current culture.
                t[3] += Convert.ToDouble(f[7], CultureInfo.InvariantCulture);
                // Maps fields 8 to 12 onto slots 4 to 8; for example, f[8] is added into t[4].
                for (int i = 8; i <= 12; i++) t[i - 4] += Convert.ToDouble(f[i]);
                t[9] += ToSec(f[13]);
            }
            foreach (KeyValuePair<string, double[]> v in total)
            {
                double[] t = v.Value;
                // The time sums are cast to int, which drops fractions, before ToHms; the distance
                // is shown with one decimal and a '.' point.
                Lv_Total.Items.Add(new ListViewItem(new string[] { v.Key, t[0].ToString(), ToHms((int)t[1]), t[2].ToString(),
                    t[3].ToString("0.0", CultureInfo.InvariantCulture), t[4].ToString(), t[5].ToString(), t[6].ToString(), t[7].ToString(),
                    t[8].ToString(), ToHms((int)t[9]) }));
            }
            lb_Msg.Text = total.Count == 0 ? "운행 데이터가 없습니다." : "차량 " + total.Count + "대";
        }

        /// <summary>
        /// 선택 차량의 일별 운행
        /// </summary>
        private void Lv_Total_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection is empty, the previous day list stays in place.
            if (Lv_Total.SelectedItems.Count == 0) return;
            string strCar = Lv_Total.SelectedItems[0].Text;
            Lv_Days.Items.Clear();
            foreach (string[] f in _lines)
            {
                if (f[0] != strCar) continue;
                Lv_Days.Items.Add(new ListViewItem(new string[] { f[2], f[1], f[3], f[4], f[5], f[6], f[7] }));
            }
        }
    }
}
