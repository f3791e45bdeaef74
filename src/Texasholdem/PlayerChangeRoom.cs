/*
 * Carries two int32 values, at fields 1 and 2, and converts them to and from protobuf binary
 * format. As in the other messages, zero is the unset value: WriteTo and CalculateSize leave it
 * out, MergeFrom(PlayerChangeRoom) does not copy it, and GetHashCode does not mix it in. An
 * instance with both fields zero therefore encodes to zero bytes. The static Parser builds
 * instances from bytes by way of MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texasholdem {

  public sealed class PlayerChangeRoom : pb::IMessage<PlayerChangeRoom> {
    private static readonly pb::MessageParser<PlayerChangeRoom> _parser = new pb::MessageParser<PlayerChangeRoom>(() => new PlayerChangeRoom());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerChangeRoom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 into the EntityTexasReflection descriptor's message types. It must match that
      // list's declaration order.
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerChangeRoom() {
    }

    /// <summary>
    /// Both fields are ints, so a field-by-field copy is independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerChangeRoom(PlayerChangeRoom other) : this() {
      playerId_ = other.playerId_;
      roomType_ = other.roomType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerChangeRoom Clone() {
      return new PlayerChangeRoom(this);
    }

    /// <summary>Field number for the "PlayerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    private int playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "RoomType" field.</summary>
    public const int RoomTypeFieldNumber = 2;
    private int roomType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomType {
      get { return roomType_; }
      set {
        roomType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerChangeRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerChangeRoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      if (RoomType != other.RoomType) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each non-zero field. Since XOR does not depend on order, PlayerId 3
    /// with RoomType 5 hashes the same as PlayerId 5 with RoomType 3, although Equals separates
    /// them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8 and 16 are fields 1 and 2 with wire type 0. PlayerId 3 and RoomType 1 give the bytes
    /// 8, 3, 16, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerId);
      }
      if (RoomType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RoomType);
      }
    }

    /// <summary>
    /// Each present field adds a tag byte plus its varint length. The example above is 2 + 2 = 4
    /// bytes, and a negative int32 takes 1 + 10.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      if (RoomType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomType);
      }
      return size;
    }

    /// <summary>
    /// Only non-zero values in other are copied, so a merge cannot set a field back to zero. A null
    /// other returns at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerChangeRoom other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0. A repeated field keeps its last value, and any other tag is
    /// skipped and discarded.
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
            PlayerId = input.ReadInt32();
            break;
          }
          case 16: {
            RoomType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
