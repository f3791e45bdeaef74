/*
 * A protobuf message holding one integer, ChairID, in field 1. The static parser fills new
 * instances through MergeFrom(CodedInputStream). WriteTo and CalculateSize must agree byte for
 * byte, because the library sizes the buffer before writing. A zero ChairID is never written, so
 * it reads back as zero and cannot be told apart from an absent field.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class BroadcastStart : pb::IMessage<BroadcastStart> {
    /// <summary>
    /// One parser shared by all callers; each parse starts from a new empty instance made by the
    /// factory lambda.
    /// </summary>
    private static readonly pb::MessageParser<BroadcastStart> _parser = new pb::MessageParser<BroadcastStart>(() => new BroadcastStart());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BroadcastStart> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the EntityReflection file descriptor, so this index must match
      // the message's place in that list.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BroadcastStart() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BroadcastStart(BroadcastStart other) : this() {
      chairID_ = other.chairID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BroadcastStart Clone() {
      return new BroadcastStart(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BroadcastStart);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BroadcastStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChairID != other.ChairID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // int.GetHashCode returns the value itself, so ChairID 5 gives 1 ^ 5 = 4, and a zero ChairID
      // leaves 1, the same as an empty message.
      if (ChairID != 0) hash ^= ChairID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChairID != 0) {
        // Tag 8 is field number 1 shifted left three bits, with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(ChairID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChairID != 0) {
        // One tag byte plus the varint: ChairID 5 costs 1 + 1 = 2 bytes, while any negative value
        // is sign-extended to a ten-byte varint, so 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChairID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BroadcastStart other) {
      if (other == null) {
        return;
      }
      // Zero counts as unset, so a merge cannot set a nonzero ChairID back to 0.
      if (other.ChairID != 0) {
        ChairID = other.ChairID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if tag 8 appears twice,
      // the later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other field, or field 1 sent with a different wire type, is skipped and dropped.
            input.SkipLastField();
            break;
          case 8: {
            ChairID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
