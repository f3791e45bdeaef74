/*
 * A protobuf message with three fields: UserId (64-bit, field 1), ChangeType (32-bit, field 2) and
 * UserCoin (64-bit, field 3). The parser fills a new instance through MergeFrom(CodedInputStream).
 * WriteTo emits only nonzero fields, in field order, and CalculateSize returns the exact byte
 * count that WriteTo will produce. Zero is treated as absent throughout, in encoding, merging and
 * hashing.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class ExchangeH5UserCoin : pb::IMessage<ExchangeH5UserCoin> {
    private static readonly pb::MessageParser<ExchangeH5UserCoin> _parser = new pb::MessageParser<ExchangeH5UserCoin>(() => new ExchangeH5UserCoin());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExchangeH5UserCoin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 into the EntityReflection descriptor's message types ties this class to its schema
      // entry.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeH5UserCoin() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeH5UserCoin(ExchangeH5UserCoin other) : this() {
      userId_ = other.userId_;
      changeType_ = other.changeType_;
      userCoin_ = other.userCoin_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeH5UserCoin Clone() {
      return new ExchangeH5UserCoin(this);
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 1;
    private long userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>Field number for the "ChangeType" field.</summary>
    public const int ChangeTypeFieldNumber = 2;
    private int changeType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChangeType {
      get { return changeType_; }
      set {
        changeType_ = value;
      }
    }

    /// <summary>Field number for the "UserCoin" field.</summary>
    public const int UserCoinFieldNumber = 3;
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
      return Equals(other as ExchangeH5UserCoin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExchangeH5UserCoin other) {
      // Null or a different type is never equal; the reference check avoids comparing fields
      // against the same object.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three fields must match exactly, zeros included.
      if (UserId != other.UserId) return false;
      if (ChangeType != other.ChangeType) return false;
      if (UserCoin != other.UserCoin) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the XOR, so an all-zero message hashes to 1, and ChangeType 2
      // alone gives 1 ^ 2 = 3.
      if (UserId != 0L) hash ^= UserId.GetHashCode();
      if (ChangeType != 0) hash ^= ChangeType.GetHashCode();
      if (UserCoin != 0L) hash ^= UserCoin.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(UserId);
      }
      if (ChangeType != 0) {
        // Tag 16 is field 2 with wire type 0; field 3 uses tag 24.
        output.WriteRawTag(16);
        output.WriteInt32(ChangeType);
      }
      if (UserCoin != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(UserCoin);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0L) {
        // One tag byte plus the varint length; UserCoin 1000 needs a 2-byte varint, so it adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserId);
      }
      if (ChangeType != 0) {
        // A negative ChangeType is sign-extended to ten varint bytes, so it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChangeType);
      }
      if (UserCoin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserCoin);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExchangeH5UserCoin other) {
      if (other == null) {
        return;
      }
      if (other.UserId != 0L) {
        UserId = other.UserId;
      }
      // Only nonzero values overwrite, so a merge can replace a value but never reset one to zero.
      if (other.ChangeType != 0) {
        ChangeType = other.ChangeType;
      }
      if (other.UserCoin != 0L) {
        UserCoin = other.UserCoin;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of input; repeated tags overwrite, with the last
      // one winning.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and their data discarded, so re-encoding this message
            // loses them.
            input.SkipLastField();
            break;
          case 8: {
            UserId = input.ReadInt64();
            break;
          }
          case 16: {
            ChangeType = input.ReadInt32();
            break;
          }
          case 24: {
            UserCoin = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}
