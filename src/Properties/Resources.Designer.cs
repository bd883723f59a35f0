namespace test_tool_ztp.Properties {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("test_tool_ztp.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string CLOSE_EXEC_CONFIRM {
            get {
                return ResourceManager.GetString("CLOSE_EXEC_CONFIRM", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string CURL_NOT_INSTALLED {
            get {
                return ResourceManager.GetString("CURL_NOT_INSTALLED", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string CURL_NOT_RESPONSE {
            get {
                return ResourceManager.GetString("CURL_NOT_RESPONSE", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string DEFAULT_GATEWAY_NOTHING {
            get {
                return ResourceManager.GetString("DEFAULT_GATEWAY_NOTHING", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string EXEC_CONFIRM_TITLE {
            get {
                return ResourceManager.GetString("EXEC_CONFIRM_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string ISO_SKIP {
            get {
                return ResourceManager.GetString("ISO_SKIP", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string NTP_TIME_SYNC_SKIP {
            get {
                return ResourceManager.GetString("NTP_TIME_SYNC_SKIP", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string ORCHESTRATOR_SKIP {
            get {
                return ResourceManager.GetString("ORCHESTRATOR_SKIP", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string STUN_SKIP {
            get {
                return ResourceManager.GetString("STUN_SKIP", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string SYSTEM_ERROR {
            get {
                return ResourceManager.GetString("SYSTEM_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_ABNORMAL_END {
            get {
                return ResourceManager.GetString("TEST_ABNORMAL_END", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_EXEC_CONFIRM {
            get {
                return ResourceManager.GetString("TEST_EXEC_CONFIRM", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_01_DEFAULT_GATE_WAY {
            get {
                return ResourceManager.GetString("TEST_NAME_01_DEFAULT_GATE_WAY", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_02_INTERNET_CONNECT {
            get {
                return ResourceManager.GetString("TEST_NAME_02_INTERNET_CONNECT", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_03_DNS_ZTP {
            get {
                return ResourceManager.GetString("TEST_NAME_03_DNS_ZTP", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_04_DNS_ORCHESTRATOR {
            get {
                return ResourceManager.GetString("TEST_NAME_04_DNS_ORCHESTRATOR", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_05_DNS_STUN {
            get {
                return ResourceManager.GetString("TEST_NAME_05_DNS_STUN", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_06_DNS_NTP {
            get {
                return ResourceManager.GetString("TEST_NAME_06_DNS_NTP", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_07_DNS_ISO {
            get {
                return ResourceManager.GetString("TEST_NAME_07_DNS_ISO", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_08_NTP_TIME_SYNC {
            get {
                return ResourceManager.GetString("TEST_NAME_08_NTP_TIME_SYNC", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_09_STUN {
            get {
                return ResourceManager.GetString("TEST_NAME_09_STUN", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_10_WAN_MTU {
            get {
                return ResourceManager.GetString("TEST_NAME_10_WAN_MTU", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_11_HTTP_ORCHESTRATOR {
            get {
                return ResourceManager.GetString("TEST_NAME_11_HTTP_ORCHESTRATOR", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_12_DTLS_C_PLANE {
            get {
                return ResourceManager.GetString("TEST_NAME_12_DTLS_C_PLANE", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_12_HTTPS_ZTP {
            get {
                return ResourceManager.GetString("TEST_NAME_12_HTTPS_ZTP", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NAME_13_HTTPS_ISO {
            get {
                return ResourceManager.GetString("TEST_NAME_13_HTTPS_ISO", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_NORMAL_END {
            get {
                return ResourceManager.GetString("TEST_NORMAL_END", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_RESULT_HANTEI_HUNOU {
            get {
                return ResourceManager.GetString("TEST_RESULT_HANTEI_HUNOU", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_RESULT_NG {
            get {
                return ResourceManager.GetString("TEST_RESULT_NG", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_RESULT_OK {
            get {
                return ResourceManager.GetString("TEST_RESULT_OK", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_START {
            get {
                return ResourceManager.GetString("TEST_START", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string TEST_START_STRING {
            get {
                return ResourceManager.GetString("TEST_START_STRING", resourceCulture);
            }
        }

        /// <summary>
        ///   指定されたリソース ローカライズ文字列を検索します。
        /// </summary>
        internal static string ZTP_SKIP {
            get {
                return ResourceManager.GetString("ZTP_SKIP", resourceCulture);
            }
        }
    }
}
