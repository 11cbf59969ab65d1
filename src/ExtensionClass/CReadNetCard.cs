/*
 * Rebuilds the shared static _nciList with one NetCardInfo for each network adapter that has at
 * least one non-loopback IPv4 address. For each adapter it classifies the card from its registry
 * Connection key and copies basic NetworkInterface properties as strings. It then picks one IPv4
 * gateway accepted by NetworkRelay.IsPingIP and collects the unicast IPv4 addresses. Readers of
 * _nciList see only the results of the latest call to GetNetworkInterfaceMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Microsoft.Win32;

namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    public class CReadNetCard
    {
        /// <summary>
        /// Shared by all callers; its contents are replaced at the start of each
        /// GetNetworkInterfaceMessage call.
        /// </summary>
        public static List<NetCardInfo> _nciList = new List<NetCardInfo>();

        public static void GetNetworkInterfaceMessage()
        {

            System.Diagnostics.Debug.Print("<<====================输出网卡信息====================>>");



            _nciList.Clear();

            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
            //循环遍历系统中的网卡  

            foreach (NetworkInterface ni in interfaces)
            {
                NetCardInfo nci = new NetCardInfo();



                string fCardType = "未知网卡";
                #region 网卡类型辨认
                //通过注册表中的PnpInstanceID和MediaSubType判断网卡类型
                string Net_REG_PATH_NET = @"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\" + ni.Id + @"\Connection";
                RegistryKey RK;
                // The key sits under the network adapter class GUID and is found by the adapter's
                // Id. If it cannot be opened, nci.fCardType stays null rather than 未知网卡.
                RK = Registry.LocalMachine.OpenSubKey(Net_REG_PATH_NET, false);
                if (RK != null)
                {
                    String deviceId = RK.GetValue("PnpInstanceID", "").ToString();
                    // A missing MediaSubType reads as 0, which matches neither the virtual case
                    // (1) nor the wireless case (2).
                    int network = Convert.ToInt32(RK.GetValue("MediaSubType", 0));




                    // The bus checks come first, so a PCI, USB or composite-bus device is 物理网卡
                    // whatever its MediaSubType. The PCI and USB prefix tests are case-sensitive,
                    // while the COMPOSITEBUS test is not. For example, an ID starting with ROOT
                    // and a MediaSubType of 2 gives 无线网卡.
                    if ((deviceId.Length > 3 && deviceId.Substring(0, 3) == "PCI") ||  //pci总线接口的物理网卡
                        (deviceId.Length > 3 && deviceId.Substring(0, 3) == "USB") ||//usb总线接口的物理网卡
                        deviceId.ToUpper().Contains("COMPOSITEBUS"))
                    {
                        fCardType = "物理网卡";
                    }
                    else if (network == 1)
                    {
                        fCardType = "虚拟网卡";
                    }
                    else if (network == 2)
                    {
                        fCardType = "无线网卡";
                    }

                    System.Diagnostics.Debug.Print("fMediaSubType:" + network + ",fPnpInstanceID:" + deviceId);
                    nci.fCardType = fCardType;
                    RK.Close();
                }
                #endregion

                //读各种信息
                nci.adapter.Id = ni.Id;
                nci.adapter.Name = ni.Name;
                nci.adapter.Description = ni.Description;

                nci.adapter.NetworkInterfaceType = ni.NetworkInterfaceType.ToString();
                nci.adapter.IsReceiveOnly = ni.IsReceiveOnly.ToString();
                nci.adapter.SupportsMulticast = ni.SupportsMulticast.ToString();
                nci.adapter.Speed = ni.Speed.ToString();
                nci.adapter.GetPhysicalAddress = ni.GetPhysicalAddress().ToString();

                IPInterfaceProperties ipp = ni.GetIPProperties();



                GatewayIPAddressInformationCollection gipaic = ipp.GatewayAddresses;
                // Keeps only the first IPv4 gateway for which NetworkRelay.IsPingIP returns true;
                // if none does, GatewayAddresses stays null.
                foreach (GatewayIPAddressInformation gipai in gipaic)
                {
                    if (gipai.Address.AddressFamily == AddressFamily.InterNetwork)//只考虑IPv4
                    {
                        if (NetworkRelay.IsPingIP(gipai.Address.ToString()))
                        {
                            nci.adapter.GatewayAddresses = gipai.Address.ToString();
                            break;
                        }
                    }
                }


                //获取IPv4地址列表  
                UnicastIPAddressInformationCollection uipaic = ipp.UnicastAddresses;
                foreach (UnicastIPAddressInformation uipai in uipaic)
                {
                    //只考虑IPv4,使用传统的socket，IPv4的协议是32位，0~2^32的数字
                    if (uipai.Address.AddressFamily == AddressFamily.InterNetwork) //本地网络是IPv4，还有IPv6
                    {
                        System.Diagnostics.Debug.Print("Ip Address....... :{" + uipai.Address.ToString() + "}");
                        string ip = uipai.Address.ToString();
                        if (ip.Equals("127.0.0.1"))
                        {
                            continue;
                        }
                        nci.IPv4List.Add(ip);
                    }
                }



                System.Diagnostics.Debug.WriteLine("");
                // Adapters left with no IPv4 address, such as IPv6-only or loopback-only ones, are
                // not added to the list.
                if (nci.IPv4List.Count == 0)
                {
                    continue;
                }
                _nciList.Add(nci);
            }
            System.Diagnostics.Debug.Print("<<==================输出网卡信息结束==================>>");
        }
    }
}
