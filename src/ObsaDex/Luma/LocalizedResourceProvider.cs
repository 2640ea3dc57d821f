/*
 * Exposes a native provider of localized resources to managed code through an owned native handle.
 * It works as a get/set pair for a placeholder sub-text string and another pair for a wrapped
 * native provider pointer. Every call forwards the handle to its native entry point and rethrows
 * any exception the native side recorded. Disposal deletes an owned native object once and then
 * zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ObsaDex.Luma {

public class LocalizedResourceProvider : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, disposal only clears the pointer and leaves the native object for its real owner.
  /// </summary>
  protected bool swigCMemOwn;

  internal LocalizedResourceProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LocalizedResourceProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LocalizedResourceProvider() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock lets only one concurrent Dispose reach the delete. Clearing the flag and zeroing
    // the handle make any later call do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LumaSWIGWrapperPINVOKE.delete_LocalizedResourceProvider(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LocalizedResourceProvider() : this(LumaSWIGWrapperPINVOKE.new_LocalizedResourceProvider__SWIG_0(), true) {
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps a native provider passed in as a wrapped pointer. The resulting object is owned and
  /// deleted on disposal.
  /// </summary>
  public LocalizedResourceProvider(SWIGTYPE_p_std__shared_ptrT_CSRenderLib__LocalizedResourceProvider_t localizedResourceProvider) : this(LumaSWIGWrapperPINVOKE.new_LocalizedResourceProvider__SWIG_1(SWIGTYPE_p_std__shared_ptrT_CSRenderLib__LocalizedResourceProvider_t.getCPtr(localizedResourceProvider)), true) {
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetLocalizedPlaceholderMediaSubText() {
    string ret = LumaSWIGWrapperPINVOKE.LocalizedResourceProvider_GetLocalizedPlaceholderMediaSubText(swigCPtr);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLocalizedPlaceholderMediaSubText(string localizedPlaceholderMediaSubText) {
    LumaSWIGWrapperPINVOKE.LocalizedResourceProvider_SetLocalizedPlaceholderMediaSubText(swigCPtr, localizedPlaceholderMediaSubText);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__shared_ptrT_CSRenderLib__LocalizedResourceProvider_t GetLocalizedResourceProvider() {
    // The provider comes back in a new owning wrapper, separate from this object, so the caller
    // disposes both.
    SWIGTYPE_p_std__shared_ptrT_CSRenderLib__LocalizedResourceProvider_t ret = new SWIGTYPE_p_std__shared_ptrT_CSRenderLib__LocalizedResourceProvider_t(LumaSWIGWrapperPINVOKE.LocalizedResourceProvider_GetLocalizedResourceProvider(swigCPtr), true);
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLocalizedResourceProvider(SWIGTYPE_p_std__shared_ptrT_CSRenderLib__LocalizedResourceProvider_t localizedResourceProvider) {
    // The argument crosses as its native pointer, and the native side stores it.
    LumaSWIGWrapperPINVOKE.LocalizedResourceProvider_SetLocalizedResourceProvider(swigCPtr, SWIGTYPE_p_std__shared_ptrT_CSRenderLib__LocalizedResourceProvider_t.getCPtr(localizedResourceProvider));
    if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
