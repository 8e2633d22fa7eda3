/*
 * Checks the settings dialogs, the driver list and the event notice against the files they read
 * and write under the test tree. G3C files are checked two ways: through the reading code itself,
 * via DownloadFTP's private loaders, and through Records, which undoes the byte XOR and splits the
 * length-prefixed records. Each test resets the tree first and fills text boxes by name. Messages
 * are drained from a queue whose entries read as title|text.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace thermograph.Tests
{
    public class DialogTests
    {
        static string SP(string name) { return Path.Combine(Tree.SP, name); }

        /// <summary>The code's own reader of Config.G3C / User.G3C.</summary>
        static string Read(string method)
        {
            // The loader is private, so it is called by name on a fresh DownloadFTP, with the
            // settings folder as its argument.
            return (string)Ui.Call(new DownloadFTP(), method, Tree.SP);
        }

        static void Fill(Form f, params string[] fieldValue)
        {
            // Arguments come in name/value pairs. An odd count would leave the last name without a
            // value and index past the end.
            Ui.Run(() => { for (int i = 0; i < fieldValue.Length; i += 2) Ui.Get<TextBox>(f, fieldValue[i]).Text = fieldValue[i + 1]; });
        }

        static string[] Texts(Form f, params string[] fields)
        {
            return Ui.Run(() => fields.Select(n => Ui.Get<TextBox>(f, n).Text).ToArray());
        }

        /// <summary>The four records of a G3C file, decoded as the readers do.</summary>
        static string[] Records(string path)
        {
            // Each byte is XORed with 0x3E, the same step the setup test applies when it writes
            // User.G3C.
            var b = File.ReadAllBytes(path).Select(x => (byte)(x ^ 0x3E)).ToArray();
            var r = new string[4];
            // Each record is one length byte followed by that many bytes. For "OLDID" the byte is
            // 5, the text is bytes 1 to 5, and the next record starts at offset 6.
            for (int k = 0, i = 0; k < 4; k++) { r[k] = Encoding.Default.GetString(b, i + 1, b[i]); i += b[i] + 1; }
            return r;
        }

        /// <summary>
        /// The order matches the five stored bytes and the five values compared below.
        /// </summary>
        static readonly string[] DrvFields = { "tb_OverSpeed", "tb_QuickAcc", "tb_QuickStop", "tb_LongOver", "tb_Idle" };

        [Fact]
        public void SetupDrving_shows_and_saves_thresholds_as_the_analysis_reads_them()
        {
            Tree.Reset();
            var f = Ui.Show(() => new Form_SetupDrving());
            // shipped bytes 110, 11, 8, 3, 3: long over-speed x60 s, idle x40 s
            Assert.Equal(new[] { "110", "11", "8", "180", "120" }, Texts(f, DrvFields));
            // 240 and 200 are multiples of 60 and 40, so they store as 4 and 5 and show back
            // unchanged.
            Fill(f, "tb_OverSpeed", "100", "tb_QuickAcc", "12", "tb_QuickStop", "9", "tb_LongOver", "240", "tb_Idle", "200");
            Ui.Click(f, "Btn_Save");
            // A successful save shows one OK message and hides the form.
            Assert.Equal(new[] { "OK|저장이 완료되었습니다." }, Ui.TakeMessages());
            Assert.False(Ui.Run(() => f.Visible));

            var bytes = File.ReadAllBytes(SP("Driving.G3C"));
            // The file keeps its 512 bytes; only the first five are compared.
            Assert.Equal(512, bytes.Length);
            Assert.Equal(new byte[] { 100, 12, 9, 4, 5 }, bytes.Take(5).ToArray());

            f = Ui.Show(() => new Form_SetupDrving());
            Assert.Equal(new[] { "100", "12", "9", "240", "200" }, Texts(f, DrvFields));
            Ui.Run(() => f.Close());
        }

        [Fact]
        public void Setup_saves_account_id_and_keeps_the_other_records()
        {
            Tree.Reset();
            // The 1024 bytes hold four length-prefixed records followed by zero padding, and the
            // whole buffer is XORed like a real file.
            var old = new byte[1024];
            var recs = new[] { "OLDID", "r1", "r22", "r333" }.Select(s => Encoding.Default.GetBytes(s)).ToArray();
            int o = 0;
            foreach (var r in recs) { old[o++] = (byte)r.Length; r.CopyTo(old, o); o += r.Length; }
            File.WriteAllBytes(SP("User.G3C"), old.Select(x => (byte)(x ^ 0x3E)).ToArray());

            var f = Ui.Show(() => new Form_Setup());
            Assert.Equal("OLDID", Texts(f, "tb_UserID")[0]);
            // The ID mixes Korean and digits, so its length prefix counts bytes under
            // Encoding.Default.
            Fill(f, "tb_UserID", "계정12345");
            Ui.Click(f, "Btn_Save");
            Assert.Equal(new[] { "OK|저장이 완료되었습니다." }, Ui.TakeMessages());

            Assert.Equal("계정12345", Read("FileLoadUser"));
            // Save rewrites only the first record; the file size and the other three records stay
            // as they were.
            Assert.Equal(1024, new FileInfo(SP("User.G3C")).Length);
            Assert.Equal(new[] { "계정12345", "r1", "r22", "r333" }, Records(SP("User.G3C")));

            f = Ui.Show(() => new Form_Setup());
            Assert.Equal("계정12345", Texts(f, "tb_UserID")[0]);
            Ui.Run(() => f.Close());
        }

        [Fact]
        public void SelSERVER_saves_address_port_user_password()
        {
            Tree.Reset();
            string[] fields = { "tb_Address", "tb_Port", "tb_UserID", "tb_Password" };
            var f = Ui.Show(() => new Form_SelSERVER());
            // After a reset there is no Config.G3C, so every field starts empty.
            Assert.Equal(new[] { "", "", "", "" }, Texts(f, fields));
            Fill(f, "tb_Address", "127.0.0.1", "tb_Port", "2121", "tb_UserID", "ftpuser", "tb_Password", "p?w");
            Ui.Click(f, "Btn_Save");
            Assert.Equal(new[] { "OK|저장이 완료되었습니다." }, Ui.TakeMessages());

            // The loader returns the four values joined with '?', and the password's own '?' stays
            // in place.
            Assert.Equal("127.0.0.1?2121?ftpuser?p?w", Read("FileLoadIP"));
            Assert.Equal(1024, new FileInfo(SP("Config.G3C")).Length);

            f = Ui.Show(() => new Form_SelSERVER());
            // Reopened, the form shows the password as p?w whole, so the split keeps any '?' past
            // the third separator.
            Assert.Equal(new[] { "127.0.0.1", "2121", "ftpuser", "p?w" }, Texts(f, fields));
            Ui.Run(() => f.Close());
        }

        [Fact]
        public void Settings_forms_refuse_an_empty_or_bad_field_and_write_nothing()
        {
            Tree.Reset();
            // Reset leaves a Driving.G3C in place, and its bytes are the baseline for "nothing
            // written".
            var shipped = File.ReadAllBytes(SP("Driving.G3C"));

            var d = Ui.Show(() => new Form_SetupDrving());
            Fill(d, "tb_QuickStop", "");
            // The first save has an empty quick-stop field and the second an out-of-range idle
            // value. Each gives one error and no write.
            Ui.Click(d, "Btn_Save");
            Fill(d, "tb_QuickStop", "8", "tb_Idle", "20000");
            Ui.Click(d, "Btn_Save");
            Assert.Equal(new[] { "에러|급감속 기준을 입력하세요.", "에러|공회전 기준은 0 ~ 10200 사이의 숫자로 입력하세요." }, Ui.TakeMessages());
            Assert.Equal(shipped, File.ReadAllBytes(SP("Driving.G3C")));

            var s = Ui.Show(() => new Form_Setup());
            // Form_Setup is saved with its field empty, and SelSERVER with only the user ID empty.
            Ui.Click(s, "Btn_Save");
            var v = Ui.Show(() => new Form_SelSERVER());
            Fill(v, "tb_Address", "127.0.0.1", "tb_Port", "21", "tb_UserID", "", "tb_Password", "pw");
            Ui.Click(v, "Btn_Save");
            Assert.Equal(new[] { "에러|계정아이디를 입력하세요.", "에러|아이디을(를) 입력하세요." }, Ui.TakeMessages());
            // Neither file exists after reset, so a refused save must not create them.
            Assert.False(File.Exists(SP("User.G3C")));
            Assert.False(File.Exists(SP("Config.G3C")));
            // A refused save keeps each dialog open.
            Assert.True(Ui.Run(() => d.Visible && s.Visible && v.Visible));
            Ui.Run(() => { d.Close(); s.Close(); v.Close(); });
        }

        [Fact]
        public void MngDrver_lists_the_DAILY_lines_of_the_period()
        {
            Tree.Reset();
            Directory.CreateDirectory(Tree.P("DAILY"));
            Action<string, string[]> daily = (day, lines) => File.WriteAllLines(Tree.P("DAILY", day + ".DAT"), lines, Encoding.Default);
            // DAILY/yyyyMMdd.DAT lines are pipe-separated. The list shows date, vehicle, driver,
            // start and end.
            daily("20240105", new[] {
                "11가1111|DRV00000000000001|20240105|08:00:00|17:30:10|07:10:00|3|120.5|1|0|2|0|1|00:05:00|",
                "22나2222|DRV00000000000002|20240105|09:10:00|12:00:00|02:40:00|1|40.0|0|0|0|0|0|00:00:00|" });
            daily("20240106", new[] { "11가1111|DRV00000000000003|20240106|07:00:00|08:00:00|01:00:00|1|30.0|0|0|0|0|0|00:00:00|" });
            daily("20240107", new[] { "33다3333|DRV00000000000004|20240107|07:00:00|08:00:00|01:00:00|1|30.0|0|0|0|0|0|00:00:00|" });

            var f = Ui.Show(() => new Form_MngDrver());
            Func<string[][]> rows = () => Ui.Run(() => Ui.Get<ListView>(f, "Lv_List").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray());
            Ui.Run(() =>
            {
                // Rows of the 5th that begin before 15:00 are still listed and the 7th is not, so
                // whole days are compared and the picker hours do not filter.
                Ui.Get<DateTimePicker>(f, "dtpStart").Value = new DateTime(2024, 1, 5, 15, 0, 0);
                Ui.Get<DateTimePicker>(f, "dtpEnd").Value = new DateTime(2024, 1, 6, 9, 0, 0);
            });
            Ui.Click(f, "Btn_Search");
            Assert.Equal(new[] {
                new[] { "20240105", "11가1111", "DRV00000000000001", "08:00:00", "17:30:10" },
                new[] { "20240105", "22나2222", "DRV00000000000002", "09:10:00", "12:00:00" },
                new[] { "20240106", "11가1111", "DRV00000000000003", "07:00:00", "08:00:00" } }, rows());

            Ui.Run(() =>
            {
                Ui.Get<DateTimePicker>(f, "dtpStart").Value = new DateTime(2024, 2, 1);
                Ui.Get<DateTimePicker>(f, "dtpEnd").Value = new DateTime(2024, 2, 3);
            });
            Ui.Click(f, "Btn_Search");
            // There is no DAT file in February, so the list is cleared.
            Assert.Empty(rows());
            Ui.Run(() => f.Close());
        }

        [Fact]
        public void EventForm_checked_writes_today_into_Event_Xml_unchecked_leaves_it()
        {
            Tree.Reset();
            var xml = Tree.P("Conf", "Event.Xml");
            // The file's text before the test, compared again after an unchecked close.
            var before = File.ReadAllText(xml);

            var f = Ui.Show(() => new EventForm());
            Ui.Click(f, "Btn_Close");
            Assert.Equal(before, File.ReadAllText(xml));

            f = Ui.Show(() => new EventForm());
            Ui.Run(() => Ui.Get<CheckBox>(f, "chk_Today").Checked = true);
            Ui.Click(f, "Btn_Close");
            var doc = new System.Xml.XmlDocument();
            doc.Load(xml);
            // The value is today's yyMMdd from DateTime.Now, so the assertion relies on the date
            // not changing between the click and this line.
            Assert.Equal(DateTime.Now.ToString("yyMMdd"), doc.SelectSingleNode("/EVENT/EventAct/EventDate").InnerText);
        }
    }
}
