/*
 * Defines five protobuf message classes that carry betting actions, payout results and revealed
 * hands. Each class is read by its static parser, which builds an empty instance and fills it tag
 * by tag through MergeFrom(CodedInputStream), and written by WriteTo, whose byte count
 * CalculateSize must match exactly. Scalar fields holding zero count as absent: they are skipped
 * when writing, sizing, hashing and merging. OpenWIn and ShowCard hold only repeated message
 * fields; ShowCard's list holds OpenCards, which in turn holds a list of Card, so nested messages
 * are written length-prefixed one inside another. Each class finds its schema in
 * EntityCarnivalReflection.Descriptor at a fixed position, 4 through 8.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texascarnival {
  #region Messages
  /// <summary>
  /// 操作应答
  /// </summary>
  public sealed class ActionResponse : pb::IMessage<ActionResponse> {
    /// <summary>
    /// A new instance has every field at zero, which the wire format treats as absent, so an empty
    /// ActionResponse serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActionResponse() {
    }
    /// <summary>
    /// Backs Clone; all five fields are value types, so later edits to the copy or the source never
    /// affect the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActionResponse(ActionResponse other) : this() {
      betCoin_ = other.betCoin_;
      actionPlayer_ = other.actionPlayer_;
      actionType_ = other.actionType_;
      allCoin_ = other.allCoin_;
      actionChairId_ = other.actionChairId_;
    }

    /// <summary>
    /// One parser is shared by every caller; its factory returns a fresh empty ActionResponse,
    /// which parsing then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ActionResponse> _parser = new pb::MessageParser<ActionResponse>(() => new ActionResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActionResponse> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up the schema by position 4 in the descriptor's message list; the other classes here
    /// use 5 through 8, so these positions must stay in step with that list's order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActionResponse Clone() {
      return new ActionResponse(this);
    }

    /// <summary>Field number for the "betCoin" field.</summary>
    public const int BetCoinFieldNumber = 1;
    /// <summary>
    /// Held as int64, while the other four fields are int32; a value of 0 is never written, so a
    /// receiver cannot tell 0 from a field that was never set.
    /// </summary>
    private long betCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BetCoin {
      get { return betCoin_; }
      set {
        betCoin_ = value;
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

    /// <summary>Field number for the "actionType" field.</summary>
    public const int ActionTypeFieldNumber = 3;
    private int actionType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionType {
      get { return actionType_; }
      set {
        actionType_ = value;
      }
    }

    /// <summary>Field number for the "allCoin" field.</summary>
    public const int AllCoinFieldNumber = 4;
    /// <summary>
    /// Held as int32, unlike BetCoin's int64; WriteTo, CalculateSize and MergeFrom all use the
    /// int32 calls for it, so a type change must be made in all three together.
    /// </summary>
    private int allCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllCoin {
      get { return allCoin_; }
      set {
        allCoin_ = value;
      }
    }

    /// <summary>Field number for the "actionChairId" field.</summary>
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

    /// <summary>
    /// After the null and same-reference shortcuts, compares all five fields by value; two freshly
    /// built instances compare equal.
    /// </summary>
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
    /// Starts at 1 and XORs in the hash of each nonzero field, so equal messages hash equally.
    /// Example: BetCoin 5 and ActionPlayer 3 give 1 ^ 5 = 4, then 4 ^ 3 = 7.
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

    /// <summary>
    /// Renders the fields as JSON through the library's diagnostic formatter, meant for logs rather
    /// than for parsing back.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each present field goes out as a one-byte tag, (field number &lt;&lt; 3) | 0 for varint,
    /// followed by its varint value. Tag 8 is field 1, 16 is field 2, and so on up to 40 for field
    /// 5.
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
    /// Must count exactly what WriteTo emits, because an enclosing message uses this value as the
    /// length prefix. Example: BetCoin 100 and ActionPlayer 300 give (1 + 1) + (1 + 2) = 5 bytes,
    /// while ActionType -1 costs 1 + 10, since negative int32 values are sign-extended to ten
    /// varint bytes.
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
    /// A nonzero value in other overwrites the one here, but a zero never clears an existing value,
    /// so a merge cannot reset a field to 0; a null other does nothing.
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
    /// Reads until ReadTag returns 0 at the end of input. If a field appears twice, the last value
    /// wins. Unknown tags are skipped and not kept, so WriteTo will not write them back out.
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

  /// <summary>
  /// 操作通知
  /// </summary>
  public sealed class ActionInform : pb::IMessage<ActionInform> {
    /// <summary>
    /// All five fields start at zero and the instance serializes to nothing until one is set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActionInform() {
    }
    /// <summary>
    /// Backs Clone; all five fields are value types copied one by one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActionInform(ActionInform other) : this() {
      actionPlayer_ = other.actionPlayer_;
      betMin_ = other.betMin_;
      betMax_ = other.betMax_;
      actionChairId_ = other.actionChairId_;
      minAddCoin_ = other.minAddCoin_;
    }

    /// <summary>
    /// Shared parser whose factory yields an empty ActionInform for MergeFrom(CodedInputStream) to
    /// fill.
    /// </summary>
    private static readonly pb::MessageParser<ActionInform> _parser = new pb::MessageParser<ActionInform>(() => new ActionInform());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActionInform> Parser { get { return _parser; } }

    /// <summary>
    /// Position 5 in the descriptor's message list, one past ActionResponse.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActionInform Clone() {
      return new ActionInform(this);
    }

    /// <summary>Field number for the "actionPlayer" field.</summary>
    public const int ActionPlayerFieldNumber = 1;
    /// <summary>
    /// ActionPlayer is field 1 here but field 2 in ActionResponse, so the two messages' tags do not
    /// line up even where names match.
    /// </summary>
    private int actionPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionPlayer {
      get { return actionPlayer_; }
      set {
        actionPlayer_ = value;
      }
    }

    /// <summary>Field number for the "betMin" field.</summary>
    public const int BetMinFieldNumber = 2;
    /// <summary>
    /// BetMin, BetMax and MinAddCoin are int64 and use the Int64 read, write and size calls;
    /// ActionPlayer and ActionChairId are int32.
    /// </summary>
    private long betMin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BetMin {
      get { return betMin_; }
      set {
        betMin_ = value;
      }
    }

    /// <summary>Field number for the "betMax" field.</summary>
    public const int BetMaxFieldNumber = 3;
    private long betMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BetMax {
      get { return betMax_; }
      set {
        betMax_ = value;
      }
    }

    /// <summary>Field number for the "actionChairId" field.</summary>
    public const int ActionChairIdFieldNumber = 4;
    private int actionChairId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionChairId {
      get { return actionChairId_; }
      set {
        actionChairId_ = value;
      }
    }

    /// <summary>Field number for the "minAddCoin" field.</summary>
    public const int MinAddCoinFieldNumber = 5;
    private long minAddCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MinAddCoin {
      get { return minAddCoin_; }
      set {
        minAddCoin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActionInform);
    }

    /// <summary>
    /// Compares all five fields by value once the null and same-reference cases are settled.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActionInform other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActionPlayer != other.ActionPlayer) return false;
      if (BetMin != other.BetMin) return false;
      if (BetMax != other.BetMax) return false;
      if (ActionChairId != other.ActionChairId) return false;
      if (MinAddCoin != other.MinAddCoin) return false;
      return true;
    }

    /// <summary>
    /// XOR of the nonzero fields' hashes, starting from 1. Example: BetMin 10 and BetMax 50 give 1
    /// ^ 10 = 11, then 11 ^ 50 = 57.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ActionPlayer != 0) hash ^= ActionPlayer.GetHashCode();
      if (BetMin != 0L) hash ^= BetMin.GetHashCode();
      if (BetMax != 0L) hash ^= BetMax.GetHashCode();
      if (ActionChairId != 0) hash ^= ActionChairId.GetHashCode();
      if (MinAddCoin != 0L) hash ^= MinAddCoin.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order, tags 8 to 40, using WriteInt64 for the three long fields;
    /// fields at zero are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActionPlayer != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ActionPlayer);
      }
      if (BetMin != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(BetMin);
      }
      if (BetMax != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(BetMax);
      }
      if (ActionChairId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ActionChairId);
      }
      if (MinAddCoin != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(MinAddCoin);
      }
    }

    /// <summary>
    /// Mirrors WriteTo one field at a time. Example: BetMin 200 needs a two-byte varint, since it
    /// is at least 128, so it adds 1 + 2 = 3; BetMax 0 adds nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActionPlayer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionPlayer);
      }
      if (BetMin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMin);
      }
      if (BetMax != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMax);
      }
      if (ActionChairId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionChairId);
      }
      if (MinAddCoin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MinAddCoin);
      }
      return size;
    }

    /// <summary>
    /// Copies only the nonzero fields of other, leaving the rest as they were; a null other is
    /// ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActionInform other) {
      if (other == null) {
        return;
      }
      if (other.ActionPlayer != 0) {
        ActionPlayer = other.ActionPlayer;
      }
      if (other.BetMin != 0L) {
        BetMin = other.BetMin;
      }
      if (other.BetMax != 0L) {
        BetMax = other.BetMax;
      }
      if (other.ActionChairId != 0) {
        ActionChairId = other.ActionChairId;
      }
      if (other.MinAddCoin != 0L) {
        MinAddCoin = other.MinAddCoin;
      }
    }

    /// <summary>
    /// A known field number sent with another wire type, such as field 2 as tag 18, falls to the
    /// default case and is skipped rather than read.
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
            ActionPlayer = input.ReadInt32();
            break;
          }
          case 16: {
            BetMin = input.ReadInt64();
            break;
          }
          case 24: {
            BetMax = input.ReadInt64();
            break;
          }
          case 32: {
            ActionChairId = input.ReadInt32();
            break;
          }
          case 40: {
            MinAddCoin = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 开奖信息.
  /// </summary>
  public sealed class OpenWIn : pb::IMessage<OpenWIn> {
    /// <summary>
    /// Both lists start empty and are readonly, so they are never null; callers add to them rather
    /// than replace them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenWIn() {
    }
    /// <summary>
    /// Clones both lists, so adding to or removing from the copy's lists leaves the source's lists
    /// alone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenWIn(OpenWIn other) : this() {
      playerCoin_ = other.playerCoin_.Clone();
      winPlayer_ = other.winPlayer_.Clone();
    }

    /// <summary>
    /// Shared parser; parsing appends list entries to the fresh instance this factory returns.
    /// </summary>
    private static readonly pb::MessageParser<OpenWIn> _parser = new pb::MessageParser<OpenWIn>(() => new OpenWIn());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenWIn> Parser { get { return _parser; } }

    /// <summary>
    /// Position 6 in the descriptor's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenWIn Clone() {
      return new OpenWIn(this);
    }

    /// <summary>Field number for the "playerCoin" field.</summary>
    public const int PlayerCoinFieldNumber = 1;
    /// <summary>
    /// Codec for field 1: tag 10 is (1 &lt;&lt; 3) | 2, the length-delimited wire type, and each
    /// entry is parsed by OverPlayerCoin's own parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texascarnival.OverPlayerCoin> _repeated_playerCoin_codec
        = pb::FieldCodec.ForMessage(10, global::Texascarnival.OverPlayerCoin.Parser);
    /// <summary>
    /// Readonly with no setter, so the list is changed in place; the same object lives as long as
    /// the message.
    /// </summary>
    private readonly pbc::RepeatedField<global::Texascarnival.OverPlayerCoin> playerCoin_ = new pbc::RepeatedField<global::Texascarnival.OverPlayerCoin>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texascarnival.OverPlayerCoin> PlayerCoin {
      get { return playerCoin_; }
    }

    /// <summary>Field number for the "winPlayer" field.</summary>
    public const int WinPlayerFieldNumber = 2;
    /// <summary>
    /// Codec for field 2, with tag 18 = (2 &lt;&lt; 3) | 2, holding PlayWin entries.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texascarnival.PlayWin> _repeated_winPlayer_codec
        = pb::FieldCodec.ForMessage(18, global::Texascarnival.PlayWin.Parser);
    private readonly pbc::RepeatedField<global::Texascarnival.PlayWin> winPlayer_ = new pbc::RepeatedField<global::Texascarnival.PlayWin>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texascarnival.PlayWin> WinPlayer {
      get { return winPlayer_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpenWIn);
    }

    /// <summary>
    /// Lists compare element by element in order, so the same entries in a different order are not
    /// equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenWIn other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!playerCoin_.Equals(other.playerCoin_)) return false;
      if(!winPlayer_.Equals(other.winPlayer_)) return false;
      return true;
    }

    /// <summary>
    /// Both list hashes are always XORed in, even for empty lists, unlike the zero-skipping of
    /// scalar fields in the other classes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= playerCoin_.GetHashCode();
      hash ^= winPlayer_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each entry is written as its tag, a length, then its bytes; an empty list writes nothing,
    /// and all playerCoin entries come before the winPlayer entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      playerCoin_.WriteTo(output, _repeated_playerCoin_codec);
      winPlayer_.WriteTo(output, _repeated_winPlayer_codec);
    }

    /// <summary>
    /// Example: two OverPlayerCoin entries of 3 bytes each cost 1 tag + 1 length + 3 = 5 bytes
    /// apiece, 10 in total, plus whatever winPlayer adds.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += playerCoin_.CalculateSize(_repeated_playerCoin_codec);
      size += winPlayer_.CalculateSize(_repeated_winPlayer_codec);
      return size;
    }

    /// <summary>
    /// Appends other's entries after the existing ones instead of replacing them, so merging the
    /// same message twice leaves each entry in the list twice.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenWIn other) {
      if (other == null) {
        return;
      }
      playerCoin_.Add(other.playerCoin_);
      winPlayer_.Add(other.winPlayer_);
    }

    /// <summary>
    /// Each tag 10 or 18 appends an entry, so entries of one field that arrive apart are all
    /// gathered in the order they arrive.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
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

  }

  /// <summary>
  /// 结算信息.
  /// </summary>
  public sealed class ShowCard : pb::IMessage<ShowCard> {
    /// <summary>
    /// Holds one repeated field of OpenCards entries, starting empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShowCard() {
    }
    /// <summary>
    /// Clones the list, so the copy's list is a separate object from the source's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShowCard(ShowCard other) : this() {
      showCards_ = other.showCards_.Clone();
    }

    /// <summary>
    /// Shared parser; its factory yields an empty ShowCard whose list parsing fills.
    /// </summary>
    private static readonly pb::MessageParser<ShowCard> _parser = new pb::MessageParser<ShowCard>(() => new ShowCard());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShowCard> Parser { get { return _parser; } }

    /// <summary>
    /// Position 7 in the descriptor's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShowCard Clone() {
      return new ShowCard(this);
    }

    /// <summary>Field number for the "showCards" field.</summary>
    public const int ShowCardsFieldNumber = 1;
    /// <summary>
    /// Tag 10 marks field 1 as length-delimited; each entry is parsed by OpenCards' parser, which
    /// in turn reads its own Card list.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texascarnival.OpenCards> _repeated_showCards_codec
        = pb::FieldCodec.ForMessage(10, global::Texascarnival.OpenCards.Parser);
    private readonly pbc::RepeatedField<global::Texascarnival.OpenCards> showCards_ = new pbc::RepeatedField<global::Texascarnival.OpenCards>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texascarnival.OpenCards> ShowCards {
      get { return showCards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShowCard);
    }

    /// <summary>
    /// Equal only if both lists hold equal OpenCards in the same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShowCard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!showCards_.Equals(other.showCards_)) return false;
      return true;
    }

    /// <summary>
    /// The list's hash is always mixed in, so two empty ShowCards still hash equally.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= showCards_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each OpenCards is written length-prefixed, and that length comes from
    /// OpenCards.CalculateSize, so a mismatch there would corrupt every later byte of this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      showCards_.WriteTo(output, _repeated_showCards_codec);
    }

    /// <summary>
    /// Sum over entries of tag byte, length varint and entry size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += showCards_.CalculateSize(_repeated_showCards_codec);
      return size;
    }

    /// <summary>
    /// Appends other's entries; existing entries stay at the front.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShowCard other) {
      if (other == null) {
        return;
      }
      showCards_.Add(other.showCards_);
    }

    /// <summary>
    /// Every tag 10 adds one OpenCards; anything else is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            showCards_.AddEntriesFrom(input, _repeated_showCards_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 玩家摊牌信息.
  /// </summary>
  public sealed class OpenCards : pb::IMessage<OpenCards> {
    /// <summary>
    /// Starts with zero scalars and an empty card list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenCards() {
    }
    /// <summary>
    /// Copies the three int fields and clones the card list, so the copy's list is a separate
    /// object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenCards(OpenCards other) : this() {
      playerId_ = other.playerId_;
      cards_ = other.cards_.Clone();
      maxPoint_ = other.maxPoint_;
      playerChairId_ = other.playerChairId_;
    }

    /// <summary>
    /// Shared parser that yields an empty OpenCards for MergeFrom(CodedInputStream) to fill.
    /// </summary>
    private static readonly pb::MessageParser<OpenCards> _parser = new pb::MessageParser<OpenCards>(() => new OpenCards());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenCards> Parser { get { return _parser; } }

    /// <summary>
    /// Position 8 in the descriptor's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Texascarnival.EntityCarnivalReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenCards Clone() {
      return new OpenCards(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    /// <summary>
    /// Field 1, int32; a value of 0 is not written and reads back as 0.
    /// </summary>
    private int playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "cards" field.</summary>
    public const int CardsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type; each Card is parsed by Card's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Texascarnival.Card> _repeated_cards_codec
        = pb::FieldCodec.ForMessage(18, global::Texascarnival.Card.Parser);
    private readonly pbc::RepeatedField<global::Texascarnival.Card> cards_ = new pbc::RepeatedField<global::Texascarnival.Card>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texascarnival.Card> Cards {
      get { return cards_; }
    }

    /// <summary>Field number for the "maxPoint" field.</summary>
    public const int MaxPointFieldNumber = 3;
    /// <summary>
    /// Field 3, int32; like the other scalars here, 0 is treated as absent.
    /// </summary>
    private int maxPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxPoint {
      get { return maxPoint_; }
      set {
        maxPoint_ = value;
      }
    }

    /// <summary>Field number for the "playerChairId" field.</summary>
    public const int PlayerChairIdFieldNumber = 4;
    private int playerChairId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerChairId {
      get { return playerChairId_; }
      set {
        playerChairId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpenCards);
    }

    /// <summary>
    /// Mixes scalar compares with an in-order compare of the card list; a difference in any one
    /// makes them unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenCards other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      if(!cards_.Equals(other.cards_)) return false;
      if (MaxPoint != other.MaxPoint) return false;
      if (PlayerChairId != other.PlayerChairId) return false;
      return true;
    }

    /// <summary>
    /// Scalar hashes join only when nonzero, while the card list's hash always joins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      hash ^= cards_.GetHashCode();
      if (MaxPoint != 0) hash ^= MaxPoint.GetHashCode();
      if (PlayerChairId != 0) hash ^= PlayerChairId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order, so the cards fall between PlayerId and MaxPoint. Example:
    /// PlayerId 7 alone produces the two bytes 0x08 0x07.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerId);
      }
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

    /// <summary>
    /// Example: PlayerId 7, one 4-byte Card, MaxPoint 0 and PlayerChairId 2 give 2 + (1 + 1 + 4) +
    /// 0 + 2 = 10 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0) {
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

    /// <summary>
    /// Nonzero scalars of other overwrite the ones here, and its cards are appended after the
    /// existing ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenCards other) {
      if (other == null) {
        return;
      }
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

    /// <summary>
    /// Tags 8, 24 and 32 set scalars, with the last value winning; each tag 18 appends one Card.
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

  }

  #endregion

}

#endregion Designer generated code
