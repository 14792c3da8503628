/*--- using ディレクティブ -------------------------------------------------*/
using System;
using System.Windows.Forms;

/*--- アプリケーション(メイン処理)の定義 -----------------------------------*/

/*---------------------------------------------------------------------------*/
/* MainForm クラス                                                           */
/*                                                                           */
/* メインフォーム                                                            */
/*---------------------------------------------------------------------------*/
namespace drabedor {
  /*-------------------------------------------------------------------------*/
  /* MainForm クラスの定義                                                   */
  /*-------------------------------------------------------------------------*/
  public partial class MainForm : System.Windows.Forms.Form {

    /*----------------------------------------------------*/
    /* パイロット①削除ボタン押下処理                      */
    /*----------------------------------------------------*/
    private void P5_4_PilotDelButton_Click(object sender, System.EventArgs e)
    {
      // Deletion needs a unit and a pilot selected and at least three pilot rows, so at least two
      // remain afterwards. The click is ignored while ReadDataViewFlag is already set. This method
      // raises that same flag for the length of its own edit.
      if (this.SaveDataEdit.ReadDataViewFlag == true ||
          P5_4_MltPilotUnitList.SelectedIndex == -1 ||
          P5_4_MltPilotPilotList.SelectedIndex == -1 ||
          P5_4_MltPilotPilotList.Items.Count <= 2)
      {
        // An early return changes nothing, not even the flag.
        return;
      }
      //書き込み中その他変更防止
      this.SaveDataEdit.ReadDataViewFlag = true;
      //処理前選択位置
      int BackNowSelect = P5_4_MltPilotPilotList.SelectedIndex;
      //対象データ取得
      SaveDataEdit.DataSet.MltPilotStruct NowData;
      // MltPolotNowSelectData is kept in the same order as the pilot list box. So the entries at
      // SelectedIndex - 1 and SelectedIndex + 1 are treated below as this entry's neighbours in
      // the NextID/BackID chain. The value 65535 marks an end of that chain.
      NowData = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex];

      //自身の後ろ側を調整
      if (NowData.NextID == 65535)
      {
        //自身が最後尾の場合
        SaveDataEdit.DataSet.MltPilotStruct PointData;
        // The removed entry is the tail, so its predecessor loses its forward link. Example: rows
        // A, B, C with C selected; B.NextID becomes 65535. The fourth block below writes B.NextID
        // again with C's NextID, which is also 65535, so the two blocks agree.
        PointData = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex - 1];
        //ポインタクリア
        PointData.NextID = 65535;
        //保持更新
        MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex - 1] = PointData;
        //実ポインタ更新
        // This writes the save data itself. The neighbour is stored here at its own Index and also
        // in the held list, so the two agree.
        this.SaveDataEdit.DataBuffer.MltPilot[PointData.Index] = PointData;
      }

      //自身の前側を調整
      if (NowData.NextID != 65535)
      {
        //自身が最後尾でない場合
        SaveDataEdit.DataSet.MltPilotStruct PointData;
        // The removed entry has a successor, which takes over the removed entry's BackID and so
        // bridges the gap. Example: rows A, B, C with B selected; C.BackID becomes B.BackID, the
        // link that pointed at A.
        PointData = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex + 1];
        //ポインタ更新
        PointData.BackID = NowData.BackID;
        //保持更新
        MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex + 1] = PointData;
        //実ポインタ更新
        this.SaveDataEdit.DataBuffer.MltPilot[PointData.Index] = PointData;
      }

      //自身の後ろ側を調整
      if (NowData.BackID == 65535)
      {
        // The removed entry is the head, so the row after it gets BackID 65535. When that row was
        // already handled by the block above, the same 65535 is written again, so the result does
        // not depend on which block runs. Example: A selected in A, B, C; B.BackID ends as 65535.
        SaveDataEdit.DataSet.MltPilotStruct PointData;
        PointData = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex + 1];
        //ポインタクリア
        PointData.BackID = 65535;
        //保持更新
        MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex + 1] = PointData;
        //実ポインタ更新
        this.SaveDataEdit.DataBuffer.MltPilot[PointData.Index] = PointData;
      }

      //自身の前側を調整
      if (NowData.BackID != 65535)
      {
        // The removed entry has a predecessor, whose NextID takes over the removed entry's NextID.
        // Example: A, B, C with B selected; A.NextID becomes B's link to C. Together with the
        // successor block, A and C now point at each other.
        SaveDataEdit.DataSet.MltPilotStruct PointData;
        PointData = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex - 1];
        //ポインタ更新
        PointData.NextID = NowData.NextID;
        //保持更新
        MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex - 1] = PointData;
        //実ポインタ更新
        this.SaveDataEdit.DataBuffer.MltPilot[PointData.Index] = PointData;
      }

      //ポインタデータ削除
      this.SaveDataEdit.DataBuffer.MltPilot[NowData.Index].Initialize();
      //実ポインタも区間移動
      for (int id = NowData.Index + 1; id < this.SaveDataEdit.DataBuffer.MltPilot.Length; id++)
      {
        // Each later slot moves down one place. Its Index is set to the new slot number before the
        // copy, so the record written at id - 1 already carries its new position. Example:
        // removing Index 5 from an array of length 10 moves slots 6 to 9 into 5 to 8.
        this.SaveDataEdit.DataBuffer.MltPilot[id].Index = id - 1;
        // The copy lands on the deleted slot on the first pass and on the slot vacated by the
        // previous pass after that. So the Initialize just before the loop is overwritten whenever
        // a later slot exists.
        this.SaveDataEdit.DataBuffer.MltPilot[id - 1] = this.SaveDataEdit.DataBuffer.MltPilot[id];
        // Each cleared slot is filled again on the next pass. Only the final slot, Length - 1, is
        // still cleared when the loop ends; in the example above that is slot 9.
        this.SaveDataEdit.DataBuffer.MltPilot[id].Initialize();
      }
      //保持データも区間移動に合わせる
      for (int i = 0; i < MltPolotNowSelectData.Count; i++)
      {
        // A held entry whose record moved down takes the new slot number, so that a later move
        // writes it back to the slot that now holds it.
        SaveDataEdit.DataSet.MltPilotStruct HeldData = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[i];
        // Continuing the example with Index 5 removed, a held entry at Index 7 becomes 6, the slot
        // the loop above moved its record to. The removed entry itself keeps Index 5, and it
        // leaves the list just below.
        if (HeldData.Index > NowData.Index)
        {
          HeldData.Index--;
          // The adjusted value is stored back; changing HeldData alone would leave the list entry
          // as it was.
          MltPolotNowSelectData[i] = HeldData;
        }
      }

      //パイロットポインタだけ消しておく
      MltPolotNowSelectData.RemoveAt(P5_4_MltPilotPilotList.SelectedIndex);
      // The held entry is removed first, while SelectedIndex still names the deleted row. Removing
      // the list box item can change the selection, so these two RemoveAt calls must stay in this
      // order to drop the same position from both.
      P5_4_MltPilotPilotList.Items.RemoveAt(P5_4_MltPilotPilotList.SelectedIndex);
      // The flag is cleared before the new selection is set below, so that selection change is
      // made with the edit already finished.
      this.SaveDataEdit.ReadDataViewFlag = false;

      //存在しないアイテムを選択しないように調整
      if (BackNowSelect > 0)
      {
        // The new selection is the row just above the deleted one, or row 0 when the first row
        // went. Example: deleting row 3 of 5 selects row 2; deleting row 4 of 5 selects row 3,
        // which is now the last. Since three or more rows existed, the index is always inside the
        // shrunken list.
        BackNowSelect--;
      }
      // The row just chosen becomes the selection after the removal.
      P5_4_MltPilotPilotList.SelectedIndex = BackNowSelect;
    }

    /*----------------------------------------------------*/
    /* パイロット①上移動ボタン押下処理                    */
    /*----------------------------------------------------*/
    private void P5_4_PilotUpButton_Click(object sender, System.EventArgs e)
    {
      //中身が入ってない場合は処理しない
      if (this.SaveDataEdit.ReadDataViewFlag == true ||
          P5_4_MltPilotUnitList.SelectedIndex == -1 ||
          P5_4_MltPilotPilotList.SelectedIndex == -1 ||
          P5_4_MltPilotPilotList.SelectedIndex < 1)
      {
        // Row 0 has nothing above it, and the test SelectedIndex < 1 also covers the no-selection
        // value -1.
        return;
      }

      //書き込み中その他変更防止
      this.SaveDataEdit.ReadDataViewFlag = true;

      //取得情報格納
      SaveDataEdit.DataSet.MltPilotStruct Buffer = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex];
      // Buffer is taken from the selected row before anything changes. So it still holds that
      // row's pilot when PointData.Pilot is overwritten just below.
      SaveDataEdit.DataSet.MltPilotStruct PointData;                                         //上下ポインタ用
      PointData = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex];
      SaveDataEdit.DataSet.MltPilotStruct PointData2;                                        //上下ポインタ用
      // Only the Pilot fields change hands between the two rows. Index, NextID and BackID stay
      // with their positions, so the chain and the save slots are untouched and only the pilot in
      // each slot moves. Example: X at row 2 and Y at row 3 with row 3 selected; row 2 ends with Y
      // and row 3 with X.
      PointData2 = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex - 1];
      //上下レコード移動
      PointData.Pilot = PointData2.Pilot;
      // Buffer.Pilot is used here because PointData.Pilot already holds the upper row's pilot by
      // this point.
      PointData2.Pilot = Buffer.Pilot;
      //ポインタ更新
      MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex] = PointData;
      // Both held entries are stored back, since only the locals were changed. DataBuffer is then
      // written from the same two values, so the list and the save data match.
      MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex - 1] = PointData2;
      //ポインタ先情報も更新
      // Each entry goes back to its own Index in DataBuffer.MltPilot, as well as into the held
      // list.
      this.SaveDataEdit.DataBuffer.MltPilot[PointData.Index] = PointData;
      this.SaveDataEdit.DataBuffer.MltPilot[PointData2.Index] = PointData2;
      //リスト追加してパイロットコンボボックスと対応してるパイロットを出す
      P5_4_MltPilotPilotList.Items[P5_4_MltPilotPilotList.SelectedIndex] = P5_4_MltPilotPilot.Items[PilotCodeToIndex(PointData.Pilot)].ToString();
      // Both rows are relabelled while SelectedIndex still points at the lower row. The selection
      // moves only after this, so both Items indexes are counted from the same position.
      P5_4_MltPilotPilotList.Items[P5_4_MltPilotPilotList.SelectedIndex - 1] = P5_4_MltPilotPilot.Items[PilotCodeToIndex(PointData2.Pilot)].ToString();
      //選択中も上に持ってっとく
      P5_4_MltPilotPilotList.SelectedIndex = P5_4_MltPilotPilotList.SelectedIndex - 1;

      // The tooltip is set after the selection has moved, so it shows the text of the row the
      // pilot now sits in. ReadDataViewFlag stays set through the selection change and is cleared
      // last.
      MainTip.SetToolTip(P5_4_MltPilotPilotList, P5_4_MltPilotPilotList.Items[P5_4_MltPilotPilotList.SelectedIndex].ToString());


      //書き込み中その他変更可能
      this.SaveDataEdit.ReadDataViewFlag = false;
    }

    /*----------------------------------------------------*/
    /* パイロット①下移動ボタン押下処理                    */
    /*----------------------------------------------------*/
    private void P5_4_PilotDownButton_Click(object sender, System.EventArgs e)
    {
      //中身が入ってない場合は処理しない
      if (this.SaveDataEdit.ReadDataViewFlag == true ||
          P5_4_MltPilotUnitList.SelectedIndex == -1 ||
          P5_4_MltPilotPilotList.SelectedIndex == -1 ||
          P5_4_MltPilotPilotList.SelectedIndex == P5_4_MltPilotPilotList.Items.Count - 1)
      {
        // The last row has nothing below it. An empty list is already stopped by the -1 test,
        // because Count - 1 would then also be -1.
        return;
      }

      //書き込み中その他変更防止
      this.SaveDataEdit.ReadDataViewFlag = true;

      //取得情報格納
      SaveDataEdit.DataSet.MltPilotStruct Buffer = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex];
      SaveDataEdit.DataSet.MltPilotStruct PointData;                                          //上下ポインタ用
      PointData = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex];
      SaveDataEdit.DataSet.MltPilotStruct PointData2;                                         //上下ポインタ用
      // This mirrors the up move, with the row at SelectedIndex + 1 as the partner: only Pilot
      // values trade places, and links and Index stay put.
      PointData2 = (SaveDataEdit.DataSet.MltPilotStruct)MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex + 1];
      //上下レコード移動
      PointData.Pilot = PointData2.Pilot;
      // Buffer.Pilot is the selected row's pilot from before PointData.Pilot took the lower row's
      // value.
      PointData2.Pilot = Buffer.Pilot;
      //ポインタ更新
      MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex] = PointData;
      // Both changed entries go back into the held list and then, below, into their own DataBuffer
      // slots.
      MltPolotNowSelectData[P5_4_MltPilotPilotList.SelectedIndex + 1] = PointData2;
      //ポインタ先情報も更新
      this.SaveDataEdit.DataBuffer.MltPilot[PointData.Index] = PointData;
      this.SaveDataEdit.DataBuffer.MltPilot[PointData2.Index] = PointData2;
      //リスト追加してパイロットコンボボックスと対応してるパイロットを出す
      P5_4_MltPilotPilotList.Items[P5_4_MltPilotPilotList.SelectedIndex] = P5_4_MltPilotPilot.Items[PilotCodeToIndex(PointData.Pilot)].ToString();
      // Both labels are written before the selection moves down, both counted from the original
      // selected row.
      P5_4_MltPilotPilotList.Items[P5_4_MltPilotPilotList.SelectedIndex + 1] = P5_4_MltPilotPilot.Items[PilotCodeToIndex(PointData2.Pilot)].ToString();
      //選択中も下に持ってっとく
      P5_4_MltPilotPilotList.SelectedIndex = P5_4_MltPilotPilotList.SelectedIndex + 1;
      // The tooltip is set after the selection has moved, so it shows the row the pilot moved
      // into.
      MainTip.SetToolTip(P5_4_MltPilotPilotList, P5_4_MltPilotPilotList.Items[P5_4_MltPilotPilotList.SelectedIndex].ToString());

      //書き込み中その他変更可能
      this.SaveDataEdit.ReadDataViewFlag = false;
    }

    /*----------------------------------------------------*/
    /* ユニット改造ボタン押下処理                          */
    /*----------------------------------------------------*/
    private void AutoRunButton1_ButtonClick(object sender, System.EventArgs e)
    {
        // Runs AutoRun types 0 through 7, in order, on the unit list's selected row. The index is
        // passed as SelectedIndex holds it, and this handler neither checks it nor looks at
        // ReadDataViewFlag.
        AutoRun(0 , P1_UnitList.SelectedIndex);
        AutoRun(1 , P1_UnitList.SelectedIndex);
        AutoRun(2 , P1_UnitList.SelectedIndex);
        AutoRun(3 , P1_UnitList.SelectedIndex);
        AutoRun(4 , P1_UnitList.SelectedIndex);
        AutoRun(5 , P1_UnitList.SelectedIndex);
        AutoRun(6 , P1_UnitList.SelectedIndex);
        AutoRun(7 , P1_UnitList.SelectedIndex);

        // The unit list's own selection handler is called directly with this click's sender and
        // arguments. So after all eight types have run, whatever that handler shows is refreshed
        // from the changed data.
        P1_UnitList_SelectedIndexChanged(sender, e);
    }
    /// <summary>
    /// AutoRun1_01 to AutoRun1_08 each run a single type, 0 to 7 in the same order as the full
    /// button, and then refresh through the same handler.
    /// </summary>
    private void AutoRun1_01_Click(object sender, System.EventArgs e)
    {
      AutoRun(0 , P1_UnitList.SelectedIndex);

      P1_UnitList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun1_02_Click(object sender, System.EventArgs e)
    {
      AutoRun(1 , P1_UnitList.SelectedIndex);

      P1_UnitList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun1_03_Click(object sender, System.EventArgs e)
    {
      AutoRun(2 , P1_UnitList.SelectedIndex);

      P1_UnitList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun1_04_Click(object sender, System.EventArgs e)
    {
      AutoRun(3 , P1_UnitList.SelectedIndex);

      P1_UnitList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun1_05_Click(object sender, System.EventArgs e)
    {
      AutoRun(4 , P1_UnitList.SelectedIndex);

      P1_UnitList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun1_06_Click(object sender, System.EventArgs e)
    {
      AutoRun(5 , P1_UnitList.SelectedIndex);

      P1_UnitList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun1_07_Click(object sender, System.EventArgs e)
    {
      AutoRun(6 , P1_UnitList.SelectedIndex);

      P1_UnitList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun1_08_Click(object sender, System.EventArgs e)
    {
      AutoRun(7 , P1_UnitList.SelectedIndex);

      // This is the last single-type unit handler, type 7.
      P1_UnitList_SelectedIndexChanged(sender, e);
    }

    /*----------------------------------------------------*/
    /* 母艦改造ボタン押下処理                              */
    /*----------------------------------------------------*/
    private void AutoRunButton2_ButtonClick(object sender, System.EventArgs e)
    {
      // Goes over every slot of SonzaiUnit1, skipping slots that hold 65535. Each stored unit code
      // becomes a list position through UnitCodeToIndex, and that position gets types 0 to 7.
      // Example: SonzaiUnit1 = {12, 65535, 7} processes the units with codes 12 and 7 and skips
      // the middle slot.
      for(int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit1[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit1[i]);
          AutoRun(0, index);
          AutoRun(1, index);
          AutoRun(2, index);
          AutoRun(3, index);
          AutoRun(4, index);
          AutoRun(5, index);
          AutoRun(6, index);
          AutoRun(7, index);
        }
      }

      // SonzaiUnit2 gets the same treatment after all of SonzaiUnit1. A unit code stored in both
      // arrays is processed twice.
      for(int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit2[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit2[i]);
          AutoRun(0, index);
          AutoRun(1, index);
          AutoRun(2, index);
          AutoRun(3, index);
          AutoRun(4, index);
          AutoRun(5, index);
          AutoRun(6, index);
          AutoRun(7, index);
        }
      }

      // One refresh follows all the changes, shown through the unit list's current selection.
      P1_UnitList_SelectedIndexChanged(sender, e);
    }
    /// <summary>
    /// AutoRun2_01 to AutoRun2_08 repeat the two array loops with one type each, 0 to 7, and
    /// refresh once at the end.
    /// </summary>
    private void AutoRun2_01_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit1[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit1[i]);
          AutoRun(0, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit2[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit2[i]);
          AutoRun(0, index);
        }
      }
      P1_UnitList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun2_02_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit1[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit1[i]);
          AutoRun(1, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit2[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit2[i]);
          AutoRun(1, index);
        }
      }
      P1_UnitList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun2_03_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit1[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit1[i]);
          AutoRun(2, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit2[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit2[i]);
          AutoRun(2, index);
        }
      }
      P1_UnitList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun2_04_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit1[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit1[i]);
          AutoRun(3, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit2[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit2[i]);
          AutoRun(3, index);
        }
      }
      P1_UnitList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun2_05_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit1[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit1[i]);
          AutoRun(4, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit2[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit2[i]);
          AutoRun(4, index);
        }
      }
      P1_UnitList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun2_06_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit1[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit1[i]);
          AutoRun(5, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit2[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit2[i]);
          AutoRun(5, index);
        }
      }
      P1_UnitList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun2_07_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit1[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit1[i]);
          AutoRun(6, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit2[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit2[i]);
          AutoRun(6, index);
        }
      }
      P1_UnitList_SelectedIndexChanged(sender, e);
    }

    /// <summary>
    /// This is the last of the per-type handlers over both unit arrays, type 7.
    /// </summary>
    private void AutoRun2_08_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit1[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit1[i]);
          AutoRun(7, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiUnit2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiUnit2[i] != 65535)
        {
          int index = UnitCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiUnit2[i]);
          AutoRun(7, index);
        }
      }
      P1_UnitList_SelectedIndexChanged(sender, e);
    }

    /*----------------------------------------------------*/
    /* 資金経験値気力ボタン押下処理                        */
    /*----------------------------------------------------*/

    private void AutoRunButton3_ButtonClick(object sender, System.EventArgs e)
    {
        // Pilot types 20 to 31 run in order on P2_PilotList's selected row. Type 32 is not part of
        // this full run; in this file it is reached only through AutoRun3_13 and AutoRun4_13.
        AutoRun(20 , P2_PilotList.SelectedIndex);
        AutoRun(21 , P2_PilotList.SelectedIndex);
        AutoRun(22 , P2_PilotList.SelectedIndex);
        AutoRun(23 , P2_PilotList.SelectedIndex);
        AutoRun(24 , P2_PilotList.SelectedIndex);
        AutoRun(25 , P2_PilotList.SelectedIndex);
        AutoRun(26 , P2_PilotList.SelectedIndex);
        AutoRun(27 , P2_PilotList.SelectedIndex);
        AutoRun(28 , P2_PilotList.SelectedIndex);
        AutoRun(29 , P2_PilotList.SelectedIndex);
        AutoRun(30 , P2_PilotList.SelectedIndex);
        AutoRun(31 , P2_PilotList.SelectedIndex);

        // The pilot list's selection handler is called directly to redraw from the changed data.
        P2_PilotList_SelectedIndexChanged(sender, e);
    }
    /// <summary>
    /// AutoRun3_01 to AutoRun3_12 map in order onto types 20 to 31.
    /// </summary>
    private void AutoRun3_01_Click(object sender, System.EventArgs e)
    {
      AutoRun(20 , P2_PilotList.SelectedIndex);

      P2_PilotList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun3_02_Click(object sender, System.EventArgs e)
    {
      AutoRun(21 , P2_PilotList.SelectedIndex);

      P2_PilotList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun3_03_Click(object sender, System.EventArgs e)
    {
      AutoRun(22 , P2_PilotList.SelectedIndex);

      P2_PilotList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun3_04_Click(object sender, System.EventArgs e)
    {
      AutoRun(23 , P2_PilotList.SelectedIndex);

      P2_PilotList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun3_05_Click(object sender, System.EventArgs e)
    {
      AutoRun(24 , P2_PilotList.SelectedIndex);

      P2_PilotList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun3_06_Click(object sender, System.EventArgs e)
    {
      AutoRun(25 , P2_PilotList.SelectedIndex);

      P2_PilotList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun3_07_Click(object sender, System.EventArgs e)
    {
      AutoRun(26 , P2_PilotList.SelectedIndex);

      P2_PilotList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun3_08_Click(object sender, System.EventArgs e)
    {
      AutoRun(27 , P2_PilotList.SelectedIndex);

      P2_PilotList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun3_09_Click(object sender, System.EventArgs e)
    {
      AutoRun(28 , P2_PilotList.SelectedIndex);

      P2_PilotList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun3_10_Click(object sender, System.EventArgs e)
    {
      AutoRun(29 , P2_PilotList.SelectedIndex);

      P2_PilotList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun3_11_Click(object sender, System.EventArgs e)
    {
      AutoRun(30 , P2_PilotList.SelectedIndex);

      P2_PilotList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun3_12_Click(object sender, System.EventArgs e)
    {
      AutoRun(31 , P2_PilotList.SelectedIndex);

      P2_PilotList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun3_13_Click(object sender, System.EventArgs e)
    {
      // The selected row's PilotData entry gives a Code, which indexes PilotMaster. Type 32 runs
      // only when that master record's EnemyFlag is anything other than 13.
      if (this.SaveDataEdit.DataBuffer.PilotMaster[this.SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Code].EnemyFlag != 13)
      {
        //味方ならそのまま
        AutoRun(32, P2_PilotList.SelectedIndex);
        }

      // The refresh runs whether or not type 32 was applied.
      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    /*----------------------------------------------------*/
    /* パイロットボタン押下処理                            */
    /*----------------------------------------------------*/
    private void AutoRunButton4_ButtonClick(object sender, System.EventArgs e)
    {
      // Follows the unit loops: every code in SonzaiPilot1 other than 65535 is turned into a pilot
      // list position by PilotCodeToIndex and given types 20 to 31.
      for(int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          AutoRun(20, index);
          AutoRun(21, index);
          AutoRun(22, index);
          AutoRun(23, index);
          AutoRun(24, index);
          AutoRun(25, index);
          AutoRun(26, index);
          AutoRun(27, index);
          AutoRun(28, index);
          AutoRun(29, index);
          AutoRun(30, index);
          AutoRun(31, index);
        }
      }

      // SonzaiPilot2 follows, so a code present in both arrays is processed twice. One refresh
      // comes after both loops.
      for(int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          AutoRun(20, index);
          AutoRun(21, index);
          AutoRun(22, index);
          AutoRun(23, index);
          AutoRun(24, index);
          AutoRun(25, index);
          AutoRun(26, index);
          AutoRun(27, index);
          AutoRun(28, index);
          AutoRun(29, index);
          AutoRun(30, index);
          AutoRun(31, index);
        }
      }

      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    /// <summary>
    /// AutoRun4_01 to AutoRun4_12 each run one of types 20 to 31 over both pilot arrays, then
    /// refresh once.
    /// </summary>
    private void AutoRun4_01_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          AutoRun(20, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          AutoRun(20, index);
        }
      }

      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun4_02_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          AutoRun(21, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          AutoRun(21, index);
        }
      }

      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun4_03_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          AutoRun(22, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          AutoRun(22, index);
        }
      }

      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun4_04_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          AutoRun(23, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          AutoRun(23, index);
        }
      }

      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun4_05_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          AutoRun(24, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          AutoRun(24, index);
        }
      }

      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun4_06_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          AutoRun(25, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          AutoRun(25, index);
        }
      }

      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun4_07_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          AutoRun(26, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          AutoRun(26, index);
        }
      }

      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun4_08_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          AutoRun(27, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          AutoRun(27, index);
        }
      }

      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun4_09_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          AutoRun(28, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          AutoRun(28, index);
        }
      }

      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun4_10_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          AutoRun(29, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          AutoRun(29, index);
        }
      }

      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun4_11_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          AutoRun(30, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          AutoRun(30, index);
        }
      }

      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun4_12_Click(object sender, System.EventArgs e)
    {
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          AutoRun(31, index);
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          AutoRun(31, index);
        }
      }

      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    private void AutoRun4_13_Click(object sender, System.EventArgs e)
    {
      // Type 32 follows the rule of AutoRun3_13: a pilot whose master record has EnemyFlag 13
      // keeps its commands. An owned pilot that the pilot list does not hold is left as it is.
      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot1.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot1[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot1[i]);
          // index != -1 is tested first. Because && stops at the first false operand, PilotData is
          // never indexed with -1 for a code the list does not hold.
          if (index != -1 && this.SaveDataEdit.DataBuffer.PilotMaster[this.SaveDataEdit.DataBuffer.PilotData[index].Code].EnemyFlag != 13)
          {
            AutoRun(32, index);
          }
        }
      }

      for (int i = 0; i < this.SaveDataEdit.DataBuffer.SonzaiPilot2.Length; i++)
      {
        if (this.SaveDataEdit.DataBuffer.SonzaiPilot2[i] != 65535)
        {
          int index = PilotCodeToIndex(this.SaveDataEdit.DataBuffer.SonzaiPilot2[i]);
          // These are the same two tests for SonzaiPilot2. A code present in both arrays can
          // receive type 32 twice.
          if (index != -1 && this.SaveDataEdit.DataBuffer.PilotMaster[this.SaveDataEdit.DataBuffer.PilotData[index].Code].EnemyFlag != 13)
          {
            AutoRun(32, index);
          }
        }
      }

      // A single refresh of the pilot view follows both loops.
      P2_PilotList_SelectedIndexChanged(sender, e);
    }

    /*----------------------------------------------------*/
    /* 資金パーツボタン押下処理                            */
    /*----------------------------------------------------*/
    private void AutoRunButton5_ButtonClick(object sender, System.EventArgs e)
    {
      // Types 0x28 and 0x29 take no list position. The funds box shows its new text at once, and
      // the parts view is refreshed afterwards.
      AutoRun(0x28, 0);
      AutoRun(0x29, 0);

      P3_2_PartsList_SelectedIndexChanged(sender, e);
    }
    private void AutoRun5_01_Click(object sender, System.EventArgs e)
    {
      // Type 0x28 runs alone here, with no call to the parts list handler, unlike AutoRun5_02 and
      // the full button.
      AutoRun(0x28, 0);
    }
    private void AutoRun5_02_Click(object sender, System.EventArgs e)
    {
      AutoRun(0x29, 0);

      // Type 0x29 runs alone, followed by the same parts list refresh as the full button.
      P3_2_PartsList_SelectedIndexChanged(sender, e);
    }
  }
}
