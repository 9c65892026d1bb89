/*
 * Wraps a native enumerated-parameter record holding a current value, a supported count and an
 * array of supported values. Every property goes straight to a Mv3dLpSDKPINVOKE accessor, and
 * Dispose deletes the record only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class MV3D_LP_ENUMPARAM : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MV3D_LP_ENUMPARAM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_ENUMPARAM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_ENUMPARAM() {
    Dispose();
  }

  public virtual void Dispose() {
    // Releases at most once: the ownership flag is cleared, the delete is called, then the handle
    // is zeroed, all under the lock.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_ENUMPARAM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint nCurValue {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_ENUMPARAM_nCurValue_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_ENUMPARAM_nCurValue_get(swigCPtr);
      return ret;
    } 
  }

  public uint nSupportedNum {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_ENUMPARAM_nSupportedNum_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_ENUMPARAM_nSupportedNum_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter calls value.cast(), so null throws NullReferenceException. The getter wraps the
  /// field address as non-owning, with no zero check, and builds a uint32_t_ARRAY from it; reads
  /// past nSupportedNum are not limited here.
  /// </summary>
  public uint32_t_ARRAY nSupportValue {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_ENUMPARAM_nSupportValue_set(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(value.cast()));
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_ENUMPARAM_nSupportValue_get(swigCPtr);
      SWIGTYPE_p_unsigned_int tmp = new SWIGTYPE_p_unsigned_int(cPtr, false);
      uint32_t_ARRAY ret = uint32_t_ARRAY.frompointer(tmp);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public MV3D_LP_ENUMPARAM() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_ENUMPARAM(), true) {
  }

}
