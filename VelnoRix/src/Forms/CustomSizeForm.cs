/*
 * Asks for a pixel width and height. Result stays Cancel unless OK is pressed, and the two sizes
 * are only filled on OK.
 */
using System;
using System.Windows.Forms;

namespace VelnoRix.Forms
{
    public partial class CustomSizeForm : Form
    {
        public int SelectedWidth;
        public int SelectedHeight;
        public DialogResult Result = DialogResult.Cancel;

        public CustomSizeForm()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The designer limits both controls to 10..10000, so the int casts always fit.
            SelectedWidth = (int)numericWidth.Value;
            SelectedHeight = (int)numericHeight.Value;
            Result = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
