/*
 * Lets C# receive profile and intensity data from native code through a subclass that overrides
 * run. The constructor creates the native object, then connects it. If reflection finds run
 * overridden, a delegate to SwigDirectorrun is handed to native code, which wraps the raw pointers
 * without ownership and calls the override. Register and UnRegister pass a device handle through
 * and return the native int result unchanged.
 */
using System;
using System.Runtime.InteropServices;

public class ProfileDataCallBack : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Held in a field so the delegate given to native code stays reachable while this wrapper lives;
  /// it stays null when run is not overridden.
  /// </summary>
  private SwigDelegateProfileDataCallBack_0 swigDelegate0;

  internal ProfileDataCallBack(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProfileDataCallBack obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProfileDataCallBack() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_ProfileDataCallBack(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void run(MV3D_LP_PROFILE_DATA pstProfileData, MV3D_LP_INTENSITY_DATA pstIntensityData) {
    // When the runtime type overrides run, the Explicit native entry is used; otherwise the plain
    // one.
    if (SwigDerivedClassHasMethod("run", swigMethodTypes0))
      Mv3dLpSDKPINVOKE.ProfileDataCallBack_runSwigExplicitProfileDataCallBack(swigCPtr, MV3D_LP_PROFILE_DATA.getCPtr(pstProfileData), MV3D_LP_INTENSITY_DATA.getCPtr(pstIntensityData));
    else
      Mv3dLpSDKPINVOKE.ProfileDataCallBack_run(swigCPtr, MV3D_LP_PROFILE_DATA.getCPtr(pstProfileData), MV3D_LP_INTENSITY_DATA.getCPtr(pstIntensityData));
  }

  public int Register(IntPtr handle, uint nProfileCount) {
    int ret = Mv3dLpSDKPINVOKE.ProfileDataCallBack_Register(swigCPtr, handle, nProfileCount);
    return ret;
  }

  public int UnRegister(IntPtr handle) {
    int ret = Mv3dLpSDKPINVOKE.ProfileDataCallBack_UnRegister(swigCPtr, handle);
    return ret;
  }

  public static void MV3D_LP_ProfileDataCallBack(MV3D_LP_PROFILE_DATA pstProfileData, MV3D_LP_INTENSITY_DATA pstIntensityData, IntPtr userdata) {
    Mv3dLpSDKPINVOKE.ProfileDataCallBack_MV3D_LP_ProfileDataCallBack(MV3D_LP_PROFILE_DATA.getCPtr(pstProfileData), MV3D_LP_INTENSITY_DATA.getCPtr(pstIntensityData), userdata);
  }

  public ProfileDataCallBack() : this(Mv3dLpSDKPINVOKE.new_ProfileDataCallBack(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("run", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateProfileDataCallBack_0(SwigDirectorrun);
    Mv3dLpSDKPINVOKE.ProfileDataCallBack_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A type is not its own subclass. So for a plain ProfileDataCallBack, or for a subclass that
    // does not override run, this is false; for a subclass that overrides run, it is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ProfileDataCallBack));
    return hasDerivedMethod;
  }

  private void SwigDirectorrun(IntPtr pstProfileData, IntPtr pstIntensityData) {
    // Ownership is false, so disposing or finalizing these wrappers never calls the native delete
    // functions on buffers passed in for this call.
    run((pstProfileData == IntPtr.Zero) ? null : new MV3D_LP_PROFILE_DATA(pstProfileData, false), (pstIntensityData == IntPtr.Zero) ? null : new MV3D_LP_INTENSITY_DATA(pstIntensityData, false));
  }

  public delegate void SwigDelegateProfileDataCallBack_0(IntPtr pstProfileData, IntPtr pstIntensityData);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(MV3D_LP_PROFILE_DATA), typeof(MV3D_LP_INTENSITY_DATA) };
}
