using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using SSU.Resources.Format;

namespace SSU
{
    /// <summary>
    /// One entry of the gathered tree: a category, a group or a name/value row. Nodes with
    /// children show up in the tree view, the others as rows of the detail list.
    /// </summary>
    public class NodeDetails : IComparable<NodeDetails>
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string ExtendedData { get; set; }
        public string Hyperlink { get; set; }
        public NodeType NodeType { get; set; }
        public List<NodeDetails> ChildNodes { get; set; } = new List<NodeDetails>();

        /// <summary>
        /// Cleared by the search filter and set again by the sort; a new node is visible.
        /// </summary>
        public bool m_Visible = true;

        public NodeDetails()
        {
        }

        public NodeDetails(string name)
        {
            Name = name;
        }

        public NodeDetails(string name, string value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// isBasicSetting marks the rows a short report would keep; no view reads it.
        /// </summary>
        public NodeDetails(string name, string value, bool isBasicSetting)
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// A setting row: the registry keyword, the name it is shown under, and its value.
        /// </summary>
        public NodeDetails(string name, string extendedData, string value, bool isBasicSetting)
        {
            Name = name;
            ExtendedData = extendedData;
            Value = value;
        }

        /// <summary>
        /// Takes its value from the first object the WMI query returns; a missing namespace,
        /// object or property gives the not-available text.
        /// </summary>
        public NodeDetails(string name, string wmiNamespace, string wmiQuery, string wmiProperty)
        {
            TraceObj __obj = new TraceObj();
            Name = name;
            Value = ToolResource.notAvail;

            ManagementObjectSearcher searcher = null;
            try
            {
                searcher = new ManagementObjectSearcher(wmiNamespace, wmiQuery);
                foreach (ManagementObject wmi in searcher.Get())
                {
                    object value = wmi.GetPropertyValue(wmiProperty);
                    if (value != null && value.ToString().Trim().Length > 0)
                    {
                        Value = value.ToString();
                    }
                    break;
                }
            }
            catch (Exception e)
            {
                __obj.Error(e);
            }
            finally
            {
                searcher?.Dispose();
            }
        }

        /// <summary>
        /// Appends a child. The flag is given true for setting rows and false elsewhere; rows
        /// with the same name are kept either way.
        /// </summary>
        public void Add(NodeDetails child, bool flag = false)
        {
            ChildNodes.Add(child);
        }

        public bool IsParentNode()
        {
            return ChildNodes != null && ChildNodes.Count > 0;
        }

        /// <summary>
        /// Fills node with this entry and, below it, one tree node for every visible child that
        /// has children of its own.
        /// </summary>
        public void GetTreeNode(ref TreeNode node)
        {
            node.Text = Name;
            node.Tag = this;

            foreach (NodeDetails child in ChildNodes)
            {
                if (child.m_Visible && child.IsParentNode())
                {
                    TreeNode childNode = new TreeNode();
                    child.GetTreeNode(ref childNode);
                    node.Nodes.Add(childNode);
                }
            }
        }

        /// <summary>
        /// A to Z by name; a node without a name comes first.
        /// </summary>
        public int CompareTo(NodeDetails other)
        {
            return String.Compare(Name, other?.Name, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
