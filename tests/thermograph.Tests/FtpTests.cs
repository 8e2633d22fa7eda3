/*
 * Tests the two FTP collection windows against a local server process. The server tree holds
 * binary recorder files in two layouts, extensions in both cases and a text file, and one day has
 * no folder at all. A collection must turn all of it into DATA, LOG and DAILY entries, empty its
 * download folders and leave the server tree byte for byte as it was. FtpServer owns the server
 * process for one using block, Settings writes the setting files the forms read to reach it, and
 * Collect runs the shared arrange, act and check cycle. Clean runs before each test and in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace thermograph.Tests
{
    /// <summary>
    /// The receiving server's stand-in (stubs/ftp-server/serve.py) on a free port, read-only, one
    /// user rooted in a folder; it prints the port once it listens and is killed at the end.
    /// </summary>
    sealed class FtpServer : IDisposable
    {
        /// <summary>
        /// The child server process; Dispose kills it if it is still running.
        /// </summary>
        readonly Process p;
        public readonly int Port;

        public FtpServer(string root, string user, string password)
        {
            // Port 0 asks the server to choose a free port, which it prints as its first output
            // line. The root is quoted for paths with spaces, and redirection requires
            // UseShellExecute to be false.
            var si = new ProcessStartInfo(Tree.Stubs("ftp-server", "serve.py"))
            {
                Arguments = "\"" + root + "\" 0 " + user + " " + password,
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            p = Process.Start(si);
            // Standard error is read and discarded so a full pipe cannot stall the server; only
            // standard output carries the port.
            p.ErrorDataReceived += (s, e) => { };
            p.BeginErrorReadLine();
            // The first line is read asynchronously so the wait can be limited to 15 seconds; a
            // null result means the process ended without printing.
            var line = p.StandardOutput.ReadLineAsync();
            // A throwing constructor leaves nothing for the caller's using block to dispose, so
            // the process is killed here first.
            if (!line.Wait(15000) || line.Result == null) { Dispose(); throw new TimeoutException("FTP server did not start"); }
            Port = int.Parse(line.Result);
        }

        public void Dispose()
        {
            // InvalidOperationException from an already exited or unstarted process is swallowed,
            // and WaitForExit caps the wait at five seconds.
            try { if (!p.HasExited) p.Kill(); p.WaitForExit(5000); } catch (InvalidOperationException) { }
        }
    }

    public class FtpTests
    {
        /// <summary>
        /// The account folder directly under the server root; User.G3C gets the same value, and
        /// every server path is built under it.
        /// </summary>
        internal const string Account = "1234512345";
        /// <summary>Where the forms download to: C:\TACHO_DATA, under Mono a "C:" folder in the working directory.</summary>
        internal static readonly string Down = Path.GetFullPath(@"C:\TACHO_DATA");

        /// <summary>Removes the downloads folder (and the "C:" folder that holds it under Mono).</summary>
        internal static void Clean()
        {
            // The recursive delete removes any day folders and files the forms left behind.
            if (Directory.Exists(Down)) Directory.Delete(Down, true);
            var up = Path.GetDirectoryName(Down);
            // The parent is deleted only when it is named "C:" and empty. On Windows it is the
            // drive root, whose file name is empty, so nothing above the downloads folder is
            // touched.
            if (Path.GetFileName(up) == "C:" && Directory.Exists(up) && !Directory.EnumerateFileSystemEntries(up).Any()) Directory.Delete(up);
        }

        /// <summary>Config.G3C (server) and User.G3C (account) in their format, by the code's own writer.</summary>
        internal static void Settings(int port, string password)
        {
            var g3c = new DownloadFTP();
            // The server is written as address, port, login and password; the port changes every
            // run, so the file is rewritten for each test.
            g3c.FileSaveG3C(Tree.SP, "Config.G3C", new[] { "127.0.0.1", port.ToString(), "tacho", password });
            // Only the account is set; the other three fields are null.
            g3c.FileSaveG3C(Tree.SP, "User.G3C", new[] { Account, null, null, null });
        }

        internal static string Put(string root, string type, DateTime day, string name)
        {
            // Server paths run account, data type, then yyyyMMdd day, e.g.
            // 1234512345/MDAT/<day>/REC0001.bin.
            var dir = Path.Combine(root, Account, type, day.ToString("yyyyMMdd"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>The server tree: day 1 holds a .bin and a .GRV, an upper-case .BIN and a .GRX, day 2 has no folder, day 3 a .TXT.</summary>
        static string Server(DateTime d1, DateTime d3, List<string> txt)
        {
            var root = Tree.Work("ftproot");
            // MON gets no day folders, so it adds no nested folder under the downloads folder.
            Directory.CreateDirectory(Path.Combine(root, Account, "MON"));
            var t1 = d1.AddHours(10);
            // Twenty G3T records one second apart from 10:00 at speed 40, so this vehicle's day
            // ends at 10:00:19.
            RecorderFiles.WriteG3T(Put(root, "MDAT", d1, "REC0001.bin"), "11AB1111", Enumerable.Range(0, 20).Select(i => RecorderFiles.S(t1.AddSeconds(i), 40)));
            // Sixteen records fill exactly one 512-byte DRV block, ending at 10:00:15.
            RecorderFiles.WriteDRV(Put(root, "UDAT", d1, "REC0002.GRV"), "22CD2222", Enumerable.Range(0, 16).Select(i => RecorderFiles.S(t1.AddSeconds(i), 30)));
            RecorderFiles.WriteG3T(Put(root, "MDAT", d1, "REC0003.BIN"), "33EF3333", Enumerable.Range(0, 20).Select(i => RecorderFiles.S(t1.AddSeconds(i), 40)));
            RecorderFiles.WriteDRV(Put(root, "UDAT", d1, "REC0004.GRX"), "44GH4444", Enumerable.Range(0, 16).Select(i => RecorderFiles.S(t1.AddSeconds(i), 30)));
            // The text file's lines are kept in txt so the copy in DATA can be compared line by
            // line.
            txt.Add(TestData.Header("광주33바3333"));
            txt.AddRange(Enumerable.Range(0, 15).Select(i => TestData.Record(d3.AddHours(8).AddSeconds(i), 50)));
            // Written in the default encoding, because the vehicle name is not ASCII.
            File.WriteAllLines(Put(root, "TDAT", d3, d3.ToString("yyyyMMdd") + "-광주33바3333.TXT"), txt, Encoding.Default);
            return root;
        }

        static Dictionary<string, string> Snapshot(string root)
        {
            // Keys are paths relative to root; files map to their bytes in Base64 and folders to
            // "dir". Comparing two snapshots therefore catches any added, removed or changed
            // entry.
            return Directory.GetFileSystemEntries(root, "*", SearchOption.AllDirectories)
                .ToDictionary(e => e.Substring(root.Length), e => File.Exists(e) ? Convert.ToBase64String(File.ReadAllBytes(e)) : "dir");
        }


        /// <summary>Runs one collection against the server tree and checks DATA/LOG/DAILY, the downloads and the server.</summary>
        static void Collect(Func<Form> open, Action<Form> click, Func<Form, bool> done)
        {
            Tree.Reset();
            Clean();
            // Day 3 is today and day 1 is two days back, so the day between has no server folder.
            var d3 = DateTime.Today;
            var d1 = d3.AddDays(-2);
            var txt = new List<string>();
            var root = Server(d1, d3, txt);
            // Taken before the server starts, so the comparison at the end covers the whole
            // collection.
            var before = Snapshot(root);
            try
            {
                using (var srv = new FtpServer(root, "tacho", "pw1"))
                {
                    Settings(srv.Port, "pw1");
                    var f = open();
                    click(f);
                    // The done check is form-specific: a status label reading its finished text on
                    // one form, the title label back at its resting text on the other.
                    Ui.WaitFor(() => done(f), 120);
                    Ui.Run(() => f.Close());
                }
                // A successful collection shows no message at all.
                Assert.Empty(Ui.TakeMessages());
                string s1 = d1.ToString("yyyyMMdd"), s3 = d3.ToString("yyyyMMdd");

                // day 1: the .bin (G3T) and the .GRV (DRV blocks), each to its last record
                var bin = Tree.Lines("DATA", s1, s1 + "-11AB1111.TXT");
                Assert.Equal(new[] { TestData.Header("11AB1111", model: "############SVMS-150") }
                    .Concat(Enumerable.Range(0, 20).Select(i => TestData.Record(d1.AddHours(10).AddSeconds(i), 40))), bin);
                var grv = Tree.Lines("DATA", s1, s1 + "-22CD2222.TXT");
                // The DRV header block is stored with "HMC" over its first three characters, and
                // the DATA copy keeps that prefix.
                Assert.Equal("HMC" + TestData.Header("22CD2222").Substring(3), grv[0]);
                // One header line followed by the 16 records.
                Assert.Equal(16, grv.Length - 1);
                // 36000 and 36019 are 10:00:00 and 10:00:19 counted in seconds of the day: 10 ×
                // 3600 = 36000.
                Assert.Contains("DRV^1^36000|36019;^", Tree.Lines("LOG", s1, s1 + "-11AB1111.LOG"));
                Assert.Contains("DRV^1^36000|36015;^", Tree.Lines("LOG", s1, s1 + "-22CD2222.LOG"));
                // the upper-case .BIN as the .bin, the .GRX as the .GRV
                Assert.Equal(bin.Skip(1), Tree.Lines("DATA", s1, s1 + "-33EF3333.TXT").Skip(1));
                Assert.Equal(grv.Skip(1), Tree.Lines("DATA", s1, s1 + "-44GH4444.TXT").Skip(1));
                Assert.Equal(new[] {
                    "11AB1111|DRV00000000000001|" + s1 + "|10:00:00|10:00:19|00:00:19|1|001.0|0|0|0|0|0|00:00:00|",
                    "22CD2222|DRV00000000000001|" + s1 + "|10:00:00|10:00:15|00:00:15|1|001.0|0|0|0|0|0|00:00:00|",
                    "33EF3333|DRV00000000000001|" + s1 + "|10:00:00|10:00:19|00:00:19|1|001.0|0|0|0|0|0|00:00:00|",
                    "44GH4444|DRV00000000000001|" + s1 + "|10:00:00|10:00:15|00:00:15|1|001.0|0|0|0|0|0|00:00:00|" },
                    Tree.Lines("DAILY", s1 + ".DAT").OrderBy(l => l));
                // The middle day, with no server folder, gives no DAILY lines.
                Assert.Empty(Tree.Lines("DAILY", d1.AddDays(1).ToString("yyyyMMdd") + ".DAT"));   // the missing day

                // day 3: the .TXT, copied into DATA as it is
                Assert.Equal(txt, Tree.Lines("DATA", s3, s3 + "-광주33바3333.TXT"));
                // 28800 is 08:00:00 in seconds, 8 × 3600, and 28814 is the fifteenth record at
                // 08:00:14.
                Assert.Contains("DRV^1^28800|28814;^", Tree.Lines("LOG", s3, s3 + "-광주33바3333.LOG"));
                Assert.Equal(new[] { "광주33바3333|DRV00000000000001|" + s3 + "|08:00:00|08:00:14|00:00:14|1|001.0|0|0|0|0|0|00:00:00|" }, Tree.Lines("DAILY", s3 + ".DAT"));

                // a local day folder for every listed server folder, all emptied; none for the missing day
                Assert.Equal(new[] { "MDAT/" + s1, "TDAT/" + s3, "UDAT/" + s1 },
                    Directory.GetDirectories(Down, "*", SearchOption.AllDirectories).Select(d => d.Substring(Down.Length + 1)).Where(d => d.Contains('/')).OrderBy(d => d));
                // Every downloaded file has been removed once it was converted.
                Assert.Empty(Directory.GetFiles(Down, "*", SearchOption.AllDirectories));
                // The server tree is unchanged, so the collection uploaded, moved and deleted
                // nothing there.
                Assert.Equal(before, Snapshot(root));
            }
            finally
            {
                // Runs even when an assertion fails, so the next test starts without a downloads
                // folder.
                Clean();
            }
        }

        [Fact]
        public void FTPLoad_collects_the_days_of_the_range_and_skips_a_missing_day()
        {
            // The user moves the start back two days; the pickers keep the time they were made at.
            Collect(() => Ui.Show(() =>
            {
                var f = new Form_FTPLoad();
                var start = Ui.Get<DateTimePicker>(f, "dtpStart");
                // Moving the start two days back makes the range cover day 1 through today.
                start.Value = start.Value.AddDays(-2);
                return f;
            }), f => Ui.Click(f, "btnCollect"), f => Ui.Get<Label>(f, "stStatus").Text == "완료");
        }

        [Fact]
        public void FTPDownLoad_collects_the_days_back_from_today()
        {
            Collect(() => Ui.Show(() => new Form_FTPDownLoad()),
                f =>
                {
                    // A value of 2 makes the collection reach back to day 1, two days before
                    // today.
                    Ui.Run(() => Ui.Get<TrackBar>(f, "trackBar1").Value = 2);
                    Ui.Click(f, "btnCollect");
                    // closing during the collection asks first; 취소 lets it go on
                    Ui.Answer = DialogResult.No;
                    Ui.Click(f, "btnClose");
                    Ui.Answer = DialogResult.Yes;
                    // Exactly one prompt, the close confirmation, was shown.
                    Assert.Equal(new[] { "Information|종료하면, 데이터를 가져올 수 없습니다. \r\n데이터 수집을 중단할까요?" }, Ui.TakeMessages());
                },
                f => Ui.Get<Label>(f, "lb_Object").Text == "편리한 데이터 수집");
        }

        [Fact]
        public void FTPLoad_with_a_wrong_password_fails_and_writes_nothing()
        {
            Tree.Reset();
            Clean();
            // Both days are today; the wrong password should stop the run before any file is
            // fetched.
            var root = Server(DateTime.Today, DateTime.Today, new List<string>());
            try
            {
                using (var srv = new FtpServer(root, "tacho", "pw1"))
                {
                    // The settings carry a password different from the one the server accepts.
                    Settings(srv.Port, "wrong");
                    var f = Ui.Show(() => new Form_FTPLoad());
                    Ui.Click(f, "btnCollect");
                    // The collect button coming back enabled marks the end of the failed attempt.
                    Ui.WaitFor(() => Ui.Get<Button>(f, "btnCollect").Enabled, 120);
                    Ui.Run(() => f.Close());
                }
                Assert.Equal(new[] { "알림|수집할 파일이 없거나 수집에 실패하였습니다." }, Ui.TakeMessages());
                // A failed login creates no downloads folder.
                Assert.False(Directory.Exists(Down));
                foreach (var d in new[] { "DATA", "LOG", "DAILY" })
                    Assert.False(Directory.Exists(Tree.P(d)) && Directory.GetFileSystemEntries(Tree.P(d)).Any(), d);
            }
            finally
            {
                Clean();
            }
        }
    }
}
