using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace test_tool_ztp.Tests
{
    /// <summary>
    /// Drives Form1 the way a user does: shows it, clicks its buttons, answers its message boxes,
    /// and reads its private labels.
    /// </summary>
    internal static class FormDriver
    {
        internal static readonly string[] ResultLabels =
        {
            "lblResultDgw", "lblResultIns", "lblResultDnsZtp", "lblResultDnsOrchestrator", "lblResultDnsStun",
            "lblResultDnsNtp", "lblResultDnsIso", "lblResultNtpTimeSync", "lblResultStun", "lblResultWanMtu",
            "lblResultHttpOrchestrator", "lblResultHttpsZtp", "lblResultHttpsIso",
        };

        /// <summary>
        /// The folder that 実行 writes its log to, beside the exe.
        /// </summary>
        internal static readonly string LogDir = AppDomain.CurrentDomain.BaseDirectory + "log/";

        internal static Form1 Show()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        internal static string Text(Form1 form, string label)
        {
            return Field<Label>(form, label).Text;
        }

        /// <summary>
        /// Calls a private method of the form and returns its arguments, with ref values updated.
        /// </summary>
        internal static object[] Call(Form1 form, string method, params object[] args)
        {
            typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
            return args;
        }

        /// <summary>
        /// Clicks a button of the form and answers each message box it shows with the next of the
        /// given button texts. Returns how many boxes were answered.
        /// </summary>
        internal static int Click(Form1 form, string button, params string[] answers)
        {
            int answered = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                if (box != null && answered < answers.Length)
                {
                    box.Controls.OfType<Button>().First(b => b.Text == answers[answered]).PerformClick();
                    answered++;
                }
            };
            timer.Start();
            try
            {
                Field<Button>(form, button).PerformClick();
            }
            finally
            {
                timer.Dispose();
            }
            return answered;
        }

        /// <summary>
        /// Runs the action with one appSettings value replaced, then puts the shipped value back.
        /// Mono builds each AppSettings collection anew from the configuration that it keeps in
        /// ConfigurationManager.configSystem, so the value is replaced there.
        /// </summary>
        internal static void WithSetting(string key, string value, Action action)
        {
            const BindingFlags any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            object system = typeof(ConfigurationManager).GetField("configSystem", any).GetValue(null);
            Configuration configuration = (Configuration)system.GetType().GetProperty("Configuration", any).GetValue(system, null);
            KeyValueConfigurationElement setting = configuration.AppSettings.Settings[key];
            string shipped = setting.Value;
            setting.Value = value;
            try
            {
                action();
            }
            finally
            {
                setting.Value = shipped;
            }
        }

        internal static string ReadLog(string path)
        {
            return File.ReadAllText(path, Encoding.GetEncoding("Shift_JIS"));
        }
    }
}
