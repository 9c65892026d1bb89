/*
 * Holds a native integer parameter record whose current value and bounds are 64-bit fields, read
 * and written through Mv3dLpSDKPINVOKE on every access. An owned record is freed once by Dispose
 * or the finalizer, after which the pointer is zero.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Current value of an integer parameter with its bounds.
/// </summary>
public class MV3D_LP_INTPARAM : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MV3D_LP_INTPARAM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_INTPARAM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_INTPARAM() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_INTPARAM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Writes only the native field; nothing here checks the value against nMin or nMax.
  /// </summary>
  public long nCurValue {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_INTPARAM_nCurValue_set(swigCPtr, value);
    } 
    get {
      long ret = Mv3dLpSDKPINVOKE.MV3D_LP_INTPARAM_nCurValue_get(swigCPtr);
      return ret;
    } 
  }

  public long nMax {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_INTPARAM_nMax_set(swigCPtr, value);
    } 
    get {
      long ret = Mv3dLpSDKPINVOKE.MV3D_LP_INTPARAM_nMax_get(swigCPtr);
      return ret;
    } 
  }

  public long nMin {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_INTPARAM_nMin_set(swigCPtr, value);
    } 
    get {
      long ret = Mv3dLpSDKPINVOKE.MV3D_LP_INTPARAM_nMin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record that this wrapper owns and frees on Dispose.
  /// </summary>
  public MV3D_LP_INTPARAM() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_INTPARAM(), true) {
  }

}
