/*
 * Renders a background into WorkingBitmap in layers. The base is a fill chosen by FillStyle: a
 * solid color, a gradient or a stretched picture. On top come an optional pattern through
 * ImageFX.FillPattern, an optional object image placed by a code in its file name, and optional
 * text. Settings are public fields and nothing redraws on its own: callers change fields and then
 * call Refresh. Refresh draws over the existing bitmap or replaces it with what the Gradient and
 * ImageFX helpers return. Both constructors and Clear call Refresh themselves.
 */
using System;
using System.Drawing;
using SwarmParticleEngine.Common;
using SwarmParticleEngine.ImageFunctions;
using System.IO;

namespace SwarmParticleEngine.CompositionClasses
{
    [Serializable]
    public class BitzzBackground
    {
        //Constructors
        public BitzzBackground()
        {
            // Field initializers run before this body, so Refresh here already sees the default
            // white solid fill with no files or text.
            Width = 800;
            Height = 600;
            WorkingBitmap = new Bitmap(800, 600);
            Refresh();
        }

        public BitzzBackground(int _width, int _height)
        {
            Width = _width;
            Height = _height;
            // Width and Height have to match the bitmap, because Refresh fills and positions by
            // these fields, not by the bitmap's own size.
            WorkingBitmap = new Bitmap(_width, _height);
            Refresh();
        }



        
        //Fields
        public int Width;
        public int Height;
        public Image WorkingBitmap;

        /// <summary>
        /// Resets the fill, colors, file names and text and redraws, but leaves GradientStyle,
        /// TextFont, TextColor, TextStartPos and the size unchanged.
        /// </summary>
        public void Clear()
        {
            BackColor = Color.White;
            ForeColor = Color.Black;
            this.FillStyle = FillStyle.SolidColor;
            FillImage = "";
            PatternFile = "";
            ObjectFile = "";
            Text = "";

            Refresh();
        }

        //Properties
        public Color BackColor = Color.White;
        public Color ForeColor = Color.Black;

        public FillStyle FillStyle = FillStyle.SolidColor;
        public GradientStyle GradientStyle = GradientStyle.Vertical;

        public string FillImage = "";
        public string PatternFile = "";
        public string ObjectFile = "";

        public string Text = "";
        public Font TextFont = new Font("Arial", 16);
        public Color TextColor = Color.Black;
        public Point TextStartPos = new Point(10, 10);

        /// <summary>
        /// Returns a clone that the caller owns and disposes; WorkingBitmap itself ends up redrawn
        /// with the text, as before.
        /// </summary>
        public Image GetWorkingBitmapWithoutText()
        {
            string Restore = Text;
            // Removing the text relies on the redraw. Solid and picture fills repaint the whole
            // Width by Height area, which covers text drawn by an earlier Refresh.
            Text = "";
            Refresh();
            Bitmap image = (Bitmap)WorkingBitmap.Clone();
            Text = Restore;
            Refresh();
            return image;
        }


        public void Refresh()
        {
            //refresh background as selected
            //solid color
            //gradient
            //picture

            //create base-layer color/gradient or picture
            Graphics g;
            // SolidColor and Picture paint over the existing bitmap, while every gradient case
            // replaces WorkingBitmap with the image Gradient returns.
            switch (FillStyle)
            {
                case FillStyle.SolidColor:
                    g = Graphics.FromImage(WorkingBitmap);
                    using (SolidBrush brush = new SolidBrush(this.BackColor))
                    {
                        g.FillRectangle(brush, 0, 0, Width, Height);
                    }
                    g.Dispose();
                    break;

                case FillStyle.Gradient:
                    switch (this.GradientStyle)
                    {
                        case GradientStyle.Vertical:
                            // The bool argument selects the Reversed variant of each direction.
                            WorkingBitmap = Gradient.Vertical(WorkingBitmap, ForeColor, BackColor, false);
                            break;

                        case GradientStyle.VerticalReversed:
                            WorkingBitmap = Gradient.Vertical(WorkingBitmap, ForeColor, BackColor, true);
                            break;

                        case GradientStyle.Horizontal:
                            WorkingBitmap = Gradient.Horizontal(WorkingBitmap, ForeColor, BackColor, false);
                            break;

                        case GradientStyle.HorizontalReversed:
                            WorkingBitmap = Gradient.Horizontal(WorkingBitmap, ForeColor, BackColor, true);
                            break;

                        case GradientStyle.ForwardDiagonal:
                            WorkingBitmap = Gradient.ForwardDiagonal(WorkingBitmap, ForeColor, BackColor, false);
                            break;

                        case GradientStyle.ForwardDiagonalReversed:
                            WorkingBitmap = Gradient.ForwardDiagonal(WorkingBitmap, ForeColor, BackColor, true);
                            break;

                        case GradientStyle.BackwardDiagonal:
                            WorkingBitmap = Gradient.BackwardDiagonal(WorkingBitmap, ForeColor, BackColor, false);
                            break;

                        case GradientStyle.BackwardDiagonalReversed:
                            WorkingBitmap = Gradient.BackwardDiagonal(WorkingBitmap, ForeColor, BackColor, true);
                            break;
                    }
                    break;

                // The picture is reloaded on every Refresh and stretched to Width by Height,
                // ignoring its aspect ratio.
                case FillStyle.Picture:
                    //selected? fill image perge image (stretched)
                    Image fill = Image.FromFile(FillImage);
                    g = Graphics.FromImage(WorkingBitmap);
                    g.DrawImage(fill, 0, 0, Width, Height);
                    g.Dispose();
                    fill.Dispose();
                    break;
            }

            //if patternfile selected, fill with pattern
            if (PatternFile.Trim().Length > 0 && File.Exists(PatternFile))
            {
                // A blank or missing PatternFile skips this layer silently; the result of
                // FillPattern replaces WorkingBitmap, and the pattern image is disposed
                // afterwards.
                using (Image pattern = Image.FromFile(PatternFile))
                {
                    WorkingBitmap=ImageFX.FillPattern(WorkingBitmap,pattern);
                }
                
            }

            //if objectfile selected, place object image on background
            if (ObjectFile.Trim().Length > 0 && File.Exists(ObjectFile))
            {
                FileInfo f = new FileInfo(ObjectFile);
                // The first two characters of the file name, trimmed and uppercased, pick one of
                // nine anchors; for example "br_logo.png" with a 100 by 50 object on 800 by 600
                // gives (700, 550).
                string sPos = f.Name.Substring(0, 2).Trim().ToUpper();
                int sX = 0;
                int sY = 0;
                
                Image obj = Image.FromFile(ObjectFile);
                // An unknown code leaves the object at (0, 0), as TL does. Centering uses integer
                // division, and an object larger than the background gets negative offsets and is
                // clipped.
                switch (sPos)
                {
                    case "TL":
                        sX = 0;
                        sY = 0;
                        break;

                    case "TC":
                        sX =  (Width-obj.Width)/2;
                        sY = 0;
                        break;

                    case "TR":
                        sX = Width-obj.Width;
                        sY = 0;
                        break;

                    case "ML":
                        sX = 0;
                        sY = (Height-obj.Height)/2;
                        break;

                    case "MC":
                        sX = (Width - obj.Width) / 2;
                        sY = (Height- obj.Height) / 2;
                        break;

                    case "MR":
                        sX = Width - obj.Width;
                        sY = (Height - obj.Height) / 2;
                        break;

                    case "BL":
                        sX = 0;
                        sY = Height-obj.Height;
                        break;

                    case "BC":
                        sX = (Width - obj.Width) / 2;
                        sY = Height - obj.Height;
                        break;

                    case "BR":
                        sX = Width - obj.Width;
                        sY = Height - obj.Height;
                        break;

                }

                g = Graphics.FromImage(WorkingBitmap);
                // The object is drawn at its own size, never scaled to the background.
                g.DrawImage(obj,sX,sY,obj.Width, obj.Height);
                g.Dispose();
                obj.Dispose();
                
            }

            //if Text selected, add text
            if (Text.Trim().Length > 0)
            {
                // Text is drawn last, on top of every other layer; whitespace-only text is
                // skipped.
                Graphics g2 = Graphics.FromImage(WorkingBitmap);
                // The text is drawn unwrapped at TextStartPos.
                using (SolidBrush brush = new SolidBrush(this.TextColor))
                {
                    g2.DrawString(Text, TextFont, brush,TextStartPos);
                }
                g2.Dispose();
            }

      


        }
    }

}
