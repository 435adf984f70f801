using System;
using System.Windows.Forms;

namespace Rewiks.view
{
    public partial class ProgressWindow : Form
    {
        private readonly String successMessage;
        private readonly String failMessage;

        public ProgressWindow(String title, String successMessage, String failMessage, String progressMessage)
        {
            InitializeComponent();
            this.Text = title;
            this.successMessage = successMessage;
            this.failMessage = failMessage;
            this.messageLabel.Text = progressMessage;
        }

        public void success()
        {
            finish(successMessage);
        }

        public void fail()
        {
            finish(failMessage);
        }

        private void finish(String message)
        {
            progressBar.Style = ProgressBarStyle.Continuous;
            messageLabel.Text = message;
            okButton.Enabled = true;
        }

        //
        // The window can't be closed until the installation has finished
        //
        private void ProgressWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !okButton.Enabled;
        }
    }
}
