using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace SSU.Tests
{
    public class SearchTests
    {
        private static List<string> VisibleRows(SystemInfo systemInfo, ComputerDetails scan, string filter)
        {
            systemInfo.SearchTreeView(filter);
            return scan.RootNode.ChildNodes.Where(x => x.m_Visible).Select(x => x.Name + "=" + x.Value).ToList();
        }

        [Fact]
        public void SearchAppliesAndOrNotWildcardAndParentheses()
        {
            ComputerDetails scan = new ComputerDetails(new List<string>(), null, null, null);
            scan.RootNode = new NodeDetails("Computer");
            scan.RootNode.Add(new NodeDetails("BIOS Mode", "UEFI"));
            scan.RootNode.Add(new NodeDetails("BIOS Version", "1.2.3"));
            scan.RootNode.Add(new NodeDetails("Sound Card", "Speaker"));
            scan.RootNode.Add(new NodeDetails("System Type", "x64-based PC"));
            SystemInfo systemInfo = new SystemInfo();
            systemInfo.SetComputerInfo(scan);

            // ReviewView turns "bios AND NOT version" into "bios&!version", "*" into "\w+".
            Assert.Equal(new[] { "BIOS Mode=UEFI" }, VisibleRows(systemInfo, scan, "bios&!version"));
            Assert.Equal(new[] { "BIOS Mode=UEFI", "Sound Card=Speaker" }, VisibleRows(systemInfo, scan, "uefi|speaker"));
            Assert.Equal(new[] { "System Type=x64-based PC" }, VisibleRows(systemInfo, scan, "x\\w+-based"));
            Assert.Equal(new[] { "BIOS Version=1.2.3", "Sound Card=Speaker" }, VisibleRows(systemInfo, scan, "(version|sound)&!mode"));
        }
    }
}
