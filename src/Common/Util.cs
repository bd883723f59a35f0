/*
 * Runs the network checks of the test tool and writes each outcome to a Shift_JIS text log. Each
 * check (simple ping, don't-fragment ping, DNS lookup, STUN, curl) performs its probe, calls
 * logFileOutput once per observation with an OK, NG or undeterminable label taken from the
 * resources, and returns the matching testResult. getDefaultGateWay returns the first usable IPv4
 * gateway as text instead of logging. Exceptions that a method does not handle itself are thrown
 * on to the caller. The log is opened in append mode on every call, so records pile up across
 * checks and runs.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace test_tool_ztp.Common
{
    /// <summary>
    /// Stateless: every member is static and there are no fields, so the methods can be called in
    /// any order and the only effect they share is the log file.
    /// </summary>
    class Util
    {
        /// <summary>
        /// 引数値を「テストログ」に出力する。
        /// </summary>
        /// <param name="logFilePath">テストログファイルパス</param>
        /// <param name="testName">試験項目</param>
        /// <param name="hanteiResult">判定結果</param>
        /// <param name="execCmd">実行コマンド</param>
        /// <param name="CmdExecResult">コマンド実行結果</param>
        public static void logFileOutput(String logFilePath, String testName, String hanteiResult, String execCmd, String CmdExecResult)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                // Append creates the file if it is missing and writes at its end. FileShare.Read
                // lets other readers open the log meanwhile but makes a second writer fail to open
                // it.
                fs = new FileStream(logFilePath, FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.Read);
                sw = new StreamWriter(fs, Encoding.GetEncoding("Shift_JIS"));
                // The timestamp uses the local clock in a fixed format, for example 2024/01/02
                // 03:04:05.
                sw.WriteLine("処理日時：" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                sw.WriteLine("試験項目：" + testName);
                sw.WriteLine("判定結果：" + hanteiResult);
                sw.WriteLine("実行コマンド：" + execCmd);
                // The extra \n plus WriteLine's own line ending leaves a blank line after each
                // five-line record.
                sw.WriteLine("コマンド実行結果：" + CmdExecResult+"\n");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // sw is closed first so that its buffered text is flushed into fs. If fs were
                // closed first, the flush in sw.Close would write to a closed stream.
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

        ///<summary>
        ///デフォルトゲートウエイを取得する
        ///</summary>
        ///<returns>デフォルトゲートウエイのIPアドレス</returns>
        ///<remarks>
        ///取得できなかったら空文字を返却する
        ///</remarks>
        public static String getDefaultGateWay()
        {
            // Stays empty when no gateway qualifies, which is how callers learn that none was
            // found.
            String address = "";
            try
            {
                System.Net.IPAddress defaultGateway =
                                NetworkInterface.GetAllNetworkInterfaces()
                                                .Where(n => n.OperationalStatus == OperationalStatus.Up)
                                                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                                                .SelectMany(n => n.GetIPProperties()?.GatewayAddresses)
                                                .Select(g => g?.Address)
                                                .Where(a => a != null)
                                                .Where(a => a.AddressFamily == AddressFamily.InterNetwork)
                                                .Where(a => Array.FindIndex(a.GetAddressBytes(), b => b != 0) >= 0)
                                                .FirstOrDefault();
                if (defaultGateway != null)
                {
                    address = defaultGateway.ToString();
                }
                return address;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ping実行を行う
        /// </summary>
        /// <param name="logFilePath">ログファイルパス</param>
        /// <param name="testName">試験名</param>
        /// <param name="address">pingの送信先</param>
        /// <param name="count">pingの送信回数</param>/// <returns>テスト結果</returns>
        public static testResult pingExecSimple(String logFilePath, String testName, String address, int count)
        {
            try
            {
                // Sends count pings one after another and stops at the first failure. A count of 0
                // or less sends nothing and returns Ok.
                for (int i = 0; i < count; i++)
                {
                    System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping();
                    // The address-only overload uses the Ping class's default timeout and payload.
                    PingReply reply = pingSender.Send(address);
                    pingSender.Dispose();
                    // Every success writes its own OK record, so three good replies give three
                    // records.
                    if (reply.Status == IPStatus.Success)
                    {
                        // reply.Options can be null on some successful replies; the TTL is then left
                        // empty.
                        Util.logFileOutput(logFilePath, testName, Properties.Resources.TEST_RESULT_OK, "ping " + address, reply.Status.ToString()
                            + " 時間（ミリ秒）：" + reply.RoundtripTime.ToString() + " TTL：" + (reply.Options == null ? "" : reply.Options.Ttl.ToString()));
                    }
                    else
                    {
                        Util.logFileOutput(logFilePath, testName, Properties.Resources.TEST_RESULT_NG, "ping " + address, reply.Status.ToString());
                        // Any status other than Success, timeouts included, writes one NG record
                        // and ends the run at once.
                        return testResult.Ng;
                    }
                }
                return testResult.Ok;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DontFragmentを設定したping実行を行う
        /// </summary>
        /// <param name="logFilePath">ログファイルパス</param>
        /// <param name="testName">試験名</param>
        /// <param name="address">pingの送信先</param>
        /// <param name="count">pingの送信回数</param>
        /// <param name="sendSize">送信バイト数</param>
        /// <param name="timeout">タイムアウト（ミリ秒）</param>
        /// <returns>テスト結果</returns>
        public static testResult pingExecDontFragment(String logFilePath, String testName, String address, int count, int sendSize, int timeout)
        {
            try
            {
                for (int i = 0; i < count; i++)
                {
                    System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping();
                    // With DontFragment set, a hop that would have to split the packet reports
                    // PacketTooBig instead of fragmenting it.
                    PingOptions options = new PingOptions();
                    options.DontFragment = true;
                    // The payload is sendSize 'A' characters, each one byte in Shift_JIS, so
                    // sendSize is the ICMP data length. Example: 1472 bytes plus 8 for the ICMP
                    // header and 20 for the IPv4 header makes a 1500-byte packet.
                    byte[] buffer = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(new string('A',sendSize));
                    // timeout is in milliseconds and applies to each send separately.
                    PingReply reply = pingSender.Send(address, timeout, buffer, options);
                    pingSender.Dispose();
                    if (reply.Status == IPStatus.Success)
                    {
                        // The command text imitates the Windows ping flags -l, -w and -f for the
                        // log only; no external ping is run.
                        Util.logFileOutput(logFilePath, testName, Properties.Resources.TEST_RESULT_OK,
                            "ping " + address + " -l " + sendSize + " -w " + timeout + " -f", reply.Status.ToString()
                            + " 時間（ミリ秒）：" + reply.RoundtripTime.ToString() + " TTL：" + (reply.Options == null ? "" : reply.Options.Ttl.ToString()));
                    }
                    else
                    {
                        // PacketTooBig means the size did not fit and gives Ng. Any other failure,
                        // such as TimedOut, gives HanteiHunou, because the packet size could not
                        // be judged.
                        if (reply.Status == IPStatus.PacketTooBig)
                        {
                            Util.logFileOutput(logFilePath, testName, Properties.Resources.TEST_RESULT_NG,
                                "ping " + address + " -l " + sendSize + " -w " + timeout + " -f", reply.Status.ToString());
                            return testResult.Ng;
                        }
                        else
                        {
                            Util.logFileOutput(logFilePath, testName, Properties.Resources.TEST_RESULT_HANTEI_HUNOU,
                                "ping " + address + " -l " + sendSize + " -w " + timeout + " -f", reply.Status.ToString());
                            return testResult.HanteiHunou;
                        }
                    }
                }
                return testResult.Ok;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// アドレスを取得
        /// </summary>
        /// <param name="logFilePath">ログファイルパス</param>
        /// <param name="testName">試験名</param>
        /// <param name="hostname">名前解決対象名</param>
        ///<returns>テスト判定</returns>
        public static testResult dnsExec(String logFilePath, String testName, string hostname)
        {
            try
            {
                // アドレスを取得
                ServicePointManager.DnsRefreshTimeout = 0;
                // Only the first returned address goes into the log, even when the host resolves
                // to several.
                IPAddress[] addresses = Dns.GetHostAddresses(hostname);
                Util.logFileOutput(logFilePath, testName, Properties.Resources.TEST_RESULT_OK,
                    "Dns.GetHostAddresses " + hostname, "IPアドレス：" +
                    addresses[0].ToString() );
                return testResult.Ok;
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                // Any socket error, HostNotFound among them, is logged as NG with its error code.
                // When the log cannot be written, the bare catch just below returns NG.
                try
                {
                    Util.logFileOutput(logFilePath, testName, Properties.Resources.TEST_RESULT_NG,
                        "Dns.GetHostAddresses " + hostname, ex.SocketErrorCode.ToString());
                    return testResult.Ng;
                }
                catch
                {
                    return testResult.Ng;
                }
            }
            catch (Exception ex)
            {
                // Errors that are not socket errors, for example a null hostname, go on to the
                // caller instead of being logged.
                throw ex;
            }
        }

        /// <summary>
        /// stun実行を行う
        /// </summary>
        /// <param name="logFilePath">ログファイルパス</param>
        /// <param name="testName">試験名</param>
        /// <param name="srv1">stunサーバ1指定</param>
        /// <param name="srv2">stunサーバ2指定</param>
        /// <returns>テスト判定</returns>
        public static testResult stunExec(String logFilePath, String testName, StunServer srv1, StunServer srv2)
        {
            System.Net.Sockets.Socket socket = null;
            try
            {
                // ソケット作成
                socket = new System.Net.Sockets.Socket(
                    System.Net.Sockets.AddressFamily.InterNetwork,
                    System.Net.Sockets.SocketType.Dgram,
                    System.Net.Sockets.ProtocolType.Udp);
                // Port 0 lets the system pick a free local port. Binding once before both queries
                // makes both STUN servers see the same local endpoint.
                socket.Bind(new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0));

                // 問い合わせ
                LumiSoft.Net.STUN.Client.STUN_Result ret = LumiSoft.Net.STUN.Client.STUN_Client.Query(srv1.Address, srv1.Port, socket);
                LumiSoft.Net.STUN.Client.STUN_Result ret2 = LumiSoft.Net.STUN.Client.STUN_Client.Query(srv2.Address, srv2.Port, socket);

                // Starts as NG, and only the check below can turn it into OK. Both log records
                // carry this same verdict.
                string hanteiResult = Properties.Resources.TEST_RESULT_NG;
                testResult result = testResult.Ng;
                // 結果設定
                //取得できた場合はOK
                if (ret.NetType != LumiSoft.Net.STUN.Client.STUN_NetType.UdpBlocked && ret2.NetType != LumiSoft.Net.STUN.Client.STUN_NetType.UdpBlocked
                    && ret.PublicEndPoint != null && ret2.PublicEndPoint != null && ret.PublicEndPoint.Equals(ret2.PublicEndPoint))
                {
                    result = testResult.Ok;
                    hanteiResult = Properties.Resources.TEST_RESULT_OK;
                }

                // STUNサーバから取得したIP情報を確認
                //判定OKでも判定NGでも出力
                Util.logFileOutput(logFilePath, testName, hanteiResult, "STUN " + srv1.Address + " " + srv1.Port, ret.NetType.ToString()
                    + " LocalEndPoint：" + socket.LocalEndPoint.ToString() + " PublicEndPoint：" + (ret.PublicEndPoint == null ? "" : ret.PublicEndPoint.ToString()));
                // 別のSTUNサーバから取得したIP情報を確認
                //判定OKでも判定NGでも出力
                Util.logFileOutput(logFilePath, testName, hanteiResult, "STUN " + srv2.Address + " " + srv2.Port, ret2.NetType.ToString()
                    + " LocalEndPoint：" + socket.LocalEndPoint.ToString() + " PublicEndPoint：" + (ret2.PublicEndPoint == null ? "" : ret2.PublicEndPoint.ToString()));
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on every path, including when a query throws, so the bound port is
                // released.
                if (socket != null)
                {
                    socket.Close();
                }
            }
        }

        /// <summary>
        ///curlを実行する
        /// </summary>
        /// <param name="logFilePath">ログファイルパス</param>
        /// <param name="testName">試験名</param>
        /// <param name="url">指定URL</param>
        /// <param name="requestWaitTime">curl要求後の待機時間</param>
        /// <returns>テスト結果</returns>
        public static testResult curlExec(String logFilePath, String testName, String url, int requestWaitTime)
        {
            Process ps = null;
            try
            {
                //curlを実行する。
                ps = new Process();
                // "curl" is looked up on the search path. If it is not found, Start throws
                // Win32Exception, which is handled below as undeterminable.
                ps.StartInfo.FileName = "curl";
                // Wraps the URL in quotes and percent-encodes backslashes and quotes, so it stays
                // one quoted argument. Example: a"b becomes "a%22b", and null becomes "".
                String quotedUrl = "\"" + (url ?? "").Replace("\\", "%5C").Replace("\"", "%22") + "\"";
                // -I asks for headers only, so the output begins with the status line that the OK
                // check looks at.
                ps.StartInfo.Arguments = "-I " + quotedUrl;

                ps.StartInfo.CreateNoWindow = true;
                ps.StartInfo.UseShellExecute = false;      //　シェル機能を使用しない
                // Redirection is required for the output to be read through StandardOutput.
                ps.StartInfo.RedirectStandardOutput = true;//　標準出力をリダイレクト

                //アプリケーションを実行します。
                ps.Start();
                // 標準出力は待機中に読み取る（パイプが一杯になると curl が終了できないため）
                System.Threading.Tasks.Task<String> output = ps.StandardOutput.ReadToEndAsync();

                // （指定した時間）
                if (!ps.WaitForExit(requestWaitTime))
                {
                    // プロセスを強制的に終了します。
                    // ミリ秒時間内にプロセスが終了しなかった場合。
                    ps.Kill();
                    // A curl that does not exit within requestWaitTime milliseconds is killed and
                    // counts as NG. The log shows the raw URL, not the quoted form.
                    Util.logFileOutput(logFilePath, testName, Properties.Resources.TEST_RESULT_NG, "curl -I " + url, Properties.Resources.CURL_NOT_RESPONSE);
                    return testResult.Ng;
                }

                //curlの結果を取る
                String str = output.Result;
                // Collapses each \r\r\n into a single \n before the text is checked and logged;
                // ordinary \r\n pairs stay as they are.
                str = str.Replace("\r\r\n", "\n");

                //IndexOf("文字列"のデータがある場合は0を返す。)
                if (str.IndexOf(Const.CURL_RESULT_OK).Equals(0))
                {
                    // Reached only when the output begins with "HTTP". Empty output gives -1 from
                    // IndexOf and goes to the NG branch.
                    Util.logFileOutput(logFilePath, testName, Properties.Resources.TEST_RESULT_OK, "curl -I " + url, str);
                    return testResult.Ok;
                }
                else
                {
                    //curl戻り値がない場合
                    if (string.IsNullOrEmpty(str))
                    {
                        // Puts a message in place of empty output, so the log never shows a blank
                        // result.
                        str = Properties.Resources.CURL_NOT_RESPONSE;
                    }
                    Util.logFileOutput(logFilePath, testName, Properties.Resources.TEST_RESULT_NG, "curl -I " + url, str);
                    return testResult.Ng;
                }
            }
            //curlがインストールされていない
            catch (Win32Exception)
            {
                // If the log itself cannot be written, the result is still HanteiHunou and no
                // exception escapes.
                try
                {
                    Util.logFileOutput(logFilePath, testName, Properties.Resources.TEST_RESULT_HANTEI_HUNOU, "curl -I " + url,
                        Properties.Resources.CURL_NOT_INSTALLED);
                    return testResult.HanteiHunou;
                }
                catch
                {
                    return testResult.HanteiHunou;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (ps != null)
                {
                    // By now curl has exited, been killed or never started, so this only releases
                    // the process handles.
                    ps.Close();
                    ps.Dispose();
                }
            }
        }
    }

    /// <summary>
    /// テスト結果
    /// </summary>
    enum testResult
    {
        /// <summary>
        /// 正常
        /// </summary>
        Ok=1,
        /// <summary>
        /// 異常
        /// </summary>
        Ng=2,
        /// <summary>
        /// 判定不能
        /// </summary>
        HanteiHunou=3
    }
}
