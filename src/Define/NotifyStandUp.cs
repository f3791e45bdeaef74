/*
 * Holds a chair number and a user ID as a protobuf message, and converts it to and from the
 * protobuf wire format. WriteTo and CalculateSize both skip zero fields, so the size they report
 * always matches the bytes written. MergeFrom(CodedInputStream) reads those tags back and
 * overwrites the fields. MergeFrom(NotifyStandUp) copies only non-zero fields, so a zero in the
 * source never clears the target. Equals and GetHashCode compare both fields by value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  /// <summary>
  ///过程消息
  /// </summary>
  public sealed class NotifyStandUp : pb::IMessage<NotifyStandUp> {
    /// <summary>
    /// Shared parser. Its factory makes an empty message, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<NotifyStandUp> _parser = new pb::MessageParser<NotifyStandUp>(() => new NotifyStandUp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyStandUp> Parser { get { return _parser; } }

    /// <summary>
    /// Returns entry 30 of the EntityReflection message list. That index must match this message's
    /// position there, or reflection-based output such as ToString describes the wrong schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyStandUp() {
    }

    /// <summary>
    /// Both fields are plain values, so the copy shares no state with the source and Clone gives a
    /// full independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyStandUp(NotifyStandUp other) : this() {
      chairID_ = other.chairID_;
      userID_ = other.userID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyStandUp Clone() {
      return new NotifyStandUp(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyStandUp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyStandUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChairID != other.ChairID) return false;
      if (UserID != other.UserID) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only non-zero fields. Messages that Equals calls equal therefore
    /// always hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ChairID != 0) hash ^= ChairID.GetHashCode();
      if (UserID != 0L) hash ^= UserID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 with varint wire type ((1 &lt;&lt; 3) | 0), and 16 is field 2. An all-zero
    /// message writes no bytes.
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
    }

    /// <summary>
    /// Counts one tag byte plus the varint length per non-zero field. For example, ChairID 5 and
    /// UserID 300 give (1 + 1) + (1 + 2) = 5 bytes, while a negative ChairID takes 10 value bytes.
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
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyStandUp other) {
      if (other == null) {
        return;
      }
      if (other.ChairID != 0) {
        ChairID = other.ChairID;
      }
      if (other.UserID != 0L) {
        UserID = other.UserID;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of input. If a field appears twice, the later value
    /// wins. Any other tag, including field 1 or 2 sent with a different wire type, is skipped and
    /// not kept.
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
        }
      }
    }

  }

}
