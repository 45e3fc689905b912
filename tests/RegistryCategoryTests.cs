/*
 * Checks the operating-system, processor and video categories, where WMI instances from Use are
 * completed by registry values written with SetRegistry. Each test sets both sources before
 * Gather, then reads child values through Value, which gives null for a missing child.
 */
using SSU.Resources.Format;
using Xunit;
using static SSU.Tests.MachineFile;

namespace SSU.Tests
{
    public class RegistryCategoryTests
    {
        private static string Value(NodeDetails node, string name)
        {
            return Child(node, name)?.Value;
        }

        [Fact]
        public void OperatingSystemAddsRevisionFrameworkBrowsersAndUpdatesFromTheRegistry()
        {
            Use("<namespace name=\"root\\CIMV2\">"
                + Instance("Win32_OperatingSystem", Prop("Caption", "Windows 11"), Prop("Version", "10.0.22631"), Prop("BuildNumber", "22631"))
                + Instance("Win32_QuickFixEngineering", Prop("HotFixID", "KB5034467"), Prop("Description", "Update"), Prop("InstalledOn", "2/13/2024"))
                + "</namespace>");
            // UBR 3007 is expected after the build number: 10.0.22631 Build 22631.3007.
            SetRegistry(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "UBR", 3007);
            SetRegistry(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Version", "4.8.09037");
            // The client key's default value, set through an empty name, gives the browser name,
            // and the Wow6432Node Mozilla key gives its version; they are expected joined as
            // Mozilla Firefox 121.0.
            SetRegistry(@"SOFTWARE\Clients\StartMenuInternet\FIREFOX.EXE", "", "Mozilla Firefox");
            SetRegistry(@"SOFTWARE\Wow6432Node\Mozilla\Mozilla Firefox", "CurrentVersion", "121.0");
            // This Office update has no install date. With the one QFE hotfix the list holds two
            // entries, and this one shows its description with notAvail in brackets.
            SetRegistry(@"SOFTWARE\Wow6432Node\Microsoft\Updates\Office 16\KB5002467", "Description", "Security Update");

            NodeDetails os = Child(Gather("checkOS"), OperatingSys.RootName);

            Assert.Equal("10.0.22631 Build 22631.3007", Value(os, OperatingSys.Version));
            Assert.Equal("4.8.09037", Value(os, OperatingSys.NetFrameworkVersion));
            Assert.Equal("Mozilla Firefox 121.0", Value(os, OperatingSys.Browser));
            NodeDetails updates = os.ChildNodes.Find(x => x.Name == OperatingSys.InstalledUpdatesRoot);
            Assert.Equal(2, updates.ChildNodes.Count);
            Assert.Contains(updates.ChildNodes, x => x.Value == "Security Update [" + ToolResource.notAvail + "]");
        }

        [Fact]
        public void ProcessorShowsFamilyArchitectureAndInfSection()
        {
            // The first processor has no Family or Architecture and a non-empty Version, shown as
            // it stands. The second has Family 198 and Architecture 9, expected as the Processor
            // resource strings with those numbers in their names, and an empty Version.
            Use("<namespace name=\"root\\CIMV2\">"
                + Instance("Win32_Processor", Prop("Name", "Older CPU"), Prop("Version", "Model 2, Stepping 12"), Prop("CurrentVoltage", "9", "uint16"))
                + Instance("Win32_Processor", Prop("Name", "Test CPU"), Prop("Family", "198", "uint16"), Prop("Architecture", "9", "uint16"), Prop("Version", ""), Prop("CurrentVoltage", "12", "uint16"))
                + "</namespace>");
            // The InfSection is read from subkey 0000 of this processor class key.
            SetRegistry(@"SYSTEM\CurrentControlSet\Control\Class\{50127dc3-0f36-415e-a6cc-4cb3be910b65}\0000", "InfSection", "Processor_Inst.NT");

            NodeDetails processors = Child(Gather("checkProcessor"), Processor.ProcessorRoot);
            NodeDetails cpu = processors.ChildNodes.Find(x => x.Name == "Test CPU");

            Assert.Equal(Processor.ResourceManager.GetString("Family_Description198"), Value(cpu, Processor.Family));
            Assert.Equal(Processor.ResourceManager.GetString("Architecture9"), Value(cpu, Processor.Architecture));
            Assert.Equal("Processor_Inst.NT", Value(cpu, Processor.INFSection));
            NodeDetails older = processors.ChildNodes.Find(x => x.Name == "Older CPU");
            Assert.Equal("Model 2, Stepping 12", Value(older, Processor.Version));
            // CurrentVoltage is in tenths of a volt.
            Assert.Equal("1.2 " + ToolResource.Volts, Value(cpu, Processor.CurrentVoltage));
            Assert.Equal("0.9 " + ToolResource.Volts, Value(older, Processor.CurrentVoltage));
        }

        [Fact]
        public void GraphicsAdapterShowsResolutionAndCoInstallers_AndAnAbsentDirectXKeyIsNotAvailable()
        {
            Use("<namespace name=\"root\\CIMV2\">"
                + Instance("Win32_VideoController", Prop("Caption", "Test Graphics"), Prop("Name", "Test Graphics"), Prop("InfFilename", "oem45.inf"), Prop("InfSection", "Gfx_Install"),
                    Prop("CurrentHorizontalResolution", "2560", "uint32"), Prop("CurrentVerticalResolution", "1440", "uint32"), Prop("CurrentRefreshRate", "60", "uint32"))
                + "</namespace>");
            string displayClass = @"SYSTEM\CurrentControlSet\Control\Class\{4d36e968-e325-11ce-bfc1-08002be10318}\";
            // Subkey 0000 has another InfPath and a wrong co-installer. The expected value shows
            // that co-installers come from the subkey whose InfPath equals the adapter's
            // InfFilename, here 0001. No DirectX key is set, which is expected as notAvail.
            SetRegistry(displayClass + "0000", "InfPath", "other.inf");
            SetRegistry(displayClass + "0000", "CoInstallers32", new[] { "wrong.dll" });
            SetRegistry(displayClass + "0001", "InfPath", "oem45.inf");
            SetRegistry(displayClass + "0001", "CoInstallers32", new[] { "gfxco.dll,CoInstallerEntry" });

            NodeDetails adapter = Child(Gather("checkVideo"), Display.DisplayRoot).ChildNodes.Find(x => x.Name == "Test Graphics");

            Assert.Equal("2560 x 1440", Value(adapter, Display.Resolution));
            Assert.Equal("gfxco.dll,CoInstallerEntry", Value(adapter, Display.CoInstallers));
            Assert.Equal(ToolResource.notAvail, Value(adapter, Display.DirectXVersion));
        }
    }
}
