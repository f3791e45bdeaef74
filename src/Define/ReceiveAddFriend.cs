/*
 * Carries two int32 values, a bool and a list of FriendMessage entries as a protobuf message, and
 * converts it to and from the wire format. The scalars follow a default-skipping rule: 0 and false
 * are neither written nor merged in. The Message list goes through one shared static codec for tag
 * 34. WriteTo, CalculateSize and the stream MergeFrom all pass that codec to the RepeatedField, so
 * each entry is written and read as its own length-delimited FriendMessage.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class ReceiveAddFriend : pb::IMessage<ReceiveAddFriend> {
    private static readonly pb::MessageParser<ReceiveAddFriend> _parser = new pb::MessageParser<ReceiveAddFriend>(() => new ReceiveAddFriend());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReceiveAddFriend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReceiveAddFriend() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReceiveAddFriend(ReceiveAddFriend other) : this() {
      messageId_ = other.messageId_;
      doneRes_ = other.doneRes_;
      isSuccess_ = other.isSuccess_;
      // The list is cloned rather than shared, so adding to or clearing the copy's Message list
      // leaves the source's list unchanged.
      message_ = other.message_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReceiveAddFriend Clone() {
      return new ReceiveAddFriend(this);
    }

    /// <summary>Field number for the "MessageId" field.</summary>
    public const int MessageIdFieldNumber = 1;
    private int messageId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageId {
      get { return messageId_; }
      set {
        messageId_ = value;
      }
    }

    /// <summary>Field number for the "DoneRes" field.</summary>
    public const int DoneResFieldNumber = 2;
    private int doneRes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DoneRes {
      get { return doneRes_; }
      set {
        doneRes_ = value;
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

    /// <summary>Field number for the "Message" field.</summary>
    public const int MessageFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with length-delimited type 2, (4&lt;&lt;3)|2; using one codec for writing,
    /// sizing and parsing keeps all three in agreement.
    /// </summary>
    private static readonly pb::FieldCodec<global::Define.FriendMessage> _repeated_message_codec
        = pb::FieldCodec.ForMessage(34, global::Define.FriendMessage.Parser);
    /// <summary>
    /// Readonly and created with the object, so Message is never null; callers change its contents
    /// rather than replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Define.FriendMessage> message_ = new pbc::RepeatedField<global::Define.FriendMessage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Define.FriendMessage> Message {
      get { return message_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReceiveAddFriend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReceiveAddFriend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageId != other.MessageId) return false;
      if (DoneRes != other.DoneRes) return false;
      if (IsSuccess != other.IsSuccess) return false;
      // RepeatedField equality compares entries one by one in order, so the same entries in a
      // different order are not equal.
      if(!message_.Equals(other.message_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageId != 0) hash ^= MessageId.GetHashCode();
      if (DoneRes != 0) hash ^= DoneRes.GetHashCode();
      // IsSuccess counts in the hash only when true, while the list's hash is always mixed in,
      // even when the list is empty.
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      hash ^= message_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageId);
      }
      if (DoneRes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DoneRes);
      }
      if (IsSuccess != false) {
        output.WriteRawTag(24);
        // A bool is one varint byte, which is why CalculateSize counts 1 + 1 for it.
        output.WriteBool(IsSuccess);
      }
      // Writes each entry as tag 34, a length prefix and the entry's bytes, and writes nothing
      // when the list is empty.
      message_.WriteTo(output, _repeated_message_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageId);
      }
      if (DoneRes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DoneRes);
      }
      if (IsSuccess != false) {
        size += 1 + 1;
      }
      // Adds, for each entry, one tag byte plus its length prefix and body; an empty list adds 0.
      size += message_.CalculateSize(_repeated_message_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReceiveAddFriend other) {
      if (other == null) {
        return;
      }
      if (other.MessageId != 0) {
        MessageId = other.MessageId;
      }
      if (other.DoneRes != 0) {
        DoneRes = other.DoneRes;
      }
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
      // Appends every entry of the source list after the existing entries, keeping duplicates
      // rather than replacing or de-duplicating.
      message_.Add(other.message_);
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
            MessageId = input.ReadInt32();
            break;
          }
          case 16: {
            DoneRes = input.ReadInt32();
            break;
          }
          case 24: {
            IsSuccess = input.ReadBool();
            break;
          }
          case 34: {
            // Each occurrence of tag 34 appends one more parsed FriendMessage, so the list keeps
            // the order of the stream.
            message_.AddEntriesFrom(input, _repeated_message_codec);
            break;
          }
        }
      }
    }

  }

}
