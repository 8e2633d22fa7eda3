/*
 * Drives the daily-trip window end to end. Each test resets the test tree and feeds generated
 * records through the analysis, so that a DATA file and its LOG exist for the test day. It then
 * opens the main window and its day tab and picks vehicles. Drive must run before OpenDay, and
 * OpenDay before Pick. All control access goes through Ui.Run, and private handlers are called by
 * name because selecting items in code raises no click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Steema.TeeChart;
using Xunit;

namespace thermograph.Tests
{
    public class DayTests
    {
        /// <summary>
        /// This is the one test day. Every record, file name and date picker value is derived from
        /// it, so the "20240105" path in Drive must match it.
        /// </summary>
        internal static readonly DateTime Day = new DateTime(2024, 1, 5, 10, 0, 0);

        static void Drive(string vehicle, string model, int seconds)
        {
            // Second i of the drive gets speed 5·i up to i=9 and 50 from i=10, rpm 1000+i, and
            // odometer 1000+i/10 by integer division. For example, i=3 gives 15 km/h and 1003 rpm,
            // and i=25 gives 50, 1025 and 1002.
            Drive(vehicle, model, Enumerable.Range(0, seconds).Select(i => TestData.Record(Day.AddSeconds(i), i < 10 ? i * 5 : 50, rpm: 1000 + i, odo: 1000 + i / 10)));
        }

        /// <summary>A DATA file of the day and its LOG, as the collection jobs leave them.</summary>
        internal static void Drive(string vehicle, string model, IEnumerable<string> recs)
        {
            var txt = TestData.WriteDataFile(vehicle, Day, recs, TestData.Header(vehicle, model: model));
            // The relative path passed last must name the file just written, as
            // yyyyMMdd\yyyyMMdd-vehicle.TXT of Day.
            new AnalysisG3T().DataProCess(txt, new AnalysisUENC().SetInfLoading(Tree.SP), Tree.SP, "20240105\\20240105-" + vehicle + ".TXT");
        }

        internal static Form_Day OpenDay(out Form_Parent p)
        {
            // This is set before the parent is shown. EventForm and Form_Cupon are the forms this
            // predicate marks, and the wait below expects the EventForm to be gone.
            Ui.CloseForm = f => f is EventForm || f is Form_Cupon;
            var parent = p = Ui.Show(() => new Form_Parent("ACC001"));
            // Waits, with a limit of 10, until at least one EventForm has appeared and none is
            // still visible, so the day tab opens only after the start-up notice is closed.
            Ui.WaitFor(() => Ui.Seen.Any(f => f is EventForm) && Ui.Seen.OfType<EventForm>().All(f => !f.Visible), 10);
            return NewDay(parent);
        }

        /// <summary>The toolbar's 일일운행: a Form_Day tab of the main window, on the test day.</summary>
        internal static Form_Day NewDay(Form_Parent parent)
        {
            // User_NewTabWindows is private, so it is called by name on the UI thread. Single
            // throws if the call did not leave exactly one Form_Day child.
            var day = Ui.Run(() => { Ui.Call(parent, "User_NewTabWindows", "DAY", ""); return parent.MdiChildren.OfType<Form_Day>().Single(); });
            // Only the date part is set; the 10:00 of Day stays in the records themselves.
            Ui.Run(() => Ui.Get<DateTimePicker>(day, "dtpDays").Value = Day.Date);
            return day;
        }

        internal static void Pick(Form_Day day, string vehicle)
        {
            Ui.Run(() =>
            {
                var lv = Ui.Get<ListView>(day, "Lv_List");
                // Every other item is deselected, so the click handler sees just this vehicle.
                foreach (ListViewItem i in lv.Items) i.Selected = i.Text == vehicle;
                // Setting Selected raises no click, so the handler is invoked directly with an
                // empty EventArgs.
                Ui.Call(day, "Lv_List_Click", lv, EventArgs.Empty);
            });
        }

        [Fact]
        public void Day_lists_vehicles_and_shows_a_vehicles_header_lists_grid_and_chart_with_cursor()
        {
            Tree.Reset();
            Drive("11AB1111", "#########SVMS-01-150", 120);
            Drive("22CD2222", "#############GR-1000", 30);
            Form_Parent p;
            var day = OpenDay(out p);
            // the vehicle list's column spans the list from the start (built from the list's width at load)
            var col = Ui.Run(() => { var lv = Ui.Get<ListView>(day, "Lv_List"); return Tuple.Create(lv.Columns[0].Width, lv.ClientSize.Width); });
            // The column may be up to 10 pixels narrower than the client width.
            Assert.InRange(col.Item1, col.Item2 - 10, col.Item2);
            Assert.Equal(new[] { "11AB1111", "22CD2222" }, Ui.Run(() => Ui.Get<ListView>(day, "Lv_List").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray()));

            Pick(day, "11AB1111");
            Assert.Equal("11AB1111", Ui.Run(() => Ui.Get<Label>(day, "lb_CarName").Text));
            Assert.Equal("DRV00000000000001", Ui.Run(() => Ui.Get<Label>(day, "lb_DrvNum").Text));
            var drv = Ui.Run(() => Ui.Get<ListView>(day, "LV_DrvList").Items.Cast<ListViewItem>().ToDictionary(i => i.Text.Trim(), i => i.SubItems[1].Text));
            Assert.StartsWith("1", drv["운행횟수"]);
            // The 120 records run from i=0 to 119, so the trip spans 10:00:00 to 10:01:59.
            Assert.Equal(new[] { "10:00:00", "10:01:59" }, Ui.Run(() => new[] { Ui.Get<ListView>(day, "Lv_ListDetail").Items[0].SubItems[0].Text, Ui.Get<ListView>(day, "Lv_ListDetail").Items[0].SubItems[1].Text }));
            var grid = Ui.Run(() => (DataTable)Ui.Get<DataGridView>(day, "dgvLoadDrive").DataSource);
            // At least 119 of the 120 records must reach the grid.
            Assert.True(grid.Rows.Count >= 119);
            // Row 3 is second 3: 3·5 = 15, shown zero-padded to three digits.
            Assert.Equal("015", grid.Rows[3]["SPEED"].ToString());

            // the trip detail tab: map posted, speed and RPM chart drawn
            Ui.Run(() => Ui.Get<TabControl>(day, "tabDetail").SelectedIndex = 1);
            var chart = Ui.Get<TChart>(day, "tChart1");
            // Series 0 has one point per grid row. Its first values are the speeds 0, 5, 10 and
            // 15, and series 1 at index 3 holds rpm 1000+3.
            Assert.Equal(grid.Rows.Count, Ui.Run(() => chart[0].Count));
            Assert.Equal(new[] { 0.0, 5, 10, 15 }, Ui.Run(() => Enumerable.Range(0, 4).Select(i => chart[0].YValues[i]).ToArray()));
            Assert.Equal(1003.0, Ui.Run(() => chart[1].YValues[3]));

            // the cursor over the chart writes the values under it into the header
            Ui.Run(() => { Ui.Get<TabControl>(day, "tabDriveDetail").SelectedIndex = 1; chart.Refresh(); });
            // OnMouseMove is protected on Control, so it is reached by reflection. The event is
            // built at half the chart height.
            Action<int> move = x => typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, x, chart.Height / 2, 0) });
            // The pointer goes to pixel 0, then to the pixel CalcXPosValue gives for x value 3.
            Ui.Run(() => { move(0); move(chart.Axes.Bottom.CalcXPosValue(3)); });
            // read together: the pointer of the X server may move the cursor too
            var seen = Ui.Run(() => Tuple.Create(Ui.Get<double>(day, "xval"), ((TextShape)chart.Header).Text));
            var xv = seen.Item1;
            Assert.InRange(xv, 0, 119);
            // For 9 < x < 10 the expected speed steps linearly from 45 to 50. For example, x=3
            // gives 15, so the header reads 015km/h and 1003rpm, and x=9.4 gives 45+5·0.4 = 47.
            double speed = xv <= 9 ? 5 * xv : xv >= 10 ? 50 : 45 + 5 * (xv - 9);
            Assert.Equal("차량번호 : 11AB1111        속도 : " + speed.ToString("000") + "km/h      RPM : " + (1000 + xv).ToString("0000") + "rpm", seen.Item2);

            // all data: a point every 10 seconds of the day, with the drive's values at their seconds
            Ui.Run(() =>
            {
                Ui.Get<CheckBox>(day, "chkAllData").Checked = true;
                var lv = Ui.Get<ListView>(day, "Lv_ListDetail");
                lv.Items[0].Selected = true;
                Ui.Call(day, "Lv_ListDetail_MouseClick", lv, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            });
            // 8640 points are one per 10 seconds of the 86400 in a day. The values at index 3600
            // are those the generator gives drive second 10 (speed 50, rpm 1000+10), and index
            // 3598 holds 0.
            Assert.Equal(new[] { 8640.0, 0, 50, 1010 }, Ui.Run(() => new[] { chart[0].Count, chart[0].YValues[3598], chart[0].YValues[3600], chart[1].YValues[3600] }));

            // previous day: no vehicles
            Ui.Run(() => Ui.Call(day, "btnPrev_Click", null, EventArgs.Empty));
            // Drive wrote no files for the day before, so the list empties.
            Assert.Equal(0, Ui.Run(() => Ui.Get<ListView>(day, "Lv_List").Items.Count));
            Ui.Run(() => p.Dispose());
        }

        [Fact]
        public void A_short_data_line_is_skipped_and_a_vehicle_without_its_data_file_shows_no_rows()
        {
            Tree.Reset();
            Drive("11AB1111", "#########SVMS-01-150", 30);
            Drive("33EF3333", "#########SVMS-01-150", 30);
            var txt = Tree.P("DATA", "20240105", "20240105-11AB1111.TXT");
            var lines = Tree.Lines("DATA", "20240105", "20240105-11AB1111.TXT").ToList();
            // An empty line is inserted at index 10, among the records.
            lines.Insert(10, "");
            File.WriteAllLines(txt, lines, Encoding.Default);
            // Only the DATA file is removed; its LOG stays, so the vehicle is still listed.
            File.Delete(Tree.P("DATA", "20240105", "20240105-33EF3333.TXT"));
            Form_Parent p;
            var day = OpenDay(out p);
            Func<int> rows = () => Ui.Run(() => ((DataTable)Ui.Get<DataGridView>(day, "dgvLoadDrive").DataSource).Rows.Count);
            Pick(day, "11AB1111");
            // lines.Count includes the inserted empty line. Two lines yield no row: the empty one
            // and one line besides it.
            Assert.Equal(lines.Count - 2, rows());
            // not the rows of the vehicle picked before
            Pick(day, "33EF3333");
            // Zero rows shows the grid is cleared rather than left holding the rows of the vehicle
            // picked before.
            Assert.Equal(0, rows());
            Ui.Run(() => p.Dispose());
        }

        [Fact]
        public void Driving_only_recorder_gets_the_coupon_notice_instead_of_grid_map_and_chart()
        {
            Tree.Reset();
            // Only the GR-1000 model is driven; picking it must bring up the coupon notice and
            // leave the grid unbound.
            Drive("22CD2222", "#############GR-1000", 30);
            Form_Parent p;
            var day = OpenDay(out p);
            Pick(day, "22CD2222");
            Assert.Contains(Ui.Seen, f => f is Form_Cupon);
            Assert.Null(Ui.Run(() => Ui.Get<DataGridView>(day, "dgvLoadDrive").DataSource));
            Ui.Run(() => p.Dispose());
        }
    }
}
