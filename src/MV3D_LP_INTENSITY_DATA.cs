/*
 * Wraps one native intensity record behind a pointer. Every property get or set calls a
 * Mv3dLpSDKPINVOKE accessor, so values live only in native memory and nothing is cached here. The
 * public constructor allocates a record and owns it, while the internal one wraps an existing
 * address and owns it only when asked. Dispose, called directly or from the finalizer, frees an
 * owned record once and then zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// One batch of intensity values, one byte per point, row by row.
/// </summary>
public class MV3D_LP_INTENSITY_DATA : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the delete call, so a second Dispose, even one from the finalizer, cannot free
  /// the record twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal MV3D_LP_INTENSITY_DATA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero HandleRef, so a native call receives a null pointer instead of
  /// throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(MV3D_LP_INTENSITY_DATA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_INTENSITY_DATA() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_INTENSITY_DATA(swigCPtr);
        }
        // Zeroed even when the record is not owned, so later property calls pass a null pointer
        // rather than a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, so the finalizer does not run after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  public uint nWidth {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_nWidth_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_nWidth_get(swigCPtr);
      return ret;
    } 
  }

  public uint nHeight {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_nHeight_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_nHeight_get(swigCPtr);
      return ret;
    } 
  }

  public IntPtr pData {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_pData_set(swigCPtr, value);
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_pData_get(swigCPtr);
      return cPtr;
    } 
  }

  public uint nDataLen {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_nDataLen_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_nDataLen_get(swigCPtr);
      return ret;
    } 
  }

  public uint nFrameNum {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_nFrameNum_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_nFrameNum_get(swigCPtr);
      return ret;
    } 
  }

  public long nTimeStamp {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_nTimeStamp_set(swigCPtr, value);
    } 
    get {
      long ret = Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_nTimeStamp_get(swigCPtr);
      return ret;
    } 
  }

  public int bValid {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_bValid_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_bValid_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char nReserved {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_nReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_INTENSITY_DATA_nReserved_get(swigCPtr);
      // A zero address gives null; any other address is wrapped with false as the second
      // constructor argument.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public MV3D_LP_INTENSITY_DATA() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_INTENSITY_DATA(), true) {
  }

}
