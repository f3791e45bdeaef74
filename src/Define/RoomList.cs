/*
 * Carries a room-list message made of two int32 values and a repeated list of PirviteRoomInfo
 * messages, with protobuf copying, equality, hashing, sizing, writing and parsing. Scalars are
 * skipped when zero. The list is written, sized and merged through one static codec, so every path
 * uses the same tag. The static Parser fills new instances through MergeFrom(CodedInputStream),
 * which appends each room entry to the list as it is read.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class RoomList : pb::IMessage<RoomList> {
    private static readonly pb::MessageParser<RoomList> _parser = new pb::MessageParser<RoomList>(() => new RoomList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoomList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 57 into the shared file descriptor's message list; it must match that list's order.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[57]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomList(RoomList other) : this() {
      roomType_ = other.roomType_;
      condition_ = other.condition_;
      // Gives the copy its own list, so adding rooms to one instance does not change the other.
      rooms_ = other.rooms_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomList Clone() {
      return new RoomList(this);
    }

    /// <summary>Field number for the "RoomType" field.</summary>
    public const int RoomTypeFieldNumber = 1;
    private int roomType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomType {
      get { return roomType_; }
      set {
        roomType_ = value;
      }
    }

    /// <summary>Field number for the "Condition" field.</summary>
    public const int ConditionFieldNumber = 2;
    private int condition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Condition {
      get { return condition_; }
      set {
        condition_ = value;
      }
    }

    /// <summary>Field number for the "Rooms" field.</summary>
    public const int RoomsFieldNumber = 3;
    /// <summary>
    /// Codec for tag 26, which is field 3 with the length-delimited wire type. Each room is written
    /// as its own tagged, length-prefixed entry and read back with PirviteRoomInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Define.PirviteRoomInfo> _repeated_rooms_codec
        = pb::FieldCodec.ForMessage(26, global::Define.PirviteRoomInfo.Parser);
    /// <summary>
    /// Readonly and set at construction, so the list is never null and cannot be replaced. Callers
    /// change it in place through Rooms.
    /// </summary>
    private readonly pbc::RepeatedField<global::Define.PirviteRoomInfo> rooms_ = new pbc::RepeatedField<global::Define.PirviteRoomInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Define.PirviteRoomInfo> Rooms {
      get { return rooms_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoomList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoomList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoomType != other.RoomType) return false;
      if (Condition != other.Condition) return false;
      // Compares the lists element by element in order, so the same rooms in a different order are
      // not equal.
      if(!rooms_.Equals(other.rooms_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      if (Condition != 0) hash ^= Condition.GetHashCode();
      // The list adds to the hash even when empty, which matches Equals comparing lists of any
      // length.
      hash ^= rooms_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RoomType);
      }
      if (Condition != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Condition);
      }
      // An empty list writes nothing; otherwise each room gets its own tag 26 entry.
      rooms_.WriteTo(output, _repeated_rooms_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoomType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomType);
      }
      if (Condition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Condition);
      }
      // Sums the tag, length prefix and message size of each room; an empty list adds 0.
      size += rooms_.CalculateSize(_repeated_rooms_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoomList other) {
      if (other == null) {
        return;
      }
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
      }
      if (other.Condition != 0) {
        Condition = other.Condition;
      }
      // Rooms are appended, not replaced. Merging a source with 2 rooms into an instance with 3
      // leaves 5.
      rooms_.Add(other.rooms_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoomType = input.ReadInt32();
            break;
          }
          case 16: {
            Condition = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag 26 entry in the input appends one room, so rooms accumulate across repeated
            // entries instead of overwriting.
            rooms_.AddEntriesFrom(input, _repeated_rooms_codec);
            break;
          }
        }
      }
    }

  }

}
