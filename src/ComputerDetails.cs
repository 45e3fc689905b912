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

        public DateTime ScanDate { get; set; }

        /// <summary>
        /// Raised on the gathering thread with the number of steps done so far.
        /// </summary>
        public event Action<int> StepDone;

        /// <summary>
        /// Raised on the gathering thread once every category has run or stopped.
        /// </summary>
        public event EventHandler GatherCompleted;

        private readonly List<string> m_DetailsToScan;
        private readonly IDirectXController m_DirectX;
        private readonly IRegistrationController m_Registration;
        private readonly IDeviceIoControlWrapperController m_DeviceIoControl;
        private volatile bool m_Stop;
        private int m_Steps;

        /// <param name="detailsToScan">checkbox names, as ScanDataOrOpenFile.DetailsToScan gives them</param>
        public ComputerDetails(List<string> detailsToScan, IDirectXController directX, IRegistrationController registration, IDeviceIoControlWrapperController deviceIoControl)
        {
            m_DetailsToScan = detailsToScan;
            m_DirectX = directX;
            m_Registration = registration;
            m_DeviceIoControl = deviceIoControl;
        }

        public void Step()
        {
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
            m_Stop = true;
        }

        /// <summary>
        /// The progress bar's maximum: the sum of the step counts of the chosen categories.
        /// </summary>
        public int StepBudget()
        {
            TraceObj __obj = new TraceObj();
            int budget = 0;
            foreach (string detail in m_DetailsToScan)
            {
                switch (detail)
                {
                    case "checkBios": budget = Settings.BiosSteps(budget); break;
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
            ScanDate = DateTime.Now;
            m_Steps = 0;

            // One controller per scan: its cache appends, so each class is saved into it once.
            WMIClassesController wmiClass = new WMIClassesController();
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

            foreach (string detail in m_DetailsToScan)
            {
                if (m_Stop)
                {
                    break;
                }

                try
                {
                    switch (detail)
                    {
                        case "checkBios":
                            saveClasses(Constants.CIMV2, new[] { "Win32_BIOS" });
                            Settings_Computer computer = new Settings_Computer(this, wmiClass);
                            computer.Populate();
                            root = computer.RootNode;
                            break;
                    }
                }
                catch (Exception e)
                {
                    __obj.Error(e);
                }
            }

            if (root == null)
            {
                root = new NodeDetails(Computer.ComputerRoot, "", false);
            }

            foreach (NodeDetails category in categories)
            {
                if (category != null)
                {
                    root.Add(category, false);
                }
            }

            RootNode = root;
            GatherCompleted?.Invoke(this, EventArgs.Empty);
        }
    }
}
