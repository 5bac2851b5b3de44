/*
 * Runs a borderless, skinned installer window. The constructor and Load handler style the form and
 * wire drag and hover handlers. The DSkinCheckBox1 state enables or disables the install button,
 * and the link lets the user pick a target folder, which is shown in the path label. Clicking the
 * install button starts a BackgroundWorker whose DoWork runs RunInstall off the UI thread, and
 * every control change made from there goes through Invoke. RunInstall kills running browser
 * processes, writes embedded resources into the target folder, extracts an archive with a bundled
 * tool, creates shortcuts and registrations, and saves settings. It then launches the browser and
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 游隼浏览器安装程序
{
    public partial class 安装界面 : DSkinForm
	{
		/// <summary>
		/// Imported from user32 and used only by the close button, which beeps before asking for
		/// confirmation.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "MessageBeep")]
		public static extern bool MessageBeep(uint uType);

		public const int MB_ICONEXCLAMATION = 48;

		/// <summary>
		/// Offset added to the mouse's screen position to get the new form Location. It is set on a
		/// left press in addMouseMove and applied in Drag_MouseMove.
		/// </summary>
		private Point mouseOff;

		/// <summary>
		/// True while a left-button drag is in progress. All three dragged panels share it, and
		/// only EndDrag clears it, on mouse up.
		/// </summary>
		private bool leftFlag;

		/// <summary>
		/// Accent orange, used as the install button's hover colour and as its text colour after
		/// the mouse leaves.
		/// </summary>
		private Color 风格颜色;

		public 安装界面()
		{
			Load += 安装界面1_Load;

			风格颜色 = Color.FromArgb(255, 102, 0);

			InitializeComponent();
			DoubleClickMaximized = false;
			// Read after InitializeComponent, so the designed size becomes the minimum; with the
			// Sizable border set below, the window can grow but never shrink past it.
			MinimumSize = Size;

			ShowSystemButtons = false;
			this.ShowIcon = false;
			// The caption and icon rectangle are moved 1000 px above the form, so the skin draws
			// neither in view.
			this.CaptionOffset = new Point(0, -1000);
			this.IconRectangle = new Rectangle(0, -1000, 1, 1);

			this.ShowShadow = true;
			this.ShadowWidth = 18;
			this.ShadowColor = Color.FromArgb(120, 50, 50, 50);
			this.BorderColor = Color.FromArgb(90, 50, 50, 20);

			this.Radius = 15;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		}

		private void addMouseMove(Control obj)
		{
			obj.MouseDown += (sender, e) =>
			{
				if (e.Button == MouseButtons.Left)
				{
					// Both terms are negated so that MousePosition plus this offset gives the form
					// Location. Example: header at Left 0, Top -2, pressed at (100, 50), gives
					// (-100, -48); with the mouse at screen (600, 400), the form moves to (500,
					// 352).
					mouseOff = new Point(-e.X - obj.Left, -e.Y - obj.Top);
					leftFlag = true;
				}
			};
			obj.MouseMove += Drag_MouseMove;
			obj.MouseUp += Drag_MouseUp;
		}

		private void 安装界面1_Load(object sender, EventArgs e)
		{
			// Only these three panels receive the drag handlers.
			addMouseMove(header);
			addMouseMove(body);
			addMouseMove(loadingPanel);

			// Replaces the designer hover colour with the opaque accent; the press colour is the
			// same orange at alpha 200.
			btn.HoverColor = 风格颜色;
			btn.PressColor = Color.FromArgb(200, 255, 102, 0);

			btn.MouseMove += btn_MouseMove;
			btn.MouseDown += btn_MouseDown;
			btn.MouseLeave += btn_MouseLeave;

			//右上角button
			关闭按钮.MouseMove += 关闭按钮_MouseMove;
			关闭按钮.MouseLeave += 关闭按钮_MouseLeave;

			//右上角button
			最小化按钮.MouseMove += 最小化按钮_MouseMove;
			最小化按钮.MouseLeave += 最小化按钮_MouseLeave;

		}

		private void 关闭按钮_Click(object sender, EventArgs e)
		{
			MessageBeep(MB_ICONEXCLAMATION);
			// Only OK closes the form; Cancel leaves the installer open.
			if (Interaction.MsgBox("退出安装程序？", MsgBoxStyle.OkCancel, "") == MsgBoxResult.Ok)
			{
				this.Close();
			}
		}

		private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			var pathDialog = new FolderBrowserDialog();
			if (pathDialog.ShowDialog() == DialogResult.OK)
			{
				// A drive root such as "D:\" already ends in a backslash, so the folder name is
				// appended directly; "D:\Apps" gets a separator first. Either way the text ends in
				// a backslash.
				if (Strings.Right(pathDialog.SelectedPath, 1) == @"\")
				{
					path.Text = pathDialog.SelectedPath + "游隼浏览器" + @"\";
				}
				else
				{
					path.Text = pathDialog.SelectedPath + @"\" + "游隼浏览器" + @"\";
				}
			}
		}

		private void path_SizeChanged(object sender, EventArgs e)
		{
			// Keeps the link 5 px right of the label. Example: Left 94 plus width 175 puts the
			// link at 274.
			LinkLabel1.Left = path.Left + path.Width + 5;
		}

		private void btn_Click(object sender, EventArgs e)
		{
			setup();
		}

		public void setup()
		{
			// Each click creates a new worker, and no completion or error handler is attached. The
			// form closes itself at the end of RunInstall instead.
			var setupWorker = new BackgroundWorker();
			setupWorker.DoWork += setupWorker_DoWork;
			setupWorker.RunWorkerAsync();
		}

		private void 最小化按钮_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		private void DSkinCheckBox1_Click(object sender, EventArgs e)
		{
		}

		private void DSkinCheckBox1_CheckStateChanged(object sender, EventArgs e)
		{
			// Reads DSkinCheckBox1 whatever the sender. DSkinCheckBox2 is wired to this handler
			// too, so toggling it only re-applies DSkinCheckBox1's state.
			btn.Enabled = DSkinCheckBox1.Checked;
			if (DSkinCheckBox1.Checked)
			{
				btn.ForeColor = Color.FromArgb(200, 255, 102, 0);
				btn.HoverColor = Color.FromArgb(200, 255, 102, 0);
				btn.PressColor = Color.FromArgb(200, 255, 102, 0);
				btn.ButtonBorderColor = Color.FromArgb(200, 255, 102, 0);
			}
			else
			{
				btn.ForeColor = Color.Gray;
				btn.HoverColor = Color.Gray;
				btn.PressColor = Color.Gray;
				btn.ButtonBorderColor = Color.Gray;
			}
		}

		private void DSkinLabel3_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.browser-vendor.example/agreement.php");
		}

		#region 不要标题栏的窗口拖动实现
		private void Drag_MouseMove(object sender, MouseEventArgs e)
		{
			if (leftFlag)
			{
				// MousePosition is in screen coordinates, so adding the offset fixed at press time
				// keeps the grabbed point under the cursor.
				var pointMouse = MousePosition;
				pointMouse.Offset(mouseOff.X, mouseOff.Y);
				Location = pointMouse;
			}
		}

		private void Drag_MouseUp(object sender, MouseEventArgs e)
		{
			EndDrag();
		}

		private void EndDrag()
		{
			if (leftFlag)
			{
				leftFlag = false;
			}
		}
		#endregion

		private void btn_MouseMove(object sender, MouseEventArgs e)
		{
			HighlightInstallButton();
		}

		private void HighlightInstallButton()
		{
			// On hover, the text turns white and the border takes the hover colour. MouseDown then
			// sets the border to the press colour, and MouseLeave restores only the text, so the
			// border keeps the last colour set.
			btn.ForeColor = Color.White;
			btn.ButtonBorderColor = btn.HoverColor;
		}

		private void btn_MouseDown(object sender, MouseEventArgs e)
		{
			PressInstallButton();
		}

		private void PressInstallButton()
		{
			btn.ButtonBorderColor = btn.PressColor;
		}

		private void btn_MouseLeave(object sender, EventArgs e)
		{
			RestoreInstallButton();
		}

		private void RestoreInstallButton()
		{
			btn.ForeColor = 风格颜色;
		}

		private void 关闭按钮_MouseMove(object sender, MouseEventArgs e)
		{
			HighlightCloseButton();
		}

		private void HighlightCloseButton()
		{
			关闭按钮.ForeColor = Color.Red;
		}

		private void 关闭按钮_MouseLeave(object sender, EventArgs e)
		{
			RestoreCloseButton();
		}

		private void RestoreCloseButton()
		{
			// The designer starts this button gray, but after the first hover it returns to black,
			// not gray.
			关闭按钮.ForeColor = Color.Black;
		}

		private void 最小化按钮_MouseMove(object sender, MouseEventArgs e)
		{
			HighlightMinimizeButton();
		}

		private void HighlightMinimizeButton()
		{
			最小化按钮.ForeColor = Color.DodgerBlue;
		}

		private void 最小化按钮_MouseLeave(object sender, EventArgs e)
		{
			RestoreMinimizeButton();
		}

		private void RestoreMinimizeButton()
		{
			最小化按钮.ForeColor = Color.Gray;
		}

		private void setupWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			RunInstall();
		}

        private void RunInstall()
        {
            // Invoke blocks this worker until the UI thread has shown the progress panel.
            Invoke(new MethodInvoker(delegate ()
            {
                loadingPanel.Visible = true;
                loadingPanel.BringToFront();
            }));

            try
            {
                // Both loops share one try, so an exception from any Kill skips whatever remains,
                // silently. The second pass repeats the lookup and kills any process of that name
                // still listed.
                foreach (var item in Process.GetProcessesByName("游隼浏览器"))
                {
                    item.Kill();
                }

                foreach (var item in Process.GetProcessesByName("游隼浏览器"))
                {
                    item.Kill();
                }
            }
            catch(Exception ex)
            {
                //pass
            }

            // Ensures a trailing backslash, so "D:\Apps" becomes "D:\Apps\" and the file names
            // below can be appended directly.
            var installPath = path.Text;
            if (Strings.Right(path.Text, 1) != @"\")
            {
                installPath = path.Text + @"\";
            }
            var mainExePath = installPath + "游隼浏览器.exe";
            try
            {
                // A failure is only reported, and installation carries on with the same path.
                My.MyProject.Computer.FileSystem.CreateDirectory(installPath);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
            }

            mod_handle.AddDirectorySecurity(installPath, "Administrator", "RW");

            // The drive is the text before the first colon, so "C:\Program Files\valrivik\" checks
            // "C". Installation stops here only when the reported free space is exactly 0.
            if (mod_handle.GetHardDiskFreeSpace(Strings.Split(installPath, ":", -1, CompareMethod.Binary)[0]) == 0)
            {
                Interaction.MsgBox("当前驱动器空间不足，请重新选择", MsgBoxStyle.OkOnly);
                // Nothing is written when this branch is taken. The panel is hidden, the method
                // ends, and the form stays open.
                Invoke(new MethodInvoker(delegate () { loadingPanel.Visible = false; }));
            }
            else
            {
                try
                {
                    var rm = My.Resources.Resources.ResourceManager;
                    // If the resource is missing, GetObject returns null and the Length access
                    // throws. That exception is caught below, which hides the panel and aborts.
                    var install = (byte[])rm.GetObject("install");
                    using (var output = File.Create(installPath + "install.rar"))
                    {
                        output.Write(install, 0, install.Length);
                    }
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                    Invoke(new MethodInvoker(delegate () { loadingPanel.Visible = false; }));
                    return;
                }

                try
                {
                    // Both variants are written under the same name, rar.exe, so the extraction
                    // step is the same either way.
                    if (mod_handle.InternalCheckIsWow64())
                    {
                        var rm = My.Resources.Resources.ResourceManager;
                        var rar64 = (byte[])rm.GetObject("rar64");
                        using (var output = File.Create(installPath + "rar.exe"))
                        {
                            output.Write(rar64, 0, rar64.Length);
                        }
                    }
                    else
                    {
                        var rm = My.Resources.Resources.ResourceManager;
                        var rar32 = (byte[])rm.GetObject("rar32");
                        using (var output = File.Create(installPath + "rar.exe"))
                        {
                            output.Write(rar32, 0, rar32.Length);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                    Invoke(new MethodInvoker(delegate () { loadingPanel.Visible = false; }));
                    return;
                }

                var extractInfo = new ProcessStartInfo();
                extractInfo.WorkingDirectory = installPath;
                extractInfo.WindowStyle = ProcessWindowStyle.Hidden;
                extractInfo.FileName = installPath + "rar.exe";
                // installPath ends with a backslash, which is doubled here: a lone one before the
                // closing quote would escape it, and the folder argument would run on.
                extractInfo.Arguments = " x -o+ \"" + installPath + "install.rar\" \"" + installPath + "\\\"";
                // Blocks until the tool exits. Its exit code is not read, and the steps below run
                // regardless.
                var extractor = Process.Start(extractInfo);
                extractor.WaitForExit();

                try
                {
                    var rm = My.Resources.Resources.ResourceManager;
                    // A failure here aborts, because this is the executable launched at the end.
                    var browserExe = (byte[])rm.GetObject("游隼浏览器");
                    using (var output = File.Create(installPath + "游隼浏览器.exe"))
                    {
                        output.Write(browserExe, 0, browserExe.Length);
                    }
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                    Invoke(new MethodInvoker(delegate () { loadingPanel.Visible = false; }));
                    return;
                }
                try
                {
                    var rm = My.Resources.Resources.ResourceManager;
                    // Failures writing the updater or the uninstaller are ignored, and
                    // installation continues.
                    var update = (byte[])rm.GetObject("自动更新程序");
                    using (var output = File.Create(installPath + "自动更新程序.exe"))
                    {
                        output.Write(update, 0, update.Length);
                    }
                }
                catch (Exception ex)
                {
                    //pass
                }
                try
                {
                    var rm = My.Resources.Resources.ResourceManager;
                    var uninstall = (byte[])rm.GetObject("游隼浏览器卸载程序");
                    using (var output = File.Create(installPath + "游隼浏览器卸载程序.exe"))
                    {
                        output.Write(uninstall, 0, uninstall.Length);
                    }
                }
                catch (Exception ex)
                {
                    //pass
                }

                try
                {
                    // A shortcut failure shows a message but does not stop the install.
                    mod_handle.CreateCustomDesktopShortcut(installPath, "游隼飞速浏览器", mainExePath);
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox("创建快捷方式出错!", MsgBoxStyle.OkOnly);
                }
                try
                {
                    // If the first Start-menu shortcut throws, the second is not attempted.
                    mod_handle.CreateCustomStartMenuShortcut(installPath, "游隼飞速浏览器", mainExePath);
                    mod_handle.CreateCustomStartMenuShortcut(installPath, "游隼浏览器卸载程序", installPath + "游隼浏览器卸载程序.exe");
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox("创建快捷方式出错!", MsgBoxStyle.OkOnly);
                }

                try
                {
                    mod_handle.RegisterControlPanelProgram("游隼飞速浏览器", installPath, installPath + "app.ico", installPath + "游隼浏览器卸载程序.exe");
                }
                catch (Exception ex)
                {
                    //pass
                }

                // DSkinCheckBox2 is checked by default in the designer, and its value is read
                // directly from this worker thread.
                if (DSkinCheckBox2.Checked == true)
                {
                    try
                    {
                        mod_handle.addDefaultBrowser();
                    }
                    catch (Exception ex)
                    {
                        //pass
                    }
                }

                try
                {
                    mod_handle.addIESupport();
                }
                catch (Exception ex)
                {
                    //pass
                }

                // Interaction.SaveSetting stores each value under the current user's VB and VBA
                // Program Settings registry key, by application, section and key.
                Interaction.SaveSetting("valrivik", "onload", "promote", "0");
                Interaction.SaveSetting("valrivik", "install", "path", installPath);
                Interaction.SaveSetting("valrivik", "rectangle", "max", "0");
                var workingArea = Screen.PrimaryScreen.WorkingArea;
                // Window size defaults to 66% of the primary working area's height and 55% of its
                // width. Example: a 1920×1040 area stores h 686 and w 1056.
                Interaction.SaveSetting("valrivik", "rectangle", "h", Convert.ToInt32(workingArea.Height * 0.66).ToString());
                Interaction.SaveSetting("valrivik", "rectangle", "w", Convert.ToInt32(workingArea.Width * 0.55).ToString());

                try
                {
                    var exeName = Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath);
                    // Takes the text after the first underscore in the executable name.
                    // "setup_u123" stores aff "123" and from "aff"; "setup_abc" stores an empty
                    // aff and from "abc". A name ending in "_" stores an empty from.
                    if (Strings.InStr(exeName, "_") > 0)
                    {
                        var exeNameParts = Strings.Split(exeName, "_", -1, CompareMethod.Binary);
                        if (Strings.Left(exeNameParts[1], 1) == "u")
                        {
                            // A count of -1 removes every "u" in the part, not only the leading
                            // one, so "u1u2" becomes "12".
                            Interaction.SaveSetting("valrivik", "aff", "aff", Strings.Replace(exeNameParts[1], "u", "", 1, -1, CompareMethod.Binary));
                            Interaction.SaveSetting("valrivik", "from", "from", "aff");
                        }
                        else
                        {
                            Interaction.SaveSetting("valrivik", "aff", "aff", "");
                            Interaction.SaveSetting("valrivik", "from", "from", exeNameParts[1]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    //pass
                }

                var browserInfo = new ProcessStartInfo();
                browserInfo.WorkingDirectory = installPath;
                browserInfo.FileName = mainExePath;

                Invoke(new MethodInvoker(delegate ()
                {
                    // Saves these two values again, as already written above.
                    Interaction.SaveSetting("valrivik", "onload", "promote", "0");
                    Interaction.SaveSetting("valrivik", "install", "path", installPath);
                    StateLabel.Text = "安装完毕，准备启动..";
                    // Centres the label using its width after the text change. Example: panel 359
                    // and label 55 give Left 152.
                    StateLabel.Left = (int)Math.Round((loadingPanel.Width - StateLabel.Width) / 2d);
                    DSkinPictureBox3.Visible = false;
                    FinishImage.Visible = true;
                    FinishImage.BringToFront();
                }));

                // The sleep runs on the worker thread, so the form stays responsive and the finish
                // image stays visible for two seconds.
                Thread.Sleep(2000);

                // The browser is started before the form closes, so it keeps running after the
                // installer has gone.
                Process.Start(browserInfo);
                Invoke(new MethodInvoker(delegate()
                {
                    Close();
                }));
            }

        }
    }
}
