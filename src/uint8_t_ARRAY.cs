/*
 * Manages a native byte block that C# reads and writes one element at a time through native
 * getitem and setitem calls. swigCMemOwn records whether this wrapper must free the block: the int
 * constructor makes an owned block, while frompointer and FromVoidPtr wrap memory owned elsewhere.
 * Dispose and the finalizer share one path that frees an owned block once and then zeroes the
 * handle. ReleasePtr frees through the native side and clears ownership, so that path then skips
 * the free.
 */
using System;
using System.Runtime.InteropServices;

public class uint8_t_ARRAY : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the block; cleared before the native delete so a second
  /// Dispose cannot free it again.
  /// </summary>
  protected bool swigCMemOwn;

  internal uint8_t_ARRAY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(uint8_t_ARRAY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an undisposed owned block is still freed when the
  /// wrapper is collected.
  /// </summary>
  ~uint8_t_ARRAY() {
    Dispose();
  }

  /// <summary>
  /// The same ownership and double-free rules as the uint array apply here.
  /// </summary>
  public virtual void Dispose() {
    // After the handle is zeroed here, every later Dispose, including the finalizer's, skips the
    // whole block and only suppresses finalization.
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
  
  /// <summary>
  /// Returns the stored handle with no native call, whereas VoidPtr asks the native side for the
  /// pointer.
  /// </summary>
  public IntPtr VoidPtr2() {
    return swigCPtr.Handle;
  }

  /// <summary>
  /// The block comes from the native allocator and is owned, so Dispose frees it;
  /// GetProfileFillsTheCallersBuffer uses one as caller memory sized in bytes.
  /// </summary>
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

  /// <summary>
  /// Like frompointer, the result wraps t without owning it, here with a size given to the native
  /// side.
  /// </summary>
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
