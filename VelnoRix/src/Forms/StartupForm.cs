using System;
using System.Windows.Forms;

namespace VelnoRix.Forms
{
    public partial class StartupForm : Form
    {
        public StartupForm()
        {
            InitializeComponent();
            checkBoxShowWelcome.Checked = VelnoRix.Properties.Settings.Default.ShowWelcome;
        }

        /// <summary>
        /// The check box is saved however the form closes; Program.Main reads it at the next start.
        /// </summary>
        private void StartupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            VelnoRix.Properties.Settings.Default.ShowWelcome = checkBoxShowWelcome.Checked;
            VelnoRix.Properties.Settings.Default.Save();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
