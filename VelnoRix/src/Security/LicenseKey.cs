/*
 * Checks a licence key against a program version and, on success, records the edition the key
 * grants. The constructor trims and upper-cases the key once. Validate splits it on dashes and
 * accepts only PE or PR as the first part. The second part must be the text VersionInfo prints
 * both for itself and for the given version. The third part must equal Check's salted hash of the
 * first two parts. Edition stays Personal until a Validate call passes.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace VelnoRix.Security
{
    /// <summary>
    /// A key reads EDITION-VERSION-CHECK: PE (Personal) or PR (Professional), the version it was
    /// made for as major.minor.patch, and the first 16 hex digits of a salted SHA-256 over the
    /// first two parts.
    /// </summary>
    public class LicenseKey
    {
        public enum EditionType
        {
            Personal,
            Professional
        }

        private const string Salt = "VelnoRix.LicenseKey.2";

        private string Key;

        public EditionType Edition = EditionType.Personal;

        public LicenseKey(string key)
        {
            Key = (key ?? "").Trim().ToUpperInvariant();
        }

        public bool Validate(string version)
        {
            string[] Parts = Key.Split('-');
            if (Parts.Length != 3 || (Parts[0] != "PE" && Parts[0] != "PR"))
                return false;

            try
            {
                if (new VersionInfo(Parts[1]).ToString() != Parts[1] ||
                    Parts[1] != new VersionInfo(version).ToString())
                    return false;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }

            if (Parts[2] != Check(Parts[0] + "-" + Parts[1]))
                return false;

            Edition = Parts[0] == "PR" ? EditionType.Professional : EditionType.Personal;
            return true;
        }

        private static string Check(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Salt + text));
                // The first 8 hash bytes print as 16 upper-case hex digits once the dashes are
                // dropped, the same case the key was raised to.
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }
    }
}
