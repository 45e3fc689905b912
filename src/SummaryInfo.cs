/*
 * Builds a grouped summary of a computer's collected details in a list view with four columns, and
 * lets the user select rows and copy them as tab-separated text. SetComputerInfo is the entry
 * point: it stores the details tree and an optional filter, sorts the tree and rebuilds the
 * columns. It then calls one section builder per group, and each builder looks up its nodes under
 * the root and sends its rows through AddToSummaryView. Every builder reads the shared fields
 * m_ComputerDetails and m_Filter, so SetComputerInfo must run before SearchTreeView, which re-runs
 * it with a new filter. Each row is tested against the filter on its own, except when a section's
 * header matches the filter; then that section's rows are tested against a null filter instead of
 * the user's text.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace SSU
{
    using System;

    public partial class SummaryInfo : UserControl
    {
        /// <summary>
        /// The details tree last passed to SetComputerInfo; every section builder reads its
        /// RootNode, and SearchTreeView reuses it to rebuild the view.
        /// </summary>
        ComputerDetails m_ComputerDetails;
        /// <summary>
        /// Filter text for the current build; when it is null, AddToSummaryView adds every row
        /// without consulting Helper.
        /// </summary>
        String m_Filter;

        public SummaryInfo()
        {
            // InitializeComponent creates the groups that the builders look up by name, so it must
            // run before any call to SetComputerInfo.
            InitializeComponent();
        }

        public bool HasDataToDisplay()
        {
            // Returns false when the last build produced no rows, for example when the filter
            // matched nothing or the tree held none of the looked-up nodes.
            return summaryView.Items.Count > 0;
        }

        /// <summary>
        /// Rebuilds the view from scratch on every call, so calling it again, directly or through
        /// SearchTreeView, replaces all rows rather than adding to them.
        /// </summary>
        public void SetComputerInfo(ComputerDetails ComputerDetails, String Filter = null)
        {
            new TraceObj();
            // Both fields must be set before the section builders run, because the builders read
            // them instead of taking parameters.
            m_Filter = Filter;
            m_ComputerDetails = ComputerDetails;
            // The sorted tree is assigned back onto the caller's object, which is the same object
            // stored in m_ComputerDetails, so each later rebuild sorts the already sorted tree.
            ComputerDetails.RootNode = Helper.SortAllNodesAssending(ComputerDetails.RootNode);

            // ListView.Clear removes the columns as well as the items, so the four columns are
            // added again on each rebuild; the groups created in InitializeComponent are kept.
            summaryView.Clear();
            summaryView.Columns.Add(Resources.Format.SummaryPage.Column1Header);
            summaryView.Columns.Add(Resources.Format.SummaryPage.Column2Header);
            summaryView.Columns.Add(Resources.Format.SummaryPage.Column3Header);
            summaryView.Columns.Add(Resources.Format.SummaryPage.Column4Header);

            // A grouped list view shows its groups in the order of its Groups collection set in
            // InitializeComponent, so the order of these calls only decides row order within a
            // group, not where each group appears.
            AddSystemInformation();
            AddDisplayInformation();
            AddMotherboardInformation();
            AddNetworkInformation();
            AddStorageInformation();
            AddManagementEngineInformation();
            AddThirdPartyLogInformation();

            // Sizing by content has to follow the builders, because it measures the rows that are
            // already present.
            summaryView.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
            summaryView.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
            summaryView.AutoResizeColumn(2, ColumnHeaderAutoResizeStyle.ColumnContent);
            summaryView.AutoResizeColumn(3, ColumnHeaderAutoResizeStyle.ColumnContent);
            // Must run last, since it only colors items that are already in the view.
            SetFirstColumnBlue();
        }

        /// <summary>
        /// Rows in the system group come out in this order: operating system, installed memory,
        /// processors, system type, installed update count.
        /// </summary>
        private void AddSystemInformation()
        {
            string osName = null;
            string osVersion = null;
            string physicalMemoryInstalled = null;
            // Joins name and version with no space between them; for example "Windows 10 Pro" and
            // "10.0.19045" become "Windows 10 Pro(10.0.19045)".
            string SystemInfoFormat = "{0}({1})";
            // The string indexer matches a group's Name, so this key must equal the name given to
            // the group in InitializeComponent.
            ListViewGroup group = summaryView.Groups["SystemInformation"];
            NodeDetails systemType = m_ComputerDetails.RootNode.ChildNodes.Find(x => x.Name == Resources.Format.Computer.SystemType);

            // The three values stay null when there is no operating system node or it lacks the
            // matching child, and each null value suppresses its row below.
            AddOSSystemInformation(ref osName, ref osVersion, ref physicalMemoryInstalled);

            string filter = m_Filter;

            // When the filter text matches the group header itself, the rows are tested against a
            // null filter instead of the user's filter; m_Filter stays non-null, so
            // AddToSummaryView still calls Helper for each row.
            if (ProcessInfoWithFilter(new string[] { Resources.Format.SummaryPage.SystemHeader }, m_Filter))
            {
                filter = null;
            }

            // The operating system row needs both values; a name without a version, or a version
            // without a name, gives no row.
            if (osName != null && osVersion != null)
            {
                // Operating System - OSName(OSVersion)
                AddToSummaryView(new string[] {
                    Resources.Format.ToolResource.SummaryIndent
                    + Resources.Format.OperatingSys.RootName
                    + Resources.Format.ToolResource.SummarySeperator,
                    string.Format(SystemInfoFormat, osName, osVersion) }, group, filter);
            }

            if (physicalMemoryInstalled != null)
            {
                // PhysicalMemoryInstalled - PhysicalMemoryInstalled val
                AddToSummaryView(new string[] {
                    Resources.Format.ToolResource.SummaryIndent
                    + Resources.Format.OperatingSys.PhysicalMemoryInstalled
                    + Resources.Format.ToolResource.SummarySeperator,
                    physicalMemoryInstalled }, group, filter);
            }

            // Processor(s)
            AddProcessorInformation(group);

            // System type is taken from a direct child of the root, not from the operating system
            // node.
            if (systemType != null)
            {
                // SystemType - SystemType val
                AddToSummaryView(new string[] {
                    Resources.Format.ToolResource.SummaryIndent
                    + Resources.Format.Computer.SystemType
                    + Resources.Format.ToolResource.SummarySeperator,
                    systemType.Value }, group, filter);

}

            // Repeats the lookup done in AddOSSystemInformation, because that method hands back
            // only the three strings.
            NodeDetails operatingSysRootNode = m_ComputerDetails.RootNode.ChildNodes.Find(x => x.Name == Resources.Format.OperatingSys.RootName);

            if (operatingSysRootNode != null)
            {
                NodeDetails updatesListNode =  operatingSysRootNode.ChildNodes.Find(x => x.Name == Resources.Format.OperatingSys.InstalledUpdatesRoot);
                // The count is of the update node's direct children; an update node with an empty
                // child list still gives a row, showing a count of 0.
                if (updatesListNode != null && updatesListNode.ChildNodes != null)
                {
                    // Installed Updates - <number of updates> installed updates
                    string updatesString = string.Format(Resources.Format.SummaryPage.InstalledUpdatesNumber, updatesListNode.ChildNodes.Count);
                    AddToSummaryView(new string[] {
                    Resources.Format.ToolResource.SummaryIndent
                    + Resources.Format.SummaryPage.InstalledUpdatesHeader
                    + Resources.Format.ToolResource.SummarySeperator,
                    updatesString }, group, filter);
                }
            }
        }

        /// <summary>
        /// Only reads values and adds no rows; if the operating system node has several children
        /// with the same name, the last one wins, because each match overwrites the ref value.
        /// </summary>
        private void AddOSSystemInformation(ref string osName, ref string osVersion, ref string physicalMemoryInstalled)
        {
            var operatingSysRootNode = m_ComputerDetails.RootNode.ChildNodes.Find(x => x.Name == Resources.Format.OperatingSys.RootName);
            if (operatingSysRootNode == null)
            {
                return;
            }

            foreach (NodeDetails childNode in operatingSysRootNode.ChildNodes)
            {
                if (childNode.Name == Resources.Format.OperatingSys.Name)
                {
                    osName = childNode.Value;
                }
                else if (childNode.Name == Resources.Format.OperatingSys.Version)
                {
                    osVersion = childNode.Value;
                }
                else if (childNode.Name == Resources.Format.OperatingSys.PhysicalMemoryInstalled)
                {
                    physicalMemoryInstalled = childNode.Value;
                }
            }
        }

        private void AddDisplayInformation()
        {
            ListViewGroup group = summaryView.Groups["DisplayInformation"];
            // More than one display root may exist, so all of them are collected and their
            // adapters are listed as one run of rows; FindAll gives an empty list, not null, when
            // nothing matches.
            List<NodeDetails> displayAdaptersNodes = m_ComputerDetails.RootNode.ChildNodes.FindAll(x => x.Name == Resources.Format.Display.DisplayRoot);
            bool displayAdaptersHeader = false;

            string filter = m_Filter;

            if (ProcessInfoWithFilter(new string[] { Resources.Format.SummaryPage.DisplayHeader }, m_Filter))
            {
                filter = null;
            }

            foreach (NodeDetails node in displayAdaptersNodes)
            {
                foreach (NodeDetails adapterNode in node.ChildNodes)
                {
                    // If any subnodes exist i.e. this adapter node has driver info
                    if (adapterNode.ChildNodes != null && adapterNode.ChildNodes.Count > 0)
                    {
                        string adapterName = adapterNode.Name;
                        // A missing driver version node and a driver version node with an empty
                        // value both show the not-available text.
                        string adapterDriverVersion = Resources.Format.ToolResource.notAvail;

                        NodeDetails driverVersionInformation = adapterNode.ChildNodes.Find(x => x.Name == Resources.Format.Display.DriverVersion);
                        if (driverVersionInformation != null && !string.IsNullOrEmpty(driverVersionInformation.Value))
                        {
                            adapterDriverVersion = driverVersionInformation.Value;
                        }

                        // Only the first adapter row carries the display adapter label, and the
                        // flag covers all display roots, not each one; two adapters give one
                        // labelled row and one row with an empty first cell.
                        if (!displayAdaptersHeader)
                        {
                            AddToSummaryView(new string[] {
                                Resources.Format.ToolResource.SummaryIndent +
                                Resources.Format.Display.DisplayAdapter +
                                Resources.Format.ToolResource.SummarySeperator,
                                adapterName,
                                adapterDriverVersion }, group, filter);

                            displayAdaptersHeader = true;
                        }
                        else
                        {
                            // These rows have three cells, so the fourth column stays blank.
                            AddToSummaryView(new string[] { string.Empty,
                                                      adapterName,
                                                      adapterDriverVersion }, group, filter);
                        }
                    }
                }
            }
        }

        private void AddMotherboardInformation()
        {
            ListViewGroup group = summaryView.Groups["MotherboardInformation"];
            // Node names here are literal strings rather than resource entries, so the lookup only
            // succeeds if the collected tree uses exactly these names.
            NodeDetails motherboardNode = m_ComputerDetails.RootNode.ChildNodes.Find(x => x.Name == "Motherboard");
            // Returns before the header test, so a missing motherboard node gives no rows and no
            // filter call.
            if (motherboardNode == null || motherboardNode.ChildNodes == null)
            {
                return;
            }

            string filter = m_Filter;

            if (ProcessInfoWithFilter(new string[] { Resources.Format.SummaryPage.MotherboardHeader }, m_Filter))
            {
                filter = null;
            }

            // Rows follow the child order of the sorted tree; a child named neither "Manufacturer"
            // nor "Product" is skipped, and each duplicate gives its own row.
            foreach (NodeDetails motherboardInfoNode in motherboardNode.ChildNodes)
            {
                if (motherboardInfoNode.Name == "Manufacturer")
                {
                    // Manufacturer - Manufacturer name
                    AddToSummaryView(new string[] {
                        Resources.Format.ToolResource.SummaryIndent
                        + Resources.Format.Motherboard.SummaryManufacturer
                        + Resources.Format.ToolResource.SummarySeperator,
                        motherboardInfoNode.Value }, group, filter);
                }
                else if (motherboardInfoNode.Name == "Product")
                {
                    // Model - Product name
                    AddToSummaryView(new string[] {
                        Resources.Format.ToolResource.SummaryIndent
                        + Resources.Format.Motherboard.SummaryModel
                        + Resources.Format.ToolResource.SummarySeperator,
                        motherboardInfoNode.Value }, group, filter);
                }
            }
        }

        private void AddNetworkInformation()
        {
            ListViewGroup group = summaryView.Groups["NetworkingInformation"];
            List<NodeDetails> networkingRootNodes = m_ComputerDetails.RootNode.ChildNodes.FindAll(x => x.Name == Resources.Format.Network.NetworkRoot);
            // Same layout as the display section: one labelled first row, then unlabelled rows for
            // further adapters across all network roots.
            bool networkingAdaptersHeader = false;
            if (networkingRootNodes == null)
            {
                return;
            }

            string filter = m_Filter;

            if (ProcessInfoWithFilter(new string[] { Resources.Format.SummaryPage.NetworkHeader }, m_Filter))
            {
                filter = null;
            }

            foreach (NodeDetails rootNode in networkingRootNodes)
            {
                foreach (NodeDetails adapterNode in rootNode.ChildNodes)
                {
                    if (adapterNode.IsParentNode())
                    {
                        string adapterName = adapterNode.Name;
                        string adapterDriverVersion = Resources.Format.ToolResource.notAvail;
                        NodeDetails driverVersionInformation = adapterNode.ChildNodes.Find(x => x.Name == Resources.Format.Display.DriverVersion);

                        if (driverVersionInformation != null && !string.IsNullOrEmpty(driverVersionInformation.Value))
                        {
                            adapterDriverVersion = driverVersionInformation.Value;
                        }

                        if (!networkingAdaptersHeader)
                        {
                            AddToSummaryView(new string[] {
                                Resources.Format.ToolResource.SummaryIndent
                                + Resources.Format.Network.NetworkAdapters
                                + Resources.Format.ToolResource.SummarySeperator,
                                adapterName,
                                adapterDriverVersion }, group, filter);
                            networkingAdaptersHeader = true;
                        }
                        else
                        {
                            AddToSummaryView(new string[] { string.Empty,
                                                      adapterName,
                                                      adapterDriverVersion }, group, filter);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called from AddSystemInformation with the system group, so processor rows sit between
        /// the memory row and the system type row.
        /// </summary>
        private void AddProcessorInformation(ListViewGroup systemGroup)
        {
            List<NodeDetails> processorNodes = m_ComputerDetails.RootNode.ChildNodes.FindAll(x => x.Name == Resources.Format.Processor.ProcessorRoot);
            bool processorsStarted = false;
            if (processorNodes == null)
            {
                return;
            }

            string filter = m_Filter;

            // Repeats the caller's header test with the same header and m_Filter, so it reaches
            // the same choice between null and the user's filter.
            if (ProcessInfoWithFilter(new string[] { Resources.Format.SummaryPage.SystemHeader }, m_Filter))
            {
                filter = null;
            }

            foreach (NodeDetails node in processorNodes)
            {
                if (node.IsParentNode())
                {
                    foreach (NodeDetails procNode in node.ChildNodes)
                    {
                        
                        // Only processor nodes that have children of their own become rows, and
                        // each row shows just the node's name.
                        if(procNode.ChildNodes != null && procNode.ChildNodes.Count > 0)
                        {
                            string processorName = procNode.Name;                         

                            // ProcessorStarted flag sets the description format
                            // true => must include an additional start indent
                            if (!processorsStarted)
                            {                         
                                AddToSummaryView(new string[] { 
                                    Resources.Format.ToolResource.SummaryIndent 
                                    + Resources.Format.Computer.Processor
                                    + Resources.Format.ToolResource.SummarySeperator ,
                                    processorName }, systemGroup, filter);
                                processorsStarted = true;
                            }
                            else
                            {
                                AddToSummaryView(new string[] { string.Empty,
                                                      processorName }, systemGroup, filter);
                            }
                        }
                    }
                }
            }
        }

        private void AddStorageInformation()
        {
            // Each drive node with children becomes a row of four cells: the label (first drive
            // only), the drive name, the free space followed by the availability notice, and the
            // manufacturer.
            ListViewGroup group = summaryView.Groups["Storage Information"];
            NodeDetails storageRootNode = m_ComputerDetails.RootNode.ChildNodes.Find(x => x.Name == Resources.Format.Storage.StorageRoot);
            bool storageStarted = false;

            // Returns before the header test when there is no storage root or it has no child
            // list, so the group stays empty.
            if (storageRootNode == null || storageRootNode.ChildNodes == null)
            {
                return;
            }

            string filter = m_Filter;

            if (ProcessInfoWithFilter(new string[] { Resources.Format.SummaryPage.StorageHeader }, m_Filter))
            {
                filter = null;
            }

            foreach (NodeDetails storageNode in storageRootNode.ChildNodes)
            {
                if (storageNode.ChildNodes != null && storageNode.ChildNodes.Count > 0)
                {
                    string driveName = storageNode.Name;
                    string sizeAvailable = Resources.Format.ToolResource.notAvail;
                    NodeDetails SizeAvailable = storageNode.ChildNodes.Find(x => x.Name == Resources.Format.Storage.SizeAvailable);
                    if (SizeAvailable != null && !string.IsNullOrEmpty(SizeAvailable.Value))
                    {
                        sizeAvailable = SizeAvailable.Value;
                    }
                    
                    string driveManufacturer = Resources.Format.ToolResource.notAvail;
                    // The fourth storage column takes its value from the child named
                    // Storage.Manufacturer.
                    NodeDetails DriveManufacturer = storageNode.ChildNodes.Find(x => x.Name == Resources.Format.Storage.Manufacturer);
                    if (DriveManufacturer != null && !string.IsNullOrEmpty(DriveManufacturer.Value))
                    {
                        driveManufacturer = DriveManufacturer.Value;
                    }

                    // As in the other sections, only the first drive row carries the disk label,
                    // and later drives leave the first cell empty.
                    if (!storageStarted)
                    {
                            // The availability notice is appended even when the size is the
                            // not-available text, so a drive without a size node still shows the
                            // notice after it.
                            AddToSummaryView(new string[] { Resources.Format.ToolResource.SummaryIndent
                        + Resources.Format.Storage.DiskHeader
                        + Resources.Format.ToolResource.SummarySeperator,
                         driveName,
                         sizeAvailable + Resources.Format.Storage.AvailableNotice,
                         driveManufacturer }, group, filter);
                        storageStarted = true;
                    }
                    else
                    {
                        AddToSummaryView(new string[] { string.Empty,
                                                     driveName,
                                                     sizeAvailable + Resources.Format.Storage.AvailableNotice,
                                                     driveManufacturer }, group, filter);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the enabled state and two versions when the first child of the management engine
        /// root reports something detected, a single not-detected row when that child reports only
        /// that, and nothing otherwise.
        /// </summary>
        private void AddManagementEngineInformation()
        {
            ListViewGroup group = summaryView.Groups["Management Engine Information"];
            NodeDetails managementEngineRootNode = m_ComputerDetails.RootNode.ChildNodes.Find(x => x.Name == Resources.Format.ManagementEngine.Root);

            // An empty child list returns here, which also guarantees that ChildNodes[0] below
            // exists.
            if (managementEngineRootNode == null || managementEngineRootNode.ChildNodes == null || managementEngineRootNode.ChildNodes.Count == 0)
            {
                return;
            }

            string filter = m_Filter;

            if (ProcessInfoWithFilter(new string[] { Resources.Format.SummaryPage.ManagementEngineHeader }, m_Filter))
            {
                filter = null;
            }

            // Only the first child is examined; any further children of the root are ignored.
            NodeDetails amtNode = managementEngineRootNode.ChildNodes[0];
            // Default text for the enabled state, and also the value the single-row branch shows.
            string isEnabled = Resources.Format.ToolResource.notDetected;
            if (amtNode.ChildNodes != null && amtNode.ChildNodes.Count > 0
                && amtNode.ChildNodes[0].Value != Resources.Format.ToolResource.notDetected)
            {
                
                string meVersion = Resources.Format.ToolResource.notAvail;
                string lmsVersion = Resources.Format.ToolResource.notAvail;
                NodeDetails vProEnabledNode = amtNode.ChildNodes.Find(x => x.Name == Resources.Format.ManagementEngine.vProEnabled);
                if (vProEnabledNode != null && !string.IsNullOrEmpty(vProEnabledNode.Value))
                {
                    // The comparison is exact and case-sensitive: "True" gives Enabled, any other
                    // non-empty value such as "true" or "False" gives Disabled, and a missing or
                    // empty vPro node leaves the not-detected text.
                    if (vProEnabledNode.Value == "True") { isEnabled = Resources.Format.ToolResource.Enabled; }
                    else { isEnabled = Resources.Format.ToolResource.Disabled; }
                }

                NodeDetails MeVersion = amtNode.ChildNodes.Find(x => x.Name == Resources.Format.ManagementEngine.MeVersion);
                if (MeVersion != null && !string.IsNullOrEmpty(MeVersion.Value))
                {
                    meVersion = MeVersion.Value;
                }

                NodeDetails LmsVersion = amtNode.ChildNodes.Find(x => x.Name == Resources.Format.ManagementEngine.LmsVersion);
                if (LmsVersion != null && !string.IsNullOrEmpty(LmsVersion.Value))
                {
                    lmsVersion = LmsVersion.Value;
                }

                // All three rows are added even when none of their values were found, each one
                // falling back to its default text.
                AddToSummaryView(new string[] { Resources.Format.ToolResource.SummaryIndent
                    + Resources.Format.ManagementEngine.Amt
                    + Resources.Format.ToolResource.SummarySeperator, isEnabled }, group, filter);
                AddToSummaryView(new string[] { Resources.Format.ToolResource.SummaryIndent
                    + Resources.Format.ManagementEngine.MeVersion
                    + Resources.Format.ToolResource.SummarySeperator, meVersion }, group, filter);
                AddToSummaryView(new string[] { Resources.Format.ToolResource.SummaryIndent
                    + Resources.Format.ManagementEngine.LmsVersion
                    + Resources.Format.ToolResource.SummarySeperator, lmsVersion}, group, filter);
            }
            else if (amtNode.ChildNodes != null && amtNode.ChildNodes.Count == 1 && amtNode.ChildNodes[0].Value == Resources.Format.ToolResource.notDetected)
            {
                // Reached only when the amt node has exactly one child and that child reports not
                // detected; a not-detected first child alongside other children, or an amt node
                // with no children, adds no row.
                AddToSummaryView(new string[] { Resources.Format.ToolResource.SummaryIndent
                    + Resources.Format.ManagementEngine.Amt
                    + Resources.Format.ToolResource.SummarySeperator, isEnabled }, group, filter);
            }
        }

        /// <summary>
        /// Each log node with children gives one row of two cells, labelled with the node's own
        /// name and showing the node's own value, not the values of its children.
        /// </summary>
        private void AddThirdPartyLogInformation()
        {
            ListViewGroup group = summaryView.Groups[Resources.Format.SummaryPage.ThirdPartyLogHeader];
            NodeDetails thirdPartyLogsRootNode = m_ComputerDetails.RootNode.ChildNodes.Find(x => x.Name == Resources.Format.ThirdPartyLogs.ThirdPartyLogsRoot);
            if (thirdPartyLogsRootNode == null || thirdPartyLogsRootNode.ChildNodes == null)
            {
                return;
            }

            string filter = m_Filter;

            if (ProcessInfoWithFilter(new string[] { Resources.Format.SummaryPage.ThirdPartyLogHeader }, m_Filter))
            {
                filter = null;
            }

            foreach (NodeDetails node in thirdPartyLogsRootNode.ChildNodes)
            {                
                // A log node without children is skipped even if it has a value.
                if (node.ChildNodes != null && node.ChildNodes.Count > 0)
                {
                    string logName = node.Name;
                    string logValue = node.Value;
                    AddToSummaryView(new string[] { Resources.Format.ToolResource.SummaryIndent 
                        + logName 
                        + Resources.Format.ToolResource.SummarySeperator , logValue }, group, filter);
                }
            }
        }

        /// <summary>
        /// Iterate across all of the items in the ListView and apply the 'Blue' color to the name column value
        /// </summary>
        private void SetFirstColumnBlue()
        {
            foreach (ListViewItem item in summaryView.Items)
            {
                item.SubItems[0].ForeColor = System.Drawing.Color.Blue;
                // While this flag is on, the item's own style, including its default color, is
                // used for every cell, so the blue set on the first cell would not show.
                item.UseItemStyleForSubItems = false;
            }
        }

        /// <summary>
        /// MultiSelect is left at its ListView default of true in InitializeComponent, so every row
        /// can stay selected at once.
        /// </summary>
        private void copyToolSelectAll_Click(Object sender, EventArgs e)
        {
            // Select all items in the ListBox
            foreach (var item in summaryView.Items)
            {
                ((ListViewItem)item).Selected = true;
            }
        }

        private void copyToolCopy_Click(object sender, EventArgs e)
        {
            // Nothing is placed on the clipboard when no row is selected, so the previous
            // clipboard content is kept.
            if (summaryView.SelectedItems.Count == 0)
            {
                return;
            }

            StringBuilder copySB = new StringBuilder();
            foreach (ListViewItem itemRow in summaryView.SelectedItems)
            {
                //Write the subitem collection
                for (int i = 0; i < itemRow.SubItems.Count; i++)
                {
                    // Leading whitespace of each cell is dropped, so any indentation added to a
                    // label does not reach the copied text; trailing whitespace is kept.
                    copySB.Append(itemRow.SubItems[i].Text.TrimStart());
                    // Tabs go only between cells, and rows have two to four cells depending on the
                    // section, so copied lines vary in field count; a continuation row starts with
                    // a tab because its first cell is empty.
                    if (i != itemRow.SubItems.Count - 1)
                        copySB.Append("\t");
                }
                // Every row ends with CRLF, including the last one; for example cells "Memory:"
                // and "16 GB" copy as "Memory:\t16 GB\r\n".
                copySB.Append("\r\n");
            }

            System.Windows.Forms.Clipboard.SetDataObject(copySB.ToString());
        }

        /// <summary>
        /// The first array element becomes the item text in the first column and the rest become
        /// subitems, so an element's position in the array fixes its column.
        /// </summary>
        private void AddToSummaryView(string[] infoArray, ListViewGroup ListGroup, string Filter)
        {
            // The null test is on the field m_Filter, not on the parameter: with no user filter
            // every row is added, while a section whose header matched still sends each row to
            // Helper with a null filter.
            if (m_Filter == null || ProcessInfoWithFilter(infoArray, Filter))
            {
                summaryView.Items.Add(new ListViewItem(infoArray) { Group = ListGroup });
            }
        }

        /// <summary>
        /// Rebuilds the whole view with the new filter rather than hiding rows. It needs an earlier
        /// SetComputerInfo, because a null m_ComputerDetails fails when SetComputerInfo reads its
        /// RootNode. Passing null gives an unfiltered rebuild.
        /// </summary>
        public void SearchTreeView(String Filter)
        {
            SetComputerInfo(m_ComputerDetails, Filter);
        }

        private bool ProcessInfoWithFilter(string[] infoArray, string filter)
        {
            // The column counter starts at 0 for each call and is thrown away; only the boolean
            // result is used.
            int colNumberInvalid = 0;
            return Helper.ProcessInfoRecursive(infoArray, filter, ref colNumberInvalid);
        }
    }
}
