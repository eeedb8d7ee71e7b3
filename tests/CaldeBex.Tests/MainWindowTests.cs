using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CaldeBex.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void TheWindowStartsWithTheSettingsItReads()
        {
            // The start-up code reads the settings from the file a hidden string names; under the
            // stand-in that is the install folder followed by the key's number.
            TormeTra.InstallDirectory = Ui.Dir;
            TormeTra.English = false;
            TormeTra.ValidationPromptDisabled = true;
            TormeTra.DTCHeader = "Read back";
            TormeTra.WriteConfig();
            File.Copy(Path.Combine(Ui.Dir, "EdgeConfig.val"), Ui.Dir + "87350", true);
            TormeTra.English = true;
            TormeTra.DTCHeader = "";
            try
            {
                MainWindow w = Ui.Start();
                Assert.True(w.Visible);
                Assert.Equal("Read back", TormeTra.DTCHeader);
                Assert.False(TormeTra.English);
                Assert.True(Ui.Get<MenuItem>(w, "menuItemMetric").Checked);
                Assert.False(w.menuItemValidateConfigurationEnable.Checked);
                w.Close();
            }
            finally
            {
                File.Delete(Ui.Dir + "87350");
            }
        }
    }
}
