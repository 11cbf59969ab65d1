/*
 * String copies of one adapter's NetworkInterface properties, filled in by CReadNetCard;
 * GatewayAddresses holds a single IPv4 gateway or null.
 */
using System.Net.NetworkInformation;

namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    public class MyNetworkInterface
    {
        public string Id;
        public string Name;
        public string Description;
        public string NetworkInterfaceType;
        public string IsReceiveOnly;
        public string SupportsMulticast;
        public string Speed;
        public string GetPhysicalAddress;

        public string GatewayAddresses;
    }
}
