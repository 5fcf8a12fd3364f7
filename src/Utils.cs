/*
 * Compares two dotted version strings by major and then minor number, returning true when the
 * source is not above the target, false when it is, and null when either string is null or empty.
 */
using System;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace BackupLibrary
{
    public static class Utils
    {
        public static bool? CheckCloneIsHighToLow( string sourceVersion , string targetVersion)
        {
            if (string.IsNullOrEmpty(sourceVersion)) { 
                return null;
            }
            if (string.IsNullOrEmpty(targetVersion))
            {
                return null;
            }

            // Only the text before the first dot counts here, and a non-numeric major such as
            // "x.1" makes Convert.ToInt32 throw a FormatException.
            int sourceMajorVersionNumber = Convert.ToInt32(sourceVersion.Split('.')[0]);
            int targetMajorVersionNumber = Convert.ToInt32(targetVersion.Split('.')[0]);

            bool isHighToLow = false;
            if (sourceMajorVersionNumber > targetMajorVersionNumber)
            {
                isHighToLow = false;
            }
            else if (sourceMajorVersionNumber < targetMajorVersionNumber)
            {
                isHighToLow = true;
            }
            else
            {
                // The Version constructor needs at least "major.minor", so a bare "9" is read as "9.0".
                Version sourceVersionNumber = new Version(sourceVersion.Contains('.') ? sourceVersion : sourceVersion + ".0");
                Version targetVersionNumber = new Version(targetVersion.Contains('.') ? targetVersion : targetVersion + ".0");
                // Build and revision parts are never compared, so "10.2.5" against "10.2.1" gives
                // true, like any pair with equal minors.
                if (sourceVersionNumber.Minor == targetVersionNumber.Minor)
                {
                    isHighToLow = true;
                }
                else if (sourceVersionNumber.Minor < targetVersionNumber.Minor)
                {
                    isHighToLow = true;
                }
                else
                {
                    // Example: source "10.5" and target "10.2" share major 10, and minor 5 above 2
                    // lands here, yielding false.
                    isHighToLow = false;
                }
            }
            return isHighToLow;
        }
    }

}
