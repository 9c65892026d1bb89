/*
 * Declares the native entry points of the Mv3dLpSDK library that the wrapper classes and Program
 * call: creation and deletion of each record, a getter and setter per field, array and vector
 * helpers, callback hooks and the device functions. Wrapped records travel as HandleRef so the
 * owning wrapper stays alive until the call returns, while device handles travel as bare IntPtr
 * values. Nested helpers let native code report argument errors: two delegates are registered
 * once, when this class is first used, and the resulting exception is parked per thread until
 * managed code retrieves it.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every member is static; touching any of them runs the type initializer first, which creates
/// swigExceptionHelper and so registers the error callbacks before the first native call goes out.
/// </summary>
class Mv3dLpSDKPINVOKE {

  /// <summary>
  /// Exists to run its static constructor, which hands the two argument-error delegates to native
  /// code exactly once.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Signature shared by both callbacks: native code supplies a message and the name of the
    /// offending parameter.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Kept in static fields for the life of the program, because native code holds only function
    /// pointers and those do not keep a delegate from being collected.
    /// </summary>
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// The null-argument callback is passed first and the out-of-range callback second, so swapping
    /// them would raise the wrong exception type.
    /// </summary>
    [DllImport("Mv3dLpSDK", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_Mv3dLpSDK")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_Mv3dLpSDK(
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Retrieves any exception already pending on this thread first, because Set throws if one is
    /// left; its message is appended, so message Y with pending X becomes Y Inner Exception: X.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Same chaining as the null case, ending in ArgumentOutOfRangeException; only the earlier
    /// exception's message survives, not the exception object.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once, the first time the helper type is used, which the static field below forces.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacksArgument_Mv3dLpSDK(argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Initialized to trigger the helper's static constructor, and so the callback registration, when
  /// this class is first used.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Holds an exception raised by native code during a call until managed code retrieves it, with
  /// one slot per thread and a count shared by all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// One slot per thread. The null initializer runs only on the thread that initializes the
    /// class, but every other thread starts at null anyway, so all threads begin empty.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Number of threads with a pending exception; a zero count lets Pending and Retrieve return
    /// without reading the thread slot.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the increments and decrements of the count; the per-thread slot is touched only
    /// by its own thread.
    /// </summary>
    private static object exceptionsLock = new object();

    /// <summary>
    /// True only when the shared count is positive and this thread's own slot is set; a pending
    /// exception on another thread alone gives false.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      } 
    }

    public static void Set(Exception e) {
      // A thread may hold only one pending exception; setting a second before the first is
      // retrieved throws ApplicationException with the new one as its inner exception.
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code is missing a throw.", e);
      pendingException = e;
      // The count rises only after the slot is filled and falls in Retrieve only when a slot is
      // cleared, so after each update it matches the number of filled slots.
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Hands back and clears this thread's exception and lowers the count; returns null when none
    /// is pending here, leaving the count unchanged.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Declaring a static constructor, even an empty one, makes the static field initializers above
  /// run at the first use of the class rather than at a time the runtime chooses.
  /// </summary>
  static Mv3dLpSDKPINVOKE() {
  }

  /// <summary>
  /// Each import names its export explicitly as CSharp_ followed by the managed name; the runtime
  /// loads the library named Mv3dLpSDK on the first call, adding the platform's usual file name
  /// parts.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_EXPORTS_get")]
  public static extern int MV3D_LP_EXPORTS_get();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_WIN32_get")]
  public static extern int WIN32_get();

  /// <summary>
  /// Allocates a native byte array of the given element count and returns its bare address;
  /// delete_uint8_t_ARRAY takes that same address back wrapped in a HandleRef.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_uint8_t_ARRAY")]
  public static extern IntPtr new_uint8_t_ARRAY(int jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_uint8_t_ARRAY")]
  public static extern void delete_uint8_t_ARRAY(HandleRef jarg1);

  /// <summary>
  /// Reads one element by int index; nothing on the managed side checks the index against the count
  /// given at creation.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint8_t_ARRAY_getitem")]
  public static extern byte uint8_t_ARRAY_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes one byte at an int index, with the same lack of a managed range check as getitem.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint8_t_ARRAY_setitem")]
  public static extern void uint8_t_ARRAY_setitem(HandleRef jarg1, int jarg2, byte jarg3);

  /// <summary>
  /// cast returns a bare address from a wrapped array, and frompointer takes a raw address and
  /// returns another; neither carries a length.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint8_t_ARRAY_cast")]
  public static extern IntPtr uint8_t_ARRAY_cast(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint8_t_ARRAY_frompointer")]
  public static extern IntPtr uint8_t_ARRAY_frompointer(IntPtr jarg1);

  /// <summary>
  /// FromVoidPtr takes a raw address and an int; VoidPtr returns an address from a wrapped array
  /// and ReleasePtr takes a wrapped array back.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint8_t_ARRAY_FromVoidPtr")]
  public static extern IntPtr uint8_t_ARRAY_FromVoidPtr(IntPtr jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint8_t_ARRAY_VoidPtr")]
  public static extern IntPtr uint8_t_ARRAY_VoidPtr(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint8_t_ARRAY_ReleasePtr")]
  public static extern void uint8_t_ARRAY_ReleasePtr(HandleRef jarg1);

  /// <summary>
  /// The uint32 array helpers mirror the byte ones above, with uint elements for getitem and
  /// setitem.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_uint32_t_ARRAY")]
  public static extern IntPtr new_uint32_t_ARRAY(int jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_uint32_t_ARRAY")]
  public static extern void delete_uint32_t_ARRAY(HandleRef jarg1);

  /// <summary>
  /// Element access takes an int index and a uint value; the element width on the native side is
  /// four bytes, as the uint type shows.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint32_t_ARRAY_getitem")]
  public static extern uint uint32_t_ARRAY_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint32_t_ARRAY_setitem")]
  public static extern void uint32_t_ARRAY_setitem(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint32_t_ARRAY_cast")]
  public static extern IntPtr uint32_t_ARRAY_cast(HandleRef jarg1);

  /// <summary>
  /// Unlike the byte version, frompointer here takes a HandleRef rather than a raw IntPtr, so the
  /// source must already be wrapped.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint32_t_ARRAY_frompointer")]
  public static extern IntPtr uint32_t_ARRAY_frompointer(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint32_t_ARRAY_FromVoidPtr")]
  public static extern IntPtr uint32_t_ARRAY_FromVoidPtr(IntPtr jarg1, int jarg2);

  /// <summary>
  /// VoidPtr and ReleasePtr take the wrapped array, the same as their byte counterparts.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint32_t_ARRAY_VoidPtr")]
  public static extern IntPtr uint32_t_ARRAY_VoidPtr(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_uint32_t_ARRAY_ReleasePtr")]
  public static extern void uint32_t_ARRAY_ReleasePtr(HandleRef jarg1);

  /// <summary>
  /// get_ returns a bare address and set_ takes the value record as a HandleRef; Program sets
  /// enParamType to ParamType_Float before set_floatparam, so the type field matches the member it
  /// writes.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_get_intparam")]
  public static extern IntPtr MV3D_LP_PARAM_get_intparam(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_set_intparam")]
  public static extern void MV3D_LP_PARAM_set_intparam(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_get_floatparam")]
  public static extern IntPtr MV3D_LP_PARAM_get_floatparam(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_set_floatparam")]
  public static extern void MV3D_LP_PARAM_set_floatparam(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Enum and string members follow the same pattern as the integer and float members above.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_get_enumparam")]
  public static extern IntPtr MV3D_LP_PARAM_get_enumparam(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_set_enumparam")]
  public static extern void MV3D_LP_PARAM_set_enumparam(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_get_stringparam")]
  public static extern IntPtr MV3D_LP_PARAM_get_stringparam(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_set_stringparam")]
  public static extern void MV3D_LP_PARAM_set_stringparam(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The boolean member crosses as an int in both directions; zero and nonzero are the only
  /// distinction the declaration carries.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_get_boolparam")]
  public static extern int MV3D_LP_PARAM_get_boolparam(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_set_boolparam")]
  public static extern void MV3D_LP_PARAM_set_boolparam(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Three constructors: none, one taking another vector as HandleRef, and one taking an int; each
  /// returns the address of the new native vector.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_DEVICE_INFO_VECTOR__SWIG_0")]
  public static extern IntPtr new_MV3D_LP_DEVICE_INFO_VECTOR__SWIG_0();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_DEVICE_INFO_VECTOR__SWIG_1")]
  public static extern IntPtr new_MV3D_LP_DEVICE_INFO_VECTOR__SWIG_1(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_DEVICE_INFO_VECTOR__SWIG_2")]
  public static extern IntPtr new_MV3D_LP_DEVICE_INFO_VECTOR__SWIG_2(int jarg1);

  /// <summary>
  /// Takes the vector back by HandleRef to free it.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_DEVICE_INFO_VECTOR")]
  public static extern void delete_MV3D_LP_DEVICE_INFO_VECTOR(HandleRef jarg1);

  /// <summary>
  /// getitemcopy and getitem take the same vector and int index and both return a bare address;
  /// they differ in the native entry point called.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_getitemcopy")]
  public static extern IntPtr MV3D_LP_DEVICE_INFO_VECTOR_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_getitem")]
  public static extern IntPtr MV3D_LP_DEVICE_INFO_VECTOR_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// setitem writes the element at an int index from a record passed by HandleRef.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_setitem")]
  public static extern void MV3D_LP_DEVICE_INFO_VECTOR_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// size and capacity come back as IntPtr, a pointer-width integer, so the value is 32 or 64 bits
  /// wide with the process; callers convert it before comparing with int indexes.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_size")]
  public static extern IntPtr MV3D_LP_DEVICE_INFO_VECTOR_size(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_capacity")]
  public static extern IntPtr MV3D_LP_DEVICE_INFO_VECTOR_capacity(HandleRef jarg1);

  /// <summary>
  /// reserve takes its amount as a HandleRef rather than a number, so callers wrap the value before
  /// passing it.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_reserve")]
  public static extern void MV3D_LP_DEVICE_INFO_VECTOR_reserve(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_Clear")]
  public static extern void MV3D_LP_DEVICE_INFO_VECTOR_Clear(HandleRef jarg1);

  /// <summary>
  /// Add appends one record and AddRange a whole second vector, both passed by HandleRef.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_Add")]
  public static extern void MV3D_LP_DEVICE_INFO_VECTOR_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_AddRange")]
  public static extern void MV3D_LP_DEVICE_INFO_VECTOR_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetRange takes two ints and returns a bare address; Insert and InsertRange take an int
  /// position plus a record or a second vector.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_GetRange")]
  public static extern IntPtr MV3D_LP_DEVICE_INFO_VECTOR_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_Insert")]
  public static extern void MV3D_LP_DEVICE_INFO_VECTOR_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_InsertRange")]
  public static extern void MV3D_LP_DEVICE_INFO_VECTOR_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// RemoveAt takes one int and RemoveRange two; nothing on the managed side checks them against
  /// size.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_RemoveAt")]
  public static extern void MV3D_LP_DEVICE_INFO_VECTOR_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_RemoveRange")]
  public static extern void MV3D_LP_DEVICE_INFO_VECTOR_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat takes a record and an int and returns a vector address; Reverse comes in two forms, the
  /// whole vector or one taking two ints.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_Repeat")]
  public static extern IntPtr MV3D_LP_DEVICE_INFO_VECTOR_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_Reverse__SWIG_0")]
  public static extern void MV3D_LP_DEVICE_INFO_VECTOR_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_Reverse__SWIG_1")]
  public static extern void MV3D_LP_DEVICE_INFO_VECTOR_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// SetRange takes an int position and a second vector by HandleRef.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_VECTOR_SetRange")]
  public static extern void MV3D_LP_DEVICE_INFO_VECTOR_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The image vector offers fewer operations than the device vector: construct empty or with an
  /// int, delete, getitem, size, Clear and Add.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_IMAGE_DATA_VECTOR__SWIG_0")]
  public static extern IntPtr new_MV3D_LP_IMAGE_DATA_VECTOR__SWIG_0();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_IMAGE_DATA_VECTOR__SWIG_1")]
  public static extern IntPtr new_MV3D_LP_IMAGE_DATA_VECTOR__SWIG_1(int jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_IMAGE_DATA_VECTOR")]
  public static extern void delete_MV3D_LP_IMAGE_DATA_VECTOR(HandleRef jarg1);

  /// <summary>
  /// getitem returns a bare address for an int index; size again comes back as a pointer-width
  /// IntPtr.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_VECTOR_getitem")]
  public static extern IntPtr MV3D_LP_IMAGE_DATA_VECTOR_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_VECTOR_size")]
  public static extern IntPtr MV3D_LP_IMAGE_DATA_VECTOR_size(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_VECTOR_Clear")]
  public static extern void MV3D_LP_IMAGE_DATA_VECTOR_Clear(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_VECTOR_Add")]
  public static extern void MV3D_LP_IMAGE_DATA_VECTOR_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each callback class has the same set of imports: new and delete for the native object, run and
  /// a second explicitly named run, Register and UnRegister against a bare device handle, an entry
  /// named after the SDK callback, and director_connect.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_ImageDataCallBack")]
  public static extern IntPtr new_ImageDataCallBack();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_ImageDataCallBack")]
  public static extern void delete_ImageDataCallBack(HandleRef jarg1);

  /// <summary>
  /// run receives the callback object and one record by HandleRef; the explicitly named entry takes
  /// the same arguments.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ImageDataCallBack_run")]
  public static extern void ImageDataCallBack_run(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ImageDataCallBack_runSwigExplicitImageDataCallBack")]
  public static extern void ImageDataCallBack_runSwigExplicitImageDataCallBack(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Register and UnRegister take the callback object and the device handle as a bare IntPtr and
  /// return an int code that can be compared with MV3D_LP_OK like the device functions.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ImageDataCallBack_Register")]
  public static extern int ImageDataCallBack_Register(HandleRef jarg1, IntPtr jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ImageDataCallBack_UnRegister")]
  public static extern int ImageDataCallBack_UnRegister(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Takes the callback object and a bare IntPtr.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ImageDataCallBack_MV3D_LP_ImageDataCallBack")]
  public static extern void ImageDataCallBack_MV3D_LP_ImageDataCallBack(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Passes a managed delegate to native code; if native code keeps the pointer, the delegate must
  /// stay referenced for as long, because a marshaled function pointer does not keep its delegate
  /// alive.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ImageDataCallBack_director_connect")]
  public static extern void ImageDataCallBack_director_connect(HandleRef jarg1, ImageDataCallBack.SwigDelegateImageDataCallBack_0 jarg2);

  /// <summary>
  /// Profile callbacks pass two records to run, and Register adds a uint after the device handle
  /// that the image Register lacks.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_ProfileDataCallBack")]
  public static extern IntPtr new_ProfileDataCallBack();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_ProfileDataCallBack")]
  public static extern void delete_ProfileDataCallBack(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ProfileDataCallBack_run")]
  public static extern void ProfileDataCallBack_run(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ProfileDataCallBack_runSwigExplicitProfileDataCallBack")]
  public static extern void ProfileDataCallBack_runSwigExplicitProfileDataCallBack(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ProfileDataCallBack_Register")]
  public static extern int ProfileDataCallBack_Register(HandleRef jarg1, IntPtr jarg2, uint jarg3);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ProfileDataCallBack_UnRegister")]
  public static extern int ProfileDataCallBack_UnRegister(HandleRef jarg1, IntPtr jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ProfileDataCallBack_MV3D_LP_ProfileDataCallBack")]
  public static extern void ProfileDataCallBack_MV3D_LP_ProfileDataCallBack(HandleRef jarg1, HandleRef jarg2, IntPtr jarg3);

  /// <summary>
  /// Same delegate-lifetime rule as for the image callback applies to this delegate.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ProfileDataCallBack_director_connect")]
  public static extern void ProfileDataCallBack_director_connect(HandleRef jarg1, ProfileDataCallBack.SwigDelegateProfileDataCallBack_0 jarg2);

  /// <summary>
  /// The batch profile callback has the same shape as the profile one, except that Register takes
  /// no extra uint.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_BatchProfileDataCallBack")]
  public static extern IntPtr new_BatchProfileDataCallBack();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_BatchProfileDataCallBack")]
  public static extern void delete_BatchProfileDataCallBack(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_BatchProfileDataCallBack_run")]
  public static extern void BatchProfileDataCallBack_run(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_BatchProfileDataCallBack_runSwigExplicitBatchProfileDataCallBack")]
  public static extern void BatchProfileDataCallBack_runSwigExplicitBatchProfileDataCallBack(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_BatchProfileDataCallBack_Register")]
  public static extern int BatchProfileDataCallBack_Register(HandleRef jarg1, IntPtr jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_BatchProfileDataCallBack_UnRegister")]
  public static extern int BatchProfileDataCallBack_UnRegister(HandleRef jarg1, IntPtr jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_BatchProfileDataCallBack_MV3D_LP_BatchProfileDataCallBack")]
  public static extern void BatchProfileDataCallBack_MV3D_LP_BatchProfileDataCallBack(HandleRef jarg1, HandleRef jarg2, IntPtr jarg3);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_BatchProfileDataCallBack_director_connect")]
  public static extern void BatchProfileDataCallBack_director_connect(HandleRef jarg1, BatchProfileDataCallBack.SwigDelegateBatchProfileDataCallBack_0 jarg2);

  /// <summary>
  /// The exception callback passes one record to run, matching the image callback's shape.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_ExceptionCallBack")]
  public static extern IntPtr new_ExceptionCallBack();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_ExceptionCallBack")]
  public static extern void delete_ExceptionCallBack(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ExceptionCallBack_run")]
  public static extern void ExceptionCallBack_run(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ExceptionCallBack_runSwigExplicitExceptionCallBack")]
  public static extern void ExceptionCallBack_runSwigExplicitExceptionCallBack(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ExceptionCallBack_Register")]
  public static extern int ExceptionCallBack_Register(HandleRef jarg1, IntPtr jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ExceptionCallBack_UnRegister")]
  public static extern int ExceptionCallBack_UnRegister(HandleRef jarg1, IntPtr jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ExceptionCallBack_MV3D_LP_ExceptionCallBack")]
  public static extern void ExceptionCallBack_MV3D_LP_ExceptionCallBack(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Same delegate-lifetime rule as the other director_connect imports.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_ExceptionCallBack_director_connect")]
  public static extern void ExceptionCallBack_director_connect(HandleRef jarg1, ExceptionCallBack.SwigDelegateExceptionCallBack_0 jarg2);

  /// <summary>
  /// Returns the version as a managed string built from the native characters; Program calls it
  /// before MV3D_LP_Initialize.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_GetVersion")]
  public static extern string MV3D_LP_GetVersion();

  /// <summary>
  /// Initialize and Finalize bracket all device use in Program, which calls Finalize last, after
  /// CloseDevice.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_Initialize")]
  public static extern int MV3D_LP_Initialize();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_Finalize")]
  public static extern int MV3D_LP_Finalize();

  /// <summary>
  /// ref uint passes the address of the caller's variable, so the count written by native code is
  /// visible after the call; Program starts it at 0.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_GetDeviceNumber")]
  public static extern int MV3D_LP_GetDeviceNumber(ref uint jarg1);

  /// <summary>
  /// Takes the first device record by HandleRef, a uint and a ref uint written back by native code;
  /// Program passes the count from GetDeviceNumber as the uint.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_GetDeviceList")]
  public static extern int MV3D_LP_GetDeviceList(HandleRef jarg1, uint jarg2, ref uint jarg3);

  /// <summary>
  /// Both open functions write the new handle into the caller's IntPtr through ref; the string,
  /// which Program fills from chSerialNumber for the serial-number variant, is marshaled as a
  /// null-terminated copy.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_OpenDeviceByIP")]
  public static extern int MV3D_LP_OpenDeviceByIP(ref IntPtr jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_OpenDeviceBySN")]
  public static extern int MV3D_LP_OpenDeviceBySN(ref IntPtr jarg1, string jarg2);

  /// <summary>
  /// CloseDevice also takes the handle by ref, so native code may overwrite the caller's variable.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_CloseDevice")]
  public static extern int MV3D_LP_CloseDevice(ref IntPtr jarg1);

  /// <summary>
  /// Takes a string and the config record by HandleRef but no device handle.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_SetIpConfig")]
  public static extern int MV3D_LP_SetIpConfig(string jarg1, HandleRef jarg2);

  /// <summary>
  /// Device functions from here on take the handle as a bare IntPtr by value; nothing ties it to a
  /// managed object, so its lifetime is whatever the open and close calls give it.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_StartMeasure")]
  public static extern int MV3D_LP_StartMeasure(IntPtr jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_StopMeasure")]
  public static extern int MV3D_LP_StopMeasure(IntPtr jarg1);

  /// <summary>
  /// SoftTrigger and ClearDataBuffer take only the handle.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_SoftTrigger")]
  public static extern int MV3D_LP_SoftTrigger(IntPtr jarg1);

  /// <summary>
  /// Fills the image record passed by HandleRef; the final uint is passed through unchanged, and
  /// Program gives 2000.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_GetImage")]
  public static extern int MV3D_LP_GetImage(IntPtr jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_ClearDataBuffer")]
  public static extern int MV3D_LP_ClearDataBuffer(IntPtr jarg1);

  /// <summary>
  /// GetParam and SetParam name the parameter by string and carry its value in a PARAM record;
  /// Program reuses one record for both and reads fCurValue after GetParam.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_GetParam")]
  public static extern int MV3D_LP_GetParam(IntPtr jarg1, string jarg2, HandleRef jarg3);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_SetParam")]
  public static extern int MV3D_LP_SetParam(IntPtr jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Execute takes only the handle and a string name.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_Execute")]
  public static extern int MV3D_LP_Execute(IntPtr jarg1, string jarg2);

  /// <summary>
  /// FileAccessRead and FileAccessWrite take a FILE_ACCESS record holding two file names, and
  /// GetFileAccessProgress fills a PROGRESS record holding two longs.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FileAccessRead")]
  public static extern int MV3D_LP_FileAccessRead(IntPtr jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FileAccessWrite")]
  public static extern int MV3D_LP_FileAccessWrite(IntPtr jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_GetFileAccessProgress")]
  public static extern int MV3D_LP_GetFileAccessProgress(IntPtr jarg1, HandleRef jarg2);

  /// <summary>
  /// ref byte passes the address of one managed byte; to hand over a buffer a caller passes ref
  /// array[0], which the runtime keeps in place for the call.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_GetDeviceIP")]
  public static extern int MV3D_LP_GetDeviceIP(uint jarg1, ref byte jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_GetDeviceSN")]
  public static extern int MV3D_LP_GetDeviceSN(uint jarg1, ref byte jarg2);

  /// <summary>
  /// GetProfile takes a uint before the record and another after; GetBatchProfile and
  /// GetIntensityData take the record and one uint.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_GetProfile")]
  public static extern int MV3D_LP_GetProfile(IntPtr jarg1, uint jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_GetBatchProfile")]
  public static extern int MV3D_LP_GetBatchProfile(IntPtr jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_GetIntensityData")]
  public static extern int MV3D_LP_GetIntensityData(IntPtr jarg1, HandleRef jarg2, uint jarg3);

  /// <summary>
  /// Reads the first record and writes the second; Program passes a fresh IMAGE_DATA as the output
  /// and saves that, not the input.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_MapDepthToPointCloud")]
  public static extern int MV3D_LP_MapDepthToPointCloud(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The Round variant adds a uint between input and output.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_MapDepthToPointCloudRound")]
  public static extern int MV3D_LP_MapDepthToPointCloudRound(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// ImageConvert takes two records; DepthMosaic takes one, a uint and another.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_ImageConvert")]
  public static extern int MV3D_LP_ImageConvert(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DepthMosaic")]
  public static extern int MV3D_LP_DepthMosaic(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// The file type travels as a uint and the path as a string; Program passes FileType_PLY and
  /// either its first argument or grab.ply.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_SaveImage")]
  public static extern int MV3D_LP_SaveImage(HandleRef jarg1, uint jarg2, string jarg3);

  /// <summary>
  /// Takes a record, a bare IntPtr, a uint and two ints; the IntPtr is not wrapped, so nothing
  /// keeps what it points to alive during the call.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DisplayImage")]
  public static extern int MV3D_LP_DisplayImage(HandleRef jarg1, IntPtr jarg2, uint jarg3, int jarg4, int jarg5);

  /// <summary>
  /// Each record type has a new_ that returns the address of a freshly allocated native record and
  /// a delete_ that takes it back by HandleRef; wrappers such as MV3D_LP_INTPARAM call delete only
  /// when they own the record.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_DEPTH_DATA")]
  public static extern IntPtr new_MV3D_LP_DEPTH_DATA();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_DEPTH_DATA")]
  public static extern void delete_MV3D_LP_DEPTH_DATA(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_DEVICE_INFO")]
  public static extern IntPtr new_MV3D_LP_DEVICE_INFO();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_DEVICE_INFO")]
  public static extern void delete_MV3D_LP_DEVICE_INFO(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_ENUMPARAM")]
  public static extern IntPtr new_MV3D_LP_ENUMPARAM();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_ENUMPARAM")]
  public static extern void delete_MV3D_LP_ENUMPARAM(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_EXCEPTION_INFO")]
  public static extern IntPtr new_MV3D_LP_EXCEPTION_INFO();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_EXCEPTION_INFO")]
  public static extern void delete_MV3D_LP_EXCEPTION_INFO(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_FILE_ACCESS")]
  public static extern IntPtr new_MV3D_LP_FILE_ACCESS();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_FILE_ACCESS")]
  public static extern void delete_MV3D_LP_FILE_ACCESS(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_FILE_ACCESS_PROGRESS")]
  public static extern IntPtr new_MV3D_LP_FILE_ACCESS_PROGRESS();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_FILE_ACCESS_PROGRESS")]
  public static extern void delete_MV3D_LP_FILE_ACCESS_PROGRESS(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_FLOATPARAM")]
  public static extern IntPtr new_MV3D_LP_FLOATPARAM();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_FLOATPARAM")]
  public static extern void delete_MV3D_LP_FLOATPARAM(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_IMAGE_DATA")]
  public static extern IntPtr new_MV3D_LP_IMAGE_DATA();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_IMAGE_DATA")]
  public static extern void delete_MV3D_LP_IMAGE_DATA(HandleRef jarg1);

  /// <summary>
  /// These two pairs and the IP_CONFIG pair below back the public constructors and Dispose methods
  /// of MV3D_LP_INTENSITY_DATA, MV3D_LP_INTPARAM and MV3D_LP_IP_CONFIG.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_INTENSITY_DATA")]
  public static extern IntPtr new_MV3D_LP_INTENSITY_DATA();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_INTENSITY_DATA")]
  public static extern void delete_MV3D_LP_INTENSITY_DATA(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_INTPARAM")]
  public static extern IntPtr new_MV3D_LP_INTPARAM();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_INTPARAM")]
  public static extern void delete_MV3D_LP_INTPARAM(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_IP_CONFIG")]
  public static extern IntPtr new_MV3D_LP_IP_CONFIG();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_IP_CONFIG")]
  public static extern void delete_MV3D_LP_IP_CONFIG(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_PARAM")]
  public static extern IntPtr new_MV3D_LP_PARAM();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_PARAM")]
  public static extern void delete_MV3D_LP_PARAM(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_POINTCLOUD_DATA")]
  public static extern IntPtr new_MV3D_LP_POINTCLOUD_DATA();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_POINTCLOUD_DATA")]
  public static extern void delete_MV3D_LP_POINTCLOUD_DATA(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_PROFILE_DATA")]
  public static extern IntPtr new_MV3D_LP_PROFILE_DATA();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_PROFILE_DATA")]
  public static extern void delete_MV3D_LP_PROFILE_DATA(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MV3D_LP_STRINGPARAM")]
  public static extern IntPtr new_MV3D_LP_STRINGPARAM();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MV3D_LP_STRINGPARAM")]
  public static extern void delete_MV3D_LP_STRINGPARAM(HandleRef jarg1);

  /// <summary>
  /// The two point records differ in width: float coordinates against 16-bit shorts, as their
  /// accessors further down show.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MVB3D_LP_POINT_XYZ_F32")]
  public static extern IntPtr new_MVB3D_LP_POINT_XYZ_F32();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MVB3D_LP_POINT_XYZ_F32")]
  public static extern void delete_MVB3D_LP_POINT_XYZ_F32(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_new_MVB3D_LP_POINT_XYZ_S16")]
  public static extern IntPtr new_MVB3D_LP_POINT_XYZ_S16();

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_delete_MVB3D_LP_POINT_XYZ_S16")]
  public static extern void delete_MVB3D_LP_POINT_XYZ_S16(HandleRef jarg1);

  /// <summary>
  /// Field accessors follow one pattern: _set takes the record and the new value, _get takes the
  /// record and returns the value, each call crossing into native code with no managed caching.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nWidth_set")]
  public static extern void MV3D_LP_DEPTH_DATA_nWidth_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nWidth_get")]
  public static extern uint MV3D_LP_DEPTH_DATA_nWidth_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nHeight_set")]
  public static extern void MV3D_LP_DEPTH_DATA_nHeight_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nHeight_get")]
  public static extern uint MV3D_LP_DEPTH_DATA_nHeight_get(HandleRef jarg1);

  /// <summary>
  /// pData crosses as a bare IntPtr in both directions; setting it stores an address only, with no
  /// length, so nDataLen is kept as a separate field.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_pData_set")]
  public static extern void MV3D_LP_DEPTH_DATA_pData_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_pData_get")]
  public static extern IntPtr MV3D_LP_DEPTH_DATA_pData_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nDataLen_set")]
  public static extern void MV3D_LP_DEPTH_DATA_nDataLen_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nDataLen_get")]
  public static extern uint MV3D_LP_DEPTH_DATA_nDataLen_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nFrameNum_set")]
  public static extern void MV3D_LP_DEPTH_DATA_nFrameNum_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nFrameNum_get")]
  public static extern uint MV3D_LP_DEPTH_DATA_nFrameNum_get(HandleRef jarg1);

  /// <summary>
  /// Time stamps are 64-bit longs, while frame numbers are 32-bit uints.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nTimeStamp_set")]
  public static extern void MV3D_LP_DEPTH_DATA_nTimeStamp_set(HandleRef jarg1, long jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nTimeStamp_get")]
  public static extern long MV3D_LP_DEPTH_DATA_nTimeStamp_get(HandleRef jarg1);

  /// <summary>
  /// bValid is an int, not a bool, in both getter and setter.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_bValid_set")]
  public static extern void MV3D_LP_DEPTH_DATA_bValid_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_bValid_get")]
  public static extern int MV3D_LP_DEPTH_DATA_bValid_get(HandleRef jarg1);

  /// <summary>
  /// Scale factors are floats and offsets are ints, one of each for X, Y and Z.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_fXScale_set")]
  public static extern void MV3D_LP_DEPTH_DATA_fXScale_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_fXScale_get")]
  public static extern float MV3D_LP_DEPTH_DATA_fXScale_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_fYScale_set")]
  public static extern void MV3D_LP_DEPTH_DATA_fYScale_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_fYScale_get")]
  public static extern float MV3D_LP_DEPTH_DATA_fYScale_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_fZScale_set")]
  public static extern void MV3D_LP_DEPTH_DATA_fZScale_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_fZScale_get")]
  public static extern float MV3D_LP_DEPTH_DATA_fZScale_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nXOffset_set")]
  public static extern void MV3D_LP_DEPTH_DATA_nXOffset_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nXOffset_get")]
  public static extern int MV3D_LP_DEPTH_DATA_nXOffset_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nYOffset_set")]
  public static extern void MV3D_LP_DEPTH_DATA_nYOffset_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nYOffset_get")]
  public static extern int MV3D_LP_DEPTH_DATA_nYOffset_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nZOffset_set")]
  public static extern void MV3D_LP_DEPTH_DATA_nZOffset_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nZOffset_get")]
  public static extern int MV3D_LP_DEPTH_DATA_nZOffset_get(HandleRef jarg1);

  /// <summary>
  /// nReserved fields cross as addresses only: the setter takes a wrapped pointer and the getter
  /// returns a bare one, which a wrapper such as MV3D_LP_INTENSITY_DATA turns into null for zero.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nReserved_set")]
  public static extern void MV3D_LP_DEPTH_DATA_nReserved_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEPTH_DATA_nReserved_get")]
  public static extern IntPtr MV3D_LP_DEPTH_DATA_nReserved_get(HandleRef jarg1);

  /// <summary>
  /// Device info strings are set from managed strings and read back as new managed strings, so
  /// editing a returned string never changes the native record.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chManufacturerName_set")]
  public static extern void MV3D_LP_DEVICE_INFO_chManufacturerName_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chManufacturerName_get")]
  public static extern string MV3D_LP_DEVICE_INFO_chManufacturerName_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chModelName_set")]
  public static extern void MV3D_LP_DEVICE_INFO_chModelName_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chModelName_get")]
  public static extern string MV3D_LP_DEVICE_INFO_chModelName_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chDeviceVersion_set")]
  public static extern void MV3D_LP_DEVICE_INFO_chDeviceVersion_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chDeviceVersion_get")]
  public static extern string MV3D_LP_DEVICE_INFO_chDeviceVersion_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chManufacturerSpecificInfo_set")]
  public static extern void MV3D_LP_DEVICE_INFO_chManufacturerSpecificInfo_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chManufacturerSpecificInfo_get")]
  public static extern string MV3D_LP_DEVICE_INFO_chManufacturerSpecificInfo_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chSerialNumber_set")]
  public static extern void MV3D_LP_DEVICE_INFO_chSerialNumber_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chSerialNumber_get")]
  public static extern string MV3D_LP_DEVICE_INFO_chSerialNumber_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chUserDefinedName_set")]
  public static extern void MV3D_LP_DEVICE_INFO_chUserDefinedName_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chUserDefinedName_get")]
  public static extern string MV3D_LP_DEVICE_INFO_chUserDefinedName_get(HandleRef jarg1);

  /// <summary>
  /// chMacAddress, unlike the other device text fields, is not a string: it crosses as a wrapped
  /// pointer to set and a bare IntPtr to get.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chMacAddress_set")]
  public static extern void MV3D_LP_DEVICE_INFO_chMacAddress_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chMacAddress_get")]
  public static extern IntPtr MV3D_LP_DEVICE_INFO_chMacAddress_get(HandleRef jarg1);

  /// <summary>
  /// The IP mode is an int here, as in MV3D_LP_IP_CONFIG.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_enIPCfgMode_set")]
  public static extern void MV3D_LP_DEVICE_INFO_enIPCfgMode_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_enIPCfgMode_get")]
  public static extern int MV3D_LP_DEVICE_INFO_enIPCfgMode_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chCurrentIp_set")]
  public static extern void MV3D_LP_DEVICE_INFO_chCurrentIp_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chCurrentIp_get")]
  public static extern string MV3D_LP_DEVICE_INFO_chCurrentIp_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chCurrentSubNetMask_set")]
  public static extern void MV3D_LP_DEVICE_INFO_chCurrentSubNetMask_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chCurrentSubNetMask_get")]
  public static extern string MV3D_LP_DEVICE_INFO_chCurrentSubNetMask_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chDefultGateWay_set")]
  public static extern void MV3D_LP_DEVICE_INFO_chDefultGateWay_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chDefultGateWay_get")]
  public static extern string MV3D_LP_DEVICE_INFO_chDefultGateWay_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chNetExport_set")]
  public static extern void MV3D_LP_DEVICE_INFO_chNetExport_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_chNetExport_get")]
  public static extern string MV3D_LP_DEVICE_INFO_chNetExport_get(HandleRef jarg1);

  /// <summary>
  /// nDevTypeInfo is a plain uint at this level.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_nDevTypeInfo_set")]
  public static extern void MV3D_LP_DEVICE_INFO_nDevTypeInfo_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_nDevTypeInfo_get")]
  public static extern uint MV3D_LP_DEVICE_INFO_nDevTypeInfo_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_nReserved_set")]
  public static extern void MV3D_LP_DEVICE_INFO_nReserved_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_DEVICE_INFO_nReserved_get")]
  public static extern IntPtr MV3D_LP_DEVICE_INFO_nReserved_get(HandleRef jarg1);

  /// <summary>
  /// ENUMPARAM stores the current value and nSupportedNum as uints; the supported values cross only
  /// as an address, with nSupportedNum held separately.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_ENUMPARAM_nCurValue_set")]
  public static extern void MV3D_LP_ENUMPARAM_nCurValue_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_ENUMPARAM_nCurValue_get")]
  public static extern uint MV3D_LP_ENUMPARAM_nCurValue_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_ENUMPARAM_nSupportedNum_set")]
  public static extern void MV3D_LP_ENUMPARAM_nSupportedNum_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_ENUMPARAM_nSupportedNum_get")]
  public static extern uint MV3D_LP_ENUMPARAM_nSupportedNum_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_ENUMPARAM_nSupportValue_set")]
  public static extern void MV3D_LP_ENUMPARAM_nSupportValue_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_ENUMPARAM_nSupportValue_get")]
  public static extern IntPtr MV3D_LP_ENUMPARAM_nSupportValue_get(HandleRef jarg1);

  /// <summary>
  /// The exception type is a uint and its description a string.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_EXCEPTION_INFO_enExceptionType_set")]
  public static extern void MV3D_LP_EXCEPTION_INFO_enExceptionType_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_EXCEPTION_INFO_enExceptionType_get")]
  public static extern uint MV3D_LP_EXCEPTION_INFO_enExceptionType_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_EXCEPTION_INFO_chExceptionDesc_set")]
  public static extern void MV3D_LP_EXCEPTION_INFO_chExceptionDesc_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_EXCEPTION_INFO_chExceptionDesc_get")]
  public static extern string MV3D_LP_EXCEPTION_INFO_chExceptionDesc_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_EXCEPTION_INFO_nReserved_set")]
  public static extern void MV3D_LP_EXCEPTION_INFO_nReserved_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_EXCEPTION_INFO_nReserved_get")]
  public static extern IntPtr MV3D_LP_EXCEPTION_INFO_nReserved_get(HandleRef jarg1);

  /// <summary>
  /// Both file names are strings, copied to native code for each setter call.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FILE_ACCESS_pUserFileName_set")]
  public static extern void MV3D_LP_FILE_ACCESS_pUserFileName_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FILE_ACCESS_pUserFileName_get")]
  public static extern string MV3D_LP_FILE_ACCESS_pUserFileName_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FILE_ACCESS_pDevFileName_set")]
  public static extern void MV3D_LP_FILE_ACCESS_pDevFileName_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FILE_ACCESS_pDevFileName_get")]
  public static extern string MV3D_LP_FILE_ACCESS_pDevFileName_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FILE_ACCESS_nReserved_set")]
  public static extern void MV3D_LP_FILE_ACCESS_nReserved_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FILE_ACCESS_nReserved_get")]
  public static extern IntPtr MV3D_LP_FILE_ACCESS_nReserved_get(HandleRef jarg1);

  /// <summary>
  /// Progress counts are 64-bit longs.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FILE_ACCESS_PROGRESS_nCompleted_set")]
  public static extern void MV3D_LP_FILE_ACCESS_PROGRESS_nCompleted_set(HandleRef jarg1, long jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FILE_ACCESS_PROGRESS_nCompleted_get")]
  public static extern long MV3D_LP_FILE_ACCESS_PROGRESS_nCompleted_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FILE_ACCESS_PROGRESS_nTotal_set")]
  public static extern void MV3D_LP_FILE_ACCESS_PROGRESS_nTotal_set(HandleRef jarg1, long jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FILE_ACCESS_PROGRESS_nTotal_get")]
  public static extern long MV3D_LP_FILE_ACCESS_PROGRESS_nTotal_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FILE_ACCESS_PROGRESS_nReserved_set")]
  public static extern void MV3D_LP_FILE_ACCESS_PROGRESS_nReserved_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FILE_ACCESS_PROGRESS_nReserved_get")]
  public static extern IntPtr MV3D_LP_FILE_ACCESS_PROGRESS_nReserved_get(HandleRef jarg1);

  /// <summary>
  /// FLOATPARAM carries a current value and two bounds as floats; Program writes fCurValue as 200
  /// and reads it back after GetParam.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FLOATPARAM_fCurValue_set")]
  public static extern void MV3D_LP_FLOATPARAM_fCurValue_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FLOATPARAM_fCurValue_get")]
  public static extern float MV3D_LP_FLOATPARAM_fCurValue_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FLOATPARAM_fMax_set")]
  public static extern void MV3D_LP_FLOATPARAM_fMax_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FLOATPARAM_fMax_get")]
  public static extern float MV3D_LP_FLOATPARAM_fMax_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FLOATPARAM_fMin_set")]
  public static extern void MV3D_LP_FLOATPARAM_fMin_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_FLOATPARAM_fMin_get")]
  public static extern float MV3D_LP_FLOATPARAM_fMin_get(HandleRef jarg1);

  /// <summary>
  /// enImageType is a uint; the record holds two data buffers as bare addresses, pData and
  /// pIntensityData, each with its own uint length.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_enImageType_set")]
  public static extern void MV3D_LP_IMAGE_DATA_enImageType_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_enImageType_get")]
  public static extern uint MV3D_LP_IMAGE_DATA_enImageType_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nWidth_set")]
  public static extern void MV3D_LP_IMAGE_DATA_nWidth_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nWidth_get")]
  public static extern uint MV3D_LP_IMAGE_DATA_nWidth_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nHeight_set")]
  public static extern void MV3D_LP_IMAGE_DATA_nHeight_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nHeight_get")]
  public static extern uint MV3D_LP_IMAGE_DATA_nHeight_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_pData_set")]
  public static extern void MV3D_LP_IMAGE_DATA_pData_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_pData_get")]
  public static extern IntPtr MV3D_LP_IMAGE_DATA_pData_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nDataLen_set")]
  public static extern void MV3D_LP_IMAGE_DATA_nDataLen_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nDataLen_get")]
  public static extern uint MV3D_LP_IMAGE_DATA_nDataLen_get(HandleRef jarg1);

  /// <summary>
  /// pIntensityData is a raw address like pData; nIntensityDataLen is its separate length.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_pIntensityData_set")]
  public static extern void MV3D_LP_IMAGE_DATA_pIntensityData_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_pIntensityData_get")]
  public static extern IntPtr MV3D_LP_IMAGE_DATA_pIntensityData_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nIntensityDataLen_set")]
  public static extern void MV3D_LP_IMAGE_DATA_nIntensityDataLen_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nIntensityDataLen_get")]
  public static extern uint MV3D_LP_IMAGE_DATA_nIntensityDataLen_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nFrameNum_set")]
  public static extern void MV3D_LP_IMAGE_DATA_nFrameNum_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nFrameNum_get")]
  public static extern uint MV3D_LP_IMAGE_DATA_nFrameNum_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nTimeStamp_set")]
  public static extern void MV3D_LP_IMAGE_DATA_nTimeStamp_set(HandleRef jarg1, long jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nTimeStamp_get")]
  public static extern long MV3D_LP_IMAGE_DATA_nTimeStamp_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_bValid_set")]
  public static extern void MV3D_LP_IMAGE_DATA_bValid_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_bValid_get")]
  public static extern int MV3D_LP_IMAGE_DATA_bValid_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_fXScale_set")]
  public static extern void MV3D_LP_IMAGE_DATA_fXScale_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_fXScale_get")]
  public static extern float MV3D_LP_IMAGE_DATA_fXScale_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_fYScale_set")]
  public static extern void MV3D_LP_IMAGE_DATA_fYScale_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_fYScale_get")]
  public static extern float MV3D_LP_IMAGE_DATA_fYScale_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_fZScale_set")]
  public static extern void MV3D_LP_IMAGE_DATA_fZScale_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_fZScale_get")]
  public static extern float MV3D_LP_IMAGE_DATA_fZScale_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nXOffset_set")]
  public static extern void MV3D_LP_IMAGE_DATA_nXOffset_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nXOffset_get")]
  public static extern int MV3D_LP_IMAGE_DATA_nXOffset_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nYOffset_set")]
  public static extern void MV3D_LP_IMAGE_DATA_nYOffset_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nYOffset_get")]
  public static extern int MV3D_LP_IMAGE_DATA_nYOffset_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nZOffset_set")]
  public static extern void MV3D_LP_IMAGE_DATA_nZOffset_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nZOffset_get")]
  public static extern int MV3D_LP_IMAGE_DATA_nZOffset_get(HandleRef jarg1);

  /// <summary>
  /// pExposureTimeStamp crosses as a bare IntPtr like pData.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_pExposureTimeStamp_set")]
  public static extern void MV3D_LP_IMAGE_DATA_pExposureTimeStamp_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_pExposureTimeStamp_get")]
  public static extern IntPtr MV3D_LP_IMAGE_DATA_pExposureTimeStamp_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nReserved_set")]
  public static extern void MV3D_LP_IMAGE_DATA_nReserved_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IMAGE_DATA_nReserved_get")]
  public static extern IntPtr MV3D_LP_IMAGE_DATA_nReserved_get(HandleRef jarg1);

  /// <summary>
  /// These accessors back every property of MV3D_LP_INTENSITY_DATA, one getter and setter per
  /// field.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_nWidth_set")]
  public static extern void MV3D_LP_INTENSITY_DATA_nWidth_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_nWidth_get")]
  public static extern uint MV3D_LP_INTENSITY_DATA_nWidth_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_nHeight_set")]
  public static extern void MV3D_LP_INTENSITY_DATA_nHeight_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_nHeight_get")]
  public static extern uint MV3D_LP_INTENSITY_DATA_nHeight_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_pData_set")]
  public static extern void MV3D_LP_INTENSITY_DATA_pData_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_pData_get")]
  public static extern IntPtr MV3D_LP_INTENSITY_DATA_pData_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_nDataLen_set")]
  public static extern void MV3D_LP_INTENSITY_DATA_nDataLen_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_nDataLen_get")]
  public static extern uint MV3D_LP_INTENSITY_DATA_nDataLen_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_nFrameNum_set")]
  public static extern void MV3D_LP_INTENSITY_DATA_nFrameNum_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_nFrameNum_get")]
  public static extern uint MV3D_LP_INTENSITY_DATA_nFrameNum_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_nTimeStamp_set")]
  public static extern void MV3D_LP_INTENSITY_DATA_nTimeStamp_set(HandleRef jarg1, long jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_nTimeStamp_get")]
  public static extern long MV3D_LP_INTENSITY_DATA_nTimeStamp_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_bValid_set")]
  public static extern void MV3D_LP_INTENSITY_DATA_bValid_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_bValid_get")]
  public static extern int MV3D_LP_INTENSITY_DATA_bValid_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_nReserved_set")]
  public static extern void MV3D_LP_INTENSITY_DATA_nReserved_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTENSITY_DATA_nReserved_get")]
  public static extern IntPtr MV3D_LP_INTENSITY_DATA_nReserved_get(HandleRef jarg1);

  /// <summary>
  /// These back MV3D_LP_INTPARAM; values are 64-bit longs on both sides, so no narrowing happens at
  /// the boundary.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTPARAM_nCurValue_set")]
  public static extern void MV3D_LP_INTPARAM_nCurValue_set(HandleRef jarg1, long jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTPARAM_nCurValue_get")]
  public static extern long MV3D_LP_INTPARAM_nCurValue_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTPARAM_nMax_set")]
  public static extern void MV3D_LP_INTPARAM_nMax_set(HandleRef jarg1, long jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTPARAM_nMax_get")]
  public static extern long MV3D_LP_INTPARAM_nMax_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTPARAM_nMin_set")]
  public static extern void MV3D_LP_INTPARAM_nMin_set(HandleRef jarg1, long jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_INTPARAM_nMin_get")]
  public static extern long MV3D_LP_INTPARAM_nMin_get(HandleRef jarg1);

  /// <summary>
  /// These back MV3D_LP_IP_CONFIG; the three address fields are strings and the mode an int.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IP_CONFIG_enIPCfgMode_set")]
  public static extern void MV3D_LP_IP_CONFIG_enIPCfgMode_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IP_CONFIG_enIPCfgMode_get")]
  public static extern int MV3D_LP_IP_CONFIG_enIPCfgMode_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IP_CONFIG_chDestIp_set")]
  public static extern void MV3D_LP_IP_CONFIG_chDestIp_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IP_CONFIG_chDestIp_get")]
  public static extern string MV3D_LP_IP_CONFIG_chDestIp_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IP_CONFIG_chDestNetMask_set")]
  public static extern void MV3D_LP_IP_CONFIG_chDestNetMask_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IP_CONFIG_chDestNetMask_get")]
  public static extern string MV3D_LP_IP_CONFIG_chDestNetMask_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IP_CONFIG_chDestGateWay_set")]
  public static extern void MV3D_LP_IP_CONFIG_chDestGateWay_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IP_CONFIG_chDestGateWay_get")]
  public static extern string MV3D_LP_IP_CONFIG_chDestGateWay_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IP_CONFIG_nReserved_set")]
  public static extern void MV3D_LP_IP_CONFIG_nReserved_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_IP_CONFIG_nReserved_get")]
  public static extern IntPtr MV3D_LP_IP_CONFIG_nReserved_get(HandleRef jarg1);

  /// <summary>
  /// enParamType is the uint type field; Program sets it to ParamType_Float before writing the
  /// float member.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_enParamType_set")]
  public static extern void MV3D_LP_PARAM_enParamType_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_enParamType_get")]
  public static extern uint MV3D_LP_PARAM_enParamType_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_nReserved_set")]
  public static extern void MV3D_LP_PARAM_nReserved_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PARAM_nReserved_get")]
  public static extern IntPtr MV3D_LP_PARAM_nReserved_get(HandleRef jarg1);

  /// <summary>
  /// POINTCLOUD_DATA has no width, height, scale or offset fields, only the buffer address, its
  /// length, frame number, time stamp and validity flag.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_POINTCLOUD_DATA_pData_set")]
  public static extern void MV3D_LP_POINTCLOUD_DATA_pData_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_POINTCLOUD_DATA_pData_get")]
  public static extern IntPtr MV3D_LP_POINTCLOUD_DATA_pData_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_POINTCLOUD_DATA_nDataLen_set")]
  public static extern void MV3D_LP_POINTCLOUD_DATA_nDataLen_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_POINTCLOUD_DATA_nDataLen_get")]
  public static extern uint MV3D_LP_POINTCLOUD_DATA_nDataLen_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_POINTCLOUD_DATA_nFrameNum_set")]
  public static extern void MV3D_LP_POINTCLOUD_DATA_nFrameNum_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_POINTCLOUD_DATA_nFrameNum_get")]
  public static extern uint MV3D_LP_POINTCLOUD_DATA_nFrameNum_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_POINTCLOUD_DATA_nTimeStamp_set")]
  public static extern void MV3D_LP_POINTCLOUD_DATA_nTimeStamp_set(HandleRef jarg1, long jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_POINTCLOUD_DATA_nTimeStamp_get")]
  public static extern long MV3D_LP_POINTCLOUD_DATA_nTimeStamp_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_POINTCLOUD_DATA_bValid_set")]
  public static extern void MV3D_LP_POINTCLOUD_DATA_bValid_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_POINTCLOUD_DATA_bValid_get")]
  public static extern int MV3D_LP_POINTCLOUD_DATA_bValid_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_POINTCLOUD_DATA_nReserved_set")]
  public static extern void MV3D_LP_POINTCLOUD_DATA_nReserved_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_POINTCLOUD_DATA_nReserved_get")]
  public static extern IntPtr MV3D_LP_POINTCLOUD_DATA_nReserved_get(HandleRef jarg1);

  /// <summary>
  /// PROFILE_DATA adds two uint counts, nLinePntNum and nProfileCnt, to the usual buffer, scale and
  /// offset fields.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nLinePntNum_set")]
  public static extern void MV3D_LP_PROFILE_DATA_nLinePntNum_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nLinePntNum_get")]
  public static extern uint MV3D_LP_PROFILE_DATA_nLinePntNum_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nProfileCnt_set")]
  public static extern void MV3D_LP_PROFILE_DATA_nProfileCnt_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nProfileCnt_get")]
  public static extern uint MV3D_LP_PROFILE_DATA_nProfileCnt_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_pData_set")]
  public static extern void MV3D_LP_PROFILE_DATA_pData_set(HandleRef jarg1, IntPtr jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_pData_get")]
  public static extern IntPtr MV3D_LP_PROFILE_DATA_pData_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nDataLen_set")]
  public static extern void MV3D_LP_PROFILE_DATA_nDataLen_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nDataLen_get")]
  public static extern uint MV3D_LP_PROFILE_DATA_nDataLen_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nFrameNum_set")]
  public static extern void MV3D_LP_PROFILE_DATA_nFrameNum_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nFrameNum_get")]
  public static extern uint MV3D_LP_PROFILE_DATA_nFrameNum_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nTimeStamp_set")]
  public static extern void MV3D_LP_PROFILE_DATA_nTimeStamp_set(HandleRef jarg1, long jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nTimeStamp_get")]
  public static extern long MV3D_LP_PROFILE_DATA_nTimeStamp_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_bValid_set")]
  public static extern void MV3D_LP_PROFILE_DATA_bValid_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_bValid_get")]
  public static extern int MV3D_LP_PROFILE_DATA_bValid_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_fXScale_set")]
  public static extern void MV3D_LP_PROFILE_DATA_fXScale_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_fXScale_get")]
  public static extern float MV3D_LP_PROFILE_DATA_fXScale_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_fYScale_set")]
  public static extern void MV3D_LP_PROFILE_DATA_fYScale_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_fYScale_get")]
  public static extern float MV3D_LP_PROFILE_DATA_fYScale_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_fZScale_set")]
  public static extern void MV3D_LP_PROFILE_DATA_fZScale_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_fZScale_get")]
  public static extern float MV3D_LP_PROFILE_DATA_fZScale_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nXOffset_set")]
  public static extern void MV3D_LP_PROFILE_DATA_nXOffset_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nXOffset_get")]
  public static extern int MV3D_LP_PROFILE_DATA_nXOffset_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nYOffset_set")]
  public static extern void MV3D_LP_PROFILE_DATA_nYOffset_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nYOffset_get")]
  public static extern int MV3D_LP_PROFILE_DATA_nYOffset_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nZOffset_set")]
  public static extern void MV3D_LP_PROFILE_DATA_nZOffset_set(HandleRef jarg1, int jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nZOffset_get")]
  public static extern int MV3D_LP_PROFILE_DATA_nZOffset_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nReserved_set")]
  public static extern void MV3D_LP_PROFILE_DATA_nReserved_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_PROFILE_DATA_nReserved_get")]
  public static extern IntPtr MV3D_LP_PROFILE_DATA_nReserved_get(HandleRef jarg1);

  /// <summary>
  /// STRINGPARAM carries the value as a string and nMaxLength as a uint; nothing on the managed
  /// side compares the two.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_STRINGPARAM_chCurValue_set")]
  public static extern void MV3D_LP_STRINGPARAM_chCurValue_set(HandleRef jarg1, string jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_STRINGPARAM_chCurValue_get")]
  public static extern string MV3D_LP_STRINGPARAM_chCurValue_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_STRINGPARAM_nMaxLength_set")]
  public static extern void MV3D_LP_STRINGPARAM_nMaxLength_set(HandleRef jarg1, uint jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MV3D_LP_STRINGPARAM_nMaxLength_get")]
  public static extern uint MV3D_LP_STRINGPARAM_nMaxLength_get(HandleRef jarg1);

  /// <summary>
  /// F32 point accessors read and write one float per coordinate.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MVB3D_LP_POINT_XYZ_F32_fX_set")]
  public static extern void MVB3D_LP_POINT_XYZ_F32_fX_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MVB3D_LP_POINT_XYZ_F32_fX_get")]
  public static extern float MVB3D_LP_POINT_XYZ_F32_fX_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MVB3D_LP_POINT_XYZ_F32_fY_set")]
  public static extern void MVB3D_LP_POINT_XYZ_F32_fY_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MVB3D_LP_POINT_XYZ_F32_fY_get")]
  public static extern float MVB3D_LP_POINT_XYZ_F32_fY_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MVB3D_LP_POINT_XYZ_F32_fZ_set")]
  public static extern void MVB3D_LP_POINT_XYZ_F32_fZ_set(HandleRef jarg1, float jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MVB3D_LP_POINT_XYZ_F32_fZ_get")]
  public static extern float MVB3D_LP_POINT_XYZ_F32_fZ_get(HandleRef jarg1);

  /// <summary>
  /// S16 point accessors use short, so each coordinate spans -32768 to 32767.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MVB3D_LP_POINT_XYZ_S16_nX_set")]
  public static extern void MVB3D_LP_POINT_XYZ_S16_nX_set(HandleRef jarg1, short jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MVB3D_LP_POINT_XYZ_S16_nX_get")]
  public static extern short MVB3D_LP_POINT_XYZ_S16_nX_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MVB3D_LP_POINT_XYZ_S16_nY_set")]
  public static extern void MVB3D_LP_POINT_XYZ_S16_nY_set(HandleRef jarg1, short jarg2);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MVB3D_LP_POINT_XYZ_S16_nY_get")]
  public static extern short MVB3D_LP_POINT_XYZ_S16_nY_get(HandleRef jarg1);

  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MVB3D_LP_POINT_XYZ_S16_nZ_set")]
  public static extern void MVB3D_LP_POINT_XYZ_S16_nZ_set(HandleRef jarg1, short jarg2);

  /// <summary>
  /// The last accessor; like the rest, it returns the native value directly with no managed copy
  /// kept.
  /// </summary>
  [DllImport("Mv3dLpSDK", EntryPoint="CSharp_MVB3D_LP_POINT_XYZ_S16_nZ_get")]
  public static extern short MVB3D_LP_POINT_XYZ_S16_nZ_get(HandleRef jarg1);

}
