/*
 * One adapter's card type, copied details and non-loopback IPv4 addresses, as built by
 * CReadNetCard.
 */
using System.Collections.Generic;

namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    public class NetCardInfo
    {
        public string fCardType;
        public MyNetworkInterface adapter = new MyNetworkInterface();
        public List<string> IPv4List = new List<string>();
    }
}
