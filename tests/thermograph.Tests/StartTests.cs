/*
 * Starts the main window as the program does and checks behaviour around it: settings restored
 * from Backup at start and written back at close, tab pages that follow the tabbed MDI children,
 * monthly and FPIS reports computed from DAILY files, and every menu and toolbar entry reaching
 * its form. Start marks the event and coupon popups to be closed and waits until the event popup
 * has shown and closed, so each test begins with a settled window. Tests either close the window
 * as its close box does or dispose it directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace thermograph.Tests
{
    public class StartTests
    {
        static string SP(string name) { return Path.Combine(Tree.SP, name); }

        /// <summary>The main window as Program.Main makes it, shown with its popups closed.</summary>
        static Form_Parent Start()
        {
            // Only the two start popups match here; the menu test widens the rule later.
            Ui.CloseForm = f => f is EventForm || f is Form_Cupon;
            // FileLoadUser reads the account that the window title is expected to show.
            var p = Ui.Show(() => new Form_Parent(new DownloadFTP().FileLoadUser(Application.StartupPath)));
            // the event popup (Event.Xml EventDate 0) comes up when the window is activated
            Ui.WaitFor(() => Ui.Seen.Any(f => f is EventForm) && Ui.Seen.OfType<EventForm>().All(f => !f.Visible), 10);
            return p;
        }

        /// <summary>Closes the main window as its close box does. Mono ignores a close while the
        /// modal window just answered (the popup, a message box) is still the active one, so the
        /// close is asked again until it takes.</summary>
        static void Close(Form_Parent p)
        {
            Ui.WaitFor(() => { p.Close(); return p.IsDisposed; }, 10);
        }

        static T OpenTab<T>(Form_Parent p, string name) where T : Form
        {
            // User_NewTabWindows is private, so it is called by name; the last child of the type
            // is the one just opened.
            return Ui.Run(() => { Ui.Call(p, "User_NewTabWindows", name, ""); return p.MdiChildren.OfType<T>().Last(); });
        }

        static void Daily(string day, params string[] lines)
        {
            // WriteAllLines does not create folders, so DAILY is made first.
            Directory.CreateDirectory(Tree.P("DAILY"));
            File.WriteAllLines(Tree.P("DAILY", day + ".DAT"), lines, Encoding.Default);
        }

        [Fact]
        public void Start_restores_backup_titles_the_window_opens_and_closes_tabs_and_saves_backup()
        {
            Tree.Reset();
            // ACC001 is the account the title must show after the restore.
            new DownloadFTP().FileSaveG3C(Tree.SP, "User.G3C", new[] { "ACC001", "", "", "" });
            Directory.CreateDirectory(SP("Backup"));
            // Both backed-up setting files get User.G3C's content, so the account survives
            // whichever one the start copies back.
            foreach (var f in new[] { "Config.G3C", "User.G3C" }) File.Copy(SP("User.G3C"), SP("Backup\\" + f));
            // A first byte of 90 marks the backed-up Driving.G3C, so finding it in the settings
            // folder after start proves the restore.
            var backupDrv = new byte[512]; backupDrv[0] = 90;
            File.WriteAllBytes(SP("Backup/Driving.G3C"), backupDrv);
            File.WriteAllText(SP("Backup/cruz.cuz"), "");
            File.WriteAllText(SP("Backup/location.cuz"), "");
            // a crowded DAILY with an old day: the cleanup prompt about 5 s after start
            for (int i = 0; i < 91; i++) Daily(new DateTime(2020, 1, 1).AddDays(i).ToString("yyyyMMdd"));
            // No declines the cleanup prompt, so no DAILY files are removed during the test.
            Ui.Answer = DialogResult.No;

            var p = Start();
            Assert.Equal("디지털운행기록계 분석시스템 - ACC001", Ui.Run(() => p.Text));
            Assert.Equal(90, File.ReadAllBytes(SP("Driving.G3C"))[0]);

            var tabs = Ui.Get<TabControl>(p, "tabTitle");
            var month = OpenTab<Form_Monthly>(p, "MONTH");
            // The tab text carries padding spaces and the "x" that the close box is drawn over.
            Assert.Equal(new[] { "월간운행     x" }, Ui.Run(() => tabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray()));
            Assert.True(Ui.Run(() => tabs.Visible));
            Ui.Run(() => month.Close());
            // Closing the only tabbed child removes its tab and hides the tab strip.
            Assert.Equal(0, Ui.Run(() => tabs.TabPages.Count));
            Assert.False(Ui.Run(() => tabs.Visible));

            // The cleanup prompt comes a few seconds after start, so this waits up to 15.
            Ui.WaitFor(() => Ui.TakeMessages().Any(m => m.StartsWith("Info|운행데이터가 3개월 이상")), 15);
            // Waits until the prompt's own window has gone, so the close below meets no open
            // message box.
            Ui.WaitFor(() => !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"));

            // The file is changed after start, so finding it in Backup shows the backup is written
            // at close.
            File.WriteAllText(Tree.P("Conf", "location.cuz"), "정류장AAAA;127.1;37.5;\r\n");
            Close(p);
            Assert.Equal("정류장AAAA;127.1;37.5;\r\n", File.ReadAllText(SP("Backup/location.cuz")));
        }

        [Fact]
        public void A_tabs_close_box_asks_and_closes_its_window_only_on_yes()
        {
            Tree.Reset();
            var p = Start();
            var tabs = Ui.Get<TabControl>(p, "tabTitle");
            // a window without a tab, opened before the tab's
            var chart = Ui.Run(() => { Ui.Call(p, "FormCharttee"); return p.MdiChildren.OfType<Form_ChartTee>().Single(); });
            var month = OpenTab<Form_Monthly>(p, "MONTH");
            // a press inside the "x" box that tabTitle_MouseDown hit-tests in the tab's rectangle
            void PressX() => Ui.Run(() => { var r = tabs.GetTabRect(0); Ui.Call(tabs, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.Right - 11, r.Top + 7, 0)); });

            Ui.Answer = DialogResult.No;
            PressX();
            // The confirmation appears whichever answer is given.
            Assert.Equal(new[] { "창 닫기|현재 창을 닫으시겠습니까?" }, Ui.TakeMessages());
            Assert.Equal(1, Ui.Run(() => tabs.TabPages.Count));
            // With No, both the tab and its form remain.
            Assert.False(Ui.Run(() => month.IsDisposed));

            Ui.Answer = DialogResult.Yes;
            PressX();
            Assert.Equal(new[] { "창 닫기|현재 창을 닫으시겠습니까?" }, Ui.TakeMessages());
            // With Yes, only the tabbed form is disposed; the chart stays as the sole child and
            // the empty strip hides.
            Assert.True(Ui.Run(() => month.IsDisposed && p.MdiChildren.Single() == chart && tabs.TabPages.Count == 0 && !tabs.Visible));
            Ui.Run(() => p.Dispose());
        }

        [Fact]
        public void Without_a_server_setting_the_other_settings_are_backed_up_at_close_and_restored_at_start()
        {
            Tree.Reset();   // no Config.G3C: no receiving server chosen yet
            var p = Start();
            File.WriteAllText(Tree.P("Conf", "location.cuz"), "정류장AAAA;127.1;37.5;\r\n");
            Close(p);
            Assert.Equal("정류장AAAA;127.1;37.5;\r\n", File.ReadAllText(SP("Backup/location.cuz")));

            // as an install that puts back the shipped file
            File.WriteAllText(Tree.P("Conf", "location.cuz"), "");
            // Clearing Seen makes Start wait for the new run's event popup rather than finding the
            // first run's.
            Ui.Seen.Clear();
            p = Start();
            // The start copies the backup back over the emptied file.
            Assert.Equal("정류장AAAA;127.1;37.5;\r\n", File.ReadAllText(Tree.P("Conf", "location.cuz")));
            Ui.Run(() => p.Dispose());
        }

        [Fact]
        public void Monthly_totals_each_vehicle_of_the_month_and_lists_a_vehicles_days()
        {
            Tree.Reset();
            var m = DateTime.Today;
            // Builds the yyyyMMdd name of a day in the current month.
            string d(int day) { return new DateTime(m.Year, m.Month, day).ToString("yyyyMMdd"); }
            Daily(d(1), "11AB1111|D1|" + d(1) + "|08:00:00|09:00:00|01:00:00|2|010.5|1|2|0|1|1|00:02:00|",
                        "22CD2222|D2|" + d(1) + "|07:00:00|07:30:00|00:30:00|1|005.0|0|0|1|0|0|00:00:00|");
            Daily(d(2), "11AB1111|D1|" + d(2) + "|08:00:00|10:30:30|02:30:30|3|020.0|2|0|0|0|2|00:01:30|");
            // previous month: not counted in this month
            Daily(m.AddMonths(-1).ToString("yyyyMM") + "15", "11AB1111|D1|x|08:00:00|09:00:00|01:00:00|9|100.0|9|9|9|9|9|00:09:00|");

            var p = Start();
            var f = OpenTab<Form_Monthly>(p, "MONTH");
            var total = Ui.Get<ListView>(f, "Lv_Total");
            // For 11AB1111 over two days: 01:00:00 + 02:30:30 = 03:30:30, 2 + 3 = 5, 10.5 + 20.0 =
            // 30.5, and 00:02:00 + 00:01:30 = 00:03:30.
            Assert.Equal(new[] {
                new[] { "11AB1111", "2", "03:30:30", "5", "30.5", "3", "2", "0", "1", "3", "00:03:30" },
                new[] { "22CD2222", "1", "00:30:00", "1", "5.0", "0", "0", "1", "0", "0", "00:00:00" } }, Ui.Rows(total));
            // Selecting a vehicle's total row lists that vehicle's days.
            Ui.Run(() => total.Items[0].Selected = true);
            Assert.Equal(new[] { d(1), d(2) }, Ui.Rows(Ui.Get<ListView>(f, "Lv_Days")).Select(r => r[0]).ToArray());

            Ui.Click(f, "Btn_Prev");
            // After Btn_Prev only last month's single line counts, so its third count column shows
            // its 9.
            Assert.Equal("9", Ui.Rows(total).Single()[3]);
            Ui.Run(() => p.Dispose());
        }

        [Fact]
        public void FPIS_lists_one_row_per_vehicle_and_day_of_the_period()
        {
            Tree.Reset();
            Daily("20240105", "11AB1111|D1|20240105|08:00:00|09:00:00|01:00:00|2|010.5|1|2|0|1|1|00:02:00|");
            Daily("20240106", "11AB1111|D1|20240106|07:00:00|07:30:00|00:30:00|1|005.0|0|0|1|0|0|00:00:00|",
                              "22CD2222|D2|20240106|06:00:00|06:10:00|00:10:00|1|001.0|0|0|0|0|0|00:00:00|");
            // This third day is outside the searched range and must not appear.
            Daily("20240107", "33EF3333|D3|20240107|06:00:00|06:10:00|00:10:00|1|001.0|0|0|0|0|0|00:00:00|");

            var p = Start();
            var f = OpenTab<Form_FPIS>(p, "FPIS");
            // Both ends are inclusive: lines from the first day and from the last day are listed.
            Ui.Run(() => { Ui.Get<DateTimePicker>(f, "dtp_Start").Value = new DateTime(2024, 1, 5); Ui.Get<DateTimePicker>(f, "dtp_End").Value = new DateTime(2024, 1, 6); });
            Ui.Click(f, "Btn_Search");
            // One row per DAILY line, ordered by vehicle then day, with times, count and distance
            // copied as written.
            Assert.Equal(new[] {
                new[] { "11AB1111", "20240105", "08:00:00", "09:00:00", "01:00:00", "2", "010.5" },
                new[] { "11AB1111", "20240106", "07:00:00", "07:30:00", "00:30:00", "1", "005.0" },
                new[] { "22CD2222", "20240106", "06:00:00", "06:10:00", "00:10:00", "1", "001.0" } }, Ui.Rows(Ui.Get<ListView>(f, "Lv_List")));
            Ui.Run(() => p.Dispose());
        }

        [Fact]
        public void Every_menu_and_toolbar_button_opens_its_form()
        {
            Tree.Reset();
            var log = Path.Combine(Tree.Work("shell"), "explorer.log");
            Environment.SetEnvironmentVariable("EXPLORER_LOG", log);
            // The stub shell folder goes first in PATH, so opening the home page runs the stub,
            // which writes the address it gets to the log file.
            Environment.SetEnvironmentVariable("PATH", Tree.Stubs("shell") + ":" + Environment.GetEnvironmentVariable("PATH"));
            var p = Start();
            // dialogs are closed as soon as they show; tab forms stay in the main window
            // the cleanup dialog is closed once its opening search has finished
            Ui.CloseForm = f => !(f is Form_Parent) && !f.IsMdiChild
                && !(f is Form_FileDelete && (Ui.Get<System.ComponentModel.BackgroundWorker>(f, "btWorker").IsBusy || Ui.Get<Label>(f, "lb_status").Text != ""));
            var items = new[] { "TSMI_USBDataLoad", "TSMI_WIFIDataLoad", "tsmi_SVFTPDown", "toolStripButton1", "Tsb_ThermoMonitoring",
                "TSM_Report", "TSM_TSExport", "TSMI_FileDelet", "TSMI_FPIS", "TSMI_InterVal", "TSMI_DrvLimit", "TSMI_ETC", "TSMI_SERVER",
                "tsb_Ascenter", "TSB_Help", "TSB_About", "Tsb_Home" };
            // Menu entries and toolbar buttons are clicked alike, through ToolStripItem.
            foreach (var name in items) Ui.Run(() => Ui.Get<ToolStripItem>(p, name).PerformClick());
            // Compared as sets of type names: several openings of one form count once, and ordinal
            // sorting keeps the order the same on every platform.
            Assert.Equal(new[] { "EventForm", "Form_About", "Form_ASCenter", "Form_DataCollectNew", "Form_ExcelExp", "Form_FileDelete", "Form_FTPDownLoad",
                "Form_FTPLoad", "Form_MngDrver", "Form_SelFTPLoad", "Form_SelSERVER", "Form_Setup", "Form_SetupDrving" }.OrderBy(n => n, StringComparer.Ordinal),
                Ui.Seen.Where(f => !f.IsMdiChild && !(f is Form_Parent)).Select(f => f.GetType().Name).Distinct().OrderBy(n => n, StringComparer.Ordinal).ToArray());
            // The tab-opening entries leave four tabs, in the order they were clicked.
            Assert.Equal(new[] { "월간운행     x", "일일운행     x", "운행실적보고     x", "도움말     x" },
                Ui.Run(() => Ui.Get<TabControl>(p, "tabTitle").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray()));
            Ui.WaitFor(() => File.Exists(log), 10);
            // The home-page entry hands the shell the vendor's address.
            Assert.Equal("http://www.vendor-home.example/", File.ReadAllText(log).Trim());

            // help: the manual topics under one root
            var help = Ui.Run(() => p.MdiChildren.OfType<Form_Help>().Single());
            var tree = Ui.Get<TreeView>(help, "treeView1");
            // The help tree has a single root holding 25 topics.
            Assert.Equal(25, Ui.Run(() => tree.Nodes[0].Nodes.Count));
            Ui.Run(() => p.Dispose());
        }
    }
}
