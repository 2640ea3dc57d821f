/*
 * Checks that the wrapper's encoder-default members return the native library's constant values,
 * and that the assembly's version, file version, product and company attributes match
 * VersionConstants.
 */
using System.Reflection;
using CurrentVersion;
using ObsaDex.Luma;
using Xunit;

public class EncoderDefaultsAndVersionTests
{
    [Fact]
    public void EncoderDefaultsComeFromTheNativeLibrary()
    {
        // AUTORAMP is expected to be negative one; the parameter tests pass it as the ramp
        // argument of SetValueInRange.
        Assert.Equal(-1, LumaSWIGWrapper.AUTORAMP);
        Assert.Equal(5000, LumaSWIGWrapper.DEF_MP4_VIDEO_BITRATE);
        Assert.Equal(500, LumaSWIGWrapper.DEF_MP4_VIDEO_MIN_BITRATE);
        Assert.Equal(20000, LumaSWIGWrapper.DEF_MP4_VIDEO_MAX_BITRATE);
        Assert.Equal(70, LumaSWIGWrapper.DEF_MP4_VIDEO_QUALITY);
        Assert.Equal(30, LumaSWIGWrapper.DEF_MP4_VIDEO_KEYFRAME_INTERVAL);
        Assert.Equal(2, LumaSWIGWrapper.DEF_MP4_VIDEO_MAX_B_FRAMES);
        Assert.Equal(4096, LumaSWIGWrapper.DEF_MP4_VIDEO_MAX_WIDTH);
        Assert.Equal(2304, LumaSWIGWrapper.DEF_MP4_VIDEO_MAX_HEIGHT);
    }

    [Fact]
    public void AssemblyIsStampedWithTheVersionConstants()
    {
        Assembly library = typeof(LumaSWIGWrapper).Assembly;
        // The assembly version is compared as a Version object, while the file version is compared
        // as the raw string. A missing attribute would make GetCustomAttribute return null and the
        // test throw.
        Assert.Equal(VersionConstants.CurrVersionAsVersion, library.GetName().Version);
        Assert.Equal(VersionConstants.CurrVersion, library.GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
        Assert.Equal(VersionConstants.FullProductName, library.GetCustomAttribute<AssemblyProductAttribute>().Product);
        Assert.Equal(VersionConstants.FullCompanyName, library.GetCustomAttribute<AssemblyCompanyAttribute>().Company);
    }
}
