using System;
using System.Collections.Generic;
using System.Management;
using SSU.Controllers;

namespace SSU
{
    public class Settings_Motherboard : Settings
    {
        private SSU.Controllers.IWMIClassesController wmiClassHandler;
        private List<NameValuePair> m_WMISettings = new List<NameValuePair>();

        public Settings_Motherboard(ComputerDetails gather,IWMIClassesController wmiClass) :base(gather)
		{
            TraceObj trace = new TraceObj();

            wmiClassHandler = wmiClass;
        }

        public void Populate()
        {
            TraceObj trace = new TraceObj();

            RootNode = new NodeDetails(SSU.Resources.Format.Motherboard.Root);
            try
            {
                PopulateMotherboard(ref RootNode);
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

        private void AddPowerManagementCapabilities(ManagementObject processorData, NodeDetails processorNode)
        {
            TraceObj trace = new TraceObj();
            string result = wmiClassHandler.CollectPowerManagementCapabilities(processorData);
            processorNode.Add(new NodeDetails(SSU.Resources.Format.Motherboard.PowerManagementCapabilities, result));
        }

        /// <summary>
        /// Each block adds its entries only if its object is found, but Step is called after each
        /// block either way, keeping progress counts fixed.
        /// </summary>
        private void PopulateMotherboard(ref NodeDetails node)
        {
            TraceObj trace = new TraceObj();

            node.Name = SSU.Resources.Format.Motherboard.Root;

            ManagementObject queryObj = wmiClassHandler.CollectMotherboard();

            if (queryObj != null)
            {
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Availability, wmiClassHandler.CollectAvailabilityDescription(queryObj)));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Caption, wmiClassHandler.GetPropertyValue(queryObj, "Caption")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.ConfigManagerErrorCode, wmiClassHandler.GetPropertyValue(queryObj, "ConfigManagerErrorCode")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.ErrorDescription, wmiClassHandler.GetPropertyValue(queryObj, "ErrorDescription")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.PNPDeviceID, wmiClassHandler.GetPropertyValue(queryObj, "PNPDeviceID")));
                AddPowerManagementCapabilities(queryObj, node);
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.PowerManagementSupported, wmiClassHandler.GetPropertyValue(queryObj, "PowerManagementSupported")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Status, wmiClassHandler.GetPropertyValue(queryObj, "Status")));
            }
            Step();

            ManagementObject queryObj2 = wmiClassHandler.CollectBaseboard();

            if (queryObj2 != null)
            {
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.InstallDate, wmiClassHandler.GetPropertyValue(queryObj2, "InstallDate")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Manufacturer, wmiClassHandler.GetPropertyValue(queryObj2, "Manufacturer")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Model, wmiClassHandler.GetPropertyValue(queryObj2, "Model")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.PartNumber, wmiClassHandler.GetPropertyValue(queryObj2, "PartNumber")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Product, wmiClassHandler.GetPropertyValue(queryObj2, "Product")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.SerialNumber, wmiClassHandler.GetPropertyValue(queryObj2, "SerialNumber")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Version, wmiClassHandler.GetPropertyValue(queryObj2, "Version")));
            }
            Step();

            node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Chipset, wmiClassHandler.CollectChipSet()));
            Step();

            node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Bios, wmiClassHandler.CollectBIOSVersion()));
            // The BIOS date is read from a second BIOS query separate from the version call above.
            node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Date, wmiClassHandler.GetPropertyValue(wmiClassHandler.CollectBIOS(), "ReleaseDate")));
            Step();

        }
    }
}
