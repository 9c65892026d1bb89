/*
 * Wraps a native image record. The record holds a type code, width and height, a data buffer and
 * an intensity buffer each with a length field, a frame number, timestamps, a validity flag,
 * per-axis scales and offsets, and reserved bytes. Each property reads or writes the matching
 * native field through Mv3dLpSDKPINVOKE using the HandleRef kept in swigCPtr. The public
 * constructor allocates an owned record, while the internal one wraps an address whose ownership
 * the caller states. Dispose frees an owned record once and then leaves the handle zero.
 */
using System;
using System.Runtime.InteropServices;

public class MV3D_LP_IMAGE_DATA : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This is true only when this wrapper allocated the native record or was handed ownership of it.
  /// Dispose clears it before deleting, so the delete runs once.
  /// </summary>
  protected bool swigCMemOwn;

  internal MV3D_LP_IMAGE_DATA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when passing a wrapper into a native call; a null wrapper maps to a zero handle instead
  /// of throwing.
  /// </summary>
  internal static HandleRef getCPtr(MV3D_LP_IMAGE_DATA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_IMAGE_DATA() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two threads that call Dispose at the same time from both reaching the delete
    // call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_IMAGE_DATA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint enImageType {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_enImageType_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_enImageType_get(swigCPtr);
      return ret;
    } 
  }

  public uint nWidth {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nWidth_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nWidth_get(swigCPtr);
      return ret;
    } 
  }

  public uint nHeight {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nHeight_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nHeight_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This comes back as a bare address, not a wrapper, so reading the data means copying from it,
  /// for example with Marshal.Copy and the length in nDataLen. Nothing in this class tracks or
  /// frees that buffer.
  /// </summary>
  public IntPtr pData {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_pData_set(swigCPtr, value);
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_pData_get(swigCPtr);
      return cPtr;
    } 
  }

  public uint nDataLen {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nDataLen_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nDataLen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This gets the same bare-address handling as pData, paired with nIntensityDataLen. A zero
  /// address is passed through as IntPtr.Zero, not turned into null.
  /// </summary>
  public IntPtr pIntensityData {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_pIntensityData_set(swigCPtr, value);
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_pIntensityData_get(swigCPtr);
      return cPtr;
    } 
  }

  public uint nIntensityDataLen {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nIntensityDataLen_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nIntensityDataLen_get(swigCPtr);
      return ret;
    } 
  }

  public uint nFrameNum {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nFrameNum_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nFrameNum_get(swigCPtr);
      return ret;
    } 
  }

  public long nTimeStamp {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nTimeStamp_set(swigCPtr, value);
    } 
    get {
      long ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nTimeStamp_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is held as an int rather than a bool, so callers must compare it with zero themselves.
  /// </summary>
  public int bValid {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_bValid_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_bValid_get(swigCPtr);
      return ret;
    } 
  }

  public float fXScale {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_fXScale_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_fXScale_get(swigCPtr);
      return ret;
    } 
  }

  public float fYScale {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_fYScale_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_fYScale_get(swigCPtr);
      return ret;
    } 
  }

  public float fZScale {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_fZScale_set(swigCPtr, value);
    } 
    get {
      float ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_fZScale_get(swigCPtr);
      return ret;
    } 
  }

  public int nXOffset {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nXOffset_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nXOffset_get(swigCPtr);
      return ret;
    } 
  }

  public int nYOffset {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nYOffset_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nYOffset_get(swigCPtr);
      return ret;
    } 
  }

  public int nZOffset {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nZOffset_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nZOffset_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is also a bare address. Unlike nReserved, a zero value comes back as IntPtr.Zero instead
  /// of null.
  /// </summary>
  public IntPtr pExposureTimeStamp {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_pExposureTimeStamp_set(swigCPtr, value);
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_pExposureTimeStamp_get(swigCPtr);
      return cPtr;
    } 
  }

  public SWIGTYPE_p_unsigned_char nReserved {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_nReserved_get(swigCPtr);
      // The reserved-bytes wrapper gets an ownership flag of false, so it does not claim the
      // memory behind this record's field.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns it and Dispose deletes
  /// it.
  /// </summary>
  public MV3D_LP_IMAGE_DATA() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_IMAGE_DATA(), true) {
  }

}
