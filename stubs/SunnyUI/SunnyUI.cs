// Stand-in for the SunnyUI control library (Sunny.UI), which no registry here serves. It holds
// only the types and members that the program uses. Each control derives from the WinForms
// control it stands for; a property with a WinForms counterpart maps onto it, the others are
// plain properties that keep their value.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle
    {
        Custom
    }

    [Flags]
    public enum UICornerRadiusSides
    {
        None = 0
    }

    /// <summary>
    /// 全局样式设置
    /// </summary>
    public static class UIStyles
    {
        public static bool DPIScale { get; set; }
        public static bool GlobalFont { get; set; }
        public static string GlobalFontName { get; set; }

        /// <summary>
        /// 按DPI缩放：这里的显示为96 DPI，缩放比例为1，不改变任何控件
        /// </summary>
        public static void SetDPIScale()
        {
        }
    }

    public class UIForm : Form
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Font TitleFont { get; set; } = new Font("微软雅黑", 12F);
        public int TitleHeight { get; set; } = 35;
        public Rectangle ZoomScaleRect { get; set; }

        public void ShowSuccessTip(string text, int delay = 1000, bool floating = true)
        {
            ShowTip(text, delay, Color.FromArgb(110, 190, 40));
        }

        public void ShowWarningTip(string text, int delay = 1000, bool floating = true)
        {
            ShowTip(text, delay, Color.FromArgb(220, 155, 40));
        }

        /// <summary>
        /// 提示窗口显示 delay 毫秒后自动关闭，可从任意线程调用
        /// </summary>
        private void ShowTip(string text, int delay, Color color)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => ShowTip(text, delay, color)));
                return;
            }
            Form tip = new Form
            {
                Text = text,
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                BackColor = color,
                Size = new Size(260, 50)
            };
            tip.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White, Font = Font });
            tip.Location = new Point(Left + (Width - tip.Width) / 2, Top + (Height - tip.Height) / 2);
            Timer timer = new Timer { Interval = delay };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                tip.Close();
            };
            tip.Show(this);
            timer.Start();
        }
    }

    public class UIPanel : Panel
    {
        private ContentAlignment textAlignment = ContentAlignment.MiddleCenter;

        public UIPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color FillColor2 { get; set; }
        public Color FillDisableColor { get; set; }
        public Color ForeDisableColor { get; set; }
        public Color RectColor { get; set; }
        public Color RectDisableColor { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public string TagString { get; set; }
        public bool ZoomScaleDisabled { get; set; }

        public ContentAlignment TextAlignment
        {
            get => textAlignment;
            set
            {
                textAlignment = value;
                Invalidate();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            TextFormatFlags flags = TextFormatFlags.SingleLine;
            string name = textAlignment.ToString();
            flags |= name.StartsWith("Top") ? TextFormatFlags.Top : name.StartsWith("Bottom") ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            flags |= name.EndsWith("Left") ? TextFormatFlags.Left : name.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, flags);
        }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
    }

    public class UISymbolLabel : Label
    {
        private Color symbolColor = Color.FromArgb(80, 160, 255);

        public UISymbolLabel()
        {
            ForeColor = Color.FromArgb(48, 48, 48);
        }

        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public int Symbol { get; set; }
        public Point SymbolOffset { get; set; }
        public int SymbolRotate { get; set; }
        public int SymbolSize { get; set; } = 24;
        public string TagString { get; set; }

        public Color SymbolColor
        {
            get => symbolColor;
            set
            {
                symbolColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 左侧画一个 SymbolColor 颜色的图标，右侧是文字
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int size = Math.Min(SymbolSize, Height - 4);
            int x = SymbolOffset.X + 2;
            int y = (Height - size) / 2 + SymbolOffset.Y;
            // Symbol and SymbolRotate are ignored here: a plain filled circle is drawn, whereas
            // SunnyUI renders the font-icon glyph that Symbol selects.
            using (Brush brush = new SolidBrush(symbolColor))
                e.Graphics.FillEllipse(brush, x, y, size, size);
            Rectangle textRect = new Rectangle(x + size + 4, 0, Math.Max(0, Width - x - size - 4), Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, textRect, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class UIButton : Button
    {
        public UIButton()
        {
            BackColor = Color.FromArgb(80, 160, 255);
            ForeColor = Color.White;
        }

        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Font TipsFont { get; set; }
    }

    public class UISymbolButton : UIButton
    {
        public int CircleRectWidth { get; set; }
        public bool FillColorGradient { get; set; }
        public FlowDirection FillColorGradientDirection { get; set; }
        public bool IsCircle { get; set; }
        public int Symbol { get; set; }
        public Point SymbolOffset { get; set; }
        public int SymbolRotate { get; set; }
        public int SymbolSize { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public UICheckBox()
        {
            ForeColor = Color.FromArgb(48, 48, 48);
        }

        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
    }

    public class UITextBox : TextBox
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public bool EnterAsTab { get; set; }
        public bool ShowText { get; set; }
        /// <summary>
        /// Watermark is stored but never drawn, whereas SunnyUI shows it as placeholder text in an
        /// empty box.
        /// </summary>
        public string Watermark { get; set; }

        public ContentAlignment TextAlignment
        {
            get => TextAlign == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : TextAlign == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            set
            {
                string name = value.ToString();
                TextAlign = name.EndsWith("Left") ? HorizontalAlignment.Left : name.EndsWith("Right") ? HorizontalAlignment.Right : HorizontalAlignment.Center;
            }
        }
    }

    /// <summary>
    /// 时间选择框：Value 与 "HH:mm:ss" 格式的 Text 保持一致
    /// </summary>
    public class UITimePicker : DateTimePicker
    {
        public UITimePicker()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "HH:mm:ss";
            ShowUpDown = true;
        }

        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color FillColor2 { get; set; }
        public int MaxLength { get; set; }
        public int SymbolDropDown { get; set; }
        public int SymbolNormal { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }

        public override string Text
        {
            get => Value.ToString("HH:mm:ss");
            set => Value = DateTime.Today.Add(DateTime.Parse(value).TimeOfDay);
        }
    }

    public class UIProgressIndicator : Control
    {
        public UIProgressIndicator()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        /// <summary>
        /// Active only keeps its value, and the control paints nothing beyond its background,
        /// whereas SunnyUI's indicator animates while Active is true.
        /// </summary>
        public bool Active { get; set; }
    }

    public class UIDataGridView : DataGridView
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Color RectColor { get; set; }
        public Color ScrollBarBackColor { get; set; }
        public Color ScrollBarRectColor { get; set; }
        public Color StripeOddColor { get; set; }
        public int SelectedIndex { get; set; }
    }

    public class UITableLayoutPanel : TableLayoutPanel
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public string TagString { get; set; }
    }
}
