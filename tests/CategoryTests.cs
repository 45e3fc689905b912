/*
 * Checks four categories against a machine described to Use. Each test builds WMI namespaces and
 * instances with Instance and Prop, runs the named check through Gather, walks the returned
 * NodeDetails tree with Child and compares node values with the expected text. The
 * management-engine test calls Use a second time, so a test may replace the machine partway
 * through and gather again.
 */
using SSU.Resources.Format;
using Xunit;
using static SSU.Tests.MachineFile;

namespace SSU.Tests
{
    public class CategoryTests
    {
        /// <summary>
        /// SMBIOS table bytes as hex, carried in the MS_SmBios SMBiosData property; the test
        /// expects the ME SKU and version 16.1.30.2307 to be read from them.
        /// </summary>
        private const string AmtSmBios = "8214820024414D540101010101A5AF02C0000000000083408300700000000E0001001E000309240000003F1B0200080000000100100003091E007650726F0100";


        [Fact]
        public void MemoryListsEachModuleWithCapacitySpeedAndType()
        {
            // Capacity 8589934592 is 8 × 1024³ bytes, expected as 8 GB; the codes MemoryType 24
            // and FormFactor 8 are expected to show as DDR3 and DIMM.
            Use("<namespace name=\"root\\CIMV2\">"
                + Instance("Win32_OperatingSystem", Prop("TotalVisibleMemorySize", "16777216", "uint64"), Prop("FreePhysicalMemory", "8388608", "uint64"))
                + Instance("Win32_PhysicalMemory", Prop("BankLabel", "BANK 0"), Prop("Capacity", "8589934592", "uint64"), Prop("ConfiguredClockSpeed", "3200", "uint32"), Prop("MemoryType", "24", "uint16"), Prop("FormFactor", "8", "uint16"))
                + "</namespace>");

            NodeDetails bank = Child(Child(Gather("checkMemory"), MemoryPopulate.Root), "BANK 0");

            Assert.Equal("8 GB", Child(bank, MemoryPopulate.Capacity).Value);
            Assert.Equal("3200 " + ToolResource.MegatranfersPerSecond, Child(bank, MemoryPopulate.ClockSpeed).Value);
            Assert.Equal("DDR3", Child(bank, MemoryPopulate.MemoryType).Value);
            Assert.Equal("DIMM", Child(bank, MemoryPopulate.FormFactor).Value);
        }

        [Fact]
        public void MotherboardShowsBoardAndChipset()
        {
            Use("<namespace name=\"root\\CIMV2\">"
                + Instance("Win32_BaseBoard", Prop("Manufacturer", "Board Maker"), Prop("Product", "B-42"))
                + Instance("Win32_PnPEntity", Prop("Caption", "Q670 Chipset LPC Controller"))
                + "</namespace>");

            NodeDetails motherboard = Child(Gather("checkMotherboard"), "Motherboard");

            Assert.Equal("Board Maker", Child(motherboard, "Manufacturer").Value);
            Assert.Equal("B-42", Child(motherboard, "Product").Value);
            // Only Q670, the caption text before " Chipset", is expected from the PnP entity.
            Assert.Equal("Q670", Child(motherboard, Motherboard.Chipset).Value);
        }

        [Fact]
        public void ManagementEngineReadsSmBiosAndProvisioning_AndWithoutItsNamespaceTheScanGoesOn()
        {
            string smBios = "<namespace name=\"root\\WMI\">" + Instance("MS_SmBios", Prop("SMBiosData", AmtSmBios, "uint8[]")) + "</namespace>";
            // The Intel_ME OOB_Service class has no instances, only methods whose outputs carry
            // State 2 and the PKI DNS suffix; State 2 is expected as Enabled.
            Use(smBios + "<namespace name=\"root\\Intel_ME\"><class name=\"OOB_Service\">"
                + "<method name=\"GetProvisioningState\">" + Prop("State", "2", "uint32") + "</method>"
                + "<method name=\"GetProvisioningInfo\">" + Prop("PKIDNSSuffix", "corp.example") + "</method>"
                + "</class></namespace>");

            NodeDetails vPro = Child(Child(Gather("checkManagementEngine"), ManagementEngine.Root), "vPro");

            Assert.Equal("Intel(R) Full AMT Manageability", Child(vPro, ManagementEngine.MeSku).Value);
            Assert.Equal("16.1.30.2307", Child(vPro, ManagementEngine.MeVersion).Value);
            Assert.Equal("Enabled", Child(vPro, ManagementEngine.AmtActivated).Value);
            Assert.Equal("corp.example", Child(vPro, ManagementEngine.AmtPkiDnsSuffix).Value);

            // This second pass has no root\Intel_ME. The version still comes from SMBIOS, and
            // checkThirdPartyLogs, gathered after it, still yields its root, so the missing
            // namespace does not stop the scan.
            Use(smBios);
            NodeDetails root = Gather("checkManagementEngine", "checkThirdPartyLogs");

            Assert.Equal("16.1.30.2307", Child(Child(Child(root, ManagementEngine.Root), "vPro"), ManagementEngine.MeVersion).Value);
            Assert.NotNull(Child(root, ThirdPartyLogs.ThirdPartyLogsRoot));
        }

        [Fact]
        public void ThirdPartyLogsKeepSystemErrorsLineByLineAndReportTheMissingDxDiag()
        {
            // A System-log event of EventType 1 whose message spans two lines is expected as one
            // child named with the whole message, CR LF included; no DxDiag log is set up, so that
            // node reports FailedLogs.
            Use("<namespace name=\"root\\CIMV2\">"
                + Instance("Win32_NTLogEvent", Prop("Logfile", "System"), Prop("EventType", "1", "uint8"), Prop("Message", "Disk failed:\r\nretry later"))
                + "</namespace>");

            NodeDetails logs = Child(Gather("checkThirdPartyLogs"), ThirdPartyLogs.ThirdPartyLogsRoot);
            NodeDetails system = Child(logs, ThirdPartyLogs.SystemMessagesRoot);

            Assert.Equal(ThirdPartyLogs.SuccessfulLogs, system.Value);
            Assert.Contains(system.ChildNodes, x => x.Name == "Disk failed:\r\nretry later");
            Assert.Equal(ThirdPartyLogs.FailedLogs, Child(logs, ThirdPartyLogs.DxLogRoot).Value);
        }
    }
}
