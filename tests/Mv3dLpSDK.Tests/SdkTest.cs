/*
 * Base class for the SDK tests. Its static helpers open devices, set typed parameters, copy native
 * buffers into managed arrays and build depth images. The device list comes from an environment
 * variable that must be set in the native process before each Initialize.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;
using static Mv3dLpSDK;

// The SDK is one process-wide state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// Each test starts behind MV3D_LP_Initialize with the devices that MV3D_LP_STUB_DEVICES names
/// (the default two unless a test sets it) and ends with MV3D_LP_Finalize.
public abstract class SdkTest : IDisposable {
  /// <summary>
  /// libc's setenv writes the native process environment, which the native SDK reads.
  /// </summary>
  [DllImport("libc")] static extern int setenv(string name, string value, int overwrite);
  [DllImport("libc")] static extern int unsetenv(string name);

  protected SdkTest() {
    // Clears any value a previous test's Restart left, so every test starts with the default
    // devices.
    unsetenv("MV3D_LP_STUB_DEVICES");
    Assert.Equal(MV3D_LP_OK, MV3D_LP_Initialize());
  }

  public void Dispose() {
    MV3D_LP_Finalize();
  }

  protected static void Restart(string devices) {
    // Finalize comes first, so the next Initialize starts fresh and picks up the new device list.
    MV3D_LP_Finalize();
    setenv("MV3D_LP_STUB_DEVICES", devices, 1);
    Assert.Equal(MV3D_LP_OK, MV3D_LP_Initialize());
  }

  /// <summary>
  /// Asserts that the open succeeded, so a caller either gets a handle or the test fails.
  /// </summary>
  protected static IntPtr Open(string serial = "LP00000001") {
    IntPtr handle = IntPtr.Zero;
    Assert.Equal(MV3D_LP_OK, MV3D_LP_OpenDeviceBySN(ref handle, serial));
    return handle;
  }

  protected static int SetInt(IntPtr handle, string key, long value) {
    // The parameter type must match the union member set below; the same holds for the other two
    // setters.
    using var param = new MV3D_LP_PARAM { enParamType = ParamType_Int };
    param.set_intparam(new MV3D_LP_INTPARAM { nCurValue = value });
    return MV3D_LP_SetParam(handle, key, param);
  }

  protected static int SetFloat(IntPtr handle, string key, float value) {
    using var param = new MV3D_LP_PARAM { enParamType = ParamType_Float };
    param.set_floatparam(new MV3D_LP_FLOATPARAM { fCurValue = value });
    return MV3D_LP_SetParam(handle, key, param);
  }

  protected static int SetEnum(IntPtr handle, string key, uint value) {
    using var param = new MV3D_LP_PARAM { enParamType = ParamType_Enum };
    param.set_enumparam(new MV3D_LP_ENUMPARAM { nCurValue = value });
    return MV3D_LP_SetParam(handle, key, param);
  }

  /// <summary>
  /// Reads up to the first zero byte; the array must contain one, because IndexOf returns -1
  /// otherwise.
  /// </summary>
  protected static string Text(byte[] bytes) => Encoding.ASCII.GetString(bytes, 0, Array.IndexOf(bytes, (byte)0));

  /// <summary>
  /// count is in elements, not bytes, for all three copy helpers.
  /// </summary>
  protected static short[] Shorts(IntPtr p, int count) {
    var values = new short[count];
    Marshal.Copy(p, values, 0, count);
    return values;
  }

  protected static float[] Floats(IntPtr p, int count) {
    var values = new float[count];
    Marshal.Copy(p, values, 0, count);
    return values;
  }

  protected static byte[] Bytes(IntPtr p, int count) {
    var values = new byte[count];
    Marshal.Copy(p, values, 0, count);
    return values;
  }

  /// A depth image that the caller fills, its pixels in a uint8_t_ARRAY that the caller keeps.
  protected static MV3D_LP_IMAGE_DATA Depth(uint width, short[] z, out uint8_t_ARRAY pixels) {
    // Two bytes per 16-bit depth value.
    pixels = new uint8_t_ARRAY(z.Length * 2);
    Marshal.Copy(z, 0, pixels.VoidPtr(), z.Length);
    // Height is the length divided by the width, rounded down: {1, 2} at width 2 gives 1 row.
    // pData points into pixels, so the image is usable only while pixels lives.
    return new MV3D_LP_IMAGE_DATA {
      enImageType = ImageType_Depth, nWidth = width, nHeight = (uint)z.Length / width,
      pData = pixels.VoidPtr(), nDataLen = (uint)z.Length * 2,
      fXScale = 0.5f, fYScale = 2, fZScale = 0.1f, nXOffset = 1, nYOffset = 10, nZOffset = 100,
    };
  }
}
