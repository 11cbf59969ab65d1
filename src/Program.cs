/*
 * Runs a single-instance WinForms app. A named mutex keyed on the product name decides whether
 * this process is the first instance. If it is, the app adds a Windows Firewall allow rule for its
 * own executable through the HNetCfg COM objects, then shows the main form until it closes. A
 * second launch shows a warning and exits.
 */
using NetFwTypeLib;

using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Windows.Forms;

namespace NetworkMonitorTool.SunnyUI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            bool isrun;
            // isrun is true only when this call created the mutex, so this process now owns it.
            System.Threading.Mutex instance = new System.Threading.Mutex(true, Application.ProductName, out isrun);
            if (isrun)
            {
                //添加防火墙例外路径
                NetFwAllowAppsAll("NetworkMonitorTool", Application.ExecutablePath);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new UIFrmMain());
                // The mutex stays owned for the whole time the main form runs, so it is released
                // only after Run returns.
                instance.ReleaseMutex();
            }
            else
            {
                MessageBox.Show(null, "请不要同时运行多个程序，程序正在启动，请稍候！", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }

        }

        /// <summary>
        /// 增加防火墙入站规则
        /// </summary>
        public static void NetFwAllowAppsAll(string name, string executablePath)
        {
            try
            {
                // The rule is built through the COM ProgID and covers only this executable's path.
                INetFwRule fwrule = ((INetFwRule)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FWRule")));
                fwrule.Action = NET_FW_ACTION_.NET_FW_ACTION_ALLOW;
                fwrule.Description = "Allow all for  " + name;
                fwrule.ApplicationName = executablePath;
                fwrule.Enabled = true;
                // "All" makes the rule apply on every interface type.
                fwrule.InterfaceTypes = "All";
                fwrule.Name = name;

                INetFwPolicy2 policy = (INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));
                policy.Rules.Add(fwrule);
            }
            catch (Exception ex)
            {
                // Any COM failure is only logged, so startup goes on without the rule.
                Debug.Print("异常位置：Program ---->> NetFwAllowAppsAll，异常信息：" + ex.Message);
            }
        }

    }
}
