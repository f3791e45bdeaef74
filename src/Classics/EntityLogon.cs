/*
 * Defines two messages for the Classics card table. Card is a suit-and-point pair.
 * GameStatusChange is a table-wide announcement carrying the game status, seat positions, public
 * cards, best-hand indexes and per-player settlement entries. Each message writes itself with
 * WriteTo, predicts that byte count with CalculateSize, and rebuilds from bytes through
 * MergeFrom(CodedInputStream), which the static Parser runs on a fresh instance. Scalar fields
 * holding zero are never written, so a receiver cannot tell zero from absent. GameStatusChange
 * carries Card values in its PublicCard list, so a change to Card's encoding also changes how
 * those entries are read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Classics {

  #region Messages
  /// <summary>
  ///牌
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Card : pb::IMessage<Card> {
    /// <summary>
    /// One parser is shared by every caller; its factory hands out an empty Card that the parser
    /// then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Card> _parser = new pb::MessageParser<Card>(() => new Card());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Card> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must match this message's position among the top-level messages of the Classics
      // file descriptor; a wrong index would make reflection and JSON formatting use another
      // message's field layout.
      get { return global::Classics.EntityClassicsReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Card() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Card(Card other) : this() {
      // Both fields are plain ints, so the copy shares no state with the source.
      cardType_ = other.cardType_;
      point_ = other.point_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Card Clone() {
      return new Card(this);
    }

    /// <summary>Field number for the "cardType" field.</summary>
    public const int CardTypeFieldNumber = 1;
    /// <summary>
    /// Suit code; zero is the default and, as with every scalar here, is treated as unset on the
    /// wire.
    /// </summary>
    private int cardType_;

    /// <summary>Field number for the "point" field.</summary>
    public const int PointFieldNumber = 2;
    private int point_;

    /// <summary>
    ///花色类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardType {
      get { return cardType_; }
      set {
        cardType_ = value;
      }
    }

    /// <summary>
    ///点数
    /// </summary>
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
    /// Compares field by field, so two distinct instances with the same suit and point are equal; a
    /// null argument yields false rather than throwing.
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
    /// XORs each non-zero field into a seed of 1, which stays consistent with Equals because zero
    /// fields are skipped on both sides. Example: CardType 3 and Point 5 give 1 ^ 3 ^ 5 = 7, since
    /// an Int32 hashes to itself. XOR is order-free, so CardType 5 with Point 3 collides with that
    /// card.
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
    /// Raw tags are (field number &lt;&lt; 3) | wire type: 8 is field 1 as a varint and 16 is field
    /// 2 as a varint. Zero fields emit nothing, so a default Card serializes to zero bytes.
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
    /// Must agree byte for byte with WriteTo. Each present field costs one tag byte, which is
    /// enough for field numbers up to 15, plus its varint. Example: Point 5 alone gives 1 + 1 = 2
    /// bytes; a negative value costs 1 + 10 because int32 varints sign-extend to 64 bits.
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
    /// Null is ignored. Only non-zero values overwrite, so merging a Card whose Point is 0 leaves
    /// this Point unchanged; to clear a field, assign it directly.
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
    /// Reads tags until ReadTag returns 0 at the end of the input. A later occurrence of a field
    /// overwrites an earlier one, so concatenated encodings merge with the last value winning.
    /// Unknown tags are skipped and not kept, so re-serializing drops them.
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
  ///游戏状态改变
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameStatusChange : pb::IMessage<GameStatusChange> {
    private static readonly pb::MessageParser<GameStatusChange> _parser = new pb::MessageParser<GameStatusChange>(() => new GameStatusChange());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameStatusChange> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the same file descriptor, next to Card at index 2; both indexes must follow the
      // message order there.
      get { return global::Classics.EntityClassicsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStatusChange() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStatusChange(GameStatusChange other) : this() {
      // Scalars copy by value; each repeated field is cloned into a new list, so adding to or
      // removing from the copy's lists leaves the source's lists as they were.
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
    public GameStatusChange Clone() {
      return new GameStatusChange(this);
    }

    /// <summary>Field number for the "gameStatus" field.</summary>
    public const int GameStatusFieldNumber = 1;

    /// <summary>Field number for the "actionPlayer" field.</summary>
    public const int ActionPlayerFieldNumber = 3;
    private int actionPlayer_;

    /// <summary>Field number for the "maxPointType" field.</summary>
    public const int MaxPointTypeFieldNumber = 4;
    private int maxPointType_;

    /// <summary>Field number for the "bankerId" field.</summary>
    public const int BankerIdFieldNumber = 5;
    private int bankerId_;

    /// <summary>Field number for the "blindPlayer" field.</summary>
    public const int BlindPlayerFieldNumber = 6;
    private int blindPlayer_;

    /// <summary>Field number for the "bigBlindPlayer" field.</summary>
    public const int BigBlindPlayerFieldNumber = 7;
    private int bigBlindPlayer_;

    /// <summary>Field number for the "actionChairId" field.</summary>
    public const int ActionChairIdFieldNumber = 8;
    private int actionChairId_;

    /// <summary>Field number for the "maxCardIndex" field.</summary>
    public const int MaxCardIndexFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 with the length-delimited wire type, so the list is written packed: one
    /// tag, a byte length, then the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_maxCardIndex_codec
        = pb::FieldCodec.ForInt32(74);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers edit the list in place; it is never
    /// null, and an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<int> maxCardIndex_ = new pbc::RepeatedField<int>();

    /// <summary>
    /// Declared after the other scalars, yet WriteTo still emits it first, because output order
    /// follows field numbers and not declaration order.
    /// </summary>
    private int gameStatus_;
    /// <summary>
    ///告知全场游戏状态变化
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameStatus {
      get { return gameStatus_; }
      set {
        gameStatus_ = value;
      }
    }

    /// <summary>Field number for the "publicCard" field.</summary>
    public const int PublicCardFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited; each Card goes out as its own tagged, length-prefixed
    /// entry rather than a packed block.
    /// </summary>
    private static readonly pb::FieldCodec<global::Classics.Card> _repeated_publicCard_codec
        = pb::FieldCodec.ForMessage(18, global::Classics.Card.Parser);
    private readonly pbc::RepeatedField<global::Classics.Card> publicCard_ = new pbc::RepeatedField<global::Classics.Card>();
    /// <summary>
    ///告知全场公共牌
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Classics.Card> PublicCard {
      get { return publicCard_; }
    }

    /// <summary>
    ///设置用户开始操作 （坐标）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionPlayer {
      get { return actionPlayer_; }
      set {
        actionPlayer_ = value;
      }
    }

    /// <summary>
    ///  告知全场牌型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxPointType {
      get { return maxPointType_; }
      set {
        maxPointType_ = value;
      }
    }

    /// <summary>
    ///庄家 (坐标)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BankerId {
      get { return bankerId_; }
      set {
        bankerId_ = value;
      }
    }

    /// <summary>
    ///小盲 （坐标）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BlindPlayer {
      get { return blindPlayer_; }
      set {
        blindPlayer_ = value;
      }
    }

    /// <summary>
    ///告知全场大盲 （坐标）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BigBlindPlayer {
      get { return bigBlindPlayer_; }
      set {
        bigBlindPlayer_ = value;
      }
    }

    /// <summary>
    ///操作用户椅子号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionChairId {
      get { return actionChairId_; }
      set {
        actionChairId_ = value;
      }
    }

    /// <summary>
    ///最大牌型组合 设置玩家的组合牌的索引号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MaxCardIndex {
      get { return maxCardIndex_; }
    }

    /// <summary>Field number for the "playerCoin" field.</summary>
    public const int PlayerCoinFieldNumber = 10;
    /// <summary>
    /// Tag 82 is field 10, length-delimited; each occurrence is parsed with OverPlayerCoin.Parser
    /// into one list entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Classics.OverPlayerCoin> _repeated_playerCoin_codec
        = pb::FieldCodec.ForMessage(82, global::Classics.OverPlayerCoin.Parser);
    private readonly pbc::RepeatedField<global::Classics.OverPlayerCoin> playerCoin_ = new pbc::RepeatedField<global::Classics.OverPlayerCoin>();
    /// <summary>
    ///玩家的结算
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Classics.OverPlayerCoin> PlayerCoin {
      get { return playerCoin_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameStatusChange);
    }
    /// <summary>
    /// Repeated fields compare by count and then element by element at the same index, so the same
    /// cards in a different order make two messages unequal.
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
    /// Repeated fields are folded in even when empty, since equal lists hash alike on both sides;
    /// scalar zeros are skipped as in Card.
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
    /// Fields go out in ascending field-number order. Tags 24 through 64 are fields 3 through 8 as
    /// varints; each repeated field writes through its own codec and contributes nothing when
    /// empty.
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
    /// Mirrors WriteTo; each repeated field sizes itself through the same codec it writes with, so
    /// packed field 9 counts its tag, its length prefix and every varint.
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
    /// Repeated fields append rather than replace: merging a message holding two public cards into
    /// one holding three leaves five. Scalars are copied only when non-zero.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until the input runs out; unknown tags are skipped and discarded, while repeated
      // tags keep appending to their lists.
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
            // Each tag-18 occurrence parses one length-prefixed Card and appends it.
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
          // Field 9 is accepted in both encodings, 74 for a packed block and 72 for a single
          // varint, so either form lands in the same list.
          case 74:
          case 72: {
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

  #endregion

}

#endregion Designer generated code
