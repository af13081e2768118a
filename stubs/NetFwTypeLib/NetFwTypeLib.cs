// Compile-only stand-in for NetFwTypeLib, the Windows Firewall's COM type library, which no
// package registry serves. It holds just the members that mSetting calls. Nothing implements
// these interfaces: without COM, Type.GetTypeFromProgID("HNetCfg.FwMgr") fails and mSetting
// goes on without the firewall step.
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
        bool FirewallEnabled { get; set; }
    }
}
