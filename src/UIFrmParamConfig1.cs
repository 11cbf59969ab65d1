/*
 * Shows and edits a relay box's network settings by registering callbacks on the static
 * NetworkRelay class, which it drives with AT commands. On load the form gives NetworkRelay one
 * callback per setting plus a result handler, then asks for DHCP as the first read. Each callback
 * works both ways: a non-null value received from the box is shown in a control, while null
 * returns the control's current value for writing. The write button switches off automatic reading
 * and searching and starts the set commands with DHCP, and ShowWriteParamResult turns the reply
 * into a success or warning tip.
 */
using NetworkMonitorTool.SunnyUI.ExtensionClass;
using Sunny.UI;
using System;
using System.Diagnostics;

namespace NetworkMonitorTool.SunnyUI
{
    /// <summary>
    /// 窗体名称：UIFrmParamConfig1 参数配置
    /// </summary>
    public partial class UIFrmParamConfig1 : UIForm
    {
        public UIFrmParamConfig1()
        {
            InitializeComponent();
        }

        private void UIFrmParamConfig1_Load(object sender, EventArgs e)
        {
            // Plain assignment replaces any callback registered before, so answers reach the
            // controls of the form loaded most recently.
            NetworkRelay.SetGetDHCP = new NetworkRelay.SetGetDelegate(SetGetDHCP); //设置获得DHCP委托接口传入方法
            NetworkRelay.SetGetDevIp = new NetworkRelay.SetGetDelegate(SetGetDevIp); //设置获得设备IP委托接口传入方法
            NetworkRelay.SetGetGATEWAY = new NetworkRelay.SetGetDelegate(SetGetGATEWAY); //设置获得网关委托接口传入方法
            NetworkRelay.SetGetMASK = new NetworkRelay.SetGetDelegate(SetGetMASK); //设置获得掩码委托接口传入方法
            NetworkRelay.SetGetPINGPARAM1 = new NetworkRelay.SetGetDelegate(SetGetPINGPARAM1); //设置获得PINGPARAM委托接口传入方法
            NetworkRelay.ShowWriteParamResult = new NetworkRelay.Showdgv(ShowWriteParamResult); //显示写入参数结果委托接口传入方法

            // 读取顺序：DHCP -> IP -> 网关 -> 掩码 -> PINGPARAM -> 定时任务
            NetworkRelay.exeStatus = enExeStatus.GETDHCPASK;
            NetworkRelay.SendGetCmd(NetworkRelay._currSelectMac, NetworkRelay._radioIP, "AT+DHCP=?\r\n", enExeStatus.GETDHCPASK, NetworkRelay.aesEN);
        }

        /// <summary>
        /// 有值时显示到文本框，无值时返回文本框内容
        /// </summary>
        private string SetGetText(UITextBox textBox, string recVal)
        {
            string strResult = string.Empty;
            try
            {
                // Invoke runs the delegate on the UI thread and waits for it, so strResult is
                // filled in before the return below, whichever thread calls in. If Invoke throws,
                // for example once the form's handle is gone, only a debug line is written and an
                // empty string comes back.
                Invoke(new EventHandler(delegate (object e, EventArgs x)
                {
                    if (recVal != null)
                        textBox.Text = recVal;
                    else
                        strResult = textBox.Text.Trim();
                }));
            }
            catch (Exception ex)
            {
                Debug.Print("异常位置：UIFrmParamConfig1 ----->> SetGetText，异常信息：" + ex.Message);
            }
            return strResult;
        }

        private string SetGetDHCP(string recVal)
        {
            string strResult = string.Empty;
            try
            {
                Invoke(new EventHandler(delegate (object e, EventArgs x)
                {
                    // A received value counts as enabled only if it trims to "1"; "0", "2" or
                    // anything else clears the box. Reading back gives "1" or "0".
                    if (recVal != null)
                        uickDHCP.Checked = recVal.Trim() == "1";
                    else
                        strResult = uickDHCP.Checked ? "1" : "0";
                }));
            }
            catch (Exception ex)
            {
                Debug.Print("异常位置：UIFrmParamConfig1 ----->> SetGetDHCP，异常信息：" + ex.Message);
            }
            return strResult;
        }

        private string SetGetDevIp(string recVal)
        {
            return SetGetText(uitxtDevIp, recVal);
        }

        private string SetGetGATEWAY(string recVal)
        {
            return SetGetText(uitxtGateway, recVal);
        }

        private string SetGetMASK(string recVal)
        {
            return SetGetText(uitxtMask, recVal);
        }

        /// <summary>
        /// PINGPARAM：ping间隔,失败次数,延时等待
        /// </summary>
        private string SetGetPINGPARAM1(string recVal)
        {
            if (recVal != null)
            {
                // A value such as "5,3,10" puts 5 in the interval box, 3 in the fail count and 10
                // in the delay wait. Parts after the third are ignored.
                string[] vals = recVal.Split(',');
                SetGetText(uitxtSendInterval, vals[0]);
                SetGetText(uitxtFailNum, vals[1]);
                SetGetText(uitxtDelayWait, vals[2]);
                return string.Empty;
            }
            // Joins the trimmed boxes in the same order, so 5, 3 and 10 give "5,3,10", and three
            // empty boxes give ",,".
            string sendVal = SetGetText(uitxtSendInterval, null) + "," + SetGetText(uitxtFailNum, null) + "," + SetGetText(uitxtDelayWait, null);
            //随后写入的断网断线重启任务要用到 DelayWaitTime
            NetworkRelay.SetGetPINGPARAM?.Invoke(sendVal);
            return sendVal;
        }

        /// <summary>
        /// 写入设备结果
        /// </summary>
        private void ShowWriteParamResult(string recMsg)
        {
            try
            {
                Invoke(new EventHandler(delegate (object e, EventArgs x)
                {
                    // Success is any reply containing "OK" as a case-sensitive substring.
                    // Everything else, including an ERROR reply, shows the warning tip for one
                    // second.
                    if (recMsg.Contains("OK"))
                    {
                        ShowSuccessTip("参数配置成功！", 1000, true);
                    }
                    else
                    {
                        ShowWarningTip("参数配置失败！", 1000, true);
                    }
                }));
            }
            catch (Exception ex)
            {
                Debug.Print("异常位置：UIFrmParamConfig1 ---->> ShowWriteParamResult，异常信息：" + ex.Message);
            }
        }

        /// <summary>
        /// 写入参数：DHCP -> (IP -> 网关 -> 掩码) -> PINGPARAM -> 断网断线任务 -> 定时任务
        /// </summary>
        private void uiBtnWrite_Click(object sender, EventArgs e)
        {
            // The automatic read and search flags are cleared and IsWriteParamInfo is set before
            // the first set command. The DHCP callback is passed along, and in its null mode it
            // yields "1" or "0" from the checkbox.
            NetworkRelay.AUTOREADDEVINFO = false;
            NetworkRelay.AUTOSEARCHDEVINFO = false;
            NetworkRelay.IsWriteParamInfo = true;
            NetworkRelay.SendSetCmd(NetworkRelay._currSelectMac, NetworkRelay._radioIP, enExeStatus.SETDHCPASK, "DHCP", NetworkRelay.SetGetDHCP, NetworkRelay.aesEN);
        }
    }
}
