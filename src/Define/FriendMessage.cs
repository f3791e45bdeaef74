/*
 * Holds one friend-message record, four int fields and three string fields, as a protocol-buffers
 * message and converts it to and from the binary wire format. WriteTo and CalculateSize walk the
 * fields in the same order and skip any field left at its default (zero or empty string), so the
 * two must change together when a field is added. MergeFrom(CodedInputStream) is the reverse path:
 * the static Parser creates an empty instance and feeds the stream into it. Descriptor ties the
 * class to entry 40 of the EntityReflection descriptor list, which supplies the field metadata
 * that ToString's JSON output relies on.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class FriendMessage : pb::IMessage<FriendMessage> {
    /// <summary>
    /// The parser is shared, but its factory gives each parse a fresh instance, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<FriendMessage> _parser = new pb::MessageParser<FriendMessage>(() => new FriendMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FriendMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 40 must match this message's position in the EntityReflection descriptor; a mismatch
      // would give reflection and JSON output the wrong field layout.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendMessage(FriendMessage other) : this() {
      messageId_ = other.messageId_;
      userId_ = other.userId_;
      userName_ = other.userName_;
      headUrl_ = other.headUrl_;
      status_ = other.status_;
      sendtime_ = other.sendtime_;
      userVip_ = other.userVip_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendMessage Clone() {
      return new FriendMessage(this);
    }

    /// <summary>Field number for the "MessageId" field.</summary>
    public const int MessageIdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which also means absent on the wire: a zero MessageId is never written and
    /// reads back as 0.
    /// </summary>
    private int messageId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageId {
      get { return messageId_; }
      set {
        messageId_ = value;
      }
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 2;
    private int userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>Field number for the "UserName" field.</summary>
    public const int UserNameFieldNumber = 3;
    /// <summary>
    /// Starts as empty rather than null, and the setter keeps it non-null, so the Length checks in
    /// the other methods never dereference null.
    /// </summary>
    private string userName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserName {
      get { return userName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so callers clear the field by
        // assigning an empty string instead.
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HeadUrl" field.</summary>
    public const int HeadUrlFieldNumber = 4;
    private string headUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HeadUrl {
      get { return headUrl_; }
      set {
        headUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Status" field.</summary>
    public const int StatusFieldNumber = 5;
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "Sendtime" field.</summary>
    public const int SendtimeFieldNumber = 6;
    private string sendtime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sendtime {
      get { return sendtime_; }
      set {
        sendtime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UserVip" field.</summary>
    public const int UserVipFieldNumber = 7;
    private int userVip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserVip {
      get { return userVip_; }
      set {
        userVip_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FriendMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FriendMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageId != other.MessageId) return false;
      if (UserId != other.UserId) return false;
      if (UserName != other.UserName) return false;
      if (HeadUrl != other.HeadUrl) return false;
      if (Status != other.Status) return false;
      if (Sendtime != other.Sendtime) return false;
      if (UserVip != other.UserVip) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so a fresh instance hashes to
      // 1; equal messages XOR in the same fields and therefore always hash alike.
      int hash = 1;
      if (MessageId != 0) hash ^= MessageId.GetHashCode();
      if (UserId != 0) hash ^= UserId.GetHashCode();
      if (UserName.Length != 0) hash ^= UserName.GetHashCode();
      if (HeadUrl.Length != 0) hash ^= HeadUrl.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (Sendtime.Length != 0) hash ^= Sendtime.GetHashCode();
      if (UserVip != 0) hash ^= UserVip.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each present field is written as a one-byte tag, (field number << 3) | wire type, followed
      // by its value; MessageId is field 1 with varint type 0, giving tag 8, and UserName is field
      // 3 with length-delimited type 2, giving 3*8+2 = 26.
      if (MessageId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageId);
      }
      if (UserId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(UserId);
      }
      if (UserName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(UserName);
      }
      if (HeadUrl.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(HeadUrl);
      }
      if (Status != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Status);
      }
      if (Sendtime.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Sendtime);
      }
      if (UserVip != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(UserVip);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly: each present field costs one tag byte plus its encoded value,
      // so MessageId = 300 (a two-byte varint) adds 3, while a negative Int32 is sign-extended and
      // takes 10 value bytes.
      int size = 0;
      if (MessageId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageId);
      }
      if (UserId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserId);
      }
      if (UserName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (HeadUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeadUrl);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (Sendtime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sendtime);
      }
      if (UserVip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserVip);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FriendMessage other) {
      if (other == null) {
        return;
      }
      if (other.MessageId != 0) {
        MessageId = other.MessageId;
      }
      if (other.UserId != 0) {
        UserId = other.UserId;
      }
      if (other.UserName.Length != 0) {
        UserName = other.UserName;
      }
      if (other.HeadUrl.Length != 0) {
        HeadUrl = other.HeadUrl;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.Sendtime.Length != 0) {
        Sendtime = other.Sendtime;
      }
      if (other.UserVip != 0) {
        UserVip = other.UserVip;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads tags until ReadTag returns 0 at the end of input; if a field appears more than once,
      // its last value wins.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed below, including a known field number arriving with an unexpected
          // wire type, is skipped and its data is discarded rather than kept.
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageId = input.ReadInt32();
            break;
          }
          case 16: {
            UserId = input.ReadInt32();
            break;
          }
          case 26: {
            UserName = input.ReadString();
            break;
          }
          case 34: {
            HeadUrl = input.ReadString();
            break;
          }
          case 40: {
            Status = input.ReadInt32();
            break;
          }
          case 50: {
            Sendtime = input.ReadString();
            break;
          }
          case 56: {
            UserVip = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
