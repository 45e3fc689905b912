/*
 * Builds a tree of computer hardware and firmware facts as label and value nodes under one root.
 * Populate creates the root and hands it to PopulateComputer, which adds children in a fixed order
 * and calls Step between them. Values come from WMI, either through the injected
 * IWMIClassesController or through local ManagementObjectSearcher queries read with the base
 * SafeGet helper, and from the registry for Secure Boot. The getters fall back to the notAvail
 * resource text, or unknown for the platform role, when data is missing or an exception is logged.
 * Anything that still escapes PopulateComputer is logged in Populate, and a pending stop request
 * discards the tree.
 */
using System;
using System.Collections.Generic;
using System.Management;

using Microsoft.Win32;

using SSU.Controllers;
using SSU.Resources.Format;

namespace SSU
{
    public class Settings_Computer : Settings
    {
        /// <summary>
        /// Injected WMI controller. PopulateComputer, GetBiosSMBIOS and GetProcessor call it
        /// directly. AddCdAndDvds and AddSoundCards test it for null and use an empty list instead.
        /// </summary>
        private IWMIClassesController wmiClassHandler = null;

        /// <summary>
        /// Passes gather to the base Settings constructor and keeps the WMI controller for later
        /// Populate calls.
        /// </summary>
        public Settings_Computer(
            ComputerDetails gather,
            IWMIClassesController wmiClass
          )

          : base(gather)
        {
            TraceObj log = new TraceObj();
            this.wmiClassHandler = wmiClass;
        }

        /// <summary>
        /// Replaces RootNode with a new root on every call. If PopulateComputer throws, the
        /// children added before the failure stay in the tree.
        /// </summary>
        public void Populate()
        {
            TraceObj log = new TraceObj();

            this.RootNode = new NodeDetails(SSU.Resources.Format.Computer.ComputerRoot, "", false);

            try
            {
                // The root is passed by ref, but PopulateComputer only adds children to it and
                // never reassigns it.
                PopulateComputer(ref this.RootNode);
            }
            catch (Exception e)
            {
                log.Error(e);
            }

            // A stop request nulls the whole tree, including a partly built one, so callers never
            // receive an incomplete result.
            if (Get_Stop())
            {
                this.RootNode = null;
            }
        }

        private void PopulateComputer(ref NodeDetails node)
        {
            TraceObj log = new TraceObj();

            // Unlike the other children, this node receives the CIMV2 namespace, the base-board
            // query and a property name rather than an already resolved value string.
            node.Add(
              new NodeDetails(
                SSU.Resources.Format.Computer.BaseBoardManufacturer,
                Constants.CIMV2,
                Constants.BaseBoardQuery,
                "Manufacturer"),
              false);

            // Step follows each single node, and once per processor in the loop below, so the
            // total number of Step calls varies with the processor count.
            Step();

            node.Add(new NodeDetails(SSU.Resources.Format.Computer.BIOSMode, GetBiosMode(), false), false);

            Step();

            node.Add(new NodeDetails(SSU.Resources.Format.Computer.BIOSVersionDate, GetBiosVersion(), false), false);

            Step();

            node.Add(new NodeDetails(SSU.Resources.Format.Computer.EmbeddedControllerVersion, GetBiosEmConVer(), false), false);

            Step();

            node.Add(new NodeDetails(SSU.Resources.Format.Computer.PlatformRole, GetBiosRole(), false), false);

            Step();

            // GetProcessor returns an empty list if it fails before its first entry, and then no
            // Processor node is added at all. Empty strings are skipped without a node or a Step.
            foreach (string proc in GetProcessor())
            {
                if (!string.IsNullOrEmpty(proc))
                {
                    node.Add(new NodeDetails(SSU.Resources.Format.Computer.Processor, proc, false), false);

                    Step();
                }
            }

            node.Add(new NodeDetails(SSU.Resources.Format.Computer.SecureBootState, GetSecureBootState(), false), false);

            Step();

            node.Add(new NodeDetails(SSU.Resources.Format.Computer.SMBIOSVersion, GetBiosSMBIOS(), false), false);

            Step();

            // The `as` cast yields null if the controller returns something other than a List. A
            // null or empty result leaves both manufacturer and SKU at notAvail. Only the first
            // returned instance is read.
            List<ManagementObject>? collectionSysInfo = this.wmiClassHandler.RequestFilteredData(Constants.WMI, Constants.MSSysInfoQuery) as List<ManagementObject>;
            string systemManufacturer = SSU.Resources.Format.ToolResource.notAvail;
            string systemSKU = SSU.Resources.Format.ToolResource.notAvail;
            if (collectionSysInfo != null && collectionSysInfo.Count > 0)
            {
                systemManufacturer = wmiClassHandler.GetPropertyValue(collectionSysInfo[0], "SystemManufacturer");
                systemSKU = wmiClassHandler.GetPropertyValue(collectionSysInfo[0], "SystemSKU");
            }

            node.Add(new NodeDetails(SSU.Resources.Format.Computer.SystemManufacturer, systemManufacturer, false), false);

            Step();

            node.Add(new NodeDetails(SSU.Resources.Format.Computer.SystemSKU, systemSKU, false), false);

            Step();

            // Same pattern as the system-info query above: model and system type come from the
            // first computer-system instance, or stay notAvail.
            List<ManagementObject>? collectionComp = this.wmiClassHandler.RequestFilteredData(Constants.CIMV2, Constants.CompSysQuery) as List<ManagementObject>;

            string systemModel = SSU.Resources.Format.ToolResource.notAvail;
            string systemType = SSU.Resources.Format.ToolResource.notAvail;
            if (collectionComp != null && collectionComp.Count > 0)
            {
                systemModel = wmiClassHandler.GetPropertyValue(collectionComp[0], "Model");
                systemType = wmiClassHandler.GetPropertyValue(collectionComp[0], "SystemType");
            }

            node.Add(new NodeDetails(SSU.Resources.Format.Computer.SystemModel, systemModel, false), false);

            Step();

            node.Add(new NodeDetails(SSU.Resources.Format.Computer.SystemType, systemType, false), false);

            Step();

            // Each helper below may add several nodes, but each is followed by only one Step.
            AddCdAndDvds(node);

            Step();

            AddSoundCards(node);

            Step();

        }

        /// <summary>
        /// Adds one CD/DVD node per drive, showing its Caption, or a single notAvail node when the
        /// list is empty. A null controller gives an empty list and therefore the notAvail node. A
        /// null cast result adds nothing.
        /// </summary>
        private void AddCdAndDvds(NodeDetails node)
        {
            TraceObj log = new TraceObj();

            List<ManagementObject>? collection = ((this.wmiClassHandler != null) ? this.wmiClassHandler.CollectCDandDVDs() : new List<ManagementObject>()) as List<ManagementObject>;

            if (collection != null)
            {
                if (collection.Count == 0)
                {
                    node.Add(new NodeDetails(SSU.Resources.Format.Computer.CDorDVD, SSU.Resources.Format.ToolResource.notAvail, false), false);
                }

                foreach (ManagementObject wmi in collection)
                {
                    node.Add(new NodeDetails(SSU.Resources.Format.Computer.CDorDVD, GetPropertyValue(wmi, "Caption", false), false), false);
                }
            }
        }

        /// <summary>
        /// Mirrors AddCdAndDvds for sound cards: one node per card Caption, a single notAvail node
        /// for an empty list, and nothing at all for a null cast result.
        /// </summary>
        private void AddSoundCards(NodeDetails node)
        {
            TraceObj log = new TraceObj();

            List<ManagementObject>? collection = ((this.wmiClassHandler != null) ? this.wmiClassHandler.CollectSoundCards() : new List<ManagementObject>()) as List<ManagementObject>;

            if (collection != null)
            {
                if (collection.Count == 0)
                {
                    node.Add(new NodeDetails(SSU.Resources.Format.Computer.SoundCard, SSU.Resources.Format.ToolResource.notAvail, false), false);
                }

                foreach (ManagementObject wmi in collection)
                {
                    node.Add(new NodeDetails(SSU.Resources.Format.Computer.SoundCard, GetPropertyValue(wmi, "Caption", false), false), false);
                }
            }
        }

        /// <summary>
        /// Gets BIOS Mode from Win32_DiskPartition
        /// </summary>
        /// <returns>Legacy or UEFI, dependent on if Type contains the GPT disk type</returns>
        private string GetBiosMode()
        {
            TraceObj log = new TraceObj();

            // Need Management Class & searcher to gather disk partition information.
            // UEFI BOOT is Type of EFI Boot DiskType.  Type is also of Type GPT disk type.

            ManagementObjectSearcher? biosModeSearcher = null;
            ManagementObjectCollection? diskPartition = null;
            try
            {
                biosModeSearcher = new ManagementObjectSearcher(Constants.CIMV2, Constants.DiskPartitionQuery);
                // SafeGet fills diskPartition, and the loop below iterates it.
                if (SafeGet(biosModeSearcher, ref diskPartition))
                {
                    if (diskPartition != null)
                    {
                        foreach (ManagementObject wmi in diskPartition)
                        {
                            // Only the first partition decides the result, because both branches
                            // return. For example, a first Type starting with "GPT" gives "UEFI"
                            // and later partitions are never read. A Type shorter than three
                            // characters makes Substring throw, which the catch logs, and the
                            // method returns notAvail.
                            if (GetPropertyValue(wmi, "Type", false).Substring(0, 3) == "GPT")
                            {
                                return "UEFI";
                            }
                            else
                            {
                                return "Legacy";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                // The finally block runs even on the early returns inside the loop, so both the
                // collection and the searcher are released on every path.
                diskPartition?.Dispose();
                biosModeSearcher?.Dispose();
            }
            // Reached when SafeGet fails, the collection is null or empty, or an exception was
            // logged.
            return SSU.Resources.Format.ToolResource.notAvail;
        }

        /// <summary>
        /// Reads the first instance of the system-info query in the WMI namespace. It joins vendor,
        /// version and release date as "vendor version , date", so "V", "1.2" and "D" become "V 1.2
        /// , D". It keeps notAvail when SafeGet fails, no instance exists, or an exception is
        /// logged.
        /// </summary>
        private string GetBiosVersion()
        {
            TraceObj log = new TraceObj();
            string version = SSU.Resources.Format.ToolResource.notAvail;

            ManagementObjectSearcher? searcher = null;
            try
            {
                searcher = new ManagementObjectSearcher(Constants.WMI, Constants.MSSysInfoQuery);
                ManagementObjectCollection.ManagementObjectEnumerator? enumerator = null;

                if (SafeGet(searcher, ref enumerator))
                {
                    if (enumerator != null && enumerator.MoveNext())
                    {
                        ManagementObject wmi = (ManagementObject)enumerator.Current;
                        version = GetPropertyValue(wmi, "BIOSVendor", false) + " " +
                                GetPropertyValue(wmi, "BIOSVersion", false) + " , " +
                                GetPropertyValue(wmi, "BIOSReleaseDate", false);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                searcher?.Dispose();
            }
            return version;
        }

        /// <summary>
        /// Uses the same system-info query as GetBiosVersion and joins the embedded controller
        /// major and minor release with a dot, so 1 and 4 give "1.4". Without an instance, or after
        /// a logged exception, it keeps notAvail.
        /// </summary>
        private string GetBiosEmConVer()
        {
            TraceObj log = new TraceObj();
            string emConVer = SSU.Resources.Format.ToolResource.notAvail;

            ManagementObjectSearcher? searcher = null;
            try
            {
                searcher = new ManagementObjectSearcher(Constants.WMI, Constants.MSSysInfoQuery);
                ManagementObjectCollection.ManagementObjectEnumerator? enumerator = null;

                if (SafeGet(searcher, ref enumerator))
                {
                    if (enumerator != null && enumerator.MoveNext())
                    {
                        ManagementObject wmi = (ManagementObject)enumerator.Current;
                        emConVer = GetPropertyValue(wmi, "ECFirmwareMajorRelease", false) + "." +
                                GetPropertyValue(wmi, "ECFirmwareMinorRelease", false);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                searcher?.Dispose();
            }
            return emConVer;
        }

        /// <summary>
        /// Maps the Secure Boot registry value to a resource string: "0" gives off, "1" gives on,
        /// and any other value, for example 2, gives unknown.
        /// </summary>
        private string GetSecureBootState()
        {
            TraceObj log = new TraceObj();
            string secureState = SSU.Resources.Format.ToolResource.notAvail;

            try
            {
                // Registry.GetValue returns null when the key does not exist, which gives
                // notAvail. When the key exists but the value name is missing it returns the
                // default 0, which is reported as off.
                object? secureBootValue = Registry.GetValue(Constants.SecureBootStateKey, Constants.SecureBootStateValueName, 0);
                if (secureBootValue == null)
                {
                    return secureState;
                }

                if (secureBootValue.ToString() == "0")
                {
                    return SSU.Resources.Format.ToolResource.off;  // Off
                }
                else if (secureBootValue.ToString() == "1")
                {
                    return SSU.Resources.Format.ToolResource.on;   // On
                }
                else
                {
                    return SSU.Resources.Format.ToolResource.unknown; // Unknown
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return secureState;
        }

        /// <summary>
        /// Takes the BIOS object from the controller and builds "major.minor" only when neither
        /// part is notAvail, so 3 and 2 give "3.2". Otherwise it keeps notAvail. The BIOS object is
        /// disposed in finally.
        /// </summary>
        private string GetBiosSMBIOS()
        {
            TraceObj log = new TraceObj();
            string version = SSU.Resources.Format.ToolResource.notAvail;

            ManagementObject? bios = null;
            try
            {
                bios = this.wmiClassHandler.CollectBIOS();

                if (bios != null)
                {
                    string major = wmiClassHandler.GetPropertyValue(bios, "SMBIOSMajorVersion");
                    string minor = wmiClassHandler.GetPropertyValue(bios, "SMBIOSMinorVersion");

                    if (major != SSU.Resources.Format.ToolResource.notAvail && minor != SSU.Resources.Format.ToolResource.notAvail)
                    {
                        version = major + "." + minor;
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
            }
            finally
            {
                bios?.Dispose();
            }
            return version;
        }

        /// <summary>
        /// Starts at unknown and switches to notAvail as soon as a computer-system instance exists.
        /// So unknown means there was no instance, or SafeGet failed, and notAvail means
        /// PCSystemType could not be mapped.
        /// </summary>
        private string GetBiosRole()
        {
            TraceObj log = new TraceObj();
            string role = SSU.Resources.Format.ToolResource.unknown;

            ManagementObjectSearcher? searcher = null;
            try
            {
                searcher = new ManagementObjectSearcher(Constants.CIMV2, Constants.CompSysQuery);
                ManagementObjectCollection.ManagementObjectEnumerator? enumerator = null;

                if (SafeGet(searcher, ref enumerator))
                {
                    if (enumerator != null && enumerator.MoveNext())
                    {
                        role = SSU.Resources.Format.ToolResource.notAvail;
                        ManagementObject wmi = (ManagementObject)enumerator.Current;
                        // The position in this array is the name for the matching numeric
                        // PCSystemType, so nine values, 0 to 8, are recognised.
                        string[] platformTypes = new string[] { "Unspecified", "Desktop", "Mobile", "Workstation", "Enterprise Server", "SOHO Server", "Appliance PC", "Performance Server", "Maximum" };
                        string biosRole = GetPropertyValue(wmi, "PCSystemType", false);
                        if (biosRole != null && biosRole != SSU.Resources.Format.ToolResource.notAvail)
                        {
                            ushort typeVal = 0;
                            // Only values that parse as ushort and fall below the array length are
                            // mapped. For example, "2" gives "Mobile", while "9" or non-numeric
                            // text leaves notAvail.
                            if (UInt16.TryParse(biosRole, out typeVal))
                            {
                                if (typeVal < platformTypes.Length)
                                {
                                    role = platformTypes[typeVal].ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                searcher?.Dispose();
            }
            return role;
        }

        /// <summary>
        /// Produces one entry per processor returned by CollectProcessor, formatted as "name ,
        /// manufacturer". If either value is null, that entry is notAvail instead. An exception
        /// part-way through is logged, and the entries gathered so far are returned.
        /// </summary>
        private List<string> GetProcessor()
        {
            TraceObj log = new TraceObj();
            string proc = SSU.Resources.Format.ToolResource.notAvail;
            List<string> procList = new List<string>();

            try
            {
                foreach (ManagementObject wmi in wmiClassHandler.CollectProcessor())
                {
                    object? nameObj = wmiClassHandler.GetPropertyValue(wmi, "Name");
                    object? manufacturerObj = wmiClassHandler.GetPropertyValue(wmi, "Manufacturer");
                    if (nameObj != null && manufacturerObj != null)
                    {
                        proc = nameObj.ToString() + " , " + manufacturerObj.ToString();
                        procList.Add(proc);
                    }
                    else
                    {
                        proc = SSU.Resources.Format.ToolResource.notAvail;
                        procList.Add(proc);
                    }
                }
            }
            catch(Exception ex)
            {
                log.Error(ex);
            }

            return procList;
        }
    }
}
