/*
 * Managed wrappers around native objects reached through LumaSWIGWrapperPINVOKE calls.
 * LeftStringParameter owns a native object that it creates, reads or writes by time, and deletes
 * once on Dispose or finalization. Each SWIGTYPE_ class is an opaque, non-owning holder of a
 * native pointer, whose only job is to hand that pointer to native calls through its static
 * getCPtr. After every native call the pending-exception flag is checked, so a native failure
 * surfaces as a managed exception right after the call that caused it.
 */
namespace ObsaDex.Luma
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Construct it, call ValueAtTime or SetValueAtTime, then Dispose it. Once disposed, the handle
    /// is zero and further calls pass a zero pointer to native code.
    /// </summary>
    public class LeftStringParameter : System.IDisposable
    {
        /// <summary>
        /// A HandleRef keeps this wrapper reachable until a P/Invoke call that receives it returns.
        /// It is reset to a zero handle once the native object is released.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper is responsible for deleting the native object. Both public
        /// constructors set it to true.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing pointer. With cMemoryOwn false, the native object is left alive when
        /// this wrapper is disposed.
        /// </summary>
        internal LeftStringParameter(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
        /// the call throwing in managed code.
        /// </summary>
        internal static HandleRef getCPtr(LeftStringParameter obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization. It takes
        /// the same release path.
        /// </summary>
        ~LeftStringParameter()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Suppressing finalization after the release stops the finalizer from repeating the work.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock serializes a release racing between Dispose and the finalizer. The zero-handle
        /// check makes every call after the first a no-op.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        // The ownership flag is cleared before the native delete, so a second pass
                        // can never delete the same object twice.
                        this.swigCMemOwn = false;
                        LumaSWIGWrapperPINVOKE.delete_LeftStringParameter(this.swigCPtr);
                    }
                    // Zeroed whether or not this wrapper owned the object, so both owned and
                    // borrowed wrappers end in the same detached state.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Creates a native object through the parameterless native constructor and takes ownership
        /// of it. The chained constructor runs first, so the wrapper already holds the pointer when
        /// the pending-exception check runs.
        /// </summary>
        public LeftStringParameter() : this(LumaSWIGWrapperPINVOKE.new_LeftStringParameter__SWIG_0(), true)
        {
            // Native errors are not thrown across the boundary. They are left pending, then
            // retrieved and thrown here.
            if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each shared-pointer argument is reduced to its raw handle through its own getCPtr. A
        /// null argument reaches native code as a zero pointer. The new native object is owned by
        /// this wrapper.
        /// </summary>
        public LeftStringParameter(SWIGTYPE_p_boost__shared_ptrT_LeftParameterT_std__string_t_const_t leftParam, SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__Parametric_const_t parametric, SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__CommandExecutor_t commandExecutor) : this(LumaSWIGWrapperPINVOKE.new_LeftStringParameter__SWIG_1(SWIGTYPE_p_boost__shared_ptrT_LeftParameterT_std__string_t_const_t.getCPtr(leftParam), SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__Parametric_const_t.getCPtr(parametric), SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__CommandExecutor_t.getCPtr(commandExecutor)), true)
        {
            if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The string is marshaled back from native code. The pending check runs before returning,
        /// so a failed read throws instead of handing back whatever ret holds.
        /// </summary>
        public string ValueAtTime(long time)
        {
            string ret = LumaSWIGWrapperPINVOKE.LeftStringParameter_ValueAtTime(swigCPtr, time);
            if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes value at the given time in native code. The check right after the call makes a
        /// failed write throw here rather than at some later call.
        /// </summary>
        public void SetValueAtTime(long time, string value)
        {
            LumaSWIGWrapperPINVOKE.LeftStringParameter_SetValueAtTime(swigCPtr, time, value);
            if (LumaSWIGWrapperPINVOKE.SWIGPendingException.Pending) throw LumaSWIGWrapperPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    /// <summary>
    /// Non-owning handle holder. There is no Dispose or finalizer, so the native object's lifetime
    /// is managed outside this wrapper. The futureUse argument is accepted but never read.
    /// </summary>
    public class SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__ProjectEditRate_t
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__ProjectEditRate_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// For subclasses. It starts with a zero handle, so getCPtr on such an instance yields a
        /// null pointer.
        /// </summary>
        protected SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__ProjectEditRate_t()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Null maps to a zero handle, as in every getCPtr in this namespace.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__ProjectEditRate_t obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Its handle is the first argument of the three-argument LeftStringParameter constructor.
    /// </summary>
    public class SWIGTYPE_p_boost__shared_ptrT_LeftParameterT_std__string_t_const_t
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_boost__shared_ptrT_LeftParameterT_std__string_t_const_t(IntPtr cPtr, bool futureUse)
        {
            // This HandleRef names the wrapper itself as the object to keep alive during native
            // calls, unlike the protected constructor, which names null.
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_boost__shared_ptrT_LeftParameterT_std__string_t_const_t()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_boost__shared_ptrT_LeftParameterT_std__string_t_const_t obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same non-owning pattern. Nothing in this namespace's shown calls takes this handle.
    /// </summary>
    public class SWIGTYPE_p_CSEncodeLib__M4AExporterSettings
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_CSEncodeLib__M4AExporterSettings(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_CSEncodeLib__M4AExporterSettings()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_CSEncodeLib__M4AExporterSettings obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same non-owning pattern as the other holders. Only its static getCPtr exposes the pointer.
    /// </summary>
    public class SWIGTYPE_p_CSEncodeLib__WAVExporterSettings
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_CSEncodeLib__WAVExporterSettings(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_CSEncodeLib__WAVExporterSettings()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_CSEncodeLib__WAVExporterSettings obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same non-owning pattern. Holding an instance does not keep the native object alive.
    /// </summary>
    public class SWIGTYPE_p_CSMediaLib__CSTimeRange
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_CSMediaLib__CSTimeRange(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_CSMediaLib__CSTimeRange()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_CSMediaLib__CSTimeRange obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same non-owning pattern. A protected-constructor instance carries a zero pointer.
    /// </summary>
    public class SWIGTYPE_p_Point
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_Point(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_Point()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_Point obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same non-owning pattern. The pointer is opaque here, so nothing can be read from it in
    /// managed code.
    /// </summary>
    public class SWIGTYPE_p_std__vectorT_CSMediaLib__SimpleMedia_t
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_std__vectorT_CSMediaLib__SimpleMedia_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_std__vectorT_CSMediaLib__SimpleMedia_t()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_CSMediaLib__SimpleMedia_t obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same non-owning pattern as the holder above.
    /// </summary>
    public class SWIGTYPE_p_std__vectorT_CSMediaLib__SimpleTrack_t
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_std__vectorT_CSMediaLib__SimpleTrack_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_std__vectorT_CSMediaLib__SimpleTrack_t()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_CSMediaLib__SimpleTrack_t obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same non-owning pattern. Its handle can reach native code only through getCPtr.
    /// </summary>
    public class SWIGTYPE_p_boost__shared_ptrT_InterpolatingParamT_double_t_const_t
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_boost__shared_ptrT_InterpolatingParamT_double_t_const_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_boost__shared_ptrT_InterpolatingParamT_double_t_const_t()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_boost__shared_ptrT_InterpolatingParamT_double_t_const_t obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Its handle is the second argument of the three-argument LeftStringParameter constructor.
    /// </summary>
    public class SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__Parametric_const_t
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__Parametric_const_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__Parametric_const_t()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__Parametric_const_t obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Its handle is the third argument of the three-argument LeftStringParameter constructor.
    /// </summary>
    public class SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__CommandExecutor_t
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__CommandExecutor_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__CommandExecutor_t()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_boost__shared_ptrT_CSMediaLib__CommandExecutor_t obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same non-owning pattern. The wrapper cannot release what the pointer refers to.
    /// </summary>
    public class SWIGTYPE_p_std__vectorT_SimpleDoubleKeyframe_t
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_std__vectorT_SimpleDoubleKeyframe_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_std__vectorT_SimpleDoubleKeyframe_t()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_SimpleDoubleKeyframe_t obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same non-owning pattern as the other holders.
    /// </summary>
    public class SWIGTYPE_p_SimpleDoubleKeyframe
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_SimpleDoubleKeyframe(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_SimpleDoubleKeyframe()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_SimpleDoubleKeyframe obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same non-owning pattern. An instance made through the protected constructor maps to a null
    /// pointer.
    /// </summary>
    public class SWIGTYPE_p_std__shared_ptrT_CSRenderLib__LocalizedResourceProvider_t
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_std__shared_ptrT_CSRenderLib__LocalizedResourceProvider_t(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_std__shared_ptrT_CSRenderLib__LocalizedResourceProvider_t()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_CSRenderLib__LocalizedResourceProvider_t obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Members take the implicit values 0 and 1 in declaration order. Reordering or inserting
    /// members changes the integers that any stored or passed value relies on.
    /// </summary>
    public enum OutputSizeOptions
    {
        UseProjectDimensions,
        UseSpecifiedDimensions
    }
}
