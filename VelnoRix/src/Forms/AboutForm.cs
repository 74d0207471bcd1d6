/*
 * Shows the program name and the version read from the application settings; OK closes the form.
 */
using System;
using System.Windows.Forms;

namespace VelnoRix.Forms
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + VelnoRix.Properties.Settings.Default.Version;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
