/*
 * Holds a native pointer in a HandleRef, with no Dispose or finalizer and no ownership flag, so
 * this wrapper never frees the pointer.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_f_p__MV3D_LP_IMAGE_DATA__p_void__void {
  private HandleRef swigCPtr;

  /// <summary>
  /// The second argument is ignored and the handle is stored as given.
  /// </summary>
  internal SWIGTYPE_p_f_p__MV3D_LP_IMAGE_DATA__p_void__void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p__MV3D_LP_IMAGE_DATA__p_void__void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_f_p__MV3D_LP_IMAGE_DATA__p_void__void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
