namespace SSU
{
    partial class ReviewView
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.reviewBody = new System.Windows.Forms.Panel();
            this.reviewHeader = new System.Windows.Forms.Panel();
            this.SearchBox = new System.Windows.Forms.TextBox();
            this.selectionView = new System.Windows.Forms.ComboBox();
            this.reviewHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // reviewBody
            // 
            this.reviewBody.BackColor = System.Drawing.Color.White;
            this.reviewBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reviewBody.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewBody.ForeColor = System.Drawing.Color.Black;
            this.reviewBody.Location = new System.Drawing.Point(0, 55);
            this.reviewBody.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.reviewBody.Name = "reviewBody";
            this.reviewBody.Padding = new System.Windows.Forms.Padding(35, 0, 35, 0);
            this.reviewBody.Size = new System.Drawing.Size(820, 642);
            this.reviewBody.TabIndex = 2;
            // 
            // reviewHeader
            // 
            this.reviewHeader.BackColor = System.Drawing.Color.White;
            this.reviewHeader.Controls.Add(this.SearchBox);
            this.reviewHeader.Controls.Add(this.selectionView);
            this.reviewHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.reviewHeader.ForeColor = System.Drawing.Color.Black;
            this.reviewHeader.Location = new System.Drawing.Point(0, 0);
            this.reviewHeader.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.reviewHeader.Name = "reviewHeader";
            this.reviewHeader.Size = new System.Drawing.Size(820, 55);
            this.reviewHeader.TabIndex = 1;
            // 
            // SearchBox
            // 
            this.SearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBox.Font = new System.Drawing.Font("IntelOne Text", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchBox.Location = new System.Drawing.Point(524, 20);
            this.SearchBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.Size = new System.Drawing.Size(260, 28);
            this.SearchBox.TabIndex = 2;
            this.SearchBox.Text = "Search Scan Results";
            this.SearchBox.TextChanged += new System.EventHandler(this.SearchBox_TextChanged);
            this.SearchBox.Enter += new System.EventHandler(this.SearchBox_Enter);
            this.SearchBox.Leave += new System.EventHandler(this.SearchBox_Leave);
            // 
            // selectionView
            // 
            this.selectionView.BackColor = System.Drawing.Color.White;
            this.selectionView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectionView.Font = new System.Drawing.Font("IntelOne Text", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectionView.ForeColor = System.Drawing.Color.Black;
            this.selectionView.FormattingEnabled = true;
            this.selectionView.Location = new System.Drawing.Point(38, 20);
            this.selectionView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.selectionView.Name = "selectionView";
            this.selectionView.Size = new System.Drawing.Size(188, 31);
            this.selectionView.TabIndex = 3;
            this.selectionView.SelectedIndexChanged += new System.EventHandler(this.selectionView_SelectedIndexChanged);
            // 
            // ReviewView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reviewBody);
            this.Controls.Add(this.reviewHeader);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ReviewView";
            this.Size = new System.Drawing.Size(820, 697);
            this.reviewHeader.ResumeLayout(false);
            this.reviewHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel reviewBody;
        private System.Windows.Forms.Panel reviewHeader;
        private System.Windows.Forms.ComboBox selectionView;
        private System.Windows.Forms.TextBox SearchBox;
        private SystemInfo systemInfo;
        private SummaryInfo summaryInfo;
        private Resources.SaveDisplay interfaceDisplay;
        private bool bSearch = false;
        private bool bViewSwitch = false;
        private int ThreadCount = 0;
    }
}
