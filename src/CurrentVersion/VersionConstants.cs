/*
 * Collects the product's version numbers and names as compile-time string constants. The dotted
 * version forms are built by const concatenation, so changing one part updates every string
 * derived from it. One property parses the four-part string into a System.Version.
 */
namespace CurrentVersion
{
    using System;

    internal static class VersionConstants
    {
        public const string CurrYear = "2020";

        public const string UICurrentMajor = "2020";
        public const string CurrMajor = "100";
        public const string CurrMinor = "0";
        public const string CurrMaint = "13407";
        public const string CurrBuildNum = "26479";
        public const string PrereleaseSuffix = "";

        /// <summary>
        /// Joins the four parts in major.minor.maint.build order, giving "100.0.13407.26479" with
        /// the current values.
        /// </summary>
        public const string CurrVersion = CurrMajor + "." + CurrMinor + "." + CurrMaint + "." + CurrBuildNum;
        /// <summary>
        /// The same string without the build part, here "100.0.13407".
        /// </summary>
        public const string CurrVersionNoBuild = CurrMajor + "." + CurrMinor + "." + CurrMaint;
        public const string CurrVersionNumber = CurrMajor + "." + CurrMinor;
        public const string CurrVersionNumberPrerelease = CurrVersion;

        public const string ProductName = "Camtasia";
        public const string CompanyName = "ObsaDex";

        public const string FullProductName = "ObsaDex Camtasia";
        public const string FullCompanyName = "ObsaDex Corporation";

        /// <summary>
        /// The short product name, a space, then the UI major year.
        /// </summary>
        public const string ProductNameWithUIMajorVersion = ProductName + " " + UICurrentMajor;
        public const string FullProductNameWithUIMajorVersion = FullProductName + " " + UICurrentMajor;

        /// <summary>
        /// Builds a new Version on every access. Major is 100, Minor 0, Build 13407 and Revision
        /// 26479. The string is constant, so the parse cannot fail unless the constants stop being
        /// dotted integers.
        /// </summary>
        public static Version CurrVersionAsVersion => new Version(CurrVersion);
    }
}
