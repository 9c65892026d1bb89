/* The binding's native half, in the form SWIG generates for C#: one export for each extern that
 * Mv3dLpSDKPINVOKE.cs declares, over the camera SDK's header (here the stand-in in stubs/Mv3dLp). */

#include <cstdlib>
#include <cstring>
#include <cstdint>
#include <vector>
#include <algorithm>
#include "Mv3dLp.h"

#define SWIGEXPORT __attribute__((visibility("default")))

typedef void (*SWIG_CSharpExceptionArgumentCallback_t)(const char* message, const char* paramName);
static SWIG_CSharpExceptionArgumentCallback_t SWIG_csharp_argument_null = nullptr;
static SWIG_CSharpExceptionArgumentCallback_t SWIG_csharp_argument_out_of_range = nullptr;

extern "C" SWIGEXPORT void SWIGRegisterExceptionArgumentCallbacks_Mv3dLpSDK(
    SWIG_CSharpExceptionArgumentCallback_t argumentNullCallback,
    SWIG_CSharpExceptionArgumentCallback_t argumentOutOfRangeCallback) {
  SWIG_csharp_argument_null = argumentNullCallback;
  SWIG_csharp_argument_out_of_range = argumentOutOfRangeCallback;
}

static void SWIG_CSharpSetPendingArgumentNull(const char* message) {
  if (SWIG_csharp_argument_null) SWIG_csharp_argument_null(message, nullptr);
}

static void SWIG_CSharpSetPendingArgumentOutOfRange(const char* message, const char* paramName) {
  if (SWIG_csharp_argument_out_of_range) SWIG_csharp_argument_out_of_range(message, paramName);
}

/* A string handed to C# is a malloc'd copy: the runtime frees it with free(). */
static char* SWIG_strdup(const char* s, size_t max) {
  if (!s) return nullptr;
  size_t n = strnlen(s, max);
  char* r = (char*)malloc(n + 1);
  memcpy(r, s, n);
  r[n] = 0;
  return r;
}

/* ---- Struct records ---- */

#define SWIG_STRUCT(S) \
  SWIGEXPORT void* CSharp_new_##S() { return new S(); } \
  SWIGEXPORT void CSharp_delete_##S(S* s) { delete s; }

#define SWIG_FIELD_NUM(S, f) \
  SWIGEXPORT void CSharp_##S##_##f##_set(S* s, decltype(S::f) v) { if (s) s->f = v; } \
  SWIGEXPORT decltype(S::f) CSharp_##S##_##f##_get(S* s) { return s->f; }

#define SWIG_FIELD_STR(S, f) \
  SWIGEXPORT void CSharp_##S##_##f##_set(S* s, const char* v) { \
    if (!s) return; \
    if (v) { strncpy(s->f, v, sizeof(s->f) - 1); s->f[sizeof(s->f) - 1] = 0; } else s->f[0] = 0; \
  } \
  SWIGEXPORT char* CSharp_##S##_##f##_get(S* s) { return SWIG_strdup(s->f, sizeof(s->f)); }

#define SWIG_FIELD_CSTR(S, f) \
  SWIGEXPORT void CSharp_##S##_##f##_set(S* s, const char* v) { \
    if (!s) return; \
    free(s->f); \
    s->f = v ? strdup(v) : nullptr; \
  } \
  SWIGEXPORT char* CSharp_##S##_##f##_get(S* s) { return SWIG_strdup(s->f, SIZE_MAX); }

#define SWIG_FIELD_PTR(S, f) \
  SWIGEXPORT void CSharp_##S##_##f##_set(S* s, void* v) { if (s) s->f = (decltype(s->f))v; } \
  SWIGEXPORT void* CSharp_##S##_##f##_get(S* s) { return (void*)s->f; }

#define SWIG_FIELD_ARR(S, f) \
  SWIGEXPORT void CSharp_##S##_##f##_set(S* s, const void* v) { if (s && v) memcpy(s->f, v, sizeof(s->f)); } \
  SWIGEXPORT void* CSharp_##S##_##f##_get(S* s) { return (void*)s->f; }

extern "C" {

SWIGEXPORT int CSharp_MV3D_LP_EXPORTS_get() { return MV3D_LP_EXPORTS; }

SWIGEXPORT int CSharp_WIN32_get() {
#ifdef WIN32
  return 1;
#else
  return 0;
#endif
}

SWIG_STRUCT(MV3D_LP_DEVICE_INFO)
SWIG_STRUCT(MV3D_LP_IP_CONFIG)
SWIG_STRUCT(MV3D_LP_IMAGE_DATA)
SWIG_STRUCT(MV3D_LP_DEPTH_DATA)
SWIG_STRUCT(MV3D_LP_PROFILE_DATA)
SWIG_STRUCT(MV3D_LP_POINTCLOUD_DATA)
SWIG_STRUCT(MV3D_LP_INTENSITY_DATA)
SWIG_STRUCT(MVB3D_LP_POINT_XYZ_F32)
SWIG_STRUCT(MVB3D_LP_POINT_XYZ_S16)
SWIG_STRUCT(MV3D_LP_INTPARAM)
SWIG_STRUCT(MV3D_LP_FLOATPARAM)
SWIG_STRUCT(MV3D_LP_ENUMPARAM)
SWIG_STRUCT(MV3D_LP_STRINGPARAM)
SWIG_STRUCT(MV3D_LP_PARAM)
SWIG_STRUCT(MV3D_LP_FILE_ACCESS_PROGRESS)
SWIG_STRUCT(MV3D_LP_EXCEPTION_INFO)

SWIGEXPORT void* CSharp_new_MV3D_LP_FILE_ACCESS() { return new MV3D_LP_FILE_ACCESS(); }

SWIGEXPORT void CSharp_delete_MV3D_LP_FILE_ACCESS(MV3D_LP_FILE_ACCESS* s) {
  if (s) {
    free(s->pUserFileName);
    free(s->pDevFileName);
  }
  delete s;
}

SWIG_FIELD_NUM(MV3D_LP_DEPTH_DATA, nWidth)
SWIG_FIELD_NUM(MV3D_LP_DEPTH_DATA, nHeight)
SWIG_FIELD_PTR(MV3D_LP_DEPTH_DATA, pData)
SWIG_FIELD_NUM(MV3D_LP_DEPTH_DATA, nDataLen)
SWIG_FIELD_NUM(MV3D_LP_DEPTH_DATA, nFrameNum)
SWIG_FIELD_NUM(MV3D_LP_DEPTH_DATA, nTimeStamp)
SWIG_FIELD_NUM(MV3D_LP_DEPTH_DATA, bValid)
SWIG_FIELD_NUM(MV3D_LP_DEPTH_DATA, fXScale)
SWIG_FIELD_NUM(MV3D_LP_DEPTH_DATA, fYScale)
SWIG_FIELD_NUM(MV3D_LP_DEPTH_DATA, fZScale)
SWIG_FIELD_NUM(MV3D_LP_DEPTH_DATA, nXOffset)
SWIG_FIELD_NUM(MV3D_LP_DEPTH_DATA, nYOffset)
SWIG_FIELD_NUM(MV3D_LP_DEPTH_DATA, nZOffset)
SWIG_FIELD_ARR(MV3D_LP_DEPTH_DATA, nReserved)
SWIG_FIELD_STR(MV3D_LP_DEVICE_INFO, chManufacturerName)
SWIG_FIELD_STR(MV3D_LP_DEVICE_INFO, chModelName)
SWIG_FIELD_STR(MV3D_LP_DEVICE_INFO, chDeviceVersion)
SWIG_FIELD_STR(MV3D_LP_DEVICE_INFO, chManufacturerSpecificInfo)
SWIG_FIELD_STR(MV3D_LP_DEVICE_INFO, chSerialNumber)
SWIG_FIELD_STR(MV3D_LP_DEVICE_INFO, chUserDefinedName)
SWIG_FIELD_ARR(MV3D_LP_DEVICE_INFO, chMacAddress)
SWIG_FIELD_NUM(MV3D_LP_DEVICE_INFO, enIPCfgMode)
SWIG_FIELD_STR(MV3D_LP_DEVICE_INFO, chCurrentIp)
SWIG_FIELD_STR(MV3D_LP_DEVICE_INFO, chCurrentSubNetMask)
SWIG_FIELD_STR(MV3D_LP_DEVICE_INFO, chDefultGateWay)
SWIG_FIELD_STR(MV3D_LP_DEVICE_INFO, chNetExport)
SWIG_FIELD_NUM(MV3D_LP_DEVICE_INFO, nDevTypeInfo)
SWIG_FIELD_ARR(MV3D_LP_DEVICE_INFO, nReserved)
SWIG_FIELD_NUM(MV3D_LP_ENUMPARAM, nCurValue)
SWIG_FIELD_NUM(MV3D_LP_ENUMPARAM, nSupportedNum)
SWIG_FIELD_ARR(MV3D_LP_ENUMPARAM, nSupportValue)
SWIG_FIELD_NUM(MV3D_LP_EXCEPTION_INFO, enExceptionType)
SWIG_FIELD_STR(MV3D_LP_EXCEPTION_INFO, chExceptionDesc)
SWIG_FIELD_ARR(MV3D_LP_EXCEPTION_INFO, nReserved)
SWIG_FIELD_CSTR(MV3D_LP_FILE_ACCESS, pUserFileName)
SWIG_FIELD_CSTR(MV3D_LP_FILE_ACCESS, pDevFileName)
SWIG_FIELD_ARR(MV3D_LP_FILE_ACCESS, nReserved)
SWIG_FIELD_NUM(MV3D_LP_FILE_ACCESS_PROGRESS, nCompleted)
SWIG_FIELD_NUM(MV3D_LP_FILE_ACCESS_PROGRESS, nTotal)
SWIG_FIELD_ARR(MV3D_LP_FILE_ACCESS_PROGRESS, nReserved)
SWIG_FIELD_NUM(MV3D_LP_FLOATPARAM, fCurValue)
SWIG_FIELD_NUM(MV3D_LP_FLOATPARAM, fMax)
SWIG_FIELD_NUM(MV3D_LP_FLOATPARAM, fMin)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, enImageType)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, nWidth)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, nHeight)
SWIG_FIELD_PTR(MV3D_LP_IMAGE_DATA, pData)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, nDataLen)
SWIG_FIELD_PTR(MV3D_LP_IMAGE_DATA, pIntensityData)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, nIntensityDataLen)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, nFrameNum)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, nTimeStamp)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, bValid)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, fXScale)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, fYScale)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, fZScale)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, nXOffset)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, nYOffset)
SWIG_FIELD_NUM(MV3D_LP_IMAGE_DATA, nZOffset)
SWIG_FIELD_PTR(MV3D_LP_IMAGE_DATA, pExposureTimeStamp)
SWIG_FIELD_ARR(MV3D_LP_IMAGE_DATA, nReserved)
SWIG_FIELD_NUM(MV3D_LP_INTENSITY_DATA, nWidth)
SWIG_FIELD_NUM(MV3D_LP_INTENSITY_DATA, nHeight)
SWIG_FIELD_PTR(MV3D_LP_INTENSITY_DATA, pData)
SWIG_FIELD_NUM(MV3D_LP_INTENSITY_DATA, nDataLen)
SWIG_FIELD_NUM(MV3D_LP_INTENSITY_DATA, nFrameNum)
SWIG_FIELD_NUM(MV3D_LP_INTENSITY_DATA, nTimeStamp)
SWIG_FIELD_NUM(MV3D_LP_INTENSITY_DATA, bValid)
SWIG_FIELD_ARR(MV3D_LP_INTENSITY_DATA, nReserved)
SWIG_FIELD_NUM(MV3D_LP_INTPARAM, nCurValue)
SWIG_FIELD_NUM(MV3D_LP_INTPARAM, nMax)
SWIG_FIELD_NUM(MV3D_LP_INTPARAM, nMin)
SWIG_FIELD_NUM(MV3D_LP_IP_CONFIG, enIPCfgMode)
SWIG_FIELD_STR(MV3D_LP_IP_CONFIG, chDestIp)
SWIG_FIELD_STR(MV3D_LP_IP_CONFIG, chDestNetMask)
SWIG_FIELD_STR(MV3D_LP_IP_CONFIG, chDestGateWay)
SWIG_FIELD_ARR(MV3D_LP_IP_CONFIG, nReserved)
SWIG_FIELD_NUM(MV3D_LP_PARAM, enParamType)
SWIG_FIELD_ARR(MV3D_LP_PARAM, nReserved)
SWIG_FIELD_PTR(MV3D_LP_POINTCLOUD_DATA, pData)
SWIG_FIELD_NUM(MV3D_LP_POINTCLOUD_DATA, nDataLen)
SWIG_FIELD_NUM(MV3D_LP_POINTCLOUD_DATA, nFrameNum)
SWIG_FIELD_NUM(MV3D_LP_POINTCLOUD_DATA, nTimeStamp)
SWIG_FIELD_NUM(MV3D_LP_POINTCLOUD_DATA, bValid)
SWIG_FIELD_ARR(MV3D_LP_POINTCLOUD_DATA, nReserved)
SWIG_FIELD_NUM(MV3D_LP_PROFILE_DATA, nLinePntNum)
SWIG_FIELD_NUM(MV3D_LP_PROFILE_DATA, nProfileCnt)
SWIG_FIELD_PTR(MV3D_LP_PROFILE_DATA, pData)
SWIG_FIELD_NUM(MV3D_LP_PROFILE_DATA, nDataLen)
SWIG_FIELD_NUM(MV3D_LP_PROFILE_DATA, nFrameNum)
SWIG_FIELD_NUM(MV3D_LP_PROFILE_DATA, nTimeStamp)
SWIG_FIELD_NUM(MV3D_LP_PROFILE_DATA, bValid)
SWIG_FIELD_NUM(MV3D_LP_PROFILE_DATA, fXScale)
SWIG_FIELD_NUM(MV3D_LP_PROFILE_DATA, fYScale)
SWIG_FIELD_NUM(MV3D_LP_PROFILE_DATA, fZScale)
SWIG_FIELD_NUM(MV3D_LP_PROFILE_DATA, nXOffset)
SWIG_FIELD_NUM(MV3D_LP_PROFILE_DATA, nYOffset)
SWIG_FIELD_NUM(MV3D_LP_PROFILE_DATA, nZOffset)
SWIG_FIELD_ARR(MV3D_LP_PROFILE_DATA, nReserved)
SWIG_FIELD_STR(MV3D_LP_STRINGPARAM, chCurValue)
SWIG_FIELD_NUM(MV3D_LP_STRINGPARAM, nMaxLength)
SWIG_FIELD_NUM(MVB3D_LP_POINT_XYZ_F32, fX)
SWIG_FIELD_NUM(MVB3D_LP_POINT_XYZ_F32, fY)
SWIG_FIELD_NUM(MVB3D_LP_POINT_XYZ_F32, fZ)
SWIG_FIELD_NUM(MVB3D_LP_POINT_XYZ_S16, nX)
SWIG_FIELD_NUM(MVB3D_LP_POINT_XYZ_S16, nY)
SWIG_FIELD_NUM(MVB3D_LP_POINT_XYZ_S16, nZ)

/* ---- MV3D_LP_PARAM's union members ---- */

#define SWIG_PARAM_MEMBER(name, T, member) \
  SWIGEXPORT void* CSharp_MV3D_LP_PARAM_get_##name(MV3D_LP_PARAM* s) { return new T(s->ParamInfo.member); } \
  SWIGEXPORT void CSharp_MV3D_LP_PARAM_set_##name(MV3D_LP_PARAM* s, T* v) { \
    if (!v) { SWIG_CSharpSetPendingArgumentNull("Attempt to dereference null " #T); return; } \
    s->ParamInfo.member = *v; \
  }

SWIG_PARAM_MEMBER(intparam, MV3D_LP_INTPARAM, stIntParam)
SWIG_PARAM_MEMBER(floatparam, MV3D_LP_FLOATPARAM, stFloatParam)
SWIG_PARAM_MEMBER(enumparam, MV3D_LP_ENUMPARAM, stEnumParam)
SWIG_PARAM_MEMBER(stringparam, MV3D_LP_STRINGPARAM, stStringParam)

SWIGEXPORT int CSharp_MV3D_LP_PARAM_get_boolparam(MV3D_LP_PARAM* s) { return s->ParamInfo.bBoolParam; }

SWIGEXPORT void CSharp_MV3D_LP_PARAM_set_boolparam(MV3D_LP_PARAM* s, int v) { s->ParamInfo.bBoolParam = v; }

/* ---- uint8_t_ARRAY and uint32_t_ARRAY ---- */

#define SWIG_ARRAY(A, T) \
  SWIGEXPORT void* CSharp_new_##A(int n) { return new T[n > 0 ? n : 0](); } \
  SWIGEXPORT void CSharp_delete_##A(T* a) { delete[] a; } \
  SWIGEXPORT T CSharp_##A##_getitem(T* a, int index) { return a[index]; } \
  SWIGEXPORT void CSharp_##A##_setitem(T* a, int index, T value) { a[index] = value; } \
  SWIGEXPORT void* CSharp_##A##_cast(T* a) { return a; } \
  SWIGEXPORT void* CSharp_##A##_frompointer(T* t) { return t; } \
  SWIGEXPORT void* CSharp_##A##_FromVoidPtr(void* t, int size) { (void)size; return t; } \
  SWIGEXPORT void* CSharp_##A##_VoidPtr(T* a) { return a; } \
  SWIGEXPORT void CSharp_##A##_ReleasePtr(T* a) { delete[] a; }

SWIG_ARRAY(uint8_t_ARRAY, uint8_t)
SWIG_ARRAY(uint32_t_ARRAY, uint32_t)

} /* extern "C" */

/* ---- std::vector<MV3D_LP_DEVICE_INFO> and std::vector<MV3D_LP_IMAGE_DATA> ---- */

typedef std::vector<MV3D_LP_DEVICE_INFO> DeviceInfoVector;
typedef std::vector<MV3D_LP_IMAGE_DATA> ImageDataVector;

/* True when [index, index + count) lies inside a vector of size n; else raises the exception. */
static bool SWIG_CheckRange(size_t n, int index, int count) {
  if (index < 0) SWIG_CSharpSetPendingArgumentOutOfRange("index out of range", "index");
  else if (count < 0) SWIG_CSharpSetPendingArgumentOutOfRange("count out of range", "count");
  else if ((size_t)index + (size_t)count > n) SWIG_CSharpSetPendingArgumentOutOfRange("invalid range", "index");
  else return true;
  return false;
}

template <class T> static bool SWIG_CheckValue(const T* value) {
  if (!value) SWIG_CSharpSetPendingArgumentNull("value is null");
  return value != nullptr;
}

template <class T> static void* SWIG_NewVector(int capacity) {
  if (capacity < 0) {
    SWIG_CSharpSetPendingArgumentOutOfRange("capacity", "capacity");
    return nullptr;
  }
  std::vector<T>* v = new std::vector<T>();
  v->reserve(capacity);
  return v;
}

template <class T> static T* SWIG_Item(std::vector<T>* v, int index) {
  return SWIG_CheckRange(v->size(), index, 1) ? &(*v)[index] : nullptr;
}

template <class T> static void SWIG_Add(std::vector<T>* v, const T* x) {
  if (SWIG_CheckValue(x)) v->push_back(*x);
}

extern "C" {

SWIGEXPORT void* CSharp_new_MV3D_LP_DEVICE_INFO_VECTOR__SWIG_0() { return new DeviceInfoVector(); }

SWIGEXPORT void* CSharp_new_MV3D_LP_DEVICE_INFO_VECTOR__SWIG_1(DeviceInfoVector* other) {
  return SWIG_CheckValue(other) ? new DeviceInfoVector(*other) : nullptr;
}

SWIGEXPORT void* CSharp_new_MV3D_LP_DEVICE_INFO_VECTOR__SWIG_2(int capacity) {
  return SWIG_NewVector<MV3D_LP_DEVICE_INFO>(capacity);
}

SWIGEXPORT void CSharp_delete_MV3D_LP_DEVICE_INFO_VECTOR(DeviceInfoVector* v) { delete v; }

SWIGEXPORT void* CSharp_MV3D_LP_DEVICE_INFO_VECTOR_getitemcopy(DeviceInfoVector* v, int index) {
  MV3D_LP_DEVICE_INFO* item = SWIG_Item(v, index);
  return item ? new MV3D_LP_DEVICE_INFO(*item) : nullptr;
}

SWIGEXPORT void* CSharp_MV3D_LP_DEVICE_INFO_VECTOR_getitem(DeviceInfoVector* v, int index) {
  return SWIG_Item(v, index);
}

SWIGEXPORT void CSharp_MV3D_LP_DEVICE_INFO_VECTOR_setitem(DeviceInfoVector* v, int index, MV3D_LP_DEVICE_INFO* x) {
  if (!SWIG_CheckValue(x)) return;
  MV3D_LP_DEVICE_INFO* item = SWIG_Item(v, index);
  if (item) *item = *x;
}

SWIGEXPORT void* CSharp_MV3D_LP_DEVICE_INFO_VECTOR_size(DeviceInfoVector* v) { return (void*)v->size(); }

SWIGEXPORT void* CSharp_MV3D_LP_DEVICE_INFO_VECTOR_capacity(DeviceInfoVector* v) { return (void*)v->capacity(); }

SWIGEXPORT void CSharp_MV3D_LP_DEVICE_INFO_VECTOR_reserve(DeviceInfoVector* v, void* n) { v->reserve((size_t)n); }

SWIGEXPORT void CSharp_MV3D_LP_DEVICE_INFO_VECTOR_Clear(DeviceInfoVector* v) { v->clear(); }

SWIGEXPORT void CSharp_MV3D_LP_DEVICE_INFO_VECTOR_Add(DeviceInfoVector* v, MV3D_LP_DEVICE_INFO* x) { SWIG_Add(v, x); }

SWIGEXPORT void CSharp_MV3D_LP_DEVICE_INFO_VECTOR_AddRange(DeviceInfoVector* v, DeviceInfoVector* values) {
  if (SWIG_CheckValue(values)) v->insert(v->end(), values->begin(), values->end());
}

SWIGEXPORT void* CSharp_MV3D_LP_DEVICE_INFO_VECTOR_GetRange(DeviceInfoVector* v, int index, int count) {
  if (!SWIG_CheckRange(v->size(), index, count)) return nullptr;
  return new DeviceInfoVector(v->begin() + index, v->begin() + index + count);
}

SWIGEXPORT void CSharp_MV3D_LP_DEVICE_INFO_VECTOR_Insert(DeviceInfoVector* v, int index, MV3D_LP_DEVICE_INFO* x) {
  if (SWIG_CheckValue(x) && SWIG_CheckRange(v->size(), index, 0)) v->insert(v->begin() + index, *x);
}

SWIGEXPORT void CSharp_MV3D_LP_DEVICE_INFO_VECTOR_InsertRange(DeviceInfoVector* v, int index, DeviceInfoVector* values) {
  if (SWIG_CheckValue(values) && SWIG_CheckRange(v->size(), index, 0))
    v->insert(v->begin() + index, values->begin(), values->end());
}

SWIGEXPORT void CSharp_MV3D_LP_DEVICE_INFO_VECTOR_RemoveAt(DeviceInfoVector* v, int index) {
  if (SWIG_CheckRange(v->size(), index, 1)) v->erase(v->begin() + index);
}

SWIGEXPORT void CSharp_MV3D_LP_DEVICE_INFO_VECTOR_RemoveRange(DeviceInfoVector* v, int index, int count) {
  if (SWIG_CheckRange(v->size(), index, count)) v->erase(v->begin() + index, v->begin() + index + count);
}

SWIGEXPORT void* CSharp_MV3D_LP_DEVICE_INFO_VECTOR_Repeat(MV3D_LP_DEVICE_INFO* value, int count) {
  if (!SWIG_CheckValue(value)) return nullptr;
  if (count < 0) {
    SWIG_CSharpSetPendingArgumentOutOfRange("count out of range", "count");
    return nullptr;
  }
  return new DeviceInfoVector(count, *value);
}

SWIGEXPORT void CSharp_MV3D_LP_DEVICE_INFO_VECTOR_Reverse__SWIG_0(DeviceInfoVector* v) { std::reverse(v->begin(), v->end()); }

SWIGEXPORT void CSharp_MV3D_LP_DEVICE_INFO_VECTOR_Reverse__SWIG_1(DeviceInfoVector* v, int index, int count) {
  if (SWIG_CheckRange(v->size(), index, count)) std::reverse(v->begin() + index, v->begin() + index + count);
}

SWIGEXPORT void CSharp_MV3D_LP_DEVICE_INFO_VECTOR_SetRange(DeviceInfoVector* v, int index, DeviceInfoVector* values) {
  if (SWIG_CheckValue(values) && SWIG_CheckRange(v->size(), index, (int)values->size()))
    std::copy(values->begin(), values->end(), v->begin() + index);
}

SWIGEXPORT void* CSharp_new_MV3D_LP_IMAGE_DATA_VECTOR__SWIG_0() { return new ImageDataVector(); }

SWIGEXPORT void* CSharp_new_MV3D_LP_IMAGE_DATA_VECTOR__SWIG_1(int capacity) {
  return SWIG_NewVector<MV3D_LP_IMAGE_DATA>(capacity);
}

SWIGEXPORT void CSharp_delete_MV3D_LP_IMAGE_DATA_VECTOR(ImageDataVector* v) { delete v; }

SWIGEXPORT void* CSharp_MV3D_LP_IMAGE_DATA_VECTOR_getitem(ImageDataVector* v, int index) { return SWIG_Item(v, index); }

SWIGEXPORT void* CSharp_MV3D_LP_IMAGE_DATA_VECTOR_size(ImageDataVector* v) { return (void*)v->size(); }

SWIGEXPORT void CSharp_MV3D_LP_IMAGE_DATA_VECTOR_Clear(ImageDataVector* v) { v->clear(); }

SWIGEXPORT void CSharp_MV3D_LP_IMAGE_DATA_VECTOR_Add(ImageDataVector* v, MV3D_LP_IMAGE_DATA* x) { SWIG_Add(v, x); }

} /* extern "C" */

/* ---- Callback classes: run is empty in the base; a C# subclass's run reaches it through the director ---- */

class ImageDataCallBack {
public:
  virtual ~ImageDataCallBack() {}
  virtual void run(MV3D_LP_IMAGE_DATA* pstImageData) { (void)pstImageData; }
  int Register(void* handle) { return MV3D_LP_RegisterImageCallBack(handle, MV3D_LP_ImageDataCallBack, this); }
  int UnRegister(void* handle) { return MV3D_LP_RegisterImageCallBack(handle, nullptr, this); }
  static void MV3D_LP_ImageDataCallBack(MV3D_LP_IMAGE_DATA* pstImageData, void* userdata) {
    if (userdata) ((ImageDataCallBack*)userdata)->run(pstImageData);
  }
};

class ProfileDataCallBack {
public:
  virtual ~ProfileDataCallBack() {}
  virtual void run(MV3D_LP_PROFILE_DATA* pstProfileData, MV3D_LP_INTENSITY_DATA* pstIntensityData) {
    (void)pstProfileData;
    (void)pstIntensityData;
  }
  int Register(void* handle, unsigned int nProfileCount) {
    return MV3D_LP_RegisterProfileCallBack(handle, MV3D_LP_ProfileDataCallBack, nProfileCount, this);
  }
  int UnRegister(void* handle) { return MV3D_LP_RegisterProfileCallBack(handle, nullptr, 0, this); }
  static void MV3D_LP_ProfileDataCallBack(MV3D_LP_PROFILE_DATA* pstProfileData, MV3D_LP_INTENSITY_DATA* pstIntensityData, void* userdata) {
    if (userdata) ((ProfileDataCallBack*)userdata)->run(pstProfileData, pstIntensityData);
  }
};

class BatchProfileDataCallBack {
public:
  virtual ~BatchProfileDataCallBack() {}
  virtual void run(MV3D_LP_DEPTH_DATA* pstDepthData, MV3D_LP_INTENSITY_DATA* pstIntensityData) {
    (void)pstDepthData;
    (void)pstIntensityData;
  }
  int Register(void* handle) { return MV3D_LP_RegisterBatchProfileCallBack(handle, MV3D_LP_BatchProfileDataCallBack, this); }
  int UnRegister(void* handle) { return MV3D_LP_RegisterBatchProfileCallBack(handle, nullptr, this); }
  static void MV3D_LP_BatchProfileDataCallBack(MV3D_LP_DEPTH_DATA* pstDepthData, MV3D_LP_INTENSITY_DATA* pstIntensityData, void* userdata) {
    if (userdata) ((BatchProfileDataCallBack*)userdata)->run(pstDepthData, pstIntensityData);
  }
};

class ExceptionCallBack {
public:
  virtual ~ExceptionCallBack() {}
  virtual void run(MV3D_LP_EXCEPTION_INFO* pstExceptInfo) { (void)pstExceptInfo; }
  int Register(void* handle) { return MV3D_LP_RegisterExceptionCallBack(handle, MV3D_LP_ExceptionCallBack, this); }
  int UnRegister(void* handle) { return MV3D_LP_RegisterExceptionCallBack(handle, nullptr, this); }
  static void MV3D_LP_ExceptionCallBack(MV3D_LP_EXCEPTION_INFO* cbException, void* userdata) {
    if (userdata) ((ExceptionCallBack*)userdata)->run(cbException);
  }
};

/* The director: run calls the connected C# delegate, or the base's run when none is connected. */
template <class Base, class... Args> class SwigDirector : public Base {
public:
  typedef void (*Callback)(Args*...);
  Callback swig_callback_run = nullptr;
  void run(Args*... args) override {
    if (swig_callback_run) swig_callback_run(args...);
    else Base::run(args...);
  }
};

#define SWIG_CALLBACK_CLASS(C, ...) \
  typedef SwigDirector<C, __VA_ARGS__> SwigDirector_##C; \
  extern "C" { \
  SWIGEXPORT void* CSharp_new_##C() { return new SwigDirector_##C(); } \
  SWIGEXPORT void CSharp_delete_##C(C* self) { delete self; } \
  SWIGEXPORT void CSharp_##C##_director_connect(C* self, SwigDirector_##C::Callback callback) { \
    SwigDirector_##C* director = dynamic_cast<SwigDirector_##C*>(self); \
    if (director) director->swig_callback_run = callback; \
  } \
  SWIGEXPORT int CSharp_##C##_UnRegister(C* self, void* handle) { return self->UnRegister(handle); } \
  }

SWIG_CALLBACK_CLASS(ImageDataCallBack, MV3D_LP_IMAGE_DATA)
SWIG_CALLBACK_CLASS(ProfileDataCallBack, MV3D_LP_PROFILE_DATA, MV3D_LP_INTENSITY_DATA)
SWIG_CALLBACK_CLASS(BatchProfileDataCallBack, MV3D_LP_DEPTH_DATA, MV3D_LP_INTENSITY_DATA)
SWIG_CALLBACK_CLASS(ExceptionCallBack, MV3D_LP_EXCEPTION_INFO)

extern "C" {

SWIGEXPORT void CSharp_ImageDataCallBack_run(ImageDataCallBack* self, MV3D_LP_IMAGE_DATA* a) { self->run(a); }

SWIGEXPORT void CSharp_ImageDataCallBack_runSwigExplicitImageDataCallBack(ImageDataCallBack* self, MV3D_LP_IMAGE_DATA* a) {
  self->ImageDataCallBack::run(a);
}

SWIGEXPORT int CSharp_ImageDataCallBack_Register(ImageDataCallBack* self, void* handle) { return self->Register(handle); }

SWIGEXPORT void CSharp_ImageDataCallBack_MV3D_LP_ImageDataCallBack(MV3D_LP_IMAGE_DATA* a, void* userdata) {
  ImageDataCallBack::MV3D_LP_ImageDataCallBack(a, userdata);
}

SWIGEXPORT void CSharp_ProfileDataCallBack_run(ProfileDataCallBack* self, MV3D_LP_PROFILE_DATA* a, MV3D_LP_INTENSITY_DATA* b) {
  self->run(a, b);
}

SWIGEXPORT void CSharp_ProfileDataCallBack_runSwigExplicitProfileDataCallBack(ProfileDataCallBack* self, MV3D_LP_PROFILE_DATA* a, MV3D_LP_INTENSITY_DATA* b) {
  self->ProfileDataCallBack::run(a, b);
}

SWIGEXPORT int CSharp_ProfileDataCallBack_Register(ProfileDataCallBack* self, void* handle, unsigned int nProfileCount) {
  return self->Register(handle, nProfileCount);
}

SWIGEXPORT void CSharp_ProfileDataCallBack_MV3D_LP_ProfileDataCallBack(MV3D_LP_PROFILE_DATA* a, MV3D_LP_INTENSITY_DATA* b, void* userdata) {
  ProfileDataCallBack::MV3D_LP_ProfileDataCallBack(a, b, userdata);
}

SWIGEXPORT void CSharp_BatchProfileDataCallBack_run(BatchProfileDataCallBack* self, MV3D_LP_DEPTH_DATA* a, MV3D_LP_INTENSITY_DATA* b) {
  self->run(a, b);
}

SWIGEXPORT void CSharp_BatchProfileDataCallBack_runSwigExplicitBatchProfileDataCallBack(BatchProfileDataCallBack* self, MV3D_LP_DEPTH_DATA* a, MV3D_LP_INTENSITY_DATA* b) {
  self->BatchProfileDataCallBack::run(a, b);
}

SWIGEXPORT int CSharp_BatchProfileDataCallBack_Register(BatchProfileDataCallBack* self, void* handle) { return self->Register(handle); }

SWIGEXPORT void CSharp_BatchProfileDataCallBack_MV3D_LP_BatchProfileDataCallBack(MV3D_LP_DEPTH_DATA* a, MV3D_LP_INTENSITY_DATA* b, void* userdata) {
  BatchProfileDataCallBack::MV3D_LP_BatchProfileDataCallBack(a, b, userdata);
}

SWIGEXPORT void CSharp_ExceptionCallBack_run(ExceptionCallBack* self, MV3D_LP_EXCEPTION_INFO* a) { self->run(a); }

SWIGEXPORT void CSharp_ExceptionCallBack_runSwigExplicitExceptionCallBack(ExceptionCallBack* self, MV3D_LP_EXCEPTION_INFO* a) {
  self->ExceptionCallBack::run(a);
}

SWIGEXPORT int CSharp_ExceptionCallBack_Register(ExceptionCallBack* self, void* handle) { return self->Register(handle); }

SWIGEXPORT void CSharp_ExceptionCallBack_MV3D_LP_ExceptionCallBack(MV3D_LP_EXCEPTION_INFO* a, void* userdata) {
  ExceptionCallBack::MV3D_LP_ExceptionCallBack(a, userdata);
}

/* ---- The SDK's functions ---- */

SWIGEXPORT char* CSharp_MV3D_LP_GetVersion() { return SWIG_strdup(MV3D_LP_GetVersion(), SIZE_MAX); }

SWIGEXPORT int CSharp_MV3D_LP_Initialize() { return MV3D_LP_Initialize(); }

SWIGEXPORT int CSharp_MV3D_LP_Finalize() { return MV3D_LP_Finalize(); }

SWIGEXPORT int CSharp_MV3D_LP_GetDeviceNumber(unsigned int* pDeviceNumber) { return MV3D_LP_GetDeviceNumber(pDeviceNumber); }

SWIGEXPORT int CSharp_MV3D_LP_GetDeviceList(MV3D_LP_DEVICE_INFO* pstDeviceInfos, unsigned int nMaxDeviceCount, unsigned int* pDeviceCount) {
  return MV3D_LP_GetDeviceList(pstDeviceInfos, nMaxDeviceCount, pDeviceCount);
}

SWIGEXPORT int CSharp_MV3D_LP_OpenDeviceByIP(void** handle, const char* chIP) { return MV3D_LP_OpenDeviceByIP(handle, chIP); }

SWIGEXPORT int CSharp_MV3D_LP_OpenDeviceBySN(void** handle, const char* chSN) { return MV3D_LP_OpenDeviceBySN(handle, chSN); }

SWIGEXPORT int CSharp_MV3D_LP_CloseDevice(void** handle) { return MV3D_LP_CloseDevice(handle); }

SWIGEXPORT int CSharp_MV3D_LP_SetIpConfig(const char* chSerialNumber, MV3D_LP_IP_CONFIG* pstIPConfig) {
  return MV3D_LP_SetIpConfig(chSerialNumber, pstIPConfig);
}

SWIGEXPORT int CSharp_MV3D_LP_StartMeasure(void* handle) { return MV3D_LP_StartMeasure(handle); }

SWIGEXPORT int CSharp_MV3D_LP_StopMeasure(void* handle) { return MV3D_LP_StopMeasure(handle); }

SWIGEXPORT int CSharp_MV3D_LP_SoftTrigger(void* handle) { return MV3D_LP_SoftTrigger(handle); }

SWIGEXPORT int CSharp_MV3D_LP_GetImage(void* handle, MV3D_LP_IMAGE_DATA* pstImageData, unsigned int nTimeout) {
  return MV3D_LP_GetImage(handle, pstImageData, nTimeout);
}

SWIGEXPORT int CSharp_MV3D_LP_ClearDataBuffer(void* handle) { return MV3D_LP_ClearDataBuffer(handle); }

SWIGEXPORT int CSharp_MV3D_LP_GetParam(void* handle, const char* strKey, MV3D_LP_PARAM* pstParam) {
  return MV3D_LP_GetParam(handle, strKey, pstParam);
}

SWIGEXPORT int CSharp_MV3D_LP_SetParam(void* handle, const char* strKey, MV3D_LP_PARAM* pstParam) {
  return MV3D_LP_SetParam(handle, strKey, pstParam);
}

SWIGEXPORT int CSharp_MV3D_LP_Execute(void* handle, const char* strKey) { return MV3D_LP_Execute(handle, strKey); }

SWIGEXPORT int CSharp_MV3D_LP_FileAccessRead(void* handle, MV3D_LP_FILE_ACCESS* pstFileAccess) {
  return MV3D_LP_FileAccessRead(handle, pstFileAccess);
}

SWIGEXPORT int CSharp_MV3D_LP_FileAccessWrite(void* handle, MV3D_LP_FILE_ACCESS* pstFileAccess) {
  return MV3D_LP_FileAccessWrite(handle, pstFileAccess);
}

SWIGEXPORT int CSharp_MV3D_LP_GetFileAccessProgress(void* handle, MV3D_LP_FILE_ACCESS_PROGRESS* pstFileAccessProgress) {
  return MV3D_LP_GetFileAccessProgress(handle, pstFileAccessProgress);
}

SWIGEXPORT int CSharp_MV3D_LP_GetDeviceIP(unsigned int nDeviceIndex, unsigned char* chIP) {
  return MV3D_LP_GetDeviceIP(nDeviceIndex, (char*)chIP);
}

SWIGEXPORT int CSharp_MV3D_LP_GetDeviceSN(unsigned int nDeviceIndex, unsigned char* chSN) {
  return MV3D_LP_GetDeviceSN(nDeviceIndex, (char*)chSN);
}

SWIGEXPORT int CSharp_MV3D_LP_GetProfile(void* handle, unsigned int nProfileCount, MV3D_LP_PROFILE_DATA* pstProfileData, unsigned int nTimeout) {
  return MV3D_LP_GetProfile(handle, nProfileCount, pstProfileData, nTimeout);
}

SWIGEXPORT int CSharp_MV3D_LP_GetBatchProfile(void* handle, MV3D_LP_DEPTH_DATA* pstDepthData, unsigned int nTimeout) {
  return MV3D_LP_GetBatchProfile(handle, pstDepthData, nTimeout);
}

SWIGEXPORT int CSharp_MV3D_LP_GetIntensityData(void* handle, MV3D_LP_INTENSITY_DATA* pstIntensityData, unsigned int nTimeout) {
  return MV3D_LP_GetIntensityData(handle, pstIntensityData, nTimeout);
}

SWIGEXPORT int CSharp_MV3D_LP_MapDepthToPointCloud(MV3D_LP_IMAGE_DATA* pstDepthImageData, MV3D_LP_IMAGE_DATA* pstPointCloudData) {
  return MV3D_LP_MapDepthToPointCloud(pstDepthImageData, pstPointCloudData);
}

SWIGEXPORT int CSharp_MV3D_LP_MapDepthToPointCloudRound(MV3D_LP_IMAGE_DATA* pstDepthDataList, unsigned int nImageCount, MV3D_LP_IMAGE_DATA* pstPointCloudData) {
  return MV3D_LP_MapDepthToPointCloudRound(pstDepthDataList, nImageCount, pstPointCloudData);
}

SWIGEXPORT int CSharp_MV3D_LP_ImageConvert(MV3D_LP_IMAGE_DATA* pstInImageData, MV3D_LP_IMAGE_DATA* pstOutImageData) {
  return MV3D_LP_ImageConvert(pstInImageData, pstOutImageData);
}

SWIGEXPORT int CSharp_MV3D_LP_DepthMosaic(MV3D_LP_IMAGE_DATA* pstDepthDataList, unsigned int nImageCount, MV3D_LP_IMAGE_DATA* pstDepthData) {
  return MV3D_LP_DepthMosaic(pstDepthDataList, nImageCount, pstDepthData);
}

SWIGEXPORT int CSharp_MV3D_LP_SaveImage(MV3D_LP_IMAGE_DATA* pstImage, unsigned int enFileType, const char* chFileName) {
  return MV3D_LP_SaveImage(pstImage, enFileType, chFileName);
}

SWIGEXPORT int CSharp_MV3D_LP_DisplayImage(MV3D_LP_IMAGE_DATA* pstImage, void* hWnd, unsigned int enDisplayType, int nMin, int nMax) {
  return MV3D_LP_DisplayImage(pstImage, hWnd, enDisplayType, nMin, nMax);
}

} /* extern "C" */
