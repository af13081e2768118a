using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;

namespace mWeb.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    [CompilerGenerated]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(Resources.resourceMan, null))
                    Resources.resourceMan = new ResourceManager("mWeb.Properties.Resources", typeof (Resources).Assembly);
                return Resources.resourceMan;
            }
        }

        internal static Bitmap icon_home
        {
            get
            {
                return (Bitmap) Resources.ResourceManager.GetObject("icon_home");
            }
        }

        internal static Bitmap icon_home_fail
        {
            get
            {
                return (Bitmap) Resources.ResourceManager.GetObject("icon_home_fail");
            }
        }

        internal static Bitmap icon_proxy
        {
            get
            {
                return (Bitmap) Resources.ResourceManager.GetObject("icon_proxy");
            }
        }

        internal static Bitmap icon_proxy_fail
        {
            get
            {
                return (Bitmap) Resources.ResourceManager.GetObject("icon_proxy_fail");
            }
        }

        internal static Bitmap icon_net
        {
            get
            {
                return (Bitmap) Resources.ResourceManager.GetObject("icon_net");
            }
        }

        internal static Bitmap icon_net_fail
        {
            get
            {
                return (Bitmap) Resources.ResourceManager.GetObject("icon_net_fail");
            }
        }

        internal static Icon mw
        {
            get
            {
                return (Icon) Resources.ResourceManager.GetObject("mw");
            }
        }
    }
}
