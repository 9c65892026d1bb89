/*
 * Presents a native list of device records as a managed collection. Every operation forwards to a
 * Mv3dLpSDKPINVOKE call on the held list pointer, and most calls that can fail then check
 * SWIGPendingException and rethrow whatever the native side flagged. Elements come out in two
 * forms: the indexer and the enumerator return views that do not own their native record, while
 * CopyTo returns owning copies. Count is read fresh from native code on every use, and the
 * enumerator relies on this to notice size changes between MoveNext calls. Dispose deletes the
 * list only when it is owned.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class MV3D_LP_DEVICE_INFO_VECTOR : IDisposable, IEnumerable<MV3D_LP_DEVICE_INFO>, IEnumerable {
  /// <summary>
  /// Zeroed by Dispose; any later call then passes a zero list pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MV3D_LP_DEVICE_INFO_VECTOR(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MV3D_LP_DEVICE_INFO_VECTOR obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MV3D_LP_DEVICE_INFO_VECTOR() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Mv3dLpSDKPINVOKE.delete_MV3D_LP_DEVICE_INFO_VECTOR(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// foreach casts each element to MV3D_LP_DEVICE_INFO. A collection holding any other type
  /// therefore throws InvalidCastException partway through, with the earlier elements already
  /// added.
  /// </summary>
  public MV3D_LP_DEVICE_INFO_VECTOR(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (MV3D_LP_DEVICE_INFO element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Reads return a non-owning view of the element, which never deletes the native record. Writes
  /// pass the given record's pointer to setitem.
  /// </summary>
  public MV3D_LP_DEVICE_INFO this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Count {
     get {
       // The count is the raw value of the handle that size() wraps, cast to int. size() is called
       // afresh on each read, so a loop that tests Count makes one native call per test.
       return (int)SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type.getCPtr(size()).Handle;
     }
   }

   public bool IsSynchronized {
     get {
       return false;
     }
   }

   public void CopyTo(MV3D_LP_DEVICE_INFO[] array)
   {
     // Copies the whole list starting at array[0], so the array must be at least Count long.
     CopyTo(0, array, 0, this.Count);
   }

   public void CopyTo(MV3D_LP_DEVICE_INFO[] array, int arrayIndex)
   {
     CopyTo(0, array, arrayIndex, this.Count);
   }

   public void CopyTo(int index, MV3D_LP_DEVICE_INFO[] array, int arrayIndex, int count)
   {
     if (array == null)
       throw new ArgumentNullException("array");
     if (index < 0)
       throw new ArgumentOutOfRangeException("index", "Value is less than zero");
     if (arrayIndex < 0)
       throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
     if (count < 0)
       throw new ArgumentOutOfRangeException("count", "Value is less than zero");
     if (array.Rank > 1)
       throw new ArgumentException("Multi dimensional array.", "array");
     // For example, with Count 5, index 3 and count 3, index+count is 6, which is greater than 5,
     // so this throws before anything is copied. A count of zero passes and copies nothing.
     if (index+count > this.Count || arrayIndex+count > array.Length)
       throw new ArgumentException("Number of elements to copy is too large.");
     // Uses getitemcopy, so every array slot gets an owning copy that can be disposed
     // independently of the list.
     for (int i=0; i<count; i++)
       array.SetValue(getitemcopy(index+i), arrayIndex+i);
   }

   IEnumerator<MV3D_LP_DEVICE_INFO> IEnumerable<MV3D_LP_DEVICE_INFO>.GetEnumerator() {
     return new MV3D_LP_DEVICE_INFO_VECTOREnumerator(this);
   }

   IEnumerator IEnumerable.GetEnumerator() {
     return new MV3D_LP_DEVICE_INFO_VECTOREnumerator(this);
   }

  /// <summary>
  /// foreach over this type binds to this public method. The two explicit interface versions above
  /// serve callers that hold the list as IEnumerable.
  /// </summary>
  public MV3D_LP_DEVICE_INFO_VECTOREnumerator GetEnumerator() {
    return new MV3D_LP_DEVICE_INFO_VECTOREnumerator(this);
  }

   // Type-safe enumerator
   /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
   /// whenever the collection is modified. This has been done for changes in the size of the
   /// collection but not when one of the elements of the collection is modified as it is a bit
   /// tricky to detect unmanaged code that modifies the collection under our feet.
   public sealed class MV3D_LP_DEVICE_INFO_VECTOREnumerator : System.Collections.Generic.IEnumerator<MV3D_LP_DEVICE_INFO>, System.Collections.IEnumerator
   {
     private MV3D_LP_DEVICE_INFO_VECTOR collectionRef;
     private int currentIndex;
     /// <summary>
     /// Holds the element from the last successful MoveNext. It is null before the start, after a
     /// failed move and after Reset or Dispose.
     /// </summary>
     private object currentObject;
     /// <summary>
     /// Count snapshot taken when the enumerator is built. MoveNext and Reset compare the live
     /// Count against it to detect additions or removals.
     /// </summary>
     private int currentSize;

     public MV3D_LP_DEVICE_INFO_VECTOREnumerator(MV3D_LP_DEVICE_INFO_VECTOR collection) {
       collectionRef = collection;
       currentIndex = -1;
       currentObject = null;
       currentSize = collectionRef.Count;
     }

     // Type-safe iterator Current
     public MV3D_LP_DEVICE_INFO Current {
       // The checks run in order: not started, past the snapshot's last index, then null element.
       // After MoveNext returns false at the end, currentIndex stays on the last element, so the
       // null-element check is the one that throws.
       get {
         if (currentIndex == -1)
           throw new InvalidOperationException("Enumeration not started.");
         if (currentIndex > currentSize - 1)
           throw new InvalidOperationException("Enumeration finished.");
         if (currentObject == null)
           throw new InvalidOperationException("Collection modified.");
         return (MV3D_LP_DEVICE_INFO)currentObject;
       }
     }

     // Type-unsafe IEnumerator.Current
     object IEnumerator.Current {
       get {
         return Current;
       }
     }

     public bool MoveNext() {
       int size = collectionRef.Count;
       // Advances only if another element remains and the live size still equals the snapshot.
       // With a snapshot of 2, successive calls return true, true, then false.
       bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
       if (moveOkay) {
         currentIndex++;
         // Goes through the indexer, so the stored element is a non-owning view.
         currentObject = collectionRef[currentIndex];
       } else {
         currentObject = null;
       }
       return moveOkay;
     }

     public void Reset() {
       currentIndex = -1;
       currentObject = null;
       // The position is cleared before this check, so even when it throws, the enumerator sits at
       // index -1. MoveNext keeps returning false for as long as the size differs from the
       // snapshot.
       if (collectionRef.Count != currentSize) {
         throw new InvalidOperationException("Collection modified.");
       }
     }

     /// <summary>
     /// Only clears the position; the enumerator owns no native memory.
     /// </summary>
     public void Dispose() {
        currentIndex = -1;
        currentObject = null;
     }
   }

  /// <summary>
  /// Creates an empty native list owned by this wrapper.
  /// </summary>
  public MV3D_LP_DEVICE_INFO_VECTOR() : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_DEVICE_INFO_VECTOR__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the other list on the native side. A null other is sent as a zero pointer, and any
  /// native error is rethrown right after the copy.
  /// </summary>
  public MV3D_LP_DEVICE_INFO_VECTOR(MV3D_LP_DEVICE_INFO_VECTOR other) : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_DEVICE_INFO_VECTOR__SWIG_1(MV3D_LP_DEVICE_INFO_VECTOR.getCPtr(other)), true) {
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity is passed on with no managed check; any error the native call flags is rethrown here.
  /// </summary>
  public MV3D_LP_DEVICE_INFO_VECTOR(int capacity) : this(Mv3dLpSDKPINVOKE.new_MV3D_LP_DEVICE_INFO_VECTOR__SWIG_2(capacity), true) {
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  private MV3D_LP_DEVICE_INFO getitemcopy(int index) {
    // Ownership is taken, so disposing the result deletes its native record; CopyTo depends on
    // this to hand out independent elements.
    MV3D_LP_DEVICE_INFO ret = new MV3D_LP_DEVICE_INFO(Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_getitemcopy(swigCPtr, index), true);
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private MV3D_LP_DEVICE_INFO getitem(int index) {
    // Ownership false, so disposing the result never deletes the native record it points at.
    MV3D_LP_DEVICE_INFO ret = new MV3D_LP_DEVICE_INFO(Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_getitem(swigCPtr, index), false);
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, MV3D_LP_DEVICE_INFO val) {
    Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_setitem(swigCPtr, index, MV3D_LP_DEVICE_INFO.getCPtr(val));
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The size comes back as the value of an opaque handle, so no size_type object is allocated.
  /// </summary>
  private SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type size() {
    // Wraps the returned handle with ownership true; Count uses only its Handle value.
    SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type ret = new SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type(Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_size(swigCPtr), true);
    return ret;
  }

  private SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type capacity() {
    SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type ret = new SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type(Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_capacity(swigCPtr), true);
    return ret;
  }

  private void reserve(SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type n) {
    Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_reserve(swigCPtr, SWIGTYPE_p_std__vectorT_MV3D_LP_DEVICE_INFO_t__size_type.getCPtr(n));
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check follows this call.
  /// </summary>
  public void Clear() {
    Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_Clear(swigCPtr);
  }

  public void Add(MV3D_LP_DEVICE_INFO x) {
    // A null x is sent as a zero pointer, and any error the native call flags is rethrown.
    Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_Add(swigCPtr, MV3D_LP_DEVICE_INFO.getCPtr(x));
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(MV3D_LP_DEVICE_INFO_VECTOR values) {
    Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_AddRange(swigCPtr, MV3D_LP_DEVICE_INFO_VECTOR.getCPtr(values));
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  public MV3D_LP_DEVICE_INFO_VECTOR GetRange(int index, int count) {
    // A zero pointer from the native side becomes null; any other result becomes a new list owned
    // by the returned wrapper.
    IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_GetRange(swigCPtr, index, count);
    MV3D_LP_DEVICE_INFO_VECTOR ret = (cPtr == IntPtr.Zero) ? null : new MV3D_LP_DEVICE_INFO_VECTOR(cPtr, true);
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, MV3D_LP_DEVICE_INFO x) {
    Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_Insert(swigCPtr, index, MV3D_LP_DEVICE_INFO.getCPtr(x));
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, MV3D_LP_DEVICE_INFO_VECTOR values) {
    Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_InsertRange(swigCPtr, index, MV3D_LP_DEVICE_INFO_VECTOR.getCPtr(values));
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    // No managed range check is made; any error the native call flags is rethrown here.
    Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_RemoveAt(swigCPtr, index);
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_RemoveRange(swigCPtr, index, count);
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static MV3D_LP_DEVICE_INFO_VECTOR Repeat(MV3D_LP_DEVICE_INFO value, int count) {
    // Follows the same result rule as GetRange: null for a zero pointer, otherwise an owned list.
    IntPtr cPtr = Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_Repeat(MV3D_LP_DEVICE_INFO.getCPtr(value), count);
    MV3D_LP_DEVICE_INFO_VECTOR ret = (cPtr == IntPtr.Zero) ? null : new MV3D_LP_DEVICE_INFO_VECTOR(cPtr, true);
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // The whole-list reverse has no pending-exception check, unlike the ranged overload below.
    Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_Reverse__SWIG_1(swigCPtr, index, count);
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, MV3D_LP_DEVICE_INFO_VECTOR values) {
    // No managed range check is made on index or on the length of values; any native error is
    // rethrown.
    Mv3dLpSDKPINVOKE.MV3D_LP_DEVICE_INFO_VECTOR_SetRange(swigCPtr, index, MV3D_LP_DEVICE_INFO_VECTOR.getCPtr(values));
    if (Mv3dLpSDKPINVOKE.SWIGPendingException.Pending) throw Mv3dLpSDKPINVOKE.SWIGPendingException.Retrieve();
  }

}
