using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace NetworkMonitorTool.SunnyUI
{
    partial class UIFrmParamConfig1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            uickDHCP = new UICheckBox();
            uilblDevIp = new UILabel();
            uitxtDevIp = new UITextBox();
            uilblGateway = new UILabel();
            uitxtGateway = new UITextBox();
            uilblMask = new UILabel();
            uitxtMask = new UITextBox();
            uilblSendInterval = new UILabel();
            uitxtSendInterval = new UITextBox();
            uilblFailNum = new UILabel();
            uitxtFailNum = new UITextBox();
            uilblDelayWait = new UILabel();
            uitxtDelayWait = new UITextBox();
            uiBtnWrite = new UIButton();
            SuspendLayout();
            // 
            // uickDHCP
            // 
            uickDHCP.Font = new Font("微软雅黑", 12F);
            uickDHCP.Location = new Point(150, 50);
            uickDHCP.Name = "uickDHCP";
            uickDHCP.Size = new Size(200, 29);
            uickDHCP.TabIndex = 0;
            uickDHCP.Text = "DHCP";
            // 
            // uilblDevIp
            // 
            uilblDevIp.Font = new Font("微软雅黑", 12F);
            uilblDevIp.Location = new Point(10, 90);
            uilblDevIp.Name = "uilblDevIp";
            uilblDevIp.Size = new Size(135, 29);
            uilblDevIp.Text = "设备IP：";
            uilblDevIp.TextAlign = ContentAlignment.MiddleRight;
            // 
            // uitxtDevIp
            // 
            uitxtDevIp.Font = new Font("微软雅黑", 12F);
            uitxtDevIp.Location = new Point(150, 90);
            uitxtDevIp.Name = "uitxtDevIp";
            uitxtDevIp.Size = new Size(200, 29);
            uitxtDevIp.TabIndex = 1;
            // 
            // uilblGateway
            // 
            uilblGateway.Font = new Font("微软雅黑", 12F);
            uilblGateway.Location = new Point(10, 130);
            uilblGateway.Name = "uilblGateway";
            uilblGateway.Size = new Size(135, 29);
            uilblGateway.Text = "网关：";
            uilblGateway.TextAlign = ContentAlignment.MiddleRight;
            // 
            // uitxtGateway
            // 
            uitxtGateway.Font = new Font("微软雅黑", 12F);
            uitxtGateway.Location = new Point(150, 130);
            uitxtGateway.Name = "uitxtGateway";
            uitxtGateway.Size = new Size(200, 29);
            uitxtGateway.TabIndex = 2;
            // 
            // uilblMask
            // 
            uilblMask.Font = new Font("微软雅黑", 12F);
            uilblMask.Location = new Point(10, 170);
            uilblMask.Name = "uilblMask";
            uilblMask.Size = new Size(135, 29);
            uilblMask.Text = "子网掩码：";
            uilblMask.TextAlign = ContentAlignment.MiddleRight;
            // 
            // uitxtMask
            // 
            uitxtMask.Font = new Font("微软雅黑", 12F);
            uitxtMask.Location = new Point(150, 170);
            uitxtMask.Name = "uitxtMask";
            uitxtMask.Size = new Size(200, 29);
            uitxtMask.TabIndex = 3;
            // 
            // uilblSendInterval
            // 
            uilblSendInterval.Font = new Font("微软雅黑", 12F);
            uilblSendInterval.Location = new Point(10, 210);
            uilblSendInterval.Name = "uilblSendInterval";
            uilblSendInterval.Size = new Size(135, 29);
            uilblSendInterval.Text = "ping间隔(秒)：";
            uilblSendInterval.TextAlign = ContentAlignment.MiddleRight;
            // 
            // uitxtSendInterval
            // 
            uitxtSendInterval.Font = new Font("微软雅黑", 12F);
            uitxtSendInterval.Location = new Point(150, 210);
            uitxtSendInterval.Name = "uitxtSendInterval";
            uitxtSendInterval.Size = new Size(200, 29);
            uitxtSendInterval.TabIndex = 4;
            // 
            // uilblFailNum
            // 
            uilblFailNum.Font = new Font("微软雅黑", 12F);
            uilblFailNum.Location = new Point(10, 250);
            uilblFailNum.Name = "uilblFailNum";
            uilblFailNum.Size = new Size(135, 29);
            uilblFailNum.Text = "失败次数：";
            uilblFailNum.TextAlign = ContentAlignment.MiddleRight;
            // 
            // uitxtFailNum
            // 
            uitxtFailNum.Font = new Font("微软雅黑", 12F);
            uitxtFailNum.Location = new Point(150, 250);
            uitxtFailNum.Name = "uitxtFailNum";
            uitxtFailNum.Size = new Size(200, 29);
            uitxtFailNum.TabIndex = 5;
            // 
            // uilblDelayWait
            // 
            uilblDelayWait.Font = new Font("微软雅黑", 12F);
            uilblDelayWait.Location = new Point(10, 290);
            uilblDelayWait.Name = "uilblDelayWait";
            uilblDelayWait.Size = new Size(135, 29);
            uilblDelayWait.Text = "延时等待(秒)：";
            uilblDelayWait.TextAlign = ContentAlignment.MiddleRight;
            // 
            // uitxtDelayWait
            // 
            uitxtDelayWait.Font = new Font("微软雅黑", 12F);
            uitxtDelayWait.Location = new Point(150, 290);
            uitxtDelayWait.Name = "uitxtDelayWait";
            uitxtDelayWait.Size = new Size(200, 29);
            uitxtDelayWait.TabIndex = 6;
            // 
            // uiBtnWrite
            // 
            uiBtnWrite.Cursor = Cursors.Hand;
            uiBtnWrite.Font = new Font("微软雅黑", 12F);
            uiBtnWrite.Location = new Point(150, 335);
            uiBtnWrite.Name = "uiBtnWrite";
            uiBtnWrite.Size = new Size(100, 35);
            uiBtnWrite.TabIndex = 7;
            uiBtnWrite.Text = "写入";
            uiBtnWrite.Click += uiBtnWrite_Click;
            // 
            // UIFrmParamConfig1
            // 
            ClientSize = new Size(400, 390);
            Controls.Add(uickDHCP);
            Controls.Add(uilblDevIp);
            Controls.Add(uitxtDevIp);
            Controls.Add(uilblGateway);
            Controls.Add(uitxtGateway);
            Controls.Add(uilblMask);
            Controls.Add(uitxtMask);
            Controls.Add(uilblSendInterval);
            Controls.Add(uitxtSendInterval);
            Controls.Add(uilblFailNum);
            Controls.Add(uitxtFailNum);
            Controls.Add(uilblDelayWait);
            Controls.Add(uitxtDelayWait);
            Controls.Add(uiBtnWrite);
            Font = new Font("微软雅黑", 12F);
            Name = "UIFrmParamConfig1";
            StartPosition = FormStartPosition.CenterParent;
            Text = "参数配置";
            Load += UIFrmParamConfig1_Load;
            ResumeLayout(false);
        }

        private UICheckBox uickDHCP;
        private UILabel uilblDevIp;
        private UITextBox uitxtDevIp;
        private UILabel uilblGateway;
        private UITextBox uitxtGateway;
        private UILabel uilblMask;
        private UITextBox uitxtMask;
        private UILabel uilblSendInterval;
        private UITextBox uitxtSendInterval;
        private UILabel uilblFailNum;
        private UITextBox uitxtFailNum;
        private UILabel uilblDelayWait;
        private UITextBox uitxtDelayWait;
        private UIButton uiBtnWrite;
    }
}
