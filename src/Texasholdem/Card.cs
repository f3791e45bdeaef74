#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texasholdem {

  #region Messages
  /// <summary>
  /// Holds two int32 fields under wire numbers 1 and 2. The setters accept any int, including
  /// negatives.
  /// </summary>
  public sealed class Card : pb::IMessage<Card> {
    /// <summary>
    /// One parser instance is shared by every caller. Its factory lambda creates a new Card for
    /// each parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<Card> _parser = new pb::MessageParser<Card>(() => new Card());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Card() {
    }

    /// <summary>
    /// Both fields are ints, so the copy is fully independent of the source. Clone relies on this
    /// constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Card(Card other) : this() {
      cardType_ = other.cardType_;
      point_ = other.point_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Card> Parser { get { return _parser; } }

    /// <summary>
    /// Position 2 in the file's message list must match where Card sits in the schema file. If
    /// messages are reordered there, this index must change with them or reflection returns the
    /// wrong type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Card Clone() {
      return new Card(this);
    }

    /// <summary>Field number for the "card_type" field.</summary>
    public const int CardTypeFieldNumber = 1;
    private int cardType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardType {
      get { return cardType_; }
      set {
        cardType_ = value;
      }
    }

    /// <summary>Field number for the "point" field.</summary>
    public const int PointFieldNumber = 2;
    private int point_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Point {
      get { return point_; }
      set {
        point_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Card);
    }

    /// <summary>
    /// Compares field by field after the null and same-instance shortcuts. Equals(object) routes
    /// here through an as-cast, so a non-Card argument becomes null and yields false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Card other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CardType != other.CardType) return false;
      if (Point != other.Point) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each non-zero field, using the fact that an int's hash is the int
    /// itself. Example: CardType 2 and Point 5 give 1^2^5 = 6. Equal fields cancel out, so CardType
    /// 3 and Point 3 hash to 1, the same as an empty Card. This is allowed, but it makes collisions
    /// common.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CardType != 0) hash ^= CardType.GetHashCode();
      if (Point != 0) hash ^= Point.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag byte is the field number shifted left three bits, with wire type 0 for varints: 8
    /// for field 1 and 16 for field 2. Example: CardType 3 with Point 0 writes just the two bytes
    /// 08 03.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CardType);
      }
      if (Point != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Point);
      }
    }

    /// <summary>
    /// Adds one byte per present field for its tag, plus the varint length of the value. It must
    /// skip zero fields exactly as WriteTo does. Example: CardType 3 and Point 300 give (1+1) +
    /// (1+2) = 5 bytes. A negative int32 costs 10 value bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CardType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardType);
      }
      if (Point != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Point);
      }
      return size;
    }

    /// <summary>
    /// A null argument is ignored. Only non-zero fields from the other message overwrite this one,
    /// so merging a Card with Point 0 leaves the current Point unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Card other) {
      if (other == null) {
        return;
      }
      if (other.CardType != 0) {
        CardType = other.CardType;
      }
      if (other.Point != 0) {
        Point = other.Point;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input. If a tag repeats, the last value read
    /// wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognised tags, such as fields added by a newer schema, are skipped and not kept.
          // Re-serializing therefore drops them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            CardType = input.ReadInt32();
            break;
          }
          case 16: {
            Point = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Combines scalar ints with three repeated fields: a Card list, an int list and an
  /// OverPlayerCoin list. The list properties have no setters. Callers change their contents in
  /// place, and a list is never null.
  /// </summary>
  public sealed class GameStatusChange : pb::IMessage<GameStatusChange> {
    private static readonly pb::MessageParser<GameStatusChange> _parser = new pb::MessageParser<GameStatusChange>(() => new GameStatusChange());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStatusChange() {
    }

    /// <summary>
    /// The three lists are cloned, so adding to or removing from the copy's lists does not touch
    /// the source's lists. The scalar fields are copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStatusChange(GameStatusChange other) : this() {
      gameStatus_ = other.gameStatus_;
      publicCard_ = other.publicCard_.Clone();
      actionPlayer_ = other.actionPlayer_;
      maxPointType_ = other.maxPointType_;
      bankerId_ = other.bankerId_;
      blindPlayer_ = other.blindPlayer_;
      bigBlindPlayer_ = other.bigBlindPlayer_;
      actionChairId_ = other.actionChairId_;
      maxCardIndex_ = other.maxCardIndex_.Clone();
      playerCoin_ = other.playerCoin_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameStatusChange> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 must stay aligned with this message's position in the schema file, as with Card's
      // index 2.
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStatusChange Clone() {
      return new GameStatusChange(this);
    }

    /// <summary>Field number for the "game_status" field.</summary>
    public const int GameStatusFieldNumber = 1;
    private int gameStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameStatus {
      get { return gameStatus_; }
      set {
        gameStatus_ = value;
      }
    }

    /// <summary>Field number for the "public_card" field.</summary>
    public const int PublicCardFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, length-delimited. Each Card is written as its own tag,
    /// length and body, with one entry per list element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texasholdem.Card> _repeated_publicCard_codec
        = pb::FieldCodec.ForMessage(18, global::Texasholdem.Card.Parser);
    private readonly pbc::RepeatedField<global::Texasholdem.Card> publicCard_ = new pbc::RepeatedField<global::Texasholdem.Card>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texasholdem.Card> PublicCard {
      get { return publicCard_; }
    }

    /// <summary>Field number for the "action_player" field.</summary>
    public const int ActionPlayerFieldNumber = 3;
    private int actionPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionPlayer {
      get { return actionPlayer_; }
      set {
        actionPlayer_ = value;
      }
    }

    /// <summary>Field number for the "max_point_type" field.</summary>
    public const int MaxPointTypeFieldNumber = 4;
    private int maxPointType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxPointType {
      get { return maxPointType_; }
      set {
        maxPointType_ = value;
      }
    }

    /// <summary>Field number for the "banker_id" field.</summary>
    public const int BankerIdFieldNumber = 5;
    private int bankerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BankerId {
      get { return bankerId_; }
      set {
        bankerId_ = value;
      }
    }

    /// <summary>Field number for the "blind_player" field.</summary>
    public const int BlindPlayerFieldNumber = 6;
    private int blindPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BlindPlayer {
      get { return blindPlayer_; }
      set {
        blindPlayer_ = value;
      }
    }

    /// <summary>Field number for the "big_blind_player" field.</summary>
    public const int BigBlindPlayerFieldNumber = 7;
    private int bigBlindPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BigBlindPlayer {
      get { return bigBlindPlayer_; }
      set {
        bigBlindPlayer_ = value;
      }
    }

    /// <summary>Field number for the "action_chair_id" field.</summary>
    public const int ActionChairIdFieldNumber = 8;
    private int actionChairId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionChairId {
      get { return actionChairId_; }
      set {
        actionChairId_ = value;
      }
    }

    /// <summary>Field number for the "max_card_index" field.</summary>
    public const int MaxCardIndexFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 with wire type 2. The ints are written packed: one tag and one length,
    /// followed by all the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_maxCardIndex_codec
        = pb::FieldCodec.ForInt32(74);
    private readonly pbc::RepeatedField<int> maxCardIndex_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MaxCardIndex {
      get { return maxCardIndex_; }
    }

    /// <summary>Field number for the "player_coin" field.</summary>
    public const int PlayerCoinFieldNumber = 10;
    /// <summary>
    /// Tag 82 is field 10 with wire type 2, and each OverPlayerCoin is written as its own
    /// length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texasholdem.OverPlayerCoin> _repeated_playerCoin_codec
        = pb::FieldCodec.ForMessage(82, global::Texasholdem.OverPlayerCoin.Parser);
    private readonly pbc::RepeatedField<global::Texasholdem.OverPlayerCoin> playerCoin_ = new pbc::RepeatedField<global::Texasholdem.OverPlayerCoin>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texasholdem.OverPlayerCoin> PlayerCoin {
      get { return playerCoin_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameStatusChange);
    }

    /// <summary>
    /// The lists are compared with RepeatedField.Equals, which matches element by element in order.
    /// The same cards in a different order therefore make the messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameStatusChange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameStatus != other.GameStatus) return false;
      if(!publicCard_.Equals(other.publicCard_)) return false;
      if (ActionPlayer != other.ActionPlayer) return false;
      if (MaxPointType != other.MaxPointType) return false;
      if (BankerId != other.BankerId) return false;
      if (BlindPlayer != other.BlindPlayer) return false;
      if (BigBlindPlayer != other.BigBlindPlayer) return false;
      if (ActionChairId != other.ActionChairId) return false;
      if(!maxCardIndex_.Equals(other.maxCardIndex_)) return false;
      if(!playerCoin_.Equals(other.playerCoin_)) return false;
      return true;
    }

    /// <summary>
    /// The list hashes are XORed in even when the lists are empty, which keeps the result
    /// consistent with Equals. The scalar fields are skipped when zero, as in Card.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GameStatus != 0) hash ^= GameStatus.GetHashCode();
      hash ^= publicCard_.GetHashCode();
      if (ActionPlayer != 0) hash ^= ActionPlayer.GetHashCode();
      if (MaxPointType != 0) hash ^= MaxPointType.GetHashCode();
      if (BankerId != 0) hash ^= BankerId.GetHashCode();
      if (BlindPlayer != 0) hash ^= BlindPlayer.GetHashCode();
      if (BigBlindPlayer != 0) hash ^= BigBlindPlayer.GetHashCode();
      if (ActionChairId != 0) hash ^= ActionChairId.GetHashCode();
      hash ^= maxCardIndex_.GetHashCode();
      hash ^= playerCoin_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending field-number order. A repeated field writes nothing when its
    /// list is empty. Example: with no public cards and no player coins, and only GameStatus 1 set,
    /// the output is 08 01.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GameStatus != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GameStatus);
      }
      publicCard_.WriteTo(output, _repeated_publicCard_codec);
      if (ActionPlayer != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ActionPlayer);
      }
      if (MaxPointType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MaxPointType);
      }
      if (BankerId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(BankerId);
      }
      if (BlindPlayer != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(BlindPlayer);
      }
      if (BigBlindPlayer != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(BigBlindPlayer);
      }
      if (ActionChairId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ActionChairId);
      }
      maxCardIndex_.WriteTo(output, _repeated_maxCardIndex_codec);
      playerCoin_.WriteTo(output, _repeated_playerCoin_codec);
    }

    /// <summary>
    /// Mirrors WriteTo field by field. Each list's codec gives its size: per-element tag and length
    /// for the message lists, and one tag, one length and the packed varints for the int list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GameStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameStatus);
      }
      size += publicCard_.CalculateSize(_repeated_publicCard_codec);
      if (ActionPlayer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionPlayer);
      }
      if (MaxPointType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxPointType);
      }
      if (BankerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BankerId);
      }
      if (BlindPlayer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlindPlayer);
      }
      if (BigBlindPlayer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BigBlindPlayer);
      }
      if (ActionChairId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionChairId);
      }
      size += maxCardIndex_.CalculateSize(_repeated_maxCardIndex_codec);
      size += playerCoin_.CalculateSize(_repeated_playerCoin_codec);
      return size;
    }

    /// <summary>
    /// Non-zero scalars overwrite the current values, but the lists are appended rather than
    /// replaced. Merging the same message twice therefore doubles its public cards, indexes and
    /// coin entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameStatusChange other) {
      if (other == null) {
        return;
      }
      if (other.GameStatus != 0) {
        GameStatus = other.GameStatus;
      }
      publicCard_.Add(other.publicCard_);
      if (other.ActionPlayer != 0) {
        ActionPlayer = other.ActionPlayer;
      }
      if (other.MaxPointType != 0) {
        MaxPointType = other.MaxPointType;
      }
      if (other.BankerId != 0) {
        BankerId = other.BankerId;
      }
      if (other.BlindPlayer != 0) {
        BlindPlayer = other.BlindPlayer;
      }
      if (other.BigBlindPlayer != 0) {
        BigBlindPlayer = other.BigBlindPlayer;
      }
      if (other.ActionChairId != 0) {
        ActionChairId = other.ActionChairId;
      }
      maxCardIndex_.Add(other.maxCardIndex_);
      playerCoin_.Add(other.playerCoin_);
    }

    /// <summary>
    /// Each tag 18 or 82 entry adds one parsed message to its list. Repeated scalar tags overwrite,
    /// so the last one read wins.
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
            GameStatus = input.ReadInt32();
            break;
          }
          case 18: {
            publicCard_.AddEntriesFrom(input, _repeated_publicCard_codec);
            break;
          }
          case 24: {
            ActionPlayer = input.ReadInt32();
            break;
          }
          case 32: {
            MaxPointType = input.ReadInt32();
            break;
          }
          case 40: {
            BankerId = input.ReadInt32();
            break;
          }
          case 48: {
            BlindPlayer = input.ReadInt32();
            break;
          }
          case 56: {
            BigBlindPlayer = input.ReadInt32();
            break;
          }
          case 64: {
            ActionChairId = input.ReadInt32();
            break;
          }
          // Tag 72 is field 9 sent unpacked, one varint per tag, and tag 74 is the packed form.
          // AddEntriesFrom handles both, so data from either encoding parses into the same list.
          case 72:
          case 74: {
            maxCardIndex_.AddEntriesFrom(input, _repeated_maxCardIndex_codec);
            break;
          }
          case 82: {
            playerCoin_.AddEntriesFrom(input, _repeated_playerCoin_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries five scalar fields. BetCoin is an int64, while AllCoin and the other three fields are
  /// int32. Values above int32 range fit only in BetCoin.
  /// </summary>
  public sealed class ActionResponse : pb::IMessage<ActionResponse> {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh ActionResponse, as with the other two
    /// messages.
    /// </summary>
    private static readonly pb::MessageParser<ActionResponse> _parser = new pb::MessageParser<ActionResponse>(() => new ActionResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActionResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActionResponse(ActionResponse other) : this() {
      betCoin_ = other.betCoin_;
      actionPlayer_ = other.actionPlayer_;
      actionType_ = other.actionType_;
      allCoin_ = other.allCoin_;
      actionChairId_ = other.actionChairId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActionResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 ties this class to the fifth message in the schema file's list.
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActionResponse Clone() {
      return new ActionResponse(this);
    }

    /// <summary>Field number for the "bet_coin" field.</summary>
    public const int BetCoinFieldNumber = 1;
    private long betCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BetCoin {
      get { return betCoin_; }
      set {
        betCoin_ = value;
      }
    }

    /// <summary>Field number for the "action_player" field.</summary>
    public const int ActionPlayerFieldNumber = 2;
    private int actionPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionPlayer {
      get { return actionPlayer_; }
      set {
        actionPlayer_ = value;
      }
    }

    /// <summary>Field number for the "action_type" field.</summary>
    public const int ActionTypeFieldNumber = 3;
    private int actionType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionType {
      get { return actionType_; }
      set {
        actionType_ = value;
      }
    }

    /// <summary>Field number for the "all_coin" field.</summary>
    public const int AllCoinFieldNumber = 4;
    private int allCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllCoin {
      get { return allCoin_; }
      set {
        allCoin_ = value;
      }
    }

    /// <summary>Field number for the "action_chair_id" field.</summary>
    public const int ActionChairIdFieldNumber = 5;
    private int actionChairId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionChairId {
      get { return actionChairId_; }
      set {
        actionChairId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActionResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActionResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BetCoin != other.BetCoin) return false;
      if (ActionPlayer != other.ActionPlayer) return false;
      if (ActionType != other.ActionType) return false;
      if (AllCoin != other.AllCoin) return false;
      if (ActionChairId != other.ActionChairId) return false;
      return true;
    }

    /// <summary>
    /// BetCoin's long hash folds its high and low 32-bit halves together by XOR before being mixed
    /// in. The int fields contribute their own values, and zero fields are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BetCoin != 0L) hash ^= BetCoin.GetHashCode();
      if (ActionPlayer != 0) hash ^= ActionPlayer.GetHashCode();
      if (ActionType != 0) hash ^= ActionType.GetHashCode();
      if (AllCoin != 0) hash ^= AllCoin.GetHashCode();
      if (ActionChairId != 0) hash ^= ActionChairId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// BetCoin uses WriteInt64 under tag 8. The int fields use tags 16 to 40, each being the field
    /// number times 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BetCoin != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BetCoin);
      }
      if (ActionPlayer != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ActionPlayer);
      }
      if (ActionType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ActionType);
      }
      if (AllCoin != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AllCoin);
      }
      if (ActionChairId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ActionChairId);
      }
    }

    /// <summary>
    /// A BetCoin varint can take up to 10 bytes. Example: BetCoin 1000 takes 1 + 2 = 3 bytes, and
    /// ActionType 1 adds 2 more for a total of 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BetCoin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetCoin);
      }
      if (ActionPlayer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionPlayer);
      }
      if (ActionType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionType);
      }
      if (AllCoin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AllCoin);
      }
      if (ActionChairId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionChairId);
      }
      return size;
    }

    /// <summary>
    /// Null input is ignored, and only non-zero fields overwrite, so a zero bet in the other
    /// message leaves the current BetCoin unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActionResponse other) {
      if (other == null) {
        return;
      }
      if (other.BetCoin != 0L) {
        BetCoin = other.BetCoin;
      }
      if (other.ActionPlayer != 0) {
        ActionPlayer = other.ActionPlayer;
      }
      if (other.ActionType != 0) {
        ActionType = other.ActionType;
      }
      if (other.AllCoin != 0) {
        AllCoin = other.AllCoin;
      }
      if (other.ActionChairId != 0) {
        ActionChairId = other.ActionChairId;
      }
    }

    /// <summary>
    /// BetCoin is read with ReadInt64 to match how it was written. Unknown tags are skipped and
    /// lost.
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
            BetCoin = input.ReadInt64();
            break;
          }
          case 16: {
            ActionPlayer = input.ReadInt32();
            break;
          }
          case 24: {
            ActionType = input.ReadInt32();
            break;
          }
          case 32: {
            AllCoin = input.ReadInt32();
            break;
          }
          case 40: {
            ActionChairId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion
