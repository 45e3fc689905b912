using System.IO;
using SSU.Resources;
using Xunit;

namespace SSU.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormRunsOnlyWhenTheOSCheckReadsAComputerSystem()
        {
            MachineFile.Use("<namespace name=\"root\\CIMV2\">"
                + MachineFile.Instance("Win32_ComputerSystem", MachineFile.Prop("SystemType", "x64-based PC"))
                + "</namespace>");
            using (MainForm supported = new MainForm())
            {
                Assert.True(supported.supportedOSCheck);
            }

            MachineFile.Use("<namespace name=\"root\\CIMV2\"><class name=\"Win32_ComputerSystem\"/></namespace>");
            using (MainForm unsupported = new MainForm())
            {
                Assert.False(unsupported.supportedOSCheck);
            }
        }

        [Fact]
        public void TickedCategoriesAreKeptThroughSaveDisplay()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "SaveDisplay.xml");
            ScanDataOrOpenFile page = new ScanDataOrOpenFile();
            page.GetConfiguration(new SaveDisplay { BIOS = false, Network = false, Display = false, Operating = false, Processor = false, Storage = false, ManagementEngine = false, Motherboard = false, ThirdPartyLogs = true });
            SaveDisplay saved = new SaveDisplay();
            page.SaveConfiguration(saved);
            saved.Save(file);

            ScanDataOrOpenFile restarted = new ScanDataOrOpenFile();
            restarted.GetConfiguration(SaveDisplay.Load(file));

            Assert.Equal(new[] { "checkMemory", "checkThirdPartyLogs" }, restarted.DetailsToScan());
        }
    }
}
