/*
 * Builds the memory tree in three stages: first the OS-level memory figures, then the installed
 * total summed from module capacities, then one child node per memory module. The OS rows come
 * from the CIMV2 operating-system query, mapped through m_OSSettings by the base class's
 * PopulateSettings. Module rows come from the controller's CollectMemory, which is called once for
 * the total and again for the per-module pass. Coded WMI values such as form factor and memory
 * type become text through keys in the MemoryPopulate resource table, and fall back to the
 * not-available text when no key matches.
 */
using System;
using System.Collections.Generic;
using System.Management;
using SSU.Controllers;
using SSU.Resources;
using SSU.Resources.Format;
using Format = SSU.Resources.Format;

namespace SSU
{
    public class Settings_Memory : Settings
    {
        private SSU.Controllers.IWMIClassesController wmiClassHandler;
        private List<NameValuePair> m_WMISettings = new List<NameValuePair>();
        private List<NameValuePair> m_OSSettings = new List<NameValuePair>();

        public Settings_Memory(ComputerDetails gather, IWMIClassesController wmiClass) :base(gather)
		{
            TraceObj trace = new TraceObj();

            // Each pair maps a display label to an operating-system property, converted to GB. The
            // two entries differ only in their last flag, which PopulateSettings reads.
            m_OSSettings.Add(new NameValuePair(SSU.Resources.Format.OperatingSys.PhysicalMemoryAvailable, "FreePhysicalMemory", NameValueConversion.GB, false));
            m_OSSettings.Add(new NameValuePair(SSU.Resources.Format.OperatingSys.PhysicalMemoryTotal, "TotalVisibleMemorySize", NameValueConversion.GB, true));

            wmiClassHandler = wmiClass;
        }

        /// <summary>
        /// Exceptions from the walk are logged rather than thrown, so a partial tree can remain; it
        /// is dropped when Get_Stop returns true.
        /// </summary>
        public void Populate()
        {
            TraceObj trace = new TraceObj();

            RootNode = new NodeDetails(Format.MemoryPopulate.Root);
            try
            {
                PopulateMemory(ref RootNode);
            }
            catch (Exception err)
            {
                trace.Error(err);
            }
            if (Get_Stop() == true)
            {
                RootNode = null;
            }
        }

        private void PopulateMemory(ref NodeDetails node)
        {
            TraceObj trace = new TraceObj();

            node.Name = Format.MemoryPopulate.Root;

            ManagementObjectSearcher osSearcher = null;
            ManagementObjectCollection results = null;

            // The searcher and its results are disposed in finally. A failure in the OS query is
            // logged, and the capacity and module rows below are still gathered.
            try
            {
                osSearcher = new ManagementObjectSearcher(Constants.CIMV2, Constants.OsQuery);

                // SafeGet is checked first, and the loop then iterates the results it fetched.
                if (Settings.SafeGet(osSearcher, ref results) && results != null && results.Count != 0)
                {
                    foreach (ManagementObject queryObjOS in results)
                    {
                        PopulateSettings(queryObjOS, ref node, m_OSSettings);

                    }
                }
            }
            catch (Exception ex)
            {
                trace.Error(ex);
            }
            finally
            {
                results?.Dispose();
                osSearcher?.Dispose();
            }

            Step();

            AddCapacity(node);
            Step();

            List<ManagementObject> queryResults = wmiClassHandler.CollectMemory() as List<ManagementObject>;
            foreach (ManagementObject memoryModule in queryResults)
            {
                // The node name falls back in order: bank label, then caption, then device
                // locator, then the generic PhysicalMemory label.
                NodeDetails childNode = new NodeDetails(wmiClassHandler.GetPropertyValue(memoryModule, "BankLabel"));
                if (childNode.Name == ToolResource.notAvail)
                {
                    string theCaption = wmiClassHandler.GetPropertyValue(memoryModule, "Caption");
                    string deviceLocation = wmiClassHandler.GetPropertyValue(memoryModule, "DeviceLocator");

                    // A caption that is missing, or only the generic PhysicalMemory label, is
                    // replaced by a known DeviceLocator. The same locator also fills the Channel
                    // row below.
                    if ((theCaption == ToolResource.notAvail || theCaption == MemoryPopulate.PhysicalMemory) && deviceLocation != ToolResource.notAvail)
                    {
                        theCaption = deviceLocation;
                    }

                    // This is reached only when both the caption and the locator were unavailable,
                    // so every module node still gets a readable name.
                    if (theCaption == ToolResource.notAvail)
                    {
                        theCaption = MemoryPopulate.PhysicalMemory;
                    }
                    childNode.Name = theCaption;
                }
                childNode.Add(new NodeDetails(MemoryPopulate.Capacity, Helper.ConvertByteToFormattedGB(wmiClassHandler.GetPropertyValue(memoryModule, "Capacity"))));
                childNode.Add(new NodeDetails(MemoryPopulate.Channel, wmiClassHandler.GetPropertyValue(memoryModule, "DeviceLocator")));
                childNode.Add(new NodeDetails(MemoryPopulate.DataWidth, Helper.SetWithMeasurementTag(wmiClassHandler.GetPropertyValue(memoryModule, "DataWidth"), ToolResource.Bits)));
                AddFormFactor(memoryModule, childNode);
                AddInterleavePosition(memoryModule, childNode);
                childNode.Add(new NodeDetails(MemoryPopulate.Manufacturer, wmiClassHandler.GetPropertyValue(memoryModule, "Manufacturer")));
                AddMemoryType(memoryModule, childNode);
                childNode.Add(new NodeDetails(MemoryPopulate.PartNumber, wmiClassHandler.GetPropertyValue(memoryModule, "PartNumber")));
                childNode.Add(new NodeDetails(MemoryPopulate.SerialNumber, wmiClassHandler.GetPropertyValue(memoryModule, "SerialNumber")));
                childNode.Add(new NodeDetails(MemoryPopulate.Status, wmiClassHandler.GetPropertyValue(memoryModule, "Status")));
                AddType(memoryModule, childNode);
                Step();

                // AddIfFound runs after the fixed rows, so the configured speed and voltage rows,
                // when present, come last in each module node.
                AddIfFound(memoryModule, childNode);
                Step();

                node.Add(childNode);
            }
        }

        private void AddIfFound(ManagementObject memoryData, NodeDetails bankNode)
        {
            TraceObj trace = new TraceObj();

            // All four rows are added when any one of the four properties passes the test. A
            // module that reports only a clock speed therefore still gets three voltage rows,
            // holding whatever GetPropertyValue returns for them.
            if (wmiClassHandler.GetPropertyValueTest(memoryData, "ConfiguredClockSpeed")
                || wmiClassHandler.GetPropertyValueTest(memoryData, "ConfiguredVoltage")
                || wmiClassHandler.GetPropertyValueTest(memoryData, "ConfiguredMaxVoltage")
                || wmiClassHandler.GetPropertyValueTest(memoryData, "ConfiguredMinVoltage"))
            {
                bankNode.Add(new NodeDetails(MemoryPopulate.ClockSpeed, Helper.SetWithMeasurementTag(wmiClassHandler.GetPropertyValue(memoryData, "ConfiguredClockSpeed"), ToolResource.MegatranfersPerSecond)));
                bankNode.Add(new NodeDetails(MemoryPopulate.Voltage, Helper.SetWithMeasurementTag(wmiClassHandler.GetPropertyValue(memoryData, "ConfiguredVoltage"), ToolResource.Millivolts)));
                bankNode.Add(new NodeDetails(MemoryPopulate.MaxVoltage, Helper.SetWithMeasurementTag(wmiClassHandler.GetPropertyValue(memoryData, "ConfiguredMaxVoltage"), ToolResource.Millivolts)));
                bankNode.Add(new NodeDetails(MemoryPopulate.MinVoltage, Helper.SetWithMeasurementTag(wmiClassHandler.GetPropertyValue(memoryData, "ConfiguredMinVoltage"), ToolResource.Millivolts)));
            }
        }

        private void AddFormFactor(ManagementObject memoryData, NodeDetails bankNode)
        {
            TraceObj trace = new TraceObj();
            System.Resources.ResourceManager rm = SSU.Resources.Format.MemoryPopulate.ResourceManager;

            string theValue = wmiClassHandler.GetPropertyValue(memoryData, "FormFactor");
            // The key is the property name plus the raw value; for example, a FormFactor of 8
            // looks up "FormFactor8". ResourceManager.GetString returns null for a missing key,
            // and that null becomes the not-available text.
            string result = rm.GetString("FormFactor" + theValue);
            bankNode.Add(new NodeDetails(MemoryPopulate.FormFactor, result == null ? ToolResource.notAvail : result));
        }

        private void AddInterleavePosition(ManagementObject memoryData, NodeDetails bankNode)
        {
            TraceObj trace = new TraceObj();
            System.Resources.ResourceManager rm = SSU.Resources.Format.MemoryPopulate.ResourceManager;

            string theValue = wmiClassHandler.GetPropertyValue(memoryData, "InterleavePosition");
            // Uses the same prefix-plus-value lookup as AddFormFactor, so only values with a
            // matching resource key show as text.
            string result = rm.GetString("InterleavePosition" + theValue);
            bankNode.Add(new NodeDetails(MemoryPopulate.InterleavePosition, result == null ? ToolResource.notAvail : result));
        }

        private void AddMemoryType(ManagementObject memoryData, NodeDetails bankNode)
        {
            TraceObj trace = new TraceObj();
            System.Resources.ResourceManager rm = SSU.Resources.Format.MemoryPopulate.ResourceManager;

            string theValue = wmiClassHandler.GetPropertyValue(memoryData, "MemoryType");
            // Memory type codes are resolved the same way, and any code without a resource entry
            // shows as not available.
            string result = rm.GetString("MemoryType" + theValue);
            bankNode.Add(new NodeDetails(MemoryPopulate.MemoryType, result == null ? ToolResource.notAvail : result));

        }

        private void AddType(ManagementObject memoryData, NodeDetails bankNode)
        {
            TraceObj trace = new TraceObj();
            System.Resources.ResourceManager rm = SSU.Resources.Format.MemoryPopulate.ResourceManager;

            string typeDetail = wmiClassHandler.GetPropertyValue(memoryData, "TypeDetail");
            // The not-available text is passed straight through, skipping the resource lookup that
            // the other coded rows go through.
            if (typeDetail == ToolResource.notAvail)
            {
                bankNode.Add(new NodeDetails(MemoryPopulate.Type, typeDetail));
                return;
            }
            string result = rm.GetString("TypeDetail" + typeDetail);
            bankNode.Add(new NodeDetails(MemoryPopulate.Type, result == null ? ToolResource.notAvail : result));
        }
        private void AddCapacity(NodeDetails node)
        {
            TraceObj trace = new TraceObj();
            // This is a separate CollectMemory call from the per-module loop. Capacities are
            // summed as doubles and formatted once; for example, two modules reporting 8589934592
            // each total 17179869184 before formatting.
            List<ManagementObject> queryResults = wmiClassHandler.CollectMemory() as List<ManagementObject>;
            double capacity = 0.0;

            foreach (ManagementObject MEM in queryResults)
            {
                try
                {
                    string cap = wmiClassHandler.GetPropertyValue(MEM, "Capacity");
                    // A value that cannot convert, such as the not-available text, throws and is
                    // skipped by the empty catch, adding nothing. With no modules the total stays
                    // 0.
                    capacity += Convert.ToDouble(cap);
                }
                catch
                {

                }
            }
            node.Add(new NodeDetails(SSU.Resources.Format.OperatingSys.PhysicalMemoryInstalled, Helper.ConvertByteToFormattedGB(capacity.ToString())));
        }
    }
}
