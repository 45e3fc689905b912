namespace SSU
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The Show Progress Displays The Progress User Control 
    /// </summary>
    public partial class ShowProgress : UserControl
    {
        /// <summary>
        /// Progress Thread
        /// </summary>
        private Thread m_ProgressThread;

        /// <summary>
        /// The Progress Bar For Reset
        /// </summary>
        private Progress m_ProgressBar;

        /// <summary>
        /// Progress Cancellation Token
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShowProgress"/> class.
        /// </summary>
        public ShowProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShowProgress" /> class.
        /// </summary>
        /// <param name="computerDetails">The Data</param>
        public ShowProgress(ComputerDetails computerDetails)
        {
            InitializeComponent();

            this.m_ProgressBar = new Progress(this.progressBar, computerDetails);

            cts = new CancellationTokenSource();
            CancellationToken cancellationToken = cts.Token;

            // The token is captured before the thread exists, so the worker watches the same
            // source that StopProgress cancels.
            this.m_ProgressThread = new Thread(() => this.m_ProgressBar.Start(cancellationToken));
        }

        /// <summary>
        /// Starts The Progress Bar
        /// </summary>
        public void StartProgress()
        {
            this.ShowProgressMessage();
            // A thread can be started only once, so a second call throws. Only the ComputerDetails
            // constructor creates this thread.
            this.m_ProgressThread.Start();
        }

        /// <summary>
        /// Continues the progress bar with a new value
        /// </summary>
        /// <param name="nextStep">the new value for the progress bar</param>
        public void ContinueProgress(int nextStep)
        {
            // Any earlier cancel message is hidden again on each step.
            this.ShowProgressMessage();
            if (nextStep >= this.progressBar.Maximum)
            {
                // Value must lie within Minimum..Maximum or the setter throws, so the ceiling is
                // raised first. For example, with Maximum 100 and nextStep 100, Maximum becomes
                // 105 and the bar shows 100 of 105.
                this.progressBar.Maximum = nextStep + 5;
            }

            this.progressBar.Value = nextStep;
        }

        /// <summary>
        /// Stops The Progress
        /// </summary>
        /// <param name="closeMessage">whether to show the cancel message</param>
        public void StopProgress(bool closeMessage)
        {
            if (closeMessage)
            {
                this.ShowCancelMessage();
            }

            // Checks to Ensure That the thread exists
            if (this.m_ProgressThread != null)
            {
                // This only signals the token handed to the worker; it does not wait for the
                // thread to end. Repeated calls have no further effect.
                cts.Cancel();
            }
        }

        /// <summary>
        /// Displays the initial reset message to the user
        /// </summary>
        private void ShowProgressMessage()
        {
            this.progressMessage.Visible = true;
            this.cancelMessage.Visible = false;
            // Repaints at once so the swap shows even while the UI thread stays busy.
            this.Refresh();
        }

        /// <summary>
        /// Displays the Cancel Message To USer
        /// </summary>
        private void ShowCancelMessage()
        {
            this.progressMessage.Visible = false;
            this.cancelMessage.Visible = true;
            this.Refresh();
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
