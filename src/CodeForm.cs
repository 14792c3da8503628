/*
 * Builds cheat-code lines and rewrites a save file so that chosen enemy units and pilots count as
 * added. It works through a four-tab form attached to a MainForm, whose SaveDataEdit.DataBuffer
 * supplies the master tables, index arrays and file paths. Load sizes the form and its controls
 * from the main form, then SetList fills the pickers and seeds the working lists from the buffer's
 * AddEnemyUnit and AddEnemyPilot. The add and delete buttons keep each working ArrayList in step
 * with the list box that shows it, so a list position means the same entry in both. The code
 * button turns the chosen entries into address lines, and the adjust button merges the save's unit
 * and pilot records into a new order, writes them back, rewrites the ini file and has the main
 * form reload.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace drabedor
{
	/// <summary>
	/// Tool window shown beside MainForm. TopLevelForm must be assigned before the form loads,
	/// because Load, Move, FormClosed and every data accessor below read through it.
	/// </summary>
	public class CodeForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Record text written into a unit slot whose master has no carried-over record in the
        /// save, and into every spare slot up to the fixed count of 577.
        /// </summary>
        private const string BlankUnitData = "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

        /// <summary>
        /// Pilot counterpart of BlankUnitData. It is written into pilot slots that get no
        /// carried-over record and into the spare slots up to 712.
        /// </summary>
        private const string BlankPilotData = "00000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";


		/// <summary>
		/// Holds designer components, which Dispose releases.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public CodeForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        public System.Windows.Forms.TabControl CodeTab;
        public System.Windows.Forms.TabPage CodeTabPage1;
        public System.Windows.Forms.Panel P1_1;
        public System.Windows.Forms.ListBox P1_1_EnemyUnitList1;
        public System.Windows.Forms.TabPage CodeTabPage2;
        public System.Windows.Forms.TabPage CodeTabPage3;
        public System.Windows.Forms.Panel P3_1;
        public System.Windows.Forms.TextBox P3_CodeText;
        public System.Windows.Forms.TabPage CodeTabPage4;
        public System.Windows.Forms.Panel P4_1;
        public System.Windows.Forms.ListBox P4_1_EnemyUnitList2;
        public System.Windows.Forms.ListBox P4_1_EnemyUnitList1;
        public System.Windows.Forms.ToolStrip CodeToolStrip;
        private System.Windows.Forms.ToolStripButton UnitAddButton;
        private System.Windows.Forms.ToolStripSeparator UnitAddSeparator;
        private System.Windows.Forms.ToolStripButton UnitDelButton;
        private System.Windows.Forms.ToolStripSeparator UnitDelSeparator;
        private System.Windows.Forms.ToolStripButton PilotAddButton;
        private System.Windows.Forms.ToolStripSeparator PilotAddSeparator;
        private System.Windows.Forms.ToolStripButton PilotDelButton;
        private System.Windows.Forms.ToolStripSeparator PilotDelSeparator;
        private System.Windows.Forms.ToolStripButton CodeButton;
        private System.Windows.Forms.ToolStripSeparator CodeSeparator;
        public System.Windows.Forms.ListBox P1_1_EnemyUnitList2;
        public System.Windows.Forms.Label P1_Line1_1;
        public System.Windows.Forms.TabControl P1_Tab;
        public System.Windows.Forms.TabPage CodeTabPage1TabPage1;
        private System.Windows.Forms.TabPage CodeTabPage1TabPage2;
        public System.Windows.Forms.Label P1_Line1_2;
        public System.Windows.Forms.Label P3_Line1_1;
        public System.Windows.Forms.TabControl P3_Tab;
        public System.Windows.Forms.TabPage CodeTabPage3TabPage1;
        private System.Windows.Forms.TabPage CodeTabPage3TabPage2;
        public System.Windows.Forms.Label P3_Line1_2;
        public System.Windows.Forms.TextBox P3_MemoText;
        public System.Windows.Forms.Label P2_Line1_1;
        public System.Windows.Forms.TabControl P2_Tab;
        public System.Windows.Forms.TabPage CodeTabPage2TabPage1;
        private System.Windows.Forms.TabPage CodeTabPage2TabPage2;
        public System.Windows.Forms.Label P2_Line1_2;
        public System.Windows.Forms.Panel P2_1;
        public System.Windows.Forms.ListBox P2_1_EnemyPilotList2;
        public System.Windows.Forms.ListBox P2_1_EnemyPilotList1;
        private System.Windows.Forms.Label P3_CodeTextLabel;
        private System.Windows.Forms.Label P3_MemoTextLabel;
        public System.Windows.Forms.Label P4_Line1_1;
        public System.Windows.Forms.TabControl P4_Tab;
        public System.Windows.Forms.TabPage CodeTabPage4TabPage1;
        private System.Windows.Forms.TabPage CodeTabPage4TabPage2;
        public System.Windows.Forms.Label P4_Line1_2;
        private System.Windows.Forms.Label P4_1_EnemyUnitList1Label;
        private System.Windows.Forms.Label P4_1_EnemyUnitList2Label;
        private System.Windows.Forms.ToolStripButton SaveButton;
        private System.Windows.Forms.ToolStripSeparator SaveSeparator;
        private System.Windows.Forms.Label P4_1_EnemyUnitList3Label;
        public System.Windows.Forms.ListBox P4_1_EnemyUnitList3;
        private System.Windows.Forms.Label P4_1_EnemyPilotList3Label;
        public System.Windows.Forms.ListBox P4_1_EnemyPilotList3;
        private System.Windows.Forms.Label P4_1_EnemyPilotList2Label;
        private System.Windows.Forms.Label P4_1_EnemyPilotList1Label;
        public System.Windows.Forms.ListBox P4_1_EnemyPilotList2;
        public System.Windows.Forms.ListBox P4_1_EnemyPilotList1;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose (disposing true), not on the
            // finalizer path.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each P*_Tab strip carries two pages with the same caption only so that
        /// Load can measure when they wrap. Of the toolbar items, only the unit add and delete
        /// pairs start visible, which matches tab 0 being selected at start.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodeForm));
            this.CodeTab = new System.Windows.Forms.TabControl();
            this.CodeTabPage1 = new System.Windows.Forms.TabPage();
            this.P1_Line1_1 = new System.Windows.Forms.Label();
            this.P1_Tab = new System.Windows.Forms.TabControl();
            this.CodeTabPage1TabPage1 = new System.Windows.Forms.TabPage();
            this.CodeTabPage1TabPage2 = new System.Windows.Forms.TabPage();
            this.P1_Line1_2 = new System.Windows.Forms.Label();
            this.P1_1 = new System.Windows.Forms.Panel();
            this.P1_1_EnemyUnitList2 = new System.Windows.Forms.ListBox();
            this.P1_1_EnemyUnitList1 = new System.Windows.Forms.ListBox();
            this.CodeTabPage2 = new System.Windows.Forms.TabPage();
            this.P2_Line1_1 = new System.Windows.Forms.Label();
            this.P2_Tab = new System.Windows.Forms.TabControl();
            this.CodeTabPage2TabPage1 = new System.Windows.Forms.TabPage();
            this.CodeTabPage2TabPage2 = new System.Windows.Forms.TabPage();
            this.P2_Line1_2 = new System.Windows.Forms.Label();
            this.P2_1 = new System.Windows.Forms.Panel();
            this.P2_1_EnemyPilotList2 = new System.Windows.Forms.ListBox();
            this.P2_1_EnemyPilotList1 = new System.Windows.Forms.ListBox();
            this.CodeTabPage3 = new System.Windows.Forms.TabPage();
            this.P3_Line1_1 = new System.Windows.Forms.Label();
            this.P3_Tab = new System.Windows.Forms.TabControl();
            this.CodeTabPage3TabPage1 = new System.Windows.Forms.TabPage();
            this.CodeTabPage3TabPage2 = new System.Windows.Forms.TabPage();
            this.P3_Line1_2 = new System.Windows.Forms.Label();
            this.P3_1 = new System.Windows.Forms.Panel();
            this.P3_MemoTextLabel = new System.Windows.Forms.Label();
            this.P3_CodeTextLabel = new System.Windows.Forms.Label();
            this.P3_MemoText = new System.Windows.Forms.TextBox();
            this.P3_CodeText = new System.Windows.Forms.TextBox();
            this.CodeTabPage4 = new System.Windows.Forms.TabPage();
            this.P4_Line1_1 = new System.Windows.Forms.Label();
            this.P4_Tab = new System.Windows.Forms.TabControl();
            this.CodeTabPage4TabPage1 = new System.Windows.Forms.TabPage();
            this.CodeTabPage4TabPage2 = new System.Windows.Forms.TabPage();
            this.P4_Line1_2 = new System.Windows.Forms.Label();
            this.P4_1 = new System.Windows.Forms.Panel();
            this.P4_1_EnemyPilotList3Label = new System.Windows.Forms.Label();
            this.P4_1_EnemyPilotList3 = new System.Windows.Forms.ListBox();
            this.P4_1_EnemyPilotList2Label = new System.Windows.Forms.Label();
            this.P4_1_EnemyPilotList1Label = new System.Windows.Forms.Label();
            this.P4_1_EnemyPilotList2 = new System.Windows.Forms.ListBox();
            this.P4_1_EnemyPilotList1 = new System.Windows.Forms.ListBox();
            this.P4_1_EnemyUnitList3Label = new System.Windows.Forms.Label();
            this.P4_1_EnemyUnitList3 = new System.Windows.Forms.ListBox();
            this.P4_1_EnemyUnitList2Label = new System.Windows.Forms.Label();
            this.P4_1_EnemyUnitList1Label = new System.Windows.Forms.Label();
            this.P4_1_EnemyUnitList2 = new System.Windows.Forms.ListBox();
            this.P4_1_EnemyUnitList1 = new System.Windows.Forms.ListBox();
            this.CodeToolStrip = new System.Windows.Forms.ToolStrip();
            this.UnitAddButton = new System.Windows.Forms.ToolStripButton();
            this.UnitAddSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.UnitDelButton = new System.Windows.Forms.ToolStripButton();
            this.UnitDelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.PilotAddButton = new System.Windows.Forms.ToolStripButton();
            this.PilotAddSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.PilotDelButton = new System.Windows.Forms.ToolStripButton();
            this.PilotDelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.CodeButton = new System.Windows.Forms.ToolStripButton();
            this.CodeSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.SaveButton = new System.Windows.Forms.ToolStripButton();
            this.SaveSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.CodeTab.SuspendLayout();
            this.CodeTabPage1.SuspendLayout();
            this.P1_Tab.SuspendLayout();
            this.P1_1.SuspendLayout();
            this.CodeTabPage2.SuspendLayout();
            this.P2_Tab.SuspendLayout();
            this.P2_1.SuspendLayout();
            this.CodeTabPage3.SuspendLayout();
            this.P3_Tab.SuspendLayout();
            this.P3_1.SuspendLayout();
            this.CodeTabPage4.SuspendLayout();
            this.P4_Tab.SuspendLayout();
            this.P4_1.SuspendLayout();
            this.CodeToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // CodeTab
            // 
            this.CodeTab.Controls.Add(this.CodeTabPage1);
            this.CodeTab.Controls.Add(this.CodeTabPage2);
            this.CodeTab.Controls.Add(this.CodeTabPage3);
            this.CodeTab.Controls.Add(this.CodeTabPage4);
            this.CodeTab.Location = new System.Drawing.Point(0, 28);
            this.CodeTab.Name = "CodeTab";
            this.CodeTab.SelectedIndex = 0;
            this.CodeTab.Size = new System.Drawing.Size(551, 470);
            this.CodeTab.TabIndex = 2;
            this.CodeTab.SelectedIndexChanged += new System.EventHandler(this.CodeTab_SelectedIndexChanged);
            // 
            // CodeTabPage1
            // 
            this.CodeTabPage1.Controls.Add(this.P1_Line1_1);
            this.CodeTabPage1.Controls.Add(this.P1_Tab);
            this.CodeTabPage1.Controls.Add(this.P1_Line1_2);
            this.CodeTabPage1.Controls.Add(this.P1_1);
            this.CodeTabPage1.Location = new System.Drawing.Point(4, 21);
            this.CodeTabPage1.Name = "CodeTabPage1";
            this.CodeTabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.CodeTabPage1.Size = new System.Drawing.Size(543, 445);
            this.CodeTabPage1.TabIndex = 0;
            this.CodeTabPage1.Text = "追加敌方机体";
            this.CodeTabPage1.UseVisualStyleBackColor = true;
            // 
            // P1_Line1_1
            // 
            this.P1_Line1_1.AutoSize = true;
            this.P1_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P1_Line1_1.Location = new System.Drawing.Point(13, 370);
            this.P1_Line1_1.Name = "P1_Line1_1";
            this.P1_Line1_1.Size = new System.Drawing.Size(41, 12);
            this.P1_Line1_1.TabIndex = 8;
            this.P1_Line1_1.Text = "label1";
            // 
            // P1_Tab
            // 
            this.P1_Tab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.P1_Tab.Controls.Add(this.CodeTabPage1TabPage1);
            this.P1_Tab.Controls.Add(this.CodeTabPage1TabPage2);
            this.P1_Tab.Location = new System.Drawing.Point(15, 403);
            this.P1_Tab.Multiline = true;
            this.P1_Tab.Name = "P1_Tab";
            this.P1_Tab.SelectedIndex = 0;
            this.P1_Tab.Size = new System.Drawing.Size(249, 27);
            this.P1_Tab.TabIndex = 1;
            // 
            // CodeTabPage1TabPage1
            // 
            this.CodeTabPage1TabPage1.Location = new System.Drawing.Point(4, 24);
            this.CodeTabPage1TabPage1.Name = "CodeTabPage1TabPage1";
            this.CodeTabPage1TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.CodeTabPage1TabPage1.Size = new System.Drawing.Size(241, 0);
            this.CodeTabPage1TabPage1.TabIndex = 0;
            this.CodeTabPage1TabPage1.Text = "追加敌方机体";
            this.CodeTabPage1TabPage1.UseVisualStyleBackColor = true;
            // 
            // CodeTabPage1TabPage2
            // 
            this.CodeTabPage1TabPage2.Location = new System.Drawing.Point(4, 24);
            this.CodeTabPage1TabPage2.Name = "CodeTabPage1TabPage2";
            this.CodeTabPage1TabPage2.Size = new System.Drawing.Size(241, 0);
            this.CodeTabPage1TabPage2.TabIndex = 4;
            this.CodeTabPage1TabPage2.Text = "追加敌方机体";
            this.CodeTabPage1TabPage2.UseVisualStyleBackColor = true;
            // 
            // P1_Line1_2
            // 
            this.P1_Line1_2.AutoSize = true;
            this.P1_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P1_Line1_2.Location = new System.Drawing.Point(76, 370);
            this.P1_Line1_2.Name = "P1_Line1_2";
            this.P1_Line1_2.Size = new System.Drawing.Size(41, 12);
            this.P1_Line1_2.TabIndex = 9;
            this.P1_Line1_2.Text = "label1";
            // 
            // P1_1
            // 
            this.P1_1.Controls.Add(this.P1_1_EnemyUnitList2);
            this.P1_1.Controls.Add(this.P1_1_EnemyUnitList1);
            this.P1_1.Location = new System.Drawing.Point(8, 6);
            this.P1_1.Name = "P1_1";
            this.P1_1.Size = new System.Drawing.Size(529, 266);
            this.P1_1.TabIndex = 0;
            // 
            // P1_1_EnemyUnitList2
            // 
            this.P1_1_EnemyUnitList2.FormattingEnabled = true;
            this.P1_1_EnemyUnitList2.ItemHeight = 12;
            this.P1_1_EnemyUnitList2.Location = new System.Drawing.Point(163, 3);
            this.P1_1_EnemyUnitList2.Name = "P1_1_EnemyUnitList2";
            this.P1_1_EnemyUnitList2.Size = new System.Drawing.Size(154, 16);
            this.P1_1_EnemyUnitList2.TabIndex = 1;
            // 
            // P1_1_EnemyUnitList1
            // 
            this.P1_1_EnemyUnitList1.FormattingEnabled = true;
            this.P1_1_EnemyUnitList1.ItemHeight = 12;
            this.P1_1_EnemyUnitList1.Location = new System.Drawing.Point(3, 3);
            this.P1_1_EnemyUnitList1.Name = "P1_1_EnemyUnitList1";
            this.P1_1_EnemyUnitList1.Size = new System.Drawing.Size(154, 16);
            this.P1_1_EnemyUnitList1.TabIndex = 1;
            // 
            // CodeTabPage2
            // 
            this.CodeTabPage2.Controls.Add(this.P2_Line1_1);
            this.CodeTabPage2.Controls.Add(this.P2_Tab);
            this.CodeTabPage2.Controls.Add(this.P2_Line1_2);
            this.CodeTabPage2.Controls.Add(this.P2_1);
            this.CodeTabPage2.Location = new System.Drawing.Point(4, 21);
            this.CodeTabPage2.Name = "CodeTabPage2";
            this.CodeTabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.CodeTabPage2.Size = new System.Drawing.Size(543, 445);
            this.CodeTabPage2.TabIndex = 1;
            this.CodeTabPage2.Text = "追加敌方机师";
            this.CodeTabPage2.UseVisualStyleBackColor = true;
            // 
            // P2_Line1_1
            // 
            this.P2_Line1_1.AutoSize = true;
            this.P2_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P2_Line1_1.Location = new System.Drawing.Point(7, 379);
            this.P2_Line1_1.Name = "P2_Line1_1";
            this.P2_Line1_1.Size = new System.Drawing.Size(41, 12);
            this.P2_Line1_1.TabIndex = 11;
            this.P2_Line1_1.Text = "label1";
            // 
            // P2_Tab
            // 
            this.P2_Tab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.P2_Tab.Controls.Add(this.CodeTabPage2TabPage1);
            this.P2_Tab.Controls.Add(this.CodeTabPage2TabPage2);
            this.P2_Tab.Location = new System.Drawing.Point(9, 412);
            this.P2_Tab.Multiline = true;
            this.P2_Tab.Name = "P2_Tab";
            this.P2_Tab.SelectedIndex = 0;
            this.P2_Tab.Size = new System.Drawing.Size(249, 27);
            this.P2_Tab.TabIndex = 10;
            // 
            // CodeTabPage2TabPage1
            // 
            this.CodeTabPage2TabPage1.Location = new System.Drawing.Point(4, 24);
            this.CodeTabPage2TabPage1.Name = "CodeTabPage2TabPage1";
            this.CodeTabPage2TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.CodeTabPage2TabPage1.Size = new System.Drawing.Size(241, 0);
            this.CodeTabPage2TabPage1.TabIndex = 0;
            this.CodeTabPage2TabPage1.Text = "追加敌方机师";
            this.CodeTabPage2TabPage1.UseVisualStyleBackColor = true;
            // 
            // CodeTabPage2TabPage2
            // 
            this.CodeTabPage2TabPage2.Location = new System.Drawing.Point(4, 24);
            this.CodeTabPage2TabPage2.Name = "CodeTabPage2TabPage2";
            this.CodeTabPage2TabPage2.Size = new System.Drawing.Size(241, 0);
            this.CodeTabPage2TabPage2.TabIndex = 4;
            this.CodeTabPage2TabPage2.Text = "追加敌方机师";
            this.CodeTabPage2TabPage2.UseVisualStyleBackColor = true;
            // 
            // P2_Line1_2
            // 
            this.P2_Line1_2.AutoSize = true;
            this.P2_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P2_Line1_2.Location = new System.Drawing.Point(70, 379);
            this.P2_Line1_2.Name = "P2_Line1_2";
            this.P2_Line1_2.Size = new System.Drawing.Size(41, 12);
            this.P2_Line1_2.TabIndex = 12;
            this.P2_Line1_2.Text = "label1";
            // 
            // P2_1
            // 
            this.P2_1.Controls.Add(this.P2_1_EnemyPilotList2);
            this.P2_1.Controls.Add(this.P2_1_EnemyPilotList1);
            this.P2_1.Location = new System.Drawing.Point(6, 6);
            this.P2_1.Name = "P2_1";
            this.P2_1.Size = new System.Drawing.Size(529, 266);
            this.P2_1.TabIndex = 1;
            // 
            // P2_1_EnemyPilotList2
            // 
            this.P2_1_EnemyPilotList2.FormattingEnabled = true;
            this.P2_1_EnemyPilotList2.ItemHeight = 12;
            this.P2_1_EnemyPilotList2.Location = new System.Drawing.Point(163, 3);
            this.P2_1_EnemyPilotList2.Name = "P2_1_EnemyPilotList2";
            this.P2_1_EnemyPilotList2.Size = new System.Drawing.Size(154, 16);
            this.P2_1_EnemyPilotList2.TabIndex = 1;
            // 
            // P2_1_EnemyPilotList1
            // 
            this.P2_1_EnemyPilotList1.FormattingEnabled = true;
            this.P2_1_EnemyPilotList1.ItemHeight = 12;
            this.P2_1_EnemyPilotList1.Location = new System.Drawing.Point(3, 3);
            this.P2_1_EnemyPilotList1.Name = "P2_1_EnemyPilotList1";
            this.P2_1_EnemyPilotList1.Size = new System.Drawing.Size(154, 16);
            this.P2_1_EnemyPilotList1.TabIndex = 1;
            // 
            // CodeTabPage3
            // 
            this.CodeTabPage3.Controls.Add(this.P3_Line1_1);
            this.CodeTabPage3.Controls.Add(this.P3_Tab);
            this.CodeTabPage3.Controls.Add(this.P3_Line1_2);
            this.CodeTabPage3.Controls.Add(this.P3_1);
            this.CodeTabPage3.Location = new System.Drawing.Point(4, 21);
            this.CodeTabPage3.Name = "CodeTabPage3";
            this.CodeTabPage3.Size = new System.Drawing.Size(543, 445);
            this.CodeTabPage3.TabIndex = 2;
            this.CodeTabPage3.Text = "代码生成";
            this.CodeTabPage3.UseVisualStyleBackColor = true;
            // 
            // P3_Line1_1
            // 
            this.P3_Line1_1.AutoSize = true;
            this.P3_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P3_Line1_1.Location = new System.Drawing.Point(9, 373);
            this.P3_Line1_1.Name = "P3_Line1_1";
            this.P3_Line1_1.Size = new System.Drawing.Size(41, 12);
            this.P3_Line1_1.TabIndex = 11;
            this.P3_Line1_1.Text = "label1";
            // 
            // P3_Tab
            // 
            this.P3_Tab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.P3_Tab.Controls.Add(this.CodeTabPage3TabPage1);
            this.P3_Tab.Controls.Add(this.CodeTabPage3TabPage2);
            this.P3_Tab.Location = new System.Drawing.Point(11, 406);
            this.P3_Tab.Multiline = true;
            this.P3_Tab.Name = "P3_Tab";
            this.P3_Tab.SelectedIndex = 0;
            this.P3_Tab.Size = new System.Drawing.Size(249, 27);
            this.P3_Tab.TabIndex = 1;
            // 
            // CodeTabPage3TabPage1
            // 
            this.CodeTabPage3TabPage1.Location = new System.Drawing.Point(4, 24);
            this.CodeTabPage3TabPage1.Name = "CodeTabPage3TabPage1";
            this.CodeTabPage3TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.CodeTabPage3TabPage1.Size = new System.Drawing.Size(241, 0);
            this.CodeTabPage3TabPage1.TabIndex = 0;
            this.CodeTabPage3TabPage1.Text = "代码生成";
            this.CodeTabPage3TabPage1.UseVisualStyleBackColor = true;
            // 
            // CodeTabPage3TabPage2
            // 
            this.CodeTabPage3TabPage2.Location = new System.Drawing.Point(4, 24);
            this.CodeTabPage3TabPage2.Name = "CodeTabPage3TabPage2";
            this.CodeTabPage3TabPage2.Size = new System.Drawing.Size(241, 0);
            this.CodeTabPage3TabPage2.TabIndex = 4;
            this.CodeTabPage3TabPage2.Text = "代码生成";
            this.CodeTabPage3TabPage2.UseVisualStyleBackColor = true;
            // 
            // P3_Line1_2
            // 
            this.P3_Line1_2.AutoSize = true;
            this.P3_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P3_Line1_2.Location = new System.Drawing.Point(72, 373);
            this.P3_Line1_2.Name = "P3_Line1_2";
            this.P3_Line1_2.Size = new System.Drawing.Size(41, 12);
            this.P3_Line1_2.TabIndex = 12;
            this.P3_Line1_2.Text = "label1";
            // 
            // P3_1
            // 
            this.P3_1.Controls.Add(this.P3_MemoTextLabel);
            this.P3_1.Controls.Add(this.P3_CodeTextLabel);
            this.P3_1.Controls.Add(this.P3_MemoText);
            this.P3_1.Controls.Add(this.P3_CodeText);
            this.P3_1.Location = new System.Drawing.Point(8, 3);
            this.P3_1.Name = "P3_1";
            this.P3_1.Size = new System.Drawing.Size(519, 266);
            this.P3_1.TabIndex = 0;
            // 
            // P3_MemoTextLabel
            // 
            this.P3_MemoTextLabel.AutoSize = true;
            this.P3_MemoTextLabel.Location = new System.Drawing.Point(195, 9);
            this.P3_MemoTextLabel.Name = "P3_MemoTextLabel";
            this.P3_MemoTextLabel.Size = new System.Drawing.Size(41, 12);
            this.P3_MemoTextLabel.TabIndex = 3;
            this.P3_MemoTextLabel.Text = "备注栏";
            // 
            // P3_CodeTextLabel
            // 
            this.P3_CodeTextLabel.AutoSize = true;
            this.P3_CodeTextLabel.Location = new System.Drawing.Point(10, 9);
            this.P3_CodeTextLabel.Name = "P3_CodeTextLabel";
            this.P3_CodeTextLabel.Size = new System.Drawing.Size(65, 12);
            this.P3_CodeTextLabel.TabIndex = 2;
            this.P3_CodeTextLabel.Text = "生成代码";
            // 
            // P3_MemoText
            // 
            this.P3_MemoText.Location = new System.Drawing.Point(197, 26);
            this.P3_MemoText.Multiline = true;
            this.P3_MemoText.Name = "P3_MemoText";
            this.P3_MemoText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.P3_MemoText.Size = new System.Drawing.Size(188, 179);
            this.P3_MemoText.TabIndex = 1;
            // 
            // P3_CodeText
            // 
            this.P3_CodeText.Location = new System.Drawing.Point(3, 26);
            this.P3_CodeText.Multiline = true;
            this.P3_CodeText.Name = "P3_CodeText";
            this.P3_CodeText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.P3_CodeText.Size = new System.Drawing.Size(188, 179);
            this.P3_CodeText.TabIndex = 0;
            // 
            // CodeTabPage4
            // 
            this.CodeTabPage4.Controls.Add(this.P4_Line1_1);
            this.CodeTabPage4.Controls.Add(this.P4_Tab);
            this.CodeTabPage4.Controls.Add(this.P4_Line1_2);
            this.CodeTabPage4.Controls.Add(this.P4_1);
            this.CodeTabPage4.Location = new System.Drawing.Point(4, 21);
            this.CodeTabPage4.Name = "CodeTabPage4";
            this.CodeTabPage4.Size = new System.Drawing.Size(543, 445);
            this.CodeTabPage4.TabIndex = 3;
            this.CodeTabPage4.Text = "存档调整";
            this.CodeTabPage4.UseVisualStyleBackColor = true;
            // 
            // P4_Line1_1
            // 
            this.P4_Line1_1.AutoSize = true;
            this.P4_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P4_Line1_1.Location = new System.Drawing.Point(6, 366);
            this.P4_Line1_1.Name = "P4_Line1_1";
            this.P4_Line1_1.Size = new System.Drawing.Size(41, 12);
            this.P4_Line1_1.TabIndex = 14;
            this.P4_Line1_1.Text = "label1";
            // 
            // P4_Tab
            // 
            this.P4_Tab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.P4_Tab.Controls.Add(this.CodeTabPage4TabPage1);
            this.P4_Tab.Controls.Add(this.CodeTabPage4TabPage2);
            this.P4_Tab.Location = new System.Drawing.Point(8, 399);
            this.P4_Tab.Multiline = true;
            this.P4_Tab.Name = "P4_Tab";
            this.P4_Tab.SelectedIndex = 0;
            this.P4_Tab.Size = new System.Drawing.Size(249, 27);
            this.P4_Tab.TabIndex = 13;
            // 
            // CodeTabPage4TabPage1
            // 
            this.CodeTabPage4TabPage1.Location = new System.Drawing.Point(4, 24);
            this.CodeTabPage4TabPage1.Name = "CodeTabPage4TabPage1";
            this.CodeTabPage4TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.CodeTabPage4TabPage1.Size = new System.Drawing.Size(241, 0);
            this.CodeTabPage4TabPage1.TabIndex = 0;
            this.CodeTabPage4TabPage1.Text = "存档调整";
            this.CodeTabPage4TabPage1.UseVisualStyleBackColor = true;
            // 
            // CodeTabPage4TabPage2
            // 
            this.CodeTabPage4TabPage2.Location = new System.Drawing.Point(4, 24);
            this.CodeTabPage4TabPage2.Name = "CodeTabPage4TabPage2";
            this.CodeTabPage4TabPage2.Size = new System.Drawing.Size(241, 0);
            this.CodeTabPage4TabPage2.TabIndex = 4;
            this.CodeTabPage4TabPage2.Text = "存档调整";
            this.CodeTabPage4TabPage2.UseVisualStyleBackColor = true;
            // 
            // P4_Line1_2
            // 
            this.P4_Line1_2.AutoSize = true;
            this.P4_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P4_Line1_2.Location = new System.Drawing.Point(69, 366);
            this.P4_Line1_2.Name = "P4_Line1_2";
            this.P4_Line1_2.Size = new System.Drawing.Size(41, 12);
            this.P4_Line1_2.TabIndex = 15;
            this.P4_Line1_2.Text = "label1";
            // 
            // P4_1
            // 
            this.P4_1.Controls.Add(this.P4_1_EnemyPilotList3Label);
            this.P4_1.Controls.Add(this.P4_1_EnemyPilotList3);
            this.P4_1.Controls.Add(this.P4_1_EnemyPilotList2Label);
            this.P4_1.Controls.Add(this.P4_1_EnemyPilotList1Label);
            this.P4_1.Controls.Add(this.P4_1_EnemyPilotList2);
            this.P4_1.Controls.Add(this.P4_1_EnemyPilotList1);
            this.P4_1.Controls.Add(this.P4_1_EnemyUnitList3Label);
            this.P4_1.Controls.Add(this.P4_1_EnemyUnitList3);
            this.P4_1.Controls.Add(this.P4_1_EnemyUnitList2Label);
            this.P4_1.Controls.Add(this.P4_1_EnemyUnitList1Label);
            this.P4_1.Controls.Add(this.P4_1_EnemyUnitList2);
            this.P4_1.Controls.Add(this.P4_1_EnemyUnitList1);
            this.P4_1.Location = new System.Drawing.Point(8, 12);
            this.P4_1.Name = "P4_1";
            this.P4_1.Size = new System.Drawing.Size(517, 266);
            this.P4_1.TabIndex = 0;
            // 
            // P4_1_EnemyPilotList3Label
            // 
            this.P4_1_EnemyPilotList3Label.AutoSize = true;
            this.P4_1_EnemyPilotList3Label.Location = new System.Drawing.Point(170, 84);
            this.P4_1_EnemyPilotList3Label.Name = "P4_1_EnemyPilotList3Label";
            this.P4_1_EnemyPilotList3Label.Size = new System.Drawing.Size(113, 12);
            this.P4_1_EnemyPilotList3Label.TabIndex = 12;
            this.P4_1_EnemyPilotList3Label.Text = "已追加的敌方机师";
            // 
            // P4_1_EnemyPilotList3
            // 
            this.P4_1_EnemyPilotList3.FormattingEnabled = true;
            this.P4_1_EnemyPilotList3.ItemHeight = 12;
            this.P4_1_EnemyPilotList3.Location = new System.Drawing.Point(170, 99);
            this.P4_1_EnemyPilotList3.Name = "P4_1_EnemyPilotList3";
            this.P4_1_EnemyPilotList3.Size = new System.Drawing.Size(154, 16);
            this.P4_1_EnemyPilotList3.TabIndex = 5;
            // 
            // P4_1_EnemyPilotList2Label
            // 
            this.P4_1_EnemyPilotList2Label.AutoSize = true;
            this.P4_1_EnemyPilotList2Label.Location = new System.Drawing.Point(170, 50);
            this.P4_1_EnemyPilotList2Label.Name = "P4_1_EnemyPilotList2Label";
            this.P4_1_EnemyPilotList2Label.Size = new System.Drawing.Size(101, 12);
            this.P4_1_EnemyPilotList2Label.TabIndex = 10;
            this.P4_1_EnemyPilotList2Label.Text = "删除敌方机师";
            // 
            // P4_1_EnemyPilotList1Label
            // 
            this.P4_1_EnemyPilotList1Label.AutoSize = true;
            this.P4_1_EnemyPilotList1Label.Location = new System.Drawing.Point(170, 13);
            this.P4_1_EnemyPilotList1Label.Name = "P4_1_EnemyPilotList1Label";
            this.P4_1_EnemyPilotList1Label.Size = new System.Drawing.Size(125, 12);
            this.P4_1_EnemyPilotList1Label.TabIndex = 9;
            this.P4_1_EnemyPilotList1Label.Text = "新追加的敌方机师";
            // 
            // P4_1_EnemyPilotList2
            // 
            this.P4_1_EnemyPilotList2.FormattingEnabled = true;
            this.P4_1_EnemyPilotList2.ItemHeight = 12;
            this.P4_1_EnemyPilotList2.Location = new System.Drawing.Point(170, 65);
            this.P4_1_EnemyPilotList2.Name = "P4_1_EnemyPilotList2";
            this.P4_1_EnemyPilotList2.Size = new System.Drawing.Size(154, 16);
            this.P4_1_EnemyPilotList2.TabIndex = 4;
            // 
            // P4_1_EnemyPilotList1
            // 
            this.P4_1_EnemyPilotList1.FormattingEnabled = true;
            this.P4_1_EnemyPilotList1.ItemHeight = 12;
            this.P4_1_EnemyPilotList1.Location = new System.Drawing.Point(170, 28);
            this.P4_1_EnemyPilotList1.Name = "P4_1_EnemyPilotList1";
            this.P4_1_EnemyPilotList1.Size = new System.Drawing.Size(154, 16);
            this.P4_1_EnemyPilotList1.TabIndex = 3;
            // 
            // P4_1_EnemyUnitList3Label
            // 
            this.P4_1_EnemyUnitList3Label.AutoSize = true;
            this.P4_1_EnemyUnitList3Label.Location = new System.Drawing.Point(3, 84);
            this.P4_1_EnemyUnitList3Label.Name = "P4_1_EnemyUnitList3Label";
            this.P4_1_EnemyUnitList3Label.Size = new System.Drawing.Size(101, 12);
            this.P4_1_EnemyUnitList3Label.TabIndex = 6;
            this.P4_1_EnemyUnitList3Label.Text = "已追加的敌方机体";
            // 
            // P4_1_EnemyUnitList3
            // 
            this.P4_1_EnemyUnitList3.FormattingEnabled = true;
            this.P4_1_EnemyUnitList3.ItemHeight = 12;
            this.P4_1_EnemyUnitList3.Location = new System.Drawing.Point(3, 99);
            this.P4_1_EnemyUnitList3.Name = "P4_1_EnemyUnitList3";
            this.P4_1_EnemyUnitList3.Size = new System.Drawing.Size(154, 16);
            this.P4_1_EnemyUnitList3.TabIndex = 2;
            // 
            // P4_1_EnemyUnitList2Label
            // 
            this.P4_1_EnemyUnitList2Label.AutoSize = true;
            this.P4_1_EnemyUnitList2Label.Location = new System.Drawing.Point(3, 50);
            this.P4_1_EnemyUnitList2Label.Name = "P4_1_EnemyUnitList2Label";
            this.P4_1_EnemyUnitList2Label.Size = new System.Drawing.Size(89, 12);
            this.P4_1_EnemyUnitList2Label.TabIndex = 4;
            this.P4_1_EnemyUnitList2Label.Text = "删除敌方机体";
            // 
            // P4_1_EnemyUnitList1Label
            // 
            this.P4_1_EnemyUnitList1Label.AutoSize = true;
            this.P4_1_EnemyUnitList1Label.Location = new System.Drawing.Point(3, 13);
            this.P4_1_EnemyUnitList1Label.Name = "P4_1_EnemyUnitList1Label";
            this.P4_1_EnemyUnitList1Label.Size = new System.Drawing.Size(113, 12);
            this.P4_1_EnemyUnitList1Label.TabIndex = 3;
            this.P4_1_EnemyUnitList1Label.Text = "新追加的敌方机体";
            // 
            // P4_1_EnemyUnitList2
            // 
            this.P4_1_EnemyUnitList2.FormattingEnabled = true;
            this.P4_1_EnemyUnitList2.ItemHeight = 12;
            this.P4_1_EnemyUnitList2.Location = new System.Drawing.Point(3, 65);
            this.P4_1_EnemyUnitList2.Name = "P4_1_EnemyUnitList2";
            this.P4_1_EnemyUnitList2.Size = new System.Drawing.Size(154, 16);
            this.P4_1_EnemyUnitList2.TabIndex = 1;
            // 
            // P4_1_EnemyUnitList1
            // 
            this.P4_1_EnemyUnitList1.FormattingEnabled = true;
            this.P4_1_EnemyUnitList1.ItemHeight = 12;
            this.P4_1_EnemyUnitList1.Location = new System.Drawing.Point(3, 28);
            this.P4_1_EnemyUnitList1.Name = "P4_1_EnemyUnitList1";
            this.P4_1_EnemyUnitList1.Size = new System.Drawing.Size(154, 16);
            this.P4_1_EnemyUnitList1.TabIndex = 0;
            // 
            // CodeToolStrip
            // 
            this.CodeToolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CodeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UnitAddButton,
            this.UnitAddSeparator,
            this.UnitDelButton,
            this.UnitDelSeparator,
            this.PilotAddButton,
            this.PilotAddSeparator,
            this.PilotDelButton,
            this.PilotDelSeparator,
            this.CodeButton,
            this.CodeSeparator,
            this.SaveButton,
            this.SaveSeparator});
            this.CodeToolStrip.Location = new System.Drawing.Point(0, 0);
            this.CodeToolStrip.Name = "CodeToolStrip";
            this.CodeToolStrip.Size = new System.Drawing.Size(712, 25);
            this.CodeToolStrip.TabIndex = 1;
            this.CodeToolStrip.Text = "toolStrip1";
            // 
            // UnitAddButton
            // 
            this.UnitAddButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.UnitAddButton.Image = ((System.Drawing.Image)(resources.GetObject("UnitAddButton.Image")));
            this.UnitAddButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UnitAddButton.Name = "UnitAddButton";
            this.UnitAddButton.Size = new System.Drawing.Size(33, 22);
            this.UnitAddButton.Text = "追加";
            this.UnitAddButton.Click += new System.EventHandler(this.UnitAddButton_Click);
            // 
            // UnitAddSeparator
            // 
            this.UnitAddSeparator.Name = "UnitAddSeparator";
            this.UnitAddSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // UnitDelButton
            // 
            this.UnitDelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.UnitDelButton.Image = ((System.Drawing.Image)(resources.GetObject("UnitDelButton.Image")));
            this.UnitDelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UnitDelButton.Name = "UnitDelButton";
            this.UnitDelButton.Size = new System.Drawing.Size(33, 22);
            this.UnitDelButton.Text = "删除";
            this.UnitDelButton.Click += new System.EventHandler(this.UnitDelButton_Click);
            // 
            // UnitDelSeparator
            // 
            this.UnitDelSeparator.Name = "UnitDelSeparator";
            this.UnitDelSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // PilotAddButton
            // 
            this.PilotAddButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PilotAddButton.Image = ((System.Drawing.Image)(resources.GetObject("PilotAddButton.Image")));
            this.PilotAddButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PilotAddButton.Name = "PilotAddButton";
            this.PilotAddButton.Size = new System.Drawing.Size(33, 22);
            this.PilotAddButton.Text = "追加";
            this.PilotAddButton.Visible = false;
            this.PilotAddButton.Click += new System.EventHandler(this.PilotAddButton_Click);
            // 
            // PilotAddSeparator
            // 
            this.PilotAddSeparator.Name = "PilotAddSeparator";
            this.PilotAddSeparator.Size = new System.Drawing.Size(6, 25);
            this.PilotAddSeparator.Visible = false;
            // 
            // PilotDelButton
            // 
            this.PilotDelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PilotDelButton.Image = ((System.Drawing.Image)(resources.GetObject("PilotDelButton.Image")));
            this.PilotDelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PilotDelButton.Name = "PilotDelButton";
            this.PilotDelButton.Size = new System.Drawing.Size(33, 22);
            this.PilotDelButton.Text = "删除";
            this.PilotDelButton.Visible = false;
            this.PilotDelButton.Click += new System.EventHandler(this.PilotDelButton_Click);
            // 
            // PilotDelSeparator
            // 
            this.PilotDelSeparator.Name = "PilotDelSeparator";
            this.PilotDelSeparator.Size = new System.Drawing.Size(6, 25);
            this.PilotDelSeparator.Visible = false;
            // 
            // CodeButton
            // 
            this.CodeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CodeButton.Image = ((System.Drawing.Image)(resources.GetObject("CodeButton.Image")));
            this.CodeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CodeButton.Name = "CodeButton";
            this.CodeButton.Size = new System.Drawing.Size(33, 22);
            this.CodeButton.Text = "生成";
            this.CodeButton.Visible = false;
            this.CodeButton.Click += new System.EventHandler(this.CodeButton_Click);
            // 
            // CodeSeparator
            // 
            this.CodeSeparator.Name = "CodeSeparator";
            this.CodeSeparator.Size = new System.Drawing.Size(6, 25);
            this.CodeSeparator.Visible = false;
            // 
            // SaveButton
            // 
            this.SaveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SaveButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveButton.Image")));
            this.SaveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(33, 22);
            this.SaveButton.Text = "调整";
            this.SaveButton.Visible = false;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // SaveSeparator
            // 
            this.SaveSeparator.Name = "SaveSeparator";
            this.SaveSeparator.Size = new System.Drawing.Size(6, 25);
            this.SaveSeparator.Visible = false;
            // 
            // CodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 556);
            this.Controls.Add(this.CodeTab);
            this.Controls.Add(this.CodeToolStrip);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CodeForm";
            this.ShowInTaskbar = false;
            this.Text = "CW金手指代码生成";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CodeForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CodeForm_FormClosed);
            this.Move += new System.EventHandler(this.CodeForm_Move);
            this.CodeTab.ResumeLayout(false);
            this.CodeTabPage1.ResumeLayout(false);
            this.CodeTabPage1.PerformLayout();
            this.P1_Tab.ResumeLayout(false);
            this.P1_1.ResumeLayout(false);
            this.CodeTabPage2.ResumeLayout(false);
            this.CodeTabPage2.PerformLayout();
            this.P2_Tab.ResumeLayout(false);
            this.P2_1.ResumeLayout(false);
            this.CodeTabPage3.ResumeLayout(false);
            this.CodeTabPage3.PerformLayout();
            this.P3_Tab.ResumeLayout(false);
            this.P3_1.ResumeLayout(false);
            this.P3_1.PerformLayout();
            this.CodeTabPage4.ResumeLayout(false);
            this.CodeTabPage4.PerformLayout();
            this.P4_Tab.ResumeLayout(false);
            this.P4_1.ResumeLayout(false);
            this.P4_1.PerformLayout();
            this.CodeToolStrip.ResumeLayout(false);
            this.CodeToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            resources.ApplyResources(this, "$this");
        }
		#endregion

        /// <summary>
        /// Main form whose SaveDataEdit buffer, list-box metrics and sibling forms this form uses.
        /// It must be set before the form is shown, since Load dereferences it at once.
        /// </summary>
        public MainForm TopLevelForm
        {
            get
            {
                return topLevelForm;
            }
            set
            {
                topLevelForm = value;
            }
        }
        protected MainForm topLevelForm;

        /// <summary>
        /// Built only in SaveButton_Click. It holds, in ascending order, the master indices that
        /// the rebuilt unit region will contain; only Code is filled in.
        /// </summary>
        private SaveDataEdit.DataSet.UnitDataStruct[] NewUnitData;
        /// <summary>
        /// Filled by SetList. getPilotFlagCode looks up slots here, so code generation gives
        /// slot-based addresses only after the form has loaded.
        /// </summary>
        private int[] PilotDataIndex;
        /// <summary>
        /// Pilot counterpart of NewUnitData, built only in SaveButton_Click with only Code filled
        /// in.
        /// </summary>
        private SaveDataEdit.DataSet.PilotDataStruct[] NewPilotData;

        /// <summary>
        /// These accessors read through DataBuffer on every call. After LoadIniFile they therefore
        /// return whatever arrays the buffer then holds, not ones captured at load.
        /// </summary>
        private SaveDataEdit.DataSet.UnitMasterStruct[] UnitMaster
        {
            get
            {
                return TopLevelForm.SaveDataEdit.DataBuffer.UnitMaster;
            }
        }

        private SaveDataEdit.DataSet.UnitDataStruct[] UnitData
        {
            get
            {
                return TopLevelForm.SaveDataEdit.DataBuffer.UnitData;
            }
        }

        /// <summary>
        /// Maps a position in the enemy unit picker to a UnitMaster index. AddUnitList and the Save
        /// lists store picker positions, not master indices, so every lookup goes through this
        /// array.
        /// </summary>
        private int[] EnemyUnitIndex
        {
            get
            {
                return TopLevelForm.SaveDataEdit.DataBuffer.EnemyUnitIndex;
            }
        }

        private SaveDataEdit.DataSet.PilotMasterStruct[] PilotMaster
        {
            get
            {
                return TopLevelForm.SaveDataEdit.DataBuffer.PilotMaster;
            }
        }

        private SaveDataEdit.DataSet.PilotDataStruct[] PilotData
        {
            get
            {
                return TopLevelForm.SaveDataEdit.DataBuffer.PilotData;
            }
        }

        /// <summary>
        /// Maps a position in the enemy pilot picker to a PilotMaster index, the same way
        /// EnemyUnitIndex does for units.
        /// </summary>
        private int[] EnemyPilotIndex
        {
            get
            {
                return TopLevelForm.SaveDataEdit.DataBuffer.EnemyPilotIndex;
            }
        }

        /// <summary>
        /// Fills both pickers from the enemy index arrays and builds PilotDataIndex. It then seeds
        /// the working lists and the already-added lists from the buffer, so the chosen lists on
        /// pages 1 and 2 and the third lists on page 4 start with the same entries.
        /// </summary>
        private void SetList()
        {
            // Temporary collection of the master indices that qualify, copied into a fixed int
            // array below.
            ArrayList ObjectList = new ArrayList();

            //追加敌方机体可选对象项目设置
            for (int i = 0; i < TopLevelForm.SaveDataEdit.DataBuffer.EnemyUnitIndex.Length; i++)
            {
                P1_1_EnemyUnitList1.Items.Add(TopLevelForm.SaveDataEdit.DataBuffer.UnitMaster[TopLevelForm.SaveDataEdit.DataBuffer.EnemyUnitIndex[i]].Name);
            }
            // Needs at least one enemy unit: a ListBox rejects index 0 when it has no items.
            P1_1_EnemyUnitList1.SelectedIndex = 0;

            //追加敌方机师可选对象项目设置
            // PilotDataIndex lists, in ascending order, the PilotMaster indices whose EnemyFlag is
            // not 255. A pilot's position in this list is the slot used for its cheat address.
            // Example: flags {255, 3, 255, 0} give {1, 3}.
            for (int i = 0; i < TopLevelForm.SaveDataEdit.DataBuffer.PilotMaster.Length; i++)
            {
                if (TopLevelForm.SaveDataEdit.DataBuffer.PilotMaster[i].EnemyFlag != 255)
                {
                    ObjectList.Add(i);
                }
            }

            // Sized to the count found, so PilotDataIndex has exactly one slot per qualifying
            // master.
            PilotDataIndex = new int[ObjectList.Count];
            for (int i = 0; i < PilotDataIndex.Length; i++)
            {
                PilotDataIndex[i] = (int)ObjectList[i];
            }

            for (int i = 0; i < TopLevelForm.SaveDataEdit.DataBuffer.EnemyPilotIndex.Length; i++)
            {
                P2_1_EnemyPilotList1.Items.Add(TopLevelForm.SaveDataEdit.DataBuffer.PilotMaster[TopLevelForm.SaveDataEdit.DataBuffer.EnemyPilotIndex[i]].Name);
            }
            // Same precondition as the unit picker: there must be at least one enemy pilot.
            P2_1_EnemyPilotList1.SelectedIndex = 0;

            // Two separate clones of the same buffer list. SaveUnitList3 tracks what the save
            // already holds, and AddUnitList tracks what the user now wants. Both start equal and
            // drift apart as the buttons are pressed, until SaveButton_Click folds the pending
            // changes into SaveUnitList3.
            SaveUnitList3 = (ArrayList)TopLevelForm.SaveDataEdit.DataBuffer.AddEnemyUnit.Clone();
            AddUnitList = (ArrayList)TopLevelForm.SaveDataEdit.DataBuffer.AddEnemyUnit.Clone();
            for (int i = 0; i < AddUnitList.Count; i++)
            {
                // Entries are picker positions, so they go through EnemyUnitIndex before indexing
                // UnitMaster.
                P1_1_EnemyUnitList2.Items.Add(UnitMaster[EnemyUnitIndex[(int)AddUnitList[i]]].Name);
                P4_1_EnemyUnitList3.Items.Add(UnitMaster[EnemyUnitIndex[(int)AddUnitList[i]]].Name);
            }
            // A selection is set only when the list has items, so an empty saved list leaves
            // nothing selected instead of failing.
            if (P1_1_EnemyUnitList2.Items.Count > 0)
            {
                P1_1_EnemyUnitList2.SelectedIndex = -1;
                P1_1_EnemyUnitList2.SelectedIndex = 0;
            }
            if (P4_1_EnemyUnitList3.Items.Count > 0)
            {
                P4_1_EnemyUnitList3.SelectedIndex = -1;
                P4_1_EnemyUnitList3.SelectedIndex = 0;
            }

            // Pilot counterpart of the unit seeding above, with the same two clones and the same
            // parallel boxes.
            SavePilotList3 = (ArrayList)TopLevelForm.SaveDataEdit.DataBuffer.AddEnemyPilot.Clone();
            AddPilotList = (ArrayList)TopLevelForm.SaveDataEdit.DataBuffer.AddEnemyPilot.Clone();
            for (int i = 0; i < AddPilotList.Count; i++)
            {
                P2_1_EnemyPilotList2.Items.Add(PilotMaster[EnemyPilotIndex[(int)AddPilotList[i]]].Name);
                P4_1_EnemyPilotList3.Items.Add(PilotMaster[EnemyPilotIndex[(int)AddPilotList[i]]].Name);
            }
            if (P2_1_EnemyPilotList2.Items.Count > 0)
            {
                P2_1_EnemyPilotList2.SelectedIndex = -1;
                P2_1_EnemyPilotList2.SelectedIndex = 0;
            }
            if (P4_1_EnemyPilotList3.Items.Count > 0)
            {
                P4_1_EnemyPilotList3.SelectedIndex = -1;
                P4_1_EnemyPilotList3.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// AddUnitList mirrors P1_1_EnemyUnitList2 item for item. SaveUnitList1, 2 and 3 mirror
        /// P4_1_EnemyUnitList1, 2 and 3: pending additions, pending removals, and entries already
        /// in the save. All hold picker positions, and a removal at position i must be made in both
        /// the list and its box to keep them aligned.
        /// </summary>
        private ArrayList AddUnitList = new ArrayList();
        private ArrayList SaveUnitList1 = new ArrayList();
        private ArrayList SaveUnitList2 = new ArrayList();
        private ArrayList SaveUnitList3 = new ArrayList();

        /// <summary>
        /// Pilot counterparts of the unit lists above, mirroring P2_1_EnemyPilotList2 and
        /// P4_1_EnemyPilotList1 to 3 in the same way.
        /// </summary>
        private ArrayList AddPilotList = new ArrayList();
        private ArrayList SavePilotList1 = new ArrayList();
        private ArrayList SavePilotList2 = new ArrayList();
        private ArrayList SavePilotList3 = new ArrayList();

        /// <summary>
        /// Places the form directly below the main form at twice its width, then derives every
        /// page's control sizes from that. SetList is called last.
        /// </summary>
        private void CodeForm_Load(object sender, System.EventArgs e)
        {
            Height = TopLevelForm.Height;
            Width = TopLevelForm.Width * 2;
            Left = TopLevelForm.Left;
            Top = TopLevelForm.Top + TopLevelForm.Height;

            CodeTab.Left = 0;
            // The tab control fills the client area below the toolbar.
            CodeTab.Top = CodeToolStrip.Height;
            CodeTab.Height = ClientSize.Height - CodeToolStrip.Height;
            CodeTab.Width = ClientSize.Width;

            //页面1排序按钮位置设置

            P1_Tab.Height = CodeTab.DisplayRectangle.Top + P1_Tab.Padding.Y;
            // The strip starts as wide as the page. The loop then narrows it one pixel at a time
            // until its two pages wrap onto a second row. Adding Padding.X + 1 back gives the
            // narrowest width at which both buttons still fit on one row.
            P1_Tab.Width = CodeTabPage1.Width;
            P1_Tab.Refresh();
            while (P1_Tab.RowCount == 1)
            {
                P1_Tab.Width--;
            }
            P1_Tab.Width = P1_Tab.Width + (P1_Tab.Padding.X + 1);
            // With the second page gone, half that measured width is the size of a single flat
            // button. The button is then pinned to the page's bottom right corner.
            P1_Tab.TabPages.RemoveAt(1);

            //单个按钮的位置设置
            P1_Tab.Width = P1_Tab.Width / 2;
            P1_Tab.Left = CodeTabPage1.Width - P1_Tab.Width;
            P1_Tab.Top = CodeTabPage1.Height - P1_Tab.Height;

            //辅助线的位置设置
            P1_Line1_1.Text = "";
            P1_Line1_1.AutoSize = false;
            P1_Line1_1.Left = 0;
            // Two one-pixel labels, one in shadow colour and one in highlight colour just beneath
            // it, draw an etched rule Padding.Y * 2 above the button.
            P1_Line1_1.Top = P1_Tab.Top - P1_Tab.Padding.Y * 2;
            P1_Line1_1.Height = 1;
            P1_Line1_1.Width = CodeTabPage1.Width;

            P1_Line1_2.Text = "";
            P1_Line1_2.AutoSize = false;
            P1_Line1_2.Left = P1_Line1_1.Left;
            P1_Line1_2.Top = P1_Line1_1.Top + 1;
            P1_Line1_2.Height = P1_Line1_1.Height;
            P1_Line1_2.Width = P1_Line1_1.Width;

            //选择框的位置设置

            P1_1.Height = CodeTabPage1.ClientSize.Height;
            P1_1.Width = CodeTabPage1.ClientSize.Width;
            P1_1.Left = 0;
            P1_1.Top = 0;

            P1_1_EnemyUnitList1.Left = 0;
            P1_1_EnemyUnitList1.Top = 0;
            // Height is the reference list box's frame (Height minus ClientSize.Height) plus 22
            // times its client height. For example, a Height of 18 and a client height of 14 give
            // 4 + 308 = 312.
            P1_1_EnemyUnitList1.Height = TopLevelForm.GetHeightListBox.Height - TopLevelForm.GetHeightListBox.ClientSize.Height + TopLevelForm.GetHeightListBox.ClientSize.Height * 22;
            // Two side-by-side columns with a 2-pixel gap. For example, a client width of 529
            // gives (529 − 2) / 2 = 263 for each column, and the second column starts at 265.
            P1_1_EnemyUnitList1.Width = (P1_1.ClientSize.Width - 2) / 2;
            P1_1_EnemyUnitList2.Left = P1_1_EnemyUnitList1.Width + 2;
            P1_1_EnemyUnitList2.Top = P1_1_EnemyUnitList1.Top;
            P1_1_EnemyUnitList2.Height = P1_1_EnemyUnitList1.Height;
            P1_1_EnemyUnitList2.Width = P1_1_EnemyUnitList1.Width;


            //页面2排序按钮位置设置

            P2_Tab.Height = CodeTab.DisplayRectangle.Top + P2_Tab.Padding.Y;
            // Pages 2 to 4 are measured against CodeTabPage1 because all pages of one TabControl
            // share the same size.
            P2_Tab.Width = CodeTabPage1.Width;
            P2_Tab.Refresh();
            // Under Mono RowCount creates no handle for a strip on a page not yet shown, so the
            // handle is created here, or the loop below never ends.
            IntPtr TabHandle = P2_Tab.Handle;
            while (P2_Tab.RowCount == 1)
            {
                P2_Tab.Width--;
            }
            P2_Tab.Width = P2_Tab.Width + (P2_Tab.Padding.X + 1);
            P2_Tab.TabPages.RemoveAt(1);

            //单个按钮的位置设置
            P2_Tab.Width = P2_Tab.Width / 2;
            P2_Tab.Left = CodeTabPage1.Width - P2_Tab.Width;
            P2_Tab.Top = CodeTabPage1.Height - P2_Tab.Height;

            //辅助线的位置设置
            P2_Line1_1.Text = "";
            P2_Line1_1.AutoSize = false;
            P2_Line1_1.Left = 0;
            P2_Line1_1.Top = P2_Tab.Top - P2_Tab.Padding.Y * 2;
            P2_Line1_1.Height = 1;
            P2_Line1_1.Width = CodeTabPage1.Width;

            P2_Line1_2.Text = "";
            P2_Line1_2.AutoSize = false;
            P2_Line1_2.Left = P2_Line1_1.Left;
            P2_Line1_2.Top = P2_Line1_1.Top + 1;
            P2_Line1_2.Height = P2_Line1_1.Height;
            P2_Line1_2.Width = P2_Line1_1.Width;

            //选择框的位置设置

            P2_1.Height = CodeTabPage1.ClientSize.Height;
            P2_1.Width = CodeTabPage1.ClientSize.Width;
            P2_1.Left = 0;
            P2_1.Top = 0;

            P2_1_EnemyPilotList1.Left = 0;
            P2_1_EnemyPilotList1.Top = 0;
            P2_1_EnemyPilotList1.Height = TopLevelForm.GetHeightListBox.Height - TopLevelForm.GetHeightListBox.ClientSize.Height + TopLevelForm.GetHeightListBox.ClientSize.Height * 22;
            P2_1_EnemyPilotList1.Width = (P2_1.ClientSize.Width - 2) / 2;
            P2_1_EnemyPilotList2.Left = P2_1_EnemyPilotList1.Width + 2;
            P2_1_EnemyPilotList2.Top = P2_1_EnemyPilotList1.Top;
            P2_1_EnemyPilotList2.Height = P2_1_EnemyPilotList1.Height;
            P2_1_EnemyPilotList2.Width = P2_1_EnemyPilotList1.Width;


            //页面3排序按钮位置设置

            P3_Tab.Height = CodeTab.DisplayRectangle.Top + P3_Tab.Padding.Y;
            P3_Tab.Width = CodeTabPage1.Width;
            P3_Tab.Refresh();
            // The same handle variable is reused; only the side effect of reading Handle matters
            // here.
            TabHandle = P3_Tab.Handle;
            while (P3_Tab.RowCount == 1)
            {
                P3_Tab.Width--;
            }
            P3_Tab.Width = P3_Tab.Width + (P3_Tab.Padding.X + 1);
            P3_Tab.TabPages.RemoveAt(1);

            //单个按钮的位置设置
            P3_Tab.Width = P3_Tab.Width / 2;
            P3_Tab.Left = CodeTabPage1.Width - P3_Tab.Width;
            P3_Tab.Top = CodeTabPage1.Height - P3_Tab.Height;

            //辅助线的位置设置
            P3_Line1_1.Text = "";
            P3_Line1_1.AutoSize = false;
            P3_Line1_1.Left = 0;
            P3_Line1_1.Top = P3_Tab.Top - P3_Tab.Padding.Y * 2;
            P3_Line1_1.Height = 1;
            P3_Line1_1.Width = CodeTabPage1.Width;

            P3_Line1_2.Text = "";
            P3_Line1_2.AutoSize = false;
            P3_Line1_2.Left = P3_Line1_1.Left;
            P3_Line1_2.Top = P3_Line1_1.Top + 1;
            P3_Line1_2.Height = P3_Line1_1.Height;
            P3_Line1_2.Width = P3_Line1_1.Width;

            //选择框的位置设置

            P3_1.Height = CodeTabPage1.ClientSize.Height;
            P3_1.Width = CodeTabPage1.ClientSize.Width;
            P3_1.Left = 0;
            P3_1.Top = 0;

            P3_CodeTextLabel.Left = 0;
            P3_CodeTextLabel.Top = 0;
            P3_CodeText.Left = 0;
            P3_CodeText.Top = P3_CodeTextLabel.Top + P3_CodeTextLabel.Height;
            // The code box loses the label's height, so its bottom lines up with the 22-row lists
            // on pages 1 and 2.
            P3_CodeText.Height = TopLevelForm.GetHeightListBox.Height - TopLevelForm.GetHeightListBox.ClientSize.Height + TopLevelForm.GetHeightListBox.ClientSize.Height * 22 - P3_CodeTextLabel.Height;
            P3_CodeText.Width = (P3_1.ClientSize.Width - 2) / 2;

            // The memo column starts 2 pixels right of the code box and copies its top, height and
            // width.
            P3_MemoTextLabel.Left = P3_CodeText.Width + 2;
            P3_MemoTextLabel.Top = 0;
            P3_MemoText.Left = P3_MemoTextLabel.Left;
            P3_MemoText.Top = P3_CodeText.Top;
            P3_MemoText.Height = P3_CodeText.Height;
            P3_MemoText.Width = P3_CodeText.Width;


            //页面4排序按钮位置设置

            P4_Tab.Height = CodeTab.DisplayRectangle.Top + P4_Tab.Padding.Y;
            P4_Tab.Width = CodeTabPage1.Width;
            P4_Tab.Refresh();
            TabHandle = P4_Tab.Handle;
            while (P4_Tab.RowCount == 1)
            {
                P4_Tab.Width--;
            }
            P4_Tab.Width = P4_Tab.Width + (P4_Tab.Padding.X + 1);
            P4_Tab.TabPages.RemoveAt(1);

            //单个按钮的位置设置
            P4_Tab.Width = P4_Tab.Width / 2;
            P4_Tab.Left = CodeTabPage1.Width - P4_Tab.Width;
            P4_Tab.Top = CodeTabPage1.Height - P4_Tab.Height;

            //辅助线的位置设置
            P4_Line1_1.Text = "";
            P4_Line1_1.AutoSize = false;
            P4_Line1_1.Left = 0;
            P4_Line1_1.Top = P4_Tab.Top - P4_Tab.Padding.Y * 2;
            P4_Line1_1.Height = 1;
            P4_Line1_1.Width = CodeTabPage1.Width;

            P4_Line1_2.Text = "";
            P4_Line1_2.AutoSize = false;
            P4_Line1_2.Left = P4_Line1_1.Left;
            P4_Line1_2.Top = P4_Line1_1.Top + 1;
            P4_Line1_2.Height = P4_Line1_1.Height;
            P4_Line1_2.Width = P4_Line1_1.Width;

            //选择框的位置设置

            P4_1.Height = CodeTabPage1.ClientSize.Height;
            P4_1.Width = CodeTabPage1.ClientSize.Width;
            P4_1.Left = 0;
            P4_1.Top = 0;

            P4_1_EnemyUnitList1Label.Left = 0;
            P4_1_EnemyUnitList1Label.Top = 0;
            P4_1_EnemyUnitList1.Left = P4_1_EnemyUnitList1Label.Left;
            P4_1_EnemyUnitList1.Top = P4_1_EnemyUnitList1Label.Top + P4_1_EnemyUnitList1Label.Height;
            // Page 4 uses four columns, each (width − 6) / 4 wide with three 2-pixel gaps. For
            // example, 517 gives 127. The new-additions list is 10 rows tall.
            P4_1_EnemyUnitList1.Height = TopLevelForm.GetHeightListBox.Height - TopLevelForm.GetHeightListBox.ClientSize.Height + TopLevelForm.GetHeightListBox.ClientSize.Height * 10;
            P4_1_EnemyUnitList1.Width = (P4_1.ClientSize.Width - 6) / 4;

            P4_1_EnemyUnitList3Label.Left = P4_1_EnemyUnitList1.Left + P4_1_EnemyUnitList1.Width + 2;
            P4_1_EnemyUnitList3Label.Top = 0;
            P4_1_EnemyUnitList3.Left = P4_1_EnemyUnitList3Label.Left;
            P4_1_EnemyUnitList3.Top = P4_1_EnemyUnitList3Label.Top + P4_1_EnemyUnitList3Label.Height;
            // The already-added list is 21 rows tall, the tallest on page 4, and sets the bottom
            // edge that the removal list aligns to.
            P4_1_EnemyUnitList3.Height = TopLevelForm.GetHeightListBox.Height - TopLevelForm.GetHeightListBox.ClientSize.Height + TopLevelForm.GetHeightListBox.ClientSize.Height * 21;
            P4_1_EnemyUnitList3.Width = P4_1_EnemyUnitList1.Width;

            P4_1_EnemyUnitList2.Height = TopLevelForm.GetHeightListBox.Height - TopLevelForm.GetHeightListBox.ClientSize.Height + TopLevelForm.GetHeightListBox.ClientSize.Height * 9;
            P4_1_EnemyUnitList2.Width = P4_1_EnemyUnitList1.Width;
            P4_1_EnemyUnitList2Label.Left = P4_1_EnemyUnitList1Label.Left;
            // The 9-row removal list is placed so its bottom meets the bottom of the 21-row list
            // beside it. Its label's top is that bottom minus the list's height and the label's
            // height.
            P4_1_EnemyUnitList2Label.Top = P4_1_EnemyUnitList3.Top + P4_1_EnemyUnitList3.Height - (P4_1_EnemyUnitList2.Height + P4_1_EnemyUnitList2Label.Height);
            P4_1_EnemyUnitList2.Left = P4_1_EnemyUnitList2Label.Left;
            P4_1_EnemyUnitList2.Top = P4_1_EnemyUnitList2Label.Top + P4_1_EnemyUnitList2Label.Height;

            // The pilot lists take the third and fourth columns and copy the tops and heights of
            // the matching unit lists, so rows line up across the page.
            P4_1_EnemyPilotList1Label.Left = P4_1_EnemyUnitList3.Left + P4_1_EnemyUnitList3.Width + 2;
            P4_1_EnemyPilotList1Label.Top = 0;
            P4_1_EnemyPilotList1.Left = P4_1_EnemyPilotList1Label.Left;
            P4_1_EnemyPilotList1.Top = P4_1_EnemyUnitList1.Top;
            P4_1_EnemyPilotList1.Height = P4_1_EnemyUnitList1.Height;
            P4_1_EnemyPilotList1.Width = P4_1_EnemyUnitList1.Width;

            P4_1_EnemyPilotList2Label.Left = P4_1_EnemyPilotList1Label.Left;
            P4_1_EnemyPilotList2Label.Top = P4_1_EnemyUnitList2Label.Top;
            P4_1_EnemyPilotList2.Left = P4_1_EnemyPilotList2Label.Left;
            P4_1_EnemyPilotList2.Top = P4_1_EnemyUnitList2.Top;
            P4_1_EnemyPilotList2.Height = P4_1_EnemyUnitList2.Height;
            P4_1_EnemyPilotList2.Width = P4_1_EnemyUnitList2.Width;

            P4_1_EnemyPilotList3Label.Left = P4_1_EnemyPilotList1.Left + P4_1_EnemyPilotList1.Width + 2;
            P4_1_EnemyPilotList3Label.Top = P4_1_EnemyPilotList1Label.Top;
            P4_1_EnemyPilotList3.Left = P4_1_EnemyPilotList3Label.Left;
            P4_1_EnemyPilotList3.Top = P4_1_EnemyUnitList3.Top;
            P4_1_EnemyPilotList3.Height = P4_1_EnemyUnitList3.Height;
            P4_1_EnemyPilotList3.Width = P4_1_EnemyUnitList3.Width;

            // Items and selections are filled in only after every box has its final size and
            // position.
            SetList();
        }

        private void CodeForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Clears the main form's TopMost and its shown flag before calling SearchFormControl,
            // so that call sees this form as closed.
            TopLevelForm.TopMost = false;
            TopLevelForm.CodeFormShow = false;
            TopLevelForm.SearchFormControl();
        }

        private void CodeForm_Move(object sender, System.EventArgs e)
        {
            // Only while this form is flagged as shown and is the active window does it drag the
            // main form to sit directly above it. The search form, when shown, is moved to the
            // main form's right. The active form is recognised by its caption text.
            if (TopLevelForm.CodeFormShow
                && Form.ActiveForm != null
                && Form.ActiveForm.Text == Text)
            {
                TopLevelForm.Left = Left;
                TopLevelForm.Top = Top - TopLevelForm.Height;
                if (TopLevelForm.SearchFormShow)
                {
                    TopLevelForm.SearchForm.Left = TopLevelForm.Left + TopLevelForm.Width;
                    TopLevelForm.SearchForm.Top = TopLevelForm.Top;
                }
            }
        }

        //根据标签选项的切换改变工具栏按钮的显示和隐藏
        private void CodeTab_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Each case shows exactly one tab's button and separator pair and hides all the
            // others. An index outside 0 to 3 changes nothing.
            switch (CodeTab.SelectedIndex)
            {
                //追加敌方机体
                case 0:
                    {
                        UnitAddButton.Visible = true;
                        UnitAddSeparator.Visible = true;
                        UnitDelButton.Visible = true;
                        UnitDelSeparator.Visible = true;
                        PilotAddButton.Visible = false;
                        PilotAddSeparator.Visible = false;
                        PilotDelButton.Visible = false;
                        PilotDelSeparator.Visible = false;
                        CodeButton.Visible = false;
                        CodeSeparator.Visible = false;
                        SaveButton.Visible = false;
                        SaveSeparator.Visible = false;
                        break;
                    }

                //追加敌方机师
                case 1:
                    {
                        UnitAddButton.Visible = false;
                        UnitAddSeparator.Visible = false;
                        UnitDelButton.Visible = false;
                        UnitDelSeparator.Visible = false;
                        PilotAddButton.Visible = true;
                        PilotAddSeparator.Visible = true;
                        PilotDelButton.Visible = true;
                        PilotDelSeparator.Visible = true;
                        CodeButton.Visible = false;
                        CodeSeparator.Visible = false;
                        SaveButton.Visible = false;
                        SaveSeparator.Visible = false;
                        break;
                    }

                //代码生成
                case 2:
                    {
                        UnitAddButton.Visible = false;
                        UnitAddSeparator.Visible = false;
                        UnitDelButton.Visible = false;
                        UnitDelSeparator.Visible = false;
                        PilotAddButton.Visible = false;
                        PilotAddSeparator.Visible = false;
                        PilotDelButton.Visible = false;
                        PilotDelSeparator.Visible = false;
                        CodeButton.Visible = true;
                        CodeSeparator.Visible = true;
                        SaveButton.Visible = false;
                        SaveSeparator.Visible = false;
                        break;
                    }

                //存档调整
                case 3:
                    {
                        UnitAddButton.Visible = false;
                        UnitAddSeparator.Visible = false;
                        UnitDelButton.Visible = false;
                        UnitDelSeparator.Visible = false;
                        PilotAddButton.Visible = false;
                        PilotAddSeparator.Visible = false;
                        PilotDelButton.Visible = false;
                        PilotDelSeparator.Visible = false;
                        CodeButton.Visible = false;
                        CodeSeparator.Visible = false;
                        SaveButton.Visible = true;
                        SaveSeparator.Visible = true;
                        break;
                    }
            }
        }

        //追加敌方机体
        private void UnitAddButton_Click(object sender, System.EventArgs e)
        {
            // Does nothing when no unit is selected in the picker.
            if (P1_1_EnemyUnitList1.SelectedIndex == -1)
            {
                return;
            }

            // A picker position already in AddUnitList is ignored, so each unit appears at most
            // once in the chosen list.
            for(int i = 0; i < AddUnitList.Count; i++)
            {
                if (P1_1_EnemyUnitList1.SelectedIndex == (int)AddUnitList[i])
                {
                    return;
                }
            }

            // The name goes into the chosen box and the position into AddUnitList together,
            // keeping the two parallel; the new item is then selected.
            P1_1_EnemyUnitList2.Items.Add(UnitMaster[EnemyUnitIndex[P1_1_EnemyUnitList1.SelectedIndex]].Name);
            AddUnitList.Add(P1_1_EnemyUnitList1.SelectedIndex);
            P1_1_EnemyUnitList2.SelectedIndex = P1_1_EnemyUnitList2.Items.Count - 1;

            // If the unit was pending removal from the save, adding it back only cancels that
            // removal, and the method returns without queuing anything. Otherwise it falls through
            // and becomes a pending addition.
            for (int i = 0; i < SaveUnitList2.Count; i++)
            {
                if (P1_1_EnemyUnitList1.SelectedIndex == (int)SaveUnitList2[i])
                {
                    SaveUnitList2.RemoveAt(i);
                    int Index = P4_1_EnemyUnitList2.SelectedIndex;
                    P4_1_EnemyUnitList2.Items.RemoveAt(i);
                    // After a removal the selection moves one item up. It stays at 0 while items
                    // remain and becomes -1 once the box is empty. For example, a selection of 2
                    // becomes 1, whichever item was removed.
                    if (Index > 0)
                    {
                        Index--;
                    }
                    if ((Index == 0) && (P4_1_EnemyUnitList2.Items.Count > 0))
                    {
                        Index = 0;
                    }
                    if ((Index == 0) && (P4_1_EnemyUnitList2.Items.Count == 0))
                    {
                        Index = -1;
                    }
                    P4_1_EnemyUnitList2.SelectedIndex = Index;
                    return;
                }
            }
            // The unit is new to the save, so it is queued in SaveUnitList1 and shown in the
            // pending-additions box.
            P4_1_EnemyUnitList1.Items.Add(UnitMaster[EnemyUnitIndex[P1_1_EnemyUnitList1.SelectedIndex]].Name);
            SaveUnitList1.Add(P1_1_EnemyUnitList1.SelectedIndex);
            P4_1_EnemyUnitList1.SelectedIndex = P4_1_EnemyUnitList1.Items.Count - 1;

        }

        //删除敌方机体
        private void UnitDelButton_Click(object sender, System.EventArgs e)
        {
            // Needs a selection in both the picker and the chosen list. Only the chosen list's
            // selection is used after this check.
            if (P1_1_EnemyUnitList1.SelectedIndex == -1 || P1_1_EnemyUnitList2.SelectedIndex == -1)
            {
                return;
            }

            // Index is the position in both AddUnitList and P1_1_EnemyUnitList2. Index2 is the
            // current selection of the pending-additions box.
            int Index = P1_1_EnemyUnitList2.SelectedIndex;
            int Index2 = P4_1_EnemyUnitList1.SelectedIndex;

            // If the unit was a pending addition, that addition is simply undone and nothing is
            // queued for the save.
            for (int i = 0; i < SaveUnitList1.Count; i++)
            {
                if ((int)SaveUnitList1[i] == (int)AddUnitList[Index])
                {
                    SaveUnitList1.RemoveAt(i);
                    P4_1_EnemyUnitList1.Items.RemoveAt(i);
                    if (Index2 > 0)
                    {
                        Index2--;
                    }
                    if ((Index2 == 0) && (P4_1_EnemyUnitList1.Items.Count > 0))
                    {
                        Index2 = 0;
                    }
                    if ((Index2 == 0) && (P4_1_EnemyUnitList1.Items.Count == 0))
                    {
                        Index2 = -1;
                    }
                    P4_1_EnemyUnitList1.SelectedIndex = Index2;
                    break;
                }
            }

            // If the save already holds the unit, it is queued in SaveUnitList2 for removal. A
            // unit added this session is not in SaveUnitList3, so at most one of these two loops
            // matches.
            for(int i = 0; i< SaveUnitList3.Count; i++)
            {
                if ((int)SaveUnitList3[i] == (int)AddUnitList[Index])
                {
                    // The name is copied from the chosen list before that item is removed below,
                    // so this step has to stay ahead of the RemoveAt.
                    P4_1_EnemyUnitList2.Items.Add(P1_1_EnemyUnitList2.Items[P1_1_EnemyUnitList2.SelectedIndex].ToString());
                    SaveUnitList2.Add(AddUnitList[Index]);
                    P4_1_EnemyUnitList2.SelectedIndex = P4_1_EnemyUnitList2.Items.Count - 1;
                    break;
                }
            }

            // The entry is removed from the list and its box at the same position, keeping the two
            // parallel; then the selection is adjusted the same way as above.
            AddUnitList.RemoveAt(Index);
            P1_1_EnemyUnitList2.Items.RemoveAt(Index);
            if (Index > 0)
            {
                Index--;
            }
            if ((Index == 0) && (P1_1_EnemyUnitList2.Items.Count > 0))
            {
                Index = 0;
            }
            if ((Index == 0) && (P1_1_EnemyUnitList2.Items.Count == 0))
            {
                Index = -1;
            }
            P1_1_EnemyUnitList2.SelectedIndex = Index;
        }

        //追加敌方机师
        private void PilotAddButton_Click(object sender, System.EventArgs e)
        {
            // Pilot counterpart of UnitAddButton_Click: does nothing when no pilot is selected.
            if (P2_1_EnemyPilotList1.SelectedIndex == -1)
            {
                return;
            }

            // A picker position already in AddPilotList is ignored, so each pilot appears at most
            // once.
            for (int i = 0; i < AddPilotList.Count; i++)
            {
                if (P2_1_EnemyPilotList1.SelectedIndex == (int)AddPilotList[i])
                {
                    return;
                }
            }

            // Same lookup as the PilotMaster accessor, written out through the buffer.
            P2_1_EnemyPilotList2.Items.Add(TopLevelForm.SaveDataEdit.DataBuffer.PilotMaster[EnemyPilotIndex[P2_1_EnemyPilotList1.SelectedIndex]].Name);
            AddPilotList.Add(P2_1_EnemyPilotList1.SelectedIndex);
            P2_1_EnemyPilotList2.SelectedIndex = P2_1_EnemyPilotList2.Items.Count - 1;

            // A pilot pending removal is restored by cancelling that removal. Only pilots not in
            // that list become pending additions below.
            for (int i = 0; i < SavePilotList2.Count; i++)
            {
                if (P2_1_EnemyPilotList1.SelectedIndex == (int)SavePilotList2[i])
                {
                    SavePilotList2.RemoveAt(i);
                    int Index = P4_1_EnemyPilotList2.SelectedIndex;
                    P4_1_EnemyPilotList2.Items.RemoveAt(i);
                    if (Index > 0)
                    {
                        Index--;
                    }
                    if ((Index == 0) && (P4_1_EnemyPilotList2.Items.Count > 0))
                    {
                        Index = 0;
                    }
                    if ((Index == 0) && (P4_1_EnemyPilotList2.Items.Count == 0))
                    {
                        Index = -1;
                    }
                    P4_1_EnemyPilotList2.SelectedIndex = Index;
                    return;
                }
            }
            // Queues the pilot as a pending addition in SavePilotList1 and its box, then selects
            // the new item.
            P4_1_EnemyPilotList1.Items.Add(PilotMaster[EnemyPilotIndex[P2_1_EnemyPilotList1.SelectedIndex]].Name);
            SavePilotList1.Add(P2_1_EnemyPilotList1.SelectedIndex);
            P4_1_EnemyPilotList1.SelectedIndex = P4_1_EnemyPilotList1.Items.Count - 1;

        }

        //删除敌方机师
        private void PilotDelButton_Click(object sender, System.EventArgs e)
        {
            // Needs a selection in both pilot boxes. Index and Index2 play the same roles as in
            // UnitDelButton_Click.
            if (P2_1_EnemyPilotList1.SelectedIndex == -1 || P2_1_EnemyPilotList2.SelectedIndex == -1)
            {
                return;
            }

            int Index = P2_1_EnemyPilotList2.SelectedIndex;
            int Index2 = P4_1_EnemyPilotList1.SelectedIndex;


            // Undoes a pending addition of this pilot, if there is one, and moves the box's
            // selection up.
            for (int i = 0; i < SavePilotList1.Count; i++)
            {
                if ((int)SavePilotList1[i] == (int)AddPilotList[Index])
                {
                    SavePilotList1.RemoveAt(i);
                    P4_1_EnemyPilotList1.Items.RemoveAt(i);
                    if (Index2 > 0)
                    {
                        Index2--;
                    }
                    if ((Index2 == 0) && (P4_1_EnemyPilotList1.Items.Count > 0))
                    {
                        Index2 = 0;
                    }
                    if ((Index2 == 0) && (P4_1_EnemyPilotList1.Items.Count == 0))
                    {
                        Index2 = -1;
                    }
                    P4_1_EnemyPilotList1.SelectedIndex = Index2;
                    break;
                }
            }

            // A pilot already in the save is queued for removal. Its name is copied before the
            // chosen-list item is removed below.
            for (int i = 0; i < SavePilotList3.Count; i++)
            {
                if ((int)SavePilotList3[i] == (int)AddPilotList[Index])
                {
                    P4_1_EnemyPilotList2.Items.Add(P2_1_EnemyPilotList2.Items[P2_1_EnemyPilotList2.SelectedIndex].ToString());
                    SavePilotList2.Add(AddPilotList[Index]);
                    P4_1_EnemyPilotList2.SelectedIndex = P4_1_EnemyPilotList2.Items.Count - 1;
                    break;
                }
            }


            // Removes the pilot from AddPilotList and its box at the same position, keeping them
            // parallel.
            AddPilotList.RemoveAt(Index);
            P2_1_EnemyPilotList2.Items.RemoveAt(Index);
            if (Index > 0)
            {
                Index--;
            }
            if ((Index == 0) && (P2_1_EnemyPilotList2.Items.Count > 0))
            {
                Index = 0;
            }
            if ((Index == 0) && (P2_1_EnemyPilotList2.Items.Count == 0))
            {
                Index = -1;
            }
            P2_1_EnemyPilotList2.SelectedIndex = Index;

        }

        //生成机体追加代码
        private ArrayList getUnitFlagCode()
        {
            // Produces one line per chosen unit, in AddUnitList order. The master index gives the
            // address 0x408D18 + 72 × index; for example, index 3 gives "_L 0x00408DF0
            // 0x00000008".
            ArrayList UnitFlagCode = new ArrayList();

            for (int i = 0; i < AddUnitList.Count; i++)
            {
                int UnitIndex = EnemyUnitIndex[(int)AddUnitList[i]];
                long UnitAddr = 0x408D18 + 72 * UnitIndex;
                // X8 pads the address to eight upper-case hex digits.
                UnitFlagCode.Add("_L 0x" + UnitAddr.ToString("X8") + " 0x00000008");
            }

            return UnitFlagCode;
        }

        //生成机师追加代码
        private ArrayList getPilotFlagCode()
        {
            ArrayList PilotFlagCode = new ArrayList();

            for (int i = 0; i < AddPilotList.Count; i++)
            {
                // Starts from the master index and then replaces it with the pilot's slot in
                // PilotDataIndex.
                int PilotIndex = EnemyPilotIndex[(int)AddPilotList[i]];

                // Linear search for the slot. For example, with PilotDataIndex {1, 3}, master 3
                // becomes slot 1. If no slot matches, the master index itself is used as the slot.
                for (int j = 0; j < PilotDataIndex.Length; j++)
                {
                    if (PilotDataIndex[j] == PilotIndex)
                    {
                        PilotIndex = j;
                        break;
                    }
                }

                // Address is 0x411DF4 + 106 × slot. For example, slot 2 gives 0x411EC8.
                long PilotAddr = 0x411DF4 + 106 * PilotIndex;
                PilotFlagCode.Add("_L 0x" + PilotAddr.ToString("X8") + " 0x0000000C");
            }

            return PilotFlagCode;
        }

        //生成金手指代码
        private void CodeButton_Click(object sender, System.EventArgs e)
        {
            // Pages counts groups of at most 20 lines, and each group gets its own numbered "_C0"
            // heading.
            int Pages = 0;
            ArrayList FlagCode = null;

            // The output is rebuilt from scratch on every click, starting with two fixed header
            // lines.
            P3_CodeText.Text = "";
            P3_CodeText.Text += "_S ULJS-00379" + "\r\n";
            P3_CodeText.Text += "_G 第2次超級機器人大戰Z" + "\r\n";

            // Ceiling division. For example, 45 units give 45 / 20 = 2 with remainder 5, so 3
            // pages.
            Pages = AddUnitList.Count / 20;
            if (AddUnitList.Count % 20 > 0)
            {
                Pages++;
            }
            FlagCode = getUnitFlagCode();
            for (int m = 0; m < Pages; m++)
            {
                P3_CodeText.Text += "_C0 添加敌方机体 " + (m + 1).ToString() + "\r\n";
                for (int i = m * 20; i < FlagCode.Count; i++)
                {
                    P3_CodeText.Text += FlagCode[i] + "\r\n";
                    if (i >= m * 20 + 19)
                    {
                        break;
                    }
                }
            }

            // Pilot groups get their own headings, numbered again from 1.
            Pages = AddPilotList.Count / 20;
            if (AddPilotList.Count % 20 > 0)
            {
                Pages++;
            }
            FlagCode = getPilotFlagCode();
            for (int m = 0; m < Pages; m++)
            {
                P3_CodeText.Text += "_C0 添加敌方机师 " + (m + 1).ToString() + "\r\n";
                for (int i = m * 20; i < FlagCode.Count; i++)
                {
                    P3_CodeText.Text += FlagCode[i] + "\r\n";
                    if (i >= m * 20 + 19)
                    {
                        break;
                    }
                }
            }

        }

        private void SaveButton_Click(object sender, System.EventArgs e)
        {
            // Stops with an error when none of the four pending lists on page 4 has anything to
            // apply.
            if(P4_1_EnemyUnitList1.Items.Count==0 
                && P4_1_EnemyUnitList2.Items.Count == 0 
                && P4_1_EnemyPilotList1.Items.Count == 0
                && P4_1_EnemyPilotList2.Items.Count == 0)
            {
                MessageBox.Show("调整对象不存在。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Needs the stage save file path to have been set before anything is written.
            if (TopLevelForm.SaveDataEdit.SaveDataFilePath_Stage == "")
            {
                MessageBox.Show("请打开存档。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            ArrayList DataCode = new ArrayList();

            // The unit region is rebuilt only when there are pending unit changes.
            if (P4_1_EnemyUnitList1.Items.Count > 0 || P4_1_EnemyUnitList2.Items.Count > 0)
            {
                //重整机体数据
                #region
                int Index = 0;

                // Pending additions and removals are first written into CodeAdd on the master
                // table, so the scan below sees them together with any CodeAdd already set.
                for (int i = 0; i < SaveUnitList1.Count; i++)
                {
                    UnitMaster[EnemyUnitIndex[(int)SaveUnitList1[i]]].CodeAdd = 1;
                }

                for (int i = 0; i < SaveUnitList2.Count; i++)
                {
                    UnitMaster[EnemyUnitIndex[(int)SaveUnitList2[i]]].CodeAdd = 0;
                }

                // Scans in ascending master index, so DataCode and NewUnitData come out sorted.
                // The merge below depends on that, and on UnitData being sorted by Code in the
                // same way.
                for (int i = 0; i < UnitMaster.Length; i++)
                {
                    if (UnitMaster[i].EnemyFlag == 0x08 ||
                    UnitMaster[i].EnemyFlag == 0x09 ||
                    UnitMaster[i].EnemyFlag == 0x0C ||
                    UnitMaster[i].EnemyFlag == 0x18 ||
                    UnitMaster[i].EnemyFlag == 0x2C ||
                    UnitMaster[i].CodeAdd == 1)
                    {
                        DataCode.Add(i);
                    }
                }

                NewUnitData = new SaveDataEdit.DataSet.UnitDataStruct[DataCode.Count];
                for (int i = 0; i < NewUnitData.Length; i++)
                {
                    NewUnitData[i].Code = (int)DataCode[i];
                }

                // One read-write stream is shared by the reader and the writer. Every call passes
                // an explicit offset, so they do not depend on each other's position.
                FileStream stream = new FileStream(TopLevelForm.SaveDataEdit.SaveDataFilePath_Stage, FileMode.Open, FileAccess.ReadWrite);
                BinaryReader readFile = new BinaryReader(stream);
                BinaryWriter writerFile = new BinaryWriter(stream);

                // All records are read into DataTemp before any is written. Slot i in the new
                // order can lie before or after the current read position in the same region, so
                // writing early would overwrite records that have not yet been read.
                string[] DataTemp = new string[NewUnitData.Length];
                for (int i = 0; i < NewUnitData.Length; i++)
                {
                    // When every record has been read, or the next unread record's Code is already
                    // above the new Code, this master has no record and its slot gets the blank
                    // record.
                    if (!(Index < UnitData.Length && NewUnitData[i].Code >= UnitData[Index].Code))
                    {
                        DataTemp[i] = BlankUnitData;
                        continue;
                    }
                    // Advances past every unread record whose Code does not exceed the new Code,
                    // and the last one read is kept for this slot only when its Code is the new
                    // Code. Example: unread Codes 4 and 7 with a new Code of 7 leave the record of
                    // Code 7 in DataTemp[i]; with a new Code of 5, Code 4 was removed and the slot
                    // gets the blank record.
                    while (Index < UnitData.Length && NewUnitData[i].Code >= UnitData[Index].Code)
                    {
                        // Record Index is read at 0x390 + 80 × Index. For example, Index 2 reads
                        // at 0x430.
                        DataTemp[i] = BinaryFileHandler.ReadBytesString(readFile, 0x00000390 + 80 * Index, 80, 1);
                        Index++;
                    }
                    if (UnitData[Index - 1].Code != NewUnitData[i].Code)
                    {
                        DataTemp[i] = BlankUnitData;
                    }
                }

                for (int i = 0; i < DataTemp.Length; i++)
                {
                    // New slot i is written at the same base and stride it was read with.
                    BinaryFileHandler.WriterBytesString(writerFile, 0x00000390 + 80 * i, DataTemp[i], 1);
                }
                // Slots past the new count, up to 577, are overwritten with the blank record. For
                // example, 300 new records leave slots 300 to 576 blank.
                for (int i = DataTemp.Length; i < 577; i++)
                {
                    BinaryFileHandler.WriterBytesString(writerFile, 0x00000390 + 80 * i, BlankUnitData, 1);
                }

                // The region is fully written before the stream is closed, and the stream is
                // reopened afresh for the pilot section.
                writerFile.Close();
                readFile.Close();
                stream.Close();

                // Applied additions join the already-added list and its box.
                for (int i = 0; i < SaveUnitList1.Count; i++)
                {
                    P4_1_EnemyUnitList3.Items.Add(UnitMaster[EnemyUnitIndex[(int)SaveUnitList1[i]]].Name);
                    SaveUnitList3.Add(SaveUnitList1[i]);
                }
                // Applied removals are dropped from SaveUnitList3 and its box at the same position
                // j, keeping the two parallel.
                for (int i = 0; i < SaveUnitList2.Count; i++)
                {
                    for (int j = 0; j < SaveUnitList3.Count; j++)
                    {

                        if ((int)SaveUnitList2[i] == (int)SaveUnitList3[j])
                        {
                            P4_1_EnemyUnitList3.Items.RemoveAt(j);
                            SaveUnitList3.RemoveAt(j);
                        }

                    }
                }

                // Both pending lists and their boxes are emptied, since their changes are now in
                // the file.
                P4_1_EnemyUnitList1.Items.Clear();
                SaveUnitList1 = new ArrayList();
                P4_1_EnemyUnitList2.Items.Clear();
                SaveUnitList2 = new ArrayList();

                // Selection is cleared, then the first already-added item is selected when there
                // is one.
                P4_1_EnemyUnitList1.SelectedIndex = -1;
                P4_1_EnemyUnitList2.SelectedIndex = -1;
                P4_1_EnemyUnitList3.SelectedIndex = -1;
                if (P4_1_EnemyUnitList3.Items.Count > 0)
                {
                    P4_1_EnemyUnitList3.SelectedIndex = 0;
                }
                #endregion
            }

            // DataCode is reset, so the pilot scan starts with an empty list.
            DataCode = new ArrayList();
            if (P4_1_EnemyPilotList1.Items.Count > 0 || P4_1_EnemyPilotList2.Items.Count > 0)
            {
                //重整机师数据
                #region
                int Index = 0;

                // Same pattern as the unit section: pending pilot changes go into CodeAdd before
                // the scan.
                for (int i = 0; i < SavePilotList1.Count; i++)
                {
                    PilotMaster[EnemyPilotIndex[(int)SavePilotList1[i]]].CodeAdd = 1;
                }

                for (int i = 0; i < SavePilotList2.Count; i++)
                {
                    PilotMaster[EnemyPilotIndex[(int)SavePilotList2[i]]].CodeAdd = 0;
                }

                // Ascending scan, so NewPilotData is sorted, which the merge below requires of
                // PilotData too.
                for (int i = 0; i < PilotMaster.Length; i++)
                {
                    if (PilotMaster[i].EnemyFlag == 0x04 ||
                        PilotMaster[i].EnemyFlag == 0x0C ||
                        PilotMaster[i].EnemyFlag == 0x0D ||
                        PilotMaster[i].CodeAdd == 1)
                    {
                        DataCode.Add(i);
                    }
                }

                NewPilotData = new SaveDataEdit.DataSet.PilotDataStruct[DataCode.Count];
                for (int i = 0; i < NewPilotData.Length; i++)
                {
                    NewPilotData[i].Code = (int)DataCode[i];
                }

                FileStream stream = new FileStream(TopLevelForm.SaveDataEdit.SaveDataFilePath_Stage, FileMode.Open, FileAccess.ReadWrite);
                BinaryReader readFile = new BinaryReader(stream);
                BinaryWriter writerFile = new BinaryWriter(stream);

                string[] DataTemp = new string[NewPilotData.Length];
                for (int i = 0; i < NewPilotData.Length; i++)
                {
                    // Same merge as for units: a master with no matching record in the save gets
                    // the blank pilot record.
                    if (!(Index < PilotData.Length && NewPilotData[i].Code >= PilotData[Index].Code))
                    {
                        DataTemp[i] = BlankPilotData;
                        continue;
                    }
                    while (Index < PilotData.Length && NewPilotData[i].Code >= PilotData[Index].Code)
                    {
                        // Record Index is read at 0xB7F4 + 152 × Index with a length argument of
                        // 148. For example, Index 1 reads at 0xB88C.
                        DataTemp[i] = BinaryFileHandler.ReadBytesString(readFile, 0x0000B7F4 + 152 * Index, 148, 1);
                        Index++;
                    }
                    if (PilotData[Index - 1].Code != NewPilotData[i].Code)
                    {
                        DataTemp[i] = BlankPilotData;
                    }
                }

                for (int i = 0; i < DataTemp.Length; i++)
                {
                    BinaryFileHandler.WriterBytesString(writerFile, 0x0000B7F4 + 152 * i, DataTemp[i], 1);
                }
                // Slots past the new count, up to 712, are overwritten with the blank pilot
                // record.
                for (int i = DataTemp.Length; i < 712; i++)
                {
                    BinaryFileHandler.WriterBytesString(writerFile, 0x0000B7F4 + 152 * i, BlankPilotData, 1);

                }

                writerFile.Close();
                readFile.Close();
                stream.Close();

                // Applied pilot additions and removals are folded into SavePilotList3 and its box,
                // just as for units.
                for (int i = 0; i < SavePilotList1.Count; i++)
                {
                    P4_1_EnemyPilotList3.Items.Add(PilotMaster[EnemyPilotIndex[(int)SavePilotList1[i]]].Name);
                    SavePilotList3.Add(SavePilotList1[i]);
                }
                for (int i = 0; i < SavePilotList2.Count; i++)
                {
                    for (int j = 0; j < SavePilotList3.Count; j++)
                    {

                        if ((int)SavePilotList2[i] == (int)SavePilotList3[j])
                        {
                            P4_1_EnemyPilotList3.Items.RemoveAt(j);
                            SavePilotList3.RemoveAt(j);
                        }

                    }
                }

                // Both pilot pending lists and their boxes are emptied, and the selection is
                // reset.
                P4_1_EnemyPilotList1.Items.Clear();
                SavePilotList1 = new ArrayList();
                P4_1_EnemyPilotList2.Items.Clear();
                SavePilotList2 = new ArrayList();

                P4_1_EnemyPilotList1.SelectedIndex = -1;
                P4_1_EnemyPilotList2.SelectedIndex = -1;
                P4_1_EnemyPilotList3.SelectedIndex = -1;
                if (P4_1_EnemyPilotList3.Items.Count > 0)
                {
                    P4_1_EnemyPilotList3.SelectedIndex = 0;
                }
                #endregion
            }

            // The ini file is deleted and rewritten from the two already-added lists, so keys 0 to
            // n−1 under each section match SaveUnitList3 and SavePilotList3 exactly. This runs
            // even when only one section changed.
            if (File.Exists(TopLevelForm.SaveDataEdit.IniFilePath))
            {
                File.Delete(TopLevelForm.SaveDataEdit.IniFilePath);
            }

            for (int i = 0; i < SaveUnitList3.Count; i++)
            {
                // Values are picker positions, the same form that SetList reads back through
                // AddEnemyUnit.
                IniFileHandler.SetKeyString(TopLevelForm.SaveDataEdit.IniFilePath, "已追加的敌方机体", i.ToString(), SaveUnitList3[i].ToString());
            }
            for (int i = 0; i < SavePilotList3.Count; i++)
            {
                IniFileHandler.SetKeyString(TopLevelForm.SaveDataEdit.IniFilePath, "已追加的敌方机师", i.ToString(), SavePilotList3[i].ToString());
            }

            // The buffer is reloaded from the new ini file first, then the main form's lists are
            // refreshed, and then the search form's lists when that form is shown.
            TopLevelForm.SaveDataEdit.LoadIniFile();
            TopLevelForm.SetList();
            if (TopLevelForm.SearchFormShow)
            {
                TopLevelForm.SearchForm.SetList();
            }

        }

    }
}
