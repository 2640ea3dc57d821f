/*
 * Exercises the interpolating number parameter: values with no keyframes, linear blending between
 * keyframes with clamping outside them, range setting with ramps, sharing one parameter between
 * wrappers under a time offset, and percent conversion. Two helpers write the native time structs
 * into unmanaged memory and wrap them with the own flag false, so the wrappers never free that
 * memory.
 */
using System;
using System.Runtime.InteropServices;
using ObsaDex.Luma;
using Xunit;

public class InterpolatingDoubleParameterTests
{
    // The caller's CSMediaLib::CSTimeRange and CSMediaLib::Parametric in native memory, in the stand-in's layout.
    static SWIGTYPE_p_CSMediaLib__CSTimeRange Range(long start, long duration)
    {
        // The layout is two 64-bit fields: start at offset 0 and duration at offset 8.
        IntPtr range = Marshal.AllocHGlobal(16);
        Marshal.WriteInt64(range, 0, start);
        Marshal.WriteInt64(range, 8, duration);
        return new SWIGTYPE_p_CSMediaLib__CSTimeRange(range, false);
    }

    static SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__Parametric_const_t Parametric(long start)
    {
        // A single 64-bit field holding the parametric's start time.
        IntPtr parametric = Marshal.AllocHGlobal(8);
        Marshal.WriteInt64(parametric, start);
        return new SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__Parametric_const_t(parametric, false);
    }

    [Fact]
    public void ValueIsSetAndReadWithoutKeyframes()
    {
        var parameter = new InterpolatingDoubleParameter();
        Assert.True(parameter.SetValueAtTime(100, 2.5));
        Assert.Equal(2.5, parameter.ValueAtTime(0));
        // A negative time is rejected, so the value stays 2.5.
        Assert.False(parameter.SetValueAtTime(-1, 9));
        Assert.Equal(2.5, parameter.ValueAtTime(0));
        Assert.Equal(0, parameter.NumKeyframes());
    }

    [Fact]
    public void KeyframesInterpolateAndAreFoundByTime()
    {
        var parameter = new InterpolatingDoubleParameter();
        // The keyframes are added out of order. Reads still see 0 at 0 and 10 at 1000, so 250
        // gives 2.5, times before 0 clamp to 0 and times after 1000 clamp to 10.
        parameter.AddKeyFrameAtTimeWithValue(1000, 10);
        parameter.AddKeyFrameAtTimeWithValue(0, 0);
        Assert.Equal(2.5, parameter.ValueAtTime(250));
        Assert.Equal(0, parameter.ValueAtTime(-50));
        Assert.Equal(10, parameter.ValueAtTime(2000));
        // The new keyframe takes the interpolated value 5, so 750 lies halfway between 5 and 10
        // and reads 7.5.
        parameter.AddKeyFrameAtTime(500);
        Assert.Equal(3, parameter.NumKeyframes());
        Assert.Equal(7.5, parameter.ValueAtTime(750));
        Assert.True(parameter.SetValueAtTime(500, 1));
        Assert.Equal(1, parameter.ValueAtTime(500));
        // Only the exact time 1000 finds a keyframe; 999 yields a wrapper over a null pointer.
        Assert.NotEqual(IntPtr.Zero, SWIGTYPE_p_SimpleDoubleKeyframe.getCPtr(parameter.KeyframeAtTime(1000)).Handle);
        Assert.Equal(IntPtr.Zero, SWIGTYPE_p_SimpleDoubleKeyframe.getCPtr(parameter.KeyframeAtTime(999)).Handle);
    }

    [Fact]
    public void ValueInRangeRampsInAndOut()
    {
        var parameter = new InterpolatingDoubleParameter();
        parameter.SetValueAtTime(0, 1);
        // The range runs from 1000 to 2000 with value 5. At 999 the value is still 1, 1050 reads 3
        // (halfway between 1 and 5), 1500 reads 5, and 2001 is back to 1, with four keyframes at
        // the ramp corners.
        Assert.True(parameter.SetValueInRange(Range(1000, 1000), LumaSWIGWrapper.AUTORAMP, 5, false));
        Assert.Equal(1, parameter.ValueAtTime(999));
        Assert.Equal(3, parameter.ValueAtTime(1050));
        Assert.Equal(5, parameter.ValueAtTime(1500));
        Assert.Equal(1, parameter.ValueAtTime(2001));
        Assert.Equal(4, parameter.NumKeyframes());

        // A zero-length range is refused, and a null range raises ArgumentNullException through
        // the native argument callback.
        Assert.False(parameter.SetValueInRange(Range(0, 0), 10, 7));
        Assert.Throws<ArgumentNullException>(() => parameter.SetValueInRange(null, 10, 7));

        // A range from 500 to 2500 covers every existing keyframe; the test expects them all
        // removed and a constant 1 left.
        Assert.True(parameter.SetValueInRange(Range(500, 2000), 10, 1));
        Assert.Equal(0, parameter.NumKeyframes());
        Assert.Equal(1, parameter.ValueAtTime(1500));
    }

    [Fact]
    public void WrappersShareTheParameterUnderAParametric()
    {
        var plain = new InterpolatingDoubleParameter();
        // placed shares plain's parameter under a parametric starting at 1000, so a keyframe added
        // through placed shows up in plain.
        var placed = new InterpolatingDoubleParameter(plain.Parameter(), Parametric(1000), null);
        placed.AddKeyFrameAtTimeWithValue(0, 7);
        Assert.Equal(1, plain.NumKeyframes());
        Assert.Equal(7, plain.ValueAtTime(0));
        // Parametric time 1500 minus the start of 1000 gives 500; plain has no parametric and
        // returns 1500 unchanged.
        Assert.Equal(500, placed.FromParametricToParameterCSTime(1500));
        Assert.Equal(1500, plain.FromParametricToParameterCSTime(1500));
        Assert.Throws<ArgumentNullException>(() => new InterpolatingDoubleParameter(null, null, null));
    }

    [Fact]
    public void DisplayValuesAreInPercentUnderAParametric()
    {
        var plain = new InterpolatingDoubleParameter();
        var placed = new InterpolatingDoubleParameter(plain.Parameter(), Parametric(0), null);
        // 0.25 converts to "25%" and back. Unparseable text, or any conversion on a wrapper
        // without a converter, surfaces as ApplicationException.
        Assert.True(placed.HasParameterValueConverter());
        Assert.Equal("25%", placed.ConvertNormalizedToStringValue(0.25));
        Assert.Equal(0.25, placed.ConvertStringToNormalizedValue("25%"));
        Assert.Throws<ApplicationException>(() => placed.ConvertStringToNormalizedValue("abc"));

        Assert.False(plain.HasParameterValueConverter());
        Assert.Throws<ApplicationException>(() => plain.ConvertNormalizedToStringValue(0.25));
        Assert.Throws<ApplicationException>(() => plain.ConvertStringToNormalizedValue("25%"));
    }
}
