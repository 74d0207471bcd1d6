/*
 * Static helpers used across the engine. They convert colors to and from six-digit hex strings and
 * do proportion and percentage arithmetic on loosely typed numbers. They also round up to a
 * multiple of four, run a percentage chance test with RandomHelper, and list installed font
 * families that can draw text. The class has no fields, so no state carries over between calls and
 * the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;


namespace SwarmParticleEngine.Common
{
    public static class CommonFunctions
    {


        /// <summary>
        /// Only red, green and blue are written, as two uppercase hex digits each, so alpha is
        /// dropped; for example R=255, G=128, B=0 gives "#FF8000".
        /// </summary>
        public static string ToHex(Color c)
        {
            //Return RGB values as HEX color
            return "#" + 
                     c.R.ToString("X2") +
                     c.G.ToString("X2") +
                     c.B.ToString("X2");
        }


        public static Color FromHex(string HexColor)//returns Color(System.Drawing)
        {
            
            // White is the result for any input that is not exactly six characters after every '#'
            // is removed and the rest is trimmed, such as a three- or eight-digit form.
            Color returncolor=Color.White;
            string colornow = HexColor.Replace("#", "").Trim();
            // Each pair of characters is parsed as hex, so "#FF8000" yields 255, 128 and 0; a
            // non-hex character makes int.Parse throw a FormatException instead of falling back to
            // White.
            if (colornow.Length == 6)
            {
                //RGB
                int R = int.Parse(colornow.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                int G = int.Parse(colornow.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                int B = int.Parse(colornow.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                returncolor = Color.FromArgb(R,G,B);

            }

            return returncolor;
        }



        #region "MATH FUNCTIONS"

        public static double RegelVanDrie(object getal, object DelenDoor, object VermenigVuldigenMet, bool Afronden)
        {
            double x = 0;
            x = Convert.ToDouble(getal);
            x = x / Convert.ToDouble(DelenDoor);
            x *= Convert.ToDouble(VermenigVuldigenMet);

            if (Afronden)
            {
                // Math.Round with no mode rounds halves to the even neighbor, so 2.5 becomes 2 and
                // 3.5 becomes 4.
                x = Math.Round(x, 0);
            }
            return x;
        }

        /// <summary>
        /// Same calculation with rounding switched on.
        /// </summary>
        public static double RegelVanDrie(object getal, object DelenDoor, object VermenigVuldigenMet)
        {
            return RegelVanDrie(getal, DelenDoor, VermenigVuldigenMet, true);
        }




        /// <summary>
        /// Width divided by height, so 1920 and 1080 give about 1.778.
        /// </summary>
        public static double AspectRatio(object Width, object Height)
        {
            return Convert.ToDouble(Width) / Convert.ToDouble(Height);
        }

        public static double AspectRatio(Image foto)
        {
            return Convert.ToDouble(foto.Width) / Convert.ToDouble(foto.Height);
        }

        /// <summary>
        /// Loads the whole image only to read its size, and disposes it before returning, which
        /// releases the file.
        /// </summary>
        public static double AspectRatio(string ImagePath)
        {
            Image foto = Image.FromFile(ImagePath);
            double x = Convert.ToDouble(foto.Width) / Convert.ToDouble(foto.Height);
            foto.Dispose();
            return x;
        }

        public static double GetPercent(object value, object percent)
        {
            // Value divided by 100 and times percent: 250 and 20 give 50.
            return Convert.ToDouble(value) / 100d * Convert.ToDouble(percent);
        }

        public static double GetPercent(object value, object percent, bool round)
        {
            double r = Convert.ToDouble(value) / 100d * Convert.ToDouble(percent);
            if (round) r = Math.Round(r, 0);
            return r;
        }

        /// <summary>
        /// Rounds up to the next multiple of four by counting upward, so 13 becomes 16 and 16 stays
        /// 16. A negative input like -3 climbs to 0, because C# remainders of negatives are
        /// negative or zero.
        /// </summary>
        public static int VeelvoudVanVier(int getal)
        {
            int ReturnValue = getal;
            while (ReturnValue % 4 != 0)
            {
                ReturnValue++;
            }
            return ReturnValue;
        }
        #endregion "MATH FUNCTIONS"


        /// <summary>
        /// Returns true when the drawn number is at or below Chance, so a larger Chance makes true
        /// more likely.
        /// </summary>
        public static bool GetOccurence(int Chance)
        {
            bool ReturnValue = false;
            int Selector = RandomHelper.RandomNumber(1, 100);
            if (Selector <= Chance)
            {
                ReturnValue = true;
            }
            return ReturnValue;
        }


        /// <summary>
        /// Keeps only families for which IsTrueType succeeds; each check creates and disposes a
        /// scratch bitmap, so the cost grows with the number of installed fonts.
        /// </summary>
        public static List<string> GetFontList()
        {
            List<string> FontList = new List<string>();
            //Instantiate an InstalledFontCollection object
            System.Drawing.Text.InstalledFontCollection ifc = new System.Drawing.Text.InstalledFontCollection();

            foreach (System.Drawing.FontFamily ff in ifc.Families)
            {
                if (IsTrueType(ff.Name))
                {
                    FontList.Add(ff.Name);
                }
            }

            ifc.Dispose();
            return FontList;
        }
        public static bool IsTrueType(string FamilyName)
        {
            bool ReturnValue = false;
            // Tries to create an 8-point font of the family and draw "a" on a 100 by 100 scratch
            // bitmap; any exception from either step is swallowed and leaves the result false.
            Image testImage = new Bitmap(100,100);
            Graphics mygraphics = Graphics.FromImage(testImage);
            try
            {
                using (Font font = new Font(FamilyName, 8))
                using (SolidBrush brush = new SolidBrush(Color.Black))
                {
                    mygraphics.DrawString("a", font, brush, 0, 0);
                }
                ReturnValue = true;
            }
            catch (Exception)
            {
            }

            // The catch does not rethrow, so both scratch objects are disposed on success and
            // failure alike.
            mygraphics.Dispose();
            testImage.Dispose();
            return ReturnValue;

        }

    }

}
