/*
 * Checks that edits to a pilot land inside its 152-byte record, with list entry 2 at +304, and
 * that the records before and after it stay unchanged. It also checks how an empty skill slot is
 * stored and shown again from the base skill at 0xB85A.
 */
using Xunit;

namespace drabedor.Tests
{
    public class PilotTests : FormTest
    {
        [Fact]
        public void PilotEditsLandAtThatPilotsAddresses()
        {
            byte[] data = NewStage();
            Put16(data, 0xB82A + 152 * 2, 40);                     // kills
            OpenStage(data);
            form.P2_PilotList.SelectedIndex = 2;
            Assert.Equal("40", form.P2_1_Kill.Text);
            form.P2_1_EXP.Text = "500";
            form.P2_1_PP.Text = "77";
            // Melee 999 is held to 400, which is the value shown and the value saved.
            form.P2_2_Kakutou.Text = "999";
            form.P2_2_Giryo.Text = "123";
            form.P2_3_Ginou2.SelectedIndex = 5;
            form.P2_3_Ginou2Lv.Text = "3";
            form.P2_4_Tekioh2.Text = "4";
            // Command entries are 3 bytes (command, level, SP) from 0xB83C, so entry 1 lands at
            // 0xB83F, 0xB840 and 0xB841.
            form.P2_5_SCommandList.SelectedIndex = 1;
            form.P2_5_SCommand.SelectedIndex = 7;
            form.P2_5_SCommandLv.Text = "20";
            form.P2_5_SCommandSP.Text = "35";
            Assert.Equal("400", form.P2_2_Kakutou.Text);
            // The command list entry is renamed as soon as a new command is chosen.
            Assert.Equal(form.P2_5_SCommand.Items[7], form.P2_5_SCommandList.Items[1]);
            byte[] before = (byte[])data.Clone();
            byte[] saved = SaveStage();
            Assert.Equal(500, Get16(saved, 0xB828 + 152 * 2));
            Assert.Equal(77, Get16(saved, 0xB7F8 + 152 * 2));
            Assert.Equal(400, Get16(saved, 0xB818 + 152 * 2));
            Assert.Equal(123, Get16(saved, 0xB822 + 152 * 2));
            Assert.Equal(5, saved[0xB850 + 152 * 2]);
            Assert.Equal(3, saved[0xB851 + 152 * 2]);
            Assert.Equal(4, saved[0xB815 + 152 * 2]);
            Assert.Equal(new byte[] { 7, 20, 35 }, new[] { saved[0xB83F + 152 * 2], saved[0xB840 + 152 * 2], saved[0xB841 + 152 * 2] });
            // PilotSlot starts the record area, so bytes up to +304 cover pilots 0 and 1, and +456
            // to +608 cover pilot 3; all of them must match the opened file.
            for (int i = PilotSlot; i < PilotSlot + 152 * 2; i++) Assert.Equal(before[i], saved[i]);
            for (int i = PilotSlot + 152 * 3; i < PilotSlot + 152 * 4; i++) Assert.Equal(before[i], saved[i]);
        }

        [Fact]
        public void ASkillBackAtItsBaseWithLevelZeroIsStoredEmpty()
        {
            byte[] data = NewStage();
            data[0xB84E] = 0x49;                                    // learned skill 9 with its flag
            data[0xB84F] = 2;
            data[0xB85A] = 5;                                       // base skill 5
            data[0xB852] = 12;                                      // third slot: skill 12 at level 3
            data[0xB853] = 3;
            OpenStage(data);
            form.P2_PilotList.SelectedIndex = 0;
            // The stored 0x49 shows as skill 9.
            Assert.Equal(9, form.P2_3_Ginou1.SelectedIndex);
            // Choosing the base skill 5 at level 0 counts as no learned skill, so both bytes save
            // as 0.
            form.P2_3_Ginou1.SelectedIndex = 5;
            form.P2_3_Ginou1Lv.Text = "0";
            // A skill set to none takes level 0.
            form.P2_3_Ginou3.SelectedIndex = 0;
            Assert.Equal("0", form.P2_3_Ginou3Lv.Text);
            byte[] saved = SaveStage();
            Assert.Equal(0, saved[0xB84E]);
            Assert.Equal(0, saved[0xB84F]);
            // The third slot went to none with level 0, so its code and level also save as 0.
            Assert.Equal(0, saved[0xB852]);
            Assert.Equal(0, saved[0xB853]);
            // On the next load the empty slot falls back to the base skill.
            Assert.Equal(5, form.P2_3_Ginou1.SelectedIndex);
        }
    }
}
