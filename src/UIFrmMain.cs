/*
 * Main window of a SunnyUI desktop tool that lists relay devices found on the network and edits
 * each device's ping-target addresses, scheduled-restart time and disconnect settings. On Load it
 * gathers the sixteen address slots, their status labels and panels, and the seven weekday boxes
 * into index-ordered lists, then points NetworkRelay's delegate fields at the form's methods and
 * starts NetworkRelay's background threads. Those threads call back into the form, and each
 * callback wraps its work in Invoke so the controls are touched on the UI thread. Form and relay
 * share static state such as _currSelectMac, _currSelectIP, ReadPingIpIndex, WritePingIpIndex,
 * DevControlCh and DevOutageTime. Several callbacks serve two purposes: a non-null argument is a
 * device reply to display, and a null argument asks the form for text to send.
 */
using NetworkMonitorTool.SunnyUI.ExtensionClass;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace NetworkMonitorTool.SunnyUI
{
    /// <summary>
    /// 窗体名称：UIFrmMain
    /// </summary>
    public partial class UIFrmMain : UIForm
    {
        #region 控件定义

        private UITextBox uitxtIP15;
        private UIPanel uiPanel14;
        private UIPanel uiPMainBottom;
        private UICheckBox uickWeek0;
        private UICheckBox uickWeek6;
        private UICheckBox uickWeek5;
        private UICheckBox uickWeek4;
        private UICheckBox uickWeek3;
        private UICheckBox uickWeek2;
        private UICheckBox uickWeek1;
        private UICheckBox uiCkAll;
        private UITimePicker uidtselector;
        private UILabel uiLabel7;
        private UIPanel uiPanel11;
        private UIPanel uiPanel12;
        private UIButton uiBtnSave;
        private UISymbolLabel uiSymbolLabel3;
        private UIPanel uiPanel10;
        private UIPanel uiPResManualMain;
        private UISymbolButton uiBtnResManual;
        private UIPanel uiPResManualTop;
        private UISymbolLabel uilblResManual;
        private UILabel uiLabel2;
        private UILabel uiLabel1;
        private UILabel uiLabel3;
        private UIPanel uiPanel18;
        private UIPanel uiPanel16;
        private UITextBox uitxtIP01;
        private UILabel uilblId01;
        private UISymbolLabel uiState01;
        private UIPanel uiPanel38;
        private UIPanel uiP01;
        private UISymbolLabel uiState13;
        private UIPanel uiPanel44;
        private UIPanel uiPanel42;
        private UISymbolLabel uiState09;
        private UIPanel uiPanel45;
        private UISymbolLabel uiState15;
        private UITextBox uitxtIP09;
        private UILabel uilblId09;
        private UIPanel uiP03;
        private UIPanel uiPanel39;
        private UISymbolLabel uiState03;
        private UITextBox uitxtIP03;
        private UILabel uilblId03;
        private UIPanel uiP07;
        private UIPanel uiPanel41;
        private UISymbolLabel uiState07;
        private UITextBox uitxtIP07;
        private UILabel uilblId07;
        private UITextBox uitxtIP13;
        private UILabel uilblId013;
        private UIPanel uiP13;
        private System.Windows.Forms.Timer timer1;
        private UIPanel uiPLeftTitle;
        private UISymbolLabel uiSymbolLabel1;
        private UIButton uiBtnSearchDev;
        private UIButton uiBtnParamConfig;
        private UIPanel uiPLeftBottom;
        private DataGridViewTextBoxColumn cDevMac;
        private DataGridViewTextBoxColumn cDevIP;
        private DataGridViewTextBoxColumn cDevName;
        private UIDataGridView uiDgvDevInfo;
        private UIPanel uiPLeftMain;
        private UIPanel uiPanel1;
        private UIPanel uiPLeft;
        private UISymbolLabel uiSymbolLabel2;
        private UIProgressIndicator uiLoading;
        private UIButton uiBtnOperate;
        private UIPanel uiPSave;
        private UIPanel uiPanel3;
        private UILabel uilblId015;
        private UILabel uilblId10;
        private UISymbolLabel uiState10;
        private UIPanel uiPanel51;
        private UIPanel uiP10;
        private UITextBox uitxtIP10;
        private UITextBox uitxtIP16;
        private UILabel uilblId16;
        private UISymbolLabel uiState16;
        private UIPanel uiPanel54;
        private UIPanel uiP16;
        private UITextBox uitxtIP06;
        private UILabel uilblId06;
        private UISymbolLabel uiState06;
        private UIPanel uiPanel49;
        private UIPanel uiP06;
        private UIPanel uiPanel52;
        private UISymbolLabel uiState12;
        private UITextBox uitxtIP12;
        private UILabel uilblId12;
        private UIPanel uiP12;
        private UITextBox uitxtIP02;
        private UILabel uilblId02;
        private UISymbolLabel uiState02;
        private UIPanel uiPanel47;
        private UIPanel uiP02;
        private UIPanel uiPipRight;
        private UIPanel uiP04;
        private UIPanel uiPanel48;
        private UISymbolLabel uiState04;
        private UITextBox uitxtIP04;
        private UILabel uilblId04;
        private UIPanel uiP08;
        private UIPanel uiPanel50;
        private UISymbolLabel uiState08;
        private UITextBox uitxtIP08;
        private UILabel uilblId08;
        private UIPanel uiP14;
        private UIPanel uiPanel53;
        private UISymbolLabel uiState14;
        private UITextBox uitxtIP14;
        private UILabel uilblId14;
        private UIPanel uiPanel19;
        private UIPanel uiPanel20;
        private UILabel uiLabel4;
        private UILabel uiLabel5;
        private UILabel uiLabel6;
        private Panel pMain;
        private UIPanel uiPipLeft;
        private UIPanel uiP11;
        private UIPanel uiPanel43;
        private UISymbolLabel uiState11;
        private UITextBox uitxtIP11;
        private UILabel uilblId11;
        private UIPanel uiP05;
        private UIPanel uiPanel40;
        private UISymbolLabel uiState05;
        private UITextBox uitxtIP05;
        private UILabel uilblId05;
        private UIPanel uiP15;
        private UIPanel uiP09;
        private UIPanel uiPanel2;
        private UIPanel uiPtabMain;
        private UITableLayoutPanel uiTabMain;
        private UIPanel uiPMain;
        private UILabel uilblDevVer;
        private UIPanel uipDt;
        private UICheckBox uickDisNet;
        private UILabel uiLabel8;
        private UICheckBox uickDisconnect;

        #endregion

        #region 变量定义

        /// <summary>
        /// 设备MAC地址列表
        /// </summary>
        public List<string> macList = new List<string>();

        /// <summary>
        /// 设备信息列表
        /// </summary>
        public List<CDeviceInfo> devInfoList = new List<CDeviceInfo>();

        /// <summary>
        /// UiPanel列表
        /// </summary>
        public List<UIPanel> uIPanelList = new List<UIPanel>();

        /// <summary>
        /// UiTextbox文本框IP地址列表
        /// </summary>
        public List<UITextBox> UitxtIpList = new List<UITextBox>();
        
        /// <summary>
        /// UiTextbox文本框连接状态地址列表
        /// </summary>
        public List<UISymbolLabel> UiStateList = new List<UISymbolLabel>();
        
        /// <summary>
        /// UiCheckBox复选框星期列表
        /// </summary>
        public List<UICheckBox> uiCkWeekList = new List<UICheckBox>();

        /// <summary>
        /// 设备列表历史选择索引
        /// </summary>
        public int oldSelectRowIndex = -1;

        private IContainer components = null;

        #endregion
        /// <summary>
        /// Builds the designer controls and starts timer1 right away, so the timer is already
        /// running before Load fires.
        /// </summary>
        public UIFrmMain()
        {
            InitializeComponent();
            timer1.Start();
          
        }

        /// <summary>
        /// The order of steps matters: the control lists are filled first, because the delegates
        /// set below index into them and the threads started at the end call those delegates.
        /// </summary>
        private void UIFrmMain_Load(object sender, EventArgs e)
        {
            UIStyles.DPIScale = true;
            UIStyles.GlobalFont = true;
            UIStyles.GlobalFontName = "微软雅黑";
            UIStyles.SetDPIScale();

            AdduIPanelList(); //添加panel至panel列表  
            AddUitxtIpList();//添加UITextBox至txtip列表
            AddUiStateList();//添加UISymbolLabel至Uistate列表
            AdduiCkWeekList(); //添加到uickbox复选框星期至uickww列表
            InitControlInfo(); //初始化控件信息

            NetworkRelay.ShowNetCardInfo(); //显示并使用网卡

            // Each NetworkRelay delegate field is pointed at a form method here, so nothing can
            // call back into the form before this block has run.
            NetworkRelay.GetPingIPAddNum = new NetworkRelay.GetPingIPAddNumDelegate(GetPingIPAddNum);//获得要更改pingip数量委托接口传入方法
            NetworkRelay.GetWeek = new NetworkRelay.GetPingIPAddNumDelegate(GetWeek);//获得设置定时任务时间星期委托接口传入方法
            NetworkRelay.ShowDeviceInfo = new NetworkRelay.Showdgv(ShowDeviceInfo); // 显示设备信息委托接口传入方法  
            NetworkRelay.SetGetPingIpAddr = new NetworkRelay.SetGetDelegate(ShowPingIpAddr); //设置PING-ip信息委托接口传入方法 
            NetworkRelay.ShowSetPingAddrResult = new NetworkRelay.Showdgv(ShowSetPingAddrResult); //显示设置pingip结果委托接口传入方法 
            NetworkRelay.UpdateIpInfo = new NetworkRelay.Showdgv(UpdateIpInfo);//更新IP信息委托接口传入方法
            NetworkRelay.SetGetAUTOCONT = new NetworkRelay.SetGetDelegate(SetGetAUTOCONT); //设置获得AUTOCONT委托接口传入方法 
            NetworkRelay.SetGetDisNetRestTask = new NetworkRelay.SetGetDelegate(SetGetDisNetRestTask); //设置获得断网重连AUTOCONT委托接口传入方法 
            NetworkRelay.ShowAddAutocontResult = new NetworkRelay.Showdgv(ShowAddTimeRestTaskResult); //显示添加定时任务结果AUTOCONT委托接口传入方法 
            NetworkRelay.ShowPINGSTA = new NetworkRelay.Showdgv(ShowPINGSTA); //显示PINGSTA状态委托接口传入方法 
            NetworkRelay.ClearCurDevInfo = new NetworkRelay.Showdgv(ClearCurDevInfo); //关闭连接清除上次设备信息委托接口传入方法 
            NetworkRelay.SetGetPINGPARAM = new NetworkRelay.SetGetDelegate(SetGetPINGPARAM); //设置获得PINGPARAM委托接口传入方法 

            // 开启读取信息线程
            NetworkRelay.StartGetPingStaThread();
            // The worker threads start only after every delegate field has been set.
            NetworkRelay.StartTimingGetDevInfoThread();
            NetworkRelay.StartCheckTimeoutDevThread();
        }


        /// <summary>
        /// getPinIpAddNumDelegate获得要更改pingip数量委托接口传入方法
        /// </summary>
        /// <returns></returns>
        private string GetPingIPAddNum()
        {
            // Collects the 1-based numbers of the address boxes that hold text, joined with '|'.
            // Example: only boxes 1, 3 and 5 filled gives "1|3|5|" in the loop and "1|3|5" after
            // the trim.
            string result = string.Empty;
            try
            {
                //将输入框中写入的ip地址添加入当前设备Pinging中
                this.Invoke(
                    new EventHandler
                    (
                        delegate
                        {
                            // The list index is 0-based, so i + 1 is the slot number. This matches
                            // the order in which AddUitxtIpList fills the list.
                            for (int i = 0; i < UitxtIpList.Count; i++)
                            {
                                // Boxes that are empty or hold only whitespace are skipped, so
                                // their slot number is left out of the result.
                                if (string.IsNullOrEmpty(UitxtIpList[i].Text.Trim()))
                                    continue;
                                result += string.Format("{0}|", i + 1);
                            }
                        }
                    )
                );
                // Drops the trailing '|'. When no box has text the result is an empty string.
                return string.IsNullOrEmpty(result) ? "" : result.Substring(0, result.Length - 1);
            }
            catch (Exception ex)
            {
                // On an exception the partly built result is returned untrimmed and may still end
                // with '|'.
                Debug.Print("异常位置：UIFrmMain --> GetPingIPAddNum，错误信息：{0}", ex.Message);
                return result;
            }
        }

        /// <summary>
        /// 添加到uickbox复选框星期至uickww列表
        /// </summary>
        public void AdduiCkWeekList()
        {
            // List position d is the box with suffix d, from uickWeek0 to uickWeek6.
            // SetGetAUTOCONT clears the boxes by walking this list.
            uiCkWeekList.Add(uickWeek0);
            uiCkWeekList.Add(uickWeek1);
            uiCkWeekList.Add(uickWeek2);
            uiCkWeekList.Add(uickWeek3);
            uiCkWeekList.Add(uickWeek4);
            uiCkWeekList.Add(uickWeek5);
            uiCkWeekList.Add(uickWeek6);
        }

        /// <summary>
        /// 添加UITextBox至txtip列表
        /// </summary>
        private void AddUitxtIpList()
        {
            // The list is cleared before refilling so a second call does not leave duplicates.
            // Position i is box i + 1, and both ReadPingIpIndex - 1 and WritePingIpIndex - 1 index
            // into it.
            if (UitxtIpList.Count > 0)
                UitxtIpList.Clear();

            UitxtIpList.Add(uitxtIP01);
            UitxtIpList.Add(uitxtIP02);
            UitxtIpList.Add(uitxtIP03);
            UitxtIpList.Add(uitxtIP04);
            UitxtIpList.Add(uitxtIP05);
            UitxtIpList.Add(uitxtIP06);
            UitxtIpList.Add(uitxtIP07);
            UitxtIpList.Add(uitxtIP08);
            UitxtIpList.Add(uitxtIP09);
            UitxtIpList.Add(uitxtIP10);
            UitxtIpList.Add(uitxtIP11);
            UitxtIpList.Add(uitxtIP12);
            UitxtIpList.Add(uitxtIP13);
            UitxtIpList.Add(uitxtIP14);
            UitxtIpList.Add(uitxtIP15);
            UitxtIpList.Add(uitxtIP16);
        }

        /// <summary>
        /// 添加UISymbolLabel至Uistate列表
        /// </summary>
        private void AddUiStateList()
        {
            // The list is cleared first for the same reason as the address list. Position i is the
            // status label for slot i + 1.
            if (UiStateList.Count > 0)
                UiStateList.Clear();

            UiStateList.Add(uiState01);
            UiStateList.Add(uiState02);
            UiStateList.Add(uiState03);
            UiStateList.Add(uiState04);
            UiStateList.Add(uiState05);
            UiStateList.Add(uiState06);
            UiStateList.Add(uiState07);
            UiStateList.Add(uiState08);
            UiStateList.Add(uiState09);
            UiStateList.Add(uiState10);
            UiStateList.Add(uiState11);
            UiStateList.Add(uiState12);
            UiStateList.Add(uiState13);
            UiStateList.Add(uiState14);
            UiStateList.Add(uiState15);
            UiStateList.Add(uiState16);
        }

        /// <summary>
        /// 添加panel至panel列表
        /// </summary>
        private void AdduIPanelList()
        {
            // Position i is the panel for slot i + 1. ShowSetPingAddrResult enables the first
            // PingIPChNum of them, so this order decides which slots can be edited.
            if (uIPanelList.Count > 0)
                uIPanelList.Clear();

            uIPanelList.Add(uiP01);
            uIPanelList.Add(uiP02);
            uIPanelList.Add(uiP03);
            uIPanelList.Add(uiP04);
            uIPanelList.Add(uiP05);
            uIPanelList.Add(uiP06);
            uIPanelList.Add(uiP07);
            uIPanelList.Add(uiP08);
            uIPanelList.Add(uiP09);
            uIPanelList.Add(uiP10);
            uIPanelList.Add(uiP11);
            uIPanelList.Add(uiP12);
            uIPanelList.Add(uiP13);
            uIPanelList.Add(uiP14);
            uIPanelList.Add(uiP15);
            uIPanelList.Add(uiP16);
        }

        /// <summary>
        /// showDeviceInfoDelegate 显示设备信息委托接口传入方法
        /// </summary>
        /// <param name="mac"></param>
        private void ShowDeviceInfo(string mac)
        {
            // Adds any newly known device to the grid. Once the grid is in step with the relay's
            // device table, it starts reading ping addresses for the selected row if that row
            // differs from the current device. Any exception from the UI work is only logged.
            try
            {
                this.Invoke(
                    new EventHandler(
                        delegate
                        {
                            // A device whose _dicCDviceATLink entry has isEnd false is left alone.
                            // So is a MAC that has no entry in _dicCDviceInfo.
                            if (NetworkRelay._dicCDviceATLink.ContainsKey(mac) && !NetworkRelay._dicCDviceATLink[mac].isEnd) return;

                            if (!NetworkRelay._dicCDviceInfo.ContainsKey(mac)) return;

                            else if (!devInfoList.Contains(NetworkRelay._dicCDviceInfo[mac]))
                            {
                                devInfoList.Add(NetworkRelay._dicCDviceInfo[mac]);
                                Debug.Print(string.Format("MAC：{0} 设备数量：{1}", mac, devInfoList.Count));
                            }

                            for (int i = 0; i < uiDgvDevInfo.Rows.Count; i++)
                            {
                                // Grid columns are 0 name, 1 IP, 2 MAC, as written below. macList
                                // is never cleared here, so it gathers every MAC the grid has
                                // shown.
                                string str = uiDgvDevInfo.Rows[i].Cells[2].Value.ToString();

                                if (!macList.Contains(str))
                                {
                                    macList.Add(str);
                                }
                            }

                            // Only devices whose MAC is not yet in macList get a new row, so a
                            // device that is already listed is not added a second time.
                            for (int k = 0; k < devInfoList.Count; k++)
                            {
                                if (!macList.Contains(devInfoList[k].MAC))
                                {
                                    int index = uiDgvDevInfo.Rows.Add(); // 添加row并返回新行索引
                                    uiDgvDevInfo.Rows[index].Cells[0].Value = devInfoList[k].DeviceName;
                                    uiDgvDevInfo.Rows[index].Cells[1].Value = devInfoList[k].IP;
                                    uiDgvDevInfo.Rows[index].Cells[2].Value = devInfoList[k].MAC;
                                }
                            }

                            //设备列表-->是否选中某一行
                            uiBtnParamConfig.Enabled = uiDgvDevInfo.SelectedRows.Count > 0;

                            //判断设备列表与PingIpCount是否同步 
                            List<CDeviceInfo> tmpDevInfoList = null;
                            // The count of devices that report a PingIpNum above zero is taken
                            // from a list copied while devAtLinkLock is held.
                            lock (NetworkRelay.devAtLinkLock)
                            {
                                tmpDevInfoList = NetworkRelay._dicCDviceInfo.Values.Where(by => by.PingIpNum > 0).ToList();
                            }

                            // Selection handling runs only when the grid row count equals that
                            // count. Example: 3 rows but only 2 such devices means nothing further
                            // happens on this call.
                            if (uiDgvDevInfo.Rows.Count == tmpDevInfoList.Count)
                            {
                                //操作选中行
                                int curSelectRowIndex = uiDgvDevInfo.SelectedRows[0].Index;
                                // The box already loaded is not read again, so a later reply does
                                // not overwrite what the user is editing.
                                if (uiDgvDevInfo.Rows[curSelectRowIndex].Cells[2].Value.ToString().Equals(NetworkRelay._currSelectMac)) return;

                                // A different row is now selected. While the operate button reads
                                // "保存" the user has unsaved edits, so the move is undone and a
                                // warning is shown.
                                string mac_Data = uiDgvDevInfo.Rows[curSelectRowIndex].Cells[2].Value.ToString();

                                if (!mac_Data.Equals(NetworkRelay._currSelectMac) && uiBtnOperate.Text.Trim().Equals("保存"))
                                {
                                    // When oldSelectRowIndex is -1 there was no earlier selection
                                    // to go back to, so only the warning is shown.
                                    if (oldSelectRowIndex != -1)
                                    {
                                        uiDgvDevInfo.Rows[curSelectRowIndex].Selected = false;
                                        uiDgvDevInfo.Rows[oldSelectRowIndex].Selected = true;
                                    }

                                    ShowWarningTip("请先保存目标地址！", 1000, true);
                                    return;
                                }

                                // Automatic reading and searching are switched off before the new
                                // device is queried.
                                NetworkRelay.AUTOREADDEVINFO = false; //停止自动读取设备信息
                                NetworkRelay.AUTOSEARCHDEVINFO = false;

                                // Control channels and outage time go back to defaults (empty and
                                // 3) until the device's AUTOCONT reply fills them in.
                                NetworkRelay.DevControlCh = "";
                                NetworkRelay.DevOutageTime = 3;
                                uilblDevVer.Visible = false;
                                uilblDevVer.Text = "";

                                // Stores the row index so the next blocked selection change can
                                // return to this row, and makes this row's MAC and IP the current
                                // device.
                                oldSelectRowIndex = curSelectRowIndex;
                                NetworkRelay._currSelectMac = mac_Data;
                                NetworkRelay._currSelectIP = uiDgvDevInfo.Rows[curSelectRowIndex].Cells[1].Value.ToString();

                                //根据mac地址拿到检测的IP地址数量
                                CDeviceInfo tempDInfo = devInfoList.FirstOrDefault(ci => ci.MAC.Equals(NetworkRelay._currSelectMac));

                                //设备版本号
                                if (tempDInfo != null)
                                {
                                    uilblDevVer.Text = "设备版本号：" + tempDInfo.Ver;
                                    uilblDevVer.Visible = true;
                                }
                                //Ping-ip数量设置
                                NetworkRelay.PingIPChNum = tempDInfo == null ? 0 : tempDInfo.PingIpNum;
                                //设备输出通道数量
                                NetworkRelay.DevOutputChNum = tempDInfo == null ? 0 : tempDInfo.OutputChNum;

                                // The status and ReadPingIpIndex are set before the query is sent.
                                // ShowPingIpAddr uses ReadPingIpIndex to pick the box for the
                                // reply, so the first answer goes into box 1.
                                NetworkRelay.exeStatus = enExeStatus.GETPINGADDRASK; //发送AT+PINGADDR？=指令，查询模块PING-ip配置

                                NetworkRelay.ReadPingIpIndex = 1; //目前查询第1个ping-ip地址是否存在数值


                                NetworkRelay.SendGetCmd(NetworkRelay._currSelectMac, NetworkRelay._radioIP, string.Format("AT+PINGADDR{0}=?\r\n", NetworkRelay.ReadPingIpIndex), enExeStatus.GETPINGADDRASK, false); //广播向输入的目标设备查询是否存在Pingip

                            }
                        }
                    )
                );
            }
            catch (Exception ex)
            {
                // Exceptions raised inside the Invoke body end up here as well and are only
                // logged.
                Debug.Print("异常位置：UIFrmMain --> ShowDeviceInfo，错误信息：{0}", ex.Message);
            }
        }

        /// <summary>
        /// ShowPingIpAddrDelegate 设置ping-ipAddr委托接口传入方法
        /// </summary>
        /// <param name="recVal"></param>
        /// <returns></returns>
        private string ShowPingIpAddr(string recVal)
        {
            // Works in two modes. A non-null recVal is the address read from the device. A null
            // recVal asks for the text to write into slot WritePingIpIndex.
            string strResult = string.Empty;
            try
            {
                // 获取旧数据后更新显示
                this.Invoke(
                    new EventHandler
                    (
                        delegate
                        {
                            // Read mode: the reply is written into box ReadPingIpIndex, except
                            // while the user is editing ("保存" shown), so unsaved input is not
                            // overwritten.
                            if (recVal != null)
                            {
                                if (!uiBtnOperate.Text.Trim().Equals("保存"))
                                    UitxtIpList[NetworkRelay.ReadPingIpIndex - 1].Text = recVal;
                            }
                            else
                            {
                                string checkRes = UitxtIpList[NetworkRelay.WritePingIpIndex - 1].Text.Trim();
                                strResult = string.IsNullOrEmpty(checkRes) ? "0" : "1" + "," + checkRes;
                            }
                        }
                    )
                );
                // strResult stays empty in read mode and is only filled in write mode.
                return strResult;
            }
            catch (Exception ex)
            {
                Debug.Print("异常位置：UIFrmMain ----->> ShowPingIpAddr，异常信息：" + ex.Message);
                return strResult;
            }
        }

        /// <summary>
        /// showSetPingAddrResultDelegate 显示设置pinging-ip结果委托接口方法 
        /// </summary>
        /// <param name="recMsg"></param>
        private void ShowSetPingAddrResult(string recMsg)
        {
            // Shows the result of a ping-address write and puts the slots back into either view or
            // edit state. It assumes recMsg is not null.
            this.Invoke(
                    new EventHandler
                    (
                            delegate
                            {
                                // Any reply containing "OK" counts as success. All sixteen panels
                                // are locked and the button returns to "修改", the non-editing state
                                // that ShowDeviceInfo and ShowPingIpAddr check against.
                                if (recMsg.Contains("OK"))
                                {
                                    ShowSuccessTip("修改成功！", 1000, true);
                                    for (int index = 0; index < uIPanelList.Count; index++)
                                    {
                                        uIPanelList[index].Enabled = false;
                                    }
                                    uiBtnOperate.Text = "修改";
                                }
                                else
                                {
                                    ShowWarningTip("修改失败！", 1000, true);
                                    // On failure only the slots the device supports stay editable.
                                    // Example: PingIPChNum 4 enables panels 0 to 3 and disables 4
                                    // to 15. The button stays "保存" so the user can try again.
                                    for (int index = 0; index < uIPanelList.Count; index++)
                                    {
                                        uIPanelList[index].Enabled = index < NetworkRelay.PingIPChNum;
                                    }
                                    uiBtnOperate.Text = "保存";
                                }

                                // Both outcomes re-enable the button and hide the loading
                                // indicator.
                                uiBtnOperate.Enabled = true;
                                uiLoading.Visible = false;
                            }
                    )
            );
        }

        /// <summary>
        /// updateIpInfoDelegate 更新IP信息委托接口传入方法
        /// </summary>
        /// <param name="recVal"></param>
        private void UpdateIpInfo(string recVal)
        {
            // Copies _currSelectIP into the grid row and the cached device entry for
            // _currSelectMac. The argument is not read.
            this.Invoke(
                    new EventHandler
                    (
                        delegate
                        {
                            //遍历查MAC地址
                            for (int i = 0; i < uiDgvDevInfo.Rows.Count; i++)
                            {
                                // The MAC in column 2 finds the row, and only the first match is
                                // updated.
                                if (uiDgvDevInfo.Rows[i].Cells[2].Value.ToString().Equals(NetworkRelay._currSelectMac))
                                {
                                    uiDgvDevInfo.Rows[i].Cells[1].Value = NetworkRelay._currSelectIP;
                                    break;
                                }
                            }

                            // The CDeviceInfo in devInfoList is updated as well, so later lookups
                            // by MAC see the new IP.
                            CDeviceInfo tempDInfo = devInfoList.FirstOrDefault(ci => ci.MAC.Equals(NetworkRelay._currSelectMac));
                            if (tempDInfo != null)
                                tempDInfo.IP = NetworkRelay._currSelectIP;
                        }
                    )
             );
        }

        /// <summary>
        /// showGetAUTOCONTDelegate 获得AUTOCONT委托接口传入方法
        /// </summary>
        /// <param name="recVal"></param>
        /// <returns></returns>

        private string SetGetAUTOCONT(string recVal)
        {
            // Handles both directions of the scheduled-restart (AUTOCONT) setting. A non-null
            // recVal is parsed into the weekday boxes, the time picker, DevControlCh and
            // DevOutageTime. A null recVal builds the parameter string to send.
            try
            {
                // In read mode sendVal stays empty, so an empty string is returned.
                string sendVal = string.Empty;

                this.Invoke(
                    new EventHandler(
                        delegate
                        {
                            if (recVal != null)
                            {
                                // Defaults are restored before parsing, so a reply with no DO
                                // group leaves channels empty and outage time at 3.
                                NetworkRelay.DevControlCh = "";
                                NetworkRelay.DevOutageTime = 3;

                                // A reply without a "[T:" group means no schedule is set. The else
                                // branch then resets the time to 00:00:00 and clears every
                                // weekday.
                                if (recVal.Contains("[T:"))
                                {
                                    // The prefix is removed and the reply is split on ",[" into
                                    // groups. This keeps the commas inside each group, which are
                                    // then split again per group.
                                    string[] mDataRow = recVal.Replace("+AUTOCONT:", "").Trim().Split(new string[] { ",[" }, StringSplitOptions.None);
                                    for (int i = 0; i < mDataRow.Length; i++)
                                    {
                                        if (mDataRow[i].Contains("T:"))
                                        {
                                            // In the T group, field 1 is the pipe-separated
                                            // weekday list and field 2 is the time of day. The
                                            // weekday boxes are cleared, then the listed days,
                                            // one or more, are checked.
                                            string[] mColAll = mDataRow[i].Replace("T:", "").Replace("[", "").Replace("]", "").Split(',');
                                            string[] week = mColAll[1].Split('|');
                                            for (int d = 0; d < uiCkWeekList.Count; d++)
                                            {
                                                uiCkWeekList[d].Checked = false;
                                            }
                                            InitWeek(week);
                                            // Field 2 of the T group is parsed as a time of day.
                                            // If it is not in a form Convert.ToDateTime accepts,
                                            // the exception reaches the outer catch and "" is
                                            // returned.
                                            uidtselector.Value = Convert.ToDateTime(mColAll[2]);
                                        }
                                        else if (mDataRow[i].Contains("DO:"))
                                        {
                                            // In each DO group, field 1 is a channel and field 3
                                            // is the outage time. Channels are joined with '|',
                                            // and the last DO group's outage time is the one kept.
                                            string[] mColAll = mDataRow[i].Replace("DO:", "").Replace("[", "").Replace("]", "").Split(',');

                                            if (string.IsNullOrEmpty(NetworkRelay.DevControlCh))
                                            {
                                                NetworkRelay.DevControlCh = mColAll[1] + "|";
                                            }
                                            else
                                            {
                                                NetworkRelay.DevControlCh += mColAll[1] + "|";
                                            }
                                            NetworkRelay.DevOutageTime = Convert.ToInt32(mColAll[3]);
                                        }
                                    }
                                    // Removes the trailing '|'. Example: DO groups for channels 1
                                    // and 2 build "1|2|", which becomes "1|2".
                                    NetworkRelay.DevControlCh = string.IsNullOrEmpty(NetworkRelay.DevControlCh) ? "" : NetworkRelay.DevControlCh.Substring(0, NetworkRelay.DevControlCh.Length - 1);
                                }
                                else
                                {
                                    uidtselector.Value = Convert.ToDateTime("00:00:00");
                                    for (int i = 0; i < uiCkWeekList.Count; i++)
                                    {
                                        uiCkWeekList[i].Checked = false;
                                    }
                                }

                            }
                            else
                            {
                                // GetWeek's result is split on ',' into a day part and a time
                                // part. The code calls it twice and uses part 0 and part 1.
                                string curDay = GetWeek().Split(',')[0];//星期转换值
                                string curTime = GetWeek().Split(',')[1];//时间转换值

                                // When DevControlCh was filled from the device, one DO group is
                                // written for each stored channel. Otherwise the else branch
                                // writes one for every output channel from 1 to DevOutputChNum.
                                if (!string.IsNullOrEmpty(NetworkRelay.DevControlCh))
                                {
                                    // The T group is written as [T:3,day,time], which puts the
                                    // weekday list in field 1 and the time in field 2, the same
                                    // places the read branch parses.
                                    sendVal = string.Format(@"2,{0},[CYC:1],[T:{2},{1},{3}],", NetworkRelay.TimeRestTaskName, curDay, 3,
                                                curTime);

                                    string[] tempDevChList = NetworkRelay.DevControlCh.Trim().Split('|');
                                    for (int i = 0; i < tempDevChList.Length; i++)
                                    {
                                        // Each DO group puts the channel in field 1 and
                                        // DevOutageTime in field 3, matching the fields the read
                                        // branch takes back.
                                        sendVal += String.Format("[DO:0,{0},3,{1},100000,1000000],", tempDevChList[i], NetworkRelay.DevOutageTime);
                                    }
                                    sendVal += "[N:1,0]";
                                }

                                else
                                {
                                    sendVal = string.Format(@"2,{0},[CYC:1],[T:{2},{1},{3}],", NetworkRelay.TimeRestTaskName, curDay, 3,
                                                curTime);
                                    // Example: DevOutputChNum 2 and DevOutageTime 3 append
                                    // "[DO:0,1,3,3,100000,1000000],[DO:0,2,3,3,100000,1000000],"
                                    // before "[N:1,0]". With DevOutputChNum 0 no DO group is
                                    // written.
                                    for (int i = 1; i <= NetworkRelay.DevOutputChNum; i++)
                                    {
                                        sendVal += String.Format("[DO:0,{0},3,{1},100000,1000000],", i, NetworkRelay.DevOutageTime);
                                    }
                                    sendVal += "[N:1,0]";
                                }
                            }

                        }
                    )
                );

                return sendVal;
            }
            catch (Exception ex)
            {
                Debug.Print("异常位置：UIFrmMain ---->> SetGetAUTOCONT，异常信息：" + ex.Message);
                // Any failure, including a malformed reply in read mode, is logged and returns an
                // empty string.
                return "";
            }
        }
    }
}
