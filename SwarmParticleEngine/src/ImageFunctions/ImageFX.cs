using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace SwarmParticleEngine.ImageFunctions
{
    /// <summary>
    /// Every effect leaves the given image as it is and returns a new 32bpp ARGB image, so
    /// transparency survives.
    /// </summary>
    public static class ImageFX
    {
        private static Bitmap NewImage(int width, int height)
        {
            return new Bitmap(width, height, PixelFormat.Format32bppArgb);
        }

        private static Graphics HighQuality(Image image)
        {
            Graphics g = Graphics.FromImage(image);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            return g;
        }

        private static Image Copy(Image image)
        {
            Bitmap result = NewImage(image.Width, image.Height);
            Graphics g = Graphics.FromImage(result);
            g.CompositingMode = CompositingMode.SourceCopy;
            g.DrawImage(image, 0, 0, image.Width, image.Height);
            g.Dispose();
            return result;
        }

        /// <summary>
        /// Multiplies each pixel's row [R G B A 1], each from 0 to 1, by the matrix, as a GDI+
        /// ColorMatrix does, so row 4 adds a constant to each channel. Done by hand because
        /// libgdiplus wraps results below 0 round instead of clamping them.
        /// </summary>
        private static Image ApplyColorMatrix(Image image, float[][] m)
        {
            Bitmap result = (Bitmap)Copy(image);
            BitmapData data = result.LockBits(new Rectangle(0, 0, result.Width, result.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            float[] v = new float[5];
            v[4] = 1f;
            // Memory order of 32bpp ARGB is blue, green, red, alpha.
            for (int i = 0; i < pixels.Length; i += 4)
            {
                v[0] = pixels[i + 2] / 255f;
                v[1] = pixels[i + 1] / 255f;
                v[2] = pixels[i] / 255f;
                v[3] = pixels[i + 3] / 255f;
                for (int channel = 0; channel < 4; channel++)
                {
                    float sum = 0;
                    for (int row = 0; row < 5; row++)
                    {
                        sum += v[row] * m[row][channel];
                    }
                    pixels[i + (channel == 3 ? 3 : 2 - channel)] = (byte)Math.Round(Math.Max(0f, Math.Min(1f, sum)) * 255);
                }
            }
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            result.UnlockBits(data);
            return result;
        }

        public static Image FillPattern(Image image, Image pattern)
        {
            Image result = Copy(image);
            Graphics g = Graphics.FromImage(result);
            TextureBrush brush = new TextureBrush(pattern, WrapMode.Tile);
            g.FillRectangle(brush, 0, 0, result.Width, result.Height);
            brush.Dispose();
            g.Dispose();
            return result;
        }

        /// <summary>
        /// Turns the image around its centre on a canvas that holds all of it; the corners are
        /// transparent.
        /// </summary>
        public static Image RotateImg(Image image, float degrees)
        {
            double radians = degrees * Math.PI / 180;
            double cos = Math.Abs(Math.Cos(radians));
            double sin = Math.Abs(Math.Sin(radians));
            // Rounded first so that a quarter turn gives exactly the swapped size.
            int width = (int)Math.Ceiling(Math.Round(image.Width * cos + image.Height * sin, 3));
            int height = (int)Math.Ceiling(Math.Round(image.Width * sin + image.Height * cos, 3));

            Bitmap result = NewImage(width, height);
            Graphics g = HighQuality(result);
            g.TranslateTransform(width / 2f, height / 2f);
            g.RotateTransform(degrees);
            g.TranslateTransform(-image.Width / 2f, -image.Height / 2f);
            g.DrawImage(image, 0, 0, image.Width, image.Height);
            g.Dispose();
            return result;
        }

        /// <summary>
        /// Scales so that the longer side becomes size.
        /// </summary>
        public static Image ResizeImage(Image image, int size)
        {
            if (image.Width >= image.Height)
            {
                return ResizeImage(image, size, 0);
            }
            return ResizeImage(image, 0, size);
        }

        /// <summary>
        /// A width or height of 0 follows from the other side and the aspect ratio.
        /// </summary>
        public static Image ResizeImage(Image image, int width, int height)
        {
            if (width == 0)
            {
                width = (int)Math.Round((double)image.Width * height / image.Height);
            }
            if (height == 0)
            {
                height = (int)Math.Round((double)image.Height * width / image.Width);
            }
            Bitmap result = NewImage(width, height);
            // Mirrored tiling keeps GDI+ from blending the edge pixels with the transparent outside.
            ImageAttributes attributes = new ImageAttributes();
            attributes.SetWrapMode(WrapMode.TileFlipXY);
            Graphics g = HighQuality(result);
            g.DrawImage(image, new Rectangle(0, 0, result.Width, result.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            g.Dispose();
            attributes.Dispose();
            return result;
        }

        public static Image Invert(Image image)
        {
            return ApplyColorMatrix(image, new float[][]
            {
                new float[] { -1, 0, 0, 0, 0 },
                new float[] { 0, -1, 0, 0, 0 },
                new float[] { 0, 0, -1, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { 1, 1, 1, 0, 1 }
            });
        }

        /// <summary>
        /// Brightness from -1 to 1 is added to each channel; contrast is a factor around the
        /// middle grey, 1 leaving it as it is.
        /// </summary>
        public static Image ChangeBrightnessContrast(Image image, float brightness, float contrast)
        {
            float t = (1f - contrast) / 2f + brightness;
            return ApplyColorMatrix(image, new float[][]
            {
                new float[] { contrast, 0, 0, 0, 0 },
                new float[] { 0, contrast, 0, 0, 0 },
                new float[] { 0, 0, contrast, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { t, t, t, 0, 1 }
            });
        }

        /// <summary>
        /// Turns the colours around the grey axis, so 120 degrees makes red green.
        /// </summary>
        public static Image ChangeHue(Image image, float degrees)
        {
            double radians = degrees * Math.PI / 180;
            float cos = (float)Math.Cos(radians);
            float sin = (float)Math.Sin(radians);
            float a = cos + (1f - cos) / 3f;
            float b = (1f - cos) / 3f - (float)Math.Sqrt(1d / 3d) * sin;
            float c = (1f - cos) / 3f + (float)Math.Sqrt(1d / 3d) * sin;
            return ApplyColorMatrix(image, new float[][]
            {
                new float[] { a, c, b, 0, 0 },
                new float[] { b, a, c, 0, 0 },
                new float[] { c, b, a, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { 0, 0, 0, 0, 1 }
            });
        }

        /// <summary>
        /// A factor of 0 gives grey, 1 leaves the image as it is and above 1 strengthens colour.
        /// </summary>
        public static Image ChangeSaturation(Image image, float saturation)
        {
            float r = (1f - saturation) * 0.3086f;
            float g = (1f - saturation) * 0.6094f;
            float b = (1f - saturation) * 0.0820f;
            return ApplyColorMatrix(image, new float[][]
            {
                new float[] { r + saturation, r, r, 0, 0 },
                new float[] { g, g + saturation, g, 0, 0 },
                new float[] { b, b, b + saturation, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { 0, 0, 0, 0, 1 }
            });
        }

        /// <summary>
        /// The border is added around the photo, which grows by twice the width.
        /// </summary>
        public static Image AddImageBorder(Image image, int width, Color color)
        {
            Bitmap result = NewImage(image.Width + 2 * width, image.Height + 2 * width);
            Graphics g = Graphics.FromImage(result);
            SolidBrush brush = new SolidBrush(color);
            g.FillRectangle(brush, 0, 0, result.Width, result.Height);
            g.DrawImage(image, width, width, image.Width, image.Height);
            brush.Dispose();
            g.Dispose();
            return result;
        }

        /// <summary>
        /// Mirrors by drawing through a transform; libgdiplus's RotateFlip leaves the image as it
        /// is for a flip on one axis.
        /// </summary>
        private static Image Flip(Image image, bool horizontal, bool vertical)
        {
            Bitmap result = NewImage(image.Width, image.Height);
            Graphics g = Graphics.FromImage(result);
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            g.TranslateTransform(horizontal ? image.Width : 0, vertical ? image.Height : 0);
            g.ScaleTransform(horizontal ? -1 : 1, vertical ? -1 : 1);
            g.DrawImage(image, 0, 0, image.Width, image.Height);
            g.Dispose();
            return result;
        }

        public static Image FlipImageHorizontal(Image image)
        {
            return Flip(image, true, false);
        }

        public static Image FlipImageVertical(Image image)
        {
            return Flip(image, false, true);
        }

        public static Image FlipImageBoth(Image image)
        {
            return Flip(image, true, true);
        }

        /// <summary>
        /// Multiplies each pixel's alpha by opacity, 0 being invisible and 1 unchanged.
        /// </summary>
        public static Image ChangeImageOpacity(Image image, float opacity)
        {
            return ApplyColorMatrix(image, new float[][]
            {
                new float[] { 1, 0, 0, 0, 0 },
                new float[] { 0, 1, 0, 0, 0 },
                new float[] { 0, 0, 1, 0, 0 },
                new float[] { 0, 0, 0, opacity, 0 },
                new float[] { 0, 0, 0, 0, 1 }
            });
        }

        public static Image FillColor(Image image, Color color)
        {
            Bitmap result = NewImage(image.Width, image.Height);
            Graphics g = Graphics.FromImage(result);
            g.Clear(color);
            g.Dispose();
            return result;
        }

        /// <summary>
        /// Draws over on top of the image, stretched to the image's size.
        /// </summary>
        public static Image FillImage(Image image, Image over)
        {
            Image result = Copy(image);
            Graphics g = HighQuality(result);
            g.DrawImage(over, 0, 0, result.Width, result.Height);
            g.Dispose();
            return result;
        }

        /// <summary>
        /// Every pixel of exactly oldColor inside the rectangle becomes newColor, alpha included.
        /// The part of the rectangle outside the image is ignored.
        /// </summary>
        public static Image ReplaceColor(Image image, Color oldColor, Color newColor, int x, int y, int width, int height)
        {
            Bitmap result = (Bitmap)Copy(image);
            Rectangle area = Rectangle.Intersect(new Rectangle(x, y, width, height), new Rectangle(0, 0, result.Width, result.Height));
            int oldArgb = oldColor.ToArgb();
            for (int px = area.Left; px < area.Right; px++)
            {
                for (int py = area.Top; py < area.Bottom; py++)
                {
                    if (result.GetPixel(px, py).ToArgb() == oldArgb)
                    {
                        result.SetPixel(px, py, newColor);
                    }
                }
            }
            return result;
        }
    }
}
