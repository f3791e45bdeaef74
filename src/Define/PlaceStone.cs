/*
 * Carries one pair of int32 coordinates, PositionX and PositionY, as a protobuf message and
 * converts it to and from the wire format. Parser builds empty instances, which
 * MergeFrom(CodedInputStream) fills from the stream. CalculateSize and WriteTo emit only
 * coordinates that are not 0. As a result a coordinate of 0 decodes the same as an absent one, and
 * MergeFrom(PlaceStone) cannot move a coordinate back to 0.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class PlaceStone : pb::IMessage<PlaceStone> {
    private static readonly pb::MessageParser<PlaceStone> _parser = new pb::MessageParser<PlaceStone>(() => new PlaceStone());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlaceStone> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolved by its position, 37, in the EntityReflection descriptor's message list.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlaceStone() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlaceStone(PlaceStone other) : this() {
      positionX_ = other.positionX_;
      positionY_ = other.positionY_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlaceStone Clone() {
      return new PlaceStone(this);
    }

    /// <summary>Field number for the "PositionX" field.</summary>
    public const int PositionXFieldNumber = 1;
    private int positionX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PositionX {
      get { return positionX_; }
      set {
        positionX_ = value;
      }
    }

    /// <summary>Field number for the "PositionY" field.</summary>
    public const int PositionYFieldNumber = 2;
    private int positionY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PositionY {
      get { return positionY_; }
      set {
        positionY_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlaceStone);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlaceStone other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PositionX != other.PositionX) return false;
      if (PositionY != other.PositionY) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XORs the non-zero coordinates onto 1; e.g. (3, 3) cancels back to 1, the same hash as (0,
      // 0), which is allowed since only equal messages need equal hashes.
      if (PositionX != 0) hash ^= PositionX.GetHashCode();
      if (PositionY != 0) hash ^= PositionY.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PositionX != 0) {
        // Tag 8 is field 1 with varint type 0, (1<<3)|0, and PositionY uses (2<<3)|0 = 16.
        output.WriteRawTag(8);
        output.WriteInt32(PositionX);
      }
      if (PositionY != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PositionY);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PositionX != 0) {
        // One tag byte plus the varint: PositionX 5 costs 2 bytes, and a negative value such as -1
        // costs 11 because negative int32 values take 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositionX);
      }
      if (PositionY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositionY);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlaceStone other) {
      if (other == null) {
        return;
      }
      // Zero source coordinates are ignored, so merging (0, 7) into (4, 2) gives (4, 7).
      if (other.PositionX != 0) {
        PositionX = other.PositionX;
      }
      if (other.PositionY != 0) {
        PositionY = other.PositionY;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input; a later copy of a field
      // overwrites an earlier one, and unrecognized tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PositionX = input.ReadInt32();
            break;
          }
          case 16: {
            PositionY = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
