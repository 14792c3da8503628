/*
 * Part of the main editor window: it holds the save-data editor instance whose DataBuffer all
 * edits go through, and it enables or disables the search window's panels to match which helper
 * windows are open. AutoRun reads one group of values from the INI file at AutoRunFilePath and
 * writes them into the unit or pilot at a given index, or into funds and chip counts. The flag
 * picks the group. Each value is parsed, range-checked and written only if it passes. Any read or
 * conversion failure is swallowed, so the target keeps its old value.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace drabedor
{
	/// <summary>
	/// 提供实际的封装功能接口
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 存档编辑主类实体
		/// </summary>
		public SaveDataEdit SaveDataEdit = new SaveDataEdit();

		/// <summary>
		/// 搜索窗体的功能控制
		/// </summary>
		public void SearchFormControl()
		{
			// Nothing is touched while the search window is hidden. When MainTab is not visible,
			// the method also changes nothing, so panel states stay as they were.
			if(SearchFormShow == false)return;

			if(MainTab.Visible)
			{
				this.SearchForm.SearchToolStrip.Enabled = true;

				// Pages 1 and 2 are enabled whenever the main tab shows. Pages 3 and 4 are enabled
				// only while the code window is also open.
				if(CodeFormShow == false)
				{
					this.SearchForm.Page1Panel.Enabled = true;
					this.SearchForm.Page2Panel.Enabled = true;

					this.SearchForm.Page3Panel.Enabled = false;
					this.SearchForm.Page4Panel.Enabled = false;

				}
				else
				{
					this.SearchForm.Page1Panel.Enabled = true;
					this.SearchForm.Page2Panel.Enabled = true;
					this.SearchForm.Page3Panel.Enabled = true;
					this.SearchForm.Page4Panel.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Four flag arrays of 14 entries each. They are allocated here and not read in this method
		/// set.
		/// </summary>
		private bool[] sysDataEnable = new bool[0x0e];
		private bool[] perDataEnable = new bool[0x0e];
		private bool[] dataEnable = new bool[0x0e];
		private bool[] aboutEnable = new bool[0x0e];
		/// <summary>
		/// Starts empty. AutoRun reads every value from this path, so it must be set before AutoRun
		/// is called.
		/// </summary>
		private string AutoRunFilePath = "";
		// 多人时选定机师
		private ArrayList MltPolotNowSelectData = new ArrayList();
		/// <summary>
		/// 检索窗体和代码窗体
		/// </summary>
		public SearchForm SearchForm;
		/// <summary>
		/// Public so other code can reach the search and code windows through this form.
		/// </summary>
		public CodeForm CodeForm;
		private bool searchFormShow = false;
		private bool codeFormShow = false;
		/// <summary>
		/// 启动时的错误标志
		/// </summary>
		private bool errorFlag = false;

		public MainForm()
		{
			// Creates the designer controls, such as MainTab and P3_1_Shikin, which
			// SearchFormControl and AutoRun use.
			InitializeComponent();
		}

		/// <summary>
		/// 参数数据自动录入功能
		/// </summary>
		/// <param name="flag">标志位</param>
		/// <param name="index">位置</param>
		private void AutoRun(int flag,int index)
		{
			// 下界数据检查
			switch(flag)
			{
				// 机体数据
				case 0x00:

					// Every case follows the same pattern: read a key, convert it, range-check it,
					// then assign. A missing key, a non-numeric string, or a number too large for
					// the target type throws, and the empty catch leaves the field unchanged.
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机体","HP");
						byte readValue = Convert.ToByte(readData);
						// The check covers both ends of the range. A byte that converts but is
						// above 0x0f, for example 20, is silently ignored.
						if(readValue >= 0x00 && readValue <= 0x0f)		// 参数下界检查
							SaveDataEdit.DataBuffer.UnitData[index].HP = readValue;
					}
					catch
					{
					}
					break;
				case 0x01:

					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机体","EN");
						byte readValue = Convert.ToByte(readData);
						if(readValue >= 0x00 && readValue <= 0x0f)		// 参数下界检查
							SaveDataEdit.DataBuffer.UnitData[index].EN = readValue;
					}
					catch
					{
					}

					break;
				case 0x02:
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机体","运动性");
						byte readValue = Convert.ToByte(readData);
						if(readValue >= 0x00 && readValue <= 0x0f)		// 参数下界检查
							SaveDataEdit.DataBuffer.UnitData[index].Undou = readValue;
					}
					catch
					{
					}

					break;
				case 0x03:
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机体","装甲值");
						byte readValue = Convert.ToByte(readData);
						if(readValue >= 0x00 && readValue <= 0x0f)		// 参数下界检查
							SaveDataEdit.DataBuffer.UnitData[index].Soukou = readValue;
					}
					catch
					{
					}
					break;
				case 0x04:
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机体","照准值");
						byte readValue = Convert.ToByte(readData);
						if(readValue >= 0x00 && readValue <= 0x0f)		// 参数下界检查
							SaveDataEdit.DataBuffer.UnitData[index].Syoujyun = readValue;
					}
					catch
					{
					}
					break;
				case 0x05:
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机体","附加能力");
						byte readValue = Convert.ToByte(readData);
						// The bonus value has a one-smaller ceiling than the other unit stats:
						// 0x0e instead of 0x0f.
						if(readValue >= 0x00 && readValue <= 0x0e)		// 参数下界检查
							SaveDataEdit.DataBuffer.UnitData[index].Bonus = readValue;
					}
					catch
					{
					}
					break;
				case 0x06:
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机体","武器");
						byte readValue = Convert.ToByte(readData);
						if(readValue >= 0x00 && readValue <= 0x0f)		// 参数下界检查
							SaveDataEdit.DataBuffer.UnitData[index].Buki = readValue;
					}
					catch
					{
					}
					break;
				case 0x07:
					try
					{
						// All four chip slots share one try block. If chip 2 fails to parse, chip
						// 1 has already been written, and chips 3 and 4 are skipped.
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机体","装备强化芯片1");
						byte readValue = Convert.ToByte(readData);
						if(readValue >= 0x00 && readValue <= 0x2d)		// 参数下界检查
							SaveDataEdit.DataBuffer.UnitData[index].Parts1 = readValue;

						// Each chip has its own range check, so an out-of-range chip 2 only skips
						// slot 2, and the following slots are still read.
						readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机体","装备强化芯片2");
						readValue = Convert.ToByte(readData);
						if(readValue >= 0x00 && readValue <= 0x2d)		// 参数下界检查
							SaveDataEdit.DataBuffer.UnitData[index].Parts2 = readValue;

						readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机体","装备强化芯片3");
						readValue = Convert.ToByte(readData);
						if(readValue >= 0x00 && readValue <= 0x2d)		// 参数下界检查
							SaveDataEdit.DataBuffer.UnitData[index].Parts3 = readValue;

						readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机体","装备强化芯片4");
						readValue = Convert.ToByte(readData);
						if(readValue >= 0x00 && readValue <= 0x2d)		// 参数下界检查
							SaveDataEdit.DataBuffer.UnitData[index].Parts4 = readValue;
					}
					catch
					{
					}
					break;
				// 机师数据
				case 0x14:

					// Pilot values are parsed as Int32 rather than byte, so values above 255 are
					// accepted up to each field's own ceiling.
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","经验值");
						int readValue = Convert.ToInt32(readData);
						if(readValue >= 0 && readValue <= 49000)		// 参数下界检查
							SaveDataEdit.DataBuffer.PilotData[index].EXP = readValue;
					}
					catch
					{
					}

					break;
				case 0x15:
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","PP");
						int readValue = Convert.ToInt32(readData);
						if(readValue >= 0 && readValue <= 9999)		// 参数下界检查
							SaveDataEdit.DataBuffer.PilotData[index].PP = readValue;
					}
					catch
					{
					}
					break;
				case 0x16:
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","击坠数");
						int readValue = Convert.ToInt32(readData);
						if(readValue >= 0 && readValue <= 999)		// 参数下界检查
						{
							// The kill count can only be raised. If the INI value is lower than or
							// equal to the current count, the count stays the same.
							if(SaveDataEdit.DataBuffer.PilotData[index].Kill < readValue)
							{
								SaveDataEdit.DataBuffer.PilotData[index].Kill = readValue;
							}
						}
					}
					catch
					{
					}
					break;
				case 0x17:
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","格斗");
						int readValue = Convert.ToInt32(readData);
						if(readValue >= 0 && readValue <= 400)		// 参数下界检查
							SaveDataEdit.DataBuffer.PilotData[index].Kakutou = readValue;
					}
					catch
					{
					}
					break;

				case 0x18:
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","射击");
						int readValue = Convert.ToInt32(readData);
						if(readValue >= 0 && readValue <= 400)		// 参数下界检查
							SaveDataEdit.DataBuffer.PilotData[index].Syageki = readValue;
					}
					catch
					{
					}
					break;
				case 0x19:
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","技量");
						int readValue = Convert.ToInt32(readData);
						if(readValue >= 0 && readValue <= 400)		// 参数下界检查
							SaveDataEdit.DataBuffer.PilotData[index].Giryo = readValue;
					}
					catch
					{
					}
					break;
				case 0x1A:
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","防御");
						int readValue = Convert.ToInt32(readData);
						if(readValue >= 0 && readValue <= 400)		// 参数下界检查
							SaveDataEdit.DataBuffer.PilotData[index].Bougyo = readValue;
					}
					catch
					{
					}
					break;
				case 0x1B:
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","回避");
						int readValue = Convert.ToInt32(readData);
						if(readValue >= 0 && readValue <= 400)		// 参数下界检查
							SaveDataEdit.DataBuffer.PilotData[index].Kaihi = readValue;
					}
					catch
					{
					}
					break;
				case 0x1C:
					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","命中");
						int readValue = Convert.ToInt32(readData);
						if(readValue >= 0 && readValue <= 400)		// 参数下界检查
							SaveDataEdit.DataBuffer.PilotData[index].Meicyu = readValue;
					}
					catch
					{
					}
					break;
				case 0x1D:
					try
					{
						// The six skills and their levels are copied out, merged with the INI
						// entries in local arrays, and then written back all at once.
						string readData = "";
						byte readValue = 0;
						// Write slots that fail to read stay 0, the same as an empty skill.
						byte[]DataSkill = new byte[]{0x00,0x00,0x00,0x00,0x00,0x00};
						byte[]DataSkillLv = new byte[]{0x00,0x00,0x00,0x00,0x00,0x00};
						byte[]DataSkillWrite = new byte[]{0x00,0x00,0x00,0x00,0x00,0x00};
						byte[]DataSkillLvWrite = new byte[]{0x00,0x00,0x00,0x00,0x00,0x00};

						DataSkill[0x00] = SaveDataEdit.DataBuffer.PilotData[index].Ginou1;
						DataSkill[0x01] = SaveDataEdit.DataBuffer.PilotData[index].Ginou2;
						DataSkill[0x02] = SaveDataEdit.DataBuffer.PilotData[index].Ginou3;
						DataSkill[0x03] = SaveDataEdit.DataBuffer.PilotData[index].Ginou4;
						DataSkill[0x04] = SaveDataEdit.DataBuffer.PilotData[index].Ginou5;
						DataSkill[0x05] = SaveDataEdit.DataBuffer.PilotData[index].Ginou6;
						DataSkillLv[0x00] = SaveDataEdit.DataBuffer.PilotData[index].Ginou1Lv;
						DataSkillLv[0x01] = SaveDataEdit.DataBuffer.PilotData[index].Ginou2Lv;
						DataSkillLv[0x02] = SaveDataEdit.DataBuffer.PilotData[index].Ginou3Lv;
						DataSkillLv[0x03] = SaveDataEdit.DataBuffer.PilotData[index].Ginou4Lv;
						DataSkillLv[0x04] = SaveDataEdit.DataBuffer.PilotData[index].Ginou5Lv;
						DataSkillLv[0x05] = SaveDataEdit.DataBuffer.PilotData[index].Ginou6Lv;
						try
						{
							// Each skill and level key has its own try, so a bad entry only leaves
							// that one slot at 0 and the others are still read.
							readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","技能1");
							readValue = Convert.ToByte(readData);
							if(readValue >= 0x00 && readValue <= 0x2d)		// 参数下界检查
								DataSkillWrite[0x00] = readValue;
						}
						catch
						{
						}
						try
						{
							readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","技能1Lv");
							readValue = Convert.ToByte(readData);
							if(readValue >= 0x00 && readValue <= 0x0d)		// 参数下界检查
								DataSkillLvWrite[0x00] = readValue;
						}
						catch
						{
						}
						try
						{
							readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","技能2");
							readValue = Convert.ToByte(readData);
							if(readValue >= 0x00 && readValue <= 0x2d)		// 参数下界检查
								DataSkillWrite[0x01] = readValue;
						}
						catch
						{
						}
						try
						{
							readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","技能2Lv");
							readValue = Convert.ToByte(readData);
							if(readValue >= 0x00 && readValue <= 0x0d)		// 参数下界检查
								DataSkillLvWrite[0x01] = readValue;
						}
						catch
						{
						}
						try
						{
							readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","技能3");
							readValue = Convert.ToByte(readData);
							if(readValue >= 0x00 && readValue <= 0x2d)		// 参数下界检查
								DataSkillWrite[0x02] = readValue;
						}
						catch
						{
						}
						try
						{
							readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","技能3Lv");
							readValue = Convert.ToByte(readData);
							if(readValue >= 0x00 && readValue <= 0x0d)		// 参数下界检查
								DataSkillLvWrite[0x02] = readValue;
						}
						catch
						{
						}
						try
						{
							readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","技能4");
							readValue = Convert.ToByte(readData);
							if(readValue >= 0x00 && readValue <= 0x2d)		// 参数下界检查
								DataSkillWrite[0x03] = readValue;
						}
						catch
						{
						}
						try
						{
							readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","技能4Lv");
							readValue = Convert.ToByte(readData);
							if(readValue >= 0x00 && readValue <= 0x0d)		// 参数下界检查
								DataSkillLvWrite[0x03] = readValue;
						}
						catch
						{
						}
						try
						{
							readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","技能5");
							readValue = Convert.ToByte(readData);
							if(readValue >= 0x00 && readValue <= 0x2d)		// 参数下界检查
								DataSkillWrite[0x04] = readValue;
						}
						catch
						{
						}
						try
						{
							readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","技能5Lv");
							readValue = Convert.ToByte(readData);
							if(readValue >= 0x00 && readValue <= 0x0d)		// 参数下界检查
								DataSkillLvWrite[0x04] = readValue;
						}
						catch
						{
						}
						try
						{
							readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","技能6");
							readValue = Convert.ToByte(readData);
							if(readValue >= 0x00 && readValue <= 0x2d)		// 参数下界检查
								DataSkillWrite[0x05] = readValue;
						}
						catch
						{
						}
						try
						{
							readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","技能6Lv");
							readValue = Convert.ToByte(readData);
							if(readValue >= 0x00 && readValue <= 0x0d)		// 参数下界检查
								DataSkillLvWrite[0x05] = readValue;
						}
						catch
						{
						}

						// 检查写入
						for(int i=0;i<DataSkillWrite.Length;i++)
						{
							// Flag is used three ways here: 1 means the INI skill is already
							// present, 0xff means no free slot was found, and any other value is
							// the index of the first empty slot.
							byte Flag = 0;
							for(int j=0;j<DataSkill.Length;j++)
							{
								if(DataSkillWrite[i] == DataSkill[j])
								{
									Flag = 1;
									break;
								}
							}
							// A skill that already exists keeps its current level; the INI level
							// is ignored. A zero entry matches any empty slot, so it adds nothing
							// while an empty slot remains.
							if(Flag == 0)
							{
								Flag = 0xff;
								for(int j=0;j<DataSkill.Length;j++)
								{
									if(DataSkill[j] == 0x00)
									{
										Flag = (byte)j;
										break;
									}
								}
								// Once all six slots are full, the loop stops, and later INI
								// skills are dropped. For example, current {5,9,0,0,0,0} with INI
								// {9,12,0,0,0,0}: 9 matches, 12 goes into slot 2 with its level,
								// and the result is {5,9,12,0,0,0}.
								if(Flag == 0xff)
									break;
								else
								{
									// The skill and its level are written at the same index, so
									// each pair stays aligned.
									DataSkill[Flag]   = DataSkillWrite[i];
									DataSkillLv[Flag] = DataSkillLvWrite[i];
								}
							}
						}
						// 多余舍弃
						// 机师数据写入
						SaveDataEdit.DataBuffer.PilotData[index].Ginou1   = DataSkill[0x00];
						// The write-back happens inside the outer try. A failure here, such as an
						// index out of range, would leave earlier slots written and later ones
						// not.
						SaveDataEdit.DataBuffer.PilotData[index].Ginou2   = DataSkill[0x01];
						SaveDataEdit.DataBuffer.PilotData[index].Ginou3   = DataSkill[0x02];
						SaveDataEdit.DataBuffer.PilotData[index].Ginou4   = DataSkill[0x03];
						SaveDataEdit.DataBuffer.PilotData[index].Ginou5   = DataSkill[0x04];
						SaveDataEdit.DataBuffer.PilotData[index].Ginou6   = DataSkill[0x05];
						SaveDataEdit.DataBuffer.PilotData[index].Ginou1Lv = DataSkillLv[0x00];
						SaveDataEdit.DataBuffer.PilotData[index].Ginou2Lv = DataSkillLv[0x01];
						SaveDataEdit.DataBuffer.PilotData[index].Ginou3Lv = DataSkillLv[0x02];
						SaveDataEdit.DataBuffer.PilotData[index].Ginou4Lv = DataSkillLv[0x03];
						SaveDataEdit.DataBuffer.PilotData[index].Ginou5Lv = DataSkillLv[0x04];
						SaveDataEdit.DataBuffer.PilotData[index].Ginou6Lv = DataSkillLv[0x05];
					}
					catch
					{
					}

					break;
				case 0x1E:
					try
					{
						// The four terrain values each have their own try, so a bad air value does
						// not stop the land, sea or space values from being read.
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","地形适应空");
						byte readValue = Convert.ToByte(readData);
						if(readValue >= 0 && readValue <= 5)		// 参数下界检查
							SaveDataEdit.DataBuffer.PilotData[index].Tekioh1 = readValue;
					}
					catch
					{
					}

					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","地形适应陆");
						byte readValue = Convert.ToByte(readData);
						if(readValue >= 0 && readValue <= 5)		// 参数下界检查
							SaveDataEdit.DataBuffer.PilotData[index].Tekioh2 = readValue;
					}
					catch
					{
					}

					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","地形适应海");
						byte readValue = Convert.ToByte(readData);
						if(readValue >= 0 && readValue <= 5)		// 参数下界检查
							SaveDataEdit.DataBuffer.PilotData[index].Tekioh3 = readValue;
					}
					catch
					{
					}

					try
					{
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","地形适应宇");
						byte readValue = Convert.ToByte(readData);
						if(readValue >= 0 && readValue <= 5)		// 参数下界检查
							SaveDataEdit.DataBuffer.PilotData[index].Tekioh4 = readValue;
					}
					catch
					{
					}
					break;
				case 0x1F:
					try
					{
						// One INI value is copied into every spirit command's SP cost for this
						// pilot, so all commands end up with the same cost.
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","精神指令消费SP");
						byte readValue = Convert.ToByte(readData);
						if(readValue >= 0 && readValue <= 255)		// 参数下界检查
						{
							// If the loop stops partway because the SP value fails to read, the
							// level block below still runs, because it has a separate try.
							for(int i=0;i<SaveDataEdit.DataBuffer.PilotData[index].SCommandSP.Length;i++)
							{
								SaveDataEdit.DataBuffer.PilotData[index].SCommandSP[i] = readValue;
							}
						}
					}
					catch
					{
					}

					try
					{
						// The learn level is likewise one value applied to every command slot,
						// within 0 to 99.
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"机师","精神指令习得Lv");
						byte readValue = Convert.ToByte(readData);
						if(readValue >= 0 && readValue <= 99)		// 参数下界检查
						{
							for(int i=0;i<SaveDataEdit.DataBuffer.PilotData[index].SCommandSP.Length;i++)
							{
								SaveDataEdit.DataBuffer.PilotData[index].SCommandLv[i] = readValue;
							}
						}
					}
					catch
					{
					}
					break;
				case 0x20:
					// Nothing is read from the INI here. The pilot's commands, levels and SP costs
					// are reset from the PilotMaster entry selected by the pilot's Code. There is
					// no try, so an invalid Code throws out of AutoRun.
					for(int i=0;i<SaveDataEdit.DataBuffer.PilotData[index].SCommand.Length;i++)
					{
						SaveDataEdit.DataBuffer.PilotData[index].SCommand[i] = SaveDataEdit.DataBuffer.PilotMaster[SaveDataEdit.DataBuffer.PilotData[index].Code].SCommand[i];
						SaveDataEdit.DataBuffer.PilotData[index].SCommandLv[i] = SaveDataEdit.DataBuffer.PilotMaster[SaveDataEdit.DataBuffer.PilotData[index].Code].SCommandLv[i];
						SaveDataEdit.DataBuffer.PilotData[index].SCommandSP[i] = SaveDataEdit.DataBuffer.PilotMaster[SaveDataEdit.DataBuffer.PilotData[index].Code].SCommandSP[i];
					}
					break;
				case 0x28:
					try
					{
						// Funds are not written to DataBuffer here. The raw INI string goes into
						// the P3_1_Shikin text box, but only after it parses as an Int32 within 0
						// to 99999999.
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"资金/芯片","资金");
						int readValue = Convert.ToInt32(readData);
						if(readValue >= 0 && readValue <= 99999999)		// 参数下界检查
							P3_1_Shikin.Text = readData;
					}
					catch
					{
					}

					break;
				case 0x29:
					try
					{
						// The single chip count is written into every entry of Parts, so all chip
						// types get the same count.
						string readData = IniFileHandler.GetKeyString(AutoRunFilePath,"资金/芯片","强化芯片");
						byte readValue = Convert.ToByte(readData);
						if(readValue >= 0 && readValue <= 99)		// 参数下界检查
						{
							for(int i=0;i<SaveDataEdit.DataBuffer.Parts.Length;i++)
								SaveDataEdit.DataBuffer.Parts[i] = readValue;
						}
					}
					catch
					{
					}
					break;
			}
		}
	}
}
