/*
 * A fixed-size dialog that shows a set message above a read-only text box holding the address
 * passed to SetTarget. OK closes it and is also the Enter key's default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SSU.Resources.Format;

namespace SSU
{
    /// <summary>
    /// Tells the user that a link could not be opened and shows its address, so it can be copied
    /// into a browser by hand.
    /// </summary>
    public class MsgBox : Form
    {
        private Label messageLabel;
        private TextBox targetBox;
        private Button okButton;

        public MsgBox()
        {
            InitializeComponent();
        }

        public void SetTarget(string target)
        {
            targetBox.Text = target;
        }

        private void InitializeComponent()
        {
            messageLabel = new Label();
            targetBox = new TextBox();
            okButton = new Button();
            SuspendLayout();
            // 
            // messageLabel
            // 
            messageLabel.AutoSize = true;
            messageLabel.Location = new Point(15, 15);
            messageLabel.Name = "messageLabel";
            messageLabel.Text = "The link could not be opened. Copy this address into a web browser:";
            // 
            // targetBox
            // 
            targetBox.Location = new Point(15, 40);
            targetBox.Name = "targetBox";
            targetBox.ReadOnly = true;
            targetBox.Size = new Size(430, 20);
            // 
            // okButton
            // 
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(365, 75);
            okButton.Name = "okButton";
            okButton.Size = new Size(80, 28);
            okButton.Text = "OK";
            // 
            // MsgBox
            // 
            AcceptButton = okButton;
            ClientSize = new Size(460, 115);
            Controls.Add(messageLabel);
            Controls.Add(targetBox);
            Controls.Add(okButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MsgBox";
            StartPosition = FormStartPosition.CenterParent;
            Text = ToolResource.projectName;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
