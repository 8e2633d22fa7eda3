/*
 * Checks the period report in four steps. LOG files for two vehicles are written on chosen days,
 * and the search sums them per vehicle. A double-click then narrows the list to one vehicle's
 * days. Each view is exported to an .xls on the Desktop and read back with NPOI, and the Desktop
 * files are deleted before and after, since an existing file of the same name blocks export.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace thermograph.Tests
{
    public class ExcelExpTests
    {
        /// <summary>A LOG file as the analysis writes it (formats.md); only counts, times and distance are read.</summary>
        static void WriteLog(string vehicle, DateTime day, int osp, int qst, int qsp, int los, int idleSec, string km)
        {
            var dir = Tree.P("LOG", day.ToString("yyyyMMdd"));
            Directory.CreateDirectory(dir);
            // Event lines read tag^count^records^, with count copies of one fixed record, so a
            // count of 2 gives two copies.
            Func<string, int, string> ev = (tag, n) => tag + "^" + n + "^" + string.Concat(Enumerable.Repeat("36000|80|36001|95;", n)) + "^";
            File.WriteAllLines(Path.Combine(dir, day.ToString("yyyyMMdd") + "-" + vehicle + ".LOG"), new[] {
                TestData.Header(vehicle), ev("OSP", osp), ev("QST", qst), ev("QSP", qsp),
                "LOS^" + los + "^" + string.Concat(Enumerable.Repeat("36010|10;", los)) + "^",
                "IDL^" + (idleSec > 0 ? 1 : 0) + "^" + idleSec + "^" + (idleSec > 0 ? "37000|" + idleSec + ";" : "") + "^",
                "DRV^1^32400|39600;^", "TRP^" + km + "^" }, Encoding.Default);
        }

        static string Desktop()
        {
            // The Desktop path comes from the user's Explorer Shell Folders key, the folder the
            // exports are saved to.
            return (string)Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders").GetValue("Desktop");
        }

        static string[][] ReadSheet(string path)
        {
            using (var fs = File.OpenRead(path))
            {
                var sheet = new HSSFWorkbook(fs).GetSheet("Sheet1");
                // A missing row reads as an empty array. LastCellNum of a row without cells is
                // negative, so Math.Max keeps the count at 0, and absent cells read as "".
                return Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => sheet.GetRow(r) == null ? new string[0]
                    : Enumerable.Range(0, Math.Max(0, (int)sheet.GetRow(r).LastCellNum)).Select(c => sheet.GetRow(r).GetCell(c)?.ToString() ?? "").ToArray()).ToArray();
            }
        }

        [Fact]
        public void Search_sums_per_vehicle_shows_a_vehicles_days_and_exports_both_views()
        {
            Tree.Reset();
            var d = new DateTime(2024, 2, 1);
            WriteLog("77RP1001", d, 2, 1, 0, 1, 300, "012.5");
            WriteLog("77RP1001", d.AddDays(1), 1, 0, 2, 0, 0, "020.0");
            WriteLog("77RP1001", d.AddDays(2), 0, 1, 1, 0, 3700, "007.5");
            WriteLog("77RP2002", d, 3, 0, 0, 0, 0, "100.0");
            WriteLog("77RP2002", d.AddDays(2), 0, 0, 1, 2, 60, "050.5");
            WriteLog("77RP2002", d.AddDays(4), 9, 9, 9, 9, 900, "999.0");   // outside the period
            var single = Path.Combine(Desktop(), "77RP1001-간편보고서.xls");
            // The file name is the start and end dates run together with no separator.
            var all = Path.Combine(Desktop(), "2024020120240203-전체-보고서.xls");
            File.Delete(single);
            File.Delete(all);
            try
            {
                var f = Ui.Show(() => new Form_ExcelExp());
                var lv = Ui.Get<ListView>(f, "LV_Grid");
                var cb = Ui.Get<ComboBox>(f, "cbVehicleRegNO");
                Ui.Run(() =>
                {
                    Ui.Get<DateTimePicker>(f, "dtStartDt").Value = d;
                    Ui.Get<DateTimePicker>(f, "dtEndDt").Value = d.AddDays(2);
                });
                Ui.Click(f, "btnSearch");
                // 77RP1001 over three days sums distance 12.5+20+7.5 = 40, over-speed 2+1+0 = 3,
                // quick start 1+0+1 = 2, quick stop 0+2+1 = 3, and idle 300+3700 = 4000 s =
                // 01:06:40 over 2 idle days. 77RP2002 counts only its first and third days, for
                // 100+50.5 = 150.5.
                var summary = Ui.Rows(lv);
                // vehicle, driver (last 7), distance, days, over-speed, quick start, quick stop, long over-speed, idle count, idle time
                Assert.Equal(new[] {
                    new[] { "77RP1001", "0000001", "40", "3", "3", "2", "3", "1", "2", "01:06:40" },
                    new[] { "77RP2002", "0000001", "150.5", "2", "3", "0", "1", "2", "1", "00:01:00" } },
                    summary.OrderBy(r => r[0]).ToArray());
                // Item 0 is the all-vehicles entry, followed by each vehicle found.
                var items = Ui.Run(() => cb.Items.Cast<string>().ToArray());
                Assert.Equal("전체", items[0]);
                Assert.Equal(new[] { "77RP1001", "77RP2002" }, items.Skip(1).OrderBy(x => x));

                // a double-click on a summary row puts its vehicle into the combo, which shows its days
                Ui.Run(() =>
                {
                    lv.Items.Cast<ListViewItem>().First(i => i.Text == "77RP1001").Selected = true;
                    // The handler is private, so a two-click mouse event is passed to it directly.
                    Ui.Call(f, "LV_Grid_MouseDoubleClick", lv, new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
                });
                var days = Ui.Rows(lv);
                Assert.Equal(new[] { "2024-02-01", "2024-02-02", "2024-02-03" }, days.Select(r => r[2]).OrderBy(x => x).ToArray());
                Assert.All(days, r => Assert.Equal("77RP1001", r[0]));
                // Distance is shown as it is written in the LOG, with its zero padding kept.
                Assert.Equal("012.5", days.Single(r => r[2] == "2024-02-01")[7]);

                Ui.Click(f, "btnExcel");
                // With one vehicle selected, the export is named after it. Row 2 holds the
                // vehicle, row 3 the list's headers, and the rows from 4 on the list's rows.
                var sheet = ReadSheet(single);
                Assert.Equal("77RP1001", sheet[2][1]);
                Assert.Equal(Ui.Run(() => lv.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray()), sheet[3]);
                Assert.Equal(days, sheet.Skip(4).ToArray());

                Ui.Run(() => cb.SelectedItem = "전체");
                Ui.Click(f, "btnExcel");
                // With 전체 selected, the export is named after the period and repeats the summary
                // rows.
                sheet = ReadSheet(all);
                Assert.Equal("20240201-20240203", sheet[2][1]);
                Assert.Equal(new[] { "차량번호", "운전자번호", "운행거리", "운행일", "과속", "급가속", "급제동", "장기과속", "공회전 횟수", "공회전 시간" }, sheet[3]);
                Assert.Equal(Ui.Rows(lv), sheet.Skip(4).ToArray());
                Assert.Equal(new[] { "완료|변환이 완료되어 바탕화면에 저장되었습니다.", "완료|변환이 완료되어 바탕화면에 저장되었습니다." }, Ui.TakeMessages());

                // An existing file with the export's name is left untouched, and a duplicate-name
                // message is shown instead.
                File.WriteAllText(all, "kept");
                Ui.Click(f, "btnExcel");
                Assert.Equal("kept", File.ReadAllText(all));
                Assert.Contains("파일중복에러|\r\n바탕화면에 저장하고자 하는 엑셀파일과 동일한 파일명이 있습니다.    \r\n\r\n2024020120240203-전체-보고서.xls 파일을 삭제 후 사용하세요", Ui.TakeMessages());
                Ui.Run(() => f.Close());
            }
            finally
            {
                // Cleanup runs even on failure, so the Desktop keeps no report for the next run.
                File.Delete(single);
                File.Delete(all);
            }
        }

        [Fact]
        public void Period_without_logs_says_so()
        {
            Tree.Reset();
            WriteLog("77RP1001", new DateTime(2024, 2, 1), 0, 0, 0, 0, 0, "001.0");
            var f = Ui.Show(() => new Form_ExcelExp());
            Ui.Run(() =>
            {
                Ui.Get<DateTimePicker>(f, "dtStartDt").Value = new DateTime(2024, 3, 1);
                Ui.Get<DateTimePicker>(f, "dtEndDt").Value = new DateTime(2024, 3, 5);
            });
            Ui.Click(f, "btnSearch");
            Ui.Run(() => f.Close());
            // Messages are read after the form closes. The March search finds no LOG and shows
            // exactly one error.
            Assert.Equal(new[] { "Error|조회된 기간동안 분석된 파일이 없습니다." }, Ui.TakeMessages());
        }
    }
}
