/*
 * Wraps a native IP configuration record; each property reads or writes its native field on every
 * access through Mv3dLpSDKPINVOKE, with no managed copy. An owned record is freed once by Dispose
 * or the finalizer. The record reaches native code only when passed to MV3D_LP_SetIpConfig, so its
 * fields are set beforehand.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The IP configuration that MV3D_LP_SetIpConfig applies to a device that is not open.
/// </summary>
public class MV3D_LP_IP_CONFIG : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MV3D_LP_IP_CONFIG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_IP_CONFIG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_IP_CONFIG() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_IP_CONFIG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The mode is a plain int; this wrapper does not check which values native code accepts.
  /// </summary>
  public int enIPCfgMode {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IP_CONFIG_enIPCfgMode_set(swigCPtr, value);
    } 
    get {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_IP_CONFIG_enIPCfgMode_get(swigCPtr);
      return ret;
    } 
  }

  public string chDestIp {
    // The managed string is marshaled as a null-terminated copy for this setter call only; how it
    // is stored is up to the native setter.
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IP_CONFIG_chDestIp_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_IP_CONFIG_chDestIp_get(swigCPtr);
      return ret;
    } 
  }

  public string chDestNetMask {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IP_CONFIG_chDestNetMask_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_IP_CONFIG_chDestNetMask_get(swigCPtr);
      return ret;
    } 
  }

  public string chDestGateWay {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IP_CONFIG_chDestGateWay_set(swigCPtr, value);
    } 
    get {
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_IP_CONFIG_chDestGateWay_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char nReserved {
    set {
      Mv3dLpSDKPINVOKE.MV3D_LP_IP_CONFIG_nReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_IP_CONFIG_nReserved_get(swigCPtr);
      // Returns null for a zero address; otherwise a new wrapper over the same native field, built
      // with false as its second argument.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public MV3D_LP_IP_CONFIG() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_IP_CONFIG(), true) {
  }

}
