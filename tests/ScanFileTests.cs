/*
 * Checks that ScanFile writes a scan to disk and reads it back unchanged, and that it refuses
 * files that are not saved scans. The round trip gathers a real scan from a substituted machine
 * description and adds a hand-made link row. It then saves, opens, and compares the two trees node
 * by node with AssertSameTree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SSU.Controllers;
using Xunit;
using static SSU.Tests.MachineFile;

namespace SSU.Tests
{
    public class ScanFileTests
    {
        /// <summary>
        /// Compares every field the file must keep, then recurses, so child order matters as well
        /// as child count.
        /// </summary>
        private static void AssertSameTree(NodeDetails expected, NodeDetails actual)
        {
            Assert.Equal(expected.Name, actual.Name);
            Assert.Equal(expected.Value, actual.Value);
            Assert.Equal(expected.ExtendedData, actual.ExtendedData);
            Assert.Equal(expected.Hyperlink, actual.Hyperlink);
            Assert.Equal(expected.NodeType, actual.NodeType);
            Assert.Equal(expected.ChildNodes.Count, actual.ChildNodes.Count);
            for (int i = 0; i < expected.ChildNodes.Count; i++)
            {
                AssertSameTree(expected.ChildNodes[i], actual.ChildNodes[i]);
            }
        }

        [Fact]
        public void SavedScanOpensAsTheSameTree()
        {
            // The two log events go at the end of the CIMV2 namespace. The second message mixes
            // markup characters, quotes, a line break and leading spaces, all of which the saved
            // file must keep exactly.
            Use(ScanTests.BiosMachine.Replace("</namespace><namespace name=\"root\\WMI\">",
                Instance("Win32_NTLogEvent", Prop("Logfile", "System"), Prop("EventType", "1", "uint8"), Prop("Message", "Second: <disk> & \"C:\"\r\n  indented line"))
                + Instance("Win32_NTLogEvent", Prop("Logfile", "System"), Prop("EventType", "1", "uint8"), Prop("Message", "First"))
                + "</namespace><namespace name=\"root\\WMI\">"));
            ComputerDetails scan = new ComputerDetails(new List<string> { "checkBios", "checkThirdPartyLogs" }, new DirectXController(), null, null);
            scan.Gather();
            scan.RootNode.Add(new NodeDetails("0x09  Power-On Hours", "0", "4821", false) { Hyperlink = "https://support.example/ssd", NodeType = NodeType.INFO_LINK });
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ssu");

            ScanFile.Save(scan, file);
            ComputerDetails opened = ScanFile.Open(file);

            AssertSameTree(scan.RootNode, opened.RootNode);
            // Dates are compared only to the second, so any finer part lost on saving does not
            // count.
            Assert.Equal(scan.ScanDate.ToString("yyyy-MM-dd HH:mm:ss"), opened.ScanDate.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        [Fact]
        public void FileWithoutTheIdentifierIsRefused()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ssu");
            // Well-formed XML without the identifier gives InvalidDataException, while text that
            // is not XML at all fails earlier in the parser with XmlException.
            File.WriteAllText(file, "<SSU><Setting Name=\"Computer\"/></SSU>");
            Assert.Throws<InvalidDataException>(() => ScanFile.Open(file));

            File.WriteAllText(file, "just some notes");
            Assert.Throws<System.Xml.XmlException>(() => ScanFile.Open(file));
        }
    }
}
