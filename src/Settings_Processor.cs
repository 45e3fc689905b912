/*
 * Builds the processor branch of the settings tree under RootNode, with one child node per
 * processor object returned by the WMI handler. Populate creates the root, calls
 * PopulateProcessor, logs any exception, and drops the root if Get_Stop() reports true. For each
 * processor, PopulateProcessor fills in raw WMI properties and resource-file lookups for
 * architecture and family. It adds values derived from the caption, then details from the chipset
 * PnP entity, signed driver, system driver and caches, and finally any part or serial number. A
 * processor's node is attached to the root only after all its children are built, so an exception
 * partway through leaves that processor out entirely.
 */
using SSU.Controllers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Management;
using System.Windows.Forms;
using System.Resources;

namespace SSU
{
    public class Settings_Processor : Settings
    {
        #region Variables

        private IWMIClassesController wmiClassHandler;
        private IRegistrationController registrationHandler;
        
        private List<NameValuePair> m_WMISettings = new List<NameValuePair>();

        #endregion


        #region Constructor

        public Settings_Processor(ComputerDetails gather, IWMIClassesController wmiClass, IRegistrationController registrationController) : base(gather)
        {
            TraceObj to = new TraceObj();

            this.wmiClassHandler = wmiClass;
            this.registrationHandler = registrationController;
        }

        #endregion


        #region Methods

        /// <summary>
        /// Wrapper method to kick off population of root nodes.
        /// </summary>
        public void Populate()
        {
            TraceObj to = new TraceObj();

            // A fresh root is created on every call, so repeated runs replace the earlier tree.
            RootNode = new NodeDetails(Resources.Format.Processor.ProcessorRoot, "", false);

            try
            {
                // Any exception stops the loop and is logged; processors already attached stay in
                // the tree.
                PopulateProcessor(ref RootNode);
            }
            catch (Exception e) { to.Error(e); }
            // Checked after population; nulling the root means a stopped run yields no partial
            // tree.
            if (Get_Stop())
            {
                RootNode = null;
            }
        }

        #endregion


        #region Private methods

        /// <summary>
        /// Get the settings for the Processor (multiples).
        /// Values as found in WMI Win32_Processor.
        /// </summary>
        /// <param name="node"></param>
        private void PopulateProcessor(ref NodeDetails node)
        {
            TraceObj to = new TraceObj();

            foreach (ManagementObject processorData in (wmiClassHandler.CollectProcessor() as List<ManagementObject>))
            {
                // Read once and used twice: as the Name value shown on the node and as the key for
                // the chipset lookup in CollectPNPEntity.
                string deviceName = wmiClassHandler.GetPropertyValue(processorData, "Name");
                
                NodeDetails cpuSubNode = new NodeDetails() { Name = wmiClassHandler.GetPropertyValue(processorData, "Name") };

                AddArchitecture(processorData, cpuSubNode);

                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Availability, Value = wmiClassHandler.CollectAvailabilityDescription(processorData) });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.CPUSpeed, Value = Helper.ConvertMHzToFormattedGHz(wmiClassHandler.GetPropertyValue(processorData, "CurrentClockSpeed")) });

                // When the helper returns null, VoltageCaps supplies a fallback. Only the strings
                // "1", "2" and "4" are mapped, to 5, 3.3 and 2.9 volts. Any other value, such as
                // "3", leaves voltageVar null, and the node gets a null Value.
                string voltageVar = Helper.ConvertTenthVoltsToVoltage(wmiClassHandler.GetPropertyValue(processorData, "CurrentVoltage"));                
                if (voltageVar == null)
                {
                    switch(wmiClassHandler.GetPropertyValue(processorData, "VoltageCaps"))
                    {
                        case "1":
                            voltageVar = "5 " + Resources.Format.ToolResource.Volts;
                            break;
                        case "2":
                            voltageVar = "3.3 " + Resources.Format.ToolResource.Volts;
                            break;
                        case "4":
                            voltageVar = "2.9 " + Resources.Format.ToolResource.Volts;
                            break;
                    }
                }                
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.CurrentVoltage, Value = voltageVar });

                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.ExtFamily, Value = wmiClassHandler.GetPropertyValue(processorData, "OtherFamilyDescription") });

                AddFamily(processorData, cpuSubNode);

                // Both error codes are merged into one line by CollectLastErrorCodes.
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.LastErrorCode, Value = CollectLastErrorCodes(processorData) });
                // The percent sign is appended to whatever text comes back, so "12" becomes "12%".
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Load, Value = string.Format("{0}%", wmiClassHandler.GetPropertyValue(processorData, "LoadPercentage")) });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Manufacturer, Value = wmiClassHandler.GetPropertyValue(processorData, "Manufacturer") });

                // The caption is kept because both the model and stepping lookups parse it.
                string caption = wmiClassHandler.GetPropertyValue(processorData, "Caption");
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Caption, Value = caption });

                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Model, Value = CollectModelNumber(caption) });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Stepping, Value = CollectStepping(processorData, caption) });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Name, Value = deviceName });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.NumberOfCores, Value = wmiClassHandler.GetPropertyValue(processorData, "NumberOfCores") });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.NumberOfCoresEnabled, Value = wmiClassHandler.GetPropertyValue(processorData, "NumberOfEnabledCore") });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.NumberOfLogicalProcessors, Value = wmiClassHandler.GetPropertyValue(processorData, "NumberOfLogicalProcessors") });

                AddPowerManagementCapabilities(processorData, cpuSubNode);

                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.PowerManagementSupported, Value = wmiClassHandler.GetPropertyValue(processorData, "PowerManagementSupported") });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.ProcessorId, Value = wmiClassHandler.GetPropertyValue(processorData, "ProcessorId") });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Revision, Value = wmiClassHandler.GetPropertyValue(processorData, "Revision") });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Status, Value = wmiClassHandler.GetPropertyValue(processorData, "Status") });

                string versionValue = wmiClassHandler.GetPropertyValue(processorData, "Version");
                // A numeric Version is shown as hex, for example 1234 becomes "0x4D2"; text that
                // is not an integer is shown as it is.
                int versionNumber;
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Version, Value = ((string.IsNullOrEmpty(versionValue)) || (versionValue == Resources.Format.ToolResource.notAvail) ? Resources.Format.ToolResource.notAvail : (int.TryParse(versionValue, out versionNumber) ? "0x" + versionNumber.ToString("X") : versionValue))});

                // The chipset entity found here supplies three values: the caption shown below,
                // the DeviceID used for the system-driver lookup and the PNPDeviceID used for the
                // signed-driver lookup.
                ManagementObject objProcessorChipSet = wmiClassHandler.CollectPNPEntity(deviceName, Constants.ProcessorGuid);
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.ChipSet, Value = wmiClassHandler.GetPropertyValue(objProcessorChipSet, "Caption") });

                string deviceID = wmiClassHandler.GetPropertyValue(objProcessorChipSet, "DeviceID");
                string PNPDeviceID = wmiClassHandler.GetPropertyValue(objProcessorChipSet, "PNPDeviceID");

                Step();
                // The signed driver is located through the chipset's PNPDeviceID, and all the
                // driver date, provider, version and INF fields below come from this one object.
                ManagementObject objSignedDriver = wmiClassHandler.FindSignedDriver(PNPDeviceID);
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Driver, Value = wmiClassHandler.GetPropertyValue(objSignedDriver, "DriverName") });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.DriverDate, Value = wmiClassHandler.GetPropertyValue(objSignedDriver, "DriverDate") });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.DriverProvider, Value = wmiClassHandler.GetPropertyValue(objSignedDriver, "DriverProviderName") });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.DriverVersion, Value = wmiClassHandler.GetPropertyValue(objSignedDriver, "DriverVersion") });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.INF, Value = wmiClassHandler.GetPropertyValue(objSignedDriver, "InfName") });
                // "0".PadLeft(4, '0') always produces "0000", so every processor node receives the
                // INF section read for that same key.
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.INFSection, Value = registrationHandler.CollectProcessorDetails("0".PadLeft(4, '0'), "infSection") });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.InstallDate, Value = wmiClassHandler.GetPropertyValue(objSignedDriver, "InstallDate") });

                Step();
                // The system driver is located through the chipset's DeviceID and supplies the
                // driver path and the service name.
                ManagementObject objCPUDriver = wmiClassHandler.FindSystemDriver(deviceID);
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.DriverPath, Value = wmiClassHandler.GetPropertyValue(objCPUDriver, "PathName") });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.ServiceName, Value = wmiClassHandler.GetPropertyValue(objCPUDriver, "Name") });

                Step();
                // CollectPrimaryCache takes no processor argument, so every processor's L1 line is
                // built from the same cache object.
                ManagementObject objCache = wmiClassHandler.CollectPrimaryCache();                
                // The core count is prefixed to the per-core cache sizes. For example,
                // NumberOfCores "4" and L2CacheSize "256" give "4 x 256", which is then tagged
                // with the kilobytes label.
                string cacheCountTemplate = wmiClassHandler.GetPropertyValue(processorData, "NumberOfCores") + " x {0}";

                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Level1Cache, Value = Helper.SetWithMeasurementTag(string.Format(cacheCountTemplate, wmiClassHandler.GetPropertyValue(objCache, "MaxCacheSize")), Resources.Format.ToolResource.Kilobytes) });
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Level2Cache, Value = Helper.SetWithMeasurementTag(string.Format(cacheCountTemplate, wmiClassHandler.GetPropertyValue(processorData, "L2CacheSize")), Resources.Format.ToolResource.Kilobytes) });
                // L3 is formatted as a single MB value without the core multiplier used for L1 and
                // L2.
                cpuSubNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Level3Cache, Value = Helper.ConvertByteToFormattedMB(wmiClassHandler.GetPropertyValue(processorData, "L3CacheSize")) });

                Step();
                // Part and serial details are added last, and only if the processor reports them;
                // the node is attached to the root afterwards.
                AddIfFound(processorData, cpuSubNode);
                Step();
                node.Add(cpuSubNode);
            }
        }

        /// <summary>
        /// The architecture of the machine is based upon a numerical value mapped to a
        /// string value in the Processor resource file.
        /// This method adds that result to the processor node of data.
        /// </summary>
        /// <param name="processorData"></param>
        /// <param name="processorNode"></param>
        private void AddArchitecture(ManagementObject processorData, NodeDetails processorNode)
        {
            TraceObj to = new TraceObj();

            ResourceManager rmProc = Resources.Format.Processor.ResourceManager;
            string architectureValue = wmiClassHandler.GetPropertyValue(processorData, "Architecture");
            // The resource key is built from the raw value, so "9" looks up "Architecture9".
            // ResourceManager.GetString returns null for a missing key, and that null is replaced
            // with notAvail below.
            string architecture = rmProc.GetString("Architecture" + architectureValue);
            
            processorNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Architecture,
                                                  Value = ((architecture == null) ? Resources.Format.ToolResource.notAvail : architecture)});
        }

        /// <summary>
        /// Adds the part number and serial number details when the processor reports them.
        /// </summary>
        /// <param name="processorData"></param>
        /// <param name="processorNode"></param>
        private void AddIfFound(ManagementObject processorData, NodeDetails processorNode)
        {
            TraceObj to = new TraceObj();
            // Runs when either property passes the handler's test. Both values are read even if
            // only one passed.
            if (wmiClassHandler.GetPropertyValueTest(processorData, ("PartNumber")) || wmiClassHandler.GetPropertyValueTest(processorData, ("SerialNumber")))
            {
                string partNumberValue = wmiClassHandler.GetPropertyValue(processorData, "PartNumber");

                string serialNumberValue = wmiClassHandler.GetPropertyValue(processorData, "SerialNumber");

                // The serial number is split on '-': for "AB-CD", ATPO gets "CD" and FPO gets
                // "AB". With more dashes, as in "A-B-C", only the first two pieces are used.
                // Without a dash, both fields show notAvail.
                string[] serialNumberValues = serialNumberValue.Split('-');
                if (serialNumberValues.Length > 1)
                {
                    processorNode.Add(new NodeDetails() { Name = Resources.Format.Processor.ATPO, Value = serialNumberValues[1] });
                    processorNode.Add(new NodeDetails() { Name = Resources.Format.Processor.FPO, Value = serialNumberValues[0] });
                }
                else
                {
                    processorNode.Add(new NodeDetails() { Name = Resources.Format.Processor.ATPO, Value = Resources.Format.ToolResource.notAvail });
                    processorNode.Add(new NodeDetails() { Name = Resources.Format.Processor.FPO, Value = Resources.Format.ToolResource.notAvail });
                }

                // The raw part and serial numbers are added regardless of how the split turned
                // out.
                processorNode.Add(new NodeDetails() { Name = Resources.Format.Processor.PartNumber, Value = partNumberValue });
                processorNode.Add(new NodeDetails() { Name = Resources.Format.Processor.SerialNumber, Value = serialNumberValue });
            }
        }

        /// <summary>
        /// Looks up the description of the processor family value in the
        /// Processor resource file and adds it to the processor node of data.
        /// </summary>
        /// <param name="processorData"></param>
        /// <param name="processorNode"></param>
        private void AddFamily(ManagementObject processorData, NodeDetails processorNode)
        {
            TraceObj to = new TraceObj();

            ResourceManager rmProc = Resources.Format.Processor.ResourceManager;
            string propFamilyValue = wmiClassHandler.GetPropertyValue(processorData, "Family");
            // The key is "Family_Description" followed by the raw Family value, for example
            // "Family_Description198"; a missing resource key yields null and so shows notAvail.
            string propFamily = rmProc.GetString(("Family_Description" + propFamilyValue));
            
            processorNode.Add(new NodeDetails() { Name = Resources.Format.Processor.Family,
                                                  Value = ((propFamily == null) ? Resources.Format.ToolResource.notAvail : propFamily)});
        }

        /// <summary>
        /// Collects the power management capabilities and adds them
        /// to the processor node of data.
        /// </summary>
        /// <param name="processorData"></param>
        /// <param name="processorNode"></param>
        private void AddPowerManagementCapabilities(ManagementObject processorData, NodeDetails processorNode)
        {
            TraceObj to = new TraceObj();
            
            // The handler produces the complete display string, which is stored unchanged.
            string strPowerManagementCapabilities = wmiClassHandler.CollectPowerManagementCapabilities(processorData);

            processorNode.Add(new NodeDetails() { Name = Resources.Format.Processor.PowerManagement,
                                                  Value = strPowerManagementCapabilities});
        }

        /// <summary>
        /// Collect the last error code and config manager error code if present
        /// and format the two values in a readable format for output into the
        /// processor node of data.  If the value is not listed the Resources notAvail
        /// value is used.
        /// </summary>
        /// <param name="processorData"></param>
        /// <returns></returns>
        private string CollectLastErrorCodes(ManagementObject processorData)
        {
            TraceObj to = new TraceObj();
            
            string lastErrorCodeValue = wmiClassHandler.GetPropertyValue(processorData, "LastErrorCode");            
            string strConfigManagerErrorCode = wmiClassHandler.GetPropertyValue(processorData, "ConfigManagerErrorCode");
            
            // When both codes are available they are joined, so "0" and "0" give "0, 0". Otherwise
            // the last error code is returned if it is available, and failing that the config
            // manager code, which may itself be the notAvail text.
            if ((lastErrorCodeValue != Resources.Format.ToolResource.notAvail) &&
                (strConfigManagerErrorCode != Resources.Format.ToolResource.notAvail))
                return (lastErrorCodeValue + ", " + strConfigManagerErrorCode);
            
            if (lastErrorCodeValue != Resources.Format.ToolResource.notAvail)
                return (lastErrorCodeValue);
            
            return (strConfigManagerErrorCode);
        }

        /// <summary>
        /// The model number is taken from the processor caption value,
        /// where it follows the word "Model".
        /// </summary>
        /// <param name="caption"></param>
        /// <returns></returns>
        private string CollectModelNumber(string caption)
        {
            TraceObj to = new TraceObj();

            string modelNumber = Resources.Format.ToolResource.notAvail;
            if (caption != Resources.Format.ToolResource.notAvail)
            {
                // IndexOf > 0 requires "Model" to occur somewhere after the first character. The
                // token loop then needs an exact "Model" word; when only a longer word such as
                // "Models" contains it, the result stays notAvail.
                if (caption.IndexOf("Model") > 0)
                {
                    string[] captions = caption.Split(' ');
                    // The token after "Model" is returned. For example, "Intel64 Family 6 Model
                    // 158 Stepping 10" yields "158".
                    for (int x = 0; x < captions.Length; x++)
                    {
                        if (captions[x] == "Model")
                        {
                            modelNumber = captions[x + 1];
                            break;
                        }
                    }
                }
            }
            return modelNumber;
        }

        /// <summary>
        /// Collect the processor's stepping number.  The Stepping property is used
        /// when it is set, otherwise the value is taken from the caption.
        /// </summary>
        /// <param name="processorData"></param>
        /// <param name="caption"></param>
        /// <returns></returns>
        private string CollectStepping(ManagementObject processorData, string caption)
        {
            TraceObj to = new TraceObj();

            string stepping = wmiClassHandler.GetPropertyValue(processorData, "Stepping");
            // The WMI Stepping property takes priority; the caption is parsed only when that
            // property is unavailable.
            if (stepping != Resources.Format.ToolResource.notAvail)
            {
                return stepping;
            }

            if (caption != Resources.Format.ToolResource.notAvail)
            {
                // Parsing follows the same pattern as CollectModelNumber: for "Intel64 Family 6
                // Model 158 Stepping 10" the result is "10".
                if (caption.IndexOf("Stepping") > 0)
                {
                    string[] captions = caption.Split(' ');
                    for (int x = 0; x < captions.Length; x++)
                    {
                        if (captions[x] == "Stepping")
                        {
                            stepping = captions[x + 1];
                            break;
                        }
                    }
                }
            }
            // If neither source provides a value, this still holds the notAvail text read from the
            // Stepping property.
            return stepping;
        }

        #endregion        
    }
}
