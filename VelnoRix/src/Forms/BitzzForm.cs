/*
 * Edits one BitzzLayer through a dialog: the constructor copies every layer value into the
 * controls, the user changes them, and only the OK button writes them back and sets
 * BitzzSettingsChanged. Cancel closes without writing, so the layer keeps its old values. The
 * image list is rebuilt from the list box on save, so adds and removals take effect only on OK.
 * AddPhotos is static so other forms can fill their own list boxes with it.
 */
using System;
using System.Windows.Forms;
using SwarmParticleEngine.CompositionClasses;

namespace VelnoRix.Forms
{
    public partial class BitzzForm : Form
    {
        /// <summary>
        /// The caller's layer object itself, not a copy, so SaveSettings changes it directly.
        /// </summary>
        private BitzzLayer CurrentLayer;

        public BitzzForm(BitzzLayer inlayer)
        {
            InitializeComponent();

            // CurrentLayer must be set before LoadSettings reads it, and InitializeComponent must
            // run first because LoadSettings writes into the controls it creates.
            CurrentLayer = inlayer;
            LoadSettings();
        }

        /// <summary>
        /// Adds the photos chosen in a multi-select file dialog to the list; the quick projects
        /// pick their photos with it too.
        /// </summary>
        internal static void AddPhotos(ListBox photos)
        {
            OpenFileDialog ofdlg = new OpenFileDialog();
            ofdlg.Multiselect = true;
            // Both lower and upper case extensions are listed, and the second entry shows every
            // file, so non-image files can also be picked.
            ofdlg.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.JPG;*.JPEG;*.PNG;*.BMP;*.GIF|All files|*.*";
            // On Cancel nothing is added.
            if (ofdlg.ShowDialog() == DialogResult.OK)
            {
                // Paths are appended after the existing items with no duplicate check, so a file
                // picked twice appears twice.
                photos.Items.AddRange(ofdlg.FileNames);
            }
        }

        private void LoadSettings()
        {
            foreach (string file in CurrentLayer.SourceImages)
            {
                listBoxImages.Items.Add(file);
            }
            // A NumericUpDown or TrackBar throws ArgumentOutOfRangeException when given a value
            // outside its Minimum..Maximum, so every stored value must fit its control's range.
            numericVariations.Value = CurrentLayer.VariationsPerImage;
            sliderResize.Value = CurrentLayer.ResizeChanceOfOccurence;
            numericResizeMin.Value = CurrentLayer.ResizeMin;
            numericResizeMax.Value = CurrentLayer.ResizeMax;
            sliderBorder.Value = CurrentLayer.BorderChanceOfOccurence;
            numericBorderMin.Value = CurrentLayer.BorderWidthMin;
            numericBorderMax.Value = CurrentLayer.BorderWidthMax;
            // The button's background holds the chosen border colour until SaveSettings reads it
            // back.
            BorderColorButton.BackColor = CurrentLayer.BorderColor;
            sliderRotate.Value = CurrentLayer.RotateChanceOfOccurence;
            numericRotateMin.Value = CurrentLayer.RotateMin;
            numericRotateMax.Value = CurrentLayer.RotateMax;
            sliderFlip.Value = CurrentLayer.FlipChanceOfOccurence;
            checkFlipHorizontally.Checked = CurrentLayer.FlipHorizontally;
            checkFlipVertically.Checked = CurrentLayer.FlipVertically;
            sliderInvert.Value = CurrentLayer.InvertChanceOfOccurence;
            sliderBrightness.Value = CurrentLayer.BrightNessContrastChanceOfOccurence;
            numericBrightnessMin.Value = CurrentLayer.BrightNessMin;
            numericBrightnessMax.Value = CurrentLayer.BrightNessMax;
            numericContrastMin.Value = CurrentLayer.ContrastMin;
            numericContrastMax.Value = CurrentLayer.ContrastMax;
            sliderHue.Value = CurrentLayer.HueChanceOfOccurence;
            numericHueMin.Value = CurrentLayer.HueMin;
            numericHueMax.Value = CurrentLayer.HueMax;
            sliderSaturation.Value = CurrentLayer.SaturationChanceOfOccurence;
            numericSaturationMin.Value = CurrentLayer.SaturationMin;
            numericSaturationMax.Value = CurrentLayer.SaturationMax;
            sliderOpacity.Value = CurrentLayer.OpacityChanceOfOccurence;
            numericOpacityMin.Value = CurrentLayer.OpacityMin;
            numericOpacityMax.Value = CurrentLayer.OpacityMax;
        }

        /// <summary>
        /// BitzzSettingsChanged makes the next render make new variants from these settings.
        /// </summary>
        private void SaveSettings()
        {
            // Clearing and re-adding makes the layer's list match the list box exactly, in the
            // same order and with removed entries gone.
            CurrentLayer.SourceImages.Clear();
            foreach (object file in listBoxImages.Items)
            {
                // Items were added as path strings, so ToString returns the path.
                CurrentLayer.SourceImages.Add(file.ToString());
            }
            // The cast drops any decimal fraction, for example 2.7 becomes 2.
            CurrentLayer.VariationsPerImage = (int)numericVariations.Value;
            CurrentLayer.ResizeChanceOfOccurence = sliderResize.Value;
            CurrentLayer.ResizeMin = (int)numericResizeMin.Value;
            CurrentLayer.ResizeMax = (int)numericResizeMax.Value;
            CurrentLayer.BorderChanceOfOccurence = sliderBorder.Value;
            CurrentLayer.BorderWidthMin = (int)numericBorderMin.Value;
            CurrentLayer.BorderWidthMax = (int)numericBorderMax.Value;
            CurrentLayer.BorderColor = BorderColorButton.BackColor;
            CurrentLayer.RotateChanceOfOccurence = sliderRotate.Value;
            CurrentLayer.RotateMin = (int)numericRotateMin.Value;
            CurrentLayer.RotateMax = (int)numericRotateMax.Value;
            CurrentLayer.FlipChanceOfOccurence = sliderFlip.Value;
            CurrentLayer.FlipHorizontally = checkFlipHorizontally.Checked;
            CurrentLayer.FlipVertically = checkFlipVertically.Checked;
            CurrentLayer.InvertChanceOfOccurence = sliderInvert.Value;
            CurrentLayer.BrightNessContrastChanceOfOccurence = sliderBrightness.Value;
            CurrentLayer.BrightNessMin = (int)numericBrightnessMin.Value;
            CurrentLayer.BrightNessMax = (int)numericBrightnessMax.Value;
            CurrentLayer.ContrastMin = (int)numericContrastMin.Value;
            CurrentLayer.ContrastMax = (int)numericContrastMax.Value;
            CurrentLayer.HueChanceOfOccurence = sliderHue.Value;
            CurrentLayer.HueMin = (int)numericHueMin.Value;
            CurrentLayer.HueMax = (int)numericHueMax.Value;
            CurrentLayer.SaturationChanceOfOccurence = sliderSaturation.Value;
            CurrentLayer.SaturationMin = (int)numericSaturationMin.Value;
            CurrentLayer.SaturationMax = (int)numericSaturationMax.Value;
            CurrentLayer.OpacityChanceOfOccurence = sliderOpacity.Value;
            CurrentLayer.OpacityMin = (int)numericOpacityMin.Value;
            CurrentLayer.OpacityMax = (int)numericOpacityMax.Value;
            // Set on every OK, even when nothing was changed.
            CurrentLayer.BitzzSettingsChanged = true;
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            AddPhotos(listBoxImages);
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and RemoveAt(-1) would throw.
            if (listBoxImages.SelectedIndex >= 0)
            {
                listBoxImages.Items.RemoveAt(listBoxImages.SelectedIndex);
            }
        }

        private void BorderColorButton_Click(object sender, EventArgs e)
        {
            // The dialog starts on the current colour; the new colour only reaches the button here
            // and the layer on OK.
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.Color = BorderColorButton.BackColor;
            if (MyDialog.ShowDialog() == DialogResult.OK)
            {
                BorderColorButton.BackColor = MyDialog.Color;
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Values are written before the form closes, so the caller sees them once the dialog
            // returns.
            SaveSettings();
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Edits made in the controls are discarded.
            Close();
        }
    }
}
