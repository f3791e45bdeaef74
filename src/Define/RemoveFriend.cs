/*
 * Holds a protobuf message with two int32 user ids and a success flag, and implements its copying,
 * equality, hashing, sizing, writing and parsing. The static Parser creates empty instances and
 * fills them through MergeFrom(CodedInputStream). WriteTo and CalculateSize must agree field by
 * field, so that the length prefix an enclosing message writes matches the bytes emitted. A field
 * holding its default (0 or false) is skipped when writing, sizing, hashing and merging another
 * instance, so a default value cannot be told apart from an absent one.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class RemoveFriend : pb::IMessage<RemoveFriend> {
    private static readonly pb::MessageParser<RemoveFriend> _parser = new pb::MessageParser<RemoveFriend>(() => new RemoveFriend());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RemoveFriend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 51 into the shared file descriptor's message list; it must match that list's order,
      // or reflection and the JSON text from ToString describe the wrong type.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RemoveFriend() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RemoveFriend(RemoveFriend other) : this() {
      // Every field is a value type, so copying the three fields gives a fully independent clone.
      userId_ = other.userId_;
      removeUserId_ = other.removeUserId_;
      isSuccess_ = other.isSuccess_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RemoveFriend Clone() {
      return new RemoveFriend(this);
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

    /// <summary>Field number for the "RemoveUserId" field.</summary>
    public const int RemoveUserIdFieldNumber = 2;
    private int removeUserId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemoveUserId {
      get { return removeUserId_; }
      set {
        removeUserId_ = value;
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
      return Equals(other as RemoveFriend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RemoveFriend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (RemoveUserId != other.RemoveUserId) return false;
      if (IsSuccess != other.IsSuccess) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and XOR-ing only non-default fields keeps the hash consistent with Equals:
      // instances that compare equal skip the same fields and mix in the same values.
      int hash = 1;
      if (UserId != 0) hash ^= UserId.GetHashCode();
      if (RemoveUserId != 0) hash ^= RemoveUserId.GetHashCode();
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
        // A tag byte is (field number << 3) | wire type: 8 is field 1 as a varint, 16 is field 2,
        // and 24 is field 3.
        output.WriteRawTag(8);
        output.WriteInt32(UserId);
      }
      if (RemoveUserId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RemoveUserId);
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
        // One tag byte plus the varint length of the value. For example, UserId 300 needs 2 varint
        // bytes, so 3 bytes in all; a negative int32 takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserId);
      }
      if (RemoveUserId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemoveUserId);
      }
      if (IsSuccess != false) {
        // One tag byte plus one byte for the bool.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RemoveFriend other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Merging a source whose UserId is 0 keeps this
      // instance's UserId.
      if (other.UserId != 0) {
        UserId = other.UserId;
      }
      if (other.RemoveUserId != 0) {
        RemoveUserId = other.RemoveUserId;
      }
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Unknown tags are skipped
      // and not stored, so writing the message again drops them. A repeated scalar tag overwrites
      // the earlier value.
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
            RemoveUserId = input.ReadInt32();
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
