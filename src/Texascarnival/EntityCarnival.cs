/*
 * Defines three protobuf message classes for a card game: one player's seat, coin and bet state, a
 * single card, and a game-state change that carries lists of cards, ints and OverPlayerCoin
 * entries. Each class works the same way. The static parser creates an empty instance and fills it
 * through MergeFrom(CodedInputStream), WriteTo emits each non-default field in ascending
 * field-number order, and CalculateSize must count exactly the bytes WriteTo writes. Scalars
 * holding 0 or an empty string are never put on the wire, so a receiver cannot tell them apart
 * from unset fields. Each class gets its descriptor by index from EntityCarnivalReflection.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texascarnival {

  /// <summary>
  /// One player's state as a flat message of eight scalar fields; the numbers default to 0 and both
  /// strings to empty, never null.
  /// </summary>
  public sealed class TexasUserInfo 
  : pb::IMessage<TexasUserInfo> {
    /// <summary>
    /// Shared by every parse; the factory yields a fresh empty instance, and
    /// MergeFrom(CodedInputStream) then fills it.
    /// </summary>
    private static readonly pb::MessageParser<TexasUserInfo> _parser = new pb::MessageParser<TexasUserInfo>(() => new TexasUserInfo());

    /// <summary>
    /// The tags used in WriteTo and MergeFrom are (fieldNumber &lt;&lt; 3) | wireType; for example
    /// UserId is field 1 with varint type 0, giving 8, and Name is field 2 with length-delimited
    /// type 2, giving 2*8+2 = 18.
    /// </summary>
    public const int UserIdFieldNumber = 1;
    private int userId_;
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts empty so the Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom need
    /// no null test; the setter keeps it that way.
    /// </summary>
    private string name_ = "";
    public const int CoinFieldNumber = 3;
    private long coin_;
    public const int StatusFieldNumber = 4;
    private int status_;
    public const int LastActionFieldNumber = 5;
    private int lastAction_;
    public const int BetCoinFieldNumber = 6;
    private long betCoin_;
    public const int ChairFieldNumber = 7;
    private int chair_;
    public const int UserIconFieldNumber = 8;
    private string userIcon_ = "";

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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TexasUserInfo> Parser {
      // Use Parser.ParseFrom to build a TexasUserInfo from bytes or a stream rather than calling
      // the constructor and MergeFrom by hand.
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 picks this message's entry in the file descriptor's MessageTypes list; if the
      // message order there changes, this index has to change with it.
      get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage implementation so reflection-based code such as JsonFormatter can reach
      // the static descriptor through the interface.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TexasUserInfo Clone() {
      return new TexasUserInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps name_ non-null for the
        // Length checks elsewhere.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Coin {
      get { return coin_; }
      set {
        coin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastAction {
      get { return lastAction_; }
      set {
        lastAction_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BetCoin {
      get { return betCoin_; }
      set {
        betCoin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Chair {
      get { return chair_; }
      set {
        chair_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserIcon {
      get { return userIcon_; }
      set {
        // Same non-null rule as Name.
        userIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a TexasUserInfo becomes null through the 'as' cast, and so does
      // null itself, which makes both compare unequal.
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
      // Compares by value and field by field; string != is ordinal, so names that differ only in
      // case are unequal.
      if (UserId != other.UserId) return false;
      if (Name != other.Name) return false;
      if (Coin != other.Coin) return false;
      if (Status != other.Status) return false;
      if (LastAction != other.LastAction) return false;
      if (BetCoin != other.BetCoin) return false;
      if (Chair != other.Chair) return false;
      if (UserIcon != other.UserIcon) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so messages that Equals treats as the
      // same always hash alike; for example a message with only UserId = 5 hashes to 1 ^ 5 = 4.
      int hash = 1;
      if (UserId != 0) hash ^= UserId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Coin != 0L) hash ^= Coin.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (LastAction != 0) hash ^= LastAction.GetHashCode();
      if (BetCoin != 0L) hash ^= BetCoin.GetHashCode();
      if (Chair != 0) hash ^= Chair.GetHashCode();
      if (UserIcon.Length != 0) hash ^= UserIcon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging; fields at their default value are left out of
      // it.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero values are skipped, so a default instance writes no bytes at all.
      if (UserId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UserId);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Coin != 0L) {
        // A negative Coin is sign-extended and takes a 10-byte varint.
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
      // A negative int32 is also sign-extended to 10 bytes, so a negative LastAction or Status
      // adds 11.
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags that match no case are skipped and not stored, and that includes a known field
          // number sent with an unexpected wire type, so such data is lost if the message is
          // written again.
          default:
            input.SkipLastField();
            break;
          case 8: {
            UserId = input.ReadInt32();
            break;
          }
          case 18: {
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
        }
      }
    }

  }

  /// <summary>
  /// 卡牌
  /// </summary>
  public sealed class Card : pb::IMessage<Card> {
    /// <summary>
    /// Card holds two ints, CardType and Point; both default to 0, and a Card with no bytes on the
    /// wire parses to exactly that.
    /// </summary>
    private static readonly pb::MessageParser<Card> _parser = new pb::MessageParser<Card>(() => new Card());

    /// <summary>
    /// Tag 8 carries field 1 and tag 16 carries field 2, both as varints. A card with both values
    /// at 0 encodes as zero bytes of body, but inside a repeated field it still gets its own tag
    /// and length prefix.
    /// </summary>
    public const int CardTypeFieldNumber = 1;
    private int cardType_;
    public const int PointFieldNumber = 2;
    private int point_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Card() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Card(Card other) : this() {
      cardType_ = other.cardType_;
      point_ = other.point_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Card> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the same MessageTypes list that TexasUserInfo indexes.
      get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Card Clone() {
      return new Card(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardType {
      get { return cardType_; }
      set {
        cardType_ = value;
      }
    }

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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CardType != 0) hash ^= CardType.GetHashCode();
      // For example CardType 2 and Point 3 give 1 ^ 2 ^ 3 = 0. Different cards can share a hash
      // this way, and Equals settles which are the same.
      if (Point != 0) hash ^= Point.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A Card nested in a list is read through a length-limited input, so ReadTag returns 0 at
      // the end of that card's bytes and not at the end of the outer message.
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
  /// 游戏状态改变
  /// </summary>
  public sealed class GameStatusChange : pb::IMessage<GameStatusChange> {
    /// <summary>
    /// Holds eight int scalars plus three repeated fields. The lists are readonly and have no
    /// setters, so callers change what they contain but never replace them.
    /// </summary>
    private static readonly pb::MessageParser<GameStatusChange> _parser = new pb::MessageParser<GameStatusChange>(() => new GameStatusChange());

    public const int GameStatusFieldNumber = 1;
    private int gameStatus_;
    public const int PublicCardFieldNumber = 2;
    /// <summary>
    /// Tag 18 means field 2, length-delimited: each Card is written as its own tag, length and
    /// body.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texascarnival.Card> _repeated_publicCard_codec
        = pb::FieldCodec.ForMessage(18, global::Texascarnival.Card.Parser);
    private readonly pbc::RepeatedField<global::Texascarnival.Card> publicCard_ = new pbc::RepeatedField<global::Texascarnival.Card>();
    public const int ActionPlayerFieldNumber = 3;
    private int actionPlayer_;
    public const int MaxPointTypeFieldNumber = 4;
    private int maxPointType_;
    public const int BankerIdFieldNumber = 5;
    private int bankerId_;
    public const int BlindPlayerFieldNumber = 6;
    private int blindPlayer_;
    public const int BigBlindPlayerFieldNumber = 7;
    private int bigBlindPlayer_;
    public const int ActionChairIdFieldNumber = 8;
    private int actionChairId_;
    public const int MaxCardIndexFieldNumber = 9;
    /// <summary>
    /// Tag 74 means field 9 with wire type 2, so the whole int list is written packed, as one tag,
    /// one length and then all the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_maxCardIndex_codec
        = pb::FieldCodec.ForInt32(74);
    private readonly pbc::RepeatedField<int> maxCardIndex_ = new pbc::RepeatedField<int>();
    public const int PlayerCoinFieldNumber = 10;
    /// <summary>
    /// Tag 82 means field 10, length-delimited, with each OverPlayerCoin parsed by its own parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texascarnival.OverPlayerCoin> _repeated_playerCoin_codec
        = pb::FieldCodec.ForMessage(82, global::Texascarnival.OverPlayerCoin.Parser);
    private readonly pbc::RepeatedField<global::Texascarnival.OverPlayerCoin> playerCoin_ = new pbc::RepeatedField<global::Texascarnival.OverPlayerCoin>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStatusChange() {
    }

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
    public static pb::MessageParser<GameStatusChange> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameStatusChange Clone() {
      return new GameStatusChange(this);
    }

    /// <summary>
    /// 游戏状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameStatus {
      get { return gameStatus_; }
      set {
        gameStatus_ = value;
      }
    }

    /// <summary>
    /// 系统公牌
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texascarnival.Card> PublicCard {
      // Returns the live list; add, remove or clear through it, since there is no setter.
      get { return publicCard_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionPlayer {
      get { return actionPlayer_; }
      set {
        actionPlayer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxPointType {
      get { return maxPointType_; }
      set {
        maxPointType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BankerId {
      get { return bankerId_; }
      set {
        bankerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BlindPlayer {
      get { return blindPlayer_; }
      set {
        blindPlayer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BigBlindPlayer {
      get { return bigBlindPlayer_; }
      set {
        bigBlindPlayer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionChairId {
      get { return actionChairId_; }
      set {
        actionChairId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MaxCardIndex {
      // Live int list with the same rules as PublicCard; its packed encoding comes from the codec
      // above.
      get { return maxCardIndex_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texascarnival.OverPlayerCoin> PlayerCoin {
      get { return playerCoin_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameStatusChange);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameStatusChange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameStatus != other.GameStatus) return false;
      // RepeatedField equality checks count and then the elements in order, so the same cards in a
      // different order are unequal.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GameStatus != 0) hash ^= GameStatus.GetHashCode();
      // The lists are XORed in whether or not they are empty, unlike the scalars, which count only
      // when non-zero.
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
      // Packed output: for example the values 1, 2 and 3 become tag 74, length 3, then bytes 1, 2
      // and 3, for 5 bytes in all.
      maxCardIndex_.WriteTo(output, _repeated_maxCardIndex_codec);
      playerCoin_.WriteTo(output, _repeated_playerCoin_codec);
    }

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
      // Reads until the input is exhausted; list entries from repeated occurrences of a tag
      // accumulate in the order they arrive on the wire.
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
            // Each tag-18 entry is parsed as one Card and added to the end of the list.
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
          // Field 9 is accepted both packed (tag 74, wire type 2) and unpacked (tag 72, wire type
          // 0, one varint per tag); AddEntriesFrom handles either form, so both encodings parse to
          // the same list.
          case 74:
          case 72: {
            maxCardIndex_.AddEntriesFrom(input, _repeated_maxCardIndex_codec);
            break;
          }
          case 82: {
            // Each tag-82 entry is parsed by OverPlayerCoin's parser and appended, in the same way
            // as the cards.
            playerCoin_.AddEntriesFrom(input, _repeated_playerCoin_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
