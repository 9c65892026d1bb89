/*
 * Wraps one native parameter record behind a HandleRef, so C# reads and writes its type tag and
 * its typed value through Mv3dLpSDKPINVOKE calls. No copy is kept on the managed side, so the
 * wrapper must not be used after Dispose zeroes the handle. The get_ methods return new wrappers
 * that own what the native getter returns. The set_ methods pass the argument's handle in, then
 * rethrow any exception the native layer left pending.
 */
using System;
using System.Runtime.InteropServices;

public class MV3D_LP_PARAM : IDisposable {
  /// <summary>
  /// Native address paired with this object; HandleRef keeps the wrapper reachable for the length
  /// of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when Dispose must call delete_MV3D_LP_PARAM; false for wrappers over memory that
  /// another object owns.
  /// </summary>
  protected bool swigCMemOwn;

  internal MV3D_LP_PARAM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_PARAM obj) {
    // A null wrapper maps to a zero handle, so passing null to a set_ method hands the native side
    // a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_PARAM() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls are harmless: the flag is cleared before delete and the handle is zeroed, so a
  /// later call, including the finalizer's, goes straight to SuppressFinalize. With cMemoryOwn
  /// false, only the handle is cleared.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_PARAM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint enParamType {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_enParamType_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_enParamType_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char nReserved {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_nReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_nReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public int get_boolparam() {
    int ret = Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_get_boolparam(swigCPtr);
    return ret;
  }

  public MV3D_LP_INTPARAM get_intparam() {
    // The true flag makes the returned wrapper delete this native object when it is disposed or
    // finalized.
    MV3D_LP_INTPARAM ret = new MV3D_LP_INTPARAM(Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_get_intparam(swigCPtr), true);
    return ret;
  }

  public MV3D_LP_FLOATPARAM get_floatparam() {
    MV3D_LP_FLOATPARAM ret = new MV3D_LP_FLOATPARAM(Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_get_floatparam(swigCPtr), true);
    return ret;
  }

  public MV3D_LP_ENUMPARAM get_enumparam() {
    MV3D_LP_ENUMPARAM ret = new MV3D_LP_ENUMPARAM(Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_get_enumparam(swigCPtr), true);
    return ret;
  }

  public MV3D_LP_STRINGPARAM get_stringparam() {
    MV3D_LP_STRINGPARAM ret = new MV3D_LP_STRINGPARAM(Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_get_stringparam(swigCPtr), true);
    return ret;
  }

  public void set_boolparam(int boolParam) {
    Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_set_boolparam(swigCPtr, boolParam);
  }

  public void set_intparam(MV3D_LP_INTPARAM intParam) {
    Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_set_intparam(swigCPtr, MV3D_LP_INTPARAM.getCPtr(intParam));
    // The check must follow the native call, because it turns an error recorded during that call
    // into a C# exception.
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_floatparam(MV3D_LP_FLOATPARAM floatParam) {
    Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_set_floatparam(swigCPtr, MV3D_LP_FLOATPARAM.getCPtr(floatParam));
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_enumparam(MV3D_LP_ENUMPARAM enumParam) {
    Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_set_enumparam(swigCPtr, MV3D_LP_ENUMPARAM.getCPtr(enumParam));
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_stringparam(MV3D_LP_STRINGPARAM strParam) {
    Mv3dLpSDKPINVOKE.MV3D_LP_PARAM_set_stringparam(swigCPtr, MV3D_LP_STRINGPARAM.getCPtr(strParam));
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a fresh native record, and this wrapper takes ownership of it.
  /// </summary>
  public MV3D_LP_PARAM() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_PARAM(), true) {
  }

}
