/*
 * Lets managed code receive device exception reports from the native SDK by subclassing and
 * overriding run. Construction creates the native callback object and, when run is overridden,
 * connects a delegate to SwigDirectorrun, which wraps the raw info pointer and calls the override.
 * Register and UnRegister bind the native object to a device handle, and Dispose frees it only
 * when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class ExceptionCallBack : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; cleared before deletion so the native delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ExceptionCallBack(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ExceptionCallBack obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExceptionCallBack() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_ExceptionCallBack(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void run(MV3D_LP_EXCEPTION_INFO pstExceptInfo) {
    // An override goes through the SwigExplicit entry; the base class itself goes through the
    // plain native run.
    if (SwigDerivedClassHasMethod("run", swigMethodTypes0))
      Mv3dLpSDKPINVOKE.ExceptionCallBack_runSwigExplicitExceptionCallBack(swigCPtr, MV3D_LP_EXCEPTION_INFO.getCPtr(pstExceptInfo));
    else
      Mv3dLpSDKPINVOKE.ExceptionCallBack_run(swigCPtr, MV3D_LP_EXCEPTION_INFO.getCPtr(pstExceptInfo));
  }

  public int Register(IntPtr handle) {
    // Returns the native int status as is, with no exception on failure.
    int ret = Mv3dLpSDKPINVOKE.ExceptionCallBack_Register(swigCPtr, handle);
    return ret;
  }

  public int UnRegister(IntPtr handle) {
    int ret = Mv3dLpSDKPINVOKE.ExceptionCallBack_UnRegister(swigCPtr, handle);
    return ret;
  }

  public static void MV3D_LP_ExceptionCallBack(MV3D_LP_EXCEPTION_INFO cbException, IntPtr userdata) {
    // Static pass-through with no instance state; a null info wrapper becomes a zero pointer.
    Mv3dLpSDKPINVOKE.ExceptionCallBack_MV3D_LP_ExceptionCallBack(MV3D_LP_EXCEPTION_INFO.getCPtr(cbException), userdata);
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("run", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateExceptionCallBack_0(SwigDirectorrun);
    // swigDelegate0 is null here unless run is overridden.
    Mv3dLpSDKPINVOKE.ExceptionCallBack_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ExceptionCallBack));
    return hasDerivedMethod;
  }

  private void SwigDirectorrun(IntPtr pstExceptInfo) {
    // A zero pointer arrives in run as null, so an override must handle a missing info object.
    run((pstExceptInfo == IntPtr.Zero) ? null : new MV3D_LP_EXCEPTION_INFO(pstExceptInfo, false));
  }

  private static Type[] swigMethodTypes0 = new Type[]{ typeof(MV3D_LP_EXCEPTION_INFO) };
  /// <summary>
  /// Stored in a field so the garbage collector keeps the delegate alive while native code holds
  /// it.
  /// </summary>
  private SwigDelegateExceptionCallBack_0 swigDelegate0;

  public delegate void SwigDelegateExceptionCallBack_0(IntPtr pstExceptInfo);

  public ExceptionCallBack() : this(Mv3dLpSDKPINVOKE.new_ExceptionCallBack(), true) {
    SwigDirectorConnect();
  }

}
