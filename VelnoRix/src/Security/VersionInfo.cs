/*
 * Holds a major.minor.patch version, set directly or parsed from dotted text, and renders it back
 * as dotted text or one integer.
 */
using System;
using System.Collections.Generic;

namespace VelnoRix.Security
{
    public class VersionInfo
    {
        public int Major = 1;
        public int Minor;
        public int Patch;

        public VersionInfo()
        {
        }

        public VersionInfo(string VersionString)
        {
            FromString(VersionString);
        }

        public VersionInfo(int Maj, int Min, int Pat)
        {
            Major = Maj;
            Minor = Min;
            Patch = Pat;
        }

        public void FromString(string VersionString)
        {
            List<string> Tokens = new List<string>(VersionString.Split('.'));

            // Input without exactly three dot-separated parts leaves the fields unchanged, and a
            // non-numeric part makes Convert.ToInt32 throw.
            if (Tokens.Count == 3)
            {
                Major = Convert.ToInt32(Tokens[0]);
                Minor = Convert.ToInt32(Tokens[1]);
                Patch = Convert.ToInt32(Tokens[2]);
            }
        }

        public override string ToString()
        {
            return Major.ToString() + "." + Minor.ToString() + "." +
                    Patch.ToString();
        }

        public int ToInt32()
        {
            // The digits are joined before conversion, so 1.2.3 gives 123, while 1.12.3 and 11.2.3
            // both give 1123.
            return Convert.ToInt32(Major.ToString() + Minor.ToString() + Patch.ToString());
        }
    }
}
