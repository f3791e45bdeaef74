/*
 * Protocol Buffers message with two int32 user ids (fields 1 and 2) and a bool IsSuccess (field
 * 3). It uses proto3 defaults: zero ids and false are treated as unset, are not written or hashed,
 * and MergeFrom(AddFriend) skips them. Decoding assigns a field each time its tag appears in the
 * stream, so the last occurrence wins. Equality compares all three values directly.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class AddFriend : pb::IMessage<AddFriend> {
    private static readonly pb::MessageParser<AddFriend> _parser = new pb::MessageParser<AddFriend>(() => new AddFriend());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AddFriend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 49 picks this message from the Define file descriptor, so it depends on the order of
      // message types there.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddFriend() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddFriend(AddFriend other) : this() {
      // Every field is a value type, so copying the fields is enough for an independent clone.
      userId_ = other.userId_;
      toUserId_ = other.toUserId_;
      isSuccess_ = other.isSuccess_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddFriend Clone() {
      return new AddFriend(this);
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

    /// <summary>Field number for the "ToUserId" field.</summary>
    public const int ToUserIdFieldNumber = 2;
    private int toUserId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ToUserId {
      get { return toUserId_; }
      set {
        toUserId_ = value;
      }
    }

    /// <summary>Field number for the "IsSuccess" field.</summary>
    public const int IsSuccessFieldNumber = 3;
    private bool isSuccess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AddFriend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AddFriend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (ToUserId != other.ToUserId) return false;
      // Two messages that differ only in IsSuccess compare unequal.
      if (IsSuccess != other.IsSuccess) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UserId != 0) hash ^= UserId.GetHashCode();
      if (ToUserId != 0) hash ^= ToUserId.GetHashCode();
      // Only non-default fields are mixed in, so an all-default message hashes to 1, matching
      // Equals treating such messages as equal.
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0) {
        // Tags 8, 16 and 24 are fields 1–3 with varint wire type; field 3 writes the bool as
        // varint 0 or 1.
        output.WriteRawTag(8);
        output.WriteInt32(UserId);
      }
      if (ToUserId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ToUserId);
      }
      if (IsSuccess != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsSuccess);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0) {
        // An id adds one tag byte plus its varint length, e.g. ToUserId 5 adds 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserId);
      }
      if (ToUserId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ToUserId);
      }
      if (IsSuccess != false) {
        // A true bool always takes 2 bytes: one for tag 24 and one for the value 1.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AddFriend other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other are copied, so merging can set IsSuccess to true but
      // never back to false, and cannot clear an id to zero.
      if (other.UserId != 0) {
        UserId = other.UserId;
      }
      if (other.ToUserId != 0) {
        ToUserId = other.ToUserId;
      }
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped instead of causing a failure.
            input.SkipLastField();
            break;
          case 8: {
            UserId = input.ReadInt32();
            break;
          }
          case 16: {
            ToUserId = input.ReadInt32();
            break;
          }
          case 24: {
            IsSuccess = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
