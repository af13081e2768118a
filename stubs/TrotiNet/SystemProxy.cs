// Small working stand-in for TrotiNet's SystemProxy (TrotiNet is served by no package registry).
// It writes the current user's Internet Settings in the registry; Mono keeps that registry in
// files under the home folder.
using Microsoft.Win32;

namespace TrotiNet
{
    public static class SystemProxy
    {
        public static void SetProxy(bool enable, string proxyServer, string bypass)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings"))
            {
                key.SetValue("ProxyEnable", enable ? 1 : 0, RegistryValueKind.DWord);
                key.SetValue("ProxyServer", proxyServer);
                key.SetValue("ProxyOverride", bypass);
            }
        }

        public static void RefreshSettings()
        {
            // On Windows this tells the system to reload the Internet Settings. Here no program
            // listens for that, so there is nothing to tell.
        }
    }
}
