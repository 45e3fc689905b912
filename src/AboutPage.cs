/*
 * Shows a fixed-size dialog centred on its parent with the project name, the running version and
 * two links, each opening a fixed page through Helper.OpenLink. The Close button is also the
 * Accept button, so Enter closes the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SSU.Resources.Format;

namespace SSU
{
    /// <summary>
    /// The About window: product name, version, and the download and privacy pages.
    /// </summary>
    public class AboutPage : Form
    {
        private Label productLabel;
        private Label versionLabel;
        private LinkLabel versionCheckLink;
        private LinkLabel privacyLink;
        private Button closeButton;

        public AboutPage()
        {
            InitializeComponent();
            productLabel.Text = ToolResource.projectName;
            // Application.ProductVersion is read from the assembly's version attributes, so this
            // label follows the build with no code change.
            versionLabel.Text = "Version " + Application.ProductVersion;
        }

        private void versionCheckLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TraceObj __obj = new TraceObj();
            Helper.OpenLink(Constants.Link_VersionCheck, true);
        }

        private void privacyLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TraceObj __obj = new TraceObj();
            Helper.OpenLink(Constants.Link_PrivacyNotice, true);
        }

        private void InitializeComponent()
        {
            productLabel = new Label();
            versionLabel = new Label();
            versionCheckLink = new LinkLabel();
            privacyLink = new LinkLabel();
            closeButton = new Button();
            SuspendLayout();
            // 
            // productLabel
            // 
            productLabel.AutoSize = true;
            productLabel.Font = new Font("IntelOne Text", 12F);
            productLabel.Location = new Point(20, 20);
            productLabel.Name = "productLabel";
            // 
            // versionLabel
            // 
            versionLabel.AutoSize = true;
            versionLabel.Location = new Point(20, 55);
            versionLabel.Name = "versionLabel";
            // 
            // versionCheckLink
            // 
            versionCheckLink.AutoSize = true;
            versionCheckLink.Location = new Point(20, 85);
            versionCheckLink.Name = "versionCheckLink";
            versionCheckLink.Text = "Check for a newer version";
            versionCheckLink.LinkClicked += versionCheckLink_LinkClicked;
            // 
            // privacyLink
            // 
            privacyLink.AutoSize = true;
            privacyLink.Location = new Point(20, 110);
            privacyLink.Name = "privacyLink";
            privacyLink.Text = "Privacy notice";
            privacyLink.LinkClicked += privacyLink_LinkClicked;
            // 
            // closeButton
            // 
            closeButton.DialogResult = DialogResult.OK;
            closeButton.Location = new Point(280, 140);
            closeButton.Name = "closeButton";
            closeButton.Size = new Size(80, 28);
            closeButton.Text = "Close";
            closeButton.Click += (sender, e) => Close();
            // 
            // AboutPage
            // 
            AcceptButton = closeButton;
            BackColor = Color.White;
            ClientSize = new Size(380, 185);
            Controls.Add(productLabel);
            Controls.Add(versionLabel);
            Controls.Add(versionCheckLink);
            Controls.Add(privacyLink);
            Controls.Add(closeButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutPage";
            StartPosition = FormStartPosition.CenterParent;
            Text = ToolResource.AboutMessage;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
