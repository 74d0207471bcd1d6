/*
 * Builds a layer image in two phases: it makes randomized variants of source images and saves them
 * in a per-layer temp folder, then stamps those variants onto a canvas. Refresh drives both
 * phases. It resets the progress counters and regenerates the variants through GenerateBitzz only
 * when BitzzSettingsChanged is set. It then dispatches to a renderer chosen by Rendermethod. The
 * temp folder from GetTempFolder is the state the phases share: variants are written there as PNG
 * files and read back one at a time during rendering. RegionBitmap acts as a mask, and step,
 * maxSteps and Message report progress while Cancelled ends the loops early.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using SwarmParticleEngine.Common;
using SwarmParticleEngine.ImageFunctions;

namespace SwarmParticleEngine.CompositionClasses
{
    /// <summary>
    /// Holds both the variant settings and the working state of one layer; all members are public
    /// fields, so callers set them directly before calling Refresh.
    /// </summary>
    [Serializable]
    public class BitzzLayer
    {
        /// <summary>
        /// Sizes the canvas made by Clear and the default mask, and bounds both random and grid
        /// placement.
        /// </summary>
        public int Width;
        public int Height;
        /// <summary>
        /// Names this layer's temp subfolder, so each new instance gets its own folder of variants.
        /// </summary>
        public string LayerGUID = Guid.NewGuid().ToString();
        public string LayerName = "";
        /// <summary>
        /// Replaced by a fresh blank Width x Height bitmap on every Clear; the renderers draw onto
        /// it.
        /// </summary>
        public Image WorkingBitmap = null;

        // not out snapshot info
        public bool HasBitzz = false;
        /// <summary>
        /// When true, Refresh regenerates the variants; GenerateBitzz sets it back to false at its
        /// end, even after a cancelled run.
        /// </summary>
        public bool BitzzSettingsChanged = false;

        //Bitzz Pattern
        public List<string> SourceImages = new List<string>();
        /// <summary>
        /// Number of variants saved per existing source file; it also multiplies into the progress
        /// totals, where missing source files are counted too.
        /// </summary>
        public int VariationsPerImage = 10;
        // resize
        public int ResizeChanceOfOccurence = 100;
        /// <summary>
        /// Range for the size argument given to ImageFX.ResizeImage; ResizeMax + 5 is also the size
        /// each source is first reduced to.
        /// </summary>
        public int ResizeMin = 80;
        public int ResizeMax = 150;
        // add border
        public int BorderChanceOfOccurence = 100;
        /// <summary>
        /// Range for the border width passed to ImageFX.AddImageBorder.
        /// </summary>
        public int BorderWidthMin = 5;
        public int BorderWidthMax = 8;
        public Color BorderColor = Color.White;
        // rotation
        public int RotateChanceOfOccurence = 95;
        /// <summary>
        /// Angle range; the picked whole number is converted to float before rotating.
        /// </summary>
        public int RotateMin = -30;
        public int RotateMax = 30;
        // Flip
        public int FlipChanceOfOccurence = 0;
        /// <summary>
        /// When the flip chance hits, each enabled axis is flipped independently on a RandomBool,
        /// so a hit can still produce no flip.
        /// </summary>
        public bool FlipHorizontally = true;
        public bool FlipVertically = true;
        // invert
        public int InvertChanceOfOccurence = 0;
        // brightness, contrast
        public int BrightNessContrastChanceOfOccurence = 0;
        /// <summary>
        /// Brightness and contrast picks are divided by 100 before use: -20..20 becomes -0.2..0.2
        /// and 80..120 becomes 0.8..1.2.
        /// </summary>
        public int BrightNessMin = -20;
        public int BrightNessMax = 20;
        public int ContrastMin = 80;
        public int ContrastMax = 120;
        // Hue
        public int HueChanceOfOccurence = 0;
        /// <summary>
        /// Unlike the other effects, the hue pick is passed without scaling.
        /// </summary>
        public int HueMin = -180;
        public int HueMax = 180;
        // saturation
        public int SaturationChanceOfOccurence = 0;
        /// <summary>
        /// Divided by 100, so 80..120 becomes a factor of 0.8..1.2.
        /// </summary>
        public int SaturationMin = 80;
        public int SaturationMax = 120;
        // opacity
        public int OpacityChanceOfOccurence = 0;
        /// <summary>
        /// Divided by 100, so 80..100 becomes an opacity of 0.8..1.0.
        /// </summary>
        public int OpacityMin = 80;
        public int OpacityMax = 100;

        // renderer
        public Image RegionBitmap = null;
        /// <summary>
        /// Selects the renderer in Refresh; Function and any unhandled value draw nothing and leave
        /// WorkingBitmap as it was.
        /// </summary>
        public RenderMethod Rendermethod = RenderMethod.Random;

        // Render Random
        public int NumberOfBitzz = 2000;

        // Render GridPattern
        public int GridSpacingVertical = 50;
        /// <summary>
        /// Step sizes of the grid loops; with Width 800 and spacing 50, columns fall at x = 0, 50,
        /// ..., 750.
        /// </summary>
        public int GridSpacingHorizontal = 50;

        // reporting
        public int minSteps = 0;
        /// <summary>
        /// Progress counters: step keeps counting across the variant phase and the render phase of
        /// one Refresh.
        /// </summary>
        public int maxSteps = 0;
        public int step = 0;

        // controling
        public bool Cancelled = false;
        /// <summary>
        /// True only while Refresh is running.
        /// </summary>
        public bool IsBusy = false;
        public string Message = "";

        /// <summary>
        /// Without arguments the canvas is 800 x 600 and LayerName stays empty.
        /// </summary>
        public BitzzLayer()
        {
            // default values
            Width = 800;
            Height = 600;
        }
        public BitzzLayer(int _width, int _height, string name)
        {
            Width = _width;
            Height = _height;
            LayerName = name;
        }
        
        /// <summary>
        /// Appends this layer's GUID and a separator to TempFolder.VelnoRixTempFolder, and creates
        /// the directory when it is missing, so callers can list or write files without checking
        /// first.
        /// </summary>
        public string GetTempFolder()
        {
            string tempfolder = TempFolder.VelnoRixTempFolder + LayerGUID + Path.DirectorySeparatorChar;
            if (!Directory.Exists(tempfolder))
            {
                Directory.CreateDirectory(tempfolder);
            }
            
            return tempfolder;
        }

        /// <summary>
        /// Deletes only the files directly inside the folder; subfolders and the folder itself
        /// remain.
        /// </summary>
        public void ClearTempFolder()
        {
            string tempfolder = GetTempFolder();
            List<String> files = new List<String>(Directory.GetFiles(tempfolder));
            foreach (string destfile in files)
            {
                File.Delete(destfile);
            }
        }

        /// <summary>
        /// Also resets HasBitzz, so a render that draws nothing leaves it false.
        /// </summary>
        public void Clear()
        {
            WorkingBitmap = new Bitmap(Width, Height);
            HasBitzz = false;
        }

        /// <summary>
        /// Steps must run in order here: reset the counters, generate or reuse the variants, widen
        /// maxSteps, render, and reset again.
        /// </summary>
        public void Refresh()
        {
            Cancelled = false;
            IsBusy = true;
            ResetReporting();
            // Gives the progress bar a total while the variants are being generated.
            maxSteps = (VariationsPerImage * SourceImages.Count);
            if (BitzzSettingsChanged)
            {
                GenerateBitzz();   
            }
            else
            {
                // When the existing variants are reused, the counter jumps past the variant phase,
                // so render progress starts from the same offset as after generation.
                step = VariationsPerImage * SourceImages.Count;
            }
            
            // The variant phase has already counted up to VariationsPerImage * SourceImages.Count,
            // so the total is widened to include the render steps: one per bitzz when random, one
            // per grid point otherwise. With 10 variations of 3 images and 2000 bitzz the random
            // bar runs 0..2030.
            maxSteps = ((Rendermethod == RenderMethod.Random ? NumberOfBitzz : (Width / GridSpacingHorizontal + 1) * (Height / GridSpacingVertical + 1)) + (VariationsPerImage * SourceImages.Count));
            switch (Rendermethod)
            {
                case RenderMethod.Random:
                    RenderBitzzRandom();
                    break;
                case RenderMethod.GridPattern:
                    RenderBitzzGridPattern();
                    break;
                case RenderMethod.GridPatternMosaic:
                    RenderBitzzGridPatternMosaic();
                    break;
                case RenderMethod.Function:
                    break;
                default:
                    break;
            }
            // Counters are reset before IsBusy drops, so step reads 0 once the layer is idle.
            ResetReporting();
            IsBusy = false;
        }

        /// <summary>
        /// For Random the total includes the variant steps; for GridPattern it counts grid points
        /// only; other methods keep the current maxSteps.
        /// </summary>
        public void ResetReporting()
        {
            minSteps = 0;
            switch (Rendermethod)
            {
                case RenderMethod.Random:
                    maxSteps = (NumberOfBitzz + (VariationsPerImage * SourceImages.Count));
                    break;
                case RenderMethod.GridPattern:
                    maxSteps = ((Width / GridSpacingHorizontal + 1) * (Height / GridSpacingVertical + 1));
                    break;
                case RenderMethod.Function:
                    break;
                default:
                    break;
            }

            step = 0;
            Message = "";
        }

        /// <summary>
        /// Empties the temp folder, then saves VariationsPerImage PNG variants of every source file
        /// that exists, each with its own random set of effects.
        /// </summary>
        public void GenerateBitzz()
        {
            ClearTempFolder();
            string tempfolder = GetTempFolder();
            int cnt = 0;
            // Counts every listed source, including missing ones, so the Message total can exceed
            // the variants actually made.
            int totalcnt = VariationsPerImage * SourceImages.Count;
            foreach (string sourceimg in SourceImages)
            {
                if (Cancelled)
                {
                    break;
                }
                // Missing files are skipped without error and add no progress steps.
                if (File.Exists(sourceimg))
                {
                    Image sourceBitmap = Image.FromFile(sourceimg);
                    Image fullSizeBitmap = sourceBitmap;
                    // The source is reduced once to ResizeMax + 5 and the full-size image is
                    // disposed, so every later resize works from this smaller copy.
                    sourceBitmap = ImageFX.ResizeImage(sourceBitmap, ResizeMax + 5);
                    fullSizeBitmap.Dispose();
                    for (int i = 0; i < VariationsPerImage; i++)
                    {
                        if (Cancelled)
                        {
                            break;
                        }
                        step++;
                        // cnt is shown before it is incremented, so the first message reads
                        // "Processing image 0/30" for 10 variations of 3 images.
                        Message = "Processing image " + cnt.ToString() + "/" + totalcnt.ToString();
                        cnt++;
                        // dest
                        string destfile = tempfolder + Guid.NewGuid().ToString() + ".png";
                        // Each variant starts from its own clone, which leaves sourceBitmap
                        // unchanged for the next iteration.
                        Image bmp = (Bitmap)sourceBitmap.Clone();
                        Graphics g = Graphics.FromImage(bmp);
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        g.Save();
                        g.Dispose();
                        // The effect order is fixed: resize, invert, brightness/contrast, hue,
                        // saturation, border, rotation, flip, opacity; because the border comes
                        // before rotation, it turns with the image.
                        if (CommonFunctions.GetOccurence(ResizeChanceOfOccurence))
                        {
                            int newsize = RandomHelper.RandomNumber(ResizeMin, ResizeMax);
                            bmp = ImageFX.ResizeImage(bmp, newsize);       
                        }
                        if (CommonFunctions.GetOccurence(InvertChanceOfOccurence))
                        {
                            bmp = ImageFX.Invert(bmp);
                        }
                        if (CommonFunctions.GetOccurence(BrightNessContrastChanceOfOccurence))
                        {
                            float brightness = (float)RandomHelper.RandomNumber(BrightNessMin, BrightNessMax) / 100;
                            float contrast = (float)RandomHelper.RandomNumber(ContrastMin, ContrastMax) / 100;
                            bmp = ImageFX.ChangeBrightnessContrast(bmp, brightness, contrast);
                        }
                        if (CommonFunctions.GetOccurence(HueChanceOfOccurence))
                        {
                            float hue = RandomHelper.RandomNumber(HueMin, HueMax);
                            bmp = ImageFX.ChangeHue(bmp, hue);
                        }
                        if (CommonFunctions.GetOccurence(SaturationChanceOfOccurence))
                        {
                            float sat = (float)RandomHelper.RandomNumber(SaturationMin, SaturationMax) / 100;
                            bmp = ImageFX.ChangeSaturation(bmp, sat);
                        }
                        // add border
                        if (CommonFunctions.GetOccurence(BorderChanceOfOccurence))
                        {
                            int borderWidth = RandomHelper.RandomNumber(BorderWidthMin, BorderWidthMax);
                            bmp = ImageFX.AddImageBorder(bmp, borderWidth, BorderColor);    
                        }
                        // random rotation
                        if (CommonFunctions.GetOccurence(RotateChanceOfOccurence))
                        {
                            float rotationangle = RandomHelper.RandomNumber(RotateMin, RotateMax);
                            bmp = ImageFX.RotateImg( bmp, rotationangle);    
                        }
                        // random Flipping
                        if (CommonFunctions.GetOccurence(FlipChanceOfOccurence))
                        {
                            if (FlipHorizontally)
                            {
                                if (RandomHelper.RandomBool())
                                {
                                    bmp = ImageFX.FlipImageHorizontal(bmp);
                                }
                            }
                            if (FlipVertically)
                            {
                                if (RandomHelper.RandomBool())
                                {
                                    bmp = ImageFX.FlipImageVertical(bmp);  
                                }
                            }
                        }
                        // opacity
                        if (CommonFunctions.GetOccurence(OpacityChanceOfOccurence))
                        {
                            float opacity = (float)RandomHelper.RandomNumber(OpacityMin, OpacityMax) / 100;
                            bmp = ImageFX.ChangeImageOpacity(bmp, opacity);
                        }
                        // save as
                        bmp.Save(destfile, ImageFormat.Png);
                        // dispose
                        bmp.Dispose();
                    }
                    // Disposed only after all of its variants have been made from clones.
                    sourceBitmap.Dispose();
                }
            }
            // Cleared even when the loop ended through Cancelled, so a partial set of variants is
            // reused by the next Refresh.
            BitzzSettingsChanged = false; 
        }

        /// <summary>
        /// Places NumberOfBitzz randomly chosen variants, each centered on a random pixel of the
        /// mask that is not near-transparent.
        /// </summary>
        public  void RenderBitzzRandom()
        {
            Clear();
            // Without a mask, an opaque black canvas-sized bitmap is used, so bitzz cover the whole
            // canvas.
            if (RegionBitmap == null)
            {
                RegionBitmap = ImageFX.FillColor(new Bitmap(Width, Height), Color.Black);    
            }
            int cnt = 0;
            string tempfolder = GetTempFolder();
            List<string> files = new List<string>(Directory.GetFiles(tempfolder));
            // With no variants on disk, or no visible mask pixel to place them on, the canvas stays
            // blank and HasBitzz remains false.
            if (files.Count > 0 && HasVisiblePixel())
            {
                // A single Graphics object serves every placement and is disposed after the loop.
                Graphics graphics = Graphics.FromImage(WorkingBitmap);
                for (int i = 0; i < NumberOfBitzz; i++)
                {
                    if (Cancelled)
                    {
                        break;
                    }
                    step++;
                    cnt++;
                    Message = "Rendering Bitzz (" + cnt.ToString() + "/" + NumberOfBitzz.ToString() + ")";
                    // random bitzz
                    int randombitzznr = RandomHelper.RandomNumber(0, files.Count);
                    Image randombitzz = Image.FromFile(files[randombitzznr]);
                    // random Centerpoint
                    Point centerpoint = GetRandomPoint();
                    // GetRandomPoint can also return because of cancellation, and then its point
                    // may be transparent, so the loop stops here before drawing.
                    if (Cancelled)
                    {
                        randombitzz.Dispose();
                        break;
                    }
                    // Centers the variant on the point: a 100 x 80 image at (400, 300) is drawn
                    // with its top-left corner at (350, 260), and it may extend past the canvas
                    // edges.
                    graphics.DrawImage(randombitzz, centerpoint.X - randombitzz.Width / 2, centerpoint.Y - randombitzz.Height / 2, randombitzz.Width, randombitzz.Height);
                    randombitzz.Dispose();
                }
                graphics.Dispose();
                HasBitzz = true;
            }
        }

        /// <summary>
        /// Stamps a random variant centered on each grid point where the mask pixel is near-black
        /// and opaque; HasBitzz becomes true even when no point qualifies.
        /// </summary>
        public void RenderBitzzGridPattern()
        {
            Clear();
            int cnt = 0;
            if (RegionBitmap == null)
            {
                RegionBitmap = ImageFX.FillColor(new Bitmap(Width, Height), Color.Black);
            }
            
            string tempfolder = GetTempFolder();
            List<String> files = new List<String>(Directory.GetFiles(tempfolder));
            Graphics graphics = Graphics.FromImage(WorkingBitmap);
            try
            {
                // Stops before Width - 1, so with spacing 50 and Width 800 the last column is 750;
                // each inner pass walks down one column.
                for (int w = 0; w < Width-1; w = w + GridSpacingHorizontal)
                {
                    if (Cancelled)
                    {
                        break;
                    }
                    for (int h = 0; h < Height-1; h = h + GridSpacingVertical)
                    {
                        if (Cancelled)
                        {
                            break;
                        }
                        step++;
                        cnt++;
                        Message = "Rendering Bitzz (step " + cnt.ToString() + "/" + maxSteps.ToString() + ")";
                        // GetPixel throws when the point lies outside RegionBitmap, so a mask set
                        // by the caller must be at least Width x Height.
                        Color pixelColor = ((Bitmap)RegionBitmap).GetPixel(w, h);
                        if (IsBlack(pixelColor))
                        {
                            int randombitzznr = RandomHelper.RandomNumber(0, files.Count);
                            Image newBitzz = Image.FromFile(files[randombitzznr]);
                            graphics.DrawImage(newBitzz, w - newBitzz.Width / 2, h - newBitzz.Height / 2, newBitzz.Width, newBitzz.Height);
                            newBitzz.Dispose();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                
                // Any exception is shown in a message box and ends the grid, yet the Graphics is
                // still disposed and HasBitzz still set.
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            graphics.Dispose();
            HasBitzz = true;
        }

        /// <summary>
        /// Same grid walk and mask test as RenderBitzzGridPattern, but each variant's top-left
        /// corner sits on the grid point, so tiles extend right and down from it.
        /// </summary>
        public void RenderBitzzGridPatternMosaic()
        {
            Clear();
            int cnt = 0;
            if (RegionBitmap == null)
            {
                RegionBitmap = ImageFX.FillColor(new Bitmap(Width, Height), Color.Black);
            }

            string tempfolder = GetTempFolder();
            List<String> files = new List<String>(Directory.GetFiles(tempfolder));
            Graphics graphics = Graphics.FromImage(WorkingBitmap);
            try
            {
                for (int w = 0; w < Width - 1; w = w + GridSpacingHorizontal)
                {
                    if (Cancelled)
                    {
                        break;
                    }
                    for (int h = 0; h < Height - 1; h = h + GridSpacingVertical)
                    {
                        if (Cancelled)
                        {
                            break;
                        }
                        step++;
                        cnt++;
                        Message = "Rendering Bitzz (step " + cnt.ToString() + "/" + maxSteps.ToString() + ")";
                        Color pixelColor = ((System.Drawing.Bitmap)RegionBitmap).GetPixel(w, h);
                        if (IsBlack(pixelColor))
                        {
                            int randombitzznr = RandomHelper.RandomNumber(0, files.Count);
                            Image newBitzz = Image.FromFile(files[randombitzznr]);
                            graphics.DrawImage(newBitzz, w, h, newBitzz.Width, newBitzz.Height);
                            newBitzz.Dispose();
                        }
                    }
                }
            }
            catch (Exception e)
            {

                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            graphics.Dispose();
            HasBitzz = true;
        }

        // utils
        private Point GetRandomPoint()
        {
            // Draws random coordinates within Width x Height and reads the mask pixel at each one.
            int x = 0;
            int y = 0;
            x = RandomHelper.RandomNumber(0, Width);
            y = RandomHelper.RandomNumber(0, Height);
            Color pixelColor = ((Bitmap)RegionBitmap).GetPixel(x, y);
            // Loops until a pixel with alpha of 4 or less is not hit, so placement is restricted
            // to the visible part of the mask, which RenderBitzzRandom has found to hold at least
            // one pixel. Cancelled also ends the search.
            while (IsTransparent(pixelColor) && !Cancelled)
            {
                x = RandomHelper.RandomNumber(0, Width);
                y = RandomHelper.RandomNumber(0, Height);
                pixelColor = ((Bitmap)RegionBitmap).GetPixel(x, y);
            }
            return new Point(x, y);
        }

        /// <summary>
        /// Scans row by row and returns at the first pixel with alpha of 5 or more; a fully
        /// transparent mask costs Width x Height GetPixel calls.
        /// </summary>
        private bool HasVisiblePixel()
        {
            for (int y = 0; y < Height; y++)
            {
                for (int x = 0; x < Width; x++)
                {
                    if (!IsTransparent(((Bitmap)RegionBitmap).GetPixel(x, y)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Near-black means each channel is below 5 and alpha is above 250, so dark but
        /// semi-transparent pixels don't count.
        /// </summary>
        private bool IsBlack(Color kleur)
        {
            bool retval = false;
            if (kleur.R < 5 && kleur.G < 5 && kleur.B < 5 && kleur.A > 250)
            {
                retval = true;
            }
            return retval;
        }

        /// <summary>
        /// Alpha below 5 counts as transparent, whatever the color channels are.
        /// </summary>
        private bool IsTransparent(Color kleur)
        {
            bool retval = false;
            if (kleur.A < 5)
            {
                retval = true;
            }
            return retval;
        }

        /// <summary>
        /// Averages R, G and B with integer division and turns the result into a percentage: (255,
        /// 128, 0) gives 127, then 49.8, which rounds to 50; pixels with alpha of 250 or less give
        /// 0.
        /// </summary>
        private int GetGrayScalePercentage(Color kleur)
        {
            int grayscale = 0;
            if (kleur.A > 250)
            {
                int rgb = (kleur.R + kleur.G + kleur.B) / 3;
                grayscale = Convert.ToInt32(Math.Round(((double)rgb / 255) * 100, 0));
                return grayscale;
            }
            else
            {
                return grayscale;
            }
        }
        
      }
}
