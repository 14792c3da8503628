/*
 * Lays out the main form when it loads. It first shares the form and the game title through
 * SaveDataEdit, then sizes the window to a 350 by 350 client area. It fills four 14-entry
 * enable-flag arrays and checks for the settings file and for autorun.ini beside the executable.
 * Finally it positions by hand every control on the about panel, the five group tab pages and the
 * system page. Most positions are derived from an earlier control, so rows chain top to bottom,
 * and P1_1_HP's size becomes the standard field width and row step for later pages. Load failures
 * only show a message and set errorFlag, so the layout still completes before SetMaster and
 * SetList are called.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace drabedor
{
    /// <summary>
    /// メインフォーム。
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 初期化。
        /// </summary>
        void MainForm_Load(object sender, EventArgs e)
        {
			//SaveDataEdit設定
			SaveDataEdit.MainForm = this;
			
			//ゲームタイトル設定
			SaveDataEdit.SetGameTitle("第2次超级机器人大战Z -破界篇-");

			//フォームキャプション設定
			this.Text = SaveDataEdit.GetGameTitle();
			
			//フォームサイズ設定
			this.Height = this.Height - this.ClientSize.Height + 350;
			// The window's border and caption overhead is kept and 350 is added, so the client
			// area becomes 350 pixels in each direction. For example, a Width of 300 with a
			// ClientSize.Width of 284 becomes 300 - 284 + 350 = 366. Height above follows the same
			// rule.
			this.Width = this.Width - this.ClientSize.Width + 350;
			
			//フォーム位置設定
			this.Left = (Screen.AllScreens[0].Bounds.Width - this.Width * 2) /2;
			// Left and Top subtract twice the window size from the first screen's bounds before
			// halving. On a 1920-pixel-wide screen with a 366-pixel window, Left is (1920 - 732) /
			// 2 = 594.
			this.Top = (Screen.AllScreens[0].Bounds.Height - this.Height * 2) /2;
			
			//メインタブ表示位置調整
			MainTab.Left = 0;
			// MainTab fills the client area below the tool strip. Its size here is the base from
			// which the about panel and the group tab pages are later measured.
			MainTab.Top = MainToolStrip.Height;
			MainTab.Height = this.ClientSize.Height - MainToolStrip.Height;
			MainTab.Width = this.ClientSize.Width;
			
			
			//メインタブを無効にする
			MainTab.Enabled = false;
			// MainTab starts disabled, and Refresh repaints it in that state before the rest of
			// the layout runs.
			MainTab.Refresh();
			
			//システムタブを表示位置調整
			SystemTab.Left = MainTab.Left;
			// SystemTab takes exactly MainTab's bounds and, just below, starts hidden and
			// disabled, leaving MainTab as the one shown.
			SystemTab.Top = MainTab.Top;
			SystemTab.Height = MainTab.Height;
			SystemTab.Width = MainTab.Width;
			
			//システムタブを表示しない
			SystemTab.Visible = false;
			SystemTab.Enabled = false;
			
			//メインタブボタン状態データ設定
			dataEnable[0]  = true;    // 0:位置、機体、パイロット
			// Four 14-entry flag arrays follow, indexed identically and labelled by their trailing
			// comments. In this one only entries 0 and 11 are true.
			dataEnable[1]  = false;   // 1:気力、資金
			dataEnable[2]  = false;   // 2:改造値
			dataEnable[3]  = false;   // 3:EX気力、スキル使用回数
			dataEnable[4]  = false;   // 4:データ整合
			dataEnable[5]  = false;   // 5:ボタン配置
			dataEnable[6]  = false;   // 6:原作考察通信
			dataEnable[7]  = false;   // 7:条件達成状況
			dataEnable[8]  = false;   // 8:ユニット搭乗回数
			dataEnable[9]  = false;   // 9:ストーリーフラグ
			dataEnable[10] = false;   // 10:引継ぎ
			dataEnable[11] = true;    // 11:キャラクターボイス、音声、シナリオ分岐
			dataEnable[12] = false;   // 12:修理、補給、パーツ装備（予備）
			dataEnable[13] = false;   // 13:テスト送信データ
			
			//システムタブ状態データ設定
			sysDataEnable[0]  = true;    // 0:位置、機体、パイロット
			// Same as dataEnable except entry 13, which is true only in this array.
			sysDataEnable[1]  = false;   // 1:気力、資金
			sysDataEnable[2]  = false;   // 2:改造値
			sysDataEnable[3]  = false;   // 3:EX気力、スキル使用回数
			sysDataEnable[4]  = false;   // 4:データ整合
			sysDataEnable[5]  = false;   // 5:ボタン配置
			sysDataEnable[6]  = false;   // 6:原作考察通信
			sysDataEnable[7]  = false;   // 7:条件達成状況
			sysDataEnable[8]  = false;   // 8:ユニット搭乗回数
			sysDataEnable[9]  = false;   // 9:ストーリーフラグ
			sysDataEnable[10] = false;   // 10:引継ぎ
			sysDataEnable[11] = true;    // 11:キャラクターボイス、音声、シナリオ分岐
			sysDataEnable[12] = false;   // 12:修理、補給、パーツ装備（予備）
			sysDataEnable[13] = true;   // 13:テスト送信データ
			
			//個別セーブデータ状態データ設定（0byte目開始データ×14）
			perDataEnable[0]  = true;    // 0:位置、機体、パイロット
			// Matches dataEnable entry for entry: only 0 and 11 are true.
			perDataEnable[1]  = false;   // 1:気力、資金
			perDataEnable[2]  = false;   // 2:改造値
			perDataEnable[3]  = false;   // 3:EX気力、スキル使用回数
			perDataEnable[4]  = false;   // 4:データ整合
			perDataEnable[5]  = false;   // 5:ボタン配置
			perDataEnable[6]  = false;   // 6:原作考察通信
			perDataEnable[7]  = false;   // 7:条件達成状況
			perDataEnable[8]  = false;   // 8:ユニット搭乗回数
			perDataEnable[9]  = false;   // 9:ストーリーフラグ
			perDataEnable[10] = false;   // 10:引継ぎ
			perDataEnable[11] = true;    // 11:キャラクターボイス、音声、シナリオ分岐
			perDataEnable[12] = false;   // 12:修理、補給、パーツ装備（予備）
			perDataEnable[13] = false;   // 13:テスト送信データ
			
			//アバウトデータ設定
			aboutEnable[0]  = false;    // 0:位置、機体、パイロット
			// Every entry of aboutEnable is false. Indexes 4 and 5 carry different labels from the
			// other arrays but keep the same positions.
			aboutEnable[1]  = false;   // 1:気力、資金
			aboutEnable[2]  = false;   // 2:改造値
			aboutEnable[3]  = false;   // 3:EX気力
			aboutEnable[4]  = false;   // 4: ⇒将来予備
			aboutEnable[5]  = false;   // 5: ⇒将来予備
			aboutEnable[6]  = false;   // 6:原作考察通信
			aboutEnable[7]  = false;   // 7:条件達成状況
			aboutEnable[8]  = false;   // 8:ユニット搭乗回数
			aboutEnable[9]  = false;   // 9:ストーリーフラグ
			aboutEnable[10]  = false;   // 10:引継ぎ
			aboutEnable[11] = false;    // 11:キャラクターボイス、音声、シナリオ分岐
			aboutEnable[12] = false;    // 12:修理、補給、パーツ装備（予備）
			aboutEnable[13] = false;   // 13:テスト送信データ

			//INIファイル設定読込み
			if (!(SaveDataEdit.LoadIniFile())) {
				// A false return from LoadIniFile shows an error box but does not stop the load.
				// The remaining layout still runs, and the failure is recorded only in errorFlag.
				MessageBox.Show("设置文件读取失败。",
                     "错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				errorFlag = true;
			}
			
			//AutoRunファイル読込み
			AutoRunFilePath = Application.StartupPath;
			// StartupPath is made to end in a backslash before the file name is appended, so a
			// folder ending in App yields App\autorun.ini instead of Appautorun.ini.
			if ( AutoRunFilePath.Substring(AutoRunFilePath.Length-1,1) != "\\" ) {
				AutoRunFilePath = AutoRunFilePath + "\\";
			}
			AutoRunFilePath += "autorun.ini";
			// Only the existence of autorun.ini is checked here. Nothing is read from it in this
			// method, and the full path stays in AutoRunFilePath.
			if (!(File.Exists(AutoRunFilePath))) {
				MessageBox.Show("自动修改设置文件读取失败。",
                     "错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				// As with the settings file, a missing file sets errorFlag without ending the
				// load.
				errorFlag = true;
			}
			
			//アバウト表示調整
			AboutPanel.Left = MainTab.DisplayRectangle.Left;
			AboutPanel.Top = MainToolStrip.Height + MainTab.DisplayRectangle.Top;
			// The size is taken from TabPages[0], so the panel covers exactly one page of MainTab.
			AboutPanel.Height = MainTab.TabPages[0].Height;
			AboutPanel.Width = MainTab.TabPages[0].Width;

			// The icon gets a margin of half its own size, so a 32-pixel icon lands at 16, 16.
			AboutIcon.Left = AboutIcon.Width / 2;
			AboutIcon.Top = AboutIcon.Height / 2;
			
			AboutSoftwareName.Text = SaveDataEdit.GetGameTitle() + " \n存档修改器 Ver1.41";
			// The name label starts half an icon width to the right of the icon. With a 32-pixel
			// icon at Left 16, that is 16 + 32 + 16 = 64.
			AboutSoftwareName.Left = AboutIcon.Left + AboutIcon.Width + AboutIcon.Width / 2;
			// This centres the label vertically on the icon: a 32-pixel icon at Top 16 with a
			// 24-pixel label gives 16 + (32 - 24) / 2 = 20. Text is assigned first, so any size
			// change from the new text is in place before Height is read here.
			AboutSoftwareName.Top = AboutIcon.Top + (AboutIcon.Height - AboutSoftwareName.Height) / 2;
			
			AboutLine1_1.Text = "";
			AboutLine1_1.AutoSize = false;
			AboutLine1_1.Left = 0;
			AboutLine1_1.Top = AboutIcon.Top + AboutIcon.Height + (AboutIcon.Height / 2);
			// This forces the upper divider onto an odd row. A Top of 16 + 32 + 16 = 64 becomes
			// 63, and AboutLine1_2 then takes row 64 directly beneath it.
			if (AboutLine1_1.Top % 2 == 0) {
				AboutLine1_1.Top = AboutLine1_1.Top -1;
			}
			// AutoSize is switched off and Text cleared before this, so the label can be held to a
			// single pixel row spanning the panel.
			AboutLine1_1.Height = 1;
			AboutLine1_1.Width = AboutPanel.Width;
			AboutLine1_2.Text = "";
			AboutLine1_2.AutoSize = false;
			AboutLine1_2.Left = AboutLine1_1.Left;
			// The second label sits one row lower with the same size, so the pair draws a
			// two-pixel horizontal rule. The same pair pattern is repeated for every group tab
			// below.
			AboutLine1_2.Top = AboutLine1_1.Top + 1;
			AboutLine1_2.Height = AboutLine1_1.Height;
			AboutLine1_2.Width = AboutLine1_1.Width;
			
			AboutInfoText.Left = AboutIcon.Left;
			// The info text starts two icon heights below the icon's top, which clears the divider
			// placed at about one and a half icon heights.
			AboutInfoText.Top = AboutIcon.Top + (AboutIcon.Height * 2);
			AboutInfoText.Text = "作者:ミナト\n汉化:白鹭\n\n免责声明\n作者对使用此修改器造成的后果不负任何责任。\n请保存好原始存档先。";

			
			// 機体グループタブ設定
			P1_Tab.Height = MainTab.DisplayRectangle.Top + P1_Tab.Padding.Y;
			// The strip height set above is MainTab's header area plus the strip's vertical
			// padding, so only P1_Tab's headers show. Its width starts at the full page width
			// before being narrowed.
			P1_Tab.Width = MainTabPage1.Width;
			P1_Tab.Refresh();
			// The strip is narrowed one pixel at a time until its headers no longer fit in one
			// row. The loop exits at the first width that wraps.
			while (P1_Tab.RowCount == 1) {
				P1_Tab.Width = P1_Tab.Width - 1;
				//● サイズが合わない時は調整する。
			}
			// Adding Padding.X + 1 gives back the wrapping pixel plus the horizontal padding. If
			// the headers wrap at 200 and Padding.X is 6, the width becomes 200 + 7 = 207, which
			// is the narrowest single-row width of 201 plus 6.
			P1_Tab.Width = P1_Tab.Width + (P1_Tab.Padding.X + 1); 
			//● サイズが合わない時は調整する。
			
			P1_Tab.Left = MainTabPage1.Width - P1_Tab.Width;
			// Left above and Top here anchor the strip to the bottom-right corner of the page.
			P1_Tab.Top = MainTabPage1.Height - P1_Tab.Height;

			//線
			P1_Line1_1.Text = "";
			P1_Line1_1.AutoSize = false;
			P1_Line1_1.Left = 0;
			// The divider sits twice the vertical padding above the strip's top, separating the
			// page content from the headers.
			P1_Line1_1.Top = P1_Tab.Top - (P1_Tab.Padding.Y * 2);
			P1_Line1_1.Height = 1;
			P1_Line1_1.Width = MainTabPage1.Width;
			P1_Line1_2.Text = "";
			P1_Line1_2.AutoSize = false;
			P1_Line1_2.Left = P1_Line1_1.Left;
			P1_Line1_2.Top = P1_Line1_1.Top + 1;
			P1_Line1_2.Height = P1_Line1_1.Height;
			P1_Line1_2.Width = P1_Line1_1.Width;
			
			//機体リスト設定
			P1_UnitMstList.Width = (MainTabPage1.Width - 2) / 2 ;
			// The master selector above takes half the page minus a two-pixel gap, for example
			// (350 - 2) / 2 = 174, leaving the right half for the edit fields.
			P1_UnitMstList.Left = 0;
			P1_UnitMstList.Top = 0;
			// The height is GetHeightListBox's border overhead plus twenty times its client
			// height. With a Height of 19 and a ClientSize.Height of 15, the list becomes 19 - 15
			// + 300 = 304 pixels.
			P1_UnitList.Height = GetHeightListBox.Height - GetHeightListBox.ClientSize.Height + (GetHeightListBox.ClientSize.Height * 20);
			P1_UnitList.Width = P1_UnitMstList.Width;
			P1_UnitList.Left = 0;
			// The unit list stacks directly under the master selector and shares its width.
			P1_UnitList.Top = P1_UnitMstList.Top + P1_UnitMstList.Height;
		    
			// UnitPanel fills the page client area. P1_2 below takes the same bounds and starts
			// hidden, so both occupy one spot and UnitPanel shows first.
			UnitPanel.Width = MainTabPage1.ClientSize.Width;
			UnitPanel.Height = MainTabPage1.ClientSize.Height;
			UnitPanel.Left = 0;
			UnitPanel.Top = 0;
			UnitPanel.Visible = true;
			P1_2.Width = UnitPanel.Width;
			P1_2.Height = UnitPanel.Height;
			P1_2.Left = UnitPanel.Left;
			P1_2.Top = UnitPanel.Top;
			P1_2.Visible = false;
			
			// 1ページ目の設定
			P1_1_HPLabel.Left = UnitPanel.ClientSize.Width - P1_UnitMstList.Width + 2;
			// The right-hand labels start at the client width minus the list width plus 2. With
			// 350 and 174 that is 178, four pixels right of the list's right edge at 174.
			P1_1_HPLabel.Top = 0;
			
			// Division runs before multiplication, so a 174-pixel list gives (174 / 5) * 2 = 34 *
			// 2 = 68, not 69. This width is reused as the field width on later group pages, and
			// P1_1_HP.Height is the row step on the system page, so changing either moves those
			// controls too.
			P1_1_HP.Width = (P1_UnitMstList.Width / 5) * 2;
			// Fields are right-aligned to the panel's client edge, in the same column as the
			// labels.
			P1_1_HP.Left = UnitPanel.ClientSize.Width - P1_1_HP.Width;
			P1_1_HP.Top = P1_1_HPLabel.Top;
			
			P1_1_ENLabel.Left = P1_1_HPLabel.Left;
			// Each label row starts where the field above it ends, so every row's Top depends on
			// the previous row. Inserting or reordering rows means rewiring these chains.
			P1_1_ENLabel.Top = P1_1_HP.Top + P1_1_HP.Height;
			
			P1_1_EN.Width = P1_1_HP.Width;
			P1_1_EN.Left = P1_1_HP.Left;
			P1_1_EN.Top = P1_1_ENLabel.Top;
			
			P1_1_SoukouLabel.Left = P1_1_HPLabel.Left;
			P1_1_SoukouLabel.Top = P1_1_EN.Top + P1_1_EN.Height;
			
			P1_1_Soukou.Width = P1_1_HP.Width;
			P1_1_Soukou.Left = P1_1_HP.Left;
			P1_1_Soukou.Top = P1_1_SoukouLabel.Top;
			
			P1_1_UndouLabel.Left = P1_1_HPLabel.Left;
			P1_1_UndouLabel.Top = P1_1_Soukou.Top + P1_1_Soukou.Height;
			
			P1_1_Undou.Width = P1_1_HP.Width;
			P1_1_Undou.Left = P1_1_HP.Left;
			P1_1_Undou.Top = P1_1_UndouLabel.Top;
			
			P1_1_SyoujyunLabel.Left = P1_1_HPLabel.Left;
			P1_1_SyoujyunLabel.Top = P1_1_Undou.Top + P1_1_Undou.Height;
			
			P1_1_Syoujyun.Width = P1_1_HP.Width;
			P1_1_Syoujyun.Left = P1_1_HP.Left;
			P1_1_Syoujyun.Top = P1_1_SyoujyunLabel.Top;
			
			P1_1_Bonus.Left = P1_1_HPLabel.Left;
			// The bonus control spans from the label column to the right edge instead of using the
			// standard field width.
			P1_1_Bonus.Width = UnitPanel.ClientSize.Width - P1_1_Bonus.Left;
			P1_1_Bonus.Top = P1_1_Syoujyun.Top + P1_1_Syoujyun.Height;
			
			P1_1_BukiLabel.Left = P1_1_HPLabel.Left;
			P1_1_BukiLabel.Top = P1_1_Bonus.Top + P1_1_Bonus.Height;
			
			P1_1_Buki.Width = P1_1_HP.Width;
			P1_1_Buki.Left = P1_1_HP.Left;
			P1_1_Buki.Top = P1_1_BukiLabel.Top;
			
			// BGM also spans the whole right column and follows the weapon row.
			P1_1_BGM.Width = UnitPanel.ClientSize.Width - P1_1_HPLabel.Left;
			P1_1_BGM.Left = P1_1_HPLabel.Left;
			P1_1_BGM.Top = P1_1_Buki.Top + P1_1_Buki.Height;
			
			// 2ページ目の設定
			P1_2_Parts1.Width = P1_2.ClientSize.Width - P1_1_HPLabel.Left;
			P1_2_Parts1.Left = P1_2.ClientSize.Width - P1_2_Parts1.Width;
			P1_2_Parts1.Top = 0;
			
			P1_2_Parts2.Width = P1_2_Parts1.Width;
			P1_2_Parts2.Left = P1_2_Parts1.Left;
			// The four parts controls stack directly, each starting at the bottom of the one
			// above.
			P1_2_Parts2.Top = P1_2_Parts1.Top + P1_2_Parts1.Height;
			
			P1_2_Parts3.Width = P1_2_Parts1.Width;
			P1_2_Parts3.Left = P1_2_Parts1.Left;
			P1_2_Parts3.Top = P1_2_Parts2.Top + P1_2_Parts2.Height;
			
			P1_2_Parts4.Width = P1_2_Parts1.Width;
			P1_2_Parts4.Left = P1_2_Parts1.Left;
			P1_2_Parts4.Top = P1_2_Parts3.Top + P1_2_Parts3.Height;
			
			// パイロットグループタブ設定
			P2_Tab.Height = MainTab.DisplayRectangle.Top + P2_Tab.Padding.Y;
			// P2_Tab is measured the same way as P1_Tab: header-area height and full page width,
			// then narrowed until the headers wrap.
			P2_Tab.Width = MainTabPage1.Width;
			P2_Tab.Refresh();
			// Under Mono RowCount creates no handle for a strip on a page not yet shown, so the
			// handle is created here, or the loop below never ends.
			IntPtr TabHandle = P2_Tab.Handle;
			while (P2_Tab.RowCount == 1) {
				P2_Tab.Width = P2_Tab.Width - 1;
				//● サイズが合わない時は調整する。
			}
			// This gives back the wrapping pixel plus the horizontal padding, as for P1_Tab.
			P2_Tab.Width = P2_Tab.Width + (P2_Tab.Padding.X + 1); 
			//● サイズが合わない時は調整する。
			
			P2_Tab.Left = MainTabPage1.Width - P2_Tab.Width;
			P2_Tab.Top = MainTabPage1.Height - P2_Tab.Height;

			//線
			P2_Line1_1.Text = "";
			P2_Line1_1.AutoSize = false;
			P2_Line1_1.Left = 0;
			P2_Line1_1.Top = P2_Tab.Top - (P2_Tab.Padding.Y * 2);
			P2_Line1_1.Height = 1;
			P2_Line1_1.Width = MainTabPage1.Width;
			P2_Line1_2.Text = "";
			P2_Line1_2.AutoSize = false;
			P2_Line1_2.Left = P2_Line1_1.Left;
			P2_Line1_2.Top = P2_Line1_1.Top + 1;
			P2_Line1_2.Height = P2_Line1_1.Height;
			P2_Line1_2.Width = P2_Line1_1.Width;
			
			//パイロットリスト設定
			P2_PilotMstList.Width = (MainTabPage1.Width - 2) / 2 ;
			P2_PilotMstList.Left = 0;
			P2_PilotMstList.Top = 0;
			// Unlike the unit list, this height is built from P2_PilotList's own current size
			// rather than from GetHeightListBox. The result follows whatever client height the
			// list had before this line.
			P2_PilotList.Height = P2_PilotList.Height - P2_PilotList.ClientSize.Height + (P2_PilotList.ClientSize.Height * 20);
			P2_PilotList.Width = P2_PilotMstList.Width;
			P2_PilotList.Left = 0;
			P2_PilotList.Top = P2_PilotMstList.Top + P2_PilotMstList.Height;
		    
			PilotPanel.Width = MainTabPage1.ClientSize.Width;
			PilotPanel.Height = MainTabPage1.ClientSize.Height;
			PilotPanel.Left = 0;
			PilotPanel.Top = 0;
			PilotPanel.Visible = true;
			// P2_2 through P2_5 each copy PilotPanel's bounds and start hidden, giving five
			// stacked pages with PilotPanel shown first.
			P2_2.Width = PilotPanel.Width;
			P2_2.Height = PilotPanel.Height;
			P2_2.Left = PilotPanel.Left;
			P2_2.Top = PilotPanel.Top;
			P2_2.Visible = false;
			P2_3.Width = PilotPanel.Width;
			P2_3.Height = PilotPanel.Height;
			P2_3.Left = PilotPanel.Left;
			P2_3.Top = PilotPanel.Top;
			P2_3.Visible = false;
			P2_4.Width = PilotPanel.Width;
			P2_4.Height = PilotPanel.Height;
			P2_4.Left = PilotPanel.Left;
			P2_4.Top = PilotPanel.Top;
			P2_4.Visible = false;
			P2_5.Width = PilotPanel.Width;
			P2_5.Height = PilotPanel.Height;
			P2_5.Left = PilotPanel.Left;
			P2_5.Top = PilotPanel.Top;
			P2_5.Visible = false;
			
			// 1ページ目の設定
			P2_1_EXPLabel.Left = PilotPanel.ClientSize.Width - P2_PilotMstList.Width + 2;
			P2_1_EXPLabel.Top = 0;
			
			// P1_1_HP.Width is reused, so the pilot fields match the unit page's field width.
			P2_1_EXP.Width = P1_1_HP.Width;
			P2_1_EXP.Left = PilotPanel.ClientSize.Width - P2_1_EXP.Width;
			P2_1_EXP.Top = P2_1_EXPLabel.Top;
			
			P2_1_PPLabel.Left = P2_1_EXPLabel.Left;
			P2_1_PPLabel.Top = P2_1_EXP.Top + P2_1_EXP.Height;
			
			P2_1_PP.Width = P2_1_EXP.Width;
			P2_1_PP.Left = P2_1_EXP.Left;
			P2_1_PP.Top = P2_1_PPLabel.Top;
			
			P2_1_KillLabel.Left = P2_1_EXPLabel.Left;
			P2_1_KillLabel.Top = P2_1_PP.Top + P2_1_PP.Height;
			
			P2_1_Kill.Width = P2_1_EXP.Width;
			P2_1_Kill.Left = P2_1_EXP.Left;
			P2_1_Kill.Top = P2_1_KillLabel.Top;
			
			// The BGM width is measured from UnitPanel's client width. UnitPanel and PilotPanel
			// were both given MainTabPage1's client size.
			P2_1_BGM.Width = UnitPanel.ClientSize.Width - P2_1_EXPLabel.Left;
			P2_1_BGM.Left = P2_1_EXPLabel.Left;
			P2_1_BGM.Top = P2_1_Kill.Top + P2_1_Kill.Height;
			
			// 2ページ目の設定
			P2_2_KakutouLabel.Left = P2_2.ClientSize.Width - P2_PilotMstList.Width + 2;
			P2_2_KakutouLabel.Top = 0;
			
			// Page 2 recomputes its label column from P2_2's own client width and the pilot list
			// width, with the same +2 offset as page 1.
			P2_2_Kakutou.Width = P1_1_HP.Width;
			P2_2_Kakutou.Left = P2_2.ClientSize.Width - P2_2_Kakutou.Width;
			P2_2_Kakutou.Top = P2_2_KakutouLabel.Top;
			
			P2_2_SyagekiLabel.Left = P2_2_KakutouLabel.Left;
			P2_2_SyagekiLabel.Top = P2_2_Kakutou.Top + P2_2_Kakutou.Height;
			
			P2_2_Syageki.Width = P2_2_Kakutou.Width;
			P2_2_Syageki.Left = P2_2_Kakutou.Left;
			P2_2_Syageki.Top = P2_2_SyagekiLabel.Top;
			
			P2_2_GiryoLabel.Left = P2_2_KakutouLabel.Left;
			P2_2_GiryoLabel.Top = P2_2_Syageki.Top + P2_2_Syageki.Height;
			
			P2_2_Giryo.Width = P2_2_Kakutou.Width;
			P2_2_Giryo.Left = P2_2_Kakutou.Left;
			P2_2_Giryo.Top = P2_2_GiryoLabel.Top;
			
			P2_2_BougyoLabel.Left = P2_2_KakutouLabel.Left;
			P2_2_BougyoLabel.Top = P2_2_Giryo.Top + P2_2_Giryo.Height;
			
			P2_2_Bougyo.Width = P2_2_Kakutou.Width;
			P2_2_Bougyo.Left = P2_2_Kakutou.Left;
			P2_2_Bougyo.Top = P2_2_BougyoLabel.Top;
			
			P2_2_KaihiLabel.Left = P2_2_KakutouLabel.Left;
			P2_2_KaihiLabel.Top = P2_2_Bougyo.Top + P2_2_Bougyo.Height;
			
			P2_2_Kaihi.Width = P2_2_Kakutou.Width;
			P2_2_Kaihi.Left = P2_2_Kakutou.Left;
			P2_2_Kaihi.Top = P2_2_KaihiLabel.Top;
			
			P2_2_MeicyuLabel.Left = P2_2_KakutouLabel.Left;
			P2_2_MeicyuLabel.Top = P2_2_Kaihi.Top + P2_2_Kaihi.Height;
			
			P2_2_Meicyu.Width = P2_2_Kakutou.Width;
			P2_2_Meicyu.Left = P2_2_Kakutou.Left;
			P2_2_Meicyu.Top = P2_2_MeicyuLabel.Top;
			
			// 3ページ目の設定
			P2_3_Ginou1.Width = P2_PilotMstList.Width - 2;
			// Skill selectors are two pixels narrower than the pilot list and right-aligned. With
			// 350 and 174, the width is 172 and Left is 350 - 172 = 178, matching the label column
			// of the other pages.
			P2_3_Ginou1.Left = P2_3.ClientSize.Width - P2_3_Ginou1.Width;
			P2_3_Ginou1.Top = 0;
			
			P2_3_Ginou1LvLabel.Left = P2_3_Ginou1.Left;
			// Each level label sits under its skill selector at the same Left, with a
			// standard-width level field beside it. All six skill blocks chain downward this way.
			P2_3_Ginou1LvLabel.Top = P2_3_Ginou1.Top + P2_3_Ginou1.Height;
			
			P2_3_Ginou1Lv.Width = P1_1_HP.Width;
			P2_3_Ginou1Lv.Left = P2_3.ClientSize.Width - P2_3_Ginou1Lv.Width;
			P2_3_Ginou1Lv.Top = P2_3_Ginou1LvLabel.Top;
			
			P2_3_Ginou2.Width = P2_3_Ginou1.Width;
			P2_3_Ginou2.Left = P2_3_Ginou1.Left;
			P2_3_Ginou2.Top = P2_3_Ginou1Lv.Top + P2_3_Ginou1Lv.Height;
			
			P2_3_Ginou2LvLabel.Left = P2_3_Ginou1.Left;
			P2_3_Ginou2LvLabel.Top = P2_3_Ginou2.Top + P2_3_Ginou2.Height;
			
			P2_3_Ginou2Lv.Width = P2_3_Ginou1Lv.Width;
			P2_3_Ginou2Lv.Left = P2_3_Ginou1Lv.Left;
			P2_3_Ginou2Lv.Top = P2_3_Ginou2LvLabel.Top;
			
			P2_3_Ginou3.Width = P2_3_Ginou1.Width;
			P2_3_Ginou3.Left = P2_3_Ginou1.Left;
			P2_3_Ginou3.Top = P2_3_Ginou2Lv.Top + P2_3_Ginou2Lv.Height;
			
			P2_3_Ginou3LvLabel.Left = P2_3_Ginou1.Left;
			P2_3_Ginou3LvLabel.Top = P2_3_Ginou3.Top + P2_3_Ginou3.Height;
			
			P2_3_Ginou3Lv.Width = P2_3_Ginou1Lv.Width;
			P2_3_Ginou3Lv.Left = P2_3_Ginou1Lv.Left;
			P2_3_Ginou3Lv.Top = P2_3_Ginou3LvLabel.Top;
			
			P2_3_Ginou4.Width = P2_3_Ginou1.Width;
			P2_3_Ginou4.Left = P2_3_Ginou1.Left;
			P2_3_Ginou4.Top = P2_3_Ginou3Lv.Top + P2_3_Ginou3Lv.Height;
			
			P2_3_Ginou4LvLabel.Left = P2_3_Ginou1.Left;
			P2_3_Ginou4LvLabel.Top = P2_3_Ginou4.Top + P2_3_Ginou4.Height;
			
			P2_3_Ginou4Lv.Width = P2_3_Ginou1Lv.Width;
			P2_3_Ginou4Lv.Left = P2_3_Ginou1Lv.Left;
			P2_3_Ginou4Lv.Top = P2_3_Ginou4LvLabel.Top;
			
			P2_3_Ginou5.Width = P2_3_Ginou1.Width;
			P2_3_Ginou5.Left = P2_3_Ginou1.Left;
			P2_3_Ginou5.Top = P2_3_Ginou4Lv.Top + P2_3_Ginou4Lv.Height;
			
			P2_3_Ginou5LvLabel.Left = P2_3_Ginou1.Left;
			P2_3_Ginou5LvLabel.Top = P2_3_Ginou5.Top + P2_3_Ginou5.Height;
			
			P2_3_Ginou5Lv.Width = P2_3_Ginou1Lv.Width;
			P2_3_Ginou5Lv.Left = P2_3_Ginou1Lv.Left;
			P2_3_Ginou5Lv.Top = P2_3_Ginou5LvLabel.Top;
			
			P2_3_Ginou6.Width = P2_3_Ginou1.Width;
			P2_3_Ginou6.Left = P2_3_Ginou1.Left;
			P2_3_Ginou6.Top = P2_3_Ginou5Lv.Top + P2_3_Ginou5Lv.Height;
			
			P2_3_Ginou6LvLabel.Left = P2_3_Ginou1.Left;
			P2_3_Ginou6LvLabel.Top = P2_3_Ginou6.Top + P2_3_Ginou6.Height;
			
			P2_3_Ginou6Lv.Width = P2_3_Ginou1Lv.Width;
			P2_3_Ginou6Lv.Left = P2_3_Ginou1Lv.Left;
			P2_3_Ginou6Lv.Top = P2_3_Ginou6LvLabel.Top;
			
			// 4ページ目の設定
			P2_4_Tekioh1Label.Left = P2_2.ClientSize.Width - P2_PilotMstList.Width + 2;
			// Page 4's label column is computed from P2_2's client width, while its fields use
			// P2_4's. Both pages were given PilotPanel's outer size above.
			P2_4_Tekioh1Label.Top = 0;
			
			P2_4_Tekioh1.Width = P1_1_HP.Width;
			P2_4_Tekioh1.Left = P2_4.ClientSize.Width - P2_4_Tekioh1.Width;
			P2_4_Tekioh1.Top = P2_4_Tekioh1Label.Top;
			
			P2_4_Tekioh2Label.Left = P2_4_Tekioh1Label.Left;
			P2_4_Tekioh2Label.Top = P2_4_Tekioh1.Top + P2_4_Tekioh1.Height;
			
			P2_4_Tekioh2.Width = P2_4_Tekioh1.Width;
			P2_4_Tekioh2.Left = P2_4_Tekioh1.Left;
			P2_4_Tekioh2.Top = P2_4_Tekioh2Label.Top;
			
			P2_4_Tekioh3Label.Left = P2_4_Tekioh1Label.Left;
			P2_4_Tekioh3Label.Top = P2_4_Tekioh2.Top + P2_4_Tekioh2.Height;
			
			P2_4_Tekioh3.Width = P2_4_Tekioh1.Width;
			P2_4_Tekioh3.Left = P2_4_Tekioh1.Left;
			P2_4_Tekioh3.Top = P2_4_Tekioh3Label.Top;
			
			P2_4_Tekioh4Label.Left = P2_4_Tekioh1Label.Left;
			P2_4_Tekioh4Label.Top = P2_4_Tekioh3.Top + P2_4_Tekioh3.Height;
			
			P2_4_Tekioh4.Width = P2_4_Tekioh1.Width;
			P2_4_Tekioh4.Left = P2_4_Tekioh1.Left;
			P2_4_Tekioh4.Top = P2_4_Tekioh4Label.Top;
			
			// 5ページ目の設定
			P2_5_SCommandLabel.Left = P2_5.ClientSize.Width - P2_PilotMstList.Width + 2;
			P2_5_SCommandLabel.Top = 0;
			
			P2_5_SCommand.Width = P1_1_HP.Width;
			P2_5_SCommand.Left = P2_5.ClientSize.Width - P2_5_SCommand.Width;
			P2_5_SCommand.Top = P2_5_SCommandLabel.Top;
			
			P2_5_SCommandSPLabel.Left = P2_5_SCommandLabel.Left;
			P2_5_SCommandSPLabel.Top = P2_5_SCommand.Top + P2_5_SCommand.Height;
			
			P2_5_SCommandSP.Width = P2_5_SCommand.Width;
			P2_5_SCommandSP.Left = P2_5_SCommand.Left;
			P2_5_SCommandSP.Top = P2_5_SCommandSPLabel.Top;
			
			P2_5_SCommandLvLabel.Left = P2_5_SCommandLabel.Left;
			P2_5_SCommandLvLabel.Top = P2_5_SCommandSP.Top + P2_5_SCommandSP.Height;
			
			P2_5_SCommandLv.Width = P2_5_SCommand.Width;
			P2_5_SCommandLv.Left = P2_5_SCommand.Left;
			P2_5_SCommandLv.Top = P2_5_SCommandLvLabel.Top;

			P2_5_SCommandList.Width = P2_5.ClientSize.Width - P2_5_SCommandLabel.Left;
			// The command list is six reference rows tall: overhead plus six client heights. With
			// the figures used for the unit list, that is 19 - 15 + 90 = 94 pixels.
			P2_5_SCommandList.Height = GetHeightListBox.Height - GetHeightListBox.ClientSize.Height + (GetHeightListBox.ClientSize.Height * 6);
			P2_5_SCommandList.Left = P2_5_SCommandLabel.Left;
			P2_5_SCommandList.Top = P2_5_SCommandLv.Top + P2_5_SCommandLv.Height;

			
			// パーツグループタブ設定
			P3_Tab.Height = MainTab.DisplayRectangle.Top + P3_Tab.Padding.Y;
			P3_Tab.Width = MainTabPage1.Width;
			P3_Tab.Refresh();
			// P3_Tab.Handle is read before its narrowing loop, for the same reason as P2_Tab's.
			// TabHandle just holds the value.
			TabHandle = P3_Tab.Handle;
			while (P3_Tab.RowCount == 1) {
				P3_Tab.Width = P3_Tab.Width - 1;
				//● サイズが合わない時は調整する。
			}
			P3_Tab.Width = P3_Tab.Width + (P3_Tab.Padding.X + 1); 
			//● サイズが合わない時は調整する。
			P3_Tab.TabPages.RemoveAt(1);
			// The width was measured with all pages present; page 1 is then removed just above and
			// the measured width halved, so a measured 207 gives 103. Removing the page before the
			// loop would change what the loop measures.
			P3_Tab.Width = P3_Tab.Width / 2;
			// As on the other pages, the strip is anchored to the bottom-right corner.
			P3_Tab.Left = MainTabPage1.Width - P3_Tab.Width;
			P3_Tab.Top = MainTabPage1.Height - P3_Tab.Height;

			//線
			P3_Line1_1.Text = "";
			P3_Line1_1.AutoSize = false;
			P3_Line1_1.Left = 0;
			P3_Line1_1.Top = P3_Tab.Top - (P3_Tab.Padding.Y * 2);
			P3_Line1_1.Height = 1;
			P3_Line1_1.Width = MainTabPage1.Width;
			P3_Line1_2.Text = "";
			P3_Line1_2.AutoSize = false;
			P3_Line1_2.Left = P3_Line1_1.Left;
			P3_Line1_2.Top = P3_Line1_1.Top + 1;
			P3_Line1_2.Height = P3_Line1_1.Height;
			P3_Line1_2.Width = P3_Line1_1.Width;
			
			// FundsPanel fills the page. The funds row sits at its top, and P3_2 and P3_3 fill the
			// space below it.
			FundsPanel.Width = MainTabPage1.ClientSize.Width;
			FundsPanel.Height = MainTabPage1.ClientSize.Height;
			FundsPanel.Left = 0;
			FundsPanel.Top = 0;
			FundsPanel.Visible = true;
			
			// 1ページ目の設定
			P3_1_ShikinLabel.Left = 0;
			P3_1_ShikinLabel.Top = 0;
			
			P3_1_Shikin.Width = P1_1_HP.Width;
			// The funds label sits at the left edge, and its field is right-aligned at the
			// standard width.
			P3_1_Shikin.Left = FundsPanel.ClientSize.Width - P3_1_Shikin.Width;
			P3_1_Shikin.Top = P3_1_ShikinLabel.Top;
			
			//線
			P3_1_Line1_1.Text = "";
			P3_1_Line1_1.AutoSize = false;
			P3_1_Line1_1.Left = 0;
			// The divider falls half a field height below the funds row. With a 20-pixel field at
			// Top 0, it sits at 0 + 20 + 10 = 30.
			P3_1_Line1_1.Top = P3_1_Shikin.Top + P3_1_Shikin.Height + (P3_1_Shikin.Height / 2);		
			P3_1_Line1_1.Height = 1;
			P3_1_Line1_1.Width = MainTabPage1.Width;
			P3_1_Line1_2.Text = "";
			P3_1_Line1_2.AutoSize = false;
			P3_1_Line1_2.Left = P3_1_Line1_1.Left;
			P3_1_Line1_2.Top = P3_1_Line1_1.Top + 1;
			P3_1_Line1_2.Height = P3_1_Line1_1.Height;
			P3_1_Line1_2.Width = P3_1_Line1_1.Width;
			
			P3_2.Width = MainTabPage1.ClientSize.Width;
			// P3_2 takes the page height minus the funds field's Top plus two of its heights. A
			// 300-pixel client with a 20-pixel field at Top 0 gives 260, and Top 300 - 260 = 40
			// puts it flush with the bottom, below the divider at 30.
			P3_2.Height = MainTabPage1.ClientSize.Height - (P3_1_Shikin.Top + (P3_1_Shikin.Height * 2));		
			P3_2.Left = 0;
			P3_2.Top = MainTabPage1.ClientSize.Height - P3_2.Height;
			P3_2.Visible = true;
			// P3_3 shares P3_2's bounds and starts hidden, so only P3_2 shows at first.
			P3_3.Width = P3_2.Width;
			P3_3.Height = P3_2.Height;
			P3_3.Left = P3_2.Left;
			P3_3.Top = P3_2.Top;
			P3_3.Visible = false;
			
			// 通常パーツリスト設定
			P3_2_PartsList.Height = P3_2_PartsList.Height - P3_2_PartsList.ClientSize.Height + (P3_2_PartsList.ClientSize.Height * 18);
			P3_2_PartsList.Width = (MainTabPage1.Width - 2) / 2;		
			P3_2_PartsList.Left = 0;
			P3_2_PartsList.Top = 0;
			
			// The count label uses the same client width minus list width plus 2 column offset as
			// the other pages.
			P3_2_PartsCountLabel.Left = P3_2.ClientSize.Width - P3_2_PartsList.Width + 2;
			P3_2_PartsCountLabel.Top = P3_2_PartsList.Top;
			
			P3_2_PartsCount.Width = P1_1_HP.Width;
			P3_2_PartsCount.Left = P3_2.ClientSize.Width - P3_2_PartsCount.Width;
			P3_2_PartsCount.Top = P3_2_PartsCountLabel.Top;
			
			// 研究パーツリスト設定
			P3_3_SPartsList.Height = P3_2_PartsList.Height;
			// The research parts list, label and count copy the normal parts list's geometry
			// exactly, so P3_2 and P3_3 show their controls in the same places.
			P3_3_SPartsList.Width = P3_2_PartsList.Width;		
			P3_3_SPartsList.Left = P3_2_PartsList.Left;
			P3_3_SPartsList.Top = P3_2_PartsList.Top;
			
			P3_3_SPartsCountLabel.Left = P3_2_PartsCountLabel.Left;
			P3_3_SPartsCountLabel.Top = P3_2_PartsCountLabel.Top;
			
			P3_3_SPartsCount.Width = P3_2_PartsCount.Width;
			P3_3_SPartsCount.Left = P3_2_PartsCount.Left;
			P3_3_SPartsCount.Top = P3_2_PartsCount.Top;

			// シナリオグループタブ設定
			P4_Tab.Height = MainTab.DisplayRectangle.Top + P4_Tab.Padding.Y;
			P4_Tab.Width = MainTabPage1.Width;
			P4_Tab.Refresh();
			TabHandle = P4_Tab.Handle;
			while (P4_Tab.RowCount == 1) {
				P4_Tab.Width = P4_Tab.Width - 1;
				//● サイズが合わない時は調整する。
			}
			P4_Tab.Width = P4_Tab.Width + (P4_Tab.Padding.X + 1); 
			//● サイズが合わない時は調整する。
			P4_Tab.TabPages.RemoveAt(1);
			// This is the same measure, remove page 1 and halve sequence as for P3_Tab.
			P4_Tab.Width = P4_Tab.Width / 2;
			P4_Tab.Left = MainTabPage1.Width - P4_Tab.Width;
			P4_Tab.Top = MainTabPage1.Height - P4_Tab.Height;

			//線
			P4_Line1_1.Text = "";
			P4_Line1_1.AutoSize = false;
			P4_Line1_1.Left = 0;
			P4_Line1_1.Top = P4_Tab.Top - (P4_Tab.Padding.Y * 2);
			P4_Line1_1.Height = 1;
			P4_Line1_1.Width = MainTabPage1.Width;
			P4_Line1_2.Text = "";
			P4_Line1_2.AutoSize = false;
			P4_Line1_2.Left = P4_Line1_1.Left;
			P4_Line1_2.Top = P4_Line1_1.Top + 1;
			P4_Line1_2.Height = P4_Line1_1.Height;
			P4_Line1_2.Width = P4_Line1_1.Width;
			
			// ExtraPanel fills the page client area and starts visible.
			ExtraPanel.Width = MainTabPage1.ClientSize.Width;
			ExtraPanel.Height = MainTabPage1.ClientSize.Height;
			ExtraPanel.Left = 0;
			ExtraPanel.Top = 0;
			ExtraPanel.Visible = true;
			
			// 1ページ目の設定
			P4_1_SRPointLabel.Left = 0;
			P4_1_SRPointLabel.Top = 0;
			
			P4_1_SRPoint.Width = P1_1_HP.Width;
			P4_1_SRPoint.Left = ExtraPanel.ClientSize.Width - P4_1_SRPoint.Width;
			P4_1_SRPoint.Top = P4_1_SRPointLabel.Top;
			
			P4_1_TurnLabel.Left = P4_1_SRPointLabel.Left;
			P4_1_TurnLabel.Top = P4_1_SRPoint.Top + P4_1_SRPoint.Height;
			
			P4_1_Turn.Width = P4_1_SRPoint.Width;
			P4_1_Turn.Left = P4_1_SRPoint.Left;
			P4_1_Turn.Top = P4_1_TurnLabel.Top;
			
			P4_1_AllBGMLabel.Left = P4_1_SRPointLabel.Left;
			P4_1_AllBGMLabel.Top = P4_1_Turn.Top + P4_1_Turn.Height;
			
			// The BGM selector is three standard widths, right-aligned: 68 * 3 = 204 with the
			// earlier example.
			P4_1_AllBGM.Width = P4_1_SRPoint.Width * 3;
			P4_1_AllBGM.Left = ExtraPanel.ClientSize.Width - P4_1_AllBGM.Width;
			P4_1_AllBGM.Top = P4_1_AllBGMLabel.Top;
			
			//線
			P4_1_Line1_1.Text = "";
			P4_1_Line1_1.AutoSize = false;
			P4_1_Line1_1.Left = 0;
			// The divider sits one and a half SRPoint heights below the BGM row's Top. This puts
			// it in the gap before the lap row, which starts two SRPoint heights below that row.
			P4_1_Line1_1.Top = P4_1_AllBGM.Top + P4_1_SRPoint.Height + (P4_1_SRPoint.Height / 2);		
			P4_1_Line1_1.Height = 1;
			P4_1_Line1_1.Width = MainTabPage1.Width;
			P4_1_Line1_2.Text = "";
			P4_1_Line1_2.AutoSize = false;
			P4_1_Line1_2.Left = P4_1_Line1_1.Left;
			P4_1_Line1_2.Top = P4_1_Line1_1.Top + 1;
			P4_1_Line1_2.Height = P4_1_Line1_1.Height;
			P4_1_Line1_2.Width = P4_1_Line1_1.Width;
			
			P4_1_LapLabel.Left = P4_1_SRPointLabel.Left;
			// The lap row skips a full SRPoint height past the BGM row, leaving space for the
			// divider.
			P4_1_LapLabel.Top = P4_1_AllBGM.Top + (P4_1_SRPoint.Height * 2);
			
			P4_1_Lap.Width = P4_1_SRPoint.Width;
			P4_1_Lap.Left = P4_1_SRPoint.Left;
			P4_1_Lap.Top = P4_1_LapLabel.Top;
			
			P4_1_OK15Label.Left = P4_1_SRPointLabel.Left;
			P4_1_OK15Label.Top = P4_1_Lap.Top + P4_1_Lap.Height;
			
			// Subtracting Width - 2 leaves the control's right edge two pixels beyond the panel's
			// client edge. A 15-pixel control in a 350-pixel panel gets Left 350 - 13 = 337.
			P4_1_OK15.Left = ExtraPanel.ClientSize.Width - (P4_1_OK15.Width - 2);
			P4_1_OK15.Top = P4_1_OK15Label.Top;
			
			P4_1_ClearScenarioLabel.Left = P4_1_SRPointLabel.Left;
			// The next row is stepped by SRPoint.Height rather than OK15's own height, keeping the
			// row pitch uniform.
			P4_1_ClearScenarioLabel.Top = P4_1_OK15.Top + P4_1_SRPoint.Height;
			
			P4_1_ClearScenario.Width = P4_1_AllBGM.Width;
			// The scenario selectors share AllBGM's triple width and right alignment.
			P4_1_ClearScenario.Left = ExtraPanel.ClientSize.Width - P4_1_ClearScenario.Width;
			P4_1_ClearScenario.Top = P4_1_ClearScenarioLabel.Top;
			
			P4_1_NextScenarioLabel.Left = P4_1_SRPointLabel.Left;
			P4_1_NextScenarioLabel.Top = P4_1_ClearScenario.Top + P4_1_ClearScenario.Height;
			
			P4_1_NextScenario.Width = P4_1_AllBGM.Width;
			P4_1_NextScenario.Left = P4_1_ClearScenario.Left;
			P4_1_NextScenario.Top = P4_1_NextScenarioLabel.Top;
			
			P4_1_ScenarioNoLabel.Left = P4_1_SRPointLabel.Left;
			P4_1_ScenarioNoLabel.Top = P4_1_NextScenario.Top + P4_1_NextScenario.Height;
			
			P4_1_ScenarioNo.Width = P4_1_SRPoint.Width;
			P4_1_ScenarioNo.Left = P4_1_SRPoint.Left;
			P4_1_ScenarioNo.Top = P4_1_ScenarioNoLabel.Top;

			// スペシャルパワーグループタブ設定
			P5_Tab.Height = MainTab.DisplayRectangle.Top + P5_Tab.Padding.Y;
			P5_Tab.Width = MainTabPage1.Width;
			P5_Tab.Refresh();
			TabHandle = P5_Tab.Handle;
			while (P5_Tab.RowCount == 1) {
				P5_Tab.Width = P5_Tab.Width - 1;
				//● サイズが合わない時は調整する。
			}
			P5_Tab.Width = P5_Tab.Width + (P5_Tab.Padding.X + 1); 
			//● サイズが合わない時は調整する。
			P5_Tab.Left = MainTabPage1.Width - P5_Tab.Width;
			P5_Tab.Top = MainTabPage1.Height - P5_Tab.Height;

			//線
			P5_Line1_1.Text = "";
			P5_Line1_1.AutoSize = false;
			P5_Line1_1.Left = 0;
			P5_Line1_1.Top = P5_Tab.Top - (P5_Tab.Padding.Y * 2);
			P5_Line1_1.Height = 1;
			P5_Line1_1.Width = MainTabPage1.Width;
			P5_Line1_2.Text = "";
			P5_Line1_2.AutoSize = false;
			P5_Line1_2.Left = P5_Line1_1.Left;
			P5_Line1_2.Top = P5_Line1_1.Top + 1;
			P5_Line1_2.Height = P5_Line1_1.Height;
			P5_Line1_2.Width = P5_Line1_1.Width;
			
			P5_1.Width = MainTabPage1.ClientSize.Width;
			P5_1.Height = MainTabPage1.ClientSize.Height;
			P5_1.Left = 0;
			P5_1.Top = 0;
			P5_1.Visible = true;
			P5_2.Width = P5_1.Width;
			P5_2.Height = P5_1.Height;
			P5_2.Left = P5_1.Left;
			P5_2.Top = P5_1.Top;
			P5_2.Visible = false;
			P5_3.Width = P5_1.Width;
			P5_3.Height = P5_1.Height;
			P5_3.Left = P5_1.Left;
			P5_3.Top = P5_1.Top;
			P5_3.Visible = false;
			P5_4.Width = P5_1.Width;
			P5_4.Height = P5_1.Height;
			P5_4.Left = P5_1.Left;
			P5_4.Top = P5_1.Top;
			P5_4.Visible = false;
			
			// 1ページ目の設定
			P5_1_Sonzai1Unit.Width = (P5_1.ClientSize.Width -2) / 2;
			P5_1_Sonzai1Unit.Left = 0;
			P5_1_Sonzai1Unit.Top = 0;
			
			// Page 1 splits the width into two halves with a two-pixel gap: the unit selector on
			// the left and the pilot selector right-aligned. For example, (350 - 2) / 2 = 174
			// each, with the pilot selector at 350 - 174 = 176.
			P5_1_Sonzai1Pilot.Width = P5_1_Sonzai1Unit.Width;
			P5_1_Sonzai1Pilot.Left = P5_1.ClientSize.Width - P5_1_Sonzai1Pilot.Width;
			P5_1_Sonzai1Pilot.Top = P5_1_Sonzai1Unit.Top;
			
			P5_1_Sonzai1List.Height = GetHeightListBox.Height - GetHeightListBox.ClientSize.Height + (GetHeightListBox.ClientSize.Height * 20);
			// The list below spans the full width and is twenty reference rows tall, as for the
			// unit list.
			P5_1_Sonzai1List.Width = P5_1.ClientSize.Width;
			P5_1_Sonzai1List.Left = P5_1_Sonzai1Unit.Left;
			P5_1_Sonzai1List.Top = P5_1_Sonzai1Unit.Top + P5_1_Sonzai1Unit.Height;
			
			// 2ページ目の設定
			P5_2_Sonzai2Unit.Width = (P5_2.ClientSize.Width -2) / 2;
			// Pages 2 and 3 repeat page 1's layout on their own panels.
			P5_2_Sonzai2Unit.Left = 0;
			P5_2_Sonzai2Unit.Top = 0;
			
			P5_2_Sonzai2Pilot.Width = P5_2_Sonzai2Unit.Width;
			P5_2_Sonzai2Pilot.Left = P5_2.ClientSize.Width - P5_2_Sonzai2Pilot.Width;
			P5_2_Sonzai2Pilot.Top = P5_2_Sonzai2Unit.Top;
			
			P5_2_Sonzai2List.Height = GetHeightListBox.Height - GetHeightListBox.ClientSize.Height + (GetHeightListBox.ClientSize.Height * 20);
			P5_2_Sonzai2List.Width = P5_2.ClientSize.Width;
			P5_2_Sonzai2List.Left = P5_2_Sonzai2Unit.Left;
			P5_2_Sonzai2List.Top = P5_2_Sonzai2Unit.Top + P5_2_Sonzai2Unit.Height;
			
			// 3ページ目の設定
			P5_3_Sonzai3Unit.Width = (P5_3.ClientSize.Width -2) / 2;
			P5_3_Sonzai3Unit.Left = 0;
			P5_3_Sonzai3Unit.Top = 0;
			
			P5_3_Sonzai3Pilot.Width = P5_3_Sonzai3Unit.Width;
			P5_3_Sonzai3Pilot.Left = P5_3.ClientSize.Width - P5_3_Sonzai3Pilot.Width;
			P5_3_Sonzai3Pilot.Top = P5_3_Sonzai3Unit.Top;
			
			P5_3_Sonzai3List.Height = GetHeightListBox.Height - GetHeightListBox.ClientSize.Height + (GetHeightListBox.ClientSize.Height * 20);
			P5_3_Sonzai3List.Width = P5_3.ClientSize.Width;
			P5_3_Sonzai3List.Left = P5_3_Sonzai3Unit.Left;
			P5_3_Sonzai3List.Top = P5_3_Sonzai3Unit.Top + P5_3_Sonzai3Unit.Height;
			
			// 4ページ目の設定
			P5_4_UnitAddButton.Left = 0;
			P5_4_UnitAddButton.Top = 0;
			
			// The delete button sits immediately right of the add button, in the top row.
			P5_4_UnitDelButton.Left = P5_4_UnitAddButton.Left + P5_4_UnitAddButton.Width;
			P5_4_UnitDelButton.Top = P5_4_UnitAddButton.Top;
			
			// P5_3's client width is used for page 4; P5_3 and P5_4 both received P5_1's outer
			// size above.
			P5_4_MltPilotUnit.Width = (P5_3.ClientSize.Width -2) / 2;
			P5_4_MltPilotUnit.Left = 0;
			P5_4_MltPilotUnit.Top = P5_4_UnitAddButton.Top + P5_4_UnitAddButton.Height;
			
			// The list is eighteen reference rows tall, below the button row and the unit
			// selector.
			P5_4_MltPilotUnitList.Height = GetHeightListBox.Height - GetHeightListBox.ClientSize.Height + (GetHeightListBox.ClientSize.Height * 18);
			P5_4_MltPilotUnitList.Width = P5_4_MltPilotUnit.Width;
			P5_4_MltPilotUnitList.Left = P5_4_MltPilotUnit.Left;
			P5_4_MltPilotUnitList.Top = P5_4_MltPilotUnit.Top + P5_4_MltPilotUnit.Height;
			
			// The pilot add button aligns with the left edge of the right-hand half.
			P5_4_PilotAddButton.Left = P5_4.ClientSize.Width - P5_4_MltPilotUnit.Width;
			P5_4_PilotAddButton.Top = P5_4_UnitAddButton.Top;
			
			P5_4_PilotDelButton.Left = P5_4_PilotAddButton.Left + P5_4_PilotAddButton.Width;
			P5_4_PilotDelButton.Top = P5_4_UnitAddButton.Top;
			
			// The up and down buttons are packed against the right edge, with up immediately left
			// of down.
			P5_4_PilotUpButton.Left = P5_3.ClientSize.Width - (P5_4_PilotUpButton.Width + P5_4_PilotDownButton.Width);
			P5_4_PilotUpButton.Top = P5_4_UnitAddButton.Top;
			
			P5_4_PilotDownButton.Left = P5_3.ClientSize.Width - P5_4_PilotDownButton.Width;
			P5_4_PilotDownButton.Top = P5_4_UnitAddButton.Top;
			
			P5_4_MltPilotPilot.Width = P5_4_MltPilotUnit.Width;
			// Left uses P5_3_Sonzai3Pilot.Width, which comes from the same half-width formula as
			// P5_4_MltPilotUnit.Width, so the pilot selector ends flush right.
			P5_4_MltPilotPilot.Left = P5_4.ClientSize.Width - P5_3_Sonzai3Pilot.Width;
			P5_4_MltPilotPilot.Top = P5_4_PilotAddButton.Top + P5_4_PilotAddButton.Height;
			
			// The pilot list is ten reference rows tall.
			P5_4_MltPilotPilotList.Height = GetHeightListBox.Height - GetHeightListBox.ClientSize.Height + (GetHeightListBox.ClientSize.Height * 10);
			P5_4_MltPilotPilotList.Width = P5_4_MltPilotPilot.Width;
			P5_4_MltPilotPilotList.Left = P5_4_MltPilotPilot.Left;
			P5_4_MltPilotPilotList.Top = P5_4_MltPilotPilot.Top + P5_4_MltPilotPilot.Height;
			
			// システムグループタブ設定
			SystemTabPage1_1.Left = 0;
			SystemTabPage1_1.Top = 0;
			// The system page panel takes SystemTabPage1's full outer size and starts visible.
			SystemTabPage1_1.Width = SystemTabPage1.Width;
			SystemTabPage1_1.Height = SystemTabPage1.Height;
			SystemTabPage1_1.Visible = true;
			
			PS1_1_RobotLabel.Left = 0;
			PS1_1_RobotLabel.Top = 0;
			
			// As with OK15, the control's right edge lands two pixels past the client edge.
			PS1_1_Robot.Left = SystemTabPage1_1.ClientSize.Width - (PS1_1_Robot.Width - 2);
			PS1_1_Robot.Top = PS1_1_RobotLabel.Top;
			
			PS1_1_CharacterLabel.Left = PS1_1_RobotLabel.Left;
			// Rows are stepped by P1_1_HP.Height, so this page's spacing follows the unit page's
			// field height.
			PS1_1_CharacterLabel.Top = PS1_1_Robot.Top + P1_1_HP.Height;
			
			PS1_1_Character.Left = PS1_1_Robot.Left;
			PS1_1_Character.Top = PS1_1_CharacterLabel.Top;
			
			PS1_1_SoundLabel.Left = PS1_1_RobotLabel.Left;
			PS1_1_SoundLabel.Top = PS1_1_Character.Top + P1_1_HP.Height;
			
			PS1_1_Sound.Left = PS1_1_Robot.Left;
			PS1_1_Sound.Top = PS1_1_SoundLabel.Top;
			
			PS1_1_ScenarioLabel.Left = PS1_1_RobotLabel.Left;
			PS1_1_ScenarioLabel.Top = PS1_1_Sound.Top + P1_1_HP.Height;
			
			PS1_1_Scenario.Left = PS1_1_Robot.Left;
			// This is the last placement before SetMaster and SetList run, so both are called with
			// every control at its final size.
			PS1_1_Scenario.Top = PS1_1_ScenarioLabel.Top;
			
			//システムグループタブリスト設定
			SetMaster();
			
			//システムグループタブリスト設定
			SetList();
		}
    }
}
