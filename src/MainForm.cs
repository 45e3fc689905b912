/*
 * Runs a three-stage flow in one window. Stage 1 is the scan-or-open page, stage 2 a review built
 * from a ComputerDetails, and stage 3 the submission page, and each is swapped into one
 * fill-docked panel. A scan is started on the interface thread and gathered elsewhere, and its
 * completion is marshalled back with BeginInvoke. m_ComputerDetails is the shared marker that
 * tells a live result from one that belongs to a cancelled scan. The SaveDisplay settings object
 * is loaded once, lent to the pages that read or write layout, and written back to disk when the
 * form closes.
 */
using System;
using System.Windows.Forms;
using SSU.Controllers;
using SSU.Resources;
using SSU.Resources.Format;

namespace SSU
{
    /// <summary>
    /// The program's window: startupScreen's header, stages and footer around a content panel
    /// that shows the page of the current stage.
    /// </summary>
    public class MainForm : startupScreen
    {
        /// <summary>
        /// Holds exactly one page at a time, because ShowPage clears it before adding the next one.
        /// </summary>
        private Panel contentPanel;
        private ScanDataOrOpenFile scanPage;
        private SubmissionPage submissionPage;
        private SummaryInfo summaryInfo;
        private SystemInfo systemInfo;
        private ShowProgress showProgress;
        /// <summary>
        /// Created anew by ShowReview for each scan or opened file.
        /// </summary>
        private ReviewView reviewView;
        private SaveDisplay saveDisplay;

        /// <summary>
        /// The scan running or shown; null once a scan is cancelled.
        /// </summary>
        private ComputerDetails m_ComputerDetails;

        public MainForm()
        {
            TraceObj __obj = new TraceObj();

            // startupScreen has closed itself and built no controls on an unsupported edition.
            if (!supportedOSCheck)
            {
                return;
            }

            // Loaded before any page exists, so GetConfiguration and GetSystemInfoPosition below
            // read the saved state.
            saveDisplay = SaveDisplay.Load(SaveDisplay.SettingsFile);

            contentPanel = new Panel();
            contentPanel.Dock = DockStyle.Fill;
            Controls.Add(contentPanel);
            // Docking follows z-order, and the frontmost control docks last, so bringing the panel
            // to the front lets it fill only the space the base form's docked controls leave.
            contentPanel.BringToFront();

            scanPage = new ScanDataOrOpenFile();
            scanPage.GetConfiguration(saveDisplay);
            scanPage.ScannerOnClick(startScan_Click);
            scanPage.OpenOnClick(openSSUFile_Click);

            submissionPage = new SubmissionPage();
            submissionPage.BackToReviewOnClick((sender, e) => ShowReviewPage());
            submissionPage.SaveSSUFileOnClick(saveSSUFile_Click);

            summaryInfo = new SummaryInfo();
            systemInfo = new SystemInfo();
            systemInfo.GetSystemInfoPosition(saveDisplay);

            // Both buttons leave the review page, so the Detailed view layout is kept before the
            // switch.
            BackToScanOnClick((sender, e) => { SaveReviewLayout(); ShowScanPage(); });
            NextToSubmitOnClick((sender, e) => { SaveReviewLayout(); ShowSubmissionPage(); });
            FormClosing += MainForm_FormClosing;

            ShowScanPage();
        }

        private void ShowPage(Control page)
        {
            // Clear detaches the previous page without disposing it, so the same page objects are
            // reused on later visits.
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

        private void ShowReviewPage()
        {
            InitializeOnlyProgressButtons();
            SelectStage(2);
            ShowPage(reviewView);
        }

        private void ShowSubmissionPage()
        {
            HideAllButtons();
            SelectStage(3);
            ShowPage(submissionPage);
        }

        private void startScan_Click(object sender, EventArgs e)
        {
            TraceObj __obj = new TraceObj();
            // A new object is made for each scan and stored before gathering starts, so
            // ShowReview's identity check matches only this scan.
            m_ComputerDetails = new ComputerDetails(scanPage.DetailsToScan(), new DirectXController(), new RegistrationController(), new DeviceIoControlWrapperController());
            m_ComputerDetails.GatherCompleted += ComputerDetails_GatherCompleted;

            showProgress = new ShowProgress(m_ComputerDetails);
            HideAllButtons();
            InitializeOnlyCancelButton();
            SelectStage(1);
            ShowPage(showProgress);
            showProgress.StartProgress();
        }

        public override void cancelScan_Click(object sender, EventArgs e)
        {
            TraceObj __obj = new TraceObj();
            showProgress.StopProgress(true);
            // Clearing the field makes a late GatherCompleted from this scan fail ShowReview's
            // check. For example, scan A is cancelled, the field becomes null, A then completes,
            // and A is not equal to null, so its result is dropped.
            m_ComputerDetails = null;
            ShowScanPage();
        }

        /// <summary>
        /// Called on the gathering thread; the review is built on the interface thread.
        /// </summary>
        private void ComputerDetails_GatherCompleted(object sender, EventArgs e)
        {
            // BeginInvoke queues the call without waiting, so the gathering thread is not held up
            // by building the review.
            BeginInvoke(new Action(() => ShowReview((ComputerDetails)sender)));
        }

        private void ShowReview(ComputerDetails computerDetails)
        {
            TraceObj __obj = new TraceObj();

            // A cancelled scan's result is dropped.
            if (computerDetails != m_ComputerDetails)
            {
                return;
            }

            // Both views are filled before ReviewView is built from them, and LoadTree runs only
            // after systemInfo has its data.
            summaryInfo.SetComputerInfo(computerDetails);
            systemInfo.SetComputerInfo(computerDetails);
            systemInfo.LoadTree();
            reviewView = new ReviewView(systemInfo, summaryInfo, saveDisplay);
            ShowReviewPage();
        }

        private void saveSSUFile_Click(object sender, EventArgs e)
        {
            TraceObj __obj = new TraceObj();
            using (SaveFileDialog dialog = new SaveFileDialog() { Filter = XMLFile.FileFilter })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Saves whatever m_ComputerDetails holds, which is the scan or file currently
                    // under review.
                    ScanFile.Save(m_ComputerDetails, dialog.FileName);
                }
            }
        }

        /// <summary>
        /// A saved scan is shown at stage 2 as a fresh scan is; a file that is not one is refused
        /// and the form stays at stage 1.
        /// </summary>
        private void openSSUFile_Click(object sender, EventArgs e)
        {
            TraceObj __obj = new TraceObj();
            using (OpenFileDialog dialog = new OpenFileDialog() { Filter = XMLFile.FileFilter })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    // The field is assigned only if Open returns, so on failure it keeps its
                    // previous value.
                    m_ComputerDetails = ScanFile.Open(dialog.FileName);
                }
                catch (Exception ex)
                {
                    __obj.Error(ex);
                    MessageBox.Show(this, "The file " + dialog.FileName + " is not a saved SSU scan and could not be opened.", ToolResource.projectName);
                    return;
                }
            }
            // Goes through ShowReview like a finished scan; the field was just set to this object,
            // so the identity check passes.
            ShowReview(m_ComputerDetails);
        }

        /// <summary>
        /// Keeps the Detailed view's splitter and column widths once it has been shown.
        /// </summary>
        private void SaveReviewLayout()
        {
            // The handle exists only after systemInfo has been shown, so a Detailed view never
            // displayed does not overwrite the loaded positions.
            if (systemInfo.IsHandleCreated)
            {
                systemInfo.SaveSystemInfoPosition(saveDisplay);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both pages write into saveDisplay before the single Save below puts it on disk.
            scanPage.SaveConfiguration(saveDisplay);
            SaveReviewLayout();
            saveDisplay.Save(SaveDisplay.SettingsFile);
        }
    }
}
