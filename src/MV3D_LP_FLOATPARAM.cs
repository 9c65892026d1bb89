/*
 * Wraps a native float parameter record that carries a current value with its maximum and minimum.
 * It keeps the record's address in a HandleRef and forwards each property read and write to
 * Mv3dLpSDKPINVOKE.
 */
using System;
using System.Runtime.InteropServices;

public class MV3D_LP_FLOATPARAM : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MV3D_LP_FLOATPARAM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_FLOATPARAM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, which also calls GC.SuppressFinalize, so an explicit disposal
  /// spares the object a later finalizer run.
  /// </summary>
  ~MV3D_LP_FLOATPARAM() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_FLOATPARAM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The setters pass values straight through, and nothing in this class checks them against fMin
  /// or fMax.
  /// </summary>
  public float fCurValue {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_FLOATPARAM_fCurValue_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MV3D_LP_FLOATPARAM_fCurValue_get(swigCPtr);
      return ret;
    } 
  }

  public float fMax {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_FLOATPARAM_fMax_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MV3D_LP_FLOATPARAM_fMax_get(swigCPtr);
      return ret;
    } 
  }

  public float fMin {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_FLOATPARAM_fMin_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MV3D_LP_FLOATPARAM_fMin_get(swigCPtr);
      return ret;
    } 
  }

  public MV3D_LP_FLOATPARAM() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_FLOATPARAM(), true) {
  }

}
