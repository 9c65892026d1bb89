/*
 * Exercises the device side of the SDK through the SdkTest base class: the Initialize and Finalize
 * bracket, listing devices named by a Restart setting, opening and closing by address or serial,
 * changing the address of a closed device, typed parameters, commands with the exception callback,
 * and file transfer to and from the device. Many tests pair a successful call with the error codes
 * for bad arguments, wrong state and an offline device. The handle returned by Open is the path
 * through most of them.
 */
using System;
using System.IO;
using Xunit;
using static Mv3dLpSDK;

/// Discovery, open and close, IP configuration, parameters, commands and device files.
public class DeviceTests : SdkTest {
  [Fact]
  public void CallsOutsideInitializeAndFinalizeAreRefused() {
    Assert.Contains("stand-in", MV3D_LP_GetVersion());
    // After Finalize, device calls and a second Finalize are all refused until Initialize runs
    // again.
    Assert.Equal(MV3D_LP_OK, MV3D_LP_Finalize());
    uint count = 0;
    IntPtr handle = IntPtr.Zero;
    Assert.Equal(MV3D_LP_E_CALLORDER, MV3D_LP_GetDeviceNumber(ref count));
    Assert.Equal(MV3D_LP_E_CALLORDER, MV3D_LP_OpenDeviceBySN(ref handle, "LP00000001"));
    Assert.Equal(MV3D_LP_E_CALLORDER, MV3D_LP_Finalize());
    Assert.Equal(MV3D_LP_OK, MV3D_LP_Initialize());
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetDeviceNumber(ref count));
    // After Initialize, two devices are reported.
    Assert.Equal(2u, count);
  }

  [Fact]
  public void ListsTheDevicesThatTheSettingNames() {
    // The setting lists serial=address pairs separated by semicolons; the devices appear in that
    // order, three here.
    Restart("SN-A=10.1.0.5;SN-B=10.1.0.6;SN-C=10.1.0.7");
    uint count = 0, filled = 0;
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetDeviceNumber(ref count));
    Assert.Equal(3u, count);

    using var one = new MV3D_LP_DEVICE_INFO();
    // A buffer sized for one device receives only the first, and filled reports 1.
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetDeviceList(one, 1, ref filled));
    Assert.Equal((1u, "SN-A", "10.1.0.5"), (filled, one.chSerialNumber, one.chCurrentIp));

    using var list = new MV3D_LP_DEVICE_INFO_VECTOR();
    for (int i = 0; i < count; i++) list.Add(new MV3D_LP_DEVICE_INFO());
    // list[0] passes the first entry as the start of the buffer, and the check on list[2] shows
    // the call filled all three.
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetDeviceList(list[0], count, ref filled));
    Assert.Equal(3u, filled);
    Assert.Equal(("SN-C", "10.1.0.7", IpCfgMode_Static), (list[2].chSerialNumber, list[2].chCurrentIp, list[2].enIPCfgMode));

    var buffer = new byte[MV3D_LP_MAX_STRING_LENGTH];
    // The buffer is passed by reference to its first byte; index 1 is the second listed device.
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetDeviceIP(1, ref buffer[0]));
    Assert.Equal("10.1.0.6", Text(buffer));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetDeviceSN(1, ref buffer[0]));
    Assert.Equal("SN-B", Text(buffer));
    // Index 3 is past the last of three devices, 0 to 2, so it is refused.
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_GetDeviceSN(3, ref buffer[0]));
  }

  [Fact]
  public void OpensByAddressOrSerialOnceAndCloses() {
    IntPtr byIp = IntPtr.Zero, bySn = IntPtr.Zero, again = IntPtr.Zero;
    Assert.Equal(MV3D_LP_OK, MV3D_LP_OpenDeviceByIP(ref byIp, "127.0.0.11"));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_OpenDeviceBySN(ref bySn, "LP00000002"));
    // The address opened first belongs to the first serial, so opening that device again by serial
    // is denied.
    Assert.Equal(MV3D_LP_E_ACCESS_DENIED, MV3D_LP_OpenDeviceBySN(ref again, "LP00000001"));
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_OpenDeviceByIP(ref again, "127.0.0.99"));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_CloseDevice(ref bySn));
    // A null serial is refused, while a null address opens the only device below.
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_OpenDeviceBySN(ref again, null));

    // CloseDevice zeroes the variable it gets, so a copy is kept to show the old handle is
    // rejected afterwards.
    IntPtr closed = byIp;
    Assert.Equal(MV3D_LP_OK, MV3D_LP_CloseDevice(ref byIp));
    Assert.Equal(IntPtr.Zero, byIp);
    Assert.Equal(MV3D_LP_E_HANDLE, MV3D_LP_CloseDevice(ref closed));
    Assert.Equal(MV3D_LP_E_HANDLE, MV3D_LP_StartMeasure(closed));

    // With a single listed device, a null address opens it.
    Restart("ONLY=127.0.0.21");
    Assert.Equal(MV3D_LP_OK, MV3D_LP_OpenDeviceByIP(ref again, null));
    Assert.NotEqual(IntPtr.Zero, again);
  }

  [Fact]
  public void ConfiguresTheAddressOfAClosedDevice() {
    using var config = new MV3D_LP_IP_CONFIG {
      enIPCfgMode = IpCfgMode_Static, chDestIp = "192.168.7.20", chDestNetMask = "255.255.0.0", chDestGateWay = "192.168.0.1",
    };
    // The address is set by serial on a device that is not open; the second entry of the device
    // list then shows the new address and mask.
    Assert.Equal(MV3D_LP_OK, MV3D_LP_SetIpConfig("LP00000002", config));
    using var list = new MV3D_LP_DEVICE_INFO_VECTOR();
    list.Add(new MV3D_LP_DEVICE_INFO());
    list.Add(new MV3D_LP_DEVICE_INFO());
    uint filled = 0;
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetDeviceList(list[0], 2, ref filled));
    Assert.Equal(("192.168.7.20", "255.255.0.0"), (list[1].chCurrentIp, list[1].chCurrentSubNetMask));

    // An octet of 256 is not a valid address, so the configuration is refused.
    config.chDestIp = "192.168.7.256";
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_SetIpConfig("LP00000002", config));
    config.enIPCfgMode = IpCfgMode_DHCP;
    // An unknown serial is refused even with a valid mode.
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_SetIpConfig("NOPE", config));
    IntPtr handle = Open("LP00000002");
    // The address of an open device cannot be changed.
    Assert.Equal(MV3D_LP_E_CALLORDER, MV3D_LP_SetIpConfig("LP00000002", config));
    MV3D_LP_CloseDevice(ref handle);
    // With DHCP mode the destination address refused above is accepted, and the listed address
    // stays as before.
    Assert.Equal(MV3D_LP_OK, MV3D_LP_SetIpConfig("LP00000002", config));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetDeviceList(list[0], 2, ref filled));
    Assert.Equal((IpCfgMode_DHCP, "192.168.7.20"), (list[1].enIPCfgMode, list[1].chCurrentIp));
  }

  [Fact]
  public void ReadsBackParametersOfEachType() {
    IntPtr handle = Open();
    // enParamType picks the union member GetParam fills, so it is changed before each read of
    // another type.
    using var param = new MV3D_LP_PARAM { enParamType = ParamType_Int };
    Assert.Equal(MV3D_LP_OK, SetInt(handle, MV3D_LP_INT_WIDTH, 640));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetParam(handle, MV3D_LP_INT_WIDTH, param));
    var width = param.get_intparam();
    // Width reads back with its range of 16 to 4096.
    Assert.Equal((640L, 16L, 4096L), (width.nCurValue, width.nMin, width.nMax));

    Assert.Equal(MV3D_LP_OK, SetFloat(handle, MV3D_LP_FLOAT_EXPOSURETIME, 250.5f));
    param.enParamType = ParamType_Float;
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetParam(handle, MV3D_LP_FLOAT_EXPOSURETIME, param));
    Assert.Equal(250.5f, param.get_floatparam().fCurValue);

    Assert.Equal(MV3D_LP_OK, SetEnum(handle, MV3D_LP_ENUM_PIXELFORMAT, ImageType_PointCloud));
    param.enParamType = ParamType_Enum;
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetParam(handle, MV3D_LP_ENUM_PIXELFORMAT, param));
    var format = param.get_enumparam();
    Assert.Equal((ImageType_PointCloud, 2u), (format.nCurValue, format.nSupportedNum));
    Assert.Equal((ImageType_Depth, ImageType_PointCloud), (format.nSupportValue[0], format.nSupportValue[1]));

    param.enParamType = ParamType_String;
    param.set_stringparam(new MV3D_LP_STRINGPARAM { chCurValue = "line-3" });
    // A string parameter set by name becomes the user-defined name shown in the device list.
    Assert.Equal(MV3D_LP_OK, MV3D_LP_SetParam(handle, "DeviceUserID", param));
    using var info = new MV3D_LP_DEVICE_INFO();
    uint filled = 0;
    MV3D_LP_GetDeviceList(info, 1, ref filled);
    Assert.Equal("line-3", info.chUserDefinedName);
    param.set_stringparam(new MV3D_LP_STRINGPARAM { chCurValue = "sixteen-letters!" });
    // A 16-character name is refused while a 6-character one is taken.
    Assert.Equal(MV3D_LP_E_OUTOFRANGE, MV3D_LP_SetParam(handle, "DeviceUserID", param));

    // Width 8 is below the minimum of 16.
    Assert.Equal(MV3D_LP_E_OUTOFRANGE, SetInt(handle, MV3D_LP_INT_WIDTH, 8));
    Assert.Equal(MV3D_LP_E_OUTOFRANGE, SetFloat(handle, MV3D_LP_FLOAT_GAIN, 16.5f));
    Assert.Equal(MV3D_LP_E_OUTOFRANGE, SetEnum(handle, MV3D_LP_ENUM_IMAGEMODE, 2));
    // Setting a float through an int key is a type mismatch, reported as a parameter error; an
    // unknown key is refused the same way.
    Assert.Equal(MV3D_LP_E_PARAMETER, SetFloat(handle, MV3D_LP_INT_WIDTH, 640));
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_GetParam(handle, "Brightness", param));
  }

  /// <summary>
  /// Keeps the last exception type and text it is given.
  /// </summary>
  class Disconnects : ExceptionCallBack {
    public uint Type;
    public string Description;
    public override void run(MV3D_LP_EXCEPTION_INFO info) => (Type, Description) = (info.enExceptionType, info.chExceptionDesc);
  }

  [Fact]
  public void DeviceResetDisconnectsUntilClosed() {
    IntPtr handle = Open();
    var callback = new Disconnects();
    Assert.Equal(MV3D_LP_OK, callback.Register(handle));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_StartMeasure(handle));
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_Execute(handle, "Explode"));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_Execute(handle, "DeviceReset"));
    // The type is checked right after Execute with no wait, so the callback has already run.
    Assert.Equal(DevExceptionType_Disconnect, callback.Type);
    Assert.False(string.IsNullOrEmpty(callback.Description));
    // After the reset every call on the handle reports the device offline, until it is closed and
    // opened again.
    Assert.Equal(MV3D_LP_E_DEVICE_OFFLINE, MV3D_LP_StopMeasure(handle));
    Assert.Equal(MV3D_LP_E_DEVICE_OFFLINE, SetInt(handle, MV3D_LP_INT_WIDTH, 640));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_CloseDevice(ref handle));
    handle = Open();
    Assert.Equal(MV3D_LP_OK, MV3D_LP_StartMeasure(handle));
    // Keeps the callback object reachable so the garbage collector cannot reclaim it while it is
    // registered.
    GC.KeepAlive(callback);
  }

  [Fact]
  public void WritesAFileToTheDeviceAndReadsItBack() {
    IntPtr handle = Open();
    string local = Path.GetTempFileName(), back = Path.GetTempFileName();
    // 70000 random bytes from a fixed seed, so every run writes the same content.
    var bytes = new byte[70000];
    new Random(3).NextBytes(bytes);
    File.WriteAllBytes(local, bytes);
    using var access = new MV3D_LP_FILE_ACCESS { pUserFileName = local, pDevFileName = "UserSet1" };
    Assert.Equal(MV3D_LP_OK, MV3D_LP_FileAccessWrite(handle, access));
    access.pUserFileName = back;
    Assert.Equal(MV3D_LP_OK, MV3D_LP_FileAccessRead(handle, access));
    Assert.Equal(bytes, File.ReadAllBytes(back));
    using var progress = new MV3D_LP_FILE_ACCESS_PROGRESS();
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetFileAccessProgress(handle, progress));
    // After the read, progress shows the full 70000 bytes done out of 70000.
    Assert.Equal((70000L, 70000L), (progress.nCompleted, progress.nTotal));

    access.pDevFileName = "Missing";
    // Reading a device file that does not exist is a parameter error.
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_FileAccessRead(handle, access));
    access.pUserFileName = "/nonexistent/dir/file";
    // Writing from a local file that cannot be opened is a parameter error, while reading into a
    // path that cannot be created gives MV3D_LP_E_RESOURCE.
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_FileAccessWrite(handle, access));
    access.pDevFileName = "UserSet1";
    Assert.Equal(MV3D_LP_E_RESOURCE, MV3D_LP_FileAccessRead(handle, access));
    File.WriteAllBytes(local, new byte[] { 1, 2, 3 });
    access.pUserFileName = local;
    // A 3-byte write replaces the earlier content of the device file.
    Assert.Equal(MV3D_LP_OK, MV3D_LP_FileAccessWrite(handle, access));
    access.pUserFileName = "/dev/full";
    // Writes to /dev/full always fail, so reading into it gives MV3D_LP_E_RESOURCE.
    Assert.Equal(MV3D_LP_E_RESOURCE, MV3D_LP_FileAccessRead(handle, access));
  }
}
