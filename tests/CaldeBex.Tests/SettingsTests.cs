/*
 * Checks that TormeTra.WriteConfig writes EdgeConfig.val as a binary record whose fields read back
 * in a fixed order: a byte, two booleans, the acquisition method, the port, two integers, the
 * header and its colour. The install folder is shared static state, so it is pointed at a
 * throwaway folder and restored in finally.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace CaldeBex.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void WriteConfigWritesTheFieldsInTheOrderTheMainWindowReadsThem()
        {
            // A fresh GUID in the folder name keeps runs apart, so no earlier file can pass the
            // check.
            string dir = Path.Combine(Path.GetTempPath(), "caldebex-settings-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string oldDir = TormeTra.InstallDirectory;
            try
            {
                TormeTra.InstallDirectory = dir;
                TormeTra.AcquisitionMethod = 1;
                TormeTra.ConnectionParameter1 = "COM7";
                TormeTra.DTCHeader = "Shop header";
                TormeTra.DTCHeaderColor = Color.Red;
                TormeTra.O2FooterEnabled = false;
                TormeTra.SuppressOT1ProgramPrompt = true;
                TormeTra.WriteConfig();

                using (var r = new BinaryReader(File.OpenRead(Path.Combine(dir, "EdgeConfig.val"))))
                {
                    Assert.Equal(TormeTra.RegistrationByte, r.ReadByte());
                    Assert.Equal(TormeTra.ValidationPromptDisabled, r.ReadBoolean());
                    Assert.Equal(TormeTra.English, r.ReadBoolean());
                    Assert.Equal(1, r.ReadInt32());
                    Assert.Equal("COM7", r.ReadString());
                    // Two integers lie between the port and the header; they are read only to step
                    // past them.
                    r.ReadInt32(); r.ReadInt32();
                    Assert.Equal("Shop header", r.ReadString());
                    Assert.Equal(Color.Red.ToArgb(), r.ReadInt32());
                }
            }
            finally
            {
                TormeTra.InstallDirectory = oldDir;
                Directory.Delete(dir, true);
            }
        }
    }
}
