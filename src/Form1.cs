/*
 * Runs thirteen network checks from a WinForms window and shows an OK, NG or 判定不能 verdict beside
 * each one. The Exec button handler clears the result labels, disables both buttons and calls
 * execTest. execTest creates a timestamped log, runs the test methods in a fixed order, then
 * appends the totals to the log. The test methods share three counters passed by ref. The five DNS
 * tests also set success flags, and the NTP, STUN and HTTP/HTTPS tests read those flags to decide
 * whether to skip. Everything runs synchronously on the UI thread, so labels are repainted with
 * explicit Refresh calls.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using test_tool_ztp.Common;

namespace test_tool_ztp
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Builds every control and wires the Load and Click handlers, so it must run before
            // any label or button in this class is touched.
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the window for its first run: puts the item titles in place and blanks every
        /// verdict label and the guide line.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The title text comes from resources and replaces whatever the designer set, so a
                // renamed test item only needs its resource string changed.
                this.lblTitleDgw.Text = Properties.Resources.TEST_NAME_01_DEFAULT_GATE_WAY;
                this.lblTitleIns.Text = Properties.Resources.TEST_NAME_02_INTERNET_CONNECT;
                this.lblTitleDnsZtp.Text = Properties.Resources.TEST_NAME_03_DNS_ZTP;
                this.lblTitleDnsOrchestrator.Text = Properties.Resources.TEST_NAME_04_DNS_ORCHESTRATOR;
                this.lblTitleDnsStun.Text = Properties.Resources.TEST_NAME_05_DNS_STUN;
                this.lblTitleDnsNtp.Text = Properties.Resources.TEST_NAME_06_DNS_NTP;
                this.lblTitleDnsIso.Text = Properties.Resources.TEST_NAME_07_DNS_ISO;
                this.lblTitleNtpTimeSync.Text = Properties.Resources.TEST_NAME_08_NTP_TIME_SYNC;
                this.lblTitleStun.Text = Properties.Resources.TEST_NAME_09_STUN;
                this.lblTitleWanMtu.Text = Properties.Resources.TEST_NAME_10_WAN_MTU;
                this.lblTitleHttpOrchestrator.Text = Properties.Resources.TEST_NAME_11_HTTP_ORCHESTRATOR;
                this.lblTitleHttpsZtp.Text = Properties.Resources.TEST_NAME_12_HTTPS_ZTP;
                this.lblTitleHttpsIso.Text = Properties.Resources.TEST_NAME_13_HTTPS_ISO;

                // The designer leaves placeholder verdicts such as OK, NG and 判定不能 in the result
                // labels; clearing them here keeps a result from showing before any test has run.
                this.lblGuide.Text = "";
                this.lblResultDgw.Text = "";
                this.lblResultIns.Text = "";
                this.lblResultDnsZtp.Text = "";
                this.lblResultDnsStun.Text = "";
                this.lblResultDnsOrchestrator.Text = "";
                this.lblResultDnsNtp.Text = "";
                this.lblResultDnsIso.Text = "";
                this.lblResultNtpTimeSync.Text = "";
                this.lblResultStun.Text = "";
                this.lblResultWanMtu.Text = "";
                this.lblResultHttpOrchestrator.Text = "";
                this.lblResultHttpsZtp.Text = "";
                this.lblResultHttpsIso.Text = "";
            }
            catch (Exception ex)
            {
                // A failure while loading shows the resource error text plus the exception
                // message, and the form stays open with whatever labels were already set.
                System.Windows.Forms.MessageBox.Show(Properties.Resources.SYSTEM_ERROR + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Runs one full test pass after a Yes/No confirmation, and keeps the buttons and cursor in
        /// a consistent state whether the pass ends normally or with an exception.
        /// </summary>
        private void btnExec_Click(object sender, System.EventArgs e)
        {
            try
            {
                // 【実行】処理
                if (System.Windows.Forms.MessageBox.Show(
                        Properties.Resources.TEST_EXEC_CONFIRM,
                        Properties.Resources.EXEC_CONFIRM_TITLE,
                        System.Windows.Forms.MessageBoxButtons.YesNo
                ) == System.Windows.Forms.DialogResult.No)
                {
                    // Answering No leaves the previous run's verdicts and guide text untouched.
                    return;
                }

                // 初期化
                this.lblGuide.Text = "";
                // Each label is repainted at once with Refresh, because the whole pass runs inside
                // this click handler and blocks the message loop; without Refresh the cleared
                // labels would not appear until the handler returned.
                this.lblResultDgw.Text = "";
                this.lblResultDgw.Refresh();
                this.lblResultIns.Text = "";
                this.lblResultIns.Refresh();
                this.lblResultDnsZtp.Text = "";
                this.lblResultDnsZtp.Refresh();
                this.lblResultDnsOrchestrator.Text = "";
                this.lblResultDnsOrchestrator.Refresh();
                this.lblResultDnsStun.Text = "";
                this.lblResultDnsStun.Refresh();
                this.lblResultDnsNtp.Text = "";
                this.lblResultDnsNtp.Refresh();
                this.lblResultDnsIso.Text = "";
                this.lblResultDnsIso.Refresh();
                this.lblResultNtpTimeSync.Text = "";
                this.lblResultNtpTimeSync.Refresh();
                this.lblResultStun.Text = "";
                this.lblResultStun.Refresh();
                this.lblResultWanMtu.Text = "";
                this.lblResultWanMtu.Refresh();
                this.lblResultHttpOrchestrator.Text = "";
                this.lblResultHttpOrchestrator.Refresh();
                this.lblResultHttpsZtp.Text = "";
                this.lblResultHttpsZtp.Refresh();
                this.lblResultHttpsIso.Text = "";
                this.lblResultHttpsIso.Refresh();
                // The start message is painted before the tests begin, so it stays visible while
                // the first test blocks the UI thread.
                this.lblGuide.Text = Properties.Resources.TEST_START;
                this.lblGuide.Refresh();

                // Both buttons are disabled for the duration of the pass, so a second pass cannot
                // be queued and the window cannot be closed through the Close button mid-run.
                this.Cursor = Cursors.WaitCursor;
                this.btnExec.Enabled = false;
                this.btnClose.Enabled = false;

                // Blocks until every test has finished. Only the explicit Refresh calls inside the
                // tests update the screen during this time.
                execTest();

                // Reached only when execTest returns normally; the catch block below repeats these
                // three restores for the exception path.
                this.btnExec.Enabled = true;
                this.btnClose.Enabled = true;
                this.Cursor = Cursors.Default;

                // No Refresh follows this assignment, so the label repaints when the handler
                // returns and the message loop runs.
                this.lblGuide.Text = Properties.Resources.TEST_NORMAL_END;
            }
            catch (Exception ex)
            {
                // Exceptions raised inside a test method are handled there as 判定不能. Those that
                // reach this handler come from execTest itself, such as a bad HttpRequestWaitTime
                // setting or a failure creating or appending to the log file.
                System.Windows.Forms.MessageBox.Show(Properties.Resources.SYSTEM_ERROR + "\n" + ex.Message);
                this.btnExec.Enabled = true;
                this.btnClose.Enabled = true;
                this.Cursor = Cursors.Default;
                this.lblGuide.Text = Properties.Resources.TEST_ABNORMAL_END;
            }
        }

        /// <summary>
        /// Closes the form only after the user confirms with Yes; answering No returns without any
        /// change.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // 【閉じる】処理
                if (System.Windows.Forms.MessageBox.Show(
                        Properties.Resources.CLOSE_EXEC_CONFIRM,
                        Properties.Resources.EXEC_CONFIRM_TITLE,
                        System.Windows.Forms.MessageBoxButtons.YesNo
                ) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                // The form's Load handler and InitializeComponent wire no FormClosing logic here,
                // so closing happens directly after confirmation.
                this.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.SYSTEM_ERROR + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Runs the thirteen tests in a fixed order between startLogOutput and endLogOutput. The
        /// order matters because the later tests read flags and the NTP host name that the DNS
        /// tests set through ref parameters.
        /// </summary>
        private void execTest()
        {
            // The log path sits under the application base directory and is named from the start
            // time; for a start at 14:05:09 on the 3rd of a month the name looks like
            // yyyyMMdd_140509.log. A second run started in the same second reuses the name, and
            // startLogOutput's FileMode.Create truncates the earlier file.
            try
            {
                // ログファイル用のディレクトリパス
                string logDir = AppDomain.CurrentDomain.BaseDirectory + "log/";

                // ログファイルパス
                string logFilePath = logDir
                    + System.DateTime.Now.ToString("yyyyMMdd_HHmmss")
                    + ".log";

                // 共通情報格納用
                bool ntpServDnsRetFlg = false; // NTPサーバーのDNS解決成否フラグ
                // Each DNS flag starts false and is set true only by an OK result in its DNS test;
                // the dependent test skips and counts NG whenever its flag is still false.
                bool stunServDnsRetFlg = false; // STUNサーバーのDNS解決成否フラグ
                bool ztpServDnsRetFlg = false; // ZTPサーバーのDNS解決成否フラグ
                bool orchestratorDnsRetFlg = false; // オーケストレーターのDNS解決成否フラグ
                bool isoServDnsRetFlg = false; // ISOサーバーのDNS解決成否フラグ
                // Stays empty unless the NTP DNS test succeeds, in which case it holds the
                // configured NTP host name passed on to the time-sync test.
                string ntpServer = ""; // 名前解決したNTPサーバーのIPアドレス文字列
                // Parsed before the log is started, so a missing or non-numeric
                // HttpRequestWaitTime setting throws here, no log file is written, and
                // btnExec_Click reports an abnormal end.
                int requestWaitTime = System.Int32.Parse(ConfigurationManager.AppSettings["HttpRequestWaitTime"]);

                // 集計情報：OK件数、NG件数、判定不能件数
                int okCount = 0;
                // The three counters are passed by ref to every test method and handed by value to
                // endLogOutput for the summary lines.
                int ngCount = 0;
                int hanteiHunouCount = 0;

                // ログの出力開始
                startLogOutput(logDir, logFilePath);

                // 【デフォルトゲートウェイ】
                testDefaultGateWay(logFilePath, ref okCount, ref ngCount, ref hanteiHunouCount);
                // Each result label is refreshed right after its test so the verdict appears while
                // the next test is still running.
                this.lblResultDgw.Refresh();

                // 【インターネット接続】
                testInternetConnect(logFilePath, ref okCount, ref ngCount, ref hanteiHunouCount);
                this.lblResultIns.Refresh();

                // 【DNS（ZTPサーバー）】
                testDnsZtpServer(logFilePath, ref okCount, ref ngCount, ref hanteiHunouCount, ref ztpServDnsRetFlg);
                // ztpServDnsRetFlg now gates testHttpsZtpServer further down.
                this.lblResultDnsZtp.Refresh();

                // 【DNS（オーケストレーター】
                testDnsOrchestrator(logFilePath, ref okCount, ref ngCount, ref hanteiHunouCount,
                    ref orchestratorDnsRetFlg);
                // orchestratorDnsRetFlg now gates testHttpOrchestrator.
                this.lblResultDnsOrchestrator.Refresh();

                // 【DNS（STUN)】
                testDnsSTUNServer(logFilePath, ref okCount, ref ngCount, ref hanteiHunouCount, ref stunServDnsRetFlg);
                // stunServDnsRetFlg now gates testStun.
                this.lblResultDnsStun.Refresh();

                // 【DNS（NTP）】
                testDnsNtpServer(logFilePath, ref okCount, ref ngCount, ref hanteiHunouCount, ref ntpServer,
                    ref ntpServDnsRetFlg);
                // Both ntpServer and ntpServDnsRetFlg come back from this call and are passed by
                // value to testNtpTimeSync.
                this.lblResultDnsNtp.Refresh();

                // 【DNS（ISO）】
                testDnsIsoServer(logFilePath, ref okCount, ref ngCount, ref hanteiHunouCount, ref isoServDnsRetFlg);
                // isoServDnsRetFlg now gates testHttpsIsoServer.
                this.lblResultDnsIso.Refresh();

                // 【NTP（時刻同期）】
                testNtpTimeSync(logFilePath, ref okCount, ref ngCount, ref hanteiHunouCount, ntpServer,
                    ntpServDnsRetFlg);
                // Skipped as NG when the NTP DNS test did not return OK.
                this.lblResultNtpTimeSync.Refresh();

                // 【STUN】
                testStun(logFilePath, ref okCount, ref ngCount, ref hanteiHunouCount, stunServDnsRetFlg);
                this.lblResultStun.Refresh();

                // 【WAN側MTU】
                testWanMtu(logFilePath, ref okCount, ref ngCount, ref hanteiHunouCount);
                // This test does not depend on any DNS flag and always runs.
                this.lblResultWanMtu.Refresh();

                // 【HTTP（オーケストレーター）】
                testHttpOrchestrator(logFilePath, ref okCount, ref ngCount, ref hanteiHunouCount, requestWaitTime,
                    orchestratorDnsRetFlg);
                // The three HTTP/HTTPS tests share the same requestWaitTime value read at the
                // start of this method.
                this.lblResultHttpOrchestrator.Refresh();

                // 【HTTPS（ZTPサーバー）】
                testHttpsZtpServer(logFilePath, ref okCount, ref ngCount, ref hanteiHunouCount, requestWaitTime,
                    ztpServDnsRetFlg);
                this.lblResultHttpsZtp.Refresh();

                // 【HTTPS（ISOサーバー）】
                testHttpsIsoServer(logFilePath, ref okCount, ref ngCount, ref hanteiHunouCount, requestWaitTime,
                    isoServDnsRetFlg);
                this.lblResultHttpsIso.Refresh();

                // ログ終了
                endLogOutput(logFilePath, okCount, ngCount, hanteiHunouCount);
            }
            catch (Exception ex)
            {
                // The exception goes on to btnExec_Click, and endLogOutput is not reached, so the
                // log then has no end time or totals.
                throw ex;
            }
        }

        // ログ出力の開始
        private void startLogOutput(string logFileDirectory, string logFilePath)
        {
            // Declared outside the try as null, so the finally block can close only what was
            // actually opened.
            FileStream fs = null;
            StreamWriter sw = null;

            try
            {
                // アプリバージョン
                string appVersion = System.Configuration.ConfigurationManager.AppSettings["Version"];

                // ipconfig /all
                Process p = new Process();
                // Captures the full ipconfig /all output without showing a console window;
                // UseShellExecute must be false for RedirectStandardOutput to work.
                p.StartInfo.FileName = "ipconfig";
                p.StartInfo.Arguments = "/all";
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                p.Start();
                // ReadToEnd blocks until the ipconfig process closes its output, so the process
                // has finished writing before Close and Dispose run.
                string ipconfigAll = p.StandardOutput.ReadToEnd();
                // Collapses each \r\r\n sequence in the captured text into a single \n before it
                // is written to the log.
                ipconfigAll = ipconfigAll.Replace("\r\r\n", "\n");
                p.Close();
                p.Dispose();

                // ログディレクトリ作成
                if (!Directory.Exists(logFileDirectory))
                {
                    // The log directory is created on first use; the later Util.logFileOutput
                    // calls and endLogOutput rely on this method having run first.
                    Directory.CreateDirectory(logFileDirectory);
                }

                // ログファイルを作成する
                fs = new FileStream(
                    logFilePath,
                    System.IO.FileMode.Create,
                    System.IO.FileAccess.Write,
                    System.IO.FileShare.Read
                );
                // The header is written in Shift_JIS; endLogOutput appends with the same encoding,
                // so the summary lines match the header.
                sw = new StreamWriter(fs, Encoding.GetEncoding("Shift_JIS"));

                // 開始の印
                sw.WriteLine("開始日時：" + System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                sw.WriteLine("Version：" + appVersion);
                // The header records the start time, the Version setting from the config file and
                // the machine's network configuration.
                sw.WriteLine("ipconfig /all：\n" + ipconfigAll);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closing the writer before the stream flushes its buffered text into the file;
                // the stream's own Close then releases the file handle.
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                }

                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }
            }
        }

        // ログ出力の終了
        private void endLogOutput(string logFilePath, int okCount, int ngCount, int hanteiHunouCount)
        {
            // Appends the end time and the three totals to the log that startLogOutput created.
            FileStream fs = null;
            StreamWriter sw = null;

            try
            {
                // FileMode.Append opens the existing file and positions at its end, and
                // FileShare.Read lets other readers open the log while it is being written.
                fs = new FileStream(
                    logFilePath,
                    System.IO.FileMode.Append,
                    System.IO.FileAccess.Write,
                    System.IO.FileShare.Read
                );
                sw = new StreamWriter(fs, Encoding.GetEncoding("Shift_JIS"));

                // 終了の印
                sw.WriteLine("終了日時：" + System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                // Each total is labelled with the same resource verdict text shown on screen. For
                // example, a run with 10 OK, 2 NG and 1 判定不能 writes three lines whose counts add
                // up to 13.
                sw.WriteLine(Properties.Resources.TEST_RESULT_OK + "件数：" + okCount);
                sw.WriteLine(Properties.Resources.TEST_RESULT_NG + "件数：" + ngCount);
                sw.WriteLine(Properties.Resources.TEST_RESULT_HANTEI_HUNOU + "件数：" + hanteiHunouCount);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                }

                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }
            }
        }

        // 【デフォルトゲートウェイ】
        private void testDefaultGateWay(string logFilePath, ref int okCount, ref int ngCount, ref int hanteiHunouCount)
        {
            // Finds the default gateway through Util and pings it once. Having no gateway at all
            // counts as NG rather than 判定不能.
            try
            {
                // The guide line names the test being run; Refresh paints it at once because the
                // UI thread is busy.
                this.lblGuide.Text = Properties.Resources.TEST_NAME_01_DEFAULT_GATE_WAY
                                     + Properties.Resources.TEST_START_STRING;
                this.lblGuide.Refresh();

                // Util.getDefaultGateWay returns the address as a string; a null or empty value
                // means no gateway was found.
                string dgw = Util.getDefaultGateWay();

                // This branch writes its own log line because no ping is run and so nothing else
                // records the reason.
                if (string.IsNullOrEmpty(dgw))
                {
                    this.lblResultDgw.ForeColor = Color.Red;
                    this.lblResultDgw.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_01_DEFAULT_GATE_WAY,
                        Properties.Resources.TEST_RESULT_NG,
                        "",
                        Properties.Resources.DEFAULT_GATEWAY_NOTHING
                    );

                    return;
                }

                // The final argument 1 is passed to pingExecSimple; only testResult.Ok counts as
                // OK, and any other result is NG here.
                if (Util.pingExecSimple(logFilePath, Properties.Resources.TEST_NAME_01_DEFAULT_GATE_WAY, dgw, 1) ==
                    testResult.Ok)
                {
                    this.lblResultDgw.ForeColor = Color.Black;
                    this.lblResultDgw.Text = Properties.Resources.TEST_RESULT_OK;
                    okCount++;
                }
                else
                {
                    this.lblResultDgw.ForeColor = Color.Red;
                    this.lblResultDgw.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;
                }
            }
            catch (Exception ex)
            {
                // The nested try with an empty catch makes sure that a failure while logging the
                // error cannot leave this method and abort the remaining tests.
                try
                {
                    this.lblResultDgw.ForeColor = Color.Red;
                    this.lblResultDgw.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_01_DEFAULT_GATE_WAY,
                        Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                        "",
                        ex.Message
                    );
                }
                catch
                {
                }
            }
        }

        // 【インターネット接続】
        private void testInternetConnect(string logFilePath, ref int okCount, ref int ngCount, ref int hanteiHunouCount)
        {
            // Pings the configured InternetAddress and records OK or NG; exceptions become 判定不能.
            try
            {
                this.lblGuide.Text = Properties.Resources.TEST_NAME_02_INTERNET_CONNECT
                                     + Properties.Resources.TEST_START_STRING;
                this.lblGuide.Refresh();

                // A missing InternetAddress setting yields null, which is passed on to
                // pingExecSimple as is.
                string internetAddress = ConfigurationManager.AppSettings["InternetAddress"];

                // This test passes 4 as the final argument, where the gateway test passes 1.
                if (Util.pingExecSimple(logFilePath, Properties.Resources.TEST_NAME_02_INTERNET_CONNECT, internetAddress, 4) ==
                    testResult.Ok)
                {
                    this.lblResultIns.ForeColor = Color.Black;
                    this.lblResultIns.Text = Properties.Resources.TEST_RESULT_OK;
                    okCount++;
                }
                else
                {
                    this.lblResultIns.ForeColor = Color.Red;
                    this.lblResultIns.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;
                }
            }
            catch (Exception ex)
            {
                // Same guarded error path as the gateway test: the label and the 判定不能 count are
                // updated before the logging call that could throw.
                try
                {
                    this.lblResultIns.ForeColor = Color.Red;
                    this.lblResultIns.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_02_INTERNET_CONNECT,
                        Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                        "",
                        ex.Message
                    );
                }
                catch
                {
                }
            }
        }

        // 【DNS（ZTPサーバー）】
        private void testDnsZtpServer(string logFilePath, ref int okCount, ref int ngCount, ref int hanteiHunouCount,
            ref bool ztpServDnsRetFlg)
        {
            // Resolves the configured ZTP host through Util.dnsExec and reports success to
            // execTest through ztpServDnsRetFlg.
            try
            {
                this.lblGuide.Text = Properties.Resources.TEST_NAME_03_DNS_ZTP + Properties.Resources.TEST_START_STRING;
                this.lblGuide.Refresh();

                // Only the DnsZtpServer setting is looked up here; the HTTPS test later uses the
                // separate HttpsZtpServerUrl setting.
                string ztpServer = ConfigurationManager.AppSettings["DnsZtpServer"];

                if (Util.dnsExec(logFilePath, Properties.Resources.TEST_NAME_03_DNS_ZTP, ztpServer) == testResult.Ok)
                {
                    this.lblResultDnsZtp.ForeColor = Color.Black;
                    this.lblResultDnsZtp.Text = Properties.Resources.TEST_RESULT_OK;
                    okCount++;
                    // Success is recorded only on testResult.Ok; every other outcome leaves the
                    // flag false, which makes testHttpsZtpServer skip.
                    ztpServDnsRetFlg = true;
                }
                else
                {
                    this.lblResultDnsZtp.ForeColor = Color.Red;
                    this.lblResultDnsZtp.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;
                    ztpServDnsRetFlg = false;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    this.lblResultDnsZtp.ForeColor = Color.Red;
                    this.lblResultDnsZtp.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;
                    // The flag is cleared in the error path too, so an exception also causes the
                    // dependent HTTPS test to be skipped.
                    ztpServDnsRetFlg = false;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_03_DNS_ZTP,
                        Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                        "",
                        ex.Message
                    );
                }
                catch
                {
                }
            }
        }

        // 【DNS（オーケストレーター】
        private void testDnsOrchestrator(string logFilePath, ref int okCount, ref int ngCount, ref int hanteiHunouCount,
            ref bool orchestratorDnsRetFlg)
        {
            // Resolves the configured orchestrator host and reports success through
            // orchestratorDnsRetFlg, which gates testHttpOrchestrator.
            try
            {
                this.lblGuide.Text = Properties.Resources.TEST_NAME_04_DNS_ORCHESTRATOR
                                     + Properties.Resources.TEST_START_STRING;
                this.lblGuide.Refresh();

                string orchestrator = ConfigurationManager.AppSettings["DnsOrchestrator"];

                if (Util.dnsExec(logFilePath, Properties.Resources.TEST_NAME_04_DNS_ORCHESTRATOR, orchestrator) ==
                    testResult.Ok)
                {
                    this.lblResultDnsOrchestrator.ForeColor = Color.Black;
                    this.lblResultDnsOrchestrator.Text = Properties.Resources.TEST_RESULT_OK;
                    okCount++;
                    // Only an OK result sets the flag; NG and exceptions both leave it false.
                    orchestratorDnsRetFlg = true;
                }
                else
                {
                    this.lblResultDnsOrchestrator.ForeColor = Color.Red;
                    this.lblResultDnsOrchestrator.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;
                    orchestratorDnsRetFlg = false;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    this.lblResultDnsOrchestrator.ForeColor = Color.Red;
                    this.lblResultDnsOrchestrator.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;
                    orchestratorDnsRetFlg = false;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_04_DNS_ORCHESTRATOR,
                        Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                        "",
                        ex.Message
                    );
                }
                catch
                {
                }
            }
        }

        // 【DNS（STUN)】
        private void testDnsSTUNServer(string logFilePath, ref int okCount, ref int ngCount, ref int hanteiHunouCount,
            ref bool stunServDnsRetFlg)
        {
            // Resolves the STUN host named in DnsStunServer and reports the outcome through
            // stunServDnsRetFlg.
            try
            {
                this.lblGuide.Text = Properties.Resources.TEST_NAME_05_DNS_STUN
                                     + Properties.Resources.TEST_START_STRING;
                this.lblGuide.Refresh();

                // testStun reads the same DnsStunServer key as the first STUN server address, so
                // this test checks the name that testStun later contacts.
                string stunServer = ConfigurationManager.AppSettings["DnsStunServer"];

                if (Util.dnsExec(logFilePath, Properties.Resources.TEST_NAME_05_DNS_STUN, stunServer) ==
                    testResult.Ok)
                {
                    this.lblResultDnsStun.ForeColor = Color.Black;
                    this.lblResultDnsStun.Text = Properties.Resources.TEST_RESULT_OK;
                    okCount++;
                    stunServDnsRetFlg = true;
                }
                else
                {
                    this.lblResultDnsStun.ForeColor = Color.Red;
                    this.lblResultDnsStun.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;
                    stunServDnsRetFlg = false;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    this.lblResultDnsStun.ForeColor = Color.Red;
                    this.lblResultDnsStun.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;
                    stunServDnsRetFlg = false;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_05_DNS_STUN,
                        Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                        "",
                        ex.Message
                    );
                }
                catch
                {
                }
            }
        }

        // 【DNS（NTP）】
        private void testDnsNtpServer(string logFilePath, ref int okCount, ref int ngCount, ref int hanteiHunouCount,
            ref string ntpServer, ref bool ntpServDnsRetFlg)
        {
            // Resolves the first configured NTP host and, on success, returns that name through
            // ntpServer for the time-sync test.
            try
            {
                this.lblGuide.Text = Properties.Resources.TEST_NAME_06_DNS_NTP
                                     + Properties.Resources.TEST_START_STRING;
                this.lblGuide.Refresh();

                // Only DnsNtpServer1 is read; the resolved name itself is not returned, only the
                // configured host name.
                string ntpServerName = ConfigurationManager.AppSettings["DnsNtpServer1"];

                if (Util.dnsExec(logFilePath, Properties.Resources.TEST_NAME_06_DNS_NTP, ntpServerName) ==
                    testResult.Ok)
                {
                    this.lblResultDnsNtp.ForeColor = Color.Black;
                    this.lblResultDnsNtp.Text = Properties.Resources.TEST_RESULT_OK;
                    okCount++;
                    // ntpServer is assigned only here, so after an NG or an exception it keeps the
                    // empty string execTest gave it.
                    ntpServer = ntpServerName;
                    ntpServDnsRetFlg = true;
                }
                else
                {
                    this.lblResultDnsNtp.ForeColor = Color.Red;
                    this.lblResultDnsNtp.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;
                    // On NG the flag is false, and testNtpTimeSync skips without ever reading
                    // ntpServer.
                    ntpServDnsRetFlg = false;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    this.lblResultDnsNtp.ForeColor = Color.Red;
                    this.lblResultDnsNtp.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;
                    ntpServDnsRetFlg = false;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_06_DNS_NTP,
                        Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                        "",
                        ex.Message
                    );
                }
                catch
                {
                }
            }
        }

        // 【DNS（ISO）】
        private void testDnsIsoServer(string logFilePath, ref int okCount, ref int ngCount, ref int hanteiHunouCount,
            ref bool isoServDnsRetFlg)
        {
            // Resolves the configured ISO host and reports success through isoServDnsRetFlg, which
            // gates testHttpsIsoServer.
            try
            {
                this.lblGuide.Text = Properties.Resources.TEST_NAME_07_DNS_ISO
                                     + Properties.Resources.TEST_START_STRING;
                this.lblGuide.Refresh();

                string isoServer = ConfigurationManager.AppSettings["DnsIsoServer"];
                // Same OK-only rule as the other DNS tests: anything but testResult.Ok is counted
                // as NG.
                if (Util.dnsExec(logFilePath, Properties.Resources.TEST_NAME_07_DNS_ISO, isoServer) ==
                    testResult.Ok)
                {
                    this.lblResultDnsIso.ForeColor = Color.Black;
                    this.lblResultDnsIso.Text = Properties.Resources.TEST_RESULT_OK;
                    okCount++;
                    isoServDnsRetFlg = true;
                }
                else
                {
                    this.lblResultDnsIso.ForeColor = Color.Red;
                    this.lblResultDnsIso.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;
                    isoServDnsRetFlg = false;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    this.lblResultDnsIso.ForeColor = Color.Red;
                    this.lblResultDnsIso.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;
                    isoServDnsRetFlg = false;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_07_DNS_ISO,
                        Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                        "",
                        ex.Message
                    );
                }
                catch
                {
                }
            }
        }

        // 【NTP（時刻同期）】
        private void testNtpTimeSync(string logFilePath, ref int okCount, ref int ngCount, ref int hanteiHunouCount,
            string ntpServer, bool ntpServDnsRetFlg)
        {
            // Queries the NTP server with w32tm /monitor and judges the result by scanning the
            // captured output for known error strings.
            try
            {
                this.lblGuide.Text = Properties.Resources.TEST_NAME_08_NTP_TIME_SYNC
                                     + Properties.Resources.TEST_START_STRING;
                this.lblGuide.Refresh();

                // 【DNS（NTP）】でエラーがあった場合に試験をスキップする
                if (!ntpServDnsRetFlg)
                {
                    // A skipped run counts as NG, not 判定不能, and the log line carries 未実行 in place
                    // of a command.
                    this.lblResultNtpTimeSync.ForeColor = Color.Red;
                    this.lblResultNtpTimeSync.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_08_NTP_TIME_SYNC,
                        Properties.Resources.TEST_RESULT_NG,
                        "未実行",
                        Properties.Resources.NTP_TIME_SYNC_SKIP
                    );

                    return;
                }

                // コマンド引数に渡すサーバー名はホスト名またはIPアドレスに限る
                if (!string.IsNullOrEmpty(ntpServer) && Uri.CheckHostName(ntpServer) == UriHostNameType.Unknown)
                {
                    // Uri.CheckHostName returns Unknown for text that is not a DNS name or an
                    // IPv4/IPv6 address, such as a name containing a space. The exception is
                    // caught below and recorded as 判定不能, so no command line is built from such a
                    // value. An empty name skips this check.
                    throw new ArgumentException("不正なNTPサーバー名：" + ntpServer);
                }

                // 【NTP：時刻同期】実施
                Process p = new Process();
                // w32tm runs hidden with its standard output redirected, the same way
                // startLogOutput runs ipconfig.
                p.StartInfo.FileName = "w32tm";
                // For a server name ntp.example the argument string becomes /monitor
                // /computers:ntp.example.
                p.StartInfo.Arguments = "/monitor" + " /computers:" + ntpServer;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                p.Start();
                // ReadToEnd waits for w32tm to finish, so a slow or unreachable server keeps the
                // UI thread blocked for as long as w32tm takes.
                string str = p.StandardOutput.ReadToEnd();
                str = str.Replace("\r\r\n", "\n");
                p.Close();
                p.Dispose();

                // The verdict is a plain substring test: if the output contains any of these Const
                // error strings the result is NG. Output containing none of them, including empty
                // output, is judged OK.
                if (str.Contains(Const.NTP_TIME_SYNC_RESULT_ERROR_TIMEOUT)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEINTR)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEACCES)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEFAULT)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEINVAL)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEMFILE)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEWOULDBLOCK)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEINPROGRESS)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEALREADY)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAENOTSOCK)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEDESTADDRREQ)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEMSGSIZE)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEPROTOTYPE)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAENOPROTOOPT)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEPROTONOSUPPORT)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAESOCKTNOSUPPORT)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEOPNOTSUPP)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEPFNOSUPPORT)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEAFNOSUPPORT)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEADDRINUSE)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEADDRNOTAVAIL)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAENETDOWN)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAENETUNREACH)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAENETRESET)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAECONNABORTED)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAECONNRESET)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAENOBUFS)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEISCONN)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAENOTCONN)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAESHUTDOWN)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAETIMEDOUT)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAECONNREFUSED)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEHOSTDOWN)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEHOSTUNREACH)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEPROCLIM)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSASYSNOTREADY)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAVERNOTSUPPORTED)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSANOTINITIALISED)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAEDISCON)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSATYPE_NOT_FOUND)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAHOST_NOT_FOUND)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSATRY_AGAIN)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSANO_RECOVERY)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSANO_DATA)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSA_INVALID_HANDLE)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSA_INVALID_PARAMETER)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSA_IO_INCOMPLETE)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSA_IO_PENDING)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSA_NOT_ENOUGH_MEMORY)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSA_OPERATION_ABORTED)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAINVALIDPROCTABLE)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAINVALIDPROVIDER)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSAPROVIDERFAILEDINIT)
                    || str.Contains(Const.NTP_TIME_SYNC_RESULT_WSASYSCALLFAILURE))
                {
                    this.lblResultNtpTimeSync.ForeColor = Color.Red;
                    this.lblResultNtpTimeSync.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;

                    // Both NG and OK log the full command line and the whole w32tm output, so the
                    // log shows what the verdict was based on.
                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_08_NTP_TIME_SYNC,
                        Properties.Resources.TEST_RESULT_NG,
                        "w32tm /monitor" + " /computers:" + ntpServer,
                        str
                    );
                }
                else
                {
                    this.lblResultNtpTimeSync.ForeColor = Color.Black;
                    this.lblResultNtpTimeSync.Text = Properties.Resources.TEST_RESULT_OK;
                    okCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_08_NTP_TIME_SYNC,
                        Properties.Resources.TEST_RESULT_OK,
                        "w32tm /monitor" + " /computers:" + ntpServer,
                        str
                    );
                }
            }
            catch (Exception ex)
            {
                // Errors from starting w32tm or from the host name check land here and count as
                // 判定不能.
                try
                {
                    this.lblResultNtpTimeSync.ForeColor = Color.Red;
                    this.lblResultNtpTimeSync.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_08_NTP_TIME_SYNC,
                        Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                        "",
                        ex.Message
                    );
                }
                catch
                {
                }
            }
        }

        // 【STUN】
        private void testStun(string logFilePath, ref int okCount, ref int ngCount, ref int hanteiHunouCount,
            bool stunServDnsRetFlg)
        {
            // Runs the STUN check against two configured servers through Util.stunExec, skipping
            // as NG when the STUN DNS test failed.
            try
            {
                this.lblGuide.Text = Properties.Resources.TEST_NAME_09_STUN + Properties.Resources.TEST_START_STRING;
                this.lblGuide.Refresh();

                // 【DNS（STUN)】でエラーがあった場合に試験をスキップする
                if (!stunServDnsRetFlg)
                {
                    // The skip writes its own log line with STUN_SKIP as the detail, since
                    // stunExec is never called.
                    this.lblResultStun.ForeColor = Color.Red;
                    this.lblResultStun.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_09_STUN,
                        Properties.Resources.TEST_RESULT_NG,
                        "未実行",
                        Properties.Resources.STUN_SKIP
                    );

                    return;
                }

                // The first server uses the DnsStunServer name checked by the STUN DNS test, with
                // the port from StunPort.
                StunServer stun1 = new StunServer()
                {
                    Address = ConfigurationManager.AppSettings["DnsStunServer"],
                    Port = System.Int32.Parse(ConfigurationManager.AppSettings["StunPort"])
                };
                // The second server comes from StunServer2 and StunPort2 and is not covered by any
                // DNS test here. A non-numeric port makes Int32.Parse throw, and the result is
                // recorded as 判定不能.
                StunServer stun2 = new StunServer()
                {
                    Address = ConfigurationManager.AppSettings["StunServer2"],
                    Port = System.Int32.Parse(ConfigurationManager.AppSettings["StunPort2"])
                };

                // Only testResult.Ok counts as OK; every other value returned by stunExec is NG.
                if (Util.stunExec(logFilePath, Properties.Resources.TEST_NAME_09_STUN, stun1, stun2) ==
                    testResult.Ok)
                {
                    this.lblResultStun.ForeColor = Color.Black;
                    this.lblResultStun.Text = Properties.Resources.TEST_RESULT_OK;
                    okCount++;
                }
                else
                {
                    this.lblResultStun.ForeColor = Color.Red;
                    this.lblResultStun.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;
                }
            }
            catch (Exception ex)
            {
                // The catch records 判定不能 for any exception, including a missing or bad port
                // setting.
                try
                {
                    this.lblResultStun.ForeColor = Color.Red;
                    this.lblResultStun.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_09_STUN,
                        Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                        "",
                        ex.Message
                    );
                }
                catch
                {
                }
            }
        }

        // 【WAN側MTU】
        private void testWanMtu(string logFilePath, ref int okCount, ref int ngCount, ref int hanteiHunouCount)
        {
            // Sends one ping with the don't-fragment option at a configured size to check that the
            // WAN path carries packets of that size.
            try
            {
                this.lblGuide.Text = Properties.Resources.TEST_NAME_10_WAN_MTU + Properties.Resources.TEST_START_STRING;
                this.lblGuide.Refresh();

                // All three settings are read as strings and the two numeric ones are parsed
                // inside the call below, so a bad value throws and ends in the catch as 判定不能.
                string wanMtuAddress = ConfigurationManager.AppSettings["WanMtuAddress"];
                string wanMtuSendSize = ConfigurationManager.AppSettings["WanMtuSendSize"];
                string wanMtuTimeout = ConfigurationManager.AppSettings["WanMtuTimeout"];

                // The arguments are the address, a count of 1, the send size and the timeout, each
                // taken from configuration.
                testResult result = Util.pingExecDontFragment(
                    logFilePath,
                    Properties.Resources.TEST_NAME_10_WAN_MTU,
                    wanMtuAddress,
                    1,
                    System.Int32.Parse(wanMtuSendSize),
                    System.Int32.Parse(wanMtuTimeout)
                );

                // Unlike the ping-based tests, this one maps the result three ways: Ok to OK, Ng
                // to NG, and any other testResult value to 判定不能.
                if (result == testResult.Ok)
                {
                    this.lblResultWanMtu.ForeColor = Color.Black;
                    this.lblResultWanMtu.Text = Properties.Resources.TEST_RESULT_OK;
                    okCount++;
                }
                else if (result == testResult.Ng)
                {
                    this.lblResultWanMtu.ForeColor = Color.Red;
                    this.lblResultWanMtu.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;
                }
                else
                {
                    // This branch writes no log line of its own; any record of the undetermined
                    // result comes from pingExecDontFragment.
                    this.lblResultWanMtu.ForeColor = Color.Red;
                    this.lblResultWanMtu.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are counted as 判定不能 just like a non-Ok, non-Ng result, but this path
                // also writes the exception message to the log.
                try
                {
                    this.lblResultWanMtu.ForeColor = Color.Red;
                    this.lblResultWanMtu.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_10_WAN_MTU,
                        Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                        "",
                        ex.Message
                    );
                }
                catch
                {
                }
            }
        }

        // 【HTTP（オーケストレーター）】
        private void testHttpOrchestrator(
            string logFilePath,
            ref int okCount,
            ref int ngCount,
            ref int hanteiHunouCount,
            int requestWaitTime,
            bool orchestratorDnsRetFlg
        )
        {
            // Requests the orchestrator URL through Util.curlExec with the shared wait time,
            // unless the orchestrator DNS test failed.
            try
            {
                this.lblGuide.Text = Properties.Resources.TEST_NAME_11_HTTP_ORCHESTRATOR
                                     + Properties.Resources.TEST_START_STRING;
                this.lblGuide.Refresh();

                // 【DNS（オーケストレーター）】でエラーがあった場合に試験をスキップする
                if (!orchestratorDnsRetFlg)
                {
                    // Skipping counts as NG and logs ORCHESTRATOR_SKIP with 未実行, so the totals
                    // still cover all thirteen items.
                    this.lblResultHttpOrchestrator.ForeColor = Color.Red;
                    this.lblResultHttpOrchestrator.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_11_HTTP_ORCHESTRATOR,
                        Properties.Resources.TEST_RESULT_NG,
                        "未実行",
                        Properties.Resources.ORCHESTRATOR_SKIP
                    );

                    return;
                }

                // The URL comes from HttpOrchestratorUrl, a different key from the DnsOrchestrator
                // host that gated this test.
                string orchestrator = ConfigurationManager.AppSettings["HttpOrchestratorUrl"];

                // requestWaitTime is the HttpRequestWaitTime value parsed once in execTest and
                // passed unchanged to each HTTP/HTTPS test.
                testResult result = Util.curlExec(
                    logFilePath,
                    Properties.Resources.TEST_NAME_11_HTTP_ORCHESTRATOR,
                    orchestrator,
                    requestWaitTime
                );

                if (result == testResult.Ok)
                {
                    this.lblResultHttpOrchestrator.ForeColor = Color.Black;
                    this.lblResultHttpOrchestrator.Text = Properties.Resources.TEST_RESULT_OK;
                    okCount++;
                }
                else if (result == testResult.Ng)
                {
                    this.lblResultHttpOrchestrator.ForeColor = Color.Red;
                    this.lblResultHttpOrchestrator.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;
                }
                else
                {
                    // Any result other than Ok or Ng counts as 判定不能 with no extra log line from
                    // this method.
                    this.lblResultHttpOrchestrator.ForeColor = Color.Red;
                    this.lblResultHttpOrchestrator.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;
                }
            }
            catch (Exception ex)
            {
                // The guarded catch keeps a logging failure from escaping and stopping the HTTPS
                // tests that follow.
                try
                {
                    this.lblResultHttpOrchestrator.ForeColor = Color.Red;
                    this.lblResultHttpOrchestrator.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_11_HTTP_ORCHESTRATOR,
                        Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                        "",
                        ex.Message
                    );
                }
                catch
                {
                }
            }
        }

        // 【HTTPS（ZTPサーバー）】
        private void testHttpsZtpServer(
            string logFilePath,
            ref int okCount,
            ref int ngCount,
            ref int hanteiHunouCount,
            int requestWaitTime,
            bool ztpServDnsRetFlg
        )
        {
            // Requests the HTTPS ZTP URL through Util.curlExec, unless the ZTP DNS test did not
            // return OK.
            try
            {
                this.lblGuide.Text = Properties.Resources.TEST_NAME_12_HTTPS_ZTP
                                     + Properties.Resources.TEST_START_STRING;
                this.lblGuide.Refresh();

                // 【DNS（ZTPサーバー）】でエラーがあった場合に試験をスキップする
                if (!ztpServDnsRetFlg)
                {
                    // The skip is counted as NG and logged with ZTP_SKIP as the detail.
                    this.lblResultHttpsZtp.ForeColor = Color.Red;
                    this.lblResultHttpsZtp.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_12_HTTPS_ZTP,
                        Properties.Resources.TEST_RESULT_NG,
                        "未実行",
                        Properties.Resources.ZTP_SKIP
                    );

                    return;
                }

                // The URL setting HttpsZtpServerUrl is separate from the DnsZtpServer name
                // resolved earlier; the two should refer to the same host for the gate to mean
                // anything.
                string ztpServer = ConfigurationManager.AppSettings["HttpsZtpServerUrl"];

                testResult result = Util.curlExec(
                    logFilePath,
                    Properties.Resources.TEST_NAME_12_HTTPS_ZTP,
                    ztpServer,
                    requestWaitTime
                );

                if (result == testResult.Ok)
                {
                    this.lblResultHttpsZtp.ForeColor = Color.Black;
                    this.lblResultHttpsZtp.Text = Properties.Resources.TEST_RESULT_OK;
                    okCount++;
                }
                else if (result == testResult.Ng)
                {
                    this.lblResultHttpsZtp.ForeColor = Color.Red;
                    this.lblResultHttpsZtp.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;
                }
                else
                {
                    // The three-way mapping is the same as in the orchestrator test.
                    this.lblResultHttpsZtp.ForeColor = Color.Red;
                    this.lblResultHttpsZtp.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    this.lblResultHttpsZtp.ForeColor = Color.Red;
                    this.lblResultHttpsZtp.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_12_HTTPS_ZTP,
                        Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                        "",
                        ex.Message
                    );
                }
                catch
                {
                }
            }
        }

        // 【HTTPS（ISOサーバー）】
        private void testHttpsIsoServer(
            string logFilePath,
            ref int okCount,
            ref int ngCount,
            ref int hanteiHunouCount,
            int requestWaitTime,
            bool isoServDnsRetFlg
        )
        {
            // Requests the ISO server URL through Util.curlExec, unless the ISO DNS test did not
            // return OK; it is the last test before the log summary is written.
            try
            {
                this.lblGuide.Text = Properties.Resources.TEST_NAME_13_HTTPS_ISO
                                     + Properties.Resources.TEST_START_STRING;
                this.lblGuide.Refresh();

                // 【DNS（ISOサーバー）】でエラーがあった場合に試験をスキップする
                if (!isoServDnsRetFlg)
                {
                    // The skip is counted as NG and logged with ISO_SKIP and 未実行.
                    this.lblResultHttpsIso.ForeColor = Color.Red;
                    this.lblResultHttpsIso.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_13_HTTPS_ISO,
                        Properties.Resources.TEST_RESULT_NG,
                        "未実行",
                        Properties.Resources.ISO_SKIP
                    );

                    return;
                }

                // HttpsIsoServerUrl is read only here; a missing key yields null, which is passed
                // on to curlExec.
                string isoServer = ConfigurationManager.AppSettings["HttpsIsoServerUrl"];

                testResult result = Util.curlExec(
                    logFilePath,
                    Properties.Resources.TEST_NAME_13_HTTPS_ISO,
                    isoServer,
                    requestWaitTime
                );

                if (result == testResult.Ok)
                {
                    this.lblResultHttpsIso.ForeColor = Color.Black;
                    this.lblResultHttpsIso.Text = Properties.Resources.TEST_RESULT_OK;
                    okCount++;
                }
                else if (result == testResult.Ng)
                {
                    this.lblResultHttpsIso.ForeColor = Color.Red;
                    this.lblResultHttpsIso.Text = Properties.Resources.TEST_RESULT_NG;
                    ngCount++;
                }
                else
                {
                    // As in the other HTTP/HTTPS tests, a result that is neither Ok nor Ng counts
                    // as 判定不能.
                    this.lblResultHttpsIso.ForeColor = Color.Red;
                    this.lblResultHttpsIso.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;
                }
            }
            catch (Exception ex)
            {
                // After this method returns, execTest refreshes the label and writes the totals
                // with endLogOutput.
                try
                {
                    this.lblResultHttpsIso.ForeColor = Color.Red;
                    this.lblResultHttpsIso.Text = Properties.Resources.TEST_RESULT_HANTEI_HUNOU;
                    hanteiHunouCount++;

                    Util.logFileOutput(
                        logFilePath,
                        Properties.Resources.TEST_NAME_13_HTTPS_ISO,
                        Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                        "",
                        ex.Message
                    );
                }
                catch
                {
                }
            }
        }
    }
}
