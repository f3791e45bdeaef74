/*
 * Holds a message of three numbers and converts it to and from the protobuf binary wire format: an
 * int32 at field 1, an int32 at field 2 and an int64 at field 3. Callers set the properties, then
 * CalculateSize and WriteTo produce the bytes. The static Parser builds an empty instance and
 * fills it through MergeFrom(CodedInputStream). Zero is every field's default, so a zero value is
 * never written, reads back the same as an absent field, and is not copied by
 * MergeFrom(GetMoneyInfo).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texasholdem {

  public sealed class GetMoneyInfo : pb::IMessage<GetMoneyInfo> {
    private static readonly pb::MessageParser<GetMoneyInfo> _parser = new pb::MessageParser<GetMoneyInfo>(() => new GetMoneyInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetMoneyInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 into the message types of the EntityTexasReflection descriptor. It must match
      // that list's declaration order, or reflection and JSON formatting will describe a different
      // message.
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMoneyInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMoneyInfo(GetMoneyInfo other) : this() {
      uid_ = other.uid_;
      chairId_ = other.chairId_;
      coin_ = other.coin_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMoneyInfo Clone() {
      return new GetMoneyInfo(this);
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

    /// <summary>Field number for the "ChairId" field.</summary>
    public const int ChairIdFieldNumber = 2;
    private int chairId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChairId {
      get { return chairId_; }
      set {
        chairId_ = value;
      }
    }

    /// <summary>Field number for the "Coin" field.</summary>
    public const int CoinFieldNumber = 3;
    private long coin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Coin {
      get { return coin_; }
      set {
        coin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetMoneyInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetMoneyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (ChairId != other.ChairId) return false;
      if (Coin != other.Coin) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-zero field. A message with all fields zero
    /// therefore hashes to 1, which agrees with Equals treating such messages as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0) hash ^= Uid.GetHashCode();
      if (ChairId != 0) hash ^= ChairId.GetHashCode();
      if (Coin != 0L) hash ^= Coin.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 (varint), giving 8, 16
    /// and 24 for fields 1 to 3. Fields go out in number order and are left out when zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Uid);
      }
      if (ChairId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChairId);
      }
      if (Coin != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Coin);
      }
    }

    /// <summary>
    /// Must match WriteTo byte for byte. Each present field costs one tag byte plus its varint. For
    /// example, Uid = 300 adds 1 + 2 = 3 bytes, while a negative int32 is sign-extended and takes
    /// 10 varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Uid);
      }
      if (ChairId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChairId);
      }
      if (Coin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Coin);
      }
      return size;
    }

    /// <summary>
    /// Copies only fields that are non-zero in other, so a merge can never reset a field to zero. A
    /// null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetMoneyInfo other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0) {
        Uid = other.Uid;
      }
      if (other.ChairId != 0) {
        ChairId = other.ChairId;
      }
      if (other.Coin != 0L) {
        Coin = other.Coin;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at end of input. A field that appears twice keeps its last
    /// value. Any other tag is skipped and dropped, because this class keeps no unknown fields, so
    /// such fields are lost on re-serialization.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadInt32();
            break;
          }
          case 16: {
            ChairId = input.ReadInt32();
            break;
          }
          case 24: {
            Coin = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}
