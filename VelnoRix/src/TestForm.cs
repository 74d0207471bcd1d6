/*
 * Loads a picture, draws text onto it, keeps it as the working image and shows ImageFX effects of
 * it in a ZoomBox. Each effect handler hands ImageFX the stored working image, not the one on
 * display, then shows the result. Before any picture is loaded, those handlers do nothing. The
 * zoom list and percent box set the ZoomBox display mode and zoom. The ZoomBox reports its own
 * zoom changes back through ZoomChanged, and a flag stops that update from being sent straight
 * back.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using VelnoRix.Controls;
using SwarmParticleEngine.ImageFunctions;

namespace VelnoRix
{
    public partial class TestForm : Form
    {
        public TestForm()
        {
            InitializeComponent();

            // Index 0 is "Fit". Setting it raises SelectedIndexChanged, which puts the ZoomBox in
            // Fit mode. The percent box is only enabled for index 2, "Zoom".
            ZoomCombo.SelectedIndex = 0;
            TxtZoomPercent.Enabled = false;
        }

        /// <summary>
        /// True only while zoomBox1_ZoomChanged writes into the percent box, so
        /// TxtZoomPercent_ValueChanged does not pass that value back to the ZoomBox.
        /// </summary>
        private bool AutoUpdating = false;

        /// <summary>
        /// Every effect handler starts from this image. It is replaced only when another file is
        /// opened.
        /// </summary>
        private Image Werkfoto;
        private void button1_Click(object sender, EventArgs e)
        {
            // The mode is set to Fit before the dialog opens, so it also applies when the dialog
            // is cancelled.
            zoomBox1.Displaymode = ZoomBox.DisplayMode.Fit;

            OpenFileDialog ofd1 = new OpenFileDialog();
            if (ofd1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The file is copied into a 32bpp bitmap, which takes text even when the file is
            // indexed (GIF, 8-bit PNG), and the file is released at once.
            Image img1;
            using (Image loaded = Image.FromFile(ofd1.FileName))
            {
                img1 = new Bitmap(loaded);
            }
            // The Graphics draws onto img1 itself, so the text becomes part of the working image
            // that all effects start from.
            Graphics gra = Graphics.FromImage(img1);

            using (Font font = new Font("Arial", 200))
            using (SolidBrush brush = new SolidBrush(Color.Pink))
            {
                gra.DrawString("LALALA", font, brush, 100, 100);
            }
            gra.Dispose();
            
            Werkfoto = img1;
            zoomBox1.Image = img1;
        }


        private void ZoomCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            TxtZoomPercent.Enabled = false;

            // The default case covers -1, meaning no selection, and leaves the mode unchanged.
            switch (ZoomCombo.SelectedIndex)
            {
                default:
                    break;
                case 0:
                    zoomBox1.Displaymode = ZoomBox.DisplayMode.Fit;
                    break;
                case 1:
                    zoomBox1.Displaymode = ZoomBox.DisplayMode.FullSize;
                    break;
                case 2:
                    zoomBox1.Displaymode = ZoomBox.DisplayMode.Zoom;
                    TxtZoomPercent.Enabled = true;
                    break;
            }
        }

        private void TxtZoomPercent_ValueChanged(object sender, EventArgs e)
        {
            if (!AutoUpdating)
            {
                // The designer limits the box to 1..500 in steps of 10, so the decimal converts to
                // a whole percent in that range.
                zoomBox1.ZoomPercent = Convert.ToInt32(TxtZoomPercent.Value);
            }
        }

        private void zoomBox1_ZoomChanged(object sender, EventArgs e)
        {
            AutoUpdating = true;
            // Setting Value raises ValueChanged at once, and the flag makes that handler skip. A
            // ZoomPercent outside 1..500 makes NumericUpDown throw before the flag is cleared.
            TxtZoomPercent.Value = zoomBox1.ZoomPercent;
            AutoUpdating = false;
        }

        private void trackBarRotate_ValueChanged(object sender, EventArgs e)
        {
            if (Werkfoto != null)
            {
                Image gerotate = Werkfoto;
                // The slider runs 0..359 and its raw value is passed on.
                gerotate = ImageFX.RotateImg(gerotate, trackBarRotate.Value);
                zoomBox1.Image = gerotate;
            }
        }

        private void LabelColor_Click(object sender, EventArgs e)
        {
            ColorDialog dialog1 = new ColorDialog();
            if (dialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            LabelColor.BackColor = dialog1.Color;
            // The border is redrawn at once in the new color at the current slider width.
            AddBorder(trackBarBorder.Value, LabelColor.BackColor);
        }

        private void trackBarBorder_ValueChanged(object sender, EventArgs e)
        {
            AddBorder(trackBarBorder.Value, LabelColor.BackColor);
        }

        private void AddBorder(int Breedte, Color kleur)
        {
            if (Werkfoto != null)
            {
                Image geBordered = Werkfoto;
                // The slider runs 0..40. At 0 the plain working image is shown with no border.
                if (Breedte > 0)
                {
                    geBordered = ImageFX.AddImageBorder(geBordered, Breedte, kleur);
                }
                zoomBox1.Image = geBordered;
            }
        }

        private void trackBarSat_ValueChanged(object sender, EventArgs e)
        {
            if (Werkfoto != null)
            {
                Image geSaturationChanged = Werkfoto;
                // The slider runs 0..200, so factor runs 0.0..2.0. The default of 100 gives 1.0,
                // and 150 gives 1.5.
                float factor = trackBarSat.Value / 100.0F;
                geSaturationChanged = ImageFX.ChangeSaturation(geSaturationChanged, factor);
                zoomBox1.Image = geSaturationChanged;
            }
        }

        private void buttonFlipV_Click(object sender, EventArgs e)
        {
            if (Werkfoto != null)
            {
                Image geFlippedVert = Werkfoto;
                geFlippedVert = ImageFX.FlipImageVertical(geFlippedVert);
                zoomBox1.Image = geFlippedVert;
            }
        }

        private void buttonFlipH_Click(object sender, EventArgs e)
        {
            if (Werkfoto != null)
            {
                Image geFlippedHor = Werkfoto;
                geFlippedHor = ImageFX.FlipImageHorizontal(geFlippedHor);
                zoomBox1.Image = geFlippedHor;
            }
        }

        private void buttonFlipVH_Click(object sender, EventArgs e)
        {
            if (Werkfoto != null)
            {
                Image geFlippedBoth = Werkfoto;
                geFlippedBoth = ImageFX.FlipImageBoth(geFlippedBoth);
                zoomBox1.Image = geFlippedBoth;
            }
        }

        private void trackBarOpacity_ValueChanged(object sender, EventArgs e)
        {
            if (Werkfoto != null)
            {
                Image geOpacityChanged = Werkfoto;
                // The slider runs 0..100, so factor runs 0.0..1.0. The default of 100 gives 1.0.
                float factor = trackBarOpacity.Value / 100.0F;
                geOpacityChanged = ImageFX.ChangeImageOpacity(geOpacityChanged, factor);
                zoomBox1.Image = geOpacityChanged;
            }


        }

        private void buttonMultiply_Click(object sender, EventArgs e)
        {
            if (Werkfoto != null)
            {
                Image geResized = Werkfoto;
                geResized = ImageFX.ResizeImage(geResized, 800);
                zoomBox1.Image = geResized;
            }
        }

        private void buttonInvert_Click(object sender, EventArgs e)
        {
            if (Werkfoto != null)
            {
                Image geInverted = Werkfoto;
                geInverted = ImageFX.Invert(geInverted);
                zoomBox1.Image = geInverted;
            }
        }

        private void trackBarBright_ValueChanged(object sender, EventArgs e)
        {
            if (Werkfoto != null)
            {
                Image geColorStuff = Werkfoto;
                // The slider runs -100..100, so brightness runs -1.0..1.0 with contrast held at
                // 1.0. For example, -25 gives -0.25. Because both sliders start from the working
                // image, this result drops any contrast change.
                float factor = trackBarBright.Value / 100.0F;
                geColorStuff = ImageFX.ChangeBrightnessContrast(geColorStuff, factor, 1.0F);
                zoomBox1.Image = geColorStuff;
            }
        }

        private void trackBarContrast_ValueChanged(object sender, EventArgs e)
        {
            if (Werkfoto != null)
            {
                Image geColorStuff = Werkfoto;
                // The slider runs 0..500, so contrast runs 0.0..5.0 with brightness held at 0. The
                // default of 100 gives 1.0, and 250 gives 2.5.
                float factor = trackBarContrast.Value / 100.0F;
                geColorStuff = ImageFX.ChangeBrightnessContrast(geColorStuff, 0.0F, factor);
                zoomBox1.Image = geColorStuff;
            }
        }

        private void ButtonReplaceColor_Click(object sender, EventArgs e)
        {
            if (Werkfoto == null)
            {
                return;
            }
            Image img = Werkfoto;

            ColorDialog dialog1 = new ColorDialog();
            dialog1.SolidColorOnly = false;
            dialog1.AnyColor = true;
            dialog1.AllowFullOpen = true;
            dialog1.ShowDialog();
            dialog1.Dispose();

            Color oldcolor = Color.FromArgb(255, 254, 0, 0);
            Color newcolor = Color.FromArgb(0, 255, 254, 255);

            img = ImageFX.ReplaceColor(img, oldcolor, newcolor, 300, 250, 800, 600);

            // A copy of the result is written to test2.png in the user's temp folder, replacing
            // any earlier file with that name.
            img.Save(Path.Combine(Path.GetTempPath(), "test2.png"));

            zoomBox1.Image = img;
        }
    }
}
