/*
 * Holds fixed strings for the test code to compare against or use as names: error names for the
 * NTP sync check, the prefix that marks a curl response as OK, and a success text and file name
 * for the DTLS check. Each one is a public const string, so callers read it through the class name
 * and no instance is ever needed. In the code shown, only CURL_RESULT_OK is read, by
 * Util.curlExec, which checks whether curl's output begins with it.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace test_tool_ztp.Common
{
    /// <summary>
    /// Holds only compile-time constants and no state. Because they are const, their values are
    /// copied into every assembly that uses them at build time, so changing one means rebuilding
    /// those callers.
    /// </summary>
    class Const
    {
        #region NTP問い合わせエラーメッセージ
        /// <summary>
        /// The timeout and Winsock error names that testNtpTimeSync looks for in the w32tm output.
        /// Any one of them found there makes the NTP sync test NG.
        /// </summary>
        public const String NTP_TIME_SYNC_RESULT_ERROR_TIMEOUT = "ERROR_TIMEOUT";
        /// <summary>
        /// Each value is exactly the part of its name after NTP_TIME_SYNC_RESULT_, so the text to
        /// match is the bare Winsock error name, for example WSAEINTR.
        /// </summary>
        public const string NTP_TIME_SYNC_RESULT_WSAEINTR = "WSAEINTR";
        public const string NTP_TIME_SYNC_RESULT_WSAEACCES = "WSAEACCES";
        public const string NTP_TIME_SYNC_RESULT_WSAEFAULT = "WSAEFAULT";
        public const string NTP_TIME_SYNC_RESULT_WSAEINVAL = "WSAEINVAL";
        public const string NTP_TIME_SYNC_RESULT_WSAEMFILE = "WSAEMFILE";
        public const string NTP_TIME_SYNC_RESULT_WSAEWOULDBLOCK = "WSAEWOULDBLOCK";
        public const string NTP_TIME_SYNC_RESULT_WSAEINPROGRESS = "WSAEINPROGRESS";
        public const string NTP_TIME_SYNC_RESULT_WSAEALREADY = "WSAEALREADY";
        public const string NTP_TIME_SYNC_RESULT_WSAENOTSOCK = "WSAENOTSOCK";
        public const string NTP_TIME_SYNC_RESULT_WSAEDESTADDRREQ = "WSAEDESTADDRREQ";
        public const string NTP_TIME_SYNC_RESULT_WSAEMSGSIZE = "WSAEMSGSIZE";
        public const string NTP_TIME_SYNC_RESULT_WSAEPROTOTYPE = "WSAEPROTOTYPE";
        public const string NTP_TIME_SYNC_RESULT_WSAENOPROTOOPT = "WSAENOPROTOOPT";
        public const string NTP_TIME_SYNC_RESULT_WSAEPROTONOSUPPORT = "WSAEPROTONOSUPPORT";
        public const string NTP_TIME_SYNC_RESULT_WSAESOCKTNOSUPPORT = "WSAESOCKTNOSUPPORT";
        public const string NTP_TIME_SYNC_RESULT_WSAEOPNOTSUPP = "WSAEOPNOTSUPP";
        public const string NTP_TIME_SYNC_RESULT_WSAEPFNOSUPPORT = "WSAEPFNOSUPPORT";
        public const string NTP_TIME_SYNC_RESULT_WSAEAFNOSUPPORT = "WSAEAFNOSUPPORT";
        public const string NTP_TIME_SYNC_RESULT_WSAEADDRINUSE = "WSAEADDRINUSE";
        public const string NTP_TIME_SYNC_RESULT_WSAEADDRNOTAVAIL = "WSAEADDRNOTAVAIL";
        public const string NTP_TIME_SYNC_RESULT_WSAENETDOWN = "WSAENETDOWN";
        public const string NTP_TIME_SYNC_RESULT_WSAENETUNREACH = "WSAENETUNREACH";
        public const string NTP_TIME_SYNC_RESULT_WSAENETRESET = "WSAENETRESET";
        public const string NTP_TIME_SYNC_RESULT_WSAECONNABORTED = "WSAECONNABORTED";
        public const string NTP_TIME_SYNC_RESULT_WSAECONNRESET = "WSAECONNRESET";
        public const string NTP_TIME_SYNC_RESULT_WSAENOBUFS = "WSAENOBUFS";
        public const string NTP_TIME_SYNC_RESULT_WSAEISCONN = "WSAEISCONN";
        public const string NTP_TIME_SYNC_RESULT_WSAENOTCONN = "WSAENOTCONN";
        public const string NTP_TIME_SYNC_RESULT_WSAESHUTDOWN = "WSAESHUTDOWN";
        /// <summary>
        /// WSAETIMEDOUT is the Winsock connection-timed-out error, which sits beside the separate
        /// ERROR_TIMEOUT name at the top of the list.
        /// </summary>
        public const string NTP_TIME_SYNC_RESULT_WSAETIMEDOUT = "WSAETIMEDOUT";
        public const string NTP_TIME_SYNC_RESULT_WSAECONNREFUSED = "WSAECONNREFUSED";
        public const string NTP_TIME_SYNC_RESULT_WSAEHOSTDOWN = "WSAEHOSTDOWN";
        public const string NTP_TIME_SYNC_RESULT_WSAEHOSTUNREACH = "WSAEHOSTUNREACH";
        public const string NTP_TIME_SYNC_RESULT_WSAEPROCLIM = "WSAEPROCLIM";
        /// <summary>
        /// From here on, several names have no E after WSA, and some have underscores, for example
        /// WSANOTINITIALISED and WSATRY_AGAIN. Each value is spelled exactly as written, because
        /// the match is on the literal text.
        /// </summary>
        public const string NTP_TIME_SYNC_RESULT_WSASYSNOTREADY = "WSASYSNOTREADY";
        public const string NTP_TIME_SYNC_RESULT_WSAVERNOTSUPPORTED = "WSAVERNOTSUPPORTED";
        public const string NTP_TIME_SYNC_RESULT_WSANOTINITIALISED = "WSANOTINITIALISED";
        public const string NTP_TIME_SYNC_RESULT_WSAEDISCON = "WSAEDISCON";
        public const string NTP_TIME_SYNC_RESULT_WSATYPE_NOT_FOUND = "WSATYPE_NOT_FOUND";
        public const string NTP_TIME_SYNC_RESULT_WSAHOST_NOT_FOUND = "WSAHOST_NOT_FOUND";
        public const string NTP_TIME_SYNC_RESULT_WSATRY_AGAIN = "WSATRY_AGAIN";
        public const string NTP_TIME_SYNC_RESULT_WSANO_RECOVERY = "WSANO_RECOVERY";
        public const string NTP_TIME_SYNC_RESULT_WSANO_DATA = "WSANO_DATA";
        public const string NTP_TIME_SYNC_RESULT_WSA_INVALID_HANDLE = "WSA_INVALID_HANDLE";
        public const string NTP_TIME_SYNC_RESULT_WSA_INVALID_PARAMETER = "WSA_INVALID_PARAMETER";
        public const string NTP_TIME_SYNC_RESULT_WSA_IO_INCOMPLETE = "WSA_IO_INCOMPLETE";
        public const string NTP_TIME_SYNC_RESULT_WSA_IO_PENDING = "WSA_IO_PENDING";
        public const string NTP_TIME_SYNC_RESULT_WSA_NOT_ENOUGH_MEMORY = "WSA_NOT_ENOUGH_MEMORY";
        public const string NTP_TIME_SYNC_RESULT_WSA_OPERATION_ABORTED = "WSA_OPERATION_ABORTED";
        public const string NTP_TIME_SYNC_RESULT_WSAINVALIDPROCTABLE = "WSAINVALIDPROCTABLE";
        public const string NTP_TIME_SYNC_RESULT_WSAINVALIDPROVIDER = "WSAINVALIDPROVIDER";
        public const string NTP_TIME_SYNC_RESULT_WSAPROVIDERFAILEDINIT = "WSAPROVIDERFAILEDINIT";
        public const string NTP_TIME_SYNC_RESULT_WSASYSCALLFAILURE = "WSASYSCALLFAILURE";
        #endregion

        #region curlのメッセージ
        /// <summary>
        /// curlExec treats the response as OK only when its output starts with this text, that is,
        /// when IndexOf returns 0. Any status line therefore passes, for example "HTTP/1.1 404 Not
        /// Found", because the status code itself is never checked.
        /// </summary>
        public const string CURL_RESULT_OK = "HTTP";
        #endregion

        #region DTLSのメッセージ
        //dtls電文のメッセージ
        public const string DTLS_RESULT_OK = "Server certificate";
        /// <summary>
        /// A relative file name with no directory part, so any code that opens it resolves it
        /// against the process's current working directory.
        /// </summary>
        public const string DTLS_RESULT_FILENAME = "dtls.txt";
        #endregion
    }
}
