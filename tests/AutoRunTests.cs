/*
 * Checks the auto-run buttons, which take values from a written autorun file and apply them to
 * units, pilots, funds and parts. Buttons 1 and 3 change only the selected unit or pilot, and
 * buttons 2 and 4 change every owned one. The tests trace which listed values land, which leave a
 * field at its loaded value, and which records stay untouched.
 */
using Xunit;

namespace drabedor.Tests
{
    public class AutoRunTests : FormTest
    {
        /// <summary>Owned units 2 and 4, owned pilots 3 and 5 (master flag 13).</summary>
        private static byte[] OwnedStage()
        {
            byte[] data = NewStage();
            // The count at 0x25FE8 is 1 while two rows follow, yet the button 2 and 4 assertions
            // treat units 2 and 4 and pilots 3 and 5 as owned.
            Put16(data, 0x25FE8, 1);
            PutSonzai(data, 0, 2, 3);
            PutSonzai(data, 1, 4, 5);
            Put16(data, 0xB82A, 500);                               // pilot 0: kills
            Put16(data, 0xB818, 150);                               // pilot 0: melee
            data[0xB84E] = 8;                                       // pilot 0: skill 8 at level 1
            data[0xB84F] = 1;
            return data;
        }

        [Fact]
        public void UnitButtonsChangeTheSelectedOrEveryOwnedUnit()
        {
            WriteAutorun("[机体]\nHP=12\nEN=11\n运动性=10\n装甲值=9\n照准值=8\n附加能力=15\n武器=7\n装备强化芯片1=1\n装备强化芯片2=2\n装备强化芯片3=3\n装备强化芯片4=46\n");
            OpenStage(OwnedStage());
            SaveDataEdit.DataSet data = form.SaveDataEdit.DataBuffer;
            // Button 1 acts on the selected unit, which is list entry 0 because nothing else was
            // selected after opening.
            form.AutoRunButton1.PerformButtonClick();
            Assert.Equal(12, data.UnitData[0].HP);
            Assert.Equal(7, data.UnitData[0].Buki);
            // The autorun lists 15 for the extra ability and 46 for the fourth chip, but both stay
            // 0, while the third chip takes its listed 3.
            Assert.Equal(0, data.UnitData[0].Bonus);
            Assert.Equal(3, data.UnitData[0].Parts3);
            Assert.Equal(0, data.UnitData[0].Parts4);
            // The text box shows the new HP, so the selected unit's controls are reloaded after
            // the button runs.
            Assert.Equal("12", form.P1_1_HP.Text);
            // Unit 2 is owned but not selected, so button 1 leaves it alone.
            Assert.Equal(0, data.UnitData[2].HP);
            // Button 2 sets EN 11 on owned units 2 and 4, and unit 1, which no row names, keeps 0.
            form.AutoRunButton2.PerformButtonClick();
            Assert.Equal(11, data.UnitData[2].EN);
            Assert.Equal(11, data.UnitData[4].EN);
            Assert.Equal(0, data.UnitData[1].EN);
        }

        [Fact]
        public void PilotButtonsChangeTheSelectedOrEveryOwnedPilot()
        {
            WriteAutorun("[机师]\n经验值=3000\n击坠数=300\n格斗=401\n射击=200\n技能1=8\n技能1Lv=2\n技能2=12\n技能2Lv=3\n地形适应空=4\n精神指令消费SP=10\n");
            OpenStage(OwnedStage());
            SaveDataEdit.DataSet data = form.SaveDataEdit.DataBuffer;
            // Button 3 acts on pilot 0, the selected entry, which is not owned.
            form.AutoRunButton3.PerformButtonClick();
            Assert.Equal(3000, data.PilotData[0].EXP);
            // The listed 300 kills and 401 melee do not replace the loaded 500 and 150, while
            // shooting takes its listed 200.
            Assert.Equal(500, data.PilotData[0].Kill);
            Assert.Equal(150, data.PilotData[0].Kakutou);
            Assert.Equal(200, data.PilotData[0].Syageki);
            Assert.Equal(new byte[] { 8, 12, 0 }, new[] { data.PilotData[0].Ginou1, data.PilotData[0].Ginou2, data.PilotData[0].Ginou3 });
            // Skill 1 keeps level 1 even though the autorun lists level 2, and skill 2 takes both
            // its code 12 and level 3.
            Assert.Equal(new byte[] { 1, 3 }, new[] { data.PilotData[0].Ginou1Lv, data.PilotData[0].Ginou2Lv });
            Assert.Equal(10, data.PilotData[0].SCommandSP[5]);
            Assert.Equal("3000", form.P2_1_EXP.Text);
            // Pilot 3 is owned but not selected, so button 3 leaves its experience at 0.
            Assert.Equal(0, data.PilotData[3].EXP);
            // Button 4 reaches owned pilots 3 and 5; pilot 5 starts at 0 kills, so its 300 shows
            // the listed value does land there.
            form.AutoRunButton4.PerformButtonClick();
            Assert.Equal(4, data.PilotData[3].Tekioh1);
            Assert.Equal(300, data.PilotData[5].Kill);
            Assert.Equal(0, data.PilotData[1].EXP);
        }

        [Fact]
        public void CommandResetSkipsPilotsWhoseMasterFlagIs13()
        {
            // No autorun file is written here, since the command reset menu item copies each
            // pilot's commands from its master entry.
            OpenStage(OwnedStage());
            SaveDataEdit.DataSet data = form.SaveDataEdit.DataBuffer;
            // Pilot 5's master flag of 13 is the case the reset passes over.
            Assert.Equal(13, data.PilotMaster[5].EnemyFlag);
            form.AutoRun4_13.PerformClick();
            Assert.Equal(data.PilotMaster[3].SCommand, data.PilotData[3].SCommand);
            Assert.Equal(data.PilotMaster[3].SCommandSP, data.PilotData[3].SCommandSP);
            Assert.NotEqual(0, data.PilotData[3].SCommand[0]);
            // Pilot 5 is skipped because of its flag, and pilot 0 because no row owns it, so both
            // keep empty command slots.
            Assert.Equal(0, data.PilotData[5].SCommand[0]);
            Assert.Equal(0, data.PilotData[0].SCommand[0]);
        }

        [Fact]
        public void CommandResetPassesOverAnOwnedPilotThatTheListDoesNotHold()
        {
            // Pilot 9 is owned ahead of pilot 3, so the reset meets a pilot missing from the pilot
            // list before it reaches one it must change.
            byte[] stage = NewStage();
            PutSonzai(stage, 0, 2, 9);                              // pilot 9: master flag 0, not listed
            PutSonzai(stage, 1, 4, 3);
            OpenStage(stage);
            SaveDataEdit.DataSet data = form.SaveDataEdit.DataBuffer;
            Assert.Equal(-1, System.Array.FindIndex(data.PilotData, pilot => pilot.Code == 9));
            // The commands differ before the reset, so the later equality shows the reset reached
            // pilot 3 rather than stopping at pilot 9.
            Assert.NotEqual(data.PilotMaster[3].SCommand, data.PilotData[3].SCommand);
            form.AutoRun4_13.PerformClick();
            Assert.Equal(data.PilotMaster[3].SCommand, data.PilotData[3].SCommand);
            Assert.Equal(data.PilotMaster[3].SCommandSP, data.PilotData[3].SCommandSP);
        }

        [Fact]
        public void FundsAndPartsButtonSetsEveryCount()
        {
            WriteAutorun("[资金/芯片]\n资金=4321\n强化芯片=55\n");
            OpenStage(OwnedStage());
            form.AutoRunButton5.PerformButtonClick();
            Assert.Equal(4321, form.SaveDataEdit.DataBuffer.Shikin);
            Assert.Equal("55", form.P3_2_PartsCount.Text);
            // Every part count takes 55, including parts the stage marks absent or never set.
            foreach (byte count in form.SaveDataEdit.DataBuffer.Parts) Assert.Equal(55, count);
        }
    }
}
