/*
 * Declares the native library's entry points. They cover integer constant getters and the
 * constructors, destructors and methods of three native classes, and every method takes the
 * object's HandleRef first. Class initialization creates the exception helper, whose static
 * constructor registers two callbacks before any entry point below runs. After a failing native
 * call, the callback leaves an exception in a per-thread slot. The wrapper then checks Pending and
 * throws what Retrieve returns, which clears the slot.
 */
using System;
using System.Runtime.InteropServices;

namespace ObsaDex.Luma {

/// <summary>
/// The P/Invoke entry points of the native library that every wrapper calls. When the class is
/// first used it registers callbacks with the native library; a native call that fails calls one,
/// which leaves the exception pending on the calling thread for the wrapper's check to throw.
/// </summary>
class LumaSWIGWrapperPINVOKE {

  /// <summary>
  /// Constructing an instance of this class is only a way to trigger its static constructor, which
  /// registers the callbacks.
  /// </summary>
  protected class SWIGExceptionHelper {

    public delegate void ExceptionDelegate(string message);
    /// <summary>
    /// The two-argument form carries the name of the offending parameter, which ends up in
    /// ArgumentNullException.ParamName.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    // Held in static fields so the native side's function pointers stay valid.
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    /// <summary>
    /// Receives the callback for general native failures, which become ApplicationException.
    /// </summary>
    [DllImport("LumaSWIGWrapper", EntryPoint="SWIGRegisterExceptionCallbacks_LumaSWIGWrapper")]
    public static extern void SWIGRegisterExceptionCallbacks_LumaSWIGWrapper(ExceptionDelegate applicationDelegate);

    /// <summary>
    /// Receives the callback for null-argument failures, which become ArgumentNullException.
    /// </summary>
    [DllImport("LumaSWIGWrapper", EntryPoint="SWIGRegisterExceptionCallbacksArgument_LumaSWIGWrapper")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_LumaSWIGWrapper(ExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// Runs on the thread that made the failing call. It only records the exception, because
    /// throwing here would unwind through native frames.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message));
    }

    /// <summary>
    /// ArgumentNullException takes the parameter name first and the message second, the reverse of
    /// this callback's order.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// The static field initializers run before this body, so both delegates exist when they are
    /// handed to the native side. Registration happens once per process.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_LumaSWIGWrapper(applicationDelegate);
      SWIGRegisterExceptionCallbacksArgument_LumaSWIGWrapper(argumentNullDelegate);
    }
  }

  /// <summary>
  /// The instance is never used; creating it during this class's static initialization is what
  /// forces the helper's registration to run first.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// A per-thread slot holding at most one exception between a native call and the wrapper's check.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot, so an error on one thread is never thrown on another.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get { return pendingException != null; }
    }

    /// <summary>
    /// Overwrites any exception that has not been retrieved yet.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Clearing the slot makes each exception surface once. It returns null when nothing is
    /// pending.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  // An explicit static constructor makes the helper's registration run before the first native call.
  static LumaSWIGWrapperPINVOKE() {
  }

  /// <summary>
  /// These getters supply the wrapper's constants; the tests expect, for example, -1 for AUTORAMP
  /// and 5000 for the default bitrate.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_AUTORAMP_get")]
  public static extern int AUTORAMP_get();

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_DEF_MP4_VIDEO_BITRATE_get")]
  public static extern int DEF_MP4_VIDEO_BITRATE_get();

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_DEF_MP4_VIDEO_MAX_BITRATE_get")]
  public static extern int DEF_MP4_VIDEO_MAX_BITRATE_get();

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_DEF_MP4_VIDEO_MIN_BITRATE_get")]
  public static extern int DEF_MP4_VIDEO_MIN_BITRATE_get();

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_DEF_MP4_VIDEO_QUALITY_get")]
  public static extern int DEF_MP4_VIDEO_QUALITY_get();

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_DEF_MP4_VIDEO_KEYFRAME_INTERVAL_get")]
  public static extern int DEF_MP4_VIDEO_KEYFRAME_INTERVAL_get();

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_DEF_MP4_VIDEO_MAX_B_FRAMES_get")]
  public static extern int DEF_MP4_VIDEO_MAX_B_FRAMES_get();

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_DEF_MP4_VIDEO_MAX_WIDTH_get")]
  public static extern int DEF_MP4_VIDEO_MAX_WIDTH_get();

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_DEF_MP4_VIDEO_MAX_HEIGHT_get")]
  public static extern int DEF_MP4_VIDEO_MAX_HEIGHT_get();

  /// <summary>
  /// Returns a pointer to a new native object, which the wrapper owns and later passes to the
  /// matching delete entry point.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_new_InterpolatingDoubleParameter__SWIG_0")]
  public static extern IntPtr new_InterpolatingDoubleParameter__SWIG_0();

  /// <summary>
  /// Builds a wrapper over an existing parameter (from Parameter) placed under a parametric; the
  /// tests pass null for the third handle and get ArgumentNullException for a null parameter.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_new_InterpolatingDoubleParameter__SWIG_1")]
  public static extern IntPtr new_InterpolatingDoubleParameter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Frees the native object; it must be called at most once for each owned pointer.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_delete_InterpolatingDoubleParameter")]
  public static extern void delete_InterpolatingDoubleParameter(HandleRef jarg1);

  /// <summary>
  /// Returns the underlying parameter, which wrappers built on it share, so keyframes added through
  /// one are seen by the others.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_Parameter")]
  public static extern IntPtr InterpolatingDoubleParameter_Parameter(HandleRef jarg1);

  /// <summary>
  /// Per the tests, a parametric starting at 1000 maps 1500 to 500, and a wrapper with no
  /// parametric returns the time unchanged.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_FromParametricToParameterCSTime")]
  public static extern long InterpolatingDoubleParameter_FromParametricToParameterCSTime(HandleRef jarg1, long jarg2);

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_Keyframes")]
  public static extern IntPtr InterpolatingDoubleParameter_Keyframes(HandleRef jarg1);

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_NumKeyframes")]
  public static extern int InterpolatingDoubleParameter_NumKeyframes(HandleRef jarg1);

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_ValueAtTime")]
  public static extern double InterpolatingDoubleParameter_ValueAtTime(HandleRef jarg1, long jarg2);

  /// <summary>
  /// Returns false and leaves the value unchanged for a negative time, as the tests check.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_SetValueAtTime")]
  public static extern bool InterpolatingDoubleParameter_SetValueAtTime(HandleRef jarg1, long jarg2, double jarg3);

  /// <summary>
  /// Adds a keyframe that takes the value interpolated at that time; the pointer returned refers to
  /// the new keyframe.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_AddKeyFrameAtTime")]
  public static extern IntPtr InterpolatingDoubleParameter_AddKeyFrameAtTime(HandleRef jarg1, long jarg2);

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_AddKeyFrameAtTimeWithValue")]
  public static extern IntPtr InterpolatingDoubleParameter_AddKeyFrameAtTimeWithValue(HandleRef jarg1, long jarg2, double jarg3);

  /// <summary>
  /// Matches only an exact keyframe time and returns a null pointer otherwise, for example 999 when
  /// the key is at 1000.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_KeyframeAtTime")]
  public static extern IntPtr InterpolatingDoubleParameter_KeyframeAtTime(HandleRef jarg1, long jarg2);

  /// <summary>
  /// This overload takes a trailing bool, which the _SWIG_1 overload leaves out.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_SetValueInRange__SWIG_0")]
  public static extern bool InterpolatingDoubleParameter_SetValueInRange__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3, double jarg4, bool jarg5);

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_SetValueInRange__SWIG_1")]
  public static extern bool InterpolatingDoubleParameter_SetValueInRange__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3, double jarg4);

  /// <summary>
  /// Only a wrapper built under a parametric reports a converter in the tests.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_HasParameterValueConverter")]
  public static extern bool InterpolatingDoubleParameter_HasParameterValueConverter(HandleRef jarg1);

  /// <summary>
  /// Fails through the application callback when there is no converter or the text cannot be
  /// parsed.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_ConvertStringToNormalizedValue")]
  public static extern double InterpolatingDoubleParameter_ConvertStringToNormalizedValue(HandleRef jarg1, string jarg2);

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_InterpolatingDoubleParameter_ConvertNormalizedToStringValue")]
  public static extern string InterpolatingDoubleParameter_ConvertNormalizedToStringValue(HandleRef jarg1, double jarg2);

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_new_LocalizedResourceProvider__SWIG_0")]
  public static extern IntPtr new_LocalizedResourceProvider__SWIG_0();

  /// <summary>
  /// Builds a provider over another provider's underlying object, so both read and write the same
  /// text.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_new_LocalizedResourceProvider__SWIG_1")]
  public static extern IntPtr new_LocalizedResourceProvider__SWIG_1(HandleRef jarg1);

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_delete_LocalizedResourceProvider")]
  public static extern void delete_LocalizedResourceProvider(HandleRef jarg1);

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_LocalizedResourceProvider_GetLocalizedPlaceholderMediaSubText")]
  public static extern string LocalizedResourceProvider_GetLocalizedPlaceholderMediaSubText(HandleRef jarg1);

  /// <summary>
  /// Null text fails through the argument callback and leaves the stored text unchanged.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_LocalizedResourceProvider_SetLocalizedPlaceholderMediaSubText")]
  public static extern void LocalizedResourceProvider_SetLocalizedPlaceholderMediaSubText(HandleRef jarg1, string jarg2);

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_LocalizedResourceProvider_GetLocalizedResourceProvider")]
  public static extern IntPtr LocalizedResourceProvider_GetLocalizedResourceProvider(HandleRef jarg1);

  /// <summary>
  /// Points this provider at another underlying object; later sets through this provider change
  /// that shared text.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_LocalizedResourceProvider_SetLocalizedResourceProvider")]
  public static extern void LocalizedResourceProvider_SetLocalizedResourceProvider(HandleRef jarg1, HandleRef jarg2);

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_new_LeftStringParameter__SWIG_0")]
  public static extern IntPtr new_LeftStringParameter__SWIG_0();

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_new_LeftStringParameter__SWIG_1")]
  public static extern IntPtr new_LeftStringParameter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_delete_LeftStringParameter")]
  public static extern void delete_LeftStringParameter(HandleRef jarg1);

  /// <summary>
  /// Returns the value of the latest key at or before the time, or an empty string before the first
  /// key.
  /// </summary>
  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_LeftStringParameter_ValueAtTime")]
  public static extern string LeftStringParameter_ValueAtTime(HandleRef jarg1, long jarg2);

  [DllImport("LumaSWIGWrapper", EntryPoint="CSharp_LeftStringParameter_SetValueAtTime")]
  public static extern void LeftStringParameter_SetValueAtTime(HandleRef jarg1, long jarg2, string jarg3);
}

}
