/*
 * Prints the wrapper assembly's version and the encoder default constants, then uses three wrapped
 * native objects: a placeholder-text provider, a text parameter that changes at keys, and an
 * interpolating number parameter. Each object sits in a using block, so its native counterpart is
 * released when the block ends.
 */
using System;
using ObsaDex.Luma;

Console.WriteLine($"ObsaDex.Luma {typeof(LumaSWIGWrapper).Assembly.GetName().Version}");
Console.WriteLine($"MP4 video bitrate: {LumaSWIGWrapper.DEF_MP4_VIDEO_BITRATE} kbit/s ({LumaSWIGWrapper.DEF_MP4_VIDEO_MIN_BITRATE} to {LumaSWIGWrapper.DEF_MP4_VIDEO_MAX_BITRATE})");
Console.WriteLine($"MP4 video quality: {LumaSWIGWrapper.DEF_MP4_VIDEO_QUALITY}, keyframe interval: {LumaSWIGWrapper.DEF_MP4_VIDEO_KEYFRAME_INTERVAL}, max B-frames: {LumaSWIGWrapper.DEF_MP4_VIDEO_MAX_B_FRAMES}");
Console.WriteLine($"MP4 video max size: {LumaSWIGWrapper.DEF_MP4_VIDEO_MAX_WIDTH}x{LumaSWIGWrapper.DEF_MP4_VIDEO_MAX_HEIGHT}, auto ramp: {LumaSWIGWrapper.AUTORAMP}");

using (var provider = new LocalizedResourceProvider())
{
    provider.SetLocalizedPlaceholderMediaSubText("Média hors ligne");
    Console.WriteLine($"Placeholder text: {provider.GetLocalizedPlaceholderMediaSubText()}");
}

using (var caption = new LeftStringParameter())
{
    caption.SetValueAtTime(0, "Intro");
    caption.SetValueAtTime(5000, "Main");
    // A text value holds from its key until the next key, so 4999 still reads "Intro" and 5000
    // reads "Main".
    Console.WriteLine($"Caption at 4999: {caption.ValueAtTime(4999)}, at 5000: {caption.ValueAtTime(5000)}");
}

using (var volume = new InterpolatingDoubleParameter())
{
    volume.AddKeyFrameAtTimeWithValue(0, 0.2);
    volume.AddKeyFrameAtTimeWithValue(1000, 1.0);
    // The value blends linearly between keyframes, as the tests check, so 250 reads about 0.2 +
    // 0.8 × 250/1000 = 0.4.
    Console.WriteLine($"Volume with {volume.NumKeyframes()} keyframes, at 250: {volume.ValueAtTime(250)}");
}
