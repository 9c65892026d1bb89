/*
 * Exposes one native point-cloud record to C# as read-write properties. Each property is a direct
 * get or set call on the handle, not a managed copy. Instances made with the public constructor
 * own their record and free it in Dispose or in the finalizer. Instances built internally with
 * cMemoryOwn false only view memory that is owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;

public class MV3D_LP_POINTCLOUD_DATA : IDisposable {
  /// <summary>
  /// Zeroed by Dispose; after that every property passes a null handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MV3D_LP_POINTCLOUD_DATA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_POINTCLOUD_DATA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_POINTCLOUD_DATA() {
    Dispose();
  }

  /// <summary>
  /// Only the record itself is deleted here; the buffer pData points to is not released by this
  /// wrapper.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_POINTCLOUD_DATA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returned as a raw address with no size attached; nDataLen is the only length this record
  /// carries, so callers must read at most that many bytes from it.
  /// </summary>
  public IntPtr pData {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_POINTCLOUD_DATA_pData_set(swigCPtr, value);
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_POINTCLOUD_DATA_pData_get(swigCPtr);
      return cPtr;
    } 
  }

  public uint nDataLen {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_POINTCLOUD_DATA_nDataLen_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_POINTCLOUD_DATA_nDataLen_get(swigCPtr);
      return ret;
    } 
  }

  public uint nFrameNum {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_POINTCLOUD_DATA_nFrameNum_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_POINTCLOUD_DATA_nFrameNum_get(swigCPtr);
      return ret;
    } 
  }

  public long nTimeStamp {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_POINTCLOUD_DATA_nTimeStamp_set(swigCPtr, value);
    } 
    get {
      long ret = Mv3dLpSDKPINVOKE.MV3D_LP_POINTCLOUD_DATA_nTimeStamp_get(swigCPtr);
      return ret;
    } 
  }

  public int bValid {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_POINTCLOUD_DATA_bValid_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_POINTCLOUD_DATA_bValid_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char nReserved {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_POINTCLOUD_DATA_nReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_POINTCLOUD_DATA_nReserved_get(swigCPtr);
      // A zero native address yields null instead of a wrapper.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper.
  /// </summary>
  public MV3D_LP_POINTCLOUD_DATA() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_POINTCLOUD_DATA(), true) {
  }

}
