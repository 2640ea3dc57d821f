/*
 * Exposes a native, keyframed double-valued parameter to managed code through a handle to a native
 * object. Each public method passes that handle to its matching native entry point and then
 * rethrows any exception the native side recorded during the call before returning. Both public
 * constructors create the native object and take ownership of it. Disposal, whether explicit or
 * through the finalizer, deletes an owned native object at most once and then zeroes the handle.
 * Methods that return native objects wrap them in new owning instances, and each of those is
 * disposed on its own.
 */
using System;
using System.Runtime.InteropServices;

namespace ObsaDex.Luma {

public class InterpolatingDoubleParameter : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of each native call. The pointer becomes zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. The internal constructor can set it to
  /// false so that disposal only drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Only this assembly can wrap an existing pointer. With cMemoryOwn false, disposing the wrapper
  /// leaves the native object alive.
  /// </summary>
  internal InterpolatingDoubleParameter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls: for null this returns a handle to IntPtr.Zero,
  /// and otherwise it returns the stored handle unchanged.
  /// </summary>
  internal static HandleRef getCPtr(InterpolatingDoubleParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same release path as Dispose, so an undisposed owned object is still
  /// deleted once.
  /// </summary>
  ~InterpolatingDoubleParameter() {
    Dispose(false);
  }

  /// <summary>
  /// After explicit disposal nothing is left for the finalizer to free, so finalization is
  /// suppressed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls, so only one of them can see a nonzero handle
    // and reach the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before deleting and the handle is zeroed afterwards. On a second
          // Dispose the zero handle skips the whole block, so the native object is never deleted
          // twice.
          swigCMemOwn = false;
          LumaSWIGWrapperPINVOKE.delete_InterpolatingDoubleParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public InterpolatingDoubleParameter() : this(LumaSWIGWrapperPINVOKE.new_InterpolatingDoubleParameter__SWIG_0(), true) {
    // The native side records a failure instead of throwing across the call boundary. This check
    // rethrows it here. Each method below repeats the check before returning.
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native object from three wrapped native pointers. The new object is owned, like the
  /// one the parameterless constructor creates.
  /// </summary>
  public InterpolatingDoubleParameter(SWIGTYPE_p_boost__shared_ptrT_InterpolatingParamT_double_t_const_t interpolatingParam, SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__Parametric_const_t parametric, SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__CommandExecutor_t commandExecutor) : this(LumaSWIGWrapperPINVOKE.new_InterpolatingDoubleParameter__SWIG_1(SWIGTYPE_p_boost__shared_ptrT_InterpolatingParamT_double_t_const_t.getCPtr(interpolatingParam), SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__Parametric_const_t.getCPtr(parametric), SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__CommandExecutor_t.getCPtr(commandExecutor)), true) {
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_boost__shared_ptrT_InterpolatingParamT_double_t_const_t Parameter() {
    // The returned wrapper is created as owning, so disposing it releases only the native object
    // it wraps, separately from this parameter.
    SWIGTYPE_p_boost__shared_ptrT_InterpolatingParamT_double_t_const_t ret = new SWIGTYPE_p_boost__shared_ptrT_InterpolatingParamT_double_t_const_t(LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_Parameter(swigCPtr), true);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long FromParametricToParameterCSTime(long parametricTime) {
    // The native side converts the time. The long result is returned as-is once the
    // pending-exception check passes.
    long ret = LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_FromParametricToParameterCSTime(swigCPtr, parametricTime);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_SimpleDoubleKeyframe_t Keyframes() {
    // The keyframe collection comes back as its own owning wrapper and must be disposed
    // separately.
    SWIGTYPE_p_std__vectorT_SimpleDoubleKeyframe_t ret = new SWIGTYPE_p_std__vectorT_SimpleDoubleKeyframe_t(LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_Keyframes(swigCPtr), true);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NumKeyframes() {
    int ret = LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_NumKeyframes(swigCPtr);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ValueAtTime(long parameterTime) {
    double ret = LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_ValueAtTime(swigCPtr, parameterTime);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetValueAtTime(long parameterTime, double value) {
    bool ret = LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_SetValueAtTime(swigCPtr, parameterTime, value);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_SimpleDoubleKeyframe AddKeyFrameAtTime(long parameterTime) {
    // The new keyframe is returned in an owning wrapper. AddKeyFrameAtTimeWithValue and
    // KeyframeAtTime wrap their results the same way.
    SWIGTYPE_p_SimpleDoubleKeyframe ret = new SWIGTYPE_p_SimpleDoubleKeyframe(LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_AddKeyFrameAtTime(swigCPtr, parameterTime), true);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_SimpleDoubleKeyframe AddKeyFrameAtTimeWithValue(long parameterTime, double value) {
    SWIGTYPE_p_SimpleDoubleKeyframe ret = new SWIGTYPE_p_SimpleDoubleKeyframe(LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_AddKeyFrameAtTimeWithValue(swigCPtr, parameterTime, value), true);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_SimpleDoubleKeyframe KeyframeAtTime(long parameterTime) {
    SWIGTYPE_p_SimpleDoubleKeyframe ret = new SWIGTYPE_p_SimpleDoubleKeyframe(LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_KeyframeAtTime(swigCPtr, parameterTime), true);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetValueInRange(SWIGTYPE_p_CSMediaLib__CSTimeRange parameterRange, long parameterRampTime, double value, bool removeKeyframesWithSameValue) {
    // This overload passes removeKeyframesWithSameValue through to the native side. The range is
    // sent as its native pointer.
    bool ret = LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_SetValueInRange__SWIG_0(swigCPtr, SWIGTYPE_p_CSMediaLib__CSTimeRange.getCPtr(parameterRange), parameterRampTime, value, removeKeyframesWithSameValue);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetValueInRange(SWIGTYPE_p_CSMediaLib__CSTimeRange parameterRange, long parameterRampTime, double value) {
    // This overload reaches a separate native entry point without the flag, so the native side
    // decides the behavior when the flag is omitted.
    bool ret = LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_SetValueInRange__SWIG_1(swigCPtr, SWIGTYPE_p_CSMediaLib__CSTimeRange.getCPtr(parameterRange), parameterRampTime, value);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasParameterValueConverter() {
    bool ret = LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_HasParameterValueConverter(swigCPtr);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ConvertStringToNormalizedValue(string stringValue) {
    // The string crosses to the native side through the marshalling declared for that entry point,
    // and the double comes back directly.
    double ret = LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_ConvertStringToNormalizedValue(swigCPtr, stringValue);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ConvertNormalizedToStringValue(double normalizedValue) {
    string ret = LumaSWIGWrapperPINVOKE.InterpolatingDoubleParameter_ConvertNormalizedToStringValue(swigCPtr, normalizedValue);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
