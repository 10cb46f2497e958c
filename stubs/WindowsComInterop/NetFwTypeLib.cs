// Stand-in for the Windows firewall manager's COM type library (NetFwTypeLib): the interfaces the
// caller reads through. Nothing here creates a firewall manager; off Windows the "HNetCfg.FwMgr"
// ProgID does not resolve and the caller reports the firewall state as unknown.
namespace NetFwTypeLib
{
    public interface INetFwMgr
    {
        INetFwPolicy LocalPolicy { get; }
    }

    public interface INetFwPolicy
    {
        INetFwProfile CurrentProfile { get; }
    }

    public interface INetFwProfile
    {
        bool FirewallEnabled { get; }
    }
}
