/*
 * Defines two protocol buffer message types that can copy, compare, hash, measure, write and read
 * themselves through the Google.Protobuf runtime. A scalar field holding its default (0 or false)
 * is never put on the wire, and CalculateSize, WriteTo, MergeFrom and GetHashCode all skip such
 * fields by the same test, so the byte count and the written bytes always agree. Parsing starts
 * from the static Parser, which creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). Schema metadata is looked up in EntityReflection by a fixed
 * position.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Define {
  /// <summary>
  /// Message with one flag and three 32-bit integers; all four fields are plain values, so copying
  /// is a field-by-field assignment.
  /// </summary>
  public sealed class BroadcastPlaceStone : pb::IMessage<BroadcastPlaceStone> {
    /// <summary>
    /// Shared across threads and calls; the factory gives each parse its own new empty message.
    /// </summary>
    private static readonly pb::MessageParser<BroadcastPlaceStone> _parser = new pb::MessageParser<BroadcastPlaceStone>(() => new BroadcastPlaceStone());

    /// <summary>Field number for the "IsWin" field.</summary>
    public const int IsWinFieldNumber = 1;
    private bool isWin_;
    /// <summary>Field number for the "ChairID" field.</summary>
    public const int ChairIDFieldNumber = 2;
    private int chairID_;
    /// <summary>Field number for the "PositionX" field.</summary>
    public const int PositionXFieldNumber = 3;
    private int positionX_;
    /// <summary>Field number for the "PositionY" field.</summary>
    public const int PositionYFieldNumber = 4;
    private int positionY_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BroadcastPlaceStone() {
    }

    /// <summary>
    /// Copy constructor behind Clone; since every field is a value type, the copy shares nothing
    /// with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BroadcastPlaceStone(BroadcastPlaceStone other) : this() {
      isWin_ = other.isWin_;
      chairID_ = other.chairID_;
      positionX_ = other.positionX_;
      positionY_ = other.positionY_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BroadcastPlaceStone> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 38 in the schema's message list; if messages are added or reordered there, this
      // index must move with them or reflection reports the wrong type.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BroadcastPlaceStone Clone() {
      return new BroadcastPlaceStone(this);
    }

    /// <summary>Field number for the "IsWin" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsWin {
      get { return isWin_; }
      set {
        isWin_ = value;
      }
    }

    /// <summary>Field number for the "ChairID" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ChairID {
      get { return chairID_; }
      set {
        chairID_ = value;
      }
    }

    /// <summary>Field number for the "PositionX" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PositionX {
      get { return positionX_; }
      set {
        positionX_ = value;
      }
    }

    /// <summary>Field number for the "PositionY" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PositionY {
      get { return positionY_; }
      set {
        positionY_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The `as` cast turns a null or a different type into null, which the typed overload answers
      // with false.
      return Equals(other as BroadcastPlaceStone);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BroadcastPlaceStone other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsWin != other.IsWin) return false;
      if (ChairID != other.ChairID) return false;
      if (PositionX != other.PositionX) return false;
      if (PositionY != other.PositionY) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so two messages equal under Equals always
      // hash alike.
      int hash = 1;
      if (IsWin != false) hash ^= IsWin.GetHashCode();
      if (ChairID != 0) hash ^= ChairID.GetHashCode();
      if (PositionX != 0) hash ^= PositionX.GetHashCode();
      if (PositionY != 0) hash ^= PositionY.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Gives a JSON rendering meant for logs and debugging, not for round-tripping.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // A false flag is left out entirely; a reader that sees no field 1 keeps its default of
      // false, so nothing is lost.
      if (IsWin != false) {
        // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint); 16, 24 and 32
        // below are fields 2, 3 and 4 the same way.
        output.WriteRawTag(8);
        output.WriteBool(IsWin);
      }
      if (ChairID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChairID);
      }
      if (PositionX != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PositionX);
      }
      if (PositionY != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PositionY);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (IsWin != false) {
        // One byte for tag 8 and one for the bool varint, which is always 0 or 1 and fits a single
        // byte.
        size += 1 + 1;
      }
      if (ChairID != 0) {
        // A negative int32 is sign-extended to a 10-byte varint, so ChairID = -1 adds 1 + 10 = 11
        // bytes, while ChairID = 5 adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChairID);
      }
      if (PositionX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositionX);
      }
      if (PositionY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositionY);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BroadcastPlaceStone other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can set a field but never reset it to 0 or
      // false; to clear a field, assign it directly.
      if (other.IsWin != false) {
        IsWin = other.IsWin;
      }
      if (other.ChairID != 0) {
        ChairID = other.ChairID;
      }
      if (other.PositionX != 0) {
        PositionX = other.PositionX;
      }
      if (other.PositionY != 0) {
        PositionY = other.PositionY;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not stored, so fields this type does not know are dropped
          // on re-serialisation.
          default:
            input.SkipLastField();
            break;
          case 8: {
            IsWin = input.ReadBool();
            break;
          }
          case 16: {
            ChairID = input.ReadInt32();
            break;
          }
          case 24: {
            PositionX = input.ReadInt32();
            break;
          }
          case 32: {
            PositionY = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with a user id, two repeated lists of nested messages and a flag; the lists are owned
  /// by the instance and exposed without setters, so callers change their contents rather than
  /// replace them.
  /// </summary>
  public sealed class GetFriendList : pb::IMessage<GetFriendList> {
    private static readonly pb::MessageParser<GetFriendList> _parser = new pb::MessageParser<GetFriendList>(() => new GetFriendList());

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 1;
    private int userId_;
    /// <summary>Field number for the "UserInfo" field.</summary>
    public const int UserInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited); each list entry is written as its own
    /// tagged, length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Define.SearchUserInfo> _repeated_userInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Define.SearchUserInfo.Parser);
    /// <summary>
    /// Readonly and created up front, so UserInfo is never null and an empty list writes zero
    /// bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::Define.SearchUserInfo> userInfo_ = new pbc::RepeatedField<global::Define.SearchUserInfo>();
    /// <summary>Field number for the "Message" field.</summary>
    public const int MessageFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Define.FriendMessage> _repeated_message_codec
        = pb::FieldCodec.ForMessage(26, global::Define.FriendMessage.Parser);
    private readonly pbc::RepeatedField<global::Define.FriendMessage> message_ = new pbc::RepeatedField<global::Define.FriendMessage>();
    /// <summary>Field number for the "IsAddMessage" field.</summary>
    public const int IsAddMessageFieldNumber = 4;
    private bool isAddMessage_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetFriendList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetFriendList(GetFriendList other) : this() {
      userId_ = other.userId_;
      // The list is cloned so that adding to or removing from the copy's list leaves the
      // original's list unchanged.
      userInfo_ = other.userInfo_.Clone();
      message_ = other.message_.Clone();
      isAddMessage_ = other.isAddMessage_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GetFriendList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 39 in the same schema list, directly after BroadcastPlaceStone; both indices
      // depend on the declaration order there.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GetFriendList Clone() {
      return new GetFriendList(this);
    }

    /// <summary>Field number for the "UserId" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>Field number for the "UserInfo" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Define.SearchUserInfo> UserInfo {
      // Getter only: callers add, remove or clear entries on this list; MergeFrom appends to it.
      get { return userInfo_; }
    }

    /// <summary>Field number for the "Message" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Define.FriendMessage> Message {
      get { return message_; }
    }

    /// <summary>Field number for the "IsAddMessage" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsAddMessage {
      get { return isAddMessage_; }
      set {
        isAddMessage_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GetFriendList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GetFriendList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      // Lists compare element by element in order, so the same entries in a different order are
      // not equal.
      if(!userInfo_.Equals(other.userInfo_)) return false;
      if(!message_.Equals(other.message_)) return false;
      if (IsAddMessage != other.IsAddMessage) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (UserId != 0) hash ^= UserId.GetHashCode();
      // Lists are hashed even when empty, matching Equals, which also compares empty lists.
      hash ^= userInfo_.GetHashCode();
      hash ^= message_.GetHashCode();
      if (IsAddMessage != false) hash ^= IsAddMessage.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UserId);
      }
      // Writes one tag-18 record per entry and nothing for an empty list, placing field 2 between
      // fields 1 and 4 in ascending order.
      userInfo_.WriteTo(output, _repeated_userInfo_codec);
      message_.WriteTo(output, _repeated_message_codec);
      if (IsAddMessage != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsAddMessage);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserId);
      }
      // Sums, per entry, the tag byte, the length prefix and the nested message's own size, using
      // the same codec as WriteTo so both stay in step.
      size += userInfo_.CalculateSize(_repeated_userInfo_codec);
      size += message_.CalculateSize(_repeated_message_codec);
      if (IsAddMessage != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GetFriendList other) {
      if (other == null) {
        return;
      }
      if (other.UserId != 0) {
        UserId = other.UserId;
      }
      // Repeated fields are appended, not replaced: merging a message with two entries into one
      // with three leaves five.
      userInfo_.Add(other.userInfo_);
      // Same append rule for field 3: the incoming entries go after the ones already present, in
      // their original order.
      message_.Add(other.message_);
      if (other.IsAddMessage != false) {
        IsAddMessage = other.IsAddMessage;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            // Reads one length-delimited entry per tag-18 occurrence and appends it, so entries
            // spread across the stream accumulate in arrival order.
            userInfo_.AddEntriesFrom(input, _repeated_userInfo_codec);
            break;
          }
          case 26: {
            message_.AddEntriesFrom(input, _repeated_message_codec);
            break;
          }
          case 32: {
            IsAddMessage = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
