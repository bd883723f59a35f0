/*
 * Runs Form1's checks against local servers. Each test gets a freshly shown form and an empty
 * temporary log file, both removed in Dispose, because xUnit builds a new class instance for every
 * test. One test clicks 実行, answers the confirmation with Yes, and reads the thirteen result
 * labels and the log file the run writes. The other tests invoke single private check methods by
 * reflection, some with a setting or PATH swapped, and read the result label, the updated
 * arguments and the log text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static test_tool_ztp.Tests.FormDriver;

namespace test_tool_ztp.Tests
{
    /// <summary>
    /// 実行 and the checks it runs, against the servers that stubs/run starts. Run only inside stubs/run.
    /// </summary>
    public class ExecTests : IDisposable
    {
        private readonly Form1 form = FormDriver.Show();
        private readonly string logFile = Path.GetTempFileName();

        public void Dispose()
        {
            form.Dispose();
            File.Delete(logFile);
        }

        [Fact]
        public void Exec_AllThirteenChecksOkAndLogWritten()
        {
            // Removing the log folder first lets Single below find only the file this run writes;
            // Single throws if there are none or several.
            if (Directory.Exists(LogDir))
            {
                Directory.Delete(LogDir, true);
            }

            // Click returns how many message boxes it answered, so 1 means only the confirmation
            // box was answered, with Yes.
            Assert.Equal(1, Click(form, "btnExec", "Yes"));

            foreach (string label in ResultLabels)
            {
                Assert.Equal(Properties.Resources.TEST_RESULT_OK, Text(form, label));
            }
            Assert.Equal(Properties.Resources.TEST_NORMAL_END, Text(form, "lblGuide"));

            string log = ReadLog(Directory.GetFiles(LogDir, "*.log").Single());
            Assert.StartsWith("開始日時：", log);
            Assert.Contains("Version：1.0.0", log);
            // The whole ipconfig /all output, produced again here, must follow its heading line
            // unchanged, so the network state must stay the same between the two runs.
            Assert.Contains("ipconfig /all：\n" + Run("ipconfig", "/all"), log);
            // In .NET regex the dot stops at \n but not at \r, so a CRLF line "試験項目：X" gives X\r
            // and TrimEnd removes it. Distinct counts a name once even if it appears on several
            // lines, so 13 means thirteen different items.
            string[] tested = Regex.Matches(log, "試験項目：(.*)").Cast<Match>().Select(m => m.Groups[1].Value.TrimEnd('\r')).Distinct().ToArray();
            Assert.Equal(13, tested.Length);
            Assert.Contains("OK件数：13", log);
            Assert.Contains("NG件数：0", log);
        }

        [Fact]
        public void NtpTimeSync_NoAnswer_NgWithErrorTimeout()
        {
            // The arguments are the log path, three integers starting at 0, the NTP server address
            // and a flag. args[2] coming back as 1 shows that the failure was counted in the third
            // integer.
            object[] args = Call(form, "testNtpTimeSync", logFile, 0, 0, 0, "127.0.0.2", true);

            Assert.Equal(Properties.Resources.TEST_RESULT_NG, Text(form, "lblResultNtpTimeSync"));
            Assert.Equal(1, args[2]);
            Assert.Contains("ERROR_TIMEOUT", ReadLog(logFile));
        }

        [Fact]
        public void Dns_NameNotResolved_NgAndDependentCheckNotRun()
        {
            object[] dns = null;
            // The swapped value holds only while the lambda runs; names under .invalid are
            // reserved never to resolve.
            WithSetting("DnsZtpServer", "no-such-host.invalid", () =>
                dns = Call(form, "testDnsZtpServer", logFile, 0, 0, 0, true));

            Assert.Equal(Properties.Resources.TEST_RESULT_NG, Text(form, "lblResultDnsZtp"));
            Assert.Equal(false, dns[4]);

            // The fifth argument of the DNS check came back false and is passed on here, so the
            // HTTPS check logs that no command ran, plus the ZTP_SKIP text, and counts an NG.
            object[] https = Call(form, "testHttpsZtpServer", logFile, 0, 0, 0, 10000, dns[4]);
            Assert.Equal(Properties.Resources.TEST_RESULT_NG, Text(form, "lblResultHttpsZtp"));
            Assert.Equal(1, https[2]);
            string log = ReadLog(logFile);
            Assert.Contains("実行コマンド：未実行", log);
            Assert.Contains(Properties.Resources.ZTP_SKIP, log);
        }

        [Fact]
        public void Http_NoServerIsNgAndNoCurlIsHanteiHunou()
        {
            // Nothing is expected to listen on port 8081, so curl gets no answer and the check
            // reports NG.
            WithSetting("HttpOrchestratorUrl", "http://localhost:8081/", () =>
                Call(form, "testHttpOrchestrator", logFile, 0, 0, 0, 10000, true));
            Assert.Equal(Properties.Resources.TEST_RESULT_NG, Text(form, "lblResultHttpOrchestrator"));
            Assert.Contains(Properties.Resources.CURL_NOT_RESPONSE, ReadLog(logFile));

            string path = Environment.GetEnvironmentVariable("PATH");
            // With PATH pointing at a folder that does not exist, curl cannot be started, which
            // the check reports as TEST_RESULT_HANTEI_HUNOU rather than NG. The finally block
            // restores PATH for later tests.
            Environment.SetEnvironmentVariable("PATH", Path.GetTempPath() + "no-such-dir");
            try
            {
                Call(form, "testHttpOrchestrator", logFile, 0, 0, 0, 10000, true);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.Equal(Properties.Resources.TEST_RESULT_HANTEI_HUNOU, Text(form, "lblResultHttpOrchestrator"));
            Assert.Contains(Properties.Resources.CURL_NOT_INSTALLED, ReadLog(logFile));
        }

        [Fact]
        public void Stun_NothingListening_NgWithUdpBlocked()
        {
            object[] args = null;
            // Nested WithSetting calls point both STUN ports at 3490 and 3491, where nothing
            // listens, so the query waits through every resend and reports UdpBlocked.
            WithSetting("StunPort", "3490", () => WithSetting("StunPort2", "3491", () =>
                args = Call(form, "testStun", logFile, 0, 0, 0, true)));

            Assert.Equal(Properties.Resources.TEST_RESULT_NG, Text(form, "lblResultStun"));
            Assert.Equal(1, args[2]);
            Assert.Contains("UdpBlocked", ReadLog(logFile));
        }

        private static string Run(string file, string arguments)
        {
            // UseShellExecute must be false for output to be redirected; ReadToEnd returns once
            // the process closes its standard output.
            using (Process p = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                return p.StandardOutput.ReadToEnd();
            }
        }
    }
}
