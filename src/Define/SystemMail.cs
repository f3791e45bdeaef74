/*
 * Defines a protobuf message of eight fields: an int32 id, two strings, two int32 values, a 64-bit
 * user id and two more strings. The fields are filled by the setters, by MergeFrom from another
 * instance, or by MergeFrom reading tagged values from a CodedInputStream. WriteTo writes them
 * back in field-number order, and CalculateSize must predict exactly the bytes WriteTo emits.
 * Strings are never null, and any field at 0 or empty string is left off the wire and ignored when
 * merging from another instance. SystemMails uses this type as the element type of its list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class SystemMail : pb::IMessage<SystemMail> {
    private static readonly pb::MessageParser<SystemMail> _parser = new pb::MessageParser<SystemMail>(() => new SystemMail());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SystemMail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 selects this message's descriptor in the EntityReflection message list and must
      // match its position there.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemMail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemMail(SystemMail other) : this() {
      mailID_ = other.mailID_;
      title_ = other.title_;
      content_ = other.content_;
      propType_ = other.propType_;
      propCount_ = other.propCount_;
      userId_ = other.userId_;
      creatTime_ = other.creatTime_;
      sender_ = other.sender_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemMail Clone() {
      return new SystemMail(this);
    }

    /// <summary>Field number for the "MailID" field.</summary>
    public const int MailIDFieldNumber = 1;
    private int mailID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MailID {
      get { return mailID_; }
      set {
        mailID_ = value;
      }
    }

    /// <summary>Field number for the "Title" field.</summary>
    public const int TitleFieldNumber = 2;
    /// <summary>
    /// Like every string field here, this one starts empty and its setter throws
    /// ArgumentNullException on null. That is why the Length checks in hashing, writing and merging
    /// never dereference null.
    /// </summary>
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Content" field.</summary>
    public const int ContentFieldNumber = 3;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PropType" field.</summary>
    public const int PropTypeFieldNumber = 4;
    private int propType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PropType {
      get { return propType_; }
      set {
        propType_ = value;
      }
    }

    /// <summary>Field number for the "PropCount" field.</summary>
    public const int PropCountFieldNumber = 5;
    private int propCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PropCount {
      get { return propCount_; }
      set {
        propCount_ = value;
      }
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 6;
    /// <summary>
    /// UserId is the only 64-bit field, so it uses ReadInt64, WriteInt64 and ComputeInt64Size,
    /// while the other numbers use the Int32 forms.
    /// </summary>
    private long userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>Field number for the "CreatTime" field.</summary>
    public const int CreatTimeFieldNumber = 7;
    private string creatTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CreatTime {
      get { return creatTime_; }
      set {
        creatTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Sender" field.</summary>
    public const int SenderFieldNumber = 8;
    private string sender_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sender {
      get { return sender_; }
      set {
        sender_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SystemMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SystemMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MailID != other.MailID) return false;
      if (Title != other.Title) return false;
      if (Content != other.Content) return false;
      if (PropType != other.PropType) return false;
      if (PropCount != other.PropCount) return false;
      if (UserId != other.UserId) return false;
      if (CreatTime != other.CreatTime) return false;
      if (Sender != other.Sender) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of the non-default fields into a seed of 1. An int hashes to its own
      // value, so PropType = 5 with PropCount = 5 XORs 5 in twice and gives the same hash as both
      // being 0.
      int hash = 1;
      if (MailID != 0) hash ^= MailID.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (PropType != 0) hash ^= PropType.GetHashCode();
      if (PropCount != 0) hash ^= PropCount.GetHashCode();
      if (UserId != 0L) hash ^= UserId.GetHashCode();
      if (CreatTime.Length != 0) hash ^= CreatTime.GetHashCode();
      if (Sender.Length != 0) hash ^= Sender.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MailID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MailID);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Title);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Content);
      }
      if (PropType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PropType);
      }
      if (PropCount != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PropCount);
      }
      if (UserId != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(UserId);
      }
      if (CreatTime.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(CreatTime);
      }
      if (Sender.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Sender);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MailID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailID);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (PropType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PropType);
      }
      if (PropCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PropCount);
      }
      if (UserId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserId);
      }
      if (CreatTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CreatTime);
      }
      if (Sender.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sender);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SystemMail other) {
      if (other == null) {
        return;
      }
      if (other.MailID != 0) {
        MailID = other.MailID;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.PropType != 0) {
        PropType = other.PropType;
      }
      if (other.PropCount != 0) {
        PropCount = other.PropCount;
      }
      if (other.UserId != 0L) {
        UserId = other.UserId;
      }
      if (other.CreatTime.Length != 0) {
        CreatTime = other.CreatTime;
      }
      if (other.Sender.Length != 0) {
        Sender = other.Sender;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag by tag until ReadTag returns 0 at the end of the input, and each case matches
      // one tag written by WriteTo. A repeated field keeps its last value, and anything
      // unrecognised goes to SkipLastField. The default section sits first, but a switch matches
      // by value, so its position does not matter.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MailID = input.ReadInt32();
            break;
          }
          case 18: {
            Title = input.ReadString();
            break;
          }
          case 26: {
            Content = input.ReadString();
            break;
          }
          case 32: {
            PropType = input.ReadInt32();
            break;
          }
          case 40: {
            PropCount = input.ReadInt32();
            break;
          }
          case 48: {
            UserId = input.ReadInt64();
            break;
          }
          case 58: {
            CreatTime = input.ReadString();
            break;
          }
          case 66: {
            Sender = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
