namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    /// <summary>
    /// Static fields, so only one set request's resend state exists per process. Starting another
    /// overwrites it. SetGet starts null and must be assigned before it is invoked.
    /// </summary>
    public class CfgSetReSend
    {
        /// <summary>
        /// 确认重发标志
        /// </summary>
        public static bool SendFlag = false;
        /// <summary>
        /// 发送的时间
        /// </summary>
        public static System.DateTime SendTime = System.DateTime.Now;
        /// <summary>
        /// 发送间隔
        /// </summary>
        public static int Interval = 5000;
        /// <summary>
        /// 最大重发次数
        /// </summary>
        public static int MaxReSendNum = 0;
        /// <summary>
        /// 当前发送次数
        /// </summary>
        public static int ReSendNum = 0;
        /// <summary>
        /// 发送Mac地址
        /// </summary>
        public static string SendMac = "";
        /// <summary>
        /// 发送IP
        /// </summary>
        public static string SendIp = "";

        public static enExeStatus ExeStatus = enExeStatus.NULL;

        public static string AtCmd = "";
        public static NetworkRelay.SetGetDelegate SetGet = null;
    }
}
