/*
 * Exercises the image library through xunit by writing solid-colour PNG photos into a temp folder,
 * feeding their paths to compositions, backgrounds and layers, refreshing them and checking sizes
 * and pixel colours. Solid, Save and Photo make the input files, AssertColor and Count read the
 * results, Plain sets up a layer for predictable output, and RefreshWithin runs a layer's Refresh
 * on a thread under a time limit. The layer must be set up and refreshed before its WorkingBitmap
 * is read, and a layer refreshes before its composition does. Each test instance owns the folder
 * in dir, created by the constructor and removed by Dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using SwarmParticleEngine.Common;
using SwarmParticleEngine.CompositionClasses;
using SwarmParticleEngine.ImageFunctions;
using Xunit;

// Compositions share one temp folder and the forms one UI thread: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelnoRix.Tests
{
    // Compositions clear the temp folder that every layer keeps its variants in, so all tests
    // that use it share this collection and never run at the same time.
    [Collection("Library")]
    public class LibraryTests : IDisposable
    {
        /// <summary>
        /// The Guid makes the folder unique, and xunit builds a new instance for each test, so
        /// every test writes into a folder of its own.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "VelnoRixLibraryTests", Guid.NewGuid().ToString());

        public LibraryTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The delete is recursive, so it removes every photo, export and saved composition the
            // test wrote under dir.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The caller owns and disposes the returned bitmap.
        /// </summary>
        static Bitmap Solid(int width, int height, Color color)
        {
            Bitmap b = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(color);
            }
            return b;
        }

        /// <summary>
        /// The file is always written as PNG, whatever the extension in name, and the full path is
        /// returned because layers and backgrounds take file paths rather than images.
        /// </summary>
        string Save(string name, Image image)
        {
            string file = Path.Combine(dir, name);
            image.Save(file, ImageFormat.Png);
            return file;
        }

        /// <summary>
        /// The bitmap is disposed once saved, so only the file on disk feeds the code under test.
        /// </summary>
        string Photo(string name, int width, int height, Color color)
        {
            using (Bitmap b = Solid(width, height, color))
            {
                return Save(name, b);
            }
        }

        static void AssertColor(Color expected, Image image, int x, int y, int tolerance = 2)
        {
            // The cast means the image must be a Bitmap, which is what Image.FromFile returns for
            // the PNG and JPEG files read here. Alpha is always compared, but RGB only when the
            // expected alpha is nonzero: expecting Color.Transparent accepts any pixel with alpha
            // at most 2. The default tolerance of 2 suits lossless images; JPEG checks pass 8 and
            // exact checks pass 0.
            Color c = ((Bitmap)image).GetPixel(x, y);
            // A transparent pixel has no colour worth comparing.
            bool near = Math.Abs(c.A - expected.A) <= tolerance && (expected.A == 0 || Math.Abs(c.R - expected.R) <= tolerance
                && Math.Abs(c.G - expected.G) <= tolerance && Math.Abs(c.B - expected.B) <= tolerance);
            Assert.True(near, "pixel (" + x + "," + y + ") is " + c + ", expected " + expected);
        }

        static int Count(Image image, Rectangle area, Func<Color, bool> match)
        {
            // Right and Bottom are exclusive, so Rectangle(0, 0, 60, 160) tests 9600 pixels, and
            // the area must lie inside the image or GetPixel throws.
            int n = 0;
            for (int x = area.Left; x < area.Right; x++)
            {
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    if (match(((Bitmap)image).GetPixel(x, y))) n++;
                }
            }
            return n;
        }

        // Two variants of each photo, its longer side shrunk to size, with no other effect.
        static BitzzLayer Plain(BitzzLayer layer, int size, params string[] photos)
        {
            // With size 20 the grid tests expect 20x20 bitzz from a 40x40 photo under these
            // settings.
            layer.SourceImages.AddRange(photos);
            layer.VariationsPerImage = 2;
            layer.ResizeChanceOfOccurence = 0;
            layer.BorderChanceOfOccurence = 0;
            layer.RotateChanceOfOccurence = 0;
            layer.ResizeMax = size - 5;
            // Every test that expects new variants sets this flag after changing the settings and
            // before refreshing.
            layer.BitzzSettingsChanged = true;
            return layer;
        }

        static Bitmap LeftRegion(int width, int height, int blackWidth)
        {
            // A new bitmap starts fully transparent, so only the left blackWidth columns are
            // painted; the layer tests treat those columns as the region.
            Bitmap region = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(region))
            {
                g.FillRectangle(Brushes.Black, 0, 0, blackWidth, height);
            }
            return region;
        }

        // Refresh on a background thread, so that a layer that never finishes fails the test.
        static void RefreshWithin(BitzzLayer layer, int milliseconds)
        {
            // A background thread cannot keep the test process alive if Join times out, and Join
            // returns false on timeout, which fails the assertion.
            Thread render = new Thread(layer.Refresh) { IsBackground = true };
            render.Start();
            Assert.True(render.Join(milliseconds), "Refresh did not finish");
        }

        /// <summary>
        /// The deserialization constructor sets a static flag, so a test can tell whether a loader
        /// constructed a Probe while reading a stream.
        /// </summary>
        [Serializable]
        class Probe : ISerializable
        {
            /// <summary>
            /// Stays false unless the private constructor runs, and nothing resets it.
            /// </summary>
            public static bool Built;

            public Probe()
            {
            }

            /// <summary>
            /// BinaryFormatter calls this constructor through reflection when it rebuilds a Probe,
            /// even though it is private.
            /// </summary>
            Probe(SerializationInfo info, StreamingContext context)
            {
                Built = true;
            }

            /// <summary>
            /// Nothing is written, so the stream holds little more than the Probe type name.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
            }
        }

        [Fact]
        public void Composition_RefreshesSavesLoadsExportsAndRotates()
        {
            // 201 and 158 are rounded up to multiples of four, giving 204 and 160.
            BitzzComposition compo = new BitzzComposition(201, 158);
            Assert.Equal(204, compo.Width);
            Assert.Equal(160, compo.Height);
            Assert.True(compo.IsEmpty());

            compo.Background.BackColor = Color.Red;
            // The mosaic puts each 20x20 tile's top left corner on a 40-pixel grid point. (10,10)
            // lies inside the first tile, while (30,30) falls in the gap and shows the red
            // background.
            BitzzLayer layer = Plain(compo.BitzzLayers[0], 20, Photo("blue.png", 40, 40, Color.Blue));
            layer.Rendermethod = RenderMethod.GridPatternMosaic;
            layer.GridSpacingHorizontal = 40;
            layer.GridSpacingVertical = 40;
            // The layer is rendered first, then compo.Refresh(true) builds the composition picture
            // from it.
            RefreshWithin(layer, 30000);
            compo.Refresh(true);
            Assert.False(compo.IsEmpty());
            AssertColor(Color.Blue, compo.WorkingBitmap, 10, 10);
            AssertColor(Color.Red, compo.WorkingBitmap, 30, 30);

            string file = Path.Combine(dir, "compo.Bitzz");
            compo.Save(file);
            BitzzComposition loaded = null;
            // The loaded composition comes back through the ref parameter rather than into compo.
            compo.Load(file, ref loaded);
            Assert.Equal(204, loaded.Width);
            Assert.Equal(Color.Red.ToArgb(), loaded.Background.BackColor.ToArgb());
            Assert.Equal(layer.SourceImages, loaded.BitzzLayers[0].SourceImages);
            Assert.Equal(RenderMethod.GridPatternMosaic, loaded.BitzzLayers[0].Rendermethod);
            // The test expects loaded layers to be flagged as changed, yet the loaded picture
            // already shows the blue tile.
            Assert.True(loaded.BitzzLayers[0].BitzzSettingsChanged);
            AssertColor(Color.Blue, loaded.WorkingBitmap, 10, 10);

            // A file that names a type a composition is not made of is refused before it is built.
            string foreign = Path.Combine(dir, "foreign.Bitzz");
            using (Stream stream = File.Create(foreign))
            {
                new BinaryFormatter().Serialize(stream, new Probe());
            }
            // Load must throw, and Probe.Built staying false shows the Probe constructor never
            // ran.
            Assert.Throws<SerializationException>(() => compo.Load(foreign, ref loaded));
            Assert.False(Probe.Built);

            // JPEG compression shifts colours, which is why these checks use a tolerance of 8.
            foreach (string name in new[] { "out.png", "out.jpg" })
            {
                string export = Path.Combine(dir, name);
                compo.Export(export, false);
                using (Image image = Image.FromFile(export))
                {
                    Assert.Equal(new Size(204, 160), image.Size);
                    AssertColor(Color.Blue, image, 10, 10, 8);
                    AssertColor(Color.Red, image, 30, 30, 8);
                }
            }

            // Turning right maps pixel (x, y) of the 204x160 picture to (159 - y, x), so (10,10)
            // moves to (149,10) in the 160x204 result.
            compo.RotateComposition(CompositionRotate.Right);
            Assert.Equal(new Size(160, 204), new Size(compo.Width, compo.Height));
            Assert.Equal(new Size(160, 204), compo.WorkingBitmap.Size);
            Assert.Equal(new Size(160, 204), compo.Background.WorkingBitmap.Size);
            // Turned right, the tile in the top left corner is now in the top right one.
            AssertColor(Color.Blue, compo.WorkingBitmap, 149, 10);
            // The layer takes the new width and loses its drawn bitzz.
            Assert.Equal(160, layer.Width);
            Assert.False(layer.HasBitzz);

            // A new composition clears the variants of the old one.
            new BitzzComposition(40, 40);
            // Every layer shares this folder, which is why all the tests in this class run one at
            // a time.
            Assert.Empty(Directory.GetFiles(layer.GetTempFolder()));
        }

        [Fact]
        public void Composition_PresetSizeIsRoundedUpToMultiplesOfFour()
        {
            BitzzComposition compo = new BitzzComposition(CompositionSize.Picture6x4);
            // Both sides of the preset are multiples of four.
            Assert.Equal(new Size(1772, 1184), compo.WorkingBitmap.Size);
            // Index 9 shows the composition holds at least ten layers, each as tall as the
            // composition.
            Assert.Equal(1184, compo.BitzzLayers[9].Height);
        }

        [Fact]
        public void Background_DrawsFillPatternObjectAndText()
        {
            BitzzBackground bg = new BitzzBackground(200, 160);
            bg.BackColor = Color.Yellow;
            bg.Refresh();
            AssertColor(Color.Yellow, bg.WorkingBitmap, 100, 80);

            bg.FillStyle = FillStyle.Picture;
            // Green at the centre shows the 20x16 photo covers more than its own size.
            bg.FillImage = Photo("fill.png", 20, 16, Color.Green);
            bg.Refresh();
            AssertColor(Color.Green, bg.WorkingBitmap, 100, 80);

            using (Bitmap pattern = new Bitmap(10, 10))
            {
                // Only pixel (0,0) of the pattern is red and the rest is transparent. (50,40) sits
                // on a multiple of 10 in both directions and turns red, while (51,41) shows the
                // green fill below.
                pattern.SetPixel(0, 0, Color.Red);
                bg.PatternFile = Save("pattern.png", pattern);
            }
            // The object is placed by the code its name starts with: BR is bottom right.
            bg.ObjectFile = Photo("BR_logo.png", 30, 20, Color.Blue);
            // The 30x20 object in the bottom right corner of 200x160 covers x 170..199 and y
            // 140..159, so (165,135) just outside it stays green.
            bg.Refresh();
            AssertColor(Color.Red, bg.WorkingBitmap, 50, 40);
            AssertColor(Color.Green, bg.WorkingBitmap, 51, 41);
            AssertColor(Color.Blue, bg.WorkingBitmap, 170, 140);
            AssertColor(Color.Blue, bg.WorkingBitmap, 199, 159);
            AssertColor(Color.Green, bg.WorkingBitmap, 165, 135);

            bg.Text = "MMMM";
            bg.TextFont = new Font(FontFamily.GenericSansSerif, 30);
            bg.TextColor = Color.Black;
            bg.TextStartPos = new Point(0, 0);
            bg.Refresh();
            Rectangle textArea = new Rectangle(0, 0, 150, 60);
            // The red pattern and blue object fail this test, so only the text counts as black.
            Func<Color, bool> black = c => c.R < 40 && c.G < 40 && c.B < 40;
            Assert.True(Count(bg.WorkingBitmap, textArea, black) > 100);
            // The copy has no text, and the next assertion shows the call leaves WorkingBitmap
            // untouched.
            Image withoutText = bg.GetWorkingBitmapWithoutText();
            Assert.Equal(0, Count(withoutText, textArea, black));
            Assert.True(Count(bg.WorkingBitmap, textArea, black) > 100);

            // Clear drops the fill, pattern, object and text, leaving plain white.
            bg.Clear();
            AssertColor(Color.White, bg.WorkingBitmap, 50, 40);
            AssertColor(Color.White, bg.WorkingBitmap, 199, 159);
            Assert.Equal(0, Count(bg.WorkingBitmap, textArea, black));
        }

        // Where each gradient starts with the fore colour and where it ends with the back colour.
        [Theory]
        [InlineData(GradientStyle.Vertical, 100, 0, 100, 159)]
        [InlineData(GradientStyle.VerticalReversed, 100, 159, 100, 0)]
        [InlineData(GradientStyle.Horizontal, 0, 80, 199, 80)]
        [InlineData(GradientStyle.HorizontalReversed, 199, 80, 0, 80)]
        [InlineData(GradientStyle.ForwardDiagonal, 0, 0, 199, 159)]
        [InlineData(GradientStyle.ForwardDiagonalReversed, 199, 159, 0, 0)]
        [InlineData(GradientStyle.BackwardDiagonal, 199, 0, 0, 159)]
        [InlineData(GradientStyle.BackwardDiagonalReversed, 0, 159, 199, 0)]
        public void Background_GradientRunsFromForeToBackColour(GradientStyle style, int foreX, int foreY, int backX, int backY)
        {
            BitzzBackground bg = new BitzzBackground(200, 160);
            bg.FillStyle = FillStyle.Gradient;
            bg.GradientStyle = style;
            bg.ForeColor = Color.Black;
            bg.BackColor = Color.White;
            bg.Refresh();
            // Black and white are greys, so the red channel alone tells how far along the gradient
            // a pixel is.
            Assert.InRange(((Bitmap)bg.WorkingBitmap).GetPixel(foreX, foreY).R, 0, 20);
            Assert.InRange(((Bitmap)bg.WorkingBitmap).GetPixel(backX, backY).R, 235, 255);
        }

        [Fact]
        public void Layer_MakesVariantsWithItsEffectsAndRendersThemInsideItsRegion()
        {
            BitzzLayer layer = new BitzzLayer(200, 160, "Layer 1");
            // Inverted, red, lime and blue become cyan, magenta and yellow, which the loop below
            // looks for at each variant's centre.
            layer.SourceImages.Add(Photo("red.png", 80, 40, Color.Red));
            layer.SourceImages.Add(Photo("lime.png", 80, 40, Color.Lime));
            layer.SourceImages.Add(Photo("blue.png", 80, 40, Color.Blue));
            layer.VariationsPerImage = 2;
            // The test expects the lower bounds of both ranges every time: a longer side of 20 and
            // a border of 2, so 80x40 becomes 24x14.
            layer.ResizeMin = 20;
            layer.ResizeMax = 21;
            layer.BorderWidthMin = 2;
            layer.BorderWidthMax = 3;
            layer.BorderColor = Color.White;
            layer.RotateChanceOfOccurence = 0;
            layer.InvertChanceOfOccurence = 100;
            layer.NumberOfBitzz = 300;
            layer.RegionBitmap = LeftRegion(200, 160, 60);
            layer.BitzzSettingsChanged = true;
            RefreshWithin(layer, 30000);

            string[] variants = Directory.GetFiles(layer.GetTempFolder());
            // Three photos with two variations each give six variant files.
            Assert.Equal(6, variants.Length);
            foreach (string variant in variants)
            {
                using (Image image = Image.FromFile(variant))
                {
                    // The photo shrunk to 20x10, inverted, in a white border of 2.
                    Assert.Equal(new Size(24, 14), image.Size);
                    AssertColor(Color.White, image, 0, 0);
                    int inverted = ((Bitmap)image).GetPixel(12, 7).ToArgb();
                    Assert.Contains(inverted, new[] { Color.Cyan.ToArgb(), Color.Magenta.ToArgb(), Color.Yellow.ToArgb() });
                }
            }

            // Region columns run 0..59, and a 24-wide bitzz centred there ends by about 59 + 12 =
            // 71. That is why the empty strip is checked from 73 to 199 (73 + 127 = 200).
            Assert.True(layer.HasBitzz);
            Func<Color, bool> drawn = c => c.A > 0;
            // More than half of the region's 9600 pixels, that is over 4800, must be covered.
            Assert.True(Count(layer.WorkingBitmap, new Rectangle(0, 0, 60, 160), drawn) > 60 * 160 / 2);
            // Each bitzz is centred on a point of the region, so it reaches 12 pixels past it.
            Assert.Equal(0, Count(layer.WorkingBitmap, new Rectangle(73, 0, 127, 160), drawn));

            // Clear leaves the whole canvas transparent and resets HasBitzz.
            layer.Clear();
            Assert.False(layer.HasBitzz);
            Assert.Equal(0, Count(layer.WorkingBitmap, new Rectangle(0, 0, 200, 160), drawn));
        }

        [Theory]
        [InlineData(RenderMethod.GridPattern)]
        [InlineData(RenderMethod.GridPatternMosaic)]
        public void Layer_GridAndMosaicPlaceBitzzOnTheirGridInsideTheRegion(RenderMethod method)
        {
            // The grid points are x 0, 40, 80, 120 and 160 and y 0, 40, 80 and 120, and only those
            // with x below 100 lie in the region.
            BitzzLayer layer = Plain(new BitzzLayer(200, 160, "Layer 1"), 20, Photo("blue.png", 40, 40, Color.Blue));
            layer.Rendermethod = method;
            layer.GridSpacingHorizontal = 40;
            layer.GridSpacingVertical = 40;
            layer.RegionBitmap = LeftRegion(200, 160, 100);
            RefreshWithin(layer, 30000);

            // The grid centres each 20x20 bitzz on its point; the mosaic puts its top left corner there.
            int shift = method == RenderMethod.GridPattern ? -10 : 0;
            for (int x = 0; x < 200; x += 40)
            {
                for (int y = 0; y < 160; y += 40)
                {
                    // With GridPattern, point (40,40) checks (40,40) for blue and (60,60) for the
                    // gap; with the mosaic the checks move to (50,50) and (70,70).
                    AssertColor(x < 100 ? Color.Blue : Color.Transparent, layer.WorkingBitmap, x + shift + 10, y + shift + 10);
                    AssertColor(Color.Transparent, layer.WorkingBitmap, x + shift + 30, y + shift + 30);
                }
            }
        }

        // Without a region the bitzz cover the whole canvas; random rendering used to hang.
        [Theory]
        [InlineData(RenderMethod.Random)]
        [InlineData(RenderMethod.GridPattern)]
        [InlineData(RenderMethod.GridPatternMosaic)]
        public void Layer_WithoutRegionCoversTheWholeCanvas(RenderMethod method)
        {
            BitzzLayer layer = Plain(new BitzzLayer(200, 160, "Layer 1"), 20, Photo("blue.png", 40, 40, Color.Blue));
            layer.Rendermethod = method;
            layer.NumberOfBitzz = 400;
            // Two 80x60 blocks in opposite corners, 4800 pixels each, must each have over 1000
            // drawn pixels.
            layer.GridSpacingHorizontal = 20;
            layer.GridSpacingVertical = 20;
            RefreshWithin(layer, 30000);

            Func<Color, bool> drawn = c => c.A > 0;
            Assert.True(Count(layer.WorkingBitmap, new Rectangle(10, 10, 80, 60), drawn) > 1000);
            Assert.True(Count(layer.WorkingBitmap, new Rectangle(110, 90, 80, 60), drawn) > 1000);
        }

        [Fact]
        public void Layer_ReportsProgressAndStopsWhenCancelled()
        {
            BitzzLayer layer = Plain(new BitzzLayer(200, 160, "Layer 1"), 20, Photo("blue.png", 40, 40, Color.Blue));
            // A million bitzz keep the render running long enough to be observed mid-way.
            layer.NumberOfBitzz = 1000000;
            Thread render = new Thread(layer.Refresh) { IsBackground = true };
            render.Start();
            Assert.True(SpinWait.SpinUntil(() => layer.Message.StartsWith("Rendering Bitzz"), 20000));
            Assert.True(layer.IsBusy);
            // maxSteps is two more than NumberOfBitzz, and step past 2 shows the render has moved
            // into drawing.
            Assert.Equal(1000002, layer.maxSteps);
            Assert.InRange(layer.step, 3, 1000002);

            // Once cancelled, the layer stops, is no longer busy and resets its progress.
            layer.Cancelled = true;
            Assert.True(render.Join(10000), "Cancel did not stop the render");
            Assert.False(layer.IsBusy);
            Assert.Equal(0, layer.step);
            Assert.Equal("", layer.Message);

            // A random render over a region with no painted pixel ends by itself and draws nothing.
            layer.RegionBitmap = new Bitmap(200, 160);
            render = new Thread(layer.Refresh) { IsBackground = true };
            render.Start();
            // The Join result is kept and Cancelled set before asserting, so a render that never
            // ends is told to stop instead of running on into later tests.
            bool ended = render.Join(20000);
            layer.Cancelled = true;
            Assert.True(ended, "The render of an empty region did not end");
            // Nothing is drawn and HasBitzz stays false.
            Assert.Equal(0, Count(layer.WorkingBitmap, new Rectangle(0, 0, 200, 160), c => c.A > 0));
            Assert.False(layer.HasBitzz);
        }

        [Fact]
        public void CommonParts_ConvolveCloneAndNameFolders()
        {
            Bitmap b = Solid(20, 10, Color.FromArgb(100, 100, 100));
            ConvolutionMatrix invert = new ConvolutionMatrix();
            invert.Pixel = -1;
            invert.Offset = 255;
            // With the centre weight -1 and an offset of 255, each inner pixel becomes 255 - 100 =
            // 155.
            Assert.True(invert.ApplyMatrix(b));
            // Every inner pixel is inverted; the one-pixel border keeps its value.
            for (int x = 0; x < 20; x++)
            {
                for (int y = 0; y < 10; y++)
                {
                    bool border = x == 0 || y == 0 || x == 19 || y == 9;
                    // A tolerance of 0 makes the check exact.
                    AssertColor(border ? Color.FromArgb(100, 100, 100) : Color.FromArgb(155, 155, 155), b, x, y, 0);
                }
            }

            BitzzLayer layer = new BitzzLayer(40, 30, "Layer 1");
            layer.SourceImages.Add("photo.png");
            layer.BorderColor = Color.Lime;
            layer.RegionBitmap = Solid(40, 30, Color.Black);
            // The copy is deep: it has a separate SourceImages list with equal contents, the same
            // LayerGUID and colour, and a region whose last pixel (39,29) is still black.
            BitzzLayer copy = LayerCloneObject.Clone(layer);
            Assert.NotSame(layer, copy);
            Assert.NotSame(layer.SourceImages, copy.SourceImages);
            Assert.Equal(layer.SourceImages, copy.SourceImages);
            Assert.Equal(layer.LayerGUID, copy.LayerGUID);
            Assert.Equal(Color.Lime.ToArgb(), copy.BorderColor.ToArgb());
            AssertColor(Color.Black, copy.RegionBitmap, 39, 29);

            // A file name added straight on lands inside each folder.
            string separator = Path.DirectorySeparatorChar.ToString();
            string root = VelnoRixLibrary.LibraryFolder;
            // This holds only if the folder ends with a separator: for "lib" plus a separator,
            // appending "a.png" and taking its directory gives back "lib" plus the separator.
            Assert.Equal(root, Path.GetDirectoryName(root + "a.png") + separator);
            foreach (string folder in new[] { VelnoRixLibrary.BackgroundsFolder, VelnoRixLibrary.PatternsFolder,
                VelnoRixLibrary.ObjectsFolder, VelnoRixLibrary.BitzzFolder, VelnoRixLibrary.RegionsFolder })
            {
                Assert.StartsWith(root, folder);
                Assert.Equal(folder, Path.GetDirectoryName(folder + "a.png") + separator);
            }

            // Needs at least one font installed on the machine.
            Assert.NotEmpty(CommonFunctions.GetFontList());
        }

        [Fact]
        public void HexColours_WriteAndReadSixDigits()
        {
            // Only RGB is written, in upper case after '#', and the alpha of 10 is dropped.
            Assert.Equal("#FF8000", CommonFunctions.ToHex(Color.FromArgb(255, 128, 0)));
            Assert.Equal("#010203", CommonFunctions.ToHex(Color.FromArgb(10, 1, 2, 3)));
            // Reading ignores case and surrounding spaces, '#' is optional, and "#FFF" is expected
            // to read as white.
            Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), CommonFunctions.FromHex("#ff8000").ToArgb());
            Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), CommonFunctions.FromHex(" 010203 ").ToArgb());
            Assert.Equal(Color.White.ToArgb(), CommonFunctions.FromHex("#FFF").ToArgb());
        }

        [Theory]
        [InlineData(13, 16)]
        [InlineData(16, 16)]
        public void MultipleOfFour_RoundsUp(int value, int expected)
        {
            // 13 goes up to 16, and 16 stays as it is.
            Assert.Equal(expected, CommonFunctions.VeelvoudVanVier(value));
        }

        [Fact]
        public void RuleOfThreePercentAndOccurrence()
        {
            // Both cases match a * c / b: 50 * 800 / 200 = 200 and 5 * 1 / 2 = 2.5, which rounds
            // to 2.
            Assert.Equal(200, CommonFunctions.RegelVanDrie(50, 200, 800));
            // Rounding is to the even number.
            Assert.Equal(2, CommonFunctions.RegelVanDrie(5, 2, 1));
            Assert.Equal(2.5, CommonFunctions.RegelVanDrie(5, 2, 1, false));
            // 25 percent of 640 is 160, and 25 percent of 10 is 2.5, which rounds to the even 2
            // when rounding is asked for.
            Assert.Equal(160, CommonFunctions.GetPercent(640, 25));
            Assert.Equal(2.5, CommonFunctions.GetPercent(10, 25));
            Assert.Equal(2, CommonFunctions.GetPercent(10, 25, true));
            for (int i = 0; i < 200; i++)
            {
                // 200 draws show a chance of 100 always occurs and a chance of 0 never does.
                Assert.True(CommonFunctions.GetOccurence(100));
                Assert.False(CommonFunctions.GetOccurence(0));
            }
        }

        [Fact]
        public void ColourEffects_ChangeKnownPixels()
        {
            Bitmap b = Solid(4, 4, Color.FromArgb(200, 50, 10));
            // Inversion subtracts each channel from 255, turning 200, 50, 10 into 55, 205, 245.
            AssertColor(Color.FromArgb(55, 205, 245), ImageFX.Invert(b), 1, 1);
            // A brightness of 0.2 adds 0.2 * 255 = 51 to each channel, giving 251, 101, 61; -0.2
            // subtracts 51, leaving 149 and clamping the others to 0.
            AssertColor(Color.FromArgb(251, 101, 61), ImageFX.ChangeBrightnessContrast(b, 0.2f, 1f), 1, 1);
            // Channels that fall below 0 or above 255 stay there.
            AssertColor(Color.FromArgb(149, 0, 0), ImageFX.ChangeBrightnessContrast(b, -0.2f, 1f), 1, 1);
            // Contrast 2 pushes channels away from mid-grey: 200 passes 255 while 50 and 10 fall
            // below 0.
            AssertColor(Color.FromArgb(255, 0, 0), ImageFX.ChangeBrightnessContrast(b, 0f, 2f), 1, 1);
            // A hue shift of 120 moves each value one channel along: red goes to green, green to
            // blue and blue to red.
            AssertColor(Color.FromArgb(10, 200, 50), ImageFX.ChangeHue(b, 120), 1, 1);
            // The grey of 93 is a weighted mix of the channels, not their plain average of about
            // 87.
            AssertColor(Color.FromArgb(93, 93, 93), ImageFX.ChangeSaturation(b, 0), 1, 1);
            // Half opacity gives alpha 128 (255 * 0.5 = 127.5).
            AssertColor(Color.FromArgb(128, 200, 50, 10), ImageFX.ChangeImageOpacity(b, 0.5f), 1, 1);
            AssertColor(Color.Lime, ImageFX.FillColor(b, Color.Lime), 3, 3);
            Image faded = ImageFX.FillImage(ImageFX.FillColor(b, Color.White), ImageFX.ChangeImageOpacity(b, 0.5f));
            // Half-opaque (200,50,10) over white gives (255 + 200) / 2 = 227.5 → 228, then 153 and
            // 133.
            AssertColor(Color.FromArgb(228, 153, 133), faded, 1, 1);

            // The rectangle is clipped to the image: only x 2..3, y 0..1 change.
            Image replaced = ImageFX.ReplaceColor(b, Color.FromArgb(200, 50, 10), Color.Blue, 2, -5, 10, 7);
            AssertColor(Color.Blue, replaced, 3, 1);
            AssertColor(Color.FromArgb(200, 50, 10), replaced, 1, 1);
            AssertColor(Color.FromArgb(200, 50, 10), replaced, 3, 2);

            Bitmap pattern = new Bitmap(2, 2);
            pattern.SetPixel(0, 0, Color.Red);
            // The transparent pattern pixels let the original colour through, so only positions on
            // even x and y, such as (2,2), turn red.
            Image tiled = ImageFX.FillPattern(b, pattern);
            AssertColor(Color.Red, tiled, 2, 2);
            AssertColor(Color.FromArgb(200, 50, 10), tiled, 1, 1);
        }

        [Fact]
        public void ShapeEffects_MoveKnownPixels()
        {
            // Orange, with a blue block in the top left corner.
            Bitmap b = Solid(20, 10, Color.Orange);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.FillRectangle(Brushes.Blue, 0, 0, 5, 5);
            }

            // A border of 3 on every side makes 20x10 into 26x16 and moves the blue block to 3..7.
            // Original pixel (19,9) lands at (22,12).
            Image bordered = ImageFX.AddImageBorder(b, 3, Color.Lime);
            Assert.Equal(new Size(26, 16), bordered.Size);
            AssertColor(Color.Lime, bordered, 0, 0);
            AssertColor(Color.Blue, bordered, 3, 3);
            AssertColor(Color.Orange, bordered, 22, 12);
            AssertColor(Color.Lime, bordered, 25, 15);

            // The 5x5 block moves to the flipped corner: (19,0), (0,9) or (19,9).
            AssertColor(Color.Blue, ImageFX.FlipImageHorizontal(b), 19, 0);
            AssertColor(Color.Blue, ImageFX.FlipImageVertical(b), 0, 9);
            AssertColor(Color.Blue, ImageFX.FlipImageBoth(b), 19, 9);
            AssertColor(Color.Orange, ImageFX.FlipImageBoth(b), 0, 0);

            // Turning 90 maps (x, y) to (9 - y, x), so (1,1) lands at (8,1); turning -90 maps it
            // to (y, 19 - x) = (1,18).
            Image right = ImageFX.RotateImg(b, 90);
            Assert.Equal(new Size(10, 20), right.Size);
            AssertColor(Color.Blue, right, 8, 1);
            AssertColor(Color.Blue, ImageFX.RotateImg(b, -90), 1, 18);
            // The 45-degree turn needs a square of about (20 + 10) * 0.707 ≈ 21.2, given as 22.
            // Its corners are left transparent.
            Image turned = ImageFX.RotateImg(b, 45);
            Assert.Equal(new Size(22, 22), turned.Size);
            AssertColor(Color.Transparent, turned, 0, 0);
            AssertColor(Color.Orange, turned, 11, 11);

            // A single size sets the longer side and keeps the aspect: 20x10 becomes 40x20, while
            // 10x20 asked for 10 becomes 5x10.
            Image larger = ImageFX.ResizeImage(b, 40);
            Assert.Equal(new Size(40, 20), larger.Size);
            AssertColor(Color.Blue, larger, 5, 5);
            AssertColor(Color.Orange, larger, 30, 15);
            Assert.Equal(new Size(5, 10), ImageFX.ResizeImage(Solid(10, 20, Color.Red), 10).Size);
            // A width of 0 with height 5 keeps the aspect, giving 10x5, while giving both sizes
            // forces 30x30.
            Assert.Equal(new Size(10, 5), ImageFX.ResizeImage(b, 0, 5).Size);
            Assert.Equal(new Size(30, 30), ImageFX.ResizeImage(b, 30, 30).Size);
        }
    }
}
