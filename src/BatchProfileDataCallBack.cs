/*
 * Lets managed code receive batches of depth and intensity data from the native SDK by subclassing
 * and overriding run. The public constructor creates the native callback object and then connects
 * it. If run is overridden, native code is given a delegate to SwigDirectorrun, which wraps the
 * raw pointers and calls the override. Register and UnRegister pass that native object and a
 * device handle to the SDK.
 */
using System;
using System.Runtime.InteropServices;

public class BatchProfileDataCallBack : IDisposable {
  /// <summary>
  /// Kept as a HandleRef so this wrapper stays reachable for the duration of each native call;
  /// reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so a second Dispose or the finalizer never deletes the
  /// object twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal BatchProfileDataCallBack(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BatchProfileDataCallBack obj) {
    // Null maps to a zero handle, so callers can pass null straight into native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BatchProfileDataCallBack() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_BatchProfileDataCallBack(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void run(MV3D_LP_DEPTH_DATA pstDepthData, MV3D_LP_INTENSITY_DATA pstIntensityData) {
    // The native entry is chosen by whether the runtime type overrides run: the SwigExplicit entry
    // if it does, the plain one if not.
    if (SwigDerivedClassHasMethod("run", swigMethodTypes0))
      Mv3dLpSDKPINVOKE.BatchProfileDataCallBack_runSwigExplicitBatchProfileDataCallBack(swigCPtr, MV3D_LP_DEPTH_DATA.getCPtr(pstDepthData), MV3D_LP_INTENSITY_DATA.getCPtr(pstIntensityData));
    else
      Mv3dLpSDKPINVOKE.BatchProfileDataCallBack_run(swigCPtr, MV3D_LP_DEPTH_DATA.getCPtr(pstDepthData), MV3D_LP_INTENSITY_DATA.getCPtr(pstIntensityData));
  }

  public int Register(IntPtr handle) {
    // The SDK's int status is returned unchanged; failure raises no exception.
    int ret = Mv3dLpSDKPINVOKE.BatchProfileDataCallBack_Register(swigCPtr, handle);
    return ret;
  }

  public int UnRegister(IntPtr handle) {
    int ret = Mv3dLpSDKPINVOKE.BatchProfileDataCallBack_UnRegister(swigCPtr, handle);
    return ret;
  }

  public static void MV3D_LP_BatchProfileDataCallBack(MV3D_LP_DEPTH_DATA pstDepthData, MV3D_LP_INTENSITY_DATA pstIntensityData, IntPtr userdata) {
    Mv3dLpSDKPINVOKE.BatchProfileDataCallBack_MV3D_LP_BatchProfileDataCallBack(MV3D_LP_DEPTH_DATA.getCPtr(pstDepthData), MV3D_LP_INTENSITY_DATA.getCPtr(pstIntensityData), userdata);
  }

  private void SwigDirectorConnect() {
    // If run is not overridden, swigDelegate0 stays null and that null is what native code
    // receives.
    if (SwigDerivedClassHasMethod("run", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateBatchProfileDataCallBack_0(SwigDirectorrun);
    Mv3dLpSDKPINVOKE.BatchProfileDataCallBack_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Looks up run with the exact parameter types in swigMethodTypes0. For a plain
    // BatchProfileDataCallBack the declaring type is the class itself, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(BatchProfileDataCallBack));
    return hasDerivedMethod;
  }

  private void SwigDirectorrun(IntPtr pstDepthData, IntPtr pstIntensityData) {
    // Zero pointers reach run as null, so an override must cope with missing depth or intensity
    // data.
    run((pstDepthData == IntPtr.Zero) ? null : new MV3D_LP_DEPTH_DATA(pstDepthData, false), (pstIntensityData == IntPtr.Zero) ? null : new MV3D_LP_INTENSITY_DATA(pstIntensityData, false));
  }

  private static Type[] swigMethodTypes0 = new Type[]{ typeof(MV3D_LP_DEPTH_DATA), typeof(MV3D_LP_INTENSITY_DATA) };
  /// <summary>
  /// Held in a field so the delegate given to native code cannot be collected while the native side
  /// may still call it.
  /// </summary>
  private SwigDelegateBatchProfileDataCallBack_0 swigDelegate0;

  public delegate void SwigDelegateBatchProfileDataCallBack_0(IntPtr pstDepthData, IntPtr pstIntensityData);

  public BatchProfileDataCallBack() : this(Mv3dLpSDKPINVOKE.new_BatchProfileDataCallBack(), true) {
    // Runs after the native object exists, because connecting passes swigCPtr.
    SwigDirectorConnect();
  }

}
