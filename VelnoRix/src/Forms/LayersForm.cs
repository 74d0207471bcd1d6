/*
 * Lists the composition's layers by name and lets the user rename them and move them up or down.
 * Every change is made at once to the BitzzLayers list of the composition passed in, so there is
 * nothing to undo on close. After each change the list box is rebuilt from that list, so its
 * indexes always match layer indexes. Selecting a row copies that layer's name into the text box,
 * ready for Rename.
 */
using System;
using System.Windows.Forms;
using SwarmParticleEngine.CompositionClasses;

namespace VelnoRix.Forms
{
    public partial class LayersForm : Form
    {
        private BitzzComposition CurrentComposition;

        public LayersForm(BitzzComposition incomposition)
        {
            InitializeComponent();

            CurrentComposition = incomposition;
            FillLayers(0);
        }

        /// <summary>
        /// Pass an index that is in range. It is ignored when there are no layers, so FillLayers(0)
        /// on an empty composition selects nothing. Setting SelectedIndex raises
        /// SelectedIndexChanged, which refills textBoxName.
        /// </summary>
        private void FillLayers(int selected)
        {
            listBoxLayers.Items.Clear();
            foreach (BitzzLayer layer in CurrentComposition.BitzzLayers)
            {
                listBoxLayers.Items.Add(layer.LayerName);
            }
            if (listBoxLayers.Items.Count > 0)
            {
                listBoxLayers.SelectedIndex = selected;
            }
        }

        /// <summary>
        /// Moves the selected layer object itself, so its bitzz and settings go with it.
        /// </summary>
        private void MoveLayer(int offset)
        {
            int from = listBoxLayers.SelectedIndex;
            int to = from + offset;
            // A move off either end is ignored: with 3 layers, Up on index 0 gives to = -1, and
            // Down on index 2 gives to = 3; with no selection, from is -1.
            if (from < 0 || to < 0 || to >= CurrentComposition.BitzzLayers.Count)
            {
                return;
            }
            BitzzLayer layer = CurrentComposition.BitzzLayers[from];
            // Remove then insert works in both directions: with [A,B,C], moving B down removes it
            // to leave [A,C], then inserts it at 2 to give [A,C,B].
            CurrentComposition.BitzzLayers.RemoveAt(from);
            CurrentComposition.BitzzLayers.Insert(to, layer);
            FillLayers(to);
        }

        private void listBoxLayers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example while the list is empty.
            if (listBoxLayers.SelectedIndex >= 0)
            {
                textBoxName.Text = CurrentComposition.BitzzLayers[listBoxLayers.SelectedIndex].LayerName;
            }
        }

        private void RenameButton_Click(object sender, EventArgs e)
        {
            int selected = listBoxLayers.SelectedIndex;
            if (selected >= 0)
            {
                CurrentComposition.BitzzLayers[selected].LayerName = textBoxName.Text;
                // The list is rebuilt to show the new name, and the same row is selected again.
                FillLayers(selected);
            }
        }

        private void UpButton_Click(object sender, EventArgs e)
        {
            MoveLayer(-1);
        }

        private void DownButton_Click(object sender, EventArgs e)
        {
            MoveLayer(1);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
