using System.ComponentModel;
using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace NetworkMonitorTool.SunnyUI
{
    public partial class UIFrmMain : UIForm
    {
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UIFrmMain));
            uitxtIP15 = new UITextBox();
            uiPanel14 = new UIPanel();
            uiPMainBottom = new UIPanel();
            uickWeek0 = new UICheckBox();
            uickWeek6 = new UICheckBox();
            uickWeek5 = new UICheckBox();
            uickWeek4 = new UICheckBox();
            uickWeek3 = new UICheckBox();
            uickWeek2 = new UICheckBox();
            uickWeek1 = new UICheckBox();
            uickDisconnect = new UICheckBox();
            uickDisNet = new UICheckBox();
            uiCkAll = new UICheckBox();
            uidtselector = new UITimePicker();
            uiLabel8 = new UILabel();
            uiLabel7 = new UILabel();
            uiPanel11 = new UIPanel();
            uiPanel12 = new UIPanel();
            uiBtnSave = new UIButton();
            uiSymbolLabel3 = new UISymbolLabel();
            uiPanel10 = new UIPanel();
            uiPResManualMain = new UIPanel();
            uiBtnResManual = new UISymbolButton();
            uiPResManualTop = new UIPanel();
            uilblResManual = new UISymbolLabel();
            uiLabel2 = new UILabel();
            uiLabel1 = new UILabel();
            uiLabel3 = new UILabel();
            uiPanel18 = new UIPanel();
            uiPanel16 = new UIPanel();
            uitxtIP01 = new UITextBox();
            uilblId01 = new UILabel();
            uiState01 = new UISymbolLabel();
            uiPanel38 = new UIPanel();
            uiP01 = new UIPanel();
            uiState13 = new UISymbolLabel();
            uiPanel44 = new UIPanel();
            uiPanel42 = new UIPanel();
            uiState09 = new UISymbolLabel();
            uiPanel45 = new UIPanel();
            uiState15 = new UISymbolLabel();
            uitxtIP09 = new UITextBox();
            uilblId09 = new UILabel();
            uiP03 = new UIPanel();
            uiPanel39 = new UIPanel();
            uiState03 = new UISymbolLabel();
            uitxtIP03 = new UITextBox();
            uilblId03 = new UILabel();
            uiP07 = new UIPanel();
            uiPanel41 = new UIPanel();
            uiState07 = new UISymbolLabel();
            uitxtIP07 = new UITextBox();
            uilblId07 = new UILabel();
            uitxtIP13 = new UITextBox();
            uilblId013 = new UILabel();
            uiP13 = new UIPanel();
            timer1 = new System.Windows.Forms.Timer(components);
            uiPLeftTitle = new UIPanel();
            uiSymbolLabel1 = new UISymbolLabel();
            uiBtnSearchDev = new UIButton();
            uiBtnParamConfig = new UIButton();
            uiPLeftBottom = new UIPanel();
            cDevMac = new DataGridViewTextBoxColumn();
            cDevIP = new DataGridViewTextBoxColumn();
            cDevName = new DataGridViewTextBoxColumn();
            uiDgvDevInfo = new UIDataGridView();
            uiPLeftMain = new UIPanel();
            uiPanel1 = new UIPanel();
            uiPLeft = new UIPanel();
            uiSymbolLabel2 = new UISymbolLabel();
            uiLoading = new UIProgressIndicator();
            uiBtnOperate = new UIButton();
            uiPSave = new UIPanel();
            uiPanel3 = new UIPanel();
            uilblId015 = new UILabel();
            uilblId10 = new UILabel();
            uiState10 = new UISymbolLabel();
            uiPanel51 = new UIPanel();
            uiP10 = new UIPanel();
            uitxtIP10 = new UITextBox();
            uitxtIP16 = new UITextBox();
            uilblId16 = new UILabel();
            uiState16 = new UISymbolLabel();
            uiPanel54 = new UIPanel();
            uiP16 = new UIPanel();
            uitxtIP06 = new UITextBox();
            uilblId06 = new UILabel();
            uiState06 = new UISymbolLabel();
            uiPanel49 = new UIPanel();
            uiP06 = new UIPanel();
            uiPanel52 = new UIPanel();
            uiState12 = new UISymbolLabel();
            uitxtIP12 = new UITextBox();
            uilblId12 = new UILabel();
            uiP12 = new UIPanel();
            uitxtIP02 = new UITextBox();
            uilblId02 = new UILabel();
            uiState02 = new UISymbolLabel();
            uiPanel47 = new UIPanel();
            uiP02 = new UIPanel();
            uiPipRight = new UIPanel();
            uiP04 = new UIPanel();
            uiPanel48 = new UIPanel();
            uiState04 = new UISymbolLabel();
            uitxtIP04 = new UITextBox();
            uilblId04 = new UILabel();
            uiP08 = new UIPanel();
            uiPanel50 = new UIPanel();
            uiState08 = new UISymbolLabel();
            uitxtIP08 = new UITextBox();
            uilblId08 = new UILabel();
            uiP14 = new UIPanel();
            uiPanel53 = new UIPanel();
            uiState14 = new UISymbolLabel();
            uitxtIP14 = new UITextBox();
            uilblId14 = new UILabel();
            uiPanel19 = new UIPanel();
            uiPanel20 = new UIPanel();
            uiLabel4 = new UILabel();
            uiLabel5 = new UILabel();
            uiLabel6 = new UILabel();
            pMain = new System.Windows.Forms.Panel();
            uiPipLeft = new UIPanel();
            uiP11 = new UIPanel();
            uiPanel43 = new UIPanel();
            uiState11 = new UISymbolLabel();
            uitxtIP11 = new UITextBox();
            uilblId11 = new UILabel();
            uiP05 = new UIPanel();
            uiPanel40 = new UIPanel();
            uiState05 = new UISymbolLabel();
            uitxtIP05 = new UITextBox();
            uilblId05 = new UILabel();
            uiP15 = new UIPanel();
            uiP09 = new UIPanel();
            uiPanel2 = new UIPanel();
            uiPtabMain = new UIPanel();
            uiTabMain = new Sunny.UI.UITableLayoutPanel();
            uiPMain = new UIPanel();
            uilblDevVer = new UILabel();
            uipDt = new UIPanel();
            uiPMainBottom.SuspendLayout();
            uiPanel11.SuspendLayout();
            uiPanel12.SuspendLayout();
            uiPResManualMain.SuspendLayout();
            uiPResManualTop.SuspendLayout();
            uiPanel18.SuspendLayout();
            uiPanel16.SuspendLayout();
            uiPanel38.SuspendLayout();
            uiP01.SuspendLayout();
            uiPanel44.SuspendLayout();
            uiPanel42.SuspendLayout();
            uiPanel45.SuspendLayout();
            uiP03.SuspendLayout();
            uiPanel39.SuspendLayout();
            uiP07.SuspendLayout();
            uiPanel41.SuspendLayout();
            uiP13.SuspendLayout();
            uiPLeftTitle.SuspendLayout();
            uiPLeftBottom.SuspendLayout();
            ((ISupportInitialize)uiDgvDevInfo).BeginInit();
            uiPLeftMain.SuspendLayout();
            uiPLeft.SuspendLayout();
            uiPSave.SuspendLayout();
            uiPanel3.SuspendLayout();
            uiPanel51.SuspendLayout();
            uiP10.SuspendLayout();
            uiPanel54.SuspendLayout();
            uiP16.SuspendLayout();
            uiPanel49.SuspendLayout();
            uiP06.SuspendLayout();
            uiPanel52.SuspendLayout();
            uiP12.SuspendLayout();
            uiPanel47.SuspendLayout();
            uiP02.SuspendLayout();
            uiPipRight.SuspendLayout();
            uiP04.SuspendLayout();
            uiPanel48.SuspendLayout();
            uiP08.SuspendLayout();
            uiPanel50.SuspendLayout();
            uiP14.SuspendLayout();
            uiPanel53.SuspendLayout();
            uiPanel19.SuspendLayout();
            uiPanel20.SuspendLayout();
            pMain.SuspendLayout();
            uiPipLeft.SuspendLayout();
            uiP11.SuspendLayout();
            uiPanel43.SuspendLayout();
            uiP05.SuspendLayout();
            uiPanel40.SuspendLayout();
            uiP15.SuspendLayout();
            uiP09.SuspendLayout();
            uiPanel2.SuspendLayout();
            uiPtabMain.SuspendLayout();
            uiTabMain.SuspendLayout();
            uiPMain.SuspendLayout();
            uipDt.SuspendLayout();
            SuspendLayout();
            // 
            // uitxtIP15
            // 
            uitxtIP15.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP15.Cursor = Cursors.IBeam;
            uitxtIP15.EnterAsTab = true;
            uitxtIP15.Font = new Font("微软雅黑", 12F);
            uitxtIP15.Location = new Point(62, 1);
            uitxtIP15.Margin = new Padding(4, 5, 4, 5);
            uitxtIP15.MinimumSize = new Size(1, 16);
            uitxtIP15.Name = "uitxtIP15";
            uitxtIP15.Padding = new Padding(5);
            uitxtIP15.ShowText = false;
            uitxtIP15.Size = new Size(259, 30);
            uitxtIP15.Style = UIStyle.Custom;
            uitxtIP15.StyleCustomMode = true;
            uitxtIP15.TabIndex = 115;
            uitxtIP15.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP15.Watermark = "";
            // 
            // uiPanel14
            // 
            uiPanel14.Dock = DockStyle.Bottom;
            uiPanel14.FillColor = SystemColors.ButtonFace;
            uiPanel14.FillColor2 = SystemColors.ButtonFace;
            uiPanel14.FillDisableColor = SystemColors.ButtonFace;
            uiPanel14.Font = new Font("微软雅黑", 12F);
            uiPanel14.Location = new Point(0, 423);
            uiPanel14.Margin = new Padding(4, 5, 4, 5);
            uiPanel14.MinimumSize = new Size(1, 1);
            uiPanel14.Name = "uiPanel14";
            uiPanel14.RadiusSides = UICornerRadiusSides.None;
            uiPanel14.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel14.Size = new Size(936, 10);
            uiPanel14.Style = UIStyle.Custom;
            uiPanel14.StyleCustomMode = true;
            uiPanel14.TabIndex = 4;
            uiPanel14.TabStop = false;
            uiPanel14.Text = null;
            uiPanel14.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPMainBottom
            // 
            uiPMainBottom.Controls.Add(uickWeek0);
            uiPMainBottom.Controls.Add(uickWeek6);
            uiPMainBottom.Controls.Add(uickWeek5);
            uiPMainBottom.Controls.Add(uickWeek4);
            uiPMainBottom.Controls.Add(uickWeek3);
            uiPMainBottom.Controls.Add(uickWeek2);
            uiPMainBottom.Controls.Add(uickWeek1);
            uiPMainBottom.Controls.Add(uickDisconnect);
            uiPMainBottom.Controls.Add(uickDisNet);
            uiPMainBottom.Controls.Add(uiCkAll);
            uiPMainBottom.Controls.Add(uidtselector);
            uiPMainBottom.Controls.Add(uiLabel8);
            uiPMainBottom.Controls.Add(uiLabel7);
            uiPMainBottom.Controls.Add(uiPanel11);
            uiPMainBottom.Controls.Add(uiPanel10);
            uiPMainBottom.Controls.Add(uiPResManualMain);
            uiPMainBottom.Dock = DockStyle.Bottom;
            uiPMainBottom.FillColor = Color.Empty;
            uiPMainBottom.FillColor2 = Color.Empty;
            uiPMainBottom.FillDisableColor = Color.Empty;
            uiPMainBottom.Font = new Font("微软雅黑", 18F);
            uiPMainBottom.Location = new Point(0, 433);
            uiPMainBottom.Margin = new Padding(4, 5, 4, 5);
            uiPMainBottom.MinimumSize = new Size(1, 1);
            uiPMainBottom.Name = "uiPMainBottom";
            uiPMainBottom.RadiusSides = UICornerRadiusSides.None;
            uiPMainBottom.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPMainBottom.Size = new Size(936, 172);
            uiPMainBottom.Style = UIStyle.Custom;
            uiPMainBottom.StyleCustomMode = true;
            uiPMainBottom.TabIndex = 3;
            uiPMainBottom.TabStop = false;
            uiPMainBottom.Text = null;
            uiPMainBottom.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uickWeek0
            // 
            uickWeek0.Cursor = Cursors.Hand;
            uickWeek0.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uickWeek0.Location = new Point(589, 124);
            uickWeek0.MinimumSize = new Size(1, 1);
            uickWeek0.Name = "uickWeek0";
            uickWeek0.Size = new Size(63, 29);
            uickWeek0.Style = UIStyle.Custom;
            uickWeek0.StyleCustomMode = true;
            uickWeek0.TabIndex = 7;
            uickWeek0.TabStop = false;
            uickWeek0.Text = "周日";
            uickWeek0.CheckedChanged += uickWeek1_CheckedChanged;
            // 
            // uickWeek6
            // 
            uickWeek6.Cursor = Cursors.Hand;
            uickWeek6.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uickWeek6.Location = new Point(520, 124);
            uickWeek6.MinimumSize = new Size(1, 1);
            uickWeek6.Name = "uickWeek6";
            uickWeek6.Size = new Size(63, 29);
            uickWeek6.Style = UIStyle.Custom;
            uickWeek6.StyleCustomMode = true;
            uickWeek6.TabIndex = 7;
            uickWeek6.TabStop = false;
            uickWeek6.Text = "周六";
            uickWeek6.CheckedChanged += uickWeek1_CheckedChanged;
            // 
            // uickWeek5
            // 
            uickWeek5.Cursor = Cursors.Hand;
            uickWeek5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uickWeek5.Location = new Point(451, 124);
            uickWeek5.MinimumSize = new Size(1, 1);
            uickWeek5.Name = "uickWeek5";
            uickWeek5.Size = new Size(63, 29);
            uickWeek5.Style = UIStyle.Custom;
            uickWeek5.StyleCustomMode = true;
            uickWeek5.TabIndex = 7;
            uickWeek5.TabStop = false;
            uickWeek5.Text = "周五";
            uickWeek5.CheckedChanged += uickWeek1_CheckedChanged;
            // 
            // uickWeek4
            // 
            uickWeek4.Cursor = Cursors.Hand;
            uickWeek4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uickWeek4.Location = new Point(382, 124);
            uickWeek4.MinimumSize = new Size(1, 1);
            uickWeek4.Name = "uickWeek4";
            uickWeek4.Size = new Size(63, 29);
            uickWeek4.Style = UIStyle.Custom;
            uickWeek4.StyleCustomMode = true;
            uickWeek4.TabIndex = 7;
            uickWeek4.TabStop = false;
            uickWeek4.Text = "周四";
            uickWeek4.CheckedChanged += uickWeek1_CheckedChanged;
            // 
            // uickWeek3
            // 
            uickWeek3.Cursor = Cursors.Hand;
            uickWeek3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uickWeek3.Location = new Point(313, 124);
            uickWeek3.MinimumSize = new Size(1, 1);
            uickWeek3.Name = "uickWeek3";
            uickWeek3.Size = new Size(63, 29);
            uickWeek3.Style = UIStyle.Custom;
            uickWeek3.StyleCustomMode = true;
            uickWeek3.TabIndex = 7;
            uickWeek3.TabStop = false;
            uickWeek3.Text = "周三";
            uickWeek3.CheckedChanged += uickWeek1_CheckedChanged;
            // 
            // uickWeek2
            // 
            uickWeek2.Cursor = Cursors.Hand;
            uickWeek2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uickWeek2.Location = new Point(244, 124);
            uickWeek2.MinimumSize = new Size(1, 1);
            uickWeek2.Name = "uickWeek2";
            uickWeek2.Size = new Size(63, 29);
            uickWeek2.Style = UIStyle.Custom;
            uickWeek2.StyleCustomMode = true;
            uickWeek2.TabIndex = 7;
            uickWeek2.TabStop = false;
            uickWeek2.Text = "周二";
            uickWeek2.CheckedChanged += uickWeek1_CheckedChanged;
            // 
            // uickWeek1
            // 
            uickWeek1.Cursor = Cursors.Hand;
            uickWeek1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uickWeek1.Location = new Point(175, 124);
            uickWeek1.MinimumSize = new Size(1, 1);
            uickWeek1.Name = "uickWeek1";
            uickWeek1.Size = new Size(63, 29);
            uickWeek1.Style = UIStyle.Custom;
            uickWeek1.StyleCustomMode = true;
            uickWeek1.TabIndex = 7;
            uickWeek1.TabStop = false;
            uickWeek1.Text = "周一";
            uickWeek1.CheckedChanged += uickWeek1_CheckedChanged;
            // 
            // uickDisconnect
            // 
            uickDisconnect.Cursor = Cursors.Hand;
            uickDisconnect.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uickDisconnect.Location = new Point(255, 79);
            uickDisconnect.MinimumSize = new Size(1, 1);
            uickDisconnect.Name = "uickDisconnect";
            uickDisconnect.Size = new Size(143, 29);
            uickDisconnect.Style = UIStyle.Custom;
            uickDisconnect.StyleCustomMode = true;
            uickDisconnect.TabIndex = 7;
            uickDisconnect.TabStop = false;
            uickDisconnect.Text = "网线断开重启";
            // 
            // uickDisNet
            // 
            uickDisNet.Cursor = Cursors.Hand;
            uickDisNet.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uickDisNet.Location = new Point(106, 79);
            uickDisNet.MinimumSize = new Size(1, 1);
            uickDisNet.Name = "uickDisNet";
            uickDisNet.Size = new Size(143, 29);
            uickDisNet.Style = UIStyle.Custom;
            uickDisNet.StyleCustomMode = true;
            uickDisNet.TabIndex = 7;
            uickDisNet.TabStop = false;
            uickDisNet.Text = "断网(死机)重启";
            // 
            // uiCkAll
            // 
            uiCkAll.Cursor = Cursors.Hand;
            uiCkAll.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiCkAll.Location = new Point(106, 124);
            uiCkAll.MinimumSize = new Size(1, 1);
            uiCkAll.Name = "uiCkAll";
            uiCkAll.Size = new Size(63, 29);
            uiCkAll.Style = UIStyle.Custom;
            uiCkAll.StyleCustomMode = true;
            uiCkAll.TabIndex = 7;
            uiCkAll.TabStop = false;
            uiCkAll.Text = "全选";
            uiCkAll.Click += uiCkAll_Click;
            // 
            // uidtselector
            // 
            uidtselector.FillColor = Color.White;
            uidtselector.FillColor2 = Color.White;
            uidtselector.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uidtselector.Location = new Point(659, 124);
            uidtselector.Margin = new Padding(4, 5, 4, 5);
            uidtselector.MaxLength = 8;
            uidtselector.MinimumSize = new Size(63, 0);
            uidtselector.Name = "uidtselector";
            uidtselector.Padding = new Padding(0, 0, 30, 2);
            uidtselector.Size = new Size(96, 29);
            uidtselector.Style = UIStyle.Custom;
            uidtselector.StyleCustomMode = true;
            uidtselector.SymbolDropDown = 61555;
            uidtselector.SymbolNormal = 61555;
            uidtselector.TabIndex = 6;
            uidtselector.TabStop = false;
            uidtselector.Text = "00:00:00";
            uidtselector.TextAlignment = ContentAlignment.MiddleLeft;
            uidtselector.Value = new DateTime(2023, 11, 29, 0, 0, 0, 0);
            uidtselector.Watermark = "";
            // 
            // uiLabel8
            // 
            uiLabel8.BackColor = Color.Transparent;
            uiLabel8.Font = new Font("微软雅黑", 12F);
            uiLabel8.ForeColor = Color.Black;
            uiLabel8.ImeMode = ImeMode.NoControl;
            uiLabel8.Location = new Point(17, 79);
            uiLabel8.Name = "uiLabel8";
            uiLabel8.Size = new Size(100, 29);
            uiLabel8.Style = UIStyle.Custom;
            uiLabel8.StyleCustomMode = true;
            uiLabel8.TabIndex = 4;
            uiLabel8.Text = "异常重启：";
            uiLabel8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel7
            // 
            uiLabel7.BackColor = Color.Transparent;
            uiLabel7.Font = new Font("微软雅黑", 12F);
            uiLabel7.ForeColor = Color.Black;
            uiLabel7.ImeMode = ImeMode.NoControl;
            uiLabel7.Location = new Point(17, 124);
            uiLabel7.Name = "uiLabel7";
            uiLabel7.Size = new Size(100, 29);
            uiLabel7.Style = UIStyle.Custom;
            uiLabel7.StyleCustomMode = true;
            uiLabel7.TabIndex = 4;
            uiLabel7.Text = "定时重启：";
            uiLabel7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiPanel11
            // 
            uiPanel11.Controls.Add(uiPanel12);
            uiPanel11.Controls.Add(uiSymbolLabel3);
            uiPanel11.Dock = DockStyle.Top;
            uiPanel11.FillColor = Color.Transparent;
            uiPanel11.FillColor2 = Color.Transparent;
            uiPanel11.FillDisableColor = Color.Transparent;
            uiPanel11.Font = new Font("微软雅黑", 18F);
            uiPanel11.Location = new Point(0, 0);
            uiPanel11.Margin = new Padding(4, 5, 4, 5);
            uiPanel11.MinimumSize = new Size(1, 1);
            uiPanel11.Name = "uiPanel11";
            uiPanel11.RadiusSides = UICornerRadiusSides.None;
            uiPanel11.RectColor = Color.DarkGray;
            uiPanel11.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiPanel11.Size = new Size(788, 59);
            uiPanel11.Style = UIStyle.Custom;
            uiPanel11.StyleCustomMode = true;
            uiPanel11.TabIndex = 5;
            uiPanel11.TabStop = false;
            uiPanel11.Text = null;
            uiPanel11.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel12
            // 
            uiPanel12.Controls.Add(uiBtnSave);
            uiPanel12.Dock = DockStyle.Right;
            uiPanel12.FillColor = Color.Transparent;
            uiPanel12.FillColor2 = Color.Transparent;
            uiPanel12.FillDisableColor = Color.Transparent;
            uiPanel12.Font = new Font("微软雅黑", 12F);
            uiPanel12.Location = new Point(669, 0);
            uiPanel12.Margin = new Padding(4, 5, 4, 5);
            uiPanel12.MinimumSize = new Size(1, 1);
            uiPanel12.Name = "uiPanel12";
            uiPanel12.RadiusSides = UICornerRadiusSides.None;
            uiPanel12.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel12.Size = new Size(119, 59);
            uiPanel12.Style = UIStyle.Custom;
            uiPanel12.StyleCustomMode = true;
            uiPanel12.TabIndex = 2;
            uiPanel12.Text = null;
            uiPanel12.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiBtnSave
            // 
            uiBtnSave.Cursor = Cursors.Hand;
            uiBtnSave.Font = new Font("微软雅黑", 12F);
            uiBtnSave.Location = new Point(12, 11);
            uiBtnSave.MinimumSize = new Size(1, 1);
            uiBtnSave.Name = "uiBtnSave";
            uiBtnSave.Size = new Size(100, 35);
            uiBtnSave.Style = UIStyle.Custom;
            uiBtnSave.StyleCustomMode = true;
            uiBtnSave.TabIndex = 0;
            uiBtnSave.TabStop = false;
            uiBtnSave.Text = "保存到设备";
            uiBtnSave.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiBtnSave.Click += uiBtnSave_Click;
            // 
            // uiSymbolLabel3
            // 
            uiSymbolLabel3.Font = new Font("微软雅黑", 15.75F);
            uiSymbolLabel3.Location = new Point(-7, 11);
            uiSymbolLabel3.MinimumSize = new Size(1, 1);
            uiSymbolLabel3.Name = "uiSymbolLabel3";
            uiSymbolLabel3.Size = new Size(145, 35);
            uiSymbolLabel3.Style = UIStyle.Custom;
            uiSymbolLabel3.StyleCustomMode = true;
            uiSymbolLabel3.Symbol = 361544;
            uiSymbolLabel3.SymbolColor = Color.FromArgb(80, 160, 255);
            uiSymbolLabel3.SymbolOffset = new Point(-2, -5);
            uiSymbolLabel3.SymbolRotate = 90;
            uiSymbolLabel3.SymbolSize = 40;
            uiSymbolLabel3.TabIndex = 0;
            uiSymbolLabel3.TabStop = false;
            uiSymbolLabel3.Text = "自动重启";
            // 
            // uiPanel10
            // 
            uiPanel10.BackColor = Color.Transparent;
            uiPanel10.Dock = DockStyle.Right;
            uiPanel10.FillColor = SystemColors.ButtonFace;
            uiPanel10.FillColor2 = SystemColors.ButtonFace;
            uiPanel10.FillDisableColor = SystemColors.ButtonFace;
            uiPanel10.Font = new Font("微软雅黑", 12F);
            uiPanel10.Location = new Point(788, 0);
            uiPanel10.Margin = new Padding(4, 5, 4, 5);
            uiPanel10.MinimumSize = new Size(1, 1);
            uiPanel10.Name = "uiPanel10";
            uiPanel10.RadiusSides = UICornerRadiusSides.None;
            uiPanel10.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel10.Size = new Size(10, 172);
            uiPanel10.Style = UIStyle.Custom;
            uiPanel10.StyleCustomMode = true;
            uiPanel10.TabIndex = 4;
            uiPanel10.TabStop = false;
            uiPanel10.Text = null;
            uiPanel10.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPResManualMain
            // 
            uiPResManualMain.Controls.Add(uiBtnResManual);
            uiPResManualMain.Controls.Add(uiPResManualTop);
            uiPResManualMain.Dock = DockStyle.Right;
            uiPResManualMain.FillColor = Color.Transparent;
            uiPResManualMain.FillColor2 = Color.Transparent;
            uiPResManualMain.FillDisableColor = Color.Transparent;
            uiPResManualMain.Font = new Font("微软雅黑", 12F);
            uiPResManualMain.Location = new Point(798, 0);
            uiPResManualMain.Margin = new Padding(4, 5, 4, 5);
            uiPResManualMain.MinimumSize = new Size(1, 1);
            uiPResManualMain.Name = "uiPResManualMain";
            uiPResManualMain.RadiusSides = UICornerRadiusSides.None;
            uiPResManualMain.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPResManualMain.Size = new Size(138, 172);
            uiPResManualMain.Style = UIStyle.Custom;
            uiPResManualMain.StyleCustomMode = true;
            uiPResManualMain.TabIndex = 3;
            uiPResManualMain.TabStop = false;
            uiPResManualMain.Text = null;
            uiPResManualMain.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiBtnResManual
            // 
            uiBtnResManual.CircleRectWidth = 2;
            uiBtnResManual.Cursor = Cursors.Hand;
            uiBtnResManual.FillColorGradient = true;
            uiBtnResManual.FillColorGradientDirection = FlowDirection.RightToLeft;
            uiBtnResManual.Font = new Font("微软雅黑", 12F);
            uiBtnResManual.IsCircle = true;
            uiBtnResManual.Location = new Point(25, 79);
            uiBtnResManual.MinimumSize = new Size(1, 1);
            uiBtnResManual.Name = "uiBtnResManual";
            uiBtnResManual.Size = new Size(97, 76);
            uiBtnResManual.Style = UIStyle.Custom;
            uiBtnResManual.StyleCustomMode = true;
            uiBtnResManual.Symbol = 362201;
            uiBtnResManual.SymbolOffset = new Point(-6, 3);
            uiBtnResManual.SymbolRotate = 280;
            uiBtnResManual.SymbolSize = 60;
            uiBtnResManual.TabIndex = 7;
            uiBtnResManual.TabStop = false;
            uiBtnResManual.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiBtnResManual.Click += uiBtnResManual_Click;
            // 
            // uiPResManualTop
            // 
            uiPResManualTop.Controls.Add(uilblResManual);
            uiPResManualTop.Dock = DockStyle.Top;
            uiPResManualTop.FillColor = Color.Empty;
            uiPResManualTop.FillColor2 = Color.Empty;
            uiPResManualTop.FillDisableColor = Color.Empty;
            uiPResManualTop.Font = new Font("微软雅黑", 18F);
            uiPResManualTop.Location = new Point(0, 0);
            uiPResManualTop.Margin = new Padding(4, 5, 4, 5);
            uiPResManualTop.MinimumSize = new Size(1, 1);
            uiPResManualTop.Name = "uiPResManualTop";
            uiPResManualTop.RadiusSides = UICornerRadiusSides.None;
            uiPResManualTop.RectColor = Color.DarkGray;
            uiPResManualTop.RectDisableColor = Color.DarkGray;
            uiPResManualTop.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiPResManualTop.Size = new Size(138, 59);
            uiPResManualTop.Style = UIStyle.Custom;
            uiPResManualTop.StyleCustomMode = true;
            uiPResManualTop.TabIndex = 6;
            uiPResManualTop.TabStop = false;
            uiPResManualTop.Text = null;
            uiPResManualTop.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uilblResManual
            // 
            uilblResManual.Font = new Font("微软雅黑", 15.75F);
            uilblResManual.Location = new Point(-7, 11);
            uilblResManual.MinimumSize = new Size(1, 1);
            uilblResManual.Name = "uilblResManual";
            uilblResManual.Size = new Size(131, 35);
            uilblResManual.Style = UIStyle.Custom;
            uilblResManual.StyleCustomMode = true;
            uilblResManual.Symbol = 361544;
            uilblResManual.SymbolColor = Color.FromArgb(80, 160, 255);
            uilblResManual.SymbolOffset = new Point(-2, -5);
            uilblResManual.SymbolRotate = 90;
            uilblResManual.SymbolSize = 40;
            uilblResManual.TabIndex = 0;
            uilblResManual.TabStop = false;
            uilblResManual.Text = "手动重启";
            // 
            // uiLabel2
            // 
            uiLabel2.BackColor = Color.Transparent;
            uiLabel2.Font = new Font("微软雅黑", 12F);
            uiLabel2.ForeColor = Color.Gray;
            uiLabel2.ImeMode = ImeMode.NoControl;
            uiLabel2.Location = new Point(71, 10);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new Size(100, 23);
            uiLabel2.Style = UIStyle.Custom;
            uiLabel2.StyleCustomMode = true;
            uiLabel2.TabIndex = 4;
            uiLabel2.Text = "IP/域名";
            uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            uiLabel1.BackColor = Color.Transparent;
            uiLabel1.Font = new Font("微软雅黑", 12F);
            uiLabel1.ForeColor = Color.Gray;
            uiLabel1.ImeMode = ImeMode.NoControl;
            uiLabel1.Location = new Point(17, 10);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new Size(48, 23);
            uiLabel1.Style = UIStyle.Custom;
            uiLabel1.StyleCustomMode = true;
            uiLabel1.TabIndex = 5;
            uiLabel1.Text = "序号";
            uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel3
            // 
            uiLabel3.BackColor = Color.Transparent;
            uiLabel3.Font = new Font("微软雅黑", 12F);
            uiLabel3.ForeColor = Color.Gray;
            uiLabel3.ImeMode = ImeMode.NoControl;
            uiLabel3.Location = new Point(29, 10);
            uiLabel3.Name = "uiLabel3";
            uiLabel3.Size = new Size(53, 23);
            uiLabel3.Style = UIStyle.Custom;
            uiLabel3.StyleCustomMode = true;
            uiLabel3.TabIndex = 3;
            uiLabel3.Text = "状态";
            uiLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiPanel18
            // 
            uiPanel18.Controls.Add(uiLabel3);
            uiPanel18.Dock = DockStyle.Right;
            uiPanel18.FillColor = Color.Transparent;
            uiPanel18.FillColor2 = Color.Transparent;
            uiPanel18.FillDisableColor = Color.Transparent;
            uiPanel18.Font = new Font("微软雅黑", 12F);
            uiPanel18.Location = new Point(344, 0);
            uiPanel18.Margin = new Padding(4, 5, 4, 5);
            uiPanel18.MinimumSize = new Size(1, 1);
            uiPanel18.Name = "uiPanel18";
            uiPanel18.RadiusSides = UICornerRadiusSides.None;
            uiPanel18.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel18.Size = new Size(124, 33);
            uiPanel18.Style = UIStyle.Custom;
            uiPanel18.StyleCustomMode = true;
            uiPanel18.TabIndex = 6;
            uiPanel18.Text = null;
            uiPanel18.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel16
            // 
            uiPanel16.Controls.Add(uiPanel18);
            uiPanel16.Controls.Add(uiLabel2);
            uiPanel16.Controls.Add(uiLabel1);
            uiPanel16.Dock = DockStyle.Top;
            uiPanel16.FillColor = Color.Transparent;
            uiPanel16.FillColor2 = Color.Transparent;
            uiPanel16.FillDisableColor = Color.Transparent;
            uiPanel16.Font = new Font("微软雅黑", 12F);
            uiPanel16.Location = new Point(0, 0);
            uiPanel16.Margin = new Padding(4, 5, 4, 5);
            uiPanel16.MinimumSize = new Size(1, 1);
            uiPanel16.Name = "uiPanel16";
            uiPanel16.RadiusSides = UICornerRadiusSides.None;
            uiPanel16.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel16.Size = new Size(468, 33);
            uiPanel16.Style = UIStyle.Custom;
            uiPanel16.StyleCustomMode = true;
            uiPanel16.TabIndex = 1;
            uiPanel16.Text = null;
            uiPanel16.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uitxtIP01
            // 
            uitxtIP01.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP01.Cursor = Cursors.IBeam;
            uitxtIP01.EnterAsTab = true;
            uitxtIP01.Font = new Font("微软雅黑", 12F);
            uitxtIP01.Location = new Point(62, 1);
            uitxtIP01.Margin = new Padding(4, 5, 4, 5);
            uitxtIP01.MinimumSize = new Size(1, 16);
            uitxtIP01.Name = "uitxtIP01";
            uitxtIP01.Padding = new Padding(5);
            uitxtIP01.ShowText = false;
            uitxtIP01.Size = new Size(259, 30);
            uitxtIP01.Style = UIStyle.Custom;
            uitxtIP01.StyleCustomMode = true;
            uitxtIP01.TabIndex = 101;
            uitxtIP01.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP01.Watermark = "";
            // 
            // uilblId01
            // 
            uilblId01.AutoSize = true;
            uilblId01.Font = new Font("微软雅黑", 12F);
            uilblId01.ImeMode = ImeMode.NoControl;
            uilblId01.Location = new Point(9, 5);
            uilblId01.Name = "uilblId01";
            uilblId01.Size = new Size(28, 21);
            uilblId01.Style = UIStyle.Custom;
            uilblId01.StyleCustomMode = true;
            uilblId01.TabIndex = 3;
            uilblId01.Text = "01";
            uilblId01.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiState01
            // 
            uiState01.Dock = DockStyle.Fill;
            uiState01.Font = new Font("微软雅黑", 12F);
            uiState01.Location = new Point(0, 0);
            uiState01.MinimumSize = new Size(1, 1);
            uiState01.Name = "uiState01";
            uiState01.Size = new Size(107, 36);
            uiState01.Style = UIStyle.Custom;
            uiState01.StyleCustomMode = true;
            uiState01.Symbol = 358555;
            uiState01.SymbolColor = Color.LimeGreen;
            uiState01.TabIndex = 5;
            uiState01.TabStop = false;
            uiState01.Tag = "";
            uiState01.TagString = "";
            uiState01.Text = "初始化中";
            uiState01.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiPanel38
            // 
            uiPanel38.BackColor = Color.Transparent;
            uiPanel38.Controls.Add(uiState01);
            uiPanel38.Dock = DockStyle.Right;
            uiPanel38.FillColor = Color.Transparent;
            uiPanel38.FillColor2 = Color.Transparent;
            uiPanel38.FillDisableColor = Color.Transparent;
            uiPanel38.Font = new Font("微软雅黑", 12F);
            uiPanel38.Location = new Point(329, 0);
            uiPanel38.Margin = new Padding(4, 5, 4, 5);
            uiPanel38.MinimumSize = new Size(1, 1);
            uiPanel38.Name = "uiPanel38";
            uiPanel38.RadiusSides = UICornerRadiusSides.None;
            uiPanel38.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel38.Size = new Size(107, 36);
            uiPanel38.Style = UIStyle.Custom;
            uiPanel38.StyleCustomMode = true;
            uiPanel38.TabIndex = 6;
            uiPanel38.TabStop = false;
            uiPanel38.TagString = "";
            uiPanel38.Text = null;
            uiPanel38.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiP01
            // 
            uiP01.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP01.BackColor = Color.Transparent;
            uiP01.Controls.Add(uiPanel38);
            uiP01.Controls.Add(uitxtIP01);
            uiP01.Controls.Add(uilblId01);
            uiP01.Enabled = false;
            uiP01.FillColor = Color.Transparent;
            uiP01.FillColor2 = Color.Transparent;
            uiP01.FillDisableColor = Color.Transparent;
            uiP01.Font = new Font("微软雅黑", 12F);
            uiP01.Location = new Point(16, 42);
            uiP01.Margin = new Padding(4, 5, 4, 5);
            uiP01.MinimumSize = new Size(1, 1);
            uiP01.Name = "uiP01";
            uiP01.RadiusSides = UICornerRadiusSides.None;
            uiP01.RectColor = Color.DarkGray;
            uiP01.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP01.Size = new Size(436, 36);
            uiP01.Style = UIStyle.Custom;
            uiP01.StyleCustomMode = true;
            uiP01.TabIndex = 5;
            uiP01.TabStop = false;
            uiP01.Text = null;
            uiP01.TextAlignment = ContentAlignment.MiddleCenter;
            uiP01.ZoomScaleDisabled = true;
            // 
            // uiState13
            // 
            uiState13.Dock = DockStyle.Fill;
            uiState13.Font = new Font("微软雅黑", 12F);
            uiState13.Location = new Point(0, 0);
            uiState13.MinimumSize = new Size(1, 1);
            uiState13.Name = "uiState13";
            uiState13.Size = new Size(107, 36);
            uiState13.Style = UIStyle.Custom;
            uiState13.StyleCustomMode = true;
            uiState13.Symbol = 358555;
            uiState13.SymbolColor = Color.LimeGreen;
            uiState13.TabIndex = 5;
            uiState13.TabStop = false;
            uiState13.Text = "初始化中";
            uiState13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiPanel44
            // 
            uiPanel44.BackColor = Color.Transparent;
            uiPanel44.Controls.Add(uiState13);
            uiPanel44.Dock = DockStyle.Right;
            uiPanel44.FillColor = Color.Transparent;
            uiPanel44.FillColor2 = Color.Transparent;
            uiPanel44.FillDisableColor = Color.Transparent;
            uiPanel44.Font = new Font("微软雅黑", 12F);
            uiPanel44.Location = new Point(329, 0);
            uiPanel44.Margin = new Padding(4, 5, 4, 5);
            uiPanel44.MinimumSize = new Size(1, 1);
            uiPanel44.Name = "uiPanel44";
            uiPanel44.RadiusSides = UICornerRadiusSides.None;
            uiPanel44.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel44.Size = new Size(107, 36);
            uiPanel44.Style = UIStyle.Custom;
            uiPanel44.StyleCustomMode = true;
            uiPanel44.TabIndex = 7;
            uiPanel44.TabStop = false;
            uiPanel44.Text = null;
            uiPanel44.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel42
            // 
            uiPanel42.BackColor = Color.Transparent;
            uiPanel42.Controls.Add(uiState09);
            uiPanel42.Dock = DockStyle.Right;
            uiPanel42.FillColor = Color.Transparent;
            uiPanel42.FillColor2 = Color.Transparent;
            uiPanel42.FillDisableColor = Color.Transparent;
            uiPanel42.Font = new Font("微软雅黑", 12F);
            uiPanel42.Location = new Point(329, 0);
            uiPanel42.Margin = new Padding(4, 5, 4, 5);
            uiPanel42.MinimumSize = new Size(1, 1);
            uiPanel42.Name = "uiPanel42";
            uiPanel42.RadiusSides = UICornerRadiusSides.None;
            uiPanel42.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel42.Size = new Size(107, 36);
            uiPanel42.Style = UIStyle.Custom;
            uiPanel42.StyleCustomMode = true;
            uiPanel42.TabIndex = 7;
            uiPanel42.TabStop = false;
            uiPanel42.Text = null;
            uiPanel42.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiState09
            // 
            uiState09.Dock = DockStyle.Fill;
            uiState09.Font = new Font("微软雅黑", 12F);
            uiState09.Location = new Point(0, 0);
            uiState09.MinimumSize = new Size(1, 1);
            uiState09.Name = "uiState09";
            uiState09.Size = new Size(107, 36);
            uiState09.Style = UIStyle.Custom;
            uiState09.StyleCustomMode = true;
            uiState09.Symbol = 358555;
            uiState09.SymbolColor = Color.LimeGreen;
            uiState09.TabIndex = 5;
            uiState09.TabStop = false;
            uiState09.Text = "初始化中";
            uiState09.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiPanel45
            // 
            uiPanel45.BackColor = Color.Transparent;
            uiPanel45.Controls.Add(uiState15);
            uiPanel45.Dock = DockStyle.Right;
            uiPanel45.FillColor = Color.Transparent;
            uiPanel45.FillColor2 = Color.Transparent;
            uiPanel45.FillDisableColor = Color.Transparent;
            uiPanel45.Font = new Font("微软雅黑", 12F);
            uiPanel45.Location = new Point(329, 0);
            uiPanel45.Margin = new Padding(4, 5, 4, 5);
            uiPanel45.MinimumSize = new Size(1, 1);
            uiPanel45.Name = "uiPanel45";
            uiPanel45.RadiusSides = UICornerRadiusSides.None;
            uiPanel45.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel45.Size = new Size(107, 36);
            uiPanel45.Style = UIStyle.Custom;
            uiPanel45.StyleCustomMode = true;
            uiPanel45.TabIndex = 7;
            uiPanel45.TabStop = false;
            uiPanel45.Text = null;
            uiPanel45.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiState15
            // 
            uiState15.Dock = DockStyle.Fill;
            uiState15.Font = new Font("微软雅黑", 12F);
            uiState15.Location = new Point(0, 0);
            uiState15.MinimumSize = new Size(1, 1);
            uiState15.Name = "uiState15";
            uiState15.Size = new Size(107, 36);
            uiState15.Style = UIStyle.Custom;
            uiState15.StyleCustomMode = true;
            uiState15.Symbol = 358555;
            uiState15.SymbolColor = Color.LimeGreen;
            uiState15.TabIndex = 5;
            uiState15.TabStop = false;
            uiState15.Text = "初始化中";
            uiState15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uitxtIP09
            // 
            uitxtIP09.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP09.Cursor = Cursors.IBeam;
            uitxtIP09.EnterAsTab = true;
            uitxtIP09.Font = new Font("微软雅黑", 12F);
            uitxtIP09.Location = new Point(62, 1);
            uitxtIP09.Margin = new Padding(4, 5, 4, 5);
            uitxtIP09.MinimumSize = new Size(1, 16);
            uitxtIP09.Name = "uitxtIP09";
            uitxtIP09.Padding = new Padding(5);
            uitxtIP09.ShowText = false;
            uitxtIP09.Size = new Size(259, 30);
            uitxtIP09.Style = UIStyle.Custom;
            uitxtIP09.StyleCustomMode = true;
            uitxtIP09.TabIndex = 109;
            uitxtIP09.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP09.Watermark = "";
            // 
            // uilblId09
            // 
            uilblId09.AutoSize = true;
            uilblId09.Font = new Font("微软雅黑", 12F);
            uilblId09.ImeMode = ImeMode.NoControl;
            uilblId09.Location = new Point(9, 5);
            uilblId09.Name = "uilblId09";
            uilblId09.Size = new Size(28, 21);
            uilblId09.Style = UIStyle.Custom;
            uilblId09.StyleCustomMode = true;
            uilblId09.TabIndex = 3;
            uilblId09.Text = "09";
            uilblId09.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiP03
            // 
            uiP03.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP03.BackColor = Color.Transparent;
            uiP03.Controls.Add(uiPanel39);
            uiP03.Controls.Add(uitxtIP03);
            uiP03.Controls.Add(uilblId03);
            uiP03.Enabled = false;
            uiP03.FillColor = Color.Transparent;
            uiP03.FillColor2 = Color.Transparent;
            uiP03.FillDisableColor = Color.Transparent;
            uiP03.Font = new Font("微软雅黑", 12F);
            uiP03.Location = new Point(16, 81);
            uiP03.Margin = new Padding(4, 5, 4, 5);
            uiP03.MinimumSize = new Size(1, 1);
            uiP03.Name = "uiP03";
            uiP03.RadiusSides = UICornerRadiusSides.None;
            uiP03.RectColor = Color.DarkGray;
            uiP03.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP03.Size = new Size(436, 36);
            uiP03.Style = UIStyle.Custom;
            uiP03.StyleCustomMode = true;
            uiP03.TabIndex = 11;
            uiP03.TabStop = false;
            uiP03.Text = null;
            uiP03.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel39
            // 
            uiPanel39.BackColor = Color.Transparent;
            uiPanel39.Controls.Add(uiState03);
            uiPanel39.Dock = DockStyle.Right;
            uiPanel39.FillColor = Color.Transparent;
            uiPanel39.FillColor2 = Color.Transparent;
            uiPanel39.FillDisableColor = Color.Transparent;
            uiPanel39.Font = new Font("微软雅黑", 12F);
            uiPanel39.Location = new Point(329, 0);
            uiPanel39.Margin = new Padding(4, 5, 4, 5);
            uiPanel39.MinimumSize = new Size(1, 1);
            uiPanel39.Name = "uiPanel39";
            uiPanel39.RadiusSides = UICornerRadiusSides.None;
            uiPanel39.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel39.Size = new Size(107, 36);
            uiPanel39.Style = UIStyle.Custom;
            uiPanel39.StyleCustomMode = true;
            uiPanel39.TabIndex = 7;
            uiPanel39.TabStop = false;
            uiPanel39.Text = null;
            uiPanel39.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiState03
            // 
            uiState03.Dock = DockStyle.Fill;
            uiState03.Font = new Font("微软雅黑", 12F);
            uiState03.Location = new Point(0, 0);
            uiState03.MinimumSize = new Size(1, 1);
            uiState03.Name = "uiState03";
            uiState03.Size = new Size(107, 36);
            uiState03.Style = UIStyle.Custom;
            uiState03.StyleCustomMode = true;
            uiState03.Symbol = 261463;
            uiState03.SymbolColor = Color.DarkGoldenrod;
            uiState03.TabIndex = 5;
            uiState03.TabStop = false;
            uiState03.Text = "状态确认中";
            uiState03.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uitxtIP03
            // 
            uitxtIP03.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP03.Cursor = Cursors.IBeam;
            uitxtIP03.EnterAsTab = true;
            uitxtIP03.Font = new Font("微软雅黑", 12F);
            uitxtIP03.Location = new Point(62, 1);
            uitxtIP03.Margin = new Padding(4, 5, 4, 5);
            uitxtIP03.MinimumSize = new Size(1, 16);
            uitxtIP03.Name = "uitxtIP03";
            uitxtIP03.Padding = new Padding(5);
            uitxtIP03.ShowText = false;
            uitxtIP03.Size = new Size(259, 30);
            uitxtIP03.Style = UIStyle.Custom;
            uitxtIP03.StyleCustomMode = true;
            uitxtIP03.TabIndex = 103;
            uitxtIP03.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP03.Watermark = "";
            // 
            // uilblId03
            // 
            uilblId03.AutoSize = true;
            uilblId03.Font = new Font("微软雅黑", 12F);
            uilblId03.ImeMode = ImeMode.NoControl;
            uilblId03.Location = new Point(9, 5);
            uilblId03.Name = "uilblId03";
            uilblId03.Size = new Size(28, 21);
            uilblId03.Style = UIStyle.Custom;
            uilblId03.StyleCustomMode = true;
            uilblId03.TabIndex = 3;
            uilblId03.Text = "03";
            uilblId03.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiP07
            // 
            uiP07.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP07.BackColor = Color.Transparent;
            uiP07.Controls.Add(uiPanel41);
            uiP07.Controls.Add(uitxtIP07);
            uiP07.Controls.Add(uilblId07);
            uiP07.Enabled = false;
            uiP07.FillColor = Color.Transparent;
            uiP07.FillColor2 = Color.Transparent;
            uiP07.FillDisableColor = Color.Transparent;
            uiP07.Font = new Font("微软雅黑", 12F);
            uiP07.Location = new Point(16, 159);
            uiP07.Margin = new Padding(4, 5, 4, 5);
            uiP07.MinimumSize = new Size(1, 1);
            uiP07.Name = "uiP07";
            uiP07.RadiusSides = UICornerRadiusSides.None;
            uiP07.RectColor = Color.DarkGray;
            uiP07.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP07.Size = new Size(436, 36);
            uiP07.Style = UIStyle.Custom;
            uiP07.StyleCustomMode = true;
            uiP07.TabIndex = 12;
            uiP07.TabStop = false;
            uiP07.Text = null;
            uiP07.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel41
            // 
            uiPanel41.BackColor = Color.Transparent;
            uiPanel41.Controls.Add(uiState07);
            uiPanel41.Dock = DockStyle.Right;
            uiPanel41.FillColor = Color.Transparent;
            uiPanel41.FillColor2 = Color.Transparent;
            uiPanel41.FillDisableColor = Color.Transparent;
            uiPanel41.Font = new Font("微软雅黑", 12F);
            uiPanel41.Location = new Point(329, 0);
            uiPanel41.Margin = new Padding(4, 5, 4, 5);
            uiPanel41.MinimumSize = new Size(1, 1);
            uiPanel41.Name = "uiPanel41";
            uiPanel41.RadiusSides = UICornerRadiusSides.None;
            uiPanel41.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel41.Size = new Size(107, 36);
            uiPanel41.Style = UIStyle.Custom;
            uiPanel41.StyleCustomMode = true;
            uiPanel41.TabIndex = 7;
            uiPanel41.TabStop = false;
            uiPanel41.Text = null;
            uiPanel41.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiState07
            // 
            uiState07.Dock = DockStyle.Fill;
            uiState07.Font = new Font("微软雅黑", 12F);
            uiState07.Location = new Point(0, 0);
            uiState07.MinimumSize = new Size(1, 1);
            uiState07.Name = "uiState07";
            uiState07.Size = new Size(107, 36);
            uiState07.Style = UIStyle.Custom;
            uiState07.StyleCustomMode = true;
            uiState07.Symbol = 358555;
            uiState07.SymbolColor = Color.LimeGreen;
            uiState07.TabIndex = 5;
            uiState07.TabStop = false;
            uiState07.Text = "初始化中";
            uiState07.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uitxtIP07
            // 
            uitxtIP07.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP07.Cursor = Cursors.IBeam;
            uitxtIP07.EnterAsTab = true;
            uitxtIP07.Font = new Font("微软雅黑", 12F);
            uitxtIP07.Location = new Point(62, 1);
            uitxtIP07.Margin = new Padding(4, 5, 4, 5);
            uitxtIP07.MinimumSize = new Size(1, 16);
            uitxtIP07.Name = "uitxtIP07";
            uitxtIP07.Padding = new Padding(5);
            uitxtIP07.ShowText = false;
            uitxtIP07.Size = new Size(259, 30);
            uitxtIP07.Style = UIStyle.Custom;
            uitxtIP07.StyleCustomMode = true;
            uitxtIP07.TabIndex = 107;
            uitxtIP07.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP07.Watermark = "";
            // 
            // uilblId07
            // 
            uilblId07.AutoSize = true;
            uilblId07.Font = new Font("微软雅黑", 12F);
            uilblId07.ImeMode = ImeMode.NoControl;
            uilblId07.Location = new Point(9, 5);
            uilblId07.Name = "uilblId07";
            uilblId07.Size = new Size(28, 21);
            uilblId07.Style = UIStyle.Custom;
            uilblId07.StyleCustomMode = true;
            uilblId07.TabIndex = 3;
            uilblId07.Text = "07";
            uilblId07.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uitxtIP13
            // 
            uitxtIP13.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP13.Cursor = Cursors.IBeam;
            uitxtIP13.EnterAsTab = true;
            uitxtIP13.Font = new Font("微软雅黑", 12F);
            uitxtIP13.Location = new Point(62, 1);
            uitxtIP13.Margin = new Padding(4, 5, 4, 5);
            uitxtIP13.MinimumSize = new Size(1, 16);
            uitxtIP13.Name = "uitxtIP13";
            uitxtIP13.Padding = new Padding(5);
            uitxtIP13.ShowText = false;
            uitxtIP13.Size = new Size(259, 30);
            uitxtIP13.Style = UIStyle.Custom;
            uitxtIP13.StyleCustomMode = true;
            uitxtIP13.TabIndex = 113;
            uitxtIP13.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP13.Watermark = "";
            // 
            // uilblId013
            // 
            uilblId013.AutoSize = true;
            uilblId013.Font = new Font("微软雅黑", 12F);
            uilblId013.ImeMode = ImeMode.NoControl;
            uilblId013.Location = new Point(9, 5);
            uilblId013.Name = "uilblId013";
            uilblId013.Size = new Size(28, 21);
            uilblId013.Style = UIStyle.Custom;
            uilblId013.StyleCustomMode = true;
            uilblId013.TabIndex = 3;
            uilblId013.Text = "13";
            uilblId013.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiP13
            // 
            uiP13.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP13.BackColor = Color.Transparent;
            uiP13.Controls.Add(uiPanel44);
            uiP13.Controls.Add(uitxtIP13);
            uiP13.Controls.Add(uilblId013);
            uiP13.Enabled = false;
            uiP13.FillColor = Color.Transparent;
            uiP13.FillColor2 = Color.Transparent;
            uiP13.FillDisableColor = Color.Transparent;
            uiP13.Font = new Font("微软雅黑", 12F);
            uiP13.Location = new Point(16, 276);
            uiP13.Margin = new Padding(4, 5, 4, 5);
            uiP13.MinimumSize = new Size(1, 1);
            uiP13.Name = "uiP13";
            uiP13.RadiusSides = UICornerRadiusSides.None;
            uiP13.RectColor = Color.DarkGray;
            uiP13.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP13.Size = new Size(436, 36);
            uiP13.Style = UIStyle.Custom;
            uiP13.StyleCustomMode = true;
            uiP13.TabIndex = 13;
            uiP13.TabStop = false;
            uiP13.Text = null;
            uiP13.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            timer1.Tick += timer1_Tick;
            // 
            // uiPLeftTitle
            // 
            uiPLeftTitle.Controls.Add(uiSymbolLabel1);
            uiPLeftTitle.Dock = DockStyle.Top;
            uiPLeftTitle.FillColor = Color.FromArgb(80, 160, 255);
            uiPLeftTitle.FillColor2 = Color.FromArgb(80, 160, 255);
            uiPLeftTitle.FillDisableColor = Color.FromArgb(80, 160, 255);
            uiPLeftTitle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPLeftTitle.ForeColor = Color.White;
            uiPLeftTitle.ForeDisableColor = Color.White;
            uiPLeftTitle.Location = new Point(0, 0);
            uiPLeftTitle.Margin = new Padding(4, 5, 4, 5);
            uiPLeftTitle.MinimumSize = new Size(1, 1);
            uiPLeftTitle.Name = "uiPLeftTitle";
            uiPLeftTitle.RadiusSides = UICornerRadiusSides.None;
            uiPLeftTitle.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPLeftTitle.Size = new Size(390, 59);
            uiPLeftTitle.Style = UIStyle.Custom;
            uiPLeftTitle.StyleCustomMode = true;
            uiPLeftTitle.TabIndex = 0;
            uiPLeftTitle.TabStop = false;
            uiPLeftTitle.Text = null;
            uiPLeftTitle.TextAlignment = ContentAlignment.MiddleCenter;
            uiPLeftTitle.Paint += uiPLeftTitle_Paint;
            // 
            // uiSymbolLabel1
            // 
            uiSymbolLabel1.Font = new Font("微软雅黑", 15.75F);
            uiSymbolLabel1.ForeColor = Color.White;
            uiSymbolLabel1.Location = new Point(1, 11);
            uiSymbolLabel1.MinimumSize = new Size(1, 1);
            uiSymbolLabel1.Name = "uiSymbolLabel1";
            uiSymbolLabel1.Size = new Size(158, 35);
            uiSymbolLabel1.Style = UIStyle.Custom;
            uiSymbolLabel1.StyleCustomMode = true;
            uiSymbolLabel1.Symbol = 61641;
            uiSymbolLabel1.SymbolColor = Color.White;
            uiSymbolLabel1.SymbolOffset = new Point(0, 3);
            uiSymbolLabel1.SymbolSize = 40;
            uiSymbolLabel1.TabIndex = 1;
            uiSymbolLabel1.TabStop = false;
            uiSymbolLabel1.Text = "设备列表";
            // 
            // uiBtnSearchDev
            // 
            uiBtnSearchDev.Cursor = Cursors.Hand;
            uiBtnSearchDev.Font = new Font("微软雅黑", 12F);
            uiBtnSearchDev.Location = new Point(40, 5);
            uiBtnSearchDev.MinimumSize = new Size(1, 1);
            uiBtnSearchDev.Name = "uiBtnSearchDev";
            uiBtnSearchDev.Size = new Size(100, 35);
            uiBtnSearchDev.Style = UIStyle.Custom;
            uiBtnSearchDev.StyleCustomMode = true;
            uiBtnSearchDev.TabIndex = 0;
            uiBtnSearchDev.TabStop = false;
            uiBtnSearchDev.Text = "搜素设备";
            uiBtnSearchDev.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiBtnSearchDev.Click += uiBtnSearchDev_Click;
            // 
            // uiBtnParamConfig
            // 
            uiBtnParamConfig.Cursor = Cursors.Hand;
            uiBtnParamConfig.Enabled = false;
            uiBtnParamConfig.Font = new Font("微软雅黑", 12F);
            uiBtnParamConfig.Location = new Point(252, 5);
            uiBtnParamConfig.MinimumSize = new Size(1, 1);
            uiBtnParamConfig.Name = "uiBtnParamConfig";
            uiBtnParamConfig.Size = new Size(100, 35);
            uiBtnParamConfig.Style = UIStyle.Custom;
            uiBtnParamConfig.StyleCustomMode = true;
            uiBtnParamConfig.TabIndex = 0;
            uiBtnParamConfig.TabStop = false;
            uiBtnParamConfig.Text = "参数配置";
            uiBtnParamConfig.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiBtnParamConfig.Click += uiBtnParamConfig_Click;
            // 
            // uiPLeftBottom
            // 
            uiPLeftBottom.Controls.Add(uiBtnSearchDev);
            uiPLeftBottom.Controls.Add(uiBtnParamConfig);
            uiPLeftBottom.Dock = DockStyle.Bottom;
            uiPLeftBottom.FillColor = Color.Transparent;
            uiPLeftBottom.FillColor2 = Color.Transparent;
            uiPLeftBottom.FillDisableColor = Color.Transparent;
            uiPLeftBottom.Font = new Font("微软雅黑", 12F);
            uiPLeftBottom.Location = new Point(0, 558);
            uiPLeftBottom.Margin = new Padding(4, 5, 4, 5);
            uiPLeftBottom.MinimumSize = new Size(1, 1);
            uiPLeftBottom.Name = "uiPLeftBottom";
            uiPLeftBottom.RadiusSides = UICornerRadiusSides.None;
            uiPLeftBottom.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPLeftBottom.Size = new Size(390, 47);
            uiPLeftBottom.Style = UIStyle.Custom;
            uiPLeftBottom.StyleCustomMode = true;
            uiPLeftBottom.TabIndex = 2;
            uiPLeftBottom.TabStop = false;
            uiPLeftBottom.Text = null;
            uiPLeftBottom.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // cDevMac
            // 
            cDevMac.HeaderText = "MAC地址";
            cDevMac.Name = "cDevMac";
            cDevMac.ReadOnly = true;
            cDevMac.Resizable = DataGridViewTriState.False;
            cDevMac.SortMode = DataGridViewColumnSortMode.NotSortable;
            cDevMac.Width = 150;
            // 
            // cDevIP
            // 
            cDevIP.HeaderText = "设备IP";
            cDevIP.Name = "cDevIP";
            cDevIP.ReadOnly = true;
            cDevIP.Resizable = DataGridViewTriState.False;
            cDevIP.SortMode = DataGridViewColumnSortMode.NotSortable;
            cDevIP.Width = 130;
            // 
            // cDevName
            // 
            cDevName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cDevName.HeaderText = "设备名称";
            cDevName.Name = "cDevName";
            cDevName.ReadOnly = true;
            cDevName.Resizable = DataGridViewTriState.False;
            cDevName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // uiDgvDevInfo
            // 
            uiDgvDevInfo.AllowUserToAddRows = false;
            uiDgvDevInfo.AllowUserToDeleteRows = false;
            uiDgvDevInfo.AllowUserToResizeColumns = false;
            uiDgvDevInfo.AllowUserToResizeRows = false;
            uiDgvDevInfo.BackgroundColor = Color.White;
            uiDgvDevInfo.BorderStyle = BorderStyle.None;
            uiDgvDevInfo.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            uiDgvDevInfo.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("宋体", 12F);
            dataGridViewCellStyle1.ForeColor = Color.Gray;
            dataGridViewCellStyle1.SelectionBackColor = Color.White;
            dataGridViewCellStyle1.SelectionForeColor = Color.Gray;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            uiDgvDevInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            uiDgvDevInfo.ColumnHeadersHeight = 50;
            uiDgvDevInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            uiDgvDevInfo.Columns.AddRange(new DataGridViewColumn[] { cDevName, cDevIP, cDevMac });
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = Color.White;
            defaultCellStyle.Font = new Font("宋体", 12F);
            defaultCellStyle.ForeColor = Color.FromArgb(48, 48, 48);
            defaultCellStyle.SelectionBackColor = Color.FromArgb(80, 160, 255);
            defaultCellStyle.SelectionForeColor = Color.White;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            uiDgvDevInfo.DefaultCellStyle = defaultCellStyle;
            uiDgvDevInfo.Dock = DockStyle.Fill;
            uiDgvDevInfo.EnableHeadersVisualStyles = false;
            uiDgvDevInfo.Font = new Font("宋体", 12F);
            uiDgvDevInfo.GridColor = Color.FromArgb(63, 63, 70);
            uiDgvDevInfo.Location = new Point(0, 0);
            uiDgvDevInfo.MultiSelect = false;
            uiDgvDevInfo.Name = "uiDgvDevInfo";
            uiDgvDevInfo.ReadOnly = true;
            uiDgvDevInfo.RectColor = Color.FromArgb(63, 63, 70);
            uiDgvDevInfo.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            uiDgvDevInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            uiDgvDevInfo.RowHeadersVisible = false;
            uiDgvDevInfo.RowHeadersWidth = 40;
            uiDgvDevInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            uiDgvDevInfo.RowsDefaultCellStyle = dataGridViewCellStyle3;
            uiDgvDevInfo.RowTemplate.Height = 40;
            uiDgvDevInfo.ScrollBarBackColor = Color.FromArgb(63, 63, 70);
            uiDgvDevInfo.ScrollBarRectColor = Color.FromArgb(56, 56, 56);
            uiDgvDevInfo.SelectedIndex = -1;
            uiDgvDevInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            uiDgvDevInfo.Size = new Size(390, 499);
            uiDgvDevInfo.StripeOddColor = Color.Empty;
            uiDgvDevInfo.Style = UIStyle.Custom;
            uiDgvDevInfo.StyleCustomMode = true;
            uiDgvDevInfo.TabIndex = 1;
            uiDgvDevInfo.TabStop = false;
            uiDgvDevInfo.CellClick += uiDgvDevInfo_CellClick;
            // 
            // uiPLeftMain
            // 
            uiPLeftMain.Controls.Add(uiDgvDevInfo);
            uiPLeftMain.Dock = DockStyle.Fill;
            uiPLeftMain.FillColor = Color.Transparent;
            uiPLeftMain.FillColor2 = Color.Transparent;
            uiPLeftMain.FillDisableColor = Color.Transparent;
            uiPLeftMain.Font = new Font("微软雅黑", 12F);
            uiPLeftMain.Location = new Point(0, 59);
            uiPLeftMain.Margin = new Padding(4, 5, 4, 5);
            uiPLeftMain.MinimumSize = new Size(1, 1);
            uiPLeftMain.Name = "uiPLeftMain";
            uiPLeftMain.RadiusSides = UICornerRadiusSides.None;
            uiPLeftMain.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPLeftMain.Size = new Size(390, 499);
            uiPLeftMain.Style = UIStyle.Custom;
            uiPLeftMain.StyleCustomMode = true;
            uiPLeftMain.TabIndex = 3;
            uiPLeftMain.TabStop = false;
            uiPLeftMain.Text = null;
            uiPLeftMain.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel1
            // 
            uiPanel1.Dock = DockStyle.Left;
            uiPanel1.FillColor = Color.Transparent;
            uiPanel1.FillColor2 = Color.Transparent;
            uiPanel1.FillDisableColor = Color.Transparent;
            uiPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel1.Location = new Point(390, 0);
            uiPanel1.Margin = new Padding(4, 5, 4, 5);
            uiPanel1.MinimumSize = new Size(1, 1);
            uiPanel1.Name = "uiPanel1";
            uiPanel1.RadiusSides = UICornerRadiusSides.None;
            uiPanel1.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel1.Size = new Size(10, 605);
            uiPanel1.Style = UIStyle.Custom;
            uiPanel1.StyleCustomMode = true;
            uiPanel1.TabIndex = 1;
            uiPanel1.TabStop = false;
            uiPanel1.Text = null;
            uiPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPLeft
            // 
            uiPLeft.Controls.Add(uiPLeftMain);
            uiPLeft.Controls.Add(uiPLeftBottom);
            uiPLeft.Controls.Add(uiPLeftTitle);
            uiPLeft.Dock = DockStyle.Left;
            uiPLeft.FillColor = Color.White;
            uiPLeft.FillColor2 = Color.White;
            uiPLeft.FillDisableColor = Color.White;
            uiPLeft.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPLeft.Location = new Point(0, 0);
            uiPLeft.Margin = new Padding(4, 5, 4, 5);
            uiPLeft.MinimumSize = new Size(1, 1);
            uiPLeft.Name = "uiPLeft";
            uiPLeft.RadiusSides = UICornerRadiusSides.None;
            uiPLeft.RectColor = Color.FromArgb(110, 190, 40);
            uiPLeft.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPLeft.Size = new Size(390, 605);
            uiPLeft.Style = UIStyle.Custom;
            uiPLeft.StyleCustomMode = true;
            uiPLeft.TabIndex = 0;
            uiPLeft.Text = null;
            uiPLeft.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiSymbolLabel2
            // 
            uiSymbolLabel2.Font = new Font("微软雅黑", 15.75F);
            uiSymbolLabel2.Location = new Point(-7, 11);
            uiSymbolLabel2.MinimumSize = new Size(1, 1);
            uiSymbolLabel2.Name = "uiSymbolLabel2";
            uiSymbolLabel2.Size = new Size(145, 35);
            uiSymbolLabel2.Style = UIStyle.Custom;
            uiSymbolLabel2.StyleCustomMode = true;
            uiSymbolLabel2.Symbol = 361544;
            uiSymbolLabel2.SymbolColor = Color.FromArgb(80, 160, 255);
            uiSymbolLabel2.SymbolOffset = new Point(-2, -5);
            uiSymbolLabel2.SymbolRotate = 90;
            uiSymbolLabel2.SymbolSize = 40;
            uiSymbolLabel2.TabIndex = 0;
            uiSymbolLabel2.TabStop = false;
            uiSymbolLabel2.Text = "监控地址";
            // 
            // uiLoading
            // 
            uiLoading.Active = true;
            uiLoading.BackColor = Color.Transparent;
            uiLoading.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiLoading.Location = new Point(105, 14);
            uiLoading.MinimumSize = new Size(1, 1);
            uiLoading.Name = "uiLoading";
            uiLoading.Size = new Size(30, 30);
            uiLoading.Style = UIStyle.Custom;
            uiLoading.StyleCustomMode = true;
            uiLoading.TabIndex = 9;
            uiLoading.TabStop = false;
            uiLoading.Tag = "";
            uiLoading.Visible = false;
            // 
            // uiBtnOperate
            // 
            uiBtnOperate.Cursor = Cursors.Hand;
            uiBtnOperate.Font = new Font("微软雅黑", 12F);
            uiBtnOperate.Location = new Point(139, 11);
            uiBtnOperate.MinimumSize = new Size(1, 1);
            uiBtnOperate.Name = "uiBtnOperate";
            uiBtnOperate.Size = new Size(100, 35);
            uiBtnOperate.Style = UIStyle.Custom;
            uiBtnOperate.StyleCustomMode = true;
            uiBtnOperate.TabIndex = 0;
            uiBtnOperate.TabStop = false;
            uiBtnOperate.Text = "修改";
            uiBtnOperate.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiBtnOperate.Click += uiBtnOperate_Click;
            // 
            // uiPSave
            // 
            uiPSave.Controls.Add(uiLoading);
            uiPSave.Controls.Add(uiBtnOperate);
            uiPSave.Dock = DockStyle.Right;
            uiPSave.FillColor = Color.Transparent;
            uiPSave.FillColor2 = Color.Transparent;
            uiPSave.FillDisableColor = Color.Transparent;
            uiPSave.Font = new Font("微软雅黑", 12F);
            uiPSave.Location = new Point(694, 0);
            uiPSave.Margin = new Padding(4, 5, 4, 5);
            uiPSave.MinimumSize = new Size(1, 1);
            uiPSave.Name = "uiPSave";
            uiPSave.RadiusSides = UICornerRadiusSides.None;
            uiPSave.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPSave.Size = new Size(242, 59);
            uiPSave.Style = UIStyle.Custom;
            uiPSave.StyleCustomMode = true;
            uiPSave.TabIndex = 2;
            uiPSave.TabStop = false;
            uiPSave.Text = null;
            uiPSave.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel3
            // 
            uiPanel3.Controls.Add(uiPSave);
            uiPanel3.Controls.Add(uiSymbolLabel2);
            uiPanel3.Dock = DockStyle.Top;
            uiPanel3.FillColor = Color.Transparent;
            uiPanel3.FillColor2 = Color.Transparent;
            uiPanel3.FillDisableColor = Color.Transparent;
            uiPanel3.Font = new Font("微软雅黑", 18F);
            uiPanel3.Location = new Point(0, 0);
            uiPanel3.Margin = new Padding(4, 5, 4, 5);
            uiPanel3.MinimumSize = new Size(1, 1);
            uiPanel3.Name = "uiPanel3";
            uiPanel3.RadiusSides = UICornerRadiusSides.None;
            uiPanel3.RectColor = Color.DarkGray;
            uiPanel3.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiPanel3.Size = new Size(936, 59);
            uiPanel3.Style = UIStyle.Custom;
            uiPanel3.StyleCustomMode = true;
            uiPanel3.TabIndex = 2;
            uiPanel3.TabStop = false;
            uiPanel3.Text = null;
            uiPanel3.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uilblId015
            // 
            uilblId015.AutoSize = true;
            uilblId015.Font = new Font("微软雅黑", 12F);
            uilblId015.ImeMode = ImeMode.NoControl;
            uilblId015.Location = new Point(9, 5);
            uilblId015.Name = "uilblId015";
            uilblId015.Size = new Size(28, 21);
            uilblId015.Style = UIStyle.Custom;
            uilblId015.StyleCustomMode = true;
            uilblId015.TabIndex = 3;
            uilblId015.Text = "15";
            uilblId015.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uilblId10
            // 
            uilblId10.AutoSize = true;
            uilblId10.Font = new Font("微软雅黑", 12F);
            uilblId10.ImeMode = ImeMode.NoControl;
            uilblId10.Location = new Point(9, 5);
            uilblId10.Name = "uilblId10";
            uilblId10.Size = new Size(28, 21);
            uilblId10.Style = UIStyle.Custom;
            uilblId10.StyleCustomMode = true;
            uilblId10.TabIndex = 3;
            uilblId10.Text = "10";
            uilblId10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiState10
            // 
            uiState10.Dock = DockStyle.Fill;
            uiState10.Font = new Font("微软雅黑", 12F);
            uiState10.Location = new Point(0, 0);
            uiState10.MinimumSize = new Size(1, 1);
            uiState10.Name = "uiState10";
            uiState10.Size = new Size(107, 36);
            uiState10.Style = UIStyle.Custom;
            uiState10.StyleCustomMode = true;
            uiState10.Symbol = 358555;
            uiState10.SymbolColor = Color.LimeGreen;
            uiState10.TabIndex = 5;
            uiState10.TabStop = false;
            uiState10.Text = "初始化中";
            uiState10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiPanel51
            // 
            uiPanel51.BackColor = Color.Transparent;
            uiPanel51.Controls.Add(uiState10);
            uiPanel51.Dock = DockStyle.Right;
            uiPanel51.FillColor = Color.Transparent;
            uiPanel51.FillColor2 = Color.Transparent;
            uiPanel51.FillDisableColor = Color.Transparent;
            uiPanel51.Font = new Font("微软雅黑", 12F);
            uiPanel51.Location = new Point(329, 0);
            uiPanel51.Margin = new Padding(4, 5, 4, 5);
            uiPanel51.MinimumSize = new Size(1, 1);
            uiPanel51.Name = "uiPanel51";
            uiPanel51.RadiusSides = UICornerRadiusSides.None;
            uiPanel51.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel51.Size = new Size(107, 36);
            uiPanel51.Style = UIStyle.Custom;
            uiPanel51.StyleCustomMode = true;
            uiPanel51.TabIndex = 7;
            uiPanel51.TabStop = false;
            uiPanel51.Text = null;
            uiPanel51.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiP10
            // 
            uiP10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP10.BackColor = Color.Transparent;
            uiP10.Controls.Add(uiPanel51);
            uiP10.Controls.Add(uitxtIP10);
            uiP10.Controls.Add(uilblId10);
            uiP10.Enabled = false;
            uiP10.FillColor = Color.Transparent;
            uiP10.FillColor2 = Color.Transparent;
            uiP10.FillDisableColor = Color.Transparent;
            uiP10.Font = new Font("微软雅黑", 12F);
            uiP10.Location = new Point(16, 198);
            uiP10.Margin = new Padding(4, 5, 4, 5);
            uiP10.MinimumSize = new Size(1, 1);
            uiP10.Name = "uiP10";
            uiP10.RadiusSides = UICornerRadiusSides.None;
            uiP10.RectColor = Color.DarkGray;
            uiP10.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP10.Size = new Size(436, 36);
            uiP10.Style = UIStyle.Custom;
            uiP10.StyleCustomMode = true;
            uiP10.TabIndex = 10;
            uiP10.TabStop = false;
            uiP10.Text = null;
            uiP10.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uitxtIP10
            // 
            uitxtIP10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP10.Cursor = Cursors.IBeam;
            uitxtIP10.EnterAsTab = true;
            uitxtIP10.Font = new Font("微软雅黑", 12F);
            uitxtIP10.Location = new Point(62, 1);
            uitxtIP10.Margin = new Padding(4, 5, 4, 5);
            uitxtIP10.MinimumSize = new Size(1, 16);
            uitxtIP10.Name = "uitxtIP10";
            uitxtIP10.Padding = new Padding(5);
            uitxtIP10.ShowText = false;
            uitxtIP10.Size = new Size(259, 30);
            uitxtIP10.Style = UIStyle.Custom;
            uitxtIP10.StyleCustomMode = true;
            uitxtIP10.TabIndex = 110;
            uitxtIP10.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP10.Watermark = "";
            // 
            // uitxtIP16
            // 
            uitxtIP16.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP16.Cursor = Cursors.IBeam;
            uitxtIP16.EnterAsTab = true;
            uitxtIP16.Font = new Font("微软雅黑", 12F);
            uitxtIP16.Location = new Point(62, 1);
            uitxtIP16.Margin = new Padding(4, 5, 4, 5);
            uitxtIP16.MinimumSize = new Size(1, 16);
            uitxtIP16.Name = "uitxtIP16";
            uitxtIP16.Padding = new Padding(5);
            uitxtIP16.ShowText = false;
            uitxtIP16.Size = new Size(259, 30);
            uitxtIP16.Style = UIStyle.Custom;
            uitxtIP16.StyleCustomMode = true;
            uitxtIP16.TabIndex = 116;
            uitxtIP16.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP16.Watermark = "";
            // 
            // uilblId16
            // 
            uilblId16.AutoSize = true;
            uilblId16.Font = new Font("微软雅黑", 12F);
            uilblId16.ImeMode = ImeMode.NoControl;
            uilblId16.Location = new Point(9, 5);
            uilblId16.Name = "uilblId16";
            uilblId16.Size = new Size(28, 21);
            uilblId16.Style = UIStyle.Custom;
            uilblId16.StyleCustomMode = true;
            uilblId16.TabIndex = 3;
            uilblId16.Text = "16";
            uilblId16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiState16
            // 
            uiState16.Dock = DockStyle.Fill;
            uiState16.Font = new Font("微软雅黑", 12F);
            uiState16.Location = new Point(0, 0);
            uiState16.MinimumSize = new Size(1, 1);
            uiState16.Name = "uiState16";
            uiState16.Size = new Size(107, 36);
            uiState16.Style = UIStyle.Custom;
            uiState16.StyleCustomMode = true;
            uiState16.Symbol = 358555;
            uiState16.SymbolColor = Color.LimeGreen;
            uiState16.TabIndex = 5;
            uiState16.TabStop = false;
            uiState16.Text = "初始化中";
            uiState16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiPanel54
            // 
            uiPanel54.BackColor = Color.Transparent;
            uiPanel54.Controls.Add(uiState16);
            uiPanel54.Dock = DockStyle.Right;
            uiPanel54.FillColor = Color.Transparent;
            uiPanel54.FillColor2 = Color.Transparent;
            uiPanel54.FillDisableColor = Color.Transparent;
            uiPanel54.Font = new Font("微软雅黑", 12F);
            uiPanel54.Location = new Point(329, 0);
            uiPanel54.Margin = new Padding(4, 5, 4, 5);
            uiPanel54.MinimumSize = new Size(1, 1);
            uiPanel54.Name = "uiPanel54";
            uiPanel54.RadiusSides = UICornerRadiusSides.None;
            uiPanel54.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel54.Size = new Size(107, 36);
            uiPanel54.Style = UIStyle.Custom;
            uiPanel54.StyleCustomMode = true;
            uiPanel54.TabIndex = 7;
            uiPanel54.TabStop = false;
            uiPanel54.Text = null;
            uiPanel54.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiP16
            // 
            uiP16.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP16.BackColor = Color.Transparent;
            uiP16.Controls.Add(uiPanel54);
            uiP16.Controls.Add(uitxtIP16);
            uiP16.Controls.Add(uilblId16);
            uiP16.Enabled = false;
            uiP16.FillColor = Color.Transparent;
            uiP16.FillColor2 = Color.Transparent;
            uiP16.FillDisableColor = Color.Transparent;
            uiP16.Font = new Font("微软雅黑", 12F);
            uiP16.Location = new Point(16, 315);
            uiP16.Margin = new Padding(4, 5, 4, 5);
            uiP16.MinimumSize = new Size(1, 1);
            uiP16.Name = "uiP16";
            uiP16.RadiusSides = UICornerRadiusSides.None;
            uiP16.RectColor = Color.DarkGray;
            uiP16.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP16.Size = new Size(436, 36);
            uiP16.Style = UIStyle.Custom;
            uiP16.StyleCustomMode = true;
            uiP16.TabIndex = 9;
            uiP16.TabStop = false;
            uiP16.Text = null;
            uiP16.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uitxtIP06
            // 
            uitxtIP06.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP06.Cursor = Cursors.IBeam;
            uitxtIP06.EnterAsTab = true;
            uitxtIP06.Font = new Font("微软雅黑", 12F);
            uitxtIP06.Location = new Point(62, 1);
            uitxtIP06.Margin = new Padding(4, 5, 4, 5);
            uitxtIP06.MinimumSize = new Size(1, 16);
            uitxtIP06.Name = "uitxtIP06";
            uitxtIP06.Padding = new Padding(5);
            uitxtIP06.ShowText = false;
            uitxtIP06.Size = new Size(259, 30);
            uitxtIP06.Style = UIStyle.Custom;
            uitxtIP06.StyleCustomMode = true;
            uitxtIP06.TabIndex = 106;
            uitxtIP06.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP06.Watermark = "";
            // 
            // uilblId06
            // 
            uilblId06.AutoSize = true;
            uilblId06.Font = new Font("微软雅黑", 12F);
            uilblId06.ImeMode = ImeMode.NoControl;
            uilblId06.Location = new Point(9, 5);
            uilblId06.Name = "uilblId06";
            uilblId06.Size = new Size(28, 21);
            uilblId06.Style = UIStyle.Custom;
            uilblId06.StyleCustomMode = true;
            uilblId06.TabIndex = 3;
            uilblId06.Text = "06";
            uilblId06.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiState06
            // 
            uiState06.Dock = DockStyle.Fill;
            uiState06.Font = new Font("微软雅黑", 12F);
            uiState06.Location = new Point(0, 0);
            uiState06.MinimumSize = new Size(1, 1);
            uiState06.Name = "uiState06";
            uiState06.Size = new Size(107, 36);
            uiState06.Style = UIStyle.Custom;
            uiState06.StyleCustomMode = true;
            uiState06.Symbol = 559540;
            uiState06.SymbolColor = Color.LimeGreen;
            uiState06.TabIndex = 5;
            uiState06.TabStop = false;
            uiState06.Text = "网络在线";
            uiState06.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiPanel49
            // 
            uiPanel49.BackColor = Color.Transparent;
            uiPanel49.Controls.Add(uiState06);
            uiPanel49.Dock = DockStyle.Right;
            uiPanel49.FillColor = Color.Transparent;
            uiPanel49.FillColor2 = Color.Transparent;
            uiPanel49.FillDisableColor = Color.Transparent;
            uiPanel49.Font = new Font("微软雅黑", 12F);
            uiPanel49.Location = new Point(329, 0);
            uiPanel49.Margin = new Padding(4, 5, 4, 5);
            uiPanel49.MinimumSize = new Size(1, 1);
            uiPanel49.Name = "uiPanel49";
            uiPanel49.RadiusSides = UICornerRadiusSides.None;
            uiPanel49.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel49.Size = new Size(107, 36);
            uiPanel49.Style = UIStyle.Custom;
            uiPanel49.StyleCustomMode = true;
            uiPanel49.TabIndex = 7;
            uiPanel49.TabStop = false;
            uiPanel49.Text = null;
            uiPanel49.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiP06
            // 
            uiP06.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP06.BackColor = Color.Transparent;
            uiP06.Controls.Add(uiPanel49);
            uiP06.Controls.Add(uitxtIP06);
            uiP06.Controls.Add(uilblId06);
            uiP06.Enabled = false;
            uiP06.FillColor = Color.Transparent;
            uiP06.FillColor2 = Color.Transparent;
            uiP06.FillDisableColor = Color.Transparent;
            uiP06.Font = new Font("微软雅黑", 12F);
            uiP06.Location = new Point(16, 120);
            uiP06.Margin = new Padding(4, 5, 4, 5);
            uiP06.MinimumSize = new Size(1, 1);
            uiP06.Name = "uiP06";
            uiP06.RadiusSides = UICornerRadiusSides.None;
            uiP06.RectColor = Color.DarkGray;
            uiP06.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP06.Size = new Size(436, 36);
            uiP06.Style = UIStyle.Custom;
            uiP06.StyleCustomMode = true;
            uiP06.TabIndex = 8;
            uiP06.TabStop = false;
            uiP06.Text = null;
            uiP06.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel52
            // 
            uiPanel52.BackColor = Color.Transparent;
            uiPanel52.Controls.Add(uiState12);
            uiPanel52.Dock = DockStyle.Right;
            uiPanel52.FillColor = Color.Transparent;
            uiPanel52.FillColor2 = Color.Transparent;
            uiPanel52.FillDisableColor = Color.Transparent;
            uiPanel52.Font = new Font("微软雅黑", 12F);
            uiPanel52.Location = new Point(329, 0);
            uiPanel52.Margin = new Padding(4, 5, 4, 5);
            uiPanel52.MinimumSize = new Size(1, 1);
            uiPanel52.Name = "uiPanel52";
            uiPanel52.RadiusSides = UICornerRadiusSides.None;
            uiPanel52.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel52.Size = new Size(107, 36);
            uiPanel52.Style = UIStyle.Custom;
            uiPanel52.StyleCustomMode = true;
            uiPanel52.TabIndex = 7;
            uiPanel52.TabStop = false;
            uiPanel52.Text = null;
            uiPanel52.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiState12
            // 
            uiState12.Dock = DockStyle.Fill;
            uiState12.Font = new Font("微软雅黑", 12F);
            uiState12.Location = new Point(0, 0);
            uiState12.MinimumSize = new Size(1, 1);
            uiState12.Name = "uiState12";
            uiState12.Size = new Size(107, 36);
            uiState12.Style = UIStyle.Custom;
            uiState12.StyleCustomMode = true;
            uiState12.Symbol = 358555;
            uiState12.SymbolColor = Color.LimeGreen;
            uiState12.TabIndex = 5;
            uiState12.TabStop = false;
            uiState12.Text = "初始化中";
            uiState12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uitxtIP12
            // 
            uitxtIP12.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP12.Cursor = Cursors.IBeam;
            uitxtIP12.EnterAsTab = true;
            uitxtIP12.Font = new Font("微软雅黑", 12F);
            uitxtIP12.Location = new Point(62, 1);
            uitxtIP12.Margin = new Padding(4, 5, 4, 5);
            uitxtIP12.MinimumSize = new Size(1, 16);
            uitxtIP12.Name = "uitxtIP12";
            uitxtIP12.Padding = new Padding(5);
            uitxtIP12.ShowText = false;
            uitxtIP12.Size = new Size(259, 30);
            uitxtIP12.Style = UIStyle.Custom;
            uitxtIP12.StyleCustomMode = true;
            uitxtIP12.TabIndex = 112;
            uitxtIP12.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP12.Watermark = "";
            // 
            // uilblId12
            // 
            uilblId12.AutoSize = true;
            uilblId12.Font = new Font("微软雅黑", 12F);
            uilblId12.ImeMode = ImeMode.NoControl;
            uilblId12.Location = new Point(9, 5);
            uilblId12.Name = "uilblId12";
            uilblId12.Size = new Size(28, 21);
            uilblId12.Style = UIStyle.Custom;
            uilblId12.StyleCustomMode = true;
            uilblId12.TabIndex = 3;
            uilblId12.Text = "12";
            uilblId12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiP12
            // 
            uiP12.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP12.BackColor = Color.Transparent;
            uiP12.Controls.Add(uiPanel52);
            uiP12.Controls.Add(uitxtIP12);
            uiP12.Controls.Add(uilblId12);
            uiP12.Enabled = false;
            uiP12.FillColor = Color.Transparent;
            uiP12.FillColor2 = Color.Transparent;
            uiP12.FillDisableColor = Color.Transparent;
            uiP12.Font = new Font("微软雅黑", 12F);
            uiP12.Location = new Point(16, 237);
            uiP12.Margin = new Padding(4, 5, 4, 5);
            uiP12.MinimumSize = new Size(1, 1);
            uiP12.Name = "uiP12";
            uiP12.RadiusSides = UICornerRadiusSides.None;
            uiP12.RectColor = Color.DarkGray;
            uiP12.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP12.Size = new Size(436, 36);
            uiP12.Style = UIStyle.Custom;
            uiP12.StyleCustomMode = true;
            uiP12.TabIndex = 7;
            uiP12.TabStop = false;
            uiP12.Text = null;
            uiP12.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uitxtIP02
            // 
            uitxtIP02.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP02.Cursor = Cursors.IBeam;
            uitxtIP02.EnterAsTab = true;
            uitxtIP02.Font = new Font("微软雅黑", 12F);
            uitxtIP02.Location = new Point(62, 1);
            uitxtIP02.Margin = new Padding(4, 5, 4, 5);
            uitxtIP02.MinimumSize = new Size(1, 16);
            uitxtIP02.Name = "uitxtIP02";
            uitxtIP02.Padding = new Padding(5);
            uitxtIP02.ShowText = false;
            uitxtIP02.Size = new Size(259, 30);
            uitxtIP02.Style = UIStyle.Custom;
            uitxtIP02.StyleCustomMode = true;
            uitxtIP02.TabIndex = 102;
            uitxtIP02.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP02.Watermark = "";
            // 
            // uilblId02
            // 
            uilblId02.AutoSize = true;
            uilblId02.Font = new Font("微软雅黑", 12F);
            uilblId02.ImeMode = ImeMode.NoControl;
            uilblId02.Location = new Point(9, 5);
            uilblId02.Name = "uilblId02";
            uilblId02.Size = new Size(28, 21);
            uilblId02.Style = UIStyle.Custom;
            uilblId02.StyleCustomMode = true;
            uilblId02.TabIndex = 3;
            uilblId02.Text = "02";
            uilblId02.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiState02
            // 
            uiState02.Dock = DockStyle.Fill;
            uiState02.Font = new Font("微软雅黑", 12F);
            uiState02.Location = new Point(0, 0);
            uiState02.MinimumSize = new Size(1, 1);
            uiState02.Name = "uiState02";
            uiState02.Size = new Size(107, 36);
            uiState02.Style = UIStyle.Custom;
            uiState02.StyleCustomMode = true;
            uiState02.Symbol = 363382;
            uiState02.SymbolColor = Color.Gray;
            uiState02.TabIndex = 5;
            uiState02.TabStop = false;
            uiState02.Text = "网线断开";
            uiState02.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiPanel47
            // 
            uiPanel47.BackColor = Color.Transparent;
            uiPanel47.Controls.Add(uiState02);
            uiPanel47.Dock = DockStyle.Right;
            uiPanel47.FillColor = Color.Transparent;
            uiPanel47.FillColor2 = Color.Transparent;
            uiPanel47.FillDisableColor = Color.Transparent;
            uiPanel47.Font = new Font("微软雅黑", 12F);
            uiPanel47.Location = new Point(329, 0);
            uiPanel47.Margin = new Padding(4, 5, 4, 5);
            uiPanel47.MinimumSize = new Size(1, 1);
            uiPanel47.Name = "uiPanel47";
            uiPanel47.RadiusSides = UICornerRadiusSides.None;
            uiPanel47.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel47.Size = new Size(107, 36);
            uiPanel47.Style = UIStyle.Custom;
            uiPanel47.StyleCustomMode = true;
            uiPanel47.TabIndex = 7;
            uiPanel47.TabStop = false;
            uiPanel47.Text = null;
            uiPanel47.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiP02
            // 
            uiP02.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP02.BackColor = Color.Transparent;
            uiP02.Controls.Add(uiPanel47);
            uiP02.Controls.Add(uitxtIP02);
            uiP02.Controls.Add(uilblId02);
            uiP02.Enabled = false;
            uiP02.FillColor = Color.Transparent;
            uiP02.FillColor2 = Color.Transparent;
            uiP02.FillDisableColor = Color.Transparent;
            uiP02.Font = new Font("微软雅黑", 12F);
            uiP02.Location = new Point(16, 42);
            uiP02.Margin = new Padding(4, 5, 4, 5);
            uiP02.MinimumSize = new Size(1, 1);
            uiP02.Name = "uiP02";
            uiP02.RadiusSides = UICornerRadiusSides.None;
            uiP02.RectColor = Color.DarkGray;
            uiP02.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP02.Size = new Size(436, 36);
            uiP02.Style = UIStyle.Custom;
            uiP02.StyleCustomMode = true;
            uiP02.TabIndex = 5;
            uiP02.TabStop = false;
            uiP02.Text = null;
            uiP02.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPipRight
            // 
            uiPipRight.Controls.Add(uiP02);
            uiPipRight.Controls.Add(uiP12);
            uiPipRight.Controls.Add(uiP06);
            uiPipRight.Controls.Add(uiP16);
            uiPipRight.Controls.Add(uiP10);
            uiPipRight.Controls.Add(uiP04);
            uiPipRight.Controls.Add(uiP08);
            uiPipRight.Controls.Add(uiP14);
            uiPipRight.Controls.Add(uiPanel19);
            uiPipRight.FillColor = Color.Transparent;
            uiPipRight.FillColor2 = Color.Transparent;
            uiPipRight.FillDisableColor = Color.Transparent;
            uiPipRight.Font = new Font("微软雅黑", 12F);
            uiPipRight.Location = new Point(468, 0);
            uiPipRight.Margin = new Padding(4, 5, 4, 5);
            uiPipRight.MinimumSize = new Size(1, 1);
            uiPipRight.Name = "uiPipRight";
            uiPipRight.RadiusSides = UICornerRadiusSides.None;
            uiPipRight.RectColor = Color.DarkGray;
            uiPipRight.RectSides = ToolStripStatusLabelBorderSides.Left;
            uiPipRight.Size = new Size(468, 364);
            uiPipRight.Style = UIStyle.Custom;
            uiPipRight.StyleCustomMode = true;
            uiPipRight.TabIndex = 1;
            uiPipRight.TabStop = false;
            uiPipRight.Text = null;
            uiPipRight.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiP04
            // 
            uiP04.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP04.BackColor = Color.Transparent;
            uiP04.Controls.Add(uiPanel48);
            uiP04.Controls.Add(uitxtIP04);
            uiP04.Controls.Add(uilblId04);
            uiP04.Enabled = false;
            uiP04.FillColor = Color.Transparent;
            uiP04.FillColor2 = Color.Transparent;
            uiP04.FillDisableColor = Color.Transparent;
            uiP04.Font = new Font("微软雅黑", 12F);
            uiP04.Location = new Point(16, 81);
            uiP04.Margin = new Padding(4, 5, 4, 5);
            uiP04.MinimumSize = new Size(1, 1);
            uiP04.Name = "uiP04";
            uiP04.RadiusSides = UICornerRadiusSides.None;
            uiP04.RectColor = Color.DarkGray;
            uiP04.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP04.Size = new Size(436, 36);
            uiP04.Style = UIStyle.Custom;
            uiP04.StyleCustomMode = true;
            uiP04.TabIndex = 11;
            uiP04.TabStop = false;
            uiP04.Text = null;
            uiP04.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel48
            // 
            uiPanel48.BackColor = Color.Transparent;
            uiPanel48.Controls.Add(uiState04);
            uiPanel48.Dock = DockStyle.Right;
            uiPanel48.FillColor = Color.Transparent;
            uiPanel48.FillColor2 = Color.Transparent;
            uiPanel48.FillDisableColor = Color.Transparent;
            uiPanel48.Font = new Font("微软雅黑", 12F);
            uiPanel48.Location = new Point(329, 0);
            uiPanel48.Margin = new Padding(4, 5, 4, 5);
            uiPanel48.MinimumSize = new Size(1, 1);
            uiPanel48.Name = "uiPanel48";
            uiPanel48.RadiusSides = UICornerRadiusSides.None;
            uiPanel48.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel48.Size = new Size(107, 36);
            uiPanel48.Style = UIStyle.Custom;
            uiPanel48.StyleCustomMode = true;
            uiPanel48.TabIndex = 7;
            uiPanel48.TabStop = false;
            uiPanel48.Text = null;
            uiPanel48.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiState04
            // 
            uiState04.Dock = DockStyle.Fill;
            uiState04.Font = new Font("微软雅黑", 12F);
            uiState04.Location = new Point(0, 0);
            uiState04.MinimumSize = new Size(1, 1);
            uiState04.Name = "uiState04";
            uiState04.Size = new Size(107, 36);
            uiState04.Style = UIStyle.Custom;
            uiState04.StyleCustomMode = true;
            uiState04.Symbol = 114;
            uiState04.SymbolColor = Color.DarkGoldenrod;
            uiState04.TabIndex = 5;
            uiState04.TabStop = false;
            uiState04.Text = "未设置地址";
            uiState04.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uitxtIP04
            // 
            uitxtIP04.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP04.Cursor = Cursors.IBeam;
            uitxtIP04.EnterAsTab = true;
            uitxtIP04.Font = new Font("微软雅黑", 12F);
            uitxtIP04.Location = new Point(62, 1);
            uitxtIP04.Margin = new Padding(4, 5, 4, 5);
            uitxtIP04.MinimumSize = new Size(1, 16);
            uitxtIP04.Name = "uitxtIP04";
            uitxtIP04.Padding = new Padding(5);
            uitxtIP04.ShowText = false;
            uitxtIP04.Size = new Size(259, 30);
            uitxtIP04.Style = UIStyle.Custom;
            uitxtIP04.StyleCustomMode = true;
            uitxtIP04.TabIndex = 104;
            uitxtIP04.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP04.Watermark = "";
            // 
            // uilblId04
            // 
            uilblId04.AutoSize = true;
            uilblId04.Font = new Font("微软雅黑", 12F);
            uilblId04.ImeMode = ImeMode.NoControl;
            uilblId04.Location = new Point(9, 5);
            uilblId04.Name = "uilblId04";
            uilblId04.Size = new Size(28, 21);
            uilblId04.Style = UIStyle.Custom;
            uilblId04.StyleCustomMode = true;
            uilblId04.TabIndex = 3;
            uilblId04.Text = "04";
            uilblId04.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiP08
            // 
            uiP08.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP08.BackColor = Color.Transparent;
            uiP08.Controls.Add(uiPanel50);
            uiP08.Controls.Add(uitxtIP08);
            uiP08.Controls.Add(uilblId08);
            uiP08.Enabled = false;
            uiP08.FillColor = Color.Transparent;
            uiP08.FillColor2 = Color.Transparent;
            uiP08.FillDisableColor = Color.Transparent;
            uiP08.Font = new Font("微软雅黑", 12F);
            uiP08.Location = new Point(16, 159);
            uiP08.Margin = new Padding(4, 5, 4, 5);
            uiP08.MinimumSize = new Size(1, 1);
            uiP08.Name = "uiP08";
            uiP08.RadiusSides = UICornerRadiusSides.None;
            uiP08.RectColor = Color.DarkGray;
            uiP08.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP08.Size = new Size(436, 36);
            uiP08.Style = UIStyle.Custom;
            uiP08.StyleCustomMode = true;
            uiP08.TabIndex = 12;
            uiP08.TabStop = false;
            uiP08.Text = null;
            uiP08.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel50
            // 
            uiPanel50.BackColor = Color.Transparent;
            uiPanel50.Controls.Add(uiState08);
            uiPanel50.Dock = DockStyle.Right;
            uiPanel50.FillColor = Color.Transparent;
            uiPanel50.FillColor2 = Color.Transparent;
            uiPanel50.FillDisableColor = Color.Transparent;
            uiPanel50.Font = new Font("微软雅黑", 12F);
            uiPanel50.Location = new Point(329, 0);
            uiPanel50.Margin = new Padding(4, 5, 4, 5);
            uiPanel50.MinimumSize = new Size(1, 1);
            uiPanel50.Name = "uiPanel50";
            uiPanel50.RadiusSides = UICornerRadiusSides.None;
            uiPanel50.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel50.Size = new Size(107, 36);
            uiPanel50.Style = UIStyle.Custom;
            uiPanel50.StyleCustomMode = true;
            uiPanel50.TabIndex = 7;
            uiPanel50.TabStop = false;
            uiPanel50.Text = null;
            uiPanel50.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiState08
            // 
            uiState08.Dock = DockStyle.Fill;
            uiState08.Font = new Font("微软雅黑", 12F);
            uiState08.Location = new Point(0, 0);
            uiState08.MinimumSize = new Size(1, 1);
            uiState08.Name = "uiState08";
            uiState08.Size = new Size(107, 36);
            uiState08.Style = UIStyle.Custom;
            uiState08.StyleCustomMode = true;
            uiState08.Symbol = 358555;
            uiState08.SymbolColor = Color.LimeGreen;
            uiState08.TabIndex = 5;
            uiState08.TabStop = false;
            uiState08.Text = "初始化中";
            uiState08.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uitxtIP08
            // 
            uitxtIP08.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP08.Cursor = Cursors.IBeam;
            uitxtIP08.EnterAsTab = true;
            uitxtIP08.Font = new Font("微软雅黑", 12F);
            uitxtIP08.Location = new Point(62, 1);
            uitxtIP08.Margin = new Padding(4, 5, 4, 5);
            uitxtIP08.MinimumSize = new Size(1, 16);
            uitxtIP08.Name = "uitxtIP08";
            uitxtIP08.Padding = new Padding(5);
            uitxtIP08.ShowText = false;
            uitxtIP08.Size = new Size(259, 30);
            uitxtIP08.Style = UIStyle.Custom;
            uitxtIP08.StyleCustomMode = true;
            uitxtIP08.TabIndex = 108;
            uitxtIP08.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP08.Watermark = "";
            // 
            // uilblId08
            // 
            uilblId08.AutoSize = true;
            uilblId08.Font = new Font("微软雅黑", 12F);
            uilblId08.ImeMode = ImeMode.NoControl;
            uilblId08.Location = new Point(9, 5);
            uilblId08.Name = "uilblId08";
            uilblId08.Size = new Size(28, 21);
            uilblId08.Style = UIStyle.Custom;
            uilblId08.StyleCustomMode = true;
            uilblId08.TabIndex = 3;
            uilblId08.Text = "08";
            uilblId08.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiP14
            // 
            uiP14.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP14.BackColor = Color.Transparent;
            uiP14.Controls.Add(uiPanel53);
            uiP14.Controls.Add(uitxtIP14);
            uiP14.Controls.Add(uilblId14);
            uiP14.Enabled = false;
            uiP14.FillColor = Color.Transparent;
            uiP14.FillColor2 = Color.Transparent;
            uiP14.FillDisableColor = Color.Transparent;
            uiP14.Font = new Font("微软雅黑", 12F);
            uiP14.Location = new Point(16, 276);
            uiP14.Margin = new Padding(4, 5, 4, 5);
            uiP14.MinimumSize = new Size(1, 1);
            uiP14.Name = "uiP14";
            uiP14.RadiusSides = UICornerRadiusSides.None;
            uiP14.RectColor = Color.DarkGray;
            uiP14.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP14.Size = new Size(436, 36);
            uiP14.Style = UIStyle.Custom;
            uiP14.StyleCustomMode = true;
            uiP14.TabIndex = 13;
            uiP14.TabStop = false;
            uiP14.Text = null;
            uiP14.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel53
            // 
            uiPanel53.BackColor = Color.Transparent;
            uiPanel53.Controls.Add(uiState14);
            uiPanel53.Dock = DockStyle.Right;
            uiPanel53.FillColor = Color.Transparent;
            uiPanel53.FillColor2 = Color.Transparent;
            uiPanel53.FillDisableColor = Color.Transparent;
            uiPanel53.Font = new Font("微软雅黑", 12F);
            uiPanel53.Location = new Point(329, 0);
            uiPanel53.Margin = new Padding(4, 5, 4, 5);
            uiPanel53.MinimumSize = new Size(1, 1);
            uiPanel53.Name = "uiPanel53";
            uiPanel53.RadiusSides = UICornerRadiusSides.None;
            uiPanel53.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel53.Size = new Size(107, 36);
            uiPanel53.Style = UIStyle.Custom;
            uiPanel53.StyleCustomMode = true;
            uiPanel53.TabIndex = 7;
            uiPanel53.TabStop = false;
            uiPanel53.Text = null;
            uiPanel53.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiState14
            // 
            uiState14.Dock = DockStyle.Fill;
            uiState14.Font = new Font("微软雅黑", 12F);
            uiState14.Location = new Point(0, 0);
            uiState14.MinimumSize = new Size(1, 1);
            uiState14.Name = "uiState14";
            uiState14.Size = new Size(107, 36);
            uiState14.Style = UIStyle.Custom;
            uiState14.StyleCustomMode = true;
            uiState14.Symbol = 358555;
            uiState14.SymbolColor = Color.LimeGreen;
            uiState14.TabIndex = 5;
            uiState14.TabStop = false;
            uiState14.Text = "初始化中";
            uiState14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uitxtIP14
            // 
            uitxtIP14.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP14.Cursor = Cursors.IBeam;
            uitxtIP14.EnterAsTab = true;
            uitxtIP14.Font = new Font("微软雅黑", 12F);
            uitxtIP14.Location = new Point(62, 1);
            uitxtIP14.Margin = new Padding(4, 5, 4, 5);
            uitxtIP14.MinimumSize = new Size(1, 16);
            uitxtIP14.Name = "uitxtIP14";
            uitxtIP14.Padding = new Padding(5);
            uitxtIP14.ShowText = false;
            uitxtIP14.Size = new Size(259, 30);
            uitxtIP14.Style = UIStyle.Custom;
            uitxtIP14.StyleCustomMode = true;
            uitxtIP14.TabIndex = 114;
            uitxtIP14.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP14.Watermark = "";
            // 
            // uilblId14
            // 
            uilblId14.AutoSize = true;
            uilblId14.Font = new Font("微软雅黑", 12F);
            uilblId14.ImeMode = ImeMode.NoControl;
            uilblId14.Location = new Point(9, 5);
            uilblId14.Name = "uilblId14";
            uilblId14.Size = new Size(28, 21);
            uilblId14.Style = UIStyle.Custom;
            uilblId14.StyleCustomMode = true;
            uilblId14.TabIndex = 3;
            uilblId14.Text = "14";
            uilblId14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiPanel19
            // 
            uiPanel19.Controls.Add(uiPanel20);
            uiPanel19.Controls.Add(uiLabel5);
            uiPanel19.Controls.Add(uiLabel6);
            uiPanel19.Dock = DockStyle.Top;
            uiPanel19.FillColor = Color.Transparent;
            uiPanel19.FillColor2 = Color.Transparent;
            uiPanel19.FillDisableColor = Color.Transparent;
            uiPanel19.Font = new Font("微软雅黑", 12F);
            uiPanel19.Location = new Point(0, 0);
            uiPanel19.Margin = new Padding(4, 5, 4, 5);
            uiPanel19.MinimumSize = new Size(1, 1);
            uiPanel19.Name = "uiPanel19";
            uiPanel19.RadiusSides = UICornerRadiusSides.None;
            uiPanel19.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel19.Size = new Size(468, 33);
            uiPanel19.Style = UIStyle.Custom;
            uiPanel19.StyleCustomMode = true;
            uiPanel19.TabIndex = 2;
            uiPanel19.Text = null;
            uiPanel19.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel20
            // 
            uiPanel20.Controls.Add(uiLabel4);
            uiPanel20.Dock = DockStyle.Right;
            uiPanel20.FillColor = Color.Transparent;
            uiPanel20.FillColor2 = Color.Transparent;
            uiPanel20.FillDisableColor = Color.Transparent;
            uiPanel20.Font = new Font("微软雅黑", 12F);
            uiPanel20.Location = new Point(344, 0);
            uiPanel20.Margin = new Padding(4, 5, 4, 5);
            uiPanel20.MinimumSize = new Size(1, 1);
            uiPanel20.Name = "uiPanel20";
            uiPanel20.RadiusSides = UICornerRadiusSides.None;
            uiPanel20.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel20.Size = new Size(124, 33);
            uiPanel20.Style = UIStyle.Custom;
            uiPanel20.StyleCustomMode = true;
            uiPanel20.TabIndex = 6;
            uiPanel20.Text = null;
            uiPanel20.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiLabel4
            // 
            uiLabel4.BackColor = Color.Transparent;
            uiLabel4.Font = new Font("微软雅黑", 12F);
            uiLabel4.ForeColor = Color.Gray;
            uiLabel4.ImeMode = ImeMode.NoControl;
            uiLabel4.Location = new Point(28, 10);
            uiLabel4.Name = "uiLabel4";
            uiLabel4.Size = new Size(53, 23);
            uiLabel4.Style = UIStyle.Custom;
            uiLabel4.StyleCustomMode = true;
            uiLabel4.TabIndex = 3;
            uiLabel4.Text = "状态";
            uiLabel4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel5
            // 
            uiLabel5.BackColor = Color.Transparent;
            uiLabel5.Font = new Font("微软雅黑", 12F);
            uiLabel5.ForeColor = Color.Gray;
            uiLabel5.ImeMode = ImeMode.NoControl;
            uiLabel5.Location = new Point(71, 10);
            uiLabel5.Name = "uiLabel5";
            uiLabel5.Size = new Size(100, 23);
            uiLabel5.Style = UIStyle.Custom;
            uiLabel5.StyleCustomMode = true;
            uiLabel5.TabIndex = 4;
            uiLabel5.Text = "IP/域名";
            uiLabel5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel6
            // 
            uiLabel6.BackColor = Color.Transparent;
            uiLabel6.Font = new Font("微软雅黑", 12F);
            uiLabel6.ForeColor = Color.Gray;
            uiLabel6.ImeMode = ImeMode.NoControl;
            uiLabel6.Location = new Point(17, 10);
            uiLabel6.Name = "uiLabel6";
            uiLabel6.Size = new Size(48, 23);
            uiLabel6.Style = UIStyle.Custom;
            uiLabel6.StyleCustomMode = true;
            uiLabel6.TabIndex = 5;
            uiLabel6.Text = "序号";
            uiLabel6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pMain
            // 
            pMain.AutoScroll = true;
            pMain.Controls.Add(uiPipRight);
            pMain.Controls.Add(uiPipLeft);
            pMain.Dock = DockStyle.Fill;
            pMain.Location = new Point(0, 59);
            pMain.Name = "pMain";
            pMain.Size = new Size(936, 364);
            pMain.TabIndex = 5;
            // 
            // uiPipLeft
            // 
            uiPipLeft.Controls.Add(uiP11);
            uiPipLeft.Controls.Add(uiP05);
            uiPipLeft.Controls.Add(uiP15);
            uiPipLeft.Controls.Add(uiP09);
            uiPipLeft.Controls.Add(uiP03);
            uiPipLeft.Controls.Add(uiP07);
            uiPipLeft.Controls.Add(uiP13);
            uiPipLeft.Controls.Add(uiP01);
            uiPipLeft.Controls.Add(uiPanel16);
            uiPipLeft.FillColor = Color.Transparent;
            uiPipLeft.FillColor2 = Color.Transparent;
            uiPipLeft.FillDisableColor = Color.Transparent;
            uiPipLeft.Font = new Font("微软雅黑", 12F);
            uiPipLeft.Location = new Point(0, 0);
            uiPipLeft.Margin = new Padding(4, 5, 4, 5);
            uiPipLeft.MinimumSize = new Size(1, 1);
            uiPipLeft.Name = "uiPipLeft";
            uiPipLeft.RadiusSides = UICornerRadiusSides.None;
            uiPipLeft.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPipLeft.Size = new Size(468, 364);
            uiPipLeft.Style = UIStyle.Custom;
            uiPipLeft.StyleCustomMode = true;
            uiPipLeft.TabIndex = 0;
            uiPipLeft.TabStop = false;
            uiPipLeft.Text = null;
            uiPipLeft.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiP11
            // 
            uiP11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP11.BackColor = Color.Transparent;
            uiP11.Controls.Add(uiPanel43);
            uiP11.Controls.Add(uitxtIP11);
            uiP11.Controls.Add(uilblId11);
            uiP11.Enabled = false;
            uiP11.FillColor = Color.Transparent;
            uiP11.FillColor2 = Color.Transparent;
            uiP11.FillDisableColor = Color.Transparent;
            uiP11.Font = new Font("微软雅黑", 12F);
            uiP11.Location = new Point(16, 237);
            uiP11.Margin = new Padding(4, 5, 4, 5);
            uiP11.MinimumSize = new Size(1, 1);
            uiP11.Name = "uiP11";
            uiP11.RadiusSides = UICornerRadiusSides.None;
            uiP11.RectColor = Color.DarkGray;
            uiP11.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP11.Size = new Size(436, 36);
            uiP11.Style = UIStyle.Custom;
            uiP11.StyleCustomMode = true;
            uiP11.TabIndex = 7;
            uiP11.TabStop = false;
            uiP11.Text = null;
            uiP11.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel43
            // 
            uiPanel43.BackColor = Color.Transparent;
            uiPanel43.Controls.Add(uiState11);
            uiPanel43.Dock = DockStyle.Right;
            uiPanel43.FillColor = Color.Transparent;
            uiPanel43.FillColor2 = Color.Transparent;
            uiPanel43.FillDisableColor = Color.Transparent;
            uiPanel43.Font = new Font("微软雅黑", 12F);
            uiPanel43.Location = new Point(329, 0);
            uiPanel43.Margin = new Padding(4, 5, 4, 5);
            uiPanel43.MinimumSize = new Size(1, 1);
            uiPanel43.Name = "uiPanel43";
            uiPanel43.RadiusSides = UICornerRadiusSides.None;
            uiPanel43.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel43.Size = new Size(107, 36);
            uiPanel43.Style = UIStyle.Custom;
            uiPanel43.StyleCustomMode = true;
            uiPanel43.TabIndex = 7;
            uiPanel43.TabStop = false;
            uiPanel43.Text = null;
            uiPanel43.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiState11
            // 
            uiState11.Dock = DockStyle.Fill;
            uiState11.Font = new Font("微软雅黑", 12F);
            uiState11.Location = new Point(0, 0);
            uiState11.MinimumSize = new Size(1, 1);
            uiState11.Name = "uiState11";
            uiState11.Size = new Size(107, 36);
            uiState11.Style = UIStyle.Custom;
            uiState11.StyleCustomMode = true;
            uiState11.Symbol = 358555;
            uiState11.SymbolColor = Color.LimeGreen;
            uiState11.TabIndex = 5;
            uiState11.TabStop = false;
            uiState11.Text = "初始化中";
            uiState11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uitxtIP11
            // 
            uitxtIP11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP11.Cursor = Cursors.IBeam;
            uitxtIP11.EnterAsTab = true;
            uitxtIP11.Font = new Font("微软雅黑", 12F);
            uitxtIP11.Location = new Point(62, 1);
            uitxtIP11.Margin = new Padding(4, 5, 4, 5);
            uitxtIP11.MinimumSize = new Size(1, 16);
            uitxtIP11.Name = "uitxtIP11";
            uitxtIP11.Padding = new Padding(5);
            uitxtIP11.ShowText = false;
            uitxtIP11.Size = new Size(259, 30);
            uitxtIP11.Style = UIStyle.Custom;
            uitxtIP11.StyleCustomMode = true;
            uitxtIP11.TabIndex = 111;
            uitxtIP11.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP11.Watermark = "";
            // 
            // uilblId11
            // 
            uilblId11.AutoSize = true;
            uilblId11.Font = new Font("微软雅黑", 12F);
            uilblId11.ImeMode = ImeMode.NoControl;
            uilblId11.Location = new Point(9, 5);
            uilblId11.Name = "uilblId11";
            uilblId11.Size = new Size(28, 21);
            uilblId11.Style = UIStyle.Custom;
            uilblId11.StyleCustomMode = true;
            uilblId11.TabIndex = 3;
            uilblId11.Text = "11";
            uilblId11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiP05
            // 
            uiP05.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP05.BackColor = Color.Transparent;
            uiP05.Controls.Add(uiPanel40);
            uiP05.Controls.Add(uitxtIP05);
            uiP05.Controls.Add(uilblId05);
            uiP05.Enabled = false;
            uiP05.FillColor = Color.Transparent;
            uiP05.FillColor2 = Color.Transparent;
            uiP05.FillDisableColor = Color.Transparent;
            uiP05.Font = new Font("微软雅黑", 12F);
            uiP05.Location = new Point(16, 120);
            uiP05.Margin = new Padding(4, 5, 4, 5);
            uiP05.MinimumSize = new Size(1, 1);
            uiP05.Name = "uiP05";
            uiP05.RadiusSides = UICornerRadiusSides.None;
            uiP05.RectColor = Color.DarkGray;
            uiP05.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP05.Size = new Size(436, 36);
            uiP05.Style = UIStyle.Custom;
            uiP05.StyleCustomMode = true;
            uiP05.TabIndex = 8;
            uiP05.TabStop = false;
            uiP05.Text = null;
            uiP05.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel40
            // 
            uiPanel40.BackColor = Color.Transparent;
            uiPanel40.Controls.Add(uiState05);
            uiPanel40.Dock = DockStyle.Right;
            uiPanel40.FillColor = Color.Transparent;
            uiPanel40.FillColor2 = Color.Transparent;
            uiPanel40.FillDisableColor = Color.Transparent;
            uiPanel40.Font = new Font("微软雅黑", 12F);
            uiPanel40.Location = new Point(329, 0);
            uiPanel40.Margin = new Padding(4, 5, 4, 5);
            uiPanel40.MinimumSize = new Size(1, 1);
            uiPanel40.Name = "uiPanel40";
            uiPanel40.RadiusSides = UICornerRadiusSides.None;
            uiPanel40.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel40.Size = new Size(107, 36);
            uiPanel40.Style = UIStyle.Custom;
            uiPanel40.StyleCustomMode = true;
            uiPanel40.TabIndex = 7;
            uiPanel40.TabStop = false;
            uiPanel40.Text = null;
            uiPanel40.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiState05
            // 
            uiState05.Dock = DockStyle.Fill;
            uiState05.Font = new Font("微软雅黑", 12F);
            uiState05.Location = new Point(0, 0);
            uiState05.MinimumSize = new Size(1, 1);
            uiState05.Name = "uiState05";
            uiState05.Size = new Size(107, 36);
            uiState05.Style = UIStyle.Custom;
            uiState05.StyleCustomMode = true;
            uiState05.Symbol = 559540;
            uiState05.SymbolColor = Color.Gray;
            uiState05.TabIndex = 5;
            uiState05.TabStop = false;
            uiState05.Text = "网络离线";
            uiState05.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uitxtIP05
            // 
            uitxtIP05.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uitxtIP05.Cursor = Cursors.IBeam;
            uitxtIP05.EnterAsTab = true;
            uitxtIP05.Font = new Font("微软雅黑", 12F);
            uitxtIP05.Location = new Point(62, 1);
            uitxtIP05.Margin = new Padding(4, 5, 4, 5);
            uitxtIP05.MinimumSize = new Size(1, 16);
            uitxtIP05.Name = "uitxtIP05";
            uitxtIP05.Padding = new Padding(5);
            uitxtIP05.ShowText = false;
            uitxtIP05.Size = new Size(259, 30);
            uitxtIP05.Style = UIStyle.Custom;
            uitxtIP05.StyleCustomMode = true;
            uitxtIP05.TabIndex = 105;
            uitxtIP05.TextAlignment = ContentAlignment.MiddleLeft;
            uitxtIP05.Watermark = "";
            // 
            // uilblId05
            // 
            uilblId05.AutoSize = true;
            uilblId05.Font = new Font("微软雅黑", 12F);
            uilblId05.ImeMode = ImeMode.NoControl;
            uilblId05.Location = new Point(9, 5);
            uilblId05.Name = "uilblId05";
            uilblId05.Size = new Size(28, 21);
            uilblId05.Style = UIStyle.Custom;
            uilblId05.StyleCustomMode = true;
            uilblId05.TabIndex = 3;
            uilblId05.Text = "05";
            uilblId05.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiP15
            // 
            uiP15.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP15.BackColor = Color.Transparent;
            uiP15.Controls.Add(uiPanel45);
            uiP15.Controls.Add(uitxtIP15);
            uiP15.Controls.Add(uilblId015);
            uiP15.Enabled = false;
            uiP15.FillColor = Color.Transparent;
            uiP15.FillColor2 = Color.Transparent;
            uiP15.FillDisableColor = Color.Transparent;
            uiP15.Font = new Font("微软雅黑", 12F);
            uiP15.Location = new Point(16, 315);
            uiP15.Margin = new Padding(4, 5, 4, 5);
            uiP15.MinimumSize = new Size(1, 1);
            uiP15.Name = "uiP15";
            uiP15.RadiusSides = UICornerRadiusSides.None;
            uiP15.RectColor = Color.DarkGray;
            uiP15.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP15.Size = new Size(436, 36);
            uiP15.Style = UIStyle.Custom;
            uiP15.StyleCustomMode = true;
            uiP15.TabIndex = 9;
            uiP15.TabStop = false;
            uiP15.Text = null;
            uiP15.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiP09
            // 
            uiP09.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiP09.BackColor = Color.Transparent;
            uiP09.Controls.Add(uiPanel42);
            uiP09.Controls.Add(uitxtIP09);
            uiP09.Controls.Add(uilblId09);
            uiP09.Enabled = false;
            uiP09.FillColor = Color.Transparent;
            uiP09.FillColor2 = Color.Transparent;
            uiP09.FillDisableColor = Color.Transparent;
            uiP09.Font = new Font("微软雅黑", 12F);
            uiP09.Location = new Point(16, 198);
            uiP09.Margin = new Padding(4, 5, 4, 5);
            uiP09.MinimumSize = new Size(1, 1);
            uiP09.Name = "uiP09";
            uiP09.RadiusSides = UICornerRadiusSides.None;
            uiP09.RectColor = Color.DarkGray;
            uiP09.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiP09.Size = new Size(436, 36);
            uiP09.Style = UIStyle.Custom;
            uiP09.StyleCustomMode = true;
            uiP09.TabIndex = 10;
            uiP09.TabStop = false;
            uiP09.Text = null;
            uiP09.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel2
            // 
            uiPanel2.Controls.Add(pMain);
            uiPanel2.Controls.Add(uiPanel14);
            uiPanel2.Controls.Add(uiPMainBottom);
            uiPanel2.Controls.Add(uiPanel3);
            uiPanel2.Dock = DockStyle.Fill;
            uiPanel2.FillColor = Color.White;
            uiPanel2.FillColor2 = Color.White;
            uiPanel2.FillDisableColor = Color.White;
            uiPanel2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel2.Location = new Point(400, 0);
            uiPanel2.Margin = new Padding(4, 5, 4, 5);
            uiPanel2.MinimumSize = new Size(1, 1);
            uiPanel2.Name = "uiPanel2";
            uiPanel2.RadiusSides = UICornerRadiusSides.None;
            uiPanel2.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPanel2.Size = new Size(936, 605);
            uiPanel2.Style = UIStyle.Custom;
            uiPanel2.StyleCustomMode = true;
            uiPanel2.TabIndex = 2;
            uiPanel2.TabStop = false;
            uiPanel2.Text = null;
            uiPanel2.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPtabMain
            // 
            uiPtabMain.Controls.Add(uiPanel2);
            uiPtabMain.Controls.Add(uiPanel1);
            uiPtabMain.Controls.Add(uiPLeft);
            uiPtabMain.Dock = DockStyle.Fill;
            uiPtabMain.FillColor = Color.Transparent;
            uiPtabMain.FillColor2 = Color.Transparent;
            uiPtabMain.FillDisableColor = Color.Transparent;
            uiPtabMain.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPtabMain.Location = new Point(9, 10);
            uiPtabMain.Margin = new Padding(4, 5, 4, 5);
            uiPtabMain.MinimumSize = new Size(1, 1);
            uiPtabMain.Name = "uiPtabMain";
            uiPtabMain.RadiusSides = UICornerRadiusSides.None;
            uiPtabMain.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPtabMain.Size = new Size(1336, 605);
            uiPtabMain.Style = UIStyle.Custom;
            uiPtabMain.StyleCustomMode = true;
            uiPtabMain.TabIndex = 0;
            uiPtabMain.TabStop = false;
            uiPtabMain.Text = null;
            uiPtabMain.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiTabMain
            // 
            uiTabMain.ColumnCount = 3;
            uiTabMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            uiTabMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            uiTabMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            uiTabMain.Controls.Add(uiPtabMain, 1, 1);
            uiTabMain.Dock = DockStyle.Fill;
            uiTabMain.Location = new Point(0, 0);
            uiTabMain.Name = "uiTabMain";
            uiTabMain.RowCount = 3;
            uiTabMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            uiTabMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            uiTabMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            uiTabMain.Size = new Size(1354, 625);
            uiTabMain.Style = UIStyle.Custom;
            uiTabMain.StyleCustomMode = true;
            uiTabMain.TabIndex = 0;
            uiTabMain.TagString = null;
            // 
            // uiPMain
            // 
            uiPMain.BackColor = Color.Transparent;
            uiPMain.Controls.Add(uiTabMain);
            uiPMain.Dock = DockStyle.Fill;
            uiPMain.FillColor = Color.Transparent;
            uiPMain.FillColor2 = Color.Transparent;
            uiPMain.FillDisableColor = Color.Transparent;
            uiPMain.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPMain.ForeColor = Color.White;
            uiPMain.ForeDisableColor = Color.White;
            uiPMain.Location = new Point(0, 60);
            uiPMain.Margin = new Padding(4, 5, 4, 5);
            uiPMain.MinimumSize = new Size(1, 1);
            uiPMain.Name = "uiPMain";
            uiPMain.RadiusSides = UICornerRadiusSides.None;
            uiPMain.RectSides = ToolStripStatusLabelBorderSides.None;
            uiPMain.Size = new Size(1354, 625);
            uiPMain.Style = UIStyle.Custom;
            uiPMain.StyleCustomMode = true;
            uiPMain.TabIndex = 3;
            uiPMain.TabStop = false;
            uiPMain.Text = null;
            uiPMain.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uilblDevVer
            // 
            uilblDevVer.Dock = DockStyle.Left;
            uilblDevVer.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uilblDevVer.ForeColor = Color.Gainsboro;
            uilblDevVer.Location = new Point(0, 0);
            uilblDevVer.Name = "uilblDevVer";
            uilblDevVer.Size = new Size(462, 30);
            uilblDevVer.Style = UIStyle.Custom;
            uilblDevVer.StyleCustomMode = true;
            uilblDevVer.TabIndex = 0;
            uilblDevVer.Text = "设备版本号：";
            uilblDevVer.TextAlign = ContentAlignment.MiddleLeft;
            uilblDevVer.Visible = false;
            // 
            // uipDt
            // 
            uipDt.BackColor = Color.Transparent;
            uipDt.Controls.Add(uilblDevVer);
            uipDt.Dock = DockStyle.Bottom;
            uipDt.FillColor = Color.FromArgb(80, 160, 255);
            uipDt.FillColor2 = Color.FromArgb(80, 160, 255);
            uipDt.FillDisableColor = Color.FromArgb(80, 160, 255);
            uipDt.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uipDt.ForeColor = Color.White;
            uipDt.ForeDisableColor = Color.White;
            uipDt.Location = new Point(0, 685);
            uipDt.Margin = new Padding(4, 5, 4, 5);
            uipDt.MinimumSize = new Size(1, 1);
            uipDt.Name = "uipDt";
            uipDt.RadiusSides = UICornerRadiusSides.None;
            uipDt.RectSides = ToolStripStatusLabelBorderSides.None;
            uipDt.Size = new Size(1354, 30);
            uipDt.Style = UIStyle.Custom;
            uipDt.StyleCustomMode = true;
            uipDt.TabIndex = 2;
            uipDt.TabStop = false;
            uipDt.Text = null;
            uipDt.TextAlignment = ContentAlignment.MiddleRight;
            // 
            // UIFrmMain
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.ButtonFace;
            ClientSize = new Size(1354, 715);
            Controls.Add(uiPMain);
            Controls.Add(uipDt);
            Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "UIFrmMain";
            Padding = new Padding(0, 60, 0, 0);
            Style = UIStyle.Custom;
            StyleCustomMode = true;
            Text = "网络看门狗软件";
            TitleFont = new Font("微软雅黑", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
            TitleHeight = 60;
            ZoomScaleRect = new Rectangle(15, 15, 800, 450);
            Load += UIFrmMain_Load;
            SizeChanged += UIFrmMain_SizeChanged;
            uiPMainBottom.ResumeLayout(false);
            uiPanel11.ResumeLayout(false);
            uiPanel12.ResumeLayout(false);
            uiPResManualMain.ResumeLayout(false);
            uiPResManualTop.ResumeLayout(false);
            uiPanel18.ResumeLayout(false);
            uiPanel16.ResumeLayout(false);
            uiPanel38.ResumeLayout(false);
            uiP01.ResumeLayout(false);
            uiP01.PerformLayout();
            uiPanel44.ResumeLayout(false);
            uiPanel42.ResumeLayout(false);
            uiPanel45.ResumeLayout(false);
            uiP03.ResumeLayout(false);
            uiP03.PerformLayout();
            uiPanel39.ResumeLayout(false);
            uiP07.ResumeLayout(false);
            uiP07.PerformLayout();
            uiPanel41.ResumeLayout(false);
            uiP13.ResumeLayout(false);
            uiP13.PerformLayout();
            uiPLeftTitle.ResumeLayout(false);
            uiPLeftBottom.ResumeLayout(false);
            ((ISupportInitialize)uiDgvDevInfo).EndInit();
            uiPLeftMain.ResumeLayout(false);
            uiPLeft.ResumeLayout(false);
            uiPSave.ResumeLayout(false);
            uiPanel3.ResumeLayout(false);
            uiPanel51.ResumeLayout(false);
            uiP10.ResumeLayout(false);
            uiP10.PerformLayout();
            uiPanel54.ResumeLayout(false);
            uiP16.ResumeLayout(false);
            uiP16.PerformLayout();
            uiPanel49.ResumeLayout(false);
            uiP06.ResumeLayout(false);
            uiP06.PerformLayout();
            uiPanel52.ResumeLayout(false);
            uiP12.ResumeLayout(false);
            uiP12.PerformLayout();
            uiPanel47.ResumeLayout(false);
            uiP02.ResumeLayout(false);
            uiP02.PerformLayout();
            uiPipRight.ResumeLayout(false);
            uiP04.ResumeLayout(false);
            uiP04.PerformLayout();
            uiPanel48.ResumeLayout(false);
            uiP08.ResumeLayout(false);
            uiP08.PerformLayout();
            uiPanel50.ResumeLayout(false);
            uiP14.ResumeLayout(false);
            uiP14.PerformLayout();
            uiPanel53.ResumeLayout(false);
            uiPanel19.ResumeLayout(false);
            uiPanel20.ResumeLayout(false);
            pMain.ResumeLayout(false);
            uiPipLeft.ResumeLayout(false);
            uiP11.ResumeLayout(false);
            uiP11.PerformLayout();
            uiPanel43.ResumeLayout(false);
            uiP05.ResumeLayout(false);
            uiP05.PerformLayout();
            uiPanel40.ResumeLayout(false);
            uiP15.ResumeLayout(false);
            uiP15.PerformLayout();
            uiP09.ResumeLayout(false);
            uiP09.PerformLayout();
            uiPanel2.ResumeLayout(false);
            uiPtabMain.ResumeLayout(false);
            uiTabMain.ResumeLayout(false);
            uiPMain.ResumeLayout(false);
            uipDt.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
