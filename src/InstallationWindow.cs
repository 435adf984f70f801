/*
 * Collects a study name and a year, then runs an Installator on a worker thread while a modal
 * progress window is shown. The installer's result handler only enqueues each result into a
 * synchronized queue. A polling thread, started in the constructor, drains that queue about once
 * per second and passes each result to instalationFininished. That method moves onto the UI thread
 * with BeginInvoke to update the progress window and show any error. Closing the form clears the
 * poller's flag so its loop ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Rewiks.model;
using Rewiks.view;
using System.Diagnostics;
using Rewiks.files;

namespace Rewiks
{
    public partial class InstallationWindow : Form
    {
        /// <summary>
        /// Written by the result handler and read by the polling thread, so Queue.Synchronized
        /// wraps it to lock each Enqueue and Dequeue.
        /// </summary>
        private Queue workResultsQueue = Queue.Synchronized(new Queue());
        /// <summary>
        /// Null until the first install click, and the checker leaves results queued while it is
        /// null.
        /// </summary>
        private ProgressWindow instalationProgressWindow;
        private WorkResultsChecker workResultChecker;

        public InstallationWindow()
        {
            InitializeComponent();
            this.workResultChecker = new WorkResultsChecker(this);
            // A new Thread is a foreground thread by default, so the process keeps running until
            // stop() ends this loop.
            Thread resultCheckerThread = new Thread(workResultChecker.start);
            resultCheckerThread.Start();
            initYearPicker();
        }

        private void initYearPicker()
        {
            // Empty first entry means no year, which unpackButton_Click rejects.
            yearPicker.Items.Add("");

            // Adds 2005 through 2025 inclusive (21 entries), so the list holds 22 items with the
            // empty one.
            for (int i = 2005; i <= 2025; i++)
            {
                yearPicker.Items.Add(Convert.ToString(i));
            }
        }

        private void chooseFile_Click(object sender, EventArgs e)
        {
            if (folderChooser.ShowDialog() == DialogResult.OK)
            {
                installationCopyNameText.Text = folderChooser.SelectedPath;
            }
        }
           
        private void unpackButton_Click(object sender, EventArgs e)
        {
            // Only exactly empty text is rejected, so a name of spaces passes.
            if(installationCopyNameText.Text.Equals(""))
            {
                MessageBox.Show("Musisz podać nazwe badania", "Błąd", MessageBoxButtons.OK);
                return;
            }

            String year = "";

            // SelectedItem is null when nothing is picked, and the empty entry yields "", so both
            // reach the error below.
            if (yearPicker.SelectedItem != null)
            {
                year = yearPicker.SelectedItem.ToString();
            }


            if (year.Equals(""))
            {
                MessageBox.Show("Musisz podać rok badania", "Błąd", MessageBoxButtons.OK);
                return;
            }

            // Every non-empty item is a digit string from initYearPicker, so this conversion
            // succeeds.
            int yearValue = Convert.ToInt32(year);

            instalationProgressWindow = new ProgressWindow(
                 "Instalajca",
                    "Instalacja zakończona",
                    "Instalacja zakończona niepowodzeniem", "Trwa instalacja ...");
           
            Installator installator = new Installator(installationCopyNameText.Text, yearValue);

            // Subscribed before the thread starts so a result raised early is not lost.
            installator.installResult += onUnpackingResult;
            Thread unpackThread = new Thread(installator.install);
            unpackThread.Start();
            // Blocks this handler until the progress window closes, while the message loop still
            // runs queued BeginInvoke calls.
            this.instalationProgressWindow.ShowDialog(this);

        }

        private void onUnpackingResult(object sender, InstallationResultArgs e)
        {
            this.workResultsQueue.Enqueue(e);
        }

        /// <summary>
        /// On a non-UI thread, the first call posts itself to the UI thread and returns, and the
        /// second call does the work.
        /// </summary>
        protected void instalationFininished(InstallationResultArgs.InstallationResult r)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate () { instalationFininished(r); });
                return;
            }

            if (r == InstallationResultArgs.InstallationResult.OK)
            {
                this.instalationProgressWindow.success();
                return;
            }

            // Every non-OK result marks failure, but only ExaminationExists and UnpackFail also
            // show a message, owned by the progress window.
            this.instalationProgressWindow.fail();

            if(r == InstallationResultArgs.InstallationResult.ExaminationExists)
            {
                MessageBox.Show(instalationProgressWindow,
                    "Instalacja zakończona niepowodzeniem. Badanie o podanej nazwie już istnieje.",
                    "Nieudana instalacja",
                    MessageBoxButtons.OK,
                     MessageBoxIcon.Error);
            }
            else if(r == InstallationResultArgs.InstallationResult.UnpackFail)
            {
                MessageBox.Show(instalationProgressWindow,
                    "Niesty nie udało się poprawnie zainstalować programu. Skontaktuj się z administratorem programu",
                    "Nieudana instalacja",
                    MessageBoxButtons.OK,
                     MessageBoxIcon.Error);
            }
        }

        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(FileLocator.getHelpFilePath());
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About aboutWindow = new About();
            aboutWindow.ShowDialog(this);
        }

        //
        // When user closes window stop the result checker
        //
        private void InstallationWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only clears the flag, so the loop may sleep up to one more second before exiting.
            workResultChecker.stop();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }


        private class WorkResultsChecker {
            protected static readonly int sleepMiliseconds = 1000;
            /// <summary>
            /// Set true in the constructor, read by start's loop, cleared by stop.
            /// </summary>
            private bool isWorking;
            private readonly InstallationWindow mainWindow;

            public WorkResultsChecker(InstallationWindow mainWindow) {
                this.mainWindow = mainWindow;
                this.isWorking = true;
            }

            public bool getIsWorking() {
                return this.isWorking;
            }

            public void start() {
                // Refuses to run if the queue is not the synchronized wrapper.
                if (!mainWindow.workResultsQueue.IsSynchronized) {
                    throw new Exception("queue is not synchronized");
                }

                while (this.isWorking) {
                    // Drains every queued result in one pass, but only once a progress window
                    // exists.
                    while (mainWindow.workResultsQueue.Count > 0 && mainWindow.instalationProgressWindow != null) {
                        InstallationResultArgs args = (InstallationResultArgs)mainWindow.workResultsQueue.Dequeue();
                        mainWindow.instalationFininished(args.getResult());
                    }

                    Thread.Sleep(sleepMiliseconds);
                }
            }

            public void stop() {
                this.isWorking = false;
            }
        }
    }
}
