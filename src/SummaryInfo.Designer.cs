namespace SSU
{
    partial class SummaryInfo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup(Resources.Format.SummaryPage.SystemHeader, System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup(Resources.Format.SummaryPage.DisplayHeader, System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup(Resources.Format.SummaryPage.MotherboardHeader, System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup(Resources.Format.SummaryPage.NetworkHeader, System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup(Resources.Format.SummaryPage.StorageHeader, System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup6 = new System.Windows.Forms.ListViewGroup(Resources.Format.SummaryPage.ThirdPartyLogHeader, System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup7 = new System.Windows.Forms.ListViewGroup(Resources.Format.SummaryPage.ManagementEngineHeader, System.Windows.Forms.HorizontalAlignment.Left);
            this.components = new System.ComponentModel.Container();
            this.CopyMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.summaryView = new System.Windows.Forms.ListView();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CopyMenu
            // 
            this.CopyMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolSelectAll,
            this.copyToolCopy});
            this.CopyMenu.Name = "CopyMenu";
            // 
            // copyToolSelectAll
            // 
            this.copyToolSelectAll.MergeIndex = 0;
            this.copyToolSelectAll.Name = "copyToolSelectAll";
            this.copyToolSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.copyToolSelectAll.Text = "Select All";
            this.copyToolSelectAll.Click += new System.EventHandler(this.copyToolSelectAll_Click);
            // 
            // copyToolCopy
            // 
            this.copyToolCopy.MergeIndex = 1;
            this.copyToolCopy.Name = "copyToolCopy";
            this.copyToolCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolCopy.Text = "Copy";
            this.copyToolCopy.Click += new System.EventHandler(this.copyToolCopy_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.summaryView, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(646, 330);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // summaryView
            // 
            this.summaryView.AutoArrange = false;
            this.summaryView.BackColor = System.Drawing.Color.White;
            this.summaryView.ContextMenuStrip = this.CopyMenu;
            this.summaryView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryView.ForeColor = System.Drawing.Color.Black;
            this.summaryView.FullRowSelect = true;
            listViewGroup1.Header = Resources.Format.SummaryPage.SystemHeader;
            listViewGroup1.Name = "SystemInformation";
            listViewGroup2.Header = Resources.Format.SummaryPage.DisplayHeader;
            listViewGroup2.Name = "DisplayInformation";
            listViewGroup3.Header = Resources.Format.SummaryPage.MotherboardHeader;
            listViewGroup3.Name = "MotherboardInformation";
            listViewGroup4.Header = Resources.Format.SummaryPage.NetworkHeader;
            listViewGroup4.Name = "NetworkingInformation";
            listViewGroup5.Header = Resources.Format.SummaryPage.StorageHeader;
            listViewGroup5.Name = "Storage Information";
            listViewGroup6.Header = Resources.Format.SummaryPage.ThirdPartyLogHeader;
            listViewGroup6.Name = "Third-Party Log Information";
            listViewGroup7.Header = Resources.Format.SummaryPage.ManagementEngineHeader;
            listViewGroup7.Name = "Management Engine Information";
            this.summaryView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3,
            listViewGroup4,
            listViewGroup5,
            listViewGroup6,
            listViewGroup7});
            this.summaryView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.summaryView.Location = new System.Drawing.Point(4, 13);
            this.summaryView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.summaryView.Name = "summaryView";
            this.summaryView.Size = new System.Drawing.Size(640, 316);
            this.summaryView.TabIndex = 4;
            this.summaryView.UseCompatibleStateImageBehavior = false;
            this.summaryView.View = System.Windows.Forms.View.Details;
            // 
            // SummaryInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "SummaryInfo";
            this.Size = new System.Drawing.Size(646, 330);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip CopyMenu;
        private System.Windows.Forms.ToolStripMenuItem copyToolCopy;
        private System.Windows.Forms.ToolStripMenuItem copyToolSelectAll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ListView summaryView;
    }
}
