/*
 * Handles the main window's events for editing the stage and system save files held by
 * SaveDataEdit. The toolbar handlers open, reload and save the file that belongs to the visible
 * tab, and they keep fourteen enabled states per mode in dataEnable, sysDataEnable, perDataEnable
 * and aboutEnable, restoring a set when the mode or the about panel changes. Selection handlers
 * copy one record from SaveDataEdit.DataBuffer into the edit controls, and each control's change
 * handler writes edits back into that same record. ReadDataViewFlag links the two: it stays set
 * while controls are filled, so the write-back handlers return early. Toolbar and tab handlers
 * mostly end with SearchFormControl, and the move and resize handlers keep the search and code
 * windows next to the main window.
 */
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
		/// When errorFlag is set, the next activation of the window ends the application through
		/// Application.Exit instead of leaving the form usable.
		/// </summary>
		private void MainForm_Activated(object sender, EventArgs e)
		{
			if (errorFlag)
			{
				Application.Exit();
			}
		}

		/// <summary>
		/// Only the stage file is closed through SaveDataEdit here; the handler does nothing with
		/// the system file.
		/// </summary>
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			SaveDataEdit.CloseDataFile_Stage();
		}

		/// <summary>
		/// Docks the companion windows as the main window moves: the search window sits against its
		/// right edge and the code window sits under its bottom edge. For example, with Left 100,
		/// Top 50, Width 600 and Height 400, SearchForm goes to (700, 50) and CodeForm goes to
		/// (100, 450).
		/// </summary>
		private void MainForm_Move(object sender, EventArgs e)
		{
			// ActiveForm is null when no form of the application has focus, so it is tested before
			// its Text is read. Matching the title keeps the companions still while another window
			// is the active one.
			if (SearchFormShow && Form.ActiveForm != null && Form.ActiveForm.Text == Text)
			{
				SearchForm.Left = Left + Width;
				SearchForm.Top = Top;
			}
			if (CodeFormShow && Form.ActiveForm != null && Form.ActiveForm.Text == Text)
			{
				CodeForm.Left = Left;
				CodeForm.Top = Top + Height;
			}
		}

		/// <summary>
		/// Minimizing hides whichever companion windows are open. Any other resize, including a
		/// restore, makes them visible again. The Show flags keep windows that were never opened
		/// from being touched.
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
		/// Acts on the tab that is showing: MainTab loads a stage file and SystemTab loads a system
		/// file. After either attempt, the current enabled states are recorded for that mode. An
		/// empty path from the dialog counts as a cancel, so the controls stay as they were, but
		/// the snapshot is still taken.
		/// </summary>
		private void OpenFileButton_Click(object sender, EventArgs e)
		{
			string	filter			= "";
			string	selectFilePath	= "";

			if (MainTab.Visible)
			{
				CommonDialog	openFileDialog = new CommonDialog();

				// The filter holds a description and a pattern separated by NUL characters and
				// ends with a double NUL, which is the layout the Win32 open-file dialog expects.
				filter			= "PSP解密存档数据 (*.bin)\0*.bin\0\0";
				selectFilePath	= openFileDialog.OpenFileDialog(Handle, filter, "", "");

				if (selectFilePath != "")
				{
					// A successful load enables the stage tab and every stage toolbar button.
					// SearchFormControl then runs against the newly loaded data.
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
						// On a failed load the stage file is closed and only DataSelectButton is
						// re-enabled. The other buttons keep whatever state they had before.
						SaveDataEdit.CloseDataFile_Stage();

						DataSelectButton.Enabled = true;
						Cursor = Cursors.Default;

						MessageBox.Show("存档读取失败。可能指定的文件有错误。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

				// Index order 0 to 13 is shared by every enabled-state array in this file. Index
				// 12 holds the tab's own Enabled state: MainTab here, SystemTab in sysDataEnable.
				// SystemDataButton_Click and AboutButton_Click restore the buttons from these
				// slots.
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

			// The two blocks are independent ifs. SystemDataButton_Click shows one tab and hides
			// the other, so after it has run only one of them applies.
			if (SystemTab.Visible)
			{
				CommonDialog	openFileDialog = new CommonDialog();

				filter			= "PSP解密存档数据 (*.bin)\0*.bin\0\0";
				selectFilePath	= openFileDialog.OpenFileDialog(Handle, filter, "", "");

				if (selectFilePath != "")
				{
					// A successful system load enables only the system tab, ReLoadButton and
					// SaveButton. The stage-only buttons keep their state.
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

				// The same fourteen slots, filled for system mode. SystemDataButton_Click reads
				// them back when that mode is entered.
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
		/// Re-reads the file from the path kept by SaveDataEdit, so any unsaved edits in DataBuffer
		/// are replaced. If the read fails, the file is closed and an error is shown, but no
		/// buttons are disabled. SearchFormControl and the cursor reset run in every case.
		/// </summary>
		private void ReLoadButton_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			if (MainTab.Visible)
			{
				// SaveDataFilePath_Stage is the path from the last open. OpenDataFile_Stage
				// returns false when the read fails.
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

			SearchFormControl();
			Cursor = Cursors.Default;
		}
		#endregion

		#region SaveButton(ToolStrip)
		/// <summary>
		/// Writes DataBuffer back to the file of the visible tab, then refreshes the search window
		/// and the cursor whatever the outcome.
		/// </summary>
		private void SaveButton_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			if (MainTab.Visible)
			{
				// The && chain short-circuits, so SaveDataFile_Stage runs only when a path is set
				// and the file still exists. If the path is empty or the file is gone, nothing is
				// written and no message appears. Only a false return from the save closes the
				// file and shows the error.
				if (
					SaveDataEdit.SaveDataFilePath_Stage != "" &&
					System.IO.File.Exists(SaveDataEdit.SaveDataFilePath_Stage) &&
					!SaveDataEdit.SaveDataFile_Stage()
					)
				{
					SaveDataEdit.CloseDataFile_Stage();

					Cursor = Cursors.Default;
					MessageBox.Show("存档保存失败。请重新选择存档位置。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			if (SystemTab.Visible)
			{
				// Same chain for the system file. A missing system file is skipped without notice.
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
		/// Opens at most one search window. The test reads the searchFormShow field, while the flag
		/// is set through the SearchFormShow property. TopLevelForm gives the new window a
		/// reference back to this form, and the main form is made TopMost.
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
		/// <summary>
		/// Mirrors OpenSearchWindowButton_Click for the code window: one CodeForm at a time, with
		/// the same back reference and TopMost setting.
		/// </summary>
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
		/// Switches between the stage and system modes according to the button's Checked state. It
		/// restores that mode's fourteen enabled states, swaps which tab is visible, relabels the
		/// button and retitles the window. The snapshots it reads are written by
		/// OpenFileButton_Click and AboutButton_Click.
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
				// In system mode slot 12 drives SystemTab, and in stage mode it drives MainTab,
				// matching how each array was filled.
				SystemTab.Enabled = sysDataEnable[12];
				CheatCodeButton.Enabled = sysDataEnable[13];

				MainTab.Visible = false;
				SystemTab.Visible = true;
				SystemDataButton.Text = "原始数据修改";
				SystemTab.Focus();

				// A title with a path reads as the game title plus the file name in brackets. For
				// example, a path ending in save.bin gives "<title> [save.bin]". Without a path
				// only the game title is shown.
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
		/// Checking the button stores the current states and then applies aboutEnable while
		/// AboutPanel is shown. Unchecking restores the stored states and hides the panel. The
		/// stage tab uses dataEnable. The system tab uses perDataEnable, and only when its page 0
		/// is selected; other system pages are neither stored nor restored here.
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

				// System-mode states go to perDataEnable rather than sysDataEnable, so the
				// snapshot from the last system-file open is left as it was.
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
				// aboutEnable has no separate slot for SystemTab, so slot 12 sets both tabs.
				SystemTab.Enabled = aboutEnable[12];
				CheatCodeButton.Enabled = aboutEnable[13];

				AboutPanel.Visible = true;
			}
			else
			{
				if (MainTab.Visible)
				{
					// These are the same dataEnable slots filled above when the panel opened, so
					// the stage toolbar returns to its state from before the panel.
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
		/// <summary>
		/// Changing the page of MainTab switches no panels; it only lets SearchFormControl react to
		/// the new page.
		/// </summary>
		private void MainTab_SelectedIndexChanged(object sender, EventArgs e)
		{
			SearchFormControl();
		}

		private void SystemTab_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Page 0 shows UnitPanel and page 1 shows P1_2. Any other index leaves both panels as they
		/// are but still calls SearchFormControl.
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
		/// Any skill box set to row 0 gets its level text set to "0". When ReadDataViewFlag is
		/// clear and a pilot is selected, that text change runs the matching Ginou*Lv handler,
		/// which stores 0 in the record. During a load the flag is set, so only the display changes
		/// and the stored level stays as it was.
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
		/// Each of the five pages shows its own panel and hides the other four. Any other index
		/// changes nothing.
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

		/// <summary>
		/// P3_Tab keeps a single page after MainForm_Load removes the other, so there is nothing to
		/// switch.
		/// </summary>
		private void P3_Tab_SelectedIndexChanged(object sender, EventArgs e)
		{
			SearchFormControl();
		}

		/// <summary>
		/// P4_Tab keeps a single page after MainForm_Load removes the other, so there is nothing to
		/// switch.
		/// </summary>
		private void P4_Tab_SelectedIndexChanged(object sender, EventArgs e)
		{
			SearchFormControl();
		}

		/// <summary>
		/// Exactly one of the four existence panels is visible for indices 0 to 3.
		/// </summary>
		private void P5_Tab_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (P5_Tab.SelectedIndex)
			{
				case 0:
					P5_1.Visible = true;
					P5_2.Visible = false;
					P5_3.Visible = false;
					P5_4.Visible = false;
					break;

				case 1:
					P5_1.Visible = false;
					P5_2.Visible = true;
					P5_3.Visible = false;
					P5_4.Visible = false;
					break;

				case 2:
					P5_1.Visible = false;
					P5_2.Visible = false;
					P5_3.Visible = true;
					P5_4.Visible = false;
					break;

				case 3:
					P5_1.Visible = false;
					P5_2.Visible = false;
					P5_3.Visible = false;
					P5_4.Visible = true;
					break;
			}
			// SearchFormControl runs for every index, including ones that switch no panel.
			SearchFormControl();
		}
		#endregion

		#region UnitData
		/// <summary>
		/// Loads the selected unit from DataBuffer.UnitData into the unit controls, at the same
		/// index as the list row. It returns early while another load is running or when the
		/// selection is cleared.
		/// </summary>
		private void P1_UnitList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			// Set before any control is filled so that the unit edit handlers return early.
			// P1_1_BGM_SelectedIndexChanged does not test this flag, so filling the BGM box still
			// runs it: it updates the tooltip and rewrites the same BGM code.
			SaveDataEdit.ReadDataViewFlag = true;

			MainTip.SetToolTip(P1_UnitList, P1_UnitList.Items[P1_UnitList.SelectedIndex].ToString());

			// Row n of the master list is the same unit as row n of P1_UnitList. The master list's
			// own handler is empty, so moving its selection has no further effect.
			P1_UnitMstList.SelectedIndex = P1_UnitList.SelectedIndex;

			P1_1_HP.Text = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].HP.ToString();
			P1_1_EN.Text = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].EN.ToString();
			P1_1_Soukou.Text = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Soukou.ToString();
			P1_1_Undou.Text = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Undou.ToString();
			P1_1_Syoujyun.Text = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Syoujyun.ToString();
			P1_1_Buki.Text = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Buki.ToString();
			
			P1_1_Bonus.SelectedIndex = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Bonus;

			// A stored BGM code at or past the end of the list shows as no selection rather than
			// making SelectedIndex throw.
			if (SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].BGM < P1_1_BGM.Items.Count)
			{
				P1_1_BGM.SelectedIndex = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].BGM;
			}
			else
			{
				P1_1_BGM.SelectedIndex = -1;
			}
			
			// The code 255 is shown as the last entry of the parts list. For example, with 50
			// entries, Parts1 = 255 selects index 49. Any other code is used as the index
			// directly.
			if (SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts1 != 255)
			{
				P1_2_Parts1.SelectedIndex = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts1;
			}
			else
			{
				P1_2_Parts1.SelectedIndex = P1_2_Parts1.Items.Count - 1;
			}
			
			if (SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts2 != 255)
			{
				P1_2_Parts2.SelectedIndex = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts2;
			}
			else
			{
				P1_2_Parts2.SelectedIndex = P1_2_Parts2.Items.Count - 1;
			}
			
			if (SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts3 != 255)
			{
				P1_2_Parts3.SelectedIndex = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts3;
			}
			else
			{
				P1_2_Parts3.SelectedIndex = P1_2_Parts3.Items.Count - 1;
			}
			
			if (SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts4 != 255)
			{
				P1_2_Parts4.SelectedIndex = SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Parts4;
			}
			else
			{
				P1_2_Parts4.SelectedIndex = P1_2_Parts4.Items.Count - 1;
			}

			// Cleared only after the last control is filled, so edit handlers work normally from
			// the next user change.
			SaveDataEdit.ReadDataViewFlag = false;
		}

		private void P1_UnitMstList_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		#endregion

		#region Edit UnitData
		/// <summary>
		/// Each unit upgrade box passes its text through IsNumeric, with an upper bound of 15 and a
		/// lower bound of 0. The result is stored in the selected unit. Nothing is written while a
		/// load is running or when no unit is selected.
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
			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].HP = IsNumeric(P1_1_HP, (byte)15, (byte)0);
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
			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].EN = IsNumeric(P1_1_EN, (byte)15, (byte)0);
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
			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Soukou = IsNumeric(P1_1_Soukou, (byte)15, (byte)0);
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
			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Undou = IsNumeric(P1_1_Undou, (byte)15, (byte)0);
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
			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Syoujyun = IsNumeric(P1_1_Syoujyun, (byte)15, (byte)0);
		}

		/// <summary>
		/// The list index is stored directly as the bonus code. In an unchecked context a cleared
		/// box (-1) casts to 255.
		/// </summary>
		private void P1_1_Bonus_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P1_UnitList.SelectedIndex == -1
				)
			{
				return;
			}

			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Bonus = (byte)P1_1_Bonus.SelectedIndex;
		}

		/// <summary>
		/// The same 0 to 15 range applies to the weapon upgrade box.
		/// </summary>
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
			SaveDataEdit.DataBuffer.UnitData[P1_UnitList.SelectedIndex].Buki = IsNumeric(P1_1_Buki, (byte)15, (byte)0);
		}

		/// <summary>
		/// Unlike its neighbours, this handler does not test ReadDataViewFlag. A selection of -1,
		/// which the loader sets for codes past the list, only clears the tooltip and leaves the
		/// stored BGM unchanged.
		/// </summary>
		private void P1_1_BGM_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P1_UnitList.SelectedIndex == -1)
			{
				return;
			}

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

		/// <summary>
		/// The list index is stored as the part code. In an unchecked context a cleared box (-1)
		/// casts to 255, the same code the unit loader shows as the last entry.
		/// </summary>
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

		#region PilotData
		/// <summary>
		/// Loads the selected pilot from DataBuffer into the edit controls.
		/// </summary>
		private void P2_PilotList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// The flag stays set while the controls are filled, so their change handlers return
			// early and do not write the values being shown back into PilotData.
			SaveDataEdit.ReadDataViewFlag = true;

			// The tooltip repeats the text of the selected row.
			MainTip.SetToolTip(P2_PilotList, P2_PilotList.Items[P2_PilotList.SelectedIndex].ToString());

			// The pilot master list follows the pilot list by index, and its handler is empty.
			P2_PilotMstList.SelectedIndex = P2_PilotList.SelectedIndex;

			P2_1_EXP.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].EXP.ToString();
			P2_1_PP.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].PP.ToString();
			P2_1_Kill.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Kill.ToString();

			P2_2_Kakutou.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Kakutou.ToString();
			P2_2_Syageki.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Syageki.ToString();
			P2_2_Kaihi.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Kaihi.ToString();
			P2_2_Meicyu.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Meicyu.ToString();
			P2_2_Bougyo.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Bougyo.ToString();
			P2_2_Giryo.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Giryo.ToString();

			// A stored skill past the end of the list shows no selection instead of throwing from
			// SelectedIndex.
			setPilotComboIndex(P2_3_Ginou1, SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou1);
			setPilotComboIndex(P2_3_Ginou2, SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou2);
			setPilotComboIndex(P2_3_Ginou3, SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou3);
			setPilotComboIndex(P2_3_Ginou4, SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou4);
			setPilotComboIndex(P2_3_Ginou5, SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou5);
			setPilotComboIndex(P2_3_Ginou6, SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou6);
			P2_3_Ginou1Lv.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou1Lv.ToString();
			P2_3_Ginou2Lv.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou2Lv.ToString();
			P2_3_Ginou3Lv.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou3Lv.ToString();
			P2_3_Ginou4Lv.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou4Lv.ToString();
			P2_3_Ginou5Lv.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou5Lv.ToString();
			P2_3_Ginou6Lv.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou6Lv.ToString();
			// Runs while ReadDataViewFlag is set, so a skill at row 0 shows level "0" but the
			// stored level is not changed.
			setPilotGinouLvEnabled();

			P2_4_Tekioh1.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Tekioh1.ToString();
			P2_4_Tekioh2.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Tekioh2.ToString();
			P2_4_Tekioh3.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Tekioh3.ToString();
			P2_4_Tekioh4.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Tekioh4.ToString();

			P2_5_SCommandList.Items.Clear();
			// Row i of the command list stands for SCommand[i], and the command edit handlers
			// index the arrays with the row they have selected.
			for (int i = 0; i < SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].SCommand.Length; i++)
			{
				// A code past the end of the command list shows as an empty row.
				if (SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].SCommand[i] < P2_5_SCommand.Items.Count)
				{
					P2_5_SCommandList.Items.Add(P2_5_SCommand.Items[SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].SCommand[i]].ToString());
				}
				else
				{
					P2_5_SCommandList.Items.Add("");
				}
			}

			// Cleared before the selection below, because P2_5_SCommandList_SelectedIndexChanged
			// returns at once while the flag is set.
			SaveDataEdit.ReadDataViewFlag = false;

			// Selecting the first command runs its handler, which shows the command's level and SP.
			P2_5_SCommandList.SelectedIndex = 0;
		}

		/// <summary>
		/// Selects a stored code in its list, or nothing when the code lies past the list's end.
		/// </summary>
		private void setPilotComboIndex(ComboBox Box, byte Code)
		{
			// For example, with 40 entries, codes 0 to 39 select their row and code 40 selects
			// nothing.
			if (Code < Box.Items.Count)
			{
				Box.SelectedIndex = Code;
			}
			else
			{
				Box.SelectedIndex = -1;
			}
		}

		private void P2_PilotMstList_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		#endregion

		#region Edit PilotData
		/// <summary>
		/// The edit handlers write into the selected pilot only when a pilot is selected and the
		/// view is not being loaded. Each bound is the one AutoRun accepts for the field.
		/// </summary>
		private void P2_1_EXP_TextChanged(object sender, EventArgs e)
		{
			// EXP accepts 0 to 49000, and these bounds are passed as plain ints.
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].EXP = IsNumeric(P2_1_EXP, 49000, 0);
		}

		/// <summary>
		/// PP accepts 0 to 9999.
		/// </summary>
		private void P2_1_PP_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].PP = IsNumeric(P2_1_PP, 9999, 0);
		}

		/// <summary>
		/// Kill accepts 0 to 999.
		/// </summary>
		private void P2_1_Kill_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Kill = IsNumeric(P2_1_Kill, 999, 0);
		}

		/// <summary>
		/// The hidden BGM box has no PilotData field behind it.
		/// </summary>
		private void P2_1_BGM_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each of the six pilot stat boxes on this page accepts 0 to 400 and writes to its own
		/// PilotData field.
		/// </summary>
		private void P2_2_Kakutou_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Kakutou = IsNumeric(P2_2_Kakutou, 400, 0);
		}

		private void P2_2_Syageki_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Syageki = IsNumeric(P2_2_Syageki, 400, 0);
		}

		private void P2_2_Kaihi_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Kaihi = IsNumeric(P2_2_Kaihi, 400, 0);
		}

		private void P2_2_Meicyu_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Meicyu = IsNumeric(P2_2_Meicyu, 400, 0);
		}

		private void P2_2_Bougyo_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Bougyo = IsNumeric(P2_2_Bougyo, 400, 0);
		}

		private void P2_2_Giryo_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Giryo = IsNumeric(P2_2_Giryo, 400, 0);
		}

		/// <summary>
		/// The list index is stored as the skill code. A skill set to index 0 gets level 0 through
		/// setPilotGinouLvEnabled.
		/// </summary>
		private void P2_3_Ginou1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// This runs with ReadDataViewFlag clear, so setPilotGinouLvEnabled's "0" text reaches
			// the level handlers and is stored. For example, choosing row 0 for Ginou1 sets
			// Ginou1Lv to 0. Every other skill already at row 0 is reset the same way.
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou1 = (byte)P2_3_Ginou1.SelectedIndex;
			setPilotGinouLvEnabled();
		}

		/// <summary>
		/// Each skill level box accepts 0 to 13.
		/// </summary>
		private void P2_3_Ginou1Lv_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou1Lv = IsNumeric(P2_3_Ginou1Lv, (byte)13, (byte)0);
		}

		private void P2_3_Ginou2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou2 = (byte)P2_3_Ginou2.SelectedIndex;
			setPilotGinouLvEnabled();
		}

		private void P2_3_Ginou2Lv_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou2Lv = IsNumeric(P2_3_Ginou2Lv, (byte)13, (byte)0);
		}

		private void P2_3_Ginou3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou3 = (byte)P2_3_Ginou3.SelectedIndex;
			setPilotGinouLvEnabled();
		}

		private void P2_3_Ginou3Lv_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou3Lv = IsNumeric(P2_3_Ginou3Lv, (byte)13, (byte)0);
		}

		private void P2_3_Ginou4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou4 = (byte)P2_3_Ginou4.SelectedIndex;
			setPilotGinouLvEnabled();
		}

		private void P2_3_Ginou4Lv_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou4Lv = IsNumeric(P2_3_Ginou4Lv, (byte)13, (byte)0);
		}

		private void P2_3_Ginou5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou5 = (byte)P2_3_Ginou5.SelectedIndex;
			setPilotGinouLvEnabled();
		}

		private void P2_3_Ginou5Lv_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou5Lv = IsNumeric(P2_3_Ginou5Lv, (byte)13, (byte)0);
		}

		private void P2_3_Ginou6_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou6 = (byte)P2_3_Ginou6.SelectedIndex;
			setPilotGinouLvEnabled();
		}

		private void P2_3_Ginou6Lv_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Ginou6Lv = IsNumeric(P2_3_Ginou6Lv, (byte)13, (byte)0);
		}

		/// <summary>
		/// Each Tekioh box accepts 0 to 5.
		/// </summary>
		private void P2_4_Tekioh1_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Tekioh1 = IsNumeric(P2_4_Tekioh1, (byte)5, (byte)0);
		}

		private void P2_4_Tekioh2_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Tekioh2 = IsNumeric(P2_4_Tekioh2, (byte)5, (byte)0);
		}

		private void P2_4_Tekioh3_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Tekioh3 = IsNumeric(P2_4_Tekioh3, (byte)5, (byte)0);
		}

		private void P2_4_Tekioh4_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].Tekioh4 = IsNumeric(P2_4_Tekioh4, (byte)5, (byte)0);
		}

		/// <summary>
		/// Shows the command picked in the list of the pilot's six commands.
		/// </summary>
		private void P2_5_SCommandList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A command row must also be selected, because the row index picks the entry in the
			// SCommand, SCommandLv and SCommandSP arrays.
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1 ||
				P2_5_SCommandList.SelectedIndex == -1
				)
			{
				return;
			}

			// Set so that filling P2_5_SCommand, P2_5_SCommandLv and P2_5_SCommandSP makes their
			// change handlers return early instead of writing the shown values back.
			SaveDataEdit.ReadDataViewFlag = true;

			setPilotComboIndex(P2_5_SCommand, SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].SCommand[P2_5_SCommandList.SelectedIndex]);
			P2_5_SCommandLv.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].SCommandLv[P2_5_SCommandList.SelectedIndex].ToString();
			P2_5_SCommandSP.Text = SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].SCommandSP[P2_5_SCommandList.SelectedIndex].ToString();

			SaveDataEdit.ReadDataViewFlag = false;
		}

		/// <summary>
		/// The list index is stored as the command code, and the command's row is renamed.
		/// </summary>
		private void P2_5_SCommand_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1 ||
				P2_5_SCommandList.SelectedIndex == -1 ||
				P2_5_SCommand.SelectedIndex == -1
				)
			{
				return;
			}

			// Set while the row text is replaced, so a selection event raised by that change
			// returns early instead of reloading the boxes.
			SaveDataEdit.ReadDataViewFlag = true;

			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].SCommand[P2_5_SCommandList.SelectedIndex] = (byte)P2_5_SCommand.SelectedIndex;
			// The row takes the text of the chosen entry, so the list keeps showing the command
			// that was just stored.
			P2_5_SCommandList.Items[P2_5_SCommandList.SelectedIndex] = P2_5_SCommand.Items[P2_5_SCommand.SelectedIndex].ToString();

			SaveDataEdit.ReadDataViewFlag = false;
		}

		/// <summary>
		/// A command level accepts 0 to 99 and goes into the entry for the selected row.
		/// </summary>
		private void P2_5_SCommandLv_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1 ||
				P2_5_SCommandList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].SCommandLv[P2_5_SCommandList.SelectedIndex] = IsNumeric(P2_5_SCommandLv, (byte)99, (byte)0);
		}

		/// <summary>
		/// SP accepts 0 to 255, the whole byte range.
		/// </summary>
		private void P2_5_SCommandSP_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P2_PilotList.SelectedIndex == -1 ||
				P2_5_SCommandList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.PilotData[P2_PilotList.SelectedIndex].SCommandSP[P2_5_SCommandList.SelectedIndex] = IsNumeric(P2_5_SCommandSP, (byte)255, (byte)0);
		}
		#endregion

		#region Funds and Parts
		/// <summary>
		/// The funds and parts bounds are the ones AutoRun accepts. AutoRun type 0x28 writes
		/// P3_1_Shikin.Text and relies on this handler to store it.
		/// </summary>
		private void P3_1_Shikin_TextChanged(object sender, EventArgs e)
		{
			// Funds form one value, so only the load flag is tested and no selection is needed.
			if (SaveDataEdit.ReadDataViewFlag)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.Shikin = IsNumeric(P3_1_Shikin, 99999999, 0);
		}

		/// <summary>
		/// Row n of the list is Parts[n]; selecting a part shows its count.
		/// </summary>
		private void P3_2_PartsList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Sets ReadDataViewFlag while the count box is filled so that
			// P3_2_PartsCount_TextChanged does not write the shown count back.
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P3_2_PartsList.SelectedIndex == -1
				)
			{
				return;
			}

			SaveDataEdit.ReadDataViewFlag = true;

			MainTip.SetToolTip(P3_2_PartsList, P3_2_PartsList.Items[P3_2_PartsList.SelectedIndex].ToString());
			P3_2_PartsCount.Text = SaveDataEdit.DataBuffer.Parts[P3_2_PartsList.SelectedIndex].ToString();

			SaveDataEdit.ReadDataViewFlag = false;
		}

		/// <summary>
		/// The count is written to Parts at the selected row's index and accepts 0 to 99.
		/// </summary>
		private void P3_2_PartsCount_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P3_2_PartsList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.Parts[P3_2_PartsList.SelectedIndex] = IsNumeric(P3_2_PartsCount, (byte)99, (byte)0);
		}

		/// <summary>
		/// Row n of the list is SParts[n]; selecting a special part shows its count.
		/// </summary>
		private void P3_3_SPartsList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Works the same way as the parts list, for SParts and its own count box.
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P3_3_SPartsList.SelectedIndex == -1
				)
			{
				return;
			}

			SaveDataEdit.ReadDataViewFlag = true;

			MainTip.SetToolTip(P3_3_SPartsList, P3_3_SPartsList.Items[P3_3_SPartsList.SelectedIndex].ToString());
			P3_3_SPartsCount.Text = SaveDataEdit.DataBuffer.SParts[P3_3_SPartsList.SelectedIndex].ToString();

			SaveDataEdit.ReadDataViewFlag = false;
		}

		/// <summary>
		/// A special part count accepts 0 to 99.
		/// </summary>
		private void P3_3_SPartsCount_TextChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P3_3_SPartsList.SelectedIndex == -1
				)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.SParts[P3_3_SPartsList.SelectedIndex] = IsNumeric(P3_3_SPartsCount, (byte)99, (byte)0);
		}
		#endregion

		#region Extra
		/// <summary>
		/// The extras are stored only while the view is not being loaded; each text bound follows
		/// the box's MaxLength.
		/// </summary>
		private void P4_1_Turn_TextChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.ReadDataViewFlag)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.Turn = IsNumeric(P4_1_Turn, 999, 0);
		}

		private void P4_1_SRPoint_TextChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.ReadDataViewFlag)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.SRPoint = IsNumeric(P4_1_SRPoint, (byte)99, (byte)0);
		}

		/// <summary>
		/// The BGM list index is stored as the code for all units. The tooltip shows the chosen
		/// entry's text.
		/// </summary>
		private void P4_1_AllBGM_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P4_1_AllBGM.SelectedIndex == -1
				)
			{
				return;
			}

			MainTip.SetToolTip(P4_1_AllBGM, P4_1_AllBGM.Items[P4_1_AllBGM.SelectedIndex].ToString());
			SaveDataEdit.DataBuffer.AllBGM = (byte)P4_1_AllBGM.SelectedIndex;
		}

		private void P4_1_Lap_TextChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.ReadDataViewFlag)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.Lap = IsNumeric(P4_1_Lap, (byte)99, (byte)0);
		}

		/// <summary>
		/// A tick stores 1 and a clear stores 0.
		/// </summary>
		private void P4_1_OK15_CheckedChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.ReadDataViewFlag)
			{
				return;
			}

			if (P4_1_OK15.Checked)
			{
				SaveDataEdit.DataBuffer.OK15 = 1;
			}
			else
			{
				SaveDataEdit.DataBuffer.OK15 = 0;
			}
		}

		/// <summary>
		/// The scenario boxes are hidden; their list index is stored as it is.
		/// </summary>
		private void P4_1_ClearScenario_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P4_1_ClearScenario.SelectedIndex == -1
				)
			{
				return;
			}

			// The index is stored as an int with no byte cast, unlike the other list handlers in
			// this section.
			SaveDataEdit.DataBuffer.ClearScenario = P4_1_ClearScenario.SelectedIndex;
		}

		private void P4_1_NextScenario_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (
				SaveDataEdit.ReadDataViewFlag ||
				P4_1_NextScenario.SelectedIndex == -1
				)
			{
				return;
			}

			SaveDataEdit.DataBuffer.NextScenario = P4_1_NextScenario.SelectedIndex;
		}

		private void P4_1_ScenarioNo_TextChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.ReadDataViewFlag)
			{
				return;
			}

			// テキストボックスの値整形を通す
			SaveDataEdit.DataBuffer.ScenarioNo = IsNumeric(P4_1_ScenarioNo, (byte)99, (byte)0);
		}
		#endregion

		#region SystemData
		/// <summary>
		/// A tick sets the value 1, which SaveDataFile_System writes as the full pattern; clearing
		/// the tick sets 0.
		/// </summary>
		private void PS1_1_Robot_CheckedChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.ReadDataViewFlag)
			{
				return;
			}

			if (PS1_1_Robot.Checked)
			{
				SaveDataEdit.DataBuffer.Robot = 1;
			}
			else
			{
				SaveDataEdit.DataBuffer.Robot = 0;
			}
		}

		/// <summary>
		/// Uses the same 1 and 0 mapping as PS1_1_Robot, stored in Character.
		/// </summary>
		private void PS1_1_Character_CheckedChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.ReadDataViewFlag)
			{
				return;
			}

			if (PS1_1_Character.Checked)
			{
				SaveDataEdit.DataBuffer.Character = 1;
			}
			else
			{
				SaveDataEdit.DataBuffer.Character = 0;
			}
		}

		/// <summary>
		/// Uses the same mapping, stored in Sound.
		/// </summary>
		private void PS1_1_Sound_CheckedChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.ReadDataViewFlag)
			{
				return;
			}

			if (PS1_1_Sound.Checked)
			{
				SaveDataEdit.DataBuffer.Sound = 1;
			}
			else
			{
				SaveDataEdit.DataBuffer.Sound = 0;
			}
		}

		/// <summary>
		/// Uses the same mapping, stored in Scenario.
		/// </summary>
		private void PS1_1_Scenario_CheckedChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.ReadDataViewFlag)
			{
				return;
			}

			if (PS1_1_Scenario.Checked)
			{
				SaveDataEdit.DataBuffer.Scenario = 1;
			}
			else
			{
				SaveDataEdit.DataBuffer.Scenario = 0;
			}
		}
		#endregion
		#endregion

	}
}
