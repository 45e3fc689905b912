using System;
using System.Windows.Forms;
using SSU.Resources;

namespace SSU
{
    /// <summary>
    /// The program's window: startupScreen's header, stages and footer around a content panel
    /// that shows the page of the current stage.
    /// </summary>
    public class MainForm : startupScreen
    {
        private Panel contentPanel;
        private ScanDataOrOpenFile scanPage;
        private SaveDisplay saveDisplay;

        public MainForm()
        {
            TraceObj __obj = new TraceObj();

            // startupScreen has closed itself and built no controls on an unsupported edition.
            if (!supportedOSCheck)
            {
                return;
            }

            saveDisplay = SaveDisplay.Load(SaveDisplay.SettingsFile);

            contentPanel = new Panel();
            contentPanel.Dock = DockStyle.Fill;
            Controls.Add(contentPanel);
            contentPanel.BringToFront();

            scanPage = new ScanDataOrOpenFile();
            scanPage.GetConfiguration(saveDisplay);

            FormClosing += MainForm_FormClosing;

            ShowScanPage();
        }

        private void ShowPage(Control page)
        {
            contentPanel.Controls.Clear();
            page.Dock = DockStyle.Fill;
            contentPanel.Controls.Add(page);
        }

        private void ShowScanPage()
        {
            HideAllButtons();
            SelectStage(1);
            ShowPage(scanPage);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            scanPage.SaveConfiguration(saveDisplay);
            saveDisplay.Save(SaveDisplay.SettingsFile);
        }
    }
}
