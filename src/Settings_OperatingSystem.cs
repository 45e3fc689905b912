/*
 * Builds the operating-system branch of the settings tree under RootNode. The constructor fills a
 * table that maps display labels to WMI property names and conversion modes. Populate creates the
 * root and calls PopulateOperatingSystem. That method hands each object from the OS query,
 * together with the table, to the base PopulateSettings, then adds a combined version line. After
 * that it appends installed memory, page file, .NET versions, updates, browsers and server
 * features, calling Step() between stages. If Get_Stop() reports true once population ends, the
 * whole root is discarded.
 */
using System;
using System.Collections.Generic;
using System.Management;
using SSU.Controllers;
using Microsoft.Win32;
using System.ComponentModel;

namespace SSU
{
    public class Settings_OperatingSystem : Settings
    {
        #region Variables

        /// <summary>
        /// Table handed to the base PopulateSettings for each OS object; each entry pairs a display
        /// label with a WMI property name, a conversion mode and a flag.
        /// </summary>
        List<NameValuePair> m_OSSettings = new List<NameValuePair>();
        
        private IRegistrationController registrationHandler;
        private IWMIClassesController wmiClassHandler;

        #endregion

        #region Constructor

        public Settings_OperatingSystem(ComputerDetails gather, IWMIClassesController wmiClass, IRegistrationController registry)
            : base(gather)
        {
             TraceObj to = new TraceObj();
            this.registrationHandler = registry;
            this.wmiClassHandler = wmiClass;

            
            // Entries use the WMI property name as it stands, so "Caption" supplies the OS name
            // and "TotalVisibleMemorySize" the total physical memory.
            m_OSSettings.Add(new NameValuePair(Resources.Format.OperatingSys.BootDevice, "BootDevice", NameValueConversion.NONE, false));
            m_OSSettings.Add(new NameValuePair(Resources.Format.OperatingSys.Manufacturer, "Manufacturer", NameValueConversion.NONE, false));
            m_OSSettings.Add(new NameValuePair(Resources.Format.OperatingSys.Name, "Caption", NameValueConversion.NONE, true));
            // Memory entries use the GB conversion; the directory and text entries are passed
            // through unconverted with NONE.
            m_OSSettings.Add(new NameValuePair(Resources.Format.OperatingSys.PhysicalMemoryAvailable, "FreePhysicalMemory", NameValueConversion.GB, false));
            m_OSSettings.Add(new NameValuePair(Resources.Format.OperatingSys.PhysicalMemoryTotal, "TotalVisibleMemorySize", NameValueConversion.GB, true));
            m_OSSettings.Add(new NameValuePair(Resources.Format.OperatingSys.SystemDirectory, "SystemDirectory", NameValueConversion.NONE, false));
            m_OSSettings.Add(new NameValuePair(Resources.Format.OperatingSys.VirtualMemoryAvailable, "FreeVirtualMemory", NameValueConversion.GB, false));
            m_OSSettings.Add(new NameValuePair(Resources.Format.OperatingSys.VirtualMemoryTotal, "TotalVirtualMemorySize", NameValueConversion.GB, false));
            m_OSSettings.Add(new NameValuePair(Resources.Format.OperatingSys.WindowsDirectory, "WindowsDirectory", NameValueConversion.NONE, false));
            m_OSSettings.Add(new NameValuePair(Resources.Format.OperatingSys.OtherDescription, "OtherTypeDescription", NameValueConversion.NONE, false));
            m_OSSettings.Add(new NameValuePair(Resources.Format.OperatingSys.Locale, "Locale", NameValueConversion.MAP, false));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Wrapper method to kick off population of root nodes.
        /// </summary>
        public void Populate()
        {
            TraceObj to = new TraceObj();

            // A fresh root is created on every call, so a repeated Populate replaces the earlier
            // tree instead of adding to it.
            RootNode = new NodeDetails(Resources.Format.OperatingSys.RootName, "", false);

            // Exceptions are logged and swallowed here, so any nodes added before the failure stay
            // in the tree.
            try 
            { 
                PopulateOperatingSystem(ref RootNode); 
            }
            catch (Exception e) 
            { 
                to.Error(e); 
            }
            // Checked only after population finishes; nulling the root means a stopped run yields
            // no partial tree.
            if (Get_Stop())
            {
                RootNode = null;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Get the settings for the computer Operating System.
        /// Values as found in WMI Win32_OperatingSystem.
        /// </summary>
        /// <param name="node"></param>
        private void PopulateOperatingSystem(ref NodeDetails node)
        {
            TraceObj to = new TraceObj();

            node.Name = Resources.Format.OperatingSys.RootName;

            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(Constants.CIMV2, Constants.OsQuery))
                {
                    ManagementObjectCollection collection = null;

                    // The collection is processed only when SafeGet reports success and the result
                    // is non-empty.
                    if (Settings.SafeGet(searcher, ref collection))
                    {
                        if (collection != null && collection.Count > 0)
                        {
                            foreach (ManagementObject obj in collection)
                            {
                                // The table-driven settings come first, so the version line
                                // follows them for each OS object.
                                base.PopulateSettings(obj, ref node, m_OSSettings);

                                string osRevision = registrationHandler.CollectOsRevision();
                                
                                // A revision is appended only when one is available. For example,
                                // Version "10.0.19045", BuildNumber "19045" and revision "1234"
                                // give "10.0.19045 Build 19045.1234"; without a revision the
                                // result ends at "Build 19045".
                                if ( (osRevision == null) || (osRevision == Resources.Format.ToolResource.notAvail) )
                                {
                                    osRevision = "";
                                }
                                else
                                {
                                    osRevision = "." + osRevision;
                                }
                                node.Add(new NodeDetails(Resources.Format.OperatingSys.Version, GetPropertyValue(obj, "Version") + " Build " + GetPropertyValue(obj, "BuildNumber") + osRevision));
                            }
                        }
                    }
                    // The null-conditional call covers the case where SafeGet left the collection
                    // null; the searcher itself is disposed by the using block.
                    collection?.Dispose();
                }
            }
            catch (Exception ex)
            {
                to.Error(ex);
            }

            // Everything from here on runs outside the try, so it still executes when the OS query
            // throws.
            AddCapacity(node);

            Step();            
            // The as-cast yields null when the handler does not return a List<ManagementObject>.
            // The ?.Count test then evaluates false, and the page file name falls back to
            // notAvail.
            List<ManagementObject> pageFiles = wmiClassHandler.CollectPageFileUsageData() as List<ManagementObject>;
            string pageFileName;
            if (pageFiles?.Count > 0)
            {
                // Only the first page file's caption is shown, even when several are reported.
                pageFileName = wmiClassHandler.GetPropertyValue(pageFiles[0], "Caption");
            }
            else
            {
                pageFileName = Resources.Format.ToolResource.notAvail;
            }
            node.Add(new NodeDetails(Resources.Format.OperatingSys.PageFile, pageFileName)); 
            Step();                        
            // The whole list, which may be null here, is handed to the base GetPropInGB to read
            // the allocated size.
            node.Add(new NodeDetails(Resources.Format.OperatingSys.PageFileSpace, GetPropInGB(pageFiles, "AllocatedBaseSize")));

            Step();                        
            node.Add(new NodeDetails(Resources.Format.OperatingSys.NetFrameworkVersion, registrationHandler.CollectNetVersions()));

            AddInstalledUpdates(node);

            Step();

            AddBrowsers(node);
            AddRollFeatures(node);
        }

        /// <summary>
        /// Adds the list of installed updates on the computer, the value provided is description and install date of the patch.
        /// </summary>
        /// <param name="node"></param>
        private void AddInstalledUpdates(NodeDetails node)
        {
            TraceObj to = new TraceObj();

            NodeDetails subNode = new NodeDetails { Name = Resources.Format.OperatingSys.InstalledUpdatesRoot };
            // The subnode is attached before it is filled, so the updates heading appears even
            // when both sources add nothing or the registry read fails.
            node.Add(subNode);
            
            try
            {
                // Registry-listed updates are added first, and their errors are logged; WMI hotfix
                // entries are appended after them.
                registrationHandler.CollectInstalledProgramUpdates(subNode);
            }
            catch (Exception ex)
            {
                to.Error(ex);
            }

            Step();

            // This loop is not inside a try, so an exception here passes up through
            // PopulateOperatingSystem to the catch in Populate, and the browser and feature nodes
            // are then never added.
            foreach (ManagementObject obj in (wmiClassHandler.CollectInstalledUpdatesData() as List<ManagementObject>))
            {
                string installedOn = wmiClassHandler.GetPropertyValue(obj, "InstalledOn");
                string description = wmiClassHandler.GetPropertyValue(obj, "Description");

                // Each hotfix becomes a node named by its HotFixID, with the value "description
                // [installedOn]".
                NodeDetails updateNode = new NodeDetails()
                {
                    Name = wmiClassHandler.GetPropertyValue(obj, "HotFixID"),
                    Value = description + " [" + installedOn + "]"
                };

                subNode.Add(updateNode);

            }
        }


        /// <summary>
        /// Fill out the Browser node with values.
        /// </summary>
        /// <param name="node"></param>
        private void AddBrowsers(NodeDetails node)
        {
            TraceObj to = new TraceObj();

            string browserVersionValues = "";

            if (registrationHandler != null)
            {
                List<string> results = registrationHandler.CollectBrowsersInstalled();

                // A null or empty list and a null handler both produce the notAvail text.
                if ((results == null) || (results.Count == 0))
                {
                    browserVersionValues = Resources.Format.ToolResource.notAvail;
                }
                else
                {
                    // Entries are joined with ", ", so ["A 1", "B 2"] becomes "A 1, B 2".
                    foreach (string value in results)
                    {
                        if (browserVersionValues != "")
                        {
                            browserVersionValues += ", ";
                        }
                        browserVersionValues += value;
                    }
                }
            }
            else
            {
                browserVersionValues = Resources.Format.ToolResource.notAvail;
            }

            node.Add(new NodeDetails(Resources.Format.OperatingSys.Browser, browserVersionValues));
        }

        /// <summary>
        /// Sum the capacity of the installed memory modules and add
        /// the total to the node.
        /// </summary>
        private void AddCapacity(NodeDetails node)
        {
            TraceObj to = new TraceObj();

            List<ManagementObject> memoryModules = wmiClassHandler.CollectMemory() as List<ManagementObject>;

            double totalCapacity = 0;
            // Capacity strings are summed as doubles; a value that fails conversion is skipped by
            // the empty catch and adds nothing. For example, two modules reporting 8589934592 each
            // sum to 17179869184, which is then formatted as GB.
            foreach (ManagementObject ram in memoryModules)
            {
                try
                {
                    string capacityValue = wmiClassHandler.GetPropertyValue(ram, "Capacity");
                    totalCapacity += Convert.ToDouble(capacityValue);
                }
                catch { }
            }

            node.Add(new NodeDetails(Resources.Format.OperatingSys.PhysicalMemoryInstalled, Helper.ConvertByteToFormattedGB(totalCapacity.ToString())));
        }

        /// <summary>
        /// Collect the server features installed on the computer.
        /// </summary>
        /// <param name="node"></param>
        private void AddRollFeatures(NodeDetails node)
        {
            TraceObj to = new TraceObj();

            // A null handler gives an empty list, so the features heading is still added with no
            // children.
            List<ManagementObject> list = wmiClassHandler != null ? (wmiClassHandler.RequestFilteredData(Constants.CIMV2, Constants.ServerFeatureQuery) as List<ManagementObject>) : new List<ManagementObject>();

            // A null result from the as-cast returns early, so no features heading is added at
            // all.
            if (list == null) { return; }

            NodeDetails featuresNode = new NodeDetails(Resources.Format.OperatingSys.Features, "");
            node.Add(featuresNode);

            foreach (ManagementObject feature in list)
            {
                // Each feature becomes a child node that carries only its Name and no value.
                featuresNode.Add(new NodeDetails { Name = wmiClassHandler.GetPropertyValue(feature, "Name") });
            }
        }
        #endregion
    }
}
