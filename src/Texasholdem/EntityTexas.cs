/*
 * Defines two protobuf message types for a card game table: a table snapshot with scalar game
 * values and three lists (players, public cards, the receiver's own cards), and a per-player
 * record that fills the players list. Each type converts to and from the protobuf wire format.
 * WriteTo emits non-default fields in field-number order. CalculateSize predicts the exact byte
 * count of that output. MergeFrom(CodedInputStream) reads tags back until the input ends. Each
 * type finds its schema by position in EntityTexasReflection.Descriptor. Values equal to their
 * defaults (0, false, empty string, empty list) are never written and never overwrite existing
 * values on merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texasholdem {

  #region Messages

  /// <summary>
  /// Table-wide snapshot. It has three repeated fields (Players, PublicCard, SelfCards) and twelve
  /// scalars. Field numbers run from 1 to 15, so every tag in WriteTo and MergeFrom fits in one
  /// byte.
  /// </summary>
  public sealed class GameStatusInfo : pb::IMessage<GameStatusInfo> {
    /// <summary>
    /// ParseFrom gets a new empty message from this factory and then merges the input into it, so
    /// every parse starts from default values.
    /// </summary>
    private static readonly pb::MessageParser<GameStatusInfo> _parser = new pb::MessageParser<GameStatusInfo>(() => new GameStatusInfo());
    /// <summary>
    /// 26 is the tag for field 3 with wire type 2 (length-delimited): 3 &lt;&lt; 3 | 2 = 26. Each
    /// player is written as its own tagged, length-prefixed TexasUserInfo, and case 26 in
    /// MergeFrom(CodedInputStream) must match it.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texasholdem.TexasUserInfo> _repeated_players_codec
        = pb::FieldCodec.ForMessage<global::Texasholdem.TexasUserInfo>(26, global::Texasholdem.TexasUserInfo.Parser);
    /// <summary>
    /// Readonly and created here, so Players is never null. Callers change the list in place; they
    /// cannot replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Texasholdem.TexasUserInfo> players_ = new pbc::RepeatedField<global::Texasholdem.TexasUserInfo>();
    /// <summary>
    /// 42 = 5 &lt;&lt; 3 | 2, the length-delimited tag for field 5; entries are decoded with
    /// Card.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texasholdem.Card> _repeated_publicCard_codec
        = pb::FieldCodec.ForMessage<global::Texasholdem.Card>(42, global::Texasholdem.Card.Parser);
    private readonly pbc::RepeatedField<global::Texasholdem.Card> publicCard_ = new pbc::RepeatedField<global::Texasholdem.Card>();
    /// <summary>
    /// 82 = 10 &lt;&lt; 3 | 2, the length-delimited tag for field 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texasholdem.Card> _repeated_selfCards_codec
        = pb::FieldCodec.ForMessage<global::Texasholdem.Card>(82, global::Texasholdem.Card.Parser);
    private readonly pbc::RepeatedField<global::Texasholdem.Card> selfCards_ = new pbc::RepeatedField<global::Texasholdem.Card>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStatusInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStatusInfo(GameStatusInfo other) : this() {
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
      minBet_ = other.minBet_;
      minAddCoin_ = other.minAddCoin_;
      roomMaster_ = other.roomMaster_;
      isReCoin_ = other.isReCoin_;
      gameRound_ = other.gameRound_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameStatusInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 picks this type's position among the message types in
      // EntityTexasReflection.Descriptor, and TexasUserInfo uses index 1. The two indexes must
      // stay in step with that order.
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStatusInfo Clone() {
      return new GameStatusInfo(this);
    }

    /// <summary>Field number for the "gameStatus" field.</summary>
    public const int GameStatusFieldNumber = 1;
    /// <summary>
    /// Plain backing field with no range check. A negative value is allowed, and WriteInt32
    /// sign-extends it to a ten-byte varint, so -1 costs 1 + 10 bytes on the wire.
    /// </summary>
    private int gameStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameStatus {
      get { return gameStatus_; }
      set {
        gameStatus_ = value;
      }
    }

    /// <summary>Field number for the "actionPlayer" field.</summary>
    public const int ActionPlayerFieldNumber = 2;
    private int actionPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionPlayer {
      get { return actionPlayer_; }
      set {
        actionPlayer_ = value;
      }
    }

    /// <summary>Field number for the "players" field.</summary>
    public const int PlayersFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texasholdem.TexasUserInfo> Players {
      get { return players_; }
    }

    /// <summary>Field number for the "bonusPools" field.</summary>
    public const int BonusPoolsFieldNumber = 4;
    /// <summary>
    /// 64-bit, so totals beyond int range survive. It is written with WriteInt64 under tag 32
    /// (field 4, varint).
    /// </summary>
    private long bonusPools_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BonusPools {
      get { return bonusPools_; }
      set {
        bonusPools_ = value;
      }
    }

    /// <summary>Field number for the "publicCard" field.</summary>
    public const int PublicCardFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texasholdem.Card> PublicCard {
      get { return publicCard_; }
    }

    /// <summary>Field number for the "bankerId" field.</summary>
    public const int BankerIdFieldNumber = 6;
    private int bankerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BankerId {
      get { return bankerId_; }
      set {
        bankerId_ = value;
      }
    }

    /// <summary>Field number for the "blindCoin" field.</summary>
    public const int BlindCoinFieldNumber = 7;
    /// <summary>
    /// 64-bit like BonusPools. Tag 56 is 7 &lt;&lt; 3 | 0.
    /// </summary>
    private long blindCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BlindCoin {
      get { return blindCoin_; }
      set {
        blindCoin_ = value;
      }
    }

    /// <summary>Field number for the "actionChairId" field.</summary>
    public const int ActionChairIdFieldNumber = 8;
    private int actionChairId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionChairId {
      get { return actionChairId_; }
      set {
        actionChairId_ = value;
      }
    }

    /// <summary>Field number for the "serverCoin" field.</summary>
    public const int ServerCoinFieldNumber = 9;
    /// <summary>
    /// 32-bit, unlike BonusPools and BlindCoin, so it is read and written with the Int32 calls.
    /// </summary>
    private int serverCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerCoin {
      get { return serverCoin_; }
      set {
        serverCoin_ = value;
      }
    }

    /// <summary>Field number for the "selfCards" field.</summary>
    public const int SelfCardsFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texasholdem.Card> SelfCards {
      get { return selfCards_; }
    }

    /// <summary>Field number for the "minBet" field.</summary>
    public const int MinBetFieldNumber = 11;
    private int minBet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinBet {
      get { return minBet_; }
      set {
        minBet_ = value;
      }
    }

    /// <summary>Field number for the "minAddCoin" field.</summary>
    public const int MinAddCoinFieldNumber = 12;
    private int minAddCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinAddCoin {
      get { return minAddCoin_; }
      set {
        minAddCoin_ = value;
      }
    }

    /// <summary>Field number for the "roomMaster" field.</summary>
    public const int RoomMasterFieldNumber = 13;
    private int roomMaster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomMaster {
      get { return roomMaster_; }
      set {
        roomMaster_ = value;
      }
    }

    /// <summary>Field number for the "isReCoin" field.</summary>
    public const int IsReCoinFieldNumber = 14;
    /// <summary>
    /// Only true is ever written. False is the default and is omitted, so a receiver cannot tell an
    /// explicit false from a missing field.
    /// </summary>
    private bool isReCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsReCoin {
      get { return isReCoin_; }
      set {
        isReCoin_ = value;
      }
    }

    /// <summary>Field number for the "gameRound" field.</summary>
    public const int GameRoundFieldNumber = 15;
    /// <summary>
    /// Field 15 is the highest number here and still fits a one-byte tag (15 &lt;&lt; 3 = 120). A
    /// field numbered 16 or more would need a two-byte tag and 2 instead of 1 in CalculateSize.
    /// </summary>
    private int gameRound_;
    /// <summary>
    /// 游戏轮数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameRound {
      get { return gameRound_; }
      set {
        gameRound_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any argument that is not a GameStatusInfo into null, and the typed
      // overload reports null as not equal.
      return Equals(other as GameStatusInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameStatusInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameStatus != other.GameStatus) return false;
      if (ActionPlayer != other.ActionPlayer) return false;
      if(!players_.Equals(other.players_)) return false;
      if (BonusPools != other.BonusPools) return false;
      if(!publicCard_.Equals(other.publicCard_)) return false;
      if (BankerId != other.BankerId) return false;
      if (BlindCoin != other.BlindCoin) return false;
      if (ActionChairId != other.ActionChairId) return false;
      if (ServerCoin != other.ServerCoin) return false;
      if(!selfCards_.Equals(other.selfCards_)) return false;
      if (MinBet != other.MinBet) return false;
      if (MinAddCoin != other.MinAddCoin) return false;
      if (RoomMaster != other.RoomMaster) return false;
      if (IsReCoin != other.IsReCoin) return false;
      if (GameRound != other.GameRound) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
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
      if (MinBet != 0) hash ^= MinBet.GetHashCode();
      if (MinAddCoin != 0) hash ^= MinAddCoin.GetHashCode();
      if (RoomMaster != 0) hash ^= RoomMaster.GetHashCode();
      if (IsReCoin != false) hash ^= IsReCoin.GetHashCode();
      if (GameRound != 0) hash ^= GameRound.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GameStatus != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GameStatus);
      }
      if (ActionPlayer != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ActionPlayer);
      }
      // Written at its field-number position between fields 2 and 4. An empty list emits no bytes.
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
      if (MinBet != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(MinBet);
      }
      if (MinAddCoin != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(MinAddCoin);
      }
      if (RoomMaster != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(RoomMaster);
      }
      if (IsReCoin != false) {
        output.WriteRawTag(112);
        // WriteBool writes one byte. CalculateSize counts it as the second 1 in 1 + 1.
        output.WriteBool(IsReCoin);
      }
      if (GameRound != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(GameRound);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GameStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameStatus);
      }
      if (ActionPlayer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionPlayer);
      }
      // For every element, RepeatedField.CalculateSize counts a tag, a length prefix and the
      // encoded body.
      size += players_.CalculateSize(_repeated_players_codec);
      if (BonusPools != 0L) {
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
      if (MinBet != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinBet);
      }
      if (MinAddCoin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinAddCoin);
      }
      if (RoomMaster != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomMaster);
      }
      if (IsReCoin != false) {
        // One tag byte plus one byte for the bool, whose varint value 1 always fits in a single
        // byte.
        size += 1 + 1;
      }
      if (GameRound != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameRound);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameStatusInfo other) {
      if (other == null) {
        return;
      }
      if (other.GameStatus != 0) {
        GameStatus = other.GameStatus;
      }
      if (other.ActionPlayer != 0) {
        ActionPlayer = other.ActionPlayer;
      }
      // Appends rather than replaces. Merging a message with 2 players into one with 3 leaves 5,
      // and duplicates are kept.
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
      if (other.MinBet != 0) {
        MinBet = other.MinBet;
      }
      if (other.MinAddCoin != 0) {
        MinAddCoin = other.MinAddCoin;
      }
      if (other.RoomMaster != 0) {
        RoomMaster = other.RoomMaster;
      }
      if (other.IsReCoin != false) {
        IsReCoin = other.IsReCoin;
      }
      if (other.GameRound != 0) {
        GameRound = other.GameRound;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below land here and are skipped. That covers unknown field numbers,
            // and known numbers arriving with another wire type (field 1 as length-delimited would
            // be tag 10). Input from a sender with extra fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            GameStatus = input.ReadInt32();
            break;
          }
          case 16: {
            ActionPlayer = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag 26 carries one length-prefixed TexasUserInfo, which is decoded and
            // appended.
            players_.AddEntriesFrom(input, _repeated_players_codec);
            break;
          }
          case 32: {
            BonusPools = input.ReadInt64();
            break;
          }
          case 42: {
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
            ServerCoin = input.ReadInt32();
            break;
          }
          case 82: {
            selfCards_.AddEntriesFrom(input, _repeated_selfCards_codec);
            break;
          }
          case 88: {
            MinBet = input.ReadInt32();
            break;
          }
          case 96: {
            MinAddCoin = input.ReadInt32();
            break;
          }
          case 104: {
            RoomMaster = input.ReadInt32();
            break;
          }
          case 112: {
            IsReCoin = input.ReadBool();
            break;
          }
          case 120: {
            GameRound = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///游戏玩家信息
  /// </summary>
  public sealed class TexasUserInfo : pb::IMessage<TexasUserInfo> {
    /// <summary>
    /// Each entry of GameStatusInfo.Players is decoded through this parser by the players codec,
    /// starting from a fresh default instance.
    /// </summary>
    private static readonly pb::MessageParser<TexasUserInfo> _parser = new pb::MessageParser<TexasUserInfo>(() => new TexasUserInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TexasUserInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TexasUserInfo(TexasUserInfo other) : this() {
      userId_ = other.userId_;
      name_ = other.name_;
      coin_ = other.coin_;
      status_ = other.status_;
      lastAction_ = other.lastAction_;
      betCoin_ = other.betCoin_;
      chair_ = other.chair_;
      userIcon_ = other.userIcon_;
      roomId_ = other.roomId_;
      vipLevel_ = other.vipLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TexasUserInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second message type in EntityTexasReflection.Descriptor, following
      // GameStatusInfo at index 0.
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TexasUserInfo Clone() {
      return new TexasUserInfo(this);
    }

    /// <summary>Field number for the "userId" field.</summary>
    public const int UserIdFieldNumber = 1;
    private int userId_;
    /// <summary>
    /// 用户ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as string.Empty, and the setter's CheckNotNull throws ArgumentNullException on null.
    /// So the Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom never meet a null
    /// string.
    /// </summary>
    private string name_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "coin" field.</summary>
    public const int CoinFieldNumber = 3;
    /// <summary>
    /// 64-bit balance written with WriteInt64 under tag 24 (field 3, varint).
    /// </summary>
    private long coin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Coin {
      get { return coin_; }
      set {
        coin_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 4;
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "lastAction" field.</summary>
    public const int LastActionFieldNumber = 5;
    private int lastAction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastAction {
      get { return lastAction_; }
      set {
        lastAction_ = value;
      }
    }

    /// <summary>Field number for the "betCoin" field.</summary>
    public const int BetCoinFieldNumber = 6;
    /// <summary>
    /// 64-bit, tag 48 (field 6, varint), the same long encoding as Coin.
    /// </summary>
    private long betCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BetCoin {
      get { return betCoin_; }
      set {
        betCoin_ = value;
      }
    }

    /// <summary>Field number for the "chair" field.</summary>
    public const int ChairFieldNumber = 7;
    /// <summary>
    /// A default of 0 is never written, so a receiver reads a missing Chair as 0 and cannot tell it
    /// from an explicit 0.
    /// </summary>
    private int chair_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Chair {
      get { return chair_; }
      set {
        chair_ = value;
      }
    }

    /// <summary>Field number for the "userIcon" field.</summary>
    public const int UserIconFieldNumber = 8;
    private string userIcon_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserIcon {
      get { return userIcon_; }
      set {
        userIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomId" field.</summary>
    public const int RoomIdFieldNumber = 9;
    /// <summary>
    /// An empty string is the unset value. An empty RoomId is left off the wire and never
    /// overwrites a value in MergeFrom.
    /// </summary>
    private string roomId_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoomId {
      get { return roomId_; }
      set {
        roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "vipLevel" field.</summary>
    public const int VipLevelFieldNumber = 10;
    private int vipLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipLevel {
      get { return vipLevel_; }
      set {
        vipLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TexasUserInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TexasUserInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (Name != other.Name) return false;
      if (Coin != other.Coin) return false;
      if (Status != other.Status) return false;
      if (LastAction != other.LastAction) return false;
      if (BetCoin != other.BetCoin) return false;
      if (Chair != other.Chair) return false;
      if (UserIcon != other.UserIcon) return false;
      if (RoomId != other.RoomId) return false;
      if (VipLevel != other.VipLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UserId != 0) hash ^= UserId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Coin != 0L) hash ^= Coin.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (LastAction != 0) hash ^= LastAction.GetHashCode();
      if (BetCoin != 0L) hash ^= BetCoin.GetHashCode();
      if (Chair != 0) hash ^= Chair.GetHashCode();
      if (UserIcon.Length != 0) hash ^= UserIcon.GetHashCode();
      if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
      if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UserId);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Coin != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Coin);
      }
      if (Status != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Status);
      }
      if (LastAction != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LastAction);
      }
      if (BetCoin != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(BetCoin);
      }
      if (Chair != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Chair);
      }
      if (UserIcon.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(UserIcon);
      }
      if (RoomId.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(RoomId);
      }
      if (VipLevel != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(VipLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Coin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Coin);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (LastAction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastAction);
      }
      if (BetCoin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetCoin);
      }
      if (Chair != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chair);
      }
      if (UserIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserIcon);
      }
      if (RoomId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomId);
      }
      if (VipLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TexasUserInfo other) {
      if (other == null) {
        return;
      }
      if (other.UserId != 0) {
        UserId = other.UserId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Coin != 0L) {
        Coin = other.Coin;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.LastAction != 0) {
        LastAction = other.LastAction;
      }
      if (other.BetCoin != 0L) {
        BetCoin = other.BetCoin;
      }
      if (other.Chair != 0) {
        Chair = other.Chair;
      }
      if (other.UserIcon.Length != 0) {
        UserIcon = other.UserIcon;
      }
      if (other.RoomId.Length != 0) {
        RoomId = other.RoomId;
      }
      if (other.VipLevel != 0) {
        VipLevel = other.VipLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            UserId = input.ReadInt32();
            break;
          }
          case 18: {
            // The property setter runs here too, so the CheckNotNull rule also holds for parsed
            // input.
            Name = input.ReadString();
            break;
          }
          case 24: {
            Coin = input.ReadInt64();
            break;
          }
          case 32: {
            Status = input.ReadInt32();
            break;
          }
          case 40: {
            LastAction = input.ReadInt32();
            break;
          }
          case 48: {
            BetCoin = input.ReadInt64();
            break;
          }
          case 56: {
            Chair = input.ReadInt32();
            break;
          }
          case 66: {
            UserIcon = input.ReadString();
            break;
          }
          case 74: {
            RoomId = input.ReadString();
            break;
          }
          case 80: {
            VipLevel = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
