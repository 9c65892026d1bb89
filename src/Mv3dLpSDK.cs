/*
 * Exposes the native SDK as static methods and constants: status codes, parameter names, and the
 * values of the image, file, display and parameter type groups. Each method converts wrapper
 * objects to native pointers with getCPtr, makes one native call and returns its int status
 * untouched, with no exceptions. Callers compare that status with MV3D_LP_OK. The expected order
 * is Initialize, then enumerate or open a device, StartMeasure, fetch data, StopMeasure,
 * CloseDevice and Finalize.
 */
using System;

public class Mv3dLpSDK {
    /// <summary>
    /// These two are read through native calls during type initialization, unlike the const
    /// members, which are fixed at compile time.
    /// </summary>
    public readonly static int MV3D_LP_EXPORTS = Mv3dLpSDKPINVOKE.MV3D_LP_EXPORTS_get();
    public readonly static int WIN32 = Mv3dLpSDKPINVOKE.WIN32_get();
    /// <summary>
    /// All 32 bits set; the same value is reused as the Undefined member of each type group below.
    /// </summary>
    public const uint MV3D_LP_UNDEFINED = 0xffffffff;	///< 无效数据 
    public const int MV3D_LP_OK = 0x00000000;	///< OK
    /// <summary>
    /// Each error code is a fixed base plus an offset. The base -2147090432 is 0x80060000 as a
    /// 32-bit int, so MV3D_LP_E_PARAMETER is 0x80060004 and MV3D_LP_E_UNKNOW is 0x800600FF. Every
    /// error is therefore negative, while MV3D_LP_OK is zero.
    /// </summary>
    public const int MV3D_LP_E_HANDLE = -2147090432+0x0000;	///< 通常是因为句柄无效或者被关闭, 或者设备掉线
    public const int MV3D_LP_E_SUPPORT = -2147090432+0x0001;	///< 不支持的功能
    public const int MV3D_LP_E_BUFOVER = -2147090432+0x0002;	///< 缓存已满, 读取数据过慢, 或者上层没有提供足够的缓存, 解决办法: 停止取流, 清空缓存后重新开始取流
    public const int MV3D_LP_E_CALLORDER = -2147090432+0x0003;	///< 函数调用顺序有误, 比如没有open就执行start, 或者未stop执行close
    public const int MV3D_LP_E_PARAMETER = -2147090432+0x0004;	///< 参数不合法, 比如访问的节点不存在, 或者写入的参数超出范围, 或者指针参数传NULL, 均为上层提供的参数不合法
    public const int MV3D_LP_E_RESOURCE = -2147090432+0x0005;	///< 资源已耗尽, 比如没有足够的内存, 或者相机有限的资源已耗尽
    public const int MV3D_LP_E_NODATA = -2147090432+0x0006;	///< 在限定的时间内未收到数据
    public const int MV3D_LP_E_PRECONDITION = -2147090432+0x0007;	///< 前置条件有误, 或运行环境已发生变化 
    public const int MV3D_LP_E_VERSION = -2147090432+0x0008;	///< 版本不匹配
    public const int MV3D_LP_E_NOENOUGH_BUF = -2147090432+0x0009;	///< 传入的内存空间不足
    public const int MV3D_LP_E_ABNORMAL_IMAGE = -2147090432+0x000A;	///< 图像数据異常
    public const int MV3D_LP_E_LOAD_LIBRARY = -2147090432+0x000B;	///< 动态导入库失败
    public const int MV3D_LP_E_ALGORITHM = -2147090432+0x000C; ///<算法库调用失败
    public const int MV3D_LP_E_DEVICE_OFFLINE = -2147090432+0x000D;	///< 设备掉线
    public const int MV3D_LP_E_ACCESS_DENIED = -2147090432+0x000E;	///< 无访问权限
    public const int MV3D_LP_E_OUTOFRANGE = -2147090432+0x000F;	///< 超出范围
    public const int MV3D_LP_E_UNKNOW = -2147090432+0x00ff;	///< 未知的错误
    /// <summary>
    /// This length also sizes the byte buffers that MV3D_LP_GetDeviceIP and MV3D_LP_GetDeviceSN
    /// write into.
    /// </summary>
    public const int MV3D_LP_MAX_STRING_LENGTH = 256; ///<参数最大字符长度
    public const int MV3D_LP_MAX_ENUM_COUNT = 16; ///<最大参数枚举数量
    /// <summary>
    /// Single-bit masks. The ImageType values below carry matching high bits; for example
    /// ImageType_Profile_ABC32, 0x82603001, has both 0x80000000 and 0x02000000 set.
    /// </summary>
    public const uint MV3D_LP_PIXEL_MONO = 0x01000000; ///<单色的像素格式
    public const uint MV3D_LP_PIXEL_COLOR = 0x02000000; ///<彩色的像素格式
    public const uint MV3D_LP_PIXEL_CUSTOM = 0x80000000;///自定义像素格式
    /// <summary>
    /// Parameter names passed as strKey to MV3D_LP_GetParam and MV3D_LP_SetParam.
    /// </summary>
    public const string MV3D_LP_INT_WIDTH = "Width";///<图像宽度
    public const string MV3D_LP_INT_HEIGHT = "Height";///<图像高度
    public const string MV3D_LP_ENUM_PIXELFORMAT = "PixelFormat";///<像素格式
    public const string MV3D_LP_ENUM_IMAGEMODE = "ImageMode"; ///图像出图模式（1出1张、4出4张、8出8张）
    public const string MV3D_LP_FLOAT_GAIN = "Gain";///<相机增益
    public const string MV3D_LP_FLOAT_EXPOSURETIME = "ExposureTime"; ///<曝光时间
    public const string MV3D_LP_FLOAT_FRAMERATE = "AcquisitionFrameRate";///<相机采集帧率
    public const string MV3D_LP_ENUM_TRIGGERSELECTOR = "TriggerSelector";///<选择触发器类型
    public const string MV3D_LP_ENUM_TRIGGERMODE = "TriggerMode";///<触发模式，是否使能触发
    public const string MV3D_LP_ENUM_TRIGGERSOURCE = "TriggerSource";///<触发器来源（硬触发通道）
    public const string MV3D_LP_FLOAT_TRIGGERDELAY = "TriggerDelay";///<触发延时
    public const string MV3D_LP_INT_LSL_COORDINATE_TYPE = "SDKCoordinateType"; ///<点云坐标类型：0标准坐标系，1等效坐标系
    public const string MV3D_LP_INT_LSL_EMPTY_POINT = "SDKEmptyPoint"; ///<无效点输出：0舍弃，1输出
    /// <summary>
    /// Plain int values for C-style arguments; NULL here is the number 0, not a C# null reference.
    /// </summary>
    public const int TRUE = 1;
    public const int FALSE = 0;
    public const int NULL = 0;
    /// <summary>
    /// The three IP modes are distinct powers of two: 1, 2 and 4.
    /// </summary>
    public const int IpCfgMode_Static = 1;
    public const int IpCfgMode_DHCP = 2;
    public const int IpCfgMode_LLA = 4;
    /// <summary>
    /// The groups from here on are uint constants rather than enums, so the compiler accepts any
    /// uint where one is expected. Each group reserves 0xffffffff for Undefined.
    /// </summary>
    public const uint DevExceptionType_Undefined = 0xffffffff;
    public const uint DevExceptionType_Disconnect = 1;
    public const uint ParamType_Undefined = 0xffffffff;
    public const uint ParamType_Bool = 1;
    public const uint ParamType_Int = 2;
    public const uint ParamType_Float = 3;
    public const uint ParamType_Enum = 4;
    public const uint ParamType_String = 5;
    public const uint ImageType_Undefined = 0xffffffff;
    public const uint ImageType_Mono8 = 0x01080001;
    public const uint ImageType_Depth = 0x011000B8;
    public const uint ImageType_Profile = 0x023000B9;
    public const uint ImageType_PointCloud = 0x026000C0;
    public const uint ImageType_RGB24_Packed = 0x02180014;
    public const uint ImageType_Jpeg = 0x80180001;
    public const uint ImageType_Profile_ABC32 = 0x82603001;
    /// <summary>
    /// Values for enFileType in MV3D_LP_SaveImage.
    /// </summary>
    public const uint FileType_Undefined = 0xffffffff;
    public const uint FileType_PLY = 1;
    public const uint FileType_CSV = 2;
    public const uint FileType_OBJ = 3;
    public const uint FileType_BMP = 4;
    public const uint FileType_JPG = 5;
    public const uint FileType_TIFF = 6;
    public const uint FileType_TIFF_U16 = 7;
    public const uint FileType_TIFF_F32 = 8;
    public const uint FileType_PLY_BINARY = 9;
    public const uint FileType_PLY_TEXTURE = 10;
    public const uint FileType_HIBAG = 11;
    /// <summary>
    /// Values for enDisplayType in MV3D_LP_DisplayImage.
    /// </summary>
    public const uint DisplayType_Undefined = 0xffffffff;
    public const uint DisplayType_Auto = 1;
    public const uint DisplayType_Manual = 2;
    /// <summary>
    ///获取SDK版本号
    /// </summary>
    /// <returns>SDK的版本</returns>
    public static string MV3D_LP_GetVersion() {
      // Returns the version string itself rather than a status code.
      string ret = Mv3dLpSDKPINVOKE.MV3D_LP_GetVersion();
      return ret;
    }

    /// <summary>
    ///创建工作线程，初始化参数
    /// </summary>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_Initialize() {
      // Must return MV3D_LP_OK before devices are enumerated or opened; MV3D_LP_Finalize is its
      // counterpart.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_Initialize();
      return ret;
    }

    /// <summary>
    ///停止工作线城，释放资源
    /// </summary>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_Finalize() {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_Finalize();
      return ret;
    }

    /// <summary>
    ///获取相机设备个数，该接口只能在MV3D_LP_Initialize之后调用
    /// </summary>
    /// <param name="pDeviceNumber">在线设备个数，输出&nbsp;<see cref="MV3D_LP_Initialize"/></param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_GetDeviceNumber(ref uint pDeviceNumber) {
      // The native side writes the count into the caller's variable through ref.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_GetDeviceNumber(ref pDeviceNumber);
      return ret;
    }

    /// <summary>
    ///获取相机设备列表，该接口只能在MV3D_LP_Initialize之后调用
    /// </summary>
    /// <param name="pstDeviceInfos">用户提供的设备列表内存，注意用户需要为每个设备的信息提供内存空间，输入输出&nbsp;<see cref="MV3D_LP_GetDeviceNumber"/></param>
    /// <param name="nMaxDeviceCount">pstDeviceInfos提供的最大设备信息数量，输入&nbsp;<see cref="MV3D_LP_GetDeviceNumber"/></param>
    /// <param name="pDeviceCount">实际返回的设备列表数量</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_GetDeviceList(MV3D_LP_DEVICE_INFO pstDeviceInfos, uint nMaxDeviceCount, ref uint pDeviceCount) {
      // Only the first wrapper's pointer is passed, so the caller must back it with memory for
      // nMaxDeviceCount entries; the count actually filled comes back through pDeviceCount. For
      // example, with 3 online devices the caller sizes the buffer for 3 entries.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_GetDeviceList(MV3D_LP_DEVICE_INFO.getCPtr(pstDeviceInfos), nMaxDeviceCount, ref pDeviceCount);
      return ret;
    }

    /// <summary>
    ///通过IP打开设备，该接口只能在MV3D_LP_Initialize之后调用
    /// </summary>
    /// <param name="handle">输出的设备句柄</param>
    /// <param name="chIP">指定打开设备的IP地址，如果仅有一台相机可以为NULL</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_OpenDeviceByIP(ref IntPtr handle, string chIP) {
      // handle goes in and comes back through ref. The value written here identifies the device in
      // every later per-device call.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_OpenDeviceByIP(ref handle, chIP);
      return ret;
    }

    /// <summary>
    ///通过序列号打开设备，该接口只能在MV3D_LP_Initialize之后调用
    /// </summary>
    /// <param name="handle">输出的设备句柄</param>
    /// <param name="chSN">指定打开设备的序列号，如果仅有一台相机可以为NULL</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_OpenDeviceBySN(ref IntPtr handle, string chSN) {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_OpenDeviceBySN(ref handle, chSN);
      return ret;
    }

    /// <summary>
    ///关闭相机，MV3D_LP_Initialize之后调用
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_CloseDevice(ref IntPtr handle) {
      // handle is passed by ref, so the native side can rewrite the caller's variable.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_CloseDevice(ref handle);
      return ret;
    }

    /// <summary>
    ///配置相机IP，该接口要求在相机断开状态下才可调用
    /// </summary>
    /// <param name="chSerialNumber">相机的序列号</param>
    /// <param name="pstIPConfig">需要配置的IP信息</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_SetIpConfig(string chSerialNumber, MV3D_LP_IP_CONFIG pstIPConfig) {
      // Takes no device handle; the camera is chosen by chSerialNumber.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_SetIpConfig(chSerialNumber, MV3D_LP_IP_CONFIG.getCPtr(pstIPConfig));
      return ret;
    }

    /// <summary>
    ///通知相机开始采图，同时会启动心跳链接和数据链接
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_StartMeasure(IntPtr handle) {
      // MV3D_LP_GetImage, MV3D_LP_GetProfile, MV3D_LP_GetBatchProfile, MV3D_LP_GetIntensityData
      // and MV3D_LP_SoftTrigger all expect this call to have been made on the same handle.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_StartMeasure(handle);
      return ret;
    }

    /// <summary>
    ///通知相机停止采图，释放心跳链接和数据链接，相机将清空缓存中的图像和截止输出图像
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_StopMeasure(IntPtr handle) {
      // Call before MV3D_LP_CloseDevice, matching the order the MV3D_LP_E_CALLORDER description
      // gives.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_StopMeasure(handle);
      return ret;
    }

    /// <summary>
    ///执行软触发命令，要求开启相机的触发模式和开启采图
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_SoftTrigger(IntPtr handle) {
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_SoftTrigger(handle);
      return ret;
    }

    /// <summary>
    ///获取一帧彩色和深度图像，需要提前调用MV3D_LP_StartMeasure开始流，并且不能和抓取轮廓和批处理图像混用此方法，内部会分配该帧图像使用的资源，此方法不支持回调的模式
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <param name="pstImageData">输出的图像数据</param>
    /// <param name="nTimeout">等待超时时间，单位ms</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_GetImage(IntPtr handle, MV3D_LP_IMAGE_DATA pstImageData, uint nTimeout) {
      // The frame is written into the native struct behind pstImageData; no new managed object is
      // returned. nTimeout is in milliseconds.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_GetImage(handle, MV3D_LP_IMAGE_DATA.getCPtr(pstImageData), nTimeout);
      return ret;
    }

    /// <summary>
    ///清空所有数据的缓存，调用此方法期间无数据输出
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_ClearDataBuffer(IntPtr handle) {
      // Takes only the handle and discards buffered data of every kind.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_ClearDataBuffer(handle);
      return ret;
    }

    /// <summary>
    ///获取相机的参数(属性)
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <param name="strKey">输入的参数名</param>
    /// <param name="pstParam">输出的参数值，需要用户讲<see cref="MV3D_LP_PARAM"/>中的enParamType和strDescription填好</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_GetParam(IntPtr handle, string strKey, MV3D_LP_PARAM pstParam) {
      // strKey takes one of the name constants above; for example MV3D_LP_FLOAT_EXPOSURETIME
      // passes the text ExposureTime. The result lands in the native struct behind pstParam.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_GetParam(handle, strKey, MV3D_LP_PARAM.getCPtr(pstParam));
      return ret;
    }

    /// <summary>
    ///配置相机的参数(属性)
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <param name="strKey">输入的参数名</param>
    /// <param name="pstParam">输入的参数值</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_SetParam(IntPtr handle, string strKey, MV3D_LP_PARAM pstParam) {
      // Uses the same key strings and the same MV3D_LP_PARAM layout as MV3D_LP_GetParam.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_SetParam(handle, strKey, MV3D_LP_PARAM.getCPtr(pstParam));
      return ret;
    }

    /// <summary>
    ///执行相机某个命令(属性)
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <param name="strKey">输入的执行命令名</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_Execute(IntPtr handle, string strKey) {
      // Commands carry no value, so only the key string is sent.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_Execute(handle, strKey);
      return ret;
    }

    /// <summary>
    ///从相机文件存储区读文件
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <param name="pstFileAccess">输出文件</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_FileAccessRead(IntPtr handle, MV3D_LP_FILE_ACCESS pstFileAccess) {
      // Progress of this transfer can be polled with MV3D_LP_GetFileAccessProgress on the same
      // handle.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_FileAccessRead(handle, MV3D_LP_FILE_ACCESS.getCPtr(pstFileAccess));
      return ret;
    }

    /// <summary>
    ///向相机文件存储区写文件
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <param name="pstFileAccess">输入文件</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_FileAccessWrite(IntPtr handle, MV3D_LP_FILE_ACCESS pstFileAccess) {
      // Same MV3D_LP_FILE_ACCESS struct as the read, used here as input.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_FileAccessWrite(handle, MV3D_LP_FILE_ACCESS.getCPtr(pstFileAccess));
      return ret;
    }

    /// <summary>
    ///文件访问进度查询
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <param name="pstFileAccessProgress">输出的文件访问进度</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_GetFileAccessProgress(IntPtr handle, MV3D_LP_FILE_ACCESS_PROGRESS pstFileAccessProgress) {
      // The progress is written into the native struct behind pstFileAccessProgress.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_GetFileAccessProgress(handle, MV3D_LP_FILE_ACCESS_PROGRESS.getCPtr(pstFileAccessProgress));
      return ret;
    }

    /// <summary>
    ///获取指定设备IP，该接口只能在MV3D_LP_Initialize之后调用
    /// </summary>
    /// <param name="nDeviceIndex">设备序号</param>
    /// <param name="chIP">输出设备IP的缓存，需要用户提前分配<see cref="MV3D_LP_MAX_STRING_LENGTH"/>大小的空间</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_GetDeviceIP(uint nDeviceIndex, ref byte chIP) {
      // A ref byte passes the address of one byte, so callers pass the first element of an array
      // of at least 256 bytes, as in ref buffer[0]. The native side fills the bytes from there
      // onward.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_GetDeviceIP(nDeviceIndex, ref chIP);
      return ret;
    }

    /// <summary>
    ///获取指定设备序列号，该接口只能在MV3D_LP_Initialize之后调用
    /// </summary>
    /// <param name="nDeviceIndex">设备序号</param>
    /// <param name="chSN">设备序列号的缓存，需要用户提前分配<see cref="MV3D_LP_MAX_STRING_LENGTH"/>大小的空间</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_GetDeviceSN(uint nDeviceIndex, ref byte chSN) {
      // Same buffer rule as MV3D_LP_GetDeviceIP: pass the first element of a caller-allocated
      // array.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_GetDeviceSN(nDeviceIndex, ref chSN);
      return ret;
    }

    /// <summary>
    ///逐帧获取轮廓数据，需要提前调用MV3D_LP_StartMeasure，并且不能和获取图像和批处理图像混用此方法
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <param name="nProfileCount">轮廓条数，输入</param>
    /// <param name="pstProfileData">存放轮廓数据的结构体，需要调用者提前分配nProfileCount条轮廓的内存空间，用于存放轮廓数据，输出</param>
    /// <param name="nTimeout">等待超时时间，单位ms</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_GetProfile(IntPtr handle, uint nProfileCount, MV3D_LP_PROFILE_DATA pstProfileData, uint nTimeout) {
      // nProfileCount tells the native side how much room the caller's buffer has. For example,
      // 100 means pstProfileData must wrap memory for 100 profiles.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_GetProfile(handle, nProfileCount, MV3D_LP_PROFILE_DATA.getCPtr(pstProfileData), nTimeout);
      return ret;
    }

    /// <summary>
    ///根据相机的轮廓帧数获取一批轮廓数据，需要提前调用MV3D_LP_StartMeasure，并且不能和获取图像和抓取轮廓混用此方法
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <param name="pstDepthData">深度数据，输出</param>
    /// <param name="nTimeout">等待超时时间，单位ms</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_GetBatchProfile(IntPtr handle, MV3D_LP_DEPTH_DATA pstDepthData, uint nTimeout) {
      // Fills a single depth struct with a whole batch, whereas MV3D_LP_GetProfile fills a
      // caller-chosen number of profiles.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_GetBatchProfile(handle, MV3D_LP_DEPTH_DATA.getCPtr(pstDepthData), nTimeout);
      return ret;
    }

    /// <summary>
    ///获取强度图，需要提前调用MV3D_LP_StartMeasure，并且不能和抓取轮廓和批处理图像混用此方法
    /// </summary>
    /// <param name="handle">输入的设备句柄</param>
    /// <param name="pstIntensityData">强度图数据，输出</param>
    /// <param name="nTimeout">等待超时时间，单位ms</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_GetIntensityData(IntPtr handle, MV3D_LP_INTENSITY_DATA pstIntensityData, uint nTimeout) {
      // Uses the same handle and millisecond timeout convention as MV3D_LP_GetBatchProfile.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_GetIntensityData(handle, MV3D_LP_INTENSITY_DATA.getCPtr(pstIntensityData), nTimeout);
      return ret;
    }

    /// <summary>
    ///将一张深度图转换为点云
    /// </summary>
    /// <param name="pstDepthImageData">深度数据输入</param>
    /// <param name="pstPointCloudData">点云输出</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_MapDepthToPointCloud(MV3D_LP_IMAGE_DATA pstDepthImageData, MV3D_LP_IMAGE_DATA pstPointCloudData) {
      // Takes no device handle and works only on the two image structs.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_MapDepthToPointCloud(MV3D_LP_IMAGE_DATA.getCPtr(pstDepthImageData), MV3D_LP_IMAGE_DATA.getCPtr(pstPointCloudData));
      return ret;
    }

    /// <summary>
    ///将一圈深度图转换为点云
    /// </summary>
    /// <param name="pstDepthDataList">深度数据输入</param>
    /// <param name="nImageCount">深度图像的张数</param>
    /// <param name="pstPointCloudData">点云输出</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_MapDepthToPointCloudRound(MV3D_LP_IMAGE_DATA pstDepthDataList, uint nImageCount, MV3D_LP_IMAGE_DATA pstPointCloudData) {
      // pstDepthDataList marks the first of nImageCount consecutive image structs. With
      // nImageCount 4, four entries are read starting at that pointer.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_MapDepthToPointCloudRound(MV3D_LP_IMAGE_DATA.getCPtr(pstDepthDataList), nImageCount, MV3D_LP_IMAGE_DATA.getCPtr(pstPointCloudData));
      return ret;
    }

    /// <summary>
    ///图像格式转换
    /// </summary>
    /// <param name="pstInImageData">输入图像数据</param>
    /// <param name="pstOutImageData">输出图像</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_ImageConvert(MV3D_LP_IMAGE_DATA pstInImageData, MV3D_LP_IMAGE_DATA pstOutImageData) {
      // Both images go in as native pointers; the converted result is written into the struct
      // behind pstOutImageData.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_ImageConvert(MV3D_LP_IMAGE_DATA.getCPtr(pstInImageData), MV3D_LP_IMAGE_DATA.getCPtr(pstOutImageData));
      return ret;
    }

    /// <summary>
    ///拼接图像
    /// </summary>
    /// <param name="pstDepthDataList">深度数据输入，数据需要为<see cref="MV3D_LP_IMAGE_DATA"/>数组类型</param>
    /// <param name="nImageCount">深度图像的张数</param>
    /// <param name="pstDepthData">深度数据输出，图像大小需要和相机输出的深度图一致，内存空间需要用户提前分配好</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_DepthMosaic(MV3D_LP_IMAGE_DATA pstDepthDataList, uint nImageCount, MV3D_LP_IMAGE_DATA pstDepthData) {
      // Like MV3D_LP_MapDepthToPointCloudRound, this reads nImageCount consecutive structs
      // starting at pstDepthDataList.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_DepthMosaic(MV3D_LP_IMAGE_DATA.getCPtr(pstDepthDataList), nImageCount, MV3D_LP_IMAGE_DATA.getCPtr(pstDepthData));
      return ret;
    }

    /// <summary>
    ///储存一张图像
    /// </summary>
    /// <param name="pstImage">图像信息</param>
    /// <param name="enFileType">需要储存的类型</param>
    /// <param name="chFileName">储存图像的文件名和路径</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_SaveImage(MV3D_LP_IMAGE_DATA pstImage, uint enFileType, string chFileName) {
      // enFileType takes a FileType_ constant, for example FileType_PLY, which is 1.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_SaveImage(MV3D_LP_IMAGE_DATA.getCPtr(pstImage), enFileType, chFileName);
      return ret;
    }

    /// <summary>
    ///显示图像
    /// </summary>
    /// <param name="pstImage">图像信息</param>
    /// <param name="hWnd">窗口句柄</param>
    /// <param name="enDisplayType">显示模式</param>
    /// <param name="nMin">深度图像的最小值，自动显示模式时无效</param>
    /// <param name="nMax">深度图像的最大值，自动显示模式时无效</param>
    /// <returns><see cref="MV3D_LP_OK"/>表示成功，其他表示错误码</returns>
    public static int MV3D_LP_DisplayImage(MV3D_LP_IMAGE_DATA pstImage, IntPtr hWnd, uint enDisplayType, int nMin, int nMax) {
      // hWnd is passed to native code unchanged; nMin and nMax are forwarded even when they are
      // ignored.
      int ret = Mv3dLpSDKPINVOKE.MV3D_LP_DisplayImage(MV3D_LP_IMAGE_DATA.getCPtr(pstImage), hWnd, enDisplayType, nMin, nMax);
      return ret;
    }

}
