/*
 * Holds a chair number, a user ID, a status code and a count as a protobuf message, and converts
 * it to and from the protobuf wire format. WriteTo emits each non-zero field as a one-byte varint
 * tag followed by its value, and CalculateSize must count exactly those bytes.
 * MergeFrom(CodedInputStream) decodes the same four tags into the properties.
 * MergeFrom(NotifyStatus) copies only non-zero fields, so it can never reset a field to 0.
 * Equality and hashing cover all four fields by value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  /// <summary>
  ///状态消息
  /// </summary>
  public sealed class NotifyStatus : pb::IMessage<NotifyStatus> {
    /// <summary>
    /// Shared parser. Its factory creates an empty message, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<NotifyStatus> _parser = new pb::MessageParser<NotifyStatus>(() => new NotifyStatus());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyStatus> Parser { get { return _parser; } }

    /// <summary>
    /// Returns entry 31 of the EntityReflection message list. The index must stay aligned with this
    /// message's position there, or ToString and reflection see the wrong fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyStatus() {
    }

    /// <summary>
    /// All four fields are scalars, so this copy, and Clone through it, is fully independent of the
    /// source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyStatus(NotifyStatus other) : this() {
      chairID_ = other.chairID_;
      userID_ = other.userID_;
      userStatus_ = other.userStatus_;
      userCount_ = other.userCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyStatus Clone() {
      return new NotifyStatus(this);
    }

    /// <summary>Field number for the "ChairID" field.</summary>
    public const int ChairIDFieldNumber = 1;
    private int chairID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChairID {
      get { return chairID_; }
      set {
        chairID_ = value;
      }
    }

    /// <summary>Field number for the "UserID" field.</summary>
    public const int UserIDFieldNumber = 2;
    private long userID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UserID {
      get { return userID_; }
      set {
        userID_ = value;
      }
    }

    /// <summary>Field number for the "UserStatus" field.</summary>
    public const int UserStatusFieldNumber = 3;
    private int userStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserStatus {
      get { return userStatus_; }
      set {
        userStatus_ = value;
      }
    }

    /// <summary>Field number for the "UserCount" field.</summary>
    public const int UserCountFieldNumber = 4;
    private int userCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserCount {
      get { return userCount_; }
      set {
        userCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyStatus);
    }

    /// <summary>
    /// A null argument is unequal, and the same instance is equal without field checks. Otherwise
    /// fields are compared in order, stopping at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChairID != other.ChairID) return false;
      if (UserID != other.UserID) return false;
      if (UserStatus != other.UserStatus) return false;
      if (UserCount != other.UserCount) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each non-zero field. Equal messages therefore produce equal hashes,
    /// and an all-zero message hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ChairID != 0) hash ^= ChairID.GetHashCode();
      if (UserID != 0L) hash ^= UserID.GetHashCode();
      if (UserStatus != 0) hash ^= UserStatus.GetHashCode();
      if (UserCount != 0) hash ^= UserCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags are the field number shifted left by 3 with varint wire type 0: 8, 16, 24 and 32 for
    /// fields 1 to 4. Zero values are left out, so the receiver reads them as the default 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChairID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ChairID);
      }
      if (UserID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(UserID);
      }
      if (UserStatus != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UserStatus);
      }
      if (UserCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(UserCount);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field by field. Example: ChairID 2, UserID 1000, UserStatus 1 and UserCount
    /// 4 give (1 + 1) + (1 + 2) + (1 + 1) + (1 + 1) = 9 bytes, since 1000 needs two varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChairID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChairID);
      }
      if (UserID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserID);
      }
      if (UserStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserStatus);
      }
      if (UserCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserCount);
      }
      return size;
    }

    /// <summary>
    /// A null source changes nothing. Since zeros are not copied, setting UserStatus or UserCount
    /// to 0 needs a direct assignment instead of a merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyStatus other) {
      if (other == null) {
        return;
      }
      if (other.ChairID != 0) {
        ChairID = other.ChairID;
      }
      if (other.UserID != 0L) {
        UserID = other.UserID;
      }
      if (other.UserStatus != 0) {
        UserStatus = other.UserStatus;
      }
      if (other.UserCount != 0) {
        UserCount = other.UserCount;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input, and lets later occurrences of a
    /// field overwrite earlier ones. Unknown fields, or known fields sent with an unexpected wire
    /// type, are skipped and discarded.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ChairID = input.ReadInt32();
            break;
          }
          case 16: {
            UserID = input.ReadInt64();
            break;
          }
          case 24: {
            UserStatus = input.ReadInt32();
            break;
          }
          case 32: {
            UserCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
