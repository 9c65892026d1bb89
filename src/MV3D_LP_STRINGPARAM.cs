/*
 * Wraps a native string parameter. On each access chCurValue is marshalled to or from a managed
 * string, while nMaxLength is read and written as a plain native field. Only instances made by the
 * public constructor, or built with cMemoryOwn true, free the native record.
 */
using System;
using System.Runtime.InteropServices;

public class MV3D_LP_STRINGPARAM : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MV3D_LP_STRINGPARAM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_STRINGPARAM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_STRINGPARAM() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_STRINGPARAM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each get builds a new string from native memory; the setter does no length check against
  /// nMaxLength here.
  /// </summary>
  public string chCurValue {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_STRINGPARAM_chCurValue_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_STRINGPARAM_chCurValue_get(swigCPtr);
      return ret;
    } 
  }

  public uint nMaxLength {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_STRINGPARAM_nMaxLength_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_STRINGPARAM_nMaxLength_get(swigCPtr);
      return ret;
    } 
  }

  public MV3D_LP_STRINGPARAM() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_STRINGPARAM(), true) {
  }

}
