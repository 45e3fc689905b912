/*
 * Builds a three-step wizard window with a header banner, a progress strip whose circles mark each
 * step as waiting, current or done, and a footer of About, support and navigation buttons.
 * Construction first checks the OS through the registry installation type and a WMI
 * computer-system query, and builds the controls only if that check passes. Public methods let the
 * owner attach Back and Next handlers, move the progress strip and choose which footer buttons
 * show.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;
using SSU.Resources.Format;
using SSU.Properties;


namespace SSU
{
    public class startupScreen : Form
    {
        public bool supportedOSCheck;
        private AboutPage? aboutWindow;
        private int setStage = 1;

        /// <summary>
        /// The OS check runs before any control exists. On failure the form closes without
        /// InitializeComponent, and the public flag keeps the result for the creator to read.
        /// </summary>
        public startupScreen()
        {
            supportedOSCheck = SupportedOSCheck();

            if (supportedOSCheck)
            {
                InitializeComponent();
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Uses += rather than replacing, so each call adds another handler to the same button.
        /// </summary>
        public void BackToScanOnClick(EventHandler backToScan_Click)
        {
            BackToScan.Click += new EventHandler(backToScan_Click);
        }

        public void NextToSubmitOnClick(EventHandler nextToSubmit_Click)
        {
            NextToSubmit.Click += new EventHandler(nextToSubmit_Click);
        }

        /// <summary>
        /// Each stage has picture boxes stacked at one point, and visibility picks the icon that
        /// shows. For stage 2, the first circle shows checked, the second filled and the third
        /// empty. Any value other than 1 to 3 is still stored but leaves every icon unchanged.
        /// </summary>
        public void SelectStage(int stage)
        {
            setStage = stage;

            switch (stage)
            {
                case 1:
                    SelectedFirstStage.Visible = true;
                    CompletedFirstStage.Visible = false;

                    WaitingSecondStage.Visible = true;
                    SelectedSecondStage.Visible = false;
                    CompletedSecondStage.Visible = false;

                    WaitingThirdStage.Visible = true;
                    SelectedThirdStage.Visible = false;
                    break;

                case 2:
                    SelectedFirstStage.Visible = false;
                    CompletedFirstStage.Visible = true;

                    WaitingSecondStage.Visible = false;
                    SelectedSecondStage.Visible = true;
                    CompletedSecondStage.Visible = false;

                    WaitingThirdStage.Visible = true;
                    SelectedThirdStage.Visible = false;
                    break;

                case 3:
                    SelectedFirstStage.Visible = false;
                    CompletedFirstStage.Visible = true;

                    WaitingSecondStage.Visible = false;
                    SelectedSecondStage.Visible = false;
                    CompletedSecondStage.Visible = true;

                    WaitingThirdStage.Visible = false;
                    SelectedThirdStage.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// InitializeComponent wires this to Cancel; it is empty here, so a derived form must
        /// override it to give Cancel any effect.
        /// </summary>
        public virtual void cancelScan_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns on Cancel only and leaves Back and Next as they were, so call HideAllButtons first
        /// for a footer with only Cancel.
        /// </summary>
        public void InitializeOnlyCancelButton()
        {
            CancelScan.Enabled = true;
            CancelScan.Visible = true;
        }

        public void HideAllButtons()
        {
            CancelScan.Enabled = false;
            CancelScan.Visible = false;
            BackToScan.Enabled = false;
            BackToScan.Visible = false;
            NextToSubmit.Enabled = false;
            NextToSubmit.Visible = false;
        }

        /// <summary>
        /// Clears the footer first, so Cancel ends up hidden.
        /// </summary>
        public void InitializeOnlyProgressButtons()
        {
            HideAllButtons();
            BackToScan.Enabled = true;
            BackToScan.Visible = true;
            NextToSubmit.Enabled = true;
            NextToSubmit.Visible = true;
        }

        /// <summary>
        /// A Server Core install, or a Server install whose WMI SystemType is x86-based PC, shows a
        /// message and stops the loop. Any other entry marks the OS supported, for example Server
        /// on an x64-based PC, or a null install type that matches neither string. An empty result
        /// returns false.
        /// </summary>
        public bool SupportedOSCheck()
        {
            TraceObj __obj = new TraceObj();
            var isSupported = false;
            ManagementObjectSearcher? searcher = null;
            ManagementObjectCollection? results = null;

            try
            {
                String osType = CollectOSType();
                searcher = new ManagementObjectSearcher(Constants.CIMV2, Constants.CompSysQuery);

                results = searcher.Get();
                foreach (var computerSystem in results)
                {
                    var pcSystemType = computerSystem.GetPropertyValue("SystemType").ToString();

                    if ((osType == "Server Core") || ((osType == "Server") && (pcSystemType == "x86-based PC")))
                    {
                        MessageBox.Show(ToolResource.supportedOSMessage, ToolResource.projectName);
                        break;
                    }
                    isSupported = true;
                }
            }
            finally
            {
                // Releases the results and the searcher even when the query throws; the exception
                // still propagates out of the constructor.
                results?.Dispose();
                searcher?.Dispose();
            }

            return isSupported;
        }

        /// <summary>
        /// Returns null when the key or its InstallationType value is absent.
        /// </summary>
        private string? CollectOSType()
        {
            var key = Registry.LocalMachine.OpenSubKey(Constants.CurrentOS);
            var osType = key?.GetValue("InstallationType")?.ToString();
            key?.Dispose();
            return osType;
        }

        /// <summary>
        /// Keeps a single About window. A window closed after Show is disposed and replaced here,
        /// while an open one is shown again and raised above other windows.
        /// </summary>
        private void aboutButton_Click(object sender, EventArgs e)
        {
            TraceObj __obj = new TraceObj();

            if (aboutWindow == null)
            {
                aboutWindow = new AboutPage();
            }
            else if (aboutWindow.IsDisposed)
            {
                aboutWindow = null;
                aboutWindow = new AboutPage();
            }

            aboutWindow.Show();
            aboutWindow.BringToFront();
        }

        private void startupScreen_Load(object sender, EventArgs e)
        {
            aboutButton.Text = ToolResource.AboutMessage;
            SupportLink.Text = ToolResource.IntelCustomerSupport;
        }

        private void SupportLink_Click(object sender, EventArgs e)
        {
            TraceObj __obj = new TraceObj();
            Helper.OpenLink(@"https://support.example/en/support.html", true);
        }

        /// <summary>
        /// Nothing here assigns this field, so Dispose skips it while it stays null.
        /// </summary>
        private IContainer components = null;
        private Button CancelScan;
        private Panel StartupScreenHeader;
        private Panel ProgressSection;
        private Label Stage1Label;
        private Label Stage3Label;
        private Label Stage2Label;
        private Panel StartupFooter;
        private Button SupportLink;
        private Button aboutButton;
        private Button NextToSubmit;
        private Button BackToScan;
        private PictureBox SelectedFirstStage;
        private PictureBox CompletedFirstStage;
        private PictureBox WaitingSecondStage;
        private PictureBox SelectedSecondStage;
        private PictureBox CompletedSecondStage;
        private PictureBox WaitingThirdStage;
        private PictureBox SelectedThirdStage;
        private PictureBox UnSelectedLine1;
        private PictureBox UnselectedLine2;
        private PictureBox BannerSection;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls are laid out from the last added back, so the header takes the top edge
        /// and the progress strip sits below it at y 61. In the footer, aboutButton docks first at
        /// the 36-pixel padding, then SupportLink at 36 + 205 = 241.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(startupScreen));
            CancelScan = new Button();
            StartupScreenHeader = new Panel();
            BannerSection = new PictureBox();
            ProgressSection = new Panel();
            UnselectedLine2 = new PictureBox();
            WaitingThirdStage = new PictureBox();
            SelectedThirdStage = new PictureBox();
            WaitingSecondStage = new PictureBox();
            SelectedSecondStage = new PictureBox();
            SelectedFirstStage = new PictureBox();
            CompletedSecondStage = new PictureBox();
            CompletedFirstStage = new PictureBox();
            Stage1Label = new Label();
            Stage3Label = new Label();
            Stage2Label = new Label();
            UnSelectedLine1 = new PictureBox();
            StartupFooter = new Panel();
            SupportLink = new Button();
            aboutButton = new Button();
            NextToSubmit = new Button();
            BackToScan = new Button();
            StartupScreenHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)BannerSection).BeginInit();
            ProgressSection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UnselectedLine2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WaitingThirdStage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SelectedThirdStage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WaitingSecondStage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SelectedSecondStage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SelectedFirstStage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CompletedSecondStage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CompletedFirstStage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UnSelectedLine1).BeginInit();
            StartupFooter.SuspendLayout();
            SuspendLayout();
            // 
            // CancelScan
            // 
            CancelScan.Anchor = AnchorStyles.Right;
            CancelScan.BackColor = Color.FromArgb(0, 113, 197);
            CancelScan.Enabled = false;
            CancelScan.FlatAppearance.BorderSize = 0;
            CancelScan.FlatStyle = FlatStyle.Flat;
            CancelScan.Font = new System.Drawing.Font("IntelOne Text", 12.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CancelScan.ForeColor = Color.White;
            CancelScan.Location = new Point(669, 9);
            CancelScan.Name = "CancelScan";
            CancelScan.Size = new Size(110, 41);
            CancelScan.TabIndex = 5;
            CancelScan.Text = "Cancel";
            CancelScan.UseVisualStyleBackColor = false;
            CancelScan.Visible = false;
            CancelScan.Click += cancelScan_Click;
            // 
            // StartupScreenHeader
            // 
            StartupScreenHeader.BackColor = Color.FromArgb(0, 104, 181);
            StartupScreenHeader.Controls.Add(BannerSection);
            StartupScreenHeader.Dock = DockStyle.Top;
            StartupScreenHeader.Location = new Point(0, 0);
            StartupScreenHeader.Name = "StartupScreenHeader";
            StartupScreenHeader.Size = new Size(824, 61);
            StartupScreenHeader.TabIndex = 19;
            // 
            // BannerSection
            // 
            BannerSection.BackColor = Color.FromArgb(0, 104, 181);
            BannerSection.BackgroundImage = SSU.Properties.Resources.TopBlueGraphic;
            BannerSection.BackgroundImageLayout = ImageLayout.None;
            BannerSection.Dock = DockStyle.Left;
            BannerSection.Location = new Point(0, 0);
            BannerSection.Margin = new Padding(0);
            BannerSection.Name = "BannerSection";
            BannerSection.Size = new Size(824, 61);
            BannerSection.TabIndex = 20;
            BannerSection.TabStop = false;

            // 
            // ProgressSection
            // 
            ProgressSection.BackColor = Color.FromArgb(101, 49, 113);
            ProgressSection.Controls.Add(UnselectedLine2);
            ProgressSection.Controls.Add(WaitingThirdStage);
            ProgressSection.Controls.Add(SelectedThirdStage);
            ProgressSection.Controls.Add(WaitingSecondStage);
            ProgressSection.Controls.Add(SelectedSecondStage);
            ProgressSection.Controls.Add(SelectedFirstStage);
            ProgressSection.Controls.Add(CompletedSecondStage);
            ProgressSection.Controls.Add(CompletedFirstStage);
            ProgressSection.Controls.Add(Stage1Label);
            ProgressSection.Controls.Add(Stage3Label);
            ProgressSection.Controls.Add(Stage2Label);
            ProgressSection.Controls.Add(UnSelectedLine1);
            ProgressSection.Dock = DockStyle.Top;
            ProgressSection.Location = new Point(0, 61);
            ProgressSection.Name = "ProgressSection";
            ProgressSection.Size = new Size(824, 100);
            ProgressSection.TabIndex = 20;
            // 
            // UnselectedLine2
            // 
            UnselectedLine2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            UnselectedLine2.BackgroundImage = Properties.Resources.Grey_Bar_with_padding;
            UnselectedLine2.BackgroundImageLayout = ImageLayout.Stretch;
            UnselectedLine2.Image = Properties.Resources.Grey_Bar_with_padding;
            UnselectedLine2.Location = new Point(436, 35);
            UnselectedLine2.Margin = new Padding(40, 0, 0, 0);
            UnselectedLine2.Name = "UnselectedLine2";
            UnselectedLine2.Size = new Size(292, 4);
            UnselectedLine2.SizeMode = PictureBoxSizeMode.StretchImage;
            UnselectedLine2.TabIndex = 18;
            UnselectedLine2.TabStop = false;
            // 
            // WaitingThirdStage
            // 
            WaitingThirdStage.Anchor = AnchorStyles.Right;
            WaitingThirdStage.BackColor = Color.Transparent;
            WaitingThirdStage.Image = Properties.Resources.Empty_Circle;
            WaitingThirdStage.InitialImage = Properties.Resources.Empty_Circle;
            WaitingThirdStage.Location = new Point(733, 15);
            WaitingThirdStage.Name = "WaitingThirdStage";
            WaitingThirdStage.Size = new Size(48, 48);
            WaitingThirdStage.SizeMode = PictureBoxSizeMode.StretchImage;
            WaitingThirdStage.TabIndex = 26;
            WaitingThirdStage.TabStop = false;
            // 
            // SelectedThirdStage
            // 
            SelectedThirdStage.Anchor = AnchorStyles.Right;
            SelectedThirdStage.BackColor = Color.Transparent;
            SelectedThirdStage.Image = Properties.Resources.Filled_Circle;
            SelectedThirdStage.InitialImage = Properties.Resources.Filled_Circle;
            SelectedThirdStage.Location = new Point(733, 15);
            SelectedThirdStage.Name = "SelectedThirdStage";
            SelectedThirdStage.Size = new Size(48, 48);
            SelectedThirdStage.SizeMode = PictureBoxSizeMode.StretchImage;
            SelectedThirdStage.TabIndex = 25;
            SelectedThirdStage.TabStop = false;
            // 
            // WaitingSecondStage
            // 
            WaitingSecondStage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            WaitingSecondStage.BackColor = Color.FromArgb(101, 49, 113);
            WaitingSecondStage.Image = Properties.Resources.Empty_Circle;
            WaitingSecondStage.InitialImage = Properties.Resources.Empty_Circle;
            WaitingSecondStage.Location = new Point(382, 15);
            WaitingSecondStage.Name = "WaitingSecondStage";
            WaitingSecondStage.Size = new Size(48, 48);
            WaitingSecondStage.SizeMode = PictureBoxSizeMode.StretchImage;
            WaitingSecondStage.TabIndex = 24;
            WaitingSecondStage.TabStop = false;
            // 
            // SelectedSecondStage
            // 
            SelectedSecondStage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            SelectedSecondStage.BackColor = Color.FromArgb(101, 49, 113);
            SelectedSecondStage.Image = Properties.Resources.Filled_Circle;
            SelectedSecondStage.InitialImage = Properties.Resources.Filled_Circle;
            SelectedSecondStage.Location = new Point(382, 15);
            SelectedSecondStage.Name = "SelectedSecondStage";
            SelectedSecondStage.Size = new Size(48, 48);
            SelectedSecondStage.SizeMode = PictureBoxSizeMode.StretchImage;
            SelectedSecondStage.TabIndex = 23;
            SelectedSecondStage.TabStop = false;
            // 
            // SelectedFirstStage
            // 
            SelectedFirstStage.Anchor = AnchorStyles.Left;
            SelectedFirstStage.BackColor = Color.Transparent;
            SelectedFirstStage.Image = Properties.Resources.Filled_Circle;
            SelectedFirstStage.InitialImage = Properties.Resources.Filled_Circle;
            SelectedFirstStage.Location = new Point(36, 15);
            SelectedFirstStage.Name = "SelectedFirstStage";
            SelectedFirstStage.Size = new Size(48, 48);
            SelectedFirstStage.SizeMode = PictureBoxSizeMode.StretchImage;
            SelectedFirstStage.TabIndex = 22;
            SelectedFirstStage.TabStop = false;
            // 
            // CompletedSecondStage
            // 
            CompletedSecondStage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            CompletedSecondStage.BackColor = Color.FromArgb(101, 49, 113);
            CompletedSecondStage.Image = Properties.Resources.Checked_Circle;
            CompletedSecondStage.InitialImage = Properties.Resources.Checked_Circle;
            CompletedSecondStage.Location = new Point(382, 15);
            CompletedSecondStage.Name = "CompletedSecondStage";
            CompletedSecondStage.Size = new Size(48, 48);
            CompletedSecondStage.SizeMode = PictureBoxSizeMode.StretchImage;
            CompletedSecondStage.TabIndex = 23;
            CompletedSecondStage.TabStop = false;
            // 
            // CompletedFirstStage
            // 
            CompletedFirstStage.Anchor = AnchorStyles.Left;
            CompletedFirstStage.BackColor = Color.Transparent;
            CompletedFirstStage.Image = Properties.Resources.Checked_Circle;
            CompletedFirstStage.InitialImage = Properties.Resources.Checked_Circle;
            CompletedFirstStage.Location = new Point(36, 15);
            CompletedFirstStage.Name = "CompletedFirstStage";
            CompletedFirstStage.Size = new Size(48, 48);
            CompletedFirstStage.SizeMode = PictureBoxSizeMode.StretchImage;
            CompletedFirstStage.TabIndex = 22;
            CompletedFirstStage.TabStop = false;
            // 
            // Stage1Label
            // 
            Stage1Label.Anchor = AnchorStyles.Left;
            Stage1Label.AutoSize = true;
            Stage1Label.Font = new System.Drawing.Font("IntelOne Text", 10F);
            Stage1Label.ForeColor = Color.White;
            Stage1Label.Location = new Point(40, 62);
            Stage1Label.Name = "Stage1Label";
            Stage1Label.Size = new Size(42, 18);
            Stage1Label.TabIndex = 14;
            Stage1Label.Text = "Scan";
            Stage1Label.TextAlign = ContentAlignment.TopCenter;
            // 
            // Stage3Label
            // 
            Stage3Label.Anchor = AnchorStyles.Right;
            Stage3Label.AutoSize = true;
            Stage3Label.Font = new System.Drawing.Font("IntelOne Text", 10F);
            Stage3Label.ForeColor = Color.White;
            Stage3Label.Location = new Point(736, 62);
            Stage3Label.Name = "Stage3Label";
            Stage3Label.Size = new Size(42, 18);
            Stage3Label.TabIndex = 16;
            Stage3Label.Text = "Save";
            Stage3Label.TextAlign = ContentAlignment.TopCenter;
            // 
            // Stage2Label
            // 
            Stage2Label.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            Stage2Label.AutoSize = true;
            Stage2Label.Font = new System.Drawing.Font("IntelOne Text", 10F);
            Stage2Label.ForeColor = Color.White;
            Stage2Label.Location = new Point(379, 62);
            Stage2Label.Name = "Stage2Label";
            Stage2Label.Size = new Size(56, 18);
            Stage2Label.TabIndex = 15;
            Stage2Label.Text = "Review";
            Stage2Label.TextAlign = ContentAlignment.TopCenter;
            // 
            // UnSelectedLine1
            // 
            UnSelectedLine1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            UnSelectedLine1.BackgroundImage = Properties.Resources.Grey_Bar_with_padding;
            UnSelectedLine1.BackgroundImageLayout = ImageLayout.Stretch;
            UnSelectedLine1.Image = Properties.Resources.Grey_Bar_with_padding;
            UnSelectedLine1.Location = new Point(88, 35);
            UnSelectedLine1.Margin = new Padding(0, 0, 40, 0);
            UnSelectedLine1.Name = "UnSelectedLine1";
            UnSelectedLine1.Size = new Size(288, 4);
            UnSelectedLine1.SizeMode = PictureBoxSizeMode.StretchImage;
            UnSelectedLine1.TabIndex = 17;
            UnSelectedLine1.TabStop = false;
            // 
            // StartupFooter
            // 
            StartupFooter.Controls.Add(SupportLink);
            StartupFooter.Controls.Add(aboutButton);
            StartupFooter.Controls.Add(NextToSubmit);
            StartupFooter.Controls.Add(BackToScan);
            StartupFooter.Controls.Add(CancelScan);
            StartupFooter.Dock = DockStyle.Bottom;
            StartupFooter.Location = new Point(0, 602);
            StartupFooter.Name = "StartupFooter";
            StartupFooter.Padding = new Padding(36, 0, 36, 0);
            StartupFooter.Size = new Size(824, 59);
            StartupFooter.TabIndex = 2;
            // 
            // SupportLink
            // 
            SupportLink.AutoSize = true;
            SupportLink.BackColor = Color.White;
            SupportLink.BackgroundImageLayout = ImageLayout.Stretch;
            SupportLink.Dock = DockStyle.Left;
            SupportLink.FlatAppearance.BorderColor = Color.White;
            SupportLink.FlatAppearance.BorderSize = 0;
            SupportLink.FlatStyle = FlatStyle.Flat;
            SupportLink.Font = new System.Drawing.Font("IntelOne Text", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SupportLink.ForeColor = Color.FromArgb(0, 104, 181);
            SupportLink.Image = Properties.Resources.Customer_Support;
            SupportLink.ImageAlign = ContentAlignment.MiddleLeft;
            SupportLink.Location = new Point(241, 0);
            SupportLink.Name = "SupportLink";
            SupportLink.Size = new Size(243, 59);
            SupportLink.TabIndex = 21;
            SupportLink.Text = "Intel Customer Support";
            SupportLink.TextImageRelation = TextImageRelation.ImageBeforeText;
            SupportLink.UseVisualStyleBackColor = false;
            SupportLink.Click += SupportLink_Click;
            // 
            // aboutButton
            // 
            aboutButton.AutoSize = true;
            aboutButton.BackColor = Color.White;
            aboutButton.BackgroundImageLayout = ImageLayout.Stretch;
            aboutButton.Dock = DockStyle.Left;
            aboutButton.FlatAppearance.BorderColor = Color.White;
            aboutButton.FlatAppearance.BorderSize = 0;
            aboutButton.FlatStyle = FlatStyle.Flat;
            aboutButton.Font = new System.Drawing.Font("IntelOne Text", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            aboutButton.ForeColor = Color.FromArgb(0, 104, 181);
            aboutButton.Image = Properties.Resources.blue_info;
            aboutButton.ImageAlign = ContentAlignment.MiddleLeft;
            aboutButton.Location = new Point(36, 0);
            aboutButton.Name = "aboutButton";
            aboutButton.Padding = new Padding(0, 0, 24, 0);
            aboutButton.Size = new Size(205, 59);
            aboutButton.TabIndex = 20;
            aboutButton.Text = "About Intel® SSU";
            aboutButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            aboutButton.UseVisualStyleBackColor = false;
            aboutButton.Click += aboutButton_Click;
            // 
            // NextToSubmit
            // 
            NextToSubmit.Anchor = AnchorStyles.Right;
            NextToSubmit.BackColor = Color.FromArgb(0, 113, 197);
            NextToSubmit.Enabled = false;
            NextToSubmit.FlatAppearance.BorderSize = 0;
            NextToSubmit.FlatStyle = FlatStyle.Flat;
            NextToSubmit.Font = new System.Drawing.Font("IntelOne Text", 12.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            NextToSubmit.ForeColor = Color.White;
            NextToSubmit.Location = new Point(672, 9);
            NextToSubmit.Margin = new Padding(0);
            NextToSubmit.Name = "NextToSubmit";
            NextToSubmit.Size = new Size(110, 41);
            NextToSubmit.TabIndex = 24;
            NextToSubmit.Text = "Next";
            NextToSubmit.UseCompatibleTextRendering = true;
            NextToSubmit.UseVisualStyleBackColor = false;
            NextToSubmit.Visible = false;
            // 
            // BackToScan
            // 
            BackToScan.Anchor = AnchorStyles.Right;
            BackToScan.BackColor = Color.FromArgb(0, 113, 197);
            BackToScan.Enabled = false;
            BackToScan.FlatAppearance.BorderSize = 0;
            BackToScan.FlatStyle = FlatStyle.Flat;
            BackToScan.Font = new System.Drawing.Font("IntelOne Text", 12.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BackToScan.ForeColor = Color.White;
            BackToScan.Location = new Point(550, 9);
            BackToScan.Name = "BackToScan";
            BackToScan.Size = new Size(110, 41);
            BackToScan.TabIndex = 22;
            BackToScan.Text = "Back";
            BackToScan.UseCompatibleTextRendering = true;
            BackToScan.UseVisualStyleBackColor = false;
            BackToScan.Visible = false;
            // 
            // startupScreen
            // 
            BackColor = Color.White;
            ClientSize = new Size(824, 661);
            Controls.Add(StartupFooter);
            Controls.Add(ProgressSection);
            Controls.Add(StartupScreenHeader);
            Font = new Font("Microsoft Sans Serif", 8.25F);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "startupScreen";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Intel System Support Utility";
            Load += startupScreen_Load;
            StartupScreenHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)BannerSection).EndInit();
            ProgressSection.ResumeLayout(false);
            ProgressSection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)UnselectedLine2).EndInit();
            ((System.ComponentModel.ISupportInitialize)WaitingThirdStage).EndInit();
            ((System.ComponentModel.ISupportInitialize)SelectedThirdStage).EndInit();
            ((System.ComponentModel.ISupportInitialize)WaitingSecondStage).EndInit();
            ((System.ComponentModel.ISupportInitialize)SelectedSecondStage).EndInit();
            ((System.ComponentModel.ISupportInitialize)SelectedFirstStage).EndInit();
            ((System.ComponentModel.ISupportInitialize)CompletedSecondStage).EndInit();
            ((System.ComponentModel.ISupportInitialize)CompletedFirstStage).EndInit();
            ((System.ComponentModel.ISupportInitialize)UnSelectedLine1).EndInit();
            StartupFooter.ResumeLayout(false);
            StartupFooter.PerformLayout();
            ResumeLayout(false);
        }
    }
}
