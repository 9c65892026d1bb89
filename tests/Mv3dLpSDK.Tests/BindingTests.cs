/*
 * Checks the binding's managed side without a device: the device-info vector's list operations and
 * range checks, the parameter record whose members share one union, and how record string and
 * array fields read back. Native arrays made here are released with ReleasePtr before Dispose, so
 * each block is freed once.
 */
using System;
using System.Linq;
using Xunit;
using static Mv3dLpSDK;

/// The binding's own records, union, arrays and device-info vector.
public class BindingTests {
  /// <summary>
  /// Builds a record that differs only by serial, so list order can be checked by serial.
  /// </summary>
  static MV3D_LP_DEVICE_INFO Info(string serial) => new MV3D_LP_DEVICE_INFO { chSerialNumber = serial };

  /// <summary>
  /// Projects a vector onto its serials through its enumerator.
  /// </summary>
  static string[] Serials(MV3D_LP_DEVICE_INFO_VECTOR v) => v.Select(i => i.chSerialNumber).ToArray();

  [Fact]
  public void DeviceInfoVectorActsAsAList() {
    using var v = new MV3D_LP_DEVICE_INFO_VECTOR();
    v.Add(Info("A"));
    v.Add(Info("C"));
    // Insert at 1 puts the new entry between the two already present: A, B, C.
    v.Insert(1, Info("B"));
    // Repeat builds a vector of two D entries, which AddRange appends, giving five.
    v.AddRange(MV3D_LP_DEVICE_INFO_VECTOR.Repeat(Info("D"), 2));
    Assert.Equal(5, v.Count);
    Assert.Equal(new[] { "A", "B", "C", "D", "D" }, Serials(v));
    var copy = new MV3D_LP_DEVICE_INFO[5];
    v.CopyTo(copy);
    Assert.Equal("D", copy[4].chSerialNumber);

    Assert.Equal(new[] { "B", "C" }, Serials(v.GetRange(1, 2)));
    v.RemoveAt(0);
    v.Reverse();
    // After RemoveAt(0) the list is B, C, D, D, and Reverse turns it into D, D, C, B.
    Assert.Equal(new[] { "D", "D", "C", "B" }, Serials(v));
    // GetRange(2, 2) takes C, B, and SetRange writes them over positions 1 and 2, giving D, C, B,
    // B.
    v.SetRange(1, v.GetRange(2, 2));
    Assert.Equal(new[] { "D", "C", "B", "B" }, Serials(v));
    v[0] = Info("E");
    Assert.Equal("E", v[0].chSerialNumber);
    // Removing two entries from position 1 of E, C, B, B leaves E, B, which the copy constructor
    // reproduces.
    v.RemoveRange(1, 2);
    Assert.Equal(new[] { "E", "B" }, Serials(new MV3D_LP_DEVICE_INFO_VECTOR(v)));
  }

  [Fact]
  public void DeviceInfoVectorRefusesOutOfRangeAndNull() {
    // The argument is a capacity: Count is still 0, so after one Add only index 0 is valid.
    using var v = new MV3D_LP_DEVICE_INFO_VECTOR(4);
    v.Add(Info("A"));
    Assert.Throws<ArgumentOutOfRangeException>(() => v[1]);
    Assert.Throws<ArgumentOutOfRangeException>(() => v[-1]);
    Assert.Throws<ArgumentOutOfRangeException>(() => v.Insert(2, Info("B")));
    // Ranges are checked against Count, 1 here, not the capacity of 4.
    Assert.Throws<ArgumentOutOfRangeException>(() => v.GetRange(0, 2));
    Assert.Throws<ArgumentOutOfRangeException>(() => v.RemoveRange(1, 1));
    Assert.Throws<ArgumentOutOfRangeException>(() => v.Reverse(0, 2));
    Assert.Throws<ArgumentOutOfRangeException>(() => MV3D_LP_DEVICE_INFO_VECTOR.Repeat(Info("A"), -1));
    Assert.Throws<ArgumentOutOfRangeException>(() => new MV3D_LP_DEVICE_INFO_VECTOR(-1));
    Assert.Throws<ArgumentNullException>(() => v.Add(null));
    // A target array smaller than Count is refused.
    Assert.Throws<ArgumentException>(() => v.CopyTo(new MV3D_LP_DEVICE_INFO[0]));
    // None of the refused calls changed the vector.
    Assert.Equal(1, v.Count);
  }

  [Fact]
  public void ParamCarriesEachMember() {
    using var p = new MV3D_LP_PARAM();
    // 1L << 40 does not fit in 32 bits, so reading it back shows the field keeps all 64 bits.
    p.set_intparam(new MV3D_LP_INTPARAM { nCurValue = 1L << 40, nMin = -3, nMax = 7 });
    var i = p.get_intparam();
    Assert.Equal((1L << 40, -3L, 7L), (i.nCurValue, i.nMin, i.nMax));
    p.set_floatparam(new MV3D_LP_FLOATPARAM { fCurValue = 2.5f, fMax = 9 });
    Assert.Equal(2.5f, p.get_floatparam().fCurValue);
    Assert.Equal(9f, p.get_floatparam().fMax);

    // The native array must have MV3D_LP_MAX_ENUM_COUNT slots, though only two are filled and
    // nSupportedNum says how many count.
    var values = new uint32_t_ARRAY(MV3D_LP_MAX_ENUM_COUNT);
    values[0] = ImageType_Depth;
    values[1] = ImageType_PointCloud;
    p.set_enumparam(new MV3D_LP_ENUMPARAM { nCurValue = 4, nSupportedNum = 2, nSupportValue = values });
    var e = p.get_enumparam();
    Assert.Equal((4u, 2u, ImageType_PointCloud), (e.nCurValue, e.nSupportedNum, e.nSupportValue[1]));
    // ReleasePtr frees the native block first, and the Dispose that follows then only drops the
    // handle, as in the byte array below.
    uint32_t_ARRAY.ReleasePtr(values);
    values.Dispose();

    p.set_stringparam(new MV3D_LP_STRINGPARAM { chCurValue = "cam-1", nMaxLength = 15 });
    Assert.Equal("cam-1", p.get_stringparam().chCurValue);
    p.set_boolparam(1);
    Assert.Equal(1, p.get_boolparam());
    // Setting a union member from null throws rather than passing a null record to native code.
    Assert.Throws<ArgumentNullException>(() => p.set_intparam(null));
  }

  [Fact]
  public void RecordFieldsReadBackWhatWasSet() {
    using var info = new MV3D_LP_DEVICE_INFO { chModelName = "LP-1", chSerialNumber = "0123456789ABCDEFGH" };
    Assert.Equal("LP-1", info.chModelName);
    // An 18-character serial reads back as its first 15 characters.
    Assert.Equal("0123456789ABCDE", info.chSerialNumber);
    info.chModelName = null;
    // Setting this fixed-length field to null reads back as an empty string, not null.
    Assert.Equal("", info.chModelName);

    // An 8-byte native array of which six bytes are set; element 5 holds 0xA0 + 5 = 0xA5.
    var mac = new uint8_t_ARRAY(8);
    for (int k = 0; k < 6; k++) mac[k] = (byte)(0xA0 + k);
    info.chMacAddress = mac;
    Assert.Equal(0xA5, info.chMacAddress[5]);
    // ReleasePtr frees the block and clears ownership, so Dispose then frees nothing.
    uint8_t_ARRAY.ReleasePtr(mac);
    mac.Dispose();

    using var file = new MV3D_LP_FILE_ACCESS { pUserFileName = "/tmp/a long local name.bin", pDevFileName = "UserSet1" };
    // Unlike the fixed-length serial, this longer path reads back whole.
    Assert.Equal("/tmp/a long local name.bin", file.pUserFileName);
    Assert.Equal("UserSet1", file.pDevFileName);
    file.pDevFileName = null;
    // Unlike the fixed-length name above, this field reads back null after being set to null.
    Assert.Null(file.pDevFileName);
  }
}
