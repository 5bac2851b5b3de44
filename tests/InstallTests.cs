using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Xunit;
using 游隼浏览器安装程序;

/// <summary>
/// Both installs, run to their end with the stand-ins of stubs/ as their payload.
/// </summary>
public class InstallTests
{
    private static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>
    /// Installs from the window into the folder that the path label holds, as 立即安装 does, and
    /// waits for the window to close. Gives back what the state label said last.
    /// </summary>
    private static string InstallFromWindow(string label)
    {
        var window = new 安装界面();
        window.Show();
        Label state = WindowTests.Find<Label>(window, "StateLabel");
        WindowTests.Find<Label>(window, "path").Text = label;
        window.setup();
        for (int i = 0; i < 600 && !window.IsDisposed; i++)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
        Assert.True(window.IsDisposed);
        return state.Text;
    }

    [Fact]
    public void SilentInstallFillsTheSavedFolderKeepsItsDataAndStartsTheBrowser()
    {
        string folder = NewFolder() + "/";
        File.WriteAllText(folder + "data.db", "kept");
        Interaction.SaveSetting("ysbrowser", "install", "path", folder);
        var start = new ProcessStartInfo(typeof(安装界面).Assembly.Location, "-s") { UseShellExecute = false, RedirectStandardOutput = true };
        using (Process installer = Process.Start(start))
        {
            string output = installer.StandardOutput.ReadToEnd();
            installer.WaitForExit();
            Assert.Contains(folder + "游隼浏览器.exe in " + folder.TrimEnd('/'), output);
        }
        foreach (string name in new[] { "app.ico", "游隼浏览器.exe", "游隼浏览器卸载程序.exe", "install.rar", "rar.exe" })
        {
            Assert.True(File.Exists(folder + name), name);
        }
        Assert.Equal("kept", File.ReadAllText(folder + "data.db"));
        Assert.Equal(folder, Interaction.GetSetting("ysbrowser", "install", "path", ""));
    }

    [Fact]
    public void WindowInstallFillsTheChosenFolderSavesItsSettingsAndFinishes()
    {
        string label = NewFolder() + @"\游隼浏览器\";
        string state = InstallFromWindow(label);
        string folder = label.Replace('\\', '/');
        foreach (string name in new[] { "app.ico", "data.db", "游隼浏览器.exe", "游隼浏览器卸载程序.exe", "自动更新程序.exe" })
        {
            Assert.True(File.Exists(folder + name), name);
        }
        Assert.Equal("安装完毕，准备启动..", state);
        Assert.Equal(label, Interaction.GetSetting("valrivik", "install", "path", ""));
        Assert.Equal("0", Interaction.GetSetting("valrivik", "onload", "promote", ""));
        Assert.Equal("0", Interaction.GetSetting("valrivik", "rectangle", "max", ""));
        Assert.Equal("\"" + label + "游隼浏览器.exe\" \"%1\"", Registry.GetValue(@"HKEY_CURRENT_USER\Software\Classes\http\shell\open\command", "", null));
    }

    [Fact]
    public void PathLabelWithoutTrailingBackslashInstallsIntoThatFolder()
    {
        string label = NewFolder();
        InstallFromWindow(label);
        Assert.True(File.Exists(label + "/游隼浏览器.exe"));
        Assert.Equal(label + @"\", Interaction.GetSetting("valrivik", "install", "path", ""));
    }

    [Fact]
    public void WindowInstallStopsOnTheErrorWhenRarOrTheBrowserCannotBeWritten()
    {
        foreach (string name in new[] { "rar.exe", "游隼浏览器.exe" })
        {
            string folder = NewFolder();
            var window = new 安装界面();
            window.Show();
            WindowTests.Find<Label>(window, "path").Text = folder + @"\";
            Control loading = WindowTests.Find<Control>(window, "loadingPanel");
            // A running copy that could not be ended holds the file.
            using (File.Open(folder + "/" + name, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                Form message = WindowTests.AnswerDialog("OK", () =>
                {
                    window.setup();
                    bool shown = false;
                    for (int i = 0; i < 300 && !(shown && !loading.Visible); i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                        shown |= loading.Visible;
                    }
                });
                Assert.NotNull(message);
            }
            Assert.False(loading.Visible, name);
            Assert.False(window.IsDisposed, name);
            window.Dispose();
        }
    }
}
