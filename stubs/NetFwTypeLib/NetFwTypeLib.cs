// Stand-in for the Windows firewall COM interop (NetFwTypeLib): only the types that
// Program.NetFwAllowAppsAll uses. Nothing here implements them; on Windows the COM classes
// "HNetCfg.FWRule" and "HNetCfg.FwPolicy2" do.
namespace NetFwTypeLib
{
    public enum NET_FW_ACTION_
    {
        NET_FW_ACTION_ALLOW = 1
    }

    public interface INetFwRule
    {
        NET_FW_ACTION_ Action { get; set; }
        string Description { get; set; }
        string ApplicationName { get; set; }
        bool Enabled { get; set; }
        string InterfaceTypes { get; set; }
        string Name { get; set; }
    }

    public interface INetFwRules
    {
        void Add(INetFwRule rule);
    }

    public interface INetFwPolicy2
    {
        INetFwRules Rules { get; }
    }
}
