/*
 * Exercises the main window end to end: the supported-system check, saved settings, the stage
 * buttons, a late cancelled scan, and how links and the About page behave. ShowMainForm loads
 * BiosMachine as the machine description first, so every scan here reads that data. Controls are
 * found by name, buttons are pressed with PerformClick, and the tests wait by pumping messages
 * until the expected page appears. Message boxes opened by links are read and closed by a timer in
 * AddressShown, so no test stops on a dialog.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SSU.Resources;
using Xunit;
using static SSU.Tests.MachineFile;

namespace SSU.Tests
{
    public class StartTests
    {
        private static MainForm ShowMainForm()
        {
            // The description is set before the form is built, because the constructor already
            // reads it for the system check.
            Use(ScanTests.BiosMachine);
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        private static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// Clicks Scan and pumps until the review is shown.
        /// </summary>
        private static void ScanToReview(MainForm form)
        {
            Click(form, "startScan");
            PumpUntil(() => Find<ReviewView>(form, "ReviewView") != null);
        }

        /// <summary>
        /// The address of the MsgBox that opening a link ends in; the box is closed from here.
        /// </summary>
        private static string AddressShown(Action open)
        {
            string address = null;
            // A Windows Forms timer ticks on the interface thread whenever messages are pumped,
            // including while open() is still running. That lets it read the address and close the
            // box; if no box appears, the result stays null.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    MsgBox box = Application.OpenForms.OfType<MsgBox>().FirstOrDefault();
                    if (box != null)
                    {
                        address = Find<TextBox>(box, "targetBox").Text;
                        box.Close();
                    }
                };
                timer.Start();
                open();
            }
            return address;
        }

        [Fact]
        public void MainFormRunsOnlyWhenTheOSCheckReadsAComputerSystem()
        {
            Use("<namespace name=\"root\\CIMV2\">"
                + Instance("Win32_ComputerSystem", Prop("SystemType", "x64-based PC"))
                + "</namespace>");
            using (MainForm supported = new MainForm())
            {
                Assert.True(supported.supportedOSCheck);
            }

            // The class is declared but has no instance, so the check finds no computer system.
            Use("<namespace name=\"root\\CIMV2\"><class name=\"Win32_ComputerSystem\"/></namespace>");
            using (MainForm unsupported = new MainForm())
            {
                Assert.False(unsupported.supportedOSCheck);
            }
        }

        [Fact]
        public void TicksAndDetailedViewLayoutAreKeptThroughClosingAndTheNextStart()
        {
            // SplitterDistance is stored as a percentage: 30 puts the splitter at 0.3 of the
            // container width, and moving it to half the width saves 50. Width01 is the width of
            // column 1 in the Detailed list.
            new SaveDisplay { BIOS = false, Network = false, ThirdPartyLogs = true, Width01 = 123, SplitterDistance = 30 }.Save(SaveDisplay.SettingsFile);
            using (MainForm form = ShowMainForm())
            {
                Assert.False(Find<CheckBox>(form, "checkBios").Checked);
                Assert.True(Find<CheckBox>(form, "checkThirdPartyLogs").Checked);
                Find<CheckBox>(form, "checkBios").Checked = true;
                Find<CheckBox>(form, "checkMemory").Checked = false;
                ScanToReview(form);
                Find<ComboBox>(form, "selectionView").SelectedItem = "Detailed View";
                // The columns may not exist right after the switch. While the list is missing, the
                // null-lifted comparison is false and the wait goes on.
                PumpUntil(() => Find<ListView>(form, "SystemDetails")?.Columns.Count > 1);
                ListView details = Find<ListView>(form, "SystemDetails");
                SplitContainer splitter = Find<SplitContainer>(form, "systemInfoPanel");

                Assert.Equal(123, details.Columns[1].Width);
                Assert.Equal(splitter.Width * 0.3, splitter.SplitterDistance, 0);
                details.Columns[1].Width = 140;
                splitter.SplitterDistance = splitter.Width / 2;
                form.Close();
            }

            SaveDisplay saved = SaveDisplay.Load(SaveDisplay.SettingsFile);
            // BIOS was ticked by hand and Memory cleared, while Network and ThirdPartyLogs kept
            // the values loaded at start.
            Assert.True(saved.BIOS && saved.ThirdPartyLogs && !saved.Network && !saved.Memory);
            Assert.Equal(140, saved.Width01);
            Assert.Equal(50, saved.SplitterDistance, 0);
        }

        [Fact]
        public void BackNextAndReviewMoveBetweenTheStages()
        {
            using (MainForm form = ShowMainForm())
            {
                ScanToReview(form);
                Assert.True(Find<PictureBox>(form, "SelectedSecondStage").Visible);

                Click(form, "NextToSubmit");
                Assert.NotNull(Find<SubmissionPage>(form, "SubmissionPage"));
                Assert.True(Find<PictureBox>(form, "SelectedThirdStage").Visible);

                Click(form, "backToReview");
                Assert.NotNull(Find<ReviewView>(form, "ReviewView"));
                Assert.True(Find<PictureBox>(form, "SelectedSecondStage").Visible);

                Click(form, "BackToScan");
                Assert.NotNull(Find<ScanDataOrOpenFile>(form, "ScanDataOrOpenFile"));
                Assert.True(Find<PictureBox>(form, "SelectedFirstStage").Visible);
            }
        }

        [Fact]
        public void CancelledScanIsDroppedWhenItsResultComesLate()
        {
            using (MainForm form = ShowMainForm())
            {
                Click(form, "startScan");
                // The running scan sits in a private field, so reflection reaches it to learn when
                // its late result arrives.
                ComputerDetails running = (ComputerDetails)typeof(MainForm).GetField("m_ComputerDetails", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                bool done = false;
                running.GatherCompleted += (sender, e) => done = true;
                Click(form, "CancelScan");
                PumpUntil(() => done);
                // Lets the interface thread run what the late result posted.
                PumpUntil(() => false, 0.2);

                // The scan page is still shown, and no review was built from the dropped result.
                Assert.NotNull(Find<ScanDataOrOpenFile>(form, "ScanDataOrOpenFile"));
                Assert.Null(Find<ReviewView>(form, "ReviewView"));
            }
        }

        [Fact]
        public void LinksWithoutABrowserShowTheAddress_AndAboutOpensAgainAfterItIsClosed()
        {
            using (MainForm form = ShowMainForm())
            {
                Assert.Equal("https://support.example/en/support.html", AddressShown(() => Click(form, "SupportLink")));

                ComputerDetails scan = new ComputerDetails(new NodeDetails("Computer"), DateTime.Now);
                scan.RootNode.Add(new NodeDetails("Driver", "1.2") { Hyperlink = "www.support.example/driver", NodeType = NodeType.INFO_LINK });
                SystemInfo systemInfo = new SystemInfo();
                form.Controls.Add(systemInfo);
                systemInfo.GetSystemInfoPosition(new SaveDisplay());
                systemInfo.SetComputerInfo(scan);
                systemInfo.LoadTree();
                ListView details = Find<ListView>(systemInfo, "SystemDetails");
                details.Items[0].Selected = true;
                // OnDoubleClick is protected, so it is invoked by reflection with the row already
                // selected. The address without a scheme comes back with http added in front.
                MethodInfo onDoubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.Equal("http://www.support.example/driver", AddressShown(() => onDoubleClick.Invoke(details, new object[] { EventArgs.Empty })));

                Click(form, "aboutButton");
                // Closing the first About page and clicking again must show a new, visible one;
                // Single also proves that only one is open.
                Application.OpenForms.OfType<AboutPage>().Single().Close();
                Click(form, "aboutButton");
                AboutPage about = Application.OpenForms.OfType<AboutPage>().Single();
                Assert.True(about.Visible);
                about.Close();
            }
        }
    }
}
