using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using SSU.Resources.Format;
using Xunit;

namespace SSU.Tests
{
    public class ScanTests
    {
        public static readonly string BiosMachine = "<namespace name=\"root\\CIMV2\">"
            + MachineFile.Instance("Win32_ComputerSystem", MachineFile.Prop("SystemType", "x64-based PC"), MachineFile.Prop("Model", "Desk 7"), MachineFile.Prop("PCSystemType", "1", "uint16"))
            + MachineFile.Instance("Win32_BIOS", MachineFile.Prop("SMBIOSMajorVersion", "3", "uint16"), MachineFile.Prop("SMBIOSMinorVersion", "4", "uint16"), MachineFile.Prop("Name", "Firmware"), MachineFile.Prop("Version", "F1"))
            + MachineFile.Instance("Win32_BaseBoard", MachineFile.Prop("Manufacturer", "Board Maker"))
            + "</namespace><namespace name=\"root\\WMI\">"
            + MachineFile.Instance("MS_SystemInformation", MachineFile.Prop("BIOSVendor", "Firmware Co"), MachineFile.Prop("BIOSVersion", "1.2.3"), MachineFile.Prop("BIOSReleaseDate", "03/15/2024"))
            + "</namespace>";

        /// <summary>
        /// Scans through ShowProgress, its Progress worker and ComputerDetails, pumping the
        /// interface thread until the gathering ends.
        /// </summary>
        public static ComputerDetails Scan(List<string> details, bool cancel = false)
        {
            ComputerDetails computerDetails = new ComputerDetails(details, null, null, null);
            bool done = false;
            computerDetails.GatherCompleted += (sender, e) => done = true;
            using (Form form = new Form())
            {
                ShowProgress showProgress = new ShowProgress(computerDetails);
                form.Controls.Add(showProgress);
                form.Show();
                showProgress.StartProgress();
                if (cancel)
                {
                    showProgress.StopProgress(true);
                }
                while (!done)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Application.DoEvents();
            }
            return computerDetails;
        }

        [Fact]
        public void BiosScanGivesTheRowsTheSummaryReads()
        {
            MachineFile.Use(BiosMachine);
            ComputerDetails scan = Scan(new List<string> { "checkBios" });

            Assert.Equal(Computer.ComputerRoot, scan.RootNode.Name);
            Assert.Equal("x64-based PC", scan.RootNode.ChildNodes.Find(x => x.Name == Computer.SystemType).Value);
            Assert.Equal("Board Maker", scan.RootNode.ChildNodes.Find(x => x.Name == Computer.BaseBoardManufacturer).Value);
            Assert.StartsWith("Firmware Co 1.2.3", scan.RootNode.ChildNodes.Find(x => x.Name == Computer.BIOSVersionDate).Value);

            SummaryInfo summary = new SummaryInfo();
            summary.SetComputerInfo(scan);
            Assert.True(summary.HasDataToDisplay());
        }

        [Fact]
        public void CancelledScanDropsThePartialTree()
        {
            MachineFile.Use(BiosMachine);
            ComputerDetails scan = Scan(new List<string> { "checkBios" }, cancel: true);

            Assert.True(scan.Get_Stop());
            Assert.Empty(scan.RootNode.ChildNodes);
        }
    }
}
