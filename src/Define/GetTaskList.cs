/*
 * Holds two lists of TaskInfo messages plus a string and an int, and converts them to and from the
 * protobuf wire format. The lists are read-only references that callers fill in place, and each is
 * written, sized and parsed through its own static codec, which carries the field's tag. Merging
 * appends list entries and overwrites the scalars only when the source holds non-default values.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class GetTaskList : pb::IMessage<GetTaskList> {
    private static readonly pb::MessageParser<GetTaskList> _parser = new pb::MessageParser<GetTaskList>(() => new GetTaskList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetTaskList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskList(GetTaskList other) : this() {
      // RepeatedField.Clone copies the list and clones each message in it, so edits to the copy's
      // tasks don't reach the original.
      tasks_ = other.tasks_.Clone();
      achievement_ = other.achievement_.Clone();
      uid_ = other.uid_;
      language_ = other.language_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskList Clone() {
      return new GetTaskList(this);
    }

    /// <summary>Field number for the "Tasks" field.</summary>
    public const int TasksFieldNumber = 1;
    /// <summary>
    /// The codec fixes tag 10 (field 1, length-delimited) and the TaskInfo parser used for each
    /// entry; the achievement codec below does the same with tag 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::Define.TaskInfo> _repeated_tasks_codec
        = pb::FieldCodec.ForMessage(10, global::Define.TaskInfo.Parser);
    /// <summary>
    /// Readonly and created up front, so Tasks is never null; an empty list writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::Define.TaskInfo> tasks_ = new pbc::RepeatedField<global::Define.TaskInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Define.TaskInfo> Tasks {
      get { return tasks_; }
    }

    /// <summary>Field number for the "Achievement" field.</summary>
    public const int AchievementFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Define.TaskInfo> _repeated_achievement_codec
        = pb::FieldCodec.ForMessage(18, global::Define.TaskInfo.Parser);
    private readonly pbc::RepeatedField<global::Define.TaskInfo> achievement_ = new pbc::RepeatedField<global::Define.TaskInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Define.TaskInfo> Achievement {
      get { return achievement_; }
    }

    /// <summary>Field number for the "Uid" field.</summary>
    public const int UidFieldNumber = 3;
    private string uid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Language" field.</summary>
    public const int LanguageFieldNumber = 4;
    private int language_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Language {
      get { return language_; }
      set {
        language_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetTaskList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetTaskList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares count and then each element in order, so the same tasks in a
      // different order are not equal.
      if(!tasks_.Equals(other.tasks_)) return false;
      if(!achievement_.Equals(other.achievement_)) return false;
      if (Uid != other.Uid) return false;
      if (Language != other.Language) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // List hashes are mixed in even when the lists are empty, unlike the scalar fields, which
      // are skipped at their defaults.
      hash ^= tasks_.GetHashCode();
      hash ^= achievement_.GetHashCode();
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Language != 0) hash ^= Language.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element goes out as its own tag 10 record followed by its length and body, since
      // message fields are never packed.
      tasks_.WriteTo(output, _repeated_tasks_codec);
      achievement_.WriteTo(output, _repeated_achievement_codec);
      if (Uid.Length != 0) {
        // Tag 26 is field 3 as a length-delimited string, and 32 is field 4 as a varint.
        output.WriteRawTag(26);
        output.WriteString(Uid);
      }
      if (Language != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Language);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += tasks_.CalculateSize(_repeated_tasks_codec);
      // The list sizes include one tag byte and a length prefix per element, matching what WriteTo
      // emits.
      size += achievement_.CalculateSize(_repeated_achievement_codec);
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Language != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Language);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetTaskList other) {
      if (other == null) {
        return;
      }
      // Add appends other's entries at the end; with two tasks here and one in other, three
      // remain, in that order.
      tasks_.Add(other.tasks_);
      achievement_.Add(other.achievement_);
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // A Language of 0 in other is treated as unset and leaves this one unchanged.
      if (other.Language != 0) {
        Language = other.Language;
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
            // Each tag 10 record adds one parsed TaskInfo, so entries arrive in wire order and
            // repeated tags keep appending instead of replacing the list.
            tasks_.AddEntriesFrom(input, _repeated_tasks_codec);
            break;
          }
          case 18: {
            achievement_.AddEntriesFrom(input, _repeated_achievement_codec);
            break;
          }
          case 26: {
            Uid = input.ReadString();
            break;
          }
          case 32: {
            Language = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
