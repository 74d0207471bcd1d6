using System;
using System.Threading;
using System.Windows.Forms;

namespace VelnoRix.Forms
{
    /// <summary>
    /// The progress window that PSDForm and RenderForm share. Work runs on its own thread, Poll
    /// shows its progress on each timer tick, Cancel asks it to stop, and the form closes when the
    /// thread ends.
    /// </summary>
    public abstract partial class ProgressForm : Form
    {
        private Thread worker;
        private Exception error;

        public ProgressForm()
        {
            InitializeComponent();
        }

        protected abstract void Work();
        protected abstract void Poll();
        protected abstract void Cancel();

        protected void ShowProgress(int value, int maximum, string message)
        {
            progressBarWork.Maximum = Math.Max(1, maximum);
            progressBarWork.Value = Math.Max(0, Math.Min(progressBarWork.Maximum, value));
            labelMessage.Text = message;
        }

        private void ProgressForm_Shown(object sender, EventArgs e)
        {
            // A failure ends only the work, as it would have on the UI thread, and is shown when
            // the thread has ended.
            worker = new Thread(() =>
            {
                try
                {
                    Work();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            worker.IsBackground = true;
            worker.Start();
            timerProgress.Start();
        }

        private void timerProgress_Tick(object sender, EventArgs e)
        {
            Poll();
            if (!worker.IsAlive)
            {
                timerProgress.Stop();
                if (error != null)
                {
                    MessageBox.Show(error.Message, Text);
                }
                Close();
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Cancel();
        }
    }
}
