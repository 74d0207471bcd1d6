using System;
using System.Windows.Forms;
using SwarmParticleEngine.CompositionClasses;
using VelnoRix.Forms;

namespace VelnoRix.QuickProjects
{
    /// <summary>
    /// The form the three quick projects share: the user picks photos, and Create sets up the
    /// composition's first layer for the project's kind and renders it.
    /// </summary>
    public abstract partial class QuickProjectForm : Form
    {
        protected BitzzComposition CurrentComposition;

        public QuickProjectForm(BitzzComposition incomposition)
        {
            InitializeComponent();

            CurrentComposition = incomposition;
        }

        /// <summary>
        /// Sets the render method and effects of the kind; the photos and the whole-canvas region
        /// are already set.
        /// </summary>
        protected abstract void SetupLayer(BitzzLayer layer);

        /// <summary>
        /// A size that fits the given number of pieces along the canvas's longer side.
        /// </summary>
        protected int PieceSize(int pieces)
        {
            return Math.Max(CurrentComposition.Width, CurrentComposition.Height) / pieces;
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            BitzzForm.AddPhotos(listBoxPhotos);
        }

        private void CreateButton_Click(object sender, EventArgs e)
        {
            BitzzLayer layer = CurrentComposition.BitzzLayers[0];
            layer.SourceImages.Clear();
            foreach (object file in listBoxPhotos.Items)
            {
                layer.SourceImages.Add(file.ToString());
            }
            // Without a region the layer covers the whole canvas.
            layer.RegionBitmap = null;
            SetupLayer(layer);
            layer.BitzzSettingsChanged = true;

            RenderForm rdlg = new RenderForm(layer);
            if (!rdlg.Cancelled)
            {
                rdlg.ShowDialog();
            }
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
