/*
 * Builds the motherboard tree from three WMI sources reached through the controller: the
 * motherboard device object, the baseboard object, and the chipset and BIOS lookups. Rows are
 * appended in call order. The device and baseboard blocks are each skipped when the controller
 * returns null, while the chipset, BIOS version and BIOS date rows are added in every case.
 * Populate logs any exception from the walk and drops RootNode when Get_Stop reports true.
 */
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

        private void AddPowerManagementCapabilities(ManagementObject motherboardData, NodeDetails motherboardNode)
        {
            TraceObj trace = new TraceObj();
            // The controller folds the board's power management capability data into one string,
            // so a single row carries all of the capabilities.
            string result = wmiClassHandler.CollectPowerManagementCapabilities(motherboardData);
            motherboardNode.Add(new NodeDetails(SSU.Resources.Format.Motherboard.PowerManagementCapabilities, result));
        }

        private void PopulateMotherboard(ref NodeDetails node)
        {
            TraceObj trace = new TraceObj();

            node.Name = SSU.Resources.Format.Motherboard.Root;

            // A null motherboard object skips only the device rows; the baseboard, chipset and
            // BIOS rows are still collected.
            ManagementObject motherboard = wmiClassHandler.CollectMotherboard();

            if (motherboard != null)
            {
                // Availability goes through the controller's description lookup, unlike the other
                // rows, which show raw property values.
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Availability, wmiClassHandler.CollectAvailabilityDescription(motherboard)));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Caption, wmiClassHandler.GetPropertyValue(motherboard, "Caption")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.ConfigManagerErrorCode, wmiClassHandler.GetPropertyValue(motherboard, "ConfigManagerErrorCode")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.ErrorDescription, wmiClassHandler.GetPropertyValue(motherboard, "ErrorDescription")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.PNPDeviceID, wmiClassHandler.GetPropertyValue(motherboard, "PNPDeviceID")));
                AddPowerManagementCapabilities(motherboard, node);
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.PowerManagementSupported, wmiClassHandler.GetPropertyValue(motherboard, "PowerManagementSupported")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Status, wmiClassHandler.GetPropertyValue(motherboard, "Status")));
            }
            Step();

            ManagementObject baseboard = wmiClassHandler.CollectBaseboard();

            if (baseboard != null)
            {
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.InstallDate, wmiClassHandler.GetPropertyValue(baseboard, "InstallDate")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Manufacturer, wmiClassHandler.GetPropertyValue(baseboard, "Manufacturer")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Model, wmiClassHandler.GetPropertyValue(baseboard, "Model")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.PartNumber, wmiClassHandler.GetPropertyValue(baseboard, "PartNumber")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Product, wmiClassHandler.GetPropertyValue(baseboard, "Product")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.SerialNumber, wmiClassHandler.GetPropertyValue(baseboard, "SerialNumber")));
                node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Version, wmiClassHandler.GetPropertyValue(baseboard, "Version")));
            }
            Step();

            // No null check guards the chipset and BIOS rows, so each is added with whatever text
            // the controller returns.
            node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Chipset, wmiClassHandler.CollectChipSet()));
            Step();

            node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Bios, wmiClassHandler.CollectBIOSVersion()));
            // ReleaseDate is shown exactly as GetPropertyValue returns it, without date
            // reformatting. CollectBIOS is a separate call from CollectBIOSVersion above.
            node.Add(new NodeDetails(SSU.Resources.Format.Motherboard.Date, wmiClassHandler.GetPropertyValue(wmiClassHandler.CollectBIOS(), "ReleaseDate")));
            Step();

        }
    }
}
