#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  /// <summary>Holder for reflection information generated from entity.proto</summary>
  public static class EntityReflection {

    #region Descriptor
    /// <summary>File descriptor for entity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property makes the runtime run the static constructor first, so callers get
      // the finished descriptor and never see the field before it is assigned. If decoding or
      // building the descriptor threw, type initialization failed, and this and every later access
      // to the class throws TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Written exactly once, in the static constructor below; the shown code has no other writer,
    /// so the value stays the same for the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs a static constructor at most once per type, and blocks other threads until it
    /// completes. Concurrent first reads of Descriptor therefore all see the same instance. The
    /// steps must stay in this order: the byte array has to be fully decoded before
    /// FromGeneratedCode can parse it.
    /// </summary>
    static EntityReflection() {
      // The fragments are joined in order and decoded as one Base64 text, so their order and
      // content must not change. Each full fragment is 60 characters, a multiple of 4, which
      // decodes to exactly 45 bytes. The last fragment has 24 characters with one padding sign,
      // which gives 18 minus 1, that is 17 bytes. Any invalid character or a broken length makes
      // Convert.FromBase64String throw FormatException, and that fails the type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxlbnRpdHkucHJvdG8SBmRlZmluZSKXBAoIVXNlckluZm8SDgoGVXNlcklE",
            "GAEgASgDEhAKCE5pY2tOYW1lGAIgASgJEhAKCFVzZXJJY29uGAMgASgJEhIK",
            "ClVzZXJHZW5kZXIYBCABKAUSEQoJQmluZFBob25lGAUgASgJEhEKCVVzZXJM",
            "ZXZlbBgGIAEoBRIPCgdVc2VyVmlwGAcgASgFEhAKCFVzZXJDb2luGAggASgD",
            "EhMKC1VzZXJEaWFtb25kGAkgASgDEhIKCkV4cGVyaWVuY2UYCiABKAMSEwoL",
            "UmVnaXN0ZXJNYWMYCyABKAkSDwoHQ2hhaXJJZBgMIAEoBRINCgVDYXJkcxgN",
            "IAEoBRIQCghXaW5Db3VudBgOIAEoBRINCgVQb2ludBgPIAEoBRIRCglJc19P",
            "bmxpbmUYECABKAgSFAoMT2ZmbGluZV90aW1lGBEgASgIEhEKCXBob3RvX3Vy",
            "bBgSIAMoCRIWCg5Jc19GaXJzdF9Mb2dpbhgTIAEoCBIRCglTaWduYXR1cmUY",
            "FCABKAkSDwoHTWF4Q2FyZBgVIAEoCRIRCglQbGF5R2FtZXMYFiABKAUSEAoI",
            "V2luR2FtZXMYFyABKAUSDgoGTWF4V2luGBggASgFEg0KBVZQTnVtGBkgASgF",
            "EhAKCHZpcF9kYXlzGBogASgFEgwKBE1haWwYGyABKAgSDwoHRnJpZW5kcxgc",
            "IAEoCBIOCgZRdWVzdHMYHSABKAgiPwoIVXNlckljb24SDgoGVXNlcklEGAEg",
            "ASgDEhAKCGhlYWRfdXJsGAIgASgJEhEKCUlzQ2hhbmdlZBgDIAEoBSJ4CgxV",
            "c2VyUGFzc3dvcmQSDgoGVXNlcklEGAEgASgDEg8KB0FjY291bnQYAiABKAkS",
            "EAoIUGhvbmVOdW0YAyABKAkSEAoIUGFzc3dvcmQYBCABKAkSEQoJSXNDaGFu",
            "Z2VkGAUgASgFEhAKCEF1dGhDb2RlGAYgASgJIlcKDVVzZXJCaW5kUGhvbmUS",
            "DgoGVXNlcklEGAEgASgDEhEKCUJpbmRQaG9uZRgCIAEoCRIRCglJc0NvbmZp",
            "cm0YAyABKAUSEAoIQXV0aENvZGUYBCABKAkiegoKUmVzdWx0Q29kZRIPCgdB",
            "Y2NvdW50GAEgASgJEgsKA21zZxgCIAEoCRIMCgRjb2RlGAMgASgFEgsKA3Nt",
            "cxgEIAEoCRIQCghQaG9uZU51bRgFIAEoCRIOCgZVc2VySWQYBiABKAMSEQoJ",
            "SXNDb25maXJtGAcgASgFImUKD1JlcXVlc3RBdXRoQ29kZRIOCgZVc2VySUQY",
            "ASABKAMSEAoIUGhvbmVOdW0YAiABKAkSCwoDS2V5GAMgASgJEhAKCEF1dGhD",
            "b2RlGAQgASgJEhEKCUlzQ29uZmlybRgFIAEoBSKMAQoQVXNlckxvZ2luUmVj",
            "b3JkcxIOCgZVc2VySUQYASABKAMSEwoLR2FtZVZlcnNpb24YAiABKAkSEQoJ",
            "Q2hhbm5lbElEGAMgASgJEhEKCVBob25lVHlwZRgEIAEoCRIUCgxQaG9uZVZl",
            "cnNpb24YBSABKAkSCgoCSVAYBiABKAkSCwoDTWFjGAcgASgJIlcKCkhhbGxD",
            "b25maWcSEAoIU3RvcmVVcmwYASABKAkSDQoFSDVVcmwYAiABKAkSEwoLQWN0",
            "aXZpdHlVcmwYAyABKAkSEwoLRmVlZEJhY2tVcmwYBCABKAkicAoJUGF5Q29u",
            "ZmlnEg4KBlBheVVybBgBIAEoCRIOCgZVc2VySUQYAiABKAMSDQoFUGF5SWQY",
            "AyABKAMSEQoJUGF5U3RhdHVzGAQgASgFEg8KB1BheVR5cGUYBSABKAUSEAoI",
            "VXNlckNvaW4YBiABKAMiSgoSRXhjaGFuZ2VINVVzZXJDb2luEg4KBlVzZXJJ",
            "ZBgBIAEoAxISCgpDaGFuZ2VUeXBlGAIgASgFEhAKCFVzZXJDb2luGAMgASgD",
            "IlwKDEdhbWVMaXN0SW5mbxIQCghHYW1lVHlwZRgBIAEoBRIMCgRJY29uGAIg",
            "ASgJEg4KBklzT3BlbhgDIAEoBRINCgVINVVybBgEIAEoCRINCgVUb2tlbhgF",
            "IAEoCSKpAQoQRmFzdFJlZ2lzdGVySW5mbxIPCgdBY2NvdW50GAEgASgJEhAK",
            "CFBhc3N3b3JkGAIgASgJEg8KB01hY2hpbmUYAyABKAkSDgoGR2VuZGVyGAQg",
            "ASgFEgoKAklQGAUgASgJEgwKBEljb24YBiABKAkSEQoJQ2hhbm5lbElEGAcg",
            "ASgJEhEKCVBob25lVHlwZRgIIAEoBRIRCglMYW5ndWFnZXMYCSABKAUiYAoV",
            "UmVwbHlGYXN0UmVnaXN0ZXJJbmZvEiIKCFVzZXJJbmZvGAEgASgLMhAuZGVm",
            "aW5lLlVzZXJJbmZvEhEKCUlzQ29uZmlybRgCIAEoBRIQCghJc1JlcGVhdBgD",
            "IAEoBSKfAgoNRmFzdExvZ2luSW5mbxIPCgdBY2NvdW50GAEgASgJEhAKCFBh",
            "c3N3b3JkGAIgASgJEg8KB01hY2hpbmUYAyABKAkSEQoJVGltZXN0YW1wGAQg",
            "ASgDEhEKCVNpZ25hdHVyZRgFIAEoCRITCgtnYW1lVmVyc2lvbhgGIAEoCRIK",
            "CgJJUBgHIAEoCRIRCglDaGFubmVsSUQYCCABKAkSEQoJSXNDb25maXJtGAkg",
            "ASgFEhEKCVBob25lVHlwZRgKIAEoBRIRCglMYW5ndWFnZXMYCyABKAUSEAoI",
            "UGhvbmVOdW0YDCABKAkSEgoKRmFjZWJvb2tJZBgNIAEoCRIQCghVc2VyTmFt",
            "ZRgOIAEoCRIPCgdIZWFkVXJsGA8gASgJIvUBChJSZXBseUZhc3RMb2dpbklu",
            "Zm8SIgoIVXNlckluZm8YASABKAsyEC5kZWZpbmUuVXNlckluZm8SKgoMR2Ft",
            "ZUxpc3RJbmZvGAIgAygLMhQuZGVmaW5lLkdhbWVMaXN0SW5mbxIbChNFcnJv",
            "clZlcnNpb25NZXNzYWdlGAMgASgJEhUKDUdhbWVEQlZlcnNpb24YBCABKAkS",
            "JAoJUGF5Q29uZmlnGAUgASgLMhEuZGVmaW5lLlBheUNvbmZpZxISCgpQbGF0",
            "ZnJvbUlkGAYgASgFEg0KBVRva2VuGAcgASgJEhIKCkxvZ2luRXJyb3IYCCAB",
            "KAUiOQoOR2FtZU5vaXRjZUxpc3QSJwoLR2FtZU5vdGljZXMYASADKAsyEi5k",
            "ZWZpbmUuR2FtZU5vdGljZSI9Cg1HYW1lREJWZXJzaW9uEhUKDUdhbWVEQlZl",
            "cnNpb24YASABKAkSFQoNR2FtZVVwZGF0ZVVSTBgCIAEoCSJnCgpHYW1lTm90",
            "aWNlEhAKCE5vdGljZUlEGAEgASgFEg8KB0NvbnRlbnQYAiABKAkSFQoNQ3lj",
            "bGVJbnRlcnZhbBgDIAEoBRIMCgREYXRlGAQgASgJEhEKCUxhbmd1YWdlcxgF",
            "IAEoBSJgCgtTeXN0ZW1NYWlscxInCgtzeXN0ZW1NYWlscxgBIAMoCzISLmRl",
            "ZmluZS5TeXN0ZW1NYWlsEigKC21lc3NhZ2VJbmZvGAIgASgLMhMuZGVmaW5l",
            "Lk1lc3NhZ2VJbmZvIpQBCgpTeXN0ZW1NYWlsEg4KBk1haWxJRBgBIAEoBRIN",
            "CgVUaXRsZRgCIAEoCRIPCgdDb250ZW50GAMgASgJEhAKCFByb3BUeXBlGAQg",
            "ASgFEhEKCVByb3BDb3VudBgFIAEoBRIOCgZVc2VySWQYBiABKAMSEQoJQ3Jl",
            "YXRUaW1lGAcgASgJEg4KBlNlbmRlchgIIAEoCSKUAQoIQmFua0luZm8SDgoG",
            "VXNlcklkGAEgASgDEhEKCWJhbmtfZ29sZBgCIAEoAxIRCgliYW5rX3Bzd2QY",
            "AyABKAkSFQoNb3BlcmF0aW9udHlwZRgEIAEoBRIRCgljaGFuZ2NvaW4YBSAB",
            "KAMSKAoLbWVzc2FnZUluZm8YBiABKAsyEy5kZWZpbmUuTWVzc2FnZUluZm8i",
            "MwoPTW9kaWZyeU5pY2tOYW1lEg4KBlVzZXJJZBgBIAEoAxIQCghOaWNrTmFt",
            "ZRgCIAEoCSJdCgZBbW91bnQSDgoGVXNlcklkGAEgASgDEg4KBkFtb3VudBgC",
            "IAEoAxIQCghSb29tQ2FyZBgDIAEoAxIQCghWaXBMZXZlbBgEIAEoAxIPCgdW",
            "aXBEYXlzGAUgASgDIm4KEUdhbWVGYXN0TG9naW5JbmZvEg4KBlVzZXJJRBgB",
            "IAEoAxIQCghHYW1lVHlwZRgCIAEoBRIRCglHYW1lTGV2ZWwYAyABKAUSEQoJ",
            "VGltZXN0YW1wGAQgASgDEhEKCVNpZ25hdHVyZRgFIAEoCSJNChZHYW1lUmVw",
            "bHlGYXN0TG9naW5JbmZvEiIKCFVzZXJJbmZvGAEgASgLMhAuZGVmaW5lLlVz",
            "ZXJJbmZvEg8KB0lzUm9ib3QYAiABKAgiIAoOR2FtZUxvZ291dEluZm8SDgoG",
            "VXNlcklEGAEgASgDIjsKC01lc3NhZ2VJbmZvEgwKBENvZGUYASABKAUSDgoG",
            "UmVzdWx0GAIgASgJEg4KBlVzZXJJZBgDIAEoAyK6AQoWQ3VyVGFibGVQbGF5",
            "ZXJJbmZvTGlzdBIiCghVc2VySW5mbxgBIAMoCzIQLmRlZmluZS5Vc2VySW5m",
            "bxIjCglQb2ludExpc3QYAiADKAsyEC5kZWZpbmUuVXNlckluZm8SIQoHV2lu",
            "TGlzdBgDIAMoCzIQLmRlZmluZS5Vc2VySW5mbxIQCghDb2luUmFuaxgEIAEo",
            "BRIRCglQb2ludFJhbmsYBSABKAUSDwoHV2luUmFuaxgGIAEoBSI5ChNUYWJs",
            "ZVBsYXllckluZm9MaXN0EiIKCFVzZXJJbmZvGAEgAygLMhAuZGVmaW5lLlVz",
            "ZXJJbmZvInwKDU5vdGlmeVNpdERvd24SIgoIVXNlckluZm8YASABKAsyEC5k",
            "ZWZpbmUuVXNlckluZm8SDwoHVGFibGVJRBgCIAEoBRIPCgdDaGFpcklEGAMg",
            "ASgFEhIKClVzZXJTdGF0dXMYBCABKAUSEQoJVXNlckNvdW50GAUgASgFIjAK",
            "DU5vdGlmeVN0YW5kVXASDwoHQ2hhaXJJRBgBIAEoBRIOCgZVc2VySUQYAiAB",
            "KAMiVgoMTm90aWZ5U3RhdHVzEg8KB0NoYWlySUQYASABKAUSDgoGVXNlcklE",
            "GAIgASgDEhIKClVzZXJTdGF0dXMYAyABKAUSEQoJVXNlckNvdW50GAQgASgF",
            "IlkKDk5vdGlmeVRyZWFzdXJlEg4KBlVzZXJJRBgBIAEoAxIPCgdWYXJDb2lu",
            "GAIgASgDEhIKClZhckRpYW1vbmQYAyABKAMSEgoKQ2hhbmdlVHlwZRgEIAEo",
            "BSJVCg5Db2luQ2hhbmdlSW5mbxIOCgZVc2VySUQYASABKAMSDwoHVmFyQ29p",
            "bhgCIAEoAxIOCgZHYW1lSUQYAyABKAUSEgoKQ2hhbmdlVHlwZRgEIAEoBSIz",
            "ChBOb3RpZnlHYW1lTG9nb3V0Eg8KB0NoYWlySUQYASABKAUSDgoGVXNlcklE",
            "GAIgASgDIjIKC05vdGlmeVNjZW5lEg8KB1RpbWVvdXQYASABKAUSEgoKTGlu",
            "ZU51bWJlchgCIAEoBSIhCg5Ccm9hZGNhc3RTdGFydBIPCgdDaGFpcklEGAEg",
            "ASgFIjIKClBsYWNlU3RvbmUSEQoJUG9zaXRpb25YGAEgASgFEhEKCVBvc2l0",
            "aW9uWRgCIAEoBSJbChNCcm9hZGNhc3RQbGFjZVN0b25lEg0KBUlzV2luGAEg",
            "ASgIEg8KB0NoYWlySUQYAiABKAUSEQoJUG9zaXRpb25YGAMgASgFEhEKCVBv",
            "c2l0aW9uWRgEIAEoBSKJAQoNR2V0RnJpZW5kTGlzdBIOCgZVc2VySWQYASAB",
            "KAUSKAoIVXNlckluZm8YAiADKAsyFi5kZWZpbmUuU2VhcmNoVXNlckluZm8S",
            "JgoHTWVzc2FnZRgDIAMoCzIVLmRlZmluZS5GcmllbmRNZXNzYWdlEhYKDklz",
            "X0FkZF9NZXNzYWdlGAQgASgIIogBCg1GcmllbmRNZXNzYWdlEhEKCU1lc3Nh",
            "Z2VJZBgBIAEoBRIOCgZVc2VySWQYAiABKAUSEAoIVXNlck5hbWUYAyABKAkS",
            "DwoHSGVhZFVybBgEIAEoCRIOCgZTdGF0dXMYBSABKAUSEAoIU2VuZHRpbWUY",
            "BiABKAkSDwoHVXNlclZpcBgHIAEoBSJ0CgtHZXRUYXNrTGlzdBIfCgVUYXNr",
            "cxgBIAMoCzIQLmRlZmluZS5UYXNrSW5mbxIlCgtBY2hpZXZlbWVudBgCIAMo",
            "CzIQLmRlZmluZS5UYXNrSW5mbxILCgNVaWQYAyABKAkSEAoITGFuZ3VhZ2UY",
            "BCABKAUiXQoKRmluaXNoVGFzaxIOCgZUYXNrSWQYASABKAkSCwoDVWlkGAIg",
            "ASgJEg4KBkVyck1zZxgDIAEoCRIOCgZSZXdhcmQYBCABKAUSEgoKUmV3YXJk",
            "VHlwZRgFIAEoBSKCAQoIVGFza0luZm8SDgoGVGFza0lkGAEgASgFEhEKCVRh",
            "c2tUZW1wbxgCIAEoBRIJCgFZGAMgASgFEhAKCElzRmluaXNoGAQgASgIEg4K",
            "BlJld2FyZBgFIAEoBRIJCgFYGAYgASgFEg0KBVRpdGxlGAcgASgJEgwKBEJv",
            "ZHkYCCABKAkiRwoMU2lnbl9Jbl9JbmZvEg4KBlVzZXJJZBgBIAEoAxIWCg5L",
            "ZWVwX3NpZ25fZGF5cxgCIAEoBRIPCgdJc19zaWduGAMgASgIIkcKEUludml0",
            "YXRpb25fRnJpZW5kEhAKCFVzZXJOYW1lGAEgASgJEg4KBlJvb21JZBgCIAEo",
            "CRIQCghQYXNzd29yZBgDIAEoCSI/CgxVc2VyX1NpZ25fSW4SDgoGVXNlcklk",
            "GAEgASgFEgwKBENvaW4YAiABKAMSEQoJSXNTdWNjZXNzGAMgASgIIjQKEFNl",
            "YXJjaFVzZXJGcmllbmQSDgoGVXNlcklkGAEgASgFEhAKCFNlYXJjaElkGAIg",
            "ASgJInUKDlNlYXJjaFVzZXJJbmZvEg4KBlVzZXJJZBgBIAEoBRIPCgdIZWFk",
            "VXJsGAIgASgJEhAKCFVzZXJOYW1lGAMgASgJEhAKCElzRnJpZW5kGAQgASgI",
            "Eg0KBUVycm9yGAUgASgJEg8KB1VzZXJWaXAYBiABKAUiQAoJQWRkRnJpZW5k",
            "Eg4KBlVzZXJJZBgBIAEoBRIQCghUb1VzZXJJZBgCIAEoBRIRCglJc1N1Y2Nl",
            "c3MYAyABKAgicQoQUmVjZWl2ZUFkZEZyaWVuZBIRCglNZXNzYWdlSWQYASAB",
            "KAUSDwoHRG9uZVJlcxgCIAEoBRIRCglJc1N1Y2Nlc3MYAyABKAgSJgoHTWVz",
            "c2FnZRgEIAMoCzIVLmRlZmluZS5GcmllbmRNZXNzYWdlIkcKDFJlbW92ZUZy",
            "aWVuZBIOCgZVc2VySWQYASABKAUSFAoMUmVtb3ZlVXNlcklkGAIgASgFEhEK",
            "CUlzU3VjY2VzcxgDIAEoCCI1Cg9TaG93VXNlclByb2ZpbGUSDgoGVXNlcklE",
            "GAEgASgFEhIKClNob3dVc2VySWQYAiABKAUiSgoUUmVwbHlTaG93VXNlclBy",
            "b2ZpbGUSIAoGZGV0YWlsGAEgASgLMhAuZGVmaW5lLlVzZXJJbmZvEhAKCGlz",
            "RnJpZW5kGAIgASgIIkEKDlVwZGF0ZVVzZXJTaWduEg4KBlVzZXJJRBgBIAEo",
            "BRIMCgRTaWduGAIgASgJEhEKCUlzU3VjY2VzcxgDIAEoCCJ6CghGZWVkQmFj",
            "axIOCgZVc2VySWQYASABKAUSEAoIVXNlck5hbWUYAiABKAkSDwoHTWVzc2Fn",
            "ZRgDIAEoCRIMCgRJbWcxGAQgASgJEgwKBEltZzIYBSABKAkSDAoESW1nMxgG",
            "IAEoCRIRCglJc1N1Y2Nlc3MYByABKAgiUgoLR2V0Um9tbUxpc3QSDgoGVXNl",
            "cklkGAEgASgFEhAKCFJvb21UeXBlGAIgASgFEhEKCUNvbmRpdGlvbhgDIAEo",
            "BRIOCgZSb29tSUQYBCABKAkiVwoIUm9vbUxpc3QSEAoIUm9vbVR5cGUYASAB",
            "KAUSEQoJQ29uZGl0aW9uGAIgASgFEiYKBVJvb21zGAMgAygLMhcuZGVmaW5l",
            "LlBpcnZpdGVSb29tSW5mbyK4AQoPUGlydml0ZVJvb21JbmZvEg4KBlJvb21J",
            "ZBgBIAEoCRIQCghSb29tTmFtZRgCIAEoCRIRCglVc2VyQ291bnQYAyABKAUS",
            "EgoKSXNQYXNzd29yZBgEIAEoBRIRCglCbGluZENvaW4YBSABKAUSFAoMTWF4",
            "VXNlckNvdW50GAYgASgFEg8KB01pbkNvaW4YByABKAUSEgoKTm90aWNlQ29p",
            "bhgIIAEoBRIOCgZJc0ZyZWUYCSABKAUiSgoJUmVkUG9pbnRzEg4KBlVzZXJJ",
            "ZBgBIAEoBRIMCgRNYWlsGAIgASgIEg8KB0ZyaWVuZHMYAyABKAgSDgoGUXVl",
            "c3RzGAQgASgIYgZwcm90bzM="));
      // The empty array says this descriptor depends on no other file descriptors. The outer
      // GeneratedClrTypeInfo has null for enums and lists one entry per message. The library pairs
      // those entries with the descriptor's messages by position, so their order must match the
      // declaration order inside the encoded data. Each entry gives the CLR type, its static
      // Parser and the property names for its fields in field order. The three trailing nulls mean
      // no oneofs, nested enums or nested messages. Names such as GameDBVersion_, SystemMails_ and
      // Amount_ end in an underscore because C# forbids a member named like its enclosing class.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.UserInfo), global::Define.UserInfo.Parser, new[]{ "UserID", "NickName", "UserIcon", "UserGender", "BindPhone", "UserLevel", "UserVip", "UserCoin", "UserDiamond", "Experience", "RegisterMac", "ChairId", "Cards", "WinCount", "Point", "IsOnline", "OfflineTime", "PhotoUrl", "IsFirstLogin", "Signature", "MaxCard", "PlayGames", "WinGames", "MaxWin", "VPNum", "VipDays", "Mail", "Friends", "Quests" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.UserIcon), global::Define.UserIcon.Parser, new[]{ "UserID", "HeadUrl", "IsChanged" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.UserPassword), global::Define.UserPassword.Parser, new[]{ "UserID", "Account", "PhoneNum", "Password", "IsChanged", "AuthCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.UserBindPhone), global::Define.UserBindPhone.Parser, new[]{ "UserID", "BindPhone", "IsConfirm", "AuthCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.ResultCode), global::Define.ResultCode.Parser, new[]{ "Account", "Msg", "Code", "Sms", "PhoneNum", "UserId", "IsConfirm" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.RequestAuthCode), global::Define.RequestAuthCode.Parser, new[]{ "UserID", "PhoneNum", "Key", "AuthCode", "IsConfirm" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.UserLoginRecords), global::Define.UserLoginRecords.Parser, new[]{ "UserID", "GameVersion", "ChannelID", "PhoneType", "PhoneVersion", "IP", "Mac" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.HallConfig), global::Define.HallConfig.Parser, new[]{ "StoreUrl", "H5Url", "ActivityUrl", "FeedBackUrl" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.PayConfig), global::Define.PayConfig.Parser, new[]{ "PayUrl", "UserID", "PayId", "PayStatus", "PayType", "UserCoin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.ExchangeH5UserCoin), global::Define.ExchangeH5UserCoin.Parser, new[]{ "UserId", "ChangeType", "UserCoin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.GameListInfo), global::Define.GameListInfo.Parser, new[]{ "GameType", "Icon", "IsOpen", "H5Url", "Token" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.FastRegisterInfo), global::Define.FastRegisterInfo.Parser, new[]{ "Account", "Password", "Machine", "Gender", "IP", "Icon", "ChannelID", "PhoneType", "Languages" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.ReplyFastRegisterInfo), global::Define.ReplyFastRegisterInfo.Parser, new[]{ "UserInfo", "IsConfirm", "IsRepeat" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.FastLoginInfo), global::Define.FastLoginInfo.Parser, new[]{ "Account", "Password", "Machine", "Timestamp", "Signature", "GameVersion", "IP", "ChannelID", "IsConfirm", "PhoneType", "Languages", "PhoneNum", "FacebookId", "UserName", "HeadUrl" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.ReplyFastLoginInfo), global::Define.ReplyFastLoginInfo.Parser, new[]{ "UserInfo", "GameListInfo", "ErrorVersionMessage", "GameDBVersion", "PayConfig", "PlatfromId", "Token", "LoginError" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.GameNoitceList), global::Define.GameNoitceList.Parser, new[]{ "GameNotices" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.GameDBVersion), global::Define.GameDBVersion.Parser, new[]{ "GameDBVersion_", "GameUpdateURL" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.GameNotice), global::Define.GameNotice.Parser, new[]{ "NoticeID", "Content", "CycleInterval", "Date", "Languages" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.SystemMails), global::Define.SystemMails.Parser, new[]{ "SystemMails_", "MessageInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.SystemMail), global::Define.SystemMail.Parser, new[]{ "MailID", "Title", "Content", "PropType", "PropCount", "UserId", "CreatTime", "Sender" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.BankInfo), global::Define.BankInfo.Parser, new[]{ "UserId", "BankGold", "BankPswd", "Operationtype", "Changcoin", "MessageInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.ModifryNickName), global::Define.ModifryNickName.Parser, new[]{ "UserId", "NickName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.Amount), global::Define.Amount.Parser, new[]{ "UserId", "Amount_", "RoomCard", "VipLevel", "VipDays" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.GameFastLoginInfo), global::Define.GameFastLoginInfo.Parser, new[]{ "UserID", "GameType", "GameLevel", "Timestamp", "Signature" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.GameReplyFastLoginInfo), global::Define.GameReplyFastLoginInfo.Parser, new[]{ "UserInfo", "IsRobot" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.GameLogoutInfo), global::Define.GameLogoutInfo.Parser, new[]{ "UserID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.MessageInfo), global::Define.MessageInfo.Parser, new[]{ "Code", "Result", "UserId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.CurTablePlayerInfoList), global::Define.CurTablePlayerInfoList.Parser, new[]{ "UserInfo", "PointList", "WinList", "CoinRank", "PointRank", "WinRank" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.TablePlayerInfoList), global::Define.TablePlayerInfoList.Parser, new[]{ "UserInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.NotifySitDown), global::Define.NotifySitDown.Parser, new[]{ "UserInfo", "TableID", "ChairID", "UserStatus", "UserCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.NotifyStandUp), global::Define.NotifyStandUp.Parser, new[]{ "ChairID", "UserID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.NotifyStatus), global::Define.NotifyStatus.Parser, new[]{ "ChairID", "UserID", "UserStatus", "UserCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.NotifyTreasure), global::Define.NotifyTreasure.Parser, new[]{ "UserID", "VarCoin", "VarDiamond", "ChangeType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.CoinChangeInfo), global::Define.CoinChangeInfo.Parser, new[]{ "UserID", "VarCoin", "GameID", "ChangeType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.NotifyGameLogout), global::Define.NotifyGameLogout.Parser, new[]{ "ChairID", "UserID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.NotifyScene), global::Define.NotifyScene.Parser, new[]{ "Timeout", "LineNumber" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.BroadcastStart), global::Define.BroadcastStart.Parser, new[]{ "ChairID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.PlaceStone), global::Define.PlaceStone.Parser, new[]{ "PositionX", "PositionY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.BroadcastPlaceStone), global::Define.BroadcastPlaceStone.Parser, new[]{ "IsWin", "ChairID", "PositionX", "PositionY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.GetFriendList), global::Define.GetFriendList.Parser, new[]{ "UserId", "UserInfo", "Message", "IsAddMessage" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.FriendMessage), global::Define.FriendMessage.Parser, new[]{ "MessageId", "UserId", "UserName", "HeadUrl", "Status", "Sendtime", "UserVip" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.GetTaskList), global::Define.GetTaskList.Parser, new[]{ "Tasks", "Achievement", "Uid", "Language" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.FinishTask), global::Define.FinishTask.Parser, new[]{ "TaskId", "Uid", "ErrMsg", "Reward", "RewardType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.TaskInfo), global::Define.TaskInfo.Parser, new[]{ "TaskId", "TaskTempo", "Y", "IsFinish", "Reward", "X", "Title", "Body" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.Sign_In_Info), global::Define.Sign_In_Info.Parser, new[]{ "UserId", "KeepSignDays", "IsSign" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.Invitation_Friend), global::Define.Invitation_Friend.Parser, new[]{ "UserName", "RoomId", "Password" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.User_Sign_In), global::Define.User_Sign_In.Parser, new[]{ "UserId", "Coin", "IsSuccess" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.SearchUserFriend), global::Define.SearchUserFriend.Parser, new[]{ "UserId", "SearchId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.SearchUserInfo), global::Define.SearchUserInfo.Parser, new[]{ "UserId", "HeadUrl", "UserName", "IsFriend", "Error", "UserVip" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.AddFriend), global::Define.AddFriend.Parser, new[]{ "UserId", "ToUserId", "IsSuccess" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.ReceiveAddFriend), global::Define.ReceiveAddFriend.Parser, new[]{ "MessageId", "DoneRes", "IsSuccess", "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.RemoveFriend), global::Define.RemoveFriend.Parser, new[]{ "UserId", "RemoveUserId", "IsSuccess" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.ShowUserProfile), global::Define.ShowUserProfile.Parser, new[]{ "UserID", "ShowUserId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.ReplyShowUserProfile), global::Define.ReplyShowUserProfile.Parser, new[]{ "Detail", "IsFriend" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.UpdateUserSign), global::Define.UpdateUserSign.Parser, new[]{ "UserID", "Sign", "IsSuccess" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.FeedBack), global::Define.FeedBack.Parser, new[]{ "UserId", "UserName", "Message", "Img1", "Img2", "Img3", "IsSuccess" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.GetRommList), global::Define.GetRommList.Parser, new[]{ "UserId", "RoomType", "Condition", "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.RoomList), global::Define.RoomList.Parser, new[]{ "RoomType", "Condition", "Rooms" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.PirviteRoomInfo), global::Define.PirviteRoomInfo.Parser, new[]{ "RoomId", "RoomName", "UserCount", "IsPassword", "BlindCoin", "MaxUserCount", "MinCoin", "NoticeCoin", "IsFree" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Define.RedPoints), global::Define.RedPoints.Parser, new[]{ "UserId", "Mail", "Friends", "Quests" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
