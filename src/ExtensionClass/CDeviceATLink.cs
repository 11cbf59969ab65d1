/*
 * Holds the send and retry state for one AT command to a device: target MAC and IP, command text,
 * encryption flag, retry counters and timestamps.
 */
using System;

namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    public class CDeviceATLink
    {
        #region 状态
        public bool SendFlag = false;
        public int Interval = 3000;
        public DateTime SendTime = DateTime.Now;//发送数据的时间，超时功能将启动
        /// <summary>
        /// Returns true once more than 3 seconds have passed since recDt; SendTime and Interval
        /// play no part.
        /// </summary>
        public bool isTimeout()
        {
            //超时时间
            return (DateTime.Now - recDt).TotalSeconds > 3;
        }
        public DateTime recDt = DateTime.Now;

        public int MaxReSendNum = 3;//指令最大超时次数
        public int ReSendNum = 0;//指令当前超时次数
        public string SendMac = "";
        public string SendIp = "";
        public string AtCmd = string.Empty;
        public bool aesEN = false;
        public int ATNum = -1;//~AT00XX
        public bool isEnd = false;//当一串AT指令发送完毕，去掉弹出的指令
        #endregion
    }
}
