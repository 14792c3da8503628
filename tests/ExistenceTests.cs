/*
 * Checks the existence tab. The first two lists are 10-byte rows from 0x26004 with the unit at +0
 * and the pilot at +4, and the third list is 8-byte rows from 0x28804. Reserve pilot chains are
 * 16-byte slots from 0x2897C holding pilot +0, unit +4, id +8, previous id +10 and next id +12.
 * Each test edits through the controls, saves, and reads the bytes back, with Chain walking a
 * unit's chain and checking that the links agree.
 */
using System.Collections.Generic;
using Xunit;

namespace drabedor.Tests
{
    public class ExistenceTests : FormTest
    {
        [Fact]
        public void UpperLowerAndWetPackRowsAreWritten()
        {
            byte[] data = NewStage();
            Put16(data, 0x25FE8, 1);
            PutSonzai(data, 0, 1, 1);
            PutSonzai(data, 1, 2, 2);
            OpenStage(data);
            // Tab 2 is the existence tab, and its lists fill only when it is shown.
            form.MainTab.SelectedIndex = 2;
            form.P5_1_Sonzai1List.SelectedIndex = 0;
            // Row 0 was stored with unit 1, and it shows as combo index 1, so combo indexes match
            // unit codes here.
            Assert.Equal(1, form.P5_1_Sonzai1Unit.SelectedIndex);
            form.P5_1_Sonzai1Unit.SelectedIndex = 4;
            form.P5_Tab.SelectedIndex = 1;
            Assert.True(form.P5_2.Visible);
            // With the count at 1, the second list's entry 0 is row 1, and its edits land at
            // offset +10.
            form.P5_2_Sonzai2List.SelectedIndex = 0;
            // The last pilot item stands for no pilot and saves as 0xFFFF.
            form.P5_2_Sonzai2Pilot.SelectedIndex = form.P5_2_Sonzai2Pilot.Items.Count - 1;
            form.P5_Tab.SelectedIndex = 2;
            form.P5_3_Sonzai3List.SelectedIndex = 1;
            form.P5_3_Sonzai3Unit.SelectedIndex = 6;
            byte[] saved = SaveStage();
            Assert.Equal(4, Get16(saved, 0x26004));
            Assert.Equal(1, Get16(saved, 0x26008));
            Assert.Equal(2, Get16(saved, 0x26004 + 10));
            Assert.Equal(0xFFFF, Get16(saved, 0x26008 + 10));
            // In the third list, entry 1 sits 8 bytes in: unit 6 at +0, 0 at +2 and 0xFFFF at +4.
            Assert.Equal(6, Get16(saved, 0x28804 + 8));
            Assert.Equal(0, Get16(saved, 0x28804 + 10));
            Assert.Equal(0xFFFF, Get16(saved, 0x28808 + 8));
        }

        /// <summary>Walks a unit's chain from its head and checks each back link.</summary>
        private static List<int> Chain(byte[] saved, int unit)
        {
            Dictionary<int, int> byId = new Dictionary<int, int>();
            int head = -1;
            // There are 127 slots, and an id of 0xFFFF marks a free slot, which is skipped along
            // with slots for other units.
            for (int n = 0; n < 127; n++)
            {
                int at = 0x2897C + 16 * n;
                if (Get16(saved, at + 8) == 0xFFFF || Get16(saved, at + 4) != unit) continue;
                byId[Get16(saved, at + 8)] = at;
                // The head is the only slot whose previous id is 0xFFFF.
                if (Get16(saved, at + 10) == 0xFFFF) head = at;
            }
            List<int> pilots = new List<int>();
            int back = 0xFFFF;
            // The walk follows each next id through byId, so a next id that names no slot of this
            // unit throws and fails the test.
            for (int at = head; ; at = byId[Get16(saved, at + 12)])
            {
                // Each slot's previous id must equal the id of the slot walked just before it, and
                // the head's must equal 0xFFFF.
                Assert.Equal(back, Get16(saved, at + 10));
                pilots.Add(Get16(saved, at));
                back = Get16(saved, at + 8);
                if (Get16(saved, at + 12) == 0xFFFF) break;
            }
            // Equal counts show that the walk reached every slot of the unit, so none is left
            // detached.
            Assert.Equal(byId.Count, pilots.Count);
            return pilots;
        }

        [Fact]
        public void ReservePilotChainsStayLinked()
        {
            byte[] data = NewStage();
            // PutMltPilot takes slot, pilot, unit, id, previous id and next id in the layout Chain
            // reads, so this is unit 3's chain of pilot 1 then pilot 2.
            PutMltPilot(data, 0, 1, 3, 0, 0xFFFF, 1);
            PutMltPilot(data, 1, 2, 3, 1, 0, 0xFFFF);
            OpenStage(data);
            form.MainTab.SelectedIndex = 2;
            form.P5_Tab.SelectedIndex = 3;
            Assert.Equal(2, form.P5_4_MltPilotPilotList.Items.Count);

            // A pilot added after the tail, moved up, then the middle one removed.
            form.P5_4_PilotAddButton.PerformClick();
            Assert.Equal(3, form.P5_4_MltPilotPilotList.Items.Count);
            // Combo index 5 turns the added entry into pilot 5, and moving it up gives 1, 5, 2;
            // removing entry 2 then leaves 1, 5.
            form.P5_4_MltPilotPilot.SelectedIndex = 5;
            form.P5_4_PilotUpButton.PerformClick();
            Assert.Equal(1, form.P5_4_MltPilotPilotList.SelectedIndex);
            form.P5_4_MltPilotPilotList.SelectedIndex = 2;
            form.P5_4_PilotDelButton.PerformClick();

            // A new unit row takes the first unit not in use, and a removed row takes its chain.
            form.P5_4_UnitAddButton.PerformClick();
            Assert.Equal(2, form.P5_4_MltPilotUnitList.Items.Count);
            // The row just added is the selected one, so removing it leaves only the original row.
            form.P5_4_UnitDelButton.PerformClick();
            Assert.Single(form.P5_4_MltPilotUnitList.Items);

            // Changing the row's unit moves the whole chain.
            form.P5_4_MltPilotUnitList.SelectedIndex = 0;
            form.P5_4_MltPilotUnit.SelectedIndex = 4;
            byte[] saved = SaveStage();
            Assert.Equal(new List<int> { 1, 5 }, Chain(saved, 4));
            // Only two pilots remain after the edits, so slot 2 is saved as free.
            Assert.Equal(0xFFFF, Get16(saved, 0x2897C + 16 * 2 + 8));
        }

        [Fact]
        public void AMoveAfterARemovalWritesTheShiftedSlots()
        {
            byte[] data = NewStage();
            PutMltPilot(data, 0, 1, 3, 0, 0xFFFF, 1);
            PutMltPilot(data, 1, 2, 3, 1, 0, 2);
            PutMltPilot(data, 2, 5, 3, 2, 1, 0xFFFF);
            PutMltPilot(data, 3, 6, 4, 3, 0xFFFF, 0xFFFF);
            OpenStage(data);
            form.MainTab.SelectedIndex = 2;
            form.P5_Tab.SelectedIndex = 3;
            // The first pilot of unit 3 is selected on open, so the removal drops pilot 1 and
            // leaves 2, 5; moving entry 1 up gives 5, 2.
            form.P5_4_PilotDelButton.PerformClick();
            form.P5_4_MltPilotPilotList.SelectedIndex = 1;
            form.P5_4_PilotUpButton.PerformClick();
            byte[] saved = SaveStage();
            Assert.Equal(new List<int> { 5, 2 }, Chain(saved, 3));
            // Unit 4's single pilot starts in slot 3 and must still form a whole chain after the
            // slots before it change.
            Assert.Equal(new List<int> { 6 }, Chain(saved, 4));
        }

        [Fact]
        public void ARowSetToNoUnitLeavesItsChainAndCanBeRemoved()
        {
            byte[] data = NewStage();
            PutMltPilot(data, 0, 1, 3, 0, 0xFFFF, 1);
            PutMltPilot(data, 1, 2, 3, 1, 0, 0xFFFF);
            PutMltPilot(data, 2, 6, 4, 2, 0xFFFF, 0xFFFF);
            OpenStage(data);
            form.MainTab.SelectedIndex = 2;
            form.P5_Tab.SelectedIndex = 3;
            // Index UnitCount - 1 is the last real unit, and the next index, UnitCount, is the
            // no-unit entry.
            form.P5_4_MltPilotUnit.SelectedIndex = UnitCount - 1;
            Assert.Equal(form.SaveDataEdit.DataBuffer.UnitData[UnitCount - 1].Code, form.SaveDataEdit.DataBuffer.MltPilotUnitCode[0]);
            form.P5_4_MltPilotUnit.SelectedIndex = UnitCount;
            Assert.Equal("木有", form.P5_4_MltPilotUnitList.Items[0]);
            // Selecting another row and coming back reloads row 0, whose pilot list is disabled
            // now that it has no unit.
            form.P5_4_MltPilotUnitList.SelectedIndex = 1;
            form.P5_4_MltPilotUnitList.SelectedIndex = 0;
            Assert.False(form.P5_4_MltPilotPilotList.Enabled);
            form.P5_4_UnitDelButton.PerformClick();
            Assert.Single(form.P5_4_MltPilotUnitList.Items);
            byte[] saved = SaveStage();
            // Slot 0 held the removed row's first pilot and is saved with unit 0xFFFF, while unit
            // 4's chain is intact.
            Assert.Equal(0xFFFF, Get16(saved, 0x2897C + 4));
            Assert.Equal(new List<int> { 6 }, Chain(saved, 4));
        }
    }
}
