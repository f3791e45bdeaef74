/*
 * Holds a 64-bit id, an int32 count and a bool flag as a protobuf message. Data enters through the
 * setters or through MergeFrom from a CodedInputStream, and leaves through WriteTo, while
 * CalculateSize reports the byte count WriteTo will produce. Fields at their defaults of 0, 0 and
 * false are never written. MergeFrom from another instance never copies them either, so a default
 * can never overwrite a value that was set.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class Sign_In_Info : pb::IMessage<Sign_In_Info> {
    private static readonly pb::MessageParser<Sign_In_Info> _parser = new pb::MessageParser<Sign_In_Info>(() => new Sign_In_Info());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Sign_In_Info> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 44 must match this message's position in the EntityReflection message list.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Sign_In_Info() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Sign_In_Info(Sign_In_Info other) : this() {
      userId_ = other.userId_;
      keepSignDays_ = other.keepSignDays_;
      isSign_ = other.isSign_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Sign_In_Info Clone() {
      return new Sign_In_Info(this);
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// UserId is a long and goes through the Int64 read, write and size calls. Values beyond the
    /// int32 range depend on all three staying Int64.
    /// </summary>
    private long userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>Field number for the "Keep_sign_days" field.</summary>
    public const int KeepSignDaysFieldNumber = 2;
    private int keepSignDays_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KeepSignDays {
      get { return keepSignDays_; }
      set {
        keepSignDays_ = value;
      }
    }

    /// <summary>Field number for the "Is_sign" field.</summary>
    public const int IsSignFieldNumber = 3;
    private bool isSign_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSign {
      get { return isSign_; }
      set {
        isSign_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Sign_In_Info);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Sign_In_Info other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (KeepSignDays != other.KeepSignDays) return false;
      if (IsSign != other.IsSign) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The long's GetHashCode folds its 64 bits into an int. Fields at their defaults add
      // nothing, so an all-default message hashes to 1.
      if (UserId != 0L) hash ^= UserId.GetHashCode();
      if (KeepSignDays != 0) hash ^= KeepSignDays.GetHashCode();
      if (IsSign != false) hash ^= IsSign.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(UserId);
      }
      if (KeepSignDays != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(KeepSignDays);
      }
      if (IsSign != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsSign);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserId);
      }
      if (KeepSignDays != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KeepSignDays);
      }
      if (IsSign != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Sign_In_Info other) {
      if (other == null) {
        return;
      }
      if (other.UserId != 0L) {
        UserId = other.UserId;
      }
      if (other.KeepSignDays != 0) {
        KeepSignDays = other.KeepSignDays;
      }
      if (other.IsSign != false) {
        IsSign = other.IsSign;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input. A later copy of a field replaces an
      // earlier one, and unknown tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            UserId = input.ReadInt64();
            break;
          }
          case 16: {
            KeepSignDays = input.ReadInt32();
            break;
          }
          case 24: {
            IsSign = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
