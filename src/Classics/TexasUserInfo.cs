/*
 * Describes one player at the Texas table: user id, display name and icon, coin balance, current
 * bet, status, last action, chair, room and VIP level. WriteTo writes the message out,
 * CalculateSize reports exactly how many bytes WriteTo will produce, and
 * MergeFrom(CodedInputStream) reads it back; the static Parser creates an empty instance and
 * merges the bytes into it. Zero numbers and empty strings are left off the wire and are skipped
 * when merging, so merging another message can never clear a field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Classics {
  #region Messages

  /// <summary>
  ///德州在线用户信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TexasUserInfo : pb::IMessage<TexasUserInfo> {
    /// <summary>
    /// One parser is shared by every caller; its factory supplies the empty instance that ParseFrom
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<TexasUserInfo> _parser = new pb::MessageParser<TexasUserInfo>(() => new TexasUserInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TexasUserInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the Classics file descriptor; it must match this message's position there,
      // apart from Card at 2 and GameStatusChange at 3.
      get { return global::Classics.EntityClassicsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TexasUserInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TexasUserInfo(TexasUserInfo other) : this() {
      // Every field is an int, a long or a string, and strings are immutable, so sharing the
      // references still leaves the copy independent of the source.
      userId_ = other.userId_;
      name_ = other.name_;
      coin_ = other.coin_;
      status_ = other.status_;
      lastAction_ = other.lastAction_;
      betCoin_ = other.betCoin_;
      chair_ = other.chair_;
      userIcon_ = other.userIcon_;
      roomId_ = other.roomId_;
      vipLevel_ = other.vipLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TexasUserInfo Clone() {
      return new TexasUserInfo(this);
    }

    /// <summary>Field number for the "userId" field.</summary>
    public const int UserIdFieldNumber = 1;
    private int userId_;

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;

    /// <summary>Field number for the "coin" field.</summary>
    public const int CoinFieldNumber = 3;
    /// <summary>
    /// Coin and BetCoin are 64-bit, so balances beyond the int range survive the wire as int64
    /// varints.
    /// </summary>
    private long coin_;

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 4;
    private int status_;

    /// <summary>Field number for the "lastAction" field.</summary>
    public const int LastActionFieldNumber = 5;
    private int lastAction_;

    /// <summary>Field number for the "betCoin" field.</summary>
    public const int BetCoinFieldNumber = 6;
    private long betCoin_;

    /// <summary>Field number for the "chair" field.</summary>
    public const int ChairFieldNumber = 7;
    private int chair_;

    /// <summary>Field number for the "userIcon" field.</summary>
    public const int UserIconFieldNumber = 8;

    /// <summary>Field number for the "roomId" field.</summary>
    public const int RoomIdFieldNumber = 9;

    /// <summary>
    /// String fields start empty rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom never meet a null.
    /// </summary>
    private string name_ = string.Empty;
    private string userIcon_ = string.Empty;
    private string roomId_ = string.Empty;
    /// <summary>
    ///用户id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>
    ///用户名
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Rejects null with an ArgumentNullException, which keeps strings never-null; an empty
        // string is allowed and means unset on the wire.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    ///用户游戏币
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Coin {
      get { return coin_; }
      set {
        coin_ = value;
      }
    }

    /// <summary>
    ///用户状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>
    ///用户上一次动作
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastAction {
      get { return lastAction_; }
      set {
        lastAction_ = value;
      }
    }

    /// <summary>
    ///用户下注金额
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BetCoin {
      get { return betCoin_; }
      set {
        betCoin_ = value;
      }
    }

    /// <summary>
    ///椅子号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Chair {
      get { return chair_; }
      set {
        chair_ = value;
      }
    }

    /// <summary>
    ///头像
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserIcon {
      get { return userIcon_; }
      set {
        userIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    ///房间号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoomId {
      get { return roomId_; }
      set {
        roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "vipLevel" field.</summary>
    public const int VipLevelFieldNumber = 10;
    private int vipLevel_;
    /// <summary>
    ///vip等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipLevel {
      get { return vipLevel_; }
      set {
        vipLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TexasUserInfo);
    }
    /// <summary>
    /// Strings compare by ordinal value, so names that differ only in letter case are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TexasUserInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (Name != other.Name) return false;
      if (Coin != other.Coin) return false;
      if (Status != other.Status) return false;
      if (LastAction != other.LastAction) return false;
      if (BetCoin != other.BetCoin) return false;
      if (Chair != other.Chair) return false;
      if (UserIcon != other.UserIcon) return false;
      if (RoomId != other.RoomId) return false;
      if (VipLevel != other.VipLevel) return false;
      return true;
    }

    /// <summary>
    /// Non-zero numbers and non-empty strings are XORed into a seed of 1. Example: UserId 4 and
    /// Chair 2, with every other field zero or empty, hash to 1 ^ 4 ^ 2 = 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UserId != 0) hash ^= UserId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Coin != 0L) hash ^= Coin.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (LastAction != 0) hash ^= LastAction.GetHashCode();
      if (BetCoin != 0L) hash ^= BetCoin.GetHashCode();
      if (Chair != 0) hash ^= Chair.GetHashCode();
      if (UserIcon.Length != 0) hash ^= UserIcon.GetHashCode();
      if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
      if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    /// <summary>
    /// Tags 18, 66 and 74 are fields 2, 8 and 9 with the length-delimited wire type: a UTF-8 byte
    /// length followed by the bytes. The other tags are varints, with 80 as field 10.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UserId);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Coin != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Coin);
      }
      if (Status != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Status);
      }
      if (LastAction != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LastAction);
      }
      if (BetCoin != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(BetCoin);
      }
      if (Chair != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Chair);
      }
      if (UserIcon.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(UserIcon);
      }
      if (RoomId.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(RoomId);
      }
      if (VipLevel != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(VipLevel);
      }
    }

    /// <summary>
    /// ComputeStringSize counts the length prefix and the UTF-8 bytes, so a name of two three-byte
    /// characters costs 1 tag byte + 1 length byte + 6 = 8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      // A negative balance still encodes, but as a 10-byte varint, giving 11 bytes with its tag.
      if (Coin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Coin);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (LastAction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastAction);
      }
      if (BetCoin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetCoin);
      }
      if (Chair != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chair);
      }
      if (UserIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserIcon);
      }
      if (RoomId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomId);
      }
      if (VipLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipLevel);
      }
      return size;
    }

    /// <summary>
    /// A source field that is zero or empty keeps this message's value: merging a TexasUserInfo
    /// whose Coin is 0 does not reset a player's balance to zero. Null sources are ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TexasUserInfo other) {
      if (other == null) {
        return;
      }
      if (other.UserId != 0) {
        UserId = other.UserId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Coin != 0L) {
        Coin = other.Coin;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.LastAction != 0) {
        LastAction = other.LastAction;
      }
      if (other.BetCoin != 0L) {
        BetCoin = other.BetCoin;
      }
      if (other.Chair != 0) {
        Chair = other.Chair;
      }
      if (other.UserIcon.Length != 0) {
        UserIcon = other.UserIcon;
      }
      if (other.RoomId.Length != 0) {
        RoomId = other.RoomId;
      }
      if (other.VipLevel != 0) {
        VipLevel = other.VipLevel;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0. A later occurrence of a tag replaces the earlier value,
    /// strings included, and unknown tags are skipped and not kept.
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
            UserId = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Coin = input.ReadInt64();
            break;
          }
          case 32: {
            Status = input.ReadInt32();
            break;
          }
          case 40: {
            LastAction = input.ReadInt32();
            break;
          }
          case 48: {
            BetCoin = input.ReadInt64();
            break;
          }
          case 56: {
            Chair = input.ReadInt32();
            break;
          }
          case 66: {
            UserIcon = input.ReadString();
            break;
          }
          case 74: {
            RoomId = input.ReadString();
            break;
          }
          case 80: {
            VipLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
