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
        /// Kept by hand equal to CurrMajor.CurrMinor.CurrMaint.CurrBuildNum ("100", "0", "13407",
        /// "26479"), so change those parts together.
        /// </summary>
        public const string CurrVersion = "100.0.13407.26479";
        public const string CurrVersionNoBuild = "100.0.13407";
        public const string CurrVersionNumber = "100.0";
        public const string CurrVersionNumberPrerelease = "100.0.13407.26479";

        public const string ProductName = "Camtasia";
        public const string CompanyName = "ObsaDex";

        public const string FullProductName = "ObsaDex Camtasia";
        public const string FullCompanyName = "ObsaDex Corporation";

        public const string ProductNameWithUIMajorVersion = "Camtasia 2020";
        public const string FullProductNameWithUIMajorVersion = "ObsaDex Camtasia 2020";

        /// <summary>
        /// Parses CurrVersion on every read and returns a new Version each time. A string that is
        /// not two to four dotted integers would throw here.
        /// </summary>
        public static Version CurrVersionAsVersion => new Version(CurrVersion);
    }
}
