using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace test_tool_ztp.Tests
{
    public class StartTests
    {
        internal static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void Start_TitlesComeFromResourcesAndResultsAreEmpty()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Application.DoEvents();

                string[,] titles =
                {
                    { "lblTitleDgw", Properties.Resources.TEST_NAME_01_DEFAULT_GATE_WAY },
                    { "lblTitleIns", Properties.Resources.TEST_NAME_02_INTERNET_CONNECT },
                    { "lblTitleDnsZtp", Properties.Resources.TEST_NAME_03_DNS_ZTP },
                    { "lblTitleDnsOrchestrator", Properties.Resources.TEST_NAME_04_DNS_ORCHESTRATOR },
                    { "lblTitleDnsStun", Properties.Resources.TEST_NAME_05_DNS_STUN },
                    { "lblTitleDnsNtp", Properties.Resources.TEST_NAME_06_DNS_NTP },
                    { "lblTitleDnsIso", Properties.Resources.TEST_NAME_07_DNS_ISO },
                    { "lblTitleNtpTimeSync", Properties.Resources.TEST_NAME_08_NTP_TIME_SYNC },
                    { "lblTitleStun", Properties.Resources.TEST_NAME_09_STUN },
                    { "lblTitleWanMtu", Properties.Resources.TEST_NAME_10_WAN_MTU },
                    { "lblTitleHttpOrchestrator", Properties.Resources.TEST_NAME_11_HTTP_ORCHESTRATOR },
                    { "lblTitleHttpsZtp", Properties.Resources.TEST_NAME_12_HTTPS_ZTP },
                    { "lblTitleHttpsIso", Properties.Resources.TEST_NAME_13_HTTPS_ISO },
                };
                for (int i = 0; i < titles.GetLength(0); i++)
                {
                    Assert.False(string.IsNullOrEmpty(titles[i, 1]), titles[i, 0]);
                    Assert.Equal(titles[i, 1], Field<Label>(form, titles[i, 0]).Text);
                }
                foreach (string name in ResultLabels)
                {
                    Assert.Equal("", Field<Label>(form, name).Text);
                }
                Assert.Equal("", Field<Label>(form, "lblGuide").Text);
            }
        }

        internal static readonly string[] ResultLabels =
        {
            "lblResultDgw", "lblResultIns", "lblResultDnsZtp", "lblResultDnsOrchestrator", "lblResultDnsStun",
            "lblResultDnsNtp", "lblResultDnsIso", "lblResultNtpTimeSync", "lblResultStun", "lblResultWanMtu",
            "lblResultHttpOrchestrator", "lblResultHttpsZtp", "lblResultHttpsIso",
        };
    }
}
