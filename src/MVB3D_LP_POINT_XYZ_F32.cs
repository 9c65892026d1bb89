/*
 * Wraps a native point of three 32-bit floats. Each coordinate property crosses into native code
 * on every get and set, so a loop over many points makes one P/Invoke call per coordinate access.
 */
using System;
using System.Runtime.InteropServices;

public class MVB3D_LP_POINT_XYZ_F32 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MVB3D_LP_POINT_XYZ_F32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MVB3D_LP_POINT_XYZ_F32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MVB3D_LP_POINT_XYZ_F32() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before delete, so a second Dispose, or the finalizer after an
  /// explicit Dispose, cannot delete the same native point twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MVB3D_LP_POINT_XYZ_F32(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public float fX {
    set {
      Mv3dLpSDKPINVOKE.MVB3D_LP_POINT_XYZ_F32_fX_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MVB3D_LP_POINT_XYZ_F32_fX_get(swigCPtr);
      return ret;
    } 
  }

  public float fY {
    set {
      Mv3dLpSDKPINVOKE.MVB3D_LP_POINT_XYZ_F32_fY_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MVB3D_LP_POINT_XYZ_F32_fY_get(swigCPtr);
      return ret;
    } 
  }

  public float fZ {
    set {
      Mv3dLpSDKPINVOKE.MVB3D_LP_POINT_XYZ_F32_fZ_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MVB3D_LP_POINT_XYZ_F32_fZ_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native point owned by this wrapper.
  /// </summary>
  public MVB3D_LP_POINT_XYZ_F32() : this(Mv3dLpSDKPINVOKE.new_MVB3D_LP_POINT_XYZ_F32(), true) {
  }

}
