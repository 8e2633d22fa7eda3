/*
 * Drives Form_Day through the Ui helpers as a user would, and checks what lands in
 * Conf/location.cuz and Conf/cruz.cuz, in the form's list views, on the clipboard, and under DATA
 * and DAILY. Every test starts from Tree.Reset and opens the day screen through DayTests.OpenDay,
 * which hands back the parent form; disposing that parent at the end closes the screen. Places are
 * edited on tabPage7, routes on tabPage2 and the route pass analysis on tabPage11. Page reaches
 * each of these after first opening tabPage3 of tabDetail.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace thermograph.Tests
{
    /// <summary>Form_Day's places, routes, route pass analysis, clipboard export and 서버 download.</summary>
    public class DayPlacesTests
    {
        static TextBox Box(Form_Day day, string name) { return Ui.Get<TextBox>(day, name); }

        /// <summary>
        /// Reads one column of every row (sub item index, where 0 is the item text) on the UI
        /// thread through Ui.Run.
        /// </summary>
        static string[] Texts(Form_Day day, string list, int sub = 0)
        {
            return Ui.Run(() => Ui.Get<ListView>(day, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[sub].Text).ToArray());
        }

        static void Select(Form_Day day, string list, string text)
        {
            // Selects the rows whose item text matches and clears the selection on all others, so
            // each call replaces the earlier choice.
            Ui.Run(() => { foreach (ListViewItem i in Ui.Get<ListView>(day, list).Items) i.Selected = i.Text == text; });
        }

        /// <summary>Opens a page of the trip detail (운행상세) as the user does.</summary>
        static void Page(Form_Day day, string page)
        {
            Ui.Run(() =>
            {
                // The inner page is reached only once tabPage3 is the selected tab, so the outer
                // tab is set first.
                Ui.Get<TabControl>(day, "tabDetail").SelectedTab = Ui.Get<TabPage>(day, "tabPage3");
                Ui.Get<TabControl>(day, "tabDriveDetail").SelectedTab = Ui.Get<TabPage>(day, page);
            });
        }

        static string[] Conf(string file)
        {
            // Blank lines are dropped, so an empty last line in the file does not break the
            // comparisons.
            return Tree.Lines("Conf", file).Where(l => l.Length > 0).ToArray();
        }

        static void Place(Form_Day day, string name, string x, string y)
        {
            // Any refusal comes back as a message box, read later with TakeMessages.
            Ui.Run(() => { Box(day, "tbName").Text = name; Box(day, "tbGPSX").Text = x; Box(day, "tbGPSY").Text = y; });
            Ui.Click(day, "Btn_T3_Save");
        }

        [Fact]
        public void Places_and_routes_are_saved_listed_loaded_deleted_and_shown_again_after_reopening()
        {
            Tree.Reset();
            // no places or routes file yet: the first save creates each
            File.Delete(Tree.P("Conf", "location.cuz"));
            File.Delete(Tree.P("Conf", "cruz.cuz"));
            Form_Parent p;
            var day = DayTests.OpenDay(out p);

            Page(day, "tabPage7");   // 경로(목적지)등록
            // PLACE has five characters and is refused, since a name needs six or more.
            Place(day, "PLACE", "127.010000", "37.500000");
            Place(day, "PLACE_A", "127.010000", "37.500000");
            Place(day, "PLACE_B", "127.021000", "37.500000");
            Place(day, "PLACE_C", "127.050000", "37.600000");
            Place(day, "PLACE_D", "127.100000", "37.700000");
            // PLACE_A again, with other coordinates, is refused as a duplicate, and the first
            // coordinates stay.
            Place(day, "PLACE_A", "127.000000", "37.000000");
            Assert.Equal(new[] { "오류|명칭이 너무 작습니다. \r\n\r\n6자 이상 사용하세요.", "에러|리스트에 동일한 명칭이 존재하여 저장할 수 없습니다." }, Ui.TakeMessages());
            // Each place is written as name;x;y; in the order it was saved.
            Assert.Equal(new[] { "PLACE_A;127.010000;37.500000;", "PLACE_B;127.021000;37.500000;", "PLACE_C;127.050000;37.600000;", "PLACE_D;127.100000;37.700000;" }, Conf("location.cuz"));
            var places = new[] { "PLACE_A", "PLACE_B", "PLACE_C", "PLACE_D" };
            Assert.Equal(places, Texts(day, "LV_CouseAddList"));
            Assert.Equal(places, Texts(day, "LV_CruzDB"));

            // 신규: the name is checked and locked; start, end and a waypoint from the place list; 저장
            Page(day, "tabPage2");   // 운행코스관리
            Ui.Run(() => Box(day, "TB_CrzName").Text = "ROUTE01");
            // New locks the name box and the New button, enables Cancel and shows the name on
            // label6.
            Ui.Click(day, "Btn_NewCruz");
            Assert.Equal(new object[] { "ROUTE01", false, false, true }, Ui.Run(() => new object[] { Ui.Get<Label>(day, "label6").Text,
                Box(day, "TB_CrzName").Enabled, Ui.Get<Button>(day, "Btn_NewCruz").Enabled, Ui.Get<Button>(day, "Btn_NewCruzCacle").Enabled }));
            // PLACE_A and PLACE_C become the two end points (ADDP1, ADDP2), and PLACE_B becomes a
            // waypoint.
            Select(day, "LV_CruzDB", "PLACE_A"); Ui.Click(day, "BTN_ADDP1");
            Select(day, "LV_CruzDB", "PLACE_C"); Ui.Click(day, "BTN_ADDP2");
            Select(day, "LV_CruzDB", "PLACE_B"); Ui.Click(day, "BTN_CruzAdd");
            Ui.Click(day, "Btn_CrzSave");
            Assert.Equal(new[] { "OK|저장이 완료되었습니다." }, Ui.TakeMessages());
            // cruz.cuz holds one line per point, route;place;x;y;kind, with 1 for the two end
            // points, written first, and 2 for the waypoint.
            Assert.Equal(new[] { "ROUTE01;PLACE_A;127.010000;37.500000;1", "ROUTE01;PLACE_C;127.050000;37.600000;1", "ROUTE01;PLACE_B;127.021000;37.500000;2" }, Conf("cruz.cuz"));
            Assert.Equal(new[] { "ROUTE01" }, Texts(day, "LV_CruzName"));
            // Saving makes New available again.
            Assert.True(Ui.Run(() => Ui.Get<Button>(day, "Btn_NewCruz").Enabled));

            // a second route of that name is refused
            Ui.Run(() => Box(day, "TB_CrzName").Text = "ROUTE01");
            Ui.Click(day, "Btn_NewCruz");
            Assert.Equal(new[] { "에러|중복된 경로명이 존재합니다." }, Ui.TakeMessages());

            // a name typed with extra spaces is saved as it was checked; a route with one end point
            Ui.Run(() => Box(day, "TB_CrzName").Text = "  ROUTE02 ");
            Ui.Click(day, "Btn_NewCruz");
            Select(day, "LV_CruzDB", "PLACE_B"); Ui.Click(day, "BTN_ADDP1");
            Ui.Click(day, "Btn_CrzSave");
            Assert.Equal(new[] { "OK|저장이 완료되었습니다." }, Ui.TakeMessages());
            Assert.Equal("ROUTE02;PLACE_B;127.021000;37.500000;1", Conf("cruz.cuz").Last());

            // the route in the list loads back into the editor; 취소 unlocks and clears it
            Select(day, "LV_CruzName", "ROUTE01");
            // The handler is called directly, since setting Selected on a ListView item raises no
            // Click.
            Ui.Run(() => Ui.Call(day, "LV_CruzName_Click", null, EventArgs.Empty));
            // Loading fills the name, the first end point (TB_ADD10-12) and the second one
            // (TB_ADD20-22), and puts the waypoints in LV_CruzInf; New stays disabled while a
            // route is loaded.
            Assert.Equal(new[] { "ROUTE01", "PLACE_A", "127.010000", "37.500000", "PLACE_C", "127.050000", "37.600000" },
                Ui.Run(() => new[] { "TB_CrzName", "TB_ADD10", "TB_ADD11", "TB_ADD12", "TB_ADD20", "TB_ADD21", "TB_ADD22" }.Select(b => Box(day, b).Text).ToArray()));
            Assert.Equal(new[] { "PLACE_B" }, Texts(day, "LV_CruzInf"));
            Assert.False(Ui.Run(() => Ui.Get<Button>(day, "Btn_NewCruz").Enabled));
            // the route with one end point keeps no end point of the route loaded before it
            Select(day, "LV_CruzName", "ROUTE02");
            Ui.Run(() => Ui.Call(day, "LV_CruzName_Click", null, EventArgs.Empty));
            // The second end point's boxes are emptied, not left holding ROUTE01's PLACE_C.
            Assert.Equal(new[] { "PLACE_B", "", "", "" }, Ui.Run(() => new[] { "TB_ADD10", "TB_ADD20", "TB_ADD21", "TB_ADD22" }.Select(b => Box(day, b).Text).ToArray()));
            Ui.Click(day, "Btn_NewCruzCacle");
            // Cancel enables New and the name box again and clears the point boxes and the
            // waypoint list.
            Assert.Equal(new object[] { true, true, "", 0 }, Ui.Run(() => new object[] { Ui.Get<Button>(day, "Btn_NewCruz").Enabled,
                Box(day, "TB_CrzName").Enabled, Box(day, "TB_ADD10").Text, Ui.Get<ListView>(day, "LV_CruzInf").Items.Count }));

            // a double-click deletes a place from the list; the file follows when the form closes
            Page(day, "tabPage7");
            Select(day, "LV_CouseAddList", "PLACE_D");
            // The handler is called directly with a left-button, two-click event.
            Ui.Run(() => Ui.Call(day, "LV_CouseAddList_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            Assert.Equal(new[] { "경로삭제|'PLACE_D' 를 삭제하시겠습니까?" }, Ui.TakeMessages());
            // The file keeps all four places until the form closes.
            Assert.Equal(4, Conf("location.cuz").Length);
            Ui.Run(() => day.Close());
            Assert.Equal(new[] { "PLACE_A;127.010000;37.500000;", "PLACE_B;127.021000;37.500000;", "PLACE_C;127.050000;37.600000;" }, Conf("location.cuz"));

            // A new day screen on the same parent reads the files back: three places, and both
            // routes in the list and in cbCourse.
            day = DayTests.NewDay(p);
            Assert.Equal(places.Take(3), Texts(day, "LV_CouseAddList"));
            Assert.Equal(places.Take(3), Texts(day, "LV_CruzDB"));
            Assert.Equal(new[] { "ROUTE01", "ROUTE02" }, Texts(day, "LV_CruzName"));
            Assert.Equal(new[] { "ROUTE01", "ROUTE02" }, Ui.Run(() => Ui.Get<ComboBox>(day, "cbCourse").Items.Cast<string>().ToArray()));
            Ui.Run(() => p.Dispose());
        }

        [Fact]
        public void Route_pass_analysis_lists_when_the_drive_passed_the_routes_points_at_the_chosen_tolerance()
        {
            Tree.Reset();
            // One route: PLACE_A and PLACE_C as end points (1) and PLACE_B as a waypoint (2).
            File.WriteAllLines(Tree.P("Conf", "cruz.cuz"), new[] { "ROUTE01;PLACE_A;127.010000;37.500000;1",
                "ROUTE01;PLACE_C;127.050000;37.600000;1", "ROUTE01;PLACE_B;127.021000;37.500000;2" }, Encoding.Default);
            // eastwards at 0.0001 degree a second: PLACE_A at 10:01:40, PLACE_B at 10:03:30, never PLACE_C
            DayTests.Drive("11AB1111", "#########SVMS-01-150", Enumerable.Range(0, 300).Select(i => TestData.Record(DayTests.Day.AddSeconds(i), 36, x: 127.0 + i * 0.0001, y: 37.5)));
            Form_Parent p;
            var day = DayTests.OpenDay(out p);
            DayTests.Pick(day, "11AB1111");
            Page(day, "tabPage11");   // 운행경로조회
            Func<string[][]> rows = () => Ui.Run(() => Ui.Get<ListView>(day, "LV_CruzList").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray());

            // 일반분석 (the default): every 15th second within 0.0003 degree catches only PLACE_B
            Ui.Run(() => Ui.Get<ComboBox>(day, "cbCourse").SelectedIndex = 0);
            Assert.Equal(new[] { new[] { "PLACE_B", "10:03", "", "37.5", "127.021", "" } }, rows());
            // the points posted to the route map
            Assert.Equal("PLACE_A|127.010000|37.500000|1|;PLACE_C|127.050000|37.600000|1|;PLACE_B|127.021000|37.500000|2|;", Ui.Get<string>(day, "strGPSPath"));

            // 정밀분석: every second within 0.00025 degree; the first second near each point, end points in blue
            Ui.Run(() => Ui.Get<RadioButton>(day, "RB_50M").Checked = true);
            Assert.Equal(new[] { new[] { "PLACE_A", "10:01", "", "37.5", "127.01", "" }, new[] { "PLACE_B", "10:03", "", "37.5", "127.021", "" } }, rows());
            // PLACE_A, an end point, is drawn blue; PLACE_B, a waypoint, is not.
            Assert.Equal(new[] { true, false }, Ui.Run(() => Ui.Get<ListView>(day, "LV_CruzList").Items.Cast<ListViewItem>().Select(i => i.ForeColor == Color.Blue).ToArray()));
            Assert.Empty(Ui.TakeMessages());
            Ui.Run(() => p.Dispose());
        }

        [Fact]
        public void Export_copies_the_selected_vehicles_day_to_the_clipboard_as_tab_separated_text()
        {
            Tree.Reset();
            // Three records with speeds 0, 10 and 20, and a fixed RPM, odometer and position.
            var recs = Enumerable.Range(0, 3).Select(i => TestData.Record(DayTests.Day.AddSeconds(i), 10 * i, rpm: 1200, odo: 1234, x: 127.123456, y: 37.654321)).ToList();
            DayTests.Drive("11AB1111", "#########SVMS-01-150", recs);
            // a blank last line is skipped
            var txt = Tree.P("DATA", "20240105", "20240105-11AB1111.TXT");
            // The DATA file is rewritten with an empty line appended.
            File.WriteAllLines(txt, Tree.Lines("DATA", "20240105", "20240105-11AB1111.TXT").Concat(new[] { "" }), Encoding.Default);
            Form_Parent p;
            var day = DayTests.OpenDay(out p);
            Ui.Click(day, "BTN_EXPORT_EXCEL");
            // Without a chosen vehicle, nothing is copied.
            Assert.Equal(new[] { "ERROR|차량을 선택하지 않았습니다." }, Ui.TakeMessages());

            DayTests.Pick(day, "11AB1111");
            // The clipboard is filled first, so the check proves the export replaced it.
            Ui.Run(() => Clipboard.SetText("before"));
            Ui.Click(day, "BTN_EXPORT_EXCEL");
            Assert.Equal(new[] { "완료|변환복사가 되었습니다.\r\n엑셀시트에서 붙여넣기를 해보세요." }, Ui.TakeMessages());
            // Worked row: 127.123456 becomes 127123456 and 37.654321 becomes 037654321 (nine
            // digits, no point), odometer 1234 becomes 0001234, speed 10 becomes 010, and the last
            // column is the time without colons (10:00:01 -> 100001). Rows end with a bare line
            // feed, and the first row carries the DATA header line.
            var expected = "해더정보\t" + TestData.Header("11AB1111") + "\n"
                + "년월일\t운행시간\tTRIP\tODOMETER\tSPEED\tRPM\tBRAKE IO\tGPS_X\tGPS_Y\tANGLE\tACC X\tACC Y\tERR\tRTime\n"
                + string.Concat(Enumerable.Range(0, 3).Select(i => "240105\t10:00:0" + i + "\t0001\t0001234\t0" + i + "0\t1200\t0\t127123456\t037654321\t000\t+000.0\t+000.0\t00\t10000" + i + "\n"));
            Assert.Equal(expected, Ui.Run(() => Clipboard.GetText()));
            Ui.Run(() => p.Dispose());
        }

        [Fact]
        public void Server_download_collects_the_picked_day_from_the_ftp_server_and_refreshes_the_vehicles()
        {
            Tree.Reset();
            FtpTests.Clean();
            // The recorder files are put under the MDAT, UDAT and TDAT folders of the server root
            // for day t.
            var root = Tree.Work("ftproot");
            var t = DayTests.Day;
            RecorderFiles.WriteG3T(FtpTests.Put(root, "MDAT", t, "REC0001.bin"), "11AB1111", Enumerable.Range(0, 20).Select(i => RecorderFiles.S(t.AddSeconds(i), 40)));
            // an upper-case .BIN and a .GRX are analysed as the .bin and the .GRV
            RecorderFiles.WriteG3T(FtpTests.Put(root, "MDAT", t, "REC0002.BIN"), "22CD2222", Enumerable.Range(0, 20).Select(i => RecorderFiles.S(t.AddSeconds(i), 40)));
            RecorderFiles.WriteDRV(FtpTests.Put(root, "UDAT", t, "REC0003.GRX"), "44GH4444", Enumerable.Range(0, 16).Select(i => RecorderFiles.S(t.AddSeconds(i), 30)));
            // The TXT records start two hours before t, yet land unchanged in that day's DATA
            // file.
            var txt = new[] { TestData.Header("33EF3333") }.Concat(Enumerable.Range(0, 15).Select(i => TestData.Record(t.AddHours(-2).AddSeconds(i), 50))).ToArray();
            File.WriteAllLines(FtpTests.Put(root, "TDAT", t, "20240105-33EF3333.TXT"), txt, Encoding.Default);
            try
            {
                // FtpTests.Settings is given the server's port and the password the server was
                // started with.
                using (var srv = new FtpServer(root, "tacho", "pw1"))
                {
                    FtpTests.Settings(srv.Port, "pw1");
                    Form_Parent p;
                    var day = DayTests.OpenDay(out p);
                    Assert.Empty(Texts(day, "Lv_List"));
                    Ui.Click(day, "btnUpdate");
                    // Waits until the Update button is enabled again, which marks the end of the
                    // download.
                    Ui.WaitFor(() => Ui.Get<Button>(day, "btnUpdate").Enabled, 120);
                    // All four vehicles appear: from the lower-case bin, the upper-case BIN, the
                    // GRX and the TXT.
                    Assert.Equal(new[] { "11AB1111", "22CD2222", "33EF3333", "44GH4444" }, Texts(day, "Lv_List").OrderBy(v => v));
                    Assert.Equal("완료", Ui.Run(() => Ui.Get<Label>(day, "stStatus").Text));
                    Ui.Run(() => p.Dispose());
                }
                // The confirmation question is the only box shown.
                Assert.Equal(new[] { "Question|서버에서 데이터를 수집할까요?\r\n\r\n비통신형(USB를 통한 데이터 수집) 고객은 취소버튼을 눌러주세요." }, Ui.TakeMessages());
                Assert.Equal(txt, Tree.Lines("DATA", "20240105", "20240105-33EF3333.TXT"));
                // The header plus 20 records.
                Assert.Equal(21, Tree.Lines("DATA", "20240105", "20240105-11AB1111.TXT").Length);
                Assert.Equal(4, Tree.Lines("DAILY", "20240105.DAT").Length);
                // FtpTests.Down is left empty after the run.
                Assert.Empty(Directory.GetFiles(FtpTests.Down, "*", SearchOption.AllDirectories));
            }
            finally
            {
                // Cleaning in finally keeps a failed run from leaving server files for the next
                // test.
                FtpTests.Clean();
            }
        }
    }
}
