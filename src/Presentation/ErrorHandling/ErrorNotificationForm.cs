/*
 * Builds a fixed dialog in code and shows the exception's message above its full ToString text,
 * type and stack trace included.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Picolario_Log_Viewer.Properties;

namespace Picolario_Log_Viewer.Presentation.ErrorHandling
{
    /// <summary>
    /// Shows an exception's message and its details; the button closes the dialog.
    /// </summary>
    public class ErrorNotificationForm : Core.BaseForm
    {
        private Label messageLabel;
        private TextBox detailsTextBox;
        private Button schliessenButton;

        public ErrorNotificationForm(Exception exception)
        {
            // Must come first: it creates the controls the next two lines write to.
            InitializeComponent();
            messageLabel.Text = exception.Message;
            detailsTextBox.Text = exception.ToString();
        }

        private void InitializeComponent()
        {
            messageLabel = new Label();
            detailsTextBox = new TextBox();
            schliessenButton = new Button();
            SuspendLayout();
            // 
            // messageLabel
            // 
            messageLabel.Location = new Point(12, 9);
            messageLabel.Name = "messageLabel";
            messageLabel.Size = new Size(460, 40);
            messageLabel.TabIndex = 0;
            // 
            // detailsTextBox
            // 
            detailsTextBox.Location = new Point(12, 52);
            detailsTextBox.Multiline = true;
            detailsTextBox.Name = "detailsTextBox";
            detailsTextBox.ReadOnly = true;
            detailsTextBox.ScrollBars = ScrollBars.Both;
            detailsTextBox.Size = new Size(460, 160);
            detailsTextBox.TabIndex = 2;
            // 
            // schliessenButton
            // 
            schliessenButton.DialogResult = DialogResult.OK;
            schliessenButton.Location = new Point(397, 222);
            schliessenButton.Name = "schliessenButton";
            schliessenButton.Size = new Size(75, 23);
            schliessenButton.TabIndex = 1;
            schliessenButton.Text = "Schliessen";
            schliessenButton.UseVisualStyleBackColor = true;
            // 
            // ErrorNotificationForm
            // 
            AcceptButton = schliessenButton;
            CancelButton = schliessenButton;
            ClientSize = new Size(484, 257);
            Controls.Add(messageLabel);
            Controls.Add(detailsTextBox);
            Controls.Add(schliessenButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ErrorNotificationForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Resources.TxtApplicationTitle;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
