/*
 * Stores a task-completion record as a Protocol Buffers message and converts it to and from the
 * binary wire format. The record holds three strings (TaskId, Uid, ErrMsg) and two ints (Reward,
 * RewardType). A parse starts from an empty instance and assigns each recognised tag to its field
 * through the property setters. Serialization and size calculation share one rule, which is to
 * skip "" and 0, and the object merge, Equals and GetHashCode treat those values as unset too.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class FinishTask : pb::IMessage<FinishTask> {
    /// <summary>
    /// The static parser's factory yields a fresh FinishTask per parse, so parsed instances are
    /// independent.
    /// </summary>
    private static readonly pb::MessageParser<FinishTask> _parser = new pb::MessageParser<FinishTask>(() => new FinishTask());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FinishTask> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position 42 from the EntityReflection message list, so it
      // depends on that list's order.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FinishTask() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FinishTask(FinishTask other) : this() {
      // Sharing string references is sound because strings are immutable, and the ints are copied
      // by value.
      taskId_ = other.taskId_;
      uid_ = other.uid_;
      errMsg_ = other.errMsg_;
      reward_ = other.reward_;
      rewardType_ = other.rewardType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FinishTask Clone() {
      // Clone is only as complete as the copy constructor, which must list every field.
      return new FinishTask(this);
    }

    /// <summary>Field number for the "TaskId" field.</summary>
    public const int TaskIdFieldNumber = 1;
    /// <summary>
    /// The initial "" together with the null-rejecting setter keeps every string non-null, which
    /// the .Length checks elsewhere rely on.
    /// </summary>
    private string taskId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TaskId {
      get { return taskId_; }
      set {
        taskId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Uid" field.</summary>
    public const int UidFieldNumber = 2;
    private string uid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ErrMsg" field.</summary>
    public const int ErrMsgFieldNumber = 3;
    private string errMsg_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrMsg {
      get { return errMsg_; }
      set {
        // Setting ErrMsg to null throws ArgumentNullException; use "" for no message.
        errMsg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Reward" field.</summary>
    public const int RewardFieldNumber = 4;
    /// <summary>
    /// A Reward of 0 is indistinguishable from an unset one once serialized.
    /// </summary>
    private int reward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    /// <summary>Field number for the "RewardType" field.</summary>
    public const int RewardTypeFieldNumber = 5;
    private int rewardType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardType {
      get { return rewardType_; }
      set {
        rewardType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FinishTask);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FinishTask other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field order, with strings by content and ints by value; any
      // difference returns false.
      if (TaskId != other.TaskId) return false;
      if (Uid != other.Uid) return false;
      if (ErrMsg != other.ErrMsg) return false;
      if (Reward != other.Reward) return false;
      if (RewardType != other.RewardType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR over the non-default fields, seeded with 1, keeps the hash consistent with Equals
      // because defaults contribute nothing.
      int hash = 1;
      if (TaskId.Length != 0) hash ^= TaskId.GetHashCode();
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (ErrMsg.Length != 0) hash ^= ErrMsg.GetHashCode();
      if (Reward != 0) hash ^= Reward.GetHashCode();
      if (RewardType != 0) hash ^= RewardType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The tags follow fieldNumber<<3 | wireType. TaskId is 1<<3 | 2 = 10, and RewardType is 5<<3
      // | 0 = 40.
      if (TaskId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TaskId);
      }
      if (Uid.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Uid);
      }
      if (ErrMsg.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ErrMsg);
      }
      if (Reward != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Reward);
      }
      if (RewardType != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RewardType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each field adds one tag byte plus its encoded size. For example, a TaskId of "t1" adds 1 +
      // (1 + 2) = 4, and a negative Reward adds 1 + 10 = 11.
      if (TaskId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TaskId);
      }
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (ErrMsg.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrMsg);
      }
      if (Reward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reward);
      }
      if (RewardType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FinishTask other) {
      // A null source leaves the object unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge cannot clear ErrMsg or zero Reward.
      if (other.TaskId.Length != 0) {
        TaskId = other.TaskId;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.ErrMsg.Length != 0) {
        ErrMsg = other.ErrMsg;
      }
      if (other.Reward != 0) {
        Reward = other.Reward;
      }
      if (other.RewardType != 0) {
        RewardType = other.RewardType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag returns 0 at the end of input; a field seen twice keeps the
      // later value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not matched below, including field 4 or 5 sent with a non-varint wire type, are
            // skipped and lost.
            input.SkipLastField();
            break;
          case 10: {
            TaskId = input.ReadString();
            break;
          }
          case 18: {
            Uid = input.ReadString();
            break;
          }
          case 26: {
            ErrMsg = input.ReadString();
            break;
          }
          case 32: {
            Reward = input.ReadInt32();
            break;
          }
          case 40: {
            RewardType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
