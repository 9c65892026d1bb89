/*
 * Wraps a native file-access record that holds a user-side and a device-side file name. It keeps
 * the record's address in a HandleRef and forwards each property to Mv3dLpSDKPINVOKE. The public
 * constructor allocates and owns the record, and Dispose frees only an owned record, and only
 * once.
 */
using System;
using System.Runtime.InteropServices;

public class MV3D_LP_FILE_ACCESS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MV3D_LP_FILE_ACCESS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_FILE_ACCESS obj) {
    // A null wrapper maps to a zero handle, so passing null yields a zero address instead of a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_FILE_ACCESS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_FILE_ACCESS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string pUserFileName {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_FILE_ACCESS_pUserFileName_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_FILE_ACCESS_pUserFileName_get(swigCPtr);
      return ret;
    } 
  }

  public string pDevFileName {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_FILE_ACCESS_pDevFileName_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_FILE_ACCESS_pDevFileName_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char nReserved {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_FILE_ACCESS_nReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_FILE_ACCESS_nReserved_get(swigCPtr);
      // The reserved-bytes wrapper is built with its ownership flag set to false, so it does not
      // claim the memory behind this record's field. A zero address yields null.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public MV3D_LP_FILE_ACCESS() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_FILE_ACCESS(), true) {
  }

}
