/*
 * Fills a list view with 64x64 thumbnails of the .png, .jpg, .bmp and .gif files in one folder,
 * then records the user's choice for a subclass to read after the form closes. OK stores the
 * chosen item's full path in SelectedFile, None sets NoneChosen, and Cancel changes neither.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VelnoRix.Forms
{
    /// <summary>
    /// The form PatternsForm and ObjectsForm share: the images of one Library folder, one of which
    /// is chosen, or none.
    /// </summary>
    public partial class LibraryImagesForm : Form
    {
        /// <summary>
        /// If NoneChosen is false and SelectedFile is empty, the user cancelled or pressed OK with
        /// nothing selected.
        /// </summary>
        protected bool NoneChosen;
        protected string SelectedFile = "";

        public LibraryImagesForm(string folder, string title, string noneCaption)
        {
            InitializeComponent();
            Text = title;
            NoneButton.Text = noneCaption;

            // A missing folder leaves the list empty.
            if (!Directory.Exists(folder)) return;
            foreach (string file in Directory.GetFiles(folder))
            {
                // Lower-casing lets ".PNG" match too.
                string ext = Path.GetExtension(file).ToLower();
                if (ext == ".png" || ext == ".jpg" || ext == ".bmp" || ext == ".gif")
                {
                    // The list keeps the resized Bitmap copy, so the loaded image can be disposed
                    // at once.
                    using (Image img = Image.FromFile(file))
                    {
                        imageListImages.Images.Add(new Bitmap(img, 64, 64));
                    }
                    // The item key is the full path, which OK reads back through Name, and Count -
                    // 1 is the thumbnail just added.
                    listViewImages.Items.Add(file, Path.GetFileName(file), imageListImages.Images.Count - 1);
                }
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (listViewImages.SelectedItems.Count > 0)
                SelectedFile = listViewImages.SelectedItems[0].Name;
            Close();
        }

        private void NoneButton_Click(object sender, EventArgs e)
        {
            NoneChosen = true;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
