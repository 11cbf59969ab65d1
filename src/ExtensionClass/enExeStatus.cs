/*
 * Lists the steps of a conversation with a relay box, grouped under the operation comments, so
 * that one value can record which request is under way. The parameter form, for instance, stores
 * GETDHCPASK in NetworkRelay.exeStatus before asking for DHCP and passes SETDHCPASK to start
 * writing.
 */
namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    /// <summary>
    /// 执行状态
    /// </summary>
    public enum enExeStatus
    {
        /// <summary>
        /// As the first member, NULL has the value 0, which is the default of any enExeStatus field
        /// that has not been assigned.
        /// </summary>
        NULL,
        //搜索设备
        STARTRADIO,
        RADIO,
        //读取选中设备信息
        GETPINGADDRASK,
        AUTOGETTIMETASKASK,
        AUTOGETDISNETTASKASK,
        GETPINGPARAMASK,
        //定时获取ping状态
        AUTOGETDEVIPASK,
        GETPINGSTAASK,
        //配置测试IP地址
        SETPINGADDRASK,
        AUTOGETDISNETTASKASK1,
        AUTODELDISNETTASKASK1,
        AUTOSETDISNETTASKASK1,
        //保存到设备
        GETTIMERESTTASK,
        DELTIMERESTTASK,
        SETTIMERESTTASK,
        GETDISNETRESTTASK,
        DELDISNETRESTTASK,
        SETDISNETRESTTASK,
        GETTIMERESTTASK2,
        GETDISNETRESTTASK2,
        //参数配置读取
        GETDHCPASK,
        GETDEVIPASK,
        GETGATEWAYASK,
        GETMASKASK,
        GETPINGPARAMASK1,
        //参数配置写入
        SETDHCPASK,
        SETDEVIPASK,
        SETGATEWAYASK,
        SETMASKASK,
        SETPINGPARAMASK,
        GETDISNETRESTTASK1,
        DELDISNETRESTTASK1,
        SETDISNETRESTTASK1,
        GETTIMERESTTASK1,
        DELTIMERESTTASK1,
        SETTIMERESTTASK1,
        //手动重启
        SETWDGRESTARTASK
    }
}
