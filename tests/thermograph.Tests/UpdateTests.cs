/*
 * Runs the program's update check and update window against a local Python HTTP server that serves
 * a folder of update files. Serve starts that server and waits until port 80 accepts connections.
 * Each test resets the tree, calls FormVersionChk.CheckVersion on the UI thread, sometimes drives
 * Form_Update through its start button, and then checks the Conf XML values, the downloaded files
 * and the message boxes that Ui recorded. Stop runs in a finally block, so the server process is
 * ended even when the code under test throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace thermograph.Tests
{
    public class UpdateTests
    {
        static readonly string ServerDir = Tree.Stubs("update-server");

        /// <summary>The update server stand-in: stubs/update-server served on 127.0.0.1:80
        /// (update-server.example is mapped to 127.0.0.1 by .ci/env.sh).</summary>
        static Process Serve(string dir = null)
        {
            // The directory is quoted so that a path containing spaces stays one argument.
            var p = Process.Start(new ProcessStartInfo("python3", "-m http.server 80 --bind 127.0.0.1 --directory \"" + (dir ?? ServerDir) + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // The output is redirected and read with empty handlers, so the pipes keep draining
            // while the server runs.
            p.OutputDataReceived += (s, e) => { };
            p.ErrorDataReceived += (s, e) => { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            // Polls every 100 ms, for up to 10 s, until a connection succeeds.
            for (var end = DateTime.Now.AddSeconds(10); ; Thread.Sleep(100))
            {
                // A refused connection is ignored while the process is alive and the deadline has
                // not passed; otherwise the server is stopped and a TimeoutException is thrown.
                try { using (new TcpClient("127.0.0.1", 80)) return p; }
                catch (SocketException) when (!p.HasExited && DateTime.Now < end) { }
                catch (SocketException) { Stop(p); throw new TimeoutException("update server stand-in did not start"); }
            }
        }

        static void Stop(Process p)
        {
            if (!p.HasExited) p.Kill();
            // Waits at most 5 s for the process to end.
            p.WaitForExit(5000);
        }

        /// <summary>Called as Program.Main calls it, on the UI thread.</summary>
        static bool CheckVersion()
        {
            // Exceptions from the check come back wrapped in TargetInvocationException by Ui.Run.
            return Ui.Run(() => FormVersionChk.CheckVersion());
        }

        /// <summary>As Program.Main: Application.Run(new Form_Update()), started, until the form ends the program.</summary>
        static void RunUpdate()
        {
            var f = Ui.Show(() => new Form_Update());
            Ui.Click(f, "BtnStart");
            // Waits up to the default 60 s for the form to dispose itself.
            Ui.WaitFor(() => f.IsDisposed);
        }

        static string Conf(string file, string xpath)
        {
            var d = new XmlDocument();
            d.Load(Tree.P("Conf", file));
            // An XPath that matches nothing makes SelectSingleNode return null, and reading
            // InnerText then throws.
            return d.SelectSingleNode(xpath).InnerText;
        }

        static void SetConf(string file, string xpath, string value)
        {
            var d = new XmlDocument();
            d.Load(Tree.P("Conf", file));
            d.SelectSingleNode(xpath).InnerText = value;
            d.Save(Tree.P("Conf", file));
        }

        [Fact]
        public void Newer_file_on_the_server_is_downloaded_recorded_and_setup_started()
        {
            Tree.Reset();
            var server = Serve();
            try
            {
                // no ..\Update yet: the check makes it
                Assert.True(CheckVersion());

                RunUpdate();
            }
            finally { Stop(server); }

            // The downloaded setup.exe must match the server's version-2 copy byte for byte.
            Assert.Equal(File.ReadAllBytes(Path.Combine(ServerDir, "ClientUpdateCD", "2", "setup.exe")), File.ReadAllBytes(Tree.P("Update", "setup.exe")));
            // Only the file that was fetched moves to version 2; thermograph.exe keeps version 1.
            Assert.Equal("2", Conf("VersionConfig.xml", "/Version/List/setup.exe/@ver"));
            Assert.Equal("1", Conf("VersionConfig.xml", "/Version/List/thermograph.exe/@ver"));
            Assert.Equal("2", Conf("VersionConfig.xml", "/Version/Agent/Version"));
            // setup.log under Update is taken as the sign that setup ran; this waits up to 20 s
            // for it.
            Ui.WaitFor(() => File.Exists(Tree.P("Update", "setup.log")), 20);
            Assert.Equal(new[] { "|다운로드가 완료되었습니다. \r\n\r\n업데이트를 위해 다음 실행되는 파일을 설치해주세요." }, Ui.TakeMessages());
        }

        [Fact]
        public void A_file_missing_on_the_server_keeps_its_old_version_to_be_fetched_again()
        {
            Tree.Reset();
            // the stand-in's list with a second file that the server does not have
            var dir = Tree.Work("server");
            Directory.CreateDirectory(Path.Combine(dir, "ClientUpdateCD", "Conf"));
            Directory.CreateDirectory(Path.Combine(dir, "ClientUpdateCD", "2"));
            File.Copy(Path.Combine(ServerDir, "ClientUpdateCD", "2", "setup.exe"), Path.Combine(dir, "ClientUpdateCD", "2", "setup.exe"));
            File.WriteAllText(Path.Combine(dir, "ClientUpdateCD", "Conf", "VersionConfig.xml"),
                File.ReadAllText(Path.Combine(ServerDir, "ClientUpdateCD", "Conf", "VersionConfig.xml"))
                    .Replace("<List>", "<List>\n    <thermograph.exe path=\"\\Bin\\thermograph.exe\" ver=\"2\" />"));
            var server = Serve(dir);
            try
            {
                Assert.True(CheckVersion());
                RunUpdate();
            }
            finally { Stop(server); }

            // Keeping version 1 means a later check still finds thermograph.exe newer on the
            // server.
            Assert.Equal("1", Conf("VersionConfig.xml", "/Version/List/thermograph.exe/@ver"));
            Assert.Equal("2", Conf("VersionConfig.xml", "/Version/List/setup.exe/@ver"));
            Assert.Contains("|파일을 내려받는 중 오류가 발생하였습니다.", Ui.TakeMessages());
            Ui.WaitFor(() => File.Exists(Tree.P("Update", "setup.log")), 20);
        }

        [Fact]
        public void Check_is_skipped_once_and_equal_versions_download_nothing()
        {
            Tree.Reset();
            // OnceCancel set to T and a local setup.exe version equal to the server's 2 set up
            // both skip cases.
            SetConf("AgentConfig.xml", "/Agent/AgentUpdate/OnceCancel", "T");
            SetConf("VersionConfig.xml", "/Version/List/setup.exe/@ver", "2");
            var server = Serve();
            try
            {
                // The first check returns false, sets OnceCancel back to F and creates no Update
                // folder.
                Assert.False(CheckVersion());
                Assert.Equal("F", Conf("AgentConfig.xml", "/Agent/AgentUpdate/OnceCancel"));
                Assert.False(Directory.Exists(Tree.P("Update")));

                // The second check only fetches the server's VersionConfig.xml into Update and
                // shows no message.
                Assert.False(CheckVersion());
                Assert.Equal(new[] { "VersionConfig.xml" }, Directory.GetFiles(Tree.P("Update")).Select(Path.GetFileName).ToArray());
                Assert.Empty(Ui.TakeMessages());

                // the update window started on an up-to-date program: says so and starts no setup
                RunUpdate();
            }
            finally { Stop(server); }
            // The update window shows exactly one message, with an empty caption.
            Assert.Equal(new[] { "|최신 버전입니다. 업데이트 대상이 없습니다." }, Ui.TakeMessages());
        }
    }
}
