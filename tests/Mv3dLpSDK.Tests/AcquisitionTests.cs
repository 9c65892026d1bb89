/*
 * Drives the acquisition path against the handle from Open: measuring is started with a fixed size
 * and frame rate, then data is pulled with GetImage, GetIntensityData, GetProfile and
 * GetBatchProfile or pushed to callback subclasses. The tests check byte counts derived from width
 * and height, the range of depth values, trigger and buffer behaviour, and that calls made in the
 * wrong state return MV3D_LP_E_CALLORDER. Each test opens its own handle in the constructor, and
 * Start must come before any pull.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;
using static Mv3dLpSDK;

/// Measuring, trigger, buffer, the pull calls and the data callbacks.
public class AcquisitionTests : SdkTest {
  /// <summary>
  /// One opened device per test instance; xUnit builds a new instance for every test, so tests do
  /// not share a handle.
  /// </summary>
  readonly IntPtr handle;

  public AcquisitionTests() {
    handle = Open();
  }

  /// <summary>
  /// Size and frame rate must be set before StartMeasure; the default 64 by 20 gives 1280 points,
  /// which the byte counts in the tests are built from.
  /// </summary>
  void Start(uint width = 64, uint height = 20) {
    Assert.Equal(MV3D_LP_OK, SetInt(handle, MV3D_LP_INT_WIDTH, width));
    Assert.Equal(MV3D_LP_OK, SetInt(handle, MV3D_LP_INT_HEIGHT, height));
    Assert.Equal(MV3D_LP_OK, SetFloat(handle, MV3D_LP_FLOAT_FRAMERATE, 10000));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_StartMeasure(handle));
  }

  /// <summary>
  /// A 2000 ms wait leaves room for a frame at the high frame rate set in Start; any code other
  /// than OK fails the test.
  /// </summary>
  MV3D_LP_IMAGE_DATA Grab() {
    var image = new MV3D_LP_IMAGE_DATA();
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetImage(handle, image, 2000));
    return image;
  }

  [Fact]
  public void FreeRunGivesDepthImagesWithIntensityAndLineTimeStamps() {
    Start();
    var first = Grab();
    Assert.Equal((ImageType_Depth, 64u, 20u), (first.enImageType, first.nWidth, first.nHeight));
    // Depth uses 2 bytes per point, so 64 × 20 × 2 = 2560 bytes, while intensity uses one byte per
    // point, 1280 bytes.
    Assert.Equal((64u * 20 * 2, 64u * 20), (first.nDataLen, first.nIntensityDataLen));
    Assert.Equal((0.05f, 0.1f, 0.01f), (first.fXScale, first.fYScale, first.fZScale));
    var z = Shorts(first.pData, 64 * 20);
    // -32768 marks a point with no depth; every other value must lie between 1000 and 1399.
    Assert.Contains((short)-32768, z);
    Assert.All(z.Where(v => v != -32768), v => Assert.InRange(v, 1000, 1399));
    var stamps = new long[20];
    Marshal.Copy(first.pExposureTimeStamp, stamps, 0, 20);
    // The per-line stamps must already be in ascending order, and the frame stamp equals the first
    // line's.
    Assert.Equal(stamps.OrderBy(t => t), stamps);
    Assert.Equal(first.nTimeStamp, stamps[0]);
    uint frame = first.nFrameNum;
    Assert.True(Grab().nFrameNum > frame);

    using var cloud = new MV3D_LP_IMAGE_DATA();
    Assert.Equal(MV3D_LP_OK, MV3D_LP_MapDepthToPointCloud(Grab(), cloud));
    // The cloud uses three 4-byte floats per point: 1280 × 12 = 15360 bytes.
    Assert.Equal(64u * 20 * 12, cloud.nDataLen);
  }

  /// <summary>
  /// Sets whether empty points stay in the cloud before grabbing, so the frame read reflects that
  /// setting.
  /// </summary>
  MV3D_LP_IMAGE_DATA Cloud(long emptyPoint) {
    Assert.Equal(MV3D_LP_OK, SetInt(handle, MV3D_LP_INT_LSL_EMPTY_POINT, emptyPoint));
    var image = Grab();
    Assert.Equal(ImageType_PointCloud, image.enImageType);
    return image;
  }

  [Fact]
  public void PointCloudFormatKeepsEmptyPointsOnlyWhenAsked() {
    Assert.Equal(MV3D_LP_OK, SetEnum(handle, MV3D_LP_ENUM_PIXELFORMAT, ImageType_PointCloud));
    Start();
    // With empty points kept, every one of the 1280 points is present, giving 15360 bytes.
    Assert.Equal(64u * 20 * 12, Cloud(1).nDataLen);
    var image = Cloud(0);
    // With empty points dropped, the byte count over 12 gives the points kept, which must lie
    // between 1080 and 1279.
    int kept = (int)image.nDataLen / 12;
    Assert.InRange(kept, 64 * 20 - 200, 64 * 20 - 1);
    var xyz = Floats(image.pData, kept * 3);
    Assert.All(Enumerable.Range(0, kept), i => Assert.InRange(xyz[3 * i + 2], 60f, 64f));
    Assert.Equal((uint)kept, image.nIntensityDataLen);
    var grey = Bytes(image.pIntensityData, kept);
    // Grey follows x: for x = 0.5, (0.5 + 10) / 0.05 = 210, 210 mod 40 = 10, so grey must be 50,
    // and any grey lies between 40 and 79.
    Assert.All(Enumerable.Range(0, kept), i => Assert.Equal(40 + (int)MathF.Round((xyz[3 * i] + 10) / 0.05f) % 40, grey[i]));
  }

  [Fact]
  public void LongerExposureGivesBrighterIntensity() {
    Start();
    using var dim = new MV3D_LP_INTENSITY_DATA();
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetIntensityData(handle, dim, 2000));
    double before = Bytes(dim.pData, (int)dim.nDataLen).Average(b => b);
    Assert.Equal(MV3D_LP_OK, SetFloat(handle, MV3D_LP_FLOAT_EXPOSURETIME, 300));
    // Clearing the buffer drops frames taken at the old exposure, so the next read reflects the
    // longer one.
    MV3D_LP_ClearDataBuffer(handle);
    using var bright = new MV3D_LP_INTENSITY_DATA();
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetIntensityData(handle, bright, 2000));
    Assert.Equal((64u, 20u), (bright.nWidth, bright.nHeight));
    // The brighter frame's mean must be more than double the first, not just higher.
    Assert.True(Bytes(bright.pData, (int)bright.nDataLen).Average(b => b) > 2 * before);
  }

  [Fact]
  public void TriggerModeGivesOneBatchPerTrigger() {
    Start();
    // A software trigger is refused in free-run mode; trigger mode can be set only after stopping.
    Assert.Equal(MV3D_LP_E_CALLORDER, MV3D_LP_SoftTrigger(handle));
    MV3D_LP_StopMeasure(handle);
    Assert.Equal(MV3D_LP_OK, SetEnum(handle, MV3D_LP_ENUM_TRIGGERMODE, 1));
    Start();
    using var image = new MV3D_LP_IMAGE_DATA();
    // In trigger mode no data arrives until a trigger, so a 100 ms wait times out with no data.
    Assert.Equal(MV3D_LP_E_NODATA, MV3D_LP_GetImage(handle, image, 100));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_SoftTrigger(handle));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetImage(handle, image, 2000));
    // One trigger yields exactly one batch; a second read finds nothing.
    Assert.Equal(MV3D_LP_E_NODATA, MV3D_LP_GetImage(handle, image, 100));

    // Triggering through the command name works too; the sleep lets its batch reach the buffer so
    // ClearDataBuffer has something to discard.
    Assert.Equal(MV3D_LP_OK, MV3D_LP_Execute(handle, "TriggerSoftware"));
    Thread.Sleep(100);
    Assert.Equal(MV3D_LP_OK, MV3D_LP_ClearDataBuffer(handle));
    Assert.Equal(MV3D_LP_E_NODATA, MV3D_LP_GetImage(handle, image, 100));
  }

  [Fact]
  public void GetProfileFillsTheCallersBuffer() {
    Start();
    // Five profiles of 64 points at 6 bytes each, three 16-bit values per point: 5 × 64 × 6 = 1920
    // bytes.
    using var buffer = new uint8_t_ARRAY(5 * 64 * 6);
    using var profile = new MV3D_LP_PROFILE_DATA { pData = buffer.VoidPtr(), nDataLen = 5 * 64 * 6 };
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetProfile(handle, 5, profile, 2000));
    Assert.Equal((64u, 5u, 5u * 64 * 6), (profile.nLinePntNum, profile.nProfileCnt, profile.nDataLen));
    var points = Shorts(buffer.VoidPtr(), 5 * 64 * 3);
    // Value 0 of point 63 in the first profile is 63, its position in the line.
    Assert.Equal((short)63, points[63 * 3]);
    // Value 1 grows by one from the first profile to the second, which starts 64 × 3 shorts later.
    Assert.Equal(points[1] + 1, points[64 * 3 + 1]);

    // Six profiles need 2304 bytes, more than the 1920 given, so the call refuses; asking for none
    // is a parameter error.
    Assert.Equal(MV3D_LP_E_NOENOUGH_BUF, MV3D_LP_GetProfile(handle, 6, profile, 2000));
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_GetProfile(handle, 0, profile, 2000));
  }

  [Fact]
  public void GetBatchProfileGivesADepthBatch() {
    Start();
    using var depth = new MV3D_LP_DEPTH_DATA();
    Assert.Equal(MV3D_LP_OK, MV3D_LP_GetBatchProfile(handle, depth, 2000));
    Assert.Equal((64u, 20u, 64u * 20 * 2), (depth.nWidth, depth.nHeight, depth.nDataLen));
    Assert.Contains(Shorts(depth.pData, 64 * 20), v => v >= 1000);
  }

  /// <summary>
  /// Callback subclasses record what they receive; run is called on the native side's thread, so
  /// the tests read these fields only after waiting.
  /// </summary>
  class Images : ImageDataCallBack {
    public int Count;
    public uint Width;
    public override void run(MV3D_LP_IMAGE_DATA image) { Width = image.nWidth; Count++; }
  }

  class Profiles : ProfileDataCallBack {
    public int Count;
    public uint Lines;
    public byte[] FirstGrey;
    public override void run(MV3D_LP_PROFILE_DATA profile, MV3D_LP_INTENSITY_DATA intensity) {
      // Takes the smaller of the profile count and the intensity height, so both must match the
      // registered line count for Lines to show it.
      Lines = Math.Min(profile.nProfileCnt, intensity.nHeight);
      FirstGrey ??= Bytes(intensity.pData, (int)intensity.nDataLen);
      Count++;
    }
  }

  class Batches : BatchProfileDataCallBack {
    public int Count;
    public short FirstZ;
    public override void run(MV3D_LP_DEPTH_DATA depth, MV3D_LP_INTENSITY_DATA intensity) {
      // Reads the second 16-bit depth value, at byte offset 2.
      FirstZ = Marshal.ReadInt16(depth.pData, 2);
      Count++;
    }
  }

  [Fact]
  public void CallbacksReceiveDataUntilUnregistered() {
    var images = new Images();
    var profiles = new Profiles();
    var batches = new Batches();
    Assert.Equal(MV3D_LP_OK, images.Register(handle));
    Assert.Equal(MV3D_LP_OK, profiles.Register(handle, 7));
    Assert.Equal(MV3D_LP_OK, batches.Register(handle));
    // A profile callback needs a line count above zero.
    Assert.Equal(MV3D_LP_E_PARAMETER, new Profiles().Register(handle, 0));
    Start();
    // The wait's result is not checked; if it times out, the asserts below fail instead.
    SpinWait.SpinUntil(() => images.Count > 1 && profiles.Count > 1 && batches.Count > 1, 3000);
    Assert.Equal((64u, 7u), (images.Width, profiles.Lines));
    Assert.InRange(batches.FirstZ, 1000, 1399);
    images.UnRegister(handle);
    profiles.UnRegister(handle);
    batches.UnRegister(handle);
    int seen = images.Count + profiles.Count + batches.Count;
    Thread.Sleep(100);
    // No callback may run in the 100 ms after unregistering, so the total count stays the same.
    Assert.Equal(seen, images.Count + profiles.Count + batches.Count);
  }

  [Fact]
  public void StopMeasureDropsTheLinesThatAProfileCallbackHasNotTaken() {
    var profiles = new Profiles();
    Assert.Equal(MV3D_LP_OK, profiles.Register(handle, 30));
    // The callback asks for 30 lines but each trigger gives a 20-line batch, so one trigger is not
    // enough to call it.
    Assert.Equal(MV3D_LP_OK, SetEnum(handle, MV3D_LP_ENUM_TRIGGERMODE, 1));
    Start();
    Assert.Equal(MV3D_LP_OK, MV3D_LP_SoftTrigger(handle));
    Grab();
    // Stopping discards the 20 lines the callback has not taken, so none from the short exposure
    // reach it later.
    Assert.Equal(MV3D_LP_OK, MV3D_LP_StopMeasure(handle));
    Assert.Equal(MV3D_LP_OK, SetFloat(handle, MV3D_LP_FLOAT_EXPOSURETIME, 300));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_StartMeasure(handle));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_SoftTrigger(handle));
    // Two triggers give 40 lines, enough for one 30-line callback made only of lines at the new
    // exposure.
    Assert.Equal(MV3D_LP_OK, MV3D_LP_SoftTrigger(handle));
    Assert.True(SpinWait.SpinUntil(() => profiles.Count > 0, 3000));
    // line × 64 is the first pixel of each line at width 64, and all 30 must carry the new
    // exposure's grey of 120.
    Assert.All(Enumerable.Range(0, 30), line => Assert.Equal(120, profiles.FirstGrey[line * 64]));
    // Keeps the callback object reachable until the checks are done, so the garbage collector
    // cannot reclaim it while the native side may call it.
    GC.KeepAlive(profiles);
  }

  [Fact]
  public void CallsOutOfOrderAreRefused() {
    using var image = new MV3D_LP_IMAGE_DATA();
    // Before StartMeasure, pulling an image or stopping is refused.
    Assert.Equal(MV3D_LP_E_CALLORDER, MV3D_LP_GetImage(handle, image, 10));
    Assert.Equal(MV3D_LP_E_CALLORDER, MV3D_LP_StopMeasure(handle));
    Start();
    Assert.Equal(MV3D_LP_E_CALLORDER, MV3D_LP_StartMeasure(handle));
    IntPtr h = handle;
    // An open device cannot be closed while measuring.
    Assert.Equal(MV3D_LP_E_CALLORDER, MV3D_LP_CloseDevice(ref h));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_Finalize());
    // After Finalize, even a handle that was valid is refused for call order.
    Assert.Equal(MV3D_LP_E_CALLORDER, MV3D_LP_GetImage(handle, image, 10));
  }
}
