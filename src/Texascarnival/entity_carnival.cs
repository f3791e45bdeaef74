/*
 * Defines one protobuf message, GameStatusInfo, for a card-table state snapshot, plus a static
 * holder that builds the descriptor for this message and thirteen sibling message types from an
 * embedded, base64-encoded serialized descriptor. The holder's static constructor decodes that
 * data once and registers each CLR type with its parser and property names, and
 * GameStatusInfo.Descriptor picks entry 0 of the result. GameStatusInfo keeps ten fields, three of
 * them repeated lists of nested messages. Binary input flows through MergeFrom(CodedInputStream)
 * and output through CalculateSize and WriteTo, and these three must agree on every tag and field
 * type. Warnings about missing XML docs, obsolete members and CLS attributes are silenced for the
 * whole file.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texascarnival {

  /// <summary>Holder for reflection information generated from entity_Carnival.proto</summary>
  public static class EntityCarnivalReflection {
    #region Descriptor
    /// <summary>File descriptor for entity_Carnival.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, so the value returned is the one
      // built there.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, inside the static constructor, and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once, before the first use of any static member of this
    /// class, so every message type that asks for its descriptor shares the same object.
    /// </summary>
    static EntityCarnivalReflection() {
      // The concatenated pieces form a single base64 string, and its decoded bytes are a
      // serialized file descriptor; the parts are only joined, never interpreted here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVlbnRpdHlfQ2Fybml2YWwucHJvdG8SDXRleGFzY2Fybml2YWwinwIKDkdh",
            "bWVTdGF0dXNJbmZvEhIKCkdhbWVTdGF0dXMYASABKAUSFAoMQWN0aW9uUGxh",
            "eWVyGAIgASgFEi0KB1BsYXllcnMYAyADKAsyHC50ZXhhc2Nhcm5pdmFsLlRl",
            "eGFzVXNlckluZm8SEwoLQm9udXNfcG9vbHMYBCABKAMSJwoKUHVibGljQ2Fy",
            "ZBgFIAMoCzITLnRleGFzY2Fybml2YWwuQ2FyZBIQCghCYW5rZXJJZBgGIAEo",
            "BRIRCglCbGluZENvaW4YByABKAMSFQoNQWN0aW9uQ2hhaXJJZBgIIAEoBRIS",
            "CgpTZXJ2ZXJDb2luGAkgASgFEiYKCVNlbGZDYXJkcxgKIAMoCzITLnRleGFz",
            "Y2Fybml2YWwuQ2FyZCKRAQoNVGV4YXNVc2VySW5mbxIOCgZVc2VySWQYASAB",
            "KAUSDAoETmFtZRgCIAEoCRIMCgRDb2luGAMgASgDEg4KBlN0YXR1cxgEIAEo",
            "BRISCgpMYXN0QWN0aW9uGAUgASgFEg8KB0JldENvaW4YBiABKAMSDQoFQ2hh",
            "aXIYByABKAUSEAoIVXNlckljb24YCCABKAkiJwoEQ2FyZBIQCghDYXJkVHlw",
            "ZRgBIAEoBRINCgVQb2ludBgCIAEoBSKaAgoQR2FtZVN0YXR1c0NoYW5nZRIS",
            "CgpHYW1lU3RhdHVzGAEgASgFEicKClB1YmxpY0NhcmQYAiADKAsyEy50ZXhh",
            "c2Nhcm5pdmFsLkNhcmQSFAoMQWN0aW9uUGxheWVyGAMgASgFEhQKDE1heFBv",
            "aW50VHlwZRgEIAEoBRIQCghCYW5rZXJJZBgFIAEoBRITCgtCbGluZFBsYXll",
            "chgGIAEoBRIWCg5CaWdCbGluZFBsYXllchgHIAEoBRIVCg1BY3Rpb25DaGFp",
            "cklkGAggASgFEhQKDE1heENhcmRJbmRleBgJIAMoBRIxCgpQbGF5ZXJDb2lu",
            "GAogAygLMh0udGV4YXNjYXJuaXZhbC5PdmVyUGxheWVyQ29pbiJzCg5BY3Rp",
            "b25SZXNwb25zZRIPCgdCZXRDb2luGAEgASgDEhQKDEFjdGlvblBsYXllchgC",
            "IAEoBRISCgpBY3Rpb25UeXBlGAMgASgFEg8KB0FsbENvaW4YBCABKAUSFQoN",
            "QWN0aW9uQ2hhaXJJZBgFIAEoBSJvCgxBY3Rpb25JbmZvcm0SFAoMQWN0aW9u",
            "UGxheWVyGAEgASgFEg4KBkJldE1pbhgCIAEoAxIOCgZCZXRNYXgYAyABKAMS",
            "FQoNQWN0aW9uQ2hhaXJJZBgEIAEoBRISCgpNaW5BZGRDb2luGAUgASgDImcK",
            "B09wZW5XSW4SMQoKUGxheWVyQ29pbhgBIAMoCzIdLnRleGFzY2Fybml2YWwu",
            "T3ZlclBsYXllckNvaW4SKQoJV2luUGxheWVyGAIgAygLMhYudGV4YXNjYXJu",
            "aXZhbC5QbGF5V2luIjcKCFNob3dDYXJkEisKCVNob3dDYXJkcxgBIAMoCzIY",
            "LnRleGFzY2Fybml2YWwuT3BlbkNhcmRzImoKCU9wZW5DYXJkcxIQCghQbGF5",
            "ZXJJZBgBIAEoBRIiCgVDYXJkcxgCIAMoCzITLnRleGFzY2Fybml2YWwuQ2Fy",
            "ZBIQCghNYXhQb2ludBgDIAEoBRIVCg1QbGF5ZXJDaGFpcklkGAQgASgFImoK",
            "B1BsYXlXaW4SDwoHV2luQ29pbhgBIAEoAxIQCghQbGF5ZXJJZBgCIAEoBRIP",
            "CgdBbGxDb2luGAMgASgDEhUKDVBsYXllckNoYWlySWQYBCABKAUSFAoMTWF4",
            "Q2FyZEluZGV4GAUgAygFIjMKDFBsYXllckFjdGlvbhISCgpBY3Rpb25UeXBl",
            "GAEgASgFEg8KB0JldENvaW4YAiABKAMiNgoQUGxheWVyQ2hhbmdlUm9vbRIQ",
            "CghQbGF5ZXJJZBgBIAEoBRIQCghSb29tVHlwZRgCIAEoBSIdCglMZWF2ZVJv",
            "b20SEAoIUGxheWVySWQYASABKAUiRwoOT3ZlclBsYXllckNvaW4SEAoIUGxh",
            "eWVySWQYASABKAUSDAoEQ29pbhgCIAEoAxIVCg1QbGF5ZXJDaGFpcklkGAMg",
            "ASgFYgZwcm90bzM="));
      // The empty array means the descriptor depends on no other files, and the null first
      // argument means no enum types are registered. The order of the type entries must follow the
      // message order inside the descriptor data, because each message looks itself up by index
      // (GameStatusInfo uses index 0). Each name array lists the C# property names for that
      // message's fields in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.GameStatusInfo), global::Texascarnival.GameStatusInfo.Parser, new[]{ "GameStatus", "ActionPlayer", "Players", "BonusPools", "PublicCard", "BankerId", "BlindCoin", "ActionChairId", "ServerCoin", "SelfCards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.TexasUserInfo), global::Texascarnival.TexasUserInfo.Parser, new[]{ "UserId", "Name", "Coin", "Status", "LastAction", "BetCoin", "Chair", "UserIcon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.Card), global::Texascarnival.Card.Parser, new[]{ "CardType", "Point" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.GameStatusChange), global::Texascarnival.GameStatusChange.Parser, new[]{ "GameStatus", "PublicCard", "ActionPlayer", "MaxPointType", "BankerId", "BlindPlayer", "BigBlindPlayer", "ActionChairId", "MaxCardIndex", "PlayerCoin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.ActionResponse), global::Texascarnival.ActionResponse.Parser, new[]{ "BetCoin", "ActionPlayer", "ActionType", "AllCoin", "ActionChairId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.ActionInform), global::Texascarnival.ActionInform.Parser, new[]{ "ActionPlayer", "BetMin", "BetMax", "ActionChairId", "MinAddCoin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.OpenWIn), global::Texascarnival.OpenWIn.Parser, new[]{ "PlayerCoin", "WinPlayer" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.ShowCard), global::Texascarnival.ShowCard.Parser, new[]{ "ShowCards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.OpenCards), global::Texascarnival.OpenCards.Parser, new[]{ "PlayerId", "Cards", "MaxPoint", "PlayerChairId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.PlayWin), global::Texascarnival.PlayWin.Parser, new[]{ "WinCoin", "PlayerId", "AllCoin", "PlayerChairId", "MaxCardIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.PlayerAction), global::Texascarnival.PlayerAction.Parser, new[]{ "ActionType", "BetCoin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.PlayerChangeRoom), global::Texascarnival.PlayerChangeRoom.Parser, new[]{ "PlayerId", "RoomType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.LeaveRoom), global::Texascarnival.LeaveRoom.Parser, new[]{ "PlayerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texascarnival.OverPlayerCoin), global::Texascarnival.OverPlayerCoin.Parser, new[]{ "PlayerId", "Coin", "PlayerChairId" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// A mutable protobuf message. Scalars hold a value directly and read as zero when unset; the
  /// three lists are created empty and are never replaced, only filled or cleared.
  /// </summary>
  public sealed class GameStatusInfo : pb::IMessage<GameStatusInfo> {
    /// <summary>
    /// The factory makes an empty instance, and the parser fills it through MergeFrom, so parsing
    /// always starts from all-zero fields and empty lists.
    /// </summary>
    private static readonly pb::MessageParser<GameStatusInfo> _parser = new pb::MessageParser<GameStatusInfo>(() => new GameStatusInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStatusInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStatusInfo(GameStatusInfo other) : this() {
      // Scalars are copied by value, while each list goes through Clone, so the copy owns separate
      // lists and adding or removing items on one message leaves the other unchanged.
      gameStatus_ = other.gameStatus_;
      actionPlayer_ = other.actionPlayer_;
      players_ = other.players_.Clone();
      bonusPools_ = other.bonusPools_;
      publicCard_ = other.publicCard_.Clone();
      bankerId_ = other.bankerId_;
      blindCoin_ = other.blindCoin_;
      actionChairId_ = other.actionChairId_;
      serverCoin_ = other.serverCoin_;
      selfCards_ = other.selfCards_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameStatusInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type entry registered in the static constructor, so reordering
      // those entries would hand this class another message's descriptor.
      get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStatusInfo Clone() {
      // Delegates to the copy constructor, so a clone has the same list ownership as any other
      // copy.
      return new GameStatusInfo(this);
    }

    /// <summary>Field number for the "GameStatus" field.</summary>
    public const int GameStatusFieldNumber = 1;
    /// <summary>
    /// Field 1 is stored as a varint, so on the wire it uses tag 8, which is (1 &lt;&lt; 3) | 0.
    /// </summary>
    private int gameStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameStatus {
      get { return gameStatus_; }
      set {
        gameStatus_ = value;
      }
    }

    /// <summary>Field number for the "ActionPlayer" field.</summary>
    public const int ActionPlayerFieldNumber = 2;
    private int actionPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionPlayer {
      get { return actionPlayer_; }
      set {
        actionPlayer_ = value;
      }
    }

    /// <summary>Field number for the "Players" field.</summary>
    public const int PlayersFieldNumber = 3;
    /// <summary>
    /// A message list is length-delimited, so field 3 uses tag 26, which is (3 &lt;&lt; 3) | 2. The
    /// codec writes each player with that tag and a length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texascarnival.TexasUserInfo> _repeated_players_codec
        = pb::FieldCodec.ForMessage(26, global::Texascarnival.TexasUserInfo.Parser);
    /// <summary>
    /// Readonly, with a getter only, so callers change the players by editing this list in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Texascarnival.TexasUserInfo> players_ = new pbc::RepeatedField<global::Texascarnival.TexasUserInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texascarnival.TexasUserInfo> Players {
      get { return players_; }
    }

    /// <summary>Field number for the "Bonus_pools" field.</summary>
    public const int BonusPoolsFieldNumber = 4;
    /// <summary>
    /// Held as a 64-bit value and written with WriteInt64 under tag 32, which is (4 &lt;&lt; 3) |
    /// 0.
    /// </summary>
    private long bonusPools_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BonusPools {
      get { return bonusPools_; }
      set {
        bonusPools_ = value;
      }
    }

    /// <summary>Field number for the "PublicCard" field.</summary>
    public const int PublicCardFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2, the length-delimited form of field 5.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texascarnival.Card> _repeated_publicCard_codec
        = pb::FieldCodec.ForMessage(42, global::Texascarnival.Card.Parser);
    private readonly pbc::RepeatedField<global::Texascarnival.Card> publicCard_ = new pbc::RepeatedField<global::Texascarnival.Card>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texascarnival.Card> PublicCard {
      get { return publicCard_; }
    }

    /// <summary>Field number for the "BankerId" field.</summary>
    public const int BankerIdFieldNumber = 6;
    private int bankerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BankerId {
      get { return bankerId_; }
      set {
        bankerId_ = value;
      }
    }

    /// <summary>Field number for the "BlindCoin" field.</summary>
    public const int BlindCoinFieldNumber = 7;
    /// <summary>
    /// A 64-bit field, like BonusPools, written under tag 56.
    /// </summary>
    private long blindCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BlindCoin {
      get { return blindCoin_; }
      set {
        blindCoin_ = value;
      }
    }

    /// <summary>Field number for the "ActionChairId" field.</summary>
    public const int ActionChairIdFieldNumber = 8;
    private int actionChairId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionChairId {
      get { return actionChairId_; }
      set {
        actionChairId_ = value;
      }
    }

    /// <summary>Field number for the "ServerCoin" field.</summary>
    public const int ServerCoinFieldNumber = 9;
    /// <summary>
    /// Held as a 32-bit int, unlike the long coin fields above, so it is read and written with the
    /// Int32 calls under tag 72.
    /// </summary>
    private int serverCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerCoin {
      get { return serverCoin_; }
      set {
        serverCoin_ = value;
      }
    }

    /// <summary>Field number for the "SelfCards" field.</summary>
    public const int SelfCardsFieldNumber = 10;
    /// <summary>
    /// Tag 82 is (10 &lt;&lt; 3) | 2, so field 10 still fits in a one-byte tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texascarnival.Card> _repeated_selfCards_codec
        = pb::FieldCodec.ForMessage(82, global::Texascarnival.Card.Parser);
    private readonly pbc::RepeatedField<global::Texascarnival.Card> selfCards_ = new pbc::RepeatedField<global::Texascarnival.Card>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texascarnival.Card> SelfCards {
      get { return selfCards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast gives null for any other type, and the typed overload then returns false.
      return Equals(other as GameStatusInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameStatusInfo other) {
      // A null argument is never equal, and the same reference is equal without comparing any
      // fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameStatus != other.GameStatus) return false;
      if (ActionPlayer != other.ActionPlayer) return false;
      // Lists compare by count and element by element in order, so the same cards in a different
      // order are not equal.
      if(!players_.Equals(other.players_)) return false;
      if (BonusPools != other.BonusPools) return false;
      if(!publicCard_.Equals(other.publicCard_)) return false;
      if (BankerId != other.BankerId) return false;
      if (BlindCoin != other.BlindCoin) return false;
      if (ActionChairId != other.ActionChairId) return false;
      if (ServerCoin != other.ServerCoin) return false;
      if(!selfCards_.Equals(other.selfCards_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A zero scalar is skipped, which matches WriteTo: two messages that would serialize the
      // same scalars contribute the same scalar hash. The lists always contribute, even when
      // empty.
      int hash = 1;
      if (GameStatus != 0) hash ^= GameStatus.GetHashCode();
      if (ActionPlayer != 0) hash ^= ActionPlayer.GetHashCode();
      hash ^= players_.GetHashCode();
      if (BonusPools != 0L) hash ^= BonusPools.GetHashCode();
      hash ^= publicCard_.GetHashCode();
      if (BankerId != 0) hash ^= BankerId.GetHashCode();
      if (BlindCoin != 0L) hash ^= BlindCoin.GetHashCode();
      if (ActionChairId != 0) hash ^= ActionChairId.GetHashCode();
      if (ServerCoin != 0) hash ^= ServerCoin.GetHashCode();
      hash ^= selfCards_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON-style text meant for logs and debugging, not for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // In proto3 a zero scalar is the default and is not written at all, so a message with every
      // field zero and empty lists serializes to no bytes.
      if (GameStatus != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GameStatus);
      }
      if (ActionPlayer != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ActionPlayer);
      }
      // Writes one tag-26 record per player, in list order; an empty list writes nothing.
      players_.WriteTo(output, _repeated_players_codec);
      if (BonusPools != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(BonusPools);
      }
      publicCard_.WriteTo(output, _repeated_publicCard_codec);
      if (BankerId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(BankerId);
      }
      if (BlindCoin != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(BlindCoin);
      }
      if (ActionChairId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ActionChairId);
      }
      if (ServerCoin != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ServerCoin);
      }
      selfCards_.WriteTo(output, _repeated_selfCards_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The total must equal the bytes WriteTo produces, so any change to a field has to be made
      // in both places.
      int size = 0;
      if (GameStatus != 0) {
        // The 1 counts the one-byte tag, which every field number here (1 to 10) needs. The rest
        // is the varint length: for example, 300 takes 2 bytes, so 3 in total, while any negative
        // int32 is sign-extended and takes 10 bytes, so 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameStatus);
      }
      if (ActionPlayer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionPlayer);
      }
      // Covers each player's tag, length prefix and body.
      size += players_.CalculateSize(_repeated_players_codec);
      if (BonusPools != 0L) {
        // A long varint ranges from 1 byte for small values up to 10 bytes for negative ones.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BonusPools);
      }
      size += publicCard_.CalculateSize(_repeated_publicCard_codec);
      if (BankerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BankerId);
      }
      if (BlindCoin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BlindCoin);
      }
      if (ActionChairId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionChairId);
      }
      if (ServerCoin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerCoin);
      }
      size += selfCards_.CalculateSize(_repeated_selfCards_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameStatusInfo other) {
      // Merging null leaves this message unchanged and raises no error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging in a message whose GameStatus is zero keeps the
      // current value instead of clearing it.
      if (other.GameStatus != 0) {
        GameStatus = other.GameStatus;
      }
      if (other.ActionPlayer != 0) {
        ActionPlayer = other.ActionPlayer;
      }
      // Lists are appended, not replaced: merging a message with 2 players into one that already
      // has 3 leaves 5.
      players_.Add(other.players_);
      if (other.BonusPools != 0L) {
        BonusPools = other.BonusPools;
      }
      publicCard_.Add(other.publicCard_);
      if (other.BankerId != 0) {
        BankerId = other.BankerId;
      }
      if (other.BlindCoin != 0L) {
        BlindCoin = other.BlindCoin;
      }
      if (other.ActionChairId != 0) {
        ActionChairId = other.ActionChairId;
      }
      if (other.ServerCoin != 0) {
        ServerCoin = other.ServerCoin;
      }
      selfCards_.Add(other.selfCards_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; one tag is read per field
      // record.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // A field this message does not know is skipped and not kept, so serializing the message
          // again drops it.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If the same scalar field appears more than once, the last value read wins.
            GameStatus = input.ReadInt32();
            break;
          }
          case 16: {
            ActionPlayer = input.ReadInt32();
            break;
          }
          case 26: {
            // Each occurrence of tag 26 adds one parsed player to the list, so repeated entries
            // build up in input order.
            players_.AddEntriesFrom(input, _repeated_players_codec);
            break;
          }
          case 32: {
            // Read as a 64-bit varint, matching the WriteInt64 call in WriteTo.
            BonusPools = input.ReadInt64();
            break;
          }
          case 42: {
            // Appends cards here as well, so parsing into a message that already holds cards adds
            // to them rather than replacing them.
            publicCard_.AddEntriesFrom(input, _repeated_publicCard_codec);
            break;
          }
          case 48: {
            BankerId = input.ReadInt32();
            break;
          }
          case 56: {
            BlindCoin = input.ReadInt64();
            break;
          }
          case 64: {
            ActionChairId = input.ReadInt32();
            break;
          }
          case 72: {
            // Read as Int32 to match how WriteTo writes this field; reading it with a different
            // width would misplace the value.
            ServerCoin = input.ReadInt32();
            break;
          }
          case 82: {
            // The last field in write order. Parsing does not depend on order, because each tag is
            // dispatched on its own.
            selfCards_.AddEntriesFrom(input, _repeated_selfCards_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
