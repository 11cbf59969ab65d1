using System;

namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    /// <summary>
    /// udp接收到的数据
    /// </summary>
    public class UdpRecData
    {
        /// <summary>
        /// 接收缓存
        /// </summary>
        public byte[] RecBuf = null;

        /// <summary>
        /// 保存接收到的数据报副本
        /// </summary>
        public void CopyData(byte[] data)
        {
            RecBuf = new byte[data.Length];
            Array.Copy(data, RecBuf, data.Length);
        }

        /// <summary>
        /// 清空接收缓存
        /// </summary>
        public void SetBufIsNull()
        {
            RecBuf = null;
        }
    }
}
