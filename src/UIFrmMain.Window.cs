/*
 * Event handlers for the main form. The operate button has two stages: the first click unlocks the
 * ping-address panels for editing, and the next click locks the button, shows the loading
 * indicator and sends the first ping-address set command. The other handlers refresh the clock
 * text, paint the left title gradient, split the main panel between two child panels and dispose
 * the form's components.
 */
using NetworkMonitorTool.SunnyUI.ExtensionClass;
using Sunny.UI;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Timers;
using System.Windows.Forms;

namespace NetworkMonitorTool.SunnyUI
{
    public partial class UIFrmMain : UIForm
    {
        private void uiBtnOperate_Click(object sender, EventArgs e)
        {
            // With no device row selected, neither the edit stage nor the save stage runs.
            if (this.uiDgvDevInfo.SelectedRows.Count == 0)
            {
                return;
            }
            if (this.uiBtnOperate.Text.Equals("修改"))
            {
                for (int i = 0; i < this.uIPanelList.Count; i++)
                {
                    // Only the first PingIPChNum panels become editable. For example, with 2
                    // channels, panels 0 and 1 are enabled and all later panels are disabled.
                    this.uIPanelList[i].Enabled = i < NetworkRelay.PingIPChNum;
                }
                this.uiBtnOperate.Text = "保存";
                return;
            }

            NetworkRelay.AUTOREADDEVINFO = false;
            NetworkRelay.AUTOSEARCHDEVINFO = false;
            this.uiLoading.Visible = true;
            this.uiBtnOperate.Enabled = false;
            // The write sequence starts at index 1, so the command text sent is "PINGADDR1".
            NetworkRelay.WritePingIpIndex = 1;
            NetworkRelay.SendSetCmd(NetworkRelay._currSelectMac, NetworkRelay._radioIP, enExeStatus.SETPINGADDRASK, string.Format("PINGADDR{0}", NetworkRelay.WritePingIpIndex), NetworkRelay.SetGetPingIpAddr, NetworkRelay.aesEN);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The weekday name is formatted with zh-cn culture, so it appears in Chinese.
            string dateStr = DateTime.Now.ToString("dddd", new CultureInfo("zh-cn"));
            string timeStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.uipDt.Text = dateStr + " " + timeStr;
        }

        private void uiPLeftTitle_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color startColor = Color.FromArgb(90, 94, 253);
            Color endColor = Color.FromArgb(80, 160, 255);
            using (Brush brush = new LinearGradientBrush(this.ClientRectangle, startColor, endColor, LinearGradientMode.Vertical))
                g.FillRectangle(brush, this.ClientRectangle);
        }

        private void UIFrmMain_SizeChanged(object sender, EventArgs e)
        {
            // Integer division drops any odd pixel. A width of 801 gives two panels 400 wide, with
            // the right one placed at x = 400.
            int widPerPanel = pMain.Width / 2;
            int heiPerPanel = pMain.Height;
            this.uiPipLeft.Width = widPerPanel;
            this.uiPipLeft.Height = heiPerPanel;
            this.uiPipLeft.Location = new Point(0, 0);
            this.uiPipRight.Width = widPerPanel;
            this.uiPipRight.Height = heiPerPanel;
            this.uiPipRight.Location = new Point(widPerPanel, 0);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
