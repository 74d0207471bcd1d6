/*
 * Lets the user paint a mask for a BitzzLayer over a faded copy of a background image. The mask is
 * a working clone shown in PBoxRegion, which the designer sets to zoom. Brush and eraser strokes
 * map mouse positions from screen to bitmap pixels with the letterbox offsets from
 * GetStartPositions. The File and Text tools draw into the same bitmap. The layer's RegionBitmap
 * is replaced with a clone of the working mask only when "Save region" is clicked; Cancel and
 * closing the window otherwise discard all edits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SwarmParticleEngine.Common;
using SwarmParticleEngine.CompositionClasses;
using SwarmParticleEngine.ImageFunctions;

namespace VelnoRix.Forms
{
    public partial class RegionForm : Form
    {
        /// <summary>
        /// Layer whose RegionBitmap is read on load and overwritten by SaveSettings.
        /// </summary>
        private BitzzLayer CurrentLayer;
        private Image BGImage;
        private List<string> fontnames;

        /// <summary>
        /// Current tool; mouse painting happens only in Brush and Eraser, and no brush cursor is
        /// built while it is None.
        /// </summary>
        private WorkMode workmode;
            /// <summary>
            /// Brush diameter in mask-bitmap pixels, kept in step with trackBarBrushSize by its
            /// ValueChanged handler.
            /// </summary>
            private int BrushSize = 80;
            private bool MousePressed;
            /// <summary>
            /// Brush diameter scaled to on-screen pixels, used for the cursor and the invalidated
            /// area.
            /// </summary>
            private int ResBrushSize;
            /// <summary>
            /// StartX and StartY are the letterbox offsets, in control pixels, of the zoomed image
            /// inside PBoxRegion.
            /// </summary>
            private int StartX;
            private int StartY;

        public RegionForm(BitzzLayer inlayer, Image InBg, List<string> fontnamesIN)
        {
            this.InitializeComponent();

            fontnames = fontnamesIN;

            this.CurrentLayer = inlayer;
            this.BGImage = InBg;

            // Forces a collection and waits for finalizers before the background copy and mask
            // bitmaps are built.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();

            this.LoadSettings();
        }

        private void LoadSettings()
        {
            // Builds the faded backdrop: a white bitmap of the background's size with the
            // background drawn over it at 50% opacity.
            Image fadedBackground = new Bitmap(this.BGImage.Width, this.BGImage.Height);
            fadedBackground = ImageFX.FillColor(fadedBackground, Color.White);
            fadedBackground = ImageFX.FillImage(fadedBackground, ImageFX.ChangeImageOpacity(this.BGImage, .50F));

            this.PanelBGImage.BackgroundImage = fadedBackground;

            //set bitmap
            if (CurrentLayer.RegionBitmap == null)
            {
                // A layer without a mask is edited on an empty 32bpp ARGB bitmap of the layer's
                // size, which starts fully transparent. The layer keeps no mask until it is saved.
                PBoxRegion.Image = new Bitmap(CurrentLayer.Width, CurrentLayer.Height);
            }
            else
            {
                // Edits go to a clone, so the layer's own mask is untouched until SaveSettings
                // runs.
                PBoxRegion.Image = (Image)CurrentLayer.RegionBitmap.Clone();
            }

            // Must run after PBoxRegion.Image is set, because the brush range is derived from that
            // bitmap's size.
            this.SetBrushSize();
        }
        private void SaveSettings()
        {
            // Stores a clone, so later edits in this form can't reach the saved mask.
            CurrentLayer.RegionBitmap = (Image)PBoxRegion.Image.Clone();
        }

        /// <summary>
        /// Fills only one of StartX or StartY, depending on which side of the zoomed image fills
        /// the control; callers that need a clean result reset both to zero first, as
        /// PBoxRegion_MouseDown does.
        /// </summary>
        private void GetStartPositions()
        {
            double ratioBitmap = CommonFunctions.AspectRatio(this.PBoxRegion.Image.Width, this.PBoxRegion.Image.Height);
            double ratioPBox = CommonFunctions.AspectRatio(this.PBoxRegion.Width, this.PBoxRegion.Height);

            int mysize;
            int diff;

            // past
            if (ratioBitmap <= ratioPBox)
            {
                mysize = Convert.ToInt32(Math.Round(CommonFunctions.RegelVanDrie(this.PBoxRegion.Image.Width, this.PBoxRegion.Image.Height, this.PBoxRegion.Height), 0));
                diff = this.PBoxRegion.Width - mysize;
                this.StartX = Convert.ToInt32(Math.Round(Convert.ToDouble(diff) / 2, 0)) - 1;

                this.ResBrushSize = Convert.ToInt32(Math.Round(CommonFunctions.RegelVanDrie(this.BrushSize, this.PBoxRegion.Image.Height, this.PBoxRegion.Height), 0));
            }
            else
            {
                // In this branch the image spans the full width, so the vertical gap goes into
                // StartY and the brush is scaled by width.
                mysize = Convert.ToInt32(Math.Round(CommonFunctions.RegelVanDrie(this.PBoxRegion.Image.Height, this.PBoxRegion.Image.Width, this.PBoxRegion.Width), 0));
                diff = this.PBoxRegion.Height - mysize;
                this.StartY = Convert.ToInt32(Math.Round(Convert.ToDouble(diff) / 2, 0)) - 1;

                this.ResBrushSize = Convert.ToInt32(Math.Round(CommonFunctions.RegelVanDrie(this.BrushSize, this.PBoxRegion.Image.Width, this.PBoxRegion.Width), 0));
            }
        }

        /// <summary>
        /// Bases the trackbar range and starting value on the bitmap's shorter side, with
        /// GetPercent given 1, 20 and 5.
        /// </summary>
        private void SetBrushSize()
        {
            int minsize = 0;
            int maxsize = 0;
            int size = 0;

            if (this.PBoxRegion.Image.Width > this.PBoxRegion.Image.Height)
            {
                minsize = Convert.ToInt32(Math.Round(CommonFunctions.GetPercent(this.PBoxRegion.Image.Height, 1), 0));
                maxsize = Convert.ToInt32(Math.Round(CommonFunctions.GetPercent(this.PBoxRegion.Image.Height, 20), 0));
                size = Convert.ToInt32(Math.Round(CommonFunctions.GetPercent(this.PBoxRegion.Image.Height, 5), 0));
            }
            else
            {
                minsize = Convert.ToInt32(Math.Round(CommonFunctions.GetPercent(this.PBoxRegion.Image.Width, 1), 0));
                maxsize = Convert.ToInt32(Math.Round(CommonFunctions.GetPercent(this.PBoxRegion.Image.Width, 20), 0));
                size = Convert.ToInt32(Math.Round(CommonFunctions.GetPercent(this.PBoxRegion.Image.Width, 5), 0));
            }

            // Setting trackBarBrushSize.Value afterwards raises ValueChanged when the value
            // changes, which overwrites BrushSize with that value.
            this.BrushSize = minsize;
            this.trackBarBrushSize.Minimum = minsize;
            this.trackBarBrushSize.Maximum = maxsize;
            this.trackBarBrushSize.Value = size;
        }
        #region buttons/pboxes
        /// <summary>
        /// Builds a cursor showing a gray circle as wide as the brush appears on screen. The bitmap
        /// is one pixel larger than ResBrushSize so that the ellipse's right and bottom edges fit.
        /// </summary>
        private void SetBrushCursor()
        {
            if (this.workmode != WorkMode.None)
            {
                this.GetStartPositions();

                Bitmap mybmp = new Bitmap(this.ResBrushSize + 1, this.ResBrushSize + 1);
                Graphics gmp = Graphics.FromImage(mybmp);

                using (Pen pen = new Pen(Color.Gray, 2))
                {
                    gmp.DrawEllipse(pen, 0, 0, this.ResBrushSize, this.ResBrushSize);
                }
                gmp.Dispose();
                Cursor mycursor = new Cursor(mybmp.GetHicon());
                mybmp.Dispose();
                this.PBoxRegion.Cursor = mycursor;
            }
        }

        /// <summary>
        /// Closes without saving, so the layer keeps its previous mask.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void OKButton_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
            this.Close();
        }
        private void ButtonFromFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog myofd = new OpenFileDialog();
            myofd.InitialDirectory = VelnoRixLibrary.RegionsFolder;
            myofd.Filter = "Image Files(*.bmp;*.jpg;*.gif;*.png)|*.BMP;*.JPG;*.GIF;*.PNG;*.bmp;*.jpg;*.gif;*.png";
            myofd.Multiselect = false;
            DialogResult result = myofd.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Loading a file replaces the whole mask: the bitmap is cleared, then the chosen
                // image is stretched to the mask's size.
                Graphics gmp = Graphics.FromImage(this.PBoxRegion.Image);

                gmp.Clear(Color.Transparent);
                Image bmpin = Image.FromFile(myofd.FileName);
                gmp.DrawImage(bmpin, 0, 0, this.PBoxRegion.Image.Width, this.PBoxRegion.Image.Height);

                gmp.Dispose();
                bmpin.Dispose();

                this.PBoxRegion.Refresh();
            }
            myofd.Dispose();

            // Resets the tool even when the dialog is cancelled, so the brush cursor is removed.
            workmode = WorkMode.None;
            this.PBoxRegion.Cursor = Cursors.Default;
            this.SelectButton(ref ButtonFromFile);
        }
        private void BrushButton_Click(object sender, EventArgs e)
        {
            this.workmode = WorkMode.Brush;
            this.SetBrushCursor();
            this.SelectButton(ref this.BrushButton);
        }
        private void EraserButton_Click(object sender, EventArgs e)
        {
            this.workmode = WorkMode.Eraser;
            this.SetBrushCursor();
            this.SelectButton(ref this.EraserButton);
        }
        private void TextButton_Click(object sender, EventArgs e)
        {
            // The preview draws the current mask at its own size over a copy of the faded
            // backdrop, so TextForm shows the text in context.
            Image previewimage = (Image)this.PanelBGImage.BackgroundImage.Clone();
            Graphics gmpre = Graphics.FromImage(previewimage);
            gmpre.DrawImage(this.PBoxRegion.Image, 0, 0);
            gmpre.Dispose();

            Font textfont = new Font("Arial", 60);
            TextForm myform = new TextForm(previewimage, "Text", textfont,
                Color.Black, new Point(10, 10), this.fontnames);
            myform.ShowDialog();

            if (!myform.Cancelled)
            {
                // The text is drawn in black straight onto the mask bitmap at the position chosen
                // in TextForm.
                Graphics gmp = Graphics.FromImage(this.PBoxRegion.Image);
                gmp.DrawString(myform.SelectedText, myform.SelectedFont,
                    new SolidBrush(Color.Black), myform.StartPos);
                gmp.Dispose();

                this.PBoxRegion.Refresh();
            }
            myform.Dispose();
            textfont.Dispose();

            this.workmode = WorkMode.Text;
            this.SelectButton(ref this.TextButton);
        }

        /// <summary>
        /// Marks the active tool by turning its button white and resetting the other tool buttons
        /// to the panel colour.
        /// </summary>
        private void SelectButton(ref Button pressedButton)
        {
            this.SuspendLayout();
            this.ButtonFromFile.BackColor = Color.Gainsboro;
            this.BrushButton.BackColor = Color.Gainsboro;
            this.EraserButton.BackColor = Color.Gainsboro;
            this.TextButton.BackColor = Color.Gainsboro;
            pressedButton.BackColor = Color.White;
            this.ResumeLayout();
        }
        #endregion
        #region PboxRegion Mousesettings
        private void PBoxRegion_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Offsets are zeroed first because GetStartPositions sets only one of them, and a
                // stale value would send DrawBrush down the wrong branch.
                this.StartX = 0;
                this.StartY = 0;

                this.MousePressed = true;

                this.GetStartPositions();

                if (this.workmode == WorkMode.Brush)
                {
                    // Paints one dab at the press point, so a click without dragging still marks
                    // the mask.
                    this.DrawBrush(e.X, e.Y, Color.Black);
                }
                if (this.workmode == WorkMode.Eraser)
                {
                    this.DrawBrush(e.X, e.Y, Color.Transparent);
                }
            }
        }
        private void PBoxRegion_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.MousePressed = false;

                // DrawBrush invalidates only small areas while drawing; a full repaint on release
                // shows the whole stroke.
                this.PBoxRegion.Refresh();
            }
        }

        private void PBoxRegion_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.MousePressed & this.workmode == WorkMode.Brush)
            {
                this.DrawBrush(e.X, e.Y, Color.Black);
            }
            if (this.MousePressed & this.workmode == WorkMode.Eraser)
            {
                this.DrawBrush(e.X, e.Y, Color.Transparent);
            }
        }
        #endregion

        private void DrawBrush(int _x, int _y, Color BrushColor)
        {
            // Turns control coordinates into bitmap coordinates: subtract the letterbox offset,
            // then scale by whichever side fills the control. A positive StartX means the image
            // spans the full height.
            int x = _x - this.StartX;
            int y = _y - this.StartY;
            if (this.StartX > 0)
            { // past bij hoogte
                x = Convert.ToInt32(Math.Round(CommonFunctions.RegelVanDrie(x, this.PBoxRegion.Height, this.PBoxRegion.Image.Height), 0));
                y = Convert.ToInt32(Math.Round(CommonFunctions.RegelVanDrie(y, this.PBoxRegion.Height, this.PBoxRegion.Image.Height), 0));
            }
            else
            { // past bij breedte
                x = Convert.ToInt32(Math.Round(CommonFunctions.RegelVanDrie(x, this.PBoxRegion.Width, this.PBoxRegion.Image.Width), 0));
                y = Convert.ToInt32(Math.Round(CommonFunctions.RegelVanDrie(y, this.PBoxRegion.Width, this.PBoxRegion.Image.Width), 0));
            }
            // Centres the ellipse on the point; for example, BrushSize 30 at bitmap point
            // (200,100) fills the ellipse bounded by (185,85,30,30).
            x = x - (this.BrushSize / 2);
            y = y - (this.BrushSize / 2);

            Graphics gmp = Graphics.FromImage(this.PBoxRegion.Image);
            // SourceCopy makes the eraser's Color.Transparent replace pixels; normal blending
            // would leave them unchanged.
            gmp.CompositingMode = CompositingMode.SourceCopy;
            using (SolidBrush brush = new SolidBrush(BrushColor))
            {
                gmp.FillEllipse(brush, x, y, this.BrushSize, this.BrushSize);
            }
            gmp.Dispose();

            // Repaints only the area around the pointer; for example, ResBrushSize 20 at (100,50)
            // invalidates the rectangle (89,39,42,42).
            this.PBoxRegion.Invalidate(new Rectangle(_x - (this.ResBrushSize / 2) - 1,
                                                     _y - (this.ResBrushSize / 2) - 1,
                                                     this.ResBrushSize * 2 + 2,
                                                     this.ResBrushSize * 2 + 2), false);
        }

        private void trackBarBrushSize_ValueChanged(object sender, EventArgs e)
        {
            // Updates the cursor to the new size, but only when a tool other than None is active.
            this.BrushSize = this.trackBarBrushSize.Value;
            this.SetBrushCursor();
        }

        private void ClearAllButton_Click(object sender, EventArgs e)
        {
            // Replaces the mask with a fresh, fully transparent bitmap of the same size; the
            // current tool stays selected.
            this.PBoxRegion.Image = new Bitmap(this.PBoxRegion.Image.Width, this.PBoxRegion.Image.Height);
            this.PBoxRegion.Refresh();
        }

        /// <summary>
        /// Text is set by TextButton_Click, but the mouse handlers ignore it, so in that mode
        /// clicking the image draws nothing.
        /// </summary>
        private enum WorkMode { None, Brush, Eraser, Text };
    }
}
