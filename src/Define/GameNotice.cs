/*
 * Holds a notice record, an int NoticeID, a Content string, an int CycleInterval, a Date kept as a
 * string and an int named Languages, as a protocol-buffers message convertible to and from the
 * binary wire format. Date is carried as plain text, and nothing here parses or validates it.
 * WriteTo, CalculateSize and both MergeFrom overloads skip default values, so they must be edited
 * together when a field changes. The static Parser creates an empty instance and fills it via
 * MergeFrom(CodedInputStream); Descriptor maps to entry 17 of the EntityReflection list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class GameNotice : pb::IMessage<GameNotice> {
    private static readonly pb::MessageParser<GameNotice> _parser = new pb::MessageParser<GameNotice>(() => new GameNotice());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameNotice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameNotice() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameNotice(GameNotice other) : this() {
      noticeID_ = other.noticeID_;
      content_ = other.content_;
      cycleInterval_ = other.cycleInterval_;
      date_ = other.date_;
      languages_ = other.languages_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameNotice Clone() {
      return new GameNotice(this);
    }

    /// <summary>Field number for the "NoticeID" field.</summary>
    public const int NoticeIDFieldNumber = 1;
    private int noticeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NoticeID {
      get { return noticeID_; }
      set {
        noticeID_ = value;
      }
    }

    /// <summary>Field number for the "Content" field.</summary>
    public const int ContentFieldNumber = 2;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CycleInterval" field.</summary>
    public const int CycleIntervalFieldNumber = 3;
    /// <summary>
    /// No range check: any int, including a negative one, is stored and sent, and 0 is dropped from
    /// the output like an unset value.
    /// </summary>
    private int cycleInterval_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CycleInterval {
      get { return cycleInterval_; }
      set {
        cycleInterval_ = value;
      }
    }

    /// <summary>Field number for the "Date" field.</summary>
    public const int DateFieldNumber = 4;
    /// <summary>
    /// Held as text with no format check; the setter only rejects null, with ArgumentNullException.
    /// </summary>
    private string date_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Date {
      get { return date_; }
      set {
        date_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Languages" field.</summary>
    public const int LanguagesFieldNumber = 5;
    private int languages_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Languages {
      get { return languages_; }
      set {
        languages_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameNotice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameNotice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NoticeID != other.NoticeID) return false;
      if (Content != other.Content) return false;
      if (CycleInterval != other.CycleInterval) return false;
      if (Date != other.Date) return false;
      if (Languages != other.Languages) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each non-default field XORs its hash into a seed of 1; default fields leave it unchanged.
      int hash = 1;
      if (NoticeID != 0) hash ^= NoticeID.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (CycleInterval != 0) hash ^= CycleInterval.GetHashCode();
      if (Date.Length != 0) hash ^= Date.GetHashCode();
      if (Languages != 0) hash ^= Languages.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Varint fields use tags 8, 24 and 40 (fields 1, 3 and 5, n*8); the strings use tags 18 and
      // 34 (fields 2 and 4, n*8+2).
      if (NoticeID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(NoticeID);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Content);
      }
      if (CycleInterval != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CycleInterval);
      }
      if (Date.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Date);
      }
      if (Languages != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Languages);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // NoticeID = 127 fits one varint byte and adds 2, while 128 needs two bytes and adds 3; a
      // negative CycleInterval adds 11.
      int size = 0;
      if (NoticeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NoticeID);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (CycleInterval != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CycleInterval);
      }
      if (Date.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Date);
      }
      if (Languages != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Languages);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameNotice other) {
      if (other == null) {
        return;
      }
      if (other.NoticeID != 0) {
        NoticeID = other.NoticeID;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.CycleInterval != 0) {
        CycleInterval = other.CycleInterval;
      }
      if (other.Date.Length != 0) {
        Date = other.Date;
      }
      if (other.Languages != 0) {
        Languages = other.Languages;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag and value pairs until the end of the stream; unknown tags fall to the default
      // branch.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Skipping discards the unknown field's bytes, so they do not survive a later WriteTo.
          default:
            input.SkipLastField();
            break;
          case 8: {
            NoticeID = input.ReadInt32();
            break;
          }
          case 18: {
            Content = input.ReadString();
            break;
          }
          case 24: {
            CycleInterval = input.ReadInt32();
            break;
          }
          case 34: {
            Date = input.ReadString();
            break;
          }
          case 40: {
            Languages = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
