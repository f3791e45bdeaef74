/*
 * Defines five message types that serialize to and from the protocol buffer wire format: a
 * per-player win record with a list of card indexes, a player action with a bet amount, a room
 * change request, a leave notice, and a per-player coin total with a chair number. Each type
 * writes its fields in WriteTo, predicts the byte count in CalculateSize, and rebuilds itself from
 * bytes in MergeFrom(CodedInputStream), reached through its static Parser. A zero value is treated
 * as unset throughout. It is not written, not counted, not copied by MergeFrom(other) and not
 * mixed into the hash. Each Descriptor property looks up its type by position in the message list
 * held by EntityCarnivalReflection.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texascarnival {

#region Messages
public sealed partial class PlayWin : pb::IMessage<PlayWin> {
  /// <summary>
  /// The factory builds a fresh empty PlayWin for every parse, and the parser then fills it through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<PlayWin> _parser = new pb::MessageParser<PlayWin>(() => new PlayWin());

  /// <summary>
  /// Partial hook: if no other part of the class implements it, the language drops every call, so
  /// the constructors run no extra code.
  /// </summary>
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayWin() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayWin(PlayWin other) : this() {
    winCoin_ = other.winCoin_;
    playerId_ = other.playerId_;
    allCoin_ = other.allCoin_;
    playerChairId_ = other.playerChairId_;
    maxCardIndex_ = other.maxCardIndex_.Clone();  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PlayWin> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 in the reflection file's message list. It must match the position of this type
    // there, or reflection and JSON formatting will see the wrong field set.
    get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayWin Clone() {
    return new PlayWin(this);
  }

  /// <summary>Field number for the "winCoin" field.</summary>
  public const int WinCoinFieldNumber = 1;
  /// <summary>
  /// Sent as a varint under tag 8, which is field 1 times 8 plus wire type 0.
  /// </summary>
  private long winCoin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long WinCoin {
    get { return winCoin_; }
    set {
      winCoin_ = value;
    }
  }

  /// <summary>Field number for the "playerId" field.</summary>
  public const int PlayerIdFieldNumber = 2;
  private int playerId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int PlayerId {
    get { return playerId_; }
    set {
      playerId_ = value;
    }
  }

  /// <summary>Field number for the "allCoin" field.</summary>
  public const int AllCoinFieldNumber = 3;
  private long allCoin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long AllCoin {
    get { return allCoin_; }
    set {
      allCoin_ = value;
    }
  }

  /// <summary>Field number for the "playerChairId" field.</summary>
  public const int PlayerChairIdFieldNumber = 4;
  private int playerChairId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int PlayerChairId {
    get { return playerChairId_; }
    set {
      playerChairId_ = value;
    }
  }

  /// <summary>Field number for the "maxCardIndex" field.</summary>
  public const int MaxCardIndexFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5 times 8 plus wire type 2 (length-delimited), so the list is written packed:
  /// one tag, one byte length, then the values back to back as varints.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_maxCardIndex_codec
      = pb::FieldCodec.ForInt32(42);
  /// <summary>
  /// Readonly with no setter, so callers change the list in place (Add, Clear) instead of replacing
  /// it, and the field is never null.
  /// </summary>
  private readonly pbc::RepeatedField<int> maxCardIndex_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> MaxCardIndex {
    get { return maxCardIndex_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as-cast yields null for any argument that is not a PlayWin, and the typed overload
    // reports null as unequal.
    return Equals(other as PlayWin);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PlayWin other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (WinCoin != other.WinCoin) return false;
    if (PlayerId != other.PlayerId) return false;
    if (AllCoin != other.AllCoin) return false;
    if (PlayerChairId != other.PlayerChairId) return false;
    // RepeatedField equality compares the count and then the elements in order, so [3, 1] and [1,
    // 3] are unequal.
    if(!maxCardIndex_.Equals(other.maxCardIndex_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each nonzero field, so a zero field hashes the same as
    // an unset one. For example, PlayerId = 7 with all else zero and the list empty gives 1 ^ 7 ^
    // the empty list's hash.
    int hash = 1;
    if (WinCoin != 0L) hash ^= WinCoin.GetHashCode();
    if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
    if (AllCoin != 0L) hash ^= AllCoin.GetHashCode();
    if (PlayerChairId != 0) hash ^= PlayerChairId.GetHashCode();
    hash ^= maxCardIndex_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces JSON text meant for logs and debugging, not the binary wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // A zero field is skipped, so a message that is all zeros with an empty list writes no bytes,
    // and a reader cannot tell zero from unset. Each tag is the field number times 8, e.g. 8 for
    // field 1 and 32 for field 4.
    if (WinCoin != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(WinCoin);
    }
    if (PlayerId != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(PlayerId);
    }
    if (AllCoin != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(AllCoin);
    }
    if (PlayerChairId != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(PlayerChairId);
    }
    // An empty list writes nothing. Otherwise the codec writes tag 42, the byte length, and each
    // value.
    maxCardIndex_.WriteTo(output, _repeated_maxCardIndex_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must mirror WriteTo field by field, because callers size output from this total. Each tag
    // costs one byte since field numbers up to 15 fit in a single tag byte. For example, WinCoin =
    // 300 adds 1 + 2 = 3 bytes, and a negative PlayerId adds 1 + 10 because negative int32 values
    // are sign-extended to ten-byte varints.
    int size = 0;
    if (WinCoin != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(WinCoin);
    }
    if (PlayerId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
    }
    if (AllCoin != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllCoin);
    }
    if (PlayerChairId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerChairId);
    }
    // Counts the tag, the length prefix and the packed values for a non-empty list, and zero for
    // an empty one.
    size += maxCardIndex_.CalculateSize(_repeated_maxCardIndex_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PlayWin other) {
    // Merging from null does nothing rather than throwing.
    if (other == null) {
      return;
    }
    // Only nonzero source values are copied, so a merge can never reset a field to zero. Clear a
    // field by setting the property directly.
    if (other.WinCoin != 0L) {
      WinCoin = other.WinCoin;
    }
    if (other.PlayerId != 0) {
      PlayerId = other.PlayerId;
    }
    if (other.AllCoin != 0L) {
      AllCoin = other.AllCoin;
    }
    if (other.PlayerChairId != 0) {
      PlayerChairId = other.PlayerChairId;
    }
    // Entries are appended, not replaced. Merging [2, 4] into a message holding [1] gives [1, 2,
    // 4], and merging the same source twice duplicates the entries.
    maxCardIndex_.Add(other.maxCardIndex_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. If a scalar tag repeats, each
    // read overwrites the previous one, so the last occurrence wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags have their data skipped and discarded. Input carrying extra fields still
          // parses, but those fields are lost if the message is written out again.
          input.SkipLastField();
          break;
        case 8: {
          WinCoin = input.ReadInt64();
          break;
        }
        case 16: {
          PlayerId = input.ReadInt32();
          break;
        }
        case 24: {
          AllCoin = input.ReadInt64();
          break;
        }
        case 32: {
          PlayerChairId = input.ReadInt32();
          break;
        }
        // Accepts both tag 42 (a packed run) and tag 40 (one unpacked varint, field 5 with wire
        // type 0). AddEntriesFrom appends in either case, so input from either writer style reads
        // the same.
        case 42:
        case 40: {
          maxCardIndex_.AddEntriesFrom(input, _repeated_maxCardIndex_codec);
          break;
        }
      }
    }
  }

}

public sealed partial class PlayerAction : pb::IMessage<PlayerAction> {
  /// <summary>
  /// Works like the PlayWin parser: each parse starts from an empty PlayerAction and fills it from
  /// the bytes.
  /// </summary>
  private static readonly pb::MessageParser<PlayerAction> _parser = new pb::MessageParser<PlayerAction>(() => new PlayerAction());

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayerAction() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayerAction(PlayerAction other) : this() {
    // Both fields are value types, so copying them is a full copy; there is no list to clone.
    actionType_ = other.actionType_;
    betCoin_ = other.betCoin_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PlayerAction> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 10 in the same message list, and it must track the position of this type there.
    get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayerAction Clone() {
    return new PlayerAction(this);
  }

  /// <summary>Field number for the "actionType" field.</summary>
  public const int ActionTypeFieldNumber = 1;
  /// <summary>
  /// No range check is made here. Any int, including a negative one, is stored and sent as given,
  /// and a negative value costs ten bytes on the wire.
  /// </summary>
  private int actionType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ActionType {
    get { return actionType_; }
    set {
      actionType_ = value;
    }
  }

  /// <summary>Field number for the "betCoin" field.</summary>
  public const int BetCoinFieldNumber = 2;
  private long betCoin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long BetCoin {
    get { return betCoin_; }
    set {
      betCoin_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PlayerAction);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PlayerAction other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares the fields by value after the null and same-reference shortcuts; the field order
    // here does not affect the result.
    if (ActionType != other.ActionType) return false;
    if (BetCoin != other.BetCoin) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // For example, ActionType = 2 with BetCoin = 0 gives 1 ^ 2 = 3.
    if (ActionType != 0) hash ^= ActionType.GetHashCode();
    if (BetCoin != 0L) hash ^= BetCoin.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tags 8 and 16 are fields 1 and 2 as varints. An action with type 0 and bet 0 writes zero
    // bytes.
    if (ActionType != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ActionType);
    }
    if (BetCoin != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(BetCoin);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // For example, ActionType = 1 and BetCoin = 500 give (1 + 1) + (1 + 2) = 5 bytes, since 500
    // needs a two-byte varint.
    if (ActionType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionType);
    }
    if (BetCoin != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetCoin);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PlayerAction other) {
    if (other == null) {
      return;
    }
    // A zero bet in the source leaves the target's bet unchanged instead of zeroing it.
    if (other.ActionType != 0) {
      ActionType = other.ActionType;
    }
    if (other.BetCoin != 0L) {
      BetCoin = other.BetCoin;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Tags other than 8 and 16 are skipped, so extra fields from a newer sender are dropped.
        default:
          input.SkipLastField();
          break;
        case 8: {
          ActionType = input.ReadInt32();
          break;
        }
        case 16: {
          BetCoin = input.ReadInt64();
          break;
        }
      }
    }
  }

}

public sealed partial class PlayerChangeRoom : pb::IMessage<PlayerChangeRoom> {
  /// <summary>
  /// The static parser creates an empty PlayerChangeRoom for each parse and fills it from the
  /// bytes.
  /// </summary>
  private static readonly pb::MessageParser<PlayerChangeRoom> _parser = new pb::MessageParser<PlayerChangeRoom>(() => new PlayerChangeRoom());

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayerChangeRoom() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayerChangeRoom(PlayerChangeRoom other) : this() {
    // Both fields are ints, so a plain assignment gives an independent copy.
    playerId_ = other.playerId_;
    roomType_ = other.roomType_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PlayerChangeRoom> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 11 in the shared message list.
    get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayerChangeRoom Clone() {
    return new PlayerChangeRoom(this);
  }

  /// <summary>Field number for the "playerId" field.</summary>
  public const int PlayerIdFieldNumber = 1;
  private int playerId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int PlayerId {
    get { return playerId_; }
    set {
      playerId_ = value;
    }
  }

  /// <summary>Field number for the "roomType" field.</summary>
  public const int RoomTypeFieldNumber = 2;
  /// <summary>
  /// Stored and sent without validation; any meaning of the value is decided by the code that reads
  /// it.
  /// </summary>
  private int roomType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int RoomType {
    get { return roomType_; }
    set {
      roomType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PlayerChangeRoom);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PlayerChangeRoom other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equal only when both the player and the room type match.
    if (PlayerId != other.PlayerId) return false;
    if (RoomType != other.RoomType) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // For example, PlayerId = 3 with RoomType = 3 gives 1 ^ 3 ^ 3 = 1, the same as an empty
    // message. Matching hashes alone do not prove equality, so Equals still decides.
    if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
    if (RoomType != 0) hash ^= RoomType.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Field 1 goes under tag 8 and field 2 under tag 16, each only when nonzero.
    if (PlayerId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(PlayerId);
    }
    if (RoomType != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(RoomType);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // For example, PlayerId = 42 and RoomType = 1 give (1 + 1) + (1 + 1) = 4 bytes.
    int size = 0;
    if (PlayerId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
    }
    if (RoomType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomType);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PlayerChangeRoom other) {
    if (other == null) {
      return;
    }
    // Nonzero values overwrite and zeros are ignored, so a merge cannot set the room type back to
    // 0.
    if (other.PlayerId != 0) {
      PlayerId = other.PlayerId;
    }
    if (other.RoomType != 0) {
      RoomType = other.RoomType;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until end of input, skipping any that are not 8 or 16.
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

public sealed partial class LeaveRoom : pb::IMessage<LeaveRoom> {
  /// <summary>
  /// The static parser yields an empty LeaveRoom per parse, which is then filled from the bytes.
  /// </summary>
  private static readonly pb::MessageParser<LeaveRoom> _parser = new pb::MessageParser<LeaveRoom>(() => new LeaveRoom());

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LeaveRoom() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LeaveRoom(LeaveRoom other) : this() {
    // The single int field is copied by value.
    playerId_ = other.playerId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<LeaveRoom> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 12 in the shared message list.
    get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LeaveRoom Clone() {
    return new LeaveRoom(this);
  }

  /// <summary>Field number for the "playerId" field.</summary>
  public const int PlayerIdFieldNumber = 1;
  private int playerId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int PlayerId {
    get { return playerId_; }
    set {
      playerId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as LeaveRoom);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(LeaveRoom other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // With only one field, equality reduces to comparing PlayerId.
    if (PlayerId != other.PlayerId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // For example, PlayerId = 4 gives 1 ^ 4 = 5, and PlayerId = 0 leaves the hash at 1.
    if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // A PlayerId of 0 writes nothing, so a leave for player 0 looks the same on the wire as an
    // empty message.
    if (PlayerId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(PlayerId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Either 0 bytes or 1 tag byte plus the varint size of PlayerId, e.g. 2 bytes for PlayerId =
    // 100.
    if (PlayerId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(LeaveRoom other) {
    if (other == null) {
      return;
    }
    // A source PlayerId of 0 leaves the target unchanged.
    if (other.PlayerId != 0) {
      PlayerId = other.PlayerId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0, keeping the last tag-8 value and skipping everything else.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          PlayerId = input.ReadInt32();
          break;
        }
      }
    }
  }

}

public sealed partial class OverPlayerCoin : pb::IMessage<OverPlayerCoin> {
  /// <summary>
  /// The static parser builds an empty OverPlayerCoin per parse and fills it from the bytes.
  /// </summary>
  private static readonly pb::MessageParser<OverPlayerCoin> _parser = new pb::MessageParser<OverPlayerCoin>(() => new OverPlayerCoin());

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OverPlayerCoin() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OverPlayerCoin(OverPlayerCoin other) : this() {
    // All three fields are value types, so assignment gives a full, independent copy.
    playerId_ = other.playerId_;
    coin_ = other.coin_;
    playerChairId_ = other.playerChairId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<OverPlayerCoin> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 13 in the shared message list.
    get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OverPlayerCoin Clone() {
    return new OverPlayerCoin(this);
  }

  /// <summary>Field number for the "playerId" field.</summary>
  public const int PlayerIdFieldNumber = 1;
  private int playerId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int PlayerId {
    get { return playerId_; }
    set {
      playerId_ = value;
    }
  }

  /// <summary>Field number for the "coin" field.</summary>
  public const int CoinFieldNumber = 2;
  /// <summary>
  /// A signed 64-bit value sent as a plain varint, so a negative amount costs ten bytes.
  /// </summary>
  private long coin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Coin {
    get { return coin_; }
    set {
      coin_ = value;
    }
  }

  /// <summary>Field number for the "playerChairId" field.</summary>
  public const int PlayerChairIdFieldNumber = 3;
  private int playerChairId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int PlayerChairId {
    get { return playerChairId_; }
    set {
      playerChairId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as OverPlayerCoin);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(OverPlayerCoin other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares player, coin amount and chair in turn, returning false at the first mismatch.
    if (PlayerId != other.PlayerId) return false;
    if (Coin != other.Coin) return false;
    if (PlayerChairId != other.PlayerChairId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // For example, PlayerId = 6 with Coin and PlayerChairId both zero gives 1 ^ 6 = 7.
    if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
    if (Coin != 0L) hash ^= Coin.GetHashCode();
    if (PlayerChairId != 0) hash ^= PlayerChairId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tags 8, 16 and 24 are fields 1 to 3 as varints, written in field-number order and only when
    // nonzero.
    if (PlayerId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(PlayerId);
    }
    if (Coin != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(Coin);
    }
    if (PlayerChairId != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(PlayerChairId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // For example, Coin = 1000000 needs a three-byte varint, since it is below 2^21, so it adds 1
    // + 3 = 4 bytes.
    int size = 0;
    if (PlayerId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
    }
    if (Coin != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Coin);
    }
    if (PlayerChairId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerChairId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(OverPlayerCoin other) {
    if (other == null) {
      return;
    }
    if (other.PlayerId != 0) {
      PlayerId = other.PlayerId;
    }
    // A zero coin value in the source does not overwrite the target, so a total can never be
    // merged down to zero.
    if (other.Coin != 0L) {
      Coin = other.Coin;
    }
    if (other.PlayerChairId != 0) {
      PlayerChairId = other.PlayerChairId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Tags 8, 16 and 24 fill the three fields, a repeated tag keeps the last value, and any other
    // tag is skipped.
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
          Coin = input.ReadInt64();
          break;
        }
        case 24: {
          PlayerChairId = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}
