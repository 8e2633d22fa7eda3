/*
 * Builds recorder files (G3T, TXT, DRV, GRV) and DATA files in the test tree, runs the analysis
 * classes on them directly or through Form_DataCollectNew, and checks the DATA, LOG and DAILY
 * files they write, line by line. Each test starts with Tree.Reset, so no file carries over from
 * one test to the next. The expected LOG fields are seconds of the day (10:00:00 is 36000), so
 * each field can be traced back to a record index. SetInfLoading turns the five bytes of
 * Driving.G3C into the limit string that the other analyses take.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace thermograph.Tests
{
    public class AnalysisTests
    {
        /// <summary>
        /// Returns the first LOG line whose tag is followed by '^'; First throws when there is no
        /// such line, so a missing tag fails the test.
        /// </summary>
        static string Tag(string[] log, string tag) { return log.First(l => l.StartsWith(tag + "^")); }

        /// <summary>The seconds of one recorder day: idle, a quick start, a long over-speed stretch,
        /// a quick stop, a pause over two minutes and a short second trip (trip field 12).</summary>
        static List<Sec> Day1(DateTime t0)
        {
            // Index i is second t0+i: with t0 at 10:00:00, zeros fill 36000..36124, 12 comes at
            // 36125, 22..102 at 36126..36134, 112 holds over 36135..36319, 105..49 fall on
            // 36320..36328 and 39 down to 0 on 36329..36335.
            var speeds = new List<int>();
            speeds.AddRange(Enumerable.Repeat(0, 125));                          // idle 10:00:00-10:02:04
            speeds.Add(12);                                                      // quick start 0 -> 12
            speeds.AddRange(Enumerable.Range(1, 9).Select(i => 12 + 10 * i));    // 22 .. 102
            speeds.AddRange(Enumerable.Repeat(112, 185));                        // over 110 for 185 s
            speeds.AddRange(Enumerable.Range(1, 9).Select(i => 112 - 7 * i));    // 105 .. 49
            // Only 49 -> 39 falls by 10; the later steps of 7 stay under the limit of 8, so QSP
            // holds one entry.
            speeds.AddRange(new[] { 39, 32, 25, 18, 11, 4, 0 });                 // quick stop 49 -> 39
            // Records at speed 0 get RPM 800 and moving ones 1500; every record carries trip 12,
            // which comes back as TRP^012.0^.
            var l = speeds.Select((v, i) => RecorderFiles.S(t0.AddSeconds(i), v, v == 0 ? 800 : 1500, trip: 12)).ToList();
            // The second trip starts 300 s after 36335, at 36635, and its 19 records end at 36653,
            // so the LOG holds two DRV spans.
            var t1 = l.Last().T.AddSeconds(300);                                 // pause of 5 minutes
            l.AddRange(new[] { 7, 14, 21, 28, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 23, 16, 9, 2, 0 }
                .Select((v, i) => RecorderFiles.S(t1.AddSeconds(i), v, v == 0 ? 800 : 1500, trip: 12)));
            return l;
        }

        [Fact]
        public void Usb_collection_converts_G3T_and_TXT_and_refuses_DRV()
        {
            Tree.Reset();
            var usb = Tree.Work("usb");
            var d1 = new DateTime(2024, 1, 5, 10, 0, 0);
            var d2 = new DateTime(2024, 1, 6, 8, 0, 0);
            var secs = Day1(d1);
            // Day two is 30 seconds from 08:00:00 (28800) at speed 40; record 5 has x 0 and is
            // left out of DATA, while the DRV span still runs 28800..28829.
            var day2 = Enumerable.Range(0, 30).Select(i => RecorderFiles.S(d2.AddSeconds(i), 40, x: i == 5 ? 0 : 127.0)).ToList();
            // Both days go into one G3T file; the collection splits them into the dated folders
            // 20240105 and 20240106.
            RecorderFiles.WriteG3T(Path.Combine(usb, "REC0001.G3T"), "11AB1111", secs.Concat(day2));
            var txt = Enumerable.Range(0, 15).Select(i => TestData.Record(d1.AddSeconds(i), 50)).ToList();
            // The TXT file has a header line and 15 records, and it comes out unchanged under
            // DATA.
            File.WriteAllLines(Path.Combine(usb, "20240105-22CD2222.TXT"), new[] { TestData.Header("22CD2222") }.Concat(txt), Encoding.Default);
            // The DRV file is in the same folder; no file of its vehicle is expected under DATA,
            // and only a notice is shown for it.
            RecorderFiles.WriteDRV(Path.Combine(usb, "OLD0001.DRV"), "33EF3333", Enumerable.Range(0, 20).Select(i => RecorderFiles.S(d1.AddSeconds(i), 30)));

            var f = Ui.Show(() => new Form_DataCollectNew());
            Ui.Click(f, "btnCollect");
            // An empty path stops the collection before anything is read, with a single box.
            Assert.Equal(new[] { "에러|파일 경로 설정을 하지 않았습니다." }, Ui.TakeMessages());

            // a folder that does not exist: the path error, and the screen is back for another try
            Ui.Run(() => Ui.Get<TextBox>(f, "edFilePath").Text = Path.Combine(usb, "none"));
            Ui.Click(f, "btnCollect");
            // Waits until the button is enabled again and the progress bar is hidden, which marks
            // the end of the failed run.
            Ui.WaitFor(() => Ui.Get<Button>(f, "btnCollect").Enabled && !Ui.Get<ProgressBar>(f, "Pg_bar").Visible, 30);
            // (a box of the worker thread may be seen on two ticks before it closes)
            Assert.Equal(new[] { "|경로지정이 잘못되었거나 파일을 찾지 못했습니다." }, Ui.TakeMessages().Distinct());

            Ui.Run(() => Ui.Get<TextBox>(f, "edFilePath").Text = usb);
            Ui.Click(f, "btnCollect");
            var msgs = new List<string>();
            // Messages are gathered on every poll, because the completion box can follow others;
            // the wait ends once the completion text arrives.
            Ui.WaitFor(() => { msgs.AddRange(Ui.TakeMessages()); return msgs.Any(m => m.EndsWith("데이터 수집이 완료되었습니다.")); }, 120);
            Ui.Run(() => f.Close());
            // The DRV notice comes first, then the completion message, and nothing else is shown.
            Assert.Equal(new[] { "정보|유라코퍼레이션에서 제조한 디지털 운행기록계는\r\n서비스종료되어 지원하지 않습니다.", "Information|데이터 수집이 완료되었습니다." }, msgs);

            // DATA: the G3T header with its model name, then the kept records, the day's last one too
            var header = TestData.Header("11AB1111", model: "############SVMS-150");
            var data1 = Tree.Lines("DATA", "20240105", "20240105-11AB1111.TXT");
            // Every Day1 record is kept in order, with its speed, RPM and trip 12 written back.
            Assert.Equal(new[] { header }.Concat(secs.Select(s => TestData.Record(s.T, s.Speed, s.Rpm, trip: 12))), data1);
            var data2 = Tree.Lines("DATA", "20240106", "20240106-11AB1111.TXT");
            Assert.Equal(new[] { header }.Concat(day2.Where((s, i) => i != 5).Select(s => TestData.Record(s.T, 40))), data2);
            Assert.Equal(new[] { TestData.Header("22CD2222") }.Concat(txt), Tree.Lines("DATA", "20240105", "20240105-22CD2222.TXT"));
            // The DRV file's vehicle gets no file anywhere under DATA.
            Assert.Empty(Directory.GetFiles(Tree.P("DATA"), "*33EF3333*", SearchOption.AllDirectories));

            // LOG: events under Driving.G3C 110|11|8|3 min|3 x 40 s, trips split at the pause
            var log1 = Tree.Lines("LOG", "20240105", "20240105-11AB1111.LOG");
            Assert.Equal(header, log1[0]);
            // There are 185 s above 110, from 36135 to 36319; the entry pairs the second before
            // the crossing (36134, 102) with the first one over it (36135, 112). StartsWith leaves
            // the rest of the line unchecked.
            Assert.StartsWith("OSP^185^36134|102|36135|112;", Tag(log1, "OSP"));
            // The rise from 0 at 36124 to 12 at 36125 is 12, at or above the limit 11.
            Assert.Equal("QST^1^36124|0|36125|12;^", Tag(log1, "QST"));
            Assert.Equal("QSP^1^36328|49|36329|39;^", Tag(log1, "QSP"));
            // One stretch over 110 that lasts 185 s, longer than 180 (3 min), is stamped with its
            // last second, 36319.
            Assert.Equal("LOS^1^36319|185;^", Tag(log1, "LOS"));
            // The zeros run 36000..36124, so the entry is stamped 36124 with a length of 124 s.
            Assert.Equal("IDL^1^124^36124|124;^", Tag(log1, "IDL"));
            // The spans 36000..36335 and 36635..36653 are split by the 300 s pause.
            Assert.Equal("DRV^2^36000|36335;36635|36653;^", Tag(log1, "DRV"));
            Assert.Equal("TRP^012.0^", Tag(log1, "TRP"));
            var log2 = Tree.Lines("LOG", "20240106", "20240106-11AB1111.LOG");
            // A day without events still writes every tag, with count 0 and empty lists; TRP reads
            // 001.0 here.
            Assert.Equal(new[] { "OSP^0^^", "QST^0^^", "QSP^0^^", "LOS^0^^", "IDL^0^0^^", "DRV^1^28800|28829;^", "TRP^001.0^" }, log2.Skip(1));
            Assert.Equal("DRV^1^36000|36014;^", Tag(Tree.Lines("LOG", "20240105", "20240105-22CD2222.LOG"), "DRV"));

            // DAILY: one line per LOG of the day
            var daily1 = Tree.Lines("DAILY", "20240105.DAT").OrderBy(l => l).ToArray();
            // Worked example for 11AB1111: start 10:00:00, end 36653 = 10:10:53, driving 335 + 18
            // = 353 s = 00:05:53, 2 trips, trip 012.0, then the counts of OSP 185, QST 1, QSP 1,
            // LOS 1 and IDL 1, and 124 s idle as 00:02:04. The lines are sorted first, so the
            // order in the file is not checked.
            Assert.Equal(new[] {
                "11AB1111|DRV00000000000001|20240105|10:00:00|10:10:53|00:05:53|2|012.0|185|1|1|1|1|00:02:04|",
                "22CD2222|DRV00000000000001|20240105|10:00:00|10:00:14|00:00:14|1|001.0|0|0|0|0|0|00:00:00|" }, daily1);
            Assert.Equal(new[] { "11AB1111|DRV00000000000001|20240106|08:00:00|08:00:29|00:00:29|1|001.0|0|0|0|0|0|00:00:00|" }, Tree.Lines("DAILY", "20240106.DAT"));
        }

        [Fact]
        public void Event_analysis_counts_at_each_threshold_edge()
        {
            Tree.Reset();
            // over 100, quick start 10, quick stop 8, long over-speed > 5 s, idle >= 4 s
            var speeds = new List<int> { 5, 0, 0, 0, 0, 5, 0, 0, 0,    // idle 4 s counts, 3 s not
                10, 19, 34, 40,                                       // rises 10 and 15 count; 9 not
                32, 25 };                                             // drop 8 counts, 7 not
            // Index i is second s0+i. Zeros 1-4 are the 4 s idle and 6-8 the 3 s one. The 10 at
            // index 9 rises 10 from index 8, and the 34 at 11 rises 15 from 19. The step 40 -> 32
            // at 12-13 falls 8. The values 30..100 fill indices 15-25.
            speeds.AddRange(Enumerable.Range(0, 11).Select(i => 30 + 7 * i));   // 30 .. 100: 100 is not over
            // The 101 at 26-31, then 100 at 32, gives six seconds over 100; the 101 at 33-37 gives
            // only five, which is not more than the limit 5. Both runs add up to the 11 seconds in
            // OSP.
            speeds.AddRange(Enumerable.Repeat(101, 6)); speeds.Add(100);         // 6 s over: long
            speeds.AddRange(Enumerable.Repeat(101, 5)); speeds.Add(100);         // 5 s over: not long
            // The descent by 7 a second from 93 to 2 (indices 39-52) stays under the stop limit,
            // and the 0 at index 53 ends the first trip.
            speeds.AddRange(Enumerable.Range(1, 14).Select(i => 100 - 7 * i)); speeds.Add(0);
            var t0 = new DateTime(2024, 1, 5, 9, 0, 0);
            var times = speeds.Select((v, i) => t0.AddSeconds(i)).ToList();
            // The first trip's last second is s0+53. A gap of 121 s starts a second trip, while
            // the 120 s gap between t1+2 and t2 keeps the same one.
            var t1 = times.Last().AddSeconds(121);                            // gap 121 s: a new trip
            var t2 = t1.AddSeconds(2 + 120);                                  // gap 120 s: the same trip
            var recs = speeds.Select((v, i) => TestData.Record(times[i], v, 800)).ToList();
            recs.AddRange(new[] { t1, t1.AddSeconds(1), t1.AddSeconds(2), t2, t2.AddSeconds(1) }.Select(t => TestData.Record(t, 5, 800)));
            var path = TestData.WriteDataFile("11AB1111", t0, recs);

            new AnalysisG3T().DataProCess(path, "100|10|8|5|4", Tree.SP, @"20240105\20240105-11AB1111.TXT");

            var log = Tree.Lines("LOG", "20240105", "20240105-11AB1111.LOG");
            int s0 = 9 * 3600, last = (int)(times.Count - 1);
            Assert.Equal("OSP^11^", Tag(log, "OSP").Substring(0, 7));
            // Two rises count: 0 -> 10 at s0+8..9 and 19 -> 34 at s0+10..11. The rise of 9 between
            // them does not, so a rise equal to the limit counts.
            Assert.Equal("QST^2^" + (s0 + 8) + "|0|" + (s0 + 9) + "|10;" + (s0 + 10) + "|19|" + (s0 + 11) + "|34;^", Tag(log, "QST"));
            Assert.Equal("QSP^1^" + (s0 + 12) + "|40|" + (s0 + 13) + "|32;^", Tag(log, "QSP"));
            Assert.Equal("LOS^1^" + (s0 + 31) + "|6;^", Tag(log, "LOS"));
            // Only the 4-second run at indices 1-4 counts, stamped s0+4, its last zero.
            Assert.Equal("IDL^1^4^" + (s0 + 4) + "|4;^", Tag(log, "IDL"));
            var e1 = (int)t1.TimeOfDay.TotalSeconds;
            // The second trip spans e1 to t2+1, that is e1+123.
            Assert.Equal("DRV^2^" + s0 + "|" + (s0 + last) + ";" + e1 + "|" + (e1 + 2 + 120 + 1) + ";^", Tag(log, "DRV"));
            // One LOG gives one DAILY line.
            Assert.Single(Tree.Lines("DAILY", "20240105.DAT"));

            // a quick-start limit of 15: the rise of 15 counts, 10 does not
            new AnalysisG3T().DataProCess(path, "100|15|8|5|4", Tree.SP, @"20240105\20240105-11AB1111.TXT");
            Assert.Equal("QST^1^" + (s0 + 10) + "|19|" + (s0 + 11) + "|34;^", Tag(Tree.Lines("LOG", "20240105", "20240105-11AB1111.LOG"), "QST"));
        }

        [Fact]
        public void SetInfLoading_scales_Driving_G3C()
        {
            Tree.Reset();
            var a = new AnalysisUENC();
            // With no Driving.G3C written by the test, the file in the tree gives
            // 110|11|8|180|120.
            Assert.Equal("110|11|8|180|120", a.SetInfLoading(Tree.SP));     // the shipped file
            // Bytes 0-4 give the five limits: the first three as they are, byte 3 times 60 (2 ->
            // 120) and byte 4 times 40 (5 -> 200).
            var b = new byte[512]; b[0] = 100; b[1] = 12; b[2] = 9; b[3] = 2; b[4] = 5;
            File.WriteAllBytes(Path.Combine(Tree.SP, "Driving.G3C"), b);
            Assert.Equal("100|12|9|120|200", a.SetInfLoading(Tree.SP));
            File.WriteAllBytes(Path.Combine(Tree.SP, "Driving.G3C"), new byte[] { 1, 2, 3, 4, 5 });
            Assert.Equal("100|12|9|120|200", a.SetInfLoading(Tree.SP));     // a short file keeps the values
            // A new instance reading the same five-byte file has no earlier values, so all five
            // limits are 0.
            Assert.Equal("0|0|0|0|0", new AnalysisUENC().SetInfLoading(Tree.SP));
        }

        [Fact]
        public void Records_without_fix_or_out_of_order_are_not_kept()
        {
            Tree.Reset();
            var t0 = new DateTime(2024, 1, 5, 10, 0, 0);
            var secs = Enumerable.Range(0, 16).Select(i => RecorderFiles.S(t0.AddSeconds(i), 30)).ToList();
            secs[3].X = 0;                        // no fix
            secs[4].Y = 0;                        // no fix
            // Record 8 is stamped t0+6, before record 7 at t0+7, so it is dropped; record 9 and
            // the ones after it are later than 7 and are kept.
            secs[8].T = t0.AddSeconds(6);         // earlier than the record before it
            var grv = RecorderFiles.WriteDRV(Path.Combine(Tree.Work("ftp"), "REC.GRV"), "11AB1111", secs);

            // The GRV file goes through TalrimexFiledivisionFTPiece with the BIN kind and the
            // shipped limits, and the call must return true.
            Assert.True(new AnalysisUENC().TalrimexFiledivisionFTPiece(grv, Tree.SP, "BIN", "110|11|8|180|120", true));

            var data = Tree.Lines("DATA", "20240105", "20240105-11AB1111.TXT");
            // The DATA header differs from the plain one only in its first three characters, which
            // read HMC. Below, characters 6-11 of each record are compared with HHmmss of the kept
            // seconds.
            Assert.Equal("HMC" + TestData.Header("11AB1111").Substring(3), data[0]);
            // kept: 0-2, 5-7, 9-15
            Assert.Equal(new[] { 0, 1, 2, 5, 6, 7, 9, 10, 11, 12, 13, 14, 15 }.Select(i => t0.AddSeconds(i).ToString("HHmmss")),
                data.Skip(1).Select(r => r.Substring(6, 6)));
            // Every kept record is 101 characters long.
            Assert.All(data.Skip(1), r => Assert.Equal(101, r.Length));
            // The span still ends at 36015, because the last record, 15, is kept.
            Assert.Equal("DRV^1^36000|36015;^", Tag(Tree.Lines("LOG", "20240105", "20240105-11AB1111.LOG"), "DRV"));
        }

        [Fact]
        public void Drv_folder_converts_each_file_from_its_own_start()
        {
            Tree.Reset();
            // two vehicles' files of the same day and the same seconds; whichever is read second
            // starts again from its own first record
            var t0 = new DateTime(2024, 1, 5, 10, 0, 0);
            var usb = Tree.Work("usb");
            foreach (var v in new[] { "11AB1111", "22CD2222" })
                RecorderFiles.WriteDRV(Path.Combine(usb, v + ".DRV"), v, Enumerable.Range(0, 20).Select(i => RecorderFiles.S(t0.AddSeconds(i), 30)));

            Assert.True(new AnalysisDRV().TalrimexFiledDRV(usb, Tree.SP, "DRV", "110|11|8|180|120", true));

            foreach (var v in new[] { "11AB1111", "22CD2222" })
                Assert.Equal(21, Tree.Lines("DATA", "20240105", "20240105-" + v + ".TXT").Length);
            // One DAILY line for each vehicle.
            Assert.Equal(2, Tree.Lines("DAILY", "20240105.DAT").Length);
        }

        [Fact]
        public void LoadDataInf_makes_the_daily_line_of_a_LOG()
        {
            Tree.Reset();
            var dir = Tree.P("LOG", "20240105");
            Directory.CreateDirectory(dir);
            var log = Path.Combine(dir, "20240105-11AB1111.LOG");
            File.WriteAllLines(log, new[] { TestData.Header("11AB1111"), "OSP^3^1|111|2|112;^", "QST^1^1|0|2|12;^", "QSP^2^1|20|2|10;^",
                "LOS^0^^", "IDL^2^150^100|70;300|80;^", "DRV^2^3600|7200;10800|11000;^", "TRP^045.5^" }, Encoding.Default);
            // Worked example: DRV 3600..7200 and 10800..11000 give a start of 01:00:00, an end of
            // 11000 s = 03:03:20 and 3600 + 200 = 3800 s = 01:03:20; then 2 trips, trip 045.5, the
            // counts 3, 1, 2, 0, 2 and 150 s idle = 00:02:30.
            Assert.Equal("11AB1111|DRV00000000000001|20240105|01:00:00|03:03:20|01:03:20|2|045.5|3|1|2|0|2|00:02:30|",
                new AnalysisUENC().LoadDataInf(log, "20240105-11AB1111.LOG", Tree.P("LOG")));
        }
    }
}
