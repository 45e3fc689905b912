/*
 * Checks the storage and network categories on machines built from WMI instances, association
 * instances with ref properties, and extra disk and wlan elements in the text given to Use. The
 * storage tests expect refs to be followed from drive to partition to logical disk and from SCSI
 * controller to drive, and SMART data to be tied to drives by InstanceName. The wireless test puts
 * the stubs netsh folder first on PATH. The first storage test also builds a SummaryInfo from the
 * gathered tree to check the Summary view's row.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SSU.Resources.Format;
using Xunit;
using static SSU.Tests.MachineFile;

namespace SSU.Tests
{
    public class DeviceCategoryTests
    {
        /// <summary>
        /// Gives null when the child is missing, which the wired-adapter assertion relies on.
        /// </summary>
        private static string Value(NodeDetails node, string name)
        {
            return Child(node, name)?.Value;
        }

        /// <summary>
        /// A partition of the first drive holding one logical disk with the given free space.
        /// </summary>
        private static string Partition(string partition, string logicalDisk, string freeSpace)
        {
            // The four instances link PHYSICALDRIVE0 to the partition and the partition to the
            // logical disk through Antecedent and Dependent refs. Stored refs are not unescaped,
            // so the drive path is written exactly as its DeviceID. freeSpace is a whole property
            // element, so a caller can pass one marked null.
            return Instance("Win32_DiskPartition", Prop("DeviceID", partition))
                + Instance("Win32_DiskDriveToDiskPartition", Prop("Antecedent", @"Win32_DiskDrive.DeviceID='\\.\PHYSICALDRIVE0'", "ref"), Prop("Dependent", "Win32_DiskPartition.DeviceID='" + partition + "'", "ref"))
                + Instance("Win32_LogicalDisk", Prop("DeviceID", logicalDisk), freeSpace)
                + Instance("Win32_LogicalDiskToPartition", Prop("Antecedent", "Win32_DiskPartition.DeviceID='" + partition + "'", "ref"), Prop("Dependent", "Win32_LogicalDisk.DeviceID='" + logicalDisk + "'", "ref"));
        }

        [Fact]
        public void StorageShowsSizeAndThePolicyOfTheDriveCache()
        {
            // Size 512110190592 / 1024³ = 476.94 GB. C: has 1610612736 free, exactly 1.5 × 1024³.
            // E: has a null FreeSpace, and the expected 1.5 GB shows that it adds nothing.
            Use("<namespace name=\"root\\CIMV2\">"
                + Instance("Win32_DiskDrive", Prop("DeviceID", @"\\.\PHYSICALDRIVE0"), Prop("Model", "Fast SSD"), Prop("Manufacturer", "Contoso"), Prop("Size", "512110190592", "uint64"))
                + Instance("Win32_DiskDrive", Prop("DeviceID", @"\\.\PHYSICALDRIVE1"), Prop("Model", "Big HDD"), Prop("Size", "2000396321280", "uint64"))
                + Partition("Disk #0, Partition #0", "C:", Prop("FreeSpace", "1610612736", "uint64"))
                + Partition("Disk #0, Partition #1", "E:", "<property name=\"FreeSpace\" type=\"uint64\" null=\"true\"/>")
                + "</namespace>"
                + "<disk path=\"\\\\.\\PHYSICALDRIVE0\"><cache readCacheEnabled=\"true\" writeCacheEnabled=\"false\" readRetentionPriority=\"2\" writeRetentionPriority=\"1\"/></disk>"
                + "<disk path=\"\\\\.\\PHYSICALDRIVE1\"/>");

            NodeDetails root = Gather("checkStorage");
            NodeDetails storage = Child(root, Storage.StorageRoot);
            NodeDetails ssd = storage.ChildNodes.Find(x => x.Name == "Fast SSD");

            Assert.Equal("476.94 GB", Value(ssd, Storage.Size));
            Assert.Equal("1.5 GB", Value(ssd, Storage.SizeAvailable));
            // Retention priorities 2 and 1 are expected as KeepReadData and KeepPrefetchedData;
            // the second drive's disk element has no cache, so its policies are notAvail.
            Assert.Equal("Read cache: " + ToolResource.Enabled + ", Write cache: " + ToolResource.Disabled + ", Read retention: KeepReadData, Write retention: KeepPrefetchedData", Value(ssd, Storage.Policies));
            Assert.Equal(ToolResource.notAvail, Value(storage.ChildNodes.Find(x => x.Name == "Big HDD"), Storage.Policies));

            // The Summary view's row for the drive ends with its manufacturer.
            SummaryInfo summary = new SummaryInfo();
            summary.SetComputerInfo(new ComputerDetails(root, DateTime.Now));
            // Rows are picked by the model text in column 1.
            ListViewItem row = Find<ListView>(summary, "summaryView").Items.Cast<ListViewItem>().Single(x => x.SubItems[1].Text == "Fast SSD");
            Assert.Equal("Contoso", row.SubItems[3].Text);
        }

        [Fact]
        public void DriveBehindAnHbaPortIsNamedAfterTheAdapterAndShowsItsRows()
        {
            // The controller's DeviceID FCHBA_PORT0 equals the HBA attributes' InstanceName in
            // root\WMI, and the association's Dependent ref names the drive by PNPDeviceID rather
            // than DeviceID. The drive node is therefore expected under the HBA's
            // NodeSymbolicName, with the HBA's manufacturer and firmware.
            string pnpDeviceId = @"SCSI\DISK&VEN_&PROD_ST2000DM008\4&1&0&010000";
            Use("<namespace name=\"root\\CIMV2\">"
                + Instance("Win32_DiskDrive", Prop("DeviceID", @"\\.\PHYSICALDRIVE1"), Prop("PNPDeviceID", pnpDeviceId), Prop("Model", "ST2000DM008-2FR102"))
                + Instance("Win32_SCSIController", Prop("DeviceID", "FCHBA_PORT0"))
                + Instance("Win32_SCSIControllerDevice", Prop("Antecedent", "Win32_SCSIController.DeviceID='FCHBA_PORT0'", "ref"), Prop("Dependent", "Win32_DiskDrive.PNPDeviceID='" + pnpDeviceId + "'", "ref"))
                + "</namespace><namespace name=\"root\\WMI\">"
                + Instance("MSFC_FCAdapterHBAAttributes", Prop("InstanceName", "FCHBA_PORT0"), Prop("NodeSymbolicName", "Fabrikam FC-16 HBA Port 0"), Prop("Manufacturer", "Fabrikam"), Prop("FirmwareVersion", "2.10"))
                + "</namespace>");

            NodeDetails drive = Child(Child(Gather("checkStorage"), Storage.StorageRoot), "Fabrikam FC-16 HBA Port 0");

            Assert.Equal("Fabrikam", Value(drive, Storage.Manufacturer));
            Assert.Equal("2.10", Value(drive, Storage.FirmwareVersion));
        }

        [Fact]
        public void SmartShowsEachDrivesOwnThresholdsAndTheLowFourHexDigitsOfPowerOnHours()
        {
            string one = @"SCSI\DISK&VEN_A&PROD_ONE\1&0", two = @"SCSI\DISK&VEN_B&PROD_TWO\1&1";
            // Both drives carry the same attribute bytes and differ only in threshold bytes, so 10
            // and 36 come out right only if each drive's data is matched by its own InstanceName,
            // the PNPDeviceID plus _0.
            string attributes = "1000" + "053200646400000000000000" + "09320064642A0F0C1A000000";
            Use("<namespace name=\"root\\CIMV2\">"
                + Instance("Win32_DiskDrive", Prop("DeviceID", @"\\.\PHYSICALDRIVE0"), Prop("PNPDeviceID", one), Prop("Model", "Disk One"))
                + Instance("Win32_DiskDrive", Prop("DeviceID", @"\\.\PHYSICALDRIVE1"), Prop("PNPDeviceID", two), Prop("Model", "Disk Two"))
                + "</namespace><namespace name=\"root\\WMI\">"
                + Instance("MSStorageDriver_ATAPISmartData", Prop("InstanceName", one + "_0"), Prop("VendorSpecific", attributes, "uint8[]"))
                + Instance("MSStorageDriver_ATAPISmartData", Prop("InstanceName", two + "_0"), Prop("VendorSpecific", attributes, "uint8[]"))
                + Instance("MSStorageDriver_FailurePredictThresholds", Prop("InstanceName", one + "_0"), Prop("VendorSpecific", "1000" + "050A00000000000000000000", "uint8[]"))
                + Instance("MSStorageDriver_FailurePredictThresholds", Prop("InstanceName", two + "_0"), Prop("VendorSpecific", "1000" + "052400000000000000000000", "uint8[]"))
                + "</namespace>");

            NodeDetails storage = Child(Gather("checkStorage"), Storage.StorageRoot);
            NodeDetails smartOne = Child(Child(storage, "Disk One"), Storage.Smart);
            NodeDetails smartTwo = Child(Child(storage, "Disk Two"), Storage.Smart);

            Assert.Equal("10", Value(smartOne, "0x05  " + Storage.Attribute05));
            Assert.Equal("36", Value(smartTwo, "0x05  " + Storage.Attribute05));
            // The power-on-hours attribute is checked through ExtendedData, not Value.
            Assert.Equal("3882", Child(smartOne, "0x09  " + Storage.Attribute09).ExtendedData);
        }

        [Fact]
        public void WirelessRowsComeFromNetshForItsAdapterOnly()
        {
            // The stubs/netsh folder, four levels up from the test output folder, goes first on
            // PATH, so netsh found through PATH comes from there. The change lasts for the rest of
            // the process, and each run prepends it again.
            string netsh = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "netsh"));
            Environment.SetEnvironmentVariable("PATH", netsh + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Use("<namespace name=\"root\\CIMV2\">"
                + Instance("Win32_NetworkAdapter", Prop("Name", "Wired Adapter"), Prop("PhysicalAdapter", "true", "boolean"), Prop("Index", "1", "uint32"), Prop("GUID", "{8E3A6F21-4C7B-4D92-A1E5-3F0B9C27D814}"))
                + Instance("Win32_NetworkAdapter", Prop("Name", "Wireless Adapter"), Prop("PhysicalAdapter", "true", "boolean"), Prop("Index", "2", "uint32"), Prop("GUID", "{C4F2917B-5A3E-4B08-9D61-7E2A0F5B3C96}"))
                + "</namespace>"
                + "<wlan name=\"Wi-Fi\" guid=\"c4f2917b-5a3e-4b08-9d61-7e2a0f5b3c96\" state=\"connected\" ssid=\"HomeNet\" channel=\"36\" signal=\"87%\"/>");

            NodeDetails networking = Child(Gather("checkNetworks"), Network.NetworkRoot);
            NodeDetails wireless = networking.ChildNodes.Find(x => x.Name == "Wireless Adapter");
            NodeDetails wired = networking.ChildNodes.Find(x => x.Name == "Wired Adapter");

            Assert.Equal("HomeNet", Value(wireless, Network.NetworkName));
            Assert.Equal("87%", Value(wireless, Network.Signal));
            Assert.Equal("36", Value(wireless, Network.Channel));
            Assert.Null(Value(wired, Network.NetworkName));
        }
    }
}
