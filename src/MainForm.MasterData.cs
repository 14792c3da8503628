/*
 * Loads the unit and pilot masters from master.ini and then builds every selection list the editor
 * shows. SetMaster fills SaveDataEdit.DataBuffer.UnitMaster and PilotMaster. SetList reads those
 * entries, so it needs SetMaster to have run first. SetList sorts the entries into two groups by
 * EnemyFlag, marks extra entries through CodeAdd, and fills the unit and pilot combo boxes. It
 * then rebuilds UnitData and PilotData so that row i of those lists maps to a master index. The
 * part, skill, spirit, scenario and BGM lists are fixed and filled in a set order. If a stage save
 * path is set, SetList finally reloads it into the rebuilt arrays.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace drabedor
{
	public partial class MainForm : System.Windows.Forms.Form
	{

	/// <summary>
	/// マスターデータを設定
	/// </summary>
	/// <remarks>
	/// master.ini beside the exe holds sections 机体 and 机师, keyed by master index. A unit's
	/// value is "EnemyFlag,Name"; a pilot's adds its six spirit commands as command, level and SP.
	/// </remarks>
	public void SetMaster()
	{
		// Application.StartupPath can end with a backslash, as a drive root does. A separator is
		// added only when it is missing, so "C:\Tools" becomes "C:\Tools\master.ini" and "C:\"
		// becomes "C:\master.ini".
		string MasterFilePath = Application.StartupPath;
		if (MasterFilePath.Substring(MasterFilePath.Length - 1, 1) != "\\")
		{
			MasterFilePath = MasterFilePath + "\\";
		}
		MasterFilePath += "master.ini";

		// Every entry is reset before parsing. If a read fails partway, the loops stop at that
		// entry, and every later entry keeps its reset state.
		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.UnitMaster.Length; Cnt++)
		{
			SaveDataEdit.DataBuffer.UnitMaster[Cnt].Initialize();
		}
		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.PilotMaster.Length; Cnt++)
		{
			SaveDataEdit.DataBuffer.PilotMaster[Cnt].Initialize();
		}

		// A missing file or entry reads as "", which Convert rejects, so both end in the error.
		try
		{
			for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.UnitMaster.Length; Cnt++)
			{
				// Fields are split on plain commas, so a name that contains a comma shifts every
				// later field. Data[1] then throws when a line has no comma at all.
				string[] Data = IniFileHandler.GetKeyString(MasterFilePath, "机体", Cnt.ToString()).Split(',');
				// Stored codes index the masters directly, so an entry's Code is its index.
				SaveDataEdit.DataBuffer.UnitMaster[Cnt].Code = Cnt;
				// Convert.ToByte throws on any value that is not numeric or lies outside 0 to 255.
				// The throw jumps to the catch and ends all remaining parsing.
				SaveDataEdit.DataBuffer.UnitMaster[Cnt].EnemyFlag = Convert.ToByte(Data[0]);
				SaveDataEdit.DataBuffer.UnitMaster[Cnt].Name = Data[1];
			}
			for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.PilotMaster.Length; Cnt++)
			{
				// A pilot line is read as EnemyFlag, Name, and then one triple per spirit slot.
				// Its field count must therefore be at least 2 + 3 × SCommand.Length.
				string[] Data = IniFileHandler.GetKeyString(MasterFilePath, "机师", Cnt.ToString()).Split(',');
				SaveDataEdit.DataBuffer.PilotMaster[Cnt].Code = Cnt;
				SaveDataEdit.DataBuffer.PilotMaster[Cnt].EnemyFlag = Convert.ToByte(Data[0]);
				SaveDataEdit.DataBuffer.PilotMaster[Cnt].Name = Data[1];
				// Slot i reads fields 2+3i, 3+3i and 4+3i. Slot 0 uses fields 2, 3 and 4, and slot
				// 5 uses fields 17, 18 and 19. A pilot line with fewer fields throws
				// IndexOutOfRange, which the catch also handles.
				for (int i = 0; i < SaveDataEdit.DataBuffer.PilotMaster[Cnt].SCommand.Length; i++)
				{
					// SCommand, SCommandLv and SCommandSP are indexed by the same i. This assumes
					// the level and SP arrays are at least as long as SCommand.
					SaveDataEdit.DataBuffer.PilotMaster[Cnt].SCommand[i] = Convert.ToByte(Data[2 + i * 3]);
					SaveDataEdit.DataBuffer.PilotMaster[Cnt].SCommandLv[i] = Convert.ToByte(Data[3 + i * 3]);
					SaveDataEdit.DataBuffer.PilotMaster[Cnt].SCommandSP[i] = Convert.ToByte(Data[4 + i * 3]);
				}
			}
		}
		catch
		{
			// Both a format failure and a short line end here. The failure is recorded in
			// errorFlag, and the masters stay only partly filled.
			MessageBox.Show("主数据文件读取失败。",
				"错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
			errorFlag = true;
		}
	}

	/// <summary>
	/// コンボボックスのリストを設定
	/// </summary>
	public void SetList()
	{

		//機体名のリストを取得
		System.Collections.ArrayList masterIndexList = new System.Collections.ArrayList();

		// 出撃可能な機体のみ

		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.UnitMaster.Length; Cnt++)
		{
			// Collects every unit whose flag is outside {8, 9, 12, 24, 44}. The usable-unit test
			// below uses exactly those five flags, so each unit falls into one of the two groups.
			// It can be moved to the usable group only through CodeAdd.
			if (SaveDataEdit.DataBuffer.UnitMaster[Cnt].EnemyFlag != 8
				& SaveDataEdit.DataBuffer.UnitMaster[Cnt].EnemyFlag != 9
				& SaveDataEdit.DataBuffer.UnitMaster[Cnt].EnemyFlag != 12
				& SaveDataEdit.DataBuffer.UnitMaster[Cnt].EnemyFlag != 24
				& SaveDataEdit.DataBuffer.UnitMaster[Cnt].EnemyFlag != 44)
			{
				//敵ではなければ
				masterIndexList.Add(Cnt);
			}
		}

		//一覧をセット
		SaveDataEdit.DataBuffer.EnemyUnitIndex = new int[masterIndexList.Count];
		// EnemyUnitIndex maps a position in this group to a master index. For example, if masters
		// 3, 5 and 7 qualify, it holds [3, 5, 7].
		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.EnemyUnitIndex.Length; Cnt++)
		{
			SaveDataEdit.DataBuffer.EnemyUnitIndex[Cnt] = (int)masterIndexList[Cnt];
		}

		//カスタム敵追加分はCodeAddに1をセット

		//クリア
		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.UnitMaster.Length; Cnt++)
		{
			// CodeAdd is cleared on every master before marking. A unit dropped from AddEnemyUnit
			// since an earlier call then stops being usable.
			SaveDataEdit.DataBuffer.UnitMaster[Cnt].CodeAdd = 0;
		}

		//カスタム敵追加分をセット
		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.AddEnemyUnit.Count; Cnt++)
		{
			// Each AddEnemyUnit entry is a position in EnemyUnitIndex, not a master index. With
			// EnemyUnitIndex [3, 5, 7] and an entry of 1, UnitMaster[5].CodeAdd becomes 1. This
			// step must follow the rebuild of EnemyUnitIndex and come before the usable loop that
			// reads CodeAdd.
			SaveDataEdit.DataBuffer.UnitMaster[SaveDataEdit.DataBuffer.EnemyUnitIndex[(int)SaveDataEdit.DataBuffer.AddEnemyUnit[Cnt]]].CodeAdd = 1;
		}


		//使用可能な機体のみ

		masterIndexList = new System.Collections.ArrayList();
		// Clearing first stops repeated calls from stacking duplicate items in these lists.
		P1_UnitMstList.Items.Clear();
		P1_UnitList.Items.Clear();

		//性残の追加
		P5_1_Sonzai1Unit.Items.Clear();
		P5_2_Sonzai2Unit.Items.Clear();
		P5_3_Sonzai3Unit.Items.Clear();
		P5_4_MltPilotUnit.Items.Clear();

		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.UnitMaster.Length; Cnt++)
		{
			// A unit counts as usable when its flag is one of the five, or when CodeAdd marked it
			// above.
			if (SaveDataEdit.DataBuffer.UnitMaster[Cnt].EnemyFlag == 8
				| SaveDataEdit.DataBuffer.UnitMaster[Cnt].EnemyFlag == 9
				| SaveDataEdit.DataBuffer.UnitMaster[Cnt].EnemyFlag == 12
				| SaveDataEdit.DataBuffer.UnitMaster[Cnt].EnemyFlag == 24
				| SaveDataEdit.DataBuffer.UnitMaster[Cnt].EnemyFlag == 44
				| SaveDataEdit.DataBuffer.UnitMaster[Cnt].CodeAdd == 1)
			{
				//使用可能ならばリストに追加
				P1_UnitMstList.Items.Add(SaveDataEdit.DataBuffer.UnitMaster[Cnt].Name);
				// All six lists receive the names in the same master order. Row i in each
				// therefore matches UnitData[i] and masterIndexList[i].
				P1_UnitList.Items.Add(SaveDataEdit.DataBuffer.UnitMaster[Cnt].Name);
				P5_1_Sonzai1Unit.Items.Add(SaveDataEdit.DataBuffer.UnitMaster[Cnt].Name);
				P5_2_Sonzai2Unit.Items.Add(SaveDataEdit.DataBuffer.UnitMaster[Cnt].Name);
				P5_3_Sonzai3Unit.Items.Add(SaveDataEdit.DataBuffer.UnitMaster[Cnt].Name);
				P5_4_MltPilotUnit.Items.Add(SaveDataEdit.DataBuffer.UnitMaster[Cnt].Name);
				//一覧に追加
				masterIndexList.Add(Cnt);
			}
		}

		// "木有" is appended after all units, so its index equals UnitData.Length, one past the last
		// unit. The multi-pilot unit list gets it too, as the row without a unit.
		P5_1_Sonzai1Unit.Items.Add("木有");
		P5_2_Sonzai2Unit.Items.Add("木有");
		P5_3_Sonzai3Unit.Items.Add("木有");
		P5_4_MltPilotUnit.Items.Add("木有");

		//一覧をセット
		SaveDataEdit.DataBuffer.UnitData = new SaveDataEdit.DataSet.UnitDataStruct[masterIndexList.Count];
		// UnitData is reallocated, and each element gets only its Code, which is the master index.
		// For example, if masters 2 and 6 are usable, the codes are [2, 6] and every other field
		// keeps its default.
		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.UnitData.Length; Cnt++)
		{
			SaveDataEdit.DataBuffer.UnitData[Cnt].Code = (int)masterIndexList[Cnt];
		}

		// パーツ一覧

		P1_1_Bonus.Items.Clear();
		// Position 0 is the unselected entry, and the bonuses follow in this fixed order.
		P1_1_Bonus.Items.Add("未选择");
		P1_1_Bonus.Items.Add("最大HP+10%");
		P1_1_Bonus.Items.Add("最大EN+10%");
		P1_1_Bonus.Items.Add("運動性+10%");
		P1_1_Bonus.Items.Add("照準値+10%");
		P1_1_Bonus.Items.Add("装甲値+10%");
		P1_1_Bonus.Items.Add("移動力+1");
		P1_1_Bonus.Items.Add("ジャミング機能");
		P1_1_Bonus.Items.Add("地形適応[空]S");
		P1_1_Bonus.Items.Add("地形適応[陸]S");
		P1_1_Bonus.Items.Add("地形適応[海]S");
		P1_1_Bonus.Items.Add("地形適応[宇]S");
		P1_1_Bonus.Items.Add("バリア・アーマー消費ENを0");
		P1_1_Bonus.Items.Add("武器の射程を+1");
		P1_1_Bonus.Items.Add("武器クリティカル率+10%");

		P1_2_Parts1.Items.Clear();
		// Position 0, "木有", stands for no part.
		P1_2_Parts1.Items.Add("木有");
		P1_2_Parts1.Items.Add("バーニアユニット");
		P1_2_Parts1.Items.Add("ハイパーニアユニット");
		P1_2_Parts1.Items.Add("補助ISC");
		P1_2_Parts1.Items.Add("マッスルシリンダー");
		P1_2_Parts1.Items.Add("ヂヂリウムチップ");
		P1_2_Parts1.Items.Add("精密照準レンズ");
		P1_2_Parts1.Items.Add("クエント製センサー");
		P1_2_Parts1.Items.Add("スナイパーキット");
		P1_2_Parts1.Items.Add("高性能レーダー");
		P1_2_Parts1.Items.Add("脊髄反射コネクタ");
		P1_2_Parts1.Items.Add("ハロ");
		P1_2_Parts1.Items.Add("Eカーボンアーマー");
		P1_2_Parts1.Items.Add("ガンダニュウムアーマー");
		P1_2_Parts1.Items.Add("超合金Z");
		P1_2_Parts1.Items.Add("ユグドラシルドライブ");
		P1_2_Parts1.Items.Add("電力受信アンテナ");
		P1_2_Parts1.Items.Add("オートリペアマシン");
		P1_2_Parts1.Items.Add("バリア・フィールド");
		P1_2_Parts1.Items.Add("ハイパージャマー");
		P1_2_Parts1.Items.Add("勇者の印");
		P1_2_Parts1.Items.Add("鋼の魂");
		P1_2_Parts1.Items.Add("DMユニット");
		P1_2_Parts1.Items.Add("DMアーマー");
		P1_2_Parts1.Items.Add("DMレーダー");
		P1_2_Parts1.Items.Add("DMアダプター");
		P1_2_Parts1.Items.Add("DMアダプターS");
		P1_2_Parts1.Items.Add("フライトモジュール");
		P1_2_Parts1.Items.Add("スラスターモジュール");
		P1_2_Parts1.Items.Add("ランドモジュール");
		P1_2_Parts1.Items.Add("スクリューモジュール");
		P1_2_Parts1.Items.Add("A-アダプター");
		P1_2_Parts1.Items.Add("S-アダプター");
		P1_2_Parts1.Items.Add("プロペラントタンク");
		P1_2_Parts1.Items.Add("カートリッジ");
		P1_2_Parts1.Items.Add("リペアキット");
		P1_2_Parts1.Items.Add("スーパーリペアキット");
		P1_2_Parts1.Items.Add("郁絵のおやつ");
		P1_2_Parts1.Items.Add("ブタモグラのステーキ");
		P1_2_Parts1.Items.Add("娘娘名物まぐろマン");
		P1_2_Parts1.Items.Add("アドレナリンアンプル");
		P1_2_Parts1.Items.Add("サイキックリアクター");
		P1_2_Parts1.Items.Add("カミナのサングラス");
		P1_2_Parts1.Items.Add("Fボンバーのディスク");
		P1_2_Parts1.Items.Add("シェリルのディスク");
		P1_2_Parts1.Items.Add("ランカのディスク");

		P1_2_Parts2.Items.Clear();
		P1_2_Parts3.Items.Clear();
		P1_2_Parts4.Items.Clear();

		// The three other part slots get copies in the same order, so an index means the same part
		// in all four lists.
		for (int Cnt = 0; Cnt < P1_2_Parts1.Items.Count; Cnt++)
		{
			P1_2_Parts2.Items.Add(P1_2_Parts1.Items[Cnt].ToString());
			P1_2_Parts3.Items.Add(P1_2_Parts1.Items[Cnt].ToString());
			P1_2_Parts4.Items.Add(P1_2_Parts1.Items[Cnt].ToString());
		}


		//パイロット名のリストを取得

		// 出撃可能なパイロットのみ

		masterIndexList = new System.Collections.ArrayList();
		// Pilots are grouped by flags 4, 12, 13 and 255. A pilot with flag 255 is left out of
		// EnemyPilotIndex and also fails the usable test below. AddEnemyPilot cannot reach it
		// either, so it appears in no pilot list.
		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.PilotMaster.Length; Cnt++)
		{
			if (SaveDataEdit.DataBuffer.PilotMaster[Cnt].EnemyFlag != 4
				& SaveDataEdit.DataBuffer.PilotMaster[Cnt].EnemyFlag != 12
				& SaveDataEdit.DataBuffer.PilotMaster[Cnt].EnemyFlag != 13
				& SaveDataEdit.DataBuffer.PilotMaster[Cnt].EnemyFlag != 255)
			{
				//敵ではなければ
				masterIndexList.Add(Cnt);
			}
		}

		//一覧をセット
		SaveDataEdit.DataBuffer.EnemyPilotIndex = new int[masterIndexList.Count];
		// EnemyPilotIndex maps a position in this group to a master index, in the same way
		// EnemyUnitIndex does for units.
		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.EnemyPilotIndex.Length; Cnt++)
		{
			SaveDataEdit.DataBuffer.EnemyPilotIndex[Cnt] = (int)masterIndexList[Cnt];
		}

		//カスタム敵追加分はCodeAddに1をセット

		//クリア
		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.PilotMaster.Length; Cnt++)
		{
			// Pilot marks are cleared before being set again, as with the units.
			SaveDataEdit.DataBuffer.PilotMaster[Cnt].CodeAdd = 0;
		}

		//カスタム敵追加分をセット
		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.AddEnemyPilot.Count; Cnt++)
		{
			// AddEnemyPilot entries are positions in EnemyPilotIndex, so EnemyPilotIndex must be
			// rebuilt first. This loop must also finish before the usable loop reads CodeAdd.
			SaveDataEdit.DataBuffer.PilotMaster[SaveDataEdit.DataBuffer.EnemyPilotIndex[(int)SaveDataEdit.DataBuffer.AddEnemyPilot[Cnt]]].CodeAdd = 1;
		}


		//使用可能なパイロットのみ

		masterIndexList = new System.Collections.ArrayList();
		// The pilot lists are emptied before being refilled, so repeated calls do not duplicate
		// items.
		P2_PilotMstList.Items.Clear();
		P2_PilotList.Items.Clear();

		//性残の追加
		P5_1_Sonzai1Pilot.Items.Clear();
		P5_2_Sonzai2Pilot.Items.Clear();
		P5_3_Sonzai3Pilot.Items.Clear();
		P5_4_MltPilotPilot.Items.Clear();

		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.PilotMaster.Length; Cnt++)
		{
			// A pilot is usable when its flag is 4, 12 or 13, or when CodeAdd is 1.
			if (SaveDataEdit.DataBuffer.PilotMaster[Cnt].EnemyFlag == 4
				| SaveDataEdit.DataBuffer.PilotMaster[Cnt].EnemyFlag == 12
				| SaveDataEdit.DataBuffer.PilotMaster[Cnt].EnemyFlag == 13
				| SaveDataEdit.DataBuffer.PilotMaster[Cnt].CodeAdd == 1)
			{
				//使用可能ならばリストに追加
				P2_PilotMstList.Items.Add(SaveDataEdit.DataBuffer.PilotMaster[Cnt].Name);
				// The six pilot lists get the names in the same order. Row i in each therefore
				// matches PilotData[i].
				P2_PilotList.Items.Add(SaveDataEdit.DataBuffer.PilotMaster[Cnt].Name);
				P5_1_Sonzai1Pilot.Items.Add(SaveDataEdit.DataBuffer.PilotMaster[Cnt].Name);
				P5_2_Sonzai2Pilot.Items.Add(SaveDataEdit.DataBuffer.PilotMaster[Cnt].Name);
				P5_3_Sonzai3Pilot.Items.Add(SaveDataEdit.DataBuffer.PilotMaster[Cnt].Name);
				P5_4_MltPilotPilot.Items.Add(SaveDataEdit.DataBuffer.PilotMaster[Cnt].Name);
				//一覧に追加
				masterIndexList.Add(Cnt);
			}
		}

		// "木有" goes only into the three Sonzai pilot lists, at index PilotData.Length.
		// P5_4_MltPilotPilot gets no such entry, so its item count equals PilotData.Length.
		P5_1_Sonzai1Pilot.Items.Add("木有");
		P5_2_Sonzai2Pilot.Items.Add("木有");
		P5_3_Sonzai3Pilot.Items.Add("木有");

		//一覧をセット
		SaveDataEdit.DataBuffer.PilotData = new SaveDataEdit.DataSet.PilotDataStruct[masterIndexList.Count];
		// Each PilotData element carries only the master index of its row. All its other fields
		// are at their defaults until data is loaded.
		for (int Cnt = 0; Cnt < SaveDataEdit.DataBuffer.PilotData.Length; Cnt++)
		{
			SaveDataEdit.DataBuffer.PilotData[Cnt].Code = (int)masterIndexList[Cnt];
		}

		// 機能一覧

		P2_3_Ginou1.Items.Clear();
		// Position 0, "木有", stands for no skill, and the rest follow in a fixed order.
		P2_3_Ginou1.Items.Add("木有");
		P2_3_Ginou1.Items.Add("ブロッキング");
		P2_3_Ginou1.Items.Add("底力[+]");
		P2_3_Ginou1.Items.Add("援護攻撃[+]");
		P2_3_Ginou1.Items.Add("再攻撃");
		P2_3_Ginou1.Items.Add("援護防御[+]");
		P2_3_Ginou1.Items.Add("SP回復");
		P2_3_Ginou1.Items.Add("SPアップ[+]");
		P2_3_Ginou1.Items.Add("強運");
		P2_3_Ginou1.Items.Add("社長");
		P2_3_Ginou1.Items.Add("サラリーマン");
		P2_3_Ginou1.Items.Add("野性化");
		P2_3_Ginou1.Items.Add("精密攻撃");
		P2_3_Ginou1.Items.Add("ニュータイプ[+]");
		P2_3_Ginou1.Items.Add("SEED");
		P2_3_Ginou1.Items.Add("超能力[+]");
		P2_3_Ginou1.Items.Add("超A級超能力");
		P2_3_Ginou1.Items.Add("螺旋力[+]");
		P2_3_Ginou1.Items.Add("ゲーマー");
		P2_3_Ginou1.Items.Add("ゲームチャンプ");
		P2_3_Ginou1.Items.Add("オーバーセンス[+]");
		P2_3_Ginou1.Items.Add("指揮官[+]");
		P2_3_Ginou1.Items.Add("戦術指揮");
		P2_3_Ginou1.Items.Add("カウンター[+]");
		P2_3_Ginou1.Items.Add("闘争心");
		P2_3_Ginou1.Items.Add("戦意高揚");
		P2_3_Ginou1.Items.Add("気力＋(回避)");
		P2_3_Ginou1.Items.Add("気力＋(命中)");
		P2_3_Ginou1.Items.Add("気力＋(ダメージ)");
		P2_3_Ginou1.Items.Add("気力＋(撃破)");
		P2_3_Ginou1.Items.Add("Eセーブ");
		P2_3_Ginou1.Items.Add("Bセーブ");
		P2_3_Ginou1.Items.Add("連携攻撃");
		P2_3_Ginou1.Items.Add("見切り");
		P2_3_Ginou1.Items.Add("気力限界突破");
		P2_3_Ginou1.Items.Add("サイズ差補正無視");
		P2_3_Ginou1.Items.Add("極");
		P2_3_Ginou1.Items.Add("ガード");
		P2_3_Ginou1.Items.Add("天才");
		P2_3_Ginou1.Items.Add("精神耐性");
		P2_3_Ginou1.Items.Add("修理スキル");
		P2_3_Ginou1.Items.Add("補給スキル");
		P2_3_Ginou1.Items.Add("パーツ供給");
		P2_3_Ginou1.Items.Add("2回行動");
		P2_3_Ginou1.Items.Add("連続行動");
		P2_3_Ginou1.Items.Add("ネゴシエイター");
		P2_3_Ginou1.Items.Add("ダッシュ");
		P2_3_Ginou1.Items.Add("ヒット＆アウェイ");
		P2_3_Ginou1.Items.Add("？？？？？");

		P2_3_Ginou2.Items.Clear();
		P2_3_Ginou3.Items.Clear();
		P2_3_Ginou4.Items.Clear();
		P2_3_Ginou5.Items.Clear();
		P2_3_Ginou6.Items.Clear();

		// Skill slots 2 to 6 get copies in the same order, so an index names the same skill in all
		// six lists.
		for (int Cnt = 0; Cnt < P2_3_Ginou1.Items.Count; Cnt++)
		{
			P2_3_Ginou2.Items.Add(P2_3_Ginou1.Items[Cnt].ToString());
			P2_3_Ginou3.Items.Add(P2_3_Ginou1.Items[Cnt].ToString());
			P2_3_Ginou4.Items.Add(P2_3_Ginou1.Items[Cnt].ToString());
			P2_3_Ginou5.Items.Add(P2_3_Ginou1.Items[Cnt].ToString());
			P2_3_Ginou6.Items.Add(P2_3_Ginou1.Items[Cnt].ToString());
		}

		//指揮官能力

		P2_5_SCommand.Items.Clear();
		// Position 0, "木有", stands for no command. The command names are padded with ideographic
		// spaces to four characters.
		P2_5_SCommand.Items.Add("木有");
		P2_5_SCommand.Items.Add("熱血　　");
		P2_5_SCommand.Items.Add("魂　　　");
		P2_5_SCommand.Items.Add("ひらめき");
		P2_5_SCommand.Items.Add("不屈　　");
		P2_5_SCommand.Items.Add("鉄壁　　");
		P2_5_SCommand.Items.Add("集中　　");
		P2_5_SCommand.Items.Add("必中　　");
		P2_5_SCommand.Items.Add("感応　　");
		P2_5_SCommand.Items.Add("直感　　");
		P2_5_SCommand.Items.Add("加速　　");
		P2_5_SCommand.Items.Add("覚醒　　");
		P2_5_SCommand.Items.Add("再動　　");
		P2_5_SCommand.Items.Add("根性　　");
		P2_5_SCommand.Items.Add("ド根性　");
		P2_5_SCommand.Items.Add("信頼　　");
		P2_5_SCommand.Items.Add("友情　　");
		P2_5_SCommand.Items.Add("補給　　");
		P2_5_SCommand.Items.Add("気合　　");
		P2_5_SCommand.Items.Add("気迫　　");
		P2_5_SCommand.Items.Add("激励　　");
		P2_5_SCommand.Items.Add("てかげん");
		P2_5_SCommand.Items.Add("狙撃　　");
		P2_5_SCommand.Items.Add("直撃　　");
		P2_5_SCommand.Items.Add("突撃　　");
		P2_5_SCommand.Items.Add("偵察　　");
		P2_5_SCommand.Items.Add("脱力　　");
		P2_5_SCommand.Items.Add("かく乱　");
		P2_5_SCommand.Items.Add("愛　　　");
		P2_5_SCommand.Items.Add("勇気　　");
		P2_5_SCommand.Items.Add("幸運　　");
		P2_5_SCommand.Items.Add("祝福　　");
		P2_5_SCommand.Items.Add("努力　　");
		P2_5_SCommand.Items.Add("応援　　");
		P2_5_SCommand.Items.Add("分析　　");
		P2_5_SCommand.Items.Add("期待　　");

		//補給パーツ

		P3_2_PartsList.Items.Clear();

		// The loop starts at 1 to skip "木有". Index i in this list therefore matches index i + 1 in
		// the part slot lists.
		for (int Cnt = 1; Cnt < P1_2_Parts1.Items.Count; Cnt++)
		{
			P3_2_PartsList.Items.Add(P1_2_Parts1.Items[Cnt].ToString());
		}

		//	クリアシナリオ・次ステージ
		P4_1_ClearScenario.Items.Clear();
		// Each entry reads "clear scenario / next stage". The "「男らしく」でいこう/機動戦艦ナデシコ" text appears
		// twice, so an entry is identified by its position, not its text.
		P4_1_ClearScenario.Items.Add("異邦人/---");
		P4_1_ClearScenario.Items.Add("---/スパイ");
		P4_1_ClearScenario.Items.Add("妹たちの戦い/ギガノス包囲網");
		P4_1_ClearScenario.Items.Add("二人だけの戦争/異端の戦士");
		P4_1_ClearScenario.Items.Add("「男らしく」でいこう/機動戦艦ナデシコ");
		P4_1_ClearScenario.Items.Add("墜ちてきた男/---");
		P4_1_ClearScenario.Items.Add("---/アンダーカバー");
		P4_1_ClearScenario.Items.Add("不協和音/---");
		P4_1_ClearScenario.Items.Add("---/チームワーク");
		P4_1_ClearScenario.Items.Add("おまえの空手を見せてやれ/闘将ダイモス");
		P4_1_ClearScenario.Items.Add("「男らしく」でいこう/機動戦艦ナデシコ");
		P4_1_ClearScenario.Items.Add("二人の艦長/ロンド・ベルvsナデシコ");
		P4_1_ClearScenario.Items.Add("去る者、追われる者/ロミオとジュリエット");
		P4_1_ClearScenario.Items.Add("熱砂の攻防戦/デザート・ストーム");
		P4_1_ClearScenario.Items.Add("動き出す悪魔/シャッフルの紋章");
		P4_1_ClearScenario.Items.Add("すれ違う宇宙/デラーズ・フリート");
		P4_1_ClearScenario.Items.Add("勝利者などいない戦い/ザ・ウィナー");
		P4_1_ClearScenario.Items.Add("悪夢の閃光/アトミック・バズーカ");
		P4_1_ClearScenario.Items.Add("星の屑の記憶/スターダスト・メモリー");
		P4_1_ClearScenario.Items.Add("その名も、ザンボット3/ザンボット・コンビネーション");
		P4_1_ClearScenario.Items.Add("舞えよ白鳥！わが胸に/メガノイドの賭け");
		P4_1_ClearScenario.Items.Add("恐怖！無限機動砲/シークレット・ウェポン");
		P4_1_ClearScenario.Items.Add("登場！究極のMA/精神コントロールシステム");
		P4_1_ClearScenario.Items.Add("現れた「影」/シャドウミラー");
		P4_1_ClearScenario.Items.Add("平和解放軍/天才科学者アイザムの挑戦");
		P4_1_ClearScenario.Items.Add("燃える友情/集う「G」");
		P4_1_ClearScenario.Items.Add("操り人形たち/マリオネット");
		P4_1_ClearScenario.Items.Add("見事！ケロット撹乱戦術/フェイク");
		P4_1_ClearScenario.Items.Add("父をもとめて/ボルテスVに命を賭けて");
		P4_1_ClearScenario.Items.Add("我が心、明鏡止水/されどこの掌は烈火の如く");
		P4_1_ClearScenario.Items.Add("鍛えよ、勝つために/ネオホンコン、炎上");
		P4_1_ClearScenario.Items.Add("勝利者たちの挽歌/魂の扉");
		P4_1_ClearScenario.Items.Add("あの忘れえぬ日々/ツヴァイザーゲイン");
		P4_1_ClearScenario.Items.Add("決められた道をただ歩くよりも/ボソン・ジャンプ");
		P4_1_ClearScenario.Items.Add("「来訪者」を守り抜け？/イントルーダー");
		P4_1_ClearScenario.Items.Add("「僕たちの戦争」が始まる/正義と、愛と");
		P4_1_ClearScenario.Items.Add("夢色の追撃者/バーニング・ハート");
		P4_1_ClearScenario.Items.Add("星灯りの小夜曲/スターライト・セレナーデ");
		P4_1_ClearScenario.Items.Add("君を永遠に愛してる/トラストユー・フォーエヴァー");
		P4_1_ClearScenario.Items.Add("永遠への回帰/リターン・トゥ・フォーエヴァー");
		P4_1_ClearScenario.Items.Add("あなたがいて、私がいる/エンドレス・ワルツ");
		P4_1_ClearScenario.Items.Add("それぞれの戦う意味/ネオ・ジオン動乱");
		P4_1_ClearScenario.Items.Add("地底城強襲/地底城直上決戦");
		P4_1_ClearScenario.Items.Add("父と子の絆/父よ、わが子よ");
		P4_1_ClearScenario.Items.Add("愛と勇気と力/変わりゆく心");
		P4_1_ClearScenario.Items.Add("どこにでもある「正義」/ネゴシエーター");
		P4_1_ClearScenario.Items.Add("怒りの日輪/メガノイドの野望");
		P4_1_ClearScenario.Items.Add("宇宙の果てに消えるとも/ドン・ザウサー");
		P4_1_ClearScenario.Items.Add("君らしく、誇らしく/ときにはもっと、私らしく");
		P4_1_ClearScenario.Items.Add("戦士、再び/バイブレーション");
		P4_1_ClearScenario.Items.Add("怒る心に火をつけろ/エリカの決意");
		P4_1_ClearScenario.Items.Add("帰れぬ道/タイムリミット");
		P4_1_ClearScenario.Items.Add("友と誓ったこの平和/すべてはバームの民のために");
		P4_1_ClearScenario.Items.Add("運命に向かう者たち/メン・オブ・デスティニー");
		P4_1_ClearScenario.Items.Add("真実の輝き/トゥルー・シャイニング");
		P4_1_ClearScenario.Items.Add("静寂の声/サイレント・ヴォイス");
		P4_1_ClearScenario.Items.Add("極めて近く、限りなく遠い世界に");
		P4_1_ClearScenario.Items.Add("エンディング");

		P4_1_NextScenario.Items.Clear();
		// The next-scenario list is a copy in the same order, so the two lists share indices.
		for (int Cnt = 0; Cnt < P4_1_ClearScenario.Items.Count; Cnt++)
		{
			P4_1_NextScenario.Items.Add(P4_1_ClearScenario.Items[Cnt].ToString());
		}

		//BGM
		P4_1_AllBGM.Items.Clear();
		// Individual tracks come first, and the random-choice entries are appended after them.
		P4_1_AllBGM.Items.Add("行け！ザンボット3");
		P4_1_AllBGM.Items.Add("カムヒア！ダイターン3");
		P4_1_AllBGM.Items.Add("トライダーG7のテーマ");
		P4_1_AllBGM.Items.Add("がんばれ！宇宙の戦士");
		P4_1_AllBGM.Items.Add("あしたに生きろバルディオス");
		P4_1_AllBGM.Items.Add("宇宙の王者！ゴッドマーズ");
		P4_1_AllBGM.Items.Add("愛の金字塔");
		P4_1_AllBGM.Items.Add("疾風ザブングル");
		P4_1_AllBGM.Items.Add("炎のさだめ");
		P4_1_AllBGM.Items.Add("THE UNIVERSE END M-14");
		P4_1_AllBGM.Items.Add("鉄のララバイ");
		P4_1_AllBGM.Items.Add("漂流～スカイハリケーン");
		P4_1_AllBGM.Items.Add("閃光の中のMS");
		P4_1_AllBGM.Items.Add("MAIN TITLE");
		P4_1_AllBGM.Items.Add("JUST COMMUNICATION");
		P4_1_AllBGM.Items.Add("思春期を殺した少年の翼");
		P4_1_AllBGM.Items.Add("Resolution");
		P4_1_AllBGM.Items.Add("ターンAターン");
		P4_1_AllBGM.Items.Add("vestige -ヴェスティージ-");
		P4_1_AllBGM.Items.Add("DAYBREAK'S BELL");
		P4_1_AllBGM.Items.Add("FIGHT");
		P4_1_AllBGM.Items.Add("灼熱の怒り");
		P4_1_AllBGM.Items.Add("鳥の歌");
		P4_1_AllBGM.Items.Add("Main Theme");
		P4_1_AllBGM.Items.Add("今がその時だ");
		P4_1_AllBGM.Items.Add("HEATS");
		P4_1_AllBGM.Items.Add("感じてKnight");
		P4_1_AllBGM.Items.Add("路地裏の宇宙少年");
		P4_1_AllBGM.Items.Add("(株)21世紀警備保障社歌");
		P4_1_AllBGM.Items.Add("SURE PROMISE");
		P4_1_AllBGM.Items.Add("キングゲイナー・オーバー！");
		P4_1_AllBGM.Items.Add("紅ノ牙");
		P4_1_AllBGM.Items.Add("創聖のアクエリオン");
		P4_1_AllBGM.Items.Add("COLORS");
		P4_1_AllBGM.Items.Add("Previous Notice");
		P4_1_AllBGM.Items.Add("Elegant Force");
		P4_1_AllBGM.Items.Add("空色デイズ");
		P4_1_AllBGM.Items.Add("続く世界");
		P4_1_AllBGM.Items.Add("トライアングラー");
		P4_1_AllBGM.Items.Add("射手座☆午後九時 Don't be late");
		P4_1_AllBGM.Items.Add("星間飛行");
		P4_1_AllBGM.Items.Add("アイモ");
		P4_1_AllBGM.Items.Add("What 'bout my star?");

		P4_1_AllBGM.Items.Add("男の戦い");
		P4_1_AllBGM.Items.Add("聖者誕生");
		P4_1_AllBGM.Items.Add("CLOSE GAME LIFE");
		P4_1_AllBGM.Items.Add("REMORSE");
		P4_1_AllBGM.Items.Add("UNTRUE CRYSTAL");
		P4_1_AllBGM.Items.Add("真珠の落涙");
		P4_1_AllBGM.Items.Add("鉄壁の翠玉");
		P4_1_AllBGM.Items.Add("PHANTOM UTOPIA");
		P4_1_AllBGM.Items.Add("DAMON");
		P4_1_AllBGM.Items.Add("多界浸蝕警報");
		P4_1_AllBGM.Items.Add("破界の王");
		P4_1_AllBGM.Items.Add("BLACK STRANGER");
		P4_1_AllBGM.Items.Add("汝に大義ありや");
		P4_1_AllBGM.Items.Add("BATTLE CHOIR");

		P4_1_AllBGM.Items.Add("世界は回る");
		P4_1_AllBGM.Items.Add("人は生きていく");
		P4_1_AllBGM.Items.Add("MAD UNIVERSE");
		P4_1_AllBGM.Items.Add("HAIRLINE CRACK");
		P4_1_AllBGM.Items.Add("真実を見据える目");
		P4_1_AllBGM.Items.Add("歪んだパズル");
		P4_1_AllBGM.Items.Add("笑ってみようよ");
		P4_1_AllBGM.Items.Add("RAIN&TEAR");
		P4_1_AllBGM.Items.Add("咲いて散る");
		P4_1_AllBGM.Items.Add("傍にいるひと");
		P4_1_AllBGM.Items.Add("QUIET DECEIT");
		P4_1_AllBGM.Items.Add("ORDER SUBVERSIVE");
		P4_1_AllBGM.Items.Add("WE SAY GO");
		P4_1_AllBGM.Items.Add("それでも人は生きていく");
		P4_1_AllBGM.Items.Add("今日も世界は回る");
		P4_1_AllBGM.Items.Add("運命旋転");
		P4_1_AllBGM.Items.Add("BLACK ALARM");
		P4_1_AllBGM.Items.Add("25回目の危機");
		P4_1_AllBGM.Items.Add("崩壊方程式");
		P4_1_AllBGM.Items.Add("20th WARS");
		P4_1_AllBGM.Items.Add("CODE“SRW”");
		P4_1_AllBGM.Items.Add("OVER ACE");
		P4_1_AllBGM.Items.Add("UNEXPECTED STAGE");
		P4_1_AllBGM.Items.Add("黒と白の境界");
		P4_1_AllBGM.Items.Add("NO PEACE! DIE!");
		P4_1_AllBGM.Items.Add("死線上の硬貨");
		P4_1_AllBGM.Items.Add("DISRUPTION");
		P4_1_AllBGM.Items.Add("破界狂争曲");
		P4_1_AllBGM.Items.Add("ZEXIS");
		P4_1_AllBGM.Items.Add("ZEUTH");
		P4_1_AllBGM.Items.Add("READY ZEUTH");
		P4_1_AllBGM.Items.Add("忌むべき来訪者 Ver.Z");
		P4_1_AllBGM.Items.Add("多元世紀元年");
		P4_1_AllBGM.Items.Add("GAME OVER");
		P4_1_AllBGM.Items.Add("Z WARRIORS");
		P4_1_AllBGM.Items.Add("BREAK TIME");
		P4_1_AllBGM.Items.Add("BANPRESTO! Ver.Z");
		P4_1_AllBGM.Items.Add("無音素材");
		P4_1_AllBGM.Items.Add("Noah Ver.Z");
		P4_1_AllBGM.Items.Add("JAMエンディング曲");



		// The random entries start at this point. The first is the all-tracks choice, followed by
		// one entry per series in a fixed order.
		P4_1_AllBGM.Items.Add("<全部随机>");
		P4_1_AllBGM.Items.Add("<作品ランダム>無敵超人ザンボット3");
		P4_1_AllBGM.Items.Add("<作品ランダム>無敵鋼人ダイターン3");
		P4_1_AllBGM.Items.Add("<作品ランダム>無敵ロボ トライダーG7");
		P4_1_AllBGM.Items.Add("<作品ランダム>宇宙大帝ゴッドシグマ");
		P4_1_AllBGM.Items.Add("<作品ランダム>宇宙戦士バルディオス");
		P4_1_AllBGM.Items.Add("<作品ランダム>六神合体ゴッドマーズ");
		P4_1_AllBGM.Items.Add("<作品ランダム>戦闘メカ ザブングル");
		P4_1_AllBGM.Items.Add("<作品ランダム>装甲騎兵ボトムズ");
		P4_1_AllBGM.Items.Add("<作品ランダム>装甲騎兵ボトムズ ザ・ラスト・レッドショルダー");
		P4_1_AllBGM.Items.Add("<作品ランダム>装甲騎兵ボトムズ レッドショルダードキュメント 野望のルーツ");
		P4_1_AllBGM.Items.Add("<作品ランダム>装甲騎兵ボトムズ ペールゼン・ファイルズ");
		P4_1_AllBGM.Items.Add("<作品ランダム>超時空世紀オーガス");
		P4_1_AllBGM.Items.Add("<作品ランダム>機動戦士Zガンダム");
		P4_1_AllBGM.Items.Add("<作品ランダム>機動戦士ガンダム 逆襲のシャア");
		P4_1_AllBGM.Items.Add("<作品ランダム>新機動戦記ガンダムW");
		P4_1_AllBGM.Items.Add("<作品ランダム>機動新世紀ガンダムX");
		P4_1_AllBGM.Items.Add("<作品ランダム>∀ガンダム");
		P4_1_AllBGM.Items.Add("<作品ランダム>機動戦士ガンダムSEED DESTINY");
		P4_1_AllBGM.Items.Add("<作品ランダム>機動戦士ガンダム00 1st season");
		P4_1_AllBGM.Items.Add("<作品ランダム>超獣機神ダンクーガ");
		P4_1_AllBGM.Items.Add("<作品ランダム>獣装機攻ダンクーガノヴァ");
		P4_1_AllBGM.Items.Add("<作品ランダム>真(チェンジ!!)ゲッターロボ 世界最後の日");
		P4_1_AllBGM.Items.Add("<作品ランダム>真マジンガー 衝撃！Z編");
		P4_1_AllBGM.Items.Add("<作品ランダム>地球防衛企業ダイ・ガード");
		P4_1_AllBGM.Items.Add("<作品ランダム>THEビッグオー");
		P4_1_AllBGM.Items.Add("<作品ランダム>オーバーマン キングゲイナー");
		P4_1_AllBGM.Items.Add("<作品ランダム>超重神グラヴィオンツヴァイ");
		P4_1_AllBGM.Items.Add("<作品ランダム>創聖のアクエリオン");
		P4_1_AllBGM.Items.Add("<作品ランダム>コードギアス 反逆のルルーシュ");
		P4_1_AllBGM.Items.Add("<作品ランダム>天元突破グレンラガン");
		P4_1_AllBGM.Items.Add("<作品ランダム>劇場版 天元突破グレンラガン 紅蓮篇");
		P4_1_AllBGM.Items.Add("<作品ランダム>マクロスF");
		P4_1_AllBGM.Items.Add("<作品ランダム>劇場版マクロスF ～イツワリノウタヒメ～");
		P4_1_AllBGM.Items.Add("<作品ランダム>交響詩篇エウレカセブン ポケットが虹でいっぱい");
		P4_1_AllBGM.Items.Add("<作品ランダム>オリジナル");

		P1_1_BGM.Items.Clear();
		P2_1_BGM.Items.Clear();
		// Unit BGM and pilot BGM lists are copies of the full list, so a BGM index means the same
		// entry in all three lists.
		for (int Cnt = 0; Cnt < P4_1_AllBGM.Items.Count; Cnt++)
		{
			P1_1_BGM.Items.Add(P4_1_AllBGM.Items[Cnt].ToString());
			P2_1_BGM.Items.Add(P4_1_AllBGM.Items[Cnt].ToString());
		}

		// UnitData and PilotData were just replaced with arrays that hold only Code. When a stage
		// save is already open, the reload button handler is called with a placeholder sender to
		// refill them and the controls.
		if (SaveDataEdit.SaveDataFilePath_Stage != "")
		{
			this.ReLoadButton_Click(new object(), new System.EventArgs());
		}
	}
	}
}
