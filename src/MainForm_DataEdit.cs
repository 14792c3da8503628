using System;
using System.Collections;
using System.Windows.Forms;

namespace drabedor
{
    /// <summary>
    /// 「データ編集フォーム
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region "コントロールのイベント"

        /// <summary>
        /// 「存在Lv1」にリストのユニットがアイテム選択された際のイベント
        /// </summary>
        private void P5_1_Sonzai1List_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(SaveDataEdit.ReadDataViewFlag || P5_1_Sonzai1List.SelectedIndex == -1) return;

            // Same sync as level 2: a code of 65535 maps to the last dropdown item, and a changed
            // index runs the Unit/Pilot handlers below.
            if(SaveDataEdit.DataBuffer.SonzaiUnit1[P5_1_Sonzai1List.SelectedIndex] != 65535)
            {
                P5_1_Sonzai1Unit.SelectedIndex = UnitCodeToIndex(SaveDataEdit.DataBuffer.SonzaiUnit1[P5_1_Sonzai1List.SelectedIndex]);
            }
            else
            {
                // A stored 65535 selects the last dropdown item, the one that stands for no unit.
                P5_1_Sonzai1Unit.SelectedIndex = P5_1_Sonzai1Unit.Items.Count - 1;
            }

            if(SaveDataEdit.DataBuffer.SonzaiPilot1[P5_1_Sonzai1List.SelectedIndex] != 65535)
            {
                P5_1_Sonzai1Pilot.SelectedIndex = PilotCodeToIndex(SaveDataEdit.DataBuffer.SonzaiPilot1[P5_1_Sonzai1List.SelectedIndex]);
            }
            else
            {
                P5_1_Sonzai1Pilot.SelectedIndex = P5_1_Sonzai1Pilot.Items.Count - 1;
            }        
        }

        /// <summary>
        /// 「存在Lv1」「ユニット」が選択された際のイベント
        /// </summary>
        private void P5_1_Sonzai1Unit_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // ReadDataViewFlag is set while controls are filled from data, so events raised by
            // that filling are ignored. The handler also needs both a list row and a dropdown item
            // selected.
            if(SaveDataEdit.ReadDataViewFlag || P5_1_Sonzai1List.SelectedIndex == -1 || P5_1_Sonzai1Unit.SelectedIndex == -1) return;

            //選択したユニットデータをセットする
            MainTip.SetToolTip(P5_1_Sonzai1Unit ,P5_1_Sonzai1Unit.Items[P5_1_Sonzai1Unit.SelectedIndex].ToString());

            // The last dropdown item stands for no unit and stores 65535. Items before it line up
            // one-to-one with UnitData, so SelectedIndex indexes UnitData directly.
            if(P5_1_Sonzai1Unit.SelectedIndex < P5_1_Sonzai1Unit.Items.Count - 1)
            {
                SaveDataEdit.DataBuffer.SonzaiUnit1[P5_1_Sonzai1List.SelectedIndex] = SaveDataEdit.DataBuffer.UnitData[P5_1_Sonzai1Unit.SelectedIndex].Code;
            }
            else
            {
                SaveDataEdit.DataBuffer.SonzaiUnit1[P5_1_Sonzai1List.SelectedIndex] = 65535;
            }

            string TempData = "";
            if(SaveDataEdit.DataBuffer.SonzaiUnit1[P5_1_Sonzai1List.SelectedIndex] != 65535)
            {
				// Stored codes index UnitMaster directly, so every code other than 65535 must be a
				// valid UnitMaster position.
				TempData = SaveDataEdit.DataBuffer.UnitMaster[SaveDataEdit.DataBuffer.SonzaiUnit1[P5_1_Sonzai1List.SelectedIndex]].Name;                
            }
            else
            {
				TempData = "木有";
            }

            // The unit part goes through GetStringSpaceFormat with 33 and is followed by "|"
            // before the pilot part. Every row in the three lists is built the same way.
            TempData = GeneralUtility.GetStringSpaceFormat(TempData, 33) + "|";

            if(SaveDataEdit.DataBuffer.SonzaiPilot1[P5_1_Sonzai1List.SelectedIndex] != 65535)
            {				
				TempData = TempData + SaveDataEdit.DataBuffer.PilotMaster[SaveDataEdit.DataBuffer.SonzaiPilot1[P5_1_Sonzai1List.SelectedIndex]].Name;                
            }
            else
            {
				TempData = TempData + "木有";
            }

            P5_1_Sonzai1List.Items[P5_1_Sonzai1List.SelectedIndex] = TempData;
        }

        /// <summary>
        /// 「存在Lv1」「パイロット」が選択された際のイベント
        /// </summary>
        private void P5_1_Sonzai1Pilot_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(SaveDataEdit.ReadDataViewFlag || P5_1_Sonzai1List.SelectedIndex == -1 || P5_1_Sonzai1Pilot.SelectedIndex == -1) return;

            //選択したパイロットデータをセットする
            MainTip.SetToolTip(P5_1_Sonzai1Pilot ,P5_1_Sonzai1Pilot.Items[P5_1_Sonzai1Pilot.SelectedIndex].ToString());

            if(P5_1_Sonzai1Pilot.SelectedIndex < P5_1_Sonzai1Pilot.Items.Count - 1)
            {
                SaveDataEdit.DataBuffer.SonzaiPilot1[P5_1_Sonzai1List.SelectedIndex] = SaveDataEdit.DataBuffer.PilotData[P5_1_Sonzai1Pilot.SelectedIndex].Code;
            }
            else
            {
                SaveDataEdit.DataBuffer.SonzaiPilot1[P5_1_Sonzai1List.SelectedIndex] = 65535;
            }

            string TempData = "";
            // The whole row is rebuilt from both stored values, so a pilot change keeps the unit
            // part of the row text.
            if(SaveDataEdit.DataBuffer.SonzaiUnit1[P5_1_Sonzai1List.SelectedIndex] != 65535)
            {
				TempData = SaveDataEdit.DataBuffer.UnitMaster[SaveDataEdit.DataBuffer.SonzaiUnit1[P5_1_Sonzai1List.SelectedIndex]].Name;                
            }
            else
            {
				TempData = "木有";
            }

            TempData = GeneralUtility.GetStringSpaceFormat(TempData, 33) + "|";

            if(SaveDataEdit.DataBuffer.SonzaiPilot1[P5_1_Sonzai1List.SelectedIndex] != 65535)
            {
				TempData = TempData + SaveDataEdit.DataBuffer.PilotMaster[SaveDataEdit.DataBuffer.SonzaiPilot1[P5_1_Sonzai1List.SelectedIndex]].Name;                
            }
            else
            {
				TempData = TempData + "木有";
            }

            P5_1_Sonzai1List.Items[P5_1_Sonzai1List.SelectedIndex] = TempData;
        }

        /// <summary>
        /// 「存在Lv2」にリストのユニットがアイテム選択された際のイベント
        /// </summary>
        private void P5_2_Sonzai2List_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(SaveDataEdit.ReadDataViewFlag || P5_2_Sonzai2List.SelectedIndex == -1) return;

            // The flag is not set here. When a dropdown index changes, its handler runs, writes
            // the selection back into SonzaiUnit2/SonzaiPilot2, and rebuilds the row text.
            if(SaveDataEdit.DataBuffer.SonzaiUnit2[P5_2_Sonzai2List.SelectedIndex] != 65535)
            {
                P5_2_Sonzai2Unit.SelectedIndex = UnitCodeToIndex(SaveDataEdit.DataBuffer.SonzaiUnit2[P5_2_Sonzai2List.SelectedIndex]);
            }
            else
            {
                // A stored 65535 selects the last dropdown item, the one that stands for no unit.
                P5_2_Sonzai2Unit.SelectedIndex = P5_2_Sonzai2Unit.Items.Count - 1;
            }

            if(SaveDataEdit.DataBuffer.SonzaiPilot2[P5_2_Sonzai2List.SelectedIndex] != 65535)
            {
                P5_2_Sonzai2Pilot.SelectedIndex = PilotCodeToIndex(SaveDataEdit.DataBuffer.SonzaiPilot2[P5_2_Sonzai2List.SelectedIndex]);
            }
            else
            {
                P5_2_Sonzai2Pilot.SelectedIndex = P5_2_Sonzai2Pilot.Items.Count - 1;
            }        
        }

        /// <summary>
        /// 「存在Lv2」「ユニット」が選択された際のイベント
        /// </summary>
        private void P5_2_Sonzai2Unit_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(SaveDataEdit.ReadDataViewFlag || P5_2_Sonzai2List.SelectedIndex == -1 || P5_2_Sonzai2Unit.SelectedIndex == -1) return;

            //選択したユニットデータをセットする
            MainTip.SetToolTip(P5_2_Sonzai2Unit ,P5_2_Sonzai2Unit.Items[P5_2_Sonzai2Unit.SelectedIndex].ToString());

            if(P5_2_Sonzai2Unit.SelectedIndex < P5_2_Sonzai2Unit.Items.Count - 1)
            {
                SaveDataEdit.DataBuffer.SonzaiUnit2[P5_2_Sonzai2List.SelectedIndex] = SaveDataEdit.DataBuffer.UnitData[P5_2_Sonzai2Unit.SelectedIndex].Code;
            }
            else
            {
                SaveDataEdit.DataBuffer.SonzaiUnit2[P5_2_Sonzai2List.SelectedIndex] = 65535;
            }

            string TempData = "";
            if(SaveDataEdit.DataBuffer.SonzaiUnit2[P5_2_Sonzai2List.SelectedIndex] != 65535)
            {
				TempData = SaveDataEdit.DataBuffer.UnitMaster[SaveDataEdit.DataBuffer.SonzaiUnit2[P5_2_Sonzai2List.SelectedIndex]].Name;                
            }
            else
            {
				TempData = "木有";
            }

            TempData = GeneralUtility.GetStringSpaceFormat(TempData, 33) + "|";

            if(SaveDataEdit.DataBuffer.SonzaiPilot2[P5_2_Sonzai2List.SelectedIndex] != 65535)
            {
				TempData = TempData + SaveDataEdit.DataBuffer.PilotMaster[SaveDataEdit.DataBuffer.SonzaiPilot2[P5_2_Sonzai2List.SelectedIndex]].Name;                
            }
            else
            {
				TempData = TempData + "木有";
            }

            P5_2_Sonzai2List.Items[P5_2_Sonzai2List.SelectedIndex] = TempData;
        }

        /// <summary>
        /// 「存在Lv2」「パイロット」が選択された際のイベント
        /// </summary>
        private void P5_2_Sonzai2Pilot_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(SaveDataEdit.ReadDataViewFlag || P5_2_Sonzai2List.SelectedIndex == -1 || P5_2_Sonzai2Pilot.SelectedIndex == -1) return;

            //選択したパイロットデータをセットする
            MainTip.SetToolTip(P5_2_Sonzai2Pilot ,P5_2_Sonzai2Pilot.Items[P5_2_Sonzai2Pilot.SelectedIndex].ToString());

            if(P5_2_Sonzai2Pilot.SelectedIndex < P5_2_Sonzai2Pilot.Items.Count - 1)
            {
                SaveDataEdit.DataBuffer.SonzaiPilot2[P5_2_Sonzai2List.SelectedIndex] = SaveDataEdit.DataBuffer.PilotData[P5_2_Sonzai2Pilot.SelectedIndex].Code;
            }
            else
            {
                SaveDataEdit.DataBuffer.SonzaiPilot2[P5_2_Sonzai2List.SelectedIndex] = 65535;
            }

            string TempData = "";
            if(SaveDataEdit.DataBuffer.SonzaiUnit2[P5_2_Sonzai2List.SelectedIndex] != 65535)
            {
				TempData = SaveDataEdit.DataBuffer.UnitMaster[SaveDataEdit.DataBuffer.SonzaiUnit2[P5_2_Sonzai2List.SelectedIndex]].Name;                
            }
            else
            {
				TempData = "木有";
            }

            TempData = GeneralUtility.GetStringSpaceFormat(TempData, 33) + "|";

            if(SaveDataEdit.DataBuffer.SonzaiPilot2[P5_2_Sonzai2List.SelectedIndex] != 65535)
            {
				TempData = TempData + SaveDataEdit.DataBuffer.PilotMaster[SaveDataEdit.DataBuffer.SonzaiPilot2[P5_2_Sonzai2List.SelectedIndex]].Name;                
            }
            else
            {
				TempData = TempData + "木有";
            }

            P5_2_Sonzai2List.Items[P5_2_Sonzai2List.SelectedIndex] = TempData;
        }

        /// <summary>
        /// 「存在Lv3」にリストのユニットがアイテム選択された際のイベント
        /// </summary>
        private void P5_3_Sonzai3List_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(SaveDataEdit.ReadDataViewFlag || P5_3_Sonzai3List.SelectedIndex == -1) return;

            // Same sync as level 2: a code of 65535 maps to the last dropdown item, and a changed
            // index runs the Unit/Pilot handlers below.
            if(SaveDataEdit.DataBuffer.SonzaiUnit3[P5_3_Sonzai3List.SelectedIndex] != 65535)
            {
                P5_3_Sonzai3Unit.SelectedIndex = UnitCodeToIndex(SaveDataEdit.DataBuffer.SonzaiUnit3[P5_3_Sonzai3List.SelectedIndex]);
            }
            else
            {
                P5_3_Sonzai3Unit.SelectedIndex = P5_3_Sonzai3Unit.Items.Count - 1;
            }

            if(SaveDataEdit.DataBuffer.SonzaiPilot3[P5_3_Sonzai3List.SelectedIndex] != 65535)
            {
                P5_3_Sonzai3Pilot.SelectedIndex = PilotCodeToIndex(SaveDataEdit.DataBuffer.SonzaiPilot3[P5_3_Sonzai3List.SelectedIndex]);
            }
            else
            {
                P5_3_Sonzai3Pilot.SelectedIndex = P5_3_Sonzai3Pilot.Items.Count - 1;
            }         
        }

        /// <summary>
        /// 「存在Lv3」「ユニット」が選択された際のイベント
        /// </summary>
        private void P5_3_Sonzai3Unit_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(SaveDataEdit.ReadDataViewFlag || P5_3_Sonzai3List.SelectedIndex == -1 || P5_3_Sonzai3Unit.SelectedIndex == -1) return;

            //選択したユニットデータをセットする
            MainTip.SetToolTip(P5_3_Sonzai3Unit ,P5_3_Sonzai3Unit.Items[P5_3_Sonzai3Unit.SelectedIndex].ToString());

            if(P5_3_Sonzai3Unit.SelectedIndex < P5_3_Sonzai3Unit.Items.Count - 1)
            {
                SaveDataEdit.DataBuffer.SonzaiUnit3[P5_3_Sonzai3List.SelectedIndex] = SaveDataEdit.DataBuffer.UnitData[P5_3_Sonzai3Unit.SelectedIndex].Code;
            }
            else
            {
                SaveDataEdit.DataBuffer.SonzaiUnit3[P5_3_Sonzai3List.SelectedIndex] = 65535;
            }

            string TempData = "";
            if(SaveDataEdit.DataBuffer.SonzaiUnit3[P5_3_Sonzai3List.SelectedIndex] != 65535)
            {
				TempData = SaveDataEdit.DataBuffer.UnitMaster[SaveDataEdit.DataBuffer.SonzaiUnit3[P5_3_Sonzai3List.SelectedIndex]].Name;                
            }
            else
            {
				TempData = "木有";
            }

            TempData = GeneralUtility.GetStringSpaceFormat(TempData, 33) + "|";

            if(SaveDataEdit.DataBuffer.SonzaiPilot3[P5_3_Sonzai3List.SelectedIndex] != 65535)
            {
				TempData = TempData + SaveDataEdit.DataBuffer.PilotMaster[SaveDataEdit.DataBuffer.SonzaiPilot3[P5_3_Sonzai3List.SelectedIndex]].Name;                
            }
            else
            {
				TempData = TempData + "木有";
            }

            P5_3_Sonzai3List.Items[P5_3_Sonzai3List.SelectedIndex] = TempData;
        }

        /// <summary>
        /// 「存在Lv3」「パイロット」が選択された際のイベント
        /// </summary>
        private void P5_3_Sonzai3Pilot_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(SaveDataEdit.ReadDataViewFlag || P5_3_Sonzai3List.SelectedIndex == -1 || P5_3_Sonzai3Pilot.SelectedIndex == -1) return;

            //選択したパイロットデータをセットする
            MainTip.SetToolTip(P5_3_Sonzai3Pilot ,P5_3_Sonzai3Pilot.Items[P5_3_Sonzai3Pilot.SelectedIndex].ToString());

            if(P5_3_Sonzai3Pilot.SelectedIndex < P5_3_Sonzai3Pilot.Items.Count - 1)
            {
                SaveDataEdit.DataBuffer.SonzaiPilot3[P5_3_Sonzai3List.SelectedIndex] = SaveDataEdit.DataBuffer.PilotData[P5_3_Sonzai3Pilot.SelectedIndex].Code;
            }
            else
            {
                SaveDataEdit.DataBuffer.SonzaiPilot3[P5_3_Sonzai3List.SelectedIndex] = 65535;
            }

            string TempData = "";
            if(SaveDataEdit.DataBuffer.SonzaiUnit3[P5_3_Sonzai3List.SelectedIndex] != 65535)
            {
				TempData = SaveDataEdit.DataBuffer.UnitMaster[SaveDataEdit.DataBuffer.SonzaiUnit3[P5_3_Sonzai3List.SelectedIndex]].Name;                
            }
            else
            {
				TempData = "木有";
            }

            TempData = GeneralUtility.GetStringSpaceFormat(TempData, 33) + "|";

            if(SaveDataEdit.DataBuffer.SonzaiPilot3[P5_3_Sonzai3List.SelectedIndex] != 65535)
            {
				TempData = TempData + SaveDataEdit.DataBuffer.PilotMaster[SaveDataEdit.DataBuffer.SonzaiPilot3[P5_3_Sonzai3List.SelectedIndex]].Name;                
            }
            else
            {
				TempData = TempData + "木有";
            }

            P5_3_Sonzai3List.Items[P5_3_Sonzai3List.SelectedIndex] = TempData;
        }

        /// <summary>
        /// 「追加パイロット」「ユニット」リストが選択された際のイベント
        /// </summary>
        private void P5_4_MltPilotUnitList_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(SaveDataEdit.ReadDataViewFlag || P5_4_MltPilotUnitList.SelectedIndex == -1) return;            

            // The flag stays set while the controls are filled, so the pilot handlers return at
            // once instead of writing half-loaded data back.
            SaveDataEdit.ReadDataViewFlag = true;

            P5_4_MltPilotPilotList.Items.Clear();
            // The entries are value copies of the MltPilot slots. Each change must be written back
            // both to this list and to MltPilot[Index].
            MltPolotNowSelectData = new ArrayList();

            MainTip.SetToolTip(P5_4_MltPilotUnitList ,P5_4_MltPilotUnitList.Items[P5_4_MltPilotUnitList.SelectedIndex].ToString());

            // A row with unit code 65535 has no chain, so the pilot controls are disabled and
            // nothing more is loaded.
            if(SaveDataEdit.DataBuffer.MltPilotUnitCode[P5_4_MltPilotUnitList.SelectedIndex] != 65535)
            {
                P5_4_MltPilotUnit.SelectedIndex = UnitCodeToIndex(SaveDataEdit.DataBuffer.MltPilotUnitCode[P5_4_MltPilotUnitList.SelectedIndex]);
                P5_4_MltPilotPilot.Enabled = true;
                P5_4_PilotAddButton.Enabled = true;
                P5_4_PilotDelButton.Enabled = true;
                P5_4_PilotUpButton.Enabled = true;
                P5_4_PilotDownButton.Enabled = true;
                P5_4_MltPilotPilotList.Enabled = true;
            }
            else
            {                
                P5_4_MltPilotUnit.SelectedIndex = P5_4_MltPilotUnit.Items.Count - 1;
                P5_4_MltPilotPilot.Enabled = false;
                P5_4_PilotAddButton.Enabled = false;
                P5_4_PilotDelButton.Enabled = false;
                P5_4_PilotUpButton.Enabled = false;
                P5_4_PilotDownButton.Enabled = false;
                P5_4_MltPilotPilotList.Enabled = false;
                // The flag must be cleared before this early return. Otherwise every handler that
                // checks it would stay blocked.
                SaveDataEdit.ReadDataViewFlag = false;
                return;
            }

            int EndFlag = 0;            
            int WKID = 65535;
            for (int i = 0; i < SaveDataEdit.DataBuffer.MltPilot.Length; i++)
            {
                // Entries form one chain per unit. The head is the entry with this unit code whose
                // BackID is 65535, and each NextID holds the ID of the next entry. The pilot list
                // is built in chain order, not in array order.
                if (SaveDataEdit.DataBuffer.MltPilot[i].Unit == SaveDataEdit.DataBuffer.MltPilotUnitCode[P5_4_MltPilotUnitList.SelectedIndex] && SaveDataEdit.DataBuffer.MltPilot[i].BackID == 65535)
                {
                    WKID = SaveDataEdit.DataBuffer.MltPilot[i].NextID;

                    P5_4_MltPilotPilotList.Items.Add(P5_4_MltPilotPilot.Items[PilotCodeToIndex(SaveDataEdit.DataBuffer.MltPilot[i].Pilot)].ToString());
                    // MltPolotNowSelectData lines up with the pilot list row by row. Row n of
                    // P5_4_MltPilotPilotList is element n here, and every later handler relies on
                    // that.
                    MltPolotNowSelectData.Add(SaveDataEdit.DataBuffer.MltPilot[i]);
                }
            }

            // Each pass scans the whole array for the entry whose ID equals WKID and follows its
            // NextID. The walk stops once a NextID of 65535 is reached.
            while (EndFlag == 0)
            {
                for (int i = 0; i < SaveDataEdit.DataBuffer.MltPilot.Length; i++)
                {
                    if (SaveDataEdit.DataBuffer.MltPilot[i].Unit == SaveDataEdit.DataBuffer.MltPilotUnitCode[P5_4_MltPilotUnitList.SelectedIndex] && SaveDataEdit.DataBuffer.MltPilot[i].ID == WKID)
                    {
                        WKID = SaveDataEdit.DataBuffer.MltPilot[i].NextID;

                        P5_4_MltPilotPilotList.Items.Add(P5_4_MltPilotPilot.Items[PilotCodeToIndex(SaveDataEdit.DataBuffer.MltPilot[i].Pilot)].ToString());
                        MltPolotNowSelectData.Add(SaveDataEdit.DataBuffer.MltPilot[i]);

                        break;
                    }
                }

                if(WKID == 65535)
                {
                    EndFlag = 1;
                }
            }
            
            // The flag is cleared before a pilot row is selected, so that the pilot list handler
            // runs and moves the pilot dropdown to the chain head.
            SaveDataEdit.ReadDataViewFlag = false;

            if(P5_4_MltPilotPilotList.Items.Count > 0)
            {
                // Going through -1 makes SelectedIndexChanged fire even when row 0 was already
                // selected, so the pilot dropdown is always resynced.
                P5_4_MltPilotPilotList.SelectedIndex = -1;
                P5_4_MltPilotPilotList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 「追加パイロット」「ユニット」が選択された際のイベント
        /// </summary>
        private void P5_4_MltPilotUnit_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(SaveDataEdit.ReadDataViewFlag || P5_4_MltPilotUnitList.SelectedIndex == -1) return;

            SaveDataEdit.ReadDataViewFlag = true;

            if(P5_4_MltPilotUnit.SelectedIndex != P5_4_MltPilotUnit.Items.Count - 1)
            {
                SaveDataEdit.DataBuffer.MltPilotUnitCode[P5_4_MltPilotUnitList.SelectedIndex] = SaveDataEdit.DataBuffer.UnitData[P5_4_MltPilotUnit.SelectedIndex].Code;
            }
            else
            {
                SaveDataEdit.DataBuffer.MltPilotUnitCode[P5_4_MltPilotUnitList.SelectedIndex] = 65535;
            }

            // Chains are matched on Unit when they are walked. Every entry of the shown chain
            // takes the row's new unit code, 65535 for "木有", so that it stays attached to this row.
            for(int i = 0; i < MltPolotNowSelectData.Count; i++)
            {
                SaveDataEdit.DataSet.MltPilotStruct Data1 = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[i];
                Data1.Unit = SaveDataEdit.DataBuffer.MltPilotUnitCode[P5_4_MltPilotUnitList.SelectedIndex];
                MltPolotNowSelectData[i] = Data1;
                SaveDataEdit.DataBuffer.MltPilot[Data1.Index] = Data1;
            }

            P5_4_MltPilotUnitList.Items[P5_4_MltPilotUnitList.SelectedIndex] = P5_4_MltPilotUnit.Items[P5_4_MltPilotUnit.SelectedIndex].ToString();
            MainTip.SetToolTip(P5_4_MltPilotUnitList ,P5_4_MltPilotUnitList.Items[P5_4_MltPilotUnitList.SelectedIndex].ToString());
            SaveDataEdit.ReadDataViewFlag = false;
        }        

        /// <summary>
        /// 「追加パイロット」ユニットの追加ボタン
        /// </summary>
        private void P5_4_UnitAddButton_Click(System.Object sender, System.EventArgs e)
        { 
            int WKTotal;

            if(SaveDataEdit.ReadDataViewFlag) return;

            WKTotal = 0;
            for(int i = 0; i < SaveDataEdit.DataBuffer.MltPilot.Length; i++)
            {
                if(SaveDataEdit.DataBuffer.MltPilot[i].ID == 65535)
                {
                    WKTotal = WKTotal + 1;
                }
            }
            // A new unit is only added while at least two slots still have ID 65535.
            if(WKTotal < 2) return;

            SaveDataEdit.ReadDataViewFlag = true;            
            SaveDataEdit.DataSet.MltPilotStruct WorkData = default(SaveDataEdit.DataSet.MltPilotStruct);
            WorkData.Initialize();     
            WorkData.Pilot = SaveDataEdit.DataBuffer.PilotData[0].Code;
            // Looks for the first UnitData entry whose code is not yet used by any row in
            // MltPilotUnitCode.
            for(int i = 0; i < SaveDataEdit.DataBuffer.UnitData.Length; i++)
            {
                WKTotal = 65535;
                for(int j = 0; j < SaveDataEdit.DataBuffer.MltPilotUnitCode.Length; j++)
                {
                    if(SaveDataEdit.DataBuffer.UnitData[i].Code == SaveDataEdit.DataBuffer.MltPilotUnitCode[j])
                    {
                        WKTotal = i;
                        break;
                    }
                }
                if(WKTotal == 65535)
                {
                    WKTotal = i;
                    break;
                }
            }
            WorkData.Unit = SaveDataEdit.DataBuffer.UnitData[WKTotal].Code;
            // Takes the smallest ID from 0 up that no slot uses yet. For example, with IDs 0, 1
            // and 3 in use, the new entry gets ID 2.
            for(int i = 0; i < SaveDataEdit.DataBuffer.MltPilot.Length; i++)
            {
                WKTotal = 0;
                for(int j = 0; j < SaveDataEdit.DataBuffer.MltPilot.Length; j++)
                {
                    if(i == SaveDataEdit.DataBuffer.MltPilot[j].ID)
                    {
                        WKTotal = 1;
                        break;
                    }
                }
                if(WKTotal == 0)
                {
                    WorkData.ID = i;
                    break;
                }
            }
            // The entry goes into the first slot whose ID is 65535. Index records that slot so
            // later edits can write the entry back to the same place.
            for(int i = 0; i < SaveDataEdit.DataBuffer.MltPilot.Length; i++)
            {
                if(SaveDataEdit.DataBuffer.MltPilot[i].ID == 65535)
                {
                    WorkData.Index = i;
                    SaveDataEdit.DataBuffer.MltPilot[i] = WorkData; 
                    break;
                }
            }

            // MltPilotUnitCode is kept packed in list order, so the code of the new row belongs at
            // position Items.Count.
            SaveDataEdit.DataBuffer.MltPilotUnitCode[P5_4_MltPilotUnitList.Items.Count] = WorkData.Unit;
            P5_4_MltPilotUnitList.Items.Add(P5_4_MltPilotUnit.Items[UnitCodeToIndex(WorkData.Unit)].ToString());                       
            SaveDataEdit.ReadDataViewFlag = false;

            // Resetting to -1 first forces the list handler to run and load the new row's chain.
            P5_4_MltPilotUnitList.SelectedIndex = -1;
            P5_4_MltPilotUnitList.SelectedIndex = P5_4_MltPilotUnitList.Items.Count - 1;
        }

        /// <summary>
        /// 「追加パイロット」ユニットの削除ボタン
        /// </summary>
        private void P5_4_UnitDelButton_Click(System.Object sender, System.EventArgs e)
        {
            int Index1;
            int Index2;
            int ID1;
            int EndFlag;
            int[] WKUnit;

            if(SaveDataEdit.ReadDataViewFlag || P5_4_MltPilotUnitList.SelectedIndex == -1) return;

            SaveDataEdit.ReadDataViewFlag = true;            
            // Element 0 is the chain head of the selected row. A row without a unit has no chain
            // loaded, so nothing is walked and only the row is removed.
            SaveDataEdit.DataSet.MltPilotStruct T_ListData = MltPolotNowSelectData.Count > 0 ? (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[0] : default(SaveDataEdit.DataSet.MltPilotStruct);

            EndFlag = MltPolotNowSelectData.Count > 0 ? 0 : 1;
            ID1 = T_ListData.ID;
            // Walks the chain from the head and removes each entry found. Later slots shift down
            // by one, so the array stays packed from the front.
            while(EndFlag == 0)
            {
                for(int i = 0; i < SaveDataEdit.DataBuffer.MltPilot.Length; i++)
                {
                    if(SaveDataEdit.DataBuffer.MltPilot[i].Unit == T_ListData.Unit && SaveDataEdit.DataBuffer.MltPilot[i].ID == ID1)
                    {
                        ID1 = SaveDataEdit.DataBuffer.MltPilot[i].NextID;
                        if(ID1 == 65535)
                        {
                            EndFlag = 1;
                        }

                        if(i < SaveDataEdit.DataBuffer.MltPilot.Length)
                        {
                            for(int j = i + 1; j < SaveDataEdit.DataBuffer.MltPilot.Length; j++)
                            {
                                // Index is updated to the slot's new position before the copy, so
                                // that Index keeps matching the slot that holds the entry.
                                SaveDataEdit.DataBuffer.MltPilot[j].Index = j - 1;
                                SaveDataEdit.DataBuffer.MltPilot[j - 1] = SaveDataEdit.DataBuffer.MltPilot[j];
                                SaveDataEdit.DataBuffer.MltPilot[j].Initialize();
                            }
                        }
                        else
                        {
                            SaveDataEdit.DataBuffer.MltPilot[i].Initialize();
                        }
                        break;
                    }
                }
            }

            Index1 = P5_4_MltPilotUnitList.SelectedIndex;
            Index2 = 0;
            // Rebuilds MltPilotUnitCode without row Index1 and keeps the order of the other rows.
            // For example, rows A, B, C with B deleted become A, C.
            WKUnit = (int[])SaveDataEdit.DataBuffer.MltPilotUnitCode.Clone();
            SaveDataEdit.DataBuffer.MltPilotUnitCode_Initialize();
            for(int i = 0; i < WKUnit.Length; i++)
            {
                if(i != Index1)
                {
                    SaveDataEdit.DataBuffer.MltPilotUnitCode[Index2] = WKUnit[i];
                    Index2 = Index2 + 1;
                }
            }

            // The flag is cleared before RemoveAt, so the selection changes that follow run the
            // list handler and load the chain of the newly selected row.
            SaveDataEdit.ReadDataViewFlag = false;
            P5_4_MltPilotUnitList.Items.RemoveAt(P5_4_MltPilotUnitList.SelectedIndex);
            P5_4_MltPilotUnitList.SelectedIndex = -1;
            // When the last row was deleted, the row above it is selected. For example, with 3
            // rows and row 2 deleted, row 1 is selected. If the list is empty, the index becomes
            // -1.
            if(Index1 >= P5_4_MltPilotUnitList.Items.Count)
            {
                Index1 = Index1 - 1;
            }
            P5_4_MltPilotUnitList.SelectedIndex = Index1;
        }

        /// <summary>
        /// 「追加パイロット」にリストのパイロットがアイテム選択された際のイベント
        /// </summary>
        private void P5_4_MltPilotPilotList_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(SaveDataEdit.ReadDataViewFlag || P5_4_MltPilotUnitList.SelectedIndex == -1 || P5_4_MltPilotPilotList.SelectedIndex == -1) return;            

            MainTip.SetToolTip(P5_4_MltPilotPilotList ,P5_4_MltPilotPilotList.Items[P5_4_MltPilotPilotList.SelectedIndex].ToString());

            // The pilot list row index is also the position in MltPolotNowSelectData.
            SaveDataEdit.DataSet.MltPilotStruct WKData = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex];
            P5_4_MltPilotPilot.SelectedIndex = PilotCodeToIndex(WKData.Pilot);                    
        }

        /// <summary>
        /// 「追加パイロット」「パイロット」が選択された際のイベント
        /// </summary>
        private void P5_4_MltPilotPilot_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if(SaveDataEdit.ReadDataViewFlag || P5_4_MltPilotUnitList.SelectedIndex == -1 || P5_4_MltPilotPilotList.SelectedIndex == -1) return;

            SaveDataEdit.ReadDataViewFlag = true;

            // The same selection runs from list row to struct to MltPilot slot, so the list, the
            // copy and the save data stay in step.
            SaveDataEdit.DataSet.MltPilotStruct WKData = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex];
            WKData.Pilot = SaveDataEdit.DataBuffer.PilotData[P5_4_MltPilotPilot.SelectedIndex].Code;
            MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex] = WKData;
            SaveDataEdit.DataBuffer.MltPilot[WKData.Index] = WKData;

            P5_4_MltPilotPilotList.Items[P5_4_MltPilotPilotList.SelectedIndex] = P5_4_MltPilotPilot.Items[P5_4_MltPilotPilot.SelectedIndex].ToString();
            MainTip.SetToolTip(P5_4_MltPilotPilotList ,P5_4_MltPilotPilotList.Items[P5_4_MltPilotPilotList.SelectedIndex].ToString());

            SaveDataEdit.ReadDataViewFlag = false;
        }

        /// <summary>
        /// 「追加パイロット」パイロットの追加ボタン
        /// </summary>
        private void P5_4_PilotAddButton_Click(System.Object sender, System.EventArgs e)
        {
            int WKTotal;            
            int Index;

            // A pilot row has to be selected, so the chain must already have at least one entry
            // before another can be added.
            if(SaveDataEdit.ReadDataViewFlag || P5_4_MltPilotUnitList.SelectedIndex == -1 || P5_4_MltPilotPilotList.SelectedIndex == -1) return;

            WKTotal = 0;
            for(int i = 0; i < SaveDataEdit.DataBuffer.MltPilot.Length; i++)
            {
                if(SaveDataEdit.DataBuffer.MltPilot[i].ID == 65535)
                {
                    WKTotal = WKTotal + 1;
                }
            }
            // At least one slot with ID 65535 is needed to hold the new entry.
            if(WKTotal == 0) return;

            SaveDataEdit.ReadDataViewFlag = true;
            SaveDataEdit.DataSet.MltPilotStruct WorkData1 = default(SaveDataEdit.DataSet.MltPilotStruct);
            SaveDataEdit.DataSet.MltPilotStruct WorkData2 = default(SaveDataEdit.DataSet.MltPilotStruct);
            // The last element of MltPolotNowSelectData is the chain tail, so the new entry is
            // linked after it.
            WorkData2 = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[MltPolotNowSelectData.Count - 1];
            WorkData1.Initialize();            
            WorkData1.Pilot = SaveDataEdit.DataBuffer.PilotData[0].Code;
            WorkData1.Unit = WorkData2.Unit;
            for(int i = 0; i < SaveDataEdit.DataBuffer.MltPilot.Length; i++)
            {
                WKTotal = 0;
                for(int j = 0; j < SaveDataEdit.DataBuffer.MltPilot.Length; j++)
                {
                    if(i == SaveDataEdit.DataBuffer.MltPilot[j].ID)
                    {
                        WKTotal = 1;
                        break;
                    }
                }
                if(WKTotal == 0)
                {
                    WorkData1.ID = i;
                    break;
                }
            }
            // Links both ways: the new entry points back to the old tail, and the old tail's
            // NextID now points to the new ID.
            WorkData1.BackID = WorkData2.ID;
            WorkData2.NextID = WorkData1.ID;
            for(int i = 0; i < SaveDataEdit.DataBuffer.MltPilot.Length; i++)
            {
                if(SaveDataEdit.DataBuffer.MltPilot[i].ID == 65535)
                {
                    WorkData1.Index = i;
                    break;
                }
            }
            // Both structs are written back because both were changed. The old tail's slot comes
            // from its own Index.
            SaveDataEdit.DataBuffer.MltPilot[WorkData1.Index] = WorkData1;
            SaveDataEdit.DataBuffer.MltPilot[WorkData2.Index] = WorkData2;

            SaveDataEdit.ReadDataViewFlag = false;
            // Reselecting the unit row through -1 rebuilds the pilot list from the chain.
            // Selecting the last pilot row then shows the new entry.
            Index = P5_4_MltPilotUnitList.SelectedIndex;
            P5_4_MltPilotUnitList.SelectedIndex = -1;
            P5_4_MltPilotUnitList.SelectedIndex = Index;
            P5_4_MltPilotPilotList.SelectedIndex = -1;
            P5_4_MltPilotPilotList.SelectedIndex = P5_4_MltPilotPilotList.Items.Count - 1;
        }

        #endregion

    }

}
