/*
 * Tests the PSD exporter and the thumbnail resource reader. The export test builds a 260x40
 * composition with a coloured background and one layer drawn only in its first 200 columns. It
 * saves the composition, then checks the file with ImageMagick's identify and convert, which run
 * as outside processes through Run. The thumbnail test gives Thumbnail hand-built resource bytes
 * and checks the image it decodes.
 */
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using SwarmParticleEngine.CompositionClasses;
using SwarmParticleEngine.PSDExport;
using Xunit;

namespace VelnoRix.Tests
{
    [Collection("Library")]
    public class PsdTests
    {
        /// <summary>
        /// Starts a tool found on the path and reads all of its standard output before waiting, so
        /// a full pipe cannot stall the child. A nonzero exit code fails the test.
        /// </summary>
        static string Run(string tool, string args)
        {
            ProcessStartInfo info = new ProcessStartInfo(tool, args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
                return output;
            }
        }

        // The layer is wider than 128 pixels, so PackBits has to split both its runs (green, alpha)
        // and its rows of all-different bytes (red).
        [Fact]
        public void ExportReadsBackInImageMagickWithItsLayers()
        {
            // A random temporary folder keeps runs apart; the finally block deletes it even when
            // an assertion fails.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                BitzzComposition compo = new BitzzComposition(260, 40);
                compo.Background.BackColor = Color.FromArgb(200, 30, 60);
                compo.Background.Refresh();
                Bitmap bitzz = new Bitmap(260, 40, PixelFormat.Format32bppArgb);
                // Only columns 0 to 199 are drawn, so red differs in every column while green and
                // blue stay constant along a row. Columns 200 to 259 keep the new bitmap's
                // transparent pixels.
                for (int y = 0; y < 40; y++)
                    for (int x = 0; x < 200; x++)
                        bitzz.SetPixel(x, y, Color.FromArgb(255, x % 256, y, 90));
                BitzzLayer layer = compo.BitzzLayers[3];
                layer.WorkingBitmap = bitzz;
                layer.HasBitzz = true;

                string file = Path.Combine(dir, "compo.psd");
                new PSDExportObject(compo).Save(file);

                // The merged image, the background and the one layer with bitzz.
                Assert.Equal("260x40 |260x40 Background|260x40 Bitzz layer 1|",
                    Run("identify", "-format \"%wx%h %l|\" \"" + file + "\""));

                // Index 0 is the merged image, so [1] is the background and [2] is the layer,
                // matching the identify output above.
                Run("convert", "\"" + file + "[1]\" \"" + dir + "/bg.png\"");
                Run("convert", "\"" + file + "[2]\" \"" + dir + "/layer.png\"");
                using (Bitmap bg = new Bitmap(Path.Combine(dir, "bg.png")))
                    Assert.Equal(Color.FromArgb(200, 30, 60).ToArgb(), bg.GetPixel(130, 20).ToArgb());
                using (Bitmap back = new Bitmap(Path.Combine(dir, "layer.png")))
                {
                    for (int y = 0; y < 40; y++)
                        for (int x = 0; x < 260; x++)
                        {
                            // Undrawn columns only need to stay fully transparent.
                            if (x < 200)
                                Assert.Equal(bitzz.GetPixel(x, y).ToArgb(), back.GetPixel(x, y).ToArgb());
                            else
                                Assert.Equal(0, back.GetPixel(x, y).A);
                        }
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // The thumbnail resource: a 28-byte big-endian header (format, width, height, ...), then
        // for format 1 the JPEG data; other formats give a blank image of the header's size.
        [Fact]
        public void ThumbnailDecodesJpegResource()
        {
            MemoryStream jpeg = new MemoryStream();
            using (Bitmap bmp = new Bitmap(16, 8))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(Color.Blue);
                bmp.Save(jpeg, ImageFormat.Jpeg);
            }
            // Each big-endian field gets its value in its low byte: format 1 at offset 0, width 40
            // at 4, height 30 at 8, then 24 at offset 24 and 1 at offset 26.
            byte[] header = new byte[28];
            header[3] = 1;
            header[7] = 40;
            header[11] = 30;
            header[25] = 24;
            header[27] = 1;

            Thumbnail thumb = new Thumbnail(new ImageResource(1036) { Data = header.Concat(jpeg.ToArray()).ToArray() });
            // The size comes from the decoded JPEG, 16x8, rather than from the header's 40x30.
            Assert.Equal(new Size(16, 8), thumb.Image.Size);
            Color c = thumb.Image.GetPixel(8, 4);
            // JPEG is lossy, so the colour is checked against ranges instead of an exact blue.
            Assert.True(c.B > 200 && c.R < 50 && c.G < 50, c.ToString());

            // Format 0 with no image data gives a blank 40x30 image, taken from the header.
            header[3] = 0;
            Thumbnail blank = new Thumbnail(new ImageResource(1036) { Data = header });
            Assert.Equal(new Size(40, 30), blank.Image.Size);
        }
    }
}
