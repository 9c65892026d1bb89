/*
 * Holds a native pointer value without owning it. The protected constructor gives subclasses a
 * zero handle, and the futureUse argument is ignored.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_f_p__MV3D_LP_EXCEPTION_INFO__p_void__void {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_f_p__MV3D_LP_EXCEPTION_INFO__p_void__void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p__MV3D_LP_EXCEPTION_INFO__p_void__void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_f_p__MV3D_LP_EXCEPTION_INFO__p_void__void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
