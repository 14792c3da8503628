/*
 * Base class for the window tests: it creates a private temporary folder, keeps the text of
 * autorun.ini and deletes the settings ini, then shows a MainForm. Dispose undoes all of this.
 * Static helpers build stage images in memory and write 16-bit little-endian fields into them.
 * OpenStage writes an image to the folder and opens it the way the open button would. Every test
 * shares files beside the executable, so parallel test runs are turned off.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace drabedor.Tests
{
    /// <summary>
    /// Shows a MainForm, so that MainForm_Load runs, and builds save files in a temporary folder.
    /// </summary>
    public class FormTest : IDisposable
    {
        /// <summary>
        /// Size of a stage image; StageSum covers only its first 169148 bytes.
        /// </summary>
        public const int StageSize = 169152;
        public const int SystemSize = 228248;
        /// <summary>
        /// Offsets of the first unit and pilot slots; the tests step 80 bytes per unit slot and 152
        /// bytes per pilot slot.
        /// </summary>
        public const int UnitSlot = 0x390;
        public const int PilotSlot = 0xB7F4;

        protected readonly MainForm form;
        protected readonly string folder;
        protected string stagePath;
        private readonly string autorunPath;
        private readonly string autorunText;

        public FormTest()
        {
            folder = Path.Combine(Path.GetTempPath(), "drabedor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            autorunPath = Path.Combine(Application.StartupPath, "autorun.ini");
            // Kept so that Dispose can write it back after tests that change autorun.ini through
            // WriteAutorun.
            autorunText = File.ReadAllText(autorunPath);
            // Deleted before the form exists, so its load finds no settings ini.
            File.Delete(SettingsPath);
            form = new MainForm();
            form.Show();
        }

        public virtual void Dispose()
        {
            // Open search and code windows are closed before the main form itself.
            if (form.SearchFormShow) form.SearchForm.Close();
            if (form.CodeFormShow) form.CodeForm.Close();
            form.Close();
            form.Dispose();
            File.WriteAllText(autorunPath, autorunText);
            File.Delete(SettingsPath);
            Directory.Delete(folder, true);
        }

        /// <summary>The settings ini that LoadIniFile reads: the exe's name with ".ini".</summary>
        public static string SettingsPath
        {
            get { return Path.Combine(Application.StartupPath, Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".ini"); }
        }

        protected static void WriteAutorun(string text)
        {
            File.WriteAllText(Path.Combine(Application.StartupPath, "autorun.ini"), text);
        }

        /// <summary>
        /// A stage file with every existence, wet pack and reserve record empty (FF) and every
        /// other byte 0.
        /// </summary>
        public static byte[] NewStage()
        {
            byte[] data = new byte[StageSize];
            // Covers 1000 existence records of 10 bytes each, starting at 0x26004.
            for (int i = 0x26004; i < 0x26004 + 10 * 1000; i++) data[i] = 0xFF;
            // Runs from 0x28804 to the end of 127 reserve records of 16 bytes that start at
            // 0x2897C, so the 376 bytes in between are filled as well.
            for (int i = 0x28804; i < 0x2897C + 16 * 127; i++) data[i] = 0xFF;
            return data;
        }

        public static void Put16(byte[] data, int address, int value)
        {
            // Low byte first; bits above 16 are dropped, so 0x12345 writes 0x45 and then 0x23.
            data[address] = (byte)value;
            data[address + 1] = (byte)(value >> 8);
        }

        public static int Get16(byte[] data, int address)
        {
            return data[address] | (data[address + 1] << 8);
        }

        /// <summary>Existence record n: unit at +0 and +2, pilot at +4 and +6.</summary>
        public static void PutSonzai(byte[] data, int n, int unit, int pilot)
        {
            // Records are 10 bytes apart, so n = 3 starts at 0x26022; bytes +8 and +9 keep
            // whatever they held.
            int at = 0x26004 + 10 * n;
            Put16(data, at, unit);
            Put16(data, at + 2, unit);
            Put16(data, at + 4, pilot);
            Put16(data, at + 6, pilot);
        }

        /// <summary>Reserve pilot record n.</summary>
        public static void PutMltPilot(byte[] data, int n, int pilot, int unit, int id, int backId, int nextId)
        {
            // Records are 16 bytes apart; the last two bytes of each keep whatever they held.
            int at = 0x2897C + 16 * n;
            Put16(data, at, pilot);
            Put16(data, at + 2, 0);
            Put16(data, at + 4, unit);
            Put16(data, at + 6, 0);
            Put16(data, at + 8, id);
            Put16(data, at + 10, backId);
            Put16(data, at + 12, nextId);
        }

        public static int StageSum(byte[] data)
        {
            int sum = 0;
            // Adds the 16-bit words at offsets 0 through 169146, wrapping at 0x10000 (0xFFFF plus
            // 0x0002 gives 0x0001), so the last four bytes of a StageSize image are not counted.
            for (int at = 0; at < 169148 - 1; at += 2) sum = (sum + Get16(data, at)) & 0xFFFF;
            return sum;
        }

        /// <summary>
        /// Opens the file as OpenFileButton_Click does once its dialog returns the path.
        /// </summary>
        protected void OpenStage(byte[] data)
        {
            // The file name is fixed, so a second call within one test overwrites the first image.
            stagePath = Path.Combine(folder, "stage.bin");
            File.WriteAllBytes(stagePath, data);
            Assert.True(form.SaveDataEdit.OpenDataFile_Stage(stagePath));
            // The file dialog is skipped, so the controls it would enable are enabled here.
            form.MainTab.Enabled = true;
            form.ReLoadButton.Enabled = true;
            form.SaveButton.Enabled = true;
            form.OpenSearchWindowButton.Enabled = true;
            form.AutoRunButton1.Enabled = true;
            form.AutoRunButton2.Enabled = true;
            form.AutoRunButton3.Enabled = true;
            form.AutoRunButton4.Enabled = true;
            form.AutoRunButton5.Enabled = true;
            form.CheatCodeButton.Enabled = true;
        }

        protected byte[] SaveStage()
        {
            // Reads back the file that OpenStage wrote, once the form's save has run.
            form.SaveButton.PerformClick();
            return File.ReadAllBytes(stagePath);
        }

        protected int UnitCount
        {
            get { return form.SaveDataEdit.DataBuffer.UnitData.Length; }
        }
    }
}
