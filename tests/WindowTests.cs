/*
 * Drives the search and code windows through their buttons on a shown MainForm with an opened
 * stage image. The tests then check what those windows change: list selections and existence data
 * from search, generated code text from the code window, and the stage bytes and settings ini
 * written by its save. Buttons are found by control name through the two Click helpers, so a
 * renamed button breaks the lookup rather than the assertion.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace drabedor.Tests
{
    public class WindowTests : FormTest
    {
        private static void Click(ToolStrip strip, string name)
        {
            strip.Items[name].PerformClick();
        }

        private static void Click(Control parent, string name)
        {
            ((Button)parent.Controls[name]).PerformClick();
        }

        [Fact]
        public void SearchFindsWithWrapAroundAndSendsTheChoice()
        {
            OpenStage(NewStage());
            form.OpenSearchWindowButton.PerformClick();
            SearchForm search = form.SearchForm;
            Assert.True(form.SearchFormShow);
            // The search unit list mirrors the existence unit choices item for item.
            Assert.Equal(form.P5_1_Sonzai1Unit.Items.Count, search.P1_SearchList1.Items.Count);
            Assert.False(search.Page3Panel.Enabled);

            search.P1_SearchText.Text = "机体01";
            // The first match for the partial text is expected to be item 机体010. Searching for
            // 机体000 from that point must then come back around to index 0.
            Click(search.SearchToolStrip, "SearchButton");
            Assert.Equal("机体010", search.P1_SearchList1.SelectedItem);
            search.P1_SearchText.Text = "机体000";
            Click(search.SearchToolStrip, "SearchButton");
            Assert.Equal(0, search.P1_SearchList1.SelectedIndex);
            search.P1_SearchList1.SelectedIndex = 12;
            // Sending the selection moves the unit list on the main form to the same index.
            Click(search.Page1Panel, "P1_ReturnButton1");
            Assert.Equal(12, form.P1_UnitList.SelectedIndex);

            search.SearchTab.SelectedIndex = 1;
            search.P2_SearchText.Text = "机师002";
            Click(search.SearchToolStrip, "SearchButton");
            // The main tab is switched to the pilot page before sending, since the chosen pilot
            // goes to P2_PilotList.
            form.MainTab.SelectedIndex = 1;
            Click(search.Page2Panel, "P2_ReturnButton1");
            Assert.Equal(2, form.P2_PilotList.SelectedIndex);
        }

        [Fact]
        public void SearchSendsAUnitToTheShownExistencePage()
        {
            OpenStage(NewStage());
            form.OpenSearchWindowButton.PerformClick();
            SearchForm search = form.SearchForm;
            form.MainTab.SelectedIndex = 2;
            // Shows the third existence page and picks its record 0, so a sent unit lands in
            // SonzaiUnit3[0] and in the matching combo box.
            form.P5_Tab.SelectedIndex = 2;
            form.P5_3_Sonzai3List.SelectedIndex = 0;
            search.P1_SearchList1.SelectedIndex = 7;
            Click(search.Page1Panel, "P1_ReturnButton1");
            Assert.Equal(7, form.P5_3_Sonzai3Unit.SelectedIndex);
            Assert.Equal(7, form.SaveDataEdit.DataBuffer.SonzaiUnit3[0]);

            // With a different existence page shown, sending unit 3 must leave SonzaiUnit3[0] at
            // 7.
            form.P5_Tab.SelectedIndex = 3;
            search.P1_SearchList1.SelectedIndex = 3;
            Click(search.Page1Panel, "P1_ReturnButton1");
            Assert.Equal(7, form.SaveDataEdit.DataBuffer.SonzaiUnit3[0]);
        }

        [Fact]
        public void CodeWindowWritesCheatCodes()
        {
            OpenStage(NewStage());
            form.CheatCodeButton.PerformClick();
            CodeForm code = form.CodeForm;
            SaveDataEdit.DataSet data = form.SaveDataEdit.DataBuffer;
            Assert.Equal(data.EnemyUnitIndex.Length, code.P1_1_EnemyUnitList1.Items.Count);
            Assert.Equal(data.EnemyPilotIndex.Length, code.P2_1_EnemyPilotList1.Items.Count);
            Assert.Equal(1, code.P1_Tab.TabCount);
            Assert.Equal(1, code.P4_Tab.TabCount);

            code.P1_1_EnemyUnitList1.SelectedIndex = 0;
            Click(code.CodeToolStrip, "UnitAddButton");
            code.P1_1_EnemyUnitList1.SelectedIndex = 2;
            Click(code.CodeToolStrip, "UnitAddButton");
            // Adding enemy unit 2 a second time is ignored, so the added list holds two entries.
            Click(code.CodeToolStrip, "UnitAddButton");
            Assert.Equal(2, code.P1_1_EnemyUnitList2.Items.Count);
            code.CodeTab.SelectedIndex = 1;
            code.P2_1_EnemyPilotList1.SelectedIndex = 1;
            Click(code.CodeToolStrip, "PilotAddButton");
            code.CodeTab.SelectedIndex = 2;
            Click(code.CodeToolStrip, "CodeButton");

            string text = code.P3_CodeText.Text;
            // Each added unit gives one _L line at 0x408D18 plus 72 times its index, printed as
            // eight hex digits. Index 5, for example, gives 0x408E80. Pilots use 0x411DF4 plus 106
            // times their index.
            Assert.Contains("_C0 添加敌方机体 1\r\n_L 0x" + (0x408D18 + 72 * data.EnemyUnitIndex[0]).ToString("X8") + " 0x00000008\r\n_L 0x"
                + (0x408D18 + 72 * data.EnemyUnitIndex[2]).ToString("X8") + " 0x00000008\r\n", text);
            Assert.Contains("_C0 添加敌方机师 1\r\n_L 0x" + (0x411DF4 + 106 * data.EnemyPilotIndex[1]).ToString("X8") + " 0x0000000C\r\n", text);
        }

        [Fact]
        public void CodeWindowSaveRewritesTheSlotsAndTheSettingsIni()
        {
            byte[] stage = NewStage();
            SaveDataEdit.DataSet data = form.SaveDataEdit.DataBuffer;
            int enemy = data.EnemyUnitIndex[0];
            int enemyPilot = data.EnemyPilotIndex[0];
            // The loop below leaves after at the first unit whose Code is not below the enemy's,
            // which is where the save is expected to insert it. For example, codes 3, 5 and 9 with
            // an enemy of 7 give after = 2.
            int after = 0;
            while (data.UnitData[after].Code < enemy) after++;
            int afterPilot = 0;
            while (data.PilotData[afterPilot].Code < enemyPilot) afterPilot++;
            // Marker bytes let the test see that the save shifts later slots down one place
            // instead of overwriting them.
            stage[UnitSlot + 80 * after + 0x1C] = 0x2A;              // BGM of the first unit after the enemy
            stage[PilotSlot + 152 * afterPilot + 4] = 0x33;          // PP of the first pilot after the enemy
            OpenStage(stage);
            form.CheatCodeButton.PerformClick();
            CodeForm code = form.CodeForm;
            code.P1_1_EnemyUnitList1.SelectedIndex = 0;
            Click(code.CodeToolStrip, "UnitAddButton");
            code.CodeTab.SelectedIndex = 1;
            code.P2_1_EnemyPilotList1.SelectedIndex = 0;
            Click(code.CodeToolStrip, "PilotAddButton");
            code.CodeTab.SelectedIndex = 3;
            // One unit is pending before the save; after it, the unit appears in
            // P4_1_EnemyUnitList3 and the pending list is empty.
            Assert.Single(code.P4_1_EnemyUnitList1.Items);
            Click(code.CodeToolStrip, "SaveButton");

            byte[] saved = File.ReadAllBytes(stagePath);
            // The inserted enemy's slot has its BGM byte zeroed, and the marker moves to the next
            // slot.
            Assert.Equal(0, saved[UnitSlot + 80 * after + 0x1C]);
            Assert.Equal(0x2A, saved[UnitSlot + 80 * (after + 1) + 0x1C]);
            Assert.Equal(new[] { "[已追加的敌方机体]", "0=0", "[已追加的敌方机师]", "0=0" }, File.ReadAllLines(SettingsPath));
            Assert.Equal(data.UnitMaster[enemy].Name, form.P1_UnitList.Items[after]);
            Assert.Equal(0x2A, data.UnitData[after + 1].BGM);
            Assert.Equal(0, saved[PilotSlot + 152 * afterPilot + 4]);
            Assert.Equal(0x33, saved[PilotSlot + 152 * (afterPilot + 1) + 4]);
            Assert.Equal(data.PilotMaster[enemyPilot].Name, form.P2_PilotList.Items[afterPilot]);
            Assert.Single(code.P4_1_EnemyUnitList3.Items);
            Assert.Empty(code.P4_1_EnemyUnitList1.Items);
        }

        [Fact]
        public void CodeWindowSaveBlanksTheSlotThatARemovedEnemyLeaves()
        {
            // Enemies 9 and 10 stand side by side: 9 is in the save, 10 takes its place.
            string masterPath = Path.Combine(Application.StartupPath, "master.ini");
            byte[] master = File.ReadAllBytes(masterPath);
            // The master.ini entries for enemies 10 are changed so that both can be used, and the
            // original bytes are restored in the finally block.
            File.WriteAllText(masterPath, File.ReadAllText(masterPath).Replace("10=8,机体010", "10=0,机体010").Replace("10=4,机师010", "10=0,机师010"));
            // The settings ini already records an added unit and pilot before the second form
            // loads. The first form was built earlier and never reads it.
            File.WriteAllText(SettingsPath, "[已追加的敌方机体]\n0=0\n[已追加的敌方机师]\n0=0\n");
            MainForm second = new MainForm();
            try
            {
                second.Show();
                byte[] stage = NewStage();
                stage[UnitSlot + 80 * 9 + 0x1C] = 0x2A;
                stage[UnitSlot + 80 * 10 + 0x1C] = 0x2B;
                stage[PilotSlot + 152 * 9 + 4] = 0x33;
                stage[PilotSlot + 152 * 10 + 4] = 0x34;
                stagePath = Path.Combine(folder, "stage.bin");
                File.WriteAllBytes(stagePath, stage);
                Assert.True(second.SaveDataEdit.OpenDataFile_Stage(stagePath));
                second.CheatCodeButton.Enabled = true;
                second.CheatCodeButton.PerformClick();
                CodeForm code = second.CodeForm;
                // Removes the recorded enemy and adds the second listed one instead, for units and
                // then for pilots.
                Click(code.CodeToolStrip, "UnitDelButton");
                code.P1_1_EnemyUnitList1.SelectedIndex = 1;
                Click(code.CodeToolStrip, "UnitAddButton");
                code.CodeTab.SelectedIndex = 1;
                Click(code.CodeToolStrip, "PilotDelButton");
                code.P2_1_EnemyPilotList1.SelectedIndex = 1;
                Click(code.CodeToolStrip, "PilotAddButton");
                code.CodeTab.SelectedIndex = 3;
                Click(code.CodeToolStrip, "SaveButton");
                code.Close();

                byte[] saved = File.ReadAllBytes(stagePath);
                // The slot of the removed enemy is blanked, while the slot after it keeps its own
                // marker.
                Assert.Equal(0, saved[UnitSlot + 80 * 9 + 0x1C]);
                Assert.Equal(0x2B, saved[UnitSlot + 80 * 10 + 0x1C]);
                Assert.Equal(0, saved[PilotSlot + 152 * 9 + 4]);
                Assert.Equal(0x34, saved[PilotSlot + 152 * 10 + 4]);
            }
            finally
            {
                File.WriteAllBytes(masterPath, master);
                second.Close();
            }
        }
    }
}
