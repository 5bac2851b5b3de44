using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Controls;
using Xunit;
using 游隼浏览器安装程序;

/// <summary>
/// The window 安装界面, opened as MainEntry opens it and driven through its controls by name.
/// </summary>
public class WindowTests : IDisposable
{
    private static readonly Color Orange = Color.FromArgb(255, 102, 0);

    private readonly 安装界面 window = new 安装界面();

    public WindowTests()
    {
        window.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        window.Dispose();
    }

    internal static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    private T Find<T>(string name) where T : Control
    {
        return Find<T>(window, name);
    }

    /// <summary>
    /// Raises a mouse event on a control, as the pointer does.
    /// </summary>
    private static void Raise(Control control, string name, EventArgs e)
    {
        typeof(Control).GetMethod("On" + name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    /// <summary>
    /// Runs a step that opens a message box, clicks the box's button of that text, and gives
    /// back the box's prompt (a field of Mono's MessageBox form, which draws it itself).
    /// </summary>
    private static string AnswerMessageBox(string button, Action step)
    {
        string prompt = null;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms)
            {
                foreach (Control control in box.Controls)
                {
                    if (box.Modal && control.Text == button)
                    {
                        timer.Stop();
                        prompt = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        ((Button)control).PerformClick();
                        return;
                    }
                }
            }
        };
        timer.Start();
        step();
        timer.Dispose();
        return prompt;
    }

    [Fact]
    public void WindowOpensWithTheDefaultFolderBothBoxesCheckedAndInstallEnabled()
    {
        Assert.Equal(@"C:\Program Files\valrivik\", Find<Label>("path").Text);
        Assert.True(Find<CheckBox>("DSkinCheckBox1").Checked);
        Assert.True(Find<CheckBox>("DSkinCheckBox2").Checked);
        Assert.True(Find<Button>("btn").Enabled);
    }

    [Fact]
    public void ChangeLinkStaysFivePixelsRightOfTheFolderLabel()
    {
        Label path = Find<Label>("path");
        path.Width = 250;
        Assert.Equal(path.Right + 5, Find<LinkLabel>("LinkLabel1").Left);
    }

    [Fact]
    public void AgreementBoxGatesTheInstallButton()
    {
        CheckBox agreement = Find<CheckBox>("DSkinCheckBox1");
        DSkinButton install = Find<DSkinButton>("btn");
        Raise(agreement, "Click", EventArgs.Empty);
        Assert.False(install.Enabled);
        Assert.Equal(Color.Gray, install.ForeColor);
        Raise(agreement, "Click", EventArgs.Empty);
        Assert.True(install.Enabled);
        Assert.Equal(Color.FromArgb(200, 255, 102, 0), install.ForeColor);
    }

    [Fact]
    public void CloseAsksAndOnlyOkCloses()
    {
        Button close = Find<Button>("关闭按钮");
        Assert.Equal("退出安装程序？", AnswerMessageBox("Cancel", close.PerformClick));
        Assert.False(window.IsDisposed);
        Assert.Equal("退出安装程序？", AnswerMessageBox("OK", close.PerformClick));
        Assert.True(window.IsDisposed);
    }

    [Fact]
    public void MinimizeButtonMinimizes()
    {
        Find<Button>("最小化按钮").PerformClick();
        for (int i = 0; i < 100 && window.WindowState != FormWindowState.Minimized; i++)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        Assert.Equal(FormWindowState.Minimized, window.WindowState);
    }

    [Fact]
    public void DraggingHeaderBodyOrLoadingPanelMovesTheWindow()
    {
        foreach (string name in new[] { "header", "body", "loadingPanel" })
        {
            Control panel = Find<Control>(name);
            Raise(panel, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
            Cursor.Position = new Point(500, 600);
            Raise(panel, "MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, 5, 0));
            Raise(panel, "MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
            Assert.Equal(new Point(490 - panel.Left, 595 - panel.Top), window.Location);
        }
    }

    [Fact]
    public void HoverColoursTheButtonsAndLeavingRestoresThem()
    {
        var cases = new[]
        {
            Tuple.Create("btn", Color.White, Orange),
            Tuple.Create("关闭按钮", Color.Red, Color.Black),
            Tuple.Create("最小化按钮", Color.DodgerBlue, Color.Gray),
        };
        foreach (var hover in cases)
        {
            DSkinButton button = Find<DSkinButton>(hover.Item1);
            Raise(button, "MouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
            Assert.Equal(hover.Item2, button.ForeColor);
            Raise(button, "MouseLeave", EventArgs.Empty);
            Assert.Equal(hover.Item3, button.ForeColor);
        }
        Assert.Equal(Orange, Find<DSkinButton>("btn").HoverColor);
    }
}
