/*
 * Exercises the file-cleanup dialog end to end. Each test resets the tree and runs DATA files
 * through the analysis so that LOG and DAILY files exist. It then opens the dialog modally and
 * waits for its opening search to settle before touching it. Searches, ticks and deletions go
 * through the dialog's own controls, and the results are checked both in the list view and on
 * disk. Deleting a vehicle's day must remove its DATA and LOG files and rebuild that day's DAILY
 * from the vehicles that remain. Every list assertion reads the rows only after Searched has seen
 * the search worker idle and the progress bar hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace thermograph.Tests
{
    public class FileDeleteTests
    {
        /// <summary>A DATA file analysed by the program into its LOG and the day's DAILY.</summary>
        static void Drive(string vehicle, DateTime day)
        {
            // The five records start at 09:00 and run one second apart, with speeds 30 to 34 and
            // odometer values 1000 to 1004, so each drive stays inside the given day.
            var t = day.AddHours(9);
            var txt = TestData.WriteDataFile(vehicle, day, Enumerable.Range(0, 5).Select(i => TestData.Record(t.AddSeconds(i), 30 + i, odo: 1000 + i)));
            var uenc = new AnalysisUENC();
            uenc.DataProCess(txt, uenc.SetInfLoading(Tree.SP));
        }

        /// <summary>Opens the dialog as Form_Parent does (ShowDialog) and waits for the opening 90-day search.</summary>
        static Form_FileDelete Open()
        {
            var f = Ui.Run(() =>
            {
                var d = new Form_FileDelete();
                // ShowDialog blocks until the dialog closes, so it is posted to run after this
                // callback returns; the form is created first so the test keeps its reference
                // while the modal loop runs.
                SynchronizationContext.Current.Post(_ => d.ShowDialog(), null);
                return d;
            });
            // Waiting for Visible first means the idle check in Searched is made once the dialog
            // is on screen, not before ShowDialog has even run.
            Ui.WaitFor(() => f.Visible);
            Searched(f);
            return f;
        }

        static void Searched(Form_FileDelete f)
        {
            // Both conditions must hold together; an idle worker with the bar still showing, or
            // the reverse, is taken as not finished.
            Ui.WaitFor(() => !Ui.Get<BackgroundWorker>(f, "btWorker").IsBusy && !Ui.Get<ProgressBar>(f, "progressBarFiles").Visible);
        }

        static string[] Rows(Form_FileDelete f)
        {
            // Each row becomes "yyyyMMdd-vehicle" from its first two columns, sorted so the
            // assertions do not depend on the order the list fills in.
            return Ui.Run(() => Ui.Get<ListView>(f, "Lv_List").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems[0].Text + "-" + i.SubItems[1].Text).OrderBy(s => s).ToArray());
        }

        static void Press(Form f, string button) { Ui.Run(() => Ui.Get<ToolStripButton>(f, button).PerformClick()); }

        static void Search(Form_FileDelete f, string radio, string text)
        {
            // The radio button picks the search kind and the text is set in the same call, so the
            // search button below sees both together.
            Ui.Run(() => { Ui.Get<RadioButton>(f, radio).PerformClick(); Ui.Get<TextBox>(f, "tb_SearchTxt").Text = text; });
            Press(f, "tsb_FileSearch");
        }

        /// <summary>
        /// Day folders and file stems use the day as yyyyMMdd, so this builds the same names the
        /// assertions look up.
        /// </summary>
        static string D(DateTime d) { return d.ToString("yyyyMMdd"); }

        [Fact]
        public void Vehicle_search_deletes_its_files_and_rebuilds_daily_from_the_rest()
        {
            Tree.Reset();
            // Two days lie more than 90 days back and one lies within that span. The opening
            // search lists only the two old days, while a vehicle search should reach all three
            // days of 11AB7777.
            DateTime old = DateTime.Today.AddDays(-120), old2 = DateTime.Today.AddDays(-100), recent = DateTime.Today.AddDays(-10);
            foreach (var d in new[] { old, recent }) { Drive("11AB7777", d); Drive("22CD8888", d); }
            Drive("11AB7777", old2);
            // Before the delete, the old day's DAILY mentions the vehicle, so its absence
            // afterwards shows the rebuild dropped it.
            Assert.Contains("7777", File.ReadAllText(Tree.P("DAILY", D(old) + ".DAT")));

            var f = Open();
            // The recent day holds both vehicles yet is missing here, which shows the opening
            // search keeps only days older than 90 days.
            Assert.Equal(new[] { D(old) + "-11AB7777", D(old) + "-22CD8888", D(old2) + "-11AB7777" }, Rows(f));

            Search(f, "rb_CarSel", "7777");
            Searched(f);
            // The vehicle search ignores the age limit: 11AB7777's recent day appears, and
            // 22CD8888 drops out even on the days it shares.
            Assert.Equal(new[] { D(old) + "-11AB7777", D(old2) + "-11AB7777", D(recent) + "-11AB7777" }, Rows(f));

            var reported = new List<string>();
            // The handler is attached before the delete so it catches every progress string the
            // delete worker reports.
            Ui.Run(() => Ui.Get<BackgroundWorker>(f, "bDWorker").ProgressChanged += (s, e) => reported.Add((string)e.UserState));
            Press(f, "tsb_SelAll");
            Press(f, "tsb_FileDel");
            // Three files are deleted, one DATA file per day of 11AB7777.
            Assert.Equal(new[] { "정보|3개의 파일이 삭제되었습니다." }, Ui.TakeMessages());
            // Waiting for the search button to be enabled again is taken as the end of the delete,
            // so the file checks below come after it.
            Ui.WaitFor(() => Ui.Get<ToolStripButton>(f, "tsb_FileSearch").Enabled);
            Assert.Empty(Rows(f));
            Ui.Run(() => f.Close());

            foreach (var d in new[] { old, recent })
            {
                Assert.False(File.Exists(Tree.P("DATA", D(d), D(d) + "-11AB7777.TXT")));
                Assert.False(File.Exists(Tree.P("LOG", D(d), D(d) + "-11AB7777.LOG")));
                // The other vehicle's LOG on the same day must survive the delete.
                Assert.True(File.Exists(Tree.P("LOG", D(d), D(d) + "-22CD8888.LOG")));
                var daily = Tree.Lines("DAILY", D(d) + ".DAT");
                Assert.Single(daily);
                Assert.StartsWith("22CD8888|", daily[0]);
            }
            // The old2 day held only 11AB7777, so its DATA and LOG day folders and its DAILY file
            // are gone rather than left empty.
            Assert.False(Directory.Exists(Tree.P("DATA", D(old2))));
            Assert.False(Directory.Exists(Tree.P("LOG", D(old2))));
            Assert.False(File.Exists(Tree.P("DAILY", D(old2) + ".DAT")));
            // "통계 분석중" reports each rebuilt day
            Assert.Equal(new[] { D(old), D(recent) }, reported.OrderBy(s => s).ToArray());
        }

        [Fact]
        public void Deleting_one_vehicles_old_day_keeps_the_other_vehicles_daily_line()
        {
            Tree.Reset();
            var old = DateTime.Today.AddDays(-120);
            Drive("11AB7777", old);
            Drive("22CD8888", old);
            var f = Open();
            // Ticking one row's box is the whole selection; the other vehicle of that day stays
            // unticked.
            Ui.Run(() => Ui.Get<ListView>(f, "Lv_List").Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "11AB7777").Checked = true);
            Press(f, "tsb_FileDel");
            Assert.Equal(new[] { "정보|1개의 파일이 삭제되었습니다." }, Ui.TakeMessages());
            Ui.WaitFor(() => Ui.Get<ToolStripButton>(f, "tsb_FileSearch").Enabled);
            Ui.Run(() => f.Close());
            // The day is rebuilt from the untouched vehicle alone, so DAILY keeps exactly its
            // line.
            var daily = Tree.Lines("DAILY", D(old) + ".DAT");
            Assert.Single(daily);
            Assert.StartsWith("22CD8888|", daily[0]);
        }

        [Fact]
        public void Vehicle_search_matches_the_vehicle_not_the_date_and_a_second_click_waits()
        {
            Tree.Reset();
            // The day's folder name ends in the same four digits as vehicle 11AB1201. A search on
            // 1201 that also matched the date would therefore list 22CD8888 too.
            var day = new DateTime(2023, 12, 1);
            Drive("11AB1201", day);
            Drive("22CD8888", day);
            var f = Open();
            Ui.Run(() =>
            {
                Ui.Get<RadioButton>(f, "rb_CarSel").PerformClick();
                Ui.Get<TextBox>(f, "tb_SearchTxt").Text = "1201";
                // a second click while the first search runs
                Ui.Get<ToolStripButton>(f, "tsb_FileSearch").PerformClick();
                // The second click lands while the first search may still be running; the single
                // row below shows it neither duplicated rows nor broke the search.
                Ui.Get<ToolStripButton>(f, "tsb_FileSearch").PerformClick();
            });
            Searched(f);
            Assert.Equal(new[] { "20231201-11AB1201" }, Rows(f));
            Ui.Run(() => f.Close());
        }

        [Fact]
        public void Wrong_search_text_and_deleting_nothing_are_told_and_leave_the_dialog_usable()
        {
            Tree.Reset();
            var old = DateTime.Today.AddDays(-120);
            Drive("11AB7777", old);
            var f = Open();
            // The opening search finds the one old file, but nothing is ticked.
            Assert.Single(Rows(f));

            // Deleting with nothing ticked only shows a notice; every toolbar button stays enabled
            // and the DATA file stays in place.
            Press(f, "tsb_FileDel");
            Assert.Equal(new[] { "정보|선택한 파일이 없어 삭제되지 않았습니다." }, Ui.TakeMessages());
            Assert.True(Ui.Run(() => new[] { "tsb_FileSearch", "tsb_SelAll", "tsb_NonSelAll", "tsb_FileDel" }.All(b => Ui.Get<ToolStripButton>(f, b).Enabled)));
            Assert.True(File.Exists(Tree.P("DATA", D(old), D(old) + "-11AB7777.TXT")));

            // Three digits are refused for a vehicle search and a bare year is refused for a date
            // search, each with its own error text, and the dialog stays open.
            Search(f, "rb_CarSel", "777");
            Search(f, "rb_DaySel", "2024");
            Assert.Equal(new[] { "오류|차량번호 4자리 숫자를 입력해야 합니다.", "오류|년월을 입력해야 합니다.\r\n\r\n예)2014년 12월 -> 201412" }, Ui.TakeMessages());
            Ui.Run(() => f.Close());
        }
    }
}
