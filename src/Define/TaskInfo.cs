/*
 * Holds one task record as a protobuf message with eight fields (six integers, a flag and two
 * strings) and converts it to and from the protobuf binary format. WriteTo emits only the fields
 * that differ from their default, in field-number order. CalculateSize predicts exactly those
 * bytes. MergeFrom(CodedInputStream) reads them back by tag, and Parser uses it to build fresh
 * instances. The copy constructor and MergeFrom(TaskInfo) move values between instances, and
 * Equals and GetHashCode give the message value semantics over the same eight fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class TaskInfo : pb::IMessage<TaskInfo> {
    /// <summary>
    /// Shared parser whose factory creates an empty TaskInfo, which the library then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TaskInfo> _parser = new pb::MessageParser<TaskInfo>(() => new TaskInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the schema by its position, 43, in the containing file descriptor's message list, so
      // this index has to stay in step with the order of messages in that descriptor.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInfo(TaskInfo other) : this() {
      // Copies every field one by one; the two strings end up shared by reference, which immutable
      // .NET strings make harmless.
      taskId_ = other.taskId_;
      taskTempo_ = other.taskTempo_;
      y_ = other.y_;
      isFinish_ = other.isFinish_;
      reward_ = other.reward_;
      x_ = other.x_;
      title_ = other.title_;
      body_ = other.body_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInfo Clone() {
      return new TaskInfo(this);
    }

    /// <summary>Field number for the "TaskId" field.</summary>
    public const int TaskIdFieldNumber = 1;
    private int taskId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskId {
      get { return taskId_; }
      set {
        taskId_ = value;
      }
    }

    /// <summary>Field number for the "TaskTempo" field.</summary>
    public const int TaskTempoFieldNumber = 2;
    private int taskTempo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskTempo {
      get { return taskTempo_; }
      set {
        taskTempo_ = value;
      }
    }

    /// <summary>Field number for the "Y" field.</summary>
    public const int YFieldNumber = 3;
    private int y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>Field number for the "IsFinish" field.</summary>
    public const int IsFinishFieldNumber = 4;
    private bool isFinish_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFinish {
      get { return isFinish_; }
      set {
        isFinish_ = value;
      }
    }

    /// <summary>Field number for the "Reward" field.</summary>
    public const int RewardFieldNumber = 5;
    private int reward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    /// <summary>Field number for the "X" field.</summary>
    public const int XFieldNumber = 6;
    private int x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "Title" field.</summary>
    public const int TitleFieldNumber = 7;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException on null, so Title is never
        // null and the Length tests in the other methods cannot hit a null.
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Body" field.</summary>
    public const int BodyFieldNumber = 8;
    private string body_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Body {
      get { return body_; }
      set {
        // Same null guard as Title; an empty Body counts as unset and is not written to the wire.
        body_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TaskInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field by value; the string checks use content equality, not reference
      // identity, so two separately decoded messages with the same text are equal.
      if (TaskId != other.TaskId) return false;
      if (TaskTempo != other.TaskTempo) return false;
      if (Y != other.Y) return false;
      if (IsFinish != other.IsFinish) return false;
      if (Reward != other.Reward) return false;
      if (X != other.X) return false;
      if (Title != other.Title) return false;
      if (Body != other.Body) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so an all-default message
      // hashes to 1. Equal hashes cancel: TaskId = 5 and Y = 5 XOR back to 1, which only collides
      // with the empty message while Equals still tells them apart.
      int hash = 1;
      if (TaskId != 0) hash ^= TaskId.GetHashCode();
      if (TaskTempo != 0) hash ^= TaskTempo.GetHashCode();
      if (Y != 0) hash ^= Y.GetHashCode();
      if (IsFinish != false) hash ^= IsFinish.GetHashCode();
      if (Reward != 0) hash ^= Reward.GetHashCode();
      if (X != 0) hash ^= X.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (Body.Length != 0) hash ^= Body.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON through the library formatter, for logs and
      // debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left three bits, ORed with the wire type: 8 is
      // field 1 as a varint (1<<3|0), and Title's 58 is field 7 length-delimited (7<<3|2). Fields
      // at 0, false or "" are left out entirely, so a default TaskInfo writes zero bytes.
      if (TaskId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TaskId);
      }
      if (TaskTempo != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TaskTempo);
      }
      if (Y != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Y);
      }
      if (IsFinish != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsFinish);
      }
      if (Reward != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Reward);
      }
      if (X != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(X);
      }
      // Strings are written as a varint byte length followed by their UTF-8 bytes.
      if (Title.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Title);
      }
      if (Body.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Body);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to agree field for field with what WriteTo emits. Every field number is at most 15, so
      // each tag costs one byte. Example: TaskId = 300 is the varint AC 02, giving 1 + 2 = 3
      // bytes; a negative int32 is sign-extended to ten varint bytes plus its tag.
      int size = 0;
      if (TaskId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskId);
      }
      if (TaskTempo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskTempo);
      }
      if (Y != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Y);
      }
      if (IsFinish != false) {
        // A true bool costs one tag byte plus one varint byte.
        size += 1 + 1;
      }
      if (Reward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reward);
      }
      if (X != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(X);
      }
      if (Title.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes: Title "abc" gives 1 +
        // (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (Body.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Body);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskInfo other) {
      // A null source is ignored, not rejected.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. A zero, false or empty field in other leaves the
      // current value in place, so this merge can never clear a field back to its default.
      if (other.TaskId != 0) {
        TaskId = other.TaskId;
      }
      if (other.TaskTempo != 0) {
        TaskTempo = other.TaskTempo;
      }
      if (other.Y != 0) {
        Y = other.Y;
      }
      if (other.IsFinish != false) {
        IsFinish = other.IsFinish;
      }
      if (other.Reward != 0) {
        Reward = other.Reward;
      }
      if (other.X != 0) {
        X = other.X;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.Body.Length != 0) {
        Body = other.Body;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. If a field shows up twice, the later value wins because the setter overwrites.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not stored, so re-encoding drops them. This includes a
          // known field number arriving with a different wire type, such as 9 for field 1.
          default:
            input.SkipLastField();
            break;
          case 8: {
            TaskId = input.ReadInt32();
            break;
          }
          case 16: {
            TaskTempo = input.ReadInt32();
            break;
          }
          case 24: {
            Y = input.ReadInt32();
            break;
          }
          case 32: {
            IsFinish = input.ReadBool();
            break;
          }
          case 40: {
            Reward = input.ReadInt32();
            break;
          }
          case 48: {
            X = input.ReadInt32();
            break;
          }
          case 58: {
            // ReadString decodes a varint length and then that many UTF-8 bytes, and the result
            // passes through the Title setter.
            Title = input.ReadString();
            break;
          }
          case 66: {
            Body = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
