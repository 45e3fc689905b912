namespace SSU
{
    partial class ShowProgress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The Panel for the message
        /// </summary>
        private System.Windows.Forms.Panel progressBarPanel;

        /// <summary>
        /// in Progress Message
        /// </summary>
        private System.Windows.Forms.Label progressMessage;

        /// <summary>
        /// The Progress Bar
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar;

        /// <summary>
        /// The Canceling Message
        /// </summary>
        private System.Windows.Forms.Label cancelMessage;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarPanel = new System.Windows.Forms.Panel();
            this.cancelMessage = new System.Windows.Forms.Label();
            this.progressMessage = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.progressBarPanel.SuspendLayout();
            this.SuspendLayout();
            //// 
            //// progressBarPanel
            //// 
            this.progressBarPanel.BackColor = System.Drawing.Color.White;
            this.progressBarPanel.Controls.Add(this.cancelMessage);
            this.progressBarPanel.Controls.Add(this.progressMessage);
            this.progressBarPanel.Controls.Add(this.progressBar);
            this.progressBarPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(210)))), ((int)(((byte)(114)))));
            this.progressBarPanel.Location = new System.Drawing.Point(0, 0);
            this.progressBarPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.progressBarPanel.Name = "progressBarPanel";
            this.progressBarPanel.Size = new System.Drawing.Size(790, 358);
            this.progressBarPanel.TabIndex = 11;
            //// 
            //// cancelMessage
            //// 
            this.cancelMessage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cancelMessage.AutoSize = true;
            this.cancelMessage.Font = new System.Drawing.Font("IntelOne Text", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cancelMessage.ForeColor = System.Drawing.Color.Black;
            this.cancelMessage.Location = new System.Drawing.Point(161, 76);
            this.cancelMessage.Margin = new System.Windows.Forms.Padding(0);
            this.cancelMessage.Name = "cancelMessage";
            this.cancelMessage.Size = new System.Drawing.Size(90, 26);
            this.cancelMessage.TabIndex = 10;
            this.cancelMessage.Text = "Canceling...";
            this.cancelMessage.UseCompatibleTextRendering = true;
            this.cancelMessage.Visible = false;
            //// 
            //// progressMessage
            //// 
            this.progressMessage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressMessage.AutoSize = true;
            this.progressMessage.Font = new System.Drawing.Font("IntelOne Text", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.progressMessage.ForeColor = System.Drawing.Color.Black;
            this.progressMessage.Location = new System.Drawing.Point(161, 76);
            this.progressMessage.Margin = new System.Windows.Forms.Padding(0);
            this.progressMessage.Name = "progressMessage";
            this.progressMessage.Size = new System.Drawing.Size(250, 26);
            this.progressMessage.TabIndex = 9;
            this.progressMessage.Text = "Gathering Selected Information...";
            this.progressMessage.UseCompatibleTextRendering = true;
            //// 
            //// progressBar
            //// 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressBar.BackColor = System.Drawing.Color.White;
            this.progressBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(210)))), ((int)(((byte)(114)))));
            this.progressBar.Location = new System.Drawing.Point(161, 106);
            this.progressBar.Margin = new System.Windows.Forms.Padding(0);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(467, 28);
            this.progressBar.TabIndex = 8;
            this.progressBar.UseWaitCursor = true;
            //// 
            //// ShowProgress
            //// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBarPanel);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ShowProgress";
            this.Size = new System.Drawing.Size(790, 358);
            this.progressBarPanel.ResumeLayout(false);
            this.progressBarPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
