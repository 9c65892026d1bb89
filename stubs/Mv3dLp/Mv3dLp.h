/*
 * Stand-in for the camera maker's SDK header. The maker's SDK and its line-laser camera can't be
 * had here, so this header declares, in plain C, the constants, records and functions that the
 * binding (src/Mv3dLpSDK_wrap.cxx) calls, and Mv3dLp.cpp beside it implements them over a
 * simulated camera. Against the real SDK the wrap file is built with the maker's header instead.
 */
#ifndef MV3D_LP_STUB_H
#define MV3D_LP_STUB_H

#include <stdint.h>

#define MV3D_LP_EXPORTS 1

#ifdef __cplusplus
#define MV3D_LP_API extern "C"
#else
#define MV3D_LP_API
#endif

#define MV3D_LP_UNDEFINED 0xffffffff
#define MV3D_LP_OK 0x00000000
#define MV3D_LP_E_HANDLE ((int)0x80060000)
#define MV3D_LP_E_SUPPORT ((int)0x80060001)
#define MV3D_LP_E_BUFOVER ((int)0x80060002)
#define MV3D_LP_E_CALLORDER ((int)0x80060003)
#define MV3D_LP_E_PARAMETER ((int)0x80060004)
#define MV3D_LP_E_RESOURCE ((int)0x80060005)
#define MV3D_LP_E_NODATA ((int)0x80060006)
#define MV3D_LP_E_PRECONDITION ((int)0x80060007)
#define MV3D_LP_E_VERSION ((int)0x80060008)
#define MV3D_LP_E_NOENOUGH_BUF ((int)0x80060009)
#define MV3D_LP_E_ABNORMAL_IMAGE ((int)0x8006000A)
#define MV3D_LP_E_LOAD_LIBRARY ((int)0x8006000B)
#define MV3D_LP_E_ALGORITHM ((int)0x8006000C)
#define MV3D_LP_E_DEVICE_OFFLINE ((int)0x8006000D)
#define MV3D_LP_E_ACCESS_DENIED ((int)0x8006000E)
#define MV3D_LP_E_OUTOFRANGE ((int)0x8006000F)
#define MV3D_LP_E_UNKNOW ((int)0x800600FF)

#define MV3D_LP_MAX_STRING_LENGTH 256
#define MV3D_LP_MAX_ENUM_COUNT 16
#define MV3D_LP_PIXEL_MONO 0x01000000
#define MV3D_LP_PIXEL_COLOR 0x02000000
#define MV3D_LP_PIXEL_CUSTOM 0x80000000

#define MV3D_LP_INT_WIDTH "Width"
#define MV3D_LP_INT_HEIGHT "Height"
#define MV3D_LP_ENUM_PIXELFORMAT "PixelFormat"
#define MV3D_LP_ENUM_IMAGEMODE "ImageMode"
#define MV3D_LP_FLOAT_GAIN "Gain"
#define MV3D_LP_FLOAT_EXPOSURETIME "ExposureTime"
#define MV3D_LP_FLOAT_FRAMERATE "AcquisitionFrameRate"
#define MV3D_LP_ENUM_TRIGGERSELECTOR "TriggerSelector"
#define MV3D_LP_ENUM_TRIGGERMODE "TriggerMode"
#define MV3D_LP_ENUM_TRIGGERSOURCE "TriggerSource"
#define MV3D_LP_FLOAT_TRIGGERDELAY "TriggerDelay"
#define MV3D_LP_INT_LSL_COORDINATE_TYPE "SDKCoordinateType"
#define MV3D_LP_INT_LSL_EMPTY_POINT "SDKEmptyPoint"

#define IpCfgMode_Static 1
#define IpCfgMode_DHCP 2
#define IpCfgMode_LLA 4
#define DevExceptionType_Disconnect 1
#define ParamType_Bool 1
#define ParamType_Int 2
#define ParamType_Float 3
#define ParamType_Enum 4
#define ParamType_String 5
#define ImageType_Mono8 0x01080001
#define ImageType_Depth 0x011000B8
#define ImageType_Profile 0x023000B9
#define ImageType_PointCloud 0x026000C0
#define ImageType_RGB24_Packed 0x02180014
#define ImageType_Jpeg 0x80180001
#define ImageType_Profile_ABC32 0x82603001
#define FileType_PLY 1
#define FileType_CSV 2
#define FileType_OBJ 3
#define FileType_BMP 4
#define FileType_JPG 5
#define FileType_TIFF 6
#define FileType_TIFF_U16 7
#define FileType_TIFF_F32 8
#define FileType_PLY_BINARY 9
#define FileType_PLY_TEXTURE 10
#define FileType_HIBAG 11
#define DisplayType_Auto 1
#define DisplayType_Manual 2

typedef struct {
  char chManufacturerName[32];
  char chModelName[32];
  char chDeviceVersion[32];
  char chManufacturerSpecificInfo[48];
  char chSerialNumber[16];
  char chUserDefinedName[16];
  unsigned char chMacAddress[8];
  int enIPCfgMode;
  char chCurrentIp[16];
  char chCurrentSubNetMask[16];
  char chDefultGateWay[16];
  char chNetExport[16];
  unsigned int nDevTypeInfo;
  unsigned char nReserved[16];
} MV3D_LP_DEVICE_INFO;

typedef struct {
  int enIPCfgMode;
  char chDestIp[16];
  char chDestNetMask[16];
  char chDestGateWay[16];
  unsigned char nReserved[16];
} MV3D_LP_IP_CONFIG;

typedef struct {
  unsigned int enImageType;
  unsigned int nWidth;
  unsigned int nHeight;
  unsigned char* pData;
  unsigned int nDataLen;
  unsigned char* pIntensityData;
  unsigned int nIntensityDataLen;
  unsigned int nFrameNum;
  int64_t nTimeStamp;
  int bValid;
  float fXScale;
  float fYScale;
  float fZScale;
  int nXOffset;
  int nYOffset;
  int nZOffset;
  int64_t* pExposureTimeStamp;
  unsigned char nReserved[16];
} MV3D_LP_IMAGE_DATA;

typedef struct {
  unsigned int nWidth;
  unsigned int nHeight;
  unsigned char* pData;
  unsigned int nDataLen;
  unsigned int nFrameNum;
  int64_t nTimeStamp;
  int bValid;
  float fXScale;
  float fYScale;
  float fZScale;
  int nXOffset;
  int nYOffset;
  int nZOffset;
  unsigned char nReserved[16];
} MV3D_LP_DEPTH_DATA;

typedef struct {
  unsigned int nLinePntNum;
  unsigned int nProfileCnt;
  unsigned char* pData;
  unsigned int nDataLen;
  unsigned int nFrameNum;
  int64_t nTimeStamp;
  int bValid;
  float fXScale;
  float fYScale;
  float fZScale;
  int nXOffset;
  int nYOffset;
  int nZOffset;
  unsigned char nReserved[16];
} MV3D_LP_PROFILE_DATA;

typedef struct {
  unsigned char* pData;
  unsigned int nDataLen;
  unsigned int nFrameNum;
  int64_t nTimeStamp;
  int bValid;
  unsigned char nReserved[16];
} MV3D_LP_POINTCLOUD_DATA;

typedef struct {
  unsigned int nWidth;
  unsigned int nHeight;
  unsigned char* pData;
  unsigned int nDataLen;
  unsigned int nFrameNum;
  int64_t nTimeStamp;
  int bValid;
  unsigned char nReserved[16];
} MV3D_LP_INTENSITY_DATA;

typedef struct {
  float fX;
  float fY;
  float fZ;
} MVB3D_LP_POINT_XYZ_F32;

typedef struct {
  short nX;
  short nY;
  short nZ;
} MVB3D_LP_POINT_XYZ_S16;

typedef struct {
  int64_t nCurValue;
  int64_t nMax;
  int64_t nMin;
} MV3D_LP_INTPARAM;

typedef struct {
  float fCurValue;
  float fMax;
  float fMin;
} MV3D_LP_FLOATPARAM;

typedef struct {
  unsigned int nCurValue;
  unsigned int nSupportedNum;
  unsigned int nSupportValue[MV3D_LP_MAX_ENUM_COUNT];
} MV3D_LP_ENUMPARAM;

typedef struct {
  char chCurValue[MV3D_LP_MAX_STRING_LENGTH];
  unsigned int nMaxLength;
} MV3D_LP_STRINGPARAM;

typedef struct {
  unsigned int enParamType;
  union {
    int bBoolParam;
    MV3D_LP_INTPARAM stIntParam;
    MV3D_LP_FLOATPARAM stFloatParam;
    MV3D_LP_ENUMPARAM stEnumParam;
    MV3D_LP_STRINGPARAM stStringParam;
  } ParamInfo;
  unsigned char nReserved[16];
} MV3D_LP_PARAM;

typedef struct {
  char* pUserFileName;
  char* pDevFileName;
  unsigned char nReserved[16];
} MV3D_LP_FILE_ACCESS;

typedef struct {
  int64_t nCompleted;
  int64_t nTotal;
  unsigned char nReserved[16];
} MV3D_LP_FILE_ACCESS_PROGRESS;

typedef struct {
  unsigned int enExceptionType;
  char chExceptionDesc[128];
  unsigned char nReserved[16];
} MV3D_LP_EXCEPTION_INFO;

typedef void (*MV3D_LP_ImageCallBack)(MV3D_LP_IMAGE_DATA* pstImageData, void* pUser);
typedef void (*MV3D_LP_ProfileCallBack)(MV3D_LP_PROFILE_DATA* pstProfileData, MV3D_LP_INTENSITY_DATA* pstIntensityData, void* pUser);
typedef void (*MV3D_LP_BatchProfileCallBack)(MV3D_LP_DEPTH_DATA* pstDepthData, MV3D_LP_INTENSITY_DATA* pstIntensityData, void* pUser);
typedef void (*MV3D_LP_ExceptionCallBack)(MV3D_LP_EXCEPTION_INFO* pstExceptInfo, void* pUser);

MV3D_LP_API const char* MV3D_LP_GetVersion(void);
MV3D_LP_API int MV3D_LP_Initialize(void);
MV3D_LP_API int MV3D_LP_Finalize(void);
MV3D_LP_API int MV3D_LP_GetDeviceNumber(unsigned int* pDeviceNumber);
MV3D_LP_API int MV3D_LP_GetDeviceList(MV3D_LP_DEVICE_INFO* pstDeviceInfos, unsigned int nMaxDeviceCount, unsigned int* pDeviceCount);
MV3D_LP_API int MV3D_LP_OpenDeviceByIP(void** handle, const char* chIP);
MV3D_LP_API int MV3D_LP_OpenDeviceBySN(void** handle, const char* chSN);
MV3D_LP_API int MV3D_LP_CloseDevice(void** handle);
MV3D_LP_API int MV3D_LP_SetIpConfig(const char* chSerialNumber, MV3D_LP_IP_CONFIG* pstIPConfig);
MV3D_LP_API int MV3D_LP_StartMeasure(void* handle);
MV3D_LP_API int MV3D_LP_StopMeasure(void* handle);
MV3D_LP_API int MV3D_LP_SoftTrigger(void* handle);
MV3D_LP_API int MV3D_LP_GetImage(void* handle, MV3D_LP_IMAGE_DATA* pstImageData, unsigned int nTimeout);
MV3D_LP_API int MV3D_LP_ClearDataBuffer(void* handle);
MV3D_LP_API int MV3D_LP_GetParam(void* handle, const char* strKey, MV3D_LP_PARAM* pstParam);
MV3D_LP_API int MV3D_LP_SetParam(void* handle, const char* strKey, MV3D_LP_PARAM* pstParam);
MV3D_LP_API int MV3D_LP_Execute(void* handle, const char* strKey);
MV3D_LP_API int MV3D_LP_FileAccessRead(void* handle, MV3D_LP_FILE_ACCESS* pstFileAccess);
MV3D_LP_API int MV3D_LP_FileAccessWrite(void* handle, MV3D_LP_FILE_ACCESS* pstFileAccess);
MV3D_LP_API int MV3D_LP_GetFileAccessProgress(void* handle, MV3D_LP_FILE_ACCESS_PROGRESS* pstFileAccessProgress);
MV3D_LP_API int MV3D_LP_GetDeviceIP(unsigned int nDeviceIndex, char* chIP);
MV3D_LP_API int MV3D_LP_GetDeviceSN(unsigned int nDeviceIndex, char* chSN);
MV3D_LP_API int MV3D_LP_GetProfile(void* handle, unsigned int nProfileCount, MV3D_LP_PROFILE_DATA* pstProfileData, unsigned int nTimeout);
MV3D_LP_API int MV3D_LP_GetBatchProfile(void* handle, MV3D_LP_DEPTH_DATA* pstDepthData, unsigned int nTimeout);
MV3D_LP_API int MV3D_LP_GetIntensityData(void* handle, MV3D_LP_INTENSITY_DATA* pstIntensityData, unsigned int nTimeout);
MV3D_LP_API int MV3D_LP_MapDepthToPointCloud(MV3D_LP_IMAGE_DATA* pstDepthImageData, MV3D_LP_IMAGE_DATA* pstPointCloudData);
MV3D_LP_API int MV3D_LP_MapDepthToPointCloudRound(MV3D_LP_IMAGE_DATA* pstDepthDataList, unsigned int nImageCount, MV3D_LP_IMAGE_DATA* pstPointCloudData);
MV3D_LP_API int MV3D_LP_ImageConvert(MV3D_LP_IMAGE_DATA* pstInImageData, MV3D_LP_IMAGE_DATA* pstOutImageData);
MV3D_LP_API int MV3D_LP_DepthMosaic(MV3D_LP_IMAGE_DATA* pstDepthDataList, unsigned int nImageCount, MV3D_LP_IMAGE_DATA* pstDepthData);
MV3D_LP_API int MV3D_LP_SaveImage(MV3D_LP_IMAGE_DATA* pstImage, unsigned int enFileType, const char* chFileName);
MV3D_LP_API int MV3D_LP_DisplayImage(MV3D_LP_IMAGE_DATA* pstImage, void* hWnd, unsigned int enDisplayType, int nMin, int nMax);

/* One registration function per callback type; a null callback unregisters pUser's entry. */
MV3D_LP_API int MV3D_LP_RegisterImageCallBack(void* handle, MV3D_LP_ImageCallBack cbImage, void* pUser);
MV3D_LP_API int MV3D_LP_RegisterProfileCallBack(void* handle, MV3D_LP_ProfileCallBack cbProfile, unsigned int nProfileCount, void* pUser);
MV3D_LP_API int MV3D_LP_RegisterBatchProfileCallBack(void* handle, MV3D_LP_BatchProfileCallBack cbBatchProfile, void* pUser);
MV3D_LP_API int MV3D_LP_RegisterExceptionCallBack(void* handle, MV3D_LP_ExceptionCallBack cbException, void* pUser);

#endif
