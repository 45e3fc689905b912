/*
 * Runs one ComputerDetails gather on the calling thread while driving a ProgressBar owned by the
 * interface thread. Start sizes the bar, listens to StepDone only for the length of the gather,
 * and ties a cancellation token to Stop. Each finished step is posted to the bar's thread and
 * passed to the nearest ShowProgress ancestor.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace SSU
{
    /// <summary>
    /// ShowProgress's worker: runs the gathering on ShowProgress's thread and moves the bar on the
    /// interface thread as each step is done.
    /// </summary>
    class Progress
    {
        private ProgressBar m_ProgressBar;
        private ComputerDetails m_ComputerDetails;

        public Progress(ProgressBar progressBar, ComputerDetails computerDetails)
        {
            m_ProgressBar = progressBar;
            m_ComputerDetails = computerDetails;
        }

        /// <summary>
        /// Cancelling the token becomes the gathering's stop request.
        /// </summary>
        public void Start(CancellationToken token)
        {
            TraceObj __obj = new TraceObj();

            int budget = m_ComputerDetails.StepBudget();
            // Invoke waits for this to finish, so the bar is reset and sized before any step is
            // posted. Math.Max keeps Maximum at least 1; a budget of 0 gives 1.
            m_ProgressBar.Invoke(new Action(() =>
            {
                m_ProgressBar.Value = 0;
                m_ProgressBar.Maximum = Math.Max(budget, 1);
            }));

            Action<int> stepDone = (step) => m_ProgressBar.BeginInvoke(new Action(() => ShowStep(step)));
            m_ComputerDetails.StepDone += stepDone;
            try
            {
                // If the token is already cancelled, Register calls Stop at once. Disposing the
                // registration after Gather means a later cancellation no longer reaches Stop.
                using (token.Register(m_ComputerDetails.Stop))
                {
                    m_ComputerDetails.Gather();
                }
            }
            catch (Exception e)
            {
                // Failures in Gather are logged and do not escape Start.
                __obj.Error(e);
            }
            finally
            {
                // Unsubscribing in finally stops later steps from this object reaching the bar,
                // whether Gather returned or threw.
                m_ComputerDetails.StepDone -= stepDone;
            }
        }

        private void ShowStep(int step)
        {
            Control control = m_ProgressBar.Parent;
            // Walks up the parents; if the bar is not inside a ShowProgress, the step is ignored.
            while (control != null && !(control is ShowProgress))
            {
                control = control.Parent;
            }
            (control as ShowProgress)?.ContinueProgress(step);
        }
    }
}
