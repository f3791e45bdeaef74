/*
 * Four message classes read and write the protobuf wire format. OpenWIn holds two lists, of
 * OverPlayerCoin and PlayWin entries. ShowCard holds a list of OpenCards. OpenCards carries three
 * int32 values and a list of Card messages, and PlayWin carries two int64 and two int32 values
 * plus an int32 list. In each class, WriteTo and CalculateSize skip the same zero-valued fields
 * and empty lists, so the length prefix a parent writes matches the bytes actually emitted, and
 * MergeFrom(CodedInputStream) reads those tags back. Nested messages go through static FieldCodec
 * instances built on each nested type's static Parser, and these are shared by every instance.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Texasholdem {
/// <summary>
/// List fields are readonly and have no setters, so callers change an OpenWIn by calling Add, Clear
/// or an indexer on the RepeatedField that PlayerCoin or WinPlayer returns.
/// </summary>
public sealed class OpenWIn : pb::IMessage<OpenWIn> {
  public const int PlayerCoinFieldNumber = 1;
  private readonly pbc::RepeatedField<global::Texasholdem.OverPlayerCoin> playerCoin_ = new pbc::RepeatedField<global::Texasholdem.OverPlayerCoin>();
  public const int WinPlayerFieldNumber = 2;
  private readonly pbc::RepeatedField<global::Texasholdem.PlayWin> winPlayer_ = new pbc::RepeatedField<global::Texasholdem.PlayWin>();
  public OpenWIn() {
  }
  /// <summary>
  /// RepeatedField.Clone also clones each message element, so the copy and the source share no
  /// mutable entries.
  /// </summary>
  public OpenWIn(OpenWIn other) : this() {
    playerCoin_ = other.playerCoin_.Clone();
    winPlayer_ = other.winPlayer_.Clone();
  }
  public static pb::MessageParser<OpenWIn> Parser {
    get { return _parser; }
  }
  public static pbr::MessageDescriptor Descriptor {
    // Index 6 is this type's position in the message list of the EntityTexasReflection descriptor;
    // reordering that list would make this property describe a different message.
    get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[6]; }
  }
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  public OpenWIn Clone() {
    return new OpenWIn(this);
  }
  public pbc::RepeatedField<global::Texasholdem.OverPlayerCoin> PlayerCoin {
    get { return playerCoin_; }
  }
  public pbc::RepeatedField<global::Texasholdem.PlayWin> WinPlayer {
    get { return winPlayer_; }
  }
  public override bool Equals(object other) {
    return Equals(other as OpenWIn);
  }
  public bool Equals(OpenWIn other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares element by element in order, so two lists holding the same
    // entries in a different order are unequal.
    if(!playerCoin_.Equals(other.playerCoin_)) return false;
    if(!winPlayer_.Equals(other.winPlayer_)) return false;
    return true;
  }
  public override int GetHashCode() {
    int hash = 1;
    // Hashing starts at 1 and XORs in each list's hash, which stays consistent with the
    // order-sensitive Equals above.
    hash ^= playerCoin_.GetHashCode();
    hash ^= winPlayer_.GetHashCode();
    return hash;
  }
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  public void WriteTo(pb::CodedOutputStream output) {
    // All PlayerCoin entries are written before any WinPlayer entry, each as tag 10 or 18, then a
    // length prefix, then the entry body; an empty list writes nothing.
    playerCoin_.WriteTo(output, _repeated_playerCoin_codec);
    winPlayer_.WriteTo(output, _repeated_winPlayer_codec);
  }
  public int CalculateSize() {
    int size = 0;
    // This must add up exactly what WriteTo emits, because an enclosing message uses the result as
    // this message's length prefix.
    size += playerCoin_.CalculateSize(_repeated_playerCoin_codec);
    size += winPlayer_.CalculateSize(_repeated_winPlayer_codec);
    return size;
  }
  public void MergeFrom(OpenWIn other) {
    if (other == null) {
      return;
    }
    // Merging appends the other message's entries after the existing ones instead of replacing
    // them.
    playerCoin_.Add(other.playerCoin_);
    winPlayer_.Add(other.winPlayer_);
  }
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 once the input or the current length limit is used up, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are skipped and not kept, so a parse-then-write round trip drops
          // them.
          input.SkipLastField();
          break;
        // Tag 10 is field 1 shifted left by three with wire type 2 (length-delimited); 18 is field
        // 2 with the same wire type.
        case 10: {
          playerCoin_.AddEntriesFrom(input, _repeated_playerCoin_codec);
          break;
        }
        case 18: {
          winPlayer_.AddEntriesFrom(input, _repeated_winPlayer_codec);
          break;
        }
      }
    }
  }
  /// <summary>
  /// The parser builds an empty OpenWIn and then calls MergeFrom on it with the input.
  /// </summary>
  private static readonly pb::MessageParser<OpenWIn> _parser = new pb::MessageParser<OpenWIn>(() => new OpenWIn());
  /// <summary>
  /// The tag passed to each codec must match the case labels in MergeFrom and the field number
  /// constants.
  /// </summary>
  private static readonly pb::FieldCodec<global::Texasholdem.OverPlayerCoin> _repeated_playerCoin_codec
      = pb::FieldCodec.ForMessage(10, global::Texasholdem.OverPlayerCoin.Parser);
  private static readonly pb::FieldCodec<global::Texasholdem.PlayWin> _repeated_winPlayer_codec
      = pb::FieldCodec.ForMessage(18, global::Texasholdem.PlayWin.Parser);
}
/// <summary>
/// ShowCard is a single-list wrapper whose only content is a sequence of OpenCards entries.
/// </summary>
public sealed class ShowCard : pb::IMessage<ShowCard> {
  public const int ShowCardsFieldNumber = 1;
  private readonly pbc::RepeatedField<global::Texasholdem.OpenCards> showCards_ = new pbc::RepeatedField<global::Texasholdem.OpenCards>();
  public ShowCard() {
  }
  public ShowCard(ShowCard other) : this() {
    showCards_ = other.showCards_.Clone();
  }
  public static pb::MessageParser<ShowCard> Parser {
    get { return _parser; }
  }
  public static pbr::MessageDescriptor Descriptor {
    // Index 7 in the same descriptor message list that OpenWIn uses at index 6.
    get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[7]; }
  }
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  public ShowCard Clone() {
    return new ShowCard(this);
  }
  public pbc::RepeatedField<global::Texasholdem.OpenCards> ShowCards {
    get { return showCards_; }
  }
  public override bool Equals(object other) {
    return Equals(other as ShowCard);
  }
  public bool Equals(ShowCard other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality is true only when both lists hold equal OpenCards at the same positions.
    if(!showCards_.Equals(other.showCards_)) return false;
    return true;
  }
  public override int GetHashCode() {
    int hash = 1;
    hash ^= showCards_.GetHashCode();
    return hash;
  }
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  public void WriteTo(pb::CodedOutputStream output) {
    // Each entry goes out as tag 10 plus a length-prefixed OpenCards body.
    showCards_.WriteTo(output, _repeated_showCards_codec);
  }
  public int CalculateSize() {
    int size = 0;
    size += showCards_.CalculateSize(_repeated_showCards_codec);
    return size;
  }
  public void MergeFrom(ShowCard other) {
    if (other == null) {
      return;
    }
    // Appends; calling it twice with the same other message duplicates that message's entries.
    showCards_.Add(other.showCards_);
  }
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Parsing into a ShowCard that already holds entries appends to them rather than
          // clearing them first.
          showCards_.AddEntriesFrom(input, _repeated_showCards_codec);
          break;
        }
      }
    }
  }
  private static readonly pb::MessageParser<ShowCard> _parser = new pb::MessageParser<ShowCard>(() => new ShowCard());
  private static readonly pb::FieldCodec<global::Texasholdem.OpenCards> _repeated_showCards_codec
      = pb::FieldCodec.ForMessage(10, global::Texasholdem.OpenCards.Parser);
}
/// <summary>
/// Scalar fields follow the proto3 rule that zero means absent: zero is never written, and a
/// missing field reads back as zero.
/// </summary>
public sealed class OpenCards : pb::IMessage<OpenCards> {
  public const int PlayerIdFieldNumber = 1;
  private int playerId_;
  public const int CardsFieldNumber = 2;
  private readonly pbc::RepeatedField<global::Texasholdem.Card> cards_ = new pbc::RepeatedField<global::Texasholdem.Card>();
  public const int MaxPointFieldNumber = 3;
  private int maxPoint_;
  public const int PlayerChairIdFieldNumber = 4;
  private int playerChairId_;
  public OpenCards() {
  }
  public OpenCards(OpenCards other) : this() {
    playerId_ = other.playerId_;
    cards_ = other.cards_.Clone();
    maxPoint_ = other.maxPoint_;
    playerChairId_ = other.playerChairId_;
  }
  public static pb::MessageParser<OpenCards> Parser {
    get { return _parser; }
  }
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[8]; }
  }
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  public OpenCards Clone() {
    return new OpenCards(this);
  }
  public int PlayerId {
    get { return playerId_; }
    set {
      playerId_ = value;
    }
  }
  public pbc::RepeatedField<global::Texasholdem.Card> Cards {
    get { return cards_; }
  }
  public int MaxPoint {
    get { return maxPoint_; }
    set {
      maxPoint_ = value;
    }
  }
  public int PlayerChairId {
    get { return playerChairId_; }
    set {
      playerChairId_ = value;
    }
  }
  public override bool Equals(object other) {
    return Equals(other as OpenCards);
  }
  public bool Equals(OpenCards other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalars are compared by value and Cards element by element, in field-number order.
    if (PlayerId != other.PlayerId) return false;
    if(!cards_.Equals(other.cards_)) return false;
    if (MaxPoint != other.MaxPoint) return false;
    if (PlayerChairId != other.PlayerChairId) return false;
    return true;
  }
  public override int GetHashCode() {
    int hash = 1;
    // Zero fields are left out of the hash, which keeps it in line with WriteTo leaving them off
    // the wire.
    if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
    hash ^= cards_.GetHashCode();
    if (MaxPoint != 0) hash ^= MaxPoint.GetHashCode();
    if (PlayerChairId != 0) hash ^= PlayerChairId.GetHashCode();
    return hash;
  }
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  public void WriteTo(pb::CodedOutputStream output) {
    if (PlayerId != 0) {
      // Tag 8 is field 1 with wire type 0 (varint); 24 and 32 below are fields 3 and 4 with the
      // same wire type.
      output.WriteRawTag(8);
      output.WriteInt32(PlayerId);
    }
    // Cards are written between PlayerId and MaxPoint so the output stays in field-number order.
    cards_.WriteTo(output, _repeated_cards_codec);
    if (MaxPoint != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(MaxPoint);
    }
    if (PlayerChairId != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(PlayerChairId);
    }
  }
  public int CalculateSize() {
    int size = 0;
    if (PlayerId != 0) {
      // The tag takes one byte, plus the varint: PlayerId 300 needs 2 bytes, giving 3, while any
      // negative int32 needs a 10-byte varint.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
    }
    size += cards_.CalculateSize(_repeated_cards_codec);
    if (MaxPoint != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxPoint);
    }
    if (PlayerChairId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerChairId);
    }
    return size;
  }
  public void MergeFrom(OpenCards other) {
    if (other == null) {
      return;
    }
    // Only nonzero values overwrite, so a current MaxPoint of 5 merged with another MaxPoint of 0
    // stays 5; a field can't be reset to zero by merging.
    if (other.PlayerId != 0) {
      PlayerId = other.PlayerId;
    }
    cards_.Add(other.cards_);
    if (other.MaxPoint != 0) {
      MaxPoint = other.MaxPoint;
    }
    if (other.PlayerChairId != 0) {
      PlayerChairId = other.PlayerChairId;
    }
  }
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // If a scalar tag appears more than once, the last value read is kept.
          PlayerId = input.ReadInt32();
          break;
        }
        case 18: {
          cards_.AddEntriesFrom(input, _repeated_cards_codec);
          break;
        }
        case 24: {
          MaxPoint = input.ReadInt32();
          break;
        }
        case 32: {
          PlayerChairId = input.ReadInt32();
          break;
        }
      }
    }
  }
  private static readonly pb::MessageParser<OpenCards> _parser = new pb::MessageParser<OpenCards>(() => new OpenCards());
  /// <summary>
  /// Tag 18 ties Card entries to field 2 and to case 18 in MergeFrom.
  /// </summary>
  private static readonly pb::FieldCodec<global::Texasholdem.Card> _repeated_cards_codec
      = pb::FieldCodec.ForMessage(18, global::Texasholdem.Card.Parser);
}
/// <summary>
/// Unlike OpenCards, the coin fields here are 64-bit, and the list holds plain int32 values rather
/// than messages.
/// </summary>
public sealed class PlayWin : pb::IMessage<PlayWin> {
  public const int WinCoinFieldNumber = 1;
  private long winCoin_;
  public const int PlayerIdFieldNumber = 2;
  private int playerId_;
  public const int AllCoinFieldNumber = 3;
  private long allCoin_;
  public const int PlayerChairIdFieldNumber = 4;
  private int playerChairId_;
  public const int MaxCardIndexFieldNumber = 5;
  /// <summary>
  /// MaxCardIndex is a list of ints with no setter and is filled or changed through RepeatedField
  /// methods.
  /// </summary>
  private readonly pbc::RepeatedField<int> maxCardIndex_ = new pbc::RepeatedField<int>();
  public PlayWin() {
  }
  public PlayWin(PlayWin other) : this() {
    winCoin_ = other.winCoin_;
    playerId_ = other.playerId_;
    allCoin_ = other.allCoin_;
    playerChairId_ = other.playerChairId_;
    maxCardIndex_ = other.maxCardIndex_.Clone();
  }
  public static pb::MessageParser<PlayWin> Parser {
    get { return _parser; }
  }
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[9]; }
  }
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  public PlayWin Clone() {
    return new PlayWin(this);
  }
  public long WinCoin {
    get { return winCoin_; }
    set {
      winCoin_ = value;
    }
  }
  public int PlayerId {
    get { return playerId_; }
    set {
      playerId_ = value;
    }
  }
  public long AllCoin {
    get { return allCoin_; }
    set {
      allCoin_ = value;
    }
  }
  public int PlayerChairId {
    get { return playerChairId_; }
    set {
      playerChairId_ = value;
    }
  }
  public pbc::RepeatedField<int> MaxCardIndex {
    get { return maxCardIndex_; }
  }
  public override bool Equals(object other) {
    return Equals(other as PlayWin);
  }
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
    if(!maxCardIndex_.Equals(other.maxCardIndex_)) return false;
    return true;
  }
  public override int GetHashCode() {
    int hash = 1;
    // Long fields are tested against 0L, so only nonzero amounts reach the hash, matching what
    // WriteTo emits.
    if (WinCoin != 0L) hash ^= WinCoin.GetHashCode();
    if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
    if (AllCoin != 0L) hash ^= AllCoin.GetHashCode();
    if (PlayerChairId != 0) hash ^= PlayerChairId.GetHashCode();
    hash ^= maxCardIndex_.GetHashCode();
    return hash;
  }
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  public void WriteTo(pb::CodedOutputStream output) {
    if (WinCoin != 0L) {
      output.WriteRawTag(8);
      // WriteInt64 encodes a varint, so a negative amount takes 10 bytes.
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
    // The list goes out packed under tag 42: for example [1, 3] becomes the bytes 42, 2, 1, 3, and
    // an empty list writes nothing.
    maxCardIndex_.WriteTo(output, _repeated_maxCardIndex_codec);
  }
  public int CalculateSize() {
    int size = 0;
    if (WinCoin != 0L) {
      // One tag byte plus the int64 varint size; WinCoin 1 adds 2 bytes.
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
    // The list size includes its tag and length prefix and is 0 when the list is empty.
    size += maxCardIndex_.CalculateSize(_repeated_maxCardIndex_codec);
    return size;
  }
  public void MergeFrom(PlayWin other) {
    if (other == null) {
      return;
    }
    // A zero WinCoin or AllCoin in the other message leaves this message's amount as it is.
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
    // Indexes from the other message are appended after the existing ones.
    maxCardIndex_.Add(other.maxCardIndex_);
  }
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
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
        // Both packed (tag 42, one length-prefixed block) and unpacked (tag 40, one varint per
        // value) encodings are accepted, and each appends to the list.
        case 42:
        case 40: {
          maxCardIndex_.AddEntriesFrom(input, _repeated_maxCardIndex_codec);
          break;
        }
      }
    }
  }
  private static readonly pb::MessageParser<PlayWin> _parser = new pb::MessageParser<PlayWin>(() => new PlayWin());
  /// <summary>
  /// A codec built for tag 42, a length-delimited tag, writes the list packed, which is why WriteTo
  /// produces only tag 42.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_maxCardIndex_codec
      = pb::FieldCodec.ForInt32(42);
}
}
