/*
 * Stand-in for DSkin, the window's UI library, which no registry serves: Windows Forms controls
 * under DSkin's names, with only the members that 安装界面 uses. Colours and images that Windows
 * Forms can show are handed on to it; the rest are plain properties.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DSkin.Forms
{
    public enum AnimationTypes
    {
        None,
        Custom
    }

    public class DSkinForm : Form
    {
        public bool DoubleClickMaximized { get; set; }
        public bool ShowSystemButtons { get; set; }
        public Point CaptionOffset { get; set; }
        public Rectangle IconRectangle { get; set; }
        public bool ShowShadow { get; set; }
        public int ShadowWidth { get; set; }
        public Color ShadowColor { get; set; }
        public Color BorderColor { get; set; }
        public int Radius { get; set; }
        public AnimationTypes AnimationType { get; set; }
    }
}

namespace DSkin.Controls
{
    public class DSkinLabel : Label
    {
        // The designer sets AutoSize only where it is false, so DSkin's labels size to their text.
        public DSkinLabel()
        {
            AutoSize = true;
        }
    }

    public class DSkinCheckBox : CheckBox
    {
        public Color CheckFlagColor { get; set; }
        public Color CheckFlagColorDisabled { get; set; }
        public Color CheckRectBackColorDisabled { get; set; }
        public Color CheckRectBackColorHighLight { get; set; }
        public Color CheckRectBackColorNormal { get; set; }
        public Color CheckRectBackColorPressed { get; set; }
        public Color CheckRectColor { get; set; }
        public Color CheckRectColorDisabled { get; set; }
        public int CheckRectWidth { get; set; }
        public int InnerPaddingWidth { get; set; }
        public int InnerRectInflate { get; set; }
        public int SpaceBetweenCheckMarkAndText { get; set; }
        public Color TextColorDisabled { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinButton : Button
    {
        public DSkinButton()
        {
            FlatStyle = FlatStyle.Flat;
        }

        public Color BaseColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color ButtonBorderColor
        {
            get { return FlatAppearance.BorderColor; }
            set { FlatAppearance.BorderColor = value; }
        }

        public int ButtonBorderWidth
        {
            get { return FlatAppearance.BorderSize; }
            set { FlatAppearance.BorderSize = value; }
        }

        public Color HoverColor
        {
            get { return FlatAppearance.MouseOverBackColor; }
            set { FlatAppearance.MouseOverBackColor = value; }
        }

        public Color PressColor
        {
            get { return FlatAppearance.MouseDownBackColor; }
            set { FlatAppearance.MouseDownBackColor = value; }
        }

        public Image NormalImage
        {
            get { return Image; }
            set { Image = value; }
        }

        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public bool AdaptImage { get; set; }
        public bool IsPureColor { get; set; }
        public int Radius { get; set; }
        public bool ShowButtonBorder { get; set; }
        public Padding TextInnerPadding { get; set; }
        public int TextPadding { get; set; }
    }

    public class DSkinPictureBox : PictureBox
    {
        public Image[] Images { get; set; }
    }

    public class Borders
    {
        public Color AllColor { get; set; }
        public Color BottomColor { get; set; }
        public Color LeftColor { get; set; }
        public Color RightColor { get; set; }
        public Color TopColor { get; set; }
    }

    public class DSkinPanel : Panel
    {
        private readonly Borders borders = new Borders();

        public Borders Borders
        {
            get { return borders; }
        }

        public Image RightBottom { get; set; }
    }
}

namespace DSkin.DirectUI
{
    public class DuiLabel
    {
        public bool AutoSize { get; set; }
        public bool DesignModeCanResize { get; set; }
        public Font Font { get; set; }
        public bool IsMoveParentPaint { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
    }
}
