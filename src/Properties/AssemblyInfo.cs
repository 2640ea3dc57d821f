using System.Reflection;
using System.Runtime.CompilerServices;
using CurrentVersion;

[assembly: AssemblyVersion(VersionConstants.CurrVersion)]
[assembly: AssemblyFileVersion(VersionConstants.CurrVersion)]
[assembly: AssemblyProduct(VersionConstants.FullProductName)]
[assembly: AssemblyCompany(VersionConstants.FullCompanyName)]
[assembly: InternalsVisibleTo("ObsaDex.Luma.Tests")]
