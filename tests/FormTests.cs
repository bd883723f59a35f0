/*
 * Checks Form1's own behaviour: its state at start, a 実行 confirmation answered No, a setting that
 * is not a number, and the close confirmation. Each test shows its own form in a using block, so
 * the form is disposed at the end. Every test drives the form through FormDriver's reflection
 * helpers and its timed answers to message boxes.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static test_tool_ztp.Tests.FormDriver;

namespace test_tool_ztp.Tests
{
    /// <summary>
    /// The window's own jobs: start, 実行 answered いいえ, a bad setting, and 閉じる.
    /// </summary>
    public class FormTests
    {
        [Fact]
        public void Start_TitlesComeFromResourcesAndResultsAreEmpty()
        {
            using (Form1 form = FormDriver.Show())
            {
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
                    // The resource is checked for text first, so an empty resource cannot pass by
                    // matching a label that was never set.
                    Assert.False(string.IsNullOrEmpty(titles[i, 1]), titles[i, 0]);
                    Assert.Equal(titles[i, 1], Text(form, titles[i, 0]));
                }
                foreach (string label in ResultLabels)
                {
                    Assert.Equal("", Text(form, label));
                }
                Assert.Equal("", Text(form, "lblGuide"));
            }
        }

        [Fact]
        public void Exec_AnsweredNo_RunsNothingAndKeepsResults()
        {
            using (Form1 form = FormDriver.Show())
            {
                // A result is set beforehand so the test can show that answering No leaves earlier
                // results as they were.
                Field<Label>(form, "lblResultDgw").Text = Properties.Resources.TEST_RESULT_NG;
                // The log folder is removed first, so the check below proves that answering No
                // wrote no log.
                if (Directory.Exists(LogDir))
                {
                    Directory.Delete(LogDir, true);
                }

                Assert.Equal(1, Click(form, "btnExec", "No"));

                Assert.Equal(Properties.Resources.TEST_RESULT_NG, Text(form, "lblResultDgw"));
                Assert.Equal("", Text(form, "lblGuide"));
                Assert.False(Directory.Exists(LogDir));
            }
        }

        [Fact]
        public void Exec_BadSetting_ShowsSystemErrorAndAbnormalEnd()
        {
            using (Form1 form = FormDriver.Show())
            {
                // With a wait time that is not a number, two boxes appear: the confirmation,
                // answered Yes, and an error box, answered OK. Afterwards both buttons must be
                // enabled again.
                WithSetting("HttpRequestWaitTime", "abc", () =>
                    Assert.Equal(2, Click(form, "btnExec", "Yes", "OK")));

                Assert.Equal(Properties.Resources.TEST_ABNORMAL_END, Text(form, "lblGuide"));
                Assert.True(Field<Button>(form, "btnExec").Enabled);
                Assert.True(Field<Button>(form, "btnClose").Enabled);
            }
        }

        [Fact]
        public void Close_NoKeepsTheWindowAndYesClosesIt()
        {
            using (Form1 form = FormDriver.Show())
            {
                // Answering No to the close confirmation must leave the window shown, while Yes
                // hides it; the using block still disposes the form.
                Click(form, "btnClose", "No");
                Assert.True(form.Visible);

                Click(form, "btnClose", "Yes");
                Assert.False(form.Visible);
            }
        }
    }
}
