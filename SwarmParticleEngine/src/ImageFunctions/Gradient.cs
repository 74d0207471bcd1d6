using System.Drawing;
using System.Drawing.Drawing2D;

namespace SwarmParticleEngine.ImageFunctions
{
    /// <summary>
    /// Fills the whole image with a linear gradient and returns it. The gradient runs from
    /// foreColor to backColor: top to bottom, left to right, upper left to lower right (forward
    /// diagonal) or upper right to lower left (backward diagonal). Reversed swaps its ends.
    /// </summary>
    public static class Gradient
    {
        public static Image Vertical(Image image, Color foreColor, Color backColor, bool reversed)
        {
            return Fill(image, foreColor, backColor, reversed, LinearGradientMode.Vertical);
        }

        public static Image Horizontal(Image image, Color foreColor, Color backColor, bool reversed)
        {
            return Fill(image, foreColor, backColor, reversed, LinearGradientMode.Horizontal);
        }

        public static Image ForwardDiagonal(Image image, Color foreColor, Color backColor, bool reversed)
        {
            return Fill(image, foreColor, backColor, reversed, LinearGradientMode.ForwardDiagonal);
        }

        public static Image BackwardDiagonal(Image image, Color foreColor, Color backColor, bool reversed)
        {
            return Fill(image, foreColor, backColor, reversed, LinearGradientMode.BackwardDiagonal);
        }

        private static Image Fill(Image image, Color foreColor, Color backColor, bool reversed, LinearGradientMode mode)
        {
            Rectangle area = new Rectangle(0, 0, image.Width, image.Height);
            LinearGradientBrush brush = reversed
                ? new LinearGradientBrush(area, backColor, foreColor, mode)
                : new LinearGradientBrush(area, foreColor, backColor, mode);
            // Without this the brush tiles and the last row or column can take the first colour.
            brush.WrapMode = WrapMode.TileFlipXY;
            Graphics g = Graphics.FromImage(image);
            g.FillRectangle(brush, area);
            g.Dispose();
            brush.Dispose();
            return image;
        }
    }
}
