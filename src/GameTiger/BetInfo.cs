/*
 * Holds one bet as a protobuf message of three numeric fields and converts it to and from the
 * protobuf wire format. WriteTo and CalculateSize must agree: each writes or counts a field only
 * when it is non-zero, so an all-zero BetInfo encodes to zero bytes. MergeFrom(CodedInputStream)
 * reads tags until the input ends, and its cases use the same tag numbers WriteTo writes.
 * Descriptor ties the type to the first message in EntityTigerReflection's file descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameTiger {

  public sealed class BetInfo : pb::IMessage<BetInfo> {
    private static readonly pb::MessageParser<BetInfo> _parser = new pb::MessageParser<BetInfo>(() => new BetInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BetInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match BetInfo's place in the type list EntityTigerReflection builds; WinInfo
      // uses 1.
      get { return global::GameTiger.EntityTigerReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BetInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BetInfo(BetInfo other) : this() {
      // All three fields are value types, so the copy shares nothing with the source.
      userId_ = other.userId_;
      betNum_ = other.betNum_;
      freeBet_ = other.freeBet_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BetInfo Clone() {
      return new BetInfo(this);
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

    /// <summary>Field number for the "BetNum" field.</summary>
    public const int BetNumFieldNumber = 2;
    private int betNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BetNum {
      get { return betNum_; }
      set {
        betNum_ = value;
      }
    }

    /// <summary>Field number for the "FreeBet" field.</summary>
    public const int FreeBetFieldNumber = 3;
    private int freeBet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FreeBet {
      get { return freeBet_; }
      set {
        freeBet_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any other type into null, which the typed overload answers with false.
      return Equals(other as BetInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BetInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (BetNum != other.BetNum) return false;
      if (FreeBet != other.FreeBet) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field, so equal messages hash alike; zero fields add
      // nothing, matching their absence from the encoding.
      int hash = 1;
      if (UserId != 0L) hash ^= UserId.GetHashCode();
      if (BetNum != 0) hash ^= BetNum.GetHashCode();
      if (FreeBet != 0) hash ^= FreeBet.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0L) {
        // Tag 8 is field 1 with varint wire type ((1 << 3) | 0); 16 and 24 are fields 2 and 3 the
        // same way.
        output.WriteRawTag(8);
        output.WriteInt64(UserId);
      }
      if (BetNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BetNum);
      }
      if (FreeBet != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(FreeBet);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0L) {
        // The leading 1 is the tag byte, enough for field numbers up to 15; for example BetNum 300
        // takes a 2-byte varint, so 3 bytes, while a negative BetNum takes 10 value bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserId);
      }
      if (BetNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BetNum);
      }
      if (FreeBet != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FreeBet);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BetInfo other) {
      // A null source is ignored, and only non-zero fields overwrite, so merging cannot set a
      // field back to zero.
      if (other == null) {
        return;
      }
      if (other.UserId != 0L) {
        UserId = other.UserId;
      }
      if (other.BetNum != 0) {
        BetNum = other.BetNum;
      }
      if (other.FreeBet != 0) {
        FreeBet = other.FreeBet;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field seen twice keeps
      // its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags this message does not know are skipped with their value, so input with extra
          // fields still parses.
          default:
            input.SkipLastField();
            break;
          case 8: {
            UserId = input.ReadInt64();
            break;
          }
          case 16: {
            BetNum = input.ReadInt32();
            break;
          }
          case 24: {
            FreeBet = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
