/*
 * Describes one discovered device: its address, MAC, port, protocol version, name, channel counts
 * and flags, plus the time it was last heard from. Callers refresh RecDt when data arrives and
 * poll isTimeout to judge whether the device has gone quiet. LinkStat turns the raw linkStat code
 * into display text.
 */
using System;

namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    public class CDeviceInfo
    {
        #region 状态
        private DateTime recDt = DateTime.Now;
        private bool encryptyEN;
        public DateTime RecDt
        {
            get => recDt;
            set => recDt = value;
        }
        /// <summary>
        /// Returns true when more than 15 seconds have passed since RecDt. A new object starts at
        /// its construction time, so it does not time out during its first 15 seconds.
        /// </summary>
        public bool isTimeout()
        {
            //超时时间
            return (DateTime.Now - recDt).TotalSeconds > 15;
        }
        public bool EncryptyEN { get => encryptyEN; set => encryptyEN = value; }
        #endregion

        #region 属性
        /// <summary>
        /// IP
        /// </summary>
        private string ip = string.Empty;
        public string IP
        {
            get
            {
                return ip == string.Empty ? "255.255.255.255" : ip;
            }
            set
            {
                ip = value;
            }
        }
        /// <summary>
        /// MAC地址
        /// </summary>
        private string mac = string.Empty;
        public string MAC
        {
            get
            {
                return mac;
            }
            set
            {
                mac = value;
            }
        }
        private int port;
        public int Port { get => port; set => port = value; }
        /// <summary>
        /// 协议版本
        /// </summary>
        private string ver = string.Empty;
        public string Ver
        {
            get
            {
                return ver;
            }
            set
            {
                ver = value;
            }
        }
        /// <summary>
        /// 设备名称
        /// </summary>
        private string deviceName = string.Empty;
        public string DeviceName
        {
            get
            {
                return deviceName;
            }
            set
            {
                deviceName = value;
            }
        }
        /// <summary>
        /// 在线状态
        /// </summary>
        public string linkStat = string.Empty;
        /// <summary>
        /// Read-only view of the public linkStat field: only the exact string "3" gives 在线, and
        /// empty or any other code gives 离线.
        /// </summary>
        public string LinkStat
        {
            get
            {
                return linkStat == "3" ? "在线" : "离线";
            }
        }
        /// <summary>
        /// The channel counts are plain stored values with no range checks; the fields that are not
        /// initialised default to 0.
        /// </summary>
        private int outputChNum;
        public int OutputChNum { get => outputChNum; set => outputChNum = value; }
        private int inputChNum;
        public int InputChNum { get => inputChNum; set => inputChNum = value; }
        private int aiChNum;
        public int AiChNum { get => aiChNum; set => aiChNum = value; }
        private int aoChNum;
        public int AoChNum { get => aoChNum; set => aoChNum = value; }
        private int ttsChNum = 0;
        public int TtsChNum { get => ttsChNum; set => ttsChNum = value; }
        private int audioChNum = 0;
        public int AudioChNum { get => audioChNum; set => audioChNum = value; }
        private int keyboardChNum;
        public int KeyboardChNum { get => keyboardChNum; set => keyboardChNum = value; }
        private int pingIpNum;
        public int PingIpNum { get => pingIpNum; set => pingIpNum = value; }
        /// <summary>
        /// ISP更新是否成功
        /// </summary>
        public bool IsUpdateEnd { get; set; }
        /// <summary>
        /// 设备是否在线
        /// </summary>
        public bool IsOnLine { get; set; }
        #endregion
    }
}
