/*
 * Lets managed code receive image frames from the native SDK by subclassing and overriding run.
 * The constructor creates the native object, then detects by reflection whether run is overridden.
 * If so, it hands native code a delegate to SwigDirectorrun, which wraps each raw image pointer
 * before calling the override. Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class ImageDataCallBack : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; only an owning wrapper deletes the native object, and only once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ImageDataCallBack(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageDataCallBack obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ImageDataCallBack() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_ImageDataCallBack(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void run(MV3D_LP_IMAGE_DATA pstImageData) {
    // A subclass override takes the SwigExplicit native entry; otherwise the plain entry runs.
    if (SwigDerivedClassHasMethod("run", swigMethodTypes0))
      Mv3dLpSDKPINVOKE.ImageDataCallBack_runSwigExplicitImageDataCallBack(swigCPtr, MV3D_LP_IMAGE_DATA.getCPtr(pstImageData));
    else
      Mv3dLpSDKPINVOKE.ImageDataCallBack_run(swigCPtr, MV3D_LP_IMAGE_DATA.getCPtr(pstImageData));
  }

  public int Register(IntPtr handle) {
    // The status comes back unchanged and needs checking by the caller.
    int ret = Mv3dLpSDKPINVOKE.ImageDataCallBack_Register(swigCPtr, handle);
    return ret;
  }

  public int UnRegister(IntPtr handle) {
    int ret = Mv3dLpSDKPINVOKE.ImageDataCallBack_UnRegister(swigCPtr, handle);
    return ret;
  }

  public static void MV3D_LP_ImageDataCallBack(MV3D_LP_IMAGE_DATA pstImageData, IntPtr userdata) {
    Mv3dLpSDKPINVOKE.ImageDataCallBack_MV3D_LP_ImageDataCallBack(MV3D_LP_IMAGE_DATA.getCPtr(pstImageData), userdata);
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("run", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateImageDataCallBack_0(SwigDirectorrun);
    Mv3dLpSDKPINVOKE.ImageDataCallBack_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The result is true only when a subclass declares run with a MV3D_LP_IMAGE_DATA parameter.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ImageDataCallBack));
    return hasDerivedMethod;
  }

  private void SwigDirectorrun(IntPtr pstImageData) {
    // A zero image pointer is delivered to run as null.
    run((pstImageData == IntPtr.Zero) ? null : new MV3D_LP_IMAGE_DATA(pstImageData, false));
  }

  private static Type[] swigMethodTypes0 = new Type[]{ typeof(MV3D_LP_IMAGE_DATA) };
  /// <summary>
  /// Kept referenced so the delegate outlives every callback native code may make.
  /// </summary>
  private SwigDelegateImageDataCallBack_0 swigDelegate0;

  public delegate void SwigDelegateImageDataCallBack_0(IntPtr pstImageData);

  public ImageDataCallBack() : this(Mv3dLpSDKPINVOKE.new_ImageDataCallBack(), true) {
    SwigDirectorConnect();
  }

}
