// Stand-in for the network relay box hardware: one process answers for one or more boxes on UDP
// port 5000, keeps each box's state and answers the AT commands the program sends from that state.
// Boxes come from the command line:
//   --box MAC,name,version,IP,outputs,pingChannels,plain|encrypted   (repeatable)
//   --drop-first "AT+CMD=?"   leaves the first request of that command unanswered (a lost frame)
using NetworkMonitorTool.SunnyUI.ExtensionClass;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace RelayDevice
{
    /// <summary>
    /// 一台继电器盒子的状态
    /// </summary>
    class Box
    {
        public string Mac, Name, Ver, Ip, Dhcp = "0", Gateway, Mask = "255.255.255.0", PingParam = "5,3,10";
        public int Outputs;
        public bool Encrypted;
        public string[] PingAddr;
        public string PingStates = "";
        public Dictionary<string, string> Tasks = new Dictionary<string, string>();
    }

    static class Program
    {
        const string Prefix = "BradaTra";
        const string AnyMac = "00:00:00:00:00:00";
        static readonly Encoding Gb2312 = Encoding.GetEncoding("GB2312");
        static readonly List<Box> Boxes = new List<Box>();
        static UdpClient udp;
        static string DropFirst;

        static int Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--drop-first") DropFirst = args[++i];
                if (args[i] != "--box") continue;
                string[] f = args[++i].Split(',');
                Boxes.Add(new Box
                {
                    Mac = f[0].ToUpper(), Name = f[1], Ver = f[2], Ip = f[3], Gateway = Regex.Replace(f[3], @"\d+$", "1"),
                    Outputs = int.Parse(f[4]), PingAddr = new string[int.Parse(f[5])], Encrypted = f[6] == "encrypted"
                });
            }
            if (Boxes.Count == 0)
            {
                Console.Error.WriteLine("usage: RelayDevice.exe --box MAC,name,version,IP,outputs,pingChannels,plain|encrypted ... [--drop-first \"AT+CMD=?\"]");
                return 2;
            }
            Console.OutputEncoding = new UTF8Encoding(false);
            // 同一端口可再启动一个替身进程，广播两边都收到
            udp = new UdpClient() { EnableBroadcast = true };
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(IPAddress.Any, 5000));
            foreach (Box b in Boxes)
                Console.WriteLine($"box {b.Mac} {b.Name} {b.Ver} {b.Ip} outputs={b.Outputs} ping={b.PingAddr.Length} {(b.Encrypted ? "encrypted" : "plain")}");
            Console.WriteLine("listening on udp 5000");
            // 盒子在后台持续 ping 目标地址，查询时直接回答最近的状态
            new Thread(() =>
            {
                while (true)
                {
                    foreach (Box b in Boxes) b.PingStates = PingStates(b);
                    Thread.Sleep(1000);
                }
            }) { IsBackground = true }.Start();
            while (true)
            {
                IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                byte[] data = udp.Receive(ref remote);
                try
                {
                    Handle(data, remote);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("error: " + ex.Message);
                }
            }
        }

        static void Handle(byte[] data, IPEndPoint remote)
        {
            string text;
            bool encryptedRequest = data.Length > Prefix.Length && Encoding.ASCII.GetString(data, 0, Prefix.Length) == Prefix;
            if (encryptedRequest)
                text = AESHelper.AESDecrypt2(data.Skip(Prefix.Length).ToArray(), NetworkRelay.aesKey);
            else
                text = Gb2312.GetString(data);
            string[] lines = text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length == 0) return;
            Match m = Regex.Match(lines[0], @"^<([^>]*)>,<([^>]*)>,(.*)$");
            if (!m.Success) return;
            string target = m.Groups[1].Value.ToUpper(), sender = m.Groups[2].Value;
            lines[0] = m.Groups[3].Value;
            foreach (Box box in Boxes.Where(b => target == AnyMac || target == b.Mac))
            {
                Console.WriteLine($"{box.Mac} <- {remote} {(encryptedRequest ? "encrypted" : "plain")}: {string.Join(" | ", lines)}");
                foreach (string line in lines)
                {
                    if (line.Trim() == DropFirst)
                    {
                        // 丢帧：第一次收到该指令不回答
                        DropFirst = null;
                        Console.WriteLine($"{box.Mac} dropped the answer to {line.Trim()}");
                        continue;
                    }
                    string answer = Answer(box, line.Trim());
                    foreach (string a in answer.Split('\n'))
                        Send(box, $"<{box.Mac}>,<{sender}>,{a}\r\n", remote);
                }
            }
        }

        static void Send(Box box, string reply, IPEndPoint remote)
        {
            byte[] data = box.Encrypted ? AESHelper.AESEncrypt2(reply, NetworkRelay.aesKey) : Gb2312.GetBytes(reply);
            udp.Send(data, data.Length, remote);
        }

        /// <summary>
        /// 按盒子的状态回答一条AT指令，多行回答用 '\n' 分开
        /// </summary>
        static string Answer(Box box, string at)
        {
            if (at == "AT") return "OK";
            Match m = Regex.Match(at, @"^AT\+([A-Z]+)(\d*)=(.*)$");
            if (!m.Success) return "ERROR";
            string cmd = m.Groups[1].Value, arg = m.Groups[3].Value;
            int n = m.Groups[2].Value == "" ? -1 : int.Parse(m.Groups[2].Value);
            bool ask = arg == "?";
            switch (cmd + (n < 0 ? "" : "n"))
            {
                case "VER": return ask ? "+VER:" + box.Ver : "ERROR";
                case "LINKSTAT": return ask ? "+LINKSTAT:3" : "ERROR";
                case "INTERFACE": return ask ? $"+INTERFACE:{box.Outputs},0,0,0,0,0,{box.PingAddr.Length}" : "ERROR";
                case "NAME": return ask ? "+NAME:" + box.Name : Set(box, "NAME", ref box.Name, arg);
                case "IP": return ask ? "+IP:" + box.Ip : Set(box, "IP", ref box.Ip, arg);
                case "DHCP": return ask ? "+DHCP:" + box.Dhcp : Set(box, "DHCP", ref box.Dhcp, arg);
                case "GATEWAY": return ask ? "+GATEWAY:" + box.Gateway : Set(box, "GATEWAY", ref box.Gateway, arg);
                case "MASK": return ask ? "+MASK:" + box.Mask : Set(box, "MASK", ref box.Mask, arg);
                case "PINGPARAM": return ask ? "+PINGPARAM:" + box.PingParam : Set(box, "PINGPARAM", ref box.PingParam, arg);
                case "PINGADDRn":
                    if (n < 1 || n > box.PingAddr.Length) return "ERROR";
                    if (ask) return $"+PINGADDR{n}:{box.PingAddr[n - 1]}";
                    string[] p = arg.Split(new[] { ',' }, 2);
                    string addr = p[0] == "1" && p.Length == 2 ? p[1] : "";
                    Set(box, "PINGADDR" + n, ref box.PingAddr[n - 1], addr);
                    box.PingStates = PingStates(box);
                    return "OK";
                case "PINGSTAn":
                    return ask && n == 0 ? box.PingStates : "ERROR";
                case "STACHn":
                    string[] s = arg.Split(',');
                    if (n < 1 || n > box.Outputs || s.Length != 2 || s[0] != "3") return "ERROR";
                    int seconds = int.Parse(s[1]);
                    Console.WriteLine($"{box.Mac} output {n} OFF for {seconds} s");
                    Task.Delay(seconds * 1000).ContinueWith(t => Console.WriteLine($"{box.Mac} output {n} ON"));
                    return "OK";
                case "AUTOCONT":
                    return AutoCont(box, arg);
            }
            return "ERROR";
        }

        static string Set(Box box, string what, ref string field, string value)
        {
            field = value;
            Console.WriteLine($"{box.Mac} {what} = {value}");
            return "OK";
        }

        /// <summary>
        /// 0,name 查询；1,name 删除；2,name,[..],[..] 保存
        /// </summary>
        static string AutoCont(Box box, string arg)
        {
            string[] p = arg.Split(new[] { ',' }, 3);
            if (p.Length < 2) return "ERROR";
            string name = p[1];
            switch (p[0])
            {
                case "0":
                    return "+AUTOCONT:" + name + (box.Tasks.TryGetValue(name, out string groups) ? "," + groups : "");
                case "1":
                    box.Tasks.Remove(name);
                    Console.WriteLine($"{box.Mac} task deleted: {name}");
                    return "OK";
                case "2":
                    if (p.Length < 3) return "ERROR";
                    box.Tasks[name] = p[2];
                    Console.WriteLine($"{box.Mac} task stored: {name},{p[2]}");
                    return "OK";
            }
            return "ERROR";
        }

        /// <summary>
        /// 3 未设置地址，5 ping 通，4 ping 不通
        /// </summary>
        static string PingStates(Box box)
        {
            Task<int>[] states = box.PingAddr.Select(addr => Task.Run(() =>
            {
                if (string.IsNullOrEmpty(addr)) return 3;
                try
                {
                    return new Ping().Send(addr, 500).Status == IPStatus.Success ? 5 : 4;
                }
                catch (Exception)
                {
                    return 4;
                }
            })).ToArray();
            return string.Join("\n", states.Select((t, i) => $"+PINGSTA{i + 1}:{t.Result}"));
        }
    }
}
