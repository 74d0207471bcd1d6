using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SwarmParticleEngine.Common;

namespace VelnoRix.Forms
{
    public partial class ObjectsForm : Form
    {
        public bool NoObject;
        public string SelectedObjectFile = "";

        public ObjectsForm()
        {
            InitializeComponent();

            // A missing Objects folder leaves the list empty.
            string folder = VelnoRixLibrary.ObjectsFolder;
            if (!Directory.Exists(folder)) return;
            foreach (string file in Directory.GetFiles(folder))
            {
                string ext = Path.GetExtension(file).ToLower();
                if (ext == ".png" || ext == ".jpg" || ext == ".bmp" || ext == ".gif")
                {
                    using (Image img = Image.FromFile(file))
                    {
                        imageListObjects.Images.Add(new Bitmap(img, 64, 64));
                    }
                    listViewObjects.Items.Add(file, Path.GetFileName(file), imageListObjects.Images.Count - 1);
                }
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (listViewObjects.SelectedItems.Count > 0)
                SelectedObjectFile = listViewObjects.SelectedItems[0].Name;
            Close();
        }

        private void NoObjectButton_Click(object sender, EventArgs e)
        {
            NoObject = true;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
