/*
 * Shows a page with Review and Save buttons beside explanatory text. The host supplies the button
 * click handlers through the two registration methods. The link inside the save text opens a
 * support page by itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SSU;

public class SubmissionPage : UserControl
{
  private IContainer components;
  private Button backToReview;
  private Button saveSSUFile;
  private Label openFileMessage;
  private LinkLabel saveFileLinkLabel;

  public SubmissionPage()
  {
    InitializeComponent();
  }
  /// <summary>
  /// Each call adds a handler rather than replacing one, so calling it twice makes one click run
  /// both.
  /// </summary>
  public void BackToReviewOnClick(EventHandler backToReview_Click)
  {
    backToReview.Click += backToReview_Click.Invoke;
  }
  public void SaveSSUFileOnClick(EventHandler saveSSUFile_Click)
  {
    saveSSUFile.Click += saveSSUFile_Click.Invoke;
  }
  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }
  private void InitializeComponent()
  {
    backToReview = new Button();
    saveSSUFile = new Button();
    openFileMessage = new Label();
    saveFileLinkLabel = new LinkLabel();
    SuspendLayout();
    // 
    // backToReview
    // 
    backToReview.Anchor = AnchorStyles.None;
    backToReview.BackColor = Color.FromArgb(0, 113, 197);
    backToReview.FlatAppearance.BorderSize = 0;
    backToReview.FlatStyle = FlatStyle.Flat;
    backToReview.Font = new Font("IntelOne Text", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
    backToReview.ForeColor = Color.White;
    backToReview.Location = new Point(22, 79);
    backToReview.Margin = new Padding(3, 4, 3, 4);
    backToReview.Name = "backToReview";
    backToReview.Size = new Size(110, 40);
    backToReview.TabIndex = 1;
    backToReview.Text = "Review";
    backToReview.UseCompatibleTextRendering = true;
    backToReview.UseVisualStyleBackColor = false;
    // 
    // saveSSUFile
    // 
    saveSSUFile.Anchor = AnchorStyles.None;
    saveSSUFile.BackColor = Color.FromArgb(0, 113, 197);
    saveSSUFile.FlatAppearance.BorderSize = 0;
    saveSSUFile.FlatStyle = FlatStyle.Flat;
    saveSSUFile.Font = new Font("IntelOne Text", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
    saveSSUFile.ForeColor = Color.White;
    saveSSUFile.Location = new Point(22, 221);
    saveSSUFile.Margin = new Padding(3, 4, 3, 4);
    saveSSUFile.Name = "saveSSUFile";
    saveSSUFile.Size = new Size(110, 40);
    saveSSUFile.TabIndex = 2;
    saveSSUFile.Text = "Save";
    saveSSUFile.UseCompatibleTextRendering = true;
    saveSSUFile.UseVisualStyleBackColor = false;
    // 
    // openFileMessage
    // 
    openFileMessage.Anchor = AnchorStyles.None;
    openFileMessage.AutoSize = true;
    openFileMessage.Font = new Font("IntelOne Text", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
    openFileMessage.Location = new Point(148, 87);
    openFileMessage.Name = "openFileMessage";
    openFileMessage.Size = new Size(305, 21);
    openFileMessage.TabIndex = 20;
    openFileMessage.Text = "Go back and review system information.";
    // 
    // saveFileLinkLabel
    // 
    saveFileLinkLabel.Anchor = AnchorStyles.None;
    saveFileLinkLabel.AutoSize = true;
    saveFileLinkLabel.Font = new Font("IntelOne Text", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
    saveFileLinkLabel.Location = new Point(148, 211);
    saveFileLinkLabel.MaximumSize = new Size(406, 0);
    saveFileLinkLabel.Name = "label1";
    saveFileLinkLabel.Size = new Size(404, 63);
    saveFileLinkLabel.TabIndex = 21;
    saveFileLinkLabel.Text = "Save the system information to a file. You can attach this file to a support web ticket. To open a ticket, click here.";
    saveFileLinkLabel.LinkArea = new LinkArea(113, 4);
    saveFileLinkLabel.UseCompatibleTextRendering = true;
    saveFileLinkLabel.LinkClicked += saveFileLinkLabel_LinkClicked;
    saveFileLinkLabel.LinkBehavior = LinkBehavior.NeverUnderline;
    // 
    // SubmissionPage
    // 
    AutoScaleDimensions = new SizeF(7F, 15F);
    AutoScaleMode = AutoScaleMode.Font;
    BackColor = Color.White;
    Controls.Add(saveFileLinkLabel);
    Controls.Add(openFileMessage);
    Controls.Add(saveSSUFile);
    Controls.Add(backToReview);
    Font = new Font("IntelOne Text", 8.249999F, FontStyle.Regular, GraphicsUnit.Point, 0);
    ForeColor = Color.Black;
    Margin = new Padding(3, 4, 3, 4);
    Name = "SubmissionPage";
    Size = new Size(566, 358);
    ResumeLayout(false);
    PerformLayout();
  }
  private void saveFileLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
  {
    Helper.OpenLink("https://support.example/content/www/us/en/support.html", true);
  }
}
