using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace 游隼浏览器安装程序.My.Resources
{
    [StandardModule]
    [HideModuleName]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    internal sealed class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    ResourceManager resourceManager = new ResourceManager("游隼浏览器安装程序.Resources", typeof(Resources).Assembly);
                    resourceMan = resourceManager;
                }

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static byte[] install
        {
            get
            {
                object objectValue = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("install", resourceCulture));
                return (byte[])objectValue;
            }
        }

        internal static byte[] rar32
        {
            get
            {
                object objectValue = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("rar32", resourceCulture));
                return (byte[])objectValue;
            }
        }

        internal static byte[] rar64
        {
            get
            {
                object objectValue = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("rar64", resourceCulture));
                return (byte[])objectValue;
            }
        }

        internal static byte[] 游隼浏览器
        {
            get
            {
                object objectValue = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("游隼浏览器", resourceCulture));
                return (byte[])objectValue;
            }
        }

        internal static byte[] 游隼浏览器卸载程序
        {
            get
            {
                object objectValue = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("游隼浏览器卸载程序", resourceCulture));
                return (byte[])objectValue;
            }
        }

        internal static byte[] 自动更新程序
        {
            get
            {
                object objectValue = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("自动更新程序", resourceCulture));
                return (byte[])objectValue;
            }
        }
    }
}
