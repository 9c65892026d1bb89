/*
 * Exposes a native device-description record as managed properties: text fields, a byte-array
 * field, an integer mode and a type word. Each is read and written through its own
 * Mv3dLpSDKPINVOKE accessor on the held pointer every time it is touched. Instances are either
 * created here and owned, or wrapped around a pointer handed in with ownership given to the
 * constructor; MV3D_LP_DEVICE_INFO_VECTOR builds both kinds. Dispose deletes the native record
 * only when it is owned, and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class MV3D_LP_DEVICE_INFO : IDisposable {
  /// <summary>
  /// Used by every accessor and by getCPtr. After Dispose it holds a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record. MV3D_LP_DEVICE_INFO_VECTOR sets it true for
  /// element copies and false for in-place element views.
  /// </summary>
  protected bool swigCMemOwn;

  internal MV3D_LP_DEVICE_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_DEVICE_INFO obj) {
    // Null maps to a zero pointer, so passing null to a vector method sends a null record pointer
    // across.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_DEVICE_INFO() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete call and zeroing the handle afterwards make repeated
  /// calls, the finalizer's included, delete at most once. The lock keeps two threads from both
  /// passing the checks.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_DEVICE_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each read makes a new managed string from the native field, and each write passes the managed
  /// string to the native setter; no value is held in this object.
  /// </summary>
  public string chManufacturerName {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chManufacturerName_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chManufacturerName_get(swigCPtr);
      return ret;
    } 
  }

  public string chModelName {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chModelName_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chModelName_get(swigCPtr);
      return ret;
    } 
  }

  public string chDeviceVersion {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chDeviceVersion_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chDeviceVersion_get(swigCPtr);
      return ret;
    } 
  }

  public string chManufacturerSpecificInfo {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chManufacturerSpecificInfo_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chManufacturerSpecificInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string chSerialNumber {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chSerialNumber_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chSerialNumber_get(swigCPtr);
      return ret;
    } 
  }

  public string chUserDefinedName {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chUserDefinedName_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chUserDefinedName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter builds a uint8_t_ARRAY from the field's address via frompointer. The setter calls
  /// value.cast() first, so assigning null throws NullReferenceException before any native call is
  /// made.
  /// </summary>
  public uint8_t_ARRAY chMacAddress {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chMacAddress_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value.cast()));
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chMacAddress_get(swigCPtr);
      uint8_t_ARRAY ret = uint8_t_ARRAY.frompointer(cPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Exposed as a plain int, so no managed check limits the values written here.
  /// </summary>
  public int enIPCfgMode {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_enIPCfgMode_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_enIPCfgMode_get(swigCPtr);
      return ret;
    } 
  }

  public string chCurrentIp {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chCurrentIp_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chCurrentIp_get(swigCPtr);
      return ret;
    } 
  }

  public string chCurrentSubNetMask {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chCurrentSubNetMask_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chCurrentSubNetMask_get(swigCPtr);
      return ret;
    } 
  }

  public string chDefultGateWay {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chDefultGateWay_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chDefultGateWay_get(swigCPtr);
      return ret;
    } 
  }

  public string chNetExport {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chNetExport_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_chNetExport_get(swigCPtr);
      return ret;
    } 
  }

  public uint nDevTypeInfo {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_nDevTypeInfo_set(swigCPtr, value);
    } 
    get {
      uint ret = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_nDevTypeInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns null for a zero address, and otherwise a wrapper that does not own the memory.
  /// </summary>
  public SWIGTYPE_p_unsigned_char nReserved {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_nReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_nReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper.
  /// </summary>
  public MV3D_LP_DEVICE_INFO() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_DEVICE_INFO(), true) {
  }

}
