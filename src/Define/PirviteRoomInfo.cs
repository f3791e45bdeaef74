/*
 * Holds one room's summary as a protobuf message and converts it to and from the protobuf wire
 * format; the message has two strings and seven int32 values. Parsing goes through Parser, which
 * creates an empty instance and fills it with MergeFrom(CodedInputStream). Writing goes through
 * CalculateSize and WriteTo, which both skip any field still at its default ("" or 0), so such
 * fields take no bytes. GetHashCode and both MergeFrom overloads skip defaults in the same way, so
 * a field sent as 0 or "" cannot be told apart from one never sent.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class PirviteRoomInfo : pb::IMessage<PirviteRoomInfo> {
    /// <summary>
    /// Shared parser; its factory gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<PirviteRoomInfo> _parser = new pb::MessageParser<PirviteRoomInfo>(() => new PirviteRoomInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PirviteRoomInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type by its position, 58, in the message list of EntityReflection.Descriptor;
      // ToString's JSON output and reflection both go through this descriptor.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[58]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PirviteRoomInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PirviteRoomInfo(PirviteRoomInfo other) : this() {
      roomId_ = other.roomId_;
      roomName_ = other.roomName_;
      userCount_ = other.userCount_;
      isPassword_ = other.isPassword_;
      blindCoin_ = other.blindCoin_;
      maxUserCount_ = other.maxUserCount_;
      minCoin_ = other.minCoin_;
      noticeCoin_ = other.noticeCoin_;
      isFree_ = other.isFree_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PirviteRoomInfo Clone() {
      return new PirviteRoomInfo(this);
    }

    /// <summary>Field number for the "RoomId" field.</summary>
    public const int RoomIdFieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks elsewhere never meet null.
    /// </summary>
    private string roomId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoomId {
      get { return roomId_; }
      set {
        // Rejects null with an ArgumentNullException, which keeps the field never null; assign ""
        // to clear it.
        roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RoomName" field.</summary>
    public const int RoomNameFieldNumber = 2;
    private string roomName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoomName {
      get { return roomName_; }
      set {
        roomName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UserCount" field.</summary>
    public const int UserCountFieldNumber = 3;
    private int userCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserCount {
      get { return userCount_; }
      set {
        userCount_ = value;
      }
    }

    /// <summary>Field number for the "IsPassword" field.</summary>
    public const int IsPasswordFieldNumber = 4;
    /// <summary>
    /// Carried as a plain int32 on the wire, not a bool, so any value other than 0 is serialized
    /// and compared as it is.
    /// </summary>
    private int isPassword_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsPassword {
      get { return isPassword_; }
      set {
        isPassword_ = value;
      }
    }

    /// <summary>Field number for the "BlindCoin" field.</summary>
    public const int BlindCoinFieldNumber = 5;
    private int blindCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BlindCoin {
      get { return blindCoin_; }
      set {
        blindCoin_ = value;
      }
    }

    /// <summary>Field number for the "MaxUserCount" field.</summary>
    public const int MaxUserCountFieldNumber = 6;
    private int maxUserCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxUserCount {
      get { return maxUserCount_; }
      set {
        maxUserCount_ = value;
      }
    }

    /// <summary>Field number for the "MinCoin" field.</summary>
    public const int MinCoinFieldNumber = 7;
    private int minCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinCoin {
      get { return minCoin_; }
      set {
        minCoin_ = value;
      }
    }

    /// <summary>Field number for the "NoticeCoin" field.</summary>
    public const int NoticeCoinFieldNumber = 8;
    private int noticeCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NoticeCoin {
      get { return noticeCoin_; }
      set {
        noticeCoin_ = value;
      }
    }

    /// <summary>Field number for the "IsFree" field.</summary>
    public const int IsFreeFieldNumber = 9;
    private int isFree_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsFree {
      get { return isFree_; }
      set {
        isFree_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PirviteRoomInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PirviteRoomInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value with ordinal equality; all nine fields must match, and the first
      // difference returns false.
      if (RoomId != other.RoomId) return false;
      if (RoomName != other.RoomName) return false;
      if (UserCount != other.UserCount) return false;
      if (IsPassword != other.IsPassword) return false;
      if (BlindCoin != other.BlindCoin) return false;
      if (MaxUserCount != other.MaxUserCount) return false;
      if (MinCoin != other.MinCoin) return false;
      if (NoticeCoin != other.NoticeCoin) return false;
      if (IsFree != other.IsFree) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so two messages that Equals
      // calls equal always get the same hash; defaults are skipped just as WriteTo skips them.
      int hash = 1;
      if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
      if (RoomName.Length != 0) hash ^= RoomName.GetHashCode();
      if (UserCount != 0) hash ^= UserCount.GetHashCode();
      if (IsPassword != 0) hash ^= IsPassword.GetHashCode();
      if (BlindCoin != 0) hash ^= BlindCoin.GetHashCode();
      if (MaxUserCount != 0) hash ^= MaxUserCount.GetHashCode();
      if (MinCoin != 0) hash ^= MinCoin.GetHashCode();
      if (NoticeCoin != 0) hash ^= NoticeCoin.GetHashCode();
      if (IsFree != 0) hash ^= IsFree.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for debugging through JsonFormatter.ToDiagnosticString.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type: RoomId is field 1 with length-delimited type
      // 2, giving 10, and RoomName gives (2<<3)|2 = 18.
      if (RoomId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(RoomId);
      }
      if (RoomName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoomName);
      }
      // Int fields use varint type 0: UserCount is (3<<3)|0 = 24, and so on up to IsFree at
      // (9<<3)|0 = 72; fields go out in field-number order and any field equal to 0 is left out.
      if (UserCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UserCount);
      }
      if (IsPassword != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(IsPassword);
      }
      if (BlindCoin != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(BlindCoin);
      }
      if (MaxUserCount != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MaxUserCount);
      }
      if (MinCoin != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MinCoin);
      }
      if (NoticeCoin != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(NoticeCoin);
      }
      if (IsFree != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(IsFree);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each present field adds one tag byte plus its payload; every field number here is at most
      // 15, so its tag fits in one byte. A string costs its length prefix plus its UTF-8 bytes,
      // e.g. RoomId "ab" gives 1 + 1 + 2 = 4.
      if (RoomId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomId);
      }
      if (RoomName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomName);
      }
      // A varint int32 takes 1 to 5 bytes for non-negative values and 10 bytes for any negative
      // value; e.g. UserCount 300 gives 1 + 2 = 3.
      if (UserCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserCount);
      }
      if (IsPassword != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsPassword);
      }
      if (BlindCoin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlindCoin);
      }
      if (MaxUserCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxUserCount);
      }
      if (MinCoin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinCoin);
      }
      if (NoticeCoin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NoticeCoin);
      }
      if (IsFree != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsFree);
      }
      // Must equal the byte count WriteTo produces, since the protobuf library relies on it when
      // sizing output.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PirviteRoomInfo other) {
      // A null source is ignored rather than thrown on.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite this message, so a merge can never reset a field
      // to "" or 0; e.g. merging a source with UserCount 0 into one with UserCount 5 leaves 5.
      if (other.RoomId.Length != 0) {
        RoomId = other.RoomId;
      }
      if (other.RoomName.Length != 0) {
        RoomName = other.RoomName;
      }
      if (other.UserCount != 0) {
        UserCount = other.UserCount;
      }
      if (other.IsPassword != 0) {
        IsPassword = other.IsPassword;
      }
      if (other.BlindCoin != 0) {
        BlindCoin = other.BlindCoin;
      }
      if (other.MaxUserCount != 0) {
        MaxUserCount = other.MaxUserCount;
      }
      if (other.MinCoin != 0) {
        MinCoin = other.MinCoin;
      }
      if (other.NoticeCoin != 0) {
        NoticeCoin = other.NoticeCoin;
      }
      if (other.IsFree != 0) {
        IsFree = other.IsFree;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if a field appears twice
      // in the stream, the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped instead of failing the parse, and their data is not
            // kept.
            input.SkipLastField();
            break;
          case 10: {
            // Tag 10 is field 1 as length-delimited; the same field arriving with another wire
            // type falls to the default branch and is skipped.
            RoomId = input.ReadString();
            break;
          }
          case 18: {
            RoomName = input.ReadString();
            break;
          }
          case 24: {
            UserCount = input.ReadInt32();
            break;
          }
          case 32: {
            IsPassword = input.ReadInt32();
            break;
          }
          case 40: {
            BlindCoin = input.ReadInt32();
            break;
          }
          case 48: {
            MaxUserCount = input.ReadInt32();
            break;
          }
          case 56: {
            MinCoin = input.ReadInt32();
            break;
          }
          case 64: {
            NoticeCoin = input.ReadInt32();
            break;
          }
          case 72: {
            IsFree = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
