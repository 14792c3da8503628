/*
 * Checks opening, reloading and saving a stage file through the form. FilledStage seeds a value
 * for every tab and OpenFillsEveryTab reads each one back. Other tests refuse a file of the wrong
 * size, reread the file on reload, place unit edits inside the unit's 80-byte record, and pack the
 * existence list and write the checksum on save.
 */
using System.IO;
using Xunit;

namespace drabedor.Tests
{
    public class StageTests : FormTest
    {
        private static byte[] FilledStage()
        {
            byte[] data = NewStage();
            // HP sits in the low nibble and EN in the high one.
            data[0x3D1] = 0x35;                                     // unit 0: HP 5, EN 3
            data[0x3AC] = 4;                                        // unit 0: BGM
            Put16(data, 0xB828, 1234);                              // pilot 0: EXP
            data[0xB83C] = 6;                                       // pilot 0: first command
            Put16(data, 0x25FE8, 1);
            PutSonzai(data, 0, 3, 2);
            PutMltPilot(data, 0, 1, 7, 0, 0xFFFF, 0xFFFF);
            // 0x40 + 0xE2 * 256 + 0x01 * 65536 = 64 + 57856 + 65536 = 123456.
            data[0x178] = 0x40; data[0x179] = 0xE2; data[0x17A] = 0x01;  // funds 123456
            data[0x2A4] = 7;                                        // part 0: 7
            data[0x2A8] = 0xFF;                                     // part 1: absent
            Put16(data, 0x186, 12);                                 // turn
            data[0x22F] = 3;                                        // SR points
            data[0x384] = 4;                                        // battle BGM
            data[0x22E] = 2;                                        // laps
            data[0x231] = 1;                                        // 15-stage flag
            return data;
        }

        [Fact]
        public void OpenFillsEveryTab()
        {
            OpenStage(FilledStage());
            SaveDataEdit.DataSet data = form.SaveDataEdit.DataBuffer;
            // The title is the game title followed by the opened file's name in brackets.
            Assert.Equal(form.SaveDataEdit.GetGameTitle() + " [stage.bin]", form.Text);
            Assert.Equal("5", form.P1_1_HP.Text);
            Assert.Equal("3", form.P1_1_EN.Text);
            Assert.Equal(4, form.P1_1_BGM.SelectedIndex);
            Assert.Equal("1234", form.P2_1_EXP.Text);
            Assert.Equal(form.P2_5_SCommand.Items[6], form.P2_5_SCommandList.Items[0]);
            // An existence list entry starts with the unit name and ends with the pilot name.
            Assert.StartsWith(data.UnitMaster[3].Name, (string)form.P5_1_Sonzai1List.Items[0]);
            Assert.EndsWith(data.PilotMaster[2].Name, (string)form.P5_1_Sonzai1List.Items[0]);
            // The count is 1 and only one row holds data, so the second list's first entry has no
            // pilot.
            Assert.EndsWith("木有", (string)form.P5_2_Sonzai2List.Items[0]);
            Assert.Equal(data.UnitMaster[7].Name, form.P5_4_MltPilotUnitList.Items[0]);
            Assert.Equal(data.PilotMaster[1].Name, form.P5_4_MltPilotPilotList.Items[0]);
            Assert.Equal("123456", form.P3_1_Shikin.Text);
            Assert.Equal("7", form.P3_2_PartsCount.Text);
            Assert.Equal("12", form.P4_1_Turn.Text);
            Assert.Equal("3", form.P4_1_SRPoint.Text);
            Assert.Equal(4, form.P4_1_AllBGM.SelectedIndex);
            Assert.Equal("2", form.P4_1_Lap.Text);
            Assert.True(form.P4_1_OK15.Checked);
        }

        [Fact]
        public void AFileOfAnotherSizeIsRefused()
        {
            string path = Path.Combine(folder, "short.bin");
            // A file one byte short is refused and leaves no path set.
            File.WriteAllBytes(path, new byte[StageSize - 1]);
            Assert.False(form.SaveDataEdit.OpenDataFile_Stage(path));
            Assert.Equal("", form.SaveDataEdit.SaveDataFilePath_Stage);
            form.SaveDataEdit.CloseDataFile_Stage();
            // Closing after a refused open still restores the bare title and disables the tabs.
            Assert.Equal(form.SaveDataEdit.GetGameTitle(), form.Text);
            Assert.False(form.MainTab.Enabled);
        }

        [Fact]
        public void ReloadRereadsTheFile()
        {
            byte[] data = FilledStage();
            OpenStage(data);
            // The file now holds HP 9, and reload must reread the file instead of keeping the
            // loaded 5.
            data[0x3D1] = 0x39;
            File.WriteAllBytes(stagePath, data);
            form.ReLoadButton.PerformClick();
            Assert.Equal("9", form.P1_1_HP.Text);
        }

        [Fact]
        public void UnitEditsLandAtTheUnitsAddresses()
        {
            byte[] data = NewStage();
            // The weapon count is the low nibble of this byte, so the 0xA upper nibble must
            // survive and 9 saves as 0xA9.
            data[0x3AD + 80] = 0xA0;                                // the other nibble of unit 1's weapon byte
            OpenStage(data);
            form.P1_UnitList.SelectedIndex = 1;
            form.P1_1_HP.Text = "7";
            // EN 300 is held to 15, the largest nibble value.
            form.P1_1_EN.Text = "300";
            form.P1_1_Soukou.Text = "2";
            form.P1_1_Undou.Text = "6";
            form.P1_1_Syoujyun.Text = "1";
            form.P1_1_Buki.Text = "9";
            form.P1_1_Bonus.SelectedIndex = 3;
            form.P1_1_BGM.SelectedIndex = 10;
            form.P1_2_Parts1.SelectedIndex = 1;
            form.P1_2_Parts2.SelectedIndex = 2;
            form.P1_2_Parts3.SelectedIndex = 3;
            form.P1_2_Parts4.SelectedIndex = 45;
            Assert.Equal("15", form.P1_1_EN.Text);
            byte[] saved = SaveStage();
            Assert.Equal(0xF7, saved[0x3D1 + 80]);
            // 0x3D2 holds mobility 6 high and aim 1 low, and 0x3D3 holds extra ability 3 high and
            // armor 2 low.
            Assert.Equal(0x61, saved[0x3D2 + 80]);
            Assert.Equal(0x32, saved[0x3D3 + 80]);
            Assert.Equal(0xA9, saved[0x3AD + 80]);
            Assert.Equal(10, saved[0x3AC + 80]);
            Assert.Equal(new byte[] { 1, 2, 3, 45 }, new[] { saved[0x3C8 + 80], saved[0x3C9 + 80], saved[0x3CA + 80], saved[0x3CB + 80] });
            // Unit 0's byte stays 0, so the edits touched only unit 1's record.
            Assert.Equal(0, saved[0x3D1]);
        }

        [Fact]
        public void SavePacksTheExistenceListAndWritesTheChecksum()
        {
            byte[] data = NewStage();
            Put16(data, 0x25FE8, 3);
            PutSonzai(data, 0, 1, 1);
            PutSonzai(data, 1, 2, 2);
            PutSonzai(data, 2, 3, 3);
            OpenStage(data);
            form.MainTab.SelectedIndex = 2;
            form.P5_1_Sonzai1List.SelectedIndex = 1;
            // Setting row 1's unit and pilot to their last, empty items empties the row.
            form.P5_1_Sonzai1Unit.SelectedIndex = form.P5_1_Sonzai1Unit.Items.Count - 1;
            form.P5_1_Sonzai1Pilot.SelectedIndex = form.P5_1_Sonzai1Pilot.Items.Count - 1;
            byte[] saved = SaveStage();
            // On save the empty row is dropped: the count falls from 3 to 2 and row 2 (unit 3,
            // pilot 3) moves up to +10 and +14.
            Assert.Equal(2, Get16(saved, 0x25FE8));
            Assert.Equal(3, Get16(saved, 0x26004 + 10));
            Assert.Equal(3, Get16(saved, 0x26004 + 14));
            // The vacated third row, bytes 20 to 29, is filled with 0xFF.
            for (int i = 20; i < 30; i++) Assert.Equal(0xFF, saved[0x26004 + i]);
            // The 16-bit checksum sits at 169148.
            Assert.Equal(StageSum(saved), Get16(saved, 169148));
            // The reload shows the packed list.
            Assert.StartsWith(form.SaveDataEdit.DataBuffer.UnitMaster[3].Name, (string)form.P5_1_Sonzai1List.Items[1]);
        }
    }
}
