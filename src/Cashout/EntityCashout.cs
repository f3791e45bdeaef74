/*
 * Defines protobuf messages for a cash-out game's settlement state. A static reflection holder
 * decodes an embedded descriptor and binds seven message types to their C# classes. GameStatusInfo
 * and SettlementEffects implement IMessage directly: GameStatusInfo carries a status code, a time
 * count, a repeated list of SettleUserInfo entries, and optional LotteryInfo, SettlementEffects
 * and GameBets sub-messages. Each message's Descriptor property looks up the shared FileDescriptor
 * by index, which runs the reflection class's static constructor first. Serialization pairs
 * CalculateSize with WriteTo, and parsing runs MergeFrom over a CodedInputStream one tag at a
 * time.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Cashout {

  /// <summary>Holder for reflection information generated from entity_cashout.proto</summary>
  public static partial class EntityCashoutReflection {

    #region Descriptor
    /// <summary>
    /// Assigned once by the static constructor and only read afterwards, so every message
    /// Descriptor lookup shares this one FileDescriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Runs once, before the first access to Descriptor, so the descriptor exists before any
    /// message type asks for its MessageTypes entry.
    /// </summary>
    static EntityCashoutReflection() {
      // The Base64 text becomes the bytes of a serialized file descriptor; the bytes are handed to
      // the protobuf runtime as they are and are never read field by field here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRlbnRpdHlfY2FzaG91dC5wcm90bxIHY2FzaG91dCLeAQoOR2FtZVN0YXR1",
            "c0luZm8SEgoKR2FtZVN0YXR1cxgBIAEoBRIRCglUaW1lQ291bnQYAiABKAUS",
            "KQoIVXNlckluZm8YAyADKAsyFy5jYXNob3V0LlNldHRsZVVzZXJJbmZvEiUK",
            "B1Jlc0luZm8YBCABKAsyFC5jYXNob3V0LkxvdHRlcnlJbmZvEi4KCkVmZmVj",
            "dEluZm8YBSABKAsyGi5jYXNob3V0LlNldHRsZW1lbnRFZmZlY3RzEiMKCGdh",
            "bWVCZXRzGAYgASgLMhEuY2FzaG91dC5HYW1lQmV0cyIkChFTZXR0bGVtZW50",
            "RWZmZWN0cxIPCgdFZmZlY3RzGAEgASgFIuEDCgtMb3R0ZXJ5SW5mbxIOCgZC",
            "QVJfNTAYASABKAUSDwoHQkFSXzEwMBgCIAEoBRISCgpEb3VibGVfN18yGAMg",
            "ASgFEhAKCERvdWJsZV83GAQgASgFEhMKC0RvdWJsZV9zdGFyGAUgASgFEhIK",
            "CldhdGVybWVsb24YBiABKAUSEQoJU21hbGxCZWxsGAcgASgFEg0KBU1hbmdv",
            "GAggASgFEg4KBk9yYW5nZRgJIAEoBRINCgVBcHBsZRgKIAEoBRIPCgdBcHBs",
            "ZV8yGAsgASgFEhUKDURvdWJsZV9zdGFyXzIYDCABKAUSFAoMV2F0ZXJtZWxv",
            "bl8yGA0gASgFEhMKC1NtYWxsQmVsbF8yGA4gASgFEg8KB01hbmdvXzIYDyAB",
            "KAUSEAoIT3JhbmdlXzIYECABKAUSFgoOQ2F0X1dhdGVybWVsb24YESABKAUS",
            "FAoMQ2F0X0RvdWJsZV83GBIgASgFEhcKD0NhdF9Eb3VibGVfc3RhchgTIAEo",
            "BRIRCglDYXRfTWFuZ28YFCABKAUSEgoKQ2F0X09yYW5nZRgVIAEoBRIVCg1D",
            "YXRfU21hbGxCZWxsGBYgASgFEhEKCUNhdF9BcHBsZRgXIAEoBRITCgtDYXRf",
            "QkFSXzEwMBgYIAEoBSKXAQoIR2FtZUJldHMSDwoHQkFSXzEwMBgBIAEoBRIQ",
            "CghEb3VibGVfNxgCIAEoBRITCgtEb3VibGVfc3RhchgDIAEoBRISCgpXYXRl",
            "cm1lbG9uGAQgASgFEhEKCVNtYWxsQmVsbBgFIAEoBRINCgVNYW5nbxgGIAEo",
            "BRIOCgZPcmFuZ2UYByABKAUSDQoFQXBwbGUYCCABKAUiSAoOU2V0dGxlVXNl",
            "ckluZm8SDgoGVXNlcklEGAEgASgDEhAKCE5pY2tOYW1lGAIgASgJEhQKDFdp",
            "bkxvc2VNb25leRgDIAEoAyKmAQoHQmV0SW5mbxIOCgZVc2VySWQYASABKAUS",
            "DwoHQkFSXzEwMBgCIAEoBRIQCghEb3VibGVfNxgDIAEoBRITCgtEb3VibGVf",
            "c3RhchgEIAEoBRISCgpXYXRlcm1lbG9uGAUgASgFEhEKCVNtYWxsQmVsbBgG",
            "IAEoBRINCgVNYW5nbxgHIAEoBRIOCgZPcmFuZ2UYCCABKAUSDQoFQXBwbGUY",
            "CSABKAUiHwoNQ3VyUGxheWVyTGlzdBIOCgZVc2VySWQYASADKANiBnByb3Rv",
            "Mw=="));
      // Passes an empty dependency array, so the file imports nothing. Each GeneratedClrTypeInfo
      // binds one message to its class, parser and property names, in the same order as
      // MessageTypes, so GameStatusInfo is index 0 and SettlementEffects index 1. The three
      // trailing nulls mean no oneofs, nested enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Cashout.GameStatusInfo), global::Cashout.GameStatusInfo.Parser, new[]{ "GameStatus", "TimeCount", "UserInfo", "ResInfo", "EffectInfo", "GameBets" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Cashout.SettlementEffects), global::Cashout.SettlementEffects.Parser, new[]{ "Effects" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Cashout.LotteryInfo), global::Cashout.LotteryInfo.Parser, new[]{ "BAR50", "BAR100", "Double72", "Double7", "DoubleStar", "Watermelon", "SmallBell", "Mango", "Orange", "Apple", "Apple2", "DoubleStar2", "Watermelon2", "SmallBell2", "Mango2", "Orange2", "CatWatermelon", "CatDouble7", "CatDoubleStar", "CatMango", "CatOrange", "CatSmallBell", "CatApple", "CatBAR100" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Cashout.GameBets), global::Cashout.GameBets.Parser, new[]{ "BAR100", "Double7", "DoubleStar", "Watermelon", "SmallBell", "Mango", "Orange", "Apple" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Cashout.SettleUserInfo), global::Cashout.SettleUserInfo.Parser, new[]{ "UserID", "NickName", "WinLoseMoney" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Cashout.BetInfo), global::Cashout.BetInfo.Parser, new[]{ "UserId", "BAR100", "Double7", "DoubleStar", "Watermelon", "SmallBell", "Mango", "Orange", "Apple" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Cashout.CurPlayerList), global::Cashout.CurPlayerList.Parser, new[]{ "UserId" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed partial class GameStatusInfo : pb::IMessage<GameStatusInfo> {
    /// <summary>
    /// The factory makes an empty instance; the parser then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GameStatusInfo> _parser = new pb::MessageParser<GameStatusInfo>(() => new GameStatusInfo());
    public static pb::MessageParser<GameStatusInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's place in the descriptor; a different index would expose
      // another message's fields through reflection and JSON formatting.
      get { return global::Cashout.EntityCashoutReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameStatusInfo() {
    }

    /// <summary>
    /// Scalars are copied by value. The user list and each present sub-message are cloned rather
    /// than shared, so changing the copy's list or sub-messages leaves the source untouched. A null
    /// sub-message stays null.
    /// </summary>
    public GameStatusInfo(GameStatusInfo other) : this() {
      gameStatus_ = other.gameStatus_;
      timeCount_ = other.timeCount_;
      userInfo_ = other.userInfo_.Clone();
      // Presence is tested on the backing field and the clone is taken through the property; both
      // refer to the same object.
      ResInfo = other.resInfo_ != null ? other.ResInfo.Clone() : null;
      EffectInfo = other.effectInfo_ != null ? other.EffectInfo.Clone() : null;
      GameBets = other.gameBets_ != null ? other.GameBets.Clone() : null;
    }

    public GameStatusInfo Clone() {
      return new GameStatusInfo(this);
    }

    /// <summary>
    /// Each field-number constant matches the proto number used in the wire tags below; for
    /// example, field 1 as a varint gives tag 8.
    /// </summary>
    public const int GameStatusFieldNumber = 1;
    private int gameStatus_;
    public int GameStatus {
      get { return gameStatus_; }
      set {
        gameStatus_ = value;
      }
    }

    public const int TimeCountFieldNumber = 2;
    private int timeCount_;
    public int TimeCount {
      get { return timeCount_; }
      set {
        timeCount_ = value;
      }
    }

    public const int UserInfoFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), the length-delimited form each
    /// SettleUserInfo entry is written in.
    /// </summary>
    private static readonly pb::FieldCodec<global::Cashout.SettleUserInfo> _repeated_userInfo_codec
        = pb::FieldCodec.ForMessage(26, global::Cashout.SettleUserInfo.Parser);
    /// <summary>
    /// Readonly with no setter, so the list is never null. Callers change it through Add, Remove or
    /// Clear, and an empty list stands for the field being absent.
    /// </summary>
    private readonly pbc::RepeatedField<global::Cashout.SettleUserInfo> userInfo_ = new pbc::RepeatedField<global::Cashout.SettleUserInfo>();
    public pbc::RepeatedField<global::Cashout.SettleUserInfo> UserInfo {
      get { return userInfo_; }
    }

    public const int ResInfoFieldNumber = 4;
    /// <summary>
    /// Null means the sub-message is absent. WriteTo and CalculateSize skip it, and Equals treats
    /// two nulls as equal.
    /// </summary>
    private global::Cashout.LotteryInfo resInfo_;
    public global::Cashout.LotteryInfo ResInfo {
      get { return resInfo_; }
      set {
        resInfo_ = value;
      }
    }

    public const int EffectInfoFieldNumber = 5;
    private global::Cashout.SettlementEffects effectInfo_;
    public global::Cashout.SettlementEffects EffectInfo {
      get { return effectInfo_; }
      set {
        effectInfo_ = value;
      }
    }

    public const int GameBetsFieldNumber = 6;
    private global::Cashout.GameBets gameBets_;
    public global::Cashout.GameBets GameBets {
      get { return gameBets_; }
      set {
        gameBets_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameStatusInfo);
    }

    /// <summary>
    /// Compares every field by value: null gives false, and the same reference short-cuts to true.
    /// Sub-messages go through object.Equals, so null versus non-null differs.
    /// </summary>
    public bool Equals(GameStatusInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameStatus != other.GameStatus) return false;
      if (TimeCount != other.TimeCount) return false;
      // Element-wise and order-sensitive, so the same users in a different order make the messages
      // unequal.
      if(!userInfo_.Equals(other.userInfo_)) return false;
      if (!object.Equals(ResInfo, other.ResInfo)) return false;
      if (!object.Equals(EffectInfo, other.EffectInfo)) return false;
      if (!object.Equals(GameBets, other.GameBets)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in field hashes. Zero scalars and null sub-messages are skipped, which
    /// keeps the hash consistent with Equals for default values.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (GameStatus != 0) hash ^= GameStatus.GetHashCode();
      if (TimeCount != 0) hash ^= TimeCount.GetHashCode();
      hash ^= userInfo_.GetHashCode();
      if (resInfo_ != null) hash ^= ResInfo.GetHashCode();
      if (effectInfo_ != null) hash ^= EffectInfo.GetHashCode();
      if (gameBets_ != null) hash ^= GameBets.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending number order. A field left at its default (0 or null) writes
    /// nothing, so a fresh instance serializes to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (GameStatus != 0) {
        // Tag 8 is field 1 with wire type 0, a varint.
        output.WriteRawTag(8);
        output.WriteInt32(GameStatus);
      }
      if (TimeCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TimeCount);
      }
      // Writes one tag-26 record per entry; an empty list writes nothing.
      userInfo_.WriteTo(output, _repeated_userInfo_codec);
      if (resInfo_ != null) {
        // Tag 34 is field 4 as length-delimited. WriteMessage writes the nested size before the
        // body, which is why CalculateSize counts ComputeMessageSize.
        output.WriteRawTag(34);
        output.WriteMessage(ResInfo);
      }
      if (effectInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(EffectInfo);
      }
      if (gameBets_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(GameBets);
      }
    }

    /// <summary>
    /// Mirrors WriteTo branch for branch so the computed length equals the bytes written. A field
    /// skipped in one method but not the other would leave a length prefix that no longer matches
    /// the body.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (GameStatus != 0) {
        // The leading 1 is the one-byte tag, since all field numbers are below 16. For example,
        // GameStatus 3 costs 1 + 1 = 2 bytes and TimeCount 300 costs 1 + 2 = 3 bytes. Any negative
        // value takes a 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameStatus);
      }
      if (TimeCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeCount);
      }
      size += userInfo_.CalculateSize(_repeated_userInfo_codec);
      if (resInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResInfo);
      }
      if (effectInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EffectInfo);
      }
      if (gameBets_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GameBets);
      }
      return size;
    }

    /// <summary>
    /// Protobuf merge rules: non-zero scalars overwrite, list entries are appended, and
    /// sub-messages merge field by field instead of replacing. A null argument is ignored.
    /// </summary>
    public void MergeFrom(GameStatusInfo other) {
      if (other == null) {
        return;
      }
      if (other.GameStatus != 0) {
        GameStatus = other.GameStatus;
      }
      if (other.TimeCount != 0) {
        TimeCount = other.TimeCount;
      }
      // Appends, so merging a message into itself or twice duplicates users rather than
      // deduplicating them.
      userInfo_.Add(other.userInfo_);
      if (other.resInfo_ != null) {
        // A missing target is created empty first, so the merge copies the other side's
        // non-default fields into a new object instead of aliasing it.
        if (resInfo_ == null) {
          resInfo_ = new global::Cashout.LotteryInfo();
        }
        ResInfo.MergeFrom(other.ResInfo);
      }
      if (other.effectInfo_ != null) {
        if (effectInfo_ == null) {
          effectInfo_ = new global::Cashout.SettlementEffects();
        }
        EffectInfo.MergeFrom(other.EffectInfo);
      }
      if (other.gameBets_ != null) {
        if (gameBets_ == null) {
          gameBets_ = new global::Cashout.GameBets();
        }
        GameBets.MergeFrom(other.GameBets);
      }
    }

    /// <summary>
    /// Reads tags until the input ends. Repeated occurrences of a scalar field keep the last value,
    /// and repeated occurrences of a sub-message merge into one.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and discarded, so fields this class does not know are not
            // kept for re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            GameStatus = input.ReadInt32();
            break;
          }
          case 16: {
            TimeCount = input.ReadInt32();
            break;
          }
          case 26: {
            // Appends the decoded entry to entries already present, so parsing into a non-empty
            // instance extends the list.
            userInfo_.AddEntriesFrom(input, _repeated_userInfo_codec);
            break;
          }
          case 34: {
            // Reuses an existing LotteryInfo, so a second field-4 record merges into the first
            // instead of replacing it; the same pattern holds for tags 42 and 50.
            if (resInfo_ == null) {
              resInfo_ = new global::Cashout.LotteryInfo();
            }
            input.ReadMessage(resInfo_);
            break;
          }
          case 42: {
            if (effectInfo_ == null) {
              effectInfo_ = new global::Cashout.SettlementEffects();
            }
            input.ReadMessage(effectInfo_);
            break;
          }
          case 50: {
            if (gameBets_ == null) {
              gameBets_ = new global::Cashout.GameBets();
            }
            input.ReadMessage(gameBets_);
            break;
          }
        }
      }
    }

  }

  public sealed partial class SettlementEffects : pb::IMessage<SettlementEffects> {
    /// <summary>
    /// Wraps a single int32 Effects field, field 1, and follows the same serialize, merge and parse
    /// rules as GameStatusInfo.
    /// </summary>
    private static readonly pb::MessageParser<SettlementEffects> _parser = new pb::MessageParser<SettlementEffects>(() => new SettlementEffects());
    public static pb::MessageParser<SettlementEffects> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second GeneratedClrTypeInfo registered in the static constructor.
      get { return global::Cashout.EntityCashoutReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SettlementEffects() {
    }

    public SettlementEffects(SettlementEffects other) : this() {
      effects_ = other.effects_;
    }

    public SettlementEffects Clone() {
      return new SettlementEffects(this);
    }

    public const int EffectsFieldNumber = 1;
    private int effects_;
    public int Effects {
      get { return effects_; }
      set {
        effects_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SettlementEffects);
    }

    public bool Equals(SettlementEffects other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Effects != other.Effects) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Effects 0 leaves the hash at 1, the same as a fresh instance, matching Equals.
      if (Effects != 0) hash ^= Effects.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Effects 0 writes nothing. Any other value writes tag 8 and a varint, for example 5 becomes
      // two bytes.
      if (Effects != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Effects);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Effects != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Effects);
      }
      return size;
    }

    public void MergeFrom(SettlementEffects other) {
      if (other == null) {
        return;
      }
      // A zero in the source is treated as unset and never overwrites a non-zero local value.
      if (other.Effects != 0) {
        Effects = other.Effects;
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
            // Each tag-8 occurrence overwrites the previous one, so the last value in the stream
            // wins.
            Effects = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}
#endregion
