using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper over a native vector of image records, kept side by side so that its first
/// record can be passed as the list that MV3D_LP_DepthMosaic and MV3D_LP_MapDepthToPointCloudRound
/// read nImageCount records from.
/// </summary>
public class MV3D_LP_IMAGE_DATA_VECTOR : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MV3D_LP_IMAGE_DATA_VECTOR(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_IMAGE_DATA_VECTOR obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_IMAGE_DATA_VECTOR() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_IMAGE_DATA_VECTOR(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter returns a wrapper over the record in place; an Add that grows the vector may move
  /// the records, so take it after the last Add.
  /// </summary>
  public MV3D_LP_IMAGE_DATA this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
     get {
       return (int)SWIGTYPE_p_std__vectorT_MV3D_LP_IMAGE_DATA_t__size_type.getCPtr(size()).Handle;
     }
   }

  public MV3D_LP_IMAGE_DATA_VECTOR() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_IMAGE_DATA_VECTOR__SWIG_0(), true) {
  }

  public MV3D_LP_IMAGE_DATA_VECTOR(int capacity) : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_IMAGE_DATA_VECTOR__SWIG_1(capacity), true) {
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  private MV3D_LP_IMAGE_DATA getitem(int index) {
    MV3D_LP_IMAGE_DATA ret = new MV3D_LP_IMAGE_DATA(Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_VECTOR_getitem(swigCPtr, index), false);
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private SWIGTYPE_p_std__vectorT_MV3D_LP_IMAGE_DATA_t__size_type size() {
    SWIGTYPE_p_std__vectorT_MV3D_LP_IMAGE_DATA_t__size_type ret = new SWIGTYPE_p_std__vectorT_MV3D_LP_IMAGE_DATA_t__size_type(Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_VECTOR_size(swigCPtr), true);
    return ret;
  }

  public void Clear() {
    Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_VECTOR_Clear(swigCPtr);
  }

  public void Add(MV3D_LP_IMAGE_DATA x) {
    Mv3dLpSDKPINVOKE.MV3D_LP_IMAGE_DATA_VECTOR_Add(swigCPtr, MV3D_LP_IMAGE_DATA.getCPtr(x));
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

}
