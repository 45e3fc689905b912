/*
 * A Windows Forms control that shows a tree of NodeDetails on the left and, for the selected node,
 * its child values as rows in a details ListView on the right. SetComputerInfo sorts the data,
 * optionally hides nodes that do not match a search filter, and builds a TreeNode hierarchy;
 * LoadTree must then be called to put that hierarchy into the TreeView. Each selection change
 * records the current column widths, rebuilds the columns and rows, and then either auto-fits a
 * single column or restores the recorded widths. Column widths and the splitter position are
 * carried to and from a SaveDisplay object, with the splitter kept as a percentage so it scales
 * with the panel. A context menu supports select-all and tab-delimited copy of the selected rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SSU
{
    public class SystemInfo : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Remembered widths by column index: index 0 is the fixed icon column, and indices 1 to 3
        /// are the content columns that FormatColumns restores.
        /// </summary>
        List<int> col_Widths = new List<int>();
        private ComputerDetails m_ComputerDetails;

        private const int ICON_WIDTH = 22;

        /// <summary>
        /// True while the list shows a single full-width column (log lines or the subcategory
        /// prompt); the width handlers and SaveSystemInfoPosition only pin or store column 0 as the
        /// icon column when this is false.
        /// </summary>
        private bool bOneColumnDetails = false;

        /// <summary>
        /// Built by SetComputerInfo and shown by LoadTree, so it stays null until SetComputerInfo
        /// has run at least once.
        /// </summary>
        private TreeNode m_RootNode = null;

        /// <summary>
        /// The fixed-width font of log lines, made once and reused.
        /// </summary>
        private readonly Font m_LogFont = new Font("consolas", 10);

        /// <summary>
        /// When set, the next FilterTreeView call throws, which unwinds the whole recursive filter
        /// back to the catch in SetComputerInfo.
        /// </summary>
        public bool m_StopSearch;

        #region Windows Forms Designer generated code
        //This call is required by the Windows.Forms Designer.
        //DO NOT MODIFY
        //or move it using the Code Editor.
        private IContainer components;
        private TreeView treeView;
        private ContextMenuStrip CopyMenu;
        private ToolStripMenuItem copyToolSelectAll;
        private ToolStripMenuItem copyToolCopy;
        private TableLayoutPanel tableLayoutPanel1;
        private SplitContainer systemInfoPanel;
        private TableLayoutPanel tableLayoutPanel2;
        private ListView SystemDetails;
        private ImageList imageIcons;

        /// <summary>
        /// Category roots whose own page shows only a prompt row in one column instead of their
        /// children's values.
        /// </summary>
        private readonly List<string> SELECT_SUBCATEGORY_NODE = new List<string>()
        {
            SSU.Resources.Format.Display.DisplayRoot,
            SSU.Resources.Format.Network.NetworkRoot,
            SSU.Resources.Format.Processor.ProcessorRoot,
            SSU.Resources.Format.Storage.StorageRoot,
            SSU.Resources.Format.ManagementEngine.Root,
            SSU.Resources.Format.ThirdPartyLogs.ThirdPartyLogsRoot,
        };

        public SystemInfo()
        {
            InitializeComponent();
        }

        public void SetComputerInfo(ComputerDetails ComputerDetails, string Filter = null)
        {
            TraceObj trace = new TraceObj();
            // The sorted tree is written back onto the caller's ComputerDetails, so later searches
            // start from the sorted order.
            ComputerDetails.RootNode = Helper.SortAllNodesAssending(ComputerDetails.RootNode);

            m_ComputerDetails = ComputerDetails;
            m_RootNode = new TreeNode();

            // An exception here means m_StopSearch was set; it is logged and the tree is still
            // built from whatever visibility the filter had set so far.
            try
            {
                FilterTreeView(m_ComputerDetails.RootNode, Filter);
            }
            catch
            {
                trace.Info("SetComputerInfo: new thread started a search, exiting");
            }

            // The filter only ever sets m_Visible to false, so GetTreeNode receives the tree with
            // non-matching nodes already marked.
            m_ComputerDetails.RootNode.GetTreeNode(ref m_RootNode);
        } 

        public void LoadTree()
        {
            if(m_RootNode != null)
            {
                treeView.Nodes.Clear();
                treeView.Nodes.Add(m_RootNode);
                treeView.SelectedNode = m_RootNode;
            }
        }

        internal void GetSystemInfoPosition(SSU.Resources.SaveDisplay savedDisplays)
        {
            GetSplitterDistanceUsingPercentage(savedDisplays);
            col_Widths.Clear();
            // Placeholder for the icon column, so saved widths line up with column indices 1 to 3.
            col_Widths.Add(0);
            col_Widths.Add(savedDisplays.Width01);
            col_Widths.Add(savedDisplays.Width02);
            col_Widths.Add(savedDisplays.Width03);
        }

        internal void SaveSystemInfoPosition(SSU.Resources.SaveDisplay savedDisplays)
        {
            SetSplitterDistanceUsingPercentage(savedDisplays);

            // A single content column is not the item column, so its width is not kept.
            if (SystemDetails.Columns.Count > 0 && !bOneColumnDetails)
            {
                savedDisplays.Width01 = SystemDetails.Columns[0].Width;
            }

            // Written after the column 0 branch, so whenever a second column exists its width is
            // the one kept in Width01.
            if (SystemDetails.Columns.Count > 1)
            {
                savedDisplays.Width01 = SystemDetails.Columns[1].Width;
            }

            if (SystemDetails.Columns.Count > 2)
            {
                savedDisplays.Width02 = SystemDetails.Columns[2].Width;
            }

            if (SystemDetails.Columns.Count > 3)
            {
                savedDisplays.Width03 = SystemDetails.Columns[3].Width;
            }
        }

        private void treeView_AfterSelect(System.Object sender, TreeViewEventArgs e)
        {
            ChangeTreeViewSelection();
        }

        private void ChangeTreeViewSelection()
        {
            TraceObj trace = new TraceObj();

            if(treeView.SelectedNode == null || m_ComputerDetails == null || m_ComputerDetails.RootNode == null || treeView.SelectedNode.Text == null)
            {
                return;
            }

            string strCurrentSelection = treeView.SelectedNode.Text;

            List<string> ParentString = new List<string>();

            // Walks from the selection up to the root and inserts at the front, so the list reads
            // root first; for a node C under B under A it becomes [A, B, C].
            for(TreeNode node = treeView.SelectedNode; node != null; node = node.Parent)
            {
                ParentString.Insert(0, node.Text);
            }

            NodeDetails currentNode = (NodeDetails)treeView.SelectedNode.Tag;

            // Widths must be read before SetColumns, because SetColumns clears every column.
            SaveColumnWidths();

            bool bThreeCols = SetColumns(strCurrentSelection, currentNode, ParentString);
            SetRows(currentNode, bThreeCols, ParentString);

            if (currentNode != null && SELECT_SUBCATEGORY_NODE.Contains(currentNode.Name))
            {
                bOneColumnDetails = true;
                // A width of -1 makes the ListView size the column to its longest item.
                SystemDetails.Columns[0].Width = -1;
                SystemDetails.Font = System.Windows.Forms.Control.DefaultFont;
            }
            else if (ParentString.Contains(SSU.Resources.Format.ThirdPartyLogs.ThirdPartyLogsRoot))
            {
                bOneColumnDetails = true;
                SystemDetails.Columns[0].Width = -1; //Auto fit column
                SystemDetails.Font = m_LogFont;
            }
            else
            {
                bOneColumnDetails = false;
                SystemDetails.Font = System.Windows.Forms.Control.DefaultFont;
                // Multi-column pages get the widths last recorded for each index, so a column the
                // user resized keeps its width on the next page with the same layout.
                FormatColumns();
            }

            treeView.SelectedNode.Expand();
        }

        /// <summary>
        /// Applies the saved splitter position, stored as a percentage of the panel width
        /// </summary>
        /// <param name="savedDisplays"></param>
        /// <remarks></remarks>
        private void GetSplitterDistanceUsingPercentage(SSU.Resources.SaveDisplay savedDisplays)
        {
            // Converts the stored percentage back to pixels; for example, 25 stored with a panel
            // 1000 pixels wide gives a splitter distance of 250.
            systemInfoPanel.SplitterDistance = (int)Math.Round(systemInfoPanel.Width * (savedDisplays.SplitterDistance / 100));
        }

        /// <summary>
        /// Stores the splitter position as a percentage of the panel width
        /// </summary>
        /// <param name="savedDisplays"></param>
        /// <remarks></remarks>
        private void SetSplitterDistanceUsingPercentage(SSU.Resources.SaveDisplay savedDisplays)
        {
            // Stored as a percentage so the split keeps its proportion when the panel size
            // changes; a splitter at 200 in an 800-pixel panel stores 25.
            savedDisplays.SplitterDistance = (((double)systemInfoPanel.SplitterDistance) / (systemInfoPanel.Width)) * 100;
        }

        /// <summary>
        /// Fills rows to match the columns SetColumns just made, so bThreeCols must be the value
        /// SetColumns returned for the same node.
        /// </summary>
        private void SetRows(NodeDetails currentNode, bool bThreeCols, List<string> ParentString)
        {
            if (currentNode == null)
            {
                return;
            }

            if (currentNode != null && SELECT_SUBCATEGORY_NODE.Contains(currentNode.Name))
            {
                ListViewItem item = new ListViewItem(new[] { SSU.Resources.Format.SystemInfoPage.SelectASubcategory });
                SystemDetails.Items.Add(item);
                return;
            }

            // Only leaf children marked visible become rows; parent nodes are shown through the
            // tree instead.
            foreach (NodeDetails details in currentNode.ChildNodes)
            {
                if (!details.IsParentNode() && details.m_Visible)
                {
                    string strValue = String.IsNullOrEmpty(details.Value) ? "" : details.Value;
                    ListViewItem item = null;

                    if (ParentString.Contains(SSU.Resources.Format.ThirdPartyLogs.ThirdPartyLogsRoot))
                    {
                        // Each log entry may span several lines; every CRLF-separated line becomes
                        // its own single-column row, so an entry "a\r\nb" yields two rows.
                        string[] words = details.Name.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                        // kindda gross but output multiple lines when 1 col
                        foreach (string w in words)
                        {
                            item = new ListViewItem(new[] { w });
                            SystemDetails.Items.Add(item);
                        }
                    }
                    else
                    {
                        // The first cell stays empty for the icon column; in three-column mode
                        // ExtendedData sits between the name and the value.
                        item = new ListViewItem(new[] { "", details.Name, strValue });

                        if (bThreeCols)
                        {
                            item = new ListViewItem(new[] { "", details.Name, details.ExtendedData, strValue });
                        }

                        if (!String.IsNullOrEmpty(details.Hyperlink))
                        {
                            // The link text goes into the icon column's cell, where the
                            // double-click handler and the copy handler read it.
                            item.SubItems[0].Text = details.Hyperlink;

                            if (details.NodeType == NodeType.INFO_LINK)
                            {
                                item.ImageIndex = 0;
                                // This tooltip also marks the row as a link row for
                                // copyToolCopy_Click.
                                item.ToolTipText = SSU.Resources.Format.ToolResource.InfoToolTip;
                            }
                        }

                        SystemDetails.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites existing indices and appends any new ones, so col_Widths only grows; entries
        /// beyond the current column count keep older values.
        /// </summary>
        private void SaveColumnWidths()
        {
            List<int> current = new List<int>();

            foreach (ColumnHeader col in SystemDetails.Columns)
            {
                current.Add(col.Width);
            }

            int i = 0;
            foreach (int w in current)
            {
                if (col_Widths.Count - 1 < i)
                    col_Widths.Add(w);
                else
                    col_Widths[i] = w;
                i++;
            }
        }

        private void copyToolSelectAll_Click(System.Object sender, System.EventArgs e)
        {
            foreach (ListViewItem item in SystemDetails.Items)
                item.Selected = true;
        }

        private void copyToolCopy_Click(System.Object sender, System.EventArgs e)
        {
            if (SystemDetails.SelectedItems.Count == 0)
                return;

            System.Text.StringBuilder copiedText = new System.Text.StringBuilder();

            foreach (ListViewItem item in SystemDetails.SelectedItems)
            {
                string hyperlink = null;

                // Only rows tagged with the info tooltip have their first cell treated as a link
                // to be moved to the end of the copied line.
                if (item.ToolTipText == SSU.Resources.Format.ToolResource.InfoToolTip)
                {
                    hyperlink = item.SubItems[0].Text;
                }

                for (int j = 0; j < item.SubItems.Count; j++)
                {
                    string strText = item.SubItems[j].Text;

                    // Skips empty cells and the link cell, so a link row with cells "L", "Name",
                    // "1.0" copies as "Name\t1.0\tL\r\n"; for other rows the hyperlink is null and
                    // Append adds nothing after the fields.
                    if (hyperlink != strText && !String.IsNullOrEmpty(strText))
                    {
                        copiedText.Append(strText);
                        copiedText.Append("\t"); // delimiter
                    }
                }

                copiedText.Append(hyperlink);
                copiedText.Append("\r\n"); // delimiter
            }

            Clipboard.SetDataObject(copiedText.ToString());
        }

        /// <summary>
        /// Column 0 is left alone so the icon column keeps ICON_WIDTH; col_Widths must already hold
        /// an entry for every index set here, which GetSystemInfoPosition or an earlier
        /// SaveColumnWidths provides.
        /// </summary>
        private void FormatColumns()
        {
            switch (SystemDetails.Columns.Count)
            {
                case 4:
                    {
                        SystemDetails.Columns[1].Width = col_Widths[1];
                        SystemDetails.Columns[2].Width = col_Widths[2];
                        SystemDetails.Columns[3].Width = col_Widths[3];
                        break;
                    }
                case 3:
                    {
                        SystemDetails.Columns[1].Width = col_Widths[1];
                        SystemDetails.Columns[2].Width = col_Widths[2];
                        break;
                    }
                case 2:
                    {
                        SystemDetails.Columns[1].Width = col_Widths[1];
                        break;
                    }
                default:
                    {
                        SystemDetails.Columns[1].Width = col_Widths[1];
                        break;
                    }
            }
        }

        /// <summary>
        /// Rebuilds the column set for the selected node and returns true only for the Settings and
        /// SMART pages, which take a fourth column; with a null node no columns are added and the
        /// result is false.
        /// </summary>
        private bool SetColumns(string CurrentSelection, NodeDetails currentNode, List<string> ParentString)
        {
            bool bThreeCols = false;

            // Clearing both columns and items here means SetRows always starts from an empty list.
            SystemDetails.Columns.Clear(); // fixes the flickering issue when moving between multi-column tags to and from single column tags.
            SystemDetails.Items.Clear(); // ' fixes the flickering issue when moving between multi-column tags to and from single column tags.
            SystemDetails.HeaderStyle = ColumnHeaderStyle.Clickable;

            if (currentNode != null)
            {
                if (ParentString.Contains(SSU.Resources.Format.ThirdPartyLogs.ThirdPartyLogsRoot)
                    || SELECT_SUBCATEGORY_NODE.Contains(currentNode.Name))
                {
                    bOneColumnDetails = true;
                    SystemDetails.HeaderStyle = ColumnHeaderStyle.None;
                    // The header is hidden in this mode, so the single column's title is never
                    // shown.
                    SystemDetails.Columns.Add(SSU.Resources.Format.SystemInfoPage.ItemColumnHeader, 440, HorizontalAlignment.Left);
                }
                else
                {
                    bOneColumnDetails = false;
                    // A narrow first column reserved for the info icon; the width handlers keep it
                    // at ICON_WIDTH.
                    SystemDetails.Columns.Add("", ICON_WIDTH, HorizontalAlignment.Left);

                    if (CurrentSelection == SSU.Resources.Format.SystemInfoPage.Settings)
                    {
                        SystemDetails.Columns.Add(SSU.Resources.Format.SystemInfoPage.RegistryNameColumnHeader, 120, HorizontalAlignment.Left);
                        SystemDetails.Columns.Add(SSU.Resources.Format.SystemInfoPage.DisplayNameColumnHeader, 120, HorizontalAlignment.Left);
                        SystemDetails.Columns.Add(SSU.Resources.Format.SystemInfoPage.ValueColumnHeader, 200, HorizontalAlignment.Left);
                        bThreeCols = true;
                    }
                    else if (CurrentSelection == SSU.Resources.Format.Storage.Smart)
                    {
                        SystemDetails.Columns.Add(SSU.Resources.Format.SystemInfoPage.ItemColumnHeader, 120, HorizontalAlignment.Left);
                        SystemDetails.Columns.Add(SSU.Resources.Format.SystemInfoPage.ValueColumnHeader, 120, HorizontalAlignment.Left);
                        SystemDetails.Columns.Add(SSU.Resources.Format.SystemInfoPage.ThresholdColumnHeader, 200, HorizontalAlignment.Left);
                        bThreeCols = true;
                    }
                    else if (currentNode.ChildNodes.FindAll(x => !String.IsNullOrEmpty(x.Value)).Count == 0)
                    {
                        SystemDetails.Columns.Add(SSU.Resources.Format.SystemInfoPage.ItemColumnHeader, 350, HorizontalAlignment.Left);
                    }
                    else
                    {
                        SystemDetails.Columns.Add(SSU.Resources.Format.SystemInfoPage.ItemColumnHeader, 150, HorizontalAlignment.Left);
                        SystemDetails.Columns.Add(SSU.Resources.Format.SystemInfoPage.ValueColumnHeader, 200, HorizontalAlignment.Left);
                    }
                }
            }

            return bThreeCols;
        }

        private void SystemDetails_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Shows the copy menu at the click position when the right button is pressed.
            if (e.Button == MouseButtons.Right)
            {
                int index = SystemDetails.HitTest(e.X, e.Y).Item.Index;

                CopyMenu.Show(SystemDetails, new System.Drawing.Point(e.X, e.Y));
            }
        }

        private void SystemDetails_DoubleClick(System.Object sender, EventArgs e)
        {
            // make sure the cursor is over the value and not empty space
            if (SystemDetails.SelectedItems.Count != 0)
            {
                var selected = SystemDetails.SelectedItems[0];

                // check if info icon and value not empty
                if (selected.ImageIndex != -1 &&
                    selected.SubItems.Count > 1 && selected.SubItems[0].Text.Length > 0)
                {
                    Helper.OpenLink(selected.SubItems[0].Text, true);
                }
            }
        }

        /// <summary>
        /// Cancels user resizing of the icon column in multi-column mode so it stays ICON_WIDTH
        /// wide.
        /// </summary>
        private void SystemDetails_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            if (e.ColumnIndex == 0 && !bOneColumnDetails)
            {
                e.Cancel = true;
                e.NewWidth = ICON_WIDTH;
            }
        }

        private void SystemDetails_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // Resets column 0 after any other width change; the reset raises this event again,
                // but the width then equals ICON_WIDTH, so it does not loop.
                if (SystemDetails.Columns.Count != 0 && !bOneColumnDetails && SystemDetails.Columns[0].Width != ICON_WIDTH)
                {
                    SystemDetails.Columns[0].Width = ICON_WIDTH;
                }
            }
        }

        /// <summary>
        /// Rebuilds the stored tree with the new filter; LoadTree is still needed afterwards to
        /// show the result.
        /// </summary>
        public void SearchTreeView(string Filter)
        {
            SetComputerInfo(this.m_ComputerDetails, Filter);
        }

        //If name, value or extended data contains the filter, then return true. If not keep going down the tree until we find where name, value, or extended data contains the filter.
        //This method hides the nodes that don't match; a null filter leaves all nodes unchanged
        private bool FilterTreeView(NodeDetails node, string Filter)
        {
            // Returns true when this node or any node below it matches, and marks the node hidden
            // otherwise; for a match only in grandchild G under C under R, all three return true,
            // while non-matching siblings of C are hidden.
            bool bResult = false;

            if (m_StopSearch == true)
            {
                throw new Exception();
            }

            if (Filter == null)
            {
                return bResult;
            }

            // Under any non-null filter the third-party logs branch is hidden and never searched.
            if (node.Name == SSU.Resources.Format.ThirdPartyLogs.ThirdPartyLogsRoot)
            {
                node.m_Visible = false;
                return false;
            }

            // When a node's own fields match, its children are not visited, so their visibility is
            // left unchanged.
            if (ProcessInfoWithFilter(node, Filter))
            {
                bResult = true;
            }
            else
            {
                if (node.ChildNodes != null)
                {
                    int iCount = node.ChildNodes.Count;
                    for (int i = 0; i < iCount; i++)
                    {
                        if (FilterTreeView(node.ChildNodes[i], Filter))
                        {
                            bResult = true;
                        }
                    }
                }
            }

            if (bResult == false)
            {
                node.m_Visible = false;
            }

            return bResult;
        }

        private bool ProcessInfoWithFilter(NodeDetails node, string Filter)
        {
            int i = 0;
            // Name, Value and ExtendedData are checked together, so a match on any of them keeps
            // the node.
            return Helper.ProcessInfoRecursive(new[] { node.Name, node.Value, node.ExtendedData }, Filter, ref i);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; it owns imageIcons, which was created
            // with it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemInfo));
            this.systemInfoPanel = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.treeView = new System.Windows.Forms.TreeView();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.SystemDetails = new System.Windows.Forms.ListView();
            this.CopyMenu = new System.Windows.Forms.ContextMenuStrip();
            this.copyToolSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.imageIcons = new System.Windows.Forms.ImageList(this.components);
            this.systemInfoPanel.Panel1.SuspendLayout();
            this.systemInfoPanel.Panel2.SuspendLayout();
            this.systemInfoPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // systemInfoPanel
            // 
            this.systemInfoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemInfoPanel.Location = new System.Drawing.Point(0, 0);
            this.systemInfoPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.systemInfoPanel.Name = "systemInfoPanel";
            // 
            // systemInfoPanel.Panel1
            // 
            this.systemInfoPanel.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // systemInfoPanel.Panel2
            // 
            this.systemInfoPanel.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.systemInfoPanel.SplitterDistance = 243;
            this.systemInfoPanel.TabIndex = 13;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.treeView, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(243, 292);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // treeView
            // 
            this.treeView.BackColor = System.Drawing.Color.White;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.ForeColor = System.Drawing.Color.Black;
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(3, 16);
            this.treeView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(237, 272);
            this.treeView.TabIndex = 8;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.SystemDetails, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(503, 292);
            this.tableLayoutPanel2.TabIndex = 14;
            // 
            // SystemDetails
            // 
            this.SystemDetails.BackColor = System.Drawing.Color.White;
            this.SystemDetails.ContextMenuStrip = this.CopyMenu;
            this.SystemDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SystemDetails.ForeColor = System.Drawing.Color.Black;
            this.SystemDetails.FullRowSelect = true;
            this.SystemDetails.Location = new System.Drawing.Point(3, 16);
            this.SystemDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SystemDetails.Name = "SystemDetails";
            this.SystemDetails.ShowItemToolTips = true;
            this.SystemDetails.Size = new System.Drawing.Size(247, 272);
            this.SystemDetails.SmallImageList = this.imageIcons;
            this.SystemDetails.TabIndex = 1;
            this.SystemDetails.UseCompatibleStateImageBehavior = false;
            this.SystemDetails.View = System.Windows.Forms.View.Details;
            this.SystemDetails.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.SystemDetails_ColumnWidthChanged);
            this.SystemDetails.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.SystemDetails_ColumnWidthChanging);
            this.SystemDetails.DoubleClick += new System.EventHandler(this.SystemDetails_DoubleClick);
            // 
            // CopyMenu
            // 
            this.CopyMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolSelectAll,
            this.copyToolCopy});
            // 
            // copyToolSelectAll
            // 
            this.copyToolSelectAll.MergeIndex = 0;
            this.copyToolSelectAll.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A;
            this.copyToolSelectAll.Text = "Select All";
            this.copyToolSelectAll.Click += new System.EventHandler(this.copyToolSelectAll_Click);
            // 
            // copyToolCopy
            // 
            this.copyToolCopy.MergeIndex = 1;
            this.copyToolCopy.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.copyToolCopy.Text = "Copy";
            this.copyToolCopy.Click += new System.EventHandler(this.copyToolCopy_Click);
            // 
            // imageIcons
            // 
            this.imageIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageIcons.ImageStream")));
            this.imageIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageIcons.Images.SetKeyName(0, "blue_info.png");
            // 
            // SystemInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.systemInfoPanel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SystemInfo";
            this.Size = new System.Drawing.Size(500, 292);
            this.systemInfoPanel.Panel1.ResumeLayout(false);
            this.systemInfoPanel.Panel2.ResumeLayout(false);
            this.systemInfoPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// Pairs a shown name with the name used for lookup, plus a conversion kind and a basic-setting
    /// flag; the constructor defaults these to NameValueConversion.NONE and false.
    /// </summary>
    public class NameValuePair
    {

        public string DisplayName;
        public string LookupName;
        public NameValueConversion Conversion;
        public bool IsBasicSetting;
        public NameValuePair(string display, string lookup, NameValueConversion conversion = NameValueConversion.NONE, bool bIsBasicSetting = false)
        {
            DisplayName = display;
            LookupName = lookup;
            Conversion = conversion;
            IsBasicSetting = bIsBasicSetting;
        }
    }

}
