/*
 * Wraps a native point of three signed 16-bit coordinates, exposed as short properties that read
 * and write the native fields directly on each access.
 */
using System;
using System.Runtime.InteropServices;

public class MVB3D_LP_POINT_XYZ_S16 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MVB3D_LP_POINT_XYZ_S16(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MVB3D_LP_POINT_XYZ_S16 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MVB3D_LP_POINT_XYZ_S16() {
    Dispose();
  }

  /// <summary>
  /// The handle is zeroed even when the wrapper does not own the memory, so any later accessor call
  /// passes a null pointer to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MVB3D_LP_POINT_XYZ_S16(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The short type limits each coordinate to -32768..32767. A wider value needs a cast by the
  /// caller, and an unchecked cast wraps: 40000 becomes -25536.
  /// </summary>
  public short nX {
    set {
      Mv3dLpSDKPINVOKE.MVB3D_LP_POINT_XYZ_S16_nX_set(swigCPtr, value);
    } 
    get {
      short ret = Mv3dLpSDKPINVOKE.MVB3D_LP_POINT_XYZ_S16_nX_get(swigCPtr);
      return ret;
    } 
  }

  public short nY {
    set {
      Mv3dLpSDKPINVOKE.MVB3D_LP_POINT_XYZ_S16_nY_set(swigCPtr, value);
    } 
    get {
      short ret = Mv3dLpSDKPINVOKE.MVB3D_LP_POINT_XYZ_S16_nY_get(swigCPtr);
      return ret;
    } 
  }

  public short nZ {
    set {
      Mv3dLpSDKPINVOKE.MVB3D_LP_POINT_XYZ_S16_nZ_set(swigCPtr, value);
    } 
    get {
      short ret = Mv3dLpSDKPINVOKE.MVB3D_LP_POINT_XYZ_S16_nZ_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native point owned by this wrapper.
  /// </summary>
  public MVB3D_LP_POINT_XYZ_S16() : this(Mv3dLpSDKPINVOKE.new_MVB3D_LP_POINT_XYZ_S16(), true) {
  }

}
