/*
 * Finds relay devices by UDP broadcast and reads or writes their settings with text AT commands
 * framed as <target MAC>,<local MAC>,command. Each command goes out either as plain bytes or as a
 * prefix followed by AES ciphertext. TimingGetDevInfo starts search rounds, and ClientRecThread
 * parses the replies. In the RADIO state it registers each new MAC and walks it through VER, NAME,
 * IP, INTERFACE and LINKSTAT queries; otherwise it hands each line to ProcessData, a state machine
 * on the shared static exeStatus. CheckTimeoutDev drops silent devices and resends unanswered
 * search queries, and UI code plugs in through the static delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Text;


namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    /// <summary>
    /// 网络中继
    /// </summary>
    public class NetworkRelay
    {
        #region 全局变量定义
        /// <summary>
        /// 读取完测试IP地址后，true为继续读取任务信息，false为直接读取PING参数
        /// </summary>
        public static bool IsRefresh = true;
        /// <summary>
        /// 全局参数，判断是否执行写信息操作
        /// </summary>
        public static bool IsWriteParamInfo = false;
        /// <summary>
        /// 自动搜索设备信息为true，锁定的时候为false
        /// </summary>
        public static bool AUTOSEARCHDEVINFO = true;

        /// <summary>
        /// 查获ping是否通的IP地址
        /// true是打开查询，false是关闭查询
        /// </summary>
        public static bool AUTOREADDEVINFO = false;
        /// <summary>
        /// 定时重启任务名称
        /// </summary>
        public static string TimeRestTaskName = "定时重启任务(NMS)";
        /// <summary>
        /// 断网重启任务名称
        /// </summary>
        public static string DisNetRestTaskName = "断网断线重启任务(NMS)";
        /// <summary>
        /// 是否启用断网断线重启任务
        /// 此变量同为了存储读到的值和要发送的值
        /// false表示不启用，true为表示启用
        /// </summary>
        public static bool IsDisNetRest = false;
        /// <summary>
        /// 输出通道路数
        /// </summary>
        public static int DevOutputChNum = 0;
        /// <summary>
        /// 相邻ping IP设备检测之间的间隔时间
        /// ms为单位
        /// </summary>
        public static int SendInterval = 0;
        /// <summary>
        /// 如果有几个ping IP失败，就控制继电器动作
        /// </summary>
        public static int FailNum = 0;
        /// <summary>
        /// 最小等待值，如果测试IP的响应时间大于最小等待值，该IP就需要被控制动作
        /// </summary>
        public static int MinWaitVal = 0;
        /// <summary>
        /// 正常IP延时值
        /// </summary>
        public static int NormalVal = 0;
        /// <summary>
        /// 启动输出后等待时间，该时间内不检测其他ping IP
        /// ms为单位
        /// </summary>
        public static int DelayWaitTime = 0;
        /// <summary>
        /// 控制的输出通道
        /// </summary>
        public static string DevControlCh = string.Empty;
        /// <summary>
        /// 输出继电器间隔时间
        /// </summary>
        public static int DevOutageTime = 3;
        /// <summary>
        /// 延时等待
        /// </summary>
        public static int DelayWait = 0;
        /// <summary>
        /// 设备测试IP通道号
        /// </summary>
        public static int PingIPChNum = 0;
        /// <summary>
        /// 设备测试IP总通道数，IP不为空总的通道数
        /// </summary>
        public static int NotEmptyPingIPChNum = 0;
        /// <summary>
        /// 读PING状态的起始个数
        /// </summary>
        public static int ReadPingIpIndex = 1;
        /// <summary>
        /// 写PING状态的起始个数
        /// </summary>
        public static int WritePingIpIndex = 1;
        /// <summary>
        /// 电台发送AT指令计数
        /// </summary>
        public static int SendATNum = 0;
        /// <summary>
        /// 执行状态标识
        /// </summary>
        public static enExeStatus exeStatus = enExeStatus.NULL;
        /// <summary>
        /// 启动状态标识
        /// </summary>
        public static enExeStatus startExtStatus = enExeStatus.NULL;
        /// <summary>
        /// 接收到了信息为true,否则执行连续发送3遍指令
        /// </summary>
        public static bool recvFlag = false;
        /// <summary>
        /// 全局网卡选择信息
        /// </summary>
        public static NetCardInfo SelectCardInfo = null;
        /// <summary>
        /// 网卡IP信息
        /// </summary>
        public static string currNetcardIp = string.Empty;
        /// <summary>
        /// 客户端接收的数据线程
        /// </summary>
        public static Thread _clientRecThread = null;
        /// <summary>
        /// udp接收到的数据
        /// </summary>
        private static UdpRecData udpRecData = new UdpRecData();
        /// <summary>
        /// 设备信息列表
        /// </summary>
        public static Dictionary<string, CDeviceInfo> _dicCDviceInfo = new Dictionary<string, CDeviceInfo>();
        /// <summary>
        /// 设备AT信息链接列表
        /// </summary>
        public static Dictionary<string, CDeviceATLink> _dicCDviceATLink = new Dictionary<string, CDeviceATLink>();
        /// <summary>
        /// 多线程互斥_dicCDviceATLink与_dicCDviceInfo锁
        /// </summary>
        public static object devAtLinkLock = new object();
        /// <summary>
        /// 读写参数值的委托
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public delegate string SetGetDelegate(string val = null);
        /// <summary>
        /// 委托，主界面用以设置PING IP读取接口
        /// </summary>
        public static SetGetDelegate SetGetPingIpAddr = null;
        /// <summary>
        /// 设置DHCP是否启用接口
        /// </summary>
        public static SetGetDelegate SetGetDHCP = null;
        /// <summary>
        /// 设置设备IP接口
        /// </summary>
        public static SetGetDelegate SetGetDevIp = null;
        /// <summary>
        /// 设置网关接口
        /// </summary>
        public static SetGetDelegate SetGetGATEWAY = null;
        /// <summary>
        /// 设置掩码接口
        /// </summary>
        public static SetGetDelegate SetGetMASK = null;
        /// <summary>
        /// 设置测试IP总数接口
        /// </summary>
        public static SetGetDelegate SetGetPINGPARAM = null;
        /// <summary>
        /// 设置参数1 PINGPARAM,3,7,IP总数,IP不空总数,参数
        /// </summary>
        public static SetGetDelegate SetGetPINGPARAM1 = null;
        /// <summary>
        /// 设置AUTOCONT接口
        /// </summary>
        public static SetGetDelegate SetGetAUTOCONT = null;
        /// <summary>
        /// 设置断网断线重启任务接口
        /// </summary>
        public static SetGetDelegate SetGetDisNetRestTask = null;

        #region 显示数据派送相关定义
        /// <summary>
        /// 显示数据委托
        /// </summary>
        /// <param name="recCmd"></param>
        public delegate void Showdgv(string recCmd);
        /// <summary>
        /// 显示数据委托
        /// </summary>
        public static Showdgv ShowDeviceInfo = null;
        /// <summary>
        /// 获取PING IP 地址个数
        /// </summary>
        /// <returns></returns>
        public delegate string GetPingIPAddNumDelegate();
        /// <summary>
        /// 获取PING IP 地址个数
        /// </summary>
        public static GetPingIPAddNumDelegate GetPingIPAddNum = null;
        /// <summary>
        /// 获取选中的星期
        /// </summary>
        public static GetPingIPAddNumDelegate GetWeek = null;

        /// <summary>
        /// 配置测试IP地址信息各个通道指令返回显示
        /// </summary>
        public static Showdgv ShowSetPingAddrResult = null;
        /// <summary>
        /// 综合参数配置各项参数
        /// </summary>
        public static Showdgv ShowWriteParamResult = null;
        /// <summary>
        /// 初始化搜索到的IP信息
        /// </summary>
        public static Showdgv UpdateIpInfo = null;

        /// <summary>
        /// 显示添加定时重启和断网重启任务结果
        /// </summary>
        public static Showdgv ShowAddAutocontResult = null;
        /// <summary>
        /// 分别显示IP的链路状态
        /// </summary>
        public static Showdgv ShowPINGSTA = null;

        /// <summary>
        /// 清空当前选中设备的信息
        /// </summary>
        public static Showdgv ClearCurDevInfo = null;
        #endregion
        /// <summary>
        /// 当前选中的设备MAC
        /// </summary>
        public static string _currSelectMac = "";
        /// <summary>
        /// 当前选中的设备IP
        /// </summary>
        public static string _currSelectIP = "";
        /// <summary>
        /// 电台广播IP
        /// </summary>
        public static string _radioIP = "255.255.255.255";
        /// <summary>
        /// 选中的网卡信息
        /// </summary>
        public static NetCardInfo NetCardTemp = null;

        /// <summary>
        /// udp客户端
        /// </summary>
        public static UdpClient udp = new UdpClient(0);
        /// <summary>
        /// AES密钥
        /// </summary>
        public static string aesKey = "AES_KEY_16_CHARS";
        /// <summary>
        /// 是否进行AES加解密标志
        /// </summary>
        public static bool aesEN = false;
        /// <summary>
        /// 本地网络信息
        /// </summary>
        public static CSimpleNetInfo csni = new CSimpleNetInfo();

        /// <summary>
        /// 定时获取PING状态线程
        /// </summary>
        public static Thread GetPingStaThread = null;
        /// <summary>
        /// 定时获取网络设备信息线程
        /// </summary>
        public static Thread TimingGetDevInfoThread = null;
        /// <summary>
        /// 定时检测设备在线情况线程
        /// </summary>
        public static Thread CheckTimeoutDevThread = null;
        #endregion
        /// <summary>
        /// 获取本地网卡信息
        /// </summary>
        public static void ShowNetCardInfo()
        {
            // RadioAT walks CReadNetCard._nciList, the adapter list kept by CReadNetCard, and a
            // search round broadcasts from no adapter while that list is empty.
            CReadNetCard.GetNetworkInterfaceMessage();
        }
        /// <summary>
        /// 检测IP地址是否可以ping通
        /// </summary>
        /// <param name="strIP">IP地址</param>
        /// <returns>返回布尔类型的检测结果不可ping通表示由网络异常</returns>
        public static bool IsPingIP(string strIP)
        {
            // Ping.Send throws for arguments it rejects, such as a host name that cannot be
            // resolved. The catch turns those into false, so callers get the same result for an
            // unreachable host and a malformed address.
            try
            {
                Ping pingSender = new Ping();

                //最大等待1s
                PingReply pr = pingSender.Send(strIP, 1000);

                // Only IPStatus.Success counts as reachable. A reply slower than the 1000 ms
                // timeout comes back as TimedOut and yields false, as does any other status.
                return pr.Status == IPStatus.Success;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 发送查找命令--不开线程，直接调用
        /// </summary>
        /// <param name="recCmd">接收到的AT指令</param>
        /// <param name="JudgeStr">判断串</param>
        /// <param name="showDisplay">显示信息的委托</param>
        public static void AskGetCmd(enExeStatus status, string recCmd, string JudgeStr, SetGetDelegate showDisplay)
        {
            // STARTRADIO is not a reply state: it starts a new search round, and exeStatus becomes
            // RADIO so ClientRecThread treats the answers as search replies. TimingGetDevInfo
            // calls this with an empty recCmd and a null delegate, and this branch neither parses
            // nor invokes them.
            if(status == enExeStatus.STARTRADIO)
            {
                exeStatus = enExeStatus.RADIO;
                RadioAT();
            }
            else
            {
                // exeStatus is switched to the caller's next state before the reply is handled, so
                // the SendGetCmd the caller issues next goes out with the state already in place.
                // SendGetCmd itself only records the state for resending. Example:
                // AUTOGETTIMETASKASK passes AUTOGETDISNETTASKASK here and then asks for the outage
                // task.
                exeStatus = status;
                AskGetCmd(recCmd, JudgeStr, showDisplay);
            }
        }
        /// <summary>
        /// 发送查找命令--不开线程，直接调用
        /// </summary>
        /// <param name="recCmd">接收到的AT指令</param>
        /// <param name="JudgeStr">判断串</param>
        /// <param name="showDisplay">显示信息的委托</param>
        public static void AskGetCmd(string recCmd, string JudgeStr, SetGetDelegate showDisplay)
        {
            // Any reply handled here clears the pending get, even one without JudgeStr such as
            // "ERROR". ProcessData calls this before the next SendGetCmd, which sets the pending get
            // again; reversing that order would clear the new request instead of the old one.
            CfgGetReSend.ReSendNum = 0;
            CfgGetReSend.SendFlag = false;
            // An empty JudgeStr matches any reply. A reply that lacks the tag, such as "ERROR",
            // still clears the pending get above but leaves the UI value untouched, because the
            // delegate is not called.
            if (recCmd.Contains(JudgeStr))
            {
                // GetStringVal throws on a reply without '+' or without '\r' after the ':'. When
                // called from ProcessData, that exception reaches the catch around it in
                // ClientRecThread, which ends the handling of that line.
                string val = GetStringVal(recCmd);
                // The delegate is called with the value as its argument, the write direction of a
                // SetGetDelegate. The same delegates are called with no argument when a command
                // needs the UI's current text.
                showDisplay?.Invoke(val);
            }
        }
        /// <summary>
        /// 获取字符串值
        /// </summary>
        /// <param name="recCmd"></param>
        /// <returns></returns>
        public static string GetStringVal(string recCmd)
        {
            // Whitespace-only input returns an empty string before any IndexOf runs, so an empty
            // reply cannot throw here.
            if (recCmd.Trim() == string.Empty) return string.Empty;
            // Cutting at the first '+' skips the <MAC>,<MAC> header, whose colons would otherwise
            // be found by the ':' search below. A reply without '+' makes IndexOf return -1, and
            // Substring then throws.
            string val = recCmd.Substring(recCmd.IndexOf('+'));
            //取：后：前的值
            val = val.Substring(val.IndexOf(':') + 1, val.IndexOf('\r') - val.IndexOf(':') - 1);
            return val;
        }
        /// <summary>
        /// 通过电台连接设备操作
        /// </summary>
        private static void RadioAT()
        {
            // recvFlag is cleared before the round. ClientRecThread sets it on any
            // newline-terminated datagram, and the loop below uses it to stop trying further
            // adapters.
            recvFlag = false;
            // SelectCardInfo is cleared so a value from an earlier round cannot cut this one
            // short. ClientRecThread sets it to NetCardTemp when a search reply containing OK
            // arrives.
            SelectCardInfo = null;
            foreach (NetCardInfo ci in CReadNetCard._nciList)
            {
                if (SelectCardInfo != null)
                {
                    //当连接到设备的网卡已经被确认连接成功不再继续往下操作
                    break;
                }
                // Each adapter is tried on its own background thread, because SendRadio rebinds
                // the shared UdpClient to that adapter and then sleeps between its three sends.
                Thread thre = new Thread(new ParameterizedThreadStart(SendRadio));
                thre.IsBackground = true;
                thre.Start(ci);
                // The 350 ms wait covers SendRadio's three sends, spaced 40 ms apart, plus the
                // device's answer before the flag is checked. A round therefore takes about 350 ms
                // per adapter tried, and TimingGetDevInfo adds its own 3 s pause afterwards.
                Thread.Sleep(350);
                // Any complete reply ends the round. The socket, NetCardTemp and currNetcardIp
                // stay on the adapter tried last, and later SendGetCmd and SendSetCmd frames use
                // it as their source.
                if (recvFlag)
                {
                    break;
                }
            }
        }
        /// <summary>
        /// 发送电台之间的配置指令
        /// </summary>
        /// <param name="ci"></param>
        private static void SendRadio(object ci)
        {
            NetCardInfo netCard = ci as NetCardInfo;
            // Every command in this class goes to _radioIP, the broadcast address by default, on
            // port 5000. The device that should act is picked by the MAC at the front of the
            // frame, not by the IP.
            IPEndPoint ipe = new IPEndPoint(IPAddress.Parse(_radioIP), 5000);
            exeStatus = enExeStatus.RADIO;
            Debug.Print("SendRadio --> exeStatus = " + exeStatus.ToString());

            // The frame carries the zero MAC in the target field and this adapter's MAC as the
            // source. GetNetworkCardMac also stores the adapter in NetCardTemp and its first IPv4
            // address in currNetcardIp; GetLocalMAC reads NetCardTemp for every later frame.
            string _atCmd = $"<00:00:00:00:00:00>,<{GetNetworkCardMac(netCard)}>,AT\r\n";
            try
            {
                // Port 0 lets the system pick a free port, and binding to the adapter's first IPv4
                // address makes the broadcast leave from that address. An adapter without an IPv4
                // entry, or a failed bind, lands in the catch, and that adapter is skipped.
                IPEndPoint localIpep = new IPEndPoint(IPAddress.Parse(netCard.IPv4List[0]), 0);
                // The previous socket is closed before the new one is bound. A receive thread
                // still blocked on the old socket then gets an exception from Receive, and
                // StopRecThread ends that thread.
                udp?.Close();
                udp = new UdpClient(localIpep);
                // The stop must come before CreateRecThread, which returns early while
                // _clientRecThread is set. The new thread then receives on the new socket.
                StopRecThread();
                CreateRecThread();
            }
            catch (Exception) { return; }
            // The first copy goes out as plain GB2312 bytes and the next two as prefix plus AES
            // ciphertext. This matches ClientRecThread, which tries to decrypt a reply and falls
            // back to plain text.
            var data1 = Encoding.GetEncoding("GB2312").GetBytes(_atCmd);
            Debug.Print("发送：" + Encoding.GetEncoding("GB2312").GetString(data1));
            SendData(data1, ipe);
            Thread.Sleep(40);
            var data2 = GetSendBytes("BradaTra", _atCmd);
            SendData(data2, ipe);
            SendATNum = 4;
            Thread.Sleep(40);
            SendData(data2, ipe);
            SendATNum = 5;
            Thread.Sleep(40);
            SendATNum = 6;
        }
        /// <summary>
        /// 分块发送数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="ipe"></param>
        private static void SendData(byte[] data, IPEndPoint ipe)
        {
            // Payloads over 1200 bytes are refused with a message box, shown from whatever thread
            // called, and nothing is sent. Because of this check, the chunk loop below runs once
            // for any non-empty payload and not at all for an empty one.
            if (data.Length > 1200)
            {
                MessageBox.Show("数据长度大于1200字节，不允许发送，请修改参数");
                return;
            }
            // Ceiling of length / 1200. Example: 500 bytes gives 0 + 1 = 1 chunk. Exactly 1200
            // bytes gives 1 + 0 = 1 chunk, and the branch below takes the full-size path because
            // 1200 - 0 is not below 1200.
            int count = data.Length / 1200 + (data.Length % 1200 > 0 ? 1 : 0);
            int lastLength = data.Length % 1200;
            int revLength = 0;
            byte[] recBuf = null;

            for (int i = 0; i < count; i++)
            {
                // Only a final partial chunk uses lastLength. A full last chunk, where lastLength
                // is 0, takes 1200 instead.
                if (data.Length - 1200 * i < 1200)
                {
                    revLength = lastLength;
                }
                else
                {
                    revLength = 1200;
                }
                recBuf = new byte[revLength];
                Array.Copy(data, 1200 * i, recBuf, 0, revLength);

                if (udp != null)
                {
                    try
                    {
                        udp.Send(recBuf, recBuf.Length, ipe);
                    }
                    catch (Exception ex)
                    {
                        // Send failures are only logged, so callers cannot tell that a frame was
                        // lost. Recovery relies on the resend records in CfgGetReSend,
                        // CfgSetReSend and _dicCDviceATLink.
                        Debug.Print("异常位置：NetworkRelay ----->> SendData，错误信息：{0}", ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// 接收线程
        /// </summary>
        private static void StopRecThread()
        {
            if (_clientRecThread == null) return;

            // On the .NET Framework, Abort raises ThreadAbortException in ClientRecThread. The
            // runtime re-raises it at the end of each catch block, so the loop's catch-all
            // handlers do not keep the thread alive.
            _clientRecThread.Abort();
            // Nulling the field lets CreateRecThread start a replacement.
            _clientRecThread = null;
        }
        /// <summary>
        /// 创建接收线程
        /// </summary>
        private static void CreateRecThread()
        {
            // Only one receive thread runs at a time. Two threads reading the same socket would
            // each get only part of the datagrams.
            if (_clientRecThread != null) return;
            _clientRecThread = new Thread(ClientRecThread);
            // The thread is a background thread, so its blocking Receive does not keep the process
            // alive once the foreground threads end.
            _clientRecThread.IsBackground = true;
            _clientRecThread.Start();
        }
        /// <summary>
        /// 接收AT指令线程处理
        /// </summary>
        private static void ClientRecThread()
        {
            // Receive overwrites remoteIpep with each sender's endpoint. Its Address is what the
            // handlers below pass on as the device IP.
            IPEndPoint remoteIpep = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                try
                {
                    byte[] recBuf = null;
                    try
                    {
                        Debug.Print("接收数据中..................");
                        // Receive blocks on whatever UdpClient the static udp field holds at that
                        // moment. After SendRadio closes that client, each call throws, is logged
                        // and is retried until StopRecThread ends the thread.
                        recBuf = udp.Receive(ref remoteIpep);
                    }
                    catch (Exception ex)
                    {
                        Debug.Print("异常位置：数据接收， 错误信息：{0}", ex.Message);
                        continue;
                    }
                    // Empty datagrams are ignored.
                    if (recBuf == null || recBuf.Length == 0) continue;
                    // udpRecData holds the received bytes for decoding. It is cleared through
                    // SetBufIsNull only after a message containing a newline has been seen.
                    udpRecData.CopyData(recBuf);

                    #region 数据处理
                    // aesDecrypted records which form the device used. It is passed on as
                    // encryptyEN, so replies to that device go back in the same form.
                    bool aesDecrypted = false;
                    string recCmd = string.Empty;
                    try
                    {
                        // A decryption that succeeds is only kept if the text looks like a frame,
                        // containing "\r\n", ">," and "<". Otherwise the same bytes are re-read as
                        // plain text.
                        recCmd = AESHelper.AESDecrypt2(udpRecData.RecBuf, aesKey);
                        if (!recCmd.Contains("\r\n") || !recCmd.Contains(">,") || !recCmd.Contains("<"))
                        {
                            recCmd = MyConvert.ByteArrayToString(udpRecData.RecBuf);
                            aesDecrypted = false;
                        }
                        else
                        {
                            aesDecrypted = true;
                        }
                    }
                    catch
                    {
                        // A decryption that throws also falls back to plain text, with
                        // aesDecrypted left false.
                        recCmd = MyConvert.ByteArrayToString(udpRecData.RecBuf);
                    }
                    #endregion
                    try
                    {
                        // Text without a newline is not handled further; the buffer is kept and
                        // recvFlag stays as it was.
                        if (!recCmd.Contains('\n')) continue;
                        // The flag is set for any complete message, whoever sent it, so RadioAT
                        // stops after the first adapter that hears anything.
                        recvFlag = true;
                        udpRecData.SetBufIsNull();
                        string _strMAC = string.Empty;
                        if (exeStatus == enExeStatus.RADIO) Thread.Sleep(15);
                        try
                        {
                            //接收到的MAC
                            int pos = recCmd.IndexOf('<');
                            // The frame must start with '<'. Anything else is dropped, after
                            // recvFlag has already been set and the buffer cleared.
                            if (pos != 0) continue;
                            // The source MAC is the 17 characters after '<', as in
                            // "<AA:BB:CC:DD:EE:FF>,...". A shorter frame throws here, and the
                            // catch leaves _strMAC empty; every SendGetCmd for this reply then
                            // returns without sending.
                            _strMAC = recCmd.Substring(1, 17);
                        }
                        catch (Exception ex)
                        {
                            Debug.Print("异常位置：NetworkRelay --> ClientRecThread ，错误信息 ", ex.Message);
                        }

                        Debug.Print("接收到的数据 --> " + recCmd);
                        // During a search, each step of the per-device chain clears the device's
                        // _dicCDviceATLink record and stores the answer in _dicCDviceInfo. It then
                        // sends the next query and re-arms the record with that query, so
                        // ReSendDevATLink can repeat it if no answer comes.
                        if (exeStatus == enExeStatus.RADIO)
                        {
                            // Any frame containing OK is taken as an answer to the AT broadcast,
                            // whichever device sent it.
                            if (recCmd.Contains("OK"))
                            {
                                #region 搜索设备
                                // Recording the adapter that got an answer lets RadioAT stop
                                // trying further adapters in this round.
                                SelectCardInfo = NetCardTemp;
                                // A device already in the list is not queried again, but its
                                // answer keeps it from timing out. Repeated search rounds start
                                // the VER, NAME, IP, INTERFACE, LINKSTAT chain only for new MACs.
                                if (_dicCDviceInfo.ContainsKey(_strMAC)) { _dicCDviceInfo[_strMAC].RecDt = DateTime.Now; continue; }
                                // The device is registered before SendVersion runs, so the VER
                                // answer finds its entry. SendVersion also creates the link record
                                // that drives resending for this device.
                                AskRadioAT(recCmd, _strMAC, remoteIpep.Address.ToString(), aesDecrypted);
                                SendVersion(_strMAC, remoteIpep.Address.ToString(), aesDecrypted);
                                #endregion
                            }
                            #region 读取设备相关参数
                            else if (recCmd.Contains("+VER:"))
                            {
                                //AT+VER=v23112901
                                if (_dicCDviceATLink.ContainsKey(_strMAC))
                                {
                                    // Clearing SendFlag and ReSendNum marks the VER query as
                                    // answered, so ReSendDevATLink stops repeating it.
                                    _dicCDviceATLink[_strMAC].SendFlag = false;
                                    _dicCDviceATLink[_strMAC].ReSendNum = 0;
                                    _dicCDviceATLink[_strMAC].recDt = DateTime.Now;
                                }
                                // GetString returns the text after ':' without the last two
                                // characters; for example "+VER:v1\r\n" gives "v1".
                                UpdateDevVerInfo(_strMAC, GetString(recCmd));
                                string atName = "AT+NAME=?\r\n";
                                // The NAME query is sent first, and the record is then re-armed
                                // with it, so any resend repeats NAME rather than VER.
                                SendGetCmd(_strMAC, remoteIpep.Address.ToString(), atName, enExeStatus.RADIO, aesDecrypted);
                                //记录AT指令发送时间
                                if (_dicCDviceATLink.ContainsKey(_strMAC))
                                {
                                    _dicCDviceATLink[_strMAC].SendTime = DateTime.Now;
                                    _dicCDviceATLink[_strMAC].SendFlag = true;
                                    _dicCDviceATLink[_strMAC].AtCmd = atName;
                                }
                            }
                            else if (recCmd.Contains("+NAME:"))
                            {
                                //AT+NAME=?
                                if (_dicCDviceATLink.ContainsKey(_strMAC))
                                {
                                    _dicCDviceATLink[_strMAC].SendFlag = false;
                                    _dicCDviceATLink[_strMAC].ReSendNum = 0;
                                    _dicCDviceATLink[_strMAC].recDt = DateTime.Now;
                                }

                                // Stores the name and moves the chain on to the IP query.
                                UpdateDeviceNameInfo(_strMAC, GetString(recCmd));
                                string atIp = "AT+IP=?\r\n";
                                SendGetCmd(_strMAC, remoteIpep.Address.ToString(), atIp, enExeStatus.RADIO, aesDecrypted);
                                //记录AT指令发送时间
                                if (_dicCDviceATLink.ContainsKey(_strMAC))
                                {
                                    _dicCDviceATLink[_strMAC].SendTime = DateTime.Now;
                                    _dicCDviceATLink[_strMAC].SendFlag = true;
                                    _dicCDviceATLink[_strMAC].AtCmd = atIp;
                                }
                            }
                            else if (recCmd.Contains("+IP:"))
                            {
                                //AT+IP=?
                                try
                                {
                                    // The IP step runs inside its own empty catch. A failure after
                                    // the record is cleared ends this device's chain, and
                                    // ReSendDevATLink does not repeat the query.
                                    if (_dicCDviceATLink.ContainsKey(_strMAC))
                                    {
                                        _dicCDviceATLink[_strMAC].SendFlag = false;
                                        _dicCDviceATLink[_strMAC].ReSendNum = 0;
                                        _dicCDviceATLink[_strMAC].recDt = DateTime.Now;
                                    }
                                    //AT+IP=?
                                    UpdateDevIPInfo(_strMAC, GetString(recCmd));
                                    //AT+INTERFACE=?读取输入输出通道数指令
                                    string atCmd = "AT+INTERFACE=?\r\n";
                                    // Asks for the interface counts. Their answer decides whether
                                    // LINKSTAT is queried at all.
                                    SendGetCmd(_strMAC, remoteIpep.Address.ToString(), atCmd, enExeStatus.RADIO, aesDecrypted);
                                    if (_dicCDviceATLink.ContainsKey(_strMAC))
                                    {
                                        _dicCDviceATLink[_strMAC].SendTime = DateTime.Now;
                                        _dicCDviceATLink[_strMAC].SendFlag = true;
                                        _dicCDviceATLink[_strMAC].AtCmd = atCmd;
                                    }
                                }
                                catch { }
                            }
                            else if (recCmd.Contains("+INTERFACE:"))
                            {
                                //AT+INTERFACE=DO,DI,AI,TTS,AUDIO,KEYBOARD,PING测试IP总数
                                //AT+INTERFACE=48,8\r\n
                                //+INTERFACE:DO,DI,AI,TTS,AUDIO,KEYBOARD,TOTALPING|N
                                //+INTERFACE:n表示小于16的数字
                                //AT+INTERFACE=0,8,0,0,0,10,300\r\n
                                //INTERFACE:48,8\r\n,+INTERFACE:DO,DI | +INTERFACE:0,8,0,0,0,16
                                //+INTERFACE:0,8,0,0,0,16\r\n
                                try
                                {
                                    if (_dicCDviceATLink.ContainsKey(_strMAC))
                                    {
                                        _dicCDviceATLink[_strMAC].SendFlag = false;
                                        _dicCDviceATLink[_strMAC].ReSendNum = 0;
                                        _dicCDviceATLink[_strMAC].recDt = DateTime.Now;
                                    }
                                    //读取输入输出通道数指令
                                    string[] currentResult = recCmd.Split('+');
                                    // The text after the first '+' is the command part, since the
                                    // <MAC>,<MAC> header holds no '+'. Example:
                                    // "+INTERFACE:0,8,0,0,0,16\r\n" splits on ':' into
                                    // "0,8,0,0,0,16\r\n", and the commas give six values.
                                    string[] str = currentResult[1].Split(':');
                                    string[] strAll = str[1].Split(',');
                                    // The last value loses its final two characters, the "\r\n",
                                    // so "16\r\n" becomes "16".
                                    strAll[strAll.Length - 1] = strAll[strAll.Length - 1].Substring(0, strAll[strAll.Length - 1].Length - 2);
                                    // The value count picks the overload. Two values are DO and
                                    // DI, three add AI, and five to seven follow
                                    // DO,DI,AI,TTS,AUDIO,KEYBOARD,TOTALPING; only the seven-value
                                    // form sets PingIpNum. The four-value overload stores its
                                    // fourth value as AoChNum, while the longer forms store the
                                    // fourth as TtsChNum.
                                    if (strAll.Length == 2)//03 新中继板卡
                                    {
                                        UpdateInputOutput(_strMAC, Convert.ToInt32(strAll[0]), Convert.ToInt32(strAll[1]));
                                    }
                                    else if (strAll.Length == 3)
                                    {
                                        UpdateInputOutput(_strMAC, Convert.ToInt32(strAll[0]), Convert.ToInt32(strAll[1]), Convert.ToInt32(strAll[2]));
                                    }
                                    else if (strAll.Length == 4)
                                    {
                                        UpdateInputOutput(_strMAC, Convert.ToInt32(strAll[0]), Convert.ToInt32(strAll[1]), Convert.ToInt32(strAll[2]), Convert.ToInt32(strAll[3]));
                                    }
                                    else if (strAll.Length == 5)
                                    {
                                        UpdateInputOutput(_strMAC, Convert.ToInt32(strAll[0]), Convert.ToInt32(strAll[1]), Convert.ToInt32(strAll[2]), Convert.ToInt32(strAll[3]), Convert.ToInt32(strAll[4]));
                                    }
                                    else if (strAll.Length == 6)
                                    {
                                        UpdateInputOutput(_strMAC, Convert.ToInt32(strAll[0]), Convert.ToInt32(strAll[1]), Convert.ToInt32(strAll[2]), Convert.ToInt32(strAll[3]), Convert.ToInt32(strAll[4]), Convert.ToInt32(strAll[5]));
                                    }
                                    else if (strAll.Length == 7)
                                    {
                                        UpdateInputOutput(_strMAC, Convert.ToInt32(strAll[0]), Convert.ToInt32(strAll[1]), Convert.ToInt32(strAll[2]), Convert.ToInt32(strAll[3]), Convert.ToInt32(strAll[4]), Convert.ToInt32(strAll[5]), Convert.ToInt32(strAll[6]));
                                    }
                                    else
                                    {
                                        // More than seven values keep only the first two. A single
                                        // value makes strAll[1] throw, and the empty catch drops
                                        // the reply with the record already cleared, so the chain
                                        // stops there.
                                        UpdateInputOutput(_strMAC, Convert.ToInt32(strAll[0]), Convert.ToInt32(strAll[1]));
                                    }
                                    //判断IP测试数量
                                    if (_dicCDviceInfo[_strMAC].PingIpNum == 0)
                                    {
                                        if (_dicCDviceATLink.ContainsKey(_strMAC))
                                        {
                                            _dicCDviceATLink[_strMAC].SendTime = DateTime.Now;
                                            _dicCDviceATLink[_strMAC].SendFlag = false;
                                            // With no test IPs the chain ends here. ReSendNum is
                                            // pushed above MaxReSendNum, so ReSendDevATLink's
                                            // filter skips the record, and LINKSTAT is not
                                            // queried. CheckTimeoutDev also removes only devices
                                            // with PingIpNum above 0, so such a device stays
                                            // listed.
                                            _dicCDviceATLink[_strMAC].ReSendNum = _dicCDviceATLink[_strMAC].MaxReSendNum + 2;
                                        }
                                    }
                                    else
                                    {
                                        string atCmd = "AT+LINKSTAT=?\r\n";
                                        SendGetCmd(_strMAC, remoteIpep.Address.ToString(), atCmd, enExeStatus.RADIO, aesDecrypted);
                                        if (_dicCDviceATLink.ContainsKey(_strMAC))
                                        {
                                            _dicCDviceATLink[_strMAC].SendTime = DateTime.Now;
                                            _dicCDviceATLink[_strMAC].SendFlag = true;
                                            _dicCDviceATLink[_strMAC].AtCmd = atCmd;
                                        }
                                    }
                                }
                                catch { }
                            }
                            else if (recCmd.Contains("+LINKSTAT:"))
                            {
                                // LINKSTAT ends the chain. SendFlag stays true, but isEnd excludes
                                // the record from ReSendDevATLink.
                                if (_dicCDviceATLink.ContainsKey(_strMAC))
                                {
                                    _dicCDviceATLink[_strMAC].SendTime = DateTime.Now;
                                    _dicCDviceATLink[_strMAC].SendFlag = true;
                                    _dicCDviceATLink[_strMAC].ReSendNum = 0;
                                    _dicCDviceATLink[_strMAC].recDt = DateTime.Now;
                                    _dicCDviceATLink[_strMAC].isEnd = true;
                                }
                                // UpdateDeviceLinkStatInfo is the only place ShowDeviceInfo is
                                // invoked, so the UI learns of a device once its chain completes.
                                UpdateDeviceLinkStatInfo(_strMAC, GetString(recCmd));
                            }
                            else if (recCmd.Contains("ERROR"))
                            {
                            }
                            #endregion
                        }
                        else
                        {
                            try
                            {
                                // A datagram can carry several lines, and each non-empty line goes
                                // to ProcessData with '\n' put back and any '\r' kept, using the
                                // MAC from the datagram's header. Example:
                                // "<m1>,<m2>,+IP:x\r\nOK\r\n" gives two calls, so a state that
                                // acts on any reply can advance once per line.
                                string[] data = recCmd.Split('\n');
                                foreach (var item in data)
                                {
                                    if (item == null || item == "")
                                    {
                                        continue;
                                    }
                                    recCmd = item + '\n';
                                    Debug.Print("准备处理的指令:" + recCmd);
                                    ProcessData(_strMAC, remoteIpep.Address.ToString(), recCmd, aesDecrypted);
                                }
                            }
                            catch (Exception ex)
                            {
                                Debug.Print("异常位置：NetworkRelay --> ClientRecThread  当exeStatus不等于RADIO时，错误信息：{0}", ex.Message);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Print("异常位置：NetworkRelay --> ClientRecThread，错误信息：{0}", ex.Message);
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print("接收线程全局错误 --> " + ex.Message);
                }
            }
        }
        /// <summary>
        /// 处理数据
        /// 增加连续查询3遍，增强丢帧情况下重发功能
        /// </summary>
        /// <param name="recCmd"></param>
        private static void ProcessData(string mac, string ip, string recCmd, bool encryptyEN = false)
        {
            #region 设置设备
            // Any reply from a known device refreshes its RecDt, the same stamp the search branch
            // refreshes for known devices. An unknown MAC makes the indexer throw; this is logged
            // and handling goes on.
            try
            {
                if (!String.IsNullOrEmpty(mac))
                    _dicCDviceInfo[mac].RecDt = DateTime.Now;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print("异常位置：NetworkRelay ---->> ProcessData，异常信息：" + ex.Message);
            }

            #region 设置定时重启,就不调用写综合参数接口 先删除再添加
            // ProcessData runs three switches on exeStatus in turn. A case in an earlier switch may
            // change exeStatus, and the later switches then see the new state in the same call. A
            // new state label should therefore appear in only one of the three blocks, unless it
            // is meant to be handled twice.
            switch (exeStatus)
            {
                // Handles the reply to the timed-task read-back. The value goes to SetGetAUTOCONT,
                // exeStatus becomes GETDISNETRESTTASK2, and the outage task is read next. A reply
                // without the task name sends nothing and leaves the state unchanged.
                case enExeStatus.GETTIMERESTTASK2:
                    if (recCmd.Contains(TimeRestTaskName))
                    {
                        AskGetCmd(enExeStatus.GETDISNETRESTTASK2, recCmd, "+AUTOCONT:", SetGetAUTOCONT);
                        SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{DisNetRestTaskName}\r\n", enExeStatus.GETDISNETRESTTASK2, encryptyEN);
                    }
                    break;
                // Last step of the read-back that ends several write sequences. The outage task is
                // shown only if it is named in the reply, and only then does exeStatus become
                // NULL. Background search and polling are switched back on either way.
                case enExeStatus.GETDISNETRESTTASK2:
                    if (recCmd.Contains(DisNetRestTaskName))
                    {
                        AskGetCmd(enExeStatus.NULL, recCmd, "+AUTOCONT:", SetGetDisNetRestTask);
                    }
                    AUTOREADDEVINFO = true;
                    AUTOSEARCHDEVINFO = true;
                    break;
                // Timed-reboot write. An existing task, recognised by its name plus "[T:", is
                // deleted first with AUTOCONT=1 and re-added from DELTIMERESTTASK. Otherwise the
                // first selected weekday decides: with none selected the sequence skips to the
                // outage task, else SetGetAUTOCONT supplies the new task text.
                case enExeStatus.GETTIMERESTTASK:
                    //查询是否有该任务 AT+AUTOCONT=0,定时重启任务(NMS)\r\n
                    if (recCmd.Contains(TimeRestTaskName) && recCmd.Contains("[T:"))
                    {
                        //先删除
                        exeStatus = enExeStatus.DELTIMERESTTASK;
                        // SendGetCmd does not change exeStatus; it only records the state for
                        // resending. The state is therefore set by hand before each send here,
                        // while SendSetCmd in the else branch sets it itself.
                        SendGetCmd(mac, ip, $"AT+AUTOCONT=1,{TimeRestTaskName}\r\n", enExeStatus.DELTIMERESTTASK, encryptyEN);
                    }
                    else
                    {
                        // If GetWeek is null, the ?. skips the whole chain, so week is null and
                        // the empty-weekday path runs. A string that starts with a comma also
                        // yields an empty first item and counts as no weekday selected.
                        string week = GetWeek?.Invoke().Split(',')[0];
                        if (string.IsNullOrEmpty(week))
                        {
                            exeStatus = enExeStatus.GETDISNETRESTTASK;
                            SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{DisNetRestTaskName}\r\n", enExeStatus.GETDISNETRESTTASK, encryptyEN);
                        }
                        else
                        {
                            // SendSetCmd builds "AT+AUTOCONT=" followed by SetGetAUTOCONT's text,
                            // and sets exeStatus to SETTIMERESTTASK.
                            SendSetCmd(mac, ip, enExeStatus.SETTIMERESTTASK, "AUTOCONT", SetGetAUTOCONT, encryptyEN);
                        }
                    }
                    break;
                // Any reply to the delete, OK or ERROR, moves the sequence on. The task is
                // re-added if a weekday is selected; otherwise the outage task is read.
                case enExeStatus.DELTIMERESTTASK:
                    string week1 = GetWeek?.Invoke().Split(',')[0];
                    if (string.IsNullOrEmpty(week1))
                    {
                        exeStatus = enExeStatus.GETDISNETRESTTASK;
                        // SendGetCmd only puts the ip argument into the resend record, and every
                        // frame goes to _radioIP. So _currSelectMac and _radioIP here reach the
                        // same device as mac and ip whenever the reply came from the selected
                        // device.
                        SendGetCmd(_currSelectMac, _radioIP, $"AT+AUTOCONT=0,{DisNetRestTaskName}\r\n", enExeStatus.GETDISNETRESTTASK, encryptyEN);
                    }
                    else
                    {
                        SendSetCmd(mac, ip, enExeStatus.SETTIMERESTTASK, "AUTOCONT", SetGetAUTOCONT, encryptyEN);
                    }
                    break;
                // Whatever the device answers to the add, the sequence continues with the
                // outage-reboot task.
                case enExeStatus.SETTIMERESTTASK:
                    exeStatus = enExeStatus.GETDISNETRESTTASK;
                    SendGetCmd(_currSelectMac, _radioIP, $"AT+AUTOCONT=0,{DisNetRestTaskName}\r\n", enExeStatus.GETDISNETRESTTASK, encryptyEN);
                    break;
                // Outage-reboot write. A task with its name and "PING:" is deleted first.
                // Otherwise, an empty parameter string from SetGetDisNetRestTask means no outage
                // task is wanted, so success is reported and both tasks are read back.
                case enExeStatus.GETDISNETRESTTASK:
                    //查询此任务列表中是否已经包含该任务
                    if (recCmd.Contains(DisNetRestTaskName) && recCmd.Contains("PING:"))
                    {
                        //如果原先有，就先删除原先的任务
                        exeStatus = enExeStatus.DELDISNETRESTTASK;
                        SendGetCmd(mac, ip, $"AT+AUTOCONT=1,{DisNetRestTaskName}\r\n", enExeStatus.DELDISNETRESTTASK, encryptyEN);
                    }
                    else
                    {
                        //如果原先没有，不配置断网断线重启，就直接添加定时重启任务
                        string pingIpParam = SetGetDisNetRestTask?.Invoke();
                        if (string.IsNullOrEmpty(pingIpParam))
                        {
                            ShowAddAutocontResult?.Invoke("OK");
                            exeStatus = enExeStatus.GETTIMERESTTASK2;
                            // The read-back uses the global aesEN rather than the reply's
                            // encryptyEN.
                            SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{TimeRestTaskName}\r\n", enExeStatus.GETTIMERESTTASK2, aesEN);
                        }
                        else
                        {
                            string pingIpAddr = GetPingIPAddNum?.Invoke();
                            // The count is the number of '|'-separated entries, so "1|2|3|4" gives
                            // 4. A null or empty list gives 0.
                            int pingIpCount = string.IsNullOrEmpty(pingIpAddr) ? 0 : pingIpAddr.Split('|').Length;
                            string atCmd = "";
                            //如果控制通路没有设定，就是全部通道输出
                            if (!String.IsNullOrEmpty(DevControlCh))
                            {
                                //AT+AUTOCONT=2,单个断网重启任务(NMS),[CYC:0],[PING:3,7,4,2,60,10,1|2|3|4],[DO:0,1,3,500,100000,1000000],[DY:0,10],[N:1,0]\r\n
                                atCmd = $"AT+AUTOCONT=2,{DisNetRestTaskName},[CYC:0],[PING:3,7,{pingIpAddr},{pingIpCount},{pingIpParam}],";
                                // Trim removes only the outer spaces. Each '|'-separated entry is
                                // inserted as written, so an empty entry gives an empty channel
                                // field.
                                string[] devCtrlCh = DevControlCh.Trim().Split('|');
                                for (int i = 0; i < devCtrlCh.Length; i++)
                                {
                                    atCmd += $"[DO:0,{devCtrlCh[i]},3,{DevOutageTime},100000,1000000],";
                                }
                                // The [DY] value is DelayWaitTime. ReadChAndTime fills DelayWait,
                                // which is a separate field.
                                atCmd += $"[DY:0,{DelayWaitTime}],[N:1,0]\r\n";
                            }
                            else
                            {
                                //AT+AUTOCONT=2,单个断网重启任务(NMS),[CYC:0],[PING:3,7,4,2,60,10,1|2|3|4],[DO:0,1,3,500,100000,1000000],[DY:0,10],[N:1,0]\r\n
                                atCmd = $"AT+AUTOCONT=2,{DisNetRestTaskName},[CYC:0],[PING:3,7,{pingIpAddr},{pingIpCount},{pingIpParam}],";
                                // Without a channel list, every output from 1 to DevOutputChNum
                                // gets a DO block, and 0 gives none. With DevOutputChNum 48 and
                                // DevOutageTime 3, the DO blocks alone come to about 1380 bytes,
                                // over the 1200-byte limit, so SendData shows its message and
                                // sends nothing.
                                for (int i = 1; i <= DevOutputChNum; i++)
                                {
                                    atCmd += $"[DO:0,{i},3,{DevOutageTime},100000,1000000],";
                                }
                                atCmd += $"[DY:0,{DelayWaitTime}],[N:1,0]\r\n";
                            }

                            exeStatus = enExeStatus.SETDISNETRESTTASK;
                            // The add command is sent through SendGetCmd, so it gets a get-resend
                            // record just like a query.
                            SendGetCmd(_currSelectMac, _radioIP, atCmd, enExeStatus.SETDISNETRESTTASK, encryptyEN);
                        }
                    }
                    break;
                // Whatever the add returned is shown. The timed task is then read back through
                // GETTIMERESTTASK2 and GETDISNETRESTTASK2, which switch polling back on.
                case enExeStatus.SETDISNETRESTTASK:
                    //显示状态信息 添加断网断线反馈
                    ShowAddAutocontResult?.Invoke(recCmd);
                    exeStatus = enExeStatus.GETTIMERESTTASK2;
                    SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{TimeRestTaskName}\r\n", enExeStatus.GETTIMERESTTASK2, aesEN);
                    break;
                // Handles the reply to deleting the old outage task. A fresh task is added if
                // SetGetDisNetRestTask gives parameters; otherwise the delete reply is shown and
                // the read-back starts.
                case enExeStatus.DELDISNETRESTTASK:
                    //如果原先没有，不配置断网断线重启，就直接添加定时重启任务
                    string ipingIpParam = SetGetDisNetRestTask?.Invoke();
                    if (!string.IsNullOrEmpty(ipingIpParam))
                    {
                        string pingIpAddr = GetPingIPAddNum?.Invoke();
                        int pingIpCount = string.IsNullOrEmpty(pingIpAddr) ? 0 : pingIpAddr.Split('|').Length;
                        string atCmd = "";
                        //如果控制通路没有设定，就是全部通道输出
                        if (!String.IsNullOrEmpty(DevControlCh))
                        {
                            //AT+AUTOCONT=2,单个断网重启任务(NMS),[CYC:0],[PING:3,7,4,2,60,10,1|2|3|4],[DO:0,1,3,500,100000,1000000],[DY:0,10],[N:1,0]\r\n
                            atCmd = $"AT+AUTOCONT=2,{DisNetRestTaskName},[CYC:0],[PING:3,7,{pingIpAddr},{pingIpCount},{ipingIpParam}],";
                            string[] devCtrlCh = DevControlCh.Trim().Split('|');
                            for (int i = 0; i < devCtrlCh.Length; i++)
                            {
                                atCmd += $"[DO:0,{devCtrlCh[i]},3,{DevOutageTime},100000,1000000],";
                            }
                            atCmd += $"[DY:0,{DelayWaitTime}],[N:1,0]\r\n";
                        }
                        else
                        {
                            //AT+AUTOCONT=2,单个断网重启任务(NMS),[CYC:0],[PING:3,7,4,2,60,10,1|2|3|4],[DO:0,1,3,500,100000,1000000],[DY:0,10],[N:1,0]\r\n
                            atCmd = $"AT+AUTOCONT=2,{DisNetRestTaskName},[CYC:0],[PING:3,7,{pingIpAddr},{pingIpCount},{ipingIpParam}],";
                            for (int i = 1; i <= DevOutputChNum; i++)
                            {
                                atCmd += $"[DO:0,{i},3,{DevOutageTime},100000,1000000],";
                            }
                            atCmd += $"[DY:0,{DelayWaitTime}],[N:1,0]\r\n";
                        }
                        exeStatus = enExeStatus.SETDISNETRESTTASK;
                        SendGetCmd(_currSelectMac, _radioIP, atCmd, enExeStatus.SETDISNETRESTTASK, encryptyEN);
                    }
                    else
                    {
                        ShowAddAutocontResult?.Invoke(recCmd);
                        exeStatus = enExeStatus.GETTIMERESTTASK2;
                        SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{TimeRestTaskName}\r\n", enExeStatus.GETTIMERESTTASK2, aesEN);
                    }
                    break;
                #endregion

                // The "1" states repeat the outage and timed task steps for the sequence started
                // by SETPINGPARAMASK. They end with ShowWriteParamResult and, within this method,
                // do not switch background search or polling back on.
                case enExeStatus.GETDISNETRESTTASK1:
                    if (recCmd.Contains(DisNetRestTaskName) && recCmd.Contains("PING:"))
                    {
                        //如果原先有，就先删除原先的任务
                        exeStatus = enExeStatus.DELDISNETRESTTASK1;
                        SendGetCmd(mac, ip, $"AT+AUTOCONT=1,{DisNetRestTaskName}\r\n", enExeStatus.DELDISNETRESTTASK1, encryptyEN);
                    }
                    else
                    {
                        //如果原先没有，不配置断网断线重启，就直接添加定时重启任务
                        ipingIpParam = SetGetDisNetRestTask?.Invoke();
                        if (string.IsNullOrEmpty(ipingIpParam))
                        {
                            exeStatus = enExeStatus.GETTIMERESTTASK1;
                            SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{TimeRestTaskName}\r\n", enExeStatus.GETTIMERESTTASK1, encryptyEN);
                        }
                        else
                        {
                            string pingIpAddr = GetPingIPAddNum?.Invoke();
                            int pingIpCount = string.IsNullOrEmpty(pingIpAddr) ? 0 : pingIpAddr.Split('|').Length;
                            string atCmd = "";
                            //如果控制通路没有设定，就是全部通道输出
                            if (!String.IsNullOrEmpty(DevControlCh))
                            {
                                //AT+AUTOCONT=2,单个断网重启任务(NMS),[CYC:0],[PING:3,7,4,2,60,10,1|2|3|4],[DO:0,1,3,500,100000,1000000],[DY:0,10],[N:1,0]\r\n
                                atCmd = $"AT+AUTOCONT=2,{DisNetRestTaskName},[CYC:0],[PING:3,7,{pingIpAddr},{pingIpCount},{ipingIpParam}],";
                                string[] devCtrlCh = DevControlCh.Trim().Split('|');
                                for (int i = 0; i < devCtrlCh.Length; i++)
                                {
                                    atCmd += $"[DO:0,{devCtrlCh[i]},3,{DevOutageTime},100000,1000000],";
                                }
                                atCmd += $"[DY:0,{DelayWaitTime}],[N:1,0]\r\n";
                            }
                            else
                            {
                                //AT+AUTOCONT=2,单个断网重启任务(NMS),[CYC:0],[PING:3,7,4,2,60,10,1|2|3|4],[DO:0,1,3,500,100000,1000000],[DY:0,10],[N:1,0]\r\n
                                atCmd = $"AT+AUTOCONT=2,{DisNetRestTaskName},[CYC:0],[PING:3,7,{pingIpAddr},{pingIpCount},{ipingIpParam}],";
                                for (int i = 1; i <= DevOutputChNum; i++)
                                {
                                    atCmd += $"[DO:0,{i},3,{DevOutageTime},100000,1000000],";
                                }
                                atCmd += $"[DY:0,{DelayWaitTime}],[N:1,0]\r\n";
                            }
                            exeStatus = enExeStatus.SETDISNETRESTTASK1;
                            SendGetCmd(_currSelectMac, _radioIP, atCmd, enExeStatus.SETDISNETRESTTASK1, encryptyEN);
                        }
                    }
                    break;
                // Any reply to the add moves the sequence on to the timed task.
                case enExeStatus.SETDISNETRESTTASK1:
                    exeStatus = enExeStatus.GETTIMERESTTASK1;
                    SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{TimeRestTaskName}\r\n", enExeStatus.GETTIMERESTTASK1, encryptyEN);
                    break;
                case enExeStatus.DELDISNETRESTTASK1:
                    //如果原先没有，不配置断网断线重启，就直接添加定时重启任务
                    string ipingIpParam1 = SetGetDisNetRestTask?.Invoke();
                    if (!string.IsNullOrEmpty(ipingIpParam1))
                    {
                        string pingIpAddr = GetPingIPAddNum?.Invoke();
                        int pingIpCount = string.IsNullOrEmpty(pingIpAddr) ? 0 : pingIpAddr.Split('|').Length;
                        string atCmd = "";
                        //如果控制通路没有设定，就是全部通道输出
                        if (!String.IsNullOrEmpty(DevControlCh))
                        {
                            //AT+AUTOCONT=2,单个断网重启任务(NMS),[CYC:0],[PING:3,7,4,2,60,10,1|2|3|4],[DO:0,1,3,500,100000,1000000],[DY:0,10],[N:1,0]\r\n
                            atCmd = $"AT+AUTOCONT=2,{DisNetRestTaskName},[CYC:0],[PING:3,7,{pingIpAddr},{pingIpCount},{ipingIpParam1}],";
                            string[] devCtrlCh = DevControlCh.Trim().Split('|');
                            for (int i = 0; i < devCtrlCh.Length; i++)
                            {
                                atCmd += $"[DO:0,{devCtrlCh[i]},3,{DevOutageTime},100000,1000000],";
                            }
                            atCmd += $"[DY:0,{DelayWaitTime}],[N:1,0]\r\n";
                        }
                        else
                        {
                            //AT+AUTOCONT=2,单个断网重启任务(NMS),[CYC:0],[PING:3,7,4,2,60,10,1|2|3|4],[DO:0,1,3,500,100000,1000000],[DY:0,10],[N:1,0]\r\n
                            atCmd = $"AT+AUTOCONT=2,{DisNetRestTaskName},[CYC:0],[PING:3,7,{pingIpAddr},{pingIpCount},{ipingIpParam1}],";
                            for (int i = 1; i <= DevOutputChNum; i++)
                            {
                                atCmd += $"[DO:0,{i},3,{DevOutageTime},100000,1000000],";
                            }
                            atCmd += $"[DY:0,{DelayWaitTime}],[N:1,0]\r\n";
                        }
                        exeStatus = enExeStatus.SETDISNETRESTTASK1;
                        SendGetCmd(_currSelectMac, _radioIP, atCmd, enExeStatus.SETDISNETRESTTASK1, encryptyEN);
                    }
                    else
                    {
                        exeStatus = enExeStatus.GETTIMERESTTASK1;
                        SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{TimeRestTaskName}\r\n", enExeStatus.GETTIMERESTTASK1, encryptyEN);
                    }
                    break;
                // Same test as GETTIMERESTTASK. With no weekday selected, the sequence ends by
                // reporting OK through ShowWriteParamResult.
                case enExeStatus.GETTIMERESTTASK1:
                    //查询是否有该任务 AT+AUTOCONT=0,定时重启任务(NMS)\r\n
                    if (recCmd.Contains(TimeRestTaskName) && recCmd.Contains("[T:"))
                    {
                        //先删除
                        exeStatus = enExeStatus.DELTIMERESTTASK1;
                        SendGetCmd(_currSelectMac, _radioIP, $"AT+AUTOCONT=1,{TimeRestTaskName}\r\n", enExeStatus.DELTIMERESTTASK1, encryptyEN);
                    }
                    else
                    {
                        string week = GetWeek?.Invoke().Split(',')[0];
                        if (string.IsNullOrEmpty(week))
                        {
                            ShowWriteParamResult?.Invoke("OK");
                        }
                        else
                        {
                            SendSetCmd(mac, ip, enExeStatus.SETTIMERESTTASK1, "AUTOCONT", SetGetAUTOCONT, encryptyEN);
                        }
                    }
                    break;
                // After the delete, with no weekday selected, the delete reply itself is reported
                // as the result.
                case enExeStatus.DELTIMERESTTASK1:
                    string week2 = GetWeek?.Invoke().Split(',')[0];
                    if (string.IsNullOrEmpty(week2))
                    {
                        ShowWriteParamResult?.Invoke(recCmd);
                    }
                    else
                    {
                        SendSetCmd(mac, ip, enExeStatus.SETTIMERESTTASK1, "AUTOCONT", SetGetAUTOCONT, encryptyEN);
                    }
                    break;
                // End of the write-parameter sequence. exeStatus stays SETTIMERESTTASK1 until
                // something else sets it.
                case enExeStatus.SETTIMERESTTASK1:
                    ShowWriteParamResult?.Invoke(recCmd);
                    break;
            }
            #endregion
            #region 显示各ping IP状态
            switch (exeStatus)
            {
                // Polling step, started by GetPingState every 3 s. Any reply containing "IP" or
                // "ERROR" moves it on; an IP value also updates _currSelectIP and the UI. PINGSTA0
                // is then asked in plain text whatever aesEN holds.
                case enExeStatus.AUTOGETDEVIPASK:
                    //读设备配置IP,添加ERROR防止返回指令错误，发送下一个指令
                    if (recCmd.Contains("ERROR") || recCmd.Contains("IP"))
                    {
                        if (recCmd.Contains("IP"))
                        {
                            _currSelectIP = GetStringVal(recCmd);
                            //实时更新当前选中的设备IP
                            UpdateIpInfo?.Invoke(_currSelectIP);
                        }
                        exeStatus = enExeStatus.GETPINGSTAASK;
                        SendGetCmd(mac, ip, "AT+PINGSTA0=?\r\n", enExeStatus.GETPINGSTAASK, false);
                    }
                    break;
                // Split(',')[2] is the command part after the two MAC fields:
                // "<m1>,<m2>,+PINGSTA0:x" gives "+PINGSTA0:x", as long as the payload itself has
                // no comma. Replies from other devices are ignored, and the state stays until the
                // next poll.
                case enExeStatus.GETPINGSTAASK:
                    //读设备PING状态
                    if (recCmd.Contains("+PINGSTA") && !String.IsNullOrEmpty(_currSelectMac) && _currSelectMac.Equals(mac))
                        ShowPINGSTA?.Invoke(recCmd.Split(',')[2]);
                    break;
                // Reads test IP addresses one channel at a time. Example with PingIPChNum 3 and a
                // first query for channel 1: the answers for channels 1 and 2 raise
                // ReadPingIpIndex to 2 and 3 and ask for the next channel. The answer for channel
                // 3 raises it to 4, past the count, and the sequence moves on.
                case enExeStatus.GETPINGADDRASK:
                    //读设备配置地址信息
                    if (recCmd.Contains("ERROR") || recCmd.Contains("PINGADDR"))
                    {
                        AskGetCmd(enExeStatus.GETPINGADDRASK, recCmd, "+PINGADDR", SetGetPingIpAddr);
                        ReadPingIpIndex += 1;
                        if (ReadPingIpIndex <= PingIPChNum)
                        {
                            //发送读取下一个信息
                            exeStatus = enExeStatus.GETPINGADDRASK;
                            SendGetCmd(mac, ip, $"AT+PINGADDR{ReadPingIpIndex}=?\r\n", enExeStatus.GETPINGADDRASK, encryptyEN);
                        }
                        else
                        {
                            // With IsRefresh true, both reboot tasks are read before PINGPARAM;
                            // with false, the sequence goes straight to PINGPARAM.
                            if (IsRefresh)
                            {
                                exeStatus = enExeStatus.AUTOGETTIMETASKASK;
                                SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{TimeRestTaskName}\r\n", enExeStatus.AUTOGETTIMETASKASK, encryptyEN);
                            }
                            else
                            {
                                exeStatus = enExeStatus.GETPINGPARAMASK;
                                SendGetCmd(mac, ip, "AT+PINGPARAM=?\r\n", enExeStatus.GETPINGPARAMASK, encryptyEN);
                            }
                        }
                    }
                    break;
                //AT + AUTOCONT = 0,定时重启任务(NMS)\r\n
                case enExeStatus.AUTOGETTIMETASKASK:
                    // Shows the timed task and asks for the outage task. AskGetCmd switches the
                    // state before the query goes out.
                    AskGetCmd(enExeStatus.AUTOGETDISNETTASKASK, recCmd, "+AUTOCONT:", SetGetAUTOCONT);
                    SendGetCmd(_currSelectMac, _radioIP, $"AT+AUTOCONT=0,{DisNetRestTaskName}\r\n", enExeStatus.AUTOGETDISNETTASKASK, encryptyEN);
                    break;
                case enExeStatus.AUTOGETDISNETTASKASK:
                    // Shows the outage task and asks for the ping parameters, the last read of
                    // this sequence.
                    AskGetCmd(enExeStatus.GETPINGPARAMASK, recCmd, "+AUTOCONT:", SetGetDisNetRestTask);
                    SendGetCmd(mac, ip, "AT+PINGPARAM=?\r\n", enExeStatus.GETPINGPARAMASK, encryptyEN);
                    break;
                // Entered after the test IP addresses are written, with the same delete-then-add
                // logic as GETDISNETRESTTASK. It ends in GETTIMERESTTASK2, whose handler sits in
                // the first switch; because this switch runs after that one, the next reply goes
                // to it.
                case enExeStatus.AUTOGETDISNETTASKASK1:
                    //查询此任务列表中是否已经包含该任务
                    if (recCmd.Contains(DisNetRestTaskName) && recCmd.Contains("PING:"))
                    {
                        //如果原先有，就先删除原先的任务
                        exeStatus = enExeStatus.AUTODELDISNETTASKASK1;
                        SendGetCmd(mac, ip, $"AT+AUTOCONT=1,{DisNetRestTaskName}\r\n", enExeStatus.AUTODELDISNETTASKASK1, encryptyEN);
                    }
                    else
                    {
                        //如果原先没有，不配置断网断线重启，就直接添加定时重启任务
                        string ipingIpParam = SetGetDisNetRestTask?.Invoke();
                        if (string.IsNullOrEmpty(ipingIpParam))
                        {
                            exeStatus = enExeStatus.GETTIMERESTTASK2;
                            SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{TimeRestTaskName}\r\n", enExeStatus.GETTIMERESTTASK2, aesEN);
                        }
                        else
                        {
                            string pingIpAddr = GetPingIPAddNum?.Invoke();
                            int pingIpCount = string.IsNullOrEmpty(pingIpAddr) ? 0 : pingIpAddr.Split('|').Length;
                            string atCmd = "";
                            //如果控制通路没有设定，就是全部通道输出
                            if (!String.IsNullOrEmpty(DevControlCh))
                            {
                                //AT+AUTOCONT=2,单个断网重启任务(NMS),[CYC:0],[PING:3,7,4,2,60,10,1|2|3|4],[DO:0,1,3,500,100000,1000000],[DY:0,10],[N:1,0]\r\n
                                atCmd = $"AT+AUTOCONT=2,{DisNetRestTaskName},[CYC:0],[PING:3,7,{pingIpAddr},{pingIpCount},{ipingIpParam}],";
                                string[] devCtrlCh = DevControlCh.Trim().Split('|');
                                for (int i = 0; i < devCtrlCh.Length; i++)
                                {
                                    atCmd += $"[DO:0,{devCtrlCh[i]},3,{DevOutageTime},100000,1000000],";
                                }
                                atCmd += $"[DY:0,{DelayWaitTime}],[N:1,0]\r\n";
                            }
                            else
                            {
                                //AT+AUTOCONT=2,单个断网重启任务(NMS),[CYC:0],[PING:3,7,4,2,60,10,1|2|3|4],[DO:0,1,3,500,100000,1000000],[DY:0,10],[N:1,0]\r\n
                                atCmd = $"AT+AUTOCONT=2,{DisNetRestTaskName},[CYC:0],[PING:3,7,{pingIpAddr},{pingIpCount},{ipingIpParam}],";
                                for (int i = 1; i <= DevOutputChNum; i++)
                                {
                                    atCmd += $"[DO:0,{i},3,{DevOutageTime},100000,1000000],";
                                }
                                atCmd += $"[DY:0,{DelayWaitTime}],[N:1,0]\r\n";
                            }
                            exeStatus = enExeStatus.AUTOSETDISNETTASKASK1;
                            SendGetCmd(_currSelectMac, _radioIP, atCmd, enExeStatus.AUTOSETDISNETTASKASK1, encryptyEN);
                        }
                    }
                    break;
                // After adding the task, the timed task is read back, ending in
                // GETDISNETRESTTASK2.
                case enExeStatus.AUTOSETDISNETTASKASK1:
                    exeStatus = enExeStatus.GETTIMERESTTASK2;
                    SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{TimeRestTaskName}\r\n", enExeStatus.GETTIMERESTTASK2, aesEN);
                    break;
                // Handles the reply to the delete. The task is re-added when parameters are set;
                // otherwise the sequence goes straight to the read-back.
                case enExeStatus.AUTODELDISNETTASKASK1:
                    //如果原先没有，不配置断网断线重启，就直接添加定时重启任务
                    string ipingIpParam1 = SetGetDisNetRestTask?.Invoke();
                    if (string.IsNullOrEmpty(ipingIpParam1))
                    {
                        exeStatus = enExeStatus.GETTIMERESTTASK2;
                        SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{TimeRestTaskName}\r\n", enExeStatus.GETTIMERESTTASK2, aesEN);
                    }
                    else
                    {
                        string pingIpAddr = GetPingIPAddNum?.Invoke();
                        int pingIpCount = string.IsNullOrEmpty(pingIpAddr) ? 0 : pingIpAddr.Split('|').Length;
                        string atCmd = "";
                        //如果控制通路没有设定，就是全部通道输出
                        if (!String.IsNullOrEmpty(DevControlCh))
                        {
                            //AT+AUTOCONT=2,单个断网重启任务(NMS),[CYC:0],[PING:3,7,4,2,60,10,1|2|3|4],[DO:0,1,3,500,100000,1000000],[DY:0,10],[N:1,0]\r\n
                            atCmd = $"AT+AUTOCONT=2,{DisNetRestTaskName},[CYC:0],[PING:3,7,{pingIpAddr},{pingIpCount},{ipingIpParam1}],";
                            string[] devCtrlCh = DevControlCh.Trim().Split('|');
                            for (int i = 0; i < devCtrlCh.Length; i++)
                            {
                                atCmd += $"[DO:0,{devCtrlCh[i]},3,{DevOutageTime},100000,1000000],";
                            }
                            atCmd += $"[DY:0,{DelayWaitTime}],[N:1,0]\r\n";
                        }
                        else
                        {
                            //AT+AUTOCONT=2,单个断网重启任务(NMS),[CYC:0],[PING:3,7,4,2,60,10,1|2|3|4],[DO:0,1,3,500,100000,1000000],[DY:0,10],[N:1,0]\r\n
                            atCmd = $"AT+AUTOCONT=2,{DisNetRestTaskName},[CYC:0],[PING:3,7,{pingIpAddr},{pingIpCount},{ipingIpParam1}],";
                            for (int i = 1; i <= DevOutputChNum; i++)
                            {
                                atCmd += $"[DO:0,{i},3,{DevOutageTime},100000,1000000],";
                            }
                            atCmd += $"[DY:0,{DelayWaitTime}],[N:1,0]\r\n";
                        }
                        exeStatus = enExeStatus.AUTOSETDISNETTASKASK1;
                        SendGetCmd(_currSelectMac, _radioIP, atCmd, enExeStatus.AUTOSETDISNETTASKASK1, encryptyEN);
                    }
                    break;
                //读DHCP是否启用,添加DHCP 因为DHCP=0 和配置VPN模式是一起的
                case enExeStatus.GETDHCPASK:
                    // Start of the full settings read: DHCP, IP, GATEWAY, MASK, PINGPARAM, then
                    // both reboot tasks, and finally GETDISNETRESTTASK2, which switches polling
                    // back on. Each step also accepts ERROR, so one unsupported query does not
                    // stop the chain.
                    if (recCmd.Contains("ERROR") || recCmd.Contains("DHCP"))
                    {
                        AskGetCmd(enExeStatus.GETDEVIPASK, recCmd, "+DHCP", SetGetDHCP);
                        SendGetCmd(mac, ip, "AT+IP=?\r\n", enExeStatus.GETDEVIPASK, aesEN);
                    }
                    break;
                case enExeStatus.GETDEVIPASK:
                    //添加ERROR防止返回指令错误，发送下一个指令
                    if (recCmd.Contains("ERROR") || recCmd.Contains("IP"))
                    {
                        if (recCmd.Contains("IP"))
                        {
                            _currSelectIP = GetStringVal(recCmd);
                            //实时更新当前选中的设备IP
                            UpdateIpInfo?.Invoke(_currSelectIP);
                        }
                        AskGetCmd(enExeStatus.GETGATEWAYASK, recCmd, "+IP", SetGetDevIp);
                        // The GATEWAY, MASK and PINGPARAM queries are sent in plain text
                        // regardless of aesEN or encryptyEN.
                        SendGetCmd(mac, ip, "AT+GATEWAY=?\r\n", enExeStatus.GETGATEWAYASK, false);
                    }
                    break;
                case enExeStatus.GETGATEWAYASK:
                    if (recCmd.Contains("ERROR") || recCmd.Contains("GATEWAY"))
                    {
                        AskGetCmd(enExeStatus.GETMASKASK, recCmd, "+GATEWAY", SetGetGATEWAY);
                        SendGetCmd(mac, ip, "AT+MASK=?\r\n", enExeStatus.GETMASKASK, false);
                    }
                    break;
                case enExeStatus.GETMASKASK:
                    if (recCmd.Contains("ERROR") || recCmd.Contains("MASK"))
                    {
                        AskGetCmd(enExeStatus.GETPINGPARAMASK1, recCmd, "+MASK", SetGetMASK);
                        //添加curpingipnum总数，供定时重启任务用
                        SendGetCmd(mac, ip, "AT+PINGPARAM=?\r\n", enExeStatus.GETPINGPARAMASK1, false);
                    }
                    break;
                //读PING参数
                //参数暂时取开机等待延时，分别为 断网重启 任务的返回参数（最小等待时间，正常延时值，开机等待延时）
                case enExeStatus.GETPINGPARAMASK1:
                    // The value goes to SetGetPINGPARAM1, which SETDHCPASK and SETMASKASK later
                    // call to write it back.
                    if (recCmd.Contains("ERROR") || recCmd.Contains("PINGPARAM"))
                    {
                        AskGetCmd(enExeStatus.GETTIMERESTTASK2, recCmd, "+PINGPARAM", SetGetPINGPARAM1);
                        SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{TimeRestTaskName}\r\n", enExeStatus.GETTIMERESTTASK2, aesEN);
                    }
                    break;
                case enExeStatus.GETPINGPARAMASK:
                    // Final read of the sequence reached from GETPINGADDRASK or
                    // AUTOGETDISNETTASKASK. Polling and search are switched back on even if the
                    // reply was neither ERROR nor PINGPARAM.
                    if (recCmd.Contains("ERROR") || recCmd.Contains("PINGPARAM"))
                    {
                        AskGetCmd(enExeStatus.NULL, recCmd, "+PINGPARAM", SetGetPINGPARAM);
                    }
                    AUTOREADDEVINFO = true;
                    AUTOSEARCHDEVINFO = true;
                    break;
            }
            #endregion
            #region 配置设备信息 断线断网重启
            switch (exeStatus)
            {
                // Writes test IP addresses one channel at a time, and any reply counts as done.
                // Example with PingIPChNum 2: the answer to channel 1 raises WritePingIpIndex to 2
                // and writes channel 2 after 100 ms. The next answer raises it to 3, and the
                // outage task check starts.
                case enExeStatus.SETPINGADDRASK:
                    //接收到的信息一定是带\r\n的。所以不用判断结尾，有结尾符就表示设置成功了
                    Debug.Print("接收信息：" + recCmd);
                    WritePingIpIndex += 1;
                    if (WritePingIpIndex <= PingIPChNum)
                    {
                        Thread.Sleep(100);
                        SendSetCmd(mac, ip, enExeStatus.SETPINGADDRASK, $"PINGADDR{WritePingIpIndex}", SetGetPingIpAddr, encryptyEN);
                    }
                    else
                    {
                        //下一步从配置设备里面读取设备数据
                        ShowSetPingAddrResult?.Invoke(recCmd);
                        exeStatus = enExeStatus.AUTOGETDISNETTASKASK1;
                        SendGetCmd(mac, ip, $"AT+AUTOCONT=0,{DisNetRestTaskName}\r\n", enExeStatus.AUTOGETDISNETTASKASK1, encryptyEN);
                    }
                    break;
                // With DHCP set to "1", the IP, gateway and mask writes are skipped and PINGPARAM
                // is written next. Any other value, including null from a missing delegate, writes
                // IP, GATEWAY and MASK first.
                case enExeStatus.SETDHCPASK:
                    //添加DHCP 因为DHCP=0 和配置VPN模式是一起的
                    if (SetGetDHCP?.Invoke() == "1")
                    {
                        SendSetCmd(mac, ip, enExeStatus.SETPINGPARAMASK, "PINGPARAM", SetGetPINGPARAM1, encryptyEN);
                    }
                    else
                    {
                        SendSetCmd(mac, ip, enExeStatus.SETDEVIPASK, "IP", SetGetDevIp, encryptyEN);
                    }
                    break;
                case enExeStatus.SETDEVIPASK:
                    //添加判断如果修改了设备IP，需要实时更新到设备列表
                    if (recCmd.Contains("OK"))
                    {
                        // After an OK, the IP just written becomes _currSelectIP and the device
                        // list is updated.
                        _currSelectIP = SetGetDevIp?.Invoke();
                        //实时更新当前选中的设备IP
                        UpdateIpInfo?.Invoke(_currSelectIP);
                    }
                    // The gateway is written whether or not the IP write returned OK.
                    SendSetCmd(mac, ip, enExeStatus.SETGATEWAYASK, "GATEWAY", SetGetGATEWAY, encryptyEN);
                    break;
                case enExeStatus.SETGATEWAYASK:
                    SendSetCmd(mac, ip, enExeStatus.SETMASKASK, "MASK", SetGetMASK, encryptyEN);
                    break;
                case enExeStatus.SETMASKASK:
                    SendSetCmd(mac, ip, enExeStatus.SETPINGPARAMASK, "PINGPARAM", SetGetPINGPARAM1, encryptyEN);
                    break;
                // After the ping parameters, the "1" variant of the outage task sequence runs in
                // the first switch on the next reply.
                case enExeStatus.SETPINGPARAMASK:
                    exeStatus = enExeStatus.GETDISNETRESTTASK1;
                    SendGetCmd(_currSelectMac, _radioIP, $"AT+AUTOCONT=0,{DisNetRestTaskName}\r\n", enExeStatus.GETDISNETRESTTASK1, encryptyEN);

                    break;
                // A reply in SETWDGRESTARTASK only switches background search and polling back on.
                case enExeStatus.SETWDGRESTARTASK:
                    AUTOREADDEVINFO = true;
                    AUTOSEARCHDEVINFO = true;
                    break;
                    #endregion
            }
        }
        /// <summary>
        /// 当通过电台,连接设备时,接收AT有反馈,处理AT指令
        /// </summary>
        /// <param name="recCmd"></param>
        /// <param name="ip"></param>
        public static void AskRadioAT(string recCmd, string mac, string ip, bool encryptyEN = false)
        {
            //正确返回结果是OK\r\n
            if (recCmd.Contains("OK\r\n"))
            {
                //显示到UI界面
                if (!_dicCDviceInfo.ContainsKey(mac))
                {
                    // Only a reply containing "OK\r\n" registers a device; the caller already
                    // checked for "OK". Version and name start as a single space, and linkStat
                    // starts as null, until the chain fills them.
                    CDeviceInfo devInfo = new CDeviceInfo();
                    devInfo.EncryptyEN = encryptyEN;
                    devInfo.MAC = mac;
                    devInfo.IP = ip;
                    devInfo.Ver = " ";
                    devInfo.DeviceName = " ";
                    devInfo.linkStat = null;
                    // The key is checked again under the lock, because CheckTimeoutDev and
                    // ClearDicCDviceInfo change the dictionary from other threads.
                    lock (devAtLinkLock)
                    {
                        if (!_dicCDviceInfo.ContainsKey(mac)) _dicCDviceInfo.Add(mac, devInfo);
                    }
                }
            }
        }
        /// <summary>
        /// 发送查看驱动版本指令
        /// </summary>
        /// <param name="ip"></param>
        public static void SendVersion(string mac, string ip, bool encryptyEN)
        {
            // Starts the per-device query chain. exeStatus is set to RADIO so the answer is
            // handled by the search branch of ClientRecThread.
            string atCmd = "AT+VER=?\r\n";
            exeStatus = enExeStatus.RADIO;
            SendGetCmd(mac, ip, atCmd, enExeStatus.RADIO, encryptyEN);
            //记录AT指令发送时间
            if (!_dicCDviceATLink.ContainsKey(mac))
            {
                // A link record is created once per MAC and holds the last query for
                // ReSendDevATLink. An existing record is left unchanged.
                CDeviceATLink cDeviceATLink = new CDeviceATLink();

                cDeviceATLink.SendMac = mac;
                cDeviceATLink.SendIp = ip;
                cDeviceATLink.aesEN = encryptyEN;
                cDeviceATLink.SendTime = DateTime.Now;
                cDeviceATLink.SendFlag = true;
                cDeviceATLink.AtCmd = atCmd;
                if (!_dicCDviceATLink.ContainsKey(mac))
                {
                    lock (devAtLinkLock)
                    {
                        _dicCDviceATLink.Add(mac, cDeviceATLink);
                    }
                }
            }
        }
        #region 设置设备值
        /// <summary>
        /// 发送配置设备信息指令
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="ip"></param>
        /// <param name="atCmd"></param>
        /// <param name="getParam"></param>
        /// <param name="aesen">加密开关true是加密发送，false是直接发送</param>
        public static void SendSetCmd(string mac, string ip, enExeStatus stat, string atCmd, SetGetDelegate getParam, bool aesen)
        {
            //往set指令重发队列里面存值
            CfgSetReSend.SendFlag = true;
            // The set-resend record keeps the delegate rather than the value, together with the
            // target and the next state.
            CfgSetReSend.SendTime = DateTime.Now;
            CfgSetReSend.SendMac = mac;
            CfgSetReSend.SendIp = ip;
            CfgSetReSend.AtCmd = atCmd;
            CfgSetReSend.ExeStatus = stat;
            CfgSetReSend.SetGet = getParam;

            // Unlike SendGetCmd, this method sets exeStatus itself, so callers pass the next state
            // as stat.
            exeStatus = stat;
            Debug.Print("SendSetCmd1 --> exeStatus = " + exeStatus.ToString());
            IPEndPoint ipe = new IPEndPoint(IPAddress.Parse(_radioIP), 5000);
            string str = $"<{mac}>,<{GetLocalMAC(csni)}>,AT+{atCmd}={getParam.Invoke()}\r\n";
            // Set frames are encoded as GB2312, while SendGetCmd encodes through
            // MyConvert.StringToByteArray.
            var data1 = Encoding.GetEncoding("GB2312").GetBytes(str);
            Debug.Print("发送数据：" + str);
            if (!aesen)
            {
                SendData(data1, ipe);
            }
            else
            {
                var data2 = GetSendBytes("BradaTra", str);
                SendData(data2, ipe);
            }
        }
        /// <summary>
        /// 构造并发送数据,发送一次查询指令
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="ip"></param>
        /// <param name="atCmd"></param>
        /// <returns></returns>
        public static void SendGetCmd(string mac, string ip, string atCmd, enExeStatus stat, bool aesen = false)
        {
            // An empty MAC sends nothing and records nothing. Any state the caller set before the
            // call stays in place.
            if (String.IsNullOrEmpty(mac)) return;
            //RADIO 指令不添加重发
            if (stat != enExeStatus.RADIO)
            {
                // RADIO queries are left out of CfgGetReSend because each device's chain keeps its
                // own record in _dicCDviceATLink.
                CfgGetReSend.SendFlag = true;
                CfgGetReSend.SendTime = DateTime.Now;
                CfgGetReSend.SendMac = mac;
                CfgGetReSend.SendIp = ip;
                CfgGetReSend.AtCmd = atCmd;
                CfgGetReSend.ExeStatus = stat;
            }

            // ip is only stored in the resend record; the frame goes to _radioIP like every other
            // frame.
            IPEndPoint ipe = new IPEndPoint(IPAddress.Parse(_radioIP), 5000);
            // atCmd must end with its own "\r\n", because nothing is appended here.
            string getCmd = $"<{mac}>,<{GetLocalMAC(csni)}>,{atCmd}";
            byte[] data1 = MyConvert.StringToByteArray(getCmd);
            Debug.Print("sendgetcmd --> exestatus = " + exeStatus.ToString());
            Debug.Print("准备发送：" + getCmd);
            if (!aesen)
            {
                SendData(data1, ipe);
            }
            else
            {
                var data2 = GetSendBytes("BradaTra", getCmd);
                SendData(data2, ipe);
            }
        }

        /// <summary>
        /// 获取加密后的数据报
        /// </summary>
        /// <param name="prefixStr">字符串前缀</param>
        /// <param name="sendCmd"></param>
        /// <returns></returns>
        private static byte[] GetSendBytes(string prefixStr, string sendCmd)
        {
            // The result is the prefix bytes followed directly by the AES ciphertext, with no
            // length field between them.
            var data1 = MyConvert.StringToByteArray(prefixStr);
            var data2 = AESHelper.AESEncrypt2(sendCmd, aesKey);
            var data = new byte[data1.Length + data2.Length];
            Array.Copy(data1, data, data1.Length);
            Array.Copy(data2, 0, data, data1.Length, data2.Length);
            return data;
        }
        #endregion

        #region 更新设备列表读取值

        /// <summary>
        /// 更新输入输出通道数
        /// </summary>
        /// <param name="mac">设备的mac</param>
        /// <param name="outputNum">输出通道数</param>
        /// <param name="inputNum">输入通道数</param>
        public static void UpdateInputOutput(string mac, int outputNum, int inputNum)
        {
            // Each overload returns without change for a MAC that is not registered, such as one
            // removed by CheckTimeoutDev while its INTERFACE reply was in flight.
            if (!_dicCDviceInfo.ContainsKey(mac)) return;
            _dicCDviceInfo[mac].OutputChNum = outputNum;
            _dicCDviceInfo[mac].InputChNum = inputNum;
        }
        /// <summary>
        /// Handles three-value INTERFACE replies: DO, DI and AI.
        /// </summary>
        public static void UpdateInputOutput(string mac, int outputNum, int inputNum, int AiChNum)
        {
            if (!_dicCDviceInfo.ContainsKey(mac)) return;
            _dicCDviceInfo[mac].OutputChNum = outputNum;
            _dicCDviceInfo[mac].InputChNum = inputNum;
            _dicCDviceInfo[mac].AiChNum = AiChNum;

        }
        /// <summary>
        /// Handles four-value replies; the fourth value goes to AoChNum.
        /// </summary>
        public static void UpdateInputOutput(string mac, int outputNum, int inputNum, int AiChNum, int AoChNum)
        {
            if (!_dicCDviceInfo.ContainsKey(mac)) return;
            _dicCDviceInfo[mac].OutputChNum = outputNum;
            _dicCDviceInfo[mac].InputChNum = inputNum;
            _dicCDviceInfo[mac].AiChNum = AiChNum;
            _dicCDviceInfo[mac].AoChNum = AoChNum;
        }
        /// <summary>
        /// Handles five values in DO,DI,AI,TTS,AUDIO order.
        /// </summary>
        public static void UpdateInputOutput(string mac, int outputNum, int inputNum, int aiChNum, int ttsChNum, int audioChNum)
        {
            if (!_dicCDviceInfo.ContainsKey(mac)) return;
            _dicCDviceInfo[mac].OutputChNum = outputNum;
            _dicCDviceInfo[mac].InputChNum = inputNum;
            _dicCDviceInfo[mac].AiChNum = aiChNum;
            _dicCDviceInfo[mac].TtsChNum = ttsChNum;
            _dicCDviceInfo[mac].AudioChNum = audioChNum;
        }
        /// <summary>
        /// Handles six values, adding KEYBOARD.
        /// </summary>
        public static void UpdateInputOutput(string mac, int outputNum, int inputNum, int aiChNum, int ttsChNum, int audioChNum, int keyboardChNum)
        {
            if (!_dicCDviceInfo.ContainsKey(mac)) return;
            _dicCDviceInfo[mac].OutputChNum = outputNum;
            _dicCDviceInfo[mac].InputChNum = inputNum;
            _dicCDviceInfo[mac].AiChNum = aiChNum;
            _dicCDviceInfo[mac].TtsChNum = ttsChNum;
            _dicCDviceInfo[mac].AudioChNum = audioChNum;
            _dicCDviceInfo[mac].KeyboardChNum = keyboardChNum;
        }
        /// <summary>
        /// Handles seven values. Only this form sets PingIpNum, which decides whether LINKSTAT is
        /// queried and whether CheckTimeoutDev may remove the device.
        /// </summary>
        public static void UpdateInputOutput(string mac, int outputNum, int inputNum, int aiChNum, int ttsChNum, int audioChNum, int keyboardChNum, int pingIpNum)
        {
            if (!_dicCDviceInfo.ContainsKey(mac)) return;
            _dicCDviceInfo[mac].OutputChNum = outputNum;
            _dicCDviceInfo[mac].InputChNum = inputNum;
            _dicCDviceInfo[mac].AiChNum = aiChNum;
            _dicCDviceInfo[mac].TtsChNum = ttsChNum;
            _dicCDviceInfo[mac].AudioChNum = audioChNum;
            _dicCDviceInfo[mac].KeyboardChNum = keyboardChNum;
            _dicCDviceInfo[mac].PingIpNum = pingIpNum;
        }
        /// <summary>
        /// Stores the NAME answer; unknown MACs are ignored.
        /// </summary>
        private static void UpdateDeviceNameInfo(string mac, string deviceName)
        {
            if (!_dicCDviceInfo.ContainsKey(mac)) return;
            _dicCDviceInfo[mac].DeviceName = deviceName;
        }
        /// <summary>
        /// 更新版本号
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="ver"></param>
        private static void UpdateDevVerInfo(string mac, string ver)
        {
            if (!_dicCDviceInfo.ContainsKey(mac)) return;
            _dicCDviceInfo[mac].Ver = ver;
        }
        /// <summary>
        /// 更新IP信息
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="ip"></param>
        private static void UpdateDevIPInfo(string mac, string ip)
        {
            if (!_dicCDviceInfo.ContainsKey(mac)) return;
            _dicCDviceInfo[mac].IP = ip;
        }
        /// <summary>
        /// Last step of the chain: linkStat is stored and ShowDeviceInfo receives the MAC, even
        /// when the value is empty. For an unknown MAC the UI is not called.
        /// </summary>
        private static void UpdateDeviceLinkStatInfo(string mac, string linkStat)
        {
            if (!_dicCDviceInfo.ContainsKey(mac)) return;
            _dicCDviceInfo[mac].linkStat = linkStat;
            ShowDeviceInfo?.Invoke(mac);
        }
        #endregion

        /// <summary>
        /// 获取搜索到的值
        /// </summary>
        /// <param name="recvCmd"></param>
        /// <returns></returns>
        public static string GetString(string recvCmd)
        {
            string str = string.Empty;
            try
            {
                //AT+INTERFACE=20,4,8
                //AT+INTERFACE=48,8
                //AT+INTERFACE=DO,DI,AI
                //+INTERFACE:20,4,8
                //+INTERFACE:48,8\r\n
                //+INTERFACE:DO,DI,AI\r\n
                string[] currentResult = recvCmd.Split('+');
                // Takes the text after the first '+' and then its second ':'-separated piece, so a
                // value containing ':' or '+' is cut short there. GetStringVal reads up to '\r'
                // instead.
                string[] value = currentResult[1].Split(':');
                // The last two characters are dropped as the line ending; "+NAME:R1\r\n" gives
                // "R1". A piece shorter than two characters throws, as does a reply without '+',
                // and the catch then returns an empty string.
                value[1] = value[1].Substring(0, value[1].Length - 2);
                str = value[1];
            }
            catch (Exception ex)
            {
                Debug.Print("异常位置：NetworkRelay --> 错误信息：{0}", ex.Message);
            }
            return str;
        }
        /// <summary>
        /// 获取本地网卡MAC地址字符串
        /// </summary>
        /// <returns></returns>
        private static string GetLocalMAC(CSimpleNetInfo csni)
        {
            // The zero MAC is used as the source until a search round sets NetCardTemp.
            string mac = "00:00:00:00:00:00";
            string strNetcardMac = "";
            if (NetCardTemp != null) strNetcardMac = NetCardTemp.adapter.GetPhysicalAddress;
            // The address string is regrouped from twelve hex digits into colon form, so
            // "AABBCCDDEEFF" becomes "AA:BB:CC:DD:EE:FF". A string shorter than twelve characters
            // throws.
            if (!string.IsNullOrEmpty(strNetcardMac))
                mac = strNetcardMac.Substring(0, 2) + ":" + strNetcardMac.Substring(2, 2) + ":"
                    + strNetcardMac.Substring(4, 2) + ":" + strNetcardMac.Substring(6, 2) + ":"
                    + strNetcardMac.Substring(8, 2) + ":" + strNetcardMac.Substring(10, 2);
            return mac;
        }
        /// <summary>
        /// 获取网卡信息
        /// </summary>
        /// <param name="cardInfo"></param>
        /// <returns></returns>
        private static string GetNetworkCardMac(NetCardInfo cardInfo)
        {
            string mac = "00:00:00:00:00:00";
            // Side effect: the adapter becomes NetCardTemp, so the source MAC of all later frames
            // follows the last adapter a search thread used.
            NetCardTemp = cardInfo;
            // Unlike GetLocalMAC, there is no fallback here; an empty or short address throws.
            string strNetcardMac = cardInfo.adapter.GetPhysicalAddress;
            mac = strNetcardMac.Substring(0, 2) + ":" + strNetcardMac.Substring(2, 2) + ":"
                + strNetcardMac.Substring(4, 2) + ":" + strNetcardMac.Substring(6, 2) + ":"
                + strNetcardMac.Substring(8, 2) + ":" + strNetcardMac.Substring(10, 2);
            // currNetcardIp takes the first IPv4 address, the same one SendRadio binds to.
            currNetcardIp = cardInfo.IPv4List[0];
            return mac;
        }
        #region 清空设备列表
        /// <summary>
        /// Clears the device and link records together under the lock, so the two dictionaries stay
        /// paired. The next search round registers every answering device again and restarts its
        /// query chain.
        /// </summary>
        public static void ClearDicCDviceInfo()
        {
            lock (devAtLinkLock)
            {
                if (_dicCDviceInfo.Count > 0) _dicCDviceInfo.Clear();
                if (_dicCDviceATLink.Count > 0) _dicCDviceATLink.Clear();
            }
        }
        #endregion

        #region 读取断网断线任务相关数据
        /// <summary>
        /// 断网断线配置文档
        /// 设备MAC,发送输出通道号,输出延时,等待时间,继电器动作间隔
        /// </summary>
        public static void ReadChAndTime()
        {
            try
            {
                string savePath = "C:\\Users\\NetworkMonitor\\";
                // CreateDirectory does nothing when the folder already exists.
                Directory.CreateDirectory(savePath);
                //输出通道，继电器输出时间间隔，等待时间
                string path = savePath + "ChAndTime1.txt";
                // If the file is missing, the four values keep whatever they held. They are reset
                // to defaults only when the file exists but has no line for the selected MAC.
                if (File.Exists(path))
                {
                    FileStream fs = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                    // 创建流对象 使用对应字符集UTF-8 否则乱码   
                    StreamReader sr = new StreamReader(fs, Encoding.UTF8);
                    // 读取对应字符串
                    string str = sr.ReadToEnd();
                    // Closing the reader also closes the FileStream under it.
                    sr.Close();
                    // With _currSelectMac empty, Contains matches every line, so the last line's
                    // values are loaded.
                    if (str.Contains(_currSelectMac))
                    {
                        string[] strData = str.Trim().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        foreach (string item in strData)
                        {
                            if (item.Contains(_currSelectMac))
                            {
                                // Each line is MAC,channels,outage time,enabled,delay. Example:
                                // "<MAC>,1|3,5,True,10" sets DevControlCh "1|3", DevOutageTime 5,
                                // IsDisNetRest true and DelayWait 10. With several matching lines,
                                // the last one's values remain.
                                DevControlCh = item.Split(',')[1];
                                DevOutageTime = Convert.ToInt32(item.Split(',')[2]);
                                // Convert.ToBoolean accepts "True" or "False" in any letter case
                                // and throws on other text. The catch then leaves the fields read
                                // before it already set.
                                IsDisNetRest = Convert.ToBoolean(item.Split(',')[3]);
                                DelayWait = Convert.ToInt32(item.Split(',')[4]);
                            }
                        }
                    }
                    else
                    {
                        DevControlCh = "";
                        DevOutageTime = 3;
                        IsDisNetRest = false;
                        DelayWait = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print("异常位置：NetworkRelay ---->> ReadChAndTime，异常信息：" + ex.Message);
            }
        }
        #endregion

        #region 定时获取ping状态
        /// <summary>
        /// 获取字符串，获取每个IP状态时使用
        /// </summary>
        /// <returns></returns>
        public static string GetDIpAddress()
        {
            string countStr = string.Empty;
            // Builds "1|2|...|N" for N = PingIPChNum, so 3 gives "1|2|3". Zero or a negative count
            // gives an empty string, which is returned before the trailing '|' would be cut.
            for (int i = 0; i < PingIPChNum; i++)
            {
                countStr += $"{i + 1}|";
            }
            if (countStr.Length == 0) return countStr;
            return countStr.Substring(0, countStr.Length - 1);
        }
        /// <summary>
        /// 启动定时获取PING状态线程
        /// </summary>
        public static void StartGetPingStaThread()
        {
            // Each call starts a new thread and replaces the field, so StopGetPingStaThread has to
            // run before a second start; it aborts only the thread stored here.
            GetPingStaThread = new Thread(GetPingState);
            GetPingStaThread.IsBackground = true;
            GetPingStaThread.Start();
        }
        /// <summary>
        /// 停止定时获取PING状态线程
        /// </summary>
        public static void StopGetPingStaThread()
        {
            if (GetPingStaThread == null) return;
            GetPingStaThread.Abort();
            GetPingStaThread = null;
        }

        /// <summary>
        /// 定时获取设备PING状态
        /// </summary>
        public static void GetPingState()
        {
            while (true)
            {
                // Idles in 500 ms steps until a device is selected and AUTOREADDEVINFO is on.
                if (string.IsNullOrEmpty(_currSelectMac) || AUTOREADDEVINFO == false)
                {
                    Thread.Sleep(500);
                    continue;
                }
                try
                {
                    // Overwrites the shared exeStatus on every poll, so AUTOREADDEVINFO has to
                    // stay false while another sequence is running. GETDISNETRESTTASK2,
                    // GETPINGPARAMASK and SETWDGRESTARTASK set it back to true.
                    exeStatus = enExeStatus.AUTOGETDEVIPASK;
                    SendGetCmd(_currSelectMac, _radioIP, "AT+IP=?\r\n", enExeStatus.AUTOGETDEVIPASK, aesEN);
                }
                catch (Exception ex)
                {
                    Debug.Print("异常位置：NetworkRelay >>>> GetPingState，错误信息：{0}", ex.Message);
                }
                // One IP-then-PINGSTA exchange starts every 3 s.
                Thread.Sleep(3000);
            }
        }
        #endregion
        /// <summary>
        /// 定时获取网络设备信息
        /// </summary>
        public static void StartTimingGetDevInfoThread()
        {
            TimingGetDevInfoThread = new Thread(TimingGetDevInfo);
            TimingGetDevInfoThread.IsBackground = true;
            TimingGetDevInfoThread.Start();
        }
        /// <summary>
        /// 停止定时网络设备信息
        /// </summary>
        public static void StopTimingGetDevInfoThread()
        {
            if (TimingGetDevInfoThread == null) return;
            TimingGetDevInfoThread.Abort();
            TimingGetDevInfoThread = null;
        }
        private static void TimingGetDevInfo()
        {
            while (true)
            {
                try
                {
                    // With no device selected, the search is forced on, so discovery keeps running
                    // until something is selected.
                    if (string.IsNullOrEmpty(_currSelectMac)) AUTOSEARCHDEVINFO = true;
                    if (AUTOSEARCHDEVINFO == false)
                    {
                        Thread.Sleep(500);
                        continue;
                    }
                    // Runs the search round on this thread through AskGetCmd's STARTRADIO path.
                    // RadioAT takes about 350 ms per adapter tried, followed by the 3 s pause
                    // below.
                    AskGetCmd(enExeStatus.STARTRADIO,"","",null);
                }
                catch (Exception ex)
                {
                    Debug.Print("异常位置：NetworkRelay >>>> TimingGetDevInfo，错误信息：{0}", ex.Message);
                }
                Thread.Sleep(3000);
            }
        }
        /// <summary>
        /// 开启定时检测设备在线情况线程
        /// </summary>
        public static void StartCheckTimeoutDevThread()
        {
            CheckTimeoutDevThread = new Thread(CheckTimeoutDev);
            CheckTimeoutDevThread.IsBackground = true;
            CheckTimeoutDevThread.Start();
        }
        /// <summary>
        /// 停止定时检测设备在线情况线程
        /// </summary>
        public static void StopCheckTimeoutDevThread()
        {
            if (CheckTimeoutDevThread == null) return;
            CheckTimeoutDevThread.Abort();
            CheckTimeoutDevThread = null;
        }
        /// <summary>
        /// 搜索设备的AT指令超时未回复时重发，丢帧时设备仍能读完
        /// </summary>
        private static void ReSendDevATLink()
        {
            //用户操作期间不重发，其指令序列独占exeStatus
            if (AUTOSEARCHDEVINFO == false) return;
            // Due records are copied out under the lock and sent outside it, so the lock is not
            // held during the socket sends. A record is due when its query is pending, its chain
            // is unfinished, more than Interval ms have passed, and resends are left.
            List<CDeviceATLink> atLinks = null;
            lock (devAtLinkLock)
            {
                atLinks = _dicCDviceATLink.Values.Where(x => x.SendFlag && !x.isEnd && (DateTime.Now - x.SendTime).TotalMilliseconds > x.Interval && x.ReSendNum < x.MaxReSendNum).ToList();
            }
            foreach (CDeviceATLink atLink in atLinks)
            {
                // Each resend counts toward MaxReSendNum. After that the record is no longer
                // picked, and the chain stops for that device until its records are cleared or
                // removed.
                atLink.ReSendNum++;
                atLink.SendTime = DateTime.Now;
                // RADIO makes ClientRecThread route the answer to the search branch.
                exeStatus = enExeStatus.RADIO;
                SendGetCmd(atLink.SendMac, atLink.SendIp, atLink.AtCmd, enExeStatus.RADIO, atLink.aesEN);
            }
        }
        private static void CheckTimeoutDev()
        {
            while (true)
            {
                try
                {
                    // Each 500 ms pass removes silent devices and then resends due search queries.
                    Thread.Sleep(500);
                    //模块没有通过PING检测的话就删除
                    List<CDeviceInfo> devInfo1 = null;
                    lock (devAtLinkLock)
                    {
                        // Only devices that report test IPs are removed when isTimeout is true.
                        // Devices with PingIpNum 0 stay listed even when silent.
                        devInfo1 = _dicCDviceInfo.Values.Where(x => x.isTimeout() && x.PingIpNum > 0).ToList();
                    }
                    if (devInfo1 != null && devInfo1.Count > 0)
                    {
                        for (int i = 0; i < devInfo1.Count; i++)
                        {
                            // Both dictionaries lose the MAC under the lock, and the UI is told
                            // afterwards, outside it.
                            lock (devAtLinkLock)
                            {
                                _dicCDviceInfo.Remove(devInfo1[i].MAC);
                                _dicCDviceATLink.Remove(devInfo1[i].MAC);
                            }
                            ClearCurDevInfo?.Invoke(devInfo1[i].MAC);
                        }
                    }
                    ReSendDevATLink();
                }
                catch (Exception ex)
                {
                    Debug.Print("异常位置：NetworkRelay >>>> CheckTimeoutDev，错误信息：{0}", ex.Message);
                }
            }
        }
    }
}
