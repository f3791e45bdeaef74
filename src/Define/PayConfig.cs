/*
 * Encodes a URL string (field 1) with five numeric fields as a protobuf message: UserID, PayId and
 * UserCoin as int64, and PayStatus and PayType as int32. WriteTo emits fields in number order,
 * skipping any empty string or zero, and CalculateSize must count exactly the same fields. Parser
 * decodes by merging a stream into a blank instance, and MergeFrom(PayConfig) copies only
 * non-default values. Neither merge path can reset a field to its default.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class PayConfig : pb::IMessage<PayConfig> {
    private static readonly pb::MessageParser<PayConfig> _parser = new pb::MessageParser<PayConfig>(() => new PayConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 8 in EntityReflection's message type list, which must match that list's order.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConfig(PayConfig other) : this() {
      // Copies six fields. The URL string is shared by reference, which is harmless since strings
      // are immutable.
      payUrl_ = other.payUrl_;
      userID_ = other.userID_;
      payId_ = other.payId_;
      payStatus_ = other.payStatus_;
      payType_ = other.payType_;
      userCoin_ = other.userCoin_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayConfig Clone() {
      return new PayConfig(this);
    }

    /// <summary>Field number for the "PayUrl" field.</summary>
    public const int PayUrlFieldNumber = 1;
    private string payUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PayUrl {
      get { return payUrl_; }
      set {
        // Null throws ArgumentNullException, so PayUrl is always a string and empty means not set.
        payUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UserID" field.</summary>
    public const int UserIDFieldNumber = 2;
    private long userID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserID {
      get { return userID_; }
      set {
        userID_ = value;
      }
    }

    /// <summary>Field number for the "PayId" field.</summary>
    public const int PayIdFieldNumber = 3;
    private long payId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PayId {
      get { return payId_; }
      set {
        payId_ = value;
      }
    }

    /// <summary>Field number for the "PayStatus" field.</summary>
    public const int PayStatusFieldNumber = 4;
    private int payStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PayStatus {
      get { return payStatus_; }
      set {
        payStatus_ = value;
      }
    }

    /// <summary>Field number for the "PayType" field.</summary>
    public const int PayTypeFieldNumber = 5;
    private int payType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PayType {
      get { return payType_; }
      set {
        payType_ = value;
      }
    }

    /// <summary>Field number for the "UserCoin" field.</summary>
    public const int UserCoinFieldNumber = 6;
    private long userCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserCoin {
      get { return userCoin_; }
      set {
        userCoin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // URL comparison is ordinal and case-sensitive; the numeric fields compare by value.
      if (PayUrl != other.PayUrl) return false;
      if (UserID != other.UserID) return false;
      if (PayId != other.PayId) return false;
      if (PayStatus != other.PayStatus) return false;
      if (PayType != other.PayType) return false;
      if (UserCoin != other.UserCoin) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields feed the XOR, keeping hashes consistent with Equals. An
      // all-default instance hashes to 1.
      if (PayUrl.Length != 0) hash ^= PayUrl.GetHashCode();
      if (UserID != 0L) hash ^= UserID.GetHashCode();
      if (PayId != 0L) hash ^= PayId.GetHashCode();
      if (PayStatus != 0) hash ^= PayStatus.GetHashCode();
      if (PayType != 0) hash ^= PayType.GetHashCode();
      if (UserCoin != 0L) hash ^= UserCoin.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PayUrl.Length != 0) {
        // Tag 10 is (1 << 3) | 2: field 1, length-delimited, followed by the UTF-8 byte count and
        // bytes.
        output.WriteRawTag(10);
        output.WriteString(PayUrl);
      }
      if (UserID != 0L) {
        // Tag 16 is field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt64(UserID);
      }
      if (PayId != 0L) {
        // Tag 24 is field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt64(PayId);
      }
      if (PayStatus != 0) {
        // Tag 32 is field 4 as a varint. A negative PayStatus is written as ten bytes.
        output.WriteRawTag(32);
        output.WriteInt32(PayStatus);
      }
      if (PayType != 0) {
        // Tag 40 is (5 << 3) | 0, field 5.
        output.WriteRawTag(40);
        output.WriteInt32(PayType);
      }
      if (UserCoin != 0L) {
        // Tag 48 is (6 << 3) | 0, field 6.
        output.WriteRawTag(48);
        output.WriteInt64(UserCoin);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PayUrl.Length != 0) {
        // For example, a 20-character ASCII URL costs 1 + 1 + 20 = 22 bytes. A URL of 128 or more
        // UTF-8 bytes needs a two-byte length prefix.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PayUrl);
      }
      if (UserID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserID);
      }
      if (PayId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PayId);
      }
      if (PayStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PayStatus);
      }
      if (PayType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PayType);
      }
      if (UserCoin != 0L) {
        // A negative UserCoin takes 11 bytes in total, since int64 is not zigzag-encoded.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserCoin);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayConfig other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // An empty source URL leaves the current one in place. The numeric fields below follow the
      // same rule for zero.
      if (other.PayUrl.Length != 0) {
        PayUrl = other.PayUrl;
      }
      if (other.UserID != 0L) {
        UserID = other.UserID;
      }
      if (other.PayId != 0L) {
        PayId = other.PayId;
      }
      if (other.PayStatus != 0) {
        PayStatus = other.PayStatus;
      }
      if (other.PayType != 0) {
        PayType = other.PayType;
      }
      if (other.UserCoin != 0L) {
        UserCoin = other.UserCoin;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Runs until ReadTag returns 0 at end of input. A truncated field makes the library throw
      // rather than return partial data.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are dropped, and so is a known number with another wire type: a URL
            // sent as a varint (tag 8) is skipped.
            input.SkipLastField();
            break;
          case 10: {
            // Reads a length prefix and then that many bytes, decoded as UTF-8.
            PayUrl = input.ReadString();
            break;
          }
          case 16: {
            UserID = input.ReadInt64();
            break;
          }
          case 24: {
            PayId = input.ReadInt64();
            break;
          }
          case 32: {
            PayStatus = input.ReadInt32();
            break;
          }
          case 40: {
            PayType = input.ReadInt32();
            break;
          }
          case 48: {
            // The last occurrence of any field in the stream wins.
            UserCoin = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}
