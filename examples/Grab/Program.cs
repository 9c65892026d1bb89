/*
 * Lists devices, opens the first by serial number, sets and reads back one float parameter, grabs
 * one image, maps it to a point cloud and saves it as PLY at args[0] or grab.ply. Check prints
 * each return code, as eight hex digits on failure, and returns success as a bool that gates the
 * later steps. The exit code is 0 only when the file was saved.
 */
using System;
using static Mv3dLpSDK;

// Grabs one frame from the first device and saves it as a PLY point cloud.
class Program {
  static bool Check(string step, int ret) {
    Console.WriteLine(ret == MV3D_LP_OK ? $"{step}: ok" : $"{step}: failed, 0x{ret:X8}");
    return ret == MV3D_LP_OK;
  }

  static int Main(string[] args) {
    string path = args.Length > 0 ? args[0] : "grab.ply";
    Console.WriteLine($"SDK version {MV3D_LP_GetVersion()}");
    if (!Check("Initialize", MV3D_LP_Initialize())) return 1;
    uint count = 0, filled = 0;
    Check("GetDeviceNumber", MV3D_LP_GetDeviceNumber(ref count));
    using var devices = new MV3D_LP_DEVICE_INFO_VECTOR();
    // GetDeviceList receives devices[0] together with count, so the vector first gets count
    // default entries.
    for (int i = 0; i < count; i++) devices.Add(new MV3D_LP_DEVICE_INFO());
    // count is tested first, so devices[0] is never read from an empty vector.
    if (count == 0 || !Check("GetDeviceList", MV3D_LP_GetDeviceList(devices[0], count, ref filled))) return 1;
    foreach (var device in devices)
      Console.WriteLine($"  {device.chModelName} {device.chSerialNumber} at {device.chCurrentIp}");

    IntPtr handle = IntPtr.Zero;
    if (!Check("OpenDeviceBySN " + devices[0].chSerialNumber, MV3D_LP_OpenDeviceBySN(ref handle, devices[0].chSerialNumber))) return 1;
    using var param = new MV3D_LP_PARAM { enParamType = ParamType_Float };
    param.set_floatparam(new MV3D_LP_FLOATPARAM { fCurValue = 200 });
    Check("SetParam ExposureTime", MV3D_LP_SetParam(handle, MV3D_LP_FLOAT_EXPOSURETIME, param));
    if (Check("GetParam ExposureTime", MV3D_LP_GetParam(handle, MV3D_LP_FLOAT_EXPOSURETIME, param)))
      Console.WriteLine($"  exposure {param.get_floatparam().fCurValue}");

    bool saved = false;
    if (Check("StartMeasure", MV3D_LP_StartMeasure(handle))) {
      using var image = new MV3D_LP_IMAGE_DATA();
      using var cloud = new MV3D_LP_IMAGE_DATA();
      if (Check("GetImage", MV3D_LP_GetImage(handle, image, 2000))) {
        Console.WriteLine($"  frame {image.nFrameNum}: {image.nWidth} x {image.nHeight}");
        saved = Check("MapDepthToPointCloud", MV3D_LP_MapDepthToPointCloud(image, cloud))
             && Check("SaveImage " + path, MV3D_LP_SaveImage(cloud, FileType_PLY, path));
      }
      // Runs whether or not GetImage succeeded, as long as StartMeasure did.
      Check("StopMeasure", MV3D_LP_StopMeasure(handle));
    }
    Check("CloseDevice", MV3D_LP_CloseDevice(ref handle));
    Check("Finalize", MV3D_LP_Finalize());
    return saved ? 0 : 1;
  }
}
