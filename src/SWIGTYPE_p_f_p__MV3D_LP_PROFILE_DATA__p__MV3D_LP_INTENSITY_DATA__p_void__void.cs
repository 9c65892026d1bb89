/*
 * Holds a native pointer as an opaque value that C# code can only keep and pass back to native
 * calls. HandleRef keeps this wrapper reachable during such a call, and getCPtr turns a null
 * wrapper into a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_f_p__MV3D_LP_PROFILE_DATA__p__MV3D_LP_INTENSITY_DATA__p_void__void {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_f_p__MV3D_LP_PROFILE_DATA__p__MV3D_LP_INTENSITY_DATA__p_void__void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p__MV3D_LP_PROFILE_DATA__p__MV3D_LP_INTENSITY_DATA__p_void__void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_f_p__MV3D_LP_PROFILE_DATA__p__MV3D_LP_INTENSITY_DATA__p_void__void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
