/*
 * Carries three int fields and one string in a protobuf message and converts it to and from the
 * wire format. Each field is written only when it differs from its default, and CalculateSize
 * applies the same tests so its total matches WriteTo's output. MergeFrom from another instance
 * copies only that instance's non-default fields, while MergeFrom from a stream overwrites each
 * field as its tag is read.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class GetRommList : pb::IMessage<GetRommList> {
    private static readonly pb::MessageParser<GetRommList> _parser = new pb::MessageParser<GetRommList>(() => new GetRommList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetRommList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 56 of the reflection descriptor's message list, so the index has to match
      // that list's order for this class.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetRommList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetRommList(GetRommList other) : this() {
      // A plain field copy is enough here because the ints are values and strings are immutable.
      userId_ = other.userId_;
      roomType_ = other.roomType_;
      condition_ = other.condition_;
      roomID_ = other.roomID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetRommList Clone() {
      return new GetRommList(this);
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 1;
    private int userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>Field number for the "RoomType" field.</summary>
    public const int RoomTypeFieldNumber = 2;
    private int roomType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomType {
      get { return roomType_; }
      set {
        roomType_ = value;
      }
    }

    /// <summary>Field number for the "Condition" field.</summary>
    public const int ConditionFieldNumber = 3;
    private int condition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Condition {
      get { return condition_; }
      set {
        condition_ = value;
      }
    }

    /// <summary>Field number for the "RoomID" field.</summary>
    public const int RoomIDFieldNumber = 4;
    /// <summary>
    /// The field starts empty rather than null and the setter rejects null, so the Length checks
    /// below never meet a null string.
    /// </summary>
    private string roomID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoomID {
      get { return roomID_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value
        // unchanged.
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetRommList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetRommList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (RoomType != other.RoomType) return false;
      if (Condition != other.Condition) return false;
      // String == compares content ordinally, not references.
      if (RoomID != other.RoomID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR of the non-default fields, seeded with 1; equal values in two fields cancel, so UserId
      // 5 and RoomType 5 leave the hash at 1.
      if (UserId != 0) hash ^= UserId.GetHashCode();
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      if (Condition != 0) hash ^= Condition.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0) {
        // Tags are field number << 3 plus wire type: 8, 16 and 24 are fields 1 to 3 as varints,
        // and 34 is field 4 as a length-delimited string.
        output.WriteRawTag(8);
        output.WriteInt32(UserId);
      }
      if (RoomType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RoomType);
      }
      if (Condition != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Condition);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(RoomID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0) {
        // One tag byte plus the varint size: UserId 300 takes 1 + 2 = 3 bytes, and a negative
        // int32 takes 1 + 10 = 11 because it is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserId);
      }
      if (RoomType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomType);
      }
      if (Condition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Condition);
      }
      if (RoomID.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, so "abc" adds 1 + 1 + 3
        // = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetRommList other) {
      if (other == null) {
        return;
      }
      // Zero and empty values in other count as unset, so a merge never clears a field here; a
      // RoomType of 3 survives a merge with one whose RoomType is 0.
      if (other.UserId != 0) {
        UserId = other.UserId;
      }
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
      }
      if (other.Condition != 0) {
        Condition = other.Condition;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at end of input; unknown tags are skipped, and a field seen
      // twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            UserId = input.ReadInt32();
            break;
          }
          case 16: {
            RoomType = input.ReadInt32();
            break;
          }
          case 24: {
            Condition = input.ReadInt32();
            break;
          }
          case 34: {
            RoomID = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
