/*
 * Protocol Buffers message describing one settlement row, with three scalar fields: Uid (int32,
 * field 1), Winlose (int64, field 2) and Recoin (int32, field 3). It follows proto3 defaults, so a
 * zero value counts as unset. Zero values are skipped by WriteTo, CalculateSize and GetHashCode,
 * and MergeFrom(SettlementInfo) never copies them. Decoding goes through
 * MergeFrom(CodedInputStream), which assigns each field whenever its tag appears. A later
 * occurrence of the same tag therefore overwrites an earlier one.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Classics {

  public sealed class SettlementInfo : pb::IMessage<SettlementInfo> {
    private static readonly pb::MessageParser<SettlementInfo> _parser = new pb::MessageParser<SettlementInfo>(() => new SettlementInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SettlementInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 selects this message from the file-level descriptor list, so it must follow the
      // order of message types there.
      get { return global::Classics.EntityClassicsReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettlementInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettlementInfo(SettlementInfo other) : this() {
      // All three fields are value types, so a plain field copy fully separates the clone from the
      // source.
      uid_ = other.uid_;
      winlose_ = other.winlose_;
      recoin_ = other.recoin_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettlementInfo Clone() {
      return new SettlementInfo(this);
    }

    /// <summary>Field number for the "Uid" field.</summary>
    public const int UidFieldNumber = 1;
    private int uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "Winlose" field.</summary>
    public const int WinloseFieldNumber = 2;
    private long winlose_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Winlose {
      get { return winlose_; }
      set {
        winlose_ = value;
      }
    }

    /// <summary>Field number for the "Recoin" field.</summary>
    public const int RecoinFieldNumber = 3;
    private int recoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Recoin {
      get { return recoin_; }
      set {
        recoin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SettlementInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SettlementInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison is by value, field by field, and stops at the first difference.
      if (Uid != other.Uid) return false;
      if (Winlose != other.Winlose) return false;
      if (Recoin != other.Recoin) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the hash, which keeps it consistent with Equals: all-zero
      // messages hash to 1.
      if (Uid != 0) hash ^= Uid.GetHashCode();
      if (Winlose != 0L) hash ^= Winlose.GetHashCode();
      if (Recoin != 0) hash ^= Recoin.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0) {
        // Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint); a negative Uid or
        // Recoin is written as a 10-byte varint.
        output.WriteRawTag(8);
        output.WriteInt32(Uid);
      }
      if (Winlose != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Winlose);
      }
      if (Recoin != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Recoin);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0) {
        // Each set field costs one tag byte plus its varint length; for example Uid 100 adds 1 + 1
        // = 2 and Uid 300 adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Uid);
      }
      if (Winlose != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Winlose);
      }
      if (Recoin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Recoin);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SettlementInfo other) {
      if (other == null) {
        return;
      }
      // Only non-zero values from other overwrite this message, so a merge can never reset a field
      // back to zero.
      if (other.Uid != 0) {
        Uid = other.Uid;
      }
      if (other.Winlose != 0L) {
        Winlose = other.Winlose;
      }
      if (other.Recoin != 0) {
        Recoin = other.Recoin;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped, so a sender with extra fields still decodes into the
            // three known values.
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadInt32();
            break;
          }
          case 16: {
            Winlose = input.ReadInt64();
            break;
          }
          case 24: {
            Recoin = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
