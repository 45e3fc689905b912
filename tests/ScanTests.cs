/*
 * Runs real scans end to end against the machine description in BiosMachine, through the same
 * progress control the program shows. Scan drives ShowProgress and a ComputerDetails on a
 * throwaway form, keeping the interface thread's messages moving until GatherCompleted fires. It
 * can also hold the worker at its first step to cancel mid-category. The tests check the gathered
 * rows, the rows the Summary list builds from them, and that a cancel drops the interrupted
 * category and runs no later one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SSU.Resources.Format;
using Xunit;

namespace SSU.Tests
{
    public class ScanTests
    {
        /// <summary>
        /// Other tests splice instances in by replacing the CIMV2 closing tag followed by the WMI
        /// opening tag, so that boundary text has to stay exactly as it is.
        /// </summary>
        public static readonly string BiosMachine = "<namespace name=\"root\\CIMV2\">"
            + MachineFile.Instance("Win32_ComputerSystem", MachineFile.Prop("SystemType", "x64-based PC"), MachineFile.Prop("Model", "Desk 7"), MachineFile.Prop("PCSystemType", "1", "uint16"))
            + MachineFile.Instance("Win32_BIOS", MachineFile.Prop("SMBIOSMajorVersion", "3", "uint16"), MachineFile.Prop("SMBIOSMinorVersion", "4", "uint16"), MachineFile.Prop("Name", "Firmware"), MachineFile.Prop("Version", "F1"))
            + MachineFile.Instance("Win32_BaseBoard", MachineFile.Prop("Manufacturer", "Board Maker"), MachineFile.Prop("Product", "B-42"))
            + "</namespace><namespace name=\"root\\WMI\">"
            + MachineFile.Instance("MS_SystemInformation", MachineFile.Prop("BIOSVendor", "Firmware Co"), MachineFile.Prop("BIOSVersion", "1.2.3"), MachineFile.Prop("BIOSReleaseDate", "03/15/2024"))
            + "</namespace>";

        /// <summary>
        /// Scans through ShowProgress, its Progress worker and ComputerDetails, pumping the
        /// interface thread until the gathering ends. A cancel lands at the first step, while
        /// the first category is being gathered.
        /// </summary>
        public static ComputerDetails Scan(List<string> details, Action<int> stepDone = null, bool cancel = false)
        {
            ComputerDetails computerDetails = new ComputerDetails(details, new SSU.Controllers.DirectXController(), null, null);
            // Subscribed before the blocking handler, so the caller sees each step value before
            // the worker is held.
            computerDetails.StepDone += stepDone;
            bool done = false;
            bool stepped = false;
            ManualResetEvent cancelled = new ManualResetEvent(false);
            computerDetails.GatherCompleted += (sender, e) => done = true;
            if (cancel)
            {
                // Holds the thread that raised StepDone until the loop below has asked for the
                // stop, so the cancel arrives while the first category is still being gathered.
                computerDetails.StepDone += step =>
                {
                    stepped = true;
                    cancelled.WaitOne();
                };
            }
            using (Form form = new Form())
            {
                ShowProgress showProgress = new ShowProgress(computerDetails);
                form.Controls.Add(showProgress);
                form.Show();
                showProgress.StartProgress();
                while (!done)
                {
                    // StopProgress runs before Set, so the stop is already requested when the held
                    // worker resumes. Once the event is set, WaitOne(0) returns true, so this runs
                    // only once.
                    if (stepped && !cancelled.WaitOne(0))
                    {
                        showProgress.StopProgress(true);
                        cancelled.Set();
                    }
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // One last pass handles messages still queued when done became true, before the
                // form is disposed.
                Application.DoEvents();
            }
            return computerDetails;
        }

        [Fact]
        public void BiosAndMotherboardScanGivesTheRowsTheSummaryShows()
        {
            MachineFile.Use(BiosMachine);
            ComputerDetails scan = Scan(new List<string> { "checkBios", "checkMotherboard" });

            Assert.Equal(Computer.ComputerRoot, scan.RootNode.Name);
            Assert.Equal("Board Maker", scan.RootNode.ChildNodes.Find(x => x.Name == Computer.BaseBoardManufacturer).Value);
            // The BIOS row joins vendor and version from MS_SystemInformation, so it starts with
            // Firmware Co 1.2.3.
            Assert.StartsWith("Firmware Co 1.2.3", scan.RootNode.ChildNodes.Find(x => x.Name == Computer.BIOSVersionDate).Value);

            SummaryInfo summary = new SummaryInfo();
            summary.SetComputerInfo(scan);
            IEnumerable<string> rows = MachineFile.Find<ListView>(summary, "summaryView").Items.Cast<ListViewItem>()
                .Select(item => item.Group.Header + ": " + string.Join(" | ", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text.Trim())));
            // Model comes from the baseboard's Product, B-42, not from the computer system's
            // Model, Desk 7.
            Assert.Equal(new[]
            {
                "System Information: System Type: | x64-based PC",
                "Motherboard Information: Manufacturer: | Board Maker",
                "Motherboard Information: Model: | B-42",
            }, rows);
        }

        [Fact]
        public void ScanCancelledWhileACategoryIsGatheredDropsItAndGathersNoMore()
        {
            MachineFile.Use(BiosMachine);
            int biosSteps = 0;
            int steps = 0;
            // A BIOS-only scan gives the last step value a full BIOS pass reports. The cancelled
            // run must end on that same value, so no checkStorage step was reported, and the empty
            // root shows the interrupted BIOS rows were dropped.
            Scan(new List<string> { "checkBios" }, step => biosSteps = step);
            ComputerDetails scan = Scan(new List<string> { "checkBios", "checkStorage" }, step => steps = step, cancel: true);

            Assert.Empty(scan.RootNode.ChildNodes);
            Assert.Equal(biosSteps, steps);
        }
    }
}
