using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_f_p__MV3D_LP_IMAGE_DATA__p_void__void {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_f_p__MV3D_LP_IMAGE_DATA__p_void__void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Leaves a zero handle, so getCPtr on such an instance also yields a null pointer.
  /// </summary>
  protected SWIGTYPE_p_f_p__MV3D_LP_IMAGE_DATA__p_void__void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
  /// managed exception.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_f_p__MV3D_LP_IMAGE_DATA__p_void__void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_f_p__MV3D_LP_PROFILE_DATA__p__MV3D_LP_INTENSITY_DATA__p_void__void {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_f_p__MV3D_LP_PROFILE_DATA__p__MV3D_LP_INTENSITY_DATA__p_void__void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_p__MV3D_LP_PROFILE_DATA__p__MV3D_LP_INTENSITY_DATA__p_void__void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_f_p__MV3D_LP_PROFILE_DATA__p__MV3D_LP_INTENSITY_DATA__p_void__void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_std__vectorT_MV3D_LP_IMAGE_DATA_t__size_type {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_MV3D_LP_IMAGE_DATA_t__size_type(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_MV3D_LP_IMAGE_DATA_t__size_type() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_MV3D_LP_IMAGE_DATA_t__size_type obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_unsigned_char {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_unsigned_char(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_unsigned_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_unsigned_int {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_unsigned_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_unsigned_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class uint32_t_ARRAY : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Only the element-count constructor passes true; wrappers made by frompointer, FromVoidPtr or
  /// cast pass false, and Dispose then frees nothing.
  /// </summary>
  internal uint32_t_ARRAY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this as the HandleRef wrapper keeps the object alive until a P/Invoke call using the
    // handle returns, so the finalizer cannot free the block mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(uint32_t_ARRAY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~uint32_t_ARRAY() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the ownership flag before the native delete means a repeated or concurrent Dispose,
    // or the finalizer after an explicit Dispose, never frees the same block twice; the lock
    // orders those callers.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_uint32_t_ARRAY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so the finalizer is dropped after any Dispose
      // call.
      GC.SuppressFinalize(this);
    }
  }

  public uint this[int idx] {
      set {
      setitem(idx, value);
    }
    get {
      return getitem(idx);
    }
  }
  
  /// <summary>
  /// Reads the wrapper's own handle without a native call; after Dispose this returns IntPtr.Zero.
  /// </summary>
  public IntPtr VoidPtr2() {
    return (IntPtr)swigCPtr.Handle;
  }

  /// <summary>
  /// The array owns its native block and frees it on Dispose or finalization.
  /// </summary>
  public uint32_t_ARRAY(int nelements) : this(Mv3dLpSDKPINVOKE.new_uint32_t_ARRAY(nelements), true) {
  }

  /// <summary>
  /// The index goes to the native side unchanged; it must lie within the element count the block
  /// holds.
  /// </summary>
  public uint getitem(int index) {
    uint ret = Mv3dLpSDKPINVOKE.uint32_t_ARRAY_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, uint value) {
    Mv3dLpSDKPINVOKE.uint32_t_ARRAY_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_unsigned_int cast() {
    IntPtr cPtr = Mv3dLpSDKPINVOKE.uint32_t_ARRAY_cast(swigCPtr);
    SWIGTYPE_p_unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
    return ret;
  }

  public static uint32_t_ARRAY frompointer(SWIGTYPE_p_unsigned_int t) {
    IntPtr cPtr = Mv3dLpSDKPINVOKE.uint32_t_ARRAY_frompointer(SWIGTYPE_p_unsigned_int.getCPtr(t));
    uint32_t_ARRAY ret = (cPtr == IntPtr.Zero) ? null : new uint32_t_ARRAY(cPtr, false);
    return ret;
  }

  public static uint32_t_ARRAY FromVoidPtr(IntPtr t, int size) {
    IntPtr cPtr = Mv3dLpSDKPINVOKE.uint32_t_ARRAY_FromVoidPtr(t, size);
    // A zero native result gives null, not an empty wrapper; the caller keeps ownership of the
    // memory at t.
    uint32_t_ARRAY ret = (cPtr == IntPtr.Zero) ? null : new uint32_t_ARRAY(cPtr, false);
    return ret;
  }

  public IntPtr VoidPtr() {
    IntPtr ret = Mv3dLpSDKPINVOKE.uint32_t_ARRAY_VoidPtr(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static so it can take null, which reaches native code as a zero handle.
  /// </summary>
  public static void ReleasePtr(uint32_t_ARRAY p) {
    Mv3dLpSDKPINVOKE.uint32_t_ARRAY_ReleasePtr(uint32_t_ARRAY.getCPtr(p));
    // The block is freed now, so neither Dispose nor the finalizer frees it again.
    if (p != null) p.swigCMemOwn = false;
  }
}

public class uint8_t_ARRAY : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal uint8_t_ARRAY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(uint8_t_ARRAY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~uint8_t_ARRAY() {
    Dispose();
  }

  /// <summary>
  /// The same ownership and double-free rules as the uint array apply here.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_uint8_t_ARRAY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte this[int idx] {
      set {
      setitem(idx, value);
    }
    get {
      return getitem(idx);
    }
  }
  
  public IntPtr VoidPtr2() {
    return (IntPtr)swigCPtr.Handle;
  }

  public uint8_t_ARRAY(int nelements) : this(Mv3dLpSDKPINVOKE.new_uint8_t_ARRAY(nelements), true) {
  }

  public byte getitem(int index) {
    byte ret = Mv3dLpSDKPINVOKE.uint8_t_ARRAY_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, byte value) {
    Mv3dLpSDKPINVOKE.uint8_t_ARRAY_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_unsigned_char cast() {
    IntPtr cPtr = Mv3dLpSDKPINVOKE.uint8_t_ARRAY_cast(swigCPtr);
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  public static uint8_t_ARRAY frompointer(IntPtr t) {
    IntPtr cPtr = Mv3dLpSDKPINVOKE.uint8_t_ARRAY_frompointer(t);
    // The wrapper never owns the memory at t, so disposing it leaves that memory alone.
    uint8_t_ARRAY ret = (cPtr == IntPtr.Zero) ? null : new uint8_t_ARRAY(cPtr, false);
    return ret;
  }

  public static uint8_t_ARRAY FromVoidPtr(IntPtr t, int size) {
    IntPtr cPtr = Mv3dLpSDKPINVOKE.uint8_t_ARRAY_FromVoidPtr(t, size);
    uint8_t_ARRAY ret = (cPtr == IntPtr.Zero) ? null : new uint8_t_ARRAY(cPtr, false);
    return ret;
  }

  public IntPtr VoidPtr() {
    IntPtr ret = Mv3dLpSDKPINVOKE.uint8_t_ARRAY_VoidPtr(swigCPtr);
    return ret;
  }

  public static void ReleasePtr(uint8_t_ARRAY p) {
    Mv3dLpSDKPINVOKE.uint8_t_ARRAY_ReleasePtr(uint8_t_ARRAY.getCPtr(p));
    // The block is freed now, so neither Dispose nor the finalizer frees it again.
    if (p != null) p.swigCMemOwn = false;
  }
}
