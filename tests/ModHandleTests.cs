using System;
using System.IO;
using Microsoft.Win32;
using Xunit;
using 游隼浏览器安装程序;

/// <summary>
/// The rules of the install steps in mod_handle that both installs rest on.
/// </summary>
public class ModHandleTests
{
    [Fact]
    public void UninstallEntryHoldsNameFolderIconAndUninstaller()
    {
        mod_handle.RegisterControlPanelProgram("游隼测试", "/opt/ys/", "/opt/ys/app.ico", "/opt/ys/u.exe");
        const string key = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\游隼测试";
        Assert.Equal("游隼测试", Registry.GetValue(key, "DisplayName", null));
        Assert.Equal("/opt/ys/", Registry.GetValue(key, "InstallLocation", null));
        Assert.Equal("/opt/ys/app.ico", Registry.GetValue(key, "DisplayIcon", null));
        Assert.Equal("/opt/ys/u.exe", Registry.GetValue(key, "UninstallString", null));
    }

    [Fact]
    public void DefaultBrowserOpensHttpAndHttpsWithTheBrowserInTheRegisteredFolder()
    {
        mod_handle.RegisterControlPanelProgram("游隼测试", "/opt/registered/", "", "");
        mod_handle.addDefaultBrowser();
        foreach (string scheme in new[] { "http", "https" })
        {
            Assert.Equal("\"/opt/registered/游隼浏览器.exe\" \"%1\"", Registry.GetValue(@"HKEY_CURRENT_USER\Software\Classes\" + scheme + @"\shell\open\command", "", null));
        }
    }

    [Fact]
    public void IESupportRendersTheBrowserAsIE11()
    {
        mod_handle.addIESupport();
        Assert.Equal(11001, Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", "游隼浏览器.exe", null));
    }

    [Fact]
    public void DesktopShortcutPointsAtTheTargetAndWorksInTheFolder()
    {
        mod_handle.CreateCustomDesktopShortcut("/opt/ys/", "游隼测试", "/opt/ys/游隼浏览器.exe");
        string shortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Desktop", "游隼测试.lnk");
        Assert.Equal(new[] { "/opt/ys/游隼浏览器.exe", "/opt/ys/", "/opt/ys/游隼浏览器.exe" }, File.ReadAllLines(shortcut));
    }
}
