/*
 * Combines a list of SystemMail messages and one optional MessageInfo message into a single
 * protobuf message. The list property has no setter, but its contents change through Add,
 * MergeFrom or parsing. A null MessageInfo means the field is absent, so it is neither written nor
 * counted. Clone copies the list together with its mails and clones MessageInfo when present,
 * while Equals compares the lists element by element and MessageInfo by value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class SystemMails : pb::IMessage<SystemMails> {
    private static readonly pb::MessageParser<SystemMails> _parser = new pb::MessageParser<SystemMails>(() => new SystemMails());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SystemMails> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 must match this message's position in the EntityReflection message list.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemMails() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemMails(SystemMails other) : this() {
      // RepeatedField.Clone also clones each SystemMail, so changes to the copy's mails do not
      // reach the original.
      systemMails_ = other.systemMails_.Clone();
      MessageInfo = other.messageInfo_ != null ? other.MessageInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemMails Clone() {
      return new SystemMails(this);
    }

    /// <summary>Field number for the "systemMails" field.</summary>
    public const int SystemMails_FieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so each mail is written as its own length-delimited
    /// entry carrying that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Define.SystemMail> _repeated_systemMails_codec
        = pb::FieldCodec.ForMessage(10, global::Define.SystemMail.Parser);
    /// <summary>
    /// This field is readonly and never null, so callers change the list's contents through the
    /// property rather than replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Define.SystemMail> systemMails_ = new pbc::RepeatedField<global::Define.SystemMail>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Define.SystemMail> SystemMails_ {
      get { return systemMails_; }
    }

    /// <summary>Field number for the "messageInfo" field.</summary>
    public const int MessageInfoFieldNumber = 2;
    /// <summary>
    /// Null stands for an absent MessageInfo, and the setter accepts null to clear it.
    /// </summary>
    private global::Define.MessageInfo messageInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Define.MessageInfo MessageInfo {
      get { return messageInfo_; }
      set {
        messageInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SystemMails);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SystemMails other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares the counts and then the elements in order, so the same mails
      // in a different order are not equal.
      if(!systemMails_.Equals(other.systemMails_)) return false;
      if (!object.Equals(MessageInfo, other.MessageInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= systemMails_.GetHashCode();
      if (messageInfo_ != null) hash ^= MessageInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing. Otherwise each mail is written with tag 10 through the
      // codec.
      systemMails_.WriteTo(output, _repeated_systemMails_codec);
      if (messageInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(MessageInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += systemMails_.CalculateSize(_repeated_systemMails_codec);
      if (messageInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SystemMails other) {
      if (other == null) {
        return;
      }
      // Appends other's mails after the current ones instead of replacing them. It also merges
      // MessageInfo field by field into the existing instance, or into a new one, rather than
      // taking other's reference.
      systemMails_.Add(other.systemMails_);
      if (other.messageInfo_ != null) {
        if (messageInfo_ == null) {
          messageInfo_ = new global::Define.MessageInfo();
        }
        MessageInfo.MergeFrom(other.MessageInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry adds one parsed mail to the end of the list.
            systemMails_.AddEntriesFrom(input, _repeated_systemMails_codec);
            break;
          }
          case 18: {
            if (messageInfo_ == null) {
              messageInfo_ = new global::Define.MessageInfo();
            }
            // ReadMessage merges into any MessageInfo already present, so two occurrences of field
            // 2 in the input combine instead of the second replacing the first.
            input.ReadMessage(messageInfo_);
            break;
          }
        }
      }
    }

  }

}
