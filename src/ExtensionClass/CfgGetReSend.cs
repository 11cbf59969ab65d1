namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    /// <summary>
    /// Static fields, so only one get request's resend state exists per process. Starting another
    /// overwrites it. MaxReSendNum starts at 0.
    /// </summary>
    public class CfgGetReSend
    {
        /// <summary>
        /// 重发标志
        /// </summary>
        public static bool SendFlag = false;
        /// <summary>
        /// 发送的时间
        /// </summary>
        public static System.DateTime SendTime = System.DateTime.Now;
        /// <summary>
        /// 发送Mac地址
        /// </summary>
        public static string SendMac = "";
        /// <summary>
        /// 发送IP
        /// </summary>
        public static string SendIp = "";
        /// <summary>
        /// 发送指令
        /// </summary>
        public static string AtCmd = string.Empty;
        /// <summary>
        /// 当前执行状态
        /// </summary>
        public static enExeStatus ExeStatus = enExeStatus.NULL;
        /// <summary>
        /// 当前发送次数
        /// </summary>
        public static int ReSendNum = 0;
        /// <summary>
        /// 最大重发次数
        /// </summary>
        public static int MaxReSendNum = 0;
    }
}
