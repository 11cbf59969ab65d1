/*
 * Checks the device search: both fixture boxes are listed with their name and IP, a box that
 * starts late appears, and a box that stops answering is removed while the others stay.
 */
using NetworkMonitorTool.SunnyUI.ExtensionClass;
using System.Windows.Forms;
using Xunit;

namespace NetworkMonitorTool.Tests
{
    [Collection("app")]
    public class SearchTests
    {
        private readonly AppFixture app;

        public SearchTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void Search_ListsPlainAndEncryptedBoxes()
        {
            // Makes sure Mac1 has its starting IP, since another test changes it.
            app.Ask(AppFixture.Mac1, "AT+IP=10.77.0.11");
            Button search = app.Ctl<Button>("uiBtnSearchDev");
            app.Click(search);
            // The search button is disabled while the search runs and enabled again once the
            // completion tip is shown.
            Assert.False(app.Ui(() => search.Enabled));
            app.WaitForTip("设备搜索完成！");
            Assert.True(app.Ui(() => search.Enabled));
            AppFixture.WaitUntil(() => app.RowOf(AppFixture.Mac1) >= 0 && app.RowOf(AppFixture.Mac2) >= 0, 10000, "both rows");
            Assert.Equal(new[] { "Relay1", "10.77.0.11" }, new[] { app.Cell(AppFixture.Mac1, 0), app.Cell(AppFixture.Mac1, 1) });
            Assert.Equal(new[] { "Relay2", "10.77.0.12" }, new[] { app.Cell(AppFixture.Mac2, 0), app.Cell(AppFixture.Mac2, 1) });
            // Mac2 was started in encrypted mode, which the device entry is expected to record.
            Assert.True(NetworkRelay._dicCDviceInfo[AppFixture.Mac2].EncryptyEN);
            Assert.Equal(4, NetworkRelay._dicCDviceInfo[AppFixture.Mac2].PingIpNum);
        }

        [Fact]
        public void BoxThatComesUpAppears_AndBoxThatGoesSilentLeaves()
        {
            app.Select(AppFixture.Mac1);
            // box 3 loses its first answer to AT+INTERFACE=?, so it is listed only through the resend
            var box3 = app.StartBoxes($"--box {AppFixture.Mac3},Relay3,v23112903,10.77.0.13,2,2,plain --drop-first AT+INTERFACE=?");
            AppFixture.WaitUntil(() => app.RowOf(AppFixture.Mac3) >= 0, 20000, "box 3 listed");
            Assert.True(app.BoxLogContains(AppFixture.Mac3 + " dropped the answer to AT+INTERFACE=?"));
            Assert.Equal("Relay3", app.Cell(AppFixture.Mac3, 0));
            box3.Kill();
            bool answeringBoxLeft = false;
            AppFixture.WaitUntil(() =>
            {
                // Checked on every poll, so even a short disappearance of either fixture box is
                // caught.
                answeringBoxLeft |= app.RowOf(AppFixture.Mac1) < 0 || app.RowOf(AppFixture.Mac2) < 0;
                return app.RowOf(AppFixture.Mac3) < 0;
            }, 30000, "box 3 gone");
            // the boxes that still answer stay, and the selected one is still loaded
            Assert.False(answeringBoxLeft);
            Assert.Equal(AppFixture.Mac1, NetworkRelay._currSelectMac);
        }
    }
}
