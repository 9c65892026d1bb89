/*
 * Checks the SDK's image functions on small depth images built by the Depth helper. Its scales
 * 0.5, 2 and 0.1 and offsets 1, 10 and 100 make every expected coordinate easy to trace: a pixel
 * at column c and row r with raw depth d should map to x = 0.5c + 1, y = 2r + 10, z = 0.1d + 100.
 * Each test calls one native function and reads the result back through Floats, Shorts or Bytes,
 * or from a saved file. It then feeds a bad input to check the error code.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using static Mv3dLpSDK;

/// The image functions on depth images that the caller fills.
public class ImageTests : SdkTest {
  /// <summary>
  /// Raw value the tests use for a pixel with no depth; the expected outputs turn it into a zero
  /// point, a zero byte or a skipped vertex.
  /// </summary>
  const short None = -32768;

  [Fact]
  public void DepthMapsToOnePointPerPixel() {
    using var depth = Depth(2, new short[] { 10, None, 20, 30 }, out var pixels);
    using var cloud = new MV3D_LP_IMAGE_DATA();
    Assert.Equal(MV3D_LP_OK, MV3D_LP_MapDepthToPointCloud(depth, cloud));
    // Four pixels at 12 bytes each (three floats) give 48.
    Assert.Equal((ImageType_PointCloud, 2u, 2u, 48u), (cloud.enImageType, cloud.nWidth, cloud.nHeight, cloud.nDataLen));
    // Pixel 0 (d 10) gives (1, 10, 101); pixel 1 is None and stays all zero; pixel 2, column 0 row
    // 1, gives (1, 12, 102); pixel 3 gives (1.5, 12, 103).
    Assert.Equal(new float[] { 1, 10, 101, 0, 0, 0, 1, 12, 102, 1.5f, 12, 103 }, Floats(cloud.pData, 12));
    // The image type is checked, so the same buffer labelled Mono8 is refused.
    depth.enImageType = ImageType_Mono8;
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_MapDepthToPointCloud(depth, cloud));
  }

  [Fact]
  public void RoundJoinsTheCloudsOfOneWidthInOrder() {
    using var list = new MV3D_LP_IMAGE_DATA_VECTOR();
    list.Add(Depth(2, new short[] { 10, 20 }, out var first));
    list.Add(Depth(2, new short[] { 30, None, 50, 60 }, out var second));
    using var cloud = new MV3D_LP_IMAGE_DATA();
    // The function takes the first element and a count, so the images are read as consecutive
    // entries of the vector.
    Assert.Equal(MV3D_LP_OK, MV3D_LP_MapDepthToPointCloudRound(list[0], (uint)list.Count, cloud));
    // Heights 1 and 2 stack into 3 rows.
    Assert.Equal((2u, 3u), (cloud.nWidth, cloud.nHeight));
    // Only every third float, the z of each point, is compared: depths 10 to 60 become 101 to 106,
    // and the None pixel becomes 0.
    var z = Floats(cloud.pData, 18).Where((_, i) => i % 3 == 2);
    Assert.Equal(new float[] { 101, 102, 103, 0, 105, 106 }, z);

    list.Add(Depth(3, new short[] { 1, 2, 3 }, out var wide));
    // One width-3 image among width-2 images makes the whole round a parameter error.
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_MapDepthToPointCloudRound(list[0], 3, cloud));
  }

  [Fact]
  public void ConvertsDepthToMono8() {
    using var depth = Depth(2, new short[] { 100, None, 300, 200 }, out var pixels);
    using var mono = new MV3D_LP_IMAGE_DATA { enImageType = ImageType_Mono8 };
    Assert.Equal(MV3D_LP_OK, MV3D_LP_ImageConvert(depth, mono));
    // Valid depths spread over 1 to 255: the smallest, 100, gives 1, the largest, 300, gives 255,
    // and 200, halfway, gives 128, leaving 0 for None.
    Assert.Equal(new byte[] { 1, 0, 255, 128 }, Bytes(mono.pData, (int)mono.nDataLen));
    using var cloud = new MV3D_LP_IMAGE_DATA { enImageType = ImageType_PointCloud };
    Assert.Equal(MV3D_LP_OK, MV3D_LP_ImageConvert(depth, cloud));
    Assert.Equal(48u, cloud.nDataLen);
    using var rgb = new MV3D_LP_IMAGE_DATA { enImageType = ImageType_RGB24_Packed };
    // Depth converts to Mono8 and to point clouds here; RGB is refused, and a Mono8 image can't be
    // turned into a cloud.
    Assert.Equal(MV3D_LP_E_SUPPORT, MV3D_LP_ImageConvert(depth, rgb));
    Assert.Equal(MV3D_LP_E_SUPPORT, MV3D_LP_ImageConvert(mono, cloud));
  }

  [Fact]
  public void MosaicFillsHolesFromTheNextImage() {
    // Each pixel keeps the first image's value and takes the next one's only where the first holds
    // None: pixel 1 gets 8, pixel 2 is None in both, and pixel 3 keeps 4 over 6.
    using var list = new MV3D_LP_IMAGE_DATA_VECTOR(2);
    list.Add(Depth(2, new short[] { 1, None, None, 4 }, out var a));
    list.Add(Depth(2, new short[] { 9, 8, None, 6 }, out var b));
    using var buffer = new uint8_t_ARRAY(8);
    // The output must come with its own buffer; 8 bytes hold the four 16-bit pixels.
    using var output = new MV3D_LP_IMAGE_DATA { pData = buffer.VoidPtr(), nDataLen = 8 };
    Assert.Equal(MV3D_LP_OK, MV3D_LP_DepthMosaic(list[0], 2, output));
    Assert.Equal(new short[] { 1, 8, None, 4 }, Shorts(buffer.VoidPtr(), 4));
    Assert.Equal((ImageType_Depth, 2u, 2u), (output.enImageType, output.nWidth, output.nHeight));

    // Six bytes is one pixel short.
    output.nDataLen = 6;
    Assert.Equal(MV3D_LP_E_NOENOUGH_BUF, MV3D_LP_DepthMosaic(list[0], 2, output));
    output.nDataLen = 8;
    list.Clear();
    list.Add(Depth(2, new short[] { 1, 2, 3, 4 }, out var c));
    list.Add(Depth(2, new short[] { 1, 2 }, out var d));
    // Images of 4 and 2 pixels can't be merged.
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_DepthMosaic(list[0], 2, output));
  }

  /// <summary>
  /// Saves to a fresh temp file, asserts the save succeeded and returns the file's bytes.
  /// </summary>
  static byte[] Save(MV3D_LP_IMAGE_DATA image, uint type) {
    string path = Path.GetTempFileName();
    Assert.Equal(MV3D_LP_OK, MV3D_LP_SaveImage(image, type, path));
    return File.ReadAllBytes(path);
  }

  /// <summary>
  /// Trailing newlines are dropped first, so the last split element isn't an empty string.
  /// </summary>
  static string[] Lines(byte[] file) => Encoding.ASCII.GetString(file).TrimEnd('\n').Split('\n');

  [Fact]
  public void SavesPointAndPixelFiles() {
    // Three columns and two rows with two None pixels, so four valid points.
    using var depth = Depth(3, new short[] { 10, None, 20, 30, 40, None }, out var pixels);
    using var grey = new uint8_t_ARRAY(6);
    // Only pixel 2 has a non-zero intensity, which makes its texture line recognisable.
    grey[2] = 77;
    depth.pIntensityData = grey.VoidPtr();
    depth.nIntensityDataLen = 6;

    var ply = Lines(Save(depth, FileType_PLY));
    Assert.Equal(new[] { "ply", "format ascii 1.0", "element vertex 4" }, ply.Take(3));
    // Counts lines after end_header: one vertex per valid pixel.
    Assert.Equal(4, ply.Length - Array.IndexOf(ply, "end_header") - 1);
    var binary = Save(depth, FileType_PLY_BINARY);
    Assert.Contains("format binary_little_endian 1.0\nelement vertex 4\n", Encoding.ASCII.GetString(binary));
    // After the 11 bytes of end_header and its newline, the body is four points of 12 bytes.
    Assert.Equal(4 * 12, binary.Length - Encoding.ASCII.GetString(binary).IndexOf("end_header\n") - 11);
    // Pixel 2 is column 2, row 0: x = 2·0.5+1 = 2, y = 10, z = 20·0.1+100 = 102, with its
    // intensity 77 repeated in all three colour fields.
    Assert.Equal("2 10 102 77 77 77", Lines(Save(depth, FileType_PLY_TEXTURE))[1 + 10]);
    Assert.Equal(new[] { "1,10,101", "2,10,102" }, Lines(Save(depth, FileType_CSV)).Take(2));
    Assert.All(Lines(Save(depth, FileType_OBJ)), l => Assert.StartsWith("v ", l));

    using var cloud = new MV3D_LP_IMAGE_DATA();
    MV3D_LP_MapDepthToPointCloud(depth, cloud);
    // A point cloud keeps one point per pixel, with None pixels as zeros, so its CSV has all six
    // lines, while the depth CSV above skips pixel 1.
    Assert.Equal(6, Lines(Save(cloud, FileType_CSV)).Length);

    var tiff = Save(depth, FileType_TIFF_F32);
    Assert.Equal("II*\0", Encoding.ASCII.GetString(tiff, 0, 4));
    // Little-endian values at bytes 18, 30 and 42 are expected to be the width 3, the height 2 and
    // 32 bits per sample.
    Assert.Equal((3, 2, 32), (BitConverter.ToInt32(tiff, 18), BitConverter.ToInt32(tiff, 30), (int)BitConverter.ToInt16(tiff, 42)));
    // Pixel data starts at byte 134; the first row is 101, then 0 for None, then 102.
    Assert.Equal(new float[] { 101, 0, 102 }, Enumerable.Range(0, 3).Select(i => BitConverter.ToSingle(tiff, 134 + 4 * i)));
    // Same header, then 2 bytes per pixel for U16 and 1 byte for plain TIFF.
    Assert.Equal(134 + 6 * 2, Save(depth, FileType_TIFF_U16).Length);
    Assert.Equal(134 + 6, Save(depth, FileType_TIFF).Length);
    var bmp = Save(depth, FileType_BMP);
    Assert.Equal(("BM", 3, 2, 8), (Encoding.ASCII.GetString(bmp, 0, 2), BitConverter.ToInt32(bmp, 18), BitConverter.ToInt32(bmp, 22), (int)BitConverter.ToInt16(bmp, 28)));
    // 1078 is the 14-byte file header, the 40-byte info header and the 256-entry palette; each
    // 3-byte row pads to 4.
    Assert.Equal(1078 + 2 * 4, bmp.Length);
    // The first stored row is the bottom image row, 30, 40, None: scaled over the depth range 10
    // to 40 onto 1 to 255, 30 gives 170, 40 gives 255 and None gives 0.
    Assert.Equal(new byte[] { 170, 255, 0 }, bmp.Skip(1078).Take(3));

    Assert.Equal(MV3D_LP_E_SUPPORT, MV3D_LP_SaveImage(depth, FileType_JPG, Path.GetTempFileName()));
    Assert.Equal(MV3D_LP_E_SUPPORT, MV3D_LP_SaveImage(depth, FileType_HIBAG, Path.GetTempFileName()));
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_SaveImage(depth, FileType_PLY, ""));
    // A missing directory and a device whose writes fail both report a resource error.
    Assert.Equal(MV3D_LP_E_RESOURCE, MV3D_LP_SaveImage(depth, FileType_PLY, "/nonexistent/dir/a.ply"));
    Assert.Equal(MV3D_LP_E_RESOURCE, MV3D_LP_SaveImage(depth, FileType_PLY, "/dev/full"));
  }

  [Fact]
  public void DisplayChecksItsInputAndDrawsNothing() {
    using var depth = Depth(2, new short[] { 1, 2 }, out var pixels);
    // Any non-zero window handle is accepted, because the function only checks its arguments.
    Assert.Equal(MV3D_LP_OK, MV3D_LP_DisplayImage(depth, (IntPtr)1, DisplayType_Auto, 0, 0));
    Assert.Equal(MV3D_LP_OK, MV3D_LP_DisplayImage(depth, (IntPtr)1, DisplayType_Manual, 0, 5));
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_DisplayImage(depth, IntPtr.Zero, DisplayType_Auto, 0, 0));
    // In manual mode the range 0 to 5 passes, but equal bounds 5 and 5 do not.
    Assert.Equal(MV3D_LP_E_PARAMETER, MV3D_LP_DisplayImage(depth, (IntPtr)1, DisplayType_Manual, 5, 5));
  }
}
