/*
 * Loads two fixed-size binary save files, a stage save and a system save, into the shared
 * DataBuffer. It shows their contents on MainForm and writes edited values back into the same
 * files in place. Every field is read through BinaryFileHandler as hex text and parsed with base
 * 16, and written back as "X2", "X4" or "X8" hex text at absolute offsets from AddressSeting plus
 * a per-record stride. A save rewrites only the mapped fields, then recomputes a 16-bit additive
 * checksum and reopens the file, so the UI always ends up showing what is on disk. An Open call
 * must succeed before its Save, because Save reuses the path that Open stored. LoadIniFile
 * separately fills two lists of added enemy unit and pilot codes from an ini file next to the
 * executable.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;

namespace drabedor
{
    /// <summary>
    /// Owns the file paths and one DataSet instance. Every read path fills DataBuffer first and
    /// then pushes it to MainForm controls. Every save path opens the existing file with
    /// FileMode.Open and overwrites only the listed offsets, so bytes that no field maps to keep
    /// their old values.
    /// </summary>
    public class SaveDataEdit
    {
        /// <summary>
        /// Must be assigned before any Open, ReadDataView or Close method runs, because all of them
        /// write to its controls or its title without a null check.
        /// </summary>
        public MainForm MainForm;
        public long SaveDataNo;
        /// <summary>
        /// Set to true while ReadDataView_Stage or ReadDataView_System fills controls, and back to
        /// false before they return.
        /// </summary>
        public bool ReadDataViewFlag;

        /// <summary>
        /// Set only after CheckFileSize_Stage accepts the file. SaveDataFile_Stage reopens this
        /// path, so it needs an earlier successful OpenDataFile_Stage, and CloseDataFile_Stage
        /// clears it to "".
        /// </summary>
        public string SaveDataFilePath_Stage = "";
        /// <summary>
        /// Set only after CheckFileSize_System accepts the file, reused by SaveDataFile_System, and
        /// cleared by CloseDataFile_System.
        /// </summary>
        public string SaveDataFilePath_System = "";
        public string WorkDataFilePath = "";
        public string KeyDataFilePath = "";
        /// <summary>
        /// Supplies the game title for the window caption, and its work file is deleted when either
        /// save type is closed.
        /// </summary>
        public PlayStation2SaveData SaveData1 = new PlayStation2SaveData();

        /// <summary>
        /// Unit i's fields sit at the UnitAddress offset plus 80 * i. For example, unit 2's BGM
        /// byte is at 0x3AC + 160 = 0x44C.
        /// </summary>
        private const long UnitDataSize = 80;               //每个机体资料的长度
        /// <summary>
        /// Pilot i's fields sit at the PilotAddress offset plus 152 * i. For example, pilot 1's PP
        /// is at 0xB7F8 + 152 = 0xB890.
        /// </summary>
        private const long PilotDataSize = 152;             //每个机师资料的长度
        /// <summary>
        /// Each record has the unit at +0 (SonzaiUnit 0x26004) and the pilot at +4 (SonzaiPilot
        /// 0x26008). Bytes +8 and +9 are written only by the clearing loop in SaveDataFile_Stage.
        /// </summary>
        private const long SonzaiDataSize = 10;             //每个存在资料的长度
        /// <summary>
        /// The unit is at +0 (0x28804) and the pilot at +4 (0x28808) inside each 8-byte record.
        /// </summary>
        private const long SonzaiDataSize3 = 8;             //每个湿背包资料的长度
        /// <summary>
        /// Pilot is at +0, Unit at +4, ID at +8, BackID at +10 and NextID at +12, matching the
        /// MltPilotAddress offsets.
        /// </summary>
        private const long MltPilotDataSize = 16;           //每个备用机师资料的长度
        /// <summary>
        /// CheckFileSize_Stage accepts only a file of exactly this many bytes.
        /// </summary>
        private const long StageFileSize = 169152;          //关卡存档大小
        /// <summary>
        /// The 2-byte checksum is written here, 4 bytes before the end of a 169152-byte file.
        /// </summary>
        private const long StageCheckSumAddress = 169148;   //关卡存档校验和位置
        private const long SystemFileSize = 228248;         //系统存档大小
        /// <summary>
        /// The system checksum skips the first 356 bytes (0x164), where the Robot, Character, Sound
        /// and Scenario pattern areas start.
        /// </summary>
        private const long SystemCheckSumStart = 356;       //系统存档校验和计算开始位置
        private const long SystemCheckSumAddress = 228240;  //系统存档校验和位置

        protected string iniFilePath = "";
        /// <summary>
        ///  ini文件路径
        /// </summary>
        public string IniFilePath
        {
            set
            {
                iniFilePath = value;
            }
            get
            {
                return iniFilePath;
            }
        }
        /// <summary>
        /// 读取ini文件
        /// </summary>
        /// <returns></returns>
        public bool LoadIniFile()
        {
            // Fresh lists are created on each call, so reloading does not append duplicates. If
            // parsing fails later, the entries read before the failure remain.
            DataBuffer.AddEnemyUnit = new ArrayList();
            DataBuffer.AddEnemyPilot = new ArrayList();

            FileInfo fileInfo = new FileInfo(Application.ExecutablePath);
            string appPath = Application.StartupPath;
            // Adds a backslash if StartupPath does not end in one, so the concatenation below
            // gives a path inside that folder.
            if (appPath.Substring(appPath.Length - 1, 1) != "\\")
            {
                appPath += "\\";
            }
            // The ini name is the executable's file name minus its extension, plus ".ini". For
            // example, an executable named editor.exe in that folder gives editor.ini.
            IniFilePath = appPath + fileInfo.Name.Substring(0, fileInfo.Name.Length - fileInfo.Extension.Length) + ".ini";

            // A missing ini file counts as success and leaves both lists empty.
            if (File.Exists(IniFilePath) == true)
            {
                try
                {
                    int index = 0;
                    // Reads keys "0", "1", "2" and so on from the section until a key returns "".
                    // A gap therefore ends the list: with keys 0, 1 and 3 present, only two
                    // entries are loaded.
                    for (index = 0; ; index++)
                    {
                        string data = IniFileHandler.GetKeyString(IniFilePath, "已追加的敌方机体", index.ToString());
                        if (data == "")
                        {
                            break;
                        }
                        // Convert.ToInt32 throws on text that is not a number, which jumps to the
                        // catch block and returns false.
                        DataBuffer.AddEnemyUnit.Add(Convert.ToInt32(data));
                    }
                    // The for initializer resets index to 0, so the pilot keys are also read from
                    // "0" upward.
                    for (index = 0; ; index++)
                    {
                        string data = IniFileHandler.GetKeyString(IniFilePath, "已追加的敌方机师", index.ToString());
                        if (data == "")
                        {
                            break;
                        }
                        DataBuffer.AddEnemyPilot.Add(Convert.ToInt32(data));
                    }
                    return true;
                }
                catch
                {
                    // Any exception from reading or parsing either section ends up here.
                    return false;
                }
            }
            else
            {
                ///ini文件不存在，返回真
                return true;
            }
        }

        /// <summary>
        /// 取得游戏标题
        /// </summary>
        /// <returns></returns>
        public string GetGameTitle()
        {
            // Used for the window caption, both alone and as "title [file name]".
            return SaveData1.GameTitle;
        }
        /// <summary>
        /// 设定游戏标题
        /// </summary>
        /// <param name="GameTitle"></param>
        public void SetGameTitle(string GameTitle)
        {
            SaveData1.GameTitle = GameTitle;
        }

        /// <summary>
        /// 读取一个字节
        /// </summary>
        private static byte ReadByteData(BinaryReader readFile, long address)
        {
            // BinaryFileHandler returns the byte as hex text, which is parsed with base 16. For
            // example, "3C" gives 60.
            return Convert.ToByte(BinaryFileHandler.ReadBytesString(readFile, address, 1), 16);
        }
        /// <summary>
        /// 读取位数据
        /// </summary>
        private static byte ReadBitsData(BinaryReader readFile, long address, int shift, int size)
        {
            // Takes `size` bits starting at bit position `shift` of the byte, as BinaryFileHandler
            // defines them, and parses the hex text it returns into a byte.
            return Convert.ToByte(BinaryFileHandler.ReadBitsString(readFile, address, shift, size), 16);
        }
        /// <summary>
        /// 读取整数
        /// </summary>
        private static int ReadIntData(BinaryReader readFile, long address, int size)
        {
            // Reads `size` bytes as hex text and parses it into an Int32, so a 2-byte field ranges
            // from 0 to 65535 ("FFFF"). With size 4, Convert.ToInt32 reads the hex as two's
            // complement, so values from 0x80000000 up come back negative.
            return Convert.ToInt32(BinaryFileHandler.ReadBytesString(readFile, address, size), 16);
        }

        /// <summary>
        /// 检查关卡存档大小
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool CheckFileSize_Stage(string filePath)
        {
            // Rejects a path that does not exist or whose length differs from 169152 bytes.
            FileInfo fileInfo = new FileInfo(filePath);
            if (fileInfo.Exists == false)
            {
                return false;
            }
            if (fileInfo.Length != StageFileSize)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 计算关卡存档校验和
        /// </summary>
        public bool CheckSumCalc_Stage(BinaryReader readFile, BinaryWriter writerFile)
        {
            // Adds up the file as 2-byte words from offset 0 up to the checksum position, which is
            // 169148 / 2 = 84574 words covering bytes 0 to 169147.
            long sum = 0;
            for (long address = 0; address < StageCheckSumAddress - 1; address += 2)
            {
                // Each word is read as four hex digits and parsed, so the byte order of the word
                // is the order in which BinaryFileHandler returns the digits.
                sum += Convert.ToInt64(BinaryFileHandler.ReadBytesString(readFile, address, 2), 16);
                // Masking after each addition keeps a running 16-bit sum. For example, 0xFFFF +
                // 0x0002 = 0x10001, which masks to 0x0001.
                sum &= 0xFFFF;
            }
            // "X4" gives four hex digits, so exactly 2 bytes are written at 169148.
            BinaryFileHandler.WriterBytesString(writerFile, StageCheckSumAddress, sum.ToString("X4"));
            // Returns true whenever the loop and the write finish.
            return true;
        }

        /// <summary>
        /// 由性格技能或总技能设置技能
        /// </summary>
        private static void SetGinou(ref byte ginou, ref byte ginouLv, byte ginouL, byte ginouLLv, byte ginouS)
        {
            // A non-zero GinouL code wins and brings its own level. Otherwise the GinouS code is
            // used, and ginouLv is left untouched, so after Initialize it stays 0. For example, L
            // = 0, S = 7 gives code 7 with level 0, while L = 4, LLv = 2 gives code 4 with level
            // 2.
            if (ginouL != 0)
            {
                ginou = ginouL;
                ginouLv = ginouLLv;
            }
            else
            {
                ginou = ginouS;
            }
        }

        /// <summary>
        /// 打开关卡存档
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool OpenDataFile_Stage(string filePath)
        {
            int sonzaiIndex = 0;
            // The size check runs before the path is stored, so a rejected file leaves the
            // previous SaveDataFilePath_Stage and DataBuffer contents untouched.
            if (CheckFileSize_Stage(filePath) == false)
            {
                return false;
            }
            SaveDataFilePath_Stage = filePath;
            // The file is opened for read and write although this method only reads. FileMode.Open
            // throws if the file is gone by now.
            FileStream fileStream = new FileStream(SaveDataFilePath_Stage, FileMode.Open, FileAccess.ReadWrite);
            BinaryReader readFile = new BinaryReader(fileStream);
            BinaryWriter writerFile = new BinaryWriter(fileStream);

            //机体资料
            for (long i = 0; i < DataBuffer.UnitData.Length; i++)
            {
                // Each unit's record starts 80 bytes after the previous one, and every UnitAddress
                // constant is added to that offset.
                long offset = UnitDataSize * i;
                // Calling Initialize on the array element itself changes the stored struct.
                // Calling it on a copy would leave the array unchanged.
                DataBuffer.UnitData[i].Initialize();
                // BGM is a whole byte, while Buki is a 4-bit field with shift 1 in the byte after
                // it (0x3AD).
                DataBuffer.UnitData[i].BGM = ReadByteData(readFile, AddressSeting.UnitAddress.BGM + offset);
                DataBuffer.UnitData[i].Buki = ReadBitsData(readFile, AddressSeting.UnitAddress.Buki + offset, 1, 4);
                DataBuffer.UnitData[i].Parts1 = ReadByteData(readFile, AddressSeting.UnitAddress.Parts1 + offset);
                DataBuffer.UnitData[i].Parts2 = ReadByteData(readFile, AddressSeting.UnitAddress.Parts2 + offset);
                DataBuffer.UnitData[i].Parts3 = ReadByteData(readFile, AddressSeting.UnitAddress.Parts3 + offset);
                DataBuffer.UnitData[i].Parts4 = ReadByteData(readFile, AddressSeting.UnitAddress.Parts4 + offset);
                // HP and EN share byte 0x3D1, Syoujyun and Undou share 0x3D2, and Soukou and Bonus
                // share 0x3D3. In each pair, shift 1 and shift 5 with size 4 pick out two separate
                // 4-bit fields.
                DataBuffer.UnitData[i].HP = ReadBitsData(readFile, AddressSeting.UnitAddress.HP + offset, 1, 4);
                DataBuffer.UnitData[i].EN = ReadBitsData(readFile, AddressSeting.UnitAddress.EN + offset, 5, 4);
                DataBuffer.UnitData[i].Syoujyun = ReadBitsData(readFile, AddressSeting.UnitAddress.Syoujyun + offset, 1, 4);
                DataBuffer.UnitData[i].Undou = ReadBitsData(readFile, AddressSeting.UnitAddress.Undou + offset, 5, 4);
                DataBuffer.UnitData[i].Soukou = ReadBitsData(readFile, AddressSeting.UnitAddress.Soukou + offset, 1, 4);
                DataBuffer.UnitData[i].Bonus = ReadBitsData(readFile, AddressSeting.UnitAddress.Bonus + offset, 5, 4);
            }

            //机师资料
            for (long i = 0; i < DataBuffer.PilotData.Length; i++)
            {
                // Each pilot's record starts 152 bytes after the previous one.
                long offset = PilotDataSize * i;
                DataBuffer.PilotData[i].Initialize();
                // PP and the six stats that follow are 2-byte values, and the four Tekioh values
                // are single bytes at 0xB814 to 0xB817.
                DataBuffer.PilotData[i].PP = ReadIntData(readFile, AddressSeting.PilotAddress.PP + offset, 2);
                DataBuffer.PilotData[i].Tekioh1 = ReadByteData(readFile, AddressSeting.PilotAddress.Tekioh1 + offset);
                DataBuffer.PilotData[i].Tekioh2 = ReadByteData(readFile, AddressSeting.PilotAddress.Tekioh2 + offset);
                DataBuffer.PilotData[i].Tekioh3 = ReadByteData(readFile, AddressSeting.PilotAddress.Tekioh3 + offset);
                DataBuffer.PilotData[i].Tekioh4 = ReadByteData(readFile, AddressSeting.PilotAddress.Tekioh4 + offset);
                DataBuffer.PilotData[i].Kakutou = ReadIntData(readFile, AddressSeting.PilotAddress.Kakutou + offset, 2);
                DataBuffer.PilotData[i].Syageki = ReadIntData(readFile, AddressSeting.PilotAddress.Syageki + offset, 2);
                DataBuffer.PilotData[i].Kaihi = ReadIntData(readFile, AddressSeting.PilotAddress.Kaihi + offset, 2);
                DataBuffer.PilotData[i].Meicyu = ReadIntData(readFile, AddressSeting.PilotAddress.Meicyu + offset, 2);
                DataBuffer.PilotData[i].Bougyo = ReadIntData(readFile, AddressSeting.PilotAddress.Bougyo + offset, 2);
                DataBuffer.PilotData[i].Giryo = ReadIntData(readFile, AddressSeting.PilotAddress.Giryo + offset, 2);
                DataBuffer.PilotData[i].EXP = ReadIntData(readFile, AddressSeting.PilotAddress.EXP + offset, 2);
                DataBuffer.PilotData[i].Kill = ReadIntData(readFile, AddressSeting.PilotAddress.Kill + offset, 2);
                // Each of the six spirit-command entries is a 3-byte triple (code, level, SP). Six
                // triples cover 0xB83C to 0xB84D, ending just before Ginou1 at 0xB84E. SCommand
                // must already exist here, which is why Initialize runs first.
                for (int j = 0; j < DataBuffer.PilotData[i].SCommand.Length; j++)
                {
                    DataBuffer.PilotData[i].SCommand[j] = ReadByteData(readFile, AddressSeting.PilotAddress.SCommand + offset + 3 * j);
                    DataBuffer.PilotData[i].SCommandLv[j] = ReadByteData(readFile, AddressSeting.PilotAddress.SCommandLv + offset + 3 * j);
                    DataBuffer.PilotData[i].SCommandSP[j] = ReadByteData(readFile, AddressSeting.PilotAddress.SCommandSP + offset + 3 * j);
                }

                //性格技能
                DataBuffer.PilotData[i].GinouL1 = ReadBitsData(readFile, AddressSeting.PilotAddress.Ginou1 + offset, 1, 6);
                // The 6-bit skill code at shift 1 and the 1-bit flag at shift 7 come from the same
                // byte. Saving writes the displayed Ginou values back to these same Ginou1 to
                // Ginou6 addresses, so an edited skill comes back as GinouL after the save reopens
                // the file.
                DataBuffer.PilotData[i].GinouL1Flag = ReadBitsData(readFile, AddressSeting.PilotAddress.Ginou1 + offset, 7, 1);
                DataBuffer.PilotData[i].GinouL1Lv = ReadByteData(readFile, AddressSeting.PilotAddress.Ginou1Lv + offset);
                DataBuffer.PilotData[i].GinouL2 = ReadBitsData(readFile, AddressSeting.PilotAddress.Ginou2 + offset, 1, 6);
                DataBuffer.PilotData[i].GinouL2Flag = ReadBitsData(readFile, AddressSeting.PilotAddress.Ginou2 + offset, 7, 1);
                DataBuffer.PilotData[i].GinouL2Lv = ReadByteData(readFile, AddressSeting.PilotAddress.Ginou2Lv + offset);
                DataBuffer.PilotData[i].GinouL3 = ReadBitsData(readFile, AddressSeting.PilotAddress.Ginou3 + offset, 1, 6);
                DataBuffer.PilotData[i].GinouL3Flag = ReadBitsData(readFile, AddressSeting.PilotAddress.Ginou3 + offset, 7, 1);
                DataBuffer.PilotData[i].GinouL3Lv = ReadByteData(readFile, AddressSeting.PilotAddress.Ginou3Lv + offset);
                DataBuffer.PilotData[i].GinouL4 = ReadBitsData(readFile, AddressSeting.PilotAddress.Ginou4 + offset, 1, 6);
                DataBuffer.PilotData[i].GinouL4Flag = ReadBitsData(readFile, AddressSeting.PilotAddress.Ginou4 + offset, 7, 1);
                DataBuffer.PilotData[i].GinouL4Lv = ReadByteData(readFile, AddressSeting.PilotAddress.Ginou4Lv + offset);
                DataBuffer.PilotData[i].GinouL5 = ReadBitsData(readFile, AddressSeting.PilotAddress.Ginou5 + offset, 1, 6);
                DataBuffer.PilotData[i].GinouL5Flag = ReadBitsData(readFile, AddressSeting.PilotAddress.Ginou5 + offset, 7, 1);
                DataBuffer.PilotData[i].GinouL5Lv = ReadByteData(readFile, AddressSeting.PilotAddress.Ginou5Lv + offset);
                DataBuffer.PilotData[i].GinouL6 = ReadBitsData(readFile, AddressSeting.PilotAddress.Ginou6 + offset, 1, 6);
                DataBuffer.PilotData[i].GinouL6Flag = ReadBitsData(readFile, AddressSeting.PilotAddress.Ginou6 + offset, 7, 1);
                DataBuffer.PilotData[i].GinouL6Lv = ReadByteData(readFile, AddressSeting.PilotAddress.Ginou6Lv + offset);

                //总技能
                DataBuffer.PilotData[i].GinouS1 = ReadBitsData(readFile, AddressSeting.PilotAddress.GinouS1 + offset, 1, 6);
                // The GinouS levels are read here, but SetGinou below uses only the GinouS codes.
                DataBuffer.PilotData[i].GinouS1Lv = ReadByteData(readFile, AddressSeting.PilotAddress.GinouS1Lv + offset);
                DataBuffer.PilotData[i].GinouS2 = ReadBitsData(readFile, AddressSeting.PilotAddress.GinouS2 + offset, 1, 6);
                DataBuffer.PilotData[i].GinouS2Lv = ReadByteData(readFile, AddressSeting.PilotAddress.GinouS2Lv + offset);
                DataBuffer.PilotData[i].GinouS3 = ReadBitsData(readFile, AddressSeting.PilotAddress.GinouS3 + offset, 1, 6);
                DataBuffer.PilotData[i].GinouS3Lv = ReadByteData(readFile, AddressSeting.PilotAddress.GinouS3Lv + offset);
                DataBuffer.PilotData[i].GinouS4 = ReadBitsData(readFile, AddressSeting.PilotAddress.GinouS4 + offset, 1, 6);
                DataBuffer.PilotData[i].GinouS4Lv = ReadByteData(readFile, AddressSeting.PilotAddress.GinouS4Lv + offset);
                DataBuffer.PilotData[i].GinouS5 = ReadBitsData(readFile, AddressSeting.PilotAddress.GinouS5 + offset, 1, 6);
                DataBuffer.PilotData[i].GinouS5Lv = ReadByteData(readFile, AddressSeting.PilotAddress.GinouS5Lv + offset);
                DataBuffer.PilotData[i].GinouS6 = ReadBitsData(readFile, AddressSeting.PilotAddress.GinouS6 + offset, 1, 6);
                DataBuffer.PilotData[i].GinouS6Lv = ReadByteData(readFile, AddressSeting.PilotAddress.GinouS6Lv + offset);

                //显示用的技能
                SetGinou(ref DataBuffer.PilotData[i].Ginou1, ref DataBuffer.PilotData[i].Ginou1Lv, DataBuffer.PilotData[i].GinouL1, DataBuffer.PilotData[i].GinouL1Lv, DataBuffer.PilotData[i].GinouS1);
                // Each displayed skill slot is filled from its GinouL entry when that entry is
                // non-zero, and from its GinouS entry otherwise.
                SetGinou(ref DataBuffer.PilotData[i].Ginou2, ref DataBuffer.PilotData[i].Ginou2Lv, DataBuffer.PilotData[i].GinouL2, DataBuffer.PilotData[i].GinouL2Lv, DataBuffer.PilotData[i].GinouS2);
                SetGinou(ref DataBuffer.PilotData[i].Ginou3, ref DataBuffer.PilotData[i].Ginou3Lv, DataBuffer.PilotData[i].GinouL3, DataBuffer.PilotData[i].GinouL3Lv, DataBuffer.PilotData[i].GinouS3);
                SetGinou(ref DataBuffer.PilotData[i].Ginou4, ref DataBuffer.PilotData[i].Ginou4Lv, DataBuffer.PilotData[i].GinouL4, DataBuffer.PilotData[i].GinouL4Lv, DataBuffer.PilotData[i].GinouS4);
                SetGinou(ref DataBuffer.PilotData[i].Ginou5, ref DataBuffer.PilotData[i].Ginou5Lv, DataBuffer.PilotData[i].GinouL5, DataBuffer.PilotData[i].GinouL5Lv, DataBuffer.PilotData[i].GinouS5);
                SetGinou(ref DataBuffer.PilotData[i].Ginou6, ref DataBuffer.PilotData[i].Ginou6Lv, DataBuffer.PilotData[i].GinouL6, DataBuffer.PilotData[i].GinouL6Lv, DataBuffer.PilotData[i].GinouS6);

                // Every displayed flag is copied from the GinouL flag, even when SetGinou took the
                // code from GinouS.
                DataBuffer.PilotData[i].Ginou1Flag = DataBuffer.PilotData[i].GinouL1Flag;
                DataBuffer.PilotData[i].Ginou2Flag = DataBuffer.PilotData[i].GinouL2Flag;
                DataBuffer.PilotData[i].Ginou3Flag = DataBuffer.PilotData[i].GinouL3Flag;
                DataBuffer.PilotData[i].Ginou4Flag = DataBuffer.PilotData[i].GinouL4Flag;
                DataBuffer.PilotData[i].Ginou5Flag = DataBuffer.PilotData[i].GinouL5Flag;
                DataBuffer.PilotData[i].Ginou6Flag = DataBuffer.PilotData[i].GinouL6Flag;
            }

            //存在的机体和机师
            DataBuffer.SonzaiCount = ReadIntData(readFile, AddressSeting.SonzaiCount1, 4);
            // The reset runs after SonzaiCount is read. It allocates new arrays filled with 65535,
            // so every slot past the loaded records shows as empty.
            DataBuffer.Sonzai_Initialize();
            // The first SonzaiCount records fill the upper list. For example, a count of 3 loads
            // records 0, 1 and 2.
            for (sonzaiIndex = 0; sonzaiIndex < DataBuffer.SonzaiCount; sonzaiIndex++)
            {
                // Reads 2 bytes at the record's start for the unit, and 2 bytes at +4 for the
                // pilot.
                DataBuffer.SonzaiUnit1[sonzaiIndex] = ReadIntData(readFile, AddressSeting.SonzaiUnit + SonzaiDataSize * sonzaiIndex, 2);
                DataBuffer.SonzaiPilot1[sonzaiIndex] = ReadIntData(readFile, AddressSeting.SonzaiPilot + SonzaiDataSize * sonzaiIndex, 2);
            }
            // The lower list continues at record SonzaiCount and reads all 250 of its slots. With
            // a count of 3, it takes records 3 to 252.
            for (int i = 0; i < DataBuffer.SonzaiUnit2.Length; i++)
            {
                DataBuffer.SonzaiUnit2[i] = ReadIntData(readFile, AddressSeting.SonzaiUnit + SonzaiDataSize * sonzaiIndex, 2);
                DataBuffer.SonzaiPilot2[i] = ReadIntData(readFile, AddressSeting.SonzaiPilot + SonzaiDataSize * sonzaiIndex, 2);
                // Advances the shared record index, so the lower list reads the records that
                // follow the upper list.
                sonzaiIndex++;
            }
            // The third list has its own base address and an 8-byte stride, so it does not depend
            // on SonzaiCount.
            for (int i = 0; i < DataBuffer.SonzaiUnit3.Length; i++)
            {
                DataBuffer.SonzaiUnit3[i] = ReadIntData(readFile, AddressSeting.SonzaiUnit3 + SonzaiDataSize3 * i, 2);
                DataBuffer.SonzaiPilot3[i] = ReadIntData(readFile, AddressSeting.SonzaiPilot3 + SonzaiDataSize3 * i, 2);
            }

            //备用机师
            for (int i = 0; i < DataBuffer.MltPilot.Length; i++)
            {
                // Initialize sets every field to its empty value, then Index records the slot's
                // position in the array.
                DataBuffer.MltPilot[i].Initialize();
                DataBuffer.MltPilot[i].Index = i;
                // Each field is read as 2 bytes from its own offset within the 16-byte record for
                // slot i.
                DataBuffer.MltPilot[i].Pilot = ReadIntData(readFile, AddressSeting.MltPilotAddress.Pilot + MltPilotDataSize * i, 2);
                DataBuffer.MltPilot[i].Unit = ReadIntData(readFile, AddressSeting.MltPilotAddress.Unit + MltPilotDataSize * i, 2);
                DataBuffer.MltPilot[i].ID = ReadIntData(readFile, AddressSeting.MltPilotAddress.ID + MltPilotDataSize * i, 2);
                DataBuffer.MltPilot[i].BackID = ReadIntData(readFile, AddressSeting.MltPilotAddress.BackID + MltPilotDataSize * i, 2);
                DataBuffer.MltPilot[i].NextID = ReadIntData(readFile, AddressSeting.MltPilotAddress.NextID + MltPilotDataSize * i, 2);
            }

            //资金
            DataBuffer.Shikin = ReadIntData(readFile, AddressSeting.Shikin, 4);

            //零件
            for (long i = 0; i < DataBuffer.Parts.Length; i++)
            {
                // Part entries are 4 bytes apart starting at 0x2A4, so the 45 entries reach 0x354.
                // Only the first byte of each entry is read.
                DataBuffer.Parts_Init[i] = ReadByteData(readFile, AddressSeting.Parts + 4 * i);
                // The raw byte is kept in Parts_Init, and 255 is shown as 0 in Parts.
                // SaveDataFile_Stage later uses Parts_Init to leave such slots at 255 unless the
                // user enters a non-zero value.
                if (DataBuffer.Parts_Init[i] != 255)
                {
                    DataBuffer.Parts[i] = DataBuffer.Parts_Init[i];
                }
                else
                {
                    DataBuffer.Parts[i] = 0;
                }
            }

            // Turn is 2 bytes, SRPoint, AllBGM and Lap are single bytes, and OK15 is one bit at
            // shift 1.
            DataBuffer.Turn = ReadIntData(readFile, AddressSeting.Turn, 2);
            DataBuffer.SRPoint = ReadByteData(readFile, AddressSeting.SRPoint);
            DataBuffer.AllBGM = ReadByteData(readFile, AddressSeting.AllBGM);
            DataBuffer.Lap = ReadByteData(readFile, AddressSeting.Lap);
            DataBuffer.OK15 = ReadBitsData(readFile, AddressSeting.OK15, 1, 1);

            // All three objects are closed before the controls are refreshed, so the file is not
            // held open while the UI is being updated.
            writerFile.Close();
            readFile.Close();
            fileStream.Close();

            // ReadDataView_Stage returns true whenever it finishes, so the caption becomes "title
            // [file name]" after a successful load.
            if (ReadDataView_Stage() == true)
            {
                this.MainForm.Text = GetGameTitle() + " [" + Path.GetFileName(filePath) + "]";
            }
            // Only the size check makes this method return false.
            return true;
        }

        /// <summary>
        /// 取得存在列表的显示文字
        /// </summary>
        private string GetSonzaiListText(int unit, int pilot)
        {
            // Builds one list line: the unit name padded to 33 characters, a "|", then the pilot
            // name. A value of 65535 on either side shows the placeholder text instead of a name.
            string text = "";
            if (unit != 65535)
            {
                // The unit code is used directly as an index into UnitMaster's 513 entries, so any
                // code other than 65535 must fall within that range.
                text = DataBuffer.UnitMaster[unit].Name;
            }
            else
            {
                text = "木有";
            }
            // GeneralUtility pads the unit part to 33 characters so that the "|" lines up in a
            // column across rows.
            text = GeneralUtility.GetStringSpaceFormat(text, 33) + "|";
            if (pilot != 65535)
            {
                text += DataBuffer.PilotMaster[pilot].Name;
            }
            else
            {
                text += "木有";
            }
            return text;
        }

        /// <summary>
        /// 显示关卡存档数据
        /// </summary>
        /// <returns></returns>
        public bool ReadDataView_Stage()
        {
            ReadDataViewFlag = true;

            this.MainForm.P5_1_Sonzai1List.Items.Clear();
            // All 250 slots are listed, empty ones included, so item i in each list always matches
            // array slot i.
            for (int i = 0; i < DataBuffer.SonzaiUnit1.Length; i++)
            {
                this.MainForm.P5_1_Sonzai1List.Items.Add(GetSonzaiListText(DataBuffer.SonzaiUnit1[i], DataBuffer.SonzaiPilot1[i]));
            }
            this.MainForm.P5_2_Sonzai2List.Items.Clear();
            for (int i = 0; i < DataBuffer.SonzaiUnit2.Length; i++)
            {
                this.MainForm.P5_2_Sonzai2List.Items.Add(GetSonzaiListText(DataBuffer.SonzaiUnit2[i], DataBuffer.SonzaiPilot2[i]));
            }
            this.MainForm.P5_3_Sonzai3List.Items.Clear();
            for (int i = 0; i < DataBuffer.SonzaiUnit3.Length; i++)
            {
                this.MainForm.P5_3_Sonzai3List.Items.Add(GetSonzaiListText(DataBuffer.SonzaiUnit3[i], DataBuffer.SonzaiPilot3[i]));
            }

            //备用机师的机体一览
            this.MainForm.P5_4_MltPilotUnitList.Items.Clear();
            // Both list boxes are cleared and both combo selections reset before the unit list is
            // rebuilt below.
            this.MainForm.P5_4_MltPilotPilotList.Items.Clear();
            this.MainForm.P5_4_MltPilotUnit.SelectedIndex = -1;
            this.MainForm.P5_4_MltPilotPilot.SelectedIndex = -1;
            // MltPilotUnitCode gets a new 127-slot array, which MltPilotUnitCode_Initialize then
            // fills with 65535.
            DataBuffer.MltPilotUnitCode = new int[127];
            DataBuffer.MltPilotUnitCode_Initialize();
            ArrayList addedUnits = new ArrayList();
            // Adds each distinct non-empty unit once, in the order of its first appearance. For
            // example, MltPilot units 12, 12, 40 and 65535 give two items, for unit 12 and unit
            // 40.
            for (int i = 0; i < DataBuffer.MltPilot.Length; i++)
            {
                if (DataBuffer.MltPilot[i].Unit != 65535)
                {
                    bool found = false;
                    for (int j = 0; j < addedUnits.Count; j++)
                    {
                        if (DataBuffer.MltPilot[i].Unit == (int)addedUnits[j])
                        {
                            found = true;
                        }
                    }
                    if (found == false)
                    {
                        this.MainForm.P5_4_MltPilotUnitList.Items.Add(DataBuffer.UnitMaster[DataBuffer.MltPilot[i].Unit].Name);
                        // The unit code is stored at the index of the item just added, so
                        // MltPilotUnitCode[k] is the code for list item k. In the example above,
                        // this gives codes [12, 40, 65535, ...].
                        DataBuffer.MltPilotUnitCode[this.MainForm.P5_4_MltPilotUnitList.Items.Count - 1] = DataBuffer.MltPilot[i].Unit;
                        addedUnits.Add(DataBuffer.MltPilot[i].Unit);
                    }
                }
            }

            this.MainForm.P3_1_Shikin.Text = DataBuffer.Shikin.ToString();
            this.MainForm.P4_1_SRPoint.Text = DataBuffer.SRPoint.ToString();
            this.MainForm.P4_1_Turn.Text = DataBuffer.Turn.ToString();
            // A stored BGM value outside the combo's item range clears the selection instead of
            // throwing.
            if (DataBuffer.AllBGM < this.MainForm.P4_1_AllBGM.Items.Count)
            {
                this.MainForm.P4_1_AllBGM.SelectedIndex = DataBuffer.AllBGM;
            }
            else
            {
                this.MainForm.P4_1_AllBGM.SelectedIndex = -1;
            }
            this.MainForm.P4_1_Lap.Text = DataBuffer.Lap.ToString();
            // Any non-zero OK15 value checks the box.
            if (DataBuffer.OK15 == 0)
            {
                this.MainForm.P4_1_OK15.Checked = false;
            }
            else
            {
                this.MainForm.P4_1_OK15.Checked = true;
            }
            // The flag is lowered before the selection resets below, so handlers that react to
            // those selection changes see it as false.
            ReadDataViewFlag = false;

            // Setting -1 before 0 makes sure the index really changes, so SelectedIndexChanged
            // fires and the detail controls reload even when item 0 was already selected.
            this.MainForm.P1_UnitList.SelectedIndex = -1;
            this.MainForm.P1_UnitList.SelectedIndex = 0;
            this.MainForm.P2_PilotList.SelectedIndex = -1;
            this.MainForm.P2_PilotList.SelectedIndex = 0;
            this.MainForm.P3_2_PartsList.SelectedIndex = -1;
            this.MainForm.P3_2_PartsList.SelectedIndex = 0;
            this.MainForm.P5_1_Sonzai1List.SelectedIndex = -1;
            this.MainForm.P5_1_Sonzai1List.SelectedIndex = 0;
            this.MainForm.P5_2_Sonzai2List.SelectedIndex = -1;
            this.MainForm.P5_2_Sonzai2List.SelectedIndex = 0;
            this.MainForm.P5_3_Sonzai3List.SelectedIndex = -1;
            this.MainForm.P5_3_Sonzai3List.SelectedIndex = 0;
            // The multi-pilot unit list can be empty, and selecting index 0 of an empty list box
            // throws, so this reset is skipped in that case.
            if (this.MainForm.P5_4_MltPilotUnitList.Items.Count > 0)
            {
                this.MainForm.P5_4_MltPilotUnitList.SelectedIndex = -1;
                this.MainForm.P5_4_MltPilotUnitList.SelectedIndex = 0;
            }
            return true;
        }

        /// <summary>
        /// 保存前整理技能和技能标记
        /// </summary>
        private static void AdjustGinou(ref byte ginou, byte ginouLv, byte ginouS, ref byte ginouFlag)
        {
            // A displayed skill equal to its GinouS code with level 0 is cleared to 0, so an
            // untouched fallback from SetGinou is not written back. For example, L = 0, S = 7
            // shows 7 with level 0 and saves as 0.
            if (ginou == ginouS && ginouLv == 0)
            {
                ginou = 0;
            }
            // With the flag at 0, it becomes 1 when the skill is non-zero, GinouS is non-zero and
            // the two differ (for example, skill 5 with S = 3). With the flag at 1, it becomes 0
            // when the skill is 0 or equal to GinouS.
            if (ginouFlag == 0)
            {
                if (ginou != 0 && ginouS != 0 && ginou != ginouS)
                {
                    ginouFlag = 1;
                }
            }
            else if (ginou == 0 || ginou == ginouS)
            {
                ginouFlag = 0;
            }
        }

        /// <summary>
        /// 写入一个存在资料
        /// </summary>
        private static void WriteSonzaiData(BinaryWriter writerFile, int index, int unit, int pilot)
        {
            // Writes the same 2-byte value twice to fill the record's first 4 bytes with the unit,
            // then does the same for the pilot at +4. For example, unit 0x0012 gives "0012" at +0
            // and +2. Bytes +8 and +9 are not touched.
            long offset = SonzaiDataSize * index;
            BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.SonzaiUnit + offset, unit.ToString("X4"));
            BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.SonzaiUnit + offset + 2, unit.ToString("X4"));
            BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.SonzaiPilot + offset, pilot.ToString("X4"));
            BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.SonzaiPilot + offset + 2, pilot.ToString("X4"));
        }

        /// <summary>
        /// 保存关卡存档
        /// </summary>
        /// <returns></returns>
        public bool SaveDataFile_Stage()
        {
            string data = "";
            int sonzaiIndex = 0;
            int sonzaiCount1 = 0;
            int sonzaiCount2 = 0;
            // Reopens the path stored by the last successful OpenDataFile_Stage. FileMode.Open
            // requires the file to exist, and every write below overwrites bytes in place.
            FileStream fileStream = new FileStream(SaveDataFilePath_Stage, FileMode.Open, FileAccess.ReadWrite);
            BinaryReader readFile = new BinaryReader(fileStream);
            BinaryWriter writerFile = new BinaryWriter(fileStream);

            //机体资料
            for (long i = 0; i < DataBuffer.UnitData.Length; i++)
            {
                long offset = UnitDataSize * i;
                // Unit fields are written with the same offsets, shifts and sizes that were used
                // to read them. WriterBitsString is also given the reader, so a shared byte such
                // as 0x3D1 can take HP and EN in two separate calls.
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.UnitAddress.BGM + offset, DataBuffer.UnitData[i].BGM.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.UnitAddress.Buki + offset, 1, 4, DataBuffer.UnitData[i].Buki.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.UnitAddress.Parts1 + offset, DataBuffer.UnitData[i].Parts1.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.UnitAddress.Parts2 + offset, DataBuffer.UnitData[i].Parts2.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.UnitAddress.Parts3 + offset, DataBuffer.UnitData[i].Parts3.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.UnitAddress.Parts4 + offset, DataBuffer.UnitData[i].Parts4.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.UnitAddress.HP + offset, 1, 4, DataBuffer.UnitData[i].HP.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.UnitAddress.EN + offset, 5, 4, DataBuffer.UnitData[i].EN.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.UnitAddress.Syoujyun + offset, 1, 4, DataBuffer.UnitData[i].Syoujyun.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.UnitAddress.Undou + offset, 5, 4, DataBuffer.UnitData[i].Undou.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.UnitAddress.Soukou + offset, 1, 4, DataBuffer.UnitData[i].Soukou.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.UnitAddress.Bonus + offset, 5, 4, DataBuffer.UnitData[i].Bonus.ToString("X2"));
            }

            //机师资料
            for (long i = 0; i < DataBuffer.PilotData.Length; i++)
            {
                long offset = PilotDataSize * i;
                // "X4" writes a 2-byte value and "X2" a single byte. For example, PP 300 becomes
                // "012C".
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.PP + offset, DataBuffer.PilotData[i].PP.ToString("X4"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Tekioh1 + offset, DataBuffer.PilotData[i].Tekioh1.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Tekioh2 + offset, DataBuffer.PilotData[i].Tekioh2.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Tekioh3 + offset, DataBuffer.PilotData[i].Tekioh3.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Tekioh4 + offset, DataBuffer.PilotData[i].Tekioh4.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Kakutou + offset, DataBuffer.PilotData[i].Kakutou.ToString("X4"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Syageki + offset, DataBuffer.PilotData[i].Syageki.ToString("X4"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Kaihi + offset, DataBuffer.PilotData[i].Kaihi.ToString("X4"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Meicyu + offset, DataBuffer.PilotData[i].Meicyu.ToString("X4"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Bougyo + offset, DataBuffer.PilotData[i].Bougyo.ToString("X4"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Giryo + offset, DataBuffer.PilotData[i].Giryo.ToString("X4"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.EXP + offset, DataBuffer.PilotData[i].EXP.ToString("X4"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Kill + offset, DataBuffer.PilotData[i].Kill.ToString("X4"));
                // The spirit-command triples use the same 3-byte stride as when they were read.
                for (int j = 0; j < DataBuffer.PilotData[i].SCommand.Length; j++)
                {
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.SCommand + offset + 3 * j, DataBuffer.PilotData[i].SCommand[j].ToString("X2"));
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.SCommandLv + offset + 3 * j, DataBuffer.PilotData[i].SCommandLv[j].ToString("X2"));
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.SCommandSP + offset + 3 * j, DataBuffer.PilotData[i].SCommandSP[j].ToString("X2"));
                }

                // AdjustGinou changes DataBuffer before the writes, so the cleaned codes and flags
                // stay in memory too. Only the displayed Ginou values are written; the GinouL and
                // GinouS fields are not.
                AdjustGinou(ref DataBuffer.PilotData[i].Ginou1, DataBuffer.PilotData[i].Ginou1Lv, DataBuffer.PilotData[i].GinouS1, ref DataBuffer.PilotData[i].Ginou1Flag);
                AdjustGinou(ref DataBuffer.PilotData[i].Ginou2, DataBuffer.PilotData[i].Ginou2Lv, DataBuffer.PilotData[i].GinouS2, ref DataBuffer.PilotData[i].Ginou2Flag);
                AdjustGinou(ref DataBuffer.PilotData[i].Ginou3, DataBuffer.PilotData[i].Ginou3Lv, DataBuffer.PilotData[i].GinouS3, ref DataBuffer.PilotData[i].Ginou3Flag);
                AdjustGinou(ref DataBuffer.PilotData[i].Ginou4, DataBuffer.PilotData[i].Ginou4Lv, DataBuffer.PilotData[i].GinouS4, ref DataBuffer.PilotData[i].Ginou4Flag);
                AdjustGinou(ref DataBuffer.PilotData[i].Ginou5, DataBuffer.PilotData[i].Ginou5Lv, DataBuffer.PilotData[i].GinouS5, ref DataBuffer.PilotData[i].Ginou5Flag);
                AdjustGinou(ref DataBuffer.PilotData[i].Ginou6, DataBuffer.PilotData[i].Ginou6Lv, DataBuffer.PilotData[i].GinouS6, ref DataBuffer.PilotData[i].Ginou6Flag);

                // For each slot, the 6-bit code and the 1-bit flag go into the same byte, followed
                // by the level byte.
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.PilotAddress.Ginou1 + offset, 1, 6, DataBuffer.PilotData[i].Ginou1.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.PilotAddress.Ginou1 + offset, 7, 1, DataBuffer.PilotData[i].Ginou1Flag.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Ginou1Lv + offset, DataBuffer.PilotData[i].Ginou1Lv.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.PilotAddress.Ginou2 + offset, 1, 6, DataBuffer.PilotData[i].Ginou2.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.PilotAddress.Ginou2 + offset, 7, 1, DataBuffer.PilotData[i].Ginou2Flag.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Ginou2Lv + offset, DataBuffer.PilotData[i].Ginou2Lv.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.PilotAddress.Ginou3 + offset, 1, 6, DataBuffer.PilotData[i].Ginou3.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.PilotAddress.Ginou3 + offset, 7, 1, DataBuffer.PilotData[i].Ginou3Flag.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Ginou3Lv + offset, DataBuffer.PilotData[i].Ginou3Lv.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.PilotAddress.Ginou4 + offset, 1, 6, DataBuffer.PilotData[i].Ginou4.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.PilotAddress.Ginou4 + offset, 7, 1, DataBuffer.PilotData[i].Ginou4Flag.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Ginou4Lv + offset, DataBuffer.PilotData[i].Ginou4Lv.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.PilotAddress.Ginou5 + offset, 1, 6, DataBuffer.PilotData[i].Ginou5.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.PilotAddress.Ginou5 + offset, 7, 1, DataBuffer.PilotData[i].Ginou5Flag.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Ginou5Lv + offset, DataBuffer.PilotData[i].Ginou5Lv.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.PilotAddress.Ginou6 + offset, 1, 6, DataBuffer.PilotData[i].Ginou6.ToString("X2"));
                BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.PilotAddress.Ginou6 + offset, 7, 1, DataBuffer.PilotData[i].Ginou6Flag.ToString("X2"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.PilotAddress.Ginou6Lv + offset, DataBuffer.PilotData[i].Ginou6Lv.ToString("X2"));
            }

            //存在的机体和机师(上半部)
            for (int i = 0; i < DataBuffer.SonzaiUnit1.Length; i++)
            {
                // Upper-list entries are packed into consecutive records starting at record 0. A
                // slot counts as present when either its unit or its pilot is not 65535, so empty
                // slots in the middle are dropped.
                if (DataBuffer.SonzaiUnit1[i] != 65535 || DataBuffer.SonzaiPilot1[i] != 65535)
                {
                    WriteSonzaiData(writerFile, sonzaiIndex, DataBuffer.SonzaiUnit1[i], DataBuffer.SonzaiPilot1[i]);
                    sonzaiIndex++;
                }
            }
            // Records how many upper entries were written before the lower list is appended after
            // them.
            sonzaiCount1 = sonzaiIndex;
            // The upper count is written as a 2-byte value at SonzaiCount1.
            BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.SonzaiCount1, sonzaiIndex.ToString("X4"));

            //存在的机体和机师(下半部)
            for (int i = 0; i < DataBuffer.SonzaiUnit2.Length; i++)
            {
                // Lower-list entries continue right after the packed upper ones. For example, 2
                // upper entries and 1 lower entry use records 0, 1 and 2.
                if (DataBuffer.SonzaiUnit2[i] != 65535 || DataBuffer.SonzaiPilot2[i] != 65535)
                {
                    WriteSonzaiData(writerFile, sonzaiIndex, DataBuffer.SonzaiUnit2[i], DataBuffer.SonzaiPilot2[i]);
                    sonzaiIndex++;
                    sonzaiCount2++;
                }
            }
            // The two extra count fields are written only when the lower list has entries, and
            // they get the upper count and the lower count. Otherwise their old values stay on
            // disk.
            if (sonzaiCount2 != 0)
            {
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.SonzaiCount2, sonzaiCount1.ToString("X4"));
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.SonzaiCount3, sonzaiCount2.ToString("X4"));
            }

            //清除剩余的存在资料
            for (int i = sonzaiIndex; i < 1000; i++)
            {
                // Clears leftover records after the last one written, stopping at the first record
                // that is already all FF or at record 1000. For example, going from 10 records
                // down to 8 overwrites records 8 and 9 and stops at 10.
                data = BinaryFileHandler.ReadBytesString(readFile, AddressSeting.SonzaiUnit + SonzaiDataSize * i, 10);
                if (data == "FFFFFFFFFFFFFFFFFFFF")
                {
                    break;
                }
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.SonzaiUnit + SonzaiDataSize * i, "FFFFFFFFFFFFFFFFFFFF", 1);
            }

            //湿背包内的机体和机师
            for (int i = 0; i < DataBuffer.SonzaiUnit3.Length; i++)
            {
                // Each slot of the third list writes 4 bytes for the unit and 4 for the pilot. A
                // present value is written as "0000" plus four hex digits, and 65535 is written as
                // four FF bytes.
                if (DataBuffer.SonzaiUnit3[i] != 65535)
                {
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.SonzaiUnit3 + SonzaiDataSize3 * i, "0000" + DataBuffer.SonzaiUnit3[i].ToString("X4"));
                }
                else
                {
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.SonzaiUnit3 + SonzaiDataSize3 * i, "FFFFFFFF", 1);
                }
                if (DataBuffer.SonzaiPilot3[i] != 65535)
                {
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.SonzaiPilot3 + SonzaiDataSize3 * i, "0000" + DataBuffer.SonzaiPilot3[i].ToString("X4"));
                }
                else
                {
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.SonzaiPilot3 + SonzaiDataSize3 * i, "FFFFFFFF", 1);
                }
            }

            //备用机师
            for (int i = 0; i < DataBuffer.MltPilot.Length; i++)
            {
                long offset = MltPilotDataSize * i;
                // An entry with a real ID writes all five fields. An empty one (ID 65535)
                // overwrites its 16-byte record with 14 FF bytes followed by 2 zero bytes.
                if (DataBuffer.MltPilot[i].ID != 65535)
                {
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.MltPilotAddress.Pilot + offset, "0000" + DataBuffer.MltPilot[i].Pilot.ToString("X4"));
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.MltPilotAddress.Unit + offset, "0000" + DataBuffer.MltPilot[i].Unit.ToString("X4"));
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.MltPilotAddress.ID + offset, DataBuffer.MltPilot[i].ID.ToString("X4"));
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.MltPilotAddress.BackID + offset, DataBuffer.MltPilot[i].BackID.ToString("X4"));
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.MltPilotAddress.NextID + offset, DataBuffer.MltPilot[i].NextID.ToString("X4"));
                }
                else
                {
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.MltPilotAddress.Pilot + offset, "FFFFFFFFFFFFFFFFFFFFFFFFFFFF0000", 1);
                }
            }

            //资金
            BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.Shikin, DataBuffer.Shikin.ToString("X8"));

            //零件
            for (long i = 0; i < DataBuffer.Parts.Length; i++)
            {
                // A slot is written unless it was 255 on disk and the user left it at 0. For
                // example, an original 255 with Parts 0 keeps its 255, while Parts 3 writes 03.
                if (DataBuffer.Parts_Init[i] != 255 || DataBuffer.Parts[i] != 0)
                {
                    // Only the first byte of each 4-byte part entry is written, and the other
                    // three bytes stay as they were.
                    BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.Parts + 4 * i, DataBuffer.Parts[i].ToString("X2"));
                }
            }

            // Turn goes back as 2 bytes, SRPoint, AllBGM and Lap as single bytes, and OK15 as one
            // bit, mirroring the reads.
            BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.Turn, DataBuffer.Turn.ToString("X4"));
            BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.SRPoint, DataBuffer.SRPoint.ToString("X2"));
            BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.AllBGM, DataBuffer.AllBGM.ToString("X2"));
            BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.Lap, DataBuffer.Lap.ToString("X2"));
            BinaryFileHandler.WriterBitsString(writerFile, readFile, AddressSeting.OK15, 1, 1, DataBuffer.OK15.ToString("X2"));

            // The checksum must be computed after every other write, because it reads the file's
            // current content. Any write made after this point would leave a stale sum.
            if (CheckSumCalc_Stage(readFile, writerFile) == false)
            {
                readFile.Close();
                writerFile.Close();
                fileStream.Close();
                SaveDataFilePath_Stage = "";
                return false;
            }
            readFile.Close();
            writerFile.Close();
            fileStream.Close();
            // Reopening reloads DataBuffer and the controls from disk, so the value this method
            // returns is the result of that reload.
            return OpenDataFile_Stage(SaveDataFilePath_Stage);
        }

        /// <summary>
        /// 关闭关卡存档
        /// </summary>
        public void CloseDataFile_Stage()
        {
            // The path is cleared before and after DeleteWorkFile, and then the stage path, the
            // work path and SaveDataNo are reset.
            SaveData1.SaveDataFilePath = "";
            SaveData1.DeleteWorkFile();
            SaveData1.SaveDataFilePath = "";
            SaveDataFilePath_Stage = "";
            WorkDataFilePath = "";
            SaveDataNo = 0;
            // Disables the stage tab and every file-dependent button. CloseDataFile_System
            // disables SystemTab instead of MainTab.
            this.MainForm.MainTab.Enabled = false;
            this.MainForm.DataSelectButton.Enabled = false;
            this.MainForm.ReLoadButton.Enabled = false;
            this.MainForm.SaveButton.Enabled = false;
            this.MainForm.OpenSearchWindowButton.Enabled = false;
            this.MainForm.AutoRunButton1.Enabled = false;
            this.MainForm.AutoRunButton2.Enabled = false;
            this.MainForm.AutoRunButton3.Enabled = false;
            this.MainForm.AutoRunButton4.Enabled = false;
            this.MainForm.AutoRunButton5.Enabled = false;
            this.MainForm.AutoRunButton6.Enabled = false;
            this.MainForm.CheatCodeButton.Enabled = false;
            // The caption drops the " [file name]" suffix and keeps only the game title.
            this.MainForm.Text = GetGameTitle();
        }

        /// <summary>
        /// 检查系统存档大小
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool CheckFileSize_System(string filePath)
        {
            // Rejects a path that does not exist or whose length differs from 228248 bytes.
            FileInfo fileInfo = new FileInfo(filePath);
            if (fileInfo.Exists == false)
            {
                return false;
            }
            if (fileInfo.Length != SystemFileSize)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 计算系统存档校验和
        /// </summary>
        public bool CheckSumCalc_System(BinaryReader readFile, BinaryWriter writerFile)
        {
            // Sums 2-byte words from offset 356 up to the checksum position, masking to 16 bits
            // after each addition. That is (228240 - 356) / 2 = 113942 words.
            long sum = 0;
            for (long address = SystemCheckSumStart; address < SystemCheckSumAddress - 1; address += 2)
            {
                sum += Convert.ToInt64(BinaryFileHandler.ReadBytesString(readFile, address, 2), 16);
                sum &= 0xFFFF;
            }
            // The 2-byte checksum goes at 228240, 8 bytes before the end of the file.
            BinaryFileHandler.WriterBytesString(writerFile, SystemCheckSumAddress, sum.ToString("X4"));
            return true;
        }

        /// <summary>
        /// 打开系统存档
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool OpenDataFile_System(string filePath)
        {
            string data = "";
            if (CheckFileSize_System(filePath) == false)
            {
                return false;
            }
            SaveDataFilePath_System = filePath;
            // Opened for read and write as in the stage path, although this method only reads.
            FileStream fileStream = new FileStream(SaveDataFilePath_System, FileMode.Open, FileAccess.ReadWrite);
            BinaryReader readFile = new BinaryReader(fileStream);
            BinaryWriter writerFile = new BinaryWriter(fileStream);

            // Each pattern is hex text with two digits per byte, so half its length is the number
            // of bytes to read. If the bytes match the pattern the field becomes 2, otherwise 0.
            data = BinaryFileHandler.ReadBytesString(readFile, AddressSeting.Robot, DataSet.RobotComp.Length / 2, 1);
            if (data == DataSet.RobotComp)
            {
                DataBuffer.Robot = 2;
            }
            else
            {
                DataBuffer.Robot = 0;
            }
            data = BinaryFileHandler.ReadBytesString(readFile, AddressSeting.Character, DataSet.CharacterComp.Length / 2, 1);
            if (data == DataSet.CharacterComp)
            {
                DataBuffer.Character = 2;
            }
            else
            {
                DataBuffer.Character = 0;
            }
            data = BinaryFileHandler.ReadBytesString(readFile, AddressSeting.Sound, DataSet.SoundComp.Length / 2, 1);
            if (data == DataSet.SoundComp)
            {
                DataBuffer.Sound = 2;
            }
            else
            {
                DataBuffer.Sound = 0;
            }
            data = BinaryFileHandler.ReadBytesString(readFile, AddressSeting.Scenario, DataSet.ScenarioComp.Length / 2, 1);
            if (data == DataSet.ScenarioComp)
            {
                DataBuffer.Scenario = 2;
            }
            else
            {
                DataBuffer.Scenario = 0;
            }

            // All three objects are closed before ReadDataView_System updates the controls.
            writerFile.Close();
            readFile.Close();
            fileStream.Close();

            // ReadDataView_System returns true whenever it finishes, so the caption always shows
            // the file name after a successful load.
            if (ReadDataView_System() == true)
            {
                this.MainForm.Text = GetGameTitle() + " [" + Path.GetFileName(filePath) + "]";
            }
            return true;
        }

        /// <summary>
        /// 显示系统存档数据
        /// </summary>
        /// <returns></returns>
        public bool ReadDataView_System()
        {
            ReadDataViewFlag = true;
            // A value of 0 leaves the checkbox enabled and unchecked. Any other value disables it
            // and checks it, so an area whose pattern is already present cannot be unchecked.
            if (DataBuffer.Robot == 0)
            {
                this.MainForm.PS1_1_RobotLabel.Enabled = true;
                this.MainForm.PS1_1_Robot.Enabled = true;
                this.MainForm.PS1_1_Robot.Checked = false;
            }
            else
            {
                this.MainForm.PS1_1_RobotLabel.Enabled = false;
                this.MainForm.PS1_1_Robot.Enabled = false;
                this.MainForm.PS1_1_Robot.Checked = true;
            }
            if (DataBuffer.Character == 0)
            {
                this.MainForm.PS1_1_CharacterLabel.Enabled = true;
                this.MainForm.PS1_1_Character.Enabled = true;
                this.MainForm.PS1_1_Character.Checked = false;
            }
            else
            {
                this.MainForm.PS1_1_CharacterLabel.Enabled = false;
                this.MainForm.PS1_1_Character.Enabled = false;
                this.MainForm.PS1_1_Character.Checked = true;
            }
            if (DataBuffer.Sound == 0)
            {
                this.MainForm.PS1_1_SoundLabel.Enabled = true;
                this.MainForm.PS1_1_Sound.Enabled = true;
                this.MainForm.PS1_1_Sound.Checked = false;
            }
            else
            {
                this.MainForm.PS1_1_SoundLabel.Enabled = false;
                this.MainForm.PS1_1_Sound.Enabled = false;
                this.MainForm.PS1_1_Sound.Checked = true;
            }
            if (DataBuffer.Scenario == 0)
            {
                this.MainForm.PS1_1_ScenarioLabel.Enabled = true;
                this.MainForm.PS1_1_Scenario.Enabled = true;
                this.MainForm.PS1_1_Scenario.Checked = false;
            }
            else
            {
                this.MainForm.PS1_1_ScenarioLabel.Enabled = false;
                this.MainForm.PS1_1_Scenario.Enabled = false;
                this.MainForm.PS1_1_Scenario.Checked = true;
            }
            ReadDataViewFlag = false;
            return true;
        }

        /// <summary>
        /// 保存系统存档
        /// </summary>
        /// <returns></returns>
        public bool SaveDataFile_System()
        {
            FileStream fileStream = new FileStream(SaveDataFilePath_System, FileMode.Open, FileAccess.ReadWrite);
            BinaryReader readFile = new BinaryReader(fileStream);
            BinaryWriter writerFile = new BinaryWriter(fileStream);
            // A pattern is written only when its field holds 1. This file's load path sets these
            // fields only to 0 or 2, so a pattern already on disk (2) is not rewritten.
            if (DataBuffer.Robot == 1)
            {
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.Robot, DataSet.RobotComp, 1);
            }
            if (DataBuffer.Character == 1)
            {
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.Character, DataSet.CharacterComp, 1);
            }
            if (DataBuffer.Sound == 1)
            {
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.Sound, DataSet.SoundComp, 1);
            }
            if (DataBuffer.Scenario == 1)
            {
                BinaryFileHandler.WriterBytesString(writerFile, AddressSeting.Scenario, DataSet.ScenarioComp, 1);
            }
            // The checksum's return value is not checked, and the stream is closed right after it.
            CheckSumCalc_System(readFile, writerFile);
            readFile.Close();
            writerFile.Close();
            fileStream.Close();
            // Reopening turns each area written above into 2 and disables its checkbox.
            return OpenDataFile_System(SaveDataFilePath_System);
        }

        /// <summary>
        /// 关闭系统存档
        /// </summary>
        public void CloseDataFile_System()
        {
            // Same reset as CloseDataFile_Stage, but it clears the system path and disables
            // SystemTab.
            SaveData1.SaveDataFilePath = "";
            SaveData1.DeleteWorkFile();
            SaveData1.SaveDataFilePath = "";
            SaveDataFilePath_System = "";
            WorkDataFilePath = "";
            SaveDataNo = 0;
            this.MainForm.SystemTab.Enabled = false;
            this.MainForm.DataSelectButton.Enabled = false;
            this.MainForm.ReLoadButton.Enabled = false;
            this.MainForm.SaveButton.Enabled = false;
            this.MainForm.OpenSearchWindowButton.Enabled = false;
            this.MainForm.AutoRunButton1.Enabled = false;
            this.MainForm.AutoRunButton2.Enabled = false;
            this.MainForm.AutoRunButton3.Enabled = false;
            this.MainForm.AutoRunButton4.Enabled = false;
            this.MainForm.AutoRunButton5.Enabled = false;
            this.MainForm.AutoRunButton6.Enabled = false;
            this.MainForm.CheatCodeButton.Enabled = false;
            this.MainForm.Text = GetGameTitle();
        }

        /// <summary>
        /// 数据结构
        /// </summary>
        public class DataSet
        {
            /// <summary>
            /// One DataSet instance (DataBuffer) holds all state loaded from both files. The open,
            /// view and save methods read and write its fields directly.
            /// </summary>
            public int Shikin;          //资金
            public int Turn;            //回合数
            public byte SRPoint;        //SR点
            public byte Lap;            //LAP
            public byte OK15;           //15刷新
            public byte AllBGM;         //战场BGM
            /// <summary>
            /// Filled from 4 bytes at SonzaiCount1 on load, and used only to split the stored
            /// records between the upper and lower lists.
            /// </summary>
            public int SonzaiCount;     //存在数量
            public byte Jyukurendo;     //这个没用
            public int ClearScenario;   //已完成的章节
            public int NextScenario;    //开始章节
            public byte ScenarioNo;     //章节ID
            public byte HeroUnit;       //主机体ID
            public UnitDataStruct[] UnitData;       //机体资料
            public int[] EnemyUnitIndex;
            public PilotDataStruct[] PilotData;     //机师资料
            public int[] EnemyPilotIndex;
            public byte Robot;          //机体要素
            public byte Character;      //角色要素
            public byte Sound;          //声音要素
            public byte Scenario;       //剧本要素

            /// <summary>
            /// Master entries are looked up by code through array index. Initialize sets Code to
            /// 65535 and EnemyFlag to 0xFF.
            /// </summary>
            public struct UnitMasterStruct
            {
                public int Code;
                public string Name;
                public byte EnemyFlag;
                public byte CodeAdd;

                public void Initialize()
                {
                    Code = 65535;
                    Name = "";
                    EnemyFlag = 0xFF;
                    CodeAdd = 0;
                }
            }

            /// <summary>
            /// Initialize allocates six-slot arrays, matching the six spirit-command triples in a
            /// pilot record.
            /// </summary>
            public struct PilotMasterStruct
            {
                public int Code;
                public string Name;
                public byte EnemyFlag;
                public byte CodeAdd;
                public byte[] SCommand;
                public byte[] SCommandLv;
                public byte[] SCommandSP;

                public void Initialize()
                {
                    Code = 65535;
                    Name = "";
                    EnemyFlag = 0xFF;
                    CodeAdd = 0;
                    SCommand = new byte[6];
                    SCommandSP = new byte[6];
                    SCommandLv = new byte[6];
                    for (int i = 0; i < SCommand.Length; i++)
                    {
                        SCommand[i] = 0;
                        SCommandSP[i] = 0;
                        SCommandLv[i] = 0;
                    }
                }
            }
            /// <summary>
            /// Each field matches a byte or bit field in the unit record. Initialize resets the
            /// parts and stats, sets Bonus to 0xFF, and leaves Code and BGM as they were.
            /// </summary>
            public struct UnitDataStruct
            {
                public int Code;        //机体代号
                public byte Bonus;      //改造点
                public byte HP;         //更改装甲
                public byte EN;         //更改能量
                public byte Undou;      //运动性
                public byte Soukou;     //装甲
                public byte Syoujyun;   //命中
                public byte Buki;       //武器
                public byte BGM;        //机体BGM
                public byte Parts1;     //插在机体上的零件1	
                public byte Parts2;     //插在机体上的零件2	
                public byte Parts3;     //插在机体上的零件3	
                public byte Parts4;     //插在机体上的零件4	

                public void Initialize()
                {
                    //改造部分零件初始化
                    Parts1 = 0;
                    Parts2 = 0;
                    Parts3 = 0;
                    Parts4 = 0;


                    Bonus = 0xFF;   //改造点
                    HP = 0;         //更改装甲
                    EN = 0;         //更改能量
                    Undou = 0;      //运动性
                    Soukou = 0;     //装甲
                    Syoujyun = 0;   //命中
                    Buki = 0;       //武器
                }
            }
            /// <summary>
            /// Holds three sets of skills. GinouL and GinouS are read from the file, and the
            /// displayed Ginou set is derived from them on load and written back on save. The
            /// SCommand arrays are null in a default struct until Initialize allocates them, so
            /// Initialize must run before they are used.
            /// </summary>
            public struct PilotDataStruct
            {
                public const string DeleteData = "000000000064FFFF000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; //机师资料,技能资料

                public int Code;        //机师代号
                public int PP;          //机师PP
                public byte Tekioh1;    //技能1
                public byte Tekioh2;    //技能2
                public byte Tekioh3;    //技能3
                public byte Tekioh4;    //技能4
                public int Kakutou;     //格斗
                public int Syageki;     //射击
                public int Kaihi;       //回避
                public int Meicyu;      //命中
                public int Bougyo;      //装甲
                public int Giryo;       //技量
                public int EXP;         //经验值
                public int Kill;        //击坠数
                public byte[] SCommand;		//精神命令
                public byte[] SCommandLv;		//精神命令等级
                public byte[] SCommandSP;		//精神命令SP

                public byte Ginou1;     //技能1代号
                public byte Ginou2;     //技能2代号
                public byte Ginou3;     //技能3代号
                public byte Ginou4;     //技能4代号
                public byte Ginou5;     //技能5代号
                public byte Ginou6;     //技能6代号

                public byte Ginou1Lv;   //技能1等级
                public byte Ginou2Lv;   //技能2等级
                public byte Ginou3Lv;   //技能3等级
                public byte Ginou4Lv;   //技能4等级
                public byte Ginou5Lv;   //技能5等级
                public byte Ginou6Lv;   //技能6等级

                public byte Ginou1Flag; //技能1标记
                public byte Ginou2Flag; //技能2标记
                public byte Ginou3Flag; //技能3标记
                public byte Ginou4Flag; //技能4标记
                public byte Ginou5Flag; //技能5标记
                public byte Ginou6Flag; //技能6标记

                public byte GinouL1;    //性格技能1代号
                public byte GinouL2;    //性格技能2代号
                public byte GinouL3;    //性格技能3代号
                public byte GinouL4;    //性格技能4代号
                public byte GinouL5;    //性格技能5代号
                public byte GinouL6;    //性格技能6代号

                public byte GinouL1Lv;  //性格技能1等级
                public byte GinouL2Lv;  //性格技能2等级
                public byte GinouL3Lv;  //性格技能3等级
                public byte GinouL4Lv;  //性格技能4等级
                public byte GinouL5Lv;  //性格技能5等级
                public byte GinouL6Lv;  //性格技能6等级

                public byte GinouS1;    //总技能1代号
                public byte GinouS2;    //总技能2代号
                public byte GinouS3;    //总技能3代号
                public byte GinouS4;    //总技能4代号
                public byte GinouS5;    //总技能5代号
                public byte GinouS6;    //总技能6代号

                public byte GinouS1Lv;  //总技能1等级
                public byte GinouS2Lv;  //总技能2等级
                public byte GinouS3Lv;  //总技能3等级
                public byte GinouS4Lv;  //总技能4等级
                public byte GinouS5Lv;  //总技能5等级
                public byte GinouS6Lv;  //总技能6等级

                public byte GinouL1Flag;    //性格技能1标记
                public byte GinouL2Flag;    //性格技能2标记
                public byte GinouL3Flag;    //性格技能3标记
                public byte GinouL4Flag;    //性格技能4标记
                public byte GinouL5Flag;    //性格技能5标记
                public byte GinouL6Flag;    //性格技能6标记

                public byte Sonzai2;    //存在文件(下半部)
                public int Unit;        //乘坐机体
                public int Pilot;       //乘坐机师
                public byte Sonzai1;    //存在文件(上半部)
                public int SP;          //机师SP
                public int GinouFlag;   //技能标记
                public byte EditFlag;   //编辑标记

                /// <summary>
                /// Allocates new six-element arrays on every call, and resets every field except
                /// Code.
                /// </summary>
                public void Initialize()
                {
                    //机师部分的初始化
                    PP = 0;             //机师PP
                    Tekioh1 = 0;        //技能1
                    Tekioh2 = 0;        //技能2
                    Tekioh3 = 0;        //技能3
                    Tekioh4 = 0;        //技能4
                    Kakutou = 0;        //格斗
                    Syageki = 0;        //射击
                    Kaihi = 0;          //回避
                    Meicyu = 0;         //命中
                    Bougyo = 0;         //装甲
                    Giryo = 0;          //技量
                    EXP = 0;            //经验值
                    Kill = 0;           //击坠数
                    SCommand = new byte[6];		//精神命令
                    SCommandSP = new byte[6];		//精神命令SP
                    SCommandLv = new byte[6];		//精神命令等级
                    for (int i = 0; i < SCommand.Length; i++)
                    {
                        SCommand[i] = 0;
                        SCommandSP[i] = 0;
                        SCommandLv[i] = 0;
                    }

                    //机师能力技能,为了区分“是初始技能”还是“习得技能”故添加了中间文件
                    Ginou1 = 0;		//技能1代号
                    Ginou2 = 0;		//技能2代号
                    Ginou3 = 0;		//技能3代号
                    Ginou4 = 0;		//技能4代号
                    Ginou5 = 0;		//技能5代号
                    Ginou6 = 0;		//技能6代号

                    Ginou1Lv = 0;   //技能1等级
                    Ginou2Lv = 0;   //技能2等级
                    Ginou3Lv = 0;   //技能3等级
                    Ginou4Lv = 0;   //技能4等级
                    Ginou5Lv = 0;   //技能5等级
                    Ginou6Lv = 0;   //技能6等级

                    Ginou1Flag = 0; //技能1标记
                    Ginou2Flag = 0; //技能2标记
                    Ginou3Flag = 0; //技能3标记
                    Ginou4Flag = 0; //技能4标记
                    Ginou5Flag = 0; //技能5标记
                    Ginou6Flag = 0; //技能6标记


                    //为了区分“是初始技能”还是“习得技能”故添加了中间文件，进而区分初始技能和习得技能

                    //性格技能
                    GinouL1 = 0;    //性格技能1代号
                    GinouL2 = 0;    //性格技能2代号
                    GinouL3 = 0;    //性格技能3代号
                    GinouL4 = 0;    //性格技能4代号
                    GinouL5 = 0;    //性格技能5代号
                    GinouL6 = 0;    //性格技能6代号

                    GinouL1Lv = 0;  //性格技能1等级
                    GinouL2Lv = 0;  //性格技能2等级
                    GinouL3Lv = 0;  //性格技能3等级
                    GinouL4Lv = 0;  //性格技能4等级
                    GinouL5Lv = 0;  //性格技能5等级
                    GinouL6Lv = 0;  //性格技能6等级

                    //能力技能
                    GinouS1 = 0;    //总技能1代号
                    GinouS2 = 0;    //总技能2代号
                    GinouS3 = 0;    //总技能3代号
                    GinouS4 = 0;    //总技能4代号
                    GinouS5 = 0;    //总技能5代号
                    GinouS6 = 0;    //总技能6代号

                    GinouS1Lv = 0;  //总技能1等级
                    GinouS2Lv = 0;  //总技能2等级
                    GinouS3Lv = 0;  //总技能3等级
                    GinouS4Lv = 0;  //总技能4等级
                    GinouS5Lv = 0;  //总技能5等级
                    GinouS6Lv = 0;  //总技能6等级

                    Sonzai2 = 0;    //存在文件(下半部)
                    Unit = 0;       //乘坐机体
                    Pilot = 0;      //乘坐机师
                    Sonzai1 = 0;    //存在文件(上半部)
                    SP = 0;         //机师SP
                    GinouFlag = 0;  //技能标记
                    EditFlag = 0;   //编辑标记
                }
            }
            /// <summary>
            /// Each entry holds a pilot, a unit and a display ID linked by BackID and NextID. An ID
            /// of 65535 makes SaveDataFile_Stage write the slot as empty.
            /// </summary>
            public struct MltPilotStruct
            {
                public int Index;
                public int Pilot;           //机师序号
                public int Unit;            //机体序号
                public int ID;              //显示序号
                public int BackID;          //上一个显示序号
                public int NextID;          //下一个显示序号
                /// <summary>
                /// Index -1 means the slot is not yet placed, and 0xFFFF is the empty marker used
                /// in every other field.
                /// </summary>
                public void Initialize()
                {
                    Index = -1;
                    Unit = 0xFFFF;          //机体序号
                    Pilot = 0xFFFF;         //机师序号
                    ID = 0xFFFF;            //显示序号
                    NextID = 0xFFFF;        //下一个显示序号
                    BackID = 0xFFFF;        //上一个显示序号
                }
            }

            /// <summary>
            /// The upper and lower lists have 250 slots each, and the third list has 47.
            /// Sonzai_Initialize replaces these arrays on every stage load.
            /// </summary>
            public int[] SonzaiUnit1 = new int[250];            //存在的机体(上半部)
            public int[] SonzaiPilot1 = new int[250];           //存在的机师(上半部)
            public int[] SonzaiUnit2 = new int[250];            //存在的机体(下半部)
            public int[] SonzaiPilot2 = new int[250];           //存在的机师(下半部)
            public int[] SonzaiUnit3 = new int[47];             //湿背包内的机体
            public int[] SonzaiPilot3 = new int[47];            //湿背包内的机师

            /// <summary>
            /// 45 part entries at a 4-byte stride from 0x2A4, with Parts_Init keeping the raw bytes
            /// so 255 can be written back.
            /// </summary>
            public byte[] Parts = new byte[45];                 //零件位置
            public byte[] Parts_Init = new byte[45];            //零件位置(备份用)
            public byte[] SParts = new byte[32];                //特殊零件位置
            /// <summary>
            /// 127 slots at a 16-byte stride run from 0x2897C up to 0x2915C, inside the 169152-byte
            /// file.
            /// </summary>
            public MltPilotStruct[] MltPilot = new MltPilotStruct[127];   //备用机师编号一览
            public int[] MltPilotUnitCode = new int[127];
            /// <summary>
            /// 设置搭乘机体还有待机机师，将机体和机师的对应初始化成65535（无效）
            /// </summary>
            public void Sonzai_Initialize()
            {
                SonzaiUnit1 = new int[250];
                SonzaiPilot1 = new int[250];
                SonzaiUnit2 = new int[250];
                SonzaiPilot2 = new int[250];
                for (int i = 0; i < SonzaiUnit1.Length; i++)
                {
                    SonzaiUnit1[i] = 65535;
                    SonzaiPilot1[i] = 65535;
                    SonzaiUnit2[i] = 65535;
                    SonzaiPilot2[i] = 65535;
                }
                SonzaiUnit3 = new int[47];
                SonzaiPilot3 = new int[47];
                for (int i = 0; i < SonzaiUnit3.Length; i++)
                {
                    SonzaiUnit3[i] = 65535;
                    SonzaiPilot3[i] = 65535;
                }
            }
            /// <summary>
            /// 将机体初始化成65535（无效）
            /// </summary>
            public void MltPilotUnitCode_Initialize()
            {
                // Fills whatever array MltPilotUnitCode currently holds, which ReadDataView_Stage
                // has just replaced with a new one.
                for (int i = 0; i < MltPilotUnitCode.Length; i++)
                {
                    MltPilotUnitCode[i] = 65535;
                }
            }

            /// <summary>
            ///  追加的敌方机体数据
            /// </summary>
            public ArrayList AddEnemyUnit = new ArrayList();
            /// <summary>
            ///  追加的敌方机师数据
            /// </summary>
            public ArrayList AddEnemyPilot = new ArrayList();

            public int[] UnitBGM = new int[306];
            public int[] PilotBGM = new int[255];
            /// <summary>
            /// Indexed directly by unit or pilot code, so valid codes range from 0 to 512 for units
            /// and 0 to 649 for pilots.
            /// </summary>
            public UnitMasterStruct[] UnitMaster = new UnitMasterStruct[513];
            public PilotMasterStruct[] PilotMaster = new PilotMasterStruct[650];

            /// <summary>
            /// Each pattern is compared as hex text and written as bytes, so it occupies half its
            /// length in bytes in the system file.
            /// </summary>
            public static string RobotComp = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF03";
            public static string CharacterComp = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF3F";
            public static string SoundComp = "FFFFFFFFFFFFFFFFFFFFFFFF01";
            public static string ScenarioComp = "FFFFFFFFFFFFFFFFFFFFFFFFFF8FFFFF3F";

        }
        /// <summary>
        /// The single state instance that every method in SaveDataEdit reads and writes.
        /// </summary>
        public DataSet DataBuffer = new DataSet();
        /// <summary>
        /// Absolute offsets for the first record in the stage file, to which each loop adds its
        /// record stride. The last four constants are offsets in the system file.
        /// </summary>
        public static class AddressSeting
        {
            public const long Shikin = 0x178;                   //资金

            public const long Turn = 0x186;                     //回合数
            public const long SRPoint = 0x22f;                  //SR点
            public const long Lap = 0x22e;                      //LAP
            public const long OK15 = 0x231;                     //15刷新
            public const long AllBGM = 0x384;                   //战场BGM

            public const long Parts = 0x2a4;                    //零件位置
            public const long SonzaiCount1 = 0x25FE8;           //存在数量(上半部)
            public const long SonzaiCount2 = 0x25FF0;           //存在数量(下半部)
            public const long SonzaiCount3 = 0x25FF4;           //存在数量(湿背包)
            public const long SonzaiUnit = 0x26004;             //存在的机体
            public const long SonzaiPilot = 0x26008;            //存在的机师
            public const long SonzaiUnit3 = 0x28804;            //湿背包内的机体
            public const long SonzaiPilot3 = 0x28808;           //湿背包内的机师

            public const long HeroUnit = 0x6ab;                 //主机体
            public const long UnitCount = 0x202F;               //机体数量
            public const long PilotCount = 0x2033;              //机师数量
            public const long SParts = 0x78d;                   //特殊零件位置
            public const long ClearScenario = 0x6b3;            //已完成的章节
            public const long NextScenario = 0x6b7;             //开始章节
            public const long ScenarioNo = 0x6bb;               //章节ID

            public const long UnitBGM = 0x1a7;                  //机体BGM
            public const long PilotBGM = 0x3a7;                 //机师BGM

            public static class UnitAddress
            {
                /// <summary>
                /// Offsets for unit 0, with the unit stride of 80 added for later units. Pairs that
                /// share an address are split into 4-bit fields by shift 1 and shift 5.
                /// </summary>
                public const long Parts1 = 0x3c8;                   //插在机体上的零件1
                public const long Parts2 = 0x3c9;                   //插在机体上的零件2
                public const long Parts3 = 0x3ca;                   //插在机体上的零件3
                public const long Parts4 = 0x3cb;                   //插在机体上的零件4
                public const long Bonus = 0x3d3;                    //改造点
                public const long HP = 0x3d1;                       //更改装甲
                public const long EN = 0x3d1;                       //更改能量
                public const long Undou = 0x3d2;                    //运动性
                public const long Soukou = 0x3d3;                   //装甲
                public const long Syoujyun = 0x3d2;                 //命中
                public const long Buki = 0x3AD;                     //武器
                public const long BGM = 0x3AC;                      //机体BGM
            }
            public static class PilotAddress
            {
                /// <summary>
                /// Offsets for pilot 0, with the pilot stride of 152 added for later pilots. Each
                /// skill code sits directly before its level byte, in 2-byte steps.
                /// </summary>
                public const long PP = 0xB7F8;                      //PP
                public const long Tekioh1 = 0xB814;                 //技能1
                public const long Tekioh2 = 0xB815;                 //技能2
                public const long Tekioh3 = 0xB816;                 //技能3
                public const long Tekioh4 = 0xB817;                 //技能4
                public const long Kakutou = 0xB818;                 //格斗
                public const long Syageki = 0xB81A;                 //射击
                public const long Kaihi = 0xB81C;                   //回避
                public const long Meicyu = 0xB81E;                  //命中
                public const long Bougyo = 0xB820;                  //装甲
                public const long Giryo = 0xB822;                   //技量
                public const long EXP = 0xB828;                     //经验
                public const long Kill = 0xB82A;                    //击坠数
                public const long SCommand = 0xB83C;                //精神指令

                public const long SCommandLv = 0xB83D;              //SC等级	

                public const long SCommandSP = 0xB83E;              //SC SP

                public const long Ginou1 = 0xB84E;                  //技能1代号
                public const long Ginou2 = 0xB850;                  //技能2代号
                public const long Ginou3 = 0xB852;                  //技能3代号
                public const long Ginou4 = 0xB854;                  //技能4代号
                public const long Ginou5 = 0xB856;                  //技能5代号
                public const long Ginou6 = 0xB858;                  //技能6代号

                public const long Ginou1Lv = 0xB84F;                //技能1等级
                public const long Ginou2Lv = 0xB851;                //技能2等级
                public const long Ginou3Lv = 0xB853;                //技能3等级
                public const long Ginou4Lv = 0xB855;                //技能4等级
                public const long Ginou5Lv = 0xB857;                //技能5等级
                public const long Ginou6Lv = 0xB859;                //技能6等级

                public const long GinouS1 = 0xB85A;                 //总技能1代号
                public const long GinouS2 = 0xB85C;                 //总技能2代号
                public const long GinouS3 = 0xB85E;                 //总技能3代号
                public const long GinouS4 = 0xB860;                 //总技能4代号
                public const long GinouS5 = 0xB862;                 //总技能5代号
                public const long GinouS6 = 0xB864;                 //总技能6代号

                public const long GinouS1Lv = 0xB85B;               //总技能1等级
                public const long GinouS2Lv = 0xB85D;               //总技能2等级
                public const long GinouS3Lv = 0xB85F;               //总技能3等级
                public const long GinouS4Lv = 0xB861;               //总技能4等级
                public const long GinouS5Lv = 0xB863;               //总技能5等级
                public const long GinouS6Lv = 0xB865;               //总技能6等级

                public const long Sonzai2 = 0x2017;                 //存在文件(下半部)
                public const long Unit = 0x2A37;                    //乘坐机体
                public const long Pilot = 0x36B7;                   //乘坐机师
                public const long Sonzai1 = 0x36BB;                 //存在文件(上半部)
                public const long SP = 0x36D1;                      //机师SP

            }
            public static class MltPilotAddress
            {
                /// <summary>
                /// Offsets within the first 16-byte multi-pilot record.
                /// </summary>
                public const long Pilot = 0x2897C;                  //机师序号
                public const long Unit = 0x28980;                   //机体序号
                public const long ID = 0x28984;                     //显示序号
                public const long BackID = 0x28986;                 //上一个显示序号
                public const long NextID = 0x28988;                 //下一个显示序号
            }
            /// <summary>
            /// All four offsets lie below 356 (0x164), so these areas are outside the range the
            /// system checksum adds up.
            /// </summary>
            public const long Robot = 0x04;                         //机体要素
            public const long Character = 0x84;                     //角色要素
            public const long Sound = 0x104;                        //声音要素
            public const long Scenario = 0x124;                     //剧本要素
        }
    }
}
