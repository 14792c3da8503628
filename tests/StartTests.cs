/*
 * Checks the window as it starts with no file open, and how a settings ini, the about panel and
 * closing the window change it. The unit list holds the master units whose flag is 8, 9, 12, 24 or
 * 44, in ascending code order, and the pilot list holds those whose flag is 4, 12 or 13.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace drabedor.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void StartShowsStageViewWithMasterLists()
        {
            SaveDataEdit.DataSet data = form.SaveDataEdit.DataBuffer;
            Assert.NotEqual("", form.SaveDataEdit.GetGameTitle());
            Assert.Equal(form.SaveDataEdit.GetGameTitle(), form.Text);
            Assert.True(form.MainTab.Visible);
            Assert.False(form.SystemTab.Visible);
            Assert.False(form.SaveButton.Enabled);
            // With no file open, saving and auto-run are disabled and the system tab is hidden.
            Assert.False(form.AutoRunButton1.Enabled);

            // The names come from master.ini, and an entry's code is its master index.
            Assert.Equal("机体000", data.UnitMaster[0].Name);
            Assert.Equal("机师649", data.PilotMaster[649].Name);
            int usable = 0;
            foreach (SaveDataEdit.DataSet.UnitMasterStruct unit in data.UnitMaster)
            {
                if (unit.EnemyFlag == 8 || unit.EnemyFlag == 9 || unit.EnemyFlag == 12 || unit.EnemyFlag == 24 || unit.EnemyFlag == 44) usable++;
            }
            Assert.Equal(usable, form.P1_UnitList.Items.Count);
            // At least one master unit is left out, so the flag filter does exclude entries.
            Assert.True(usable < data.UnitMaster.Length);
            for (int i = 0; i < data.UnitData.Length; i++)
            {
                Assert.Equal(data.UnitMaster[data.UnitData[i].Code].Name, form.P1_UnitList.Items[i]);
                // Codes rise from entry to entry, so the list keeps master order.
                Assert.True(i == 0 || data.UnitData[i].Code > data.UnitData[i - 1].Code);
            }
            usable = 0;
            foreach (SaveDataEdit.DataSet.PilotMasterStruct pilot in data.PilotMaster)
            {
                if (pilot.EnemyFlag == 4 || pilot.EnemyFlag == 12 || pilot.EnemyFlag == 13) usable++;
            }
            Assert.Equal(usable, form.P2_PilotList.Items.Count);
            for (int i = 0; i < data.PilotData.Length; i++)
            {
                Assert.Equal(data.PilotMaster[data.PilotData[i].Code].Name, form.P2_PilotList.Items[i]);
            }
            // The existence pilot combo holds every listed pilot plus one extra item for no pilot.
            Assert.Equal(data.PilotData.Length + 1, form.P5_1_Sonzai1Pilot.Items.Count);
        }

        [Fact]
        public void EnemiesInTheSettingsIniJoinTheLists()
        {
            // The settings add enemy unit index 0 and enemy pilot index 1; a second window built
            // after writing them lists both.
            File.WriteAllText(SettingsPath, "[已追加的敌方机体]\n0=0\n[已追加的敌方机师]\n0=1\n");
            using (MainForm second = new MainForm())
            {
                second.Show();
                SaveDataEdit.DataSet data = second.SaveDataEdit.DataBuffer;
                string unit = data.UnitMaster[data.EnemyUnitIndex[0]].Name;
                string pilot = data.PilotMaster[data.EnemyPilotIndex[1]].Name;
                Assert.Contains(unit, second.P1_UnitList.Items.Cast<object>());
                Assert.Contains(pilot, second.P2_PilotList.Items.Cast<object>());
                // Only the new window gains the extra unit, and the first window's list stays
                // without it.
                Assert.Equal(form.P1_UnitList.Items.Count + 1, second.P1_UnitList.Items.Count);
                Assert.DoesNotContain(unit, form.P1_UnitList.Items.Cast<object>());
                second.Close();
            }
        }

        [Fact]
        public void AboutShowsAndRestoresTheToolbar()
        {
            OpenStage(NewStage());
            form.AboutButton.PerformClick();
            Assert.True(form.AboutPanel.Visible);
            Assert.False(form.SaveButton.Enabled);
            Assert.False(form.OpenFileButton.Enabled);
            Assert.False(form.MainTab.Enabled);
            // A second click hides the panel and restores the toolbar and tabs.
            form.AboutButton.PerformClick();
            Assert.False(form.AboutPanel.Visible);
            Assert.True(form.SaveButton.Enabled);
            Assert.True(form.OpenFileButton.Enabled);
            Assert.True(form.MainTab.Enabled);
        }

        [Fact]
        public void ClosingTheWindowClosesTheStageData()
        {
            OpenStage(NewStage());
            form.Close();
            // Closing the window also closes the stage file, so its path is emptied and saving is
            // disabled.
            Assert.Equal("", form.SaveDataEdit.SaveDataFilePath_Stage);
            Assert.False(form.SaveButton.Enabled);
        }
    }
}
