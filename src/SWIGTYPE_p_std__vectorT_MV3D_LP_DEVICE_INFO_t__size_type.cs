/*
 * Wraps a native pointer as an opaque value; nothing here reads, frees or owns the memory it
 * points to.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A subclass built this way holds a zero handle, which getCPtr hands on just as it does for a
  /// null wrapper.
  /// </summary>
  protected SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
