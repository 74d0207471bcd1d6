using System;
using System.Windows.Forms;

namespace VelnoRix.Forms
{
    public partial class RegisterForm : Form
    {
        public RegisterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a key that validates against the configured version is stored; any other key is
        /// refused and the stored one stays.
        /// </summary>
        private void RegisterButton_Click(object sender, EventArgs e)
        {
            string key = textKey.Text.Trim();
            if (new VelnoRix.Security.LicenseKey(key).Validate(VelnoRix.Properties.Settings.Default.Version))
            {
                VelnoRix.Properties.Settings.Default.UserKey = key;
                VelnoRix.Properties.Settings.Default.Save();
                MessageBox.Show("Thank you for registering VelnoRix.", "Register");
                Close();
            }
            else
            {
                MessageBox.Show("This key is not valid for this version of VelnoRix.", "Register");
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
