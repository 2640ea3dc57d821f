/*
 * Defines value sets for renderer choice, output target, resize mode and MP4 video profile and
 * level, each tied to a fixed GUID so COM clients see a stable type identity.
 */
using System;

namespace ObsaDex.Luma
{
    [System.Runtime.InteropServices.Guid("0D34DE82-8A58-4F97-98AF-6D28B92A5DA9")]
    public enum RendererScheme
    {
        UseMainRenderer,
        UseHybridRenderer,
        UseSoftwareRenderer
    }

    [System.Runtime.InteropServices.Guid("451FFF9E-2890-492a-8B93-C5F2DABBB745")]
    public enum RenderTarget
    {
        Rendering_To_Hwnd,
        Rendering_To_DS_Push_Source_Filter,
        Rendering_To_MF_Sample,
        Rendering_To_CallbackHandler
    }

    [System.Runtime.InteropServices.Guid("0761DA3A-666C-492a-8FC4-3C90FEB635D5")]
    public enum ResizeOption
    {
        StretchToFit,
        Crop, 
        LetterBox
    }
    
    [System.Runtime.InteropServices.Guid("431C8611-BAB3-4713-B436-2AFB237AFA81")]
    public enum MP4VideoProfile
    {
        MP4_VIDEO_PROFILE_BASELINE,
        MP4_VIDEO_PROFILE_MAIN,
        /// <summary>
        /// The explicit 3 leaves 2 unused, so BASELINE is 0, MAIN is 1 and HIGH is 3.
        /// </summary>
        MP4_VIDEO_PROFILE_HIGH = 3
    };

    [System.Runtime.InteropServices.Guid("D3D55D2C-3B22-487c-91F6-437D3A118B05")]
    public enum MP4VideoLevel
    {
        /// <summary>
        /// Values are explicit and not in declaration order; each numbered level's value is its
        /// digits read as an integer, such as 31 for LEVEL_31, while AUTO is 100 and 1b is 16.
        /// </summary>
        MP4_VIDEO_LEVEL_AUTO = 100, 
        MP4_VIDEO_LEVEL_1 = 10, 
        MP4_VIDEO_LEVEL_1b = 16, 
        MP4_VIDEO_LEVEL_11 = 11, 
        MP4_VIDEO_LEVEL_12 = 12, 
        MP4_VIDEO_LEVEL_13 = 13, 
        MP4_VIDEO_LEVEL_2 = 20, 
        MP4_VIDEO_LEVEL_21 = 21, 
        MP4_VIDEO_LEVEL_22 = 22,     
        MP4_VIDEO_LEVEL_3 = 30, 
        MP4_VIDEO_LEVEL_31 = 31, 
        MP4_VIDEO_LEVEL_32 = 32,     
        MP4_VIDEO_LEVEL_4 = 40, 
        MP4_VIDEO_LEVEL_41 = 41, 
        MP4_VIDEO_LEVEL_42 = 42,    
        MP4_VIDEO_LEVEL_5 = 50,     
        MP4_VIDEO_LEVEL_51 = 51    
    }    
}
