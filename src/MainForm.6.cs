#region Using
using System;
using System.Windows.Forms;
#endregion

namespace drabedor
{
	public partial class MainForm : Form
	{
		#region Events

		#region Application related
		/// <summary>
		/// A set errorFlag ends the application as soon as the form is activated, so an error
		/// raised during startup closes the editor before the user can act on it.
		/// </summary>
		private void MainForm_Activated(object sender, EventArgs e)
		{
			if (errorFlag)
			{
				Application.Exit();
			}
		}

		/// <summary>
		/// Only the stage save is closed when the window closes.
		/// </summary>
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			SaveDataEdit.CloseDataFile_Stage();
		}

		/// <summary>
		/// Helper windows follow the main window only while it is the active form, matched by title
		/// text. Moves caused by other windows leave the helpers where they are.
		/// </summary>
		private void MainForm_Move(object sender, EventArgs e)
		{
			if (SearchFormShow && Form.ActiveForm != null && Form.ActiveForm.Text == Text)
			{
				// The search window docks to the right edge. With Left 100 and Width 600 it goes
				// to Left 700 at the same Top.
				SearchForm.Left = Left + Width;
				SearchForm.Top = Top;
			}
			if (CodeFormShow && Form.ActiveForm != null && Form.ActiveForm.Text == Text)
			{
				// The code window docks under the bottom edge. With Top 50 and Height 400 it goes
				// to Top 450.
				CodeForm.Left = Left;
				CodeForm.Top = Top + Height;
			}
		}

		/// <summary>
		/// Open helper windows are hidden while the main window is minimized and shown again on any
		/// other state, so they never float without it.
		/// </summary>
		private void MainForm_Resize(object sender, EventArgs e)
		{
			if (this.WindowState == FormWindowState.Minimized)
			{
				if (SearchFormShow)
				{
					SearchForm.Visible = false;
				}
				if (CodeFormShow)
				{
					CodeForm.Visible = false;
				}
			}
			else
			{
				if (SearchFormShow)
				{
					SearchForm.Visible = true;
				}
				if (CodeFormShow)
				{
					CodeForm.Visible = true;
				}
			}
		}
		#endregion

		#region OpenFileButton(ToolStrip)
		/// <summary>
		/// One button opens the save for whichever view is visible. A stage file goes to MainTab
		/// and a system file to SystemTab.
		/// </summary>
		private void OpenFileButton_Click(object sender, EventArgs e)
		{
			string	filter			= "";
			string	selectFilePath	= "";

			if (MainTab.Visible)
			{
				CommonDialog	openFileDialog = new CommonDialog();

				filter			= "PSP解密存档数据 (*.bin)\0*.bin\0\0";
				selectFilePath	= openFileDialog.OpenFileDialog(Handle, filter, "", "");

				// An empty path means the dialog was cancelled, and nothing is opened or closed.
				if (selectFilePath != "")
				{
					if (SaveDataEdit.OpenDataFile_Stage(selectFilePath))
					{
						MainTab.Enabled = true;

						DataSelectButton.Enabled = true;
						ReLoadButton.Enabled = true;
						SaveButton.Enabled = true;
						OpenSearchWindowButton.Enabled = true;
						AutoRunButton1.Enabled = true;
						AutoRunButton2.Enabled = true;
						AutoRunButton3.Enabled = true;
						AutoRunButton4.Enabled = true;
						AutoRunButton5.Enabled = true;
						AutoRunButton6.Enabled = true;
						CheatCodeButton.Enabled = true;
						
						SearchFormControl();
						Cursor = Cursors.Default;
					}
					else
					{
						// A failed open closes the stage data, so no partly read buffer stays
						// loaded. The data select button stays usable so another file can be
						// picked.
						SaveDataEdit.CloseDataFile_Stage();

						DataSelectButton.Enabled = true;
						Cursor = Cursors.Default;

						MessageBox.Show("存档读取失败。可能指定的文件有错误。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

				// The toolbar state is recorded even after a cancel. SystemDataButton_Click and
				// AboutButton_Click restore it when returning to this view. Index 12 holds the
				// visible tab's Enabled and the other indices follow the toolbar order.
				dataEnable[0] = OpenFileButton.Enabled;
				dataEnable[1] = ReLoadButton.Enabled;
				dataEnable[2] = DataSelectButton.Enabled;
				dataEnable[3] = SaveButton.Enabled;
				dataEnable[4] = OpenSearchWindowButton.Enabled;
				dataEnable[5] = AutoRunButton1.Enabled;
				dataEnable[6] = AutoRunButton2.Enabled;
				dataEnable[7] = AutoRunButton3.Enabled;
				dataEnable[8] = AutoRunButton4.Enabled;
				dataEnable[9] = AutoRunButton5.Enabled;
				dataEnable[10] = AutoRunButton6.Enabled;
				dataEnable[11] = SystemDataButton.Enabled;
				dataEnable[12] = MainTab.Enabled;
				dataEnable[13] = CheatCodeButton.Enabled;
			}

			if (SystemTab.Visible)
			{
				CommonDialog	openFileDialog = new CommonDialog();

				filter			= "PSP解密存档数据 (*.bin)\0*.bin\0\0";
				selectFilePath	= openFileDialog.OpenFileDialog(Handle, filter, "", "");

				if (selectFilePath != "")
				{
					if (SaveDataEdit.OpenDataFile_System(selectFilePath))
					{
						SystemTab.Enabled = true;

						ReLoadButton.Enabled = true;
						SaveButton.Enabled = true;

						SearchFormControl();
						Cursor = Cursors.Default;
					}
					else
					{
						SaveDataEdit.CloseDataFile_System();

						DataSelectButton.Enabled = true;
						Cursor = Cursors.Default;

						MessageBox.Show("系统存档读取失败。可能指定的文件有错误。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

				// This is the same 14-slot snapshot as dataEnable, kept for the system view.
				sysDataEnable[0] = OpenFileButton.Enabled;
				sysDataEnable[1] = ReLoadButton.Enabled;
				sysDataEnable[2] = DataSelectButton.Enabled;
				sysDataEnable[3] = SaveButton.Enabled;
				sysDataEnable[4] = OpenSearchWindowButton.Enabled;
				sysDataEnable[5] = AutoRunButton1.Enabled;
				sysDataEnable[6] = AutoRunButton2.Enabled;
				sysDataEnable[7] = AutoRunButton3.Enabled;
				sysDataEnable[8] = AutoRunButton4.Enabled;
				sysDataEnable[9] = AutoRunButton5.Enabled;
				sysDataEnable[10] = AutoRunButton6.Enabled;
				sysDataEnable[11] = SystemDataButton.Enabled;
				sysDataEnable[12] = SystemTab.Enabled;
				sysDataEnable[13] = CheatCodeButton.Enabled;
			}
		}
		#endregion

		#region ReLoadButton(ToolStrip)
		/// <summary>
		/// The reload re-reads the file at the stored path, so unsaved edits in the buffer are
		/// discarded. On failure the data is closed and the user must pick the file again.
		/// </summary>
		private void ReLoadButton_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			if (MainTab.Visible)
			{
				if (!SaveDataEdit.OpenDataFile_Stage(SaveDataEdit.SaveDataFilePath_Stage))
				{
					SaveDataEdit.CloseDataFile_Stage();

					Cursor = Cursors.Default;
					MessageBox.Show("存档读取失败。请重新选择存档文件。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			if (SystemTab.Visible)
			{
				if (!SaveDataEdit.OpenDataFile_System(SaveDataEdit.SaveDataFilePath_System))
				{
					SaveDataEdit.CloseDataFile_System();

					Cursor = Cursors.Default;
					MessageBox.Show("存档读取失败。请重新选择存档文件。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			// The search window is refreshed whether or not the reload succeeded.
			SearchFormControl();
			Cursor = Cursors.Default;
		}
		#endregion

		#region SaveButton(ToolStrip)
		/// <summary>
		/// The save writes back to the path the file was opened from. There is no save-as.
		/// </summary>
		private void SaveButton_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			if (MainTab.Visible)
			{
				// The save is attempted only if a path is set and the file still exists. Because
				// && short-circuits, an empty or deleted path skips the save silently and shows no
				// error.
				if (
					SaveDataEdit.SaveDataFilePath_Stage != "" &&
					System.IO.File.Exists(SaveDataEdit.SaveDataFilePath_Stage) &&
					!SaveDataEdit.SaveDataFile_Stage()
					)
				{
					// A failed save closes the loaded data as well, so the edits in the buffer are
					// lost.
					SaveDataEdit.CloseDataFile_Stage();

					Cursor = Cursors.Default;
					MessageBox.Show("存档保存失败。请重新选择存档位置。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			if (SystemTab.Visible)
			{
				if (
					SaveDataEdit.SaveDataFilePath_System != "" &&
					System.IO.File.Exists(SaveDataEdit.SaveDataFilePath_System) &&
					!SaveDataEdit.SaveDataFile_System()
					)
				{
					SaveDataEdit.CloseDataFile_System();

					Cursor = Cursors.Default;
					MessageBox.Show("存档保存失败。请重新选择存档位置。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			SearchFormControl();
			Cursor = Cursors.Default;
		}
		#endregion

		#region OpenSearchWindowButton(ToolStrip)
		/// <summary>
		/// Only one search window is created while one is shown. The main window is made TopMost
		/// along with it.
		/// </summary>
		private void OpenSearchWindowButton_Click(object sender, EventArgs e)
		{
			if (!searchFormShow)
			{
				TopMost = true;
				SearchForm = new SearchForm();
				SearchForm.TopLevelForm = this;
				SearchForm.Show();
				SearchFormShow = true;

				SearchFormControl();
			}
		}
		#endregion

		#region CheatCodeButton(ToolStrip)
		private void CheatCodeButton_Click(object sender, EventArgs e)
		{
			if (!codeFormShow)
			{
				TopMost = true;
				CodeForm = new CodeForm();
				CodeForm.TopLevelForm = this;
				CodeForm.Show();
				CodeFormShow = true;

				SearchFormControl();
			}
		}
		#endregion

		#region SystemDataButton(ToolStrip)
		/// <summary>
		/// A checked button switches to the system view and an unchecked one returns to the stage
		/// view. Each side restores the toolbar snapshot recorded for its own view.
		/// </summary>
		private void SystemDataButton_Click(object sender, EventArgs e)
		{
			if (SystemDataButton.Checked)
			{
				OpenFileButton.Enabled = sysDataEnable[0];
				ReLoadButton.Enabled = sysDataEnable[1];
				DataSelectButton.Enabled = sysDataEnable[2];
				SaveButton.Enabled = sysDataEnable[3];
				OpenSearchWindowButton.Enabled = sysDataEnable[4];
				AutoRunButton1.Enabled = sysDataEnable[5];
				AutoRunButton2.Enabled = sysDataEnable[6];
				AutoRunButton3.Enabled = sysDataEnable[7];
				AutoRunButton4.Enabled = sysDataEnable[8];
				AutoRunButton5.Enabled = sysDataEnable[9];
				AutoRunButton6.Enabled = sysDataEnable[10];
				SystemDataButton.Enabled = sysDataEnable[11];
				SystemTab.Enabled = sysDataEnable[12];
				CheatCodeButton.Enabled = sysDataEnable[13];

				MainTab.Visible = false;
				SystemTab.Visible = true;
				SystemDataButton.Text = "原始数据修改";
				SystemTab.Focus();

				// The title shows the file name of the view's save only when one is loaded, for
				// example "title [file.bin]".
				if (SaveDataEdit.SaveDataFilePath_System != "")
				{
					Text = SaveDataEdit.GetGameTitle() + " [" + System.IO.Path.GetFileName(SaveDataEdit.SaveDataFilePath_System) + "]";
				}
				else
				{
					Text = SaveDataEdit.GetGameTitle();
				}
			}
			else
			{
				OpenFileButton.Enabled = dataEnable[0];
				ReLoadButton.Enabled = dataEnable[1];
				DataSelectButton.Enabled = dataEnable[2];
				SaveButton.Enabled = dataEnable[3];
				OpenSearchWindowButton.Enabled = dataEnable[4];
				AutoRunButton1.Enabled = dataEnable[5];
				AutoRunButton2.Enabled = dataEnable[6];
				AutoRunButton3.Enabled = dataEnable[7];
				AutoRunButton4.Enabled = dataEnable[8];
				AutoRunButton5.Enabled = dataEnable[9];
				AutoRunButton6.Enabled = dataEnable[10];
				SystemDataButton.Enabled = dataEnable[11];
				MainTab.Enabled = dataEnable[12];
				CheatCodeButton.Enabled = dataEnable[13];

				MainTab.Visible = true;
				SystemTab.Visible = false;
				SystemDataButton.Text = "系统数据修改";
				MainTab.Focus();

				if (SaveDataEdit.SaveDataFilePath_Stage != "")
				{
					Text = SaveDataEdit.GetGameTitle() + " [" + System.IO.Path.GetFileName(SaveDataEdit.SaveDataFilePath_Stage) + "]";
				}
				else
				{
					Text = SaveDataEdit.GetGameTitle();
				}
			}

			SearchFormControl();
		}
		#endregion

		#region AboutButton(ToolStrip)
		/// <summary>
		/// Opening About records the current view's toolbar state, then applies aboutEnable.
		/// Closing About puts the recorded state back.
		/// </summary>
		private void AboutButton_Click(object sender, EventArgs e)
		{
			if (AboutButton.Checked)
			{
				if (MainTab.Visible)
				{
					dataEnable[0] = OpenFileButton.Enabled;
					dataEnable[1] = ReLoadButton.Enabled;
					dataEnable[2] = DataSelectButton.Enabled;
					dataEnable[3] = SaveButton.Enabled;
					dataEnable[4] = OpenSearchWindowButton.Enabled;
					dataEnable[5] = AutoRunButton1.Enabled;
					dataEnable[6] = AutoRunButton2.Enabled;
					dataEnable[7] = AutoRunButton3.Enabled;
					dataEnable[8] = AutoRunButton4.Enabled;
					dataEnable[9] = AutoRunButton5.Enabled;
					dataEnable[10] = AutoRunButton6.Enabled;
					dataEnable[11] = SystemDataButton.Enabled;
					dataEnable[12] = MainTab.Enabled;
					dataEnable[13] = CheatCodeButton.Enabled;
				}

				// The system view's state is recorded only while its first page is selected. It
				// goes to perDataEnable, not sysDataEnable.
				if (
					SystemTab.Visible &&
					SystemTab.SelectedIndex == 0
					)
				{
					perDataEnable[0] = OpenFileButton.Enabled;
					perDataEnable[1] = ReLoadButton.Enabled;
					perDataEnable[2] = DataSelectButton.Enabled;
					perDataEnable[3] = SaveButton.Enabled;
					perDataEnable[4] = OpenSearchWindowButton.Enabled;
					perDataEnable[5] = AutoRunButton1.Enabled;
					perDataEnable[6] = AutoRunButton2.Enabled;
					perDataEnable[7] = AutoRunButton3.Enabled;
					perDataEnable[8] = AutoRunButton4.Enabled;
					perDataEnable[9] = AutoRunButton5.Enabled;
					perDataEnable[10] = AutoRunButton6.Enabled;
					perDataEnable[11] = SystemDataButton.Enabled;
					perDataEnable[12] = SystemTab.Enabled;
					perDataEnable[13] = CheatCodeButton.Enabled;
				}

				OpenFileButton.Enabled = aboutEnable[0];
				ReLoadButton.Enabled = aboutEnable[1];
				DataSelectButton.Enabled = aboutEnable[2];
				SaveButton.Enabled = aboutEnable[3];
				OpenSearchWindowButton.Enabled = aboutEnable[4];
				AutoRunButton1.Enabled = aboutEnable[5];
				AutoRunButton2.Enabled = aboutEnable[6];
				AutoRunButton3.Enabled = aboutEnable[7];
				AutoRunButton4.Enabled = aboutEnable[8];
				AutoRunButton5.Enabled = aboutEnable[9];
				AutoRunButton6.Enabled = aboutEnable[10];
				SystemDataButton.Enabled = aboutEnable[11];
				MainTab.Enabled = aboutEnable[12];
				// aboutEnable[12] drives both tabs, since either one may be the visible tab
				// underneath the About panel.
				SystemTab.Enabled = aboutEnable[12];
				CheatCodeButton.Enabled = aboutEnable[13];

				AboutPanel.Visible = true;
			}
			else
			{
				if (MainTab.Visible)
				{
					OpenFileButton.Enabled = dataEnable[0];
					ReLoadButton.Enabled = dataEnable[1];
					DataSelectButton.Enabled = dataEnable[2];
					SaveButton.Enabled = dataEnable[3];
					OpenSearchWindowButton.Enabled = dataEnable[4];
					AutoRunButton1.Enabled = dataEnable[5];
					AutoRunButton2.Enabled = dataEnable[6];
					AutoRunButton3.Enabled = dataEnable[7];
					AutoRunButton4.Enabled = dataEnable[8];
					AutoRunButton5.Enabled = dataEnable[9];
					AutoRunButton6.Enabled = dataEnable[10];
					SystemDataButton.Enabled = dataEnable[11];
					MainTab.Enabled = dataEnable[12];
					CheatCodeButton.Enabled = dataEnable[13];

					MainTab.Focus();
				}

				// The restore matches the recording above: a system view on another page gets no
				// restore.
				if (
					SystemTab.Visible &&
					SystemTab.SelectedIndex == 0
					)
				{
					OpenFileButton.Enabled = perDataEnable[0];
					ReLoadButton.Enabled = perDataEnable[1];
					DataSelectButton.Enabled = perDataEnable[2];
					SaveButton.Enabled = perDataEnable[3];
					OpenSearchWindowButton.Enabled = perDataEnable[4];
					AutoRunButton1.Enabled = perDataEnable[5];
					AutoRunButton2.Enabled = perDataEnable[6];
					AutoRunButton3.Enabled = perDataEnable[7];
					AutoRunButton4.Enabled = perDataEnable[8];
					AutoRunButton5.Enabled = perDataEnable[9];
					AutoRunButton6.Enabled = perDataEnable[10];
					SystemDataButton.Enabled = perDataEnable[11];
					SystemTab.Enabled = perDataEnable[12];
					CheatCodeButton.Enabled = perDataEnable[13];

					SystemTab.Focus();
				}

				AboutPanel.Visible = false;
			}
		}
		#endregion

		#region Tab Control
		private void MainTab_SelectedIndexChanged(object sender, EventArgs e)
		{
			SearchFormControl();
		}

		private void SystemTab_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Page 0 shows the stats panel and page 1 shows the parts panel. Other indices change no
		/// visibility.
		/// </summary>
		private void P1_Tab_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (P1_Tab.SelectedIndex)
			{
				case 0:
					UnitPanel.Visible = true;
					P1_2.Visible = false;
					break;

				case 1:
					UnitPanel.Visible = false;
					P1_2.Visible = true;
					break;
			}
			SearchFormControl();
		}

		/// <summary>
		/// A skill slot at index 0 forces its level text to "0". Slots with any other selection
		/// keep their level.
		/// </summary>
		private void setPilotGinouLvEnabled()
		{
			if(P2_3_Ginou1.SelectedIndex == 0){ P2_3_Ginou1Lv.Text = "0"; }
			if(P2_3_Ginou2.SelectedIndex == 0){ P2_3_Ginou2Lv.Text = "0"; }
			if(P2_3_Ginou3.SelectedIndex == 0){ P2_3_Ginou3Lv.Text = "0"; }
			if(P2_3_Ginou4.SelectedIndex == 0){ P2_3_Ginou4Lv.Text = "0"; }
			if(P2_3_Ginou5.SelectedIndex == 0){ P2_3_Ginou5Lv.Text = "0"; }
			if(P2_3_Ginou6.SelectedIndex == 0){ P2_3_Ginou6Lv.Text = "0"; }
		}
		
		/// <summary>
		/// Exactly one of the five pilot panels is visible for indices 0 to 4.
		/// </summary>
		private void P2_Tab_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (P2_Tab.SelectedIndex)
			{
				case 0:
					PilotPanel.Visible = true;
					P2_2.Visible = false;
					P2_3.Visible = false;
					P2_4.Visible = false;
					P2_5.Visible = false;
					break;

				case 1:
					PilotPanel.Visible = false;
					P2_2.Visible = true;
					P2_3.Visible = false;
					P2_4.Visible = false;
					P2_5.Visible = false;
					break;

				case 2:
					PilotPanel.Visible = false;
					P2_2.Visible = false;
					P2_3.Visible = true;
					P2_4.Visible = false;
					P2_5.Visible = false;
					break;

				case 3:
					PilotPanel.Visible = false;
					P2_2.Visible = false;
					P2_3.Visible = false;
					P2_4.Visible = true;
					P2_5.Visible = false;
					break;

				case 4:
					PilotPanel.Visible = false;
					P2_2.Visible = false;
					P2_3.Visible = false;
					P2_4.Visible = false;
					P2_5.Visible = true;
					break;
			}
			SearchFormControl();
		}
		#endregion

		#region UnitData
		/// <summary>
		/// Loads the selected unit from DataBuffer into the edit controls.
		/// </summary>
		private void P1_UnitList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// This guard stops re-entry while the view is already loading, and does nothing when
			// no unit is selected.
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			// The flag stays set while the controls are filled, so their change handlers return
			// early and do not write the values being shown back into UnitData. It must be cleared
			// at the end, or every later edit is ignored.
			SaveDataEdit.ReadDataViewFlag = true;

			MainTip.SetToolTip(P1_UnitList, P1_UnitList.Items[P1_UnitList.SelectedIndex].ToString());

			// The master list follows the unit list index for index, so both lists must hold the
			// same number of entries in the same order.
			P1_UnitMstList.SelectedIndex = P1_UnitList.SelectedIndex;

			P1_1_HP.Text = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].HP.ToString();
			P1_1_EN.Text = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].EN.ToString();
			P1_1_Soukou.Text = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Soukou.ToString();
			P1_1_Undou.Text = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Undou.ToString();
			P1_1_Syoujyun.Text = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Syoujyun.ToString();
			P1_1_Buki.Text = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Buki.ToString();
			
			P1_1_Bonus.SelectedIndex = (int)SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Bonus;

			// A stored BGM past the end of the list shows no selection instead of throwing from
			// SelectedIndex.
			if (SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].BGM < P1_1_BGM.Items.Count)
			{
				P1_1_BGM.SelectedIndex = (int)SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].BGM;
			}
			else
			{
				P1_1_BGM.SelectedIndex = -1;
			}
			
			// A stored 255 shows as the last list entry rather than being used as an index.
			if (SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts1 != 255)
			{
				P1_2_Parts1.SelectedIndex = (int)SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts1;
			}
			else
			{
				P1_2_Parts1.SelectedIndex = P1_2_Parts1.Items.Count - 1;
			}
			
			if (SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts2 != 255)
			{
				P1_2_Parts2.SelectedIndex = (int)SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts2;
			}
			else
			{
				P1_2_Parts2.SelectedIndex = P1_2_Parts2.Items.Count - 1;
			}
			
			if (SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts3 != 255)
			{
				P1_2_Parts3.SelectedIndex = (int)SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts3;
			}
			else
			{
				P1_2_Parts3.SelectedIndex = P1_2_Parts3.Items.Count - 1;
			}
			
			if (SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts4 != 255)
			{
				P1_2_Parts4.SelectedIndex = (int)SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts4;
			}
			else
			{
				P1_2_Parts4.SelectedIndex = P1_2_Parts4.Items.Count - 1;
			}

			SaveDataEdit.ReadDataViewFlag = false;
		}

		private void P1_UnitMstList_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		#endregion

		#region Edit UnitData
		/// <summary>
		/// The edit handlers write into the selected unit only when a unit is selected and the view
		/// is not being loaded.
		/// </summary>
		private void P1_1_HP_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].HP = IsNumeric(P1_1_HP, 15, 0);
		}

		private void P1_1_EN_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].EN = IsNumeric(P1_1_EN, 15, 0);
		}

		private void P1_1_Soukou_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Soukou = IsNumeric(P1_1_Soukou, 15, 0);
		}

		private void P1_1_Undou_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Undou = IsNumeric(P1_1_Undou, 15, 0);
		}

		private void P1_1_Syoujyun_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Syoujyun = IsNumeric(P1_1_Syoujyun, 15, 0);
		}

		private void P1_1_Bonus_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			// The list index is stored directly as the bonus byte, so the list order must match
			// the stored values.
			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Bonus = (byte)P1_1_Bonus.SelectedIndex;
		}

		private void P1_1_Buki_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Buki = IsNumeric(P1_1_Buki, 15, 0);
		}

		/// <summary>
		/// Unlike the other handlers, this one has no ReadDataViewFlag check. It also runs while
		/// the view is loading.
		/// </summary>
		private void P1_1_BGM_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P1_UnitList.SelectedIndex == -1)
			{
				return;
			}

			// No selection clears the tooltip and leaves the stored BGM unchanged.
			if (P1_1_BGM.SelectedIndex != -1)
			{
				MainTip.SetToolTip(P1_1_BGM, P1_1_BGM.Items[P1_1_BGM.SelectedIndex].ToString());
				SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].BGM = (byte)P1_1_BGM.SelectedIndex;
			}
			else
			{
				MainTip.SetToolTip(P1_1_BGM, "");
			}
		}

		private void P1_2_Parts1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts1 = (byte)P1_2_Parts1.SelectedIndex;
		}

		private void P1_2_Parts2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts2 = (byte)P1_2_Parts2.SelectedIndex;
		}

		private void P1_2_Parts3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts3 = (byte)P1_2_Parts3.SelectedIndex;
		}
		
		private	void P1_2_Parts4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts4 = (byte)P1_2_Parts4.SelectedIndex;
		}
		#endregion
		#endregion

	}
}
