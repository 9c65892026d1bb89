/*
 * Wraps a native depth-data record in a managed object. The constructor pair obtains a native
 * pointer, and every property getter and setter forwards straight to a matching Mv3dLpSDKPINVOKE
 * accessor on that pointer, with nothing cached in managed fields. Dispose, or the finalizer,
 * hands the pointer back for deletion when this wrapper owns it. After Dispose, accessors send a
 * zero handle, because Dispose replaces swigCPtr.
 */
using System;
using System.Runtime.InteropServices;

public class MV3D_LP_DEPTH_DATA : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable for as long as each
  /// native call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Wrappers built over memory owned
  /// elsewhere pass false and never delete it.
  /// </summary>
  protected bool swigCMemOwn;

  internal MV3D_LP_DEPTH_DATA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_DEPTH_DATA obj) {
    // A null wrapper maps to a zero pointer, so the native call receives a null record pointer
    // instead of a NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it reuses the
  /// same release path.
  /// </summary>
  ~MV3D_LP_DEPTH_DATA() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock, the ownership flag cleared before the delete call, and the handle reset to zero
    // together make any second Dispose, from user code or the finalizer, skip the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_DEPTH_DATA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even on a wrapper that is already released, so the finalizer never runs after any
      // Dispose.
      GC.SuppressFinalize(this);
    }
  }

  public uint nWidth {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nWidth_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nWidth_get(swigCPtr);
      return ret;
    } 
  }

  public uint nHeight {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nHeight_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nHeight_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed through as a raw unmanaged address, with no copy and no bounds. Reading the memory
  /// behind it needs Marshal or unsafe code.
  /// </summary>
  public IntPtr pData {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_pData_set(swigCPtr, value);
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_pData_get(swigCPtr);
      return cPtr;
    } 
  }

  public uint nDataLen {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nDataLen_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nDataLen_get(swigCPtr);
      return ret;
    } 
  }

  public uint nFrameNum {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nFrameNum_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nFrameNum_get(swigCPtr);
      return ret;
    } 
  }

  public long nTimeStamp {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nTimeStamp_set(swigCPtr, value);
    } 
    get {
      long ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nTimeStamp_get(swigCPtr);
      return ret;
    } 
  }

  public int bValid {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_bValid_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_bValid_get(swigCPtr);
      return ret;
    } 
  }

  public float fXScale {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_fXScale_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_fXScale_get(swigCPtr);
      return ret;
    } 
  }

  public float fYScale {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_fYScale_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_fYScale_get(swigCPtr);
      return ret;
    } 
  }

  public float fZScale {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_fZScale_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_fZScale_get(swigCPtr);
      return ret;
    } 
  }

  public int nXOffset {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nXOffset_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nXOffset_get(swigCPtr);
      return ret;
    } 
  }

  public int nYOffset {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nYOffset_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nYOffset_get(swigCPtr);
      return ret;
    } 
  }

  public int nZOffset {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nZOffset_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nZOffset_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns null for a zero pointer and otherwise a non-owning wrapper, so disposing
  /// that wrapper never deletes the field's memory. The setter passes the given wrapper's pointer,
  /// or zero for null.
  /// </summary>
  public SWIGTYPE_p_unsigned_char nReserved {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_DEPTH_DATA_nReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so Dispose on this wrapper deletes
  /// it.
  /// </summary>
  public MV3D_LP_DEPTH_DATA() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_DEPTH_DATA(), true) {
  }

}
