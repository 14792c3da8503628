/*
 * Checks that funds, part counts and the extras tab save to fixed addresses. Funds are 32 bits at
 * 0x178, part i is one byte at 0x2A4 + 4i with 0xFF marking an absent part, and the 15-stage flag
 * is bit 0 of 0x231.
 */
using Xunit;

namespace drabedor.Tests
{
    public class FundsExtraTests : FormTest
    {
        [Fact]
        public void FundsAndPartCountsLandAtTheirAddresses()
        {
            byte[] data = NewStage();
            data[0x2A4 + 4] = 0xFF;                                 // part 1 absent
            data[0x2A4 + 12] = 0xFF;                                // part 3 absent
            OpenStage(data);
            form.MainTab.SelectedIndex = 3;
            form.P3_1_Shikin.Text = "654321";
            form.P3_2_PartsList.SelectedIndex = 2;
            form.P3_2_PartsCount.Text = "12";
            form.P3_2_PartsList.SelectedIndex = 3;
            // Part 3 was stored as absent (0xFF) and shows as 0.
            Assert.Equal("0", form.P3_2_PartsCount.Text);
            form.P3_2_PartsCount.Text = "150";
            // A count of 150 is held to 99, and the 99 is saved over the absent marker.
            Assert.Equal("99", form.P3_2_PartsCount.Text);
            byte[] saved = SaveStage();
            // 654321 is 0x0009FBF1, so 0xFBF1 sits at 0x178 and 9 at 0x17A.
            Assert.Equal(654321, Get16(saved, 0x178) | Get16(saved, 0x17A) << 16);
            Assert.Equal(12, saved[0x2A4 + 8]);
            // Part 1 was never edited, so it keeps its 0xFF absent marker.
            Assert.Equal(0xFF, saved[0x2A4 + 4]);
            Assert.Equal(99, saved[0x2A4 + 12]);
        }

        [Fact]
        public void ExtrasLandAtTheirAddresses()
        {
            byte[] data = NewStage();
            data[0x231] = 0xF0;                                     // other bits of the 15-stage byte
            OpenStage(data);
            form.MainTab.SelectedIndex = 4;
            form.P4_1_Turn.Text = "45";
            form.P4_1_SRPoint.Text = "7";
            form.P4_1_AllBGM.SelectedIndex = 20;
            form.P4_1_Lap.Text = "3";
            form.P4_1_OK15.Checked = true;
            byte[] saved = SaveStage();
            Assert.Equal(45, Get16(saved, 0x186));
            Assert.Equal(7, saved[0x22F]);
            Assert.Equal(20, saved[0x384]);
            Assert.Equal(3, saved[0x22E]);
            // Only bit 0 is set: 0xF0 with the flag gives 0xF1, so the upper four bits keep their
            // values.
            Assert.Equal(0xF1, saved[0x231]);
        }
    }
}
