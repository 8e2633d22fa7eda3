/*
 * Tests the export window, which rewrites the DATA files of a chosen day range into segment files
 * under an Export folder. The first test builds three days of one vehicle with a time gap, a row
 * without position and an empty neighbouring file. It then runs the export from its button,
 * collects messages until the completion notice arrives, and checks the file names, record layout
 * and row counts. The second test checks that an empty target path is refused before anything is
 * written.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace thermograph.Tests
{
    public class SelFTPLoadTests
    {
        static Form_SelFTPLoad Open()
        {
            return Ui.Show(() => new Form_SelFTPLoad());
        }

        [Fact]
        public void Export_splits_each_day_at_time_breaks_and_drops_rows_without_fix()
        {
            Tree.Reset();
            var d1 = new DateTime(2024, 1, 5, 10, 0, 0);
            // Day 1 runs seconds 0 to 4 with the third row at longitude 0, then jumps to seconds
            // 10 to 12, giving both a row without a fix and a time break.
            var day1 = Enumerable.Range(0, 5).Select(i => TestData.Record(d1.AddSeconds(i), 50 + i, odo: 1000 + i, x: i == 2 ? 0 : 127.0)).ToList();
            day1.AddRange(Enumerable.Range(10, 3).Select(i => TestData.Record(d1.AddSeconds(i), 60, odo: 1010 + i)));
            TestData.WriteDataFile("11AB1111", d1, day1);
            var d2 = new DateTime(2024, 1, 6, 8, 0, 0);
            TestData.WriteDataFile("11AB1111", d2, Enumerable.Range(0, 3).Select(i => TestData.Record(d2.AddSeconds(i), 30)));
            var d3 = new DateTime(2024, 1, 10, 8, 0, 0);
            // The third day lies outside the chosen range and must produce no file.
            TestData.WriteDataFile("11AB1111", d3, Enumerable.Range(0, 3).Select(i => TestData.Record(d3.AddSeconds(i), 30)));
            // an empty TXT beside day 1's file
            File.WriteAllText(Tree.P("DATA", "20240105", "20240105-11AB2222.TXT"), "");
            var target = Tree.Work("export");

            var f = Open();
            Ui.Run(() =>
            {
                Ui.Get<DateTimePicker>(f, "dtStartDt").Value = new DateTime(2024, 1, 5);
                Ui.Get<DateTimePicker>(f, "dtEndDt").Value = new DateTime(2024, 1, 6);
                Ui.Get<TextBox>(f, "edFilePath").Text = target;
            });
            Ui.Click(f, "btnExport");
            var msgs = new System.Collections.Generic.List<string>();
            // Messages are gathered across polls, because the completion notice may arrive among
            // others taken on an earlier poll.
            Ui.WaitFor(() => { msgs.AddRange(Ui.TakeMessages()); return msgs.Contains("Msg|데이터 변환이 완료되었습니다."); });
            Assert.Equal("완료", Ui.Run(() => Ui.Get<Label>(f, "label7").Text));
            Ui.Run(() => f.Close());

            // Export names end with the header text from column 72 on.
            var tail = TestData.Header("11AB1111").Substring(72);
            // Names sort by day, then segment number, so files[0] is the first segment of day 1.
            var files = Directory.GetFiles(Path.Combine(target, "Export")).Select(Path.GetFileName).OrderBy(n => n).ToArray();
            Assert.Equal(new[] {
                "20240105-11AB1111-S-01-" + tail + ".TXT", "20240105-11AB1111-S-02-" + tail + ".TXT",
                "20240105-11AB1111-S-03-" + tail + ".TXT", "20240106-11AB1111-S-01-" + tail + ".TXT" }, files);
            // Read with the default encoding, matching how the DATA files are written.
            var seg1 = File.ReadAllLines(Path.Combine(target, "Export", files[0]), Encoding.Default);
            Assert.Equal(TestData.Header("11AB1111"), seg1[0]);
            // rows 10:00:00 and 10:00:01; 10:00:02 has no fix and 10:00:03 breaks the run
            Assert.Equal(new[] { "00010001000240105" + "10000000" + "050" + "15000", "00010001001240105" + "10000100" + "051" + "15000" },
                seg1.Skip(1).Select(r => r.Substring(0, 33)).ToArray());
            // Every exported record is exactly 68 characters long.
            Assert.All(seg1.Skip(1), r => Assert.Equal(68, r.Length));
            Assert.Single(File.ReadAllLines(Path.Combine(target, "Export", files[1])).Skip(1));
            Assert.Equal(2, File.ReadAllLines(Path.Combine(target, "Export", files[2])).Skip(1).Count());
            // The three rows of the second day have no break and form one segment.
            Assert.Equal(3, File.ReadAllLines(Path.Combine(target, "Export", files[3])).Skip(1).Count());
        }

        [Fact]
        public void Export_without_folder_is_refused()
        {
            Tree.Reset();
            var d = new DateTime(2024, 1, 5, 10, 0, 0);
            TestData.WriteDataFile("11AB1111", d, new[] { TestData.Record(d, 10) });
            var f = Open();
            // Clearing the path is the only change, so the refusal comes from the missing folder
            // alone.
            Ui.Run(() => Ui.Get<TextBox>(f, "edFilePath").Text = "");
            Ui.Click(f, "btnExport");
            Ui.Run(() => f.Close());
            Assert.Equal(new[] { "Error|경로가 지정되지 않아 진행할 수 없습니다." }, Ui.TakeMessages());
            // The refusal creates no Export folder in the tree.
            Assert.False(Directory.Exists(Tree.P("Export")));
        }
    }
}
