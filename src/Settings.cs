/*
 * Builds display nodes of device and driver details by reading Windows Management Instrumentation
 * objects and the registry, and turns raw property values into readable strings. Every lookup goes
 * through GetPropertyValue, so its fallback of ToolResource.notAvail (or null on request) is what
 * GetNodeHelper, PopulateSettings, GetPropInGB and GetUIntConversion receive when a property is
 * missing. Both SafeGet overloads wrap the query call and report false on an empty or failed
 * query, which is why callers check for null instead of catching. The static *Steps methods only
 * add to a running maximum that a caller can size a progress range with, while instance methods
 * forward Step and Get_Stop to the ComputerDetails given to the constructor.
 */
using System;
using System.Security.Principal;
using System.Management;
using System.Windows.Forms;
using SSU.Resources;
using SSU.Resources.Format;
using System.IO;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using Microsoft.Win32;



namespace SSU
{
    /// <summary>
    /// Holds RootNode plus the shared ComputerDetails; its protected members are reachable only
    /// from this class and types derived from it.
    /// </summary>
    public class Settings
    {
        public NodeDetails RootNode;
        #region constructors
        /// <summary>
        /// The collector every instance forwards Step and Get_Stop to; the constructor stores it
        /// without a null check, so a null argument surfaces as a NullReferenceException on the
        /// first forwarded call.
        /// </summary>
        protected ComputerDetails m_DataGather;
        public Settings(ComputerDetails dataGather)
        {
            m_DataGather = dataGather;
        }



        /// <summary>
        /// Delegates to the shared collector, so all instances built on the same ComputerDetails
        /// act on the same object.
        /// </summary>
        protected void Step()
        {
            m_DataGather.Step();
        }
        /// <summary>
        /// Returns the collector's stop flag so a gatherer can poll it between steps and end early.
        /// </summary>
        protected bool Get_Stop()
        {
            return m_DataGather.Get_Stop();
        }

        /// <summary>
        /// The object initializer runs after the constructor, so Value ends up holding the
        /// looked-up property text in place of whatever the constructor stored from
        /// ToolResource.unknown.
        /// </summary>
        protected NodeDetails GetNodeHelper(string NodeName, ManagementObject wmi, String LookupField, bool bIsBasicSetting = false)
        {
            return new NodeDetails(NodeName, ToolResource.unknown, bIsBasicSetting) { Value = Settings.GetPropertyValue(wmi, LookupField) };

        }

        #endregion

        /// <summary>
        /// Adds 10 per adapter plus 3 when the query returns rows; e.g. 2 adapters and CurrentMax
        /// 100 gives 100 + 20 + 3 = 123. An empty or failed query leaves the total unchanged,
        /// because SafeGet swallows its own errors.
        /// </summary>
        public static Int32 NetworkSteps(Int32 CurrentMax)
        {
            TraceObj _tobj = new TraceObj();
            Int32 StepValue = 10;
            System.Management.ManagementObjectSearcher s = null;
            ManagementObjectCollection coll = null;
            try
            {
                s = new System.Management.ManagementObjectSearcher(Constants.CIMV2, Constants.NetworkAdapterQuery);
                // The boolean result is ignored; the null and Count check on the next line covers
                // both the failed and the empty case.
                SafeGet(s, ref coll);

                // Only a throw from outside SafeGet (building the searcher or reading Count)
                // reaches the catch, which then adds a flat 10.
                if (coll != null && coll.Count > 0)
                    CurrentMax += (coll.Count * StepValue) + 3;
            }
            catch (System.Exception ex) { _tobj.Error(ex); CurrentMax += StepValue; }
            finally { coll?.Dispose(); s?.Dispose(); }
            return CurrentMax;

        }
        /// <summary>
        /// Adds 6 per controller plus 1; e.g. 3 controllers add 19. A throw adds just 1, while an
        /// empty result adds nothing.
        /// </summary>
        public static Int32 DisplaySteps(Int32 CurrentMax)
        {
            TraceObj _tobj = new TraceObj();
            Int32 StepValue = 6;
            System.Management.ManagementObjectSearcher s = null;
            ManagementObjectCollection coll = null;
            try
            {
                s = new System.Management.ManagementObjectSearcher(Constants.CIMV2, Constants.VideoControllerQuery);
                SafeGet(s, ref coll);

                if (coll != null && coll.Count > 0)
                    CurrentMax += (coll.Count * StepValue) + 1;
            }
            catch (System.Exception ex) { _tobj.Error(ex); CurrentMax += 1; }
            finally { coll?.Dispose(); s?.Dispose(); }
            return CurrentMax;
        }
        /// <summary>
        /// Unlike NetworkSteps and DisplaySteps, this and the following *Steps methods run no query
        /// and add a fixed amount; chaining all seven fixed ones (6, 4, 2, 5, 5, 15, 2) adds 39.
        /// </summary>
        public static Int32 StorageSteps(Int32 CurrentMax)
        {
            //growing this based on Step Count 
            TraceObj _tobj = new TraceObj();
            CurrentMax += 6;
            return CurrentMax;
        }
        public static Int32 MotherboardSteps(Int32 CurrentMax)
        {
            //growing this based on Step Count 
            TraceObj _tobj = new TraceObj();
            CurrentMax += 4;
            return CurrentMax;
        }
        public static Int32 MemorySteps(Int32 CurrentMax)
        {
            //growing this based on Step Count 
            TraceObj _tobj = new TraceObj();
            CurrentMax += 2;
            return CurrentMax;
        }
        public static Int32 ProcessorSteps(Int32 CurrentMax)
        {
            //growing this based on Step Count 
            TraceObj _tobj = new TraceObj();
            CurrentMax += 5;
            return CurrentMax;
        }
        public static Int32 OperatingSystemSteps(Int32 CurrentMax)
        {
            //growing this based on Step Count 
            TraceObj _tobj = new TraceObj();
            CurrentMax += 5;
            return CurrentMax;
        }
        /// <summary>
        /// The largest fixed increment of the set.
        /// </summary>
        public static Int32 BiosSteps(Int32 CurrentMax)
        {
            //growing this based on Step Count 
            TraceObj _tobj = new TraceObj();
            CurrentMax += 15;
            return CurrentMax;
        }
        public static Int32 ThirdPartyLogsSteps(Int32 CurrentMax)
        {
            //growing this based on Step Count 
            TraceObj _tobj = new TraceObj();
            CurrentMax += 2;
            return CurrentMax;
        }

        /// <summary>
        /// Builds a location string from the device's key under HKLM\SYSTEM\CurrentControlSet\Enum:
        /// UINumber gives the slot number, and the third semicolon-separated field of
        /// LocationInformation gives bus, device and function. Suppose that field is "(2,0,0)" and
        /// UINumber is 5: the parentheses become spaces, the split gives " 2", "0", "0 ", and the
        /// result is "PCI Slot 5 PCI bus 2,device 0, function 0 ".
        /// </summary>
        protected static String GetPCISlot(String pnpDeviceID)
        {

            TraceObj _tobj = new TraceObj();
            // Returned unchanged when the device key does not exist.
            String PCISlot = ToolResource.notAvail;
            String HardwarePath = " ";
            // Starts null so the Close in finally is skipped when the key was never opened.
            RegistryKey regkey = null;

            try
            {
                // The device ID is used as a relative path, so its backslash-separated parts
                // select nested keys.
                regkey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\" + pnpDeviceID);
                if (regkey != null)
                {
                    object UINumber = regkey.GetValue("UINumber");
                    object LocationInformation = regkey.GetValue("LocationInformation");


                    // A missing UINumber still yields a "PCI Slot" prefix followed by the
                    // not-available text.
                    if (UINumber != null)
                        PCISlot = @"PCI Slot " + UINumber?.ToString();
                    else
                        PCISlot = @"PCI Slot " + ToolResource.notAvail;


                    if (LocationInformation != null)
                    {
                        HardwarePath = LocationInformation.ToString();
                        string[] values = HardwarePath.Split(';');

                        // Needs at least three parts; fewer falls back to the "PCI Bus"
                        // not-available suffix, joined with a comma.
                        if (values.Length > 2)
                        {
                            HardwarePath = values[2].Replace('(', ' ');
                            HardwarePath = HardwarePath.Replace(')', ' ');
                            // If the bracketed part has fewer than three comma-separated values,
                            // the indexing below throws, the catch logs it, and PCISlot keeps only
                            // the slot text built above.
                            values = HardwarePath.Split(',');
                            HardwarePath = "PCI bus" + values[0] + @",device " + values[1] + @", function " + values[2];
                            PCISlot = PCISlot + " " + HardwarePath;
                        }
                        else
                        {
                            HardwarePath = "PCI Bus " + ToolResource.notAvail;
                            PCISlot = PCISlot + ", " + HardwarePath;
                        }
                    }
                    else
                    {
                        HardwarePath = "PCI Bus " + ToolResource.notAvail;
                        PCISlot = PCISlot + ", " + HardwarePath;
                    }
                }
            }
            catch (System.Exception ex)
            {
                _tobj.Error(ex);
            }
            finally { regkey?.Close(); }
            return PCISlot;
        }
        /// <summary>
        /// Looks up the first Win32_PnPSignedDriver row matching the device class and ID and adds
        /// date, version and provider nodes from it. If no usable DriverName comes back, it falls
        /// back to Win32_SystemDriver by service name and takes the file name from PathName.
        /// Returns true only when a signed-driver row was found.
        /// </summary>
        protected bool PopulateDriverInfo(ref NodeDetails adapterNode, String DeviceClass, String pnpDeviceID, String serviceName)
        {
            bool bDriverInfo = false;

            TraceObj _tobj = new TraceObj();
            String Driver = ToolResource.unknown;
            String DriverPath = ToolResource.unknown;
           
            // This is the only path that adds no nodes at all.
            if (adapterNode == null || String.IsNullOrEmpty(DeviceClass) || String.IsNullOrEmpty(pnpDeviceID))
                return false;
            ManagementObjectSearcher mcS = null;

            ManagementObjectSearcher mcSdrv = null;
            ManagementObjectCollection.ManagementObjectEnumerator searchEnumDrv = null;
            ManagementObjectCollection.ManagementObjectEnumerator searchEnumSvc = null;
            try
            {
                // Backslashes are doubled before quotes are escaped; in the reverse order the
                // backslash just added in front of each quote would be doubled again and break the
                // escape. E.g. "PCI\VEN_X" becomes "PCI\\VEN_X" in the WQL literal.
                string sQuery = "SELECT * FROM WIN32_PNPSignedDriver WHERE DeviceClass='" + DeviceClass.Replace(@"\", @"\\").Replace("'", @"\'") + "' AND DeviceID='" + pnpDeviceID.Replace(@"\", @"\\").Replace("'", @"\'") + "'";
                mcSdrv = new System.Management.ManagementObjectSearcher(Constants.CIMV2, sQuery);

                // Only the first matching row is used, even if several match.
                if (SafeGet(mcSdrv, ref searchEnumDrv) && searchEnumDrv != null && searchEnumDrv.MoveNext())
                {
                    ManagementObject r = (ManagementObject)searchEnumDrv.Current;

                    adapterNode.Add(GetNodeHelper("Driver Date", r, "DriverDate"), true);
                    // The trailing true marks version as a basic setting, unlike date and
                    // provider.
                    adapterNode.Add(GetNodeHelper("Driver Version", r, "DriverVersion", true), true);
                    adapterNode.Add(GetNodeHelper("Driver Provider", r, "DriverProviderName"), true);
                    Driver = Settings.GetPropertyValue(r, "DriverName");
                    bDriverInfo = true;
                }

                // GetPropertyValue yields notAvail for a null DriverName, so this branch also
                // catches a matched row with no name.
                if (String.IsNullOrEmpty(Driver) || Driver == ToolResource.notAvail)
                {
                    if (!String.IsNullOrEmpty(serviceName))
                    {
                        // Reset so a service lookup that matches nothing leaves the unknown text
                        // rather than notAvail.
                        Driver = ToolResource.unknown;
                        mcS = new System.Management.ManagementObjectSearcher(Constants.CIMV2, "SELECT * FROM Win32_SystemDriver WHERE Name= '" + serviceName.Replace(@"\", @"\\").Replace("'", @"\'") + "'");
                        if (SafeGet(mcS, ref searchEnumSvc) && searchEnumSvc != null && searchEnumSvc.MoveNext())
                        {
                            ManagementObject service = (ManagementObject)searchEnumSvc.Current;
                            DriverPath = Settings.GetPropertyValue(service, "PathName").ToString();
                            // Its own try so that, if GetFileName throws, the error is logged,
                            // Driver stays unknown and DriverPath keeps the raw path.
                            try
                            {
                                Driver = System.IO.Path.GetFileName(DriverPath);
                            }
                            catch (System.Exception ex)
                            {
                                _tobj.Error(ex);
                            }
                        }
                    }
                    else if (String.IsNullOrEmpty(Driver))
                        Driver = ToolResource.unknown;
                }
            }
            catch (System.Exception ex)
            {
                _tobj.Error(ex);
            }
            finally { searchEnumDrv?.Dispose(); searchEnumSvc?.Dispose(); mcSdrv?.Dispose(); mcS?.Dispose(); }
            // These three nodes are added after the finally, so every call that passed the input
            // guard gets Driver, Driver Path and Location entries even when both queries failed.
            adapterNode.Add(new NodeDetails("Driver", Driver), true);
            adapterNode.Add(new NodeDetails("Driver Path", DriverPath), true);
            // Location comes from the registry through GetPCISlot, not from the driver queries.
            adapterNode.Add(new NodeDetails("Location", GetPCISlot(pnpDeviceID)), true);

            return bDriverInfo;

        }


        #region Utility functions
        /// <summary>
        /// Unlike GetPropertyValue, a null input yields an empty string rather than the
        /// not-available text.
        /// </summary>
        protected static String CheckValue(object obj)
        {
            TraceObj _tobj = new TraceObj();
            String str = "";
            if (obj != null)
            {
                if (obj.GetType() == typeof(String[]))
                {
                    str = GetSystemArray(obj);
                }

                else
                {
                    str = obj.ToString();
                }
            }
            return str;
        }
        /// <summary>
        /// Joins elements with ";", adding the separator only once text has accumulated;
        /// {"a","b","c"} gives "a;b;c", and {"","b"} gives just "b" because the empty first element
        /// leaves the string empty.
        /// </summary>
        protected static String GetSystemArray(object obj)
        {
            TraceObj _tobj = new TraceObj();
            String strValue = "";
            // Anything other than a string array, including null, returns an empty string.
            if (obj == null || obj.GetType() != typeof(System.String[]))
                return strValue;
            System.String[] array = (System.String[])obj;
            for (int i = 0; i < array.Length; i++)
            {
                if (strValue.Length > 0)
                    strValue += ";";
                strValue += array[i];
            }
            return strValue;
        }
        /// <summary>
        /// Returns true only for a non-empty result. On an empty result it returns false but coll
        /// still holds a live collection the caller must dispose; on any exception coll is disposed
        /// and set to null.
        /// </summary>
        public static bool SafeGet(System.Management.ManagementObjectSearcher searcher, ref ManagementObjectCollection coll)
        {
            TraceObj _tobj = new TraceObj();
            bool bRetVal = false;
            coll = null;
            try
            {
                if (searcher != null)
                    coll = searcher.Get();
                // Count sits inside the try so an error raised while the query runs is also caught
                // here.
                if (coll != null && coll.Count > 0)
                    bRetVal = true;
            }
            catch 
            {
                coll?.Dispose();
                coll = null;
            }


            return bRetVal;
        }
        /// <summary>
        /// Hands back an enumerator over the results and disposes the collection itself in finally;
        /// the caller owns and must dispose the enumerator. An empty or failed query leaves
        /// searchEnum null and returns false.
        /// </summary>
        public static bool SafeGet(System.Management.ManagementObjectSearcher searcher, ref ManagementObjectCollection.ManagementObjectEnumerator searchEnum)
        {
            TraceObj _tobj = new TraceObj();
            bool bRetVal = false;
            searchEnum = null;
            ManagementObjectCollection coll = null;
            try
            {
                if (searcher != null)
                    coll = searcher.Get();
              
                if (coll != null && coll.Count > 0)
                {
                    searchEnum = coll.GetEnumerator();
                    bRetVal = true;
                }
            }
            catch 
            {
                searchEnum?.Dispose();
                searchEnum = null;

            }
            finally { coll?.Dispose(); }

            return bRetVal;
        }

        /// <summary>
        /// Adds one node per list entry, choosing the conversion per entry: plain text through
        /// GetNodeHelper, GB through the per-object GetPropInGB, MAP through GetUIntConversion.
        /// Entries with any other conversion value add nothing. Returns false only when the guard
        /// rejects the inputs and otherwise true, whatever values were found.
        /// </summary>
        protected bool PopulateSettings(ManagementObject wmi, ref NodeDetails parentNode, List<NameValuePair> wmiSettingList)
        {
            TraceObj _tobj = new TraceObj();
            bool bRes = true;
            if (wmi == null || parentNode == null || wmiSettingList == null || wmiSettingList.Count == 0)
                return false;
           
            foreach (NameValuePair pair in wmiSettingList)
            {
                if (pair.Conversion == NameValueConversion.NONE)
                    parentNode.Add(GetNodeHelper(pair.DisplayName, wmi, pair.LookupName, pair.IsBasicSetting));
                else if (pair.Conversion == NameValueConversion.GB)
                {
                    // Receives the numeric size, but only the formatted string goes into the node.
                    double numGB = 0;
                    parentNode.Add(new NodeDetails(pair.DisplayName, Settings.GetPropInGB(wmi, pair.LookupName, ref numGB), pair.IsBasicSetting));
                }
                else if (pair.Conversion == NameValueConversion.MAP)
                    parentNode.Add(new NodeDetails(pair.DisplayName, Settings.GetUIntConversion(wmi, pair.LookupName), pair.IsBasicSetting));

            }
            return bRes;
        }

        /// <summary>
        /// Reads one property and formats it by type: booleans become yes/no text, string arrays
        /// are joined with ";", DateTime values and date-like strings become "MM/dd/yyyy hh:mm tt",
        /// and everything else uses ToString. A null object or null value gives notAvail, or null
        /// when bReturnNullOnNullValue is set. If the read throws (for example on a property name
        /// the class lacks), the error is logged and the initial notAvail is returned even when
        /// null was requested.
        /// </summary>
        public static String GetPropertyValue(ManagementObject wmiObj, String p, bool bReturnNullOnNullValue = false)
        {
            TraceObj _tobj = new TraceObj();
            String propName = p;
            String strValue = ToolResource.notAvail;

            try
            {
                object val = null;
                if (wmiObj != null)
                    val = wmiObj.GetPropertyValue(propName);

                if (val == null)
                {
                    if (bReturnNullOnNullValue)
                        strValue = null;
                    else
                        strValue = ToolResource.notAvail;
                }
                else if (propName == "CurrentRefreshRate")
                {
                    // The recursive reads turn missing limits into the not-available text, which
                    // then fails TryParse and leaves 0.
                    string minRate = Settings.GetPropertyValue(wmiObj, "MinRefreshRate");
                    string maxRate = Settings.GetPropertyValue(wmiObj, "MaxRefreshRate");

                    uint iMinRate = 0;
                    uint.TryParse(minRate, out iMinRate);
                    uint iMaxRate = 0;
                    uint.TryParse(maxRate, out iMaxRate);

                    uint iCurRate = 0;
                    uint.TryParse(val.ToString(), out iCurRate);

                    // Substitutes the minimum only for a fixed-rate device reporting less than it;
                    // e.g. min 60, max 60, current 0 gives "60", while min 60, max 144, current 0
                    // gives "0".
                    if ((iMinRate == iMaxRate) && (iCurRate < iMinRate))
                        strValue = iMinRate.ToString();
                    else
                        strValue = iCurRate.ToString();
                }
                else if (val.GetType() == typeof(System.Boolean))
                    strValue = ((bool)val) ? ToolResource.yes : ToolResource.no;
                else if (val.GetType() == typeof(System.String))
                {
                    // Assigned before the date conversion, so if that conversion throws, the
                    // caller still gets the raw string.
                    strValue = val.ToString();
                    // Find and convert date 
                    if ((propName == "DHCPLeaseObtained" || propName == "DHCPLeaseExpires" || propName == "DriverDate" || propName == "TimeOfLastReset" || (propName.ToLower().IndexOf("date") != -1)) && !string.IsNullOrEmpty(strValue))
                    {
                        DateTime dt;
                        // Strings the current culture can parse are taken as they are; the rest
                        // are treated as WMI DMTF date-time strings.
                        if (IsStandardDate(strValue))
                        {
                            dt = System.Convert.ToDateTime(strValue);
                        }
                        else
                            dt = System.Management.ManagementDateTimeConverter.ToDateTime(strValue);

                        // Uses a 12-hour clock with an AM/PM marker, formatted with the current
                        // culture.
                        strValue = dt.ToString("MM/dd/yyyy hh:mm tt");
                    }
                }
                else if (val.GetType() == typeof(System.String[]))
                {
                    strValue = GetSystemArray(val);
                }
                else if (val.GetType() == typeof(System.DateTime))
                {
                    strValue = ((DateTime)val).ToString("MM/dd/yyyy hh:mm tt");
                }
                else
                    strValue = val.ToString();

            }
            catch (System.Exception ex) { _tobj.Error(ex); }

            return strValue;
        }
        /// <summary>
        /// Sums the sizes of every object in the list and rewrites the result after each one, so it
        /// always shows the running total; two objects of 8 GB each give "16.00 GB". A null or
        /// empty list gives notAvail, and objects whose value fails to parse count as 0, so if none
        /// parse the result is "0.00 GB".
        /// </summary>
        protected string GetPropInGB(List<ManagementObject> dataList, string pv)
        {
            TraceObj _tobj = new TraceObj();
            string strValue = ToolResource.unknown;

            try
            {
                if (dataList == null || dataList.Count == 0)
                {
                    strValue = ToolResource.notAvail;
                    return strValue;
                }
             
                double totalValue = 0;

                foreach (ManagementObject wmi in dataList)
                {
                    double numGB = 0;
                    GetPropInGB(wmi, pv, ref numGB);
                    totalValue += numGB;
                    strValue = string.Format("{0:0.00}", totalValue) + " GB";
                }
            }
            catch (System.Exception ex) { _tobj.Error(ex); }
            return strValue;

        }
        /// <summary>
        /// Runs the query and totals the size property across the results in the same way as the
        /// list overload, returning notAvail when the query is empty or fails.
        /// </summary>
        protected string GetPropInGB(string sWmiNamespace, string sQuery, string pv)
        {
            TraceObj _tobj = new TraceObj();
            String strValue = ToolResource.unknown;
            ManagementObjectSearcher searcher = null;
            ManagementObjectCollection coll = null;
            try
            {
                searcher = new System.Management.ManagementObjectSearcher(sWmiNamespace, sQuery);

                if (!SafeGet(searcher, ref coll) || coll == null || coll.Count == 0)
                {
                    strValue = ToolResource.notAvail;
                    return strValue;
                }
                double totalValue = 0;
                searcher.Get().GetEnumerator();

                // Iterates the results of a separate searcher.Get call; the collection from
                // SafeGet serves only the emptiness check and is disposed in finally.
                foreach (ManagementObject wmi in searcher.Get())
                {

                    double numGB = 0;
                    GetPropInGB(wmi, pv, ref numGB);
                    totalValue += numGB;
                    strValue = string.Format("{0:0.00}", totalValue) + " GB";
                }
            }
            catch (System.Exception ex) { _tobj.Error(ex); }
            finally { coll?.Dispose(); searcher?.Dispose(); }

            return strValue;

        }
        /// <summary>
        /// Picks the divisor by property name: AdapterRAM, MaxMemorySupported and Capacity are
        /// divided by 1024³ (bytes), AllocatedBaseSize by 1024 (megabytes), and anything else by
        /// 1024² (kilobytes). E.g. Capacity 4294967296 gives "4.00 GB", AllocatedBaseSize 2048
        /// gives "2.00 GB", and 16777216 of another property gives "16.00 GB".
        /// </summary>
        public static string GetPropInGB(ManagementObject wmi, string pv, ref double numGB)
        {
            // Generic function to convert the bytes in a property to GB
            TraceObj _tobj = new TraceObj();
            string value = ToolResource.unknown;
            numGB = 0;
            try
            {
                // Asking for null makes an absent value yield notAvail here instead of trying to
                // parse the not-available text.
                object v = Settings.GetPropertyValue(wmi, pv, true);

                if (v != null)
                {
                    UInt64 size = 0;
                    // Non-numeric text, including the not-available string returned when the read
                    // throws, leaves value as unknown and numGB at 0.
                    if (UInt64.TryParse(v.ToString(), out size))
                    {
                        if (pv == "AdapterRAM" || pv == "MaxMemorySupported" || pv == "Capacity")
                            numGB = size / Math.Pow(1024, 3);
                        else if (pv == "AllocatedBaseSize")
                            numGB = size / (double)1024;
                        else
                            numGB = size / Math.Pow(1024, 2);

                        value = string.Format("{0:0.00}", numGB) + " GB";
                    }
                }
                else
                    value = ToolResource.notAvail;
            }
            catch (System.Exception ex) { _tobj.Error(ex); }

            return value;
        }

        /// <summary>
        /// Maps numeric codes to text through the tables below, which are rebuilt on every call.
        /// ConfigManagerErrorCode, AdapterFunction and PowerManagementCapabilities index from 0;
        /// Availability, VideoArchitecture, VideoMemoryType and CurrentScanMode index from 1. A
        /// code outside its table throws, and the catch logs it and returns whatever strValue held
        /// at that point.
        /// </summary>
        public static string GetUIntConversion(ManagementObject wmi, string pv)
        {
            // Returns the conversion for a given property name in object
            TraceObj _tobj = new TraceObj();
            string strValue = ToolResource.unknown;
            // Constant Strings for arrays
            String[] commonConfigManagerErrorCode = new System.String[] {"Enabled",//represents "No error"
                                                                     "Device is not configured correctly.",
                                                                     "Windows cannot load the driver for this device.",
                                                                     "Driver for this device might be corrupted, or the system maybe low on memory or other resources.",
                                                                     "Device is not working properly. One of its drivers or the registry might be corrupted.",
                                                                     "Driver for the device requires a resource that Windows cannot manage.",
                                                                     "Boot configuration for the device conflicts with other devices.",
                                                                     "Cannot filter.",
                                                                     "Driver loader for the device is missing.",
                                                                     "Device is not working properly. The controlling firmware is incorrectly reporting the resources for the device.",
                                                                     "Device cannot start.",
                                                                     "Device failed.",
                                                                     "Device cannot find enough free resources to use.",
                                                                     "Windows cannot verify the device's resources.",
                                                                     "Device cannot work properly until the computer is restarted.",
                                                                     "Device is not working properly due to a possible re-enumeration problem.",
                                                                     "Windows cannot identify all of the resources that the device uses.",
                                                                     "Device is requesting an unknown resource type.",
                                                                     "Device drivers must be reinstalled.",
                                                                     "Failure using the VxD loader.",
                                                                     "Registry might be corrupted.",
                                                                     "System failure. If changing the device driver is ineffective, see the hardware documentation. Windows is removing the device.",
                                                                     "Device is disabled.",
                                                                     "System failure.If changing the device driver is ineffective, see the hardware documentation.",
                                                                     "Device is not present, not working properly, or does not have all of its drivers installed.",
                                                                     "Windows is still setting up the device.",
                                                                     "Windows is still setting up the device.",
                                                                     "Device does not have valid log configuration.",
                                                                     "Device drivers are not installed.",
                                                                     "Device is disabled. The device firmware did not provide the required resources.",
                                                                     "Device is using an IRQ resource that another device is using.",
                                                                     "Device is not working properly.Windows cannot load the required device drivers."
    };


            // Indexed directly by each capability value, so 0 maps to "Unknown" and 3 to
            // "Enabled".
            String[] commonpowerManagementCapability = new String[] {"Unknown",
                                                                 "Not Supported",
                                                                 "Disabled",
                                                                 "Enabled",
                                                                 "Power Saving Modes Entered Automatically",
                                                                 "Power State Settable",
                                                                 "Power Cycling Supported",
                                                                 "Timed Power-On Supported"};

            // Indexed as code minus 1, so code 1 is "Other" and 5 is "VGA".
            String[] videoArchitecture = new System.String[] {  "Other",
                                                             "Unknown",
                                                             "CGA",
                                                             "EGA",
                                                             "VGA",
                                                             "SVGA",
                                                             "MDA",
                                                             "HGC",
                                                             "MCGA",
                                                             "8514A",
                                                             "XGA",
                                                             "Linear Frame Buffer",
                                                             "PC-98"};

            // Indexed as code minus 1, so code 3 is "VRAM".
            String[] videoMemoryType = new System.String[] { "Other",
                                                         "Unknown",
                                                         "VRAM",
                                                         "DRAM",
                                                         "SRAM",
                                                         "WRAM",
                                                         "EDO RAM",
                                                         "Burst Synchronous DRAM",
                                                         "Pipelines Burst SRAM",
                                                         "CDRAM",
                                                         "3DRAM",
                                                         "SDRAM",
                                                         "SGRAM"};

            // Indexed as code minus 1, so code 3 is "Running or Full Power".
            String[] availability = new System.String[] { "Other",
                                                       "Unknown",
                                                       "Running or Full Power",
                                                       "Warning",
                                                       "In Test",
                                                       "Not Applicable",
                                                       "Power Off",
                                                       "Offline",
                                                       "Off Duty",
                                                       "Degraded",
                                                       "Not Installed",
                                                       "Install Error",
                                                       "Power Save - Unknown",
                                                       "Power Save - Low Power Mode",
                                                       "Power Save - Standby",
                                                       "Power Cycle",
                                                       "Power Save - Warning",
                                                       "Paused",
                                                       "Not Ready",
                                                       "Not Configured",
                                                       "Quiesced"};

            // Indexed as code minus 1, so code 4 is "Noninterlaced".
            String[] scanMode = new System.String[] { "Other",
                                                  "Unknown",
                                                  "Interlaced",
                                                  "Noninterlaced" };

            // Indexed directly, so 0 is "Not Set" and 1 is "Primary".
            String[] AdapterFunction = new System.String[] {"Not Set",//No number or string value
                                                        "Primary",
                                                        "Secondary",
                                                        "Other"};

            try
            {
                // Set inside the try so that a failure anywhere below still returns the
                // not-available text instead of unknown.
                strValue = ToolResource.notAvail;
                // Read as text only to test for presence; each branch then converts the value or
                // rereads it in its raw form.
                object v = Settings.GetPropertyValue(wmi, pv);

                if (v != null && v.ToString() != ToolResource.notAvail)
                {
                    if (pv == "PowerManagementCapabilities")
                    {
                        // Reread raw because GetPropertyValue would return a ushort array as plain
                        // ToString text rather than the codes. E.g. {2,3} gives
                        // "Disabled;Enabled".
                        ushort[] capabilities = (ushort[])wmi.GetPropertyValue(pv);
                        // Cleared here, so a throw partway through the loop returns only the
                        // capabilities joined so far.
                        strValue = "";
                        for (int i = 0; i < capabilities.Length; ++i)
                        {
                            if (strValue.Length > 0)
                                strValue += ";";
                            strValue += commonpowerManagementCapability[capabilities[i]].ToString();
                        }
                    }
                    else if (pv == "AdapterFunction")
                    {
                        uint i = System.Convert.ToUInt32(v);
                        strValue = AdapterFunction[i].ToString();
                    }
                    else if (pv == "ConfigManagerErrorCode")
                    {
                        // Code 0 maps to "Enabled", the no-error case.
                        uint i = System.Convert.ToUInt32(v);
                        strValue = commonConfigManagerErrorCode[i].ToString();
                    }
                    else if (pv == "Locale")
                    {
                        // The value is parsed as hexadecimal, so "0409" becomes 1033 before
                        // RegionInfo resolves it; the early return skips strValue.
                        return new System.Globalization.RegionInfo(Convert.ToInt32(v.ToString(), 16)).DisplayName.ToString();
                    }
                    else
                    {
                        // For the 1-based tables a code of 0 would index -1, which throws and is
                        // caught, leaving the not-available text.
                        ushort i = System.Convert.ToUInt16(v);
                        if (pv == "Availability")
                            strValue = availability[i - 1].ToString();
                        else if (pv == "VideoArchitecture")
                            strValue = videoArchitecture[i - 1].ToString();
                        else if (pv == "VideoMemoryType")
                            strValue = videoMemoryType[i - 1].ToString();
                        else if (pv == "CurrentScanMode")
                            strValue = scanMode[i - 1].ToString();
                        else
                            strValue = ToolResource.notAvail;
                    }

                }
            }
            catch (System.Exception ex) { _tobj.Error(ex); }

            return strValue;
        }
        /// <summary>
        /// Returns true when Convert.ToDateTime accepts the string under the current culture. Each
        /// rejected string is logged through TraceObj before false is returned, so every DMTF-form
        /// date passed through GetPropertyValue adds a log entry.
        /// </summary>
        private static bool IsStandardDate(string valueToTest)
        {
            //Returns true if the given string can be converted to date format
            TraceObj _tobj = new TraceObj();
            try
            {
                DateTime d1 = System.Convert.ToDateTime(valueToTest);
                return true;
            }
            catch (System.Exception ex) { _tobj.Error(ex); return false; }
        }
        #endregion
    }
}
