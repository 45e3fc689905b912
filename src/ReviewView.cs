/*
 * Shows either a summary control or a detailed control in the body panel, chosen from a drop-down,
 * and filters the shown one through the search box. The drop-down gets an item only for data that
 * is present, and each change of selection re-docks the matching control and resets the box to its
 * gray placeholder text. Each text change queues Search on the thread pool, where a static
 * AutoResetEvent lets one search run at a time and a counter and two flags decide whether it
 * filters. A search reads the controls through the captured SynchronizationContext, then posts
 * ReloadView back to show the result.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace SSU
{
    public partial class ReviewView : UserControl
    {
        /// <summary>
        /// Static, so one search at a time across every ReviewView; it starts signaled so the first
        /// search does not wait.
        /// </summary>
        static AutoResetEvent autoReset = new AutoResetEvent(true);
        public readonly SynchronizationContext SyncContext;
        public SynchronizationContext Context
        {
            get { return SyncContext; }
        }
        internal ReviewView(SystemInfo systemInfoValue, SummaryInfo summaryInfoValue, Resources.SaveDisplay savedDisplay)
        {
            InitializeComponent();
            // Search runs on pool threads and uses this context to reach the controls.
            SyncContext = SynchronizationContext.Current;
            selectionView.ContextMenuStrip = new ContextMenuStrip();
            selectionView.Items.Clear();
            systemInfo = systemInfoValue;
            summaryInfo = summaryInfoValue;
            interfaceDisplay = savedDisplay;

            // Summary is added first, so when both exist index 0 is the summary, which is the
            // fallback when nothing is selected.
            if ((summaryInfo != null) && (summaryInfo.HasDataToDisplay()))
            {
                selectionView.Items.Add("Summary View");
            }

            if (systemInfo != null)
            {
                selectionView.Items.Add("Detailed View");
            }
            SearchBox.Text = "Search Scan Results";
            SearchBox.ForeColor = System.Drawing.Color.LightGray;
            // Reads Items[0] when nothing is selected, so at least one of the two data sources
            // must be present.
            SelectControl();
        }


        private void selectionView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectControl();
        }

        private void SelectControl()
        {
            string selectedView = "";
            if (selectionView.SelectedItem != null)
            {
                selectedView = selectionView.SelectedItem.ToString();
            }
            else
            {
                selectedView = selectionView.Items[0].ToString();
                selectionView.Text = selectedView;
            }

            reviewBody.Controls.Clear();
            switch (selectedView)
            {
                case "Summary View":
                    reviewBody.Controls.Add(summaryInfo);
                    summaryInfo.Dock = DockStyle.Fill;
                    break;
                case "Detailed View":
                    reviewBody.Controls.Add(systemInfo);
                    systemInfo.Dock = DockStyle.Fill;
                    systemInfo.GetSystemInfoPosition(interfaceDisplay);
                    break;
            }
            // Makes the next search run with an empty filter, so the newly shown control is listed
            // in full.
            bViewSwitch = true;
            // Makes sure that the selections start out with the default text
            SearchBox.Text = "Search Scan Results";
            SearchBox.ForeColor = System.Drawing.Color.LightGray;
        }


        private void SearchBox_TextChanged(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem(Search, null);
        }

        private void SearchBox_Enter(object sender, EventArgs e)
        {
            // Clearing bSearch here means the TextChanged raised by blanking the box only re-arms
            // bSearch instead of filtering.
            if (SearchBox.Text == "Search Scan Results")
            {
                bSearch = false;
                SearchBox.Text = "";
                SearchBox.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void SearchBox_Leave(object sender, EventArgs e)
        {
            if (SearchBox.Text == "")
            {
                // Same reason as on enter: restoring the placeholder must not start a filter.
                bSearch = false;
                SearchBox.Text = "Search Scan Results";
                SearchBox.ForeColor = System.Drawing.Color.LightGray;
            }
        }

        private void Search(object stateInfo)
        {
            // Tells any running search to stop before this one waits its turn. A view built with
            // only summary data has no detailed search to stop.
            if (systemInfo != null)
            {
                systemInfo.m_StopSearch = true;
            }
            // Counting in before waiting lets the search holding the event see that a newer one is
            // queued.
            Interlocked.Increment(ref ThreadCount);
            autoReset.WaitOne();
            // With another search counted in, this one does no filtering unless a view switch is
            // pending, and its else branch sets bSearch again for the later search.
            if (ThreadCount > 1)
            {
                bSearch = false;
            }
            else if (systemInfo != null)
            {
                // Only a search with none queued behind it lets the detailed search run to the
                // end.
                systemInfo.m_StopSearch = false;
            }
            if (bSearch || bViewSwitch)
            {
                string selectedView = "";
                string searchText = "";
                // The view and the search text are read, and the view emptied, on the interface
                // thread.
                SyncContext.Send(delegate
                {
                    if (selectionView.SelectedItem != null)
                    {
                        selectedView = selectionView.SelectedItem.ToString();
                    }
                    else
                    {
                        selectedView = selectionView.Items[0].ToString();
                        selectionView.Text = selectedView;
                    }
                    reviewBody.Controls.Clear();
                    searchText = SearchBox.Text;
                }, null);
                if (bViewSwitch)
                {
                    bViewSwitch = false;
                    searchText = "";
                }

                if (!string.IsNullOrEmpty(searchText))
                {
                    // Turns the query into the tree's pattern form; for example "cpu* AND NOT
                    // intel" becomes "cpu\w+&NOT intel", then "cpu\w+&!intel".
                    searchText = searchText.Replace("*", "\\w+").Replace("%", "\\w+").Replace(" AND ", "&").Replace(" OR ", "|").Replace(" NOT ", "!").Replace("&NOT ", "&!").Replace("|NOT ", "|!").Replace("(NOT ", "(!");
                    if (searchText.StartsWith("NOT "))
                    {
                        // Replace changes every "NOT " in the text, not only the leading one.
                        searchText = searchText.Replace("NOT ", "!");
                    }
                }
                switch (selectedView)
                {
                    case "Summary View":
                        // The summary search runs on the interface thread, while the detailed
                        // search below runs on this pool thread.
                        SyncContext.Send(delegate { summaryInfo.SearchTreeView(searchText); }, null);
                        break;
                    case "Detailed View":
                        systemInfo.SearchTreeView(searchText);
                        break;
                }

                // Post does not wait, so the event is released while the reload is still queued.
                SyncContext.Post(ReloadView, null);
            }
            else
            {
                bSearch = true;
            }
            autoReset.Set();
            Interlocked.Decrement(ref ThreadCount);
        }

        private void ReloadView(object state)
        {
            string selectedView = "";
            if (selectionView.SelectedItem != null)
            {
                selectedView = selectionView.SelectedItem.ToString();
            }
            else
            {
                selectedView = selectionView.Items[0].ToString();
                selectionView.Text = selectedView;
            }
            reviewBody.Controls.Clear();
            switch (selectedView)
            {
                case "Summary View":
                    reviewBody.Controls.Add(summaryInfo);
                    summaryInfo.Dock = DockStyle.Fill;
                    break;
                case "Detailed View":
                    // The detailed tree is rebuilt here after a search; SelectControl only re-adds
                    // the control.
                    systemInfo.LoadTree();
                    reviewBody.Controls.Add(systemInfo);
                    systemInfo.Dock = DockStyle.Fill;
                    systemInfo.GetSystemInfoPosition(interfaceDisplay);
                    break;
            }
        }
    }
}
