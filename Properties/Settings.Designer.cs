using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace mWeb.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    [CompilerGenerated]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings) (ApplicationSettingsBase.Synchronized(new Settings()));

        public static Settings Default
        {
            get
            {
                return Settings.defaultInstance;
            }
        }

        [DebuggerNonUserCode]
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int UsingBrowser
        {
            get
            {
                return (int) this["UsingBrowser"];
            }
            set
            {
                this["UsingBrowser"] = value;
            }
        }

        [DefaultSettingValue("1")]
        [UserScopedSetting]
        [DebuggerNonUserCode]
        public int UsingMethod
        {
            get
            {
                return (int) this["UsingMethod"];
            }
            set
            {
                this["UsingMethod"] = value;
            }
        }

        [DefaultSettingValue("")]
        [UserScopedSetting]
        [DebuggerNonUserCode]
        public string Version
        {
            get
            {
                return (string) this["Version"];
            }
            set
            {
                this["Version"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        [DebuggerNonUserCode]
        public bool isFirstRun
        {
            get
            {
                return (bool) this["isFirstRun"];
            }
            set
            {
                this["isFirstRun"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        [DebuggerNonUserCode]
        public bool MinimizeToAlram
        {
            get
            {
                return (bool) this["MinimizeToAlram"];
            }
            set
            {
                this["MinimizeToAlram"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        [DebuggerNonUserCode]
        public bool AutoFindPort
        {
            get
            {
                return (bool) this["AutoFindPort"];
            }
            set
            {
                this["AutoFindPort"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        [DebuggerNonUserCode]
        public int UsingProxyPort
        {
            get
            {
                return (int) this["UsingProxyPort"];
            }
            set
            {
                this["UsingProxyPort"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        [DebuggerNonUserCode]
        public bool AutoSetSystem
        {
            get
            {
                return (bool) this["AutoSetSystem"];
            }
            set
            {
                this["AutoSetSystem"] = value;
            }
        }
    }
}
