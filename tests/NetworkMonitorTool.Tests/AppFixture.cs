/*
 * Starts the RelayDevice.exe processes and the program's entry point once, and gives every test
 * class in the "app" collection one shared fixture. The main window runs its message loop on a
 * background STA thread. Tests reach it through Ui, Ctl and the click helpers, which marshal onto
 * that thread with Invoke or read private designer fields by reflection. Each box's standard
 * output is gathered into one locked log. WaitUntil polls that log and the program's static
 * NetworkRelay flags, which sequences the steps of a test against the program's own background
 * rounds. Ask talks to a box over UDP broadcast, so a test can set up or check a box without going
 * through the UI.
 */
using NetworkMonitorTool.SunnyUI;
using NetworkMonitorTool.SunnyUI.ExtensionClass;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NetworkMonitorTool.Tests
{
    /// <summary>
    /// Starts the box stand-in with two boxes and the program through Program.Main, once for all
    /// tests: NetworkRelay is static, so the tests share one main window and run one at a time.
    /// </summary>
    public class AppFixture : IDisposable
    {
        /// <summary>
        /// Mac1 and Mac2 are started with the fixture; Mac3 is started and killed only inside
        /// single tests.
        /// </summary>
        public const string Mac1 = "AA:BB:CC:00:00:01", Mac2 = "AA:BB:CC:00:00:02", Mac3 = "AA:BB:CC:00:00:03";
        public UIFrmMain Main;
        public string LocalIp, OfflineIp;
        private readonly List<Process> boxes = new List<Process>();
        private readonly List<string> boxLog = new List<string>();

        public AppFixture()
        {
            // Two boxes in one process, one answering in plain text and one encrypted, so both
            // decode branches in Ask are used.
            StartBoxes($"--box {Mac1},Relay1,v23112901,10.77.0.11,4,4,plain --box {Mac2},Relay2,v23112902,10.77.0.12,4,4,encrypted");
            // The entry point is invoked with no arguments and runs the WinForms loop on this
            // thread; IsBackground lets the test process exit even if the window stays open.
            Thread ui = new Thread(() => typeof(UIFrmMain).Assembly.EntryPoint.Invoke(null, null)) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Invoke needs a created handle, so the fixture waits for a visible main window before
            // any test marshals a call.
            WaitUntil(() => Application.OpenForms.OfType<UIFrmMain>().Any(f => f.IsHandleCreated && f.Visible), 20000);
            Main = Application.OpenForms.OfType<UIFrmMain>().First();
            // The first non-loopback IPv4 address of any interface; Ask binds to it so its
            // broadcast leaves through that interface.
            LocalIp = NetworkInterface.GetAllNetworkInterfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(a => a.Address).First(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a)).ToString();
            OfflineIp = LocalIp.Substring(0, LocalIp.LastIndexOf('.')) + ".99";
        }

        public Process StartBoxes(string args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RelayDevice.exe");
            var psi = new ProcessStartInfo("mono", $"\"{exe}\" {args}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            Process p = Process.Start(psi);
            // OutputDataReceived fires on a pool thread, so every access to boxLog takes its lock;
            // the null Data at end of stream is dropped.
            p.OutputDataReceived += (s, e) => { if (e.Data != null) lock (boxLog) boxLog.Add(e.Data); };
            p.BeginOutputReadLine();
            boxes.Add(p);
            // The check matches a "listening" line from any box in the log, not only from this
            // process.
            WaitUntil(() => BoxLogContains("listening"), 10000);
            return p;
        }

        public bool BoxLogContains(string text)
        {
            lock (boxLog) return boxLog.Any(l => l.Contains(text));
        }

        public void ClearBoxLog()
        {
            lock (boxLog) boxLog.Clear();
        }

        /// <summary>
        /// Invoke blocks until the delegate has run on the UI thread and returns its result.
        /// </summary>
        public T Ui<T>(Func<T> f) => (T)Main.Invoke(f);

        public void Ui(Action a) => Main.Invoke(a);

        /// <summary>
        /// Reads a private instance field by name from the given form, or from Main when form is
        /// null; a wrong name makes GetField return null and the call throws.
        /// </summary>
        public T Ctl<T>(string name, object form = null) =>
            (T)(form ?? Main).GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form ?? Main);

        /// <summary>A user's click: OnClick toggles a check box and raises Click.</summary>
        public void Click(Control c) => Ui(() => RaiseClick(c));

        /// <summary>
        /// Returns without waiting for the handler, so the test thread keeps going even while the
        /// click handler is still running on the UI thread.
        /// </summary>
        public void BeginClick(Control c) => Main.BeginInvoke(new Action(() => RaiseClick(c)));

        /// <summary>
        /// OnClick is protected on Control, so it is reached by reflection.
        /// </summary>
        private static void RaiseClick(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        public DataGridView Grid => Ctl<DataGridView>("uiDgvDevInfo");

        /// <summary>
        /// Column 2 holds the MAC; -1 means no row lists it.
        /// </summary>
        public int RowOf(string mac) => Ui(() =>
            Grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[2].Value?.ToString() == mac).Select(r => r.Index).DefaultIfEmpty(-1).First());

        /// <summary>
        /// Null when no row lists the MAC or the cell is empty.
        /// </summary>
        public string Cell(string mac, int col) => Ui(() =>
            Grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[2].Value?.ToString() == mac).Select(r => r.Cells[col].Value?.ToString()).FirstOrDefault());

        /// <summary>A user's click on a row of the device list.</summary>
        public void ClickRow(string mac)
        {
            int row = RowOf(mac);
            Assert.True(row >= 0, "no row for " + mac);
            Ui(() =>
            {
                // CurrentCell and Selected are set before the event, so the handler sees the same
                // row a real click would leave current.
                Grid.CurrentCell = Grid.Rows[row].Cells[0];
                Grid.Rows[row].Selected = true;
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Grid, new object[] { new DataGridViewCellEventArgs(0, row) });
            });
        }

        /// <summary>Searches until both boxes are listed, then selects one and waits for its read to end.</summary>
        public void Select(string mac)
        {
            // A search is clicked only when a box is missing; a re-enabled search button is taken
            // as the end of that search.
            if (RowOf(Mac1) < 0 || RowOf(Mac2) < 0)
            {
                Click(Ctl<Button>("uiBtnSearchDev"));
                WaitUntil(() => RowOf(Mac1) >= 0 && RowOf(Mac2) >= 0 && Ui(() => Ctl<Button>("uiBtnSearchDev").Enabled), 20000);
            }
            WaitUntil(() => NetworkRelay.AUTOREADDEVINFO, 20000);
            AfterSearchRound();
            // Clearing the log first means the lines awaited below can only come from the read
            // this click starts.
            ClearBoxLog();
            ClickRow(mac);
            // The two log lines show that a read of this box actually began, so a flag left true
            // from an earlier read cannot end the wait early.
            WaitUntil(() => BoxLogContains(mac + " <- ") && BoxLogContains("PINGPARAM=?") && NetworkRelay.AUTOREADDEVINFO, 20000);
        }

        /// <summary>
        /// The periodic search and a sequence the user starts share NetworkRelay.exeStatus, so a
        /// click that starts a sequence waits until a search round has just ended.
        /// </summary>
        public void AfterSearchRound()
        {
            if (!NetworkRelay.AUTOSEARCHDEVINFO) return;
            int mark;
            // Lines already in the log before this call are skipped through mark.
            lock (boxLog) mark = boxLog.Count;
            Func<string, bool> search = l => l.StartsWith(Mac2) && l.EndsWith(": AT");
            WaitUntil(() =>
            {
                lock (boxLog)
                {
                    // Finds the first Mac2 AT line marked plain after mark; two Mac2 AT lines
                    // marked encrypted must follow it before the wait ends.
                    var after = boxLog.Skip(mark).SkipWhile(l => !(search(l) && l.Contains("plain")));
                    return after.Count(l => search(l) && l.Contains("encrypted")) >= 2;
                }
            }, 10000, "a search round");
            // A short pause after the round before the caller clicks.
            Thread.Sleep(200);
        }

        /// <summary>
        /// A tip counts as shown when any open form has exactly this title.
        /// </summary>
        public bool TipShown(string text) => Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == text));

        public void WaitForTip(string text)
        {
            try
            {
                WaitUntil(() => TipShown(text), 15000, "tip " + text);
            }
            catch (TimeoutException e)
            {
                // The last 15 box lines are added to the message to show what the boxes received
                // before the timeout.
                throw new TimeoutException(e.Message + ", the boxes took:\n" + BoxLogTail());
            }
        }

        public string BoxLogTail()
        {
            lock (boxLog) return string.Join("\n", boxLog.Skip(Math.Max(0, boxLog.Count - 15)));
        }

        public static void WaitUntil(Func<bool> condition, int timeoutMs, string what = "condition")
        {
            // The condition runs on the calling thread every 50 ms. Time is checked only after a
            // failed check, so a condition that turns true just at the deadline still passes.
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > timeoutMs) throw new TimeoutException("timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>Asks a box directly, as the program would, and returns its answers.</summary>
        public List<string> Ask(string mac, string at)
        {
            // Port 0 takes any free local port; EnableBroadcast is needed to send to the broadcast
            // address.
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Parse(LocalIp), 0)) { EnableBroadcast = true })
            {
                // The request names the box by MAC in the first bracket and ends with CRLF; it is
                // encoded as GB2312.
                byte[] data = Encoding.GetEncoding("GB2312").GetBytes($"<{mac}>,<00:00:00:00:00:00>,{at}\r\n");
                udp.Send(data, data.Length, new IPEndPoint(IPAddress.Broadcast, 5000));
                var answers = new List<string>();
                // The first answer may take up to 3 s. After each answer the timeout drops to 300
                // ms, and the timeout's SocketException is how the loop ends.
                udp.Client.ReceiveTimeout = 3000;
                IPEndPoint remote = null;
                try
                {
                    while (true)
                    {
                        byte[] reply = udp.Receive(ref remote);
                        // A reply that starts with '<' is plain GB2312 text; any other reply is
                        // decrypted with the program's own AES key.
                        string text = reply[0] == '<' ? Encoding.GetEncoding("GB2312").GetString(reply) : AESHelper.AESDecrypt2(reply, NetworkRelay.aesKey);
                        answers.Add(text.Split(new[] { ">," }, 3, StringSplitOptions.None)[2].TrimEnd());
                        udp.Client.ReceiveTimeout = 300;
                    }
                }
                catch (SocketException)
                {
                }
                return answers;
            }
        }

        /// <summary>
        /// Single throws unless exactly one answer arrived.
        /// </summary>
        public string AskOne(string mac, string at) => Ask(mac, at).Single();

        public void Dispose()
        {
            // Close must run on the UI thread; only boxes still running are killed.
            Main.Invoke(new Action(Main.Close));
            foreach (Process p in boxes.Where(p => !p.HasExited)) p.Kill();
        }
    }

    /// <summary>
    /// Every test class marked [Collection("app")] gets this one AppFixture instance, and xUnit
    /// runs the tests of one collection one after another.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
