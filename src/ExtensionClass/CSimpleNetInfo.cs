/*
 * Pairs an adapter description with an IP address held as text.
 */
using System.Net.NetworkInformation;

namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    public class CSimpleNetInfo
    {
        public string Description;
        public string IPStr;
    }
}
