using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SwarmParticleEngine.Common;

namespace VelnoRix.Forms
{
    public partial class PatternsForm : Form
    {
        public bool NoPattern;
        public string SelectedPatternFile = "";

        public PatternsForm()
        {
            InitializeComponent();

            // A missing Patterns folder leaves the list empty.
            string folder = VelnoRixLibrary.PatternsFolder;
            if (!Directory.Exists(folder)) return;
            foreach (string file in Directory.GetFiles(folder))
            {
                string ext = Path.GetExtension(file).ToLower();
                if (ext == ".png" || ext == ".jpg" || ext == ".bmp" || ext == ".gif")
                {
                    using (Image img = Image.FromFile(file))
                    {
                        imageListPatterns.Images.Add(new Bitmap(img, 64, 64));
                    }
                    listViewPatterns.Items.Add(file, Path.GetFileName(file), imageListPatterns.Images.Count - 1);
                }
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (listViewPatterns.SelectedItems.Count > 0)
                SelectedPatternFile = listViewPatterns.SelectedItems[0].Name;
            Close();
        }

        private void NoPatternButton_Click(object sender, EventArgs e)
        {
            NoPattern = true;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
