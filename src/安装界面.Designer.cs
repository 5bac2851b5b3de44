using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 游隼浏览器安装程序
{
	[DesignerGenerated]
 public partial class 安装界面 : DSkinForm
	{
		//Form 重写 Dispose，以清理组件列表。
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Windows 窗体设计器所必需的
		private IContainer components;

		private DSkinLabel _path;
		private DSkinCheckBox _DSkinCheckBox2;
		private LinkLabel _LinkLabel1;
		private DSkinButton _btn;
		private DSkinCheckBox _DSkinCheckBox1;
		private DSkinLabel _DSkinLabel3;
		private DSkinButton _最小化按钮;
		private DSkinButton _关闭按钮;

		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改它。  
		//不要使用代码编辑器修改它。
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(安装界面));
			this.DSkinLabel3 = new DSkin.Controls.DSkinLabel();
			this.DSkinCheckBox2 = new DSkin.Controls.DSkinCheckBox();
			this.DSkinCheckBox1 = new DSkin.Controls.DSkinCheckBox();
			this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
			this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
			this.path = new DSkin.Controls.DSkinLabel();
			this.header = new DSkin.Controls.DSkinPanel();
			this.DSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
			this.最小化按钮 = new DSkin.Controls.DSkinButton();
			this.关闭按钮 = new DSkin.Controls.DSkinButton();
			this.DSkinButton2 = new DSkin.Controls.DSkinButton();
			this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
			this.btn = new DSkin.Controls.DSkinButton();
			this.DSkinLabel2 = new DSkin.Controls.DSkinLabel();
			this.loadingPanel = new DSkin.Controls.DSkinPanel();
			this.StateLabel = new DSkin.Controls.DSkinLabel();
			this.DSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
			this.FinishImage = new DSkin.Controls.DSkinPictureBox();
			this.body = new DSkin.Controls.DSkinPanel();
			this.DuiLabel1 = new DSkin.DirectUI.DuiLabel();
			this.DuiLabel2 = new DSkin.DirectUI.DuiLabel();
			this.header.SuspendLayout();
			this.loadingPanel.SuspendLayout();
			this.SuspendLayout();
			//
			//DSkinLabel3
			//
			this.DSkinLabel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.DSkinLabel3.Cursor = Cursors.Hand;
			this.DSkinLabel3.Font = new Font("微软雅黑", 12f, FontStyle.Underline, GraphicsUnit.Pixel, 134);
			this.DSkinLabel3.ForeColor = Color.FromArgb(64, 64, 64);
			this.DSkinLabel3.Location = new Point(238, 476);
			this.DSkinLabel3.Name = "DSkinLabel3";
			this.DSkinLabel3.Size = new Size(103, 18);
			this.DSkinLabel3.TabIndex = 140;
			this.DSkinLabel3.Text = "同意用户使用协议";
			//
			//DSkinCheckBox2
			//
			this.DSkinCheckBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.DSkinCheckBox2.CheckAlign = ContentAlignment.MiddleLeft;
			this.DSkinCheckBox2.Checked = true;
			this.DSkinCheckBox2.CheckFlagColor = Color.FromArgb(255, 102, 0);
			this.DSkinCheckBox2.CheckFlagColorDisabled = Color.FromArgb(255, 102, 0);
			this.DSkinCheckBox2.CheckRectBackColorDisabled = Color.FromArgb(255, 102, 0);
			this.DSkinCheckBox2.CheckRectBackColorHighLight = Color.FromArgb(255, 102, 0);
			this.DSkinCheckBox2.CheckRectBackColorNormal = Color.White;
			this.DSkinCheckBox2.CheckRectBackColorPressed = Color.White;
			this.DSkinCheckBox2.CheckRectColor = Color.FromArgb(255, 102, 0);
			this.DSkinCheckBox2.CheckRectColorDisabled = Color.FromArgb(255, 102, 0);
			this.DSkinCheckBox2.CheckRectWidth = 12;
			this.DSkinCheckBox2.CheckState = CheckState.Checked;
			this.DSkinCheckBox2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.DSkinCheckBox2.ForeColor = Color.FromArgb(64, 64, 64);
			this.DSkinCheckBox2.InnerPaddingWidth = 2;
			this.DSkinCheckBox2.InnerRectInflate = 3;
			this.DSkinCheckBox2.Location = new Point(50, 475);
			this.DSkinCheckBox2.Name = "DSkinCheckBox2";
			this.DSkinCheckBox2.Size = new Size(110, 21);
			this.DSkinCheckBox2.SpaceBetweenCheckMarkAndText = 3;
			this.DSkinCheckBox2.TabIndex = 139;
			this.DSkinCheckBox2.Text = "设为默认浏览器";
			this.DSkinCheckBox2.TextColorDisabled = Color.Gray;
			this.DSkinCheckBox2.TextRenderingHint = TextRenderingHint.SystemDefault;
			//
			//DSkinCheckBox1
			//
			this.DSkinCheckBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.DSkinCheckBox1.CheckAlign = ContentAlignment.MiddleLeft;
			this.DSkinCheckBox1.Checked = true;
			this.DSkinCheckBox1.CheckFlagColor = Color.FromArgb(255, 102, 0);
			this.DSkinCheckBox1.CheckFlagColorDisabled = Color.FromArgb(255, 102, 0);
			this.DSkinCheckBox1.CheckRectBackColorDisabled = Color.FromArgb(255, 102, 0);
			this.DSkinCheckBox1.CheckRectBackColorHighLight = Color.FromArgb(255, 102, 0);
			this.DSkinCheckBox1.CheckRectBackColorNormal = Color.White;
			this.DSkinCheckBox1.CheckRectBackColorPressed = Color.White;
			this.DSkinCheckBox1.CheckRectColor = Color.FromArgb(255, 102, 0);
			this.DSkinCheckBox1.CheckRectColorDisabled = Color.FromArgb(255, 102, 0);
			this.DSkinCheckBox1.CheckRectWidth = 12;
			this.DSkinCheckBox1.CheckState = CheckState.Checked;
			this.DSkinCheckBox1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.DSkinCheckBox1.InnerPaddingWidth = 2;
			this.DSkinCheckBox1.InnerRectInflate = 3;
			this.DSkinCheckBox1.Location = new Point(223, 477);
			this.DSkinCheckBox1.Name = "DSkinCheckBox1";
			this.DSkinCheckBox1.Size = new Size(19, 16);
			this.DSkinCheckBox1.SpaceBetweenCheckMarkAndText = 3;
			this.DSkinCheckBox1.TabIndex = 139;
			this.DSkinCheckBox1.TextColorDisabled = Color.Gray;
			this.DSkinCheckBox1.TextRenderingHint = TextRenderingHint.SystemDefault;
			//
			//LinkLabel1
			//
			this.LinkLabel1.ActiveLinkColor = Color.Red;
			this.LinkLabel1.Anchor = AnchorStyles.Bottom;
			this.LinkLabel1.AutoSize = true;
			this.LinkLabel1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.LinkLabel1.LinkColor = Color.FromArgb(255, 102, 0);
			this.LinkLabel1.Location = new Point(270, 429);
			this.LinkLabel1.Name = "LinkLabel1";
			this.LinkLabel1.Size = new Size(32, 17);
			this.LinkLabel1.TabIndex = 1;
			this.LinkLabel1.TabStop = true;
			this.LinkLabel1.Text = "修改";
			//
			//DSkinPictureBox1
			//
			this.DSkinPictureBox1.Anchor = AnchorStyles.Bottom;
			this.DSkinPictureBox1.Image = (Image)resources.GetObject("DSkinPictureBox1.Image");
			this.DSkinPictureBox1.Images = new Image[] {(Image)resources.GetObject("DSkinPictureBox1.Images")};
			this.DSkinPictureBox1.Location = new Point(70, 428);
			this.DSkinPictureBox1.Name = "DSkinPictureBox1";
			this.DSkinPictureBox1.Size = new Size(22, 18);
			this.DSkinPictureBox1.TabIndex = 1;
			this.DSkinPictureBox1.Text = "DSkinPictureBox1";
			//
			//path
			//
			this.path.Anchor = AnchorStyles.Bottom;
			this.path.AutoEllipsis = true;
			this.path.AutoSize = false;
			this.path.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.path.ForeColor = Color.FromArgb(150, 150, 150);
			this.path.Location = new Point(94, 429);
			this.path.MaximumSize = new Size(350, 250);
			this.path.MinimumSize = new Size(0, 18);
			this.path.Name = "path";
			this.path.Size = new Size(175, 18);
			this.path.TabIndex = 0;
			this.path.Text = "C:\\Program Files\\valrivik\\";
			//
			//header
			//
			this.header.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.header.BackColor = Color.White;
			this.header.Borders.AllColor = Color.Silver;
			this.header.Borders.BottomColor = Color.Silver;
			this.header.Borders.LeftColor = Color.Silver;
			this.header.Borders.RightColor = Color.Silver;
			this.header.Borders.TopColor = Color.Silver;
			this.header.Controls.Add(this.LinkLabel1);
			this.header.Controls.Add(this.DSkinCheckBox2);
			this.header.Controls.Add(this.DSkinPictureBox1);
			this.header.Controls.Add(this.DSkinLabel3);
			this.header.Controls.Add(this.path);
			this.header.Controls.Add(this.DSkinCheckBox1);
			this.header.Controls.Add(this.DSkinPictureBox2);
			this.header.Controls.Add(this.最小化按钮);
			this.header.Controls.Add(this.关闭按钮);
			this.header.Controls.Add(this.DSkinButton2);
			this.header.Controls.Add(this.DSkinLabel1);
			this.header.Controls.Add(this.btn);
			this.header.Controls.Add(this.DSkinLabel2);
			this.header.Controls.Add(this.loadingPanel);
			this.header.Location = new Point(0, -2);
			this.header.Name = "header";
			this.header.RightBottom = (Image)resources.GetObject("header.RightBottom");
			this.header.Size = new Size(374, 518);
			this.header.TabIndex = 2;
			this.header.Text = "DSkinPanel1";
			//
			//DSkinPictureBox2
			//
			this.DSkinPictureBox2.Image = (Image)resources.GetObject("DSkinPictureBox2.Image");
			this.DSkinPictureBox2.Images = new Image[] {(Image)resources.GetObject("DSkinPictureBox2.Images")};
			this.DSkinPictureBox2.Location = new Point(132, 98);
			this.DSkinPictureBox2.Name = "DSkinPictureBox2";
			this.DSkinPictureBox2.Size = new Size(115, 115);
			this.DSkinPictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.DSkinPictureBox2.TabIndex = 5;
			this.DSkinPictureBox2.Text = "DSkinPictureBox2";
			//
			//最小化按钮
			//
			this.最小化按钮.AdaptImage = true;
			this.最小化按钮.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.最小化按钮.BaseColor = Color.Transparent;
			this.最小化按钮.ButtonBorderColor = Color.FromArgb(255, 102, 0);
			this.最小化按钮.ButtonBorderWidth = 1;
			this.最小化按钮.Cursor = Cursors.Hand;
			this.最小化按钮.DialogResult = DialogResult.None;
			this.最小化按钮.Font = new Font("微软雅黑", 21f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.最小化按钮.ForeColor = Color.Gray;
			this.最小化按钮.HoverColor = Color.Transparent;
			this.最小化按钮.HoverImage = null;
			this.最小化按钮.IsPureColor = true;
			this.最小化按钮.Location = new Point(316, 9);
			this.最小化按钮.Name = "最小化按钮";
			this.最小化按钮.NormalImage = null;
			this.最小化按钮.PressColor = Color.Transparent;
			this.最小化按钮.PressedImage = null;
			this.最小化按钮.Radius = 10;
			this.最小化按钮.ShowButtonBorder = false;
			this.最小化按钮.Size = new Size(28, 22);
			this.最小化按钮.TabIndex = 0;
			this.最小化按钮.Text = "_";
			this.最小化按钮.TextAlign = ContentAlignment.MiddleCenter;
			this.最小化按钮.TextInnerPadding = new Padding(0, -8, 0, 0);
			this.最小化按钮.TextPadding = 0;
			//
			//关闭按钮
			//
			this.关闭按钮.AdaptImage = true;
			this.关闭按钮.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.关闭按钮.BaseColor = Color.Transparent;
			this.关闭按钮.ButtonBorderColor = Color.FromArgb(255, 102, 0);
			this.关闭按钮.ButtonBorderWidth = 1;
			this.关闭按钮.Cursor = Cursors.Hand;
			this.关闭按钮.DialogResult = DialogResult.None;
			this.关闭按钮.Font = new Font("微软雅黑", 21f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.关闭按钮.ForeColor = Color.Gray;
			this.关闭按钮.HoverColor = Color.Transparent;
			this.关闭按钮.HoverImage = null;
			this.关闭按钮.IsPureColor = true;
			this.关闭按钮.Location = new Point(343, 9);
			this.关闭按钮.Name = "关闭按钮";
			this.关闭按钮.NormalImage = null;
			this.关闭按钮.PressColor = Color.Transparent;
			this.关闭按钮.PressedImage = null;
			this.关闭按钮.Radius = 10;
			this.关闭按钮.ShowButtonBorder = false;
			this.关闭按钮.Size = new Size(28, 22);
			this.关闭按钮.TabIndex = 0;
			this.关闭按钮.Text = "×";
			this.关闭按钮.TextAlign = ContentAlignment.MiddleCenter;
			this.关闭按钮.TextPadding = 0;
			//
			//DSkinButton2
			//
			this.DSkinButton2.AdaptImage = false;
			this.DSkinButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.DSkinButton2.BaseColor = Color.FromArgb(133, 186, 233);
			this.DSkinButton2.ButtonBorderColor = Color.Gray;
			this.DSkinButton2.ButtonBorderWidth = 1;
			this.DSkinButton2.Cursor = Cursors.Hand;
			this.DSkinButton2.DialogResult = DialogResult.None;
			this.DSkinButton2.HoverColor = Color.Empty;
			this.DSkinButton2.HoverImage = (Image)resources.GetObject("DSkinButton2.HoverImage");
			this.DSkinButton2.IsPureColor = false;
			this.DSkinButton2.Location = new Point(339, 77);
			this.DSkinButton2.Name = "DSkinButton2";
			this.DSkinButton2.NormalImage = (Image)resources.GetObject("DSkinButton2.NormalImage");
			this.DSkinButton2.PressColor = Color.Empty;
			this.DSkinButton2.PressedImage = (Image)resources.GetObject("DSkinButton2.PressedImage");
			this.DSkinButton2.Radius = 10;
			this.DSkinButton2.ShowButtonBorder = true;
			this.DSkinButton2.Size = new Size(15, 15);
			this.DSkinButton2.TabIndex = 1;
			this.DSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
			this.DSkinButton2.TextPadding = 0;
			this.DSkinButton2.Visible = false;
			//
			//DSkinLabel1
			//
			this.DSkinLabel1.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.DSkinLabel1.ForeColor = Color.White;
			this.DSkinLabel1.Location = new Point(7, 9);
			this.DSkinLabel1.Name = "DSkinLabel1";
			this.DSkinLabel1.Size = new Size(87, 22);
			this.DSkinLabel1.TabIndex = 0;
			this.DSkinLabel1.Text = "购物达人V3";
			//
			//btn
			//
			this.btn.AdaptImage = true;
			this.btn.BaseColor = Color.White;
			this.btn.ButtonBorderColor = Color.FromArgb(255, 102, 0);
			this.btn.ButtonBorderWidth = 1;
			this.btn.Cursor = Cursors.Hand;
			this.btn.DialogResult = DialogResult.None;
			this.btn.Font = new Font("微软雅黑", 11.8209f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn.ForeColor = Color.FromArgb(255, 102, 0);
			this.btn.HoverColor = Color.FromArgb(255, 102, 0);
			this.btn.HoverImage = null;
			this.btn.IsPureColor = true;
			this.btn.Location = new Point(103, 322);
			this.btn.Name = "btn";
			this.btn.NormalImage = null;
			this.btn.PressColor = Color.FromArgb(200, 255, 102, 0);
			this.btn.PressedImage = null;
			this.btn.Radius = 5;
			this.btn.ShowButtonBorder = true;
			this.btn.Size = new Size(161, 41);
			this.btn.TabIndex = 0;
			this.btn.Text = "立即安装";
			this.btn.TextAlign = ContentAlignment.MiddleCenter;
			this.btn.TextPadding = 0;
			//
			//DSkinLabel2
			//
			this.DSkinLabel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.DSkinLabel2.Font = new Font("微软雅黑", 27f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.DSkinLabel2.ForeColor = Color.Black;
			this.DSkinLabel2.Location = new Point(81, 242);
			this.DSkinLabel2.Name = "DSkinLabel2";
			this.DSkinLabel2.Size = new Size(220, 40);
			this.DSkinLabel2.TabIndex = 4;
			this.DSkinLabel2.Text = "游隼极速浏览器7";
			//
			//loadingPanel
			//
			this.loadingPanel.BackColor = Color.White;
			this.loadingPanel.Controls.Add(this.StateLabel);
			this.loadingPanel.Controls.Add(this.DSkinPictureBox3);
			this.loadingPanel.Controls.Add(this.FinishImage);
			this.loadingPanel.Location = new Point(7, 87);
			this.loadingPanel.Name = "loadingPanel";
			this.loadingPanel.RightBottom = (Image)resources.GetObject("loadingPanel.RightBottom");
			this.loadingPanel.Size = new Size(359, 421);
			this.loadingPanel.TabIndex = 6;
			this.loadingPanel.Text = "DSkinPanel1";
			this.loadingPanel.Visible = false;
			//
			//StateLabel
			//
			this.StateLabel.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.StateLabel.Location = new Point(153, 172);
			this.StateLabel.Name = "StateLabel";
			this.StateLabel.Size = new Size(55, 21);
			this.StateLabel.TabIndex = 1;
			this.StateLabel.Text = "安装中..";
			//
			//DSkinPictureBox3
			//
			this.DSkinPictureBox3.Image = (Image)resources.GetObject("DSkinPictureBox3.Image");
			this.DSkinPictureBox3.Images = new Image[] {(Image)resources.GetObject("DSkinPictureBox3.Images")};
			this.DSkinPictureBox3.Location = new Point(160, 95);
			this.DSkinPictureBox3.Name = "DSkinPictureBox3";
			this.DSkinPictureBox3.Size = new Size(91, 54);
			this.DSkinPictureBox3.TabIndex = 0;
			this.DSkinPictureBox3.Text = "DSkinPictureBox3";
			//
			//FinishImage
			//
			this.FinishImage.Image = (Image)resources.GetObject("FinishImage.Image");
			this.FinishImage.Images = new Image[] {(Image)resources.GetObject("FinishImage.Images")};
			this.FinishImage.Location = new Point(153, 86);
			this.FinishImage.Name = "FinishImage";
			this.FinishImage.Size = new Size(64, 54);
			this.FinishImage.SizeMode = PictureBoxSizeMode.StretchImage;
			this.FinishImage.TabIndex = 0;
			this.FinishImage.Text = "DSkinPictureBox3";
			this.FinishImage.Visible = false;
			//
			//body
			//
			this.body.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.body.BackColor = Color.White;
			this.body.Location = new Point(0, 368);
			this.body.Name = "body";
			this.body.RightBottom = (Image)resources.GetObject("body.RightBottom");
			this.body.Size = new Size(374, 112);
			this.body.TabIndex = 3;
			this.body.Text = "DSkinPanel1";
			//
			//DuiLabel1
			//
			this.DuiLabel1.AutoSize = true;
			this.DuiLabel1.DesignModeCanResize = false;
			this.DuiLabel1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.DuiLabel1.IsMoveParentPaint = false;
			this.DuiLabel1.Location = new Point(0, 0);
			this.DuiLabel1.Name = "DuiLabel1";
			this.DuiLabel1.Size = new Size(23, 14);
			this.DuiLabel1.Text = "123";
			//
			//DuiLabel2
			//
			this.DuiLabel2.AutoSize = true;
			this.DuiLabel2.DesignModeCanResize = false;
			this.DuiLabel2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.DuiLabel2.IsMoveParentPaint = false;
			this.DuiLabel2.Location = new Point(0, 0);
			this.DuiLabel2.Name = "DuiLabel2";
			this.DuiLabel2.Size = new Size(23, 14);
			this.DuiLabel2.Text = "321";
			//
			//安装界面1
			//
			this.AnimationType = DSkin.Forms.AnimationTypes.Custom;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(374, 513);
			this.Controls.Add(this.header);
			this.Controls.Add(this.body);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "安装界面1";
			this.Radius = 15;
			this.Text = "游隼浏览器安装程序";
			this.header.ResumeLayout(false);
			this.header.PerformLayout();
			this.loadingPanel.ResumeLayout(false);
			this.loadingPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		//为访问修改，header 是由 Windows 窗体设计器必需的。
		internal 
         DSkinPanel header { get; set; }
		//为访问修改，path 是由 Windows 窗体设计器必需的。
		internal DSkinLabel path
		{
			get
			{
				return _path;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value1 = path_SizeChanged;
				DSkinLabel oldValue = _path;
				if (oldValue != null)
				{
					oldValue.SizeChanged -= value1;
				}

				_path = value;
				oldValue = _path;
				if (oldValue != null)
				{
					oldValue.SizeChanged += value1;
				}
			}
		}

		//为访问修改，body 是由 Windows 窗体设计器必需的。
		internal 
         DSkinPanel body { get; set; }
		//为访问修改，DuiLabel2 是由 Windows 窗体设计器必需的。
		internal 
         DuiLabel DuiLabel2 { get; set; }
		//为访问修改，loadingPanel 是由 Windows 窗体设计器必需的。
		internal 
         DSkinPanel loadingPanel { get; set; }
		private DuiLabel DuiLabel1
		{ get; set; }
		//为访问修改，DSkinCheckBox2 是由 Windows 窗体设计器必需的。
		internal DSkinCheckBox DSkinCheckBox2
		{
			get
			{
				return _DSkinCheckBox2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value1 = DSkinCheckBox1_Click;
				EventHandler value2 = DSkinCheckBox1_CheckStateChanged;
				DSkinCheckBox oldValue = _DSkinCheckBox2;
				if (oldValue != null)
				{
					oldValue.Click -= value1;
					oldValue.CheckStateChanged -= value2;
				}

				_DSkinCheckBox2 = value;
				oldValue = _DSkinCheckBox2;
				if (oldValue != null)
				{
					oldValue.Click += value1;
					oldValue.CheckStateChanged += value2;
				}
			}
		}

		private DSkinPictureBox DSkinPictureBox1
		{ get; set; }
		//为访问修改，LinkLabel1 是由 Windows 窗体设计器必需的。
		private LinkLabel LinkLabel1
		{
			get
			{
				return _LinkLabel1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler value1 = LinkLabel1_LinkClicked;
				LinkLabel oldValue = _LinkLabel1;
				if (oldValue != null)
				{
					oldValue.LinkClicked -= value1;
				}

				_LinkLabel1 = value;
				oldValue = _LinkLabel1;
				if (oldValue != null)
				{
					oldValue.LinkClicked += value1;
				}
			}
		}

		//为访问修改，DSkinButton2 是由 Windows 窗体设计器必需的。
		private DSkinButton DSkinButton2
		{ get; set; }
		//为访问修改，DSkinLabel1 是由 Windows 窗体设计器必需的。
		private DSkinLabel DSkinLabel1
		{ get; set; }
		//为访问修改，btn 是由 Windows 窗体设计器必需的。
		private DSkinButton btn
		{
			get
			{
				return _btn;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value1 = btn_Click;
				DSkinButton oldValue = _btn;
				if (oldValue != null)
				{
					oldValue.Click -= value1;
				}

				_btn = value;
				oldValue = _btn;
				if (oldValue != null)
				{
					oldValue.Click += value1;
				}
			}
		}

		private DSkinPictureBox DSkinPictureBox2
		{ get; set; }
		private DSkinLabel DSkinLabel2
		{ get; set; }
		private DSkinPictureBox DSkinPictureBox3
		{ get; set; }
		//为访问修改，StateLabel 是由 Windows 窗体设计器必需的。
		internal 
         DSkinLabel StateLabel { get; set; }
		//为访问修改，FinishImage 是由 Windows 窗体设计器必需的。
		internal 
         DSkinPictureBox FinishImage { get; set; }
		//为访问修改，DSkinCheckBox1 是由 Windows 窗体设计器必需的。
		private DSkinCheckBox DSkinCheckBox1
		{
			get
			{
				return _DSkinCheckBox1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value1 = DSkinCheckBox1_Click;
				EventHandler value2 = DSkinCheckBox1_CheckStateChanged;
				DSkinCheckBox oldValue = _DSkinCheckBox1;
				if (oldValue != null)
				{
					oldValue.Click -= value1;
					oldValue.CheckStateChanged -= value2;
				}

				_DSkinCheckBox1 = value;
				oldValue = _DSkinCheckBox1;
				if (oldValue != null)
				{
					oldValue.Click += value1;
					oldValue.CheckStateChanged += value2;
				}
			}
		}

		//为访问修改，DSkinLabel3 是由 Windows 窗体设计器必需的。
		private DSkinLabel DSkinLabel3
		{
			get
			{
				return _DSkinLabel3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value1 = DSkinLabel3_Click;
				DSkinLabel oldValue = _DSkinLabel3;
				if (oldValue != null)
				{
					oldValue.Click -= value1;
				}

				_DSkinLabel3 = value;
				oldValue = _DSkinLabel3;
				if (oldValue != null)
				{
					oldValue.Click += value1;
				}
			}
		}

		//为访问修改，最小化按钮 是由 Windows 窗体设计器必需的。
		private DSkinButton 最小化按钮
		{
			get
			{
				return _最小化按钮;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value1 = 最小化按钮_Click;
				DSkinButton oldValue = _最小化按钮;
				if (oldValue != null)
				{
					oldValue.Click -= value1;
				}

				_最小化按钮 = value;
				oldValue = _最小化按钮;
				if (oldValue != null)
				{
					oldValue.Click += value1;
				}
			}
		}

		//为访问修改，关闭按钮 是由 Windows 窗体设计器必需的。
		private DSkinButton 关闭按钮
		{
			get
			{
				return _关闭按钮;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value1 = 关闭按钮_Click;
				DSkinButton oldValue = _关闭按钮;
				if (oldValue != null)
				{
					oldValue.Click -= value1;
				}

				_关闭按钮 = value;
				oldValue = _关闭按钮;
				if (oldValue != null)
				{
					oldValue.Click += value1;
				}
			}
		}
	}
}
