/*
 * Encodes an int32 chair id and an int64 user id as protobuf fields 1 and 2, both varints.
 * Serialization pairs CalculateSize with WriteTo, and both skip zero values. Parsing goes through
 * Parser into MergeFrom(CodedInputStream), starting from zeros. Merging another instance copies
 * only its non-zero fields, so a merge can never clear either value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class NotifyGameLogout : pb::IMessage<NotifyGameLogout> {
    private static readonly pb::MessageParser<NotifyGameLogout> _parser = new pb::MessageParser<NotifyGameLogout>(() => new NotifyGameLogout());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyGameLogout> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 34 in EntityReflection's message type list, which must match that list's order.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyGameLogout() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyGameLogout(NotifyGameLogout other) : this() {
      // Both fields are value types, so the clone is fully independent of the source.
      chairID_ = other.chairID_;
      userID_ = other.userID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyGameLogout Clone() {
      return new NotifyGameLogout(this);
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
      return Equals(other as NotifyGameLogout);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyGameLogout other) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the XOR, so an empty message hashes to 1.
      if (ChairID != 0) hash ^= ChairID.GetHashCode();
      if (UserID != 0L) hash ^= UserID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChairID != 0) {
        // Tag 8 is field 1 as a varint. ChairID 0 is never written, so a receiver cannot tell
        // chair 0 from an unset chair.
        output.WriteRawTag(8);
        output.WriteInt32(ChairID);
      }
      if (UserID != 0L) {
        // Tag 16 is (2 << 3) | 0. In this message UserID is field 2, not field 1.
        output.WriteRawTag(16);
        output.WriteInt64(UserID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChairID != 0) {
        // For example, ChairID 3 and UserID 1000 give (1 + 1) + (1 + 2) = 5 bytes. A negative
        // ChairID costs 1 + 10, because int32 varints are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChairID);
      }
      if (UserID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyGameLogout other) {
      if (other == null) {
        return;
      }
      if (other.ChairID != 0) {
        // A zero in the source is treated as unset and skipped.
        ChairID = other.ChairID;
      }
      if (other.UserID != 0L) {
        UserID = other.UserID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag reports end of input with 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips other field numbers, and fields 1 or 2 with a non-varint wire type, without
            // keeping them.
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
