/*
 * Drives the layer dialogs, the PSD export form and the quick mosaic against real BitzzLayer and
 * BitzzComposition objects, then checks the layer properties and bitmaps they leave behind. Forms
 * that work in the background and close themselves are waited on with WaitClosed, which pumps the
 * message loop. A form that shows a message box from its constructor is built inside
 * FormDriver.Modal. MakePhotos writes small solid-colour PNGs as source images, and Painted
 * samples a bitmap for any drawn pixel, so render results can be checked without knowing where
 * tiles land.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SwarmParticleEngine.CompositionClasses;
using SwarmParticleEngine.PSDExport;
using VelnoRix.Controls;
using VelnoRix.Forms;
using VelnoRix.QuickProjects;
using Xunit;
using static VelnoRix.Tests.FormDriver;

namespace VelnoRix.Tests
{
    /// <summary>
    /// The layer dialogs, PSD export and quick projects, each driven through its own controls.
    /// </summary>
    public class LayerDialogTests
    {
        /// <summary>
        /// Runs the message loop until the form has closed itself after its background work.
        /// </summary>
        static bool WaitClosed(Form form)
        {
            // The background work reports back through the message loop, so DoEvents is pumped
            // every 10 ms until the form is disposed or 60 seconds pass; the result tells which of
            // the two ended the wait.
            Stopwatch watch = Stopwatch.StartNew();
            while (!form.IsDisposed && watch.ElapsedMilliseconds < 60000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return form.IsDisposed;
        }

        static List<string> MakePhotos()
        {
            // Each call uses its own GUID-named folder, so calls never share or overwrite photos.
            string folder = Path.Combine(Path.GetTempPath(), "LayerDialogTests-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            List<string> files = new List<string>();
            foreach (Color color in new[] { Color.Red, Color.Green, Color.Blue })
            {
                // Files are named by the colour's Name, giving Red.png, Green.png and Blue.png,
                // each 40 by 30 and filled with one colour.
                string file = Path.Combine(folder, color.Name + ".png");
                using (Bitmap photo = new Bitmap(40, 30))
                {
                    using (Graphics g = Graphics.FromImage(photo))
                    {
                        g.Clear(color);
                    }
                    photo.Save(file, ImageFormat.Png);
                }
                files.Add(file);
            }
            return files;
        }

        static bool Painted(Image image)
        {
            Bitmap bmp = (Bitmap)image;
            // Every fourth pixel in each direction is tested, a sixteenth of the bitmap; the first
            // pixel with nonzero alpha ends the search, and an all-transparent bitmap gives false.
            for (int x = 0; x < bmp.Width; x += 4)
            {
                for (int y = 0; y < bmp.Height; y += 4)
                {
                    if (bmp.GetPixel(x, y).A > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        [Fact]
        public void RenderFormRendersTheLayerAndCloses()
        {
            // The composition's first layer is used, so the layer lives inside a 200 by 160
            // composition.
            BitzzLayer layer = new BitzzComposition(200, 160).BitzzLayers[0];
            layer.SourceImages = MakePhotos();
            layer.VariationsPerImage = 2;
            layer.NumberOfBitzz = 30;
            // The flag is raised as BitzzForm's OK raises it in another test; three photos with
            // two variations each and 30 bitzz are requested.
            layer.BitzzSettingsChanged = true;

            RenderForm form = new RenderForm(layer);
            // The constructor decides cancellation before the form is shown; with photos present
            // it must not cancel.
            Assert.False(form.Cancelled);
            form.Show();

            // The form closes itself after rendering; the layer must then report bitzz and hold a
            // working bitmap with drawn pixels.
            Assert.True(WaitClosed(form));
            Assert.True(layer.HasBitzz);
            Assert.True(Painted(layer.WorkingBitmap));
        }

        [Fact]
        public void RenderFormWithoutPhotosIsCancelledWithAMessage()
        {
            // The message box is modal: it is closed from inside its loop.
            RenderForm form = null;
            // A layer with no source images makes the constructor itself show a message box, so
            // construction runs inside Modal, which closes that box because no answers are given.
            List<Form> seen = Modal(() => form = new RenderForm(new BitzzLayer(200, 160, "Layer 1")));
            Assert.True(form.Cancelled);
            // Exactly one modal form appeared, and its type name marks it as a message box.
            Assert.Contains("MessageBox", seen.Single().GetType().Name);
        }

        [Fact]
        public void RenderOptionsFormOkStoresMethodCountAndSpacing()
        {
            BitzzLayer layer = new BitzzLayer(200, 160, "Layer 1");
            RenderOptionsForm form = new RenderOptionsForm(layer);
            form.Show();
            // Grid is picked and the count and spacings are typed; OK must copy each value into
            // the layer, the grid choice becoming RenderMethod.GridPattern.
            Find<RadioButton>(form, "radioGrid").Checked = true;
            Find<NumericUpDown>(form, "numericNumberOfBitzz").Value = 12;
            Find<NumericUpDown>(form, "numericSpacingHorizontal").Value = 30;
            Find<NumericUpDown>(form, "numericSpacingVertical").Value = 40;
            Click(form, "OKButton");

            Assert.Equal(RenderMethod.GridPattern, layer.Rendermethod);
            Assert.Equal(12, layer.NumberOfBitzz);
            Assert.Equal(30, layer.GridSpacingHorizontal);
            Assert.Equal(40, layer.GridSpacingVertical);
        }

        [Fact]
        public void BitzzFormOkStoresTheEffectsAndCancelKeepsThem()
        {
            BitzzLayer layer = new BitzzLayer(200, 160, "Layer 1");
            BitzzForm form = new BitzzForm(layer);
            form.Show();
            Find<TextSlider>(form, "sliderInvert").Value = 5;
            // Cancel discards the slider's 5: the layer keeps its default 0 and is not marked
            // changed.
            Click(form, "CancelButton");
            Assert.Equal(0, layer.InvertChanceOfOccurence);
            Assert.False(layer.BitzzSettingsChanged);

            // A second form on the same layer, closed with OK this time.
            form = new BitzzForm(layer);
            form.Show();
            Find<TextSlider>(form, "sliderInvert").Value = 40;
            Find<NumericUpDown>(form, "numericRotateMax").Value = 12;
            Find<CheckBox>(form, "checkFlipVertically").Checked = false;
            Click(form, "OKButton");

            Assert.Equal(40, layer.InvertChanceOfOccurence);
            Assert.Equal(12, layer.RotateMax);
            Assert.False(layer.FlipVertically);
            // Besides storing each value, OK marks the layer changed.
            Assert.True(layer.BitzzSettingsChanged);

            // The largest value of a slider's box reaches the slider.
            TextSlider slider = new TextSlider();
            // The slider's own NumericUpDown is its only one; setting it to its maximum must carry
            // through to Value.
            NumericUpDown box = slider.Controls.OfType<NumericUpDown>().Single();
            box.Value = box.Maximum;
            Assert.Equal(box.Value, slider.Value);
        }

        [Fact]
        public void LayersFormRenamesAndMovesALayer()
        {
            BitzzComposition composition = new BitzzComposition(200, 160);
            BitzzLayer first = composition.BitzzLayers[0];
            LayersForm form = new LayersForm(composition);
            form.Show();
            // The first layer is selected, renamed and moved down one place; Close must then
            // dispose the form.
            Find<ListBox>(form, "listBoxLayers").SelectedIndex = 0;
            Find<TextBox>(form, "textBoxName").Text = "Photos";
            Click(form, "RenameButton");
            Click(form, "DownButton");
            Click(form, "CloseButton");

            Assert.Equal("Photos", first.LayerName);
            // The renamed layer object itself now sits at index 1, and the layer now at index 0 is
            // named Layer 2, so the new composition holds at least two layers.
            Assert.Same(first, composition.BitzzLayers[1]);
            Assert.Equal("Layer 2", composition.BitzzLayers[0].LayerName);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void PSDFormExportsTheCompositionAndCloses()
        {
            string file = Path.Combine(Path.GetTempPath(), "LayerDialogTests-" + Guid.NewGuid() + ".psd");
            // The exporter is passed by ref; the form writes the file and closes itself.
            PSDExportObject exporter = new PSDExportObject(new BitzzComposition(200, 160));
            PSDForm form = new PSDForm(ref exporter, file);
            form.Show();

            Assert.True(WaitClosed(form));
            // The first four bytes must be the PSD signature 8BPS, so a real PSD header was
            // written.
            Assert.Equal("8BPS", new string(File.ReadAllBytes(file).Take(4).Select(b => (char)b).ToArray()));

            // Cancel while the background is exported writes no file.
            file = Path.ChangeExtension(file, ".cancelled.psd");
            // A 1600 by 1200 composition keeps the background export running long enough to be
            // cancelled.
            exporter = new PSDExportObject(new BitzzComposition(1600, 1200));
            form = new PSDForm(ref exporter, file);
            form.Show();
            Stopwatch watch = Stopwatch.StartNew();
            // The loop pumps messages until the exporter reports the background step, for at most
            // 20 seconds; Cancel is then pressed mid-export.
            while (exporter.UpdateMessage != "Exporting background" && watch.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
            }
            Click(form, "CancelButton");
            Assert.True(WaitClosed(form));
            // Once the form has closed, no file may exist at the target path.
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void QuickMosaicSetsUpTheFirstLayerAndRendersIt()
        {
            BitzzComposition composition = new BitzzComposition(200, 160);
            List<string> photos = MakePhotos();
            QuickMosaic form = new QuickMosaic(composition);
            form.Show();
            // Photo paths are placed straight into the list, bypassing any add dialog.
            Find<ListBox>(form, "listBoxPhotos").Items.AddRange(photos.ToArray());
            // Create shows the RenderForm modally; it closes itself when the layer is rendered.
            Click(form, "CreateButton");

            BitzzLayer layer = composition.BitzzLayers[0];
            // Create copies the photos into the first layer and sets up a mosaic grid with no
            // borders, no rotation and a fixed tile size.
            Assert.Equal(photos, layer.SourceImages);
            Assert.Equal(RenderMethod.GridPatternMosaic, layer.Rendermethod);
            Assert.Equal(0, layer.BorderChanceOfOccurence);
            Assert.Equal(0, layer.RotateChanceOfOccurence);
            Assert.Equal(layer.ResizeMin, layer.ResizeMax);
            // The 40x30 photos give tiles of the longer side by three quarters of it.
            Assert.Equal(layer.ResizeMax, layer.GridSpacingHorizontal);
            // For example, a ResizeMax of 40 gives a vertical spacing of (int)(40 * 0.75) = 30,
            // the photos' own 40 by 30 ratio.
            Assert.Equal((int)(layer.ResizeMax * 0.75), layer.GridSpacingVertical);
            // The tiles meet: no row of the canvas is left uncovered.
            Assert.True(layer.HasBitzz);
            // Column 1 is checked on every row of the 160-pixel canvas; any transparent pixel
            // there would be a gap between tile rows.
            for (int y = 0; y < composition.Height; y++)
            {
                Assert.NotEqual(0, ((Bitmap)layer.WorkingBitmap).GetPixel(1, y).A);
            }
            // The quick project form must have closed itself once the render finished.
            Assert.True(form.IsDisposed);
        }
    }
}
