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
    /// Raises an event of a control, as the pointer does.
    /// </summary>
    private static void Raise(Control control, string name, EventArgs e)
    {
        control.GetType().GetMethod("On" + name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    /// <summary>
    /// Runs a step that opens a modal dialog, makes a choice in it if one is given, clicks the
    /// dialog's button of that text as a user would, and gives back the dialog.
    /// </summary>
    internal static Form AnswerDialog(string button, Action step, Action<Form> choose = null)
    {
        Form dialog = null;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                foreach (Control control in form.Controls)
                {
                    if (form.Modal && control is Button && control.Text == button)
                    {
                        timer.Stop();
                        dialog = form;
                        choose?.Invoke(form);
                        ((Button)control).PerformClick();
                        return;
                    }
                }
            }
        };
        timer.Start();
        step();
        timer.Dispose();
        return dialog;
    }

    /// <summary>
    /// The prompt of Mono's message box, which draws it itself.
    /// </summary>
    private static string PromptOf(Form messageBox)
    {
        return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(messageBox);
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
    public void ChangeLinkChoosesTheFolderAndFollowsTheLabel()
    {
        LinkLabel change = Find<LinkLabel>("LinkLabel1");
        // Mono's folder dialog lists Desktop, and under it Personal, the home folder.
        AnswerDialog("OK", () => Raise(change, "LinkClicked", new LinkLabelLinkClickedEventArgs(change.Links[0])), dialog =>
        {
            foreach (Control control in dialog.Controls)
            {
                if (control is TreeView)
                {
                    ((TreeView)control).SelectedNode = ((TreeView)control).Nodes[0].Nodes[0];
                }
            }
        });
        Label path = Find<Label>("path");
        Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\游隼浏览器\", path.Text);
        path.Width = 250;
        Assert.Equal(path.Right + 5, change.Left);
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
        Assert.Equal("退出安装程序？", PromptOf(AnswerDialog("Cancel", close.PerformClick)));
        Assert.False(window.IsDisposed);
        Assert.Equal("退出安装程序？", PromptOf(AnswerDialog("OK", close.PerformClick)));
        Assert.True(window.IsDisposed);
    }

    [Fact]
    public void MinimizeButtonMinimizes()
    {
        Find<Button>("最小化按钮").PerformClick();
        for (int i = 0; i < 250 && window.WindowState != FormWindowState.Minimized; i++)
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
