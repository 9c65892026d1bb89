/*
 * Mirrors a native profile record as properties that read or write its native fields on every
 * access. The record holds counts, a raw data pointer with its length, frame and timestamp values,
 * a validity flag, and per-axis scales and offsets. Nothing is cached in C#, so two reads of one
 * property can differ if native code changes the record in between. ProfileDataCallBack wraps
 * incoming records of this type without ownership, while the public constructor allocates one that
 * this wrapper frees.
 */
using System;
using System.Runtime.InteropServices;

public class MV3D_LP_PROFILE_DATA : IDisposable {
  /// <summary>
  /// Native address of the record; HandleRef keeps this wrapper alive for the length of each native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record; false for records handed in by a callback.
  /// </summary>
  protected bool swigCMemOwn;

  internal MV3D_LP_PROFILE_DATA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_PROFILE_DATA obj) {
    // A null wrapper becomes a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_PROFILE_DATA() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before delete, so a second call or the finalizer cannot delete the record
  /// twice; a non-owning wrapper only has its handle zeroed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_PROFILE_DATA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint nLinePntNum {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nLinePntNum_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nLinePntNum_get(swigCPtr);
      return ret;
    } 
  }

  public uint nProfileCnt {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nProfileCnt_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nProfileCnt_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Raw address only; the wrapper neither copies nor frees the buffer, so it is valid only as long
  /// as the native side keeps it.
  /// </summary>
  public IntPtr pData {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_pData_set(swigCPtr, value);
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_pData_get(swigCPtr);
      return cPtr;
    } 
  }

  public uint nDataLen {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nDataLen_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nDataLen_get(swigCPtr);
      return ret;
    } 
  }

  public uint nFrameNum {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nFrameNum_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nFrameNum_get(swigCPtr);
      return ret;
    } 
  }

  public long nTimeStamp {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nTimeStamp_set(swigCPtr, value);
    } 
    get {
      long ret = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nTimeStamp_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Exposed as int rather than bool, so callers test it against zero themselves.
  /// </summary>
  public int bValid {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_bValid_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_bValid_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The three scales are 32-bit floats, and the three offsets below are ints; assigning any of
  /// them writes straight into the native record.
  /// </summary>
  public float fXScale {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_fXScale_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_fXScale_get(swigCPtr);
      return ret;
    } 
  }

  public float fYScale {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_fYScale_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_fYScale_get(swigCPtr);
      return ret;
    } 
  }

  public float fZScale {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_fZScale_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_fZScale_get(swigCPtr);
      return ret;
    } 
  }

  public int nXOffset {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nXOffset_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nXOffset_get(swigCPtr);
      return ret;
    } 
  }

  public int nYOffset {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nYOffset_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nYOffset_get(swigCPtr);
      return ret;
    } 
  }

  public int nZOffset {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nZOffset_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nZOffset_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char nReserved {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_PROFILE_DATA_nReserved_get(swigCPtr);
      // A zero native address yields null instead of a wrapper.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it.
  /// </summary>
  public MV3D_LP_PROFILE_DATA() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_PROFILE_DATA(), true) {
  }

}
