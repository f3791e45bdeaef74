/*
 * Carries four strings in a protobuf message and converts it to and from the wire format. Every
 * string starts empty and the setters refuse null, so each member can test Length without a null
 * check. WriteTo and CalculateSize skip empty strings under the same tests. MergeFrom from another
 * instance copies only its non-empty strings, and MergeFrom from a stream sets each field as its
 * tag appears.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class HallConfig : pb::IMessage<HallConfig> {
    private static readonly pb::MessageParser<HallConfig> _parser = new pb::MessageParser<HallConfig>(() => new HallConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HallConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 7 of the reflection descriptor's message list, so the index must track that
      // list's order.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface form returns the same static descriptor, so reflection through IMessage and
      // through the class agree.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HallConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HallConfig(HallConfig other) : this() {
      // Strings are immutable, so copying the references gives a copy that changes independently.
      storeUrl_ = other.storeUrl_;
      h5Url_ = other.h5Url_;
      activityUrl_ = other.activityUrl_;
      feedBackUrl_ = other.feedBackUrl_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HallConfig Clone() {
      return new HallConfig(this);
    }

    /// <summary>Field number for the "StoreUrl" field.</summary>
    public const int StoreUrlFieldNumber = 1;
    private string storeUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StoreUrl {
      get { return storeUrl_; }
      set {
        // Null is rejected with ArgumentNullException; clearing a field means assigning the empty
        // string, which also leaves it off the wire.
        storeUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "H5Url" field.</summary>
    public const int H5UrlFieldNumber = 2;
    private string h5Url_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string H5Url {
      get { return h5Url_; }
      set {
        h5Url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActivityUrl" field.</summary>
    public const int ActivityUrlFieldNumber = 3;
    private string activityUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActivityUrl {
      get { return activityUrl_; }
      set {
        activityUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FeedBackUrl" field.</summary>
    public const int FeedBackUrlFieldNumber = 4;
    private string feedBackUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FeedBackUrl {
      get { return feedBackUrl_; }
      set {
        feedBackUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload turns that null into
      // false.
      return Equals(other as HallConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HallConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares content ordinally; an empty string and an unset field are the same thing here.
      if (StoreUrl != other.StoreUrl) return false;
      if (H5Url != other.H5Url) return false;
      if (ActivityUrl != other.ActivityUrl) return false;
      if (FeedBackUrl != other.FeedBackUrl) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-empty strings enter the XOR seeded with 1, so an all-empty message hashes to 1,
      // and two fields holding the same text cancel each other.
      if (StoreUrl.Length != 0) hash ^= StoreUrl.GetHashCode();
      if (H5Url.Length != 0) hash ^= H5Url.GetHashCode();
      if (ActivityUrl.Length != 0) hash ^= ActivityUrl.GetHashCode();
      if (FeedBackUrl.Length != 0) hash ^= FeedBackUrl.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StoreUrl.Length != 0) {
        // Tags 10, 18, 26 and 34 are fields 1 to 4, each as field number << 3 | 2, the
        // length-delimited wire type.
        output.WriteRawTag(10);
        output.WriteString(StoreUrl);
      }
      if (H5Url.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(H5Url);
      }
      if (ActivityUrl.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ActivityUrl);
      }
      if (FeedBackUrl.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(FeedBackUrl);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StoreUrl.Length != 0) {
        // Each non-empty string costs one tag byte plus a varint length and its UTF-8 bytes; a
        // 200-byte string needs a 2-byte length, so it adds 203.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StoreUrl);
      }
      if (H5Url.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(H5Url);
      }
      if (ActivityUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivityUrl);
      }
      if (FeedBackUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FeedBackUrl);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HallConfig other) {
      if (other == null) {
        return;
      }
      // An empty string in other means unset, so merging cannot blank a field; to clear one,
      // assign "" directly.
      if (other.StoreUrl.Length != 0) {
        StoreUrl = other.StoreUrl;
      }
      if (other.H5Url.Length != 0) {
        H5Url = other.H5Url;
      }
      if (other.ActivityUrl.Length != 0) {
        ActivityUrl = other.ActivityUrl;
      }
      if (other.FeedBackUrl.Length != 0) {
        FeedBackUrl = other.FeedBackUrl;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at end of input; a string field sent twice keeps the later
      // value, and unknown tags are skipped with SkipLastField.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            StoreUrl = input.ReadString();
            break;
          }
          case 18: {
            H5Url = input.ReadString();
            break;
          }
          case 26: {
            ActivityUrl = input.ReadString();
            break;
          }
          case 34: {
            FeedBackUrl = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
