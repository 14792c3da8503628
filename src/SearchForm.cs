/*
 * Provides a topmost companion window for finding an entry by substring in one of four lists and
 * sending the chosen index to the main form or its code form. On Load it sizes itself to the main
 * form and docks to its right edge. It then lays out page 1 from the main form's geometry, copies
 * that layout to pages 2 to 4, and fills all lists through SetList. Enter in a search box, or the
 * toolbar button, selects the next matching entry and wraps around. Double-click or the select
 * button forwards the selected index to a list chosen by the tabs open on the other forms.
 * TopLevelForm is the shared state throughout: moving this window drags the other forms along, and
 * closing it clears flags on the main form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace drabedor
{
	public class SearchForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripButton SearchButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		public System.Windows.Forms.TextBox P1_SearchText;
		public System.Windows.Forms.ListBox P1_SearchList1;
		public System.Windows.Forms.Label P1_Line1_1;
		public System.Windows.Forms.Label P1_Line1_2;
		private System.Windows.Forms.Button P1_ReturnButton1;
		
		private System.Windows.Forms.Button P2_ReturnButton1;
		public System.Windows.Forms.TextBox P2_SearchText;
		public System.Windows.Forms.ListBox P2_SearchList1;
		public System.Windows.Forms.Label P2_Line1_1;
		public System.Windows.Forms.Label P2_Line1_2;
		
		private System.Windows.Forms.Button P3_ReturnButton1;
		public System.Windows.Forms.TextBox P3_SearchText;
		public System.Windows.Forms.ListBox P3_SearchList1;
		public System.Windows.Forms.Label P3_Line1_1;
		public System.Windows.Forms.Label P3_Line1_2;
		
		private System.Windows.Forms.Button P4_ReturnButton1;
		public System.Windows.Forms.TextBox P4_SearchText;
		public System.Windows.Forms.ListBox P4_SearchList1;
		public System.Windows.Forms.Label P4_Line1_1;
		public System.Windows.Forms.Label P4_Line1_2;
		/// <summary>
		/// Its SelectedIndex decides which page SearchButton_Click searches: 0 to 3 map to pages 1
		/// to 4.
		/// </summary>
		public System.Windows.Forms.TabControl SearchTab;
		public System.Windows.Forms.TabPage SearchTabPage1;
		public System.Windows.Forms.TabPage SearchTabPage2;
		public System.Windows.Forms.TabPage SearchTabPage3;
		public System.Windows.Forms.TabPage SearchTabPage4;
		public System.Windows.Forms.Panel Page1Panel;
		public System.Windows.Forms.Panel Page2Panel;
		public System.Windows.Forms.Panel Page3Panel;
		public System.Windows.Forms.Panel Page4Panel;
		public System.Windows.Forms.ToolStrip SearchToolStrip;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds four tab pages with the same parts: a search box, a result list, two label strips
		/// and a select button, each with its handler wired. Most positions and sizes set here are
		/// overwritten in SearchForm_Load, so layout changes belong there. ImeMode.Off and
		/// MaxLength 256 on the search boxes are not touched later.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
			this.SearchToolStrip = new System.Windows.Forms.ToolStrip();
			this.SearchButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.SearchTab = new System.Windows.Forms.TabControl();
			this.SearchTabPage1 = new System.Windows.Forms.TabPage();
			this.Page1Panel = new System.Windows.Forms.Panel();
			this.P1_SearchText = new System.Windows.Forms.TextBox();
			this.P1_ReturnButton1 = new System.Windows.Forms.Button();
			this.P1_Line1_1 = new System.Windows.Forms.Label();
			this.P1_SearchList1 = new System.Windows.Forms.ListBox();
			this.P1_Line1_2 = new System.Windows.Forms.Label();
			this.SearchTabPage2 = new System.Windows.Forms.TabPage();
			this.Page2Panel = new System.Windows.Forms.Panel();
			this.P2_SearchText = new System.Windows.Forms.TextBox();
			this.P2_ReturnButton1 = new System.Windows.Forms.Button();
			this.P2_Line1_2 = new System.Windows.Forms.Label();
			this.P2_Line1_1 = new System.Windows.Forms.Label();
			this.P2_SearchList1 = new System.Windows.Forms.ListBox();
			this.SearchTabPage3 = new System.Windows.Forms.TabPage();
			this.Page3Panel = new System.Windows.Forms.Panel();
			this.P3_SearchText = new System.Windows.Forms.TextBox();
			this.P3_Line1_2 = new System.Windows.Forms.Label();
			this.P3_ReturnButton1 = new System.Windows.Forms.Button();
			this.P3_Line1_1 = new System.Windows.Forms.Label();
			this.P3_SearchList1 = new System.Windows.Forms.ListBox();
			this.SearchTabPage4 = new System.Windows.Forms.TabPage();
			this.Page4Panel = new System.Windows.Forms.Panel();
			this.P4_SearchText = new System.Windows.Forms.TextBox();
			this.P4_Line1_2 = new System.Windows.Forms.Label();
			this.P4_ReturnButton1 = new System.Windows.Forms.Button();
			this.P4_Line1_1 = new System.Windows.Forms.Label();
			this.P4_SearchList1 = new System.Windows.Forms.ListBox();
			this.SearchToolStrip.SuspendLayout();
			this.SearchTab.SuspendLayout();
			this.SearchTabPage1.SuspendLayout();
			this.Page1Panel.SuspendLayout();
			this.SearchTabPage2.SuspendLayout();
			this.Page2Panel.SuspendLayout();
			this.SearchTabPage3.SuspendLayout();
			this.Page3Panel.SuspendLayout();
			this.SearchTabPage4.SuspendLayout();
			this.Page4Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// SearchToolStrip
			// 
			this.SearchToolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SearchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																							  this.SearchButton,
																							  this.toolStripSeparator1});
			this.SearchToolStrip.Location = new System.Drawing.Point(0, 0);
			this.SearchToolStrip.Name = "SearchToolStrip";
			this.SearchToolStrip.Size = new System.Drawing.Size(551, 25);
			this.SearchToolStrip.TabIndex = 0;
			this.SearchToolStrip.Text = "toolStrip1";
			// 
			// SearchButton
			// 
			this.SearchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SearchButton.Image = ((System.Drawing.Image)(resources.GetObject("SearchButton.Image")));
			this.SearchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SearchButton.Name = "SearchButton";
			this.SearchButton.Size = new System.Drawing.Size(33, 22);
			this.SearchButton.Text = "搜索";
			this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// SearchTab
			// 
			this.SearchTab.Controls.Add(this.SearchTabPage1);
			this.SearchTab.Controls.Add(this.SearchTabPage2);
			this.SearchTab.Controls.Add(this.SearchTabPage3);
			this.SearchTab.Controls.Add(this.SearchTabPage4);
			this.SearchTab.Location = new System.Drawing.Point(0, 28);
			this.SearchTab.Name = "SearchTab";
			this.SearchTab.SelectedIndex = 0;
			this.SearchTab.Size = new System.Drawing.Size(551, 470);
			this.SearchTab.TabIndex = 0;
			// 
			// SearchTabPage1
			// 
			this.SearchTabPage1.Controls.Add(this.Page1Panel);
			this.SearchTabPage1.Location = new System.Drawing.Point(4, 21);
			this.SearchTabPage1.Name = "SearchTabPage1";
			this.SearchTabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.SearchTabPage1.Size = new System.Drawing.Size(543, 445);
			this.SearchTabPage1.TabIndex = 0;
			this.SearchTabPage1.Text = "机体";
			this.SearchTabPage1.UseVisualStyleBackColor = true;
			// 
			// Page1Panel
			// 
			this.Page1Panel.Controls.Add(this.P1_SearchText);
			this.Page1Panel.Controls.Add(this.P1_ReturnButton1);
			this.Page1Panel.Controls.Add(this.P1_Line1_1);
			this.Page1Panel.Controls.Add(this.P1_SearchList1);
			this.Page1Panel.Controls.Add(this.P1_Line1_2);
			this.Page1Panel.Location = new System.Drawing.Point(8, 6);
			this.Page1Panel.Name = "P1_1";
			this.Page1Panel.Size = new System.Drawing.Size(269, 266);
			this.Page1Panel.TabIndex = 0;
			// 
			// P1_SearchText
			// 
			this.P1_SearchText.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.P1_SearchText.Location = new System.Drawing.Point(3, 3);
			this.P1_SearchText.MaxLength = 256;
			this.P1_SearchText.Name = "P1_SearchText";
			this.P1_SearchText.Size = new System.Drawing.Size(69, 19);
			this.P1_SearchText.TabIndex = 0;
			this.P1_SearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.P1_SearchText_KeyPress);
			// 
			// P1_ReturnButton1
			// 
			this.P1_ReturnButton1.Location = new System.Drawing.Point(7, 106);
			this.P1_ReturnButton1.Name = "P1_ReturnButton1";
			this.P1_ReturnButton1.Size = new System.Drawing.Size(75, 23);
			this.P1_ReturnButton1.TabIndex = 2;
			this.P1_ReturnButton1.Text = "选择";
			this.P1_ReturnButton1.UseVisualStyleBackColor = true;
			this.P1_ReturnButton1.Click += new System.EventHandler(this.P1_ReturnButton1_Click);
			// 
			// P1_Line1_1
			// 
			this.P1_Line1_1.AutoSize = true;
			this.P1_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.P1_Line1_1.Location = new System.Drawing.Point(8, 74);
			this.P1_Line1_1.Name = "P1_Line1_1";
			this.P1_Line1_1.Size = new System.Drawing.Size(41, 12);
			this.P1_Line1_1.TabIndex = 18;
			this.P1_Line1_1.Text = "label1";
			// 
			// P1_SearchList1
			// 
			this.P1_SearchList1.FormattingEnabled = true;
			this.P1_SearchList1.ItemHeight = 12;
			this.P1_SearchList1.Location = new System.Drawing.Point(3, 28);
			this.P1_SearchList1.Name = "P1_SearchList1";
			this.P1_SearchList1.Size = new System.Drawing.Size(154, 16);
			this.P1_SearchList1.TabIndex = 1;
			this.P1_SearchList1.DoubleClick += new System.EventHandler(this.P1_SearchList1_DoubleClick);
			// 
			// P1_Line1_2
			// 
			this.P1_Line1_2.AutoSize = true;
			this.P1_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.P1_Line1_2.Location = new System.Drawing.Point(55, 74);
			this.P1_Line1_2.Name = "P1_Line1_2";
			this.P1_Line1_2.Size = new System.Drawing.Size(41, 12);
			this.P1_Line1_2.TabIndex = 19;
			this.P1_Line1_2.Text = "label1";
			// 
			// SearchTabPage2
			// 
			this.SearchTabPage2.Controls.Add(this.Page2Panel);
			this.SearchTabPage2.Location = new System.Drawing.Point(4, 21);
			this.SearchTabPage2.Name = "SearchTabPage2";
			this.SearchTabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.SearchTabPage2.Size = new System.Drawing.Size(543, 445);
			this.SearchTabPage2.TabIndex = 1;
			this.SearchTabPage2.Text = "机师";
			this.SearchTabPage2.UseVisualStyleBackColor = true;
			// 
			// Page2Panel
			// 
			this.Page2Panel.Controls.Add(this.P2_SearchText);
			this.Page2Panel.Controls.Add(this.P2_ReturnButton1);
			this.Page2Panel.Controls.Add(this.P2_Line1_2);
			this.Page2Panel.Controls.Add(this.P2_Line1_1);
			this.Page2Panel.Controls.Add(this.P2_SearchList1);
			this.Page2Panel.Location = new System.Drawing.Point(8, 6);
			this.Page2Panel.Name = "P2_1";
			this.Page2Panel.Size = new System.Drawing.Size(269, 266);
			this.Page2Panel.TabIndex = 0;
			// 
			// P2_SearchText
			// 
			this.P2_SearchText.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.P2_SearchText.Location = new System.Drawing.Point(0, 3);
			this.P2_SearchText.MaxLength = 256;
			this.P2_SearchText.Name = "P2_SearchText";
			this.P2_SearchText.Size = new System.Drawing.Size(69, 19);
			this.P2_SearchText.TabIndex = 0;
			this.P2_SearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.P2_SearchText_KeyPress);
			// 
			// P2_ReturnButton1
			// 
			this.P2_ReturnButton1.Location = new System.Drawing.Point(4, 106);
			this.P2_ReturnButton1.Name = "P2_ReturnButton1";
			this.P2_ReturnButton1.Size = new System.Drawing.Size(75, 23);
			this.P2_ReturnButton1.TabIndex = 2;
			this.P2_ReturnButton1.Text = "选择";
			this.P2_ReturnButton1.UseVisualStyleBackColor = true;
			this.P2_ReturnButton1.Click += new System.EventHandler(this.P2_ReturnButton1_Click);
			// 
			// P2_Line1_2
			// 
			this.P2_Line1_2.AutoSize = true;
			this.P2_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.P2_Line1_2.Location = new System.Drawing.Point(52, 74);
			this.P2_Line1_2.Name = "P2_Line1_2";
			this.P2_Line1_2.Size = new System.Drawing.Size(41, 12);
			this.P2_Line1_2.TabIndex = 24;
			this.P2_Line1_2.Text = "label1";
			// 
			// P2_Line1_1
			// 
			this.P2_Line1_1.AutoSize = true;
			this.P2_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.P2_Line1_1.Location = new System.Drawing.Point(5, 74);
			this.P2_Line1_1.Name = "P2_Line1_1";
			this.P2_Line1_1.Size = new System.Drawing.Size(41, 12);
			this.P2_Line1_1.TabIndex = 23;
			this.P2_Line1_1.Text = "label1";
			// 
			// P2_SearchList1
			// 
			this.P2_SearchList1.FormattingEnabled = true;
			this.P2_SearchList1.ItemHeight = 12;
			this.P2_SearchList1.Location = new System.Drawing.Point(0, 28);
			this.P2_SearchList1.Name = "P2_SearchList1";
			this.P2_SearchList1.Size = new System.Drawing.Size(154, 16);
			this.P2_SearchList1.TabIndex = 1;
			this.P2_SearchList1.DoubleClick += new System.EventHandler(this.P2_SearchList1_DoubleClick);
			// 
			// SearchTabPage3
			// 
			this.SearchTabPage3.Controls.Add(this.Page3Panel);
			this.SearchTabPage3.Location = new System.Drawing.Point(4, 21);
			this.SearchTabPage3.Name = "SearchTabPage3";
			this.SearchTabPage3.Size = new System.Drawing.Size(543, 445);
			this.SearchTabPage3.TabIndex = 2;
			this.SearchTabPage3.Text = "敌方机体";
			this.SearchTabPage3.UseVisualStyleBackColor = true;
			// 
			// Page3Panel
			// 
			this.Page3Panel.Controls.Add(this.P3_SearchText);
			this.Page3Panel.Controls.Add(this.P3_Line1_2);
			this.Page3Panel.Controls.Add(this.P3_ReturnButton1);
			this.Page3Panel.Controls.Add(this.P3_Line1_1);
			this.Page3Panel.Controls.Add(this.P3_SearchList1);
			this.Page3Panel.Location = new System.Drawing.Point(8, 3);
			this.Page3Panel.Name = "P3_1";
			this.Page3Panel.Size = new System.Drawing.Size(269, 266);
			this.Page3Panel.TabIndex = 0;
			// 
			// P3_SearchText
			// 
			this.P3_SearchText.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.P3_SearchText.Location = new System.Drawing.Point(3, 0);
			this.P3_SearchText.MaxLength = 256;
			this.P3_SearchText.Name = "P3_SearchText";
			this.P3_SearchText.Size = new System.Drawing.Size(69, 19);
			this.P3_SearchText.TabIndex = 0;
			this.P3_SearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.P3_SearchText_KeyPress);
			// 
			// P3_Line1_2
			// 
			this.P3_Line1_2.AutoSize = true;
			this.P3_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.P3_Line1_2.Location = new System.Drawing.Point(55, 71);
			this.P3_Line1_2.Name = "P3_Line1_2";
			this.P3_Line1_2.Size = new System.Drawing.Size(41, 12);
			this.P3_Line1_2.TabIndex = 29;
			this.P3_Line1_2.Text = "label1";
			// 
			// P3_ReturnButton1
			// 
			this.P3_ReturnButton1.Location = new System.Drawing.Point(7, 103);
			this.P3_ReturnButton1.Name = "P3_ReturnButton1";
			this.P3_ReturnButton1.Size = new System.Drawing.Size(75, 23);
			this.P3_ReturnButton1.TabIndex = 3;
			this.P3_ReturnButton1.Text = "选择";
			this.P3_ReturnButton1.UseVisualStyleBackColor = true;
			this.P3_ReturnButton1.Click += new System.EventHandler(this.P3_ReturnButton1_Click);
			// 
			// P3_Line1_1
			// 
			this.P3_Line1_1.AutoSize = true;
			this.P3_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.P3_Line1_1.Location = new System.Drawing.Point(8, 71);
			this.P3_Line1_1.Name = "P3_Line1_1";
			this.P3_Line1_1.Size = new System.Drawing.Size(41, 12);
			this.P3_Line1_1.TabIndex = 28;
			this.P3_Line1_1.Text = "label1";
			// 
			// P3_SearchList1
			// 
			this.P3_SearchList1.FormattingEnabled = true;
			this.P3_SearchList1.ItemHeight = 12;
			this.P3_SearchList1.Location = new System.Drawing.Point(3, 25);
			this.P3_SearchList1.Name = "P3_SearchList1";
			this.P3_SearchList1.Size = new System.Drawing.Size(154, 16);
			this.P3_SearchList1.TabIndex = 1;
			this.P3_SearchList1.DoubleClick += new System.EventHandler(this.P3_SearchList1_DoubleClick);
			// 
			// SearchTabPage4
			// 
			this.SearchTabPage4.Controls.Add(this.Page4Panel);
			this.SearchTabPage4.Location = new System.Drawing.Point(4, 21);
			this.SearchTabPage4.Name = "SearchTabPage4";
			this.SearchTabPage4.Size = new System.Drawing.Size(543, 445);
			this.SearchTabPage4.TabIndex = 3;
			this.SearchTabPage4.Text = "敌方机师";
			this.SearchTabPage4.UseVisualStyleBackColor = true;
			// 
			// Page4Panel
			// 
			this.Page4Panel.Controls.Add(this.P4_SearchText);
			this.Page4Panel.Controls.Add(this.P4_Line1_2);
			this.Page4Panel.Controls.Add(this.P4_ReturnButton1);
			this.Page4Panel.Controls.Add(this.P4_Line1_1);
			this.Page4Panel.Controls.Add(this.P4_SearchList1);
			this.Page4Panel.Location = new System.Drawing.Point(8, 12);
			this.Page4Panel.Name = "P4_1";
			this.Page4Panel.Size = new System.Drawing.Size(269, 266);
			this.Page4Panel.TabIndex = 0;
			// 
			// P4_SearchText
			// 
			this.P4_SearchText.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.P4_SearchText.Location = new System.Drawing.Point(3, 3);
			this.P4_SearchText.MaxLength = 256;
			this.P4_SearchText.Name = "P4_SearchText";
			this.P4_SearchText.Size = new System.Drawing.Size(69, 19);
			this.P4_SearchText.TabIndex = 0;
			this.P4_SearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.P4_SearchText_KeyPress);
			// 
			// P4_Line1_2
			// 
			this.P4_Line1_2.AutoSize = true;
			this.P4_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.P4_Line1_2.Location = new System.Drawing.Point(55, 74);
			this.P4_Line1_2.Name = "P4_Line1_2";
			this.P4_Line1_2.Size = new System.Drawing.Size(41, 12);
			this.P4_Line1_2.TabIndex = 34;
			this.P4_Line1_2.Text = "label1";
			// 
			// P4_ReturnButton1
			// 
			this.P4_ReturnButton1.Location = new System.Drawing.Point(7, 106);
			this.P4_ReturnButton1.Name = "P4_ReturnButton1";
			this.P4_ReturnButton1.Size = new System.Drawing.Size(75, 23);
			this.P4_ReturnButton1.TabIndex = 3;
			this.P4_ReturnButton1.Text = "选择";
			this.P4_ReturnButton1.UseVisualStyleBackColor = true;
			this.P4_ReturnButton1.Click += new System.EventHandler(this.P4_ReturnButton1_Click);
			// 
			// P4_Line1_1
			// 
			this.P4_Line1_1.AutoSize = true;
			this.P4_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.P4_Line1_1.Location = new System.Drawing.Point(8, 74);
			this.P4_Line1_1.Name = "P4_Line1_1";
			this.P4_Line1_1.Size = new System.Drawing.Size(41, 12);
			this.P4_Line1_1.TabIndex = 33;
			this.P4_Line1_1.Text = "label1";
			// 
			// P4_SearchList1
			// 
			this.P4_SearchList1.FormattingEnabled = true;
			this.P4_SearchList1.ItemHeight = 12;
			this.P4_SearchList1.Location = new System.Drawing.Point(3, 28);
			this.P4_SearchList1.Name = "P4_SearchList1";
			this.P4_SearchList1.Size = new System.Drawing.Size(154, 16);
			this.P4_SearchList1.TabIndex = 1;
			this.P4_SearchList1.DoubleClick += new System.EventHandler(this.P4_SearchList1_DoubleClick);
			// 
			// SearchForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(551, 500);
			this.Controls.Add(this.SearchTab);
			this.Controls.Add(this.SearchToolStrip);
			this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SearchForm";
			this.ShowInTaskbar = false;
			this.Text = "SearchWindow";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.SearchForm_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SearchForm_FormClosed);
			this.Move += new System.EventHandler(this.SearchForm_Move);
			this.SearchToolStrip.ResumeLayout(false);
			this.SearchToolStrip.PerformLayout();
			this.SearchTab.ResumeLayout(false);
			this.SearchTabPage1.ResumeLayout(false);
			this.Page1Panel.ResumeLayout(false);
			this.Page1Panel.PerformLayout();
			this.SearchTabPage2.ResumeLayout(false);
			this.Page2Panel.ResumeLayout(false);
			this.Page2Panel.PerformLayout();
			this.SearchTabPage3.ResumeLayout(false);
			this.Page3Panel.ResumeLayout(false);
			this.Page3Panel.PerformLayout();
			this.SearchTabPage4.ResumeLayout(false);
			this.Page4Panel.ResumeLayout(false);
			this.Page4Panel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
			resources.ApplyResources(this, "$this");
		}
		
		/// <summary>
		/// Back reference to the owning main form. Every handler below dereferences it, so it must
		/// be assigned before the form is shown, or Load fails.
		/// </summary>
		protected MainForm topLevelForm;
		
		public MainForm TopLevelForm
		{
			get{return topLevelForm;}
			set{topLevelForm = value;}
		}

		/// <summary>
		/// Refills all four lists. The entries keep the order of their sources, so list position i
		/// here matches position i in the source list. The return handlers depend on that, because
		/// they pass the index across without any lookup.
		/// </summary>
		public void SetList()
		{
			P1_SearchList1.Items.Clear();
			// Copies the display text of the main form's P5_1 unit list item by item. That list is
			// therefore the source for the unit page, whatever tab the main form shows.
			for(int i = 0; i < TopLevelForm.P5_1_Sonzai1Unit.Items.Count; i++)
			{
				P1_SearchList1.Items.Add(TopLevelForm.P5_1_Sonzai1Unit.Items[i].ToString());
			}
			// Starts each list on its first entry, so the first search begins scanning at position
			// 1.
			P1_SearchList1.SelectedIndex = 0;

			P2_SearchList1.Items.Clear();
			for(int i = 0; i < TopLevelForm.P5_1_Sonzai1Pilot.Items.Count; i++)
			{
				P2_SearchList1.Items.Add(TopLevelForm.P5_1_Sonzai1Pilot.Items[i].ToString());
			}
			P2_SearchList1.SelectedIndex = 0;

			P3_SearchList1.Items.Clear();
			// The enemy lists are built from the master tables through the enemy index arrays.
			// Entry i shows the Name of master record EnemyUnitIndex[i], not master record i.
			for(int i = 0; i < TopLevelForm.SaveDataEdit.DataBuffer.EnemyUnitIndex.Length; i++)
			{
				P3_SearchList1.Items.Add(TopLevelForm.SaveDataEdit.DataBuffer.UnitMaster[TopLevelForm.SaveDataEdit.DataBuffer.EnemyUnitIndex[i]].Name);
			}
			P3_SearchList1.SelectedIndex = 0;

			P4_SearchList1.Items.Clear();
			for(int i = 0; i < TopLevelForm.SaveDataEdit.DataBuffer.EnemyPilotIndex.Length; i++)
			{
				P4_SearchList1.Items.Add(TopLevelForm.SaveDataEdit.DataBuffer.PilotMaster[TopLevelForm.SaveDataEdit.DataBuffer.EnemyPilotIndex[i]].Name);
			}
			P4_SearchList1.SelectedIndex = 0;
		}
		public SearchForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form first loads. Page 1 is laid out first because pages 2 to 4 copy
		/// its finished sizes and positions. SetList runs last, once the lists have their final
		/// size.
		/// </summary>
		private void SearchForm_Load(object sender, System.EventArgs e)
		{
			//大小変更
			this.Height = TopLevelForm.Height;
			this.Width = TopLevelForm.Width;
			// Places this window flush against the right edge of the main form, with the tops
			// aligned.
			this.Left = TopLevelForm.Left + TopLevelForm.Width;
			this.Top = TopLevelForm.Top;
			SearchTab.Left = 0;
			SearchTab.Top = SearchToolStrip.Height;
			SearchTab.Height = this.ClientSize.Height - SearchToolStrip.Height;
			SearchTab.Width = this.ClientSize.Width;

			Page1Panel.Height = SearchTabPage1.ClientSize.Height;
			Page1Panel.Width = SearchTabPage1.ClientSize.Width;
			Page1Panel.Left = 0;
			Page1Panel.Top = 0;
			P1_SearchText.Width = Page1Panel.ClientSize.Width;
			P1_SearchText.Left = 0;
			P1_SearchText.Top = 0;
			// Keeps the border thickness (Height minus ClientSize.Height) and makes the client
			// area 20 times taller. For example, a height of 16 with a client height of 12 gives 4
			// + 12 × 20 = 244.
			P1_SearchList1.Height = P1_SearchList1.Height - P1_SearchList1.ClientSize.Height + P1_SearchList1.ClientSize.Height * 20;
			P1_SearchList1.Width = P1_SearchText.Width;
			P1_SearchList1.Left = P1_SearchText.Left;
			// Drops the list below the search box by the height of the main form's P1_UnitMstList,
			// so it follows that form's geometry rather than this box's height.
			P1_SearchList1.Top = P1_SearchText.Top + TopLevelForm.P1_UnitMstList.Height;
			// The two labels become 1-pixel strips with their text cleared. The shadow-coloured
			// strip sits directly above the highlight-coloured one and draws an etched divider
			// line.
			P1_Line1_1.Text = "";
			P1_Line1_1.AutoSize = false;
			P1_Line1_1.Left = 0;
			// Aligns the divider with the main form's P1_Tab top, lifted by twice that tab's
			// vertical padding.
			P1_Line1_1.Top = TopLevelForm.P1_Tab.Top - TopLevelForm.P1_Tab.Padding.Y * 2;
			P1_Line1_1.Height = 1;
			P1_Line1_1.Width = SearchTabPage1.ClientSize.Width;
			P1_Line1_2.Text = "";
			P1_Line1_2.AutoSize = false;
			P1_Line1_2.Left = P1_Line1_1.Left;
			P1_Line1_2.Top = P1_Line1_1.Top + 1;
			P1_Line1_2.Height = P1_Line1_1.Height;
			P1_Line1_2.Width = P1_Line1_1.Width;
			P1_ReturnButton1.Height = TopLevelForm.P1_Tab.Height;
			P1_ReturnButton1.Width = 80;
			// Anchors the select button to the bottom-right corner of the tab page's client area,
			// with its height taken from the main form's P1_Tab.
			P1_ReturnButton1.Left = SearchTabPage1.ClientSize.Width - P1_ReturnButton1.Width;
			P1_ReturnButton1.Top = SearchTabPage1.ClientSize.Height - P1_ReturnButton1.Height;
			
			Page2Panel.Height = Page1Panel.Height;
			Page2Panel.Width = Page1Panel.Width;
			Page2Panel.Left = Page1Panel.Left;
			Page2Panel.Top = Page1Panel.Top;
			P2_SearchText.Width = P1_SearchText.Width;
			P2_SearchText.Left = P1_SearchText.Left;
			P2_SearchText.Top = P1_SearchText.Top;
			P2_SearchList1.Height = P1_SearchList1.Height;
			P2_SearchList1.Width = P1_SearchList1.Width;
			P2_SearchList1.Left = P1_SearchList1.Left;
			P2_SearchList1.Top = P1_SearchList1.Top;
			P2_Line1_1.Text = "";
			P2_Line1_1.AutoSize = false;
			P2_Line1_1.Left = P1_Line1_1.Left;
			P2_Line1_1.Top = P1_Line1_1.Top;
			P2_Line1_1.Height = 1;
			P2_Line1_1.Width = P1_Line1_1.Width;
			P2_Line1_2.Text = "";
			P2_Line1_2.AutoSize = false;
			P2_Line1_2.Left = P2_Line1_1.Left;
			P2_Line1_2.Top = P2_Line1_1.Top + 1;
			P2_Line1_2.Height = P2_Line1_1.Height;
			P2_Line1_2.Width = P2_Line1_1.Width;
			P2_ReturnButton1.Height = P1_ReturnButton1.Height;
			P2_ReturnButton1.Width = P1_ReturnButton1.Width;
			P2_ReturnButton1.Left = P1_ReturnButton1.Left;
			P2_ReturnButton1.Top = P1_ReturnButton1.Top;
			
			Page3Panel.Height = Page1Panel.Height;
			Page3Panel.Width = Page1Panel.Width;
			Page3Panel.Left = Page1Panel.Left;
			Page3Panel.Top = Page1Panel.Top;
			P3_SearchText.Width = P1_SearchText.Width;
			P3_SearchText.Left = P1_SearchText.Left;
			P3_SearchText.Top = P1_SearchText.Top;
			P3_SearchList1.Height = P1_SearchList1.Height;
			P3_SearchList1.Width = P1_SearchList1.Width;
			P3_SearchList1.Left = P1_SearchList1.Left;
			P3_SearchList1.Top = P1_SearchList1.Top;
			P3_Line1_1.Text = "";
			P3_Line1_1.AutoSize = false;
			P3_Line1_1.Left = P1_Line1_1.Left;
			P3_Line1_1.Top = P1_Line1_1.Top;
			P3_Line1_1.Height = 1;
			P3_Line1_1.Width = P1_Line1_1.Width;
			P3_Line1_2.Text = "";
			P3_Line1_2.AutoSize = false;
			P3_Line1_2.Left = P3_Line1_1.Left;
			P3_Line1_2.Top = P3_Line1_1.Top + 1;
			P3_Line1_2.Height = P3_Line1_1.Height;
			P3_Line1_2.Width = P3_Line1_1.Width;
			P3_ReturnButton1.Height = P1_ReturnButton1.Height;
			P3_ReturnButton1.Width = P1_ReturnButton1.Width;
			P3_ReturnButton1.Left = P1_ReturnButton1.Left;
			P3_ReturnButton1.Top = P1_ReturnButton1.Top;
			
			Page4Panel.Height = Page1Panel.Height;
			Page4Panel.Width = Page1Panel.Width;
			Page4Panel.Left = Page1Panel.Left;
			Page4Panel.Top = Page1Panel.Top;
			P4_SearchText.Width = P1_SearchText.Width;
			P4_SearchText.Left = P1_SearchText.Left;
			P4_SearchText.Top = P1_SearchText.Top;
			P4_SearchList1.Height = P1_SearchList1.Height;
			P4_SearchList1.Width = P1_SearchList1.Width;
			P4_SearchList1.Left = P1_SearchList1.Left;
			P4_SearchList1.Top = P1_SearchList1.Top;
			P4_Line1_1.Text = "";
			P4_Line1_1.AutoSize = false;
			P4_Line1_1.Left = P1_Line1_1.Left;
			P4_Line1_1.Top = P1_Line1_1.Top;
			P4_Line1_1.Height = 1;
			P4_Line1_1.Width = P1_Line1_1.Width;
			P4_Line1_2.Text = "";
			P4_Line1_2.AutoSize = false;
			P4_Line1_2.Left = P4_Line1_1.Left;
			P4_Line1_2.Top = P4_Line1_1.Top + 1;
			P4_Line1_2.Height = P4_Line1_1.Height;
			P4_Line1_2.Width = P4_Line1_1.Width;
			P4_ReturnButton1.Height = P1_ReturnButton1.Height;
			P4_ReturnButton1.Width = P1_ReturnButton1.Width;
			P4_ReturnButton1.Left = P1_ReturnButton1.Left;
			P4_ReturnButton1.Top = P1_ReturnButton1.Top;

			// Fills the lists only after the layout above is done.
			SetList();
		}
		/// <summary>
		/// Clears the main form's TopMost and SearchFormShow. SearchForm_Move checks that flag
		/// before it drags the main form.
		/// </summary>
		private void SearchForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			TopLevelForm.TopMost = false;
			TopLevelForm.SearchFormShow = false;
		}
		private void SearchForm_Move(object sender, System.EventArgs e)
		{
			// Drags the main form only when the search window is flagged as shown and is the
			// active form, matched by caption text. ActiveForm is null when the application lacks
			// focus, and the null check keeps that case out. Moves caused by other code while
			// another window is active therefore leave the main form in place.
			if ((TopLevelForm.SearchFormShow) && (System.Windows.Forms.Form.ActiveForm != null) && (System.Windows.Forms.Form.ActiveForm.Text == this.Text))
			{
				TopLevelForm.Left = this.Left - TopLevelForm.Width;
				TopLevelForm.Top = this.Top;
			}
			// Re-stacks the code form under the main form, using the main form's possibly updated
			// position.
			if(TopLevelForm.CodeFormShow)
			{
				TopLevelForm.CodeForm.Left = TopLevelForm.Left;
				TopLevelForm.CodeForm.Top = TopLevelForm.Top + TopLevelForm.Height;
			}
		}
		/// <summary>
		/// Builds a carriage-return key event (char 13) and calls the visible page's search handler
		/// directly, so the button and the Enter key share one search path. A page whose panel is
		/// disabled is skipped, and an index outside 0 to 3 does nothing.
		/// </summary>
		private void SearchButton_Click(object sender, System.EventArgs e)
		{
			KeyPressEventArgs  args = new KeyPressEventArgs( (char)13);

			switch(SearchTab.SelectedIndex)
			{
				case 0:
					if(Page1Panel.Enabled)
						P1_SearchText_KeyPress(sender,args);
					break;
				case 1:
					if(Page2Panel.Enabled)
						P2_SearchText_KeyPress(sender,args);
					break;
				case 2:
					if(Page3Panel.Enabled)
						P3_SearchText_KeyPress(sender,args);
					break;
				case 3:
					if(Page4Panel.Enabled)
						P4_SearchText_KeyPress(sender,args);
					break;
			}
		}
		//機体
		private void P1_SearchText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Runs only on Enter with a non-empty pattern. The match is a case-sensitive substring
			// test through IndexOf.
			if((e.KeyChar == (char)13)&&(P1_SearchText.Text != ""))
			{
				int num = -1;
				// First pass: scans from just after the current selection to the end. It is
				// skipped when the selection is already the last entry. With SelectedIndex -1 it
				// starts at 0.
				if(P1_SearchList1.SelectedIndex != (P1_SearchList1.Items.Count - 1))
					for(int i = (P1_SearchList1.SelectedIndex + 1); i < (P1_SearchList1.Items.Count); i++)
					{
						if(P1_SearchList1.Items[i].ToString().IndexOf(P1_SearchText.Text) != -1)
						{
							num = i;
							break;
						}
					}
				// Second pass, reached only when the first finds nothing: wraps from 0 up to, but
				// not including, the current selection, so the current entry never matches itself.
				// For example, with entries "A", "AB", "B", "AB2", selection 1 and text "AB", the
				// first pass picks 3. The next Enter skips the first pass because 3 is last, and
				// the wrap picks 1.
				if(num == -1)
					for(int i = 0; i < (P1_SearchList1.SelectedIndex) ; i++)
					{
						if(P1_SearchList1.Items[i].ToString().IndexOf(P1_SearchText.Text) != -1)
						{
							num = i;
							break;
						}
					}
				// When neither pass finds a match, the selection stays where it was.
				if(num != -1)
				{
					P1_SearchList1.SelectedIndex = num;
				}
			}
		}
		//機体
		private void P1_SearchList1_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-clicking an entry acts as pressing the select button.
			P1_ReturnButton1_Click(sender,e);
		}
		//機体
		private void P1_ReturnButton1_Click(object sender, System.EventArgs e)
		{
			// On main tab 0 the last entry is not passed on to P1_UnitList. On tab 2 the index
			// goes to the list of the selected P5 sub-tab, and sub-tab 3 gets nothing. Other main
			// tabs ignore the choice.
			switch(TopLevelForm.MainTab.SelectedIndex)
			{
				case 0:
					if(P1_SearchList1.SelectedIndex != (P1_SearchList1.Items.Count - 1))
						TopLevelForm.P1_UnitList.SelectedIndex = P1_SearchList1.SelectedIndex;
					break;
				case 2:
					switch(TopLevelForm.P5_Tab.SelectedIndex)
					{
						case 0:
							TopLevelForm.P5_1_Sonzai1Unit.SelectedIndex = P1_SearchList1.SelectedIndex;
							break;
						case 1:
							TopLevelForm.P5_2_Sonzai2Unit.SelectedIndex = P1_SearchList1.SelectedIndex;
							break;
						case 3:
							break;
						case 2:
							TopLevelForm.P5_3_Sonzai3Unit.SelectedIndex = P1_SearchList1.SelectedIndex;
							break;
					}
					break;
			}
		}
		//機師
		private void P2_SearchText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((e.KeyChar == (char)13)&&(P2_SearchText.Text != ""))
			{
				int num = -1;
				if(P2_SearchList1.SelectedIndex != (P2_SearchList1.Items.Count - 1))
					for(int i = (P2_SearchList1.SelectedIndex + 1); i < (P2_SearchList1.Items.Count); i++)
					{
						if(P2_SearchList1.Items[i].ToString().IndexOf(P2_SearchText.Text) != -1)
						{
							num = i;
							break;
						}
					}
				if(num == -1)
					for(int i = 0; i < (P2_SearchList1.SelectedIndex) ; i++)
					{
						if(P2_SearchList1.Items[i].ToString().IndexOf(P2_SearchText.Text) != -1)
						{
							num = i;
							break;
						}
					}
				if(num != -1)
				{
					P2_SearchList1.SelectedIndex = num;
				}
			}
		}
		//機師
		private void P2_SearchList1_DoubleClick(object sender, System.EventArgs e)
		{
			P2_ReturnButton1_Click(sender,e);
		}
		//機師
		private void P2_ReturnButton1_Click(object sender, System.EventArgs e)
		{
			// Same rule as the unit page: on main tab 1 the last entry is not passed on to
			// P2_PilotList, and P5 sub-tab 3 gets nothing.
			switch(TopLevelForm.MainTab.SelectedIndex)
			{
				// On main tab 1 the index goes to P2_PilotList, except when the last entry is
				// selected.
				case 1:
					if(P2_SearchList1.SelectedIndex != (P2_SearchList1.Items.Count - 1))
						TopLevelForm.P2_PilotList.SelectedIndex = P2_SearchList1.SelectedIndex;
					break;
				case 2:
					// On main tab 2, sub-tabs 0 to 2 of P5_Tab each receive the index in their own
					// pilot list.
					switch(TopLevelForm.P5_Tab.SelectedIndex)
					{
						case 0:
							TopLevelForm.P5_1_Sonzai1Pilot.SelectedIndex = P2_SearchList1.SelectedIndex;
							break;
						case 1:
							TopLevelForm.P5_2_Sonzai2Pilot.SelectedIndex = P2_SearchList1.SelectedIndex;
							break;
						case 3:
							break;
						case 2:
							TopLevelForm.P5_3_Sonzai3Pilot.SelectedIndex = P2_SearchList1.SelectedIndex;
							break;
					}
					break;
			}
		}
		/// <summary>
		/// Same forward-then-wrap search as the unit page, applied to the enemy unit list.
		/// </summary>
		private void P3_SearchText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((e.KeyChar == (char)13)&&(P3_SearchText.Text != ""))
			{
				int num = -1;
				if(P3_SearchList1.SelectedIndex != (P3_SearchList1.Items.Count - 1))
					for(int i = (P3_SearchList1.SelectedIndex + 1); i < (P3_SearchList1.Items.Count); i++)
					{
						if(P3_SearchList1.Items[i].ToString().IndexOf(P3_SearchText.Text) != -1)
						{
							num = i;
							break;
						}
					}
				if(num == -1)
					for(int i = 0; i < (P3_SearchList1.SelectedIndex) ; i++)
					{
						if(P3_SearchList1.Items[i].ToString().IndexOf(P3_SearchText.Text) != -1)
						{
							num = i;
							break;
						}
					}
				if(num != -1)
				{
					P3_SearchList1.SelectedIndex = num;
				}
			}
		}
		private void P3_SearchList1_DoubleClick(object sender, System.EventArgs e)
		{
			P3_ReturnButton1_Click(sender,e);
		}
		private void P3_SearchList2_DoubleClick(object sender, System.EventArgs e)
		{
			P3_ReturnButton1_Click(sender,e);
		}
		/// <summary>
		/// The index goes to the code form's enemy unit list, but only while the code form is shown
		/// and its CodeTab is on tab 0. Otherwise the choice is ignored.
		/// </summary>
		private void P3_ReturnButton1_Click(object sender, System.EventArgs e)
		{
			if((TopLevelForm.CodeFormShow)&&(TopLevelForm.CodeForm.CodeTab.SelectedIndex == 0))
				TopLevelForm.CodeForm.P1_1_EnemyUnitList1.SelectedIndex = P3_SearchList1.SelectedIndex;
		}
		/// <summary>
		/// Same forward-then-wrap search as the unit page, applied to the enemy pilot list.
		/// </summary>
		private void P4_SearchText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((e.KeyChar == (char)13)&&(P4_SearchText.Text != ""))
			{
				int num = -1;
				if(P4_SearchList1.SelectedIndex != (P4_SearchList1.Items.Count - 1))
					for(int i = (P4_SearchList1.SelectedIndex + 1); i < (P4_SearchList1.Items.Count); i++)
					{
						if(P4_SearchList1.Items[i].ToString().IndexOf(P4_SearchText.Text) != -1)
						{
							num = i;
							break;
						}
					}
				if(num == -1)
					for(int i = 0; i < (P4_SearchList1.SelectedIndex) ; i++)
					{
						if(P4_SearchList1.Items[i].ToString().IndexOf(P4_SearchText.Text) != -1)
						{
							num = i;
							break;
						}
					}
				if(num != -1)
				{
					P4_SearchList1.SelectedIndex = num;
				}
			}
		}
		private void P4_SearchList1_DoubleClick(object sender, System.EventArgs e)
		{
			P4_ReturnButton1_Click(sender,e);
		}
		private void P4_SearchList2_DoubleClick(object sender, System.EventArgs e)
		{
			P4_ReturnButton1_Click(sender,e);
		}
		/// <summary>
		/// The index goes to the code form's enemy pilot list, but only while the code form is
		/// shown and its CodeTab is on tab 1.
		/// </summary>
		private void P4_ReturnButton1_Click(object sender, System.EventArgs e)
		{
			if((TopLevelForm.CodeFormShow)&&(TopLevelForm.CodeForm.CodeTab.SelectedIndex == 1))
				TopLevelForm.CodeForm.P2_1_EnemyPilotList1.SelectedIndex = P4_SearchList1.SelectedIndex;
		}
	}
}
