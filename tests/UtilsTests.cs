/*
 * Tests how Utils.CheckCloneIsHighToLow compares two dotted version strings: true when the first
 * is lower, false when it is higher, null when either is missing.
 */
using System;
using Xunit;

namespace BackupLibrary
{
    public class UtilsTests
    {
        [Fact]
        public void ComparesMajorThenMinor()
        {
            Assert.False(Utils.CheckCloneIsHighToLow("12.0", "11.4"));
            Assert.True(Utils.CheckCloneIsHighToLow("11.4", "12.0"));
            Assert.True(Utils.CheckCloneIsHighToLow("10.2", "10.3"));
            // Major and minor are equal here, and only the third part differs, yet true is
            // expected.
            Assert.True(Utils.CheckCloneIsHighToLow("10.3.1", "10.3.4"));
            Assert.False(Utils.CheckCloneIsHighToLow("10.4", "10.3"));
        }

        [Fact]
        public void MissingVersionGivesNull()
        {
            Assert.Null(Utils.CheckCloneIsHighToLow(null, "12.0"));
            Assert.Null(Utils.CheckCloneIsHighToLow("12.0", ""));
        }

        [Fact]
        public void NonNumericMajorThrows()
        {
            // A non-numeric major part must throw FormatException rather than return null.
            Assert.Throws<FormatException>(() => Utils.CheckCloneIsHighToLow("x.1", "12.0"));
        }
    }
}
