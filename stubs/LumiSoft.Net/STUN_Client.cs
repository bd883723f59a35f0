// LumiSoft.Net の STUN クライアントの代替品（stubs/）。
// Util.stunExec が使う STUN_Client.Query、STUN_Result、STUN_NetType だけを持つ。
// RFC 5389 の Binding Request を渡されたソケットから送り、応答の XOR-MAPPED-ADDRESS
// （無ければ MAPPED-ADDRESS）を公開側のエンドポイントとして返す。
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace LumiSoft.Net.STUN.Client
{
    /// <summary>
    /// ネットワークの種別
    /// </summary>
    public enum STUN_NetType
    {
        /// <summary>
        /// STUNサーバーから応答がない
        /// </summary>
        UdpBlocked,
        /// <summary>
        /// 公開側のエンドポイントがソケット自身のものと同じ（NATなし）
        /// </summary>
        OpenInternet,
        /// <summary>
        /// 公開側のエンドポイントがソケット自身のものと異なる（NATあり）
        /// </summary>
        Nat
    }

    /// <summary>
    /// STUN問い合わせの結果
    /// </summary>
    public class STUN_Result
    {
        public STUN_Result(STUN_NetType netType, IPEndPoint publicEndPoint)
        {
            NetType = netType;
            PublicEndPoint = publicEndPoint;
        }
        public STUN_NetType NetType { get; private set; }
        public IPEndPoint PublicEndPoint { get; private set; }
    }

    /// <summary>
    /// STUNクライアント
    /// </summary>
    public class STUN_Client
    {
        private static readonly byte[] MAGIC_COOKIE = { 0x21, 0x12, 0xA4, 0x42 };
        // 再送ごとの応答待ち時間（ミリ秒）。合計3.5秒応答がなければUdpBlocked。
        private static readonly int[] WAIT_TIMES = { 500, 1000, 2000 };

        /// <summary>
        /// 指定ソケットからSTUNサーバーにBinding Requestを送り、公開側のエンドポイントを取得する
        /// </summary>
        /// <param name="host">STUNサーバーのホスト名またはIPアドレス</param>
        /// <param name="port">STUNサーバーのポート</param>
        /// <param name="socket">送受信に使うUDPソケット</param>
        /// <returns>問い合わせ結果</returns>
        public static STUN_Result Query(string host, int port, Socket socket)
        {
            IPAddress address = Dns.GetHostAddresses(host).First(a => a.AddressFamily == AddressFamily.InterNetwork);
            IPEndPoint server = new IPEndPoint(address, port);

            // ヘッダ：種別 0x0001（Binding Request）、長さ 0、マジッククッキー、トランザクションID
            byte[] transactionId = new byte[12];
            new Random().NextBytes(transactionId);
            byte[] request = new byte[20];
            request[1] = 0x01;
            Array.Copy(MAGIC_COOKIE, 0, request, 4, 4);
            Array.Copy(transactionId, 0, request, 8, 12);

            byte[] buffer = new byte[2048];
            // This stub sends one Binding Request with up to three resends and only tells
            // OpenInternet, Nat and UdpBlocked apart. LumiSoft.Net's Query instead runs the
            // further RFC 3489 tests with change-request attributes and reports the kind of NAT,
            // such as full cone, restricted, port-restricted or symmetric, rather than one Nat
            // value.
            foreach (int wait in WAIT_TIMES)
            {
                socket.SendTo(request, server);
                Stopwatch sw = Stopwatch.StartNew();
                long remaining;
                while ((remaining = wait - sw.ElapsedMilliseconds) > 0
                    && socket.Poll((int)remaining * 1000, SelectMode.SelectRead))
                {
                    EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    int length;
                    try
                    {
                        length = socket.ReceiveFrom(buffer, ref from);
                    }
                    catch (SocketException)
                    {
                        // ICMP到達不能などは応答なしとして次の再送へ
                        break;
                    }
                    IPEndPoint mapped = parseResponse(buffer, length, transactionId);
                    if (mapped != null)
                    {
                        STUN_NetType netType = mapped.Equals(ownEndPoint(socket, server)) ? STUN_NetType.OpenInternet : STUN_NetType.Nat;
                        return new STUN_Result(netType, mapped);
                    }
                }
            }
            return new STUN_Result(STUN_NetType.UdpBlocked, null);
        }

        // Binding Success Responseから公開側のエンドポイントを取り出す。該当しない電文はnull。
        private static IPEndPoint parseResponse(byte[] data, int length, byte[] transactionId)
        {
            if (length < 20 || data[0] != 0x01 || data[1] != 0x01
                || !data.Skip(8).Take(12).SequenceEqual(transactionId))
            {
                return null;
            }
            int end = Math.Min(length, 20 + ((data[2] << 8) | data[3]));
            IPEndPoint mapped = null;
            int offset = 20;
            while (offset + 4 <= end)
            {
                int type = (data[offset] << 8) | data[offset + 1];
                int valueLength = (data[offset + 2] << 8) | data[offset + 3];
                int value = offset + 4;
                // 次の属性へ（値は4バイト境界まで詰められている）
                offset = value + ((valueLength + 3) & ~3);
                // 値の形式：予約(1) ファミリー(1、IPv4は0x01) ポート(2) アドレス(4)
                if (valueLength < 8 || value + 8 > end || data[value + 1] != 0x01 || (type != 0x0020 && type != 0x0001))
                {
                    continue;
                }
                bool xor = type == 0x0020;
                int mappedPort = ((data[value + 2] << 8) | data[value + 3]) ^ (xor ? 0x2112 : 0);
                byte[] mappedAddress = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    mappedAddress[i] = (byte)(data[value + 4 + i] ^ (xor ? MAGIC_COOKIE[i] : 0));
                }
                mapped = new IPEndPoint(new IPAddress(mappedAddress), mappedPort);
                if (xor)
                {
                    break;
                }
            }
            return mapped;
        }

        // ソケット自身のエンドポイント。任意アドレスにバインドされていれば、サーバーへの送信元アドレスを使う。
        private static IPEndPoint ownEndPoint(Socket socket, IPEndPoint server)
        {
            IPEndPoint local = (IPEndPoint)socket.LocalEndPoint;
            if (!local.Address.Equals(IPAddress.Any))
            {
                return local;
            }
            using (Socket probe = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                probe.Connect(server);
                return new IPEndPoint(((IPEndPoint)probe.LocalEndPoint).Address, local.Port);
            }
        }
    }
}
