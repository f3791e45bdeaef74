/*
 * Describes a room to create as a protobuf message, with a blind amount, name, password, lower and
 * upper coin limits and a flag, and converts it to and from the wire format. Descriptor takes
 * entry 15 of EntityTexasReflection's file descriptor, so that index must match the message order
 * there. Each encoder, size counter and merge treats a field at its default (0, empty string or
 * false) as absent: it is not written, not counted and never copied over a set value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texasholdem {

  public sealed class CreateRoom : pb::IMessage<CreateRoom> {
    private static readonly pb::MessageParser<CreateRoom> _parser = new pb::MessageParser<CreateRoom>(() => new CreateRoom());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateRoom> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // MessageTypes is zero-based, so 15 is the sixteenth message of that file.
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateRoom() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateRoom(CreateRoom other) : this() {
      // Strings and value types alike can be copied as they are, since strings are immutable.
      blindCoin_ = other.blindCoin_;
      roomName_ = other.roomName_;
      password_ = other.password_;
      minCoin_ = other.minCoin_;
      maxCoin_ = other.maxCoin_;
      isRecoin_ = other.isRecoin_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateRoom Clone() {
      return new CreateRoom(this);
    }

    /// <summary>Field number for the "Blind_coin" field.</summary>
    public const int BlindCoinFieldNumber = 1;
    private int blindCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BlindCoin {
      get { return blindCoin_; }
      set {
        blindCoin_ = value;
      }
    }

    /// <summary>Field number for the "RoomName" field.</summary>
    public const int RoomNameFieldNumber = 2;
    /// <summary>
    /// Starts empty, never null; the setter keeps it that way, and the Length tests below depend on
    /// it.
    /// </summary>
    private string roomName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoomName {
      get { return roomName_; }
      set {
        // CheckNotNull throws on null, so RoomName can be cleared only by assigning an empty
        // string.
        roomName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Password" field.</summary>
    public const int PasswordFieldNumber = 3;
    private string password_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MinCoin" field.</summary>
    public const int MinCoinFieldNumber = 4;
    private long minCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MinCoin {
      get { return minCoin_; }
      set {
        minCoin_ = value;
      }
    }

    /// <summary>Field number for the "MaxCoin" field.</summary>
    public const int MaxCoinFieldNumber = 5;
    private long maxCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MaxCoin {
      get { return maxCoin_; }
      set {
        maxCoin_ = value;
      }
    }

    /// <summary>Field number for the "Is_recoin" field.</summary>
    public const int IsRecoinFieldNumber = 6;
    /// <summary>
    /// False is its default, so a room with the flag off sends no byte for it.
    /// </summary>
    private bool isRecoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRecoin {
      get { return isRecoin_; }
      set {
        isRecoin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CreateRoom);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateRoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BlindCoin != other.BlindCoin) return false;
      // String fields compare by content; any field differing makes the messages unequal.
      if (RoomName != other.RoomName) return false;
      if (Password != other.Password) return false;
      if (MinCoin != other.MinCoin) return false;
      if (MaxCoin != other.MaxCoin) return false;
      if (IsRecoin != other.IsRecoin) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BlindCoin != 0) hash ^= BlindCoin.GetHashCode();
      if (RoomName.Length != 0) hash ^= RoomName.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (MinCoin != 0L) hash ^= MinCoin.GetHashCode();
      if (MaxCoin != 0L) hash ^= MaxCoin.GetHashCode();
      // IsRecoin adds to the hash only when true; the others add only when non-zero or non-empty.
      if (IsRecoin != false) hash ^= IsRecoin.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BlindCoin != 0) {
        // Tags are (field number << 3) | wire type: 8, 32, 40 and 48 are varint fields 1, 4, 5 and
        // 6; 18 and 26 are length-delimited fields 2 and 3.
        output.WriteRawTag(8);
        output.WriteInt32(BlindCoin);
      }
      if (RoomName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoomName);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Password);
      }
      if (MinCoin != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(MinCoin);
      }
      if (MaxCoin != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(MaxCoin);
      }
      if (IsRecoin != false) {
        output.WriteRawTag(48);
        // WriteBool writes true as the single varint byte 1.
        output.WriteBool(IsRecoin);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BlindCoin != 0) {
        // Every field number is below 16, so each tag takes one byte, the leading 1 in each term.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlindCoin);
      }
      if (RoomName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomName);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (MinCoin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MinCoin);
      }
      // A MaxCoin of 1,000,000 needs a 3-byte varint, so this adds 4.
      if (MaxCoin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MaxCoin);
      }
      if (IsRecoin != false) {
        // A true bool is always one tag byte and one value byte, so no size call is needed.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreateRoom other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      if (other.BlindCoin != 0) {
        BlindCoin = other.BlindCoin;
      }
      if (other.RoomName.Length != 0) {
        RoomName = other.RoomName;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.MinCoin != 0L) {
        MinCoin = other.MinCoin;
      }
      if (other.MaxCoin != 0L) {
        MaxCoin = other.MaxCoin;
      }
      // A false IsRecoin in the source cannot turn off a true one here; only the other message's
      // set fields win.
      if (other.IsRecoin != false) {
        IsRecoin = other.IsRecoin;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each pass reads one tag; 0 means the input has ended.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped with their value, so the loop keeps in step with the input.
          default:
            input.SkipLastField();
            break;
          case 8: {
            BlindCoin = input.ReadInt32();
            break;
          }
          case 18: {
            // A repeated field in the input overwrites the earlier value, so the last one wins.
            RoomName = input.ReadString();
            break;
          }
          case 26: {
            Password = input.ReadString();
            break;
          }
          case 32: {
            MinCoin = input.ReadInt64();
            break;
          }
          case 40: {
            MaxCoin = input.ReadInt64();
            break;
          }
          case 48: {
            // ReadBool treats any non-zero varint as true.
            IsRecoin = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
