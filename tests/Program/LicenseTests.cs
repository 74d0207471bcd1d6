/*
 * Checks that LicenseKey refuses malformed and uncomputed keys, and checks VersionInfo's
 * three-part parsing, formatting and integer packing.
 */
using System;
using VelnoRix.Security;
using Xunit;

namespace VelnoRix.Tests
{
    public class LicenseTests
    {
        // Keys follow the EDITION-VERSION-CHECK format; none of them carries a computed check.
        [Theory]
        [InlineData("")]
        [InlineData("XX-1.0.0-0000000000000000")]
        [InlineData("PR-1.0-0000000000000000")]
        [InlineData("PR-1.a.0-0000000000000000")]
        [InlineData("PR-99999999999.0.0-0000000000000000")]
        [InlineData("PR-2.0.0-0000000000000000")]
        [InlineData("PR-1.0.0-0000000000000000")]
        public void RefusesKeyAndStaysPersonal(string key)
        {
            // The keys cover empty input, another edition prefix, two-part and non-numeric
            // versions, an oversized part, a different version and a well-formed key; each must
            // fail and leave Personal.
            LicenseKey lk = new LicenseKey(key);

            Assert.False(lk.Validate("1.0.0"));
            Assert.Equal(LicenseKey.EditionType.Personal, lk.Edition);
        }

        [Fact]
        public void VersionInfoReadsThreeParts()
        {
            VersionInfo v = new VersionInfo("2.10.3");

            Assert.Equal(2, v.Major);
            Assert.Equal(10, v.Minor);
            Assert.Equal(3, v.Patch);
            Assert.Equal("2.10.3", v.ToString());
            // 2, 10 and 3 written one after another give 2103.
            Assert.Equal(2103, v.ToInt32());
        }

        [Fact]
        public void VersionInfoKeepsValuesForOtherPartCounts()
        {
            VersionInfo v = new VersionInfo(4, 5, 6);

            // Two-part and four-part strings are ignored, leaving 4.5.6 unchanged.
            v.FromString("7.8");
            v.FromString("7.8.9.1");

            Assert.Equal("4.5.6", v.ToString());
        }

        [Fact]
        public void VersionInfoThrowsOnBadNumbers()
        {
            Assert.Throws<FormatException>(() => new VersionInfo("1.x.0"));
            // Packing 99999, 99999 and 9 would give the eleven digits 99999999999, beyond Int32,
            // so ToInt32 must throw OverflowException.
            Assert.Throws<OverflowException>(() => new VersionInfo(99999, 99999, 9).ToInt32());
        }
    }
}
