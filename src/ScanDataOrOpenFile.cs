/*
 * A Windows Forms control that lets the user choose which categories of system detail to scan, and
 * offers a Scan button and an Open button whose click handlers are supplied by the host. The
 * constructor collects the ten detail checkboxes into detailsList, and the selection, bulk-toggle
 * and sync code all work from that list. An "Everything" checkbox is kept equal to "every detail
 * box is checked" by the click and Enter-key handlers. The host copies the checkbox states from
 * and to a SaveDisplay object through GetConfiguration and SaveConfiguration.
 */
using SSU.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SSU.Resources;

namespace SSU
{
    public class ScanDataOrOpenFile : UserControl
    {
        /// <summary>
        /// The ten detail checkboxes, not including checkEverything; the order they are added in is
        /// the order of names that DetailsToScan returns.
        /// </summary>
        private List<CheckBox> detailsList;

        private System.ComponentModel.IContainer components = null;
        private Panel SelectCheckboxes;
        private Panel AllCheckboxes;
        private CheckBox checkStorage;
        private CheckBox checkProcessor;
        private CheckBox checkOS;
        private CheckBox checkNetworks;
        private CheckBox checkMemory;
        private CheckBox checkVideo;
        private CheckBox checkBios;
        private CheckBox checkManagementEngine;
        private Panel EverythingCheckbox;
        private CheckBox checkEverything;
        private Label openFileMessage;
        private Button openSSUFile;
        private Label scanMessage;
        private Button startScan;
        private CheckBox checkThirdPartyLogs;
        private PictureBox ThirdPartyInfoIcon;
        private TableLayoutPanel checkBoxLayoutPanel;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private CheckBox checkMotherboard;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel4;
        private FlowLayoutPanel flowLayoutPanel5;

        public ScanDataOrOpenFile()
        {
            InitializeComponent();

            // Initialize the list of checkboxes
            detailsList = new List<CheckBox>();
            // Must run after InitializeComponent, because before it these fields are still null.
            detailsList.Add(checkBios);
            detailsList.Add(checkMemory);
            detailsList.Add(checkMotherboard);
            detailsList.Add(checkNetworks);
            detailsList.Add(checkVideo);
            detailsList.Add(checkOS);
            detailsList.Add(checkProcessor);
            detailsList.Add(checkStorage);
            detailsList.Add(checkManagementEngine);
            detailsList.Add(checkThirdPartyLogs);
        }

        /// <summary>
        /// Each call adds another handler with +=, so calling it twice makes one click run the
        /// handler twice.
        /// </summary>
        public void ScannerOnClick(EventHandler startScan_Click)
        {
            // Used to set a click event handler for the start scan button
            this.startScan.Click += startScan_Click;
        }

        public void OpenOnClick(EventHandler openSSUFile_Click)
        {
            // Used to set a click event handler for the open scan file button
            this.openSSUFile.Click += openSSUFile_Click;
        }

        /// <summary>
        /// Setting Checked from code does not raise Click, so the Everything sync does not run here
        /// and the stored Everything value is shown as it is, even if it disagrees with the detail
        /// boxes.
        /// </summary>
        internal void GetConfiguration(SaveDisplay savedDisplays)
        {
            this.checkEverything.Checked = savedDisplays.Everything;
            this.checkBios.Checked = savedDisplays.BIOS;
            this.checkMemory.Checked = savedDisplays.Memory;
            this.checkMotherboard.Checked = savedDisplays.Motherboard;
            this.checkNetworks.Checked = savedDisplays.Network;
            this.checkVideo.Checked = savedDisplays.Display;
            this.checkOS.Checked = savedDisplays.Operating;
            this.checkProcessor.Checked = savedDisplays.Processor;
            this.checkStorage.Checked = savedDisplays.Storage;
            this.checkManagementEngine.Checked = savedDisplays.ManagementEngine;
            this.checkThirdPartyLogs.Checked = savedDisplays.ThirdPartyLogs;
        }

        /// <summary>
        /// Field mapping must stay the mirror of GetConfiguration, for example checkVideo with
        /// Display and checkOS with Operating.
        /// </summary>
        internal void SaveConfiguration(SaveDisplay savedDisplays)
        {
            savedDisplays.Everything = this.checkEverything.Checked;
            savedDisplays.BIOS = this.checkBios.Checked;
            savedDisplays.Memory = this.checkMemory.Checked;
            savedDisplays.Motherboard = this.checkMotherboard.Checked;
            savedDisplays.Network = this.checkNetworks.Checked;
            savedDisplays.Display = this.checkVideo.Checked;
            savedDisplays.Operating = this.checkOS.Checked;
            savedDisplays.Processor = this.checkProcessor.Checked;
            savedDisplays.Storage = this.checkStorage.Checked;
            savedDisplays.ManagementEngine = this.checkManagementEngine.Checked;
            savedDisplays.ThirdPartyLogs = this.checkThirdPartyLogs.Checked;
        }

        /// <summary>
        /// Returns control Name values such as "checkBios", not the label text; the list is empty
        /// when nothing is checked.
        /// </summary>
        public List<string> DetailsToScan()
        {
            // Returns the names of the checked details to scan
            List<string> selectedItems = new List<string>();
            foreach (CheckBox checkedBox in detailsList)
            {
                if (checkedBox.Checked)
                {
                    selectedItems.Add(checkedBox.Name);
                }
            }
            return selectedItems;
        }

        /// <summary>
        /// Click fires after the box has toggled itself, so the loop sees the new state. For
        /// example, with nine boxes checked, checking the tenth checks Everything, and unchecking
        /// any one then clears it.
        /// </summary>
        private void checkSelected_Clicked(object sender, EventArgs e)
        {
            // Check if all the checkboxes are selected
            bool allChecked = true;
            foreach (CheckBox chk in detailsList)
            {
                if (!chk.Checked)
                {
                    allChecked = false;
                    break;
                }
            }
            checkEverything.Checked = allChecked;
        }

        /// <summary>
        /// The clicked box has already toggled, so its new state is copied to all ten detail boxes.
        /// </summary>
        private void checkEverything_Click(object sender, EventArgs e)
        {
            // Check/Uncheck all checkboxes when clicking on "Everything" checkbox
            foreach (CheckBox chk in detailsList)
            {
                chk.Checked = checkEverything.Checked;
            }
        }

        /// <summary>
        /// Enter is handled here as a toggle, and the all-checked rule from checkSelected_Clicked
        /// is then applied again; the cast relies on this handler being attached only to the
        /// checkboxes.
        /// </summary>
        private void checkSelected_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                (sender as CheckBox).Checked = !(sender as CheckBox).Checked;

                bool allChecked = true;
                foreach (CheckBox chk in detailsList)
                {
                    if (!chk.Checked)
                    {
                        allChecked = false;
                        break;
                    }
                }
                checkEverything.Checked = allChecked;
            }
        }

        /// <summary>
        /// Enter toggles Everything and then pushes the new state to every detail box, the same as
        /// a click.
        /// </summary>
        private void checkEverything_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                checkEverything.Checked = !checkEverything.Checked;

                foreach (CheckBox chk in detailsList)
                {
                    chk.Checked = checkEverything.Checked;
                }
            }
        }

        /// <summary>
        /// Created on the first hover only; later hovers reuse it. It is not added to components,
        /// so Dispose releases it separately.
        /// </summary>
        ToolTip m_Ttip = null;

        private void ThirdPartyInfoIcon_MouseHover(object sender, EventArgs e)
        {
            if (m_Ttip == null)
            {
                m_Ttip = new ToolTip();
                m_Ttip.SetToolTip(ThirdPartyInfoIcon, "The following logs will be gathered: System logs, DxDiags logs");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            m_Ttip?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every detail box starts checked except checkThirdPartyLogs, and Everything starts
        /// unchecked, which fits the all-checked rule. The detail boxes send Click and KeyDown to
        /// the checkSelected handlers, and Everything sends them to its own handlers. The two
        /// buttons get no handlers here; ScannerOnClick and OpenOnClick attach them.
        /// </summary>
        private void InitializeComponent()
        {
            this.SelectCheckboxes = new Panel();
            this.AllCheckboxes = new Panel();
            this.checkBoxLayoutPanel = new TableLayoutPanel();
            this.checkManagementEngine = new CheckBox();
            this.checkProcessor = new CheckBox();
            this.checkOS = new CheckBox();
            this.checkNetworks = new CheckBox();
            this.checkStorage = new CheckBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.checkThirdPartyLogs = new CheckBox();
            this.ThirdPartyInfoIcon = new PictureBox();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.checkMotherboard = new CheckBox();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.checkMemory = new CheckBox();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.checkVideo = new CheckBox();
            this.flowLayoutPanel5 = new FlowLayoutPanel();
            this.checkBios = new CheckBox();
            this.EverythingCheckbox = new Panel();
            this.checkEverything = new CheckBox();
            this.openFileMessage = new Label();
            this.openSSUFile = new Button();
            this.scanMessage = new Label();
            this.startScan = new Button();
            this.SelectCheckboxes.SuspendLayout();
            this.AllCheckboxes.SuspendLayout();
            this.checkBoxLayoutPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ThirdPartyInfoIcon).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.EverythingCheckbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SelectCheckboxes
            // 
            this.SelectCheckboxes.Anchor = AnchorStyles.None;
            this.SelectCheckboxes.BackColor = Color.White;
            this.SelectCheckboxes.BorderStyle = BorderStyle.FixedSingle;
            this.SelectCheckboxes.Controls.Add(this.AllCheckboxes);
            this.SelectCheckboxes.Controls.Add(this.EverythingCheckbox);
            this.SelectCheckboxes.ForeColor = Color.FromArgb(215, 215, 215);
            this.SelectCheckboxes.Location = new Point(142, 60);
            this.SelectCheckboxes.Margin = new Padding(0);
            this.SelectCheckboxes.Name = "SelectCheckboxes";
            this.SelectCheckboxes.Size = new Size(430, 200);
            this.SelectCheckboxes.TabIndex = 33;
            // 
            // AllCheckboxes
            // 
            this.AllCheckboxes.BackColor = Color.White;
            this.AllCheckboxes.BackgroundImageLayout = ImageLayout.None;
            this.AllCheckboxes.BorderStyle = BorderStyle.FixedSingle;
            this.AllCheckboxes.Controls.Add(this.checkBoxLayoutPanel);
            this.AllCheckboxes.Dock = DockStyle.Fill;
            this.AllCheckboxes.ForeColor = Color.Black;
            this.AllCheckboxes.Location = new Point(0, 31);
            this.AllCheckboxes.Margin = new Padding(0);
            this.AllCheckboxes.Name = "AllCheckboxes";
            this.AllCheckboxes.Size = new Size(428, 167);
            this.AllCheckboxes.TabIndex = 17;
            // 
            // checkBoxLayoutPanel
            // 
            this.checkBoxLayoutPanel.ColumnCount = 2;
            this.checkBoxLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.checkBoxLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.checkBoxLayoutPanel.Controls.Add(this.checkManagementEngine, 1, 4);
            this.checkBoxLayoutPanel.Controls.Add(this.checkProcessor, 1, 2);
            this.checkBoxLayoutPanel.Controls.Add(this.checkOS, 1, 1);
            this.checkBoxLayoutPanel.Controls.Add(this.checkNetworks, 1, 0);
            this.checkBoxLayoutPanel.Controls.Add(this.checkStorage, 1, 3);
            this.checkBoxLayoutPanel.Controls.Add(this.flowLayoutPanel1, 0, 4);
            this.checkBoxLayoutPanel.Controls.Add(this.flowLayoutPanel2, 0, 3);
            this.checkBoxLayoutPanel.Controls.Add(this.flowLayoutPanel3, 0, 2);
            this.checkBoxLayoutPanel.Controls.Add(this.flowLayoutPanel4, 0, 1);
            this.checkBoxLayoutPanel.Controls.Add(this.flowLayoutPanel5, 0, 0);
            this.checkBoxLayoutPanel.Location = new Point(7, 1);
            this.checkBoxLayoutPanel.Name = "checkBoxLayoutPanel";
            this.checkBoxLayoutPanel.RowCount = 5;
            this.checkBoxLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.checkBoxLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.checkBoxLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.checkBoxLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.checkBoxLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.checkBoxLayoutPanel.Size = new Size(418, 162);
            this.checkBoxLayoutPanel.TabIndex = 10;
            // 
            // checkManagementEngine
            // 
            this.checkManagementEngine.Checked = true;
            this.checkManagementEngine.CheckState = CheckState.Checked;
            this.checkManagementEngine.FlatStyle = FlatStyle.Flat;
            this.checkManagementEngine.Font = new Font("IntelOne Text", 12F);
            this.checkManagementEngine.ForeColor = Color.FromArgb(38, 38, 38);
            this.checkManagementEngine.Location = new Point(209, 128);
            this.checkManagementEngine.Margin = new Padding(0);
            this.checkManagementEngine.Name = "checkManagementEngine";
            this.checkManagementEngine.Size = new Size(186, 31);
            this.checkManagementEngine.TabIndex = 12;
            this.checkManagementEngine.Text = "Management Engine";
            this.checkManagementEngine.UseVisualStyleBackColor = true;
            this.checkManagementEngine.Click += new EventHandler(this.checkSelected_Clicked);
            this.checkManagementEngine.KeyDown += new KeyEventHandler(this.checkSelected_KeyDown);
            // 
            // checkProcessor
            // 
            this.checkProcessor.Checked = true;
            this.checkProcessor.CheckState = CheckState.Checked;
            this.checkProcessor.FlatStyle = FlatStyle.Flat;
            this.checkProcessor.Font = new Font("IntelOne Text", 12F);
            this.checkProcessor.ForeColor = Color.FromArgb(38, 38, 38);
            this.checkProcessor.Location = new Point(209, 64);
            this.checkProcessor.Margin = new Padding(0);
            this.checkProcessor.Name = "checkProcessor";
            this.checkProcessor.Size = new Size(170, 31);
            this.checkProcessor.TabIndex = 8;
            this.checkProcessor.Text = "Processor";
            this.checkProcessor.UseVisualStyleBackColor = true;
            this.checkProcessor.Click += new EventHandler(this.checkSelected_Clicked);
            this.checkProcessor.KeyDown += new KeyEventHandler(this.checkSelected_KeyDown);
            // 
            // checkOS
            // 
            this.checkOS.Checked = true;
            this.checkOS.CheckState = CheckState.Checked;
            this.checkOS.FlatStyle = FlatStyle.Flat;
            this.checkOS.Font = new Font("IntelOne Text", 12F);
            this.checkOS.ForeColor = Color.FromArgb(38, 38, 38);
            this.checkOS.Location = new Point(209, 32);
            this.checkOS.Margin = new Padding(0);
            this.checkOS.Name = "checkOS";
            this.checkOS.Size = new Size(170, 31);
            this.checkOS.TabIndex = 6;
            this.checkOS.Text = "Operating System";
            this.checkOS.UseVisualStyleBackColor = true;
            this.checkOS.Click += new EventHandler(this.checkSelected_Clicked);
            this.checkOS.KeyDown += new KeyEventHandler(this.checkSelected_KeyDown);
            // 
            // checkNetworks
            // 
            this.checkNetworks.Checked = true;
            this.checkNetworks.CheckState = CheckState.Checked;
            this.checkNetworks.FlatStyle = FlatStyle.Flat;
            this.checkNetworks.Font = new Font("IntelOne Text", 12F);
            this.checkNetworks.ForeColor = Color.FromArgb(38, 38, 38);
            this.checkNetworks.Location = new Point(209, 0);
            this.checkNetworks.Margin = new Padding(0);
            this.checkNetworks.Name = "checkNetworks";
            this.checkNetworks.Size = new Size(170, 31);
            this.checkNetworks.TabIndex = 4;
            this.checkNetworks.Text = "Networking";
            this.checkNetworks.UseVisualStyleBackColor = true;
            this.checkNetworks.Click += new EventHandler(this.checkSelected_Clicked);
            this.checkNetworks.KeyDown += new KeyEventHandler(this.checkSelected_KeyDown);
            // 
            // checkStorage
            // 
            this.checkStorage.Checked = true;
            this.checkStorage.CheckState = CheckState.Checked;
            this.checkStorage.FlatStyle = FlatStyle.Flat;
            this.checkStorage.Font = new Font("IntelOne Text", 12F);
            this.checkStorage.ForeColor = Color.FromArgb(38, 38, 38);
            this.checkStorage.Location = new Point(209, 96);
            this.checkStorage.Margin = new Padding(0);
            this.checkStorage.Name = "checkStorage";
            this.checkStorage.Size = new Size(170, 31);
            this.checkStorage.TabIndex = 10;
            this.checkStorage.Text = "Storage";
            this.checkStorage.UseVisualStyleBackColor = true;
            this.checkStorage.Click += new EventHandler(this.checkSelected_Clicked);
            this.checkStorage.KeyDown += new KeyEventHandler(this.checkSelected_KeyDown);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkThirdPartyLogs);
            this.flowLayoutPanel1.Controls.Add(this.ThirdPartyInfoIcon);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(3, 131);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(203, 28);
            this.flowLayoutPanel1.TabIndex = 11;
            // 
            // checkThirdPartyLogs
            // 
            this.checkThirdPartyLogs.AutoSize = true;
            this.checkThirdPartyLogs.Dock = DockStyle.Left;
            this.checkThirdPartyLogs.FlatStyle = FlatStyle.Flat;
            this.checkThirdPartyLogs.Font = new Font("IntelOne Text", 12F);
            this.checkThirdPartyLogs.ForeColor = Color.FromArgb(38, 38, 38);
            this.checkThirdPartyLogs.Location = new Point(0, 0);
            this.checkThirdPartyLogs.Margin = new Padding(0);
            this.checkThirdPartyLogs.Name = "checkThirdPartyLogs";
            this.checkThirdPartyLogs.Size = new Size(154, 25);
            this.checkThirdPartyLogs.TabIndex = 12;
            this.checkThirdPartyLogs.Text = "Third-Party Logs";
            this.checkThirdPartyLogs.UseVisualStyleBackColor = true;
            this.checkThirdPartyLogs.Click += new EventHandler(this.checkSelected_Clicked);
            this.checkThirdPartyLogs.KeyDown += new KeyEventHandler(this.checkSelected_KeyDown);
            // 
            // ThirdPartyInfoIcon
            // 
            this.ThirdPartyInfoIcon.Dock = DockStyle.Left;
            this.ThirdPartyInfoIcon.Image = global::SSU.Properties.Resources.blue_info;
            this.ThirdPartyInfoIcon.Location = new Point(157, 3);
            this.ThirdPartyInfoIcon.Name = "ThirdPartyInfoIcon";
            this.ThirdPartyInfoIcon.Size = new Size(22, 19);
            this.ThirdPartyInfoIcon.TabIndex = 9;
            this.ThirdPartyInfoIcon.TabStop = false;
            this.ThirdPartyInfoIcon.MouseHover += new EventHandler(this.ThirdPartyInfoIcon_MouseHover);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.checkMotherboard);
            this.flowLayoutPanel2.Location = new Point(3, 99);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(193, 26);
            this.flowLayoutPanel2.TabIndex = 9;
            // 
            // checkMotherboard
            // 
            this.checkMotherboard.Checked = true;
            this.checkMotherboard.CheckState = CheckState.Checked;
            this.checkMotherboard.FlatStyle = FlatStyle.Flat;
            this.checkMotherboard.Font = new Font("IntelOne Text", 12F);
            this.checkMotherboard.ForeColor = Color.FromArgb(38, 38, 38);
            this.checkMotherboard.Location = new Point(0, 0);
            this.checkMotherboard.Margin = new Padding(0);
            this.checkMotherboard.Name = "checkMotherboard";
            this.checkMotherboard.Size = new Size(170, 32);
            this.checkMotherboard.TabIndex = 9;
            this.checkMotherboard.Text = "Motherboard";
            this.checkMotherboard.UseVisualStyleBackColor = true;
            this.checkMotherboard.Click += new EventHandler(this.checkSelected_Clicked);
            this.checkMotherboard.KeyDown += new KeyEventHandler(this.checkSelected_KeyDown);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.checkMemory);
            this.flowLayoutPanel3.Location = new Point(3, 67);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(193, 26);
            this.flowLayoutPanel3.TabIndex = 7;
            // 
            // checkMemory
            // 
            this.checkMemory.Checked = true;
            this.checkMemory.CheckState = CheckState.Checked;
            this.checkMemory.FlatStyle = FlatStyle.Flat;
            this.checkMemory.Font = new Font("IntelOne Text", 12F);
            this.checkMemory.ForeColor = Color.FromArgb(38, 38, 38);
            this.checkMemory.Location = new Point(0, 0);
            this.checkMemory.Margin = new Padding(0);
            this.checkMemory.Name = "checkMemory";
            this.checkMemory.Size = new Size(170, 31);
            this.checkMemory.TabIndex = 7;
            this.checkMemory.Text = "Memory";
            this.checkMemory.UseVisualStyleBackColor = true;
            this.checkMemory.Click += new EventHandler(this.checkSelected_Clicked);
            this.checkMemory.KeyDown += new KeyEventHandler(this.checkSelected_KeyDown);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.checkVideo);
            this.flowLayoutPanel4.Location = new Point(3, 35);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new Size(193, 26);
            this.flowLayoutPanel4.TabIndex = 5;
            // 
            // checkVideo
            // 
            this.checkVideo.Checked = true;
            this.checkVideo.CheckState = CheckState.Checked;
            this.checkVideo.FlatStyle = FlatStyle.Flat;
            this.checkVideo.Font = new Font("IntelOne Text", 12F);
            this.checkVideo.ForeColor = Color.FromArgb(38, 38, 38);
            this.checkVideo.Location = new Point(0, 0);
            this.checkVideo.Margin = new Padding(0);
            this.checkVideo.Name = "checkVideo";
            this.checkVideo.Size = new Size(170, 31);
            this.checkVideo.TabIndex = 5;
            this.checkVideo.Text = "Graphics";
            this.checkVideo.UseVisualStyleBackColor = true;
            this.checkVideo.Click += new EventHandler(this.checkSelected_Clicked);
            this.checkVideo.KeyDown += new KeyEventHandler(this.checkSelected_KeyDown);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.checkBios);
            this.flowLayoutPanel5.Location = new Point(3, 3);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new Size(193, 26);
            this.flowLayoutPanel5.TabIndex = 3;
            // 
            // checkBios
            // 
            this.checkBios.Checked = true;
            this.checkBios.CheckState = CheckState.Checked;
            this.checkBios.FlatStyle = FlatStyle.Flat;
            this.checkBios.Font = new Font("IntelOne Text", 12F);
            this.checkBios.ForeColor = Color.FromArgb(38, 38, 38);
            this.checkBios.Location = new Point(0, 0);
            this.checkBios.Margin = new Padding(0);
            this.checkBios.Name = "checkBios";
            this.checkBios.Size = new Size(170, 31);
            this.checkBios.TabIndex = 3;
            this.checkBios.Text = "BIOS/Platform";
            this.checkBios.UseVisualStyleBackColor = true;
            this.checkBios.Click += new EventHandler(this.checkSelected_Clicked);
            this.checkBios.KeyDown += new KeyEventHandler(this.checkSelected_KeyDown);
            // 
            // EverythingCheckbox
            // 
            this.EverythingCheckbox.BackColor = SystemColors.Window;
            this.EverythingCheckbox.BorderStyle = BorderStyle.FixedSingle;
            this.EverythingCheckbox.Controls.Add(this.checkEverything);
            this.EverythingCheckbox.Dock = DockStyle.Top;
            this.EverythingCheckbox.ForeColor = Color.LightGray;
            this.EverythingCheckbox.Location = new Point(0, 0);
            this.EverythingCheckbox.Margin = new Padding(3, 4, 3, 4);
            this.EverythingCheckbox.Name = "EverythingCheckbox";
            this.EverythingCheckbox.Size = new Size(428, 31);
            this.EverythingCheckbox.TabIndex = 16;
            // 
            // checkEverything
            // 
            this.checkEverything.BackColor = Color.White;
            this.checkEverything.Dock = DockStyle.Fill;
            this.checkEverything.FlatStyle = FlatStyle.Flat;
            this.checkEverything.Font = new Font("IntelOne Text", 12F);
            this.checkEverything.ForeColor = Color.FromArgb(38, 38, 38);
            this.checkEverything.Location = new Point(0, 0);
            this.checkEverything.Margin = new Padding(0);
            this.checkEverything.Name = "checkEverything";
            this.checkEverything.Padding = new Padding(10, 0, 0, 0);
            this.checkEverything.Size = new Size(426, 29);
            this.checkEverything.TabIndex = 2;
            this.checkEverything.Text = "Everything";
            this.checkEverything.UseVisualStyleBackColor = true;
            this.checkEverything.Click += new EventHandler(this.checkEverything_Click);
            this.checkEverything.KeyDown += new KeyEventHandler(this.checkEverything_KeyDown);
            // 
            // openFileMessage
            // 
            this.openFileMessage.Anchor = AnchorStyles.None;
            this.openFileMessage.BackColor = Color.White;
            this.openFileMessage.Font = new Font("IntelOne Text", 12.25F);
            this.openFileMessage.ForeColor = Color.Black;
            this.openFileMessage.Location = new Point(149, 287);
            this.openFileMessage.Name = "openFileMessage";
            this.openFileMessage.Size = new Size(459, 38);
            this.openFileMessage.TabIndex = 32;
            this.openFileMessage.Text = "Open a previously saved configuration file";
            // 
            // openSSUFile
            // 
            this.openSSUFile.Anchor = AnchorStyles.None;
            this.openSSUFile.BackColor = Color.FromArgb(0, 113, 197);
            this.openSSUFile.FlatAppearance.BorderSize = 0;
            this.openSSUFile.FlatStyle = FlatStyle.Flat;
            this.openSSUFile.Font = new Font("IntelOne Text", 12.25F);
            this.openSSUFile.ForeColor = Color.White;
            this.openSSUFile.Location = new Point(21, 282);
            this.openSSUFile.Margin = new Padding(3, 4, 3, 4);
            this.openSSUFile.MaximumSize = new Size(110, 40);
            this.openSSUFile.Name = "openSSUFile";
            this.openSSUFile.Size = new Size(110, 40);
            this.openSSUFile.TabIndex = 14;
            this.openSSUFile.Text = "Open";
            this.openSSUFile.UseCompatibleTextRendering = true;
            this.openSSUFile.UseVisualStyleBackColor = false;
            // 
            // scanMessage
            // 
            this.scanMessage.Anchor = AnchorStyles.None;
            this.scanMessage.BackColor = Color.White;
            this.scanMessage.Font = new Font("IntelOne Text", 12.25F);
            this.scanMessage.ForeColor = Color.Black;
            this.scanMessage.Location = new Point(147, 19);
            this.scanMessage.Margin = new Padding(0);
            this.scanMessage.Name = "scanMessage";
            this.scanMessage.Size = new Size(514, 38);
            this.scanMessage.TabIndex = 30;
            this.scanMessage.Text = "Scan the current system for the following information:";
            // 
            // startScan
            // 
            this.startScan.Anchor = AnchorStyles.None;
            this.startScan.BackColor = Color.FromArgb(0, 113, 197);
            this.startScan.FlatAppearance.BorderSize = 0;
            this.startScan.FlatStyle = FlatStyle.Flat;
            this.startScan.Font = new Font("IntelOne Text", 12.25F);
            this.startScan.ForeColor = Color.White;
            this.startScan.Location = new Point(21, 15);
            this.startScan.Margin = new Padding(0);
            this.startScan.Name = "startScan";
            this.startScan.Size = new Size(110, 40);
            this.startScan.TabIndex = 1;
            this.startScan.Text = "Scan";
            this.startScan.UseCompatibleTextRendering = true;
            this.startScan.UseMnemonic = false;
            this.startScan.UseVisualStyleBackColor = false;
            // 
            // ScanDataOrOpenFile
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = Color.White;
            this.Controls.Add(this.SelectCheckboxes);
            this.Controls.Add(this.openFileMessage);
            this.Controls.Add(this.openSSUFile);
            this.Controls.Add(this.scanMessage);
            this.Controls.Add(this.startScan);
            this.Font = new Font("IntelOne Text", 8.249999F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ForeColor = Color.Black;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "ScanDataOrOpenFile";
            this.Size = new Size(637, 343);
            this.SelectCheckboxes.ResumeLayout(false);
            this.AllCheckboxes.ResumeLayout(false);
            this.checkBoxLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ThirdPartyInfoIcon).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.EverythingCheckbox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
