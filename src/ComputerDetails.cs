/*
 * Runs a scan over the categories the caller picked, or wraps a scan read back from a file. Gather
 * creates one WMI cache for the scan and saves each needed class into it only once. It runs the
 * dxdiag scan first when Graphics or Third-Party Logs needs it, then lets each category class fill
 * its own tree while it calls Step and polls Get_Stop on this object. The BIOS category supplies
 * the root, and the other trees are attached under it in checkbox order once the loop ends.
 * StepBudget gives the progress maximum that the numbers from StepDone count toward; both events
 * fire on the gathering thread.
 */
using System;
using System.Collections.Generic;
using SSU.Controllers;
using SSU.Resources.Format;

namespace SSU
{
    /// <summary>
    /// One scan of the PC, or one scan read back from a file: the categories asked for, the
    /// gathered tree, and the progress and stop state the category classes share while gathering.
    /// </summary>
    public class ComputerDetails
    {
        /// <summary>
        /// A node named Computer.ComputerRoot holding the BIOS/Platform rows and the root of every
        /// other gathered category.
        /// </summary>
        public NodeDetails RootNode { get; set; }

        /// <summary>
        /// Gather sets this to DateTime.Now when gathering starts; the file constructor sets it to
        /// the stored date.
        /// </summary>
        public DateTime ScanDate { get; set; }

        /// <summary>
        /// Raised on the gathering thread with the number of steps done so far.
        /// </summary>
        public event Action<int> StepDone;

        /// <summary>
        /// Raised on the gathering thread once every category has run or stopped.
        /// </summary>
        public event EventHandler GatherCompleted;

        /// <summary>
        /// The order of names is the run order and the child order under the root. A name given
        /// twice runs its category twice and adds its tree twice.
        /// </summary>
        private readonly List<string> m_DetailsToScan;
        /// <summary>
        /// All three controllers are null in the file-read constructor; Gather passes them on to
        /// the category classes unchecked.
        /// </summary>
        private readonly IDirectXController m_DirectX;
        private readonly IRegistrationController m_Registration;
        private readonly IDeviceIoControlWrapperController m_DeviceIoControl;
        /// <summary>
        /// The field is volatile, so a Stop call from the UI thread is seen by the gathering thread
        /// without a lock.
        /// </summary>
        private volatile bool m_Stop;
        /// <summary>
        /// Gather resets this to 0, and only Step increments it.
        /// </summary>
        private int m_Steps;

        /// <param name="detailsToScan">checkbox names, as ScanDataOrOpenFile.DetailsToScan gives them</param>
        public ComputerDetails(List<string> detailsToScan, IDirectXController directX, IRegistrationController registration, IDeviceIoControlWrapperController deviceIoControl)
        {
            // The caller's list is kept by reference, so later changes to it affect both
            // StepBudget and Gather.
            m_DetailsToScan = detailsToScan;
            m_DirectX = directX;
            m_Registration = registration;
            m_DeviceIoControl = deviceIoControl;
        }

        /// <summary>
        /// A scan read back from a file: its tree and the date it was taken.
        /// </summary>
        public ComputerDetails(NodeDetails rootNode, DateTime scanDate)
            : this(new List<string>(), null, null, null)
        {
            // The chained constructor leaves an empty category list and null controllers. Gather
            // on such an instance would run no category, replace RootNode with an empty
            // ComputerRoot node and move ScanDate to now.
            RootNode = rootNode;
            ScanDate = scanDate;
        }

        public void Step()
        {
            // Pre-increment makes the first call report 1. After N calls since Gather began, the
            // reported value is N.
            StepDone?.Invoke(++m_Steps);
        }

        public bool Get_Stop()
        {
            return m_Stop;
        }

        /// <summary>
        /// Asks the category classes to stop; each drops its partial tree.
        /// </summary>
        public void Stop()
        {
            // Gather resets m_Steps but never this flag. After Stop, a later Gather on the same
            // instance skips every category and ends with an empty root.
            m_Stop = true;
        }

        /// <summary>
        /// The progress bar's maximum: the sum of the step counts of the chosen categories.
        /// </summary>
        public int StepBudget()
        {
            TraceObj __obj = new TraceObj();
            // Each Settings.*Steps call receives the running total and returns the new total. For
            // example, with checkBios and checkMemory chosen, budget goes 0, then BiosSteps(0),
            // then MemorySteps of that result.
            int budget = 0;
            foreach (string detail in m_DetailsToScan)
            {
                // Names with no case here add nothing to the budget.
                switch (detail)
                {
                    case "checkBios": budget = Settings.BiosSteps(budget); break;
                    case "checkMemory": budget = Settings.MemorySteps(budget); break;
                    case "checkMotherboard": budget = Settings.MotherboardSteps(budget); break;
                    case "checkNetworks": budget = Settings.NetworkSteps(budget); break;
                    case "checkVideo": budget = Settings.DisplaySteps(budget); break;
                    case "checkOS": budget = Settings.OperatingSystemSteps(budget); break;
                    case "checkProcessor": budget = Settings.ProcessorSteps(budget); break;
                    case "checkStorage": budget = Settings.StorageSteps(budget); break;
                    case "checkThirdPartyLogs": budget = Settings.ThirdPartyLogsSteps(budget); break;
                }
            }
            return budget;
        }

        /// <summary>
        /// Runs the chosen categories in checkbox order and builds RootNode from their trees.
        /// </summary>
        public void Gather()
        {
            TraceObj __obj = new TraceObj();
            // The date is taken when gathering starts, not when it finishes.
            ScanDate = DateTime.Now;
            m_Steps = 0;

            // One controller per scan: its cache appends, so each class is saved into it once.
            WMIClassesController wmiClass = new WMIClassesController();
            // The key joins scope and path with "|", so one class path is saved separately under
            // each namespace. PNPEntityPath, asked for by Motherboard, Networks, Video and
            // Processor, is saved only on its first request.
            HashSet<string> savedClasses = new HashSet<string>();
            Action<string, string[]> saveClasses = (scope, paths) =>
            {
                foreach (string path in paths)
                {
                    if (savedClasses.Add(scope + "|" + path))
                    {
                        wmiClass.SaveClassData(scope, path);
                    }
                }
            };

            NodeDetails root = null;
            List<NodeDetails> categories = new List<NodeDetails>();

            // The dxdiag report is read by the Graphics and Third-Party Logs categories.
            bool runDirectX = m_DetailsToScan.Contains("checkVideo") || m_DetailsToScan.Contains("checkThirdPartyLogs");
            // The report is produced before the loop, so it exists for either category whatever
            // its place in the checkbox order.
            if (runDirectX)
            {
                m_DirectX.RunScan();
            }

            foreach (string detail in m_DetailsToScan)
            {
                // Stop is checked only between categories; a category that is already running has
                // to notice Get_Stop itself.
                if (m_Stop)
                {
                    break;
                }

                // A failing category is logged and the loop goes on with the next one. Because Add
                // comes after Populate, nothing from the failed category is attached.
                try
                {
                    switch (detail)
                    {
                        case "checkBios":
                            saveClasses(Constants.CIMV2, new[] { Constants.BiosPath });
                            Settings_Computer computer = new Settings_Computer(this, wmiClass);
                            computer.Populate();
                            // The BIOS tree becomes the root instead of a child. Attaching is
                            // deferred until after the loop, so categories that run before
                            // checkBios still end up under it.
                            root = computer.RootNode;
                            break;
                        case "checkMemory":
                            saveClasses(Constants.CIMV2, new[] { Constants.PhysicalMemoryPath });
                            Settings_Memory memory = new Settings_Memory(this, wmiClass);
                            memory.Populate();
                            categories.Add(memory.RootNode);
                            break;
                        case "checkMotherboard":
                            saveClasses(Constants.CIMV2, new[] { Constants.MotherboardDevicePath, Constants.BaseboardPath, Constants.PNPEntityPath, Constants.BiosPath });
                            Settings_Motherboard motherboard = new Settings_Motherboard(this, wmiClass);
                            motherboard.Populate();
                            categories.Add(motherboard.RootNode);
                            break;
                        case "checkNetworks":
                            saveClasses(Constants.CIMV2, new[] { Constants.NetworkAdapterPath, Constants.NetworkAdapterConfigurationPath, Constants.PNPEntityPath, Constants.PNPSignedDriverPath });
                            saveClasses(Constants.STANDARDCIMV2, new[] { Constants.MSFT_NetAdapterBindingSettingDataPath });
                            saveClasses(Constants.WMI, new[] { Constants.MSPower_DeviceEnable, Constants.MSPower_DeviceWakeEnable, Constants.MSPower_DeviceWakeMagicPacket });
                            saveClasses(Constants.IntelNCS2, new[] { Constants.IANetVLANPath, Constants.IANetTeamOfAdaptersPath, Constants.IANetPhysicalEthernetAdapterPath, Constants.IANetLogicalEthernetAdapterPath, Constants.IANetAdapterSettingPath });
                            Settings_Networking networking = new Settings_Networking(this, wmiClass, m_Registration, m_DeviceIoControl);
                            networking.Populate();
                            categories.Add(networking.RootNode);
                            break;
                        case "checkVideo":
                            saveClasses(Constants.CIMV2, new[] { Constants.VideoControllerPath, Constants.PNPEntityPath, Constants.PNPSignedDriverPath });
                            Settings_Display display = new Settings_Display(this, wmiClass, m_Registration, m_DirectX);
                            display.Populate();
                            categories.Add(display.RootNode);
                            break;
                        case "checkOS":
                            saveClasses(Constants.CIMV2, new[] { Constants.PageFileUsagePath, Constants.PhysicalMemoryPath });
                            Settings_OperatingSystem operatingSystem = new Settings_OperatingSystem(this, wmiClass, m_Registration);
                            operatingSystem.Populate();
                            categories.Add(operatingSystem.RootNode);
                            break;
                        case "checkProcessor":
                            saveClasses(Constants.CIMV2, new[] { Constants.PNPEntityPath, Constants.PNPSignedDriverPath });
                            Settings_Processor processor = new Settings_Processor(this, wmiClass, m_Registration);
                            processor.Populate();
                            categories.Add(processor.RootNode);
                            break;
                        case "checkStorage":
                            saveClasses(Constants.CIMV2, new[] { Constants.DiskDrivePath, Constants.VolumnPath, Constants.PNPSignedDriverPath });
                            saveClasses(Constants.WMI, new[] { Constants.MSFC_FcAdapterHBAAttributesPath });
                            Settings_Storage storage = new Settings_Storage(this, wmiClass, m_DeviceIoControl);
                            storage.Populate();
                            categories.Add(storage.RootNode);
                            break;
                        case "checkManagementEngine":
                            Settings_ManagementEngine managementEngine = new Settings_ManagementEngine(this, wmiClass);
                            managementEngine.Populate();
                            categories.Add(managementEngine.RootNode);
                            break;
                        case "checkThirdPartyLogs":
                            Settings_ThirdPartyLogs thirdPartyLogs = new Settings_ThirdPartyLogs(this, wmiClass, m_DirectX);
                            thirdPartyLogs.Populate();
                            categories.Add(thirdPartyLogs.RootNode);
                            break;
                    }
                }
                catch (Exception e)
                {
                    __obj.Error(e);
                }
            }

            // The root is still null when BIOS was not chosen, failed, was skipped by a stop or
            // left no tree. An empty ComputerRoot node then stands in so that the other categories
            // still have a parent.
            if (root == null)
            {
                root = new NodeDetails(Computer.ComputerRoot, "", false);
            }

            foreach (NodeDetails category in categories)
            {
                // Category classes can leave RootNode null, for example after a stop drops the
                // partial tree, so those entries are skipped.
                if (category != null)
                {
                    root.Add(category, false);
                }
            }

            if (runDirectX)
            {
                // The log is deleted only after every category has run, because both readers use
                // it. This also happens after a stop or a failed category.
                m_DirectX.DeleteLog();
            }

            // RootNode is assigned before the event is raised, so GatherCompleted handlers read
            // the finished tree.
            RootNode = root;
            GatherCompleted?.Invoke(this, EventArgs.Empty);
        }
    }
}
