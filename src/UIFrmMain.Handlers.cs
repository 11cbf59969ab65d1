/*
 * Handles the main form's device-side traffic: it turns device replies into UI state and reads UI
 * controls back into command strings. SetGetDisNetRestTask, SetGetPINGPARAM and GetWeek each work
 * in two directions, or build values that are sent to the device. Selecting a device, either with
 * CellClick or after ClearCurDevInfo removes a row, resets the right-hand panel and then starts
 * reading that device's ping addresses at index 1. Most state is shared through static
 * NetworkRelay fields such as _currSelectMac, DevControlCh, DevOutageTime and exeStatus. Each send
 * sets exeStatus to the same state it passes to SendGetCmd.
 */
using NetworkMonitorTool.SunnyUI.ExtensionClass;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace NetworkMonitorTool.SunnyUI
{
    public partial class UIFrmMain : Sunny.UI.UIForm
    {
        /// <summary>
        /// 网线/线路 异常状态
        /// </summary>
        /// <param name="recVal"></param>
        private string SetGetDisNetRestTask(string recVal)
        {
            // Works in two modes. A non-null recVal is parsed and drives the two checkboxes. A
            // null recVal reads the checkboxes and returns their codes, for example "2|4" when
            // both are checked or "" when neither is. Control.Invoke runs the delegate
            // synchronously on the UI thread, so sendVal is already filled in when it is returned.
            try
            {
                string sendVal = string.Empty;
                Invoke(new EventHandler(delegate (object e, EventArgs x)
                {
                    if (recVal != null)
                    {
                        // Turns null into "" so the Split, Contains and += calls below always have
                        // a string to work on.
                        NetworkRelay.DevControlCh = string.IsNullOrEmpty(NetworkRelay.DevControlCh) ? "" : NetworkRelay.DevControlCh;
                        if (recVal.Contains("PING:"))
                        {
                            // Removes the "+AUTOCONT:" prefix and splits on ",[" so that each
                            // bracketed group becomes one element, which is then classified by its
                            // "PING:" or "DO:" tag.
                            string[] arr = recVal.Replace("+AUTOCONT:", "").Trim().Split(new string[] { ",[" }, StringSplitOptions.None);
                            for (int i = 0; i < arr.Length; i++)
                            {
                                if (arr[i].Contains("PING:"))
                                {
                                    // Removing the brackets leaves plain comma fields. The fifth
                                    // field (index 4) holds reason codes separated by "|". A value
                                    // of "2|4" checks both boxes, and any unknown code is ignored.
                                    string[] pingVal = arr[i].Replace("PING:", "").Replace("[", "").Replace("]", "").Split(',');
                                    // A PING segment with fewer than five fields throws here.
                                    // Invoke rethrows the exception to the catch below, which logs
                                    // it and returns "".
                                    string[] reasons = pingVal[4].Trim().Split('|');
                                    // Codes only ever set the boxes to checked and never clear
                                    // them, so callers reset both boxes before a reply arrives, as
                                    // CellClick does.
                                    foreach (string s in reasons)
                                    {
                                        switch (s)
                                        {
                                            case "2"://线缆断开
                                                uickDisNet.Checked = true;
                                                break;
                                            case "4"://线路异常
                                                uickDisconnect.Checked = true;
                                                break;
                                        }
                                    }
                                }
                                else if (arr[i].Contains("DO:"))
                                {
                                    // In a DO segment, field index 1 is a channel and field index
                                    // 3 is the outage time.
                                    string[] DOVal = arr[i].Replace("DO:", "").Replace("[", "").Replace("]", "").Split(',');
                                    if (string.IsNullOrEmpty(NetworkRelay.DevControlCh))
                                    {
                                        NetworkRelay.DevControlCh = DOVal[1] ?? "";
                                    }
                                    else
                                    {
                                        // Keeps DevControlCh as a "|" list with no duplicates. For
                                        // example, "1" plus channel "3" gives "1|3", and a second
                                        // "3" leaves it as "1|3".
                                        if (!NetworkRelay.DevControlCh.Split('|').Contains(DOVal[1]))//不包含就追加
                                            NetworkRelay.DevControlCh += "|" + DOVal[1];
                                    }
                                    // Each DO segment overwrites this value, so the last one wins.
                                    // uiBtnResManual_Click sends it with every channel command. A
                                    // non-numeric field throws and is handled by the outer catch.
                                    NetworkRelay.DevOutageTime = Convert.ToInt32(DOVal[3]);
                                }
                            }
                            Debug.Print("控制通道：" + NetworkRelay.DevControlCh);
                        }
                        else
                        {
                            // A reply with no "PING:" section means neither condition is set, so
                            // both boxes are cleared.
                            uickDisNet.Checked = false;
                            uickDisconnect.Checked = false;
                        }
                    }
                    else
                    {
                        if (uickDisNet.Checked)
                        {
                            sendVal += "2|";
                        }

                        if (uickDisconnect.Checked)
                        {
                            sendVal += "4|";
                        }
                        //移除最后一个字符
                        sendVal = string.IsNullOrEmpty(sendVal) ? "" : sendVal.Substring(0, sendVal.Length - 1);
                    }
                }));

                return sendVal;
            }
            catch (Exception ex)
            {
                Debug.Print("异常位置：UIFrmMain ---->> SetGetDisNetRestTask，异常信息：" + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Checks the day box for each value "0" to "6" in arrWeek and ignores any other value. It
        /// never unchecks a box, so earlier checks stay unless the caller clears them first.
        /// </summary>
        private void InitWeek(string[] arrWeek)
        {
            foreach (var item in arrWeek)
            {
                switch (item)
                {
                    case "0":
                        uickWeek0.Checked = true;
                        break;
                    case "1":
                        uickWeek1.Checked = true;
                        break;
                    case "2":
                        uickWeek2.Checked = true;
                        break;
                    case "3":
                        uickWeek3.Checked = true;
                        break;
                    case "4":
                        uickWeek4.Checked = true;
                        break;
                    case "5":
                        uickWeek5.Checked = true;
                        break;
                    case "6":
                        uickWeek6.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Builds "days,time" from uiCkWeekList and uidtselector. For example, boxes 1, 3 and 5
        /// with time "08:30:00" give "1|3|5,08:30:00", and no boxes give ",08:30:00". Day numbers
        /// are list positions, so this round-trips with InitWeek only if the list holds the boxes
        /// in uickWeek0 to uickWeek6 order.
        /// </summary>
        private string GetWeek()
        {
            string weeks = string.Empty;
            try
            {
                Invoke(new EventHandler(delegate (object e, EventArgs x)
                {
                    for (int i = 0; i < uiCkWeekList.Count; i++)
                    {
                        if (uiCkWeekList[i].Checked)
                            weeks += i + "|";
                    }
                }));
                weeks = string.IsNullOrEmpty(weeks) ? "" : weeks.Substring(0, weeks.Length - 1);
                return weeks + "," + uidtselector.Text;
            }
            catch (Exception ex)
            {
                Debug.Print("异常位置：UIFrmMain --> GetWeek，错误信息：{0}", ex.Message);
                // On failure only the day part built so far is returned, without the "," and the
                // time.
                return weeks;
            }
        }

        /// <summary>
        /// 写入设备结果
        /// </summary>
        /// <param name="recMsg"></param>
        private void ShowAddTimeRestTaskResult(string recMsg)
        {
            // Any reply that contains "OK" anywhere counts as success, and everything else shows
            // the failure tip. A null recMsg throws inside Invoke and is only logged.
            try
            {
                Invoke(new EventHandler(delegate (object e, EventArgs x)
                {
                    if (recMsg.Contains("OK"))
                    {
                        ShowSuccessTip("保存到设备成功！", 1000, true);
                    }
                    else
                    {
                        ShowWarningTip("保存到设备失败！", 1000, true);
                    }
                }));
            }
            catch (Exception ex)
            {
                Debug.Print("异常位置：UIFrmMain ---->> ShowAddTimeRestTaskResult，异常信息：" + ex.Message);
            }
        }

        /// <summary>
        /// 显示ping状态
        /// </summary>
        /// <param name="recCmd"></param>
        private void ShowPINGSTA(string recCmd)
        {
            // Updates the indicators in UiStateList from replies such as "+PINGSTA2:5", which may
            // come several to a message, one per line.
            try
            {
                Invoke(new EventHandler(delegate (object e, EventArgs x)
                {
                    // Empty lines are skipped, and Trim removes a trailing "\r" before the line is
                    // split on ":".
                    string[] arr = recCmd.Split('\n');
                    foreach (string item in arr)
                    {
                        if (string.IsNullOrEmpty(item))
                            continue;
                        string[] pingVal = item.Trim().Split(':');
                        // The channel number after "+PINGSTA" is 1-based. "+PINGSTA2:5" becomes
                        // index 1 with value 5, so the second indicator shows online in LimeGreen.
                        // A malformed line or an index past UiStateList throws, and the lines
                        // after it in the same reply are not applied.
                        int index = Convert.ToInt32(pingVal[0].Replace("+PINGSTA", "")) - 1;
                        int val = Convert.ToInt32(pingVal[1]);//0:初始化中 1:网线断开 2:状态确认中 3:未设置地址 4:网络离线 5:网络在线
                        // A value outside 0 to 5 leaves the indicator as it was.
                        switch (val)
                        {
                            case 0:
                                UiStateList[index].Text = "初始化中";
                                UiStateList[index].Symbol = 358555;
                                UiStateList[index].SymbolColor = Color.LimeGreen;
                                break;
                            case 1:
                                UiStateList[index].Text = "网线断开";
                                UiStateList[index].Symbol = 363382;
                                UiStateList[index].SymbolColor = Color.Gray;
                                break;
                            case 2:
                                UiStateList[index].Text = "状态确认中";
                                UiStateList[index].Symbol = 261463;
                                UiStateList[index].SymbolColor = Color.DarkGoldenrod;
                                break;
                            // State 3 uses the same text, symbol and colour that the reset code in
                            // InitControlInfo, CellClick and ClearCurDevInfo writes into every
                            // indicator.
                            case 3:
                                UiStateList[index].Text = "未设置地址";
                                UiStateList[index].Symbol = 114;
                                UiStateList[index].SymbolColor = Color.DarkGoldenrod;
                                break;
                            case 4:
                                UiStateList[index].Text = "网络离线";
                                UiStateList[index].Symbol = 559540;
                                UiStateList[index].SymbolColor = Color.Gray;
                                break;
                            case 5:
                                UiStateList[index].Text = "网络在线";
                                UiStateList[index].Symbol = 559540;
                                UiStateList[index].SymbolColor = Color.LimeGreen;
                                break;
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                Debug.Print("异常位置：UIFrmMain ---->> ShowPINGSTA，异常信息：" + ex.Message);
            }
        }

        /// <summary>
        /// 清除当前指定mac行数据
        /// </summary>
        /// <param name="mac"></param>
        private void ClearCurDevInfo(string mac)
        {
            // Removes the device with this MAC from the grid (cell 2 holds the MAC and cell 1 the
            // IP), from macList and from devInfoList. Afterwards it either re-reads whichever row
            // is still selected or resets the panel.
            Invoke(new EventHandler(delegate (object e, EventArgs x)
            {
                for (int i = 0; i < uiDgvDevInfo.Rows.Count; i++)
                {
                    string _mac = uiDgvDevInfo.Rows[i].Cells[2].Value.ToString().Trim();
                    if (_mac.Equals(mac))
                    {
                        macList.Remove(mac);
                        uiDgvDevInfo.Rows.RemoveAt(i);
                    }
                }
                // ToList materialises the matches first, because removing items from devInfoList
                // while still enumerating a lazy Where over it would throw.
                var item = devInfoList.Where(d => d.MAC.Equals(mac)).ToList();
                if (item != null && item.Count > 0)
                {
                    for (int i = 0; i < item.Count; i++)
                    {
                        devInfoList.Remove(item[i]);
                    }
                }
                // The config button is enabled only while a row remains selected.
                uiBtnParamConfig.Enabled = uiDgvDevInfo.SelectedRows.Count > 0;
                if (uiDgvDevInfo.SelectedRows.Count > 0)
                {
                    // Follows the same selection sequence as uiDgvDevInfo_CellClick. It clears the
                    // auto flags and the control channel list, puts DevOutageTime back to 3,
                    // records the row and MAC/IP, and shows the version. The one difference is
                    // that this path passes false to SendGetCmd instead of NetworkRelay.aesEN.
                    NetworkRelay.IsRefresh = true;
                    int rowIndex = uiDgvDevInfo.SelectedRows[0].Index;
                    NetworkRelay.AUTOREADDEVINFO = false;
                    NetworkRelay.AUTOSEARCHDEVINFO = false;
                    NetworkRelay.DevControlCh = "";
                    NetworkRelay.DevOutageTime = 3;
                    uilblDevVer.Visible = false;
                    uilblDevVer.Text = "";
                    string CurMAC = uiDgvDevInfo.Rows[rowIndex].Cells[2].Value.ToString();
                    oldSelectRowIndex = rowIndex;
                    NetworkRelay._currSelectMac = CurMAC;
                    NetworkRelay._currSelectIP = uiDgvDevInfo.Rows[rowIndex].Cells[1].Value.ToString();
                    CDeviceInfo info = devInfoList.FirstOrDefault(d => d.MAC.Equals(NetworkRelay._currSelectMac));
                    if (info != null)
                    {
                        uilblDevVer.Text = "设备版本号：" + info.Ver;
                        uilblDevVer.Visible = true;
                    }
                    // When the MAC is missing from devInfoList, both channel counts fall back to
                    // 0.
                    NetworkRelay.PingIPChNum = info == null ? 0 : info.PingIpNum;
                    NetworkRelay.DevOutputChNum = info == null ? 0 : info.OutputChNum;
                    NetworkRelay.exeStatus = enExeStatus.GETPINGADDRASK;
                    NetworkRelay.ReadPingIpIndex = 1;//读取ping地址序号开始值
                    // Starts reading ping addresses from index 1 by sending "AT+PINGADDR1=?\r\n".
                    // The exeStatus set on the line before matches the state passed here.
                    NetworkRelay.SendGetCmd(NetworkRelay._currSelectMac, NetworkRelay._radioIP, string.Format("AT+PINGADDR{0}=?\r\n", NetworkRelay.ReadPingIpIndex), enExeStatus.GETPINGADDRASK, false);
                }
                else
                {
                    // With nothing selected, the panel is reset exactly as in InitControlInfo, but
                    // the device lists are left untouched.
                    NetworkRelay._currSelectMac = string.Empty;
                    uiBtnParamConfig.Enabled = false;
                    uiBtnOperate.Text = "修改";
                    for (int i = 0; i < UitxtIpList.Count; i++)
                    {
                        UitxtIpList[i].Text = "";
                    }
                    for (int i = 0; i < uIPanelList.Count; i++)
                    {
                        uIPanelList[i].Enabled = false;
                    }
                    for (int i = 0; i < UiStateList.Count; i++)
                    {
                        UiStateList[i].Text = "未设置地址";
                        UiStateList[i].Symbol = 114;
                        UiStateList[i].SymbolColor = Color.DarkGoldenrod;
                    }
                    uilblDevVer.Visible = false;
                    uilblDevVer.Text = "";
                    uidtselector.Text = "00:00:00";
                    for (int i = 0; i < uiCkWeekList.Count; i++)
                    {
                        uiCkWeekList[i].Checked = false;
                    }
                    uickDisNet.Checked = false;
                    uickDisconnect.Checked = false;
                    NetworkRelay.IsRefresh = true;
                }
            }));
        }

        /// <summary>
        /// 设置时间表参数，返回当前设置value值
        /// 发送ping时间间隔 int 0-60s
        /// 尝试ping次数 Int
        /// 连续延时等待时间 Int
        /// 返回最大等待时间
        /// </summary>
        /// <param name="recVal"></param>
        private string SetGetPINGPARAM(string recVal)
        {
            // For a null recVal nothing is parsed and "" is returned. Otherwise the reply holds
            // three comma fields: interval, fail count and delay.
            try
            {
                string waitMaxTime = string.Empty;
                Invoke(new EventHandler(delegate (object e, EventArgs x)
                {
                    if (recVal != null)
                    {
                        string[] vals = recVal.Split(',');
                        NetworkRelay.SendInterval = Convert.ToInt32(vals[0]);//0~60
                        NetworkRelay.FailNum = Convert.ToInt32(vals[1]);//0~65535
                        NetworkRelay.DelayWait = Convert.ToInt32(vals[2]);//0~65535
                        // A missing GetPingIPAddNum delegate or an empty result counts as 0 ping
                        // addresses. Otherwise the count is the number of "|" parts in the result.
                        string tmpPingAdd = NetworkRelay.GetPingIPAddNum?.Invoke();
                        int pingIPCount = string.IsNullOrEmpty(tmpPingAdd) ? 0 : tmpPingAdd.Split('|').Length;
                        // Worked example with vals "5,3,10" and two addresses. MinWaitVal =
                        // 5*3+10+1 = 26, NormalVal = 3*2*3+10+1 = 29, and waitVal takes the larger
                        // value, 29.
                        NetworkRelay.MinWaitVal = NetworkRelay.SendInterval * NetworkRelay.FailNum + NetworkRelay.DelayWait + 1;//等待最小值
                        NetworkRelay.NormalVal = 3 * pingIPCount * NetworkRelay.FailNum + NetworkRelay.DelayWait + 1;//等待最小值转换成10的倍数，保证足够的等待 
                        int waitVal = NetworkRelay.NormalVal < NetworkRelay.MinWaitVal ? NetworkRelay.MinWaitVal : NetworkRelay.NormalVal;
                        // Rounds up to the next multiple of 10, so 29 gives 29-9+10 = 30, while an
                        // exact 40 stays at 40. The result is stored in DelayWaitTime and returned
                        // as text.
                        NetworkRelay.DelayWaitTime = waitVal - waitVal % 10 + (waitVal % 10 == 0 ? 0 : 10);//等待最大值
                        waitMaxTime = NetworkRelay.DelayWaitTime.ToString();
                    }
                }));
                return waitMaxTime;

            }
            catch (Exception ex)
            {
                Debug.Print("异常位置：UIFrmMain ----->> SetGetPINGPARAM，异常信息：" + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// 搜索设备信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiBtnSearchDev_Click(object sender, EventArgs e)
        {
            // The search button stays disabled until EnabledThread finishes on a background
            // thread. InitControlInfo runs first so that no results from an earlier search remain
            // in the grid or lists.
            uiBtnSearchDev.Enabled = false;
            InitControlInfo();
            //清空所有状态
            NetworkRelay.AUTOREADDEVINFO = false;
            NetworkRelay.AUTOSEARCHDEVINFO = false;
            NetworkRelay.ShowNetCardInfo();
            NetworkRelay.AskGetCmd(enExeStatus.STARTRADIO, "", "", null);
            // Making the thread a background thread means it does not keep the process alive if
            // the form closes during a search.
            Thread t = new Thread(new ThreadStart(EnabledThread));
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// 等待设备搜索结束后恢复搜索按键状态
        /// </summary>
        private void EnabledThread()
        {
            // Polls until every device link from the search is settled, then re-enables the search
            // button.
            bool isMAC = true;
            int checkNum = 0;
            // Waits until SendATNum, which InitControlInfo resets to 0, reaches 6. There is no
            // time limit, so the button stays disabled until that happens.
            while (NetworkRelay.SendATNum < 6)
                Thread.Sleep(10);
            Debug.Print("============开始遍历设备信息=====" + DateTime.Now.ToString());
            while (isMAC)
            {
                Thread.Sleep(20);
                List<string> tmpList = null;
                // Copies the keys under devAtLinkLock so the loop below never enumerates the live
                // dictionary.
                lock (NetworkRelay.devAtLinkLock)
                {
                    tmpList = NetworkRelay._dicCDviceATLink.Keys.ToList();
                }
                // An empty dictionary is retried up to 10 times in a row, about 70 ms each (20 ms
                // plus 50 ms), so the search ends after roughly 0.7 s if no device has appeared.
                if (tmpList == null || tmpList.Count == 0)
                {
                    isMAC = true;
                    Thread.Sleep(50);
                    checkNum++;
                    if (checkNum >= 10)
                        isMAC = false;
                    continue;
                }
                // Once links exist, the loop is assumed finished unless the scan below finds one
                // still pending.
                checkNum = 0;
                isMAC = false;
                try
                {
                    foreach (var item in tmpList)
                    {
                        CDeviceATLink atLink = null;
                        lock (NetworkRelay.devAtLinkLock)
                        {
                            atLink = NetworkRelay._dicCDviceATLink[item];
                        }
                        // A link counts as done once it has used up its resends, has ended or has
                        // timed out. The loop keeps polling while any link is still pending.
                        if (!(atLink.ReSendNum >= atLink.MaxReSendNum || atLink.isEnd || atLink.isTimeout()))
                        {
                            isMAC = true;
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print("异常位置：EnabledThread，异常信息：" + ex.Message);
                }
            }
            // The button is a UI control, so re-enabling it from this worker thread has to go
            // through Invoke.
            Invoke(new EventHandler(delegate (object e, EventArgs x)
            {
                uiBtnSearchDev.Enabled = true;
            }));
            ShowSuccessTip("设备搜索完成！", 1000, true);
        }

        /// <summary>
        /// 初始化界面信息
        /// </summary>
        private void InitControlInfo()
        {
            // Clears every device list, the selection state and the panel controls. Setting
            // oldSelectRowIndex to -1 marks that there is no previous row for CellClick to
            // restore.
            NetworkRelay.ClearDicCDviceInfo();
            oldSelectRowIndex = -1;
            NetworkRelay._currSelectMac = string.Empty;
            // Restarts the counter that EnabledThread waits on.
            NetworkRelay.SendATNum = 0;
            uiDgvDevInfo.Rows.Clear();
            devInfoList.Clear();
            macList.Clear();
            uiBtnParamConfig.Enabled = false;
            uiBtnOperate.Text = "修改";
            for (int i = 0; i < UitxtIpList.Count; i++)
            {
                UitxtIpList[i].Text = "";
            }
            for (int i = 0; i < uIPanelList.Count; i++)
            {
                uIPanelList[i].Enabled = false;
            }
            for (int i = 0; i < UiStateList.Count; i++)
            {
                UiStateList[i].Text = "未设置地址";
                UiStateList[i].Symbol = 114;
                UiStateList[i].SymbolColor = Color.DarkGoldenrod;
            }
            uilblDevVer.Visible = false;
            uilblDevVer.Text = "";
            uidtselector.Text = "00:00:00";
            for (int i = 0; i < uiCkWeekList.Count; i++)
            {
                uiCkWeekList[i].Checked = false;
            }
            uickDisNet.Checked = false;
            uickDisconnect.Checked = false;
            NetworkRelay.IsRefresh = true;
        }

        /// <summary>
        /// 右侧参数界面刷新设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiDgvDevInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored after the config button state is
            // refreshed.
            uiBtnParamConfig.Enabled = uiDgvDevInfo.SelectedRows.Count > 0;
            int selectRowIndex = e.RowIndex;
            if (selectRowIndex < 0)
                return;
            string newSelMac = uiDgvDevInfo.Rows[selectRowIndex].Cells[2].Value.ToString();
            // Unsaved address edits refuse the switch before anything is reset.
            if (!newSelMac.Equals(NetworkRelay._currSelectMac) && uiBtnOperate.Text.Trim().Equals("保存"))
            {
                // When address edits are unsaved (the button reads "保存"), choosing a different
                // device puts the selection back on the previous row and refuses the switch. With
                // no previous row there is nothing to put back, and the click is still refused.
                if (oldSelectRowIndex != -1)
                {
                    uiDgvDevInfo.Rows[selectRowIndex].Selected = false;
                    uiDgvDevInfo.Rows[oldSelectRowIndex].Selected = true;
                }
                ShowWarningTip("请先保存目标地址！", 1000, true);
                return;
            }
            // The panel is fully reset before anything is recorded or read, so values from the
            // previous device never show against the new one.
            uiBtnOperate.Text = "修改";
            uiBtnOperate.Enabled = true;
            uiLoading.Visible = false;
            for (int i = 0; i < UitxtIpList.Count; i++)
            {
                UitxtIpList[i].Text = "";
            }
            for (int i = 0; i < uIPanelList.Count; i++)
            {
                uIPanelList[i].Enabled = false;
            }
            for (int i = 0; i < UiStateList.Count; i++)
            {
                UiStateList[i].Text = "未设置地址";
                UiStateList[i].Symbol = 114;
                UiStateList[i].SymbolColor = Color.DarkGoldenrod;
            }
            uilblDevVer.Visible = false;
            uilblDevVer.Text = "";
            uidtselector.Text = "00:00:00";
            for (int i = 0; i < uiCkWeekList.Count; i++)
            {
                uiCkWeekList[i].Checked = false;
            }
            uickDisNet.Checked = false;
            uickDisconnect.Checked = false;
            NetworkRelay.AUTOREADDEVINFO = false;
            NetworkRelay.AUTOSEARCHDEVINFO = false;
            NetworkRelay.DevControlCh = "";
            NetworkRelay.DevOutageTime = 3;
            uilblDevVer.Visible = false;
            uilblDevVer.Text = "";
            NetworkRelay.IsRefresh = true;
            // The row is remembered so that a later refused switch can restore this selection.
            oldSelectRowIndex = selectRowIndex;
            NetworkRelay._currSelectMac = newSelMac;
            NetworkRelay._currSelectIP = uiDgvDevInfo.Rows[selectRowIndex].Cells[1].Value.ToString();
            CDeviceInfo info = devInfoList.FirstOrDefault(x => x.MAC.Equals(NetworkRelay._currSelectMac));
            if (info != null)
            {
                uilblDevVer.Text = "设备版本号：" + info.Ver;
                uilblDevVer.Visible = true;
            }
            // Devices missing from devInfoList get 0 ping and 0 output channels, which
            // uiBtnResManual_Click later relies on.
            NetworkRelay.PingIPChNum = info == null ? 0 : info.PingIpNum;
            NetworkRelay.DevOutputChNum = info == null ? 0 : info.OutputChNum;
            NetworkRelay.exeStatus = enExeStatus.GETPINGADDRASK;
            NetworkRelay.ReadPingIpIndex = 1;//读取ping地址序号开始值
            // Starts the address read at index 1 using the selected device's MAC and the current
            // aesEN setting.
            NetworkRelay.SendGetCmd(NetworkRelay._currSelectMac, NetworkRelay._radioIP, string.Format("AT+PINGADDR{0}=?\r\n", NetworkRelay.ReadPingIpIndex), enExeStatus.GETPINGADDRASK, NetworkRelay.aesEN);
        }

        private void uiCkAll_Click(object sender, EventArgs e)
        {
            // The all box copies its state to all the day boxes in uiCkWeekList.
            if (uiCkAll.Checked)
            {
                for (int i = 0; i < uiCkWeekList.Count; i++)
                {
                    uiCkWeekList[i].Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < uiCkWeekList.Count; i++)
                {
                    uiCkWeekList[i].Checked = false;
                }
            }
        }

        private void uickWeek1_CheckedChanged(object sender, EventArgs e)
        {
            // Counts every box in uiCkWeekList, not just the one that raised the event, and checks
            // the all box only when exactly 7 are checked.
            int tmp = 0;
            for (int i = 0; i < uiCkWeekList.Count; i++)
            {
                if (uiCkWeekList[i].Checked)
                    tmp++;
            }
            uiCkAll.Checked = tmp == 7;
        }

        /// <summary>
        /// 保存到设备--设备重启读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiBtnSave_Click(object sender, EventArgs e)
        {
            // Does nothing without a selected row. Otherwise it sends one "AT+AUTOCONT=0," command
            // naming TimeRestTaskName, tagged with the GETTIMERESTTASK state.
            if (uiDgvDevInfo.SelectedRows.Count == 0)
            {
                ShowWarningTip("请先选择设备！", 1000, true);
                return;
            }
            NetworkRelay.AUTOREADDEVINFO = false;
            NetworkRelay.AUTOSEARCHDEVINFO = false;
            NetworkRelay.exeStatus = enExeStatus.GETTIMERESTTASK;
            NetworkRelay.SendGetCmd(NetworkRelay._currSelectMac, NetworkRelay._radioIP, "AT+AUTOCONT=0," + NetworkRelay.TimeRestTaskName + "\r\n", enExeStatus.GETTIMERESTTASK, NetworkRelay.aesEN);
        }

        /// <summary>
        /// 手动维持
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiBtnResManual_Click(object sender, EventArgs e)
        {
            // Sends one AT+STACH command per channel, all joined into a single send. For example,
            // DevControlCh "1|3" and an outage time of 5 give
            // "AT+STACH1=3,5\r\nAT+STACH3=3,5\r\n".
            NetworkRelay.AUTOREADDEVINFO = false;
            NetworkRelay.AUTOSEARCHDEVINFO = false;
            NetworkRelay.exeStatus = enExeStatus.SETWDGRESTARTASK;
            string sendVal = string.Empty;
            if (!string.IsNullOrEmpty(NetworkRelay.DevControlCh))
            {
                //发送
                string[] ch = NetworkRelay.DevControlCh.Trim().Split('|');
                for (int i = 0; i < ch.Length; i++)
                {
                    sendVal += string.Format("AT+STACH{0}=3,{1}\r\n", ch[i], NetworkRelay.DevOutageTime);
                }
            }
            else
            {
                // Without a channel list, channels 1 to DevOutputChNum are used. If that count is
                // 0, an empty string is still sent.
                for (int i = 1; i <= NetworkRelay.DevOutputChNum; i++)
                {
                    sendVal += string.Format("AT+STACH{0}=3,{1}\r\n", i, NetworkRelay.DevOutageTime);
                }
            }
            NetworkRelay.SendGetCmd(NetworkRelay._currSelectMac, NetworkRelay._radioIP, sendVal, enExeStatus.SETWDGRESTARTASK, NetworkRelay.aesEN);

        }

        /// <summary>
        /// ShowDialog blocks until the config form closes. Only after that is the AUTOCONT query
        /// sent with the GETTIMERESTTASK2 state.
        /// </summary>
        private void uiBtnParamConfig_Click(object sender, EventArgs e)
        {
            if (uiDgvDevInfo.SelectedRows.Count == 0)
            {
                ShowWarningTip("请先选择设备！", 1000, true);
                return;
            }
            NetworkRelay.AUTOREADDEVINFO = false;
            NetworkRelay.AUTOSEARCHDEVINFO = false;
            UIFrmParamConfig1 frmCfg = new UIFrmParamConfig1();
            frmCfg.ShowDialog();
            // The auto flags are cleared again after the dialog closes, so whatever they hold at
            // that point is overridden before the query is sent.
            NetworkRelay.AUTOREADDEVINFO = false;
            NetworkRelay.AUTOSEARCHDEVINFO = false;
            NetworkRelay.exeStatus = enExeStatus.GETTIMERESTTASK2;
            NetworkRelay.SendGetCmd(NetworkRelay._currSelectMac, NetworkRelay._radioIP, "AT+AUTOCONT=0," + NetworkRelay.TimeRestTaskName + "\r\n", enExeStatus.GETTIMERESTTASK2, NetworkRelay.aesEN);
            // IsWriteParamInfo is cleared right after the send call returns.
            NetworkRelay.IsWriteParamInfo = false;
        }

    }
}
