/*
 * A protobuf message carrying four numbers: UserID and VarCoin as 64-bit integers in fields 1 and
 * 2, and GameID and ChangeType as 32-bit integers in fields 3 and 4. Data enters through the
 * static parser or MergeFrom(CodedInputStream) and leaves through WriteTo, whose output length
 * CalculateSize must predict exactly. Every field follows the zero-means-unset rule: a zero is not
 * written, not merged and not hashed, so an all-zero message encodes to no bytes at all.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class CoinChangeInfo : pb::IMessage<CoinChangeInfo> {
    private static readonly pb::MessageParser<CoinChangeInfo> _parser = new pb::MessageParser<CoinChangeInfo>(() => new CoinChangeInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CoinChangeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 33 in the EntityReflection descriptor's message list; reordering that list would
      // pair this class with the wrong descriptor.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CoinChangeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CoinChangeInfo(CoinChangeInfo other) : this() {
      // All four fields are value types, so the copy shares no state with the source.
      userID_ = other.userID_;
      varCoin_ = other.varCoin_;
      gameID_ = other.gameID_;
      changeType_ = other.changeType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CoinChangeInfo Clone() {
      return new CoinChangeInfo(this);
    }

    /// <summary>Field number for the "UserID" field.</summary>
    public const int UserIDFieldNumber = 1;
    private long userID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserID {
      get { return userID_; }
      set {
        userID_ = value;
      }
    }

    /// <summary>Field number for the "VarCoin" field.</summary>
    public const int VarCoinFieldNumber = 2;
    private long varCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long VarCoin {
      get { return varCoin_; }
      set {
        varCoin_ = value;
      }
    }

    /// <summary>Field number for the "GameID" field.</summary>
    public const int GameIDFieldNumber = 3;
    private int gameID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameID {
      get { return gameID_; }
      set {
        gameID_ = value;
      }
    }

    /// <summary>Field number for the "ChangeType" field.</summary>
    public const int ChangeTypeFieldNumber = 4;
    private int changeType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChangeType {
      get { return changeType_; }
      set {
        changeType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload turns null into false.
      return Equals(other as CoinChangeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CoinChangeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserID != other.UserID) return false;
      if (VarCoin != other.VarCoin) return false;
      if (GameID != other.GameID) return false;
      if (ChangeType != other.ChangeType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // long.GetHashCode folds the high and low 32 bits together with XOR, so UserID 3 contributes
      // 3 and the hash becomes 1 ^ 3 = 2.
      if (UserID != 0L) hash ^= UserID.GetHashCode();
      if (VarCoin != 0L) hash ^= VarCoin.GetHashCode();
      if (GameID != 0) hash ^= GameID.GetHashCode();
      if (ChangeType != 0) hash ^= ChangeType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserID != 0L) {
        // Tags are the field number times 8 plus wire type 0, so fields 1 to 4 use 8, 16, 24 and
        // 32, written in ascending field order.
        output.WriteRawTag(8);
        output.WriteInt64(UserID);
      }
      if (VarCoin != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(VarCoin);
      }
      if (GameID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GameID);
      }
      if (ChangeType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ChangeType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserID != 0L) {
        // Each present field costs one tag byte plus its varint; for example, UserID 300 needs a
        // 2-byte varint, giving 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserID);
      }
      if (VarCoin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(VarCoin);
      }
      if (GameID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameID);
      }
      if (ChangeType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChangeType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CoinChangeInfo other) {
      if (other == null) {
        return;
      }
      // A field in other is copied only when nonzero, so a zero VarCoin in other leaves this
      // message's VarCoin as it was.
      if (other.UserID != 0L) {
        UserID = other.UserID;
      }
      if (other.VarCoin != 0L) {
        VarCoin = other.VarCoin;
      }
      if (other.GameID != 0) {
        GameID = other.GameID;
      }
      if (other.ChangeType != 0) {
        ChangeType = other.ChangeType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; a field repeated on the wire keeps its
      // last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown field numbers, and known fields with an unexpected wire type, are skipped
            // and not kept.
            input.SkipLastField();
            break;
          case 8: {
            UserID = input.ReadInt64();
            break;
          }
          case 16: {
            VarCoin = input.ReadInt64();
            break;
          }
          case 24: {
            GameID = input.ReadInt32();
            break;
          }
          case 32: {
            ChangeType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
