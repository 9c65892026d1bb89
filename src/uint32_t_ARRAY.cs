/*
 * Wraps a native block of uint values that is read and written by index through native calls. A
 * wrapper made with the int constructor owns the block and deletes it once, through Dispose or the
 * finalizer. Wrappers from frompointer or FromVoidPtr hold ownership false, so the caller must
 * keep the block alive. ReleasePtr also clears ownership.
 */
using System;
using System.Runtime.InteropServices;

public class uint32_t_ARRAY : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal uint32_t_ARRAY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(uint32_t_ARRAY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~uint32_t_ARRAY() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The handle is zeroed after the first pass, so a second Dispose or a later finalizer skips
      // the delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_uint32_t_ARRAY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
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
  /// Returns the stored handle directly with no native call, unlike VoidPtr, which asks the native
  /// side.
  /// </summary>
  public IntPtr VoidPtr2() {
    return swigCPtr.Handle;
  }

  public uint32_t_ARRAY(int nelements) : this(Mv3dLpSDKPINVOKE.new_uint32_t_ARRAY(nelements), true) {
  }

  public uint getitem(int index) {
    uint ret = Mv3dLpSDKPINVOKE.uint32_t_ARRAY_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, uint value) {
    Mv3dLpSDKPINVOKE.uint32_t_ARRAY_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_unsigned_int cast() {
    IntPtr cPtr = Mv3dLpSDKPINVOKE.uint32_t_ARRAY_cast(swigCPtr);
    // A zero pointer gives null.
    SWIGTYPE_p_unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
    return ret;
  }

  public static uint32_t_ARRAY frompointer(SWIGTYPE_p_unsigned_int t) {
    IntPtr cPtr = Mv3dLpSDKPINVOKE.uint32_t_ARRAY_frompointer(SWIGTYPE_p_unsigned_int.getCPtr(t));
    // Ownership false here means Dispose only zeroes the handle and never deletes the block.
    uint32_t_ARRAY ret = (cPtr == IntPtr.Zero) ? null : new uint32_t_ARRAY(cPtr, false);
    return ret;
  }

  public static uint32_t_ARRAY FromVoidPtr(IntPtr t, int size) {
    IntPtr cPtr = Mv3dLpSDKPINVOKE.uint32_t_ARRAY_FromVoidPtr(t, size);
    // As in frompointer, a zero result gives null, and the wrapper never deletes the block; size
    // is passed to the native call unchanged.
    uint32_t_ARRAY ret = (cPtr == IntPtr.Zero) ? null : new uint32_t_ARRAY(cPtr, false);
    return ret;
  }

  public IntPtr VoidPtr() {
    IntPtr ret = Mv3dLpSDKPINVOKE.uint32_t_ARRAY_VoidPtr(swigCPtr);
    return ret;
  }

  public static void ReleasePtr(uint32_t_ARRAY p) {
    Mv3dLpSDKPINVOKE.uint32_t_ARRAY_ReleasePtr(uint32_t_ARRAY.getCPtr(p));
    // The block is freed now, so neither Dispose nor the finalizer frees it again.
    if (p != null) p.swigCMemOwn = false;
  }
}
