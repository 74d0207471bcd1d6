/*
 * Shows two colours as hex text and parses them back on OK. Cancelled stays true unless OK
 * completes, so the caller keeps its old colours on Cancel or when the window is closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SwarmParticleEngine.Common;

namespace VelnoRix.Forms
{
    public partial class HexColorForm : Form
    {
        /// <summary>
        /// The caller sets both colours before ShowDialog; they are shown as hex text on load.
        /// </summary>
        public Color SelectedBackcolor = Color.Black;
        public Color SelectedForecolor = Color.White;
        public bool Cancelled = true;

        public HexColorForm()
        {
            InitializeComponent();
        }

        private void HexColorForm_Load(object sender, EventArgs e)
        {
            // Done on Load rather than in the constructor, because the caller sets the colours
            // after construction.
            textBackcolor.Text = CommonFunctions.ToHex(SelectedBackcolor);
            textForecolor.Text = CommonFunctions.ToHex(SelectedForecolor);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The text boxes hold at most 7 characters.
            SelectedBackcolor = CommonFunctions.FromHex(textBackcolor.Text);
            SelectedForecolor = CommonFunctions.FromHex(textForecolor.Text);
            // Cleared only after both conversions have returned.
            Cancelled = false;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
