/*
 * Opens the parameter dialog for a selected box and checks that it shows the box's values and
 * writes the edited ones back. OpenDialog selects the box, clicks without waiting, finds the
 * dialog among the open forms and waits for its read. Close shuts the dialog and waits for the
 * main window's re-read of the tasks, so the next test starts with no sequence running. Box values
 * are set or restored directly with Ask around each test, because the boxes outlive every test.
 */
using NetworkMonitorTool.SunnyUI;
using NetworkMonitorTool.SunnyUI.ExtensionClass;
using Sunny.UI;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NetworkMonitorTool.Tests
{
    [Collection("app")]
    public class ParamConfigTests
    {
        private readonly AppFixture app;

        public ParamConfigTests(AppFixture app)
        {
            this.app = app;
        }

        private UIFrmParamConfig1 OpenDialog(string mac)
        {
            app.Select(mac);
            app.ClearBoxLog();
            app.AfterSearchRound();
            // BeginClick lets the test thread go on while the click handler runs, and the dialog
            // is then looked up among the open forms.
            app.BeginClick(app.Ctl<Button>("uiBtnParamConfig"));
            AppFixture.WaitUntil(() => app.Ui(() => Application.OpenForms.OfType<UIFrmParamConfig1>().Any()), 10000, "dialog");
            UIFrmParamConfig1 dialog = app.Ui(() => Application.OpenForms.OfType<UIFrmParamConfig1>().First());
            // The dialog reads the box when it opens; its fields are only checked after that read
            // ends.
            AppFixture.WaitUntil(() => NetworkRelay.AUTOREADDEVINFO, 15000, "dialog read");
            return dialog;
        }

        /// <summary>
        /// Reads a private text box of the dialog rather than of the main window.
        /// </summary>
        private string Field(UIFrmParamConfig1 dialog, string name) => app.Ui(() => app.Ctl<UITextBox>(name, dialog).Text);

        private void Close(UIFrmParamConfig1 dialog)
        {
            app.AfterSearchRound();
            // Cleared after the search round so the re-read line awaited below comes from this
            // close.
            app.ClearBoxLog();
            app.Ui(() => dialog.Close());
            // the main window re-reads the tasks once the dialog has closed
            AppFixture.WaitUntil(() => app.BoxLogContains("AT+AUTOCONT=0,定时重启任务(NMS)"), 10000, "tasks re-read");
            AppFixture.WaitUntil(() => NetworkRelay.AUTOREADDEVINFO, 15000, "re-read end");
        }

        [Fact]
        public void ParamDialog_ShowsTheValuesTheBoxHolds()
        {
            app.Ask(AppFixture.Mac2, "AT+DHCP=0");
            app.Ask(AppFixture.Mac2, "AT+GATEWAY=10.77.0.254");
            app.Ask(AppFixture.Mac2, "AT+MASK=255.255.0.0");
            app.Ask(AppFixture.Mac2, "AT+PINGPARAM=7,2,20");
            UIFrmParamConfig1 dialog = OpenDialog(AppFixture.Mac2);
            Assert.False(app.Ui(() => app.Ctl<UICheckBox>("uickDHCP", dialog).Checked));
            Assert.Equal(new[] { "10.77.0.12", "10.77.0.254", "255.255.0.0", "7", "2", "20" },
                new[] { "uitxtDevIp", "uitxtGateway", "uitxtMask", "uitxtSendInterval", "uitxtFailNum", "uitxtDelayWait" }.Select(n => Field(dialog, n)));
            Close(dialog);

            // With no row selected, the dialog must not open and the tip is shown instead.
            app.Ui(() => app.Grid.ClearSelection());
            app.Click(app.Ctl<Button>("uiBtnParamConfig"));
            app.WaitForTip("请先选择设备！");
        }

        [Fact]
        public void ParamDialog_WritesIpMaskAndPingParam_OrOnlyPingParamWithDhcp()
        {
            app.Ask(AppFixture.Mac1, "AT+DHCP=0");
            UIFrmParamConfig1 dialog = OpenDialog(AppFixture.Mac1);
            try
            {
                app.Ui(() =>
                {
                    app.Ctl<UITextBox>("uitxtDevIp", dialog).Text = "10.77.0.21";
                    app.Ctl<UITextBox>("uitxtMask", dialog).Text = "255.255.254.0";
                    app.Ctl<UITextBox>("uitxtSendInterval", dialog).Text = "8";
                    app.Ctl<UITextBox>("uitxtFailNum", dialog).Text = "5";
                    app.Ctl<UITextBox>("uitxtDelayWait", dialog).Text = "15";
                });
                app.AfterSearchRound();
                app.Click(app.Ctl<Button>("uiBtnWrite", dialog));
                app.WaitForTip("参数配置成功！");
                Assert.Equal(new[] { "+IP:10.77.0.21", "+MASK:255.255.254.0", "+PINGPARAM:8,5,15" },
                    new[] { "AT+IP=?", "AT+MASK=?", "AT+PINGPARAM=?" }.Select(q => app.AskOne(AppFixture.Mac1, q)));
                // Column 1 of the device list is expected to show the new IP at once.
                Assert.Equal("10.77.0.21", app.Cell(AppFixture.Mac1, 1));
                Assert.Equal((8, 5, 15), (NetworkRelay.SendInterval, NetworkRelay.FailNum, NetworkRelay.DelayWait));

                // The first tip must be gone, or the second WaitForTip would match it immediately.
                AppFixture.WaitUntil(() => !app.TipShown("参数配置成功！"), 5000);
                app.Ui(() =>
                {
                    app.Ctl<UICheckBox>("uickDHCP", dialog).Checked = true;
                    app.Ctl<UITextBox>("uitxtDevIp", dialog).Text = "10.77.0.22";
                    app.Ctl<UITextBox>("uitxtSendInterval", dialog).Text = "9";
                });
                app.AfterSearchRound();
                app.Click(app.Ctl<Button>("uiBtnWrite", dialog));
                app.WaitForTip("参数配置成功！");
                Assert.Equal(new[] { "+DHCP:1", "+IP:10.77.0.21", "+PINGPARAM:9,5,15" },
                    new[] { "AT+DHCP=?", "AT+IP=?", "AT+PINGPARAM=?" }.Select(q => app.AskOne(AppFixture.Mac1, q)));
                Close(dialog);
            }
            finally
            {
                // Puts Mac1 back to the settings the other tests expect, even if an assertion
                // failed.
                app.Ask(AppFixture.Mac1, "AT+DHCP=0");
                app.Ask(AppFixture.Mac1, "AT+IP=10.77.0.11");
                app.Ask(AppFixture.Mac1, "AT+PINGPARAM=5,3,10");
            }
        }
    }
}
