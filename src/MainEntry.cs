/*
 * Entry point that either installs the browser unattended when the first argument is exactly "-s",
 * or otherwise opens the 安装界面 window. The silent path reads the install folder from the saved
 * "ysbrowser/install/path" setting, stops running copies, writes the bundled archive and a 32- or
 * 64-bit rar.exe into that folder, runs the extractor and waits, then writes the browser and
 * uninstaller executables. After shortcuts, the uninstall registration and the
 * mod_handle.addIESupport call, it saves the path, starts the browser and kills its own process.
 * Nearly every step has its own try block that discards the error, so one failed step does not
 * stop the next; a failed write of the archive or the browser opens the window instead.
 */
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using 游隼浏览器安装程序.My;
using 游隼浏览器安装程序.My.Resources;

namespace 游隼浏览器安装程序
{
    [StandardModule]
    internal static class MainEntry
    {
        /// <summary>
        /// Set to "1" only on the silent path; it stays null when the window is shown.
        /// </summary>
        public static string Silence;

        /// <summary>
        /// Holds the window passed to Application.Run; it is assigned only when the window path
        /// runs.
        /// </summary>
        public static 安装界面 主程序;

        [DllImport("user32.dll")]
        internal static extern bool SetProcessDPIAware();
        [STAThread]
        public static void Main(string[] cmdArgs)
        {
            // These empty handlers discard errors. CatchException sends UI-thread exceptions to
            // the ThreadException handler, so no error dialog appears.
            Application.ThreadException += new ThreadExceptionEventHandler((sender, e) => { });
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler((sender, e) => { });

            if (cmdArgs.Length > 0 && (cmdArgs[0] == "-s"))
            {
                try
                {
                    // Any exception not caught by an inner try lands in the outer catch, and main
                    // then continues to the window below.
                    Silence = "1";

                    try
                    {
                        // The arrays are typed as Array, so each element is fetched and Kill is
                        // called through late binding. If one Kill throws, the remaining processes
                        // in both loops are skipped.
                        Array browsers = Process.GetProcessesByName("游隼浏览器");
                        Array processes = Process.GetProcessesByName("process");
                        int lastBrowser = browsers.Length - 1;
                        int lastProcess = processes.Length - 1;
                        for (int i = 0; i <= lastBrowser; i++)
                        {
                            NewLateBinding.LateCall(NewLateBinding.LateIndexGet(browsers, new object[] { i }, null), null, "Kill", new object[0], null, null, null, true);
                        }
                        for (int i = 0; i <= lastProcess; i++)
                        {
                            NewLateBinding.LateCall(NewLateBinding.LateIndexGet(processes, new object[] { i }, null), null, "Kill", new object[0], null, null, null, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Each SetProjectError and ClearProjectError pair records the error in the
                        // Visual Basic Err object and clears it at once, so the exception is
                        // ignored.
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    // The path has file names appended with no separator, so it must end with one.
                    // If no setting exists, the path is empty and every file goes to the current
                    // working directory.
                    string path = Interaction.GetSetting("ysbrowser", "install", "path", "");
                    string exePath = path + "游隼浏览器.exe";

                    //创建目录
                    try
                    {
                        My.MyProject.Computer.FileSystem.CreateDirectory(path);
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    //设置目录权限并检测磁盘空间
                    try
                    {
                        mod_handle.AddDirectorySecurity(path, "Administrator", "RW");
                        // The text before the first colon is passed as the drive. For "D:\Apps\"
                        // that is "D". A result of exactly 0 ends main with no install, but an
                        // exception here is ignored and the install goes on.
                        if (mod_handle.GetHardDiskFreeSpace(Strings.Split(path, ":", -1, CompareMethod.Binary)[0]) == 0L)
                        {
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }

                    //释放主程序
                    try
                    {
                        //释放install.rar文件
                        System.Resources.ResourceManager resources = Resources.ResourceManager;
                        // If the resource is missing, the cast gives null and buffer.Length
                        // throws. The inner catch passes that on to the outer catch, and the
                        // window opens instead.
                        byte[] buffer = (byte[])resources.GetObject("install");
                        using (Stream stream = File.Create(path + "install.rar"))
                        {
                            stream.Write(buffer, 0, buffer.Length);
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                        throw;
                    }
                    try
                    {
                        // A true result writes the rar64 resource and false writes rar32, both to
                        // the same rar.exe name.
                        if (mod_handle.InternalCheckIsWow64() == true)
                        {
                            //释放rar文件
                            System.Resources.ResourceManager resources = Resources.ResourceManager;
                            byte[] buffer = (byte[])resources.GetObject("rar64");
                            using (Stream stream = File.Create(path + "rar.exe"))
                            {
                                stream.Write(buffer, 0, buffer.Length);
                            }
                        }
                        else
                        {
                            //释放rar文件
                            System.Resources.ResourceManager resources = Resources.ResourceManager;
                            byte[] buffer = (byte[])resources.GetObject("rar32");
                            using (Stream stream = File.Create(path + "rar.exe"))
                            {
                                stream.Write(buffer, 0, buffer.Length);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    //静默安装
                    //解压主程序
                    ProcessStartInfo extractInfo = new ProcessStartInfo();
                    extractInfo.WorkingDirectory = path;
                    extractInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    extractInfo.FileName = path + "rar.exe";
                    //解压主程序
                    extractInfo.Arguments = " x -o+ -xdata.db \"" + path + "install.rar\" \"" + path + "\"";

                    // This call is outside any inner try. If rar.exe was not written, it throws
                    // into the outer catch and the window opens instead.
                    Process extractor = Process.Start(extractInfo);
                    // Waiting makes the extraction finish first. The executables written next then
                    // replace any same-named files from the archive, rather than being overwritten
                    // by the extractor.
                    extractor.WaitForExit();

                    //复制主程序文件
                    try
                    {
                        System.Resources.ResourceManager resources = Resources.ResourceManager;
                        byte[] buffer = (byte[])resources.GetObject("游隼浏览器");
                        using (Stream stream = File.Create(path + "游隼浏览器.exe"))
                        {
                            stream.Write(buffer, 0, buffer.Length);
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                        throw;
                    }
                    //释放卸载程序文件
                    try
                    {
                        System.Resources.ResourceManager resources = Resources.ResourceManager;
                        byte[] buffer = (byte[])resources.GetObject("游隼浏览器卸载程序");
                        using (Stream stream = File.Create(path + "游隼浏览器卸载程序.exe"))
                        {
                            stream.Write(buffer, 0, buffer.Length);
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }

                    //创建快捷方式
                    try
                    {
                        mod_handle.CreateCustomDesktopShortcut(path, "游隼飞速浏览器", exePath);
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        // Only shortcut failures are reported to the user, even in silent mode.
                        Interaction.MsgBox("创建快捷方式出错!", MsgBoxStyle.OkOnly, null);
                        ProjectData.ClearProjectError();
                    }
                    try
                    {
                        mod_handle.CreateCustomStartMenuShortcut(path, "游隼浏览器", exePath);
                        mod_handle.CreateCustomStartMenuShortcut(path, "游隼浏览器卸载程序", path + "游隼浏览器卸载程序.exe");
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Interaction.MsgBox("创建快捷方式出错!", MsgBoxStyle.OkOnly, null);
                        ProjectData.ClearProjectError();
                    }

                    try
                    {
                        mod_handle.RegisterControlPanelProgram("游隼浏览器", path, path + "app.ico", path + "游隼浏览器卸载程序.exe");
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    //注册组件
                    try
                    {
                        mod_handle.addIESupport();
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    // Writes back the same value read at the start.
                    Interaction.SaveSetting("ysbrowser", "install", "path", path);
                    ProcessStartInfo browserInfo = new ProcessStartInfo();
                    browserInfo.WorkingDirectory = path;

                    browserInfo.FileName = exePath;
                    Process.Start(browserInfo);

                    // Killing the process ends it at once, so the return below is not reached and
                    // the window never opens.
                    Process.GetCurrentProcess().Kill();//=主程序退出
                    return;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
            // Reached when the first argument is not "-s" or when the silent path threw into its
            // outer catch.
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            //设置程序为高DPI感知
            try
            {
                // Called before the window is created, so the form is laid out at the real screen
                // DPI rather than scaled by the system.
                SetProcessDPIAware();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            try
            {
                主程序 = new 安装界面();
                Application.Run(主程序);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            // Runs after the window closes or its creation fails, and ends the process without
            // normal shutdown.
            Process.GetCurrentProcess().Kill();


        }

    }
}
