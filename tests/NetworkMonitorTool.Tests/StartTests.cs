/*
 * Covers the parts of the program that need no box traffic: the window title and clock, the week
 * check boxes, the panel layout on resize, the daily log file, the per-device settings file and
 * the ping channel list. Tests that change NetworkRelay's static fields save them first and
 * restore them in finally, because every test shares the same program.
 */
using NetworkMonitorTool.SunnyUI.ExtensionClass;
using Sunny.UI;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace NetworkMonitorTool.Tests
{
    [Collection("app")]
    public class StartTests
    {
        private readonly AppFixture app;

        public StartTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void Start_OpensMainWindowAndClockShowsWeekdayDateTime()
        {
            Assert.Equal("网络看门狗软件", app.Ui(() => app.Main.Text));
            UIPanel clock = app.Ctl<UIPanel>("uipDt");
            AppFixture.WaitUntil(() => app.Ui(() => clock.Text) != null, 5000);
            string text = app.Ui(() => clock.Text);
            // Expects a weekday, a yyyy-MM-dd date and an HH:mm:ss time separated by single
            // spaces.
            Match m = Regex.Match(text, @"^(星期.) (\d{4}-\d{2}-\d{2}) \d{2}:\d{2}:\d{2}$");
            Assert.True(m.Success, text);
            DateTime day = DateTime.ParseExact(m.Groups[2].Value, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            // The weekday must match the zh-cn day name of the shown date.
            Assert.Equal(day.ToString("dddd", new CultureInfo("zh-cn")), m.Groups[1].Value);
            // the start keeps a gateway only when it answers a ping
            Assert.True(NetworkRelay.IsPingIP(app.LocalIp));
            Assert.False(NetworkRelay.IsPingIP(app.OfflineIp));
        }

        [Fact]
        public void WeekBoxes_AllAndEachDayKeepInStep()
        {
            UICheckBox all = app.Ctl<UICheckBox>("uiCkAll");
            var days = Enumerable.Range(0, 7).Select(i => app.Ctl<UICheckBox>("uickWeek" + i)).ToArray();
            // Every day is unchecked first, so the first click of the all box checks them all.
            app.Ui(() => { foreach (var d in days) d.Checked = false; });
            app.Click(all);
            Assert.True(app.Ui(() => days.All(d => d.Checked)));
            // Unchecking one day clears the all box and leaves 6 days checked; checking it again
            // sets the all box again.
            app.Click(days[3]);
            Assert.False(app.Ui(() => all.Checked));
            Assert.Equal(6, app.Ui(() => days.Count(d => d.Checked)));
            app.Click(days[3]);
            Assert.True(app.Ui(() => all.Checked));
            app.Click(all);
            Assert.True(app.Ui(() => days.All(d => !d.Checked)));
        }

        [Fact]
        public void Resize_TwoPanelsShareTheWidth()
        {
            Panel main = app.Ctl<Panel>("pMain");
            UIPanel left = app.Ctl<UIPanel>("uiPipLeft"), right = app.Ctl<UIPanel>("uiPipRight");
            // With an odd width, main.Width / 2 is integer division, and both panels and the right
            // panel's Left are expected to equal that half.
            app.Ui(() => app.Main.Width = 1201);
            int half = app.Ui(() => main.Width / 2);
            Assert.Equal(new[] { half, half, half }, app.Ui(() => new[] { left.Width, right.Width, right.Left }));
            Assert.Equal(app.Ui(() => main.Height), app.Ui(() => right.Height));
        }

        [Fact]
        public void LogInfo_AppendsToTheDayFile()
        {
            // The day's file name is built from today's date, e.g. info_2024-01-05.txt under logs,
            // with a backslash separator.
            string path = AppDomain.CurrentDomain.BaseDirectory + "logs\\" + string.Format("info_{0}.txt", DateTime.Now.ToString("yyyy-MM-dd"));
            if (File.Exists(path)) File.Delete(path);
            LogHelper.LogInfo("第一条");
            LogHelper.LogInfo("second");
            // Each call is expected to append exactly one line, in call order.
            Assert.Equal(new[] { "第一条", "second" }, File.ReadAllLines(path));
        }

        [Fact]
        public void ReadChAndTime_LoadsTheSelectedLineElseDefaults()
        {
            // The selected MAC is static and shared by every test, so it is restored in finally.
            string mac = NetworkRelay._currSelectMac;
            try
            {
                // Mono reads the program's "C:\\Users\\NetworkMonitor\\ChAndTime1.txt" as a relative path
                Directory.CreateDirectory("C:/Users/NetworkMonitor");
                // Each line holds a MAC, a channel list, a time, a flag and a number; the first
                // line matches the MAC selected next.
                File.WriteAllText("C:\\Users\\NetworkMonitor\\ChAndTime1.txt", "11:22:33:44:55:66,2|4,7,True,9\r\n11:22:33:44:55:77,1,5,False,0\r\n");
                NetworkRelay._currSelectMac = "11:22:33:44:55:66";
                NetworkRelay.ReadChAndTime();
                Assert.Equal(("2|4", 7, true, 9), (NetworkRelay.DevControlCh, NetworkRelay.DevOutageTime, NetworkRelay.IsDisNetRest, NetworkRelay.DelayWait));
                NetworkRelay._currSelectMac = "11:22:33:44:55:88";
                NetworkRelay.ReadChAndTime();
                // A MAC that is not in the file gives the defaults "", 3, false and 0.
                Assert.Equal(("", 3, false, 0), (NetworkRelay.DevControlCh, NetworkRelay.DevOutageTime, NetworkRelay.IsDisNetRest, NetworkRelay.DelayWait));
            }
            finally
            {
                NetworkRelay._currSelectMac = mac;
            }
        }

        [Fact]
        public void GetDIpAddress_ListsEachPingChannel()
        {
            int num = NetworkRelay.PingIPChNum;
            try
            {
                NetworkRelay.PingIPChNum = 4;
                // Channels are numbered from 1 and joined with "|"; zero channels give an empty
                // string.
                Assert.Equal("1|2|3|4", NetworkRelay.GetDIpAddress());
                NetworkRelay.PingIPChNum = 0;
                Assert.Equal("", NetworkRelay.GetDIpAddress());
            }
            finally
            {
                NetworkRelay.PingIPChNum = num;
            }
        }
    }
}
