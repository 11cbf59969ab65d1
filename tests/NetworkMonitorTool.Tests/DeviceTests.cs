/*
 * Drives device selection, state polling, address editing, saving tasks and manual restart against
 * the running boxes. Each test first sets the box directly with Ask so the program's read has
 * known values to load. It then works the main window through the fixture and checks the result in
 * the UI, in NetworkRelay's static fields, in the box's own answers or in the box log. Every test
 * that starts a sequence with a click calls AfterSearchRound first, so the click does not overlap
 * a search round.
 */
using NetworkMonitorTool.SunnyUI.ExtensionClass;
using Sunny.UI;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NetworkMonitorTool.Tests
{
    [Collection("app")]
    public class DeviceTests
    {
        /// <summary>
        /// Task names sent in the AUTOCONT commands, and the names the saved tasks are expected to
        /// carry when read back.
        /// </summary>
        private const string TimeTask = "定时重启任务(NMS)", NetTask = "断网断线重启任务(NMS)";
        private readonly AppFixture app;

        public DeviceTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// n:00 pads to two digits, so Address(1) reads the field uitxtIP01.
        /// </summary>
        private UITextBox Address(int n) => app.Ctl<UITextBox>($"uitxtIP{n:00}");
        private UICheckBox Day(int n) => app.Ctl<UICheckBox>("uickWeek" + n);
        private string State(int n) => app.Ui(() => app.Ctl<UISymbolLabel>($"uiState{n:00}").Text);

        private void SetAddresses(string mac, params string[] addresses)
        {
            for (int i = 0; i < 4; i++)
                app.Ask(mac, i < addresses.Length && addresses[i] != "" ? $"AT+PINGADDR{i + 1}=1,{addresses[i]}" : $"AT+PINGADDR{i + 1}=0");
        }

        [Fact]
        public void SelectRow_LoadsTheBoxSettings()
        {
            // The box is set up before Select, so the read that Select waits for loads exactly
            // these values.
            SetAddresses(AppFixture.Mac2, "10.77.0.5", "10.77.0.6", "router.lan");
            app.Ask(AppFixture.Mac2, $"AT+AUTOCONT=2,{TimeTask},[CYC:1],[T:3,1|3|5,08:30:00],[DO:0,1,3,6,100000,1000000],[DO:0,2,3,6,100000,1000000],[N:1,0]");
            app.Ask(AppFixture.Mac2, $"AT+AUTOCONT=2,{NetTask},[CYC:0],[PING:3,7,1|2|3,3,2|4],[DO:0,1,3,6,100000,1000000],[DY:0,30],[N:1,0]");
            app.Ask(AppFixture.Mac2, "AT+PINGPARAM=6,4,12");
            app.Select(AppFixture.Mac2);

            Assert.Equal("设备版本号：v23112902", app.Ui(() => app.Ctl<UILabel>("uilblDevVer").Text));
            // The fourth slot was sent as "=0" and is expected as an empty field.
            Assert.Equal(new[] { "10.77.0.5", "10.77.0.6", "router.lan", "" }, app.Ui(() => Enumerable.Range(1, 4).Select(n => Address(n).Text).ToArray()));
            // Day(0) to Day(6) follow the T list, so 1|3|5 checks indexes 1, 3 and 5.
            Assert.Equal(new[] { false, true, false, true, false, true, false }, app.Ui(() => Enumerable.Range(0, 7).Select(n => Day(n).Checked).ToArray()));
            Assert.Equal("08:30:00", app.Ui(() => app.Ctl<UITimePicker>("uidtselector").Text));
            Assert.True(app.Ui(() => app.Ctl<UICheckBox>("uickDisNet").Checked && app.Ctl<UICheckBox>("uickDisconnect").Checked));
            // Both DO entries of the timed task name outputs 1 and 2 with a 6 in the fourth field,
            // which the test expects as DevControlCh "1|2" and DevOutageTime 6.
            Assert.Equal(("1|2", 6), (NetworkRelay.DevControlCh, NetworkRelay.DevOutageTime));
            // The three PINGPARAM values map in order to SendInterval, FailNum and DelayWait.
            Assert.Equal((6, 4, 12), (NetworkRelay.SendInterval, NetworkRelay.FailNum, NetworkRelay.DelayWait));

            // a timed task on one weekday checks that day alone
            app.Ask(AppFixture.Mac1, $"AT+AUTOCONT=2,{TimeTask},[CYC:1],[T:3,2,07:15:00],[DO:0,1,3,6,100000,1000000],[N:1,0]");
            // Mac1's timed task lists only day 2, so only Day(2) is expected to be checked.
            app.Select(AppFixture.Mac1);
            Assert.Equal(new[] { false, false, true, false, false, false, false }, app.Ui(() => Enumerable.Range(0, 7).Select(n => Day(n).Checked).ToArray()));
        }

        [Fact]
        public void Polling_StateLabelsAndIpFollowTheBox()
        {
            // The local address answers a ping and OfflineIp does not, which gives one online and
            // one offline slot.
            SetAddresses(AppFixture.Mac1, app.LocalIp, app.OfflineIp);
            app.Select(AppFixture.Mac1);
            AppFixture.WaitUntil(() => State(1) == "网络在线" && State(2) == "网络离线", 15000, "ping states");
            // Slots 3 and 4 were cleared by SetAddresses and show the label for an unset address.
            Assert.Equal(new[] { "未设置地址", "未设置地址" }, new[] { State(3), State(4) });
            Assert.Equal(System.Drawing.Color.LimeGreen, app.Ui(() => app.Ctl<UISymbolLabel>("uiState01").SymbolColor));

            // The IP is changed on the box directly; the list is expected to pick it up through
            // polling alone.
            app.Ask(AppFixture.Mac1, "AT+IP=10.77.0.31");
            try
            {
                AppFixture.WaitUntil(() => app.Cell(AppFixture.Mac1, 1) == "10.77.0.31", 15000, "new IP listed");
            }
            finally
            {
                // Restored in finally, because other tests expect Mac1 at 10.77.0.11.
                app.Ask(AppFixture.Mac1, "AT+IP=10.77.0.11");
            }
        }

        [Fact]
        public void TargetAddresses_EditSaveAndSwitchRefused()
        {
            SetAddresses(AppFixture.Mac1, "", "", "10.77.0.9");
            app.Select(AppFixture.Mac1);
            Button operate = app.Ctl<Button>("uiBtnOperate");
            // The first click enters edit mode and the button text changes to the save label.
            app.Click(operate);
            Assert.Equal("保存", app.Ui(() => operate.Text));
            // In edit mode the four address panels uiP01 to uiP04 are enabled and uiP05 is not.
            Assert.Equal(new[] { true, true, true, true, false }, app.Ui(() => Enumerable.Range(1, 5).Select(n => app.Ctl<UIPanel>($"uiP{n:00}").Enabled).ToArray()));
            app.Ui(() =>
            {
                Address(1).Text = "10.77.0.7";
                Address(2).Text = "gateway.lan";
                Address(3).Text = "";
            });

            // Clicking another row with unsaved edits must show the tip and keep Mac1 selected.
            app.ClickRow(AppFixture.Mac2);
            app.WaitForTip("请先保存目标地址！");
            Assert.Equal(AppFixture.Mac1, NetworkRelay._currSelectMac);

            // the arrow keys move the selection without a click; a box listed then refuses it too
            // and leaves the loaded box as it was
            int row2 = app.RowOf(AppFixture.Mac2), row1 = app.RowOf(AppFixture.Mac1);
            // Only CurrentCell changes here, with no click event raised.
            app.Ui(() => app.Grid.CurrentCell = app.Grid.Rows[row2].Cells[0]);
            // A new box changes the list; the wait ends when Mac3 is listed and Mac1's row is
            // selected again.
            var box3 = app.StartBoxes($"--box {AppFixture.Mac3},Relay3,v23112903,10.77.0.13,2,2,plain");
            AppFixture.WaitUntil(() => app.RowOf(AppFixture.Mac3) >= 0 && app.Ui(() => app.Grid.Rows[row1].Selected), 20000, "box 3 listed, switch refused");
            box3.Kill();
            Assert.Equal(AppFixture.Mac1, NetworkRelay._currSelectMac);
            Assert.True(NetworkRelay.AUTOREADDEVINFO);
            Assert.Equal("设备版本号：v23112901", app.Ui(() => app.Ctl<UILabel>("uilblDevVer").Text));

            // The save starts a sequence, so it waits for a search round to end first.
            app.AfterSearchRound();
            app.Click(operate);
            app.WaitForTip("修改成功！");
            Assert.Equal("修改", app.Ui(() => operate.Text));
            // The emptied third field is expected back as an empty PINGADDR3.
            Assert.Equal(new[] { "+PINGADDR1:10.77.0.7", "+PINGADDR2:gateway.lan", "+PINGADDR3:", "+PINGADDR4:" },
                Enumerable.Range(1, 4).Select(n => app.AskOne(AppFixture.Mac1, $"AT+PINGADDR{n}=?")));
            // Waits for box 3 to drop out so later tests see only the two fixture boxes.
            AppFixture.WaitUntil(() => app.RowOf(AppFixture.Mac3) < 0, 30000, "box 3 gone");
        }

        [Fact]
        public void SaveToDevice_WritesAndRemovesTheTasks()
        {
            SetAddresses(AppFixture.Mac2, "10.77.0.5", "10.77.0.6");
            app.Ask(AppFixture.Mac2, $"AT+AUTOCONT=1,{TimeTask}");
            app.Ask(AppFixture.Mac2, $"AT+AUTOCONT=1,{NetTask}");
            app.Ask(AppFixture.Mac2, "AT+PINGPARAM=5,3,10");
            // Both tasks are sent in the =1 form before the dialog-free save below writes them.
            app.Select(AppFixture.Mac2);
            Button save = app.Ctl<Button>("uiBtnSave");
            app.Ui(() =>
            {
                Day(2).Checked = Day(4).Checked = true;
                app.Ctl<UITimePicker>("uidtselector").Text = "07:15:00";
                app.Ctl<UICheckBox>("uickDisNet").Checked = app.Ctl<UICheckBox>("uickDisconnect").Checked = true;
            });
            app.AfterSearchRound();
            app.Click(save);
            app.WaitForTip("保存到设备成功！");
            // Days 2 and 4 and 07:15:00 come from the edits above; the saved task is expected to
            // carry a DO entry for each of the four outputs.
            Assert.Equal($"+AUTOCONT:{TimeTask},[CYC:1],[T:3,2|4,07:15:00],[DO:0,1,3,3,100000,1000000],[DO:0,2,3,3,100000,1000000],[DO:0,3,3,3,100000,1000000],[DO:0,4,3,3,100000,1000000],[N:1,0]",
                app.AskOne(AppFixture.Mac2, $"AT+AUTOCONT=0,{TimeTask}"));
            // The PING list 1|2 follows the two addresses set at the start.
            Assert.Equal($"+AUTOCONT:{NetTask},[CYC:0],[PING:3,7,1|2,2,2|4],[DO:0,1,3,3,100000,1000000],[DO:0,2,3,3,100000,1000000],[DO:0,3,3,3,100000,1000000],[DO:0,4,3,3,100000,1000000],[DY:0,30],[N:1,0]",
                app.AskOne(AppFixture.Mac2, $"AT+AUTOCONT=0,{NetTask}"));
            // the re-read shows what was written
            AppFixture.WaitUntil(() => NetworkRelay.AUTOREADDEVINFO, 15000, "re-read");
            // The program reads the box again after the save, and the controls show what was
            // written.
            Assert.Equal(new[] { false, false, true, false, true, false, false }, app.Ui(() => Enumerable.Range(0, 7).Select(n => Day(n).Checked).ToArray()));
            Assert.Equal("07:15:00", app.Ui(() => app.Ctl<UITimePicker>("uidtselector").Text));

            app.Ui(() =>
            {
                Day(2).Checked = Day(4).Checked = false;
                app.Ctl<UICheckBox>("uickDisNet").Checked = app.Ctl<UICheckBox>("uickDisconnect").Checked = false;
            });
            app.AfterSearchRound();
            app.Click(save);
            // No tip is awaited here, so the box is polled until both tasks read back with only
            // their names.
            AppFixture.WaitUntil(() => app.AskOne(AppFixture.Mac2, $"AT+AUTOCONT=0,{NetTask}") == "+AUTOCONT:" + NetTask
                && app.AskOne(AppFixture.Mac2, $"AT+AUTOCONT=0,{TimeTask}") == "+AUTOCONT:" + TimeTask, 15000, "tasks removed");

            AppFixture.WaitUntil(() => NetworkRelay.AUTOREADDEVINFO, 15000, "re-read");
            // With no row selected, the save must refuse with a tip.
            app.Ui(() => app.Grid.ClearSelection());
            app.Click(save);
            app.WaitForTip("请先选择设备！");
        }

        [Fact]
        public void ManualRestart_CyclesEachControlChannelOrEveryOutput()
        {
            app.Ask(AppFixture.Mac1, $"AT+AUTOCONT=1,{TimeTask}");
            // The network task names outputs 2 and 3 with 1 in the fourth field, and the timed
            // task is sent in the =1 form.
            app.Ask(AppFixture.Mac1, $"AT+AUTOCONT=2,{NetTask},[CYC:0],[PING:3,7,1,1,2],[DO:0,2,3,1,100000,1000000],[DO:0,3,3,1,100000,1000000],[DY:0,30],[N:1,0]");
            app.Select(AppFixture.Mac1);
            UISymbolButton restart = app.Ctl<UISymbolButton>("uiBtnResManual");
            // Cleared so the checks below see only lines from this click.
            app.ClearBoxLog();
            app.AfterSearchRound();
            app.Click(restart);
            AppFixture.WaitUntil(() => app.BoxLogContains($"{AppFixture.Mac1} output 2 OFF for 1 s") && app.BoxLogContains($"{AppFixture.Mac1} output 3 OFF for 1 s"), 10000, "channels 2 and 3 off");
            AppFixture.WaitUntil(() => app.BoxLogContains($"{AppFixture.Mac1} output 3 ON"), 10000, "channel 3 back on");
            // Output 1 is not in the task, so it must never go off.
            Assert.False(app.BoxLogContains("output 1 OFF"));

            // With the network task also sent in the =1 form, the restart is expected to turn
            // every output off for 3 s.
            app.Ask(AppFixture.Mac1, $"AT+AUTOCONT=1,{NetTask}");
            app.Select(AppFixture.Mac1);
            app.ClearBoxLog();
            app.AfterSearchRound();
            app.Click(restart);
            AppFixture.WaitUntil(() => Enumerable.Range(1, 4).All(n => app.BoxLogContains($"{AppFixture.Mac1} output {n} OFF for 3 s")), 10000, "every output off");
        }
    }
}
