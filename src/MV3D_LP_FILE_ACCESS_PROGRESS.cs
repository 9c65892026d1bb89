/*
 * Wraps a native progress record for file access, with completed and total counts held as 64-bit
 * values. It keeps the record's address in a HandleRef and forwards each property to
 * Mv3dLpSDKPINVOKE. The public constructor allocates and owns the record, and Dispose releases it
 * at most once.
 */
using System;
using System.Runtime.InteropServices;

public class MV3D_LP_FILE_ACCESS_PROGRESS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MV3D_LP_FILE_ACCESS_PROGRESS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef pairs the address with this wrapper, so the wrapper stays reachable until a native
    // call using the handle returns. This keeps the finalizer from freeing the record mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_FILE_ACCESS_PROGRESS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_FILE_ACCESS_PROGRESS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_FILE_ACCESS_PROGRESS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No ratio is computed here, so a caller that turns nCompleted and nTotal into a percentage must
  /// handle an nTotal of zero itself. For example, 512 of 2048 gives 25.
  /// </summary>
  public long nCompleted {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_FILE_ACCESS_PROGRESS_nCompleted_set(swigCPtr, value);
    } 
    get {
      long ret = Mv3dLpSDKPINVOKE.MV3D_LP_FILE_ACCESS_PROGRESS_nCompleted_get(swigCPtr);
      return ret;
    } 
  }

  public long nTotal {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_FILE_ACCESS_PROGRESS_nTotal_set(swigCPtr, value);
    } 
    get {
      long ret = Mv3dLpSDKPINVOKE.MV3D_LP_FILE_ACCESS_PROGRESS_nTotal_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char nReserved {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_FILE_ACCESS_PROGRESS_nReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_FILE_ACCESS_PROGRESS_nReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public MV3D_LP_FILE_ACCESS_PROGRESS() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_FILE_ACCESS_PROGRESS(), true) {
  }

}
