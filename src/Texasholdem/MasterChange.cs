/*
 * Carries a single int32 at field 1 and converts it to and from protobuf binary format. Zero is
 * the default: a zero value writes no bytes, so an all-default message serializes to an empty
 * buffer and parses back to zero. The static Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texasholdem {

  public sealed class MasterChange : pb::IMessage<MasterChange> {
    private static readonly pb::MessageParser<MasterChange> _parser = new pb::MessageParser<MasterChange>(() => new MasterChange());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MasterChange> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 into the EntityTexasReflection descriptor's message list. It must track that
      // list's declaration order for reflection to describe this type.
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MasterChange() {
    }

    /// <summary>
    /// The only field is a value type, so the copy is fully independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MasterChange(MasterChange other) : this() {
      newMasterId_ = other.newMasterId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MasterChange Clone() {
      return new MasterChange(this);
    }

    /// <summary>Field number for the "NewMasterId" field.</summary>
    public const int NewMasterIdFieldNumber = 1;
    private int newMasterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NewMasterId {
      get { return newMasterId_; }
      set {
        newMasterId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MasterChange);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MasterChange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NewMasterId != other.NewMasterId) return false;
      return true;
    }

    /// <summary>
    /// Returns 1 when NewMasterId is zero, otherwise 1 XOR the value's hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (NewMasterId != 0) hash ^= NewMasterId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 with wire type 0. NewMasterId = 7 gives the two bytes 8 and 7, and
    /// NewMasterId = 0 gives nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (NewMasterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(NewMasterId);
      }
    }

    /// <summary>
    /// For 7 the result is 1 + 1 = 2. A negative value takes 1 + 10 = 11, because int32 varints are
    /// sign-extended to 64 bits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NewMasterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewMasterId);
      }
      return size;
    }

    /// <summary>
    /// A zero in other cannot clear an existing value, since zero is treated as unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MasterChange other) {
      if (other == null) {
        return;
      }
      if (other.NewMasterId != 0) {
        NewMasterId = other.NewMasterId;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0. Repeated occurrences of field 1 overwrite each other, and all
    /// other tags are skipped and discarded.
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
            NewMasterId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
