/*
 * Protocol Buffers message with five int64 fields numbered 1 to 5: UserId, Amount_, RoomCard,
 * VipLevel and VipDays. Encoding and decoding both use varint wire type; zero counts as unset
 * under proto3 rules. So WriteTo, CalculateSize and GetHashCode skip zero fields, and
 * MergeFrom(Amount) copies only non-zero ones. MergeFrom(CodedInputStream) assigns each field on
 * every occurrence of its tag, so later values overwrite earlier ones. The copy constructor,
 * Equals and the merges all follow the same field list, so a new field has to be added in each of
 * them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class Amount : pb::IMessage<Amount> {
    private static readonly pb::MessageParser<Amount> _parser = new pb::MessageParser<Amount>(() => new Amount());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Amount> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 selects this type from the Define file descriptor list, so it depends on the
      // order of message types there.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Amount() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Amount(Amount other) : this() {
      // All five fields are longs, so copying them is a complete, independent clone.
      userId_ = other.userId_;
      amount_ = other.amount_;
      roomCard_ = other.roomCard_;
      vipLevel_ = other.vipLevel_;
      vipDays_ = other.vipDays_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Amount Clone() {
      return new Amount(this);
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

    /// <summary>Field number for the "Amount" field.</summary>
    public const int Amount_FieldNumber = 2;
    private long amount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Amount_ {
      get { return amount_; }
      set {
        amount_ = value;
      }
    }

    /// <summary>Field number for the "RoomCard" field.</summary>
    public const int RoomCardFieldNumber = 3;
    private long roomCard_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoomCard {
      get { return roomCard_; }
      set {
        roomCard_ = value;
      }
    }

    /// <summary>Field number for the "VipLevel" field.</summary>
    public const int VipLevelFieldNumber = 4;
    private long vipLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long VipLevel {
      get { return vipLevel_; }
      set {
        vipLevel_ = value;
      }
    }

    /// <summary>Field number for the "VipDays" field.</summary>
    public const int VipDaysFieldNumber = 5;
    private long vipDays_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long VipDays {
      get { return vipDays_; }
      set {
        vipDays_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Amount);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Amount other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (Amount_ != other.Amount_) return false;
      if (RoomCard != other.RoomCard) return false;
      if (VipLevel != other.VipLevel) return false;
      if (VipDays != other.VipDays) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-zero field is XORed into a seed of 1; two fields with equal values cancel each
      // other's contribution, which changes only the spread of hash values, not their consistency
      // with Equals.
      if (UserId != 0L) hash ^= UserId.GetHashCode();
      if (Amount_ != 0L) hash ^= Amount_.GetHashCode();
      if (RoomCard != 0L) hash ^= RoomCard.GetHashCode();
      if (VipLevel != 0L) hash ^= VipLevel.GetHashCode();
      if (VipDays != 0L) hash ^= VipDays.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0L) {
        // Tags 8, 16, 24, 32 and 40 are fields 1–5 shifted left by 3 with wire type 0, so each
        // field is a single tag byte followed by a varint.
        output.WriteRawTag(8);
        output.WriteInt64(UserId);
      }
      if (Amount_ != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Amount_);
      }
      if (RoomCard != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(RoomCard);
      }
      if (VipLevel != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(VipLevel);
      }
      if (VipDays != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(VipDays);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0L) {
        // Each non-zero field costs 1 tag byte plus 1 to 10 varint bytes; for example Amount_ 100
        // adds 2 and Amount_ 300 adds 3, while a negative value takes the full 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserId);
      }
      if (Amount_ != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Amount_);
      }
      if (RoomCard != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoomCard);
      }
      if (VipLevel != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(VipLevel);
      }
      if (VipDays != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(VipDays);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Amount other) {
      if (other == null) {
        return;
      }
      // Zero in other is treated as absent, so a merge cannot reset a balance or level to zero;
      // set the property directly to do that.
      if (other.UserId != 0L) {
        UserId = other.UserId;
      }
      if (other.Amount_ != 0L) {
        Amount_ = other.Amount_;
      }
      if (other.RoomCard != 0L) {
        RoomCard = other.RoomCard;
      }
      if (other.VipLevel != 0L) {
        VipLevel = other.VipLevel;
      }
      if (other.VipDays != 0L) {
        VipDays = other.VipDays;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped, so extra fields from a sender are dropped without
            // error.
            input.SkipLastField();
            break;
          case 8: {
            UserId = input.ReadInt64();
            break;
          }
          case 16: {
            Amount_ = input.ReadInt64();
            break;
          }
          case 24: {
            RoomCard = input.ReadInt64();
            break;
          }
          case 32: {
            VipLevel = input.ReadInt64();
            break;
          }
          case 40: {
            VipDays = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}
