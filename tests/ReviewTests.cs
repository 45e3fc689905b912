/*
 * Drives the review stage's search and copy features against a small fixed scan, with no machine
 * access. Rows builds one tree that feeds both the Summary list and the Detailed list. The search
 * test hosts both lists in a ReviewView, types queries into its SearchBox through Type, and waits
 * until each list shows exactly the expected rows. The copy test loads the lists directly and
 * reads the clipboard after CopyAll. Summary rows are read by their value column, Detailed rows by
 * their name and value columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SSU.Resources;
using Xunit;
using static SSU.Tests.MachineFile;

namespace SSU.Tests
{
    public class ReviewTests
    {
        /// <summary>
        /// Builds four leaf rows under the root plus a Motherboard branch. By the asserts below,
        /// the Detailed list shows the four leaves, while the Summary list shows only System Type
        /// and the Manufacturer inside Motherboard. The Sound Card row carries a link, so its
        /// copied line ends with the address instead of an empty field.
        /// </summary>
        private static ComputerDetails Rows()
        {
            ComputerDetails scan = new ComputerDetails(new NodeDetails("Computer"), DateTime.Now);
            scan.RootNode.Add(new NodeDetails("BIOS Mode", "UEFI"));
            scan.RootNode.Add(new NodeDetails("BIOS Version", "1.2.3"));
            scan.RootNode.Add(new NodeDetails("Sound Card", "Speaker") { Hyperlink = "https://support.example/audio", NodeType = NodeType.INFO_LINK });
            scan.RootNode.Add(new NodeDetails(SSU.Resources.Format.Computer.SystemType, "x64-based PC"));
            NodeDetails motherboard = new NodeDetails("Motherboard");
            motherboard.Add(new NodeDetails("Manufacturer", "Board Maker"));
            scan.RootNode.Add(motherboard);
            return scan;
        }

        /// <summary>
        /// Column 1 holds the row name and column 2 its value, so the BIOS Mode row reads as BIOS
        /// Mode=UEFI.
        /// </summary>
        private static List<string> Shown(ListView view)
        {
            return view.Items.Cast<ListViewItem>().Select(x => x.SubItems[1].Text + "=" + x.SubItems[2].Text).ToList();
        }

        /// <summary>
        /// Select All, then Copy, from the view's context menu.
        /// </summary>
        private static string CopyAll(ListView view)
        {
            // The item indexes tie this helper to the menu order; moving either entry changes what
            // gets clicked.
            view.ContextMenuStrip.Items[0].PerformClick();
            view.ContextMenuStrip.Items[1].PerformClick();
            return Clipboard.GetText();
        }

        [Fact]
        public void TypedSearchAppliesAndOrNotLeadingNotWildcardAndParenthesesInBothViews()
        {
            SystemInfo systemInfo = new SystemInfo();
            SummaryInfo summaryInfo = new SummaryInfo();
            ComputerDetails scan = Rows();
            systemInfo.SetComputerInfo(scan);
            summaryInfo.SetComputerInfo(scan);
            using (Form form = new Form())
            {
                form.Controls.Add(new ReviewView(systemInfo, summaryInfo, new SaveDisplay()));
                form.Show();
                TextBox searchBox = Find<TextBox>(form, "SearchBox");
                // The Summary view opens first. Clearing the box returns every row.
                Type(searchBox, () => Find<ListView>(summaryInfo, "summaryView").Items.Cast<ListViewItem>().Select(x => x.SubItems[1].Text), new Dictionary<string, string[]>
                {
                    ["board"] = new[] { "Board Maker" },
                    [""] = new[] { "x64-based PC", "Board Maker" },
                });

                Find<ComboBox>(form, "selectionView").SelectedItem = "Detailed View";
                ListView details = Find<ListView>(systemInfo, "SystemDetails");
                // Matching ignores case and looks only at names and values. NOT computer keeps
                // both BIOS rows even though they sit under the Computer root, and in x*-based the
                // star stands for the 64 in x64-based PC.
                Type(searchBox, () => Shown(details), new Dictionary<string, string[]>
                {
                    ["bios AND NOT version"] = new[] { "BIOS Mode=UEFI" },
                    ["uefi OR speaker"] = new[] { "BIOS Mode=UEFI", "Sound Card=Speaker" },
                    ["NOT computer AND bios"] = new[] { "BIOS Mode=UEFI", "BIOS Version=1.2.3" },
                    ["x*-based"] = new[] { "System Type=x64-based PC" },
                    ["(version OR sound) AND NOT mode"] = new[] { "BIOS Version=1.2.3", "Sound Card=Speaker" },
                });
            }

            // A view of summary data alone searches its Summary view.
            SummaryInfo summaryOnly = new SummaryInfo();
            summaryOnly.SetComputerInfo(scan);
            using (Form form = new Form())
            {
                form.Controls.Add(new ReviewView(null, summaryOnly, new SaveDisplay()));
                form.Show();
                Type(Find<TextBox>(form, "SearchBox"), () => Find<ListView>(summaryOnly, "summaryView").Items.Cast<ListViewItem>().Select(x => x.SubItems[1].Text), new Dictionary<string, string[]>
                {
                    ["board"] = new[] { "Board Maker" },
                });
            }
        }

        private static void Type(TextBox searchBox, Func<IEnumerable<string>> shown, Dictionary<string, string[]> searches)
        {
            // Clearing the box ends the view switch, and the first key typed then starts no search.
            searchBox.Text = "";
            // The condition never holds, so this only lets messages run until the 0.3 limit,
            // giving the clear and the first key time to be handled before the real queries.
            PumpUntil(() => false, 0.3);
            searchBox.Text = "b";
            PumpUntil(() => false, 0.3);
            foreach (var search in searches)
            {
                searchBox.Text = search.Key;
                // If the wait ends without a match, the Assert then fails and shows both
                // sequences.
                PumpUntil(() => shown().SequenceEqual(search.Value));
                Assert.Equal(search.Value, shown());
            }
        }

        [Fact]
        public void SelectAllAndCopyPutEveryRowOnTheClipboard()
        {
            ComputerDetails scan = Rows();
            SystemInfo systemInfo = new SystemInfo();
            SummaryInfo summaryInfo = new SummaryInfo();
            using (Form form = new Form())
            {
                form.Controls.Add(systemInfo);
                form.Controls.Add(summaryInfo);
                form.Show();
                // GetSystemInfoPosition runs before SetComputerInfo and LoadTree, the same order
                // the link test in StartTests uses, to fill the Detailed list without a
                // ReviewView.
                systemInfo.GetSystemInfoPosition(new SaveDisplay());
                systemInfo.SetComputerInfo(scan);
                systemInfo.LoadTree();
                summaryInfo.SetComputerInfo(scan);

                // Detailed copy writes name, value and link separated by tabs, with one row per
                // CRLF line, and rows without a link still end with a tab. Summary copy writes the
                // label with its colon and space, then a tab, then the value.
                Assert.Equal("BIOS Mode\tUEFI\t\r\nBIOS Version\t1.2.3\t\r\nSound Card\tSpeaker\thttps://support.example/audio\r\nSystem Type\tx64-based PC\t\r\n",
                    CopyAll(Find<ListView>(systemInfo, "SystemDetails")));
                Assert.Equal("System Type: \tx64-based PC\r\nManufacturer: \tBoard Maker\r\n", CopyAll(Find<ListView>(summaryInfo, "summaryView")));
            }
        }
    }
}
