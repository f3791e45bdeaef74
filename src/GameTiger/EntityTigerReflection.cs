/*
 * Builds, once, the protobuf file descriptor that BetInfo and WinInfo return through their
 * Descriptor properties. The static constructor runs before the first use of Descriptor, so the
 * field is set before any read returns it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameTiger {

  /// <summary>Holder for reflection information generated from entity_tiger.proto</summary>
  public static class EntityTigerReflection {

    #region Descriptor
    /// <summary>File descriptor for entity_tiger.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EntityTigerReflection() {
      // The descriptor arrives as Base64 text split across lines; Concat joins the pieces before
      // decoding, so they must stay in order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJlbnRpdHlfdGlnZXIucHJvdG8SCUdhbWVUaWdlciI6CgdCZXRJbmZvEg4K",
            "BlVzZXJJZBgBIAEoAxIOCgZCZXROdW0YAiABKAUSDwoHRnJlZUJldBgDIAEo",
            "BSJkCgdXaW5JbmZvEhAKCFVzZXJDb2luGAEgASgDEhQKDFdpbkxvc2VNb25l",
            "eRgCIAEoAxISCgpXaW5GcmVlTnVtGAMgASgFEg8KB1dpblhpYW4YBCABKAkS",
            "DAoEVHVBbhgFIAEoCUIMqgIJR2FtZVRpZ2VyYgZwcm90bzM="));
      // No dependencies are passed; each type entry pairs a class with its parser and property
      // names, in the order of the messages and fields in the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameTiger.BetInfo), global::GameTiger.BetInfo.Parser, new[]{ "UserId", "BetNum", "FreeBet" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameTiger.WinInfo), global::GameTiger.WinInfo.Parser, new[]{ "UserCoin", "WinLoseMoney", "WinFreeNum", "WinXian", "TuAn" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
