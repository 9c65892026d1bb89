/*
 * Wraps a native exception-info record in a managed object that keeps the record's address in a
 * HandleRef and forwards every property read and write to Mv3dLpSDKPINVOKE with that handle.
 * Objects made by the public constructor own their native memory. The internal constructor wraps
 * an existing address, with or without ownership. Dispose, called directly or from the finalizer,
 * frees owned memory and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class MV3D_LP_EXCEPTION_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MV3D_LP_EXCEPTION_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_EXCEPTION_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_EXCEPTION_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the ownership flag before the delete call, and zeroing the handle afterwards, makes
    // any repeated Dispose call, including the finalizer's, skip the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_EXCEPTION_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint enExceptionType {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_EXCEPTION_INFO_enExceptionType_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_EXCEPTION_INFO_enExceptionType_get(swigCPtr);
      return ret;
    } 
  }

  public string chExceptionDesc {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_EXCEPTION_INFO_chExceptionDesc_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_EXCEPTION_INFO_chExceptionDesc_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char nReserved {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_EXCEPTION_INFO_nReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_EXCEPTION_INFO_nReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public MV3D_LP_EXCEPTION_INFO() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_EXCEPTION_INFO(), true) {
  }

}
