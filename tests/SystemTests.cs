/*
 * Checks the system file. The pattern at 0x04 marks the robot unlock as done and locks its
 * checkbox. Ticking the character unlock writes its pattern at 0x84, and save stores at 228240 the
 * 16-bit sum of the words from offset 356.
 */
using System.IO;
using Xunit;

namespace drabedor.Tests
{
    public class SystemTests : FormTest
    {
        private static byte[] Pattern(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++) bytes[i] = System.Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }

        [Fact]
        public void TickingAnUnlockWritesItsPatternAndTheChecksum()
        {
            byte[] data = new byte[SystemSize];
            Pattern(SaveDataEdit.DataSet.RobotComp).CopyTo(data, 0x04);
            data[0x84] = 0x3F;
            data[1000] = 0x34;
            data[1001] = 0x12;
            // Words 0x1234 at 1000 and 0xFF at 228238 make the expected sum 0x1234 + 0xFF =
            // 0x1333.
            data[228238] = 0xFF;
            string path = Path.Combine(folder, "system.bin");
            File.WriteAllBytes(path, data);

            form.SystemDataButton.PerformClick();
            Assert.True(form.SystemTab.Visible);
            Assert.True(form.SaveDataEdit.OpenDataFile_System(path));
            // The file is opened directly without the dialog, so the tab and the save button are
            // enabled by hand.
            form.SystemTab.Enabled = true;
            form.SaveButton.Enabled = true;
            Assert.True(form.PS1_1_Robot.Checked);
            Assert.False(form.PS1_1_Robot.Enabled);
            Assert.False(form.PS1_1_Character.Checked);

            form.PS1_1_Character.Checked = true;
            form.SaveButton.PerformClick();
            byte[] saved = File.ReadAllBytes(path);
            byte[] pattern = Pattern(SaveDataEdit.DataSet.CharacterComp);
            for (int i = 0; i < pattern.Length; i++) Assert.Equal(pattern[i], saved[0x84 + i]);
            // The byte at 0x104, just past the pattern's range, stays 0.
            Assert.Equal(0, saved[0x104]);
            int sum = 0;
            for (int at = 356; at < 228240 - 1; at += 2) sum = (sum + Get16(saved, at)) & 0xFFFF;
            Assert.Equal(0x1234 + 0xFF, sum);
            Assert.Equal(sum, Get16(saved, 228240));
            // Once saved, the character unlock is done and its checkbox locks like the robot one.
            Assert.False(form.PS1_1_Character.Enabled);

            File.WriteAllBytes(path, new byte[StageSize]);
            // A file of stage size is refused as a system file.
            Assert.False(form.SaveDataEdit.OpenDataFile_System(path));
        }
    }
}
