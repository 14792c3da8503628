using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;



namespace drabedor
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class MainForm : Form
    {

        /// <summary>
        /// Builds all controls first, then applies the form's resources last, once every control
        /// exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainTab = new System.Windows.Forms.TabControl();
            this.MainTabPage1 = new System.Windows.Forms.TabPage();
            this.P1_UnitMstList = new System.Windows.Forms.ComboBox();
            this.P1_UnitList = new System.Windows.Forms.ListBox();
            this.P1_Line1_1 = new System.Windows.Forms.Label();
            this.P1_Tab = new System.Windows.Forms.TabControl();
            this.MainTabPage1TabPage1 = new System.Windows.Forms.TabPage();
            this.MainTabPage1TabPage2 = new System.Windows.Forms.TabPage();
            this.P1_Line1_2 = new System.Windows.Forms.Label();
            this.UnitPanel = new System.Windows.Forms.Panel();
            this.P1_1_Syoujyun = new System.Windows.Forms.TextBox();
            this.P1_1_SyoujyunLabel = new System.Windows.Forms.Label();
            this.P1_1_Buki = new System.Windows.Forms.TextBox();
            this.P1_1_BukiLabel = new System.Windows.Forms.Label();
            this.P1_1_BGM = new System.Windows.Forms.ComboBox();
            this.P1_1_Bonus = new System.Windows.Forms.ComboBox();
            this.P1_1_Soukou = new System.Windows.Forms.TextBox();
            this.P1_1_SoukouLabel = new System.Windows.Forms.Label();
            this.P1_1_Undou = new System.Windows.Forms.TextBox();
            this.P1_1_UndouLabel = new System.Windows.Forms.Label();
            this.P1_1_EN = new System.Windows.Forms.TextBox();
            this.P1_1_ENLabel = new System.Windows.Forms.Label();
            this.P1_1_HP = new System.Windows.Forms.TextBox();
            this.P1_1_HPLabel = new System.Windows.Forms.Label();
            this.P1_2 = new System.Windows.Forms.Panel();
            this.P1_2_Parts4 = new System.Windows.Forms.ComboBox();
            this.P1_2_Parts3 = new System.Windows.Forms.ComboBox();
            this.P1_2_Parts2 = new System.Windows.Forms.ComboBox();
            this.P1_2_Parts1 = new System.Windows.Forms.ComboBox();
            this.MainTabPage2 = new System.Windows.Forms.TabPage();
            this.P2_PilotMstList = new System.Windows.Forms.ComboBox();
            this.P2_PilotList = new System.Windows.Forms.ListBox();
            this.P2_Line1_1 = new System.Windows.Forms.Label();
            this.P2_Tab = new System.Windows.Forms.TabControl();
            this.MainTabPage2TabPage1 = new System.Windows.Forms.TabPage();
            this.MainTabPage2TabPage2 = new System.Windows.Forms.TabPage();
            this.MainTabPage2TabPage3 = new System.Windows.Forms.TabPage();
            this.MainTabPage2TabPage4 = new System.Windows.Forms.TabPage();
            this.MainTabPage2TabPage5 = new System.Windows.Forms.TabPage();
            this.P2_Line1_2 = new System.Windows.Forms.Label();
            this.PilotPanel = new System.Windows.Forms.Panel();
            this.P2_1_BGM = new System.Windows.Forms.ComboBox();
            this.P2_1_Kill = new System.Windows.Forms.TextBox();
            this.P2_1_KillLabel = new System.Windows.Forms.Label();
            this.P2_1_PP = new System.Windows.Forms.TextBox();
            this.P2_1_PPLabel = new System.Windows.Forms.Label();
            this.P2_1_EXP = new System.Windows.Forms.TextBox();
            this.P2_1_EXPLabel = new System.Windows.Forms.Label();
            this.P2_4 = new System.Windows.Forms.Panel();
            this.P2_4_Tekioh4 = new System.Windows.Forms.TextBox();
            this.P2_4_Tekioh4Label = new System.Windows.Forms.Label();
            this.P2_4_Tekioh3 = new System.Windows.Forms.TextBox();
            this.P2_4_Tekioh3Label = new System.Windows.Forms.Label();
            this.P2_4_Tekioh2 = new System.Windows.Forms.TextBox();
            this.P2_4_Tekioh2Label = new System.Windows.Forms.Label();
            this.P2_4_Tekioh1 = new System.Windows.Forms.TextBox();
            this.P2_4_Tekioh1Label = new System.Windows.Forms.Label();
            this.P2_3 = new System.Windows.Forms.Panel();
            this.P2_3_Ginou6Lv = new System.Windows.Forms.TextBox();
            this.P2_3_Ginou4Lv = new System.Windows.Forms.TextBox();
            this.P2_3_Ginou6LvLabel = new System.Windows.Forms.Label();
            this.P2_3_Ginou4LvLabel = new System.Windows.Forms.Label();
            this.P2_3_Ginou6 = new System.Windows.Forms.ComboBox();
            this.P2_3_Ginou4 = new System.Windows.Forms.ComboBox();
            this.P2_3_Ginou5Lv = new System.Windows.Forms.TextBox();
            this.P2_3_Ginou3Lv = new System.Windows.Forms.TextBox();
            this.P2_3_Ginou5LvLabel = new System.Windows.Forms.Label();
            this.P2_3_Ginou3LvLabel = new System.Windows.Forms.Label();
            this.P2_3_Ginou5 = new System.Windows.Forms.ComboBox();
            this.P2_3_Ginou3 = new System.Windows.Forms.ComboBox();
            this.P2_3_Ginou2Lv = new System.Windows.Forms.TextBox();
            this.P2_3_Ginou2LvLabel = new System.Windows.Forms.Label();
            this.P2_3_Ginou2 = new System.Windows.Forms.ComboBox();
            this.P2_3_Ginou1Lv = new System.Windows.Forms.TextBox();
            this.P2_3_Ginou1LvLabel = new System.Windows.Forms.Label();
            this.P2_3_Ginou1 = new System.Windows.Forms.ComboBox();
            this.P2_5 = new System.Windows.Forms.Panel();
            this.P2_5_SCommandList = new System.Windows.Forms.ListBox();
            this.P2_5_SCommandLvLabel = new System.Windows.Forms.Label();
            this.P2_5_SCommandLv = new System.Windows.Forms.TextBox();
            this.P2_5_SCommandSPLabel = new System.Windows.Forms.Label();
            this.P2_5_SCommandSP = new System.Windows.Forms.TextBox();
            this.P2_5_SCommandLabel = new System.Windows.Forms.Label();
            this.P2_5_SCommand = new System.Windows.Forms.ComboBox();
            this.P2_2 = new System.Windows.Forms.Panel();
            this.P2_2_Meicyu = new System.Windows.Forms.TextBox();
            this.P2_2_Kakutou = new System.Windows.Forms.TextBox();
            this.P2_2_MeicyuLabel = new System.Windows.Forms.Label();
            this.P2_2_KakutouLabel = new System.Windows.Forms.Label();
            this.P2_2_Kaihi = new System.Windows.Forms.TextBox();
            this.P2_2_Syageki = new System.Windows.Forms.TextBox();
            this.P2_2_KaihiLabel = new System.Windows.Forms.Label();
            this.P2_2_SyagekiLabel = new System.Windows.Forms.Label();
            this.P2_2_Bougyo = new System.Windows.Forms.TextBox();
            this.P2_2_BougyoLabel = new System.Windows.Forms.Label();
            this.P2_2_Giryo = new System.Windows.Forms.TextBox();
            this.P2_2_GiryoLabel = new System.Windows.Forms.Label();
            this.MainTabPage3 = new System.Windows.Forms.TabPage();
            this.P5_Line1_1 = new System.Windows.Forms.Label();
            this.P5_Tab = new System.Windows.Forms.TabControl();
            this.MainTabPage5TabPage1 = new System.Windows.Forms.TabPage();
            this.MainTabPage5TabPage2 = new System.Windows.Forms.TabPage();
            this.MainTabPage5TabPage3 = new System.Windows.Forms.TabPage();
            this.MainTabPage5TabPage4 = new System.Windows.Forms.TabPage();
            this.P5_Line1_2 = new System.Windows.Forms.Label();
            this.P5_1 = new System.Windows.Forms.Panel();
            this.P5_1_Sonzai1Pilot = new System.Windows.Forms.ComboBox();
            this.P5_1_Sonzai1List = new System.Windows.Forms.ListBox();
            this.P5_1_Sonzai1Unit = new System.Windows.Forms.ComboBox();
            this.P5_2 = new System.Windows.Forms.Panel();
            this.P5_2_Sonzai2Pilot = new System.Windows.Forms.ComboBox();
            this.P5_2_Sonzai2List = new System.Windows.Forms.ListBox();
            this.P5_2_Sonzai2Unit = new System.Windows.Forms.ComboBox();
            this.P5_3 = new System.Windows.Forms.Panel();
            this.P5_3_Sonzai3Pilot = new System.Windows.Forms.ComboBox();
            this.P5_3_Sonzai3List = new System.Windows.Forms.ListBox();
            this.P5_3_Sonzai3Unit = new System.Windows.Forms.ComboBox();
            this.P5_4 = new System.Windows.Forms.Panel();
            this.P5_4_UnitDelButton = new System.Windows.Forms.Button();
            this.P5_4_UnitAddButton = new System.Windows.Forms.Button();
            this.P5_4_PilotDownButton = new System.Windows.Forms.Button();
            this.P5_4_PilotUpButton = new System.Windows.Forms.Button();
            this.P5_4_PilotDelButton = new System.Windows.Forms.Button();
            this.P5_4_PilotAddButton = new System.Windows.Forms.Button();
            this.P5_4_MltPilotPilotList = new System.Windows.Forms.ListBox();
            this.P5_4_MltPilotPilot = new System.Windows.Forms.ComboBox();
            this.P5_4_MltPilotUnitList = new System.Windows.Forms.ListBox();
            this.P5_4_MltPilotUnit = new System.Windows.Forms.ComboBox();
            this.MainTabPage4 = new System.Windows.Forms.TabPage();
            this.P3_Line1_1 = new System.Windows.Forms.Label();
            this.P3_Tab = new System.Windows.Forms.TabControl();
            this.MainTabPage3TabPage1 = new System.Windows.Forms.TabPage();
            this.MainTabPage3TabPage2 = new System.Windows.Forms.TabPage();
            this.P3_Line1_2 = new System.Windows.Forms.Label();
            this.FundsPanel = new System.Windows.Forms.Panel();
            this.P3_3 = new System.Windows.Forms.Panel();
            this.P3_3_SPartsCount = new System.Windows.Forms.TextBox();
            this.P3_3_SPartsCountLabel = new System.Windows.Forms.Label();
            this.P3_3_SPartsList = new System.Windows.Forms.ListBox();
            this.P3_1_Line1_1 = new System.Windows.Forms.Label();
            this.P3_1_Line1_2 = new System.Windows.Forms.Label();
            this.P3_1_Shikin = new System.Windows.Forms.TextBox();
            this.P3_1_ShikinLabel = new System.Windows.Forms.Label();
            this.P3_2 = new System.Windows.Forms.Panel();
            this.P3_2_PartsCount = new System.Windows.Forms.TextBox();
            this.P3_2_PartsCountLabel = new System.Windows.Forms.Label();
            this.P3_2_PartsList = new System.Windows.Forms.ListBox();
            this.MainTabPage5 = new System.Windows.Forms.TabPage();
            this.GetHeightListBox = new System.Windows.Forms.ListBox();
            this.P4_Line1_1 = new System.Windows.Forms.Label();
            this.P4_Tab = new System.Windows.Forms.TabControl();
            this.MainTabPage4TabPage1 = new System.Windows.Forms.TabPage();
            this.MainTabPage4TabPage2 = new System.Windows.Forms.TabPage();
            this.P4_Line1_2 = new System.Windows.Forms.Label();
            this.ExtraPanel = new System.Windows.Forms.Panel();
            this.P4_1_SRPoint = new System.Windows.Forms.TextBox();
            this.P4_1_SRPointLabel = new System.Windows.Forms.Label();
            this.P4_1_AllBGMLabel = new System.Windows.Forms.Label();
            this.P4_1_AllBGM = new System.Windows.Forms.ComboBox();
            this.P4_1_ScenarioNo = new System.Windows.Forms.TextBox();
            this.P4_1_ScenarioNoLabel = new System.Windows.Forms.Label();
            this.P4_1_NextScenario = new System.Windows.Forms.ComboBox();
            this.P4_1_NextScenarioLabel = new System.Windows.Forms.Label();
            this.P4_1_ClearScenario = new System.Windows.Forms.ComboBox();
            this.P4_1_ClearScenarioLabel = new System.Windows.Forms.Label();
            this.P4_1_Turn = new System.Windows.Forms.TextBox();
            this.P4_1_TurnLabel = new System.Windows.Forms.Label();
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.OpenFileButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DataSelectButton = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ReLoadButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.OpenSearchWindowButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.AutoRunButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.AutoRun1_01 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun1_02 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun1_04 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun1_03 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun1_05 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun1_06 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun1_07 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun1_08 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRunButton2 = new System.Windows.Forms.ToolStripSplitButton();
            this.AutoRun2_01 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun2_02 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun2_04 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun2_03 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun2_05 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun2_06 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun2_07 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun2_08 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRunButton3 = new System.Windows.Forms.ToolStripSplitButton();
            this.AutoRun3_01 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun3_02 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun3_03 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun3_04 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun3_05 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun3_06 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun3_07 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun3_08 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun3_09 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun3_10 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun3_11 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun3_12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.AutoRun3_13 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRunButton4 = new System.Windows.Forms.ToolStripSplitButton();
            this.AutoRun4_01 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun4_02 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun4_03 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun4_04 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun4_05 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun4_06 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun4_07 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun4_08 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun4_09 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun4_10 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun4_11 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun4_12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.AutoRun4_13 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRunButton5 = new System.Windows.Forms.ToolStripSplitButton();
            this.AutoRun5_01 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun5_02 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRunButton6 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.SystemDataButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.CheatCodeButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.AboutButton = new System.Windows.Forms.ToolStripButton();
            this.AboutPanel = new System.Windows.Forms.Panel();
            this.AboutInfoText = new System.Windows.Forms.Label();
            this.AboutLine1_2 = new System.Windows.Forms.Label();
            this.AboutLine1_1 = new System.Windows.Forms.Label();
            this.AboutSoftwareName = new System.Windows.Forms.Label();
            this.AboutIcon = new System.Windows.Forms.PictureBox();
            this.SystemTab = new System.Windows.Forms.TabControl();
            this.SystemTabPage1 = new System.Windows.Forms.TabPage();
            this.SystemTabPage1_1 = new System.Windows.Forms.Panel();
            this.PS1_1_Scenario = new System.Windows.Forms.CheckBox();
            this.PS1_1_ScenarioLabel = new System.Windows.Forms.Label();
            this.PS1_1_Sound = new System.Windows.Forms.CheckBox();
            this.PS1_1_SoundLabel = new System.Windows.Forms.Label();
            this.PS1_1_Character = new System.Windows.Forms.CheckBox();
            this.PS1_1_CharacterLabel = new System.Windows.Forms.Label();
            this.PS1_1_Robot = new System.Windows.Forms.CheckBox();
            this.PS1_1_RobotLabel = new System.Windows.Forms.Label();
            this.MainTip = new System.Windows.Forms.ToolTip(this.components);
            this.P4_1_Line1_1 = new System.Windows.Forms.Label();
            this.P4_1_Line1_2 = new System.Windows.Forms.Label();
            this.P4_1_Lap = new System.Windows.Forms.TextBox();
            this.P4_1_LapLabel = new System.Windows.Forms.Label();
            this.P4_1_OK15 = new System.Windows.Forms.CheckBox();
            this.P4_1_OK15Label = new System.Windows.Forms.Label();
            this.MainTab.SuspendLayout();
            this.MainTabPage1.SuspendLayout();
            this.P1_Tab.SuspendLayout();
            this.UnitPanel.SuspendLayout();
            this.P1_2.SuspendLayout();
            this.MainTabPage2.SuspendLayout();
            this.P2_Tab.SuspendLayout();
            this.PilotPanel.SuspendLayout();
            this.P2_4.SuspendLayout();
            this.P2_3.SuspendLayout();
            this.P2_5.SuspendLayout();
            this.P2_2.SuspendLayout();
            this.MainTabPage3.SuspendLayout();
            this.P5_Tab.SuspendLayout();
            this.P5_1.SuspendLayout();
            this.P5_2.SuspendLayout();
            this.P5_3.SuspendLayout();
            this.P5_4.SuspendLayout();
            this.MainTabPage4.SuspendLayout();
            this.P3_Tab.SuspendLayout();
            this.FundsPanel.SuspendLayout();
            this.P3_3.SuspendLayout();
            this.P3_2.SuspendLayout();
            this.MainTabPage5.SuspendLayout();
            this.P4_Tab.SuspendLayout();
            this.ExtraPanel.SuspendLayout();
            this.MainToolStrip.SuspendLayout();
            this.AboutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AboutIcon)).BeginInit();
            this.SystemTab.SuspendLayout();
            this.SystemTabPage1.SuspendLayout();
            this.SystemTabPage1_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTab
            // 
            this.MainTab.Controls.Add(this.MainTabPage1);
            this.MainTab.Controls.Add(this.MainTabPage2);
            this.MainTab.Controls.Add(this.MainTabPage3);
            this.MainTab.Controls.Add(this.MainTabPage4);
            this.MainTab.Controls.Add(this.MainTabPage5);
            this.MainTab.Location = new System.Drawing.Point(0, 28);
            this.MainTab.Name = "MainTab";
            this.MainTab.SelectedIndex = 0;
            this.MainTab.Size = new System.Drawing.Size(459, 970);
            this.MainTab.TabIndex = 0;
            this.MainTab.SelectedIndexChanged += new System.EventHandler(this.MainTab_SelectedIndexChanged);
            // 
            // MainTabPage1
            // 
            this.MainTabPage1.Controls.Add(this.P1_UnitMstList);
            this.MainTabPage1.Controls.Add(this.P1_UnitList);
            this.MainTabPage1.Controls.Add(this.P1_Line1_1);
            this.MainTabPage1.Controls.Add(this.P1_Tab);
            this.MainTabPage1.Controls.Add(this.P1_Line1_2);
            this.MainTabPage1.Controls.Add(this.UnitPanel);
            this.MainTabPage1.Controls.Add(this.P1_2);
            this.MainTabPage1.Location = new System.Drawing.Point(4, 21);
            this.MainTabPage1.Name = "MainTabPage1";
            this.MainTabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage1.Size = new System.Drawing.Size(451, 945);
            this.MainTabPage1.TabIndex = 0;
            this.MainTabPage1.Text = "机体";
            this.MainTabPage1.UseVisualStyleBackColor = true;
            // 
            // P1_UnitMstList
            // 
            this.P1_UnitMstList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_UnitMstList.Enabled = false;
            this.P1_UnitMstList.FormattingEnabled = true;
            this.P1_UnitMstList.Location = new System.Drawing.Point(6, 740);
            this.P1_UnitMstList.MaxDropDownItems = 16;
            this.P1_UnitMstList.Name = "P1_UnitMstList";
            this.P1_UnitMstList.Size = new System.Drawing.Size(153, 20);
            this.P1_UnitMstList.TabIndex = 0;
            this.P1_UnitMstList.SelectedIndexChanged += new System.EventHandler(this.P1_UnitMstList_SelectedIndexChanged);
            // 
            // P1_UnitList
            // 
            this.P1_UnitList.FormattingEnabled = true;
            this.P1_UnitList.ItemHeight = 12;
            this.P1_UnitList.Location = new System.Drawing.Point(6, 772);
            this.P1_UnitList.Name = "P1_UnitList";
            this.P1_UnitList.Size = new System.Drawing.Size(154, 16);
            this.P1_UnitList.TabIndex = 1;
            this.P1_UnitList.SelectedIndexChanged += new System.EventHandler(this.P1_UnitList_SelectedIndexChanged);
            // 
            // P1_Line1_1
            // 
            this.P1_Line1_1.AutoSize = true;
            this.P1_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P1_Line1_1.Location = new System.Drawing.Point(56, 674);
            this.P1_Line1_1.Name = "P1_Line1_1";
            this.P1_Line1_1.Size = new System.Drawing.Size(41, 12);
            this.P1_Line1_1.TabIndex = 4;
            this.P1_Line1_1.Text = "label1";
            // 
            // P1_Tab
            // 
            this.P1_Tab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.P1_Tab.Controls.Add(this.MainTabPage1TabPage1);
            this.P1_Tab.Controls.Add(this.MainTabPage1TabPage2);
            this.P1_Tab.Location = new System.Drawing.Point(58, 707);
            this.P1_Tab.Multiline = true;
            this.P1_Tab.Name = "P1_Tab";
            this.P1_Tab.SelectedIndex = 0;
            this.P1_Tab.Size = new System.Drawing.Size(150, 27);
            this.P1_Tab.TabIndex = 7;
            this.P1_Tab.SelectedIndexChanged += new System.EventHandler(this.P1_Tab_SelectedIndexChanged);
            // 
            // MainTabPage1TabPage1
            // 
            this.MainTabPage1TabPage1.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage1TabPage1.Name = "MainTabPage1TabPage1";
            this.MainTabPage1TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage1TabPage1.Size = new System.Drawing.Size(142, 0);
            this.MainTabPage1TabPage1.TabIndex = 0;
            this.MainTabPage1TabPage1.Text = "机体";
            this.MainTabPage1TabPage1.UseVisualStyleBackColor = true;
            // 
            // MainTabPage1TabPage2
            // 
            this.MainTabPage1TabPage2.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage1TabPage2.Name = "MainTabPage1TabPage2";
            this.MainTabPage1TabPage2.Size = new System.Drawing.Size(142, 0);
            this.MainTabPage1TabPage2.TabIndex = 4;
            this.MainTabPage1TabPage2.Text = "强化芯片";
            this.MainTabPage1TabPage2.UseVisualStyleBackColor = true;
            // 
            // P1_Line1_2
            // 
            this.P1_Line1_2.AutoSize = true;
            this.P1_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P1_Line1_2.Location = new System.Drawing.Point(119, 674);
            this.P1_Line1_2.Name = "P1_Line1_2";
            this.P1_Line1_2.Size = new System.Drawing.Size(41, 12);
            this.P1_Line1_2.TabIndex = 5;
            this.P1_Line1_2.Text = "label1";
            // 
            // UnitPanel
            // 
            this.UnitPanel.Controls.Add(this.P1_1_Syoujyun);
            this.UnitPanel.Controls.Add(this.P1_1_SyoujyunLabel);
            this.UnitPanel.Controls.Add(this.P1_1_Buki);
            this.UnitPanel.Controls.Add(this.P1_1_BukiLabel);
            this.UnitPanel.Controls.Add(this.P1_1_BGM);
            this.UnitPanel.Controls.Add(this.P1_1_Bonus);
            this.UnitPanel.Controls.Add(this.P1_1_Soukou);
            this.UnitPanel.Controls.Add(this.P1_1_SoukouLabel);
            this.UnitPanel.Controls.Add(this.P1_1_Undou);
            this.UnitPanel.Controls.Add(this.P1_1_UndouLabel);
            this.UnitPanel.Controls.Add(this.P1_1_EN);
            this.UnitPanel.Controls.Add(this.P1_1_ENLabel);
            this.UnitPanel.Controls.Add(this.P1_1_HP);
            this.UnitPanel.Controls.Add(this.P1_1_HPLabel);
            this.UnitPanel.Location = new System.Drawing.Point(14, 16);
            this.UnitPanel.Name = "P1_1";
            this.UnitPanel.Size = new System.Drawing.Size(339, 253);
            this.UnitPanel.TabIndex = 2;
            // 
            // P1_1_Syoujyun
            // 
            this.P1_1_Syoujyun.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P1_1_Syoujyun.Location = new System.Drawing.Point(108, 104);
            this.P1_1_Syoujyun.MaxLength = 2;
            this.P1_1_Syoujyun.Name = "P1_1_Syoujyun";
            this.P1_1_Syoujyun.Size = new System.Drawing.Size(69, 19);
            this.P1_1_Syoujyun.TabIndex = 4;
            this.P1_1_Syoujyun.Text = "0";
            this.P1_1_Syoujyun.TextChanged += new System.EventHandler(this.P1_1_Syoujyun_TextChanged);
            // 
            // P1_1_SyoujyunLabel
            // 
            this.P1_1_SyoujyunLabel.AutoSize = true;
            this.P1_1_SyoujyunLabel.Location = new System.Drawing.Point(10, 104);
            this.P1_1_SyoujyunLabel.Name = "P1_1_SyoujyunLabel";
            this.P1_1_SyoujyunLabel.Size = new System.Drawing.Size(41, 12);
            this.P1_1_SyoujyunLabel.TabIndex = 19;
            this.P1_1_SyoujyunLabel.Text = "照准值";
            // 
            // P1_1_Buki
            // 
            this.P1_1_Buki.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P1_1_Buki.Location = new System.Drawing.Point(106, 162);
            this.P1_1_Buki.MaxLength = 3;
            this.P1_1_Buki.Name = "P1_1_Buki";
            this.P1_1_Buki.Size = new System.Drawing.Size(69, 19);
            this.P1_1_Buki.TabIndex = 6;
            this.P1_1_Buki.Text = "0";
            this.P1_1_Buki.TextChanged += new System.EventHandler(this.P1_1_Buki_TextChanged);
            // 
            // P1_1_BukiLabel
            // 
            this.P1_1_BukiLabel.AutoSize = true;
            this.P1_1_BukiLabel.Location = new System.Drawing.Point(8, 162);
            this.P1_1_BukiLabel.Name = "P1_1_BukiLabel";
            this.P1_1_BukiLabel.Size = new System.Drawing.Size(29, 12);
            this.P1_1_BukiLabel.TabIndex = 17;
            this.P1_1_BukiLabel.Text = "武器";
            // 
            // P1_1_BGM
            // 
            this.P1_1_BGM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_1_BGM.FormattingEnabled = true;
            this.P1_1_BGM.Location = new System.Drawing.Point(107, 220);
            this.P1_1_BGM.MaxDropDownItems = 16;
            this.P1_1_BGM.Name = "P1_1_BGM";
            this.P1_1_BGM.Size = new System.Drawing.Size(70, 20);
            this.P1_1_BGM.TabIndex = 7;
            this.P1_1_BGM.SelectedIndexChanged += new System.EventHandler(this.P1_1_BGM_SelectedIndexChanged);
            // 
            // P1_1_Bonus
            // 
            this.P1_1_Bonus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_1_Bonus.FormattingEnabled = true;
            this.P1_1_Bonus.Location = new System.Drawing.Point(106, 136);
            this.P1_1_Bonus.MaxDropDownItems = 16;
            this.P1_1_Bonus.Name = "P1_1_Bonus";
            this.P1_1_Bonus.Size = new System.Drawing.Size(70, 20);
            this.P1_1_Bonus.TabIndex = 5;
            this.P1_1_Bonus.SelectedIndexChanged += new System.EventHandler(this.P1_1_Bonus_SelectedIndexChanged);
            // 
            // P1_1_Soukou
            // 
            this.P1_1_Soukou.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P1_1_Soukou.Location = new System.Drawing.Point(107, 54);
            this.P1_1_Soukou.MaxLength = 2;
            this.P1_1_Soukou.Name = "P1_1_Soukou";
            this.P1_1_Soukou.Size = new System.Drawing.Size(69, 19);
            this.P1_1_Soukou.TabIndex = 2;
            this.P1_1_Soukou.Text = "0";
            this.P1_1_Soukou.TextChanged += new System.EventHandler(this.P1_1_Soukou_TextChanged);
            // 
            // P1_1_SoukouLabel
            // 
            this.P1_1_SoukouLabel.AutoSize = true;
            this.P1_1_SoukouLabel.Location = new System.Drawing.Point(9, 54);
            this.P1_1_SoukouLabel.Name = "P1_1_SoukouLabel";
            this.P1_1_SoukouLabel.Size = new System.Drawing.Size(41, 12);
            this.P1_1_SoukouLabel.TabIndex = 6;
            this.P1_1_SoukouLabel.Text = "装甲值";
            // 
            // P1_1_Undou
            // 
            this.P1_1_Undou.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P1_1_Undou.Location = new System.Drawing.Point(107, 79);
            this.P1_1_Undou.MaxLength = 2;
            this.P1_1_Undou.Name = "P1_1_Undou";
            this.P1_1_Undou.Size = new System.Drawing.Size(69, 19);
            this.P1_1_Undou.TabIndex = 3;
            this.P1_1_Undou.Text = "0";
            this.P1_1_Undou.TextChanged += new System.EventHandler(this.P1_1_Undou_TextChanged);
            // 
            // P1_1_UndouLabel
            // 
            this.P1_1_UndouLabel.AutoSize = true;
            this.P1_1_UndouLabel.Location = new System.Drawing.Point(9, 79);
            this.P1_1_UndouLabel.Name = "P1_1_UndouLabel";
            this.P1_1_UndouLabel.Size = new System.Drawing.Size(41, 12);
            this.P1_1_UndouLabel.TabIndex = 4;
            this.P1_1_UndouLabel.Text = "运动性";
            // 
            // P1_1_EN
            // 
            this.P1_1_EN.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P1_1_EN.Location = new System.Drawing.Point(108, 32);
            this.P1_1_EN.MaxLength = 2;
            this.P1_1_EN.Name = "P1_1_EN";
            this.P1_1_EN.Size = new System.Drawing.Size(69, 19);
            this.P1_1_EN.TabIndex = 1;
            this.P1_1_EN.Text = "0";
            this.P1_1_EN.TextChanged += new System.EventHandler(this.P1_1_EN_TextChanged);
            // 
            // P1_1_ENLabel
            // 
            this.P1_1_ENLabel.AutoSize = true;
            this.P1_1_ENLabel.Location = new System.Drawing.Point(10, 32);
            this.P1_1_ENLabel.Name = "P1_1_ENLabel";
            this.P1_1_ENLabel.Size = new System.Drawing.Size(17, 12);
            this.P1_1_ENLabel.TabIndex = 2;
            this.P1_1_ENLabel.Text = "EN";
            // 
            // P1_1_HP
            // 
            this.P1_1_HP.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P1_1_HP.Location = new System.Drawing.Point(108, 10);
            this.P1_1_HP.MaxLength = 2;
            this.P1_1_HP.Name = "P1_1_HP";
            this.P1_1_HP.Size = new System.Drawing.Size(69, 19);
            this.P1_1_HP.TabIndex = 0;
            this.P1_1_HP.Text = "0";
            this.P1_1_HP.TextChanged += new System.EventHandler(this.P1_1_HP_TextChanged);
            // 
            // P1_1_HPLabel
            // 
            this.P1_1_HPLabel.AutoSize = true;
            this.P1_1_HPLabel.Location = new System.Drawing.Point(10, 11);
            this.P1_1_HPLabel.Name = "P1_1_HPLabel";
            this.P1_1_HPLabel.Size = new System.Drawing.Size(17, 12);
            this.P1_1_HPLabel.TabIndex = 0;
            this.P1_1_HPLabel.Text = "HP";
            // 
            // P1_2
            // 
            this.P1_2.Controls.Add(this.P1_2_Parts4);
            this.P1_2.Controls.Add(this.P1_2_Parts3);
            this.P1_2.Controls.Add(this.P1_2_Parts2);
            this.P1_2.Controls.Add(this.P1_2_Parts1);
            this.P1_2.Location = new System.Drawing.Point(15, 275);
            this.P1_2.Name = "P1_2";
            this.P1_2.Size = new System.Drawing.Size(338, 106);
            this.P1_2.TabIndex = 4;
            this.P1_2.Visible = false;
            // 
            // P1_2_Parts4
            // 
            this.P1_2_Parts4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_2_Parts4.FormattingEnabled = true;
            this.P1_2_Parts4.Location = new System.Drawing.Point(265, 83);
            this.P1_2_Parts4.MaxDropDownItems = 16;
            this.P1_2_Parts4.Name = "P1_2_Parts4";
            this.P1_2_Parts4.Size = new System.Drawing.Size(70, 20);
            this.P1_2_Parts4.TabIndex = 3;
            this.P1_2_Parts4.SelectedIndexChanged += new System.EventHandler(this.P1_2_Parts4_SelectedIndexChanged);
            // 
            // P1_2_Parts3
            // 
            this.P1_2_Parts3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_2_Parts3.FormattingEnabled = true;
            this.P1_2_Parts3.Location = new System.Drawing.Point(264, 57);
            this.P1_2_Parts3.MaxDropDownItems = 16;
            this.P1_2_Parts3.Name = "P1_2_Parts3";
            this.P1_2_Parts3.Size = new System.Drawing.Size(70, 20);
            this.P1_2_Parts3.TabIndex = 2;
            this.P1_2_Parts3.SelectedIndexChanged += new System.EventHandler(this.P1_2_Parts3_SelectedIndexChanged);
            // 
            // P1_2_Parts2
            // 
            this.P1_2_Parts2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_2_Parts2.FormattingEnabled = true;
            this.P1_2_Parts2.Location = new System.Drawing.Point(265, 29);
            this.P1_2_Parts2.MaxDropDownItems = 16;
            this.P1_2_Parts2.Name = "P1_2_Parts2";
            this.P1_2_Parts2.Size = new System.Drawing.Size(70, 20);
            this.P1_2_Parts2.TabIndex = 1;
            this.P1_2_Parts2.SelectedIndexChanged += new System.EventHandler(this.P1_2_Parts2_SelectedIndexChanged);
            // 
            // P1_2_Parts1
            // 
            this.P1_2_Parts1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_2_Parts1.FormattingEnabled = true;
            this.P1_2_Parts1.Location = new System.Drawing.Point(265, 3);
            this.P1_2_Parts1.MaxDropDownItems = 16;
            this.P1_2_Parts1.Name = "P1_2_Parts1";
            this.P1_2_Parts1.Size = new System.Drawing.Size(70, 20);
            this.P1_2_Parts1.TabIndex = 0;
            this.P1_2_Parts1.SelectedIndexChanged += new System.EventHandler(this.P1_2_Parts1_SelectedIndexChanged);
            // 
            // MainTabPage2
            // 
            this.MainTabPage2.Controls.Add(this.P2_PilotMstList);
            this.MainTabPage2.Controls.Add(this.P2_PilotList);
            this.MainTabPage2.Controls.Add(this.P2_Line1_1);
            this.MainTabPage2.Controls.Add(this.P2_Tab);
            this.MainTabPage2.Controls.Add(this.P2_Line1_2);
            this.MainTabPage2.Controls.Add(this.PilotPanel);
            this.MainTabPage2.Controls.Add(this.P2_4);
            this.MainTabPage2.Controls.Add(this.P2_3);
            this.MainTabPage2.Controls.Add(this.P2_5);
            this.MainTabPage2.Controls.Add(this.P2_2);
            this.MainTabPage2.Location = new System.Drawing.Point(4, 21);
            this.MainTabPage2.Name = "MainTabPage2";
            this.MainTabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage2.Size = new System.Drawing.Size(451, 945);
            this.MainTabPage2.TabIndex = 1;
            this.MainTabPage2.Text = "机师";
            this.MainTabPage2.UseVisualStyleBackColor = true;
            // 
            // P2_PilotMstList
            // 
            this.P2_PilotMstList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_PilotMstList.Enabled = false;
            this.P2_PilotMstList.FormattingEnabled = true;
            this.P2_PilotMstList.Location = new System.Drawing.Point(6, 746);
            this.P2_PilotMstList.MaxDropDownItems = 16;
            this.P2_PilotMstList.Name = "P2_PilotMstList";
            this.P2_PilotMstList.Size = new System.Drawing.Size(153, 20);
            this.P2_PilotMstList.TabIndex = 0;
            this.P2_PilotMstList.SelectedIndexChanged += new System.EventHandler(this.P2_PilotMstList_SelectedIndexChanged);
            // 
            // P2_PilotList
            // 
            this.P2_PilotList.FormattingEnabled = true;
            this.P2_PilotList.ItemHeight = 12;
            this.P2_PilotList.Location = new System.Drawing.Point(6, 781);
            this.P2_PilotList.Name = "P2_PilotList";
            this.P2_PilotList.Size = new System.Drawing.Size(154, 16);
            this.P2_PilotList.TabIndex = 1;
            this.P2_PilotList.SelectedIndexChanged += new System.EventHandler(this.P2_PilotList_SelectedIndexChanged);
            // 
            // P2_Line1_1
            // 
            this.P2_Line1_1.AutoSize = true;
            this.P2_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P2_Line1_1.Location = new System.Drawing.Point(10, 684);
            this.P2_Line1_1.Name = "P2_Line1_1";
            this.P2_Line1_1.Size = new System.Drawing.Size(41, 12);
            this.P2_Line1_1.TabIndex = 9;
            this.P2_Line1_1.Text = "label1";
            // 
            // P2_Tab
            // 
            this.P2_Tab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.P2_Tab.Controls.Add(this.MainTabPage2TabPage1);
            this.P2_Tab.Controls.Add(this.MainTabPage2TabPage2);
            this.P2_Tab.Controls.Add(this.MainTabPage2TabPage3);
            this.P2_Tab.Controls.Add(this.MainTabPage2TabPage4);
            this.P2_Tab.Controls.Add(this.MainTabPage2TabPage5);
            this.P2_Tab.Location = new System.Drawing.Point(8, 713);
            this.P2_Tab.Multiline = true;
            this.P2_Tab.Name = "P2_Tab";
            this.P2_Tab.SelectedIndex = 0;
            this.P2_Tab.Size = new System.Drawing.Size(343, 27);
            this.P2_Tab.TabIndex = 7;
            this.P2_Tab.SelectedIndexChanged += new System.EventHandler(this.P2_Tab_SelectedIndexChanged);
            // 
            // MainTabPage2TabPage1
            // 
            this.MainTabPage2TabPage1.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage2TabPage1.Name = "MainTabPage2TabPage1";
            this.MainTabPage2TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage2TabPage1.Size = new System.Drawing.Size(335, 0);
            this.MainTabPage2TabPage1.TabIndex = 0;
            this.MainTabPage2TabPage1.Text = "经验值等";
            this.MainTabPage2TabPage1.UseVisualStyleBackColor = true;
            // 
            // MainTabPage2TabPage2
            // 
            this.MainTabPage2TabPage2.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage2TabPage2.Name = "MainTabPage2TabPage2";
            this.MainTabPage2TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage2TabPage2.Size = new System.Drawing.Size(335, 0);
            this.MainTabPage2TabPage2.TabIndex = 1;
            this.MainTabPage2TabPage2.Text = "能力值";
            this.MainTabPage2TabPage2.UseVisualStyleBackColor = true;
            // 
            // MainTabPage2TabPage3
            // 
            this.MainTabPage2TabPage3.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage2TabPage3.Name = "MainTabPage2TabPage3";
            this.MainTabPage2TabPage3.Size = new System.Drawing.Size(335, 0);
            this.MainTabPage2TabPage3.TabIndex = 2;
            this.MainTabPage2TabPage3.Text = "技能";
            this.MainTabPage2TabPage3.UseVisualStyleBackColor = true;
            // 
            // MainTabPage2TabPage4
            // 
            this.MainTabPage2TabPage4.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage2TabPage4.Name = "MainTabPage2TabPage4";
            this.MainTabPage2TabPage4.Size = new System.Drawing.Size(335, 0);
            this.MainTabPage2TabPage4.TabIndex = 3;
            this.MainTabPage2TabPage4.Text = "地形适应";
            this.MainTabPage2TabPage4.UseVisualStyleBackColor = true;
            // 
            // MainTabPage2TabPage5
            // 
            this.MainTabPage2TabPage5.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage2TabPage5.Name = "MainTabPage2TabPage5";
            this.MainTabPage2TabPage5.Size = new System.Drawing.Size(335, 0);
            this.MainTabPage2TabPage5.TabIndex = 4;
            this.MainTabPage2TabPage5.Text = "精神";
            this.MainTabPage2TabPage5.UseVisualStyleBackColor = true;
            // 
            // P2_Line1_2
            // 
            this.P2_Line1_2.AutoSize = true;
            this.P2_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P2_Line1_2.Location = new System.Drawing.Point(57, 684);
            this.P2_Line1_2.Name = "P2_Line1_2";
            this.P2_Line1_2.Size = new System.Drawing.Size(41, 12);
            this.P2_Line1_2.TabIndex = 10;
            this.P2_Line1_2.Text = "label1";
            // 
            // PilotPanel
            // 
            this.PilotPanel.Controls.Add(this.P2_1_BGM);
            this.PilotPanel.Controls.Add(this.P2_1_Kill);
            this.PilotPanel.Controls.Add(this.P2_1_KillLabel);
            this.PilotPanel.Controls.Add(this.P2_1_PP);
            this.PilotPanel.Controls.Add(this.P2_1_PPLabel);
            this.PilotPanel.Controls.Add(this.P2_1_EXP);
            this.PilotPanel.Controls.Add(this.P2_1_EXPLabel);
            this.PilotPanel.Location = new System.Drawing.Point(12, 6);
            this.PilotPanel.Name = "P2_1";
            this.PilotPanel.Size = new System.Drawing.Size(339, 112);
            this.PilotPanel.TabIndex = 2;
            // 
            // P2_1_BGM
            // 
            this.P2_1_BGM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_1_BGM.FormattingEnabled = true;
            this.P2_1_BGM.Location = new System.Drawing.Point(108, 85);
            this.P2_1_BGM.MaxDropDownItems = 16;
            this.P2_1_BGM.Name = "P2_1_BGM";
            this.P2_1_BGM.Size = new System.Drawing.Size(70, 20);
            this.P2_1_BGM.TabIndex = 3;
            this.P2_1_BGM.Visible = false;
            this.P2_1_BGM.SelectedIndexChanged += new System.EventHandler(this.P2_1_BGM_SelectedIndexChanged);
            // 
            // P2_1_Kill
            // 
            this.P2_1_Kill.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_1_Kill.Location = new System.Drawing.Point(108, 35);
            this.P2_1_Kill.MaxLength = 3;
            this.P2_1_Kill.Name = "P2_1_Kill";
            this.P2_1_Kill.Size = new System.Drawing.Size(69, 19);
            this.P2_1_Kill.TabIndex = 2;
            this.P2_1_Kill.Text = "0";
            this.P2_1_Kill.TextChanged += new System.EventHandler(this.P2_1_Kill_TextChanged);
            // 
            // P2_1_KillLabel
            // 
            this.P2_1_KillLabel.AutoSize = true;
            this.P2_1_KillLabel.Location = new System.Drawing.Point(10, 35);
            this.P2_1_KillLabel.Name = "P2_1_KillLabel";
            this.P2_1_KillLabel.Size = new System.Drawing.Size(41, 12);
            this.P2_1_KillLabel.TabIndex = 6;
            this.P2_1_KillLabel.Text = "击坠数";
            // 
            // P2_1_PP
            // 
            this.P2_1_PP.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_1_PP.Location = new System.Drawing.Point(108, 60);
            this.P2_1_PP.MaxLength = 4;
            this.P2_1_PP.Name = "P2_1_PP";
            this.P2_1_PP.Size = new System.Drawing.Size(69, 19);
            this.P2_1_PP.TabIndex = 1;
            this.P2_1_PP.Text = "0";
            this.P2_1_PP.TextChanged += new System.EventHandler(this.P2_1_PP_TextChanged);
            // 
            // P2_1_PPLabel
            // 
            this.P2_1_PPLabel.AutoSize = true;
            this.P2_1_PPLabel.Location = new System.Drawing.Point(10, 60);
            this.P2_1_PPLabel.Name = "P2_1_PPLabel";
            this.P2_1_PPLabel.Size = new System.Drawing.Size(17, 12);
            this.P2_1_PPLabel.TabIndex = 4;
            this.P2_1_PPLabel.Text = "PP";
            // 
            // P2_1_EXP
            // 
            this.P2_1_EXP.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_1_EXP.Location = new System.Drawing.Point(108, 10);
            this.P2_1_EXP.MaxLength = 5;
            this.P2_1_EXP.Name = "P2_1_EXP";
            this.P2_1_EXP.Size = new System.Drawing.Size(69, 19);
            this.P2_1_EXP.TabIndex = 0;
            this.P2_1_EXP.Text = "0";
            this.P2_1_EXP.TextChanged += new System.EventHandler(this.P2_1_EXP_TextChanged);
            // 
            // P2_1_EXPLabel
            // 
            this.P2_1_EXPLabel.AutoSize = true;
            this.P2_1_EXPLabel.Location = new System.Drawing.Point(10, 11);
            this.P2_1_EXPLabel.Name = "P2_1_EXPLabel";
            this.P2_1_EXPLabel.Size = new System.Drawing.Size(41, 12);
            this.P2_1_EXPLabel.TabIndex = 0;
            this.P2_1_EXPLabel.Text = "经验值";
            // 
            // P2_4
            // 
            this.P2_4.Controls.Add(this.P2_4_Tekioh4);
            this.P2_4.Controls.Add(this.P2_4_Tekioh4Label);
            this.P2_4.Controls.Add(this.P2_4_Tekioh3);
            this.P2_4.Controls.Add(this.P2_4_Tekioh3Label);
            this.P2_4.Controls.Add(this.P2_4_Tekioh2);
            this.P2_4.Controls.Add(this.P2_4_Tekioh2Label);
            this.P2_4.Controls.Add(this.P2_4_Tekioh1);
            this.P2_4.Controls.Add(this.P2_4_Tekioh1Label);
            this.P2_4.Location = new System.Drawing.Point(6, 469);
            this.P2_4.Name = "P2_4";
            this.P2_4.Size = new System.Drawing.Size(339, 104);
            this.P2_4.TabIndex = 5;
            // 
            // P2_4_Tekioh4
            // 
            this.P2_4_Tekioh4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_4_Tekioh4.Location = new System.Drawing.Point(105, 78);
            this.P2_4_Tekioh4.MaxLength = 1;
            this.P2_4_Tekioh4.Name = "P2_4_Tekioh4";
            this.P2_4_Tekioh4.Size = new System.Drawing.Size(69, 19);
            this.P2_4_Tekioh4.TabIndex = 3;
            this.P2_4_Tekioh4.Text = "0";
            this.P2_4_Tekioh4.TextChanged += new System.EventHandler(this.P2_4_Tekioh4_TextChanged);
            // 
            // P2_4_Tekioh4Label
            // 
            this.P2_4_Tekioh4Label.AutoSize = true;
            this.P2_4_Tekioh4Label.Location = new System.Drawing.Point(7, 79);
            this.P2_4_Tekioh4Label.Name = "P2_4_Tekioh4Label";
            this.P2_4_Tekioh4Label.Size = new System.Drawing.Size(17, 12);
            this.P2_4_Tekioh4Label.TabIndex = 41;
            this.P2_4_Tekioh4Label.Text = "宇";
            // 
            // P2_4_Tekioh3
            // 
            this.P2_4_Tekioh3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_4_Tekioh3.Location = new System.Drawing.Point(105, 53);
            this.P2_4_Tekioh3.MaxLength = 1;
            this.P2_4_Tekioh3.Name = "P2_4_Tekioh3";
            this.P2_4_Tekioh3.Size = new System.Drawing.Size(69, 19);
            this.P2_4_Tekioh3.TabIndex = 2;
            this.P2_4_Tekioh3.Text = "0";
            this.P2_4_Tekioh3.TextChanged += new System.EventHandler(this.P2_4_Tekioh3_TextChanged);
            // 
            // P2_4_Tekioh3Label
            // 
            this.P2_4_Tekioh3Label.AutoSize = true;
            this.P2_4_Tekioh3Label.Location = new System.Drawing.Point(7, 54);
            this.P2_4_Tekioh3Label.Name = "P2_4_Tekioh3Label";
            this.P2_4_Tekioh3Label.Size = new System.Drawing.Size(17, 12);
            this.P2_4_Tekioh3Label.TabIndex = 40;
            this.P2_4_Tekioh3Label.Text = "海";
            // 
            // P2_4_Tekioh2
            // 
            this.P2_4_Tekioh2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_4_Tekioh2.Location = new System.Drawing.Point(105, 28);
            this.P2_4_Tekioh2.MaxLength = 1;
            this.P2_4_Tekioh2.Name = "P2_4_Tekioh2";
            this.P2_4_Tekioh2.Size = new System.Drawing.Size(69, 19);
            this.P2_4_Tekioh2.TabIndex = 1;
            this.P2_4_Tekioh2.Text = "0";
            this.P2_4_Tekioh2.TextChanged += new System.EventHandler(this.P2_4_Tekioh2_TextChanged);
            // 
            // P2_4_Tekioh2Label
            // 
            this.P2_4_Tekioh2Label.AutoSize = true;
            this.P2_4_Tekioh2Label.Location = new System.Drawing.Point(7, 29);
            this.P2_4_Tekioh2Label.Name = "P2_4_Tekioh2Label";
            this.P2_4_Tekioh2Label.Size = new System.Drawing.Size(17, 12);
            this.P2_4_Tekioh2Label.TabIndex = 38;
            this.P2_4_Tekioh2Label.Text = "陆";
            // 
            // P2_4_Tekioh1
            // 
            this.P2_4_Tekioh1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_4_Tekioh1.Location = new System.Drawing.Point(105, 3);
            this.P2_4_Tekioh1.MaxLength = 1;
            this.P2_4_Tekioh1.Name = "P2_4_Tekioh1";
            this.P2_4_Tekioh1.Size = new System.Drawing.Size(69, 19);
            this.P2_4_Tekioh1.TabIndex = 0;
            this.P2_4_Tekioh1.Text = "0";
            this.P2_4_Tekioh1.TextChanged += new System.EventHandler(this.P2_4_Tekioh1_TextChanged);
            // 
            // P2_4_Tekioh1Label
            // 
            this.P2_4_Tekioh1Label.AutoSize = true;
            this.P2_4_Tekioh1Label.Location = new System.Drawing.Point(7, 4);
            this.P2_4_Tekioh1Label.Name = "P2_4_Tekioh1Label";
            this.P2_4_Tekioh1Label.Size = new System.Drawing.Size(17, 12);
            this.P2_4_Tekioh1Label.TabIndex = 36;
            this.P2_4_Tekioh1Label.Text = "空";
            // 
            // P2_3
            // 
            this.P2_3.Controls.Add(this.P2_3_Ginou6Lv);
            this.P2_3.Controls.Add(this.P2_3_Ginou4Lv);
            this.P2_3.Controls.Add(this.P2_3_Ginou6LvLabel);
            this.P2_3.Controls.Add(this.P2_3_Ginou4LvLabel);
            this.P2_3.Controls.Add(this.P2_3_Ginou6);
            this.P2_3.Controls.Add(this.P2_3_Ginou4);
            this.P2_3.Controls.Add(this.P2_3_Ginou5Lv);
            this.P2_3.Controls.Add(this.P2_3_Ginou3Lv);
            this.P2_3.Controls.Add(this.P2_3_Ginou5LvLabel);
            this.P2_3.Controls.Add(this.P2_3_Ginou3LvLabel);
            this.P2_3.Controls.Add(this.P2_3_Ginou5);
            this.P2_3.Controls.Add(this.P2_3_Ginou3);
            this.P2_3.Controls.Add(this.P2_3_Ginou2Lv);
            this.P2_3.Controls.Add(this.P2_3_Ginou2LvLabel);
            this.P2_3.Controls.Add(this.P2_3_Ginou2);
            this.P2_3.Controls.Add(this.P2_3_Ginou1Lv);
            this.P2_3.Controls.Add(this.P2_3_Ginou1LvLabel);
            this.P2_3.Controls.Add(this.P2_3_Ginou1);
            this.P2_3.Location = new System.Drawing.Point(6, 263);
            this.P2_3.Name = "P2_3";
            this.P2_3.Size = new System.Drawing.Size(339, 197);
            this.P2_3.TabIndex = 4;
            // 
            // P2_3_Ginou6Lv
            // 
            this.P2_3_Ginou6Lv.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_3_Ginou6Lv.Location = new System.Drawing.Point(268, 80);
            this.P2_3_Ginou6Lv.MaxLength = 1;
            this.P2_3_Ginou6Lv.Name = "P2_3_Ginou6Lv";
            this.P2_3_Ginou6Lv.Size = new System.Drawing.Size(69, 19);
            this.P2_3_Ginou6Lv.TabIndex = 11;
            this.P2_3_Ginou6Lv.Text = "0";
            this.P2_3_Ginou6Lv.TextChanged += new System.EventHandler(this.P2_3_Ginou6Lv_TextChanged);
            // 
            // P2_3_Ginou4Lv
            // 
            this.P2_3_Ginou4Lv.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_3_Ginou4Lv.Location = new System.Drawing.Point(108, 172);
            this.P2_3_Ginou4Lv.MaxLength = 1;
            this.P2_3_Ginou4Lv.Name = "P2_3_Ginou4Lv";
            this.P2_3_Ginou4Lv.Size = new System.Drawing.Size(69, 19);
            this.P2_3_Ginou4Lv.TabIndex = 7;
            this.P2_3_Ginou4Lv.Text = "0";
            this.P2_3_Ginou4Lv.TextChanged += new System.EventHandler(this.P2_3_Ginou4Lv_TextChanged);
            // 
            // P2_3_Ginou6LvLabel
            // 
            this.P2_3_Ginou6LvLabel.AutoSize = true;
            this.P2_3_Ginou6LvLabel.Location = new System.Drawing.Point(182, 81);
            this.P2_3_Ginou6LvLabel.Name = "P2_3_Ginou6LvLabel";
            this.P2_3_Ginou6LvLabel.Size = new System.Drawing.Size(17, 12);
            this.P2_3_Ginou6LvLabel.TabIndex = 20;
            this.P2_3_Ginou6LvLabel.Text = "Lv";
            // 
            // P2_3_Ginou4LvLabel
            // 
            this.P2_3_Ginou4LvLabel.AutoSize = true;
            this.P2_3_Ginou4LvLabel.Location = new System.Drawing.Point(10, 173);
            this.P2_3_Ginou4LvLabel.Name = "P2_3_Ginou4LvLabel";
            this.P2_3_Ginou4LvLabel.Size = new System.Drawing.Size(17, 12);
            this.P2_3_Ginou4LvLabel.TabIndex = 23;
            this.P2_3_Ginou4LvLabel.Text = "Lv";
            // 
            // P2_3_Ginou6
            // 
            this.P2_3_Ginou6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_3_Ginou6.FormattingEnabled = true;
            this.P2_3_Ginou6.Location = new System.Drawing.Point(268, 54);
            this.P2_3_Ginou6.MaxDropDownItems = 16;
            this.P2_3_Ginou6.Name = "P2_3_Ginou6";
            this.P2_3_Ginou6.Size = new System.Drawing.Size(70, 20);
            this.P2_3_Ginou6.TabIndex = 10;
            this.P2_3_Ginou6.SelectedIndexChanged += new System.EventHandler(this.P2_3_Ginou6_SelectedIndexChanged);
            // 
            // P2_3_Ginou4
            // 
            this.P2_3_Ginou4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_3_Ginou4.FormattingEnabled = true;
            this.P2_3_Ginou4.Location = new System.Drawing.Point(108, 146);
            this.P2_3_Ginou4.MaxDropDownItems = 16;
            this.P2_3_Ginou4.Name = "P2_3_Ginou4";
            this.P2_3_Ginou4.Size = new System.Drawing.Size(70, 20);
            this.P2_3_Ginou4.TabIndex = 6;
            this.P2_3_Ginou4.SelectedIndexChanged += new System.EventHandler(this.P2_3_Ginou4_SelectedIndexChanged);
            // 
            // P2_3_Ginou5Lv
            // 
            this.P2_3_Ginou5Lv.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_3_Ginou5Lv.Location = new System.Drawing.Point(269, 29);
            this.P2_3_Ginou5Lv.MaxLength = 1;
            this.P2_3_Ginou5Lv.Name = "P2_3_Ginou5Lv";
            this.P2_3_Ginou5Lv.Size = new System.Drawing.Size(69, 19);
            this.P2_3_Ginou5Lv.TabIndex = 9;
            this.P2_3_Ginou5Lv.Text = "0";
            this.P2_3_Ginou5Lv.TextChanged += new System.EventHandler(this.P2_3_Ginou5Lv_TextChanged);
            // 
            // P2_3_Ginou3Lv
            // 
            this.P2_3_Ginou3Lv.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_3_Ginou3Lv.Location = new System.Drawing.Point(108, 124);
            this.P2_3_Ginou3Lv.MaxLength = 1;
            this.P2_3_Ginou3Lv.Name = "P2_3_Ginou3Lv";
            this.P2_3_Ginou3Lv.Size = new System.Drawing.Size(69, 19);
            this.P2_3_Ginou3Lv.TabIndex = 5;
            this.P2_3_Ginou3Lv.Text = "0";
            this.P2_3_Ginou3Lv.TextChanged += new System.EventHandler(this.P2_3_Ginou3Lv_TextChanged);
            // 
            // P2_3_Ginou5LvLabel
            // 
            this.P2_3_Ginou5LvLabel.AutoSize = true;
            this.P2_3_Ginou5LvLabel.Location = new System.Drawing.Point(183, 30);
            this.P2_3_Ginou5LvLabel.Name = "P2_3_Ginou5LvLabel";
            this.P2_3_Ginou5LvLabel.Size = new System.Drawing.Size(17, 12);
            this.P2_3_Ginou5LvLabel.TabIndex = 17;
            this.P2_3_Ginou5LvLabel.Text = "Lv";
            // 
            // P2_3_Ginou3LvLabel
            // 
            this.P2_3_Ginou3LvLabel.AutoSize = true;
            this.P2_3_Ginou3LvLabel.Location = new System.Drawing.Point(10, 125);
            this.P2_3_Ginou3LvLabel.Name = "P2_3_Ginou3LvLabel";
            this.P2_3_Ginou3LvLabel.Size = new System.Drawing.Size(17, 12);
            this.P2_3_Ginou3LvLabel.TabIndex = 20;
            this.P2_3_Ginou3LvLabel.Text = "Lv";
            // 
            // P2_3_Ginou5
            // 
            this.P2_3_Ginou5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_3_Ginou5.FormattingEnabled = true;
            this.P2_3_Ginou5.Location = new System.Drawing.Point(269, 3);
            this.P2_3_Ginou5.MaxDropDownItems = 16;
            this.P2_3_Ginou5.Name = "P2_3_Ginou5";
            this.P2_3_Ginou5.Size = new System.Drawing.Size(70, 20);
            this.P2_3_Ginou5.TabIndex = 8;
            this.P2_3_Ginou5.SelectedIndexChanged += new System.EventHandler(this.P2_3_Ginou5_SelectedIndexChanged);
            // 
            // P2_3_Ginou3
            // 
            this.P2_3_Ginou3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_3_Ginou3.FormattingEnabled = true;
            this.P2_3_Ginou3.Location = new System.Drawing.Point(108, 98);
            this.P2_3_Ginou3.MaxDropDownItems = 16;
            this.P2_3_Ginou3.Name = "P2_3_Ginou3";
            this.P2_3_Ginou3.Size = new System.Drawing.Size(70, 20);
            this.P2_3_Ginou3.TabIndex = 4;
            this.P2_3_Ginou3.SelectedIndexChanged += new System.EventHandler(this.P2_3_Ginou3_SelectedIndexChanged);
            // 
            // P2_3_Ginou2Lv
            // 
            this.P2_3_Ginou2Lv.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_3_Ginou2Lv.Location = new System.Drawing.Point(108, 79);
            this.P2_3_Ginou2Lv.MaxLength = 1;
            this.P2_3_Ginou2Lv.Name = "P2_3_Ginou2Lv";
            this.P2_3_Ginou2Lv.Size = new System.Drawing.Size(69, 19);
            this.P2_3_Ginou2Lv.TabIndex = 3;
            this.P2_3_Ginou2Lv.Text = "0";
            this.P2_3_Ginou2Lv.TextChanged += new System.EventHandler(this.P2_3_Ginou2Lv_TextChanged);
            // 
            // P2_3_Ginou2LvLabel
            // 
            this.P2_3_Ginou2LvLabel.AutoSize = true;
            this.P2_3_Ginou2LvLabel.Location = new System.Drawing.Point(10, 80);
            this.P2_3_Ginou2LvLabel.Name = "P2_3_Ginou2LvLabel";
            this.P2_3_Ginou2LvLabel.Size = new System.Drawing.Size(17, 12);
            this.P2_3_Ginou2LvLabel.TabIndex = 17;
            this.P2_3_Ginou2LvLabel.Text = "Lv";
            // 
            // P2_3_Ginou2
            // 
            this.P2_3_Ginou2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_3_Ginou2.FormattingEnabled = true;
            this.P2_3_Ginou2.Location = new System.Drawing.Point(108, 53);
            this.P2_3_Ginou2.MaxDropDownItems = 16;
            this.P2_3_Ginou2.Name = "P2_3_Ginou2";
            this.P2_3_Ginou2.Size = new System.Drawing.Size(70, 20);
            this.P2_3_Ginou2.TabIndex = 2;
            this.P2_3_Ginou2.SelectedIndexChanged += new System.EventHandler(this.P2_3_Ginou2_SelectedIndexChanged);
            // 
            // P2_3_Ginou1Lv
            // 
            this.P2_3_Ginou1Lv.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_3_Ginou1Lv.Location = new System.Drawing.Point(108, 29);
            this.P2_3_Ginou1Lv.MaxLength = 1;
            this.P2_3_Ginou1Lv.Name = "P2_3_Ginou1Lv";
            this.P2_3_Ginou1Lv.Size = new System.Drawing.Size(69, 19);
            this.P2_3_Ginou1Lv.TabIndex = 1;
            this.P2_3_Ginou1Lv.Text = "0";
            this.P2_3_Ginou1Lv.TextChanged += new System.EventHandler(this.P2_3_Ginou1Lv_TextChanged);
            // 
            // P2_3_Ginou1LvLabel
            // 
            this.P2_3_Ginou1LvLabel.AutoSize = true;
            this.P2_3_Ginou1LvLabel.Location = new System.Drawing.Point(10, 30);
            this.P2_3_Ginou1LvLabel.Name = "P2_3_Ginou1LvLabel";
            this.P2_3_Ginou1LvLabel.Size = new System.Drawing.Size(17, 12);
            this.P2_3_Ginou1LvLabel.TabIndex = 14;
            this.P2_3_Ginou1LvLabel.Text = "Lv";
            // 
            // P2_3_Ginou1
            // 
            this.P2_3_Ginou1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_3_Ginou1.FormattingEnabled = true;
            this.P2_3_Ginou1.Location = new System.Drawing.Point(108, 3);
            this.P2_3_Ginou1.MaxDropDownItems = 16;
            this.P2_3_Ginou1.Name = "P2_3_Ginou1";
            this.P2_3_Ginou1.Size = new System.Drawing.Size(70, 20);
            this.P2_3_Ginou1.TabIndex = 0;
            this.P2_3_Ginou1.SelectedIndexChanged += new System.EventHandler(this.P2_3_Ginou1_SelectedIndexChanged);
            // 
            // P2_5
            // 
            this.P2_5.Controls.Add(this.P2_5_SCommandList);
            this.P2_5.Controls.Add(this.P2_5_SCommandLvLabel);
            this.P2_5.Controls.Add(this.P2_5_SCommandLv);
            this.P2_5.Controls.Add(this.P2_5_SCommandSPLabel);
            this.P2_5.Controls.Add(this.P2_5_SCommandSP);
            this.P2_5.Controls.Add(this.P2_5_SCommandLabel);
            this.P2_5.Controls.Add(this.P2_5_SCommand);
            this.P2_5.Location = new System.Drawing.Point(6, 576);
            this.P2_5.Name = "P2_5";
            this.P2_5.Size = new System.Drawing.Size(339, 105);
            this.P2_5.TabIndex = 6;
            // 
            // P2_5_SCommandList
            // 
            this.P2_5_SCommandList.FormattingEnabled = true;
            this.P2_5_SCommandList.ItemHeight = 12;
            this.P2_5_SCommandList.Location = new System.Drawing.Point(4, 80);
            this.P2_5_SCommandList.Name = "P2_5_SCommandList";
            this.P2_5_SCommandList.Size = new System.Drawing.Size(154, 16);
            this.P2_5_SCommandList.TabIndex = 3;
            this.P2_5_SCommandList.SelectedIndexChanged += new System.EventHandler(this.P2_5_SCommandList_SelectedIndexChanged);
            // 
            // P2_5_SCommandLvLabel
            // 
            this.P2_5_SCommandLvLabel.AutoSize = true;
            this.P2_5_SCommandLvLabel.Location = new System.Drawing.Point(8, 57);
            this.P2_5_SCommandLvLabel.Name = "P2_5_SCommandLvLabel";
            this.P2_5_SCommandLvLabel.Size = new System.Drawing.Size(41, 12);
            this.P2_5_SCommandLvLabel.TabIndex = 20;
            this.P2_5_SCommandLvLabel.Text = "习得Lv";
            // 
            // P2_5_SCommandLv
            // 
            this.P2_5_SCommandLv.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_5_SCommandLv.Location = new System.Drawing.Point(109, 55);
            this.P2_5_SCommandLv.MaxLength = 3;
            this.P2_5_SCommandLv.Name = "P2_5_SCommandLv";
            this.P2_5_SCommandLv.Size = new System.Drawing.Size(69, 19);
            this.P2_5_SCommandLv.TabIndex = 2;
            this.P2_5_SCommandLv.Text = "0";
            this.P2_5_SCommandLv.TextChanged += new System.EventHandler(this.P2_5_SCommandLv_TextChanged);
            // 
            // P2_5_SCommandSPLabel
            // 
            this.P2_5_SCommandSPLabel.AutoSize = true;
            this.P2_5_SCommandSPLabel.Location = new System.Drawing.Point(8, 36);
            this.P2_5_SCommandSPLabel.Name = "P2_5_SCommandSPLabel";
            this.P2_5_SCommandSPLabel.Size = new System.Drawing.Size(41, 12);
            this.P2_5_SCommandSPLabel.TabIndex = 17;
            this.P2_5_SCommandSPLabel.Text = "消费SP";
            // 
            // P2_5_SCommandSP
            // 
            this.P2_5_SCommandSP.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_5_SCommandSP.Location = new System.Drawing.Point(108, 29);
            this.P2_5_SCommandSP.MaxLength = 3;
            this.P2_5_SCommandSP.Name = "P2_5_SCommandSP";
            this.P2_5_SCommandSP.Size = new System.Drawing.Size(69, 19);
            this.P2_5_SCommandSP.TabIndex = 1;
            this.P2_5_SCommandSP.Text = "0";
            this.P2_5_SCommandSP.TextChanged += new System.EventHandler(this.P2_5_SCommandSP_TextChanged);
            // 
            // P2_5_SCommandLabel
            // 
            this.P2_5_SCommandLabel.AutoSize = true;
            this.P2_5_SCommandLabel.Location = new System.Drawing.Point(8, 6);
            this.P2_5_SCommandLabel.Name = "P2_5_SCommandLabel";
            this.P2_5_SCommandLabel.Size = new System.Drawing.Size(77, 12);
            this.P2_5_SCommandLabel.TabIndex = 14;
            this.P2_5_SCommandLabel.Text = "精神指令";
            // 
            // P2_5_SCommand
            // 
            this.P2_5_SCommand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_5_SCommand.FormattingEnabled = true;
            this.P2_5_SCommand.Location = new System.Drawing.Point(108, 3);
            this.P2_5_SCommand.MaxDropDownItems = 16;
            this.P2_5_SCommand.Name = "P2_5_SCommand";
            this.P2_5_SCommand.Size = new System.Drawing.Size(70, 20);
            this.P2_5_SCommand.TabIndex = 0;
            this.P2_5_SCommand.SelectedIndexChanged += new System.EventHandler(this.P2_5_SCommand_SelectedIndexChanged);
            // 
            // P2_2
            // 
            this.P2_2.Controls.Add(this.P2_2_Meicyu);
            this.P2_2.Controls.Add(this.P2_2_Kakutou);
            this.P2_2.Controls.Add(this.P2_2_MeicyuLabel);
            this.P2_2.Controls.Add(this.P2_2_KakutouLabel);
            this.P2_2.Controls.Add(this.P2_2_Kaihi);
            this.P2_2.Controls.Add(this.P2_2_Syageki);
            this.P2_2.Controls.Add(this.P2_2_KaihiLabel);
            this.P2_2.Controls.Add(this.P2_2_SyagekiLabel);
            this.P2_2.Controls.Add(this.P2_2_Bougyo);
            this.P2_2.Controls.Add(this.P2_2_BougyoLabel);
            this.P2_2.Controls.Add(this.P2_2_Giryo);
            this.P2_2.Controls.Add(this.P2_2_GiryoLabel);
            this.P2_2.Location = new System.Drawing.Point(14, 129);
            this.P2_2.Name = "P2_2";
            this.P2_2.Size = new System.Drawing.Size(377, 106);
            this.P2_2.TabIndex = 3;
            // 
            // P2_2_Meicyu
            // 
            this.P2_2_Meicyu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_2_Meicyu.Location = new System.Drawing.Point(279, 36);
            this.P2_2_Meicyu.MaxLength = 3;
            this.P2_2_Meicyu.Name = "P2_2_Meicyu";
            this.P2_2_Meicyu.Size = new System.Drawing.Size(69, 19);
            this.P2_2_Meicyu.TabIndex = 5;
            this.P2_2_Meicyu.Text = "0";
            this.P2_2_Meicyu.TextChanged += new System.EventHandler(this.P2_2_Meicyu_TextChanged);
            // 
            // P2_2_Kakutou
            // 
            this.P2_2_Kakutou.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_2_Kakutou.Location = new System.Drawing.Point(104, 3);
            this.P2_2_Kakutou.MaxLength = 3;
            this.P2_2_Kakutou.Name = "P2_2_Kakutou";
            this.P2_2_Kakutou.Size = new System.Drawing.Size(69, 19);
            this.P2_2_Kakutou.TabIndex = 0;
            this.P2_2_Kakutou.Text = "0";
            this.P2_2_Kakutou.TextChanged += new System.EventHandler(this.P2_2_Kakutou_TextChanged);
            // 
            // P2_2_MeicyuLabel
            // 
            this.P2_2_MeicyuLabel.AutoSize = true;
            this.P2_2_MeicyuLabel.Location = new System.Drawing.Point(179, 35);
            this.P2_2_MeicyuLabel.Name = "P2_2_MeicyuLabel";
            this.P2_2_MeicyuLabel.Size = new System.Drawing.Size(29, 12);
            this.P2_2_MeicyuLabel.TabIndex = 0;
            this.P2_2_MeicyuLabel.Text = "命中";
            // 
            // P2_2_KakutouLabel
            // 
            this.P2_2_KakutouLabel.AutoSize = true;
            this.P2_2_KakutouLabel.Location = new System.Drawing.Point(6, 6);
            this.P2_2_KakutouLabel.Name = "P2_2_KakutouLabel";
            this.P2_2_KakutouLabel.Size = new System.Drawing.Size(29, 12);
            this.P2_2_KakutouLabel.TabIndex = 0;
            this.P2_2_KakutouLabel.Text = "格斗";
            // 
            // P2_2_Kaihi
            // 
            this.P2_2_Kaihi.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_2_Kaihi.Location = new System.Drawing.Point(279, 3);
            this.P2_2_Kaihi.MaxLength = 3;
            this.P2_2_Kaihi.Name = "P2_2_Kaihi";
            this.P2_2_Kaihi.Size = new System.Drawing.Size(69, 19);
            this.P2_2_Kaihi.TabIndex = 4;
            this.P2_2_Kaihi.Text = "0";
            this.P2_2_Kaihi.TextChanged += new System.EventHandler(this.P2_2_Kaihi_TextChanged);
            // 
            // P2_2_Syageki
            // 
            this.P2_2_Syageki.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_2_Syageki.Location = new System.Drawing.Point(106, 28);
            this.P2_2_Syageki.MaxLength = 3;
            this.P2_2_Syageki.Name = "P2_2_Syageki";
            this.P2_2_Syageki.Size = new System.Drawing.Size(69, 19);
            this.P2_2_Syageki.TabIndex = 1;
            this.P2_2_Syageki.Text = "0";
            this.P2_2_Syageki.TextChanged += new System.EventHandler(this.P2_2_Syageki_TextChanged);
            // 
            // P2_2_KaihiLabel
            // 
            this.P2_2_KaihiLabel.AutoSize = true;
            this.P2_2_KaihiLabel.Location = new System.Drawing.Point(179, 6);
            this.P2_2_KaihiLabel.Name = "P2_2_KaihiLabel";
            this.P2_2_KaihiLabel.Size = new System.Drawing.Size(29, 12);
            this.P2_2_KaihiLabel.TabIndex = 0;
            this.P2_2_KaihiLabel.Text = "回避";
            // 
            // P2_2_SyagekiLabel
            // 
            this.P2_2_SyagekiLabel.AutoSize = true;
            this.P2_2_SyagekiLabel.Location = new System.Drawing.Point(8, 28);
            this.P2_2_SyagekiLabel.Name = "P2_2_SyagekiLabel";
            this.P2_2_SyagekiLabel.Size = new System.Drawing.Size(29, 12);
            this.P2_2_SyagekiLabel.TabIndex = 0;
            this.P2_2_SyagekiLabel.Text = "射击";
            // 
            // P2_2_Bougyo
            // 
            this.P2_2_Bougyo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_2_Bougyo.Location = new System.Drawing.Point(107, 78);
            this.P2_2_Bougyo.MaxLength = 3;
            this.P2_2_Bougyo.Name = "P2_2_Bougyo";
            this.P2_2_Bougyo.Size = new System.Drawing.Size(69, 19);
            this.P2_2_Bougyo.TabIndex = 3;
            this.P2_2_Bougyo.Text = "0";
            this.P2_2_Bougyo.TextChanged += new System.EventHandler(this.P2_2_Bougyo_TextChanged);
            // 
            // P2_2_BougyoLabel
            // 
            this.P2_2_BougyoLabel.AutoSize = true;
            this.P2_2_BougyoLabel.Location = new System.Drawing.Point(9, 81);
            this.P2_2_BougyoLabel.Name = "P2_2_BougyoLabel";
            this.P2_2_BougyoLabel.Size = new System.Drawing.Size(29, 12);
            this.P2_2_BougyoLabel.TabIndex = 0;
            this.P2_2_BougyoLabel.Text = "防御";
            // 
            // P2_2_Giryo
            // 
            this.P2_2_Giryo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P2_2_Giryo.Location = new System.Drawing.Point(106, 53);
            this.P2_2_Giryo.MaxLength = 3;
            this.P2_2_Giryo.Name = "P2_2_Giryo";
            this.P2_2_Giryo.Size = new System.Drawing.Size(69, 19);
            this.P2_2_Giryo.TabIndex = 2;
            this.P2_2_Giryo.Text = "0";
            this.P2_2_Giryo.TextChanged += new System.EventHandler(this.P2_2_Giryo_TextChanged);
            // 
            // P2_2_GiryoLabel
            // 
            this.P2_2_GiryoLabel.AutoSize = true;
            this.P2_2_GiryoLabel.Location = new System.Drawing.Point(9, 56);
            this.P2_2_GiryoLabel.Name = "P2_2_GiryoLabel";
            this.P2_2_GiryoLabel.Size = new System.Drawing.Size(29, 12);
            this.P2_2_GiryoLabel.TabIndex = 0;
            this.P2_2_GiryoLabel.Text = "技量";
            // 
            // MainTabPage3
            // 
            this.MainTabPage3.Controls.Add(this.P5_Line1_1);
            this.MainTabPage3.Controls.Add(this.P5_Tab);
            this.MainTabPage3.Controls.Add(this.P5_Line1_2);
            this.MainTabPage3.Controls.Add(this.P5_1);
            this.MainTabPage3.Controls.Add(this.P5_2);
            this.MainTabPage3.Controls.Add(this.P5_3);
            this.MainTabPage3.Controls.Add(this.P5_4);
            this.MainTabPage3.Location = new System.Drawing.Point(4, 21);
            this.MainTabPage3.Name = "MainTabPage3";
            this.MainTabPage3.Size = new System.Drawing.Size(451, 945);
            this.MainTabPage3.TabIndex = 4;
            this.MainTabPage3.Text = "存在";
            this.MainTabPage3.UseVisualStyleBackColor = true;
            // 
            // P5_Line1_1
            // 
            this.P5_Line1_1.AutoSize = true;
            this.P5_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P5_Line1_1.Location = new System.Drawing.Point(6, 726);
            this.P5_Line1_1.Name = "P5_Line1_1";
            this.P5_Line1_1.Size = new System.Drawing.Size(41, 12);
            this.P5_Line1_1.TabIndex = 8;
            this.P5_Line1_1.Text = "label1";
            // 
            // P5_Tab
            // 
            this.P5_Tab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.P5_Tab.Controls.Add(this.MainTabPage5TabPage1);
            this.P5_Tab.Controls.Add(this.MainTabPage5TabPage2);
            this.P5_Tab.Controls.Add(this.MainTabPage5TabPage3);
            this.P5_Tab.Controls.Add(this.MainTabPage5TabPage4);
            this.P5_Tab.Location = new System.Drawing.Point(8, 759);
            this.P5_Tab.Multiline = true;
            this.P5_Tab.Name = "P5_Tab";
            this.P5_Tab.SelectedIndex = 0;
            this.P5_Tab.Size = new System.Drawing.Size(290, 27);
            this.P5_Tab.TabIndex = 4;
            this.P5_Tab.SelectedIndexChanged += new System.EventHandler(this.P5_Tab_SelectedIndexChanged);
            // 
            // MainTabPage5TabPage1
            // 
            this.MainTabPage5TabPage1.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage5TabPage1.Name = "MainTabPage5TabPage1";
            this.MainTabPage5TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage5TabPage1.Size = new System.Drawing.Size(282, 0);
            this.MainTabPage5TabPage1.TabIndex = 0;
            this.MainTabPage5TabPage1.Text = "存在";
            this.MainTabPage5TabPage1.UseVisualStyleBackColor = true;
            // 
            // MainTabPage5TabPage2
            // 
            this.MainTabPage5TabPage2.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage5TabPage2.Name = "MainTabPage5TabPage2";
            this.MainTabPage5TabPage2.Size = new System.Drawing.Size(282, 0);
            this.MainTabPage5TabPage2.TabIndex = 4;
            this.MainTabPage5TabPage2.Text = "离队";
            this.MainTabPage5TabPage2.UseVisualStyleBackColor = true;
            // 
            // MainTabPage5TabPage3
            // 
            this.MainTabPage5TabPage3.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage5TabPage3.Name = "MainTabPage5TabPage3";
            this.MainTabPage5TabPage3.Size = new System.Drawing.Size(282, 0);
            this.MainTabPage5TabPage3.TabIndex = 5;
            this.MainTabPage5TabPage3.Text = "亲机";
            this.MainTabPage5TabPage3.UseVisualStyleBackColor = true;
            // 
            // MainTabPage5TabPage4
            // 
            this.MainTabPage5TabPage4.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage5TabPage4.Name = "MainTabPage5TabPage4";
            this.MainTabPage5TabPage4.Size = new System.Drawing.Size(282, 0);
            this.MainTabPage5TabPage4.TabIndex = 6;
            this.MainTabPage5TabPage4.Text = "多人搭乘";
            this.MainTabPage5TabPage4.UseVisualStyleBackColor = true;
            // 
            // P5_Line1_2
            // 
            this.P5_Line1_2.AutoSize = true;
            this.P5_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P5_Line1_2.Location = new System.Drawing.Point(69, 726);
            this.P5_Line1_2.Name = "P5_Line1_2";
            this.P5_Line1_2.Size = new System.Drawing.Size(41, 12);
            this.P5_Line1_2.TabIndex = 9;
            this.P5_Line1_2.Text = "label1";
            // 
            // P5_1
            // 
            this.P5_1.Controls.Add(this.P5_1_Sonzai1Pilot);
            this.P5_1.Controls.Add(this.P5_1_Sonzai1List);
            this.P5_1.Controls.Add(this.P5_1_Sonzai1Unit);
            this.P5_1.Location = new System.Drawing.Point(8, 13);
            this.P5_1.Name = "P5_1";
            this.P5_1.Size = new System.Drawing.Size(339, 56);
            this.P5_1.TabIndex = 0;
            // 
            // P5_1_Sonzai1Pilot
            // 
            this.P5_1_Sonzai1Pilot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_1_Sonzai1Pilot.FormattingEnabled = true;
            this.P5_1_Sonzai1Pilot.Location = new System.Drawing.Point(80, 3);
            this.P5_1_Sonzai1Pilot.MaxDropDownItems = 16;
            this.P5_1_Sonzai1Pilot.Name = "P5_1_Sonzai1Pilot";
            this.P5_1_Sonzai1Pilot.Size = new System.Drawing.Size(70, 20);
            this.P5_1_Sonzai1Pilot.TabIndex = 1;
            this.P5_1_Sonzai1Pilot.SelectedIndexChanged += new System.EventHandler(this.P5_1_Sonzai1Pilot_SelectedIndexChanged);
            // 
            // P5_1_Sonzai1List
            // 
            this.P5_1_Sonzai1List.FormattingEnabled = true;
            this.P5_1_Sonzai1List.HorizontalScrollbar = true;
            this.P5_1_Sonzai1List.ItemHeight = 12;
            this.P5_1_Sonzai1List.Location = new System.Drawing.Point(4, 29);
            this.P5_1_Sonzai1List.Name = "P5_1_Sonzai1List";
            this.P5_1_Sonzai1List.Size = new System.Drawing.Size(154, 16);
            this.P5_1_Sonzai1List.TabIndex = 2;
            this.P5_1_Sonzai1List.SelectedIndexChanged += new System.EventHandler(this.P5_1_Sonzai1List_SelectedIndexChanged);
            // 
            // P5_1_Sonzai1Unit
            // 
            this.P5_1_Sonzai1Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_1_Sonzai1Unit.FormattingEnabled = true;
            this.P5_1_Sonzai1Unit.Location = new System.Drawing.Point(4, 3);
            this.P5_1_Sonzai1Unit.MaxDropDownItems = 16;
            this.P5_1_Sonzai1Unit.Name = "P5_1_Sonzai1Unit";
            this.P5_1_Sonzai1Unit.Size = new System.Drawing.Size(70, 20);
            this.P5_1_Sonzai1Unit.TabIndex = 0;
            this.P5_1_Sonzai1Unit.SelectedIndexChanged += new System.EventHandler(this.P5_1_Sonzai1Unit_SelectedIndexChanged);
            // 
            // P5_2
            // 
            this.P5_2.Controls.Add(this.P5_2_Sonzai2Pilot);
            this.P5_2.Controls.Add(this.P5_2_Sonzai2List);
            this.P5_2.Controls.Add(this.P5_2_Sonzai2Unit);
            this.P5_2.Location = new System.Drawing.Point(8, 75);
            this.P5_2.Name = "P5_2";
            this.P5_2.Size = new System.Drawing.Size(339, 56);
            this.P5_2.TabIndex = 1;
            this.P5_2.Visible = false;
            // 
            // P5_2_Sonzai2Pilot
            // 
            this.P5_2_Sonzai2Pilot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_2_Sonzai2Pilot.FormattingEnabled = true;
            this.P5_2_Sonzai2Pilot.Location = new System.Drawing.Point(80, 3);
            this.P5_2_Sonzai2Pilot.MaxDropDownItems = 16;
            this.P5_2_Sonzai2Pilot.Name = "P5_2_Sonzai2Pilot";
            this.P5_2_Sonzai2Pilot.Size = new System.Drawing.Size(70, 20);
            this.P5_2_Sonzai2Pilot.TabIndex = 1;
            this.P5_2_Sonzai2Pilot.SelectedIndexChanged += new System.EventHandler(this.P5_2_Sonzai2Pilot_SelectedIndexChanged);
            // 
            // P5_2_Sonzai2List
            // 
            this.P5_2_Sonzai2List.FormattingEnabled = true;
            this.P5_2_Sonzai2List.HorizontalScrollbar = true;
            this.P5_2_Sonzai2List.ItemHeight = 12;
            this.P5_2_Sonzai2List.Location = new System.Drawing.Point(4, 29);
            this.P5_2_Sonzai2List.Name = "P5_2_Sonzai2List";
            this.P5_2_Sonzai2List.Size = new System.Drawing.Size(154, 16);
            this.P5_2_Sonzai2List.TabIndex = 2;
            this.P5_2_Sonzai2List.SelectedIndexChanged += new System.EventHandler(this.P5_2_Sonzai2List_SelectedIndexChanged);
            // 
            // P5_2_Sonzai2Unit
            // 
            this.P5_2_Sonzai2Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_2_Sonzai2Unit.FormattingEnabled = true;
            this.P5_2_Sonzai2Unit.Location = new System.Drawing.Point(4, 3);
            this.P5_2_Sonzai2Unit.MaxDropDownItems = 16;
            this.P5_2_Sonzai2Unit.Name = "P5_2_Sonzai2Unit";
            this.P5_2_Sonzai2Unit.Size = new System.Drawing.Size(70, 20);
            this.P5_2_Sonzai2Unit.TabIndex = 0;
            this.P5_2_Sonzai2Unit.SelectedIndexChanged += new System.EventHandler(this.P5_2_Sonzai2Unit_SelectedIndexChanged);
            // 
            // P5_3
            // 
            this.P5_3.Controls.Add(this.P5_3_Sonzai3Pilot);
            this.P5_3.Controls.Add(this.P5_3_Sonzai3List);
            this.P5_3.Controls.Add(this.P5_3_Sonzai3Unit);
            this.P5_3.Location = new System.Drawing.Point(8, 137);
            this.P5_3.Name = "P5_3";
            this.P5_3.Size = new System.Drawing.Size(339, 56);
            this.P5_3.TabIndex = 2;
            this.P5_3.Visible = false;
            // 
            // P5_3_Sonzai3Pilot
            // 
            this.P5_3_Sonzai3Pilot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_3_Sonzai3Pilot.FormattingEnabled = true;
            this.P5_3_Sonzai3Pilot.Location = new System.Drawing.Point(80, 3);
            this.P5_3_Sonzai3Pilot.MaxDropDownItems = 16;
            this.P5_3_Sonzai3Pilot.Name = "P5_3_Sonzai3Pilot";
            this.P5_3_Sonzai3Pilot.Size = new System.Drawing.Size(70, 20);
            this.P5_3_Sonzai3Pilot.TabIndex = 1;
            this.P5_3_Sonzai3Pilot.SelectedIndexChanged += new System.EventHandler(this.P5_3_Sonzai3Pilot_SelectedIndexChanged);
            // 
            // P5_3_Sonzai3List
            // 
            this.P5_3_Sonzai3List.FormattingEnabled = true;
            this.P5_3_Sonzai3List.HorizontalScrollbar = true;
            this.P5_3_Sonzai3List.ItemHeight = 12;
            this.P5_3_Sonzai3List.Location = new System.Drawing.Point(4, 29);
            this.P5_3_Sonzai3List.Name = "P5_3_Sonzai3List";
            this.P5_3_Sonzai3List.Size = new System.Drawing.Size(154, 16);
            this.P5_3_Sonzai3List.TabIndex = 2;
            this.P5_3_Sonzai3List.SelectedIndexChanged += new System.EventHandler(this.P5_3_Sonzai3List_SelectedIndexChanged);
            // 
            // P5_3_Sonzai3Unit
            // 
            this.P5_3_Sonzai3Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_3_Sonzai3Unit.FormattingEnabled = true;
            this.P5_3_Sonzai3Unit.Location = new System.Drawing.Point(4, 3);
            this.P5_3_Sonzai3Unit.MaxDropDownItems = 16;
            this.P5_3_Sonzai3Unit.Name = "P5_3_Sonzai3Unit";
            this.P5_3_Sonzai3Unit.Size = new System.Drawing.Size(70, 20);
            this.P5_3_Sonzai3Unit.TabIndex = 0;
            this.P5_3_Sonzai3Unit.SelectedIndexChanged += new System.EventHandler(this.P5_3_Sonzai3Unit_SelectedIndexChanged);
            // 
            // P5_4
            // 
            this.P5_4.Controls.Add(this.P5_4_UnitDelButton);
            this.P5_4.Controls.Add(this.P5_4_UnitAddButton);
            this.P5_4.Controls.Add(this.P5_4_PilotDownButton);
            this.P5_4.Controls.Add(this.P5_4_PilotUpButton);
            this.P5_4.Controls.Add(this.P5_4_PilotDelButton);
            this.P5_4.Controls.Add(this.P5_4_PilotAddButton);
            this.P5_4.Controls.Add(this.P5_4_MltPilotPilotList);
            this.P5_4.Controls.Add(this.P5_4_MltPilotPilot);
            this.P5_4.Controls.Add(this.P5_4_MltPilotUnitList);
            this.P5_4.Controls.Add(this.P5_4_MltPilotUnit);
            this.P5_4.Location = new System.Drawing.Point(8, 199);
            this.P5_4.Name = "P5_4";
            this.P5_4.Size = new System.Drawing.Size(339, 84);
            this.P5_4.TabIndex = 3;
            this.P5_4.Visible = false;
            // 
            // P5_4_UnitDelButton
            // 
            this.P5_4_UnitDelButton.Location = new System.Drawing.Point(48, 3);
            this.P5_4_UnitDelButton.Name = "P5_4_UnitDelButton";
            this.P5_4_UnitDelButton.Size = new System.Drawing.Size(39, 22);
            this.P5_4_UnitDelButton.TabIndex = 1;
            this.P5_4_UnitDelButton.Text = "删除";
            this.P5_4_UnitDelButton.UseVisualStyleBackColor = true;
            this.P5_4_UnitDelButton.Click += new System.EventHandler(this.P5_4_UnitDelButton_Click);
            // 
            // P5_4_UnitAddButton
            // 
            this.P5_4_UnitAddButton.Location = new System.Drawing.Point(4, 3);
            this.P5_4_UnitAddButton.Name = "P5_4_UnitAddButton";
            this.P5_4_UnitAddButton.Size = new System.Drawing.Size(39, 22);
            this.P5_4_UnitAddButton.TabIndex = 0;
            this.P5_4_UnitAddButton.Text = "追加";
            this.P5_4_UnitAddButton.UseVisualStyleBackColor = true;
            this.P5_4_UnitAddButton.Click += new System.EventHandler(this.P5_4_UnitAddButton_Click);
            // 
            // P5_4_PilotDownButton
            // 
            this.P5_4_PilotDownButton.Location = new System.Drawing.Point(228, 3);
            this.P5_4_PilotDownButton.Name = "P5_4_PilotDownButton";
            this.P5_4_PilotDownButton.Size = new System.Drawing.Size(39, 22);
            this.P5_4_PilotDownButton.TabIndex = 7;
            this.P5_4_PilotDownButton.Text = "↓";
            this.P5_4_PilotDownButton.UseVisualStyleBackColor = true;
            this.P5_4_PilotDownButton.Click += new System.EventHandler(this.P5_4_PilotDownButton_Click);
            // 
            // P5_4_PilotUpButton
            // 
            this.P5_4_PilotUpButton.Location = new System.Drawing.Point(183, 3);
            this.P5_4_PilotUpButton.Name = "P5_4_PilotUpButton";
            this.P5_4_PilotUpButton.Size = new System.Drawing.Size(39, 22);
            this.P5_4_PilotUpButton.TabIndex = 6;
            this.P5_4_PilotUpButton.Text = "↑";
            this.P5_4_PilotUpButton.UseVisualStyleBackColor = true;
            this.P5_4_PilotUpButton.Click += new System.EventHandler(this.P5_4_PilotUpButton_Click);
            // 
            // P5_4_PilotDelButton
            // 
            this.P5_4_PilotDelButton.Location = new System.Drawing.Point(138, 3);
            this.P5_4_PilotDelButton.Name = "P5_4_PilotDelButton";
            this.P5_4_PilotDelButton.Size = new System.Drawing.Size(39, 22);
            this.P5_4_PilotDelButton.TabIndex = 5;
            this.P5_4_PilotDelButton.Text = "删除";
            this.P5_4_PilotDelButton.UseVisualStyleBackColor = true;
            this.P5_4_PilotDelButton.Click += new System.EventHandler(this.P5_4_PilotDelButton_Click);
            // 
            // P5_4_PilotAddButton
            // 
            this.P5_4_PilotAddButton.Location = new System.Drawing.Point(93, 3);
            this.P5_4_PilotAddButton.Name = "P5_4_PilotAddButton";
            this.P5_4_PilotAddButton.Size = new System.Drawing.Size(39, 22);
            this.P5_4_PilotAddButton.TabIndex = 4;
            this.P5_4_PilotAddButton.Text = "追加";
            this.P5_4_PilotAddButton.UseVisualStyleBackColor = true;
            this.P5_4_PilotAddButton.Click += new System.EventHandler(this.P5_4_PilotAddButton_Click);
            // 
            // P5_4_MltPilotPilotList
            // 
            this.P5_4_MltPilotPilotList.FormattingEnabled = true;
            this.P5_4_MltPilotPilotList.ItemHeight = 12;
            this.P5_4_MltPilotPilotList.Location = new System.Drawing.Point(93, 54);
            this.P5_4_MltPilotPilotList.Name = "P5_4_MltPilotPilotList";
            this.P5_4_MltPilotPilotList.Size = new System.Drawing.Size(70, 16);
            this.P5_4_MltPilotPilotList.TabIndex = 9;
            this.P5_4_MltPilotPilotList.SelectedIndexChanged += new System.EventHandler(this.P5_4_MltPilotPilotList_SelectedIndexChanged);
            // 
            // P5_4_MltPilotPilot
            // 
            this.P5_4_MltPilotPilot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_4_MltPilotPilot.FormattingEnabled = true;
            this.P5_4_MltPilotPilot.Location = new System.Drawing.Point(93, 25);
            this.P5_4_MltPilotPilot.MaxDropDownItems = 16;
            this.P5_4_MltPilotPilot.Name = "P5_4_MltPilotPilot";
            this.P5_4_MltPilotPilot.Size = new System.Drawing.Size(70, 20);
            this.P5_4_MltPilotPilot.TabIndex = 8;
            this.P5_4_MltPilotPilot.SelectedIndexChanged += new System.EventHandler(this.P5_4_MltPilotPilot_SelectedIndexChanged);
            // 
            // P5_4_MltPilotUnitList
            // 
            this.P5_4_MltPilotUnitList.FormattingEnabled = true;
            this.P5_4_MltPilotUnitList.ItemHeight = 12;
            this.P5_4_MltPilotUnitList.Location = new System.Drawing.Point(4, 54);
            this.P5_4_MltPilotUnitList.Name = "P5_4_MltPilotUnitList";
            this.P5_4_MltPilotUnitList.Size = new System.Drawing.Size(70, 16);
            this.P5_4_MltPilotUnitList.TabIndex = 3;
            this.P5_4_MltPilotUnitList.SelectedIndexChanged += new System.EventHandler(this.P5_4_MltPilotUnitList_SelectedIndexChanged);
            // 
            // P5_4_MltPilotUnit
            // 
            this.P5_4_MltPilotUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_4_MltPilotUnit.FormattingEnabled = true;
            this.P5_4_MltPilotUnit.Location = new System.Drawing.Point(4, 25);
            this.P5_4_MltPilotUnit.MaxDropDownItems = 16;
            this.P5_4_MltPilotUnit.Name = "P5_4_MltPilotUnit";
            this.P5_4_MltPilotUnit.Size = new System.Drawing.Size(70, 20);
            this.P5_4_MltPilotUnit.TabIndex = 2;
            this.P5_4_MltPilotUnit.SelectedIndexChanged += new System.EventHandler(this.P5_4_MltPilotUnit_SelectedIndexChanged);
            // 
            // MainTabPage4
            // 
            this.MainTabPage4.Controls.Add(this.P3_Line1_1);
            this.MainTabPage4.Controls.Add(this.P3_Tab);
            this.MainTabPage4.Controls.Add(this.P3_Line1_2);
            this.MainTabPage4.Controls.Add(this.FundsPanel);
            this.MainTabPage4.Location = new System.Drawing.Point(4, 21);
            this.MainTabPage4.Name = "MainTabPage4";
            this.MainTabPage4.Size = new System.Drawing.Size(451, 945);
            this.MainTabPage4.TabIndex = 2;
            this.MainTabPage4.Text = "资金/芯片";
            this.MainTabPage4.UseVisualStyleBackColor = true;
            // 
            // P3_Line1_1
            // 
            this.P3_Line1_1.AutoSize = true;
            this.P3_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P3_Line1_1.Location = new System.Drawing.Point(8, 727);
            this.P3_Line1_1.Name = "P3_Line1_1";
            this.P3_Line1_1.Size = new System.Drawing.Size(41, 12);
            this.P3_Line1_1.TabIndex = 7;
            this.P3_Line1_1.Text = "label1";
            // 
            // P3_Tab
            // 
            this.P3_Tab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.P3_Tab.Controls.Add(this.MainTabPage3TabPage1);
            this.P3_Tab.Controls.Add(this.MainTabPage3TabPage2);
            this.P3_Tab.Location = new System.Drawing.Point(10, 760);
            this.P3_Tab.Multiline = true;
            this.P3_Tab.Name = "P3_Tab";
            this.P3_Tab.SelectedIndex = 0;
            this.P3_Tab.Size = new System.Drawing.Size(178, 27);
            this.P3_Tab.TabIndex = 2;
            this.P3_Tab.SelectedIndexChanged += new System.EventHandler(this.P3_Tab_SelectedIndexChanged);
            // 
            // MainTabPage3TabPage1
            // 
            this.MainTabPage3TabPage1.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage3TabPage1.Name = "MainTabPage3TabPage1";
            this.MainTabPage3TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage3TabPage1.Size = new System.Drawing.Size(170, 0);
            this.MainTabPage3TabPage1.TabIndex = 0;
            this.MainTabPage3TabPage1.Text = "强化芯片";
            this.MainTabPage3TabPage1.UseVisualStyleBackColor = true;
            // 
            // MainTabPage3TabPage2
            // 
            this.MainTabPage3TabPage2.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage3TabPage2.Name = "MainTabPage3TabPage2";
            this.MainTabPage3TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage3TabPage2.Size = new System.Drawing.Size(170, 0);
            this.MainTabPage3TabPage2.TabIndex = 1;
            this.MainTabPage3TabPage2.Text = "强化芯片";
            this.MainTabPage3TabPage2.UseVisualStyleBackColor = true;
            // 
            // P3_Line1_2
            // 
            this.P3_Line1_2.AutoSize = true;
            this.P3_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P3_Line1_2.Location = new System.Drawing.Point(71, 727);
            this.P3_Line1_2.Name = "P3_Line1_2";
            this.P3_Line1_2.Size = new System.Drawing.Size(41, 12);
            this.P3_Line1_2.TabIndex = 8;
            this.P3_Line1_2.Text = "label1";
            // 
            // FundsPanel
            // 
            this.FundsPanel.Controls.Add(this.P3_3);
            this.FundsPanel.Controls.Add(this.P3_1_Line1_1);
            this.FundsPanel.Controls.Add(this.P3_1_Line1_2);
            this.FundsPanel.Controls.Add(this.P3_1_Shikin);
            this.FundsPanel.Controls.Add(this.P3_1_ShikinLabel);
            this.FundsPanel.Controls.Add(this.P3_2);
            this.FundsPanel.Location = new System.Drawing.Point(27, 28);
            this.FundsPanel.Name = "P3_1";
            this.FundsPanel.Size = new System.Drawing.Size(339, 253);
            this.FundsPanel.TabIndex = 0;
            // 
            // P3_3
            // 
            this.P3_3.Controls.Add(this.P3_3_SPartsCount);
            this.P3_3.Controls.Add(this.P3_3_SPartsCountLabel);
            this.P3_3.Controls.Add(this.P3_3_SPartsList);
            this.P3_3.Location = new System.Drawing.Point(5, 173);
            this.P3_3.Name = "P3_3";
            this.P3_3.Size = new System.Drawing.Size(312, 40);
            this.P3_3.TabIndex = 11;
            // 
            // P3_3_SPartsCount
            // 
            this.P3_3_SPartsCount.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P3_3_SPartsCount.Location = new System.Drawing.Point(213, 9);
            this.P3_3_SPartsCount.MaxLength = 2;
            this.P3_3_SPartsCount.Name = "P3_3_SPartsCount";
            this.P3_3_SPartsCount.Size = new System.Drawing.Size(69, 19);
            this.P3_3_SPartsCount.TabIndex = 1;
            this.P3_3_SPartsCount.Text = "0";
            this.P3_3_SPartsCount.TextChanged += new System.EventHandler(this.P3_3_SPartsCount_TextChanged);
            // 
            // P3_3_SPartsCountLabel
            // 
            this.P3_3_SPartsCountLabel.AutoSize = true;
            this.P3_3_SPartsCountLabel.Location = new System.Drawing.Point(163, 9);
            this.P3_3_SPartsCountLabel.Name = "P3_3_SPartsCountLabel";
            this.P3_3_SPartsCountLabel.Size = new System.Drawing.Size(41, 12);
            this.P3_3_SPartsCountLabel.TabIndex = 8;
            this.P3_3_SPartsCountLabel.Text = "所持数";
            // 
            // P3_3_SPartsList
            // 
            this.P3_3_SPartsList.FormattingEnabled = true;
            this.P3_3_SPartsList.ItemHeight = 12;
            this.P3_3_SPartsList.Location = new System.Drawing.Point(3, 9);
            this.P3_3_SPartsList.Name = "P3_3_SPartsList";
            this.P3_3_SPartsList.Size = new System.Drawing.Size(154, 16);
            this.P3_3_SPartsList.TabIndex = 0;
            this.P3_3_SPartsList.SelectedIndexChanged += new System.EventHandler(this.P3_3_SPartsList_SelectedIndexChanged);
            // 
            // P3_1_Line1_1
            // 
            this.P3_1_Line1_1.AutoSize = true;
            this.P3_1_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P3_1_Line1_1.Location = new System.Drawing.Point(3, 37);
            this.P3_1_Line1_1.Name = "P3_1_Line1_1";
            this.P3_1_Line1_1.Size = new System.Drawing.Size(41, 12);
            this.P3_1_Line1_1.TabIndex = 9;
            this.P3_1_Line1_1.Text = "label1";
            // 
            // P3_1_Line1_2
            // 
            this.P3_1_Line1_2.AutoSize = true;
            this.P3_1_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P3_1_Line1_2.Location = new System.Drawing.Point(66, 37);
            this.P3_1_Line1_2.Name = "P3_1_Line1_2";
            this.P3_1_Line1_2.Size = new System.Drawing.Size(41, 12);
            this.P3_1_Line1_2.TabIndex = 10;
            this.P3_1_Line1_2.Text = "label1";
            // 
            // P3_1_Shikin
            // 
            this.P3_1_Shikin.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P3_1_Shikin.Location = new System.Drawing.Point(108, 10);
            this.P3_1_Shikin.MaxLength = 8;
            this.P3_1_Shikin.Name = "P3_1_Shikin";
            this.P3_1_Shikin.Size = new System.Drawing.Size(69, 19);
            this.P3_1_Shikin.TabIndex = 0;
            this.P3_1_Shikin.Text = "0";
            this.P3_1_Shikin.TextChanged += new System.EventHandler(this.P3_1_Shikin_TextChanged);
            // 
            // P3_1_ShikinLabel
            // 
            this.P3_1_ShikinLabel.AutoSize = true;
            this.P3_1_ShikinLabel.Location = new System.Drawing.Point(10, 11);
            this.P3_1_ShikinLabel.Name = "P3_1_ShikinLabel";
            this.P3_1_ShikinLabel.Size = new System.Drawing.Size(29, 12);
            this.P3_1_ShikinLabel.TabIndex = 0;
            this.P3_1_ShikinLabel.Text = "资金";
            // 
            // P3_2
            // 
            this.P3_2.Controls.Add(this.P3_2_PartsCount);
            this.P3_2.Controls.Add(this.P3_2_PartsCountLabel);
            this.P3_2.Controls.Add(this.P3_2_PartsList);
            this.P3_2.Location = new System.Drawing.Point(5, 112);
            this.P3_2.Name = "P3_2";
            this.P3_2.Size = new System.Drawing.Size(312, 40);
            this.P3_2.TabIndex = 1;
            // 
            // P3_2_PartsCount
            // 
            this.P3_2_PartsCount.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P3_2_PartsCount.Location = new System.Drawing.Point(213, 9);
            this.P3_2_PartsCount.MaxLength = 2;
            this.P3_2_PartsCount.Name = "P3_2_PartsCount";
            this.P3_2_PartsCount.Size = new System.Drawing.Size(69, 19);
            this.P3_2_PartsCount.TabIndex = 1;
            this.P3_2_PartsCount.Text = "0";
            this.P3_2_PartsCount.TextChanged += new System.EventHandler(this.P3_2_PartsCount_TextChanged);
            // 
            // P3_2_PartsCountLabel
            // 
            this.P3_2_PartsCountLabel.AutoSize = true;
            this.P3_2_PartsCountLabel.Location = new System.Drawing.Point(163, 9);
            this.P3_2_PartsCountLabel.Name = "P3_2_PartsCountLabel";
            this.P3_2_PartsCountLabel.Size = new System.Drawing.Size(41, 12);
            this.P3_2_PartsCountLabel.TabIndex = 8;
            this.P3_2_PartsCountLabel.Text = "所持数";
            // 
            // P3_2_PartsList
            // 
            this.P3_2_PartsList.FormattingEnabled = true;
            this.P3_2_PartsList.ItemHeight = 12;
            this.P3_2_PartsList.Location = new System.Drawing.Point(3, 9);
            this.P3_2_PartsList.Name = "P3_2_PartsList";
            this.P3_2_PartsList.Size = new System.Drawing.Size(154, 16);
            this.P3_2_PartsList.TabIndex = 0;
            this.P3_2_PartsList.SelectedIndexChanged += new System.EventHandler(this.P3_2_PartsList_SelectedIndexChanged);
            // 
            // MainTabPage5
            // 
            this.MainTabPage5.Controls.Add(this.GetHeightListBox);
            this.MainTabPage5.Controls.Add(this.P4_Line1_1);
            this.MainTabPage5.Controls.Add(this.P4_Tab);
            this.MainTabPage5.Controls.Add(this.P4_Line1_2);
            this.MainTabPage5.Controls.Add(this.ExtraPanel);
            this.MainTabPage5.Location = new System.Drawing.Point(4, 21);
            this.MainTabPage5.Name = "MainTabPage5";
            this.MainTabPage5.Size = new System.Drawing.Size(451, 945);
            this.MainTabPage5.TabIndex = 3;
            this.MainTabPage5.Text = "其他";
            this.MainTabPage5.UseVisualStyleBackColor = true;
            // 
            // GetHeightListBox
            // 
            this.GetHeightListBox.FormattingEnabled = true;
            this.GetHeightListBox.ItemHeight = 12;
            this.GetHeightListBox.Location = new System.Drawing.Point(143, 764);
            this.GetHeightListBox.Name = "GetHeightListBox";
            this.GetHeightListBox.Size = new System.Drawing.Size(154, 16);
            this.GetHeightListBox.TabIndex = 12;
            this.GetHeightListBox.Visible = false;
            // 
            // P4_Line1_1
            // 
            this.P4_Line1_1.AutoSize = true;
            this.P4_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P4_Line1_1.Location = new System.Drawing.Point(8, 731);
            this.P4_Line1_1.Name = "P4_Line1_1";
            this.P4_Line1_1.Size = new System.Drawing.Size(41, 12);
            this.P4_Line1_1.TabIndex = 10;
            this.P4_Line1_1.Text = "label1";
            // 
            // P4_Tab
            // 
            this.P4_Tab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.P4_Tab.Controls.Add(this.MainTabPage4TabPage1);
            this.P4_Tab.Controls.Add(this.MainTabPage4TabPage2);
            this.P4_Tab.Location = new System.Drawing.Point(10, 764);
            this.P4_Tab.Multiline = true;
            this.P4_Tab.Name = "P4_Tab";
            this.P4_Tab.SelectedIndex = 0;
            this.P4_Tab.Size = new System.Drawing.Size(127, 27);
            this.P4_Tab.TabIndex = 1;
            this.P4_Tab.SelectedIndexChanged += new System.EventHandler(this.P4_Tab_SelectedIndexChanged);
            // 
            // MainTabPage4TabPage1
            // 
            this.MainTabPage4TabPage1.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage4TabPage1.Name = "MainTabPage4TabPage1";
            this.MainTabPage4TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage4TabPage1.Size = new System.Drawing.Size(119, 0);
            this.MainTabPage4TabPage1.TabIndex = 0;
            this.MainTabPage4TabPage1.Text = "其他";
            this.MainTabPage4TabPage1.UseVisualStyleBackColor = true;
            // 
            // MainTabPage4TabPage2
            // 
            this.MainTabPage4TabPage2.Location = new System.Drawing.Point(4, 24);
            this.MainTabPage4TabPage2.Name = "MainTabPage4TabPage2";
            this.MainTabPage4TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage4TabPage2.Size = new System.Drawing.Size(119, 0);
            this.MainTabPage4TabPage2.TabIndex = 1;
            this.MainTabPage4TabPage2.Text = "其他";
            this.MainTabPage4TabPage2.UseVisualStyleBackColor = true;
            // 
            // P4_Line1_2
            // 
            this.P4_Line1_2.AutoSize = true;
            this.P4_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P4_Line1_2.Location = new System.Drawing.Point(71, 731);
            this.P4_Line1_2.Name = "P4_Line1_2";
            this.P4_Line1_2.Size = new System.Drawing.Size(41, 12);
            this.P4_Line1_2.TabIndex = 11;
            this.P4_Line1_2.Text = "label1";
            // 
            // ExtraPanel
            // 
            this.ExtraPanel.Controls.Add(this.P4_1_OK15);
            this.ExtraPanel.Controls.Add(this.P4_1_OK15Label);
            this.ExtraPanel.Controls.Add(this.P4_1_Lap);
            this.ExtraPanel.Controls.Add(this.P4_1_LapLabel);
            this.ExtraPanel.Controls.Add(this.P4_1_Line1_1);
            this.ExtraPanel.Controls.Add(this.P4_1_Line1_2);
            this.ExtraPanel.Controls.Add(this.P4_1_SRPoint);
            this.ExtraPanel.Controls.Add(this.P4_1_SRPointLabel);
            this.ExtraPanel.Controls.Add(this.P4_1_AllBGMLabel);
            this.ExtraPanel.Controls.Add(this.P4_1_AllBGM);
            this.ExtraPanel.Controls.Add(this.P4_1_ScenarioNo);
            this.ExtraPanel.Controls.Add(this.P4_1_ScenarioNoLabel);
            this.ExtraPanel.Controls.Add(this.P4_1_NextScenario);
            this.ExtraPanel.Controls.Add(this.P4_1_NextScenarioLabel);
            this.ExtraPanel.Controls.Add(this.P4_1_ClearScenario);
            this.ExtraPanel.Controls.Add(this.P4_1_ClearScenarioLabel);
            this.ExtraPanel.Controls.Add(this.P4_1_Turn);
            this.ExtraPanel.Controls.Add(this.P4_1_TurnLabel);
            this.ExtraPanel.Location = new System.Drawing.Point(3, 4);
            this.ExtraPanel.Name = "P4_1";
            this.ExtraPanel.Size = new System.Drawing.Size(339, 329);
            this.ExtraPanel.TabIndex = 0;
            // 
            // P4_1_SRPoint
            // 
            this.P4_1_SRPoint.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P4_1_SRPoint.Location = new System.Drawing.Point(105, 10);
            this.P4_1_SRPoint.MaxLength = 2;
            this.P4_1_SRPoint.Name = "P4_1_SRPoint";
            this.P4_1_SRPoint.Size = new System.Drawing.Size(69, 19);
            this.P4_1_SRPoint.TabIndex = 0;
            this.P4_1_SRPoint.Text = "0";
            this.P4_1_SRPoint.TextChanged += new System.EventHandler(this.P4_1_SRPoint_TextChanged);
            // 
            // P4_1_SRPointLabel
            // 
            this.P4_1_SRPointLabel.AutoSize = true;
            this.P4_1_SRPointLabel.Location = new System.Drawing.Point(7, 11);
            this.P4_1_SRPointLabel.Name = "P4_1_SRPointLabel";
            this.P4_1_SRPointLabel.Size = new System.Drawing.Size(65, 12);
            this.P4_1_SRPointLabel.TabIndex = 33;
            this.P4_1_SRPointLabel.Text = "SR点数";
            // 
            // P4_1_AllBGMLabel
            // 
            this.P4_1_AllBGMLabel.AutoSize = true;
            this.P4_1_AllBGMLabel.Location = new System.Drawing.Point(9, 135);
            this.P4_1_AllBGMLabel.Name = "P4_1_AllBGMLabel";
            this.P4_1_AllBGMLabel.Size = new System.Drawing.Size(47, 12);
            this.P4_1_AllBGMLabel.TabIndex = 32;
            this.P4_1_AllBGMLabel.Text = "部队BGM";
            // 
            // P4_1_AllBGM
            // 
            this.P4_1_AllBGM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P4_1_AllBGM.FormattingEnabled = true;
            this.P4_1_AllBGM.Location = new System.Drawing.Point(105, 135);
            this.P4_1_AllBGM.MaxDropDownItems = 16;
            this.P4_1_AllBGM.Name = "P4_1_AllBGM";
            this.P4_1_AllBGM.Size = new System.Drawing.Size(70, 20);
            this.P4_1_AllBGM.TabIndex = 2;
            this.P4_1_AllBGM.SelectedIndexChanged += new System.EventHandler(this.P4_1_AllBGM_SelectedIndexChanged);
            // 
            // P4_1_ScenarioNo
            // 
            this.P4_1_ScenarioNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P4_1_ScenarioNo.Location = new System.Drawing.Point(105, 110);
            this.P4_1_ScenarioNo.MaxLength = 2;
            this.P4_1_ScenarioNo.Name = "P4_1_ScenarioNo";
            this.P4_1_ScenarioNo.Size = new System.Drawing.Size(69, 19);
            this.P4_1_ScenarioNo.TabIndex = 5;
            this.P4_1_ScenarioNo.Text = "0";
            this.P4_1_ScenarioNo.Visible = false;
            this.P4_1_ScenarioNo.TextChanged += new System.EventHandler(this.P4_1_ScenarioNo_TextChanged);
            // 
            // P4_1_ScenarioNoLabel
            // 
            this.P4_1_ScenarioNoLabel.AutoSize = true;
            this.P4_1_ScenarioNoLabel.Location = new System.Drawing.Point(7, 111);
            this.P4_1_ScenarioNoLabel.Name = "P4_1_ScenarioNoLabel";
            this.P4_1_ScenarioNoLabel.Size = new System.Drawing.Size(29, 12);
            this.P4_1_ScenarioNoLabel.TabIndex = 18;
            this.P4_1_ScenarioNoLabel.Text = "话数";
            this.P4_1_ScenarioNoLabel.Visible = false;
            // 
            // P4_1_NextScenario
            // 
            this.P4_1_NextScenario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P4_1_NextScenario.FormattingEnabled = true;
            this.P4_1_NextScenario.Location = new System.Drawing.Point(105, 84);
            this.P4_1_NextScenario.MaxDropDownItems = 16;
            this.P4_1_NextScenario.Name = "P4_1_NextScenario";
            this.P4_1_NextScenario.Size = new System.Drawing.Size(153, 20);
            this.P4_1_NextScenario.TabIndex = 4;
            this.P4_1_NextScenario.Visible = false;
            this.P4_1_NextScenario.SelectedIndexChanged += new System.EventHandler(this.P4_1_NextScenario_SelectedIndexChanged);
            // 
            // P4_1_NextScenarioLabel
            // 
            this.P4_1_NextScenarioLabel.AutoSize = true;
            this.P4_1_NextScenarioLabel.Location = new System.Drawing.Point(9, 87);
            this.P4_1_NextScenarioLabel.Name = "P4_1_NextScenarioLabel";
            this.P4_1_NextScenarioLabel.Size = new System.Drawing.Size(77, 12);
            this.P4_1_NextScenarioLabel.TabIndex = 15;
            this.P4_1_NextScenarioLabel.Text = "下一话";
            this.P4_1_NextScenarioLabel.Visible = false;
            // 
            // P4_1_ClearScenario
            // 
            this.P4_1_ClearScenario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P4_1_ClearScenario.FormattingEnabled = true;
            this.P4_1_ClearScenario.Location = new System.Drawing.Point(105, 59);
            this.P4_1_ClearScenario.MaxDropDownItems = 16;
            this.P4_1_ClearScenario.Name = "P4_1_ClearScenario";
            this.P4_1_ClearScenario.Size = new System.Drawing.Size(153, 20);
            this.P4_1_ClearScenario.TabIndex = 3;
            this.P4_1_ClearScenario.Visible = false;
            this.P4_1_ClearScenario.SelectedIndexChanged += new System.EventHandler(this.P4_1_ClearScenario_SelectedIndexChanged);
            // 
            // P4_1_ClearScenarioLabel
            // 
            this.P4_1_ClearScenarioLabel.AutoSize = true;
            this.P4_1_ClearScenarioLabel.Location = new System.Drawing.Point(7, 62);
            this.P4_1_ClearScenarioLabel.Name = "P4_1_ClearScenarioLabel";
            this.P4_1_ClearScenarioLabel.Size = new System.Drawing.Size(89, 12);
            this.P4_1_ClearScenarioLabel.TabIndex = 13;
            this.P4_1_ClearScenarioLabel.Text = "游戏进度";
            this.P4_1_ClearScenarioLabel.Visible = false;
            // 
            // P4_1_Turn
            // 
            this.P4_1_Turn.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P4_1_Turn.Location = new System.Drawing.Point(105, 35);
            this.P4_1_Turn.MaxLength = 3;
            this.P4_1_Turn.Name = "P4_1_Turn";
            this.P4_1_Turn.Size = new System.Drawing.Size(69, 19);
            this.P4_1_Turn.TabIndex = 1;
            this.P4_1_Turn.Text = "0";
            this.P4_1_Turn.TextChanged += new System.EventHandler(this.P4_1_Turn_TextChanged);
            // 
            // P4_1_TurnLabel
            // 
            this.P4_1_TurnLabel.AutoSize = true;
            this.P4_1_TurnLabel.Location = new System.Drawing.Point(7, 36);
            this.P4_1_TurnLabel.Name = "P4_1_TurnLabel";
            this.P4_1_TurnLabel.Size = new System.Drawing.Size(65, 12);
            this.P4_1_TurnLabel.TabIndex = 0;
            this.P4_1_TurnLabel.Text = "战斗回合数";
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenFileButton,
            this.toolStripSeparator1,
            this.DataSelectButton,
            this.toolStripSeparator2,
            this.ReLoadButton,
            this.toolStripSeparator3,
            this.SaveButton,
            this.toolStripSeparator4,
            this.OpenSearchWindowButton,
            this.toolStripSeparator7,
            this.AutoRunButton1,
            this.AutoRunButton2,
            this.AutoRunButton3,
            this.AutoRunButton4,
            this.AutoRunButton5,
            this.AutoRunButton6,
            this.toolStripSeparator5,
            this.SystemDataButton,
            this.toolStripSeparator6,
            this.CheatCodeButton,
            this.toolStripSeparator8,
            this.AboutButton});
            this.MainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new System.Drawing.Size(865, 25);
            this.MainToolStrip.TabIndex = 1;
            this.MainToolStrip.Text = "toolStrip1";
            // 
            // OpenFileButton
            // 
            this.OpenFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpenFileButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenFileButton.Image")));
            this.OpenFileButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpenFileButton.Name = "OpenFileButton";
            this.OpenFileButton.Size = new System.Drawing.Size(23, 22);
            this.OpenFileButton.Text = "打开";
            this.OpenFileButton.Click += new System.EventHandler(this.OpenFileButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // DataSelectButton
            // 
            this.DataSelectButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DataSelectButton.Enabled = false;
            this.DataSelectButton.Image = ((System.Drawing.Image)(resources.GetObject("DataSelectButton.Image")));
            this.DataSelectButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DataSelectButton.Name = "DataSelectButton";
            this.DataSelectButton.Size = new System.Drawing.Size(32, 22);
            this.DataSelectButton.Text = "存档位置";
            this.DataSelectButton.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
            // 
            // ReLoadButton
            // 
            this.ReLoadButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReLoadButton.Enabled = false;
            this.ReLoadButton.Image = ((System.Drawing.Image)(resources.GetObject("ReLoadButton.Image")));
            this.ReLoadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReLoadButton.Name = "ReLoadButton";
            this.ReLoadButton.Size = new System.Drawing.Size(23, 22);
            this.ReLoadButton.Text = "刷新";
            this.ReLoadButton.Click += new System.EventHandler(this.ReLoadButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator3.Visible = false;
            // 
            // SaveButton
            // 
            this.SaveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveButton.Enabled = false;
            this.SaveButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveButton.Image")));
            this.SaveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(23, 22);
            this.SaveButton.Text = "保存";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator4.Visible = false;
            // 
            // OpenSearchWindowButton
            // 
            this.OpenSearchWindowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpenSearchWindowButton.Enabled = false;
            this.OpenSearchWindowButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenSearchWindowButton.Image")));
            this.OpenSearchWindowButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpenSearchWindowButton.Name = "OpenSearchWindowButton";
            this.OpenSearchWindowButton.Size = new System.Drawing.Size(23, 22);
            this.OpenSearchWindowButton.Text = "打开搜索窗口";
            this.OpenSearchWindowButton.Click += new System.EventHandler(this.OpenSearchWindowButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // AutoRunButton1
            // 
            this.AutoRunButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AutoRunButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AutoRun1_01,
            this.AutoRun1_02,
            this.AutoRun1_04,
            this.AutoRun1_03,
            this.AutoRun1_05,
            this.AutoRun1_06,
            this.AutoRun1_07,
            this.AutoRun1_08});
            this.AutoRunButton1.Enabled = false;
            this.AutoRunButton1.Image = ((System.Drawing.Image)(resources.GetObject("AutoRunButton1.Image")));
            this.AutoRunButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoRunButton1.Name = "AutoRunButton1";
            this.AutoRunButton1.Size = new System.Drawing.Size(32, 22);
            this.AutoRunButton1.Text = "机体自动修改";
            this.AutoRunButton1.ButtonClick += new System.EventHandler(this.AutoRunButton1_ButtonClick);
            // 
            // AutoRun1_01
            // 
            this.AutoRun1_01.Name = "AutoRun1_01";
            this.AutoRun1_01.Size = new System.Drawing.Size(130, 22);
            this.AutoRun1_01.Text = "HP";
            this.AutoRun1_01.Click += new System.EventHandler(this.AutoRun1_01_Click);
            // 
            // AutoRun1_02
            // 
            this.AutoRun1_02.Name = "AutoRun1_02";
            this.AutoRun1_02.Size = new System.Drawing.Size(130, 22);
            this.AutoRun1_02.Text = "EN";
            this.AutoRun1_02.Click += new System.EventHandler(this.AutoRun1_02_Click);
            // 
            // AutoRun1_04
            // 
            this.AutoRun1_04.Name = "AutoRun1_04";
            this.AutoRun1_04.Size = new System.Drawing.Size(130, 22);
            this.AutoRun1_04.Text = "装甲值";
            this.AutoRun1_04.Click += new System.EventHandler(this.AutoRun1_04_Click);
            // 
            // AutoRun1_03
            // 
            this.AutoRun1_03.Name = "AutoRun1_03";
            this.AutoRun1_03.Size = new System.Drawing.Size(130, 22);
            this.AutoRun1_03.Text = "运动性";
            this.AutoRun1_03.Click += new System.EventHandler(this.AutoRun1_03_Click);
            // 
            // AutoRun1_05
            // 
            this.AutoRun1_05.Name = "AutoRun1_05";
            this.AutoRun1_05.Size = new System.Drawing.Size(130, 22);
            this.AutoRun1_05.Text = "照准值";
            this.AutoRun1_05.Click += new System.EventHandler(this.AutoRun1_05_Click);
            // 
            // AutoRun1_06
            // 
            this.AutoRun1_06.Name = "AutoRun1_06";
            this.AutoRun1_06.Size = new System.Drawing.Size(130, 22);
            this.AutoRun1_06.Text = "附加能力";
            this.AutoRun1_06.Click += new System.EventHandler(this.AutoRun1_06_Click);
            // 
            // AutoRun1_07
            // 
            this.AutoRun1_07.Name = "AutoRun1_07";
            this.AutoRun1_07.Size = new System.Drawing.Size(130, 22);
            this.AutoRun1_07.Text = "武器";
            this.AutoRun1_07.Click += new System.EventHandler(this.AutoRun1_07_Click);
            // 
            // AutoRun1_08
            // 
            this.AutoRun1_08.Name = "AutoRun1_08";
            this.AutoRun1_08.Size = new System.Drawing.Size(130, 22);
            this.AutoRun1_08.Text = "强化芯片";
            this.AutoRun1_08.Click += new System.EventHandler(this.AutoRun1_08_Click);
            // 
            // AutoRunButton2
            // 
            this.AutoRunButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AutoRunButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AutoRun2_01,
            this.AutoRun2_02,
            this.AutoRun2_04,
            this.AutoRun2_03,
            this.AutoRun2_05,
            this.AutoRun2_06,
            this.AutoRun2_07,
            this.AutoRun2_08});
            this.AutoRunButton2.Enabled = false;
            this.AutoRunButton2.Image = ((System.Drawing.Image)(resources.GetObject("AutoRunButton2.Image")));
            this.AutoRunButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoRunButton2.Name = "AutoRunButton2";
            this.AutoRunButton2.Size = new System.Drawing.Size(32, 22);
            this.AutoRunButton2.Text = "存在＆离队机体自动修改";
            this.AutoRunButton2.ButtonClick += new System.EventHandler(this.AutoRunButton2_ButtonClick);
            // 
            // AutoRun2_01
            // 
            this.AutoRun2_01.Name = "AutoRun2_01";
            this.AutoRun2_01.Size = new System.Drawing.Size(130, 22);
            this.AutoRun2_01.Text = "HP";
            this.AutoRun2_01.Click += new System.EventHandler(this.AutoRun2_01_Click);
            // 
            // AutoRun2_02
            // 
            this.AutoRun2_02.Name = "AutoRun2_02";
            this.AutoRun2_02.Size = new System.Drawing.Size(130, 22);
            this.AutoRun2_02.Text = "EN";
            this.AutoRun2_02.Click += new System.EventHandler(this.AutoRun2_02_Click);
            // 
            // AutoRun2_04
            // 
            this.AutoRun2_04.Name = "AutoRun2_04";
            this.AutoRun2_04.Size = new System.Drawing.Size(130, 22);
            this.AutoRun2_04.Text = "装甲值";
            this.AutoRun2_04.Click += new System.EventHandler(this.AutoRun2_04_Click);
            // 
            // AutoRun2_03
            // 
            this.AutoRun2_03.Name = "AutoRun2_03";
            this.AutoRun2_03.Size = new System.Drawing.Size(130, 22);
            this.AutoRun2_03.Text = "运动性";
            this.AutoRun2_03.Click += new System.EventHandler(this.AutoRun2_03_Click);
            // 
            // AutoRun2_05
            // 
            this.AutoRun2_05.Name = "AutoRun2_05";
            this.AutoRun2_05.Size = new System.Drawing.Size(130, 22);
            this.AutoRun2_05.Text = "照准值";
            this.AutoRun2_05.Click += new System.EventHandler(this.AutoRun2_05_Click);
            // 
            // AutoRun2_06
            // 
            this.AutoRun2_06.Name = "AutoRun2_06";
            this.AutoRun2_06.Size = new System.Drawing.Size(130, 22);
            this.AutoRun2_06.Text = "附加能力";
            this.AutoRun2_06.Click += new System.EventHandler(this.AutoRun2_06_Click);
            // 
            // AutoRun2_07
            // 
            this.AutoRun2_07.Name = "AutoRun2_07";
            this.AutoRun2_07.Size = new System.Drawing.Size(130, 22);
            this.AutoRun2_07.Text = "武器";
            this.AutoRun2_07.Click += new System.EventHandler(this.AutoRun2_07_Click);
            // 
            // AutoRun2_08
            // 
            this.AutoRun2_08.Name = "AutoRun2_08";
            this.AutoRun2_08.Size = new System.Drawing.Size(130, 22);
            this.AutoRun2_08.Text = "强化芯片";
            this.AutoRun2_08.Click += new System.EventHandler(this.AutoRun2_08_Click);
            // 
            // AutoRunButton3
            // 
            this.AutoRunButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AutoRunButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AutoRun3_01,
            this.AutoRun3_02,
            this.AutoRun3_03,
            this.AutoRun3_04,
            this.AutoRun3_05,
            this.AutoRun3_06,
            this.AutoRun3_07,
            this.AutoRun3_08,
            this.AutoRun3_09,
            this.AutoRun3_10,
            this.AutoRun3_11,
            this.AutoRun3_12,
            this.toolStripSeparator9,
            this.AutoRun3_13});
            this.AutoRunButton3.Enabled = false;
            this.AutoRunButton3.Image = ((System.Drawing.Image)(resources.GetObject("AutoRunButton3.Image")));
            this.AutoRunButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoRunButton3.Name = "AutoRunButton3";
            this.AutoRunButton3.Size = new System.Drawing.Size(32, 22);
            this.AutoRunButton3.Text = "机师自动修改";
            this.AutoRunButton3.ButtonClick += new System.EventHandler(this.AutoRunButton3_ButtonClick);
            // 
            // AutoRun3_01
            // 
            this.AutoRun3_01.Name = "AutoRun3_01";
            this.AutoRun3_01.Size = new System.Drawing.Size(178, 22);
            this.AutoRun3_01.Text = "经验值";
            this.AutoRun3_01.Click += new System.EventHandler(this.AutoRun3_01_Click);
            // 
            // AutoRun3_02
            // 
            this.AutoRun3_02.Name = "AutoRun3_02";
            this.AutoRun3_02.Size = new System.Drawing.Size(178, 22);
            this.AutoRun3_02.Text = "PP";
            // 
            // AutoRun3_03
            // 
            this.AutoRun3_03.Name = "AutoRun3_03";
            this.AutoRun3_03.Size = new System.Drawing.Size(178, 22);
            this.AutoRun3_03.Text = "击坠数";
            this.AutoRun3_03.Click += new System.EventHandler(this.AutoRun3_03_Click);
            // 
            // AutoRun3_04
            // 
            this.AutoRun3_04.Name = "AutoRun3_04";
            this.AutoRun3_04.Size = new System.Drawing.Size(178, 22);
            this.AutoRun3_04.Text = "格斗";
            this.AutoRun3_04.Click += new System.EventHandler(this.AutoRun3_04_Click);
            // 
            // AutoRun3_05
            // 
            this.AutoRun3_05.Name = "AutoRun3_05";
            this.AutoRun3_05.Size = new System.Drawing.Size(178, 22);
            this.AutoRun3_05.Text = "射击";
            this.AutoRun3_05.Click += new System.EventHandler(this.AutoRun3_05_Click);
            // 
            // AutoRun3_06
            // 
            this.AutoRun3_06.Name = "AutoRun3_06";
            this.AutoRun3_06.Size = new System.Drawing.Size(178, 22);
            this.AutoRun3_06.Text = "技量";
            this.AutoRun3_06.Click += new System.EventHandler(this.AutoRun3_06_Click);
            // 
            // AutoRun3_07
            // 
            this.AutoRun3_07.Name = "AutoRun3_07";
            this.AutoRun3_07.Size = new System.Drawing.Size(178, 22);
            this.AutoRun3_07.Text = "防御";
            this.AutoRun3_07.Click += new System.EventHandler(this.AutoRun3_07_Click);
            // 
            // AutoRun3_08
            // 
            this.AutoRun3_08.Name = "AutoRun3_08";
            this.AutoRun3_08.Size = new System.Drawing.Size(178, 22);
            this.AutoRun3_08.Text = "回避";
            this.AutoRun3_08.Click += new System.EventHandler(this.AutoRun3_08_Click);
            // 
            // AutoRun3_09
            // 
            this.AutoRun3_09.Name = "AutoRun3_09";
            this.AutoRun3_09.Size = new System.Drawing.Size(178, 22);
            this.AutoRun3_09.Text = "命中";
            this.AutoRun3_09.Click += new System.EventHandler(this.AutoRun3_09_Click);
            // 
            // AutoRun3_10
            // 
            this.AutoRun3_10.Name = "AutoRun3_10";
            this.AutoRun3_10.Size = new System.Drawing.Size(178, 22);
            this.AutoRun3_10.Text = "技能";
            this.AutoRun3_10.Click += new System.EventHandler(this.AutoRun3_10_Click);
            // 
            // AutoRun3_11
            // 
            this.AutoRun3_11.Name = "AutoRun3_11";
            this.AutoRun3_11.Size = new System.Drawing.Size(178, 22);
            this.AutoRun3_11.Text = "地形适应";
            this.AutoRun3_11.Click += new System.EventHandler(this.AutoRun3_11_Click);
            // 
            // AutoRun3_12
            // 
            this.AutoRun3_12.Name = "AutoRun3_12";
            this.AutoRun3_12.Size = new System.Drawing.Size(178, 22);
            this.AutoRun3_12.Text = "精神指令";
            this.AutoRun3_12.Click += new System.EventHandler(this.AutoRun3_12_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(175, 6);
            // 
            // AutoRun3_13
            // 
            this.AutoRun3_13.Name = "AutoRun3_13";
            this.AutoRun3_13.Size = new System.Drawing.Size(178, 22);
            this.AutoRun3_13.Text = "精神指令初始化";
            this.AutoRun3_13.Click += new System.EventHandler(this.AutoRun3_13_Click);
            // 
            // AutoRunButton4
            // 
            this.AutoRunButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AutoRunButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AutoRun4_01,
            this.AutoRun4_02,
            this.AutoRun4_03,
            this.AutoRun4_04,
            this.AutoRun4_05,
            this.AutoRun4_06,
            this.AutoRun4_07,
            this.AutoRun4_08,
            this.AutoRun4_09,
            this.AutoRun4_10,
            this.AutoRun4_11,
            this.AutoRun4_12,
            this.toolStripSeparator10,
            this.AutoRun4_13});
            this.AutoRunButton4.Enabled = false;
            this.AutoRunButton4.Image = ((System.Drawing.Image)(resources.GetObject("AutoRunButton4.Image")));
            this.AutoRunButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoRunButton4.Name = "AutoRunButton4";
            this.AutoRunButton4.Size = new System.Drawing.Size(32, 22);
            this.AutoRunButton4.Text = "存在＆离队机师自动修改";
            this.AutoRunButton4.ButtonClick += new System.EventHandler(this.AutoRunButton4_ButtonClick);
            // 
            // AutoRun4_01
            // 
            this.AutoRun4_01.Name = "AutoRun4_01";
            this.AutoRun4_01.Size = new System.Drawing.Size(178, 22);
            this.AutoRun4_01.Text = "经验值";
            this.AutoRun4_01.Click += new System.EventHandler(this.AutoRun4_01_Click);
            // 
            // AutoRun4_02
            // 
            this.AutoRun4_02.Name = "AutoRun4_02";
            this.AutoRun4_02.Size = new System.Drawing.Size(178, 22);
            this.AutoRun4_02.Text = "PP";
            this.AutoRun4_02.Click += new System.EventHandler(this.AutoRun4_02_Click);
            // 
            // AutoRun4_03
            // 
            this.AutoRun4_03.Name = "AutoRun4_03";
            this.AutoRun4_03.Size = new System.Drawing.Size(178, 22);
            this.AutoRun4_03.Text = "击坠数";
            this.AutoRun4_03.Click += new System.EventHandler(this.AutoRun4_03_Click);
            // 
            // AutoRun4_04
            // 
            this.AutoRun4_04.Name = "AutoRun4_04";
            this.AutoRun4_04.Size = new System.Drawing.Size(178, 22);
            this.AutoRun4_04.Text = "格斗";
            this.AutoRun4_04.Click += new System.EventHandler(this.AutoRun4_04_Click);
            // 
            // AutoRun4_05
            // 
            this.AutoRun4_05.Name = "AutoRun4_05";
            this.AutoRun4_05.Size = new System.Drawing.Size(178, 22);
            this.AutoRun4_05.Text = "射击";
            this.AutoRun4_05.Click += new System.EventHandler(this.AutoRun4_05_Click);
            // 
            // AutoRun4_06
            // 
            this.AutoRun4_06.Name = "AutoRun4_06";
            this.AutoRun4_06.Size = new System.Drawing.Size(178, 22);
            this.AutoRun4_06.Text = "技量";
            this.AutoRun4_06.Click += new System.EventHandler(this.AutoRun4_06_Click);
            // 
            // AutoRun4_07
            // 
            this.AutoRun4_07.Name = "AutoRun4_07";
            this.AutoRun4_07.Size = new System.Drawing.Size(178, 22);
            this.AutoRun4_07.Text = "防御";
            this.AutoRun4_07.Click += new System.EventHandler(this.AutoRun4_07_Click);
            // 
            // AutoRun4_08
            // 
            this.AutoRun4_08.Name = "AutoRun4_08";
            this.AutoRun4_08.Size = new System.Drawing.Size(178, 22);
            this.AutoRun4_08.Text = "回避";
            this.AutoRun4_08.Click += new System.EventHandler(this.AutoRun4_08_Click);
            // 
            // AutoRun4_09
            // 
            this.AutoRun4_09.Name = "AutoRun4_09";
            this.AutoRun4_09.Size = new System.Drawing.Size(178, 22);
            this.AutoRun4_09.Text = "命中";
            this.AutoRun4_09.Click += new System.EventHandler(this.AutoRun4_09_Click);
            // 
            // AutoRun4_10
            // 
            this.AutoRun4_10.Name = "AutoRun4_10";
            this.AutoRun4_10.Size = new System.Drawing.Size(178, 22);
            this.AutoRun4_10.Text = "技能";
            this.AutoRun4_10.Click += new System.EventHandler(this.AutoRun4_10_Click);
            // 
            // AutoRun4_11
            // 
            this.AutoRun4_11.Name = "AutoRun4_11";
            this.AutoRun4_11.Size = new System.Drawing.Size(178, 22);
            this.AutoRun4_11.Text = "地形适应";
            this.AutoRun4_11.Click += new System.EventHandler(this.AutoRun4_11_Click);
            // 
            // AutoRun4_12
            // 
            this.AutoRun4_12.Name = "AutoRun4_12";
            this.AutoRun4_12.Size = new System.Drawing.Size(178, 22);
            this.AutoRun4_12.Text = "精神指令";
            this.AutoRun4_12.Click += new System.EventHandler(this.AutoRun4_12_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(175, 6);
            // 
            // AutoRun4_13
            // 
            this.AutoRun4_13.Name = "AutoRun4_13";
            this.AutoRun4_13.Size = new System.Drawing.Size(178, 22);
            this.AutoRun4_13.Text = "精神指令初始化";
            this.AutoRun4_13.Click += new System.EventHandler(this.AutoRun4_13_Click);
            // 
            // AutoRunButton5
            // 
            this.AutoRunButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AutoRunButton5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AutoRun5_01,
            this.AutoRun5_02});
            this.AutoRunButton5.Enabled = false;
            this.AutoRunButton5.Image = ((System.Drawing.Image)(resources.GetObject("AutoRunButton5.Image")));
            this.AutoRunButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoRunButton5.Name = "AutoRunButton5";
            this.AutoRunButton5.Size = new System.Drawing.Size(32, 22);
            this.AutoRunButton5.Text = "资金/芯片自动修改";
            this.AutoRunButton5.ButtonClick += new System.EventHandler(this.AutoRunButton5_ButtonClick);
            // 
            // AutoRun5_01
            // 
            this.AutoRun5_01.Name = "AutoRun5_01";
            this.AutoRun5_01.Size = new System.Drawing.Size(130, 22);
            this.AutoRun5_01.Text = "资金";
            this.AutoRun5_01.Click += new System.EventHandler(this.AutoRun5_01_Click);
            // 
            // AutoRun5_02
            // 
            this.AutoRun5_02.Name = "AutoRun5_02";
            this.AutoRun5_02.Size = new System.Drawing.Size(130, 22);
            this.AutoRun5_02.Text = "强化芯片";
            this.AutoRun5_02.Click += new System.EventHandler(this.AutoRun5_02_Click);
            // 
            // AutoRunButton6
            // 
            this.AutoRunButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AutoRunButton6.Enabled = false;
            this.AutoRunButton6.Image = ((System.Drawing.Image)(resources.GetObject("AutoRunButton6.Image")));
            this.AutoRunButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoRunButton6.Name = "AutoRunButton6";
            this.AutoRunButton6.Size = new System.Drawing.Size(32, 22);
            this.AutoRunButton6.Text = "toolStripButton9";
            this.AutoRunButton6.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // SystemDataButton
            // 
            this.SystemDataButton.CheckOnClick = true;
            this.SystemDataButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SystemDataButton.Image = ((System.Drawing.Image)(resources.GetObject("SystemDataButton.Image")));
            this.SystemDataButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SystemDataButton.Name = "SystemDataButton";
            this.SystemDataButton.Size = new System.Drawing.Size(23, 22);
            this.SystemDataButton.Text = "系统数据修改";
            this.SystemDataButton.Click += new System.EventHandler(this.SystemDataButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator6.Visible = false;
            // 
            // CheatCodeButton
            // 
            this.CheatCodeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CheatCodeButton.Enabled = false;
            this.CheatCodeButton.Image = ((System.Drawing.Image)(resources.GetObject("CheatCodeButton.Image")));
            this.CheatCodeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CheatCodeButton.Name = "CheatCodeButton";
            this.CheatCodeButton.Size = new System.Drawing.Size(23, 22);
            this.CheatCodeButton.Text = "CW金手指代码生成";
            this.CheatCodeButton.Click += new System.EventHandler(this.CheatCodeButton_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // AboutButton
            // 
            this.AboutButton.CheckOnClick = true;
            this.AboutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AboutButton.Image = ((System.Drawing.Image)(resources.GetObject("AboutButton.Image")));
            this.AboutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AboutButton.Name = "AboutButton";
            this.AboutButton.Size = new System.Drawing.Size(23, 22);
            this.AboutButton.Text = "关于";
            this.AboutButton.Click += new System.EventHandler(this.AboutButton_Click);
            // 
            // AboutPanel
            // 
            this.AboutPanel.Controls.Add(this.AboutInfoText);
            this.AboutPanel.Controls.Add(this.AboutLine1_2);
            this.AboutPanel.Controls.Add(this.AboutLine1_1);
            this.AboutPanel.Controls.Add(this.AboutSoftwareName);
            this.AboutPanel.Controls.Add(this.AboutIcon);
            this.AboutPanel.Location = new System.Drawing.Point(483, 427);
            this.AboutPanel.Name = "AboutPanel";
            this.AboutPanel.Size = new System.Drawing.Size(379, 307);
            this.AboutPanel.TabIndex = 1;
            this.AboutPanel.Visible = false;
            // 
            // AboutInfoText
            // 
            this.AboutInfoText.AutoSize = true;
            this.AboutInfoText.Location = new System.Drawing.Point(18, 107);
            this.AboutInfoText.Name = "AboutInfoText";
            this.AboutInfoText.Size = new System.Drawing.Size(41, 12);
            this.AboutInfoText.TabIndex = 4;
            this.AboutInfoText.Text = "label1";
            // 
            // AboutLine1_2
            // 
            this.AboutLine1_2.AutoSize = true;
            this.AboutLine1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.AboutLine1_2.Location = new System.Drawing.Point(84, 70);
            this.AboutLine1_2.Name = "AboutLine1_2";
            this.AboutLine1_2.Size = new System.Drawing.Size(41, 12);
            this.AboutLine1_2.TabIndex = 3;
            this.AboutLine1_2.Text = "label1";
            // 
            // AboutLine1_1
            // 
            this.AboutLine1_1.AutoSize = true;
            this.AboutLine1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.AboutLine1_1.Location = new System.Drawing.Point(21, 70);
            this.AboutLine1_1.Name = "AboutLine1_1";
            this.AboutLine1_1.Size = new System.Drawing.Size(41, 12);
            this.AboutLine1_1.TabIndex = 2;
            this.AboutLine1_1.Text = "label1";
            // 
            // AboutSoftwareName
            // 
            this.AboutSoftwareName.AutoSize = true;
            this.AboutSoftwareName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AboutSoftwareName.ForeColor = System.Drawing.Color.Blue;
            this.AboutSoftwareName.Location = new System.Drawing.Point(62, 22);
            this.AboutSoftwareName.Name = "AboutSoftwareName";
            this.AboutSoftwareName.Size = new System.Drawing.Size(293, 12);
            this.AboutSoftwareName.TabIndex = 1;
            this.AboutSoftwareName.Text = "ひかりこうぼう 存档修改器 Ver1.00";
            // 
            // AboutIcon
            // 
            this.AboutIcon.Image = ((System.Drawing.Image)(resources.GetObject("AboutIcon.Image")));
            this.AboutIcon.Location = new System.Drawing.Point(17, 17);
            this.AboutIcon.Name = "AboutIcon";
            this.AboutIcon.Size = new System.Drawing.Size(32, 32);
            this.AboutIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.AboutIcon.TabIndex = 0;
            this.AboutIcon.TabStop = false;
            // 
            // SystemTab
            // 
            this.SystemTab.Controls.Add(this.SystemTabPage1);
            this.SystemTab.Enabled = false;
            this.SystemTab.Location = new System.Drawing.Point(479, 32);
            this.SystemTab.Name = "SystemTab";
            this.SystemTab.SelectedIndex = 0;
            this.SystemTab.Size = new System.Drawing.Size(382, 336);
            this.SystemTab.TabIndex = 2;
            this.SystemTab.SelectedIndexChanged += new System.EventHandler(this.SystemTab_SelectedIndexChanged);
            // 
            // SystemTabPage1
            // 
            this.SystemTabPage1.Controls.Add(this.SystemTabPage1_1);
            this.SystemTabPage1.Location = new System.Drawing.Point(4, 21);
            this.SystemTabPage1.Name = "SystemTabPage1";
            this.SystemTabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.SystemTabPage1.Size = new System.Drawing.Size(374, 311);
            this.SystemTabPage1.TabIndex = 0;
            this.SystemTabPage1.Text = "系统";
            this.SystemTabPage1.UseVisualStyleBackColor = true;
            // 
            // SystemTabPage1_1
            // 
            this.SystemTabPage1_1.Controls.Add(this.PS1_1_Scenario);
            this.SystemTabPage1_1.Controls.Add(this.PS1_1_ScenarioLabel);
            this.SystemTabPage1_1.Controls.Add(this.PS1_1_Sound);
            this.SystemTabPage1_1.Controls.Add(this.PS1_1_SoundLabel);
            this.SystemTabPage1_1.Controls.Add(this.PS1_1_Character);
            this.SystemTabPage1_1.Controls.Add(this.PS1_1_CharacterLabel);
            this.SystemTabPage1_1.Controls.Add(this.PS1_1_Robot);
            this.SystemTabPage1_1.Controls.Add(this.PS1_1_RobotLabel);
            this.SystemTabPage1_1.Location = new System.Drawing.Point(6, 11);
            this.SystemTabPage1_1.Name = "SystemTabPage1_1";
            this.SystemTabPage1_1.Size = new System.Drawing.Size(362, 294);
            this.SystemTabPage1_1.TabIndex = 0;
            // 
            // PS1_1_Scenario
            // 
            this.PS1_1_Scenario.AutoSize = true;
            this.PS1_1_Scenario.Location = new System.Drawing.Point(228, 129);
            this.PS1_1_Scenario.Name = "PS1_1_Scenario";
            this.PS1_1_Scenario.Size = new System.Drawing.Size(15, 14);
            this.PS1_1_Scenario.TabIndex = 16;
            this.PS1_1_Scenario.UseVisualStyleBackColor = true;
            this.PS1_1_Scenario.CheckedChanged += new System.EventHandler(this.PS1_1_Scenario_CheckedChanged);
            // 
            // PS1_1_ScenarioLabel
            // 
            this.PS1_1_ScenarioLabel.AutoSize = true;
            this.PS1_1_ScenarioLabel.Location = new System.Drawing.Point(15, 126);
            this.PS1_1_ScenarioLabel.Name = "PS1_1_ScenarioLabel";
            this.PS1_1_ScenarioLabel.Size = new System.Drawing.Size(179, 12);
            this.PS1_1_ScenarioLabel.TabIndex = 18;
            this.PS1_1_ScenarioLabel.Text = "剧本　　　　　　 完成";
            // 
            // PS1_1_Sound
            // 
            this.PS1_1_Sound.AutoSize = true;
            this.PS1_1_Sound.Location = new System.Drawing.Point(228, 104);
            this.PS1_1_Sound.Name = "PS1_1_Sound";
            this.PS1_1_Sound.Size = new System.Drawing.Size(15, 14);
            this.PS1_1_Sound.TabIndex = 14;
            this.PS1_1_Sound.UseVisualStyleBackColor = true;
            this.PS1_1_Sound.CheckedChanged += new System.EventHandler(this.PS1_1_Sound_CheckedChanged);
            // 
            // PS1_1_SoundLabel
            // 
            this.PS1_1_SoundLabel.AutoSize = true;
            this.PS1_1_SoundLabel.Location = new System.Drawing.Point(15, 101);
            this.PS1_1_SoundLabel.Name = "PS1_1_SoundLabel";
            this.PS1_1_SoundLabel.Size = new System.Drawing.Size(179, 12);
            this.PS1_1_SoundLabel.TabIndex = 17;
            this.PS1_1_SoundLabel.Text = "音乐选择　　　　 完成";
            // 
            // PS1_1_Character
            // 
            this.PS1_1_Character.AutoSize = true;
            this.PS1_1_Character.Location = new System.Drawing.Point(228, 52);
            this.PS1_1_Character.Name = "PS1_1_Character";
            this.PS1_1_Character.Size = new System.Drawing.Size(15, 14);
            this.PS1_1_Character.TabIndex = 12;
            this.PS1_1_Character.UseVisualStyleBackColor = true;
            this.PS1_1_Character.CheckedChanged += new System.EventHandler(this.PS1_1_Character_CheckedChanged);
            // 
            // PS1_1_CharacterLabel
            // 
            this.PS1_1_CharacterLabel.AutoSize = true;
            this.PS1_1_CharacterLabel.Location = new System.Drawing.Point(15, 49);
            this.PS1_1_CharacterLabel.Name = "PS1_1_CharacterLabel";
            this.PS1_1_CharacterLabel.Size = new System.Drawing.Size(179, 12);
            this.PS1_1_CharacterLabel.TabIndex = 15;
            this.PS1_1_CharacterLabel.Text = "角色事典　　　　 完成";
            // 
            // PS1_1_Robot
            // 
            this.PS1_1_Robot.AutoSize = true;
            this.PS1_1_Robot.Location = new System.Drawing.Point(228, 27);
            this.PS1_1_Robot.Name = "PS1_1_Robot";
            this.PS1_1_Robot.Size = new System.Drawing.Size(15, 14);
            this.PS1_1_Robot.TabIndex = 11;
            this.PS1_1_Robot.UseVisualStyleBackColor = true;
            this.PS1_1_Robot.CheckedChanged += new System.EventHandler(this.PS1_1_Robot_CheckedChanged);
            // 
            // PS1_1_RobotLabel
            // 
            this.PS1_1_RobotLabel.AutoSize = true;
            this.PS1_1_RobotLabel.Location = new System.Drawing.Point(15, 24);
            this.PS1_1_RobotLabel.Name = "PS1_1_RobotLabel";
            this.PS1_1_RobotLabel.Size = new System.Drawing.Size(179, 12);
            this.PS1_1_RobotLabel.TabIndex = 13;
            this.PS1_1_RobotLabel.Text = "机器人大图鉴　　 完成";
            // 
            // P4_1_Line1_1
            // 
            this.P4_1_Line1_1.AutoSize = true;
            this.P4_1_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P4_1_Line1_1.Location = new System.Drawing.Point(9, 164);
            this.P4_1_Line1_1.Name = "P4_1_Line1_1";
            this.P4_1_Line1_1.Size = new System.Drawing.Size(41, 12);
            this.P4_1_Line1_1.TabIndex = 34;
            this.P4_1_Line1_1.Text = "label1";
            // 
            // P4_1_Line1_2
            // 
            this.P4_1_Line1_2.AutoSize = true;
            this.P4_1_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P4_1_Line1_2.Location = new System.Drawing.Point(72, 164);
            this.P4_1_Line1_2.Name = "P4_1_Line1_2";
            this.P4_1_Line1_2.Size = new System.Drawing.Size(41, 12);
            this.P4_1_Line1_2.TabIndex = 35;
            this.P4_1_Line1_2.Text = "label1";
            // 
            // P4_1_Lap
            // 
            this.P4_1_Lap.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.P4_1_Lap.Location = new System.Drawing.Point(105, 192);
            this.P4_1_Lap.MaxLength = 2;
            this.P4_1_Lap.Name = "P4_1_Lap";
            this.P4_1_Lap.Size = new System.Drawing.Size(69, 19);
            this.P4_1_Lap.TabIndex = 3;
            this.P4_1_Lap.Text = "0";
            this.P4_1_Lap.TextChanged += new System.EventHandler(this.P4_1_Lap_TextChanged);
            // 
            // P4_1_LapLabel
            // 
            this.P4_1_LapLabel.AutoSize = true;
            this.P4_1_LapLabel.Location = new System.Drawing.Point(7, 193);
            this.P4_1_LapLabel.Name = "P4_1_LapLabel";
            this.P4_1_LapLabel.Size = new System.Drawing.Size(77, 12);
            this.P4_1_LapLabel.TabIndex = 37;
            this.P4_1_LapLabel.Text = "通关次数";
            // 
            // P4_1_OK15
            // 
            this.P4_1_OK15.AutoSize = true;
            this.P4_1_OK15.Location = new System.Drawing.Point(222, 229);
            this.P4_1_OK15.Name = "P4_1_OK15";
            this.P4_1_OK15.Size = new System.Drawing.Size(15, 14);
            this.P4_1_OK15.TabIndex = 4;
            this.P4_1_OK15.UseVisualStyleBackColor = true;
            this.P4_1_OK15.CheckedChanged += new System.EventHandler(this.P4_1_OK15_CheckedChanged);
            // 
            // P4_1_OK15Label
            // 
            this.P4_1_OK15Label.AutoSize = true;
            this.P4_1_OK15Label.Location = new System.Drawing.Point(9, 226);
            this.P4_1_OK15Label.Name = "P4_1_OK15Label";
            this.P4_1_OK15Label.Size = new System.Drawing.Size(89, 12);
            this.P4_1_OK15Label.TabIndex = 39;
            this.P4_1_OK15Label.Text = "15阶段改造可能";
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(865, 847);
            this.Controls.Add(this.AboutPanel);
            this.Controls.Add(this.MainToolStrip);
            this.Controls.Add(this.MainTab);
            this.Controls.Add(this.SystemTab);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Move += new System.EventHandler(this.MainForm_Move);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.MainTab.ResumeLayout(false);
            this.MainTabPage1.ResumeLayout(false);
            this.MainTabPage1.PerformLayout();
            this.P1_Tab.ResumeLayout(false);
            this.UnitPanel.ResumeLayout(false);
            this.UnitPanel.PerformLayout();
            this.P1_2.ResumeLayout(false);
            this.MainTabPage2.ResumeLayout(false);
            this.MainTabPage2.PerformLayout();
            this.P2_Tab.ResumeLayout(false);
            this.PilotPanel.ResumeLayout(false);
            this.PilotPanel.PerformLayout();
            this.P2_4.ResumeLayout(false);
            this.P2_4.PerformLayout();
            this.P2_3.ResumeLayout(false);
            this.P2_3.PerformLayout();
            this.P2_5.ResumeLayout(false);
            this.P2_5.PerformLayout();
            this.P2_2.ResumeLayout(false);
            this.P2_2.PerformLayout();
            this.MainTabPage3.ResumeLayout(false);
            this.MainTabPage3.PerformLayout();
            this.P5_Tab.ResumeLayout(false);
            this.P5_1.ResumeLayout(false);
            this.P5_2.ResumeLayout(false);
            this.P5_3.ResumeLayout(false);
            this.P5_4.ResumeLayout(false);
            this.MainTabPage4.ResumeLayout(false);
            this.MainTabPage4.PerformLayout();
            this.P3_Tab.ResumeLayout(false);
            this.FundsPanel.ResumeLayout(false);
            this.FundsPanel.PerformLayout();
            this.P3_3.ResumeLayout(false);
            this.P3_3.PerformLayout();
            this.P3_2.ResumeLayout(false);
            this.P3_2.PerformLayout();
            this.MainTabPage5.ResumeLayout(false);
            this.MainTabPage5.PerformLayout();
            this.P4_Tab.ResumeLayout(false);
            this.ExtraPanel.ResumeLayout(false);
            this.ExtraPanel.PerformLayout();
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.AboutPanel.ResumeLayout(false);
            this.AboutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AboutIcon)).EndInit();
            this.SystemTab.ResumeLayout(false);
            this.SystemTabPage1.ResumeLayout(false);
            this.SystemTabPage1_1.ResumeLayout(false);
            this.SystemTabPage1_1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            resources.ApplyResources(this, "$this");
        }
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.TabControl MainTab;
        private System.Windows.Forms.TabPage MainTabPage1;
        public System.Windows.Forms.ComboBox P1_UnitMstList;
        public System.Windows.Forms.ListBox P1_UnitList;
        private System.Windows.Forms.Label P1_Line1_1;
        public System.Windows.Forms.TabControl P1_Tab;
        private System.Windows.Forms.TabPage MainTabPage1TabPage1;
        private System.Windows.Forms.TabPage MainTabPage1TabPage2;
        private System.Windows.Forms.Label P1_Line1_2;
        private System.Windows.Forms.Panel UnitPanel;
        public System.Windows.Forms.TextBox P1_1_Syoujyun;
        private System.Windows.Forms.Label P1_1_SyoujyunLabel;
        public System.Windows.Forms.TextBox P1_1_Buki;
        private System.Windows.Forms.Label P1_1_BukiLabel;
        public System.Windows.Forms.ComboBox P1_1_BGM;
        public System.Windows.Forms.ComboBox P1_1_Bonus;
        public System.Windows.Forms.TextBox P1_1_Soukou;
        private System.Windows.Forms.Label P1_1_SoukouLabel;
        public System.Windows.Forms.TextBox P1_1_Undou;
        private System.Windows.Forms.Label P1_1_UndouLabel;
        public System.Windows.Forms.TextBox P1_1_EN;
        private System.Windows.Forms.Label P1_1_ENLabel;
        public System.Windows.Forms.TextBox P1_1_HP;
        private System.Windows.Forms.Label P1_1_HPLabel;
        private System.Windows.Forms.Panel P1_2;
        public System.Windows.Forms.ComboBox P1_2_Parts4;
        public System.Windows.Forms.ComboBox P1_2_Parts3;
        public System.Windows.Forms.ComboBox P1_2_Parts2;
        public System.Windows.Forms.ComboBox P1_2_Parts1;
        private System.Windows.Forms.TabPage MainTabPage2;
        private System.Windows.Forms.ComboBox P2_PilotMstList;
        public System.Windows.Forms.ListBox P2_PilotList;
        private System.Windows.Forms.Label P2_Line1_1;
        private System.Windows.Forms.TabControl P2_Tab;
        private System.Windows.Forms.TabPage MainTabPage2TabPage1;
        private System.Windows.Forms.TabPage MainTabPage2TabPage2;
        private System.Windows.Forms.TabPage MainTabPage2TabPage3;
        private System.Windows.Forms.TabPage MainTabPage2TabPage4;
        private System.Windows.Forms.TabPage MainTabPage2TabPage5;
        private System.Windows.Forms.Label P2_Line1_2;
        private System.Windows.Forms.Panel PilotPanel;
        private System.Windows.Forms.ComboBox P2_1_BGM;
        public System.Windows.Forms.TextBox P2_1_Kill;
        private System.Windows.Forms.Label P2_1_KillLabel;
        public System.Windows.Forms.TextBox P2_1_PP;
        private System.Windows.Forms.Label P2_1_PPLabel;
        public System.Windows.Forms.TextBox P2_1_EXP;
        private System.Windows.Forms.Label P2_1_EXPLabel;
        private System.Windows.Forms.Panel P2_4;
        private System.Windows.Forms.TextBox P2_4_Tekioh4;
        private System.Windows.Forms.Label P2_4_Tekioh4Label;
        private System.Windows.Forms.TextBox P2_4_Tekioh3;
        private System.Windows.Forms.Label P2_4_Tekioh3Label;
        public System.Windows.Forms.TextBox P2_4_Tekioh2;
        private System.Windows.Forms.Label P2_4_Tekioh2Label;
        private System.Windows.Forms.TextBox P2_4_Tekioh1;
        private System.Windows.Forms.Label P2_4_Tekioh1Label;
        private System.Windows.Forms.Panel P2_3;
        private System.Windows.Forms.TextBox P2_3_Ginou6Lv;
        private System.Windows.Forms.TextBox P2_3_Ginou4Lv;
        private System.Windows.Forms.Label P2_3_Ginou6LvLabel;
        private System.Windows.Forms.Label P2_3_Ginou4LvLabel;
        private System.Windows.Forms.ComboBox P2_3_Ginou6;
        private System.Windows.Forms.ComboBox P2_3_Ginou4;
        private System.Windows.Forms.TextBox P2_3_Ginou5Lv;
        public System.Windows.Forms.TextBox P2_3_Ginou3Lv;
        private System.Windows.Forms.Label P2_3_Ginou5LvLabel;
        private System.Windows.Forms.Label P2_3_Ginou3LvLabel;
        private System.Windows.Forms.ComboBox P2_3_Ginou5;
        public System.Windows.Forms.ComboBox P2_3_Ginou3;
        public System.Windows.Forms.TextBox P2_3_Ginou2Lv;
        private System.Windows.Forms.Label P2_3_Ginou2LvLabel;
        public System.Windows.Forms.ComboBox P2_3_Ginou2;
        public System.Windows.Forms.TextBox P2_3_Ginou1Lv;
        private System.Windows.Forms.Label P2_3_Ginou1LvLabel;
        public System.Windows.Forms.ComboBox P2_3_Ginou1;
        private System.Windows.Forms.Panel P2_5;
        public System.Windows.Forms.ListBox P2_5_SCommandList;
        private System.Windows.Forms.Label P2_5_SCommandLvLabel;
        public System.Windows.Forms.TextBox P2_5_SCommandLv;
        private System.Windows.Forms.Label P2_5_SCommandSPLabel;
        public System.Windows.Forms.TextBox P2_5_SCommandSP;
        private System.Windows.Forms.Label P2_5_SCommandLabel;
        public System.Windows.Forms.ComboBox P2_5_SCommand;
        private System.Windows.Forms.Panel P2_2;
        private System.Windows.Forms.TextBox P2_2_Meicyu;
        public System.Windows.Forms.TextBox P2_2_Kakutou;
        private System.Windows.Forms.Label P2_2_MeicyuLabel;
        private System.Windows.Forms.Label P2_2_KakutouLabel;
        private System.Windows.Forms.TextBox P2_2_Kaihi;
        private System.Windows.Forms.TextBox P2_2_Syageki;
        private System.Windows.Forms.Label P2_2_KaihiLabel;
        private System.Windows.Forms.Label P2_2_SyagekiLabel;
        private System.Windows.Forms.TextBox P2_2_Bougyo;
        private System.Windows.Forms.Label P2_2_BougyoLabel;
        public System.Windows.Forms.TextBox P2_2_Giryo;
        private System.Windows.Forms.Label P2_2_GiryoLabel;
        private System.Windows.Forms.TabPage MainTabPage3;
        private System.Windows.Forms.Label P5_Line1_1;
        public System.Windows.Forms.TabControl P5_Tab;
        private System.Windows.Forms.TabPage MainTabPage5TabPage1;
        private System.Windows.Forms.TabPage MainTabPage5TabPage2;
        private System.Windows.Forms.TabPage MainTabPage5TabPage3;
        private System.Windows.Forms.TabPage MainTabPage5TabPage4;
        private System.Windows.Forms.Label P5_Line1_2;
        private System.Windows.Forms.Panel P5_1;
        public System.Windows.Forms.ComboBox P5_1_Sonzai1Pilot;
        public System.Windows.Forms.ListBox P5_1_Sonzai1List;
        public System.Windows.Forms.ComboBox P5_1_Sonzai1Unit;
        public System.Windows.Forms.Panel P5_2;
        public System.Windows.Forms.ComboBox P5_2_Sonzai2Pilot;
        public System.Windows.Forms.ListBox P5_2_Sonzai2List;
        public System.Windows.Forms.ComboBox P5_2_Sonzai2Unit;
        private System.Windows.Forms.Panel P5_3;
        public System.Windows.Forms.ComboBox P5_3_Sonzai3Pilot;
        public System.Windows.Forms.ListBox P5_3_Sonzai3List;
        public System.Windows.Forms.ComboBox P5_3_Sonzai3Unit;
        private System.Windows.Forms.Panel P5_4;
        public System.Windows.Forms.Button P5_4_UnitDelButton;
        public System.Windows.Forms.Button P5_4_UnitAddButton;
        private System.Windows.Forms.Button P5_4_PilotDownButton;
        public System.Windows.Forms.Button P5_4_PilotUpButton;
        public System.Windows.Forms.Button P5_4_PilotDelButton;
        public System.Windows.Forms.Button P5_4_PilotAddButton;
        public System.Windows.Forms.ListBox P5_4_MltPilotPilotList;
        public System.Windows.Forms.ComboBox P5_4_MltPilotPilot;
        public System.Windows.Forms.ListBox P5_4_MltPilotUnitList;
        public System.Windows.Forms.ComboBox P5_4_MltPilotUnit;
        private System.Windows.Forms.TabPage MainTabPage4;
        private System.Windows.Forms.Label P3_Line1_1;
        private System.Windows.Forms.TabControl P3_Tab;
        private System.Windows.Forms.TabPage MainTabPage3TabPage1;
        private System.Windows.Forms.TabPage MainTabPage3TabPage2;
        private System.Windows.Forms.Label P3_Line1_2;
        private System.Windows.Forms.Panel FundsPanel;
        private System.Windows.Forms.Panel P3_3;
        private System.Windows.Forms.TextBox P3_3_SPartsCount;
        private System.Windows.Forms.Label P3_3_SPartsCountLabel;
        private System.Windows.Forms.ListBox P3_3_SPartsList;
        private System.Windows.Forms.Label P3_1_Line1_1;
        private System.Windows.Forms.Label P3_1_Line1_2;
        public System.Windows.Forms.TextBox P3_1_Shikin;
        private System.Windows.Forms.Label P3_1_ShikinLabel;
        private System.Windows.Forms.Panel P3_2;
        public System.Windows.Forms.TextBox P3_2_PartsCount;
        private System.Windows.Forms.Label P3_2_PartsCountLabel;
        public System.Windows.Forms.ListBox P3_2_PartsList;
        private System.Windows.Forms.TabPage MainTabPage5;
        public System.Windows.Forms.ListBox GetHeightListBox;
        private System.Windows.Forms.Label P4_Line1_1;
        private System.Windows.Forms.TabControl P4_Tab;
        private System.Windows.Forms.TabPage MainTabPage4TabPage1;
        private System.Windows.Forms.TabPage MainTabPage4TabPage2;
        private System.Windows.Forms.Label P4_Line1_2;
        private System.Windows.Forms.Panel ExtraPanel;
        public System.Windows.Forms.TextBox P4_1_SRPoint;
        private System.Windows.Forms.Label P4_1_SRPointLabel;
        private System.Windows.Forms.Label P4_1_AllBGMLabel;
        public System.Windows.Forms.ComboBox P4_1_AllBGM;
        private System.Windows.Forms.TextBox P4_1_ScenarioNo;
        private System.Windows.Forms.Label P4_1_ScenarioNoLabel;
        private System.Windows.Forms.ComboBox P4_1_NextScenario;
        private System.Windows.Forms.Label P4_1_NextScenarioLabel;
        private System.Windows.Forms.ComboBox P4_1_ClearScenario;
        private System.Windows.Forms.Label P4_1_ClearScenarioLabel;
        public System.Windows.Forms.TextBox P4_1_Turn;
        private System.Windows.Forms.Label P4_1_TurnLabel;
        private System.Windows.Forms.ToolStrip MainToolStrip;
        public System.Windows.Forms.ToolStripButton OpenFileButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripSplitButton DataSelectButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton ReLoadButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton SaveButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripButton OpenSearchWindowButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        public System.Windows.Forms.ToolStripSplitButton AutoRunButton1;
        private System.Windows.Forms.ToolStripMenuItem AutoRun1_01;
        private System.Windows.Forms.ToolStripMenuItem AutoRun1_02;
        private System.Windows.Forms.ToolStripMenuItem AutoRun1_04;
        private System.Windows.Forms.ToolStripMenuItem AutoRun1_03;
        private System.Windows.Forms.ToolStripMenuItem AutoRun1_05;
        private System.Windows.Forms.ToolStripMenuItem AutoRun1_06;
        private System.Windows.Forms.ToolStripMenuItem AutoRun1_07;
        private System.Windows.Forms.ToolStripMenuItem AutoRun1_08;
        public System.Windows.Forms.ToolStripSplitButton AutoRunButton2;
        private System.Windows.Forms.ToolStripMenuItem AutoRun2_01;
        private System.Windows.Forms.ToolStripMenuItem AutoRun2_02;
        private System.Windows.Forms.ToolStripMenuItem AutoRun2_04;
        private System.Windows.Forms.ToolStripMenuItem AutoRun2_03;
        private System.Windows.Forms.ToolStripMenuItem AutoRun2_05;
        private System.Windows.Forms.ToolStripMenuItem AutoRun2_06;
        private System.Windows.Forms.ToolStripMenuItem AutoRun2_07;
        private System.Windows.Forms.ToolStripMenuItem AutoRun2_08;
        public System.Windows.Forms.ToolStripSplitButton AutoRunButton3;
        private System.Windows.Forms.ToolStripMenuItem AutoRun3_01;
        private System.Windows.Forms.ToolStripMenuItem AutoRun3_02;
        private System.Windows.Forms.ToolStripMenuItem AutoRun3_03;
        private System.Windows.Forms.ToolStripMenuItem AutoRun3_04;
        private System.Windows.Forms.ToolStripMenuItem AutoRun3_05;
        private System.Windows.Forms.ToolStripMenuItem AutoRun3_06;
        private System.Windows.Forms.ToolStripMenuItem AutoRun3_07;
        private System.Windows.Forms.ToolStripMenuItem AutoRun3_08;
        private System.Windows.Forms.ToolStripMenuItem AutoRun3_09;
        private System.Windows.Forms.ToolStripMenuItem AutoRun3_10;
        private System.Windows.Forms.ToolStripMenuItem AutoRun3_11;
        private System.Windows.Forms.ToolStripMenuItem AutoRun3_12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem AutoRun3_13;
        public System.Windows.Forms.ToolStripSplitButton AutoRunButton4;
        private System.Windows.Forms.ToolStripMenuItem AutoRun4_01;
        private System.Windows.Forms.ToolStripMenuItem AutoRun4_02;
        private System.Windows.Forms.ToolStripMenuItem AutoRun4_03;
        private System.Windows.Forms.ToolStripMenuItem AutoRun4_04;
        private System.Windows.Forms.ToolStripMenuItem AutoRun4_05;
        private System.Windows.Forms.ToolStripMenuItem AutoRun4_06;
        private System.Windows.Forms.ToolStripMenuItem AutoRun4_07;
        private System.Windows.Forms.ToolStripMenuItem AutoRun4_08;
        private System.Windows.Forms.ToolStripMenuItem AutoRun4_09;
        private System.Windows.Forms.ToolStripMenuItem AutoRun4_10;
        private System.Windows.Forms.ToolStripMenuItem AutoRun4_11;
        private System.Windows.Forms.ToolStripMenuItem AutoRun4_12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        public System.Windows.Forms.ToolStripMenuItem AutoRun4_13;
        public System.Windows.Forms.ToolStripSplitButton AutoRunButton5;
        private System.Windows.Forms.ToolStripMenuItem AutoRun5_01;
        private System.Windows.Forms.ToolStripMenuItem AutoRun5_02;
        public System.Windows.Forms.ToolStripSplitButton AutoRunButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripButton SystemDataButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        public System.Windows.Forms.ToolStripButton CheatCodeButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        public System.Windows.Forms.ToolStripButton AboutButton;
        public System.Windows.Forms.Panel AboutPanel;
        private System.Windows.Forms.Label AboutInfoText;
        private System.Windows.Forms.Label AboutLine1_2;
        private System.Windows.Forms.Label AboutLine1_1;
        private System.Windows.Forms.Label AboutSoftwareName;
        private System.Windows.Forms.PictureBox AboutIcon;
        public System.Windows.Forms.TabControl SystemTab;
        private System.Windows.Forms.TabPage SystemTabPage1;
        private System.Windows.Forms.Panel SystemTabPage1_1;
        public System.Windows.Forms.CheckBox PS1_1_Scenario;
        public System.Windows.Forms.Label PS1_1_ScenarioLabel;
        public System.Windows.Forms.CheckBox PS1_1_Sound;
        public System.Windows.Forms.Label PS1_1_SoundLabel;
        public System.Windows.Forms.CheckBox PS1_1_Character;
        public System.Windows.Forms.Label PS1_1_CharacterLabel;
        public System.Windows.Forms.CheckBox PS1_1_Robot;
        public System.Windows.Forms.Label PS1_1_RobotLabel;
        private System.Windows.Forms.ToolTip MainTip;
        private System.Windows.Forms.Label P4_1_Line1_1;
        private System.Windows.Forms.Label P4_1_Line1_2;
        public System.Windows.Forms.TextBox P4_1_Lap;
        private System.Windows.Forms.Label P4_1_LapLabel;
        public System.Windows.Forms.CheckBox P4_1_OK15;
        private System.Windows.Forms.Label P4_1_OK15Label;
    }
}
