/*
 * Registers the schema for the Classics protocol-buffer messages and implements one of them,
 * GameStatusInfo, a game-state snapshot with scalar fields and three repeated lists. A static
 * constructor builds one shared FileDescriptor from embedded bytes and a table that links each
 * message class to its parser and property names. GameStatusInfo looks up its own descriptor in
 * that table by position. Its wire methods are paired: MergeFrom(CodedInputStream) fills an
 * instance tag by tag, WriteTo emits only non-default fields in field-number order, and
 * CalculateSize must count exactly the bytes WriteTo would write. Static per-class codecs and the
 * parser are shared by all instances.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Classics {

  /// <summary>Holder for reflection information generated from entity_Classics.proto</summary>
  public static class EntityClassicsReflection {
    #region Descriptor
    /// <summary>File descriptor for entity_Classics.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor always runs before this getter's first use, so the value returned
      // is the descriptor built there and never the field's initial null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per process, on first touch of the class, so every message that
    /// reads Descriptor shares the same instance.
    /// </summary>
    static EntityClassicsReflection() {
      // The literal pieces are joined and Base64-decoded into the serialized descriptor bytes that
      // FromGeneratedCode parses below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVlbnRpdHlfQ2xhc3NpY3MucHJvdG8SCGNsYXNzaWNzItsCCg5HYW1lU3Rh",
            "dHVzSW5mbxISCgpHYW1lU3RhdHVzGAEgASgFEhQKDEFjdGlvblBsYXllchgC",
            "IAEoBRIoCgdQbGF5ZXJzGAMgAygLMhcuY2xhc3NpY3MuVGV4YXNVc2VySW5m",
            "bxITCgtCb251c19wb29scxgEIAEoAxIiCgpQdWJsaWNDYXJkGAUgAygLMg4u",
            "Y2xhc3NpY3MuQ2FyZBIQCghCYW5rZXJJZBgGIAEoBRIRCglCbGluZENvaW4Y",
            "ByABKAMSFQoNQWN0aW9uQ2hhaXJJZBgIIAEoBRISCgpTZXJ2ZXJDb2luGAkg",
            "ASgFEiEKCVNlbGZDYXJkcxgKIAMoCzIOLmNsYXNzaWNzLkNhcmQSDgoGTWlu",
            "QmV0GAsgASgFEhIKCk1pbkFkZENvaW4YDCABKAUSEgoKUm9vbU1hc3RlchgN",
            "IAEoBRIRCglJc19SZUNvaW4YDiABKAgiswEKDVRleGFzVXNlckluZm8SDgoG",
            "VXNlcklkGAEgASgFEgwKBE5hbWUYAiABKAkSDAoEQ29pbhgDIAEoAxIOCgZT",
            "dGF0dXMYBCABKAUSEgoKTGFzdEFjdGlvbhgFIAEoBRIPCgdCZXRDb2luGAYg",
            "ASgDEg0KBUNoYWlyGAcgASgFEhAKCFVzZXJJY29uGAggASgJEg4KBlJvb21J",
            "ZBgJIAEoCRIQCghWaXBMZXZlbBgKIAEoBSInCgRDYXJkEhAKCENhcmRUeXBl",
            "GAEgASgFEg0KBVBvaW50GAIgASgFIpACChBHYW1lU3RhdHVzQ2hhbmdlEhIK",
            "CkdhbWVTdGF0dXMYASABKAUSIgoKUHVibGljQ2FyZBgCIAMoCzIOLmNsYXNz",
            "aWNzLkNhcmQSFAoMQWN0aW9uUGxheWVyGAMgASgFEhQKDE1heFBvaW50VHlw",
            "ZRgEIAEoBRIQCghCYW5rZXJJZBgFIAEoBRITCgtCbGluZFBsYXllchgGIAEo",
            "BRIWCg5CaWdCbGluZFBsYXllchgHIAEoBRIVCg1BY3Rpb25DaGFpcklkGAgg",
            "ASgFEhQKDE1heENhcmRJbmRleBgJIAMoBRIsCgpQbGF5ZXJDb2luGAogAygL",
            "MhguY2xhc3NpY3MuT3ZlclBsYXllckNvaW4icwoOQWN0aW9uUmVzcG9uc2US",
            "DwoHQmV0Q29pbhgBIAEoAxIUCgxBY3Rpb25QbGF5ZXIYAiABKAUSEgoKQWN0",
            "aW9uVHlwZRgDIAEoBRIPCgdBbGxDb2luGAQgASgFEhUKDUFjdGlvbkNoYWly",
            "SWQYBSABKAUibwoMQWN0aW9uSW5mb3JtEhQKDEFjdGlvblBsYXllchgBIAEo",
            "BRIOCgZCZXRNaW4YAiABKAMSDgoGQmV0TWF4GAMgASgDEhUKDUFjdGlvbkNo",
            "YWlySWQYBCABKAUSEgoKTWluQWRkQ29pbhgFIAEoAyJdCgdPcGVuV0luEiwK",
            "ClBsYXllckNvaW4YASADKAsyGC5jbGFzc2ljcy5PdmVyUGxheWVyQ29pbhIk",
            "CglXaW5QbGF5ZXIYAiADKAsyES5jbGFzc2ljcy5QbGF5V2luIjIKCFNob3dD",
            "YXJkEiYKCVNob3dDYXJkcxgBIAMoCzITLmNsYXNzaWNzLk9wZW5DYXJkcyJl",
            "CglPcGVuQ2FyZHMSEAoIUGxheWVySWQYASABKAUSHQoFQ2FyZHMYAiADKAsy",
            "Di5jbGFzc2ljcy5DYXJkEhAKCE1heFBvaW50GAMgASgFEhUKDVBsYXllckNo",
            "YWlySWQYBCABKAUiagoHUGxheVdpbhIPCgdXaW5Db2luGAEgASgDEhAKCFBs",
            "YXllcklkGAIgASgFEg8KB0FsbENvaW4YAyABKAMSFQoNUGxheWVyQ2hhaXJJ",
            "ZBgEIAEoBRIUCgxNYXhDYXJkSW5kZXgYBSADKAUiMwoMUGxheWVyQWN0aW9u",
            "EhIKCkFjdGlvblR5cGUYASABKAUSDwoHQmV0Q29pbhgCIAEoAyI2ChBQbGF5",
            "ZXJDaGFuZ2VSb29tEhAKCFBsYXllcklkGAEgASgFEhAKCFJvb21UeXBlGAIg",
            "ASgFIkcKDk92ZXJQbGF5ZXJDb2luEhAKCFBsYXllcklkGAEgASgFEgwKBENv",
            "aW4YAiABKAMSFQoNUGxheWVyQ2hhaXJJZBgDIAEoBSJLCglFbnRlclJvb20S",
            "DgoGUm9vbUlkGAEgASgJEhAKCFBhc3N3b3JkGAIgASgJEg8KB0NoYWlySWQY",
            "AyABKAUSCwoDTXNnGAQgASgJIisKCUxlYXZlUm9vbRIOCgZSb29tSWQYASAB",
            "KAkSDgoGVXNlcklkGAIgASgFInkKCkNyZWF0ZVJvb20SEgoKQmxpbmRfY29p",
            "bhgBIAEoBRIQCghSb29tTmFtZRgCIAEoCRIQCghQYXNzd29yZBgDIAEoCRIP",
            "CgdNaW5Db2luGAQgASgDEg8KB01heENvaW4YBSABKAMSEQoJSXNfcmVjb2lu",
            "GAYgASgIIjwKD1BsYXllcnNHZXRNb25leRIpCglNb25leUluZm8YASADKAsy",
            "Fi5jbGFzc2ljcy5HZXRNb25leUluZm8iOgoMR2V0TW9uZXlJbmZvEgsKA1Vp",
            "ZBgBIAEoBRIPCgdDaGFpcklkGAIgASgFEgwKBENvaW4YAyABKAMiJAoIS2lj",
            "a1VzZXISCwoDVWlkGAEgAygFEgsKA01zZxgCIAEoCSI4Cg5TZXR0bGVtZW50",
            "TGlzdBImCgRMaXN0GAEgAygLMhguY2xhc3NpY3MuU2V0dGxlbWVudEluZm8i",
            "PgoOU2V0dGxlbWVudEluZm8SCwoDVWlkGAEgASgFEg8KB1dpbmxvc2UYAiAB",
            "KAMSDgoGUmVjb2luGAMgASgFYgZwcm90bzM="));
      // The empty array means the schema imports no other descriptors. The order of the type table
      // must match the order of messages inside the descriptor bytes, because each message's
      // Descriptor property looks itself up by index. Each entry pairs a class with its parser and
      // the property names for its fields in schema order, and the trailing nulls leave the
      // optional extras empty.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.GameStatusInfo), global::Classics.GameStatusInfo.Parser, new[]{ "GameStatus", "ActionPlayer", "Players", "BonusPools", "PublicCard", "BankerId", "BlindCoin", "ActionChairId", "ServerCoin", "SelfCards", "MinBet", "MinAddCoin", "RoomMaster", "IsReCoin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.TexasUserInfo), global::Classics.TexasUserInfo.Parser, new[]{ "UserId", "Name", "Coin", "Status", "LastAction", "BetCoin", "Chair", "UserIcon", "RoomId", "VipLevel" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.Card), global::Classics.Card.Parser, new[]{ "CardType", "Point" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.GameStatusChange), global::Classics.GameStatusChange.Parser, new[]{ "GameStatus", "PublicCard", "ActionPlayer", "MaxPointType", "BankerId", "BlindPlayer", "BigBlindPlayer", "ActionChairId", "MaxCardIndex", "PlayerCoin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.ActionResponse), global::Classics.ActionResponse.Parser, new[]{ "BetCoin", "ActionPlayer", "ActionType", "AllCoin", "ActionChairId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.ActionInform), global::Classics.ActionInform.Parser, new[]{ "ActionPlayer", "BetMin", "BetMax", "ActionChairId", "MinAddCoin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.OpenWIn), global::Classics.OpenWIn.Parser, new[]{ "PlayerCoin", "WinPlayer" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.ShowCard), global::Classics.ShowCard.Parser, new[]{ "ShowCards" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.OpenCards), global::Classics.OpenCards.Parser, new[]{ "PlayerId", "Cards", "MaxPoint", "PlayerChairId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.PlayWin), global::Classics.PlayWin.Parser, new[]{ "WinCoin", "PlayerId", "AllCoin", "PlayerChairId", "MaxCardIndex" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.PlayerAction), global::Classics.PlayerAction.Parser, new[]{ "ActionType", "BetCoin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.PlayerChangeRoom), global::Classics.PlayerChangeRoom.Parser, new[]{ "PlayerId", "RoomType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.OverPlayerCoin), global::Classics.OverPlayerCoin.Parser, new[]{ "PlayerId", "Coin", "PlayerChairId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.EnterRoom), global::Classics.EnterRoom.Parser, new[]{ "RoomId", "Password", "ChairId", "Msg" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.LeaveRoom), global::Classics.LeaveRoom.Parser, new[]{ "RoomId", "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.CreateRoom), global::Classics.CreateRoom.Parser, new[]{ "BlindCoin", "RoomName", "Password", "MinCoin", "MaxCoin", "IsRecoin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.PlayersGetMoney), global::Classics.PlayersGetMoney.Parser, new[]{ "MoneyInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.GetMoneyInfo), global::Classics.GetMoneyInfo.Parser, new[]{ "Uid", "ChairId", "Coin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.KickUser), global::Classics.KickUser.Parser, new[]{ "Uid", "Msg" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.SettlementList), global::Classics.SettlementList.Parser, new[]{ "List" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Classics.SettlementInfo), global::Classics.SettlementInfo.Parser, new[]{ "Uid", "Winlose", "Recoin" }, null, null, null, null)
          }));
    }
    #endregion

  }
    #region Messages
    /// <summary>
    /// 游戏状态信息
    /// </summary>
    public sealed class GameStatusInfo : pb::IMessage<GameStatusInfo> {
      /// <summary>Field number for the "GameStatus" field.</summary>
      public const int GameStatusFieldNumber = 1;
      /// <summary>
      /// Holds the proto3 default 0 until set. Zero is never written to the wire, so a receiver
      /// cannot tell "unset" from an explicit 0.
      /// </summary>
      private int gameStatus_;
      /// <summary>
      /// 状态
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int GameStatus {
        // Plain field read with no validation; any int, including negatives, passes through.
        get { return gameStatus_; }
        set {
          // No range check, so callers must supply meaningful values themselves.
          gameStatus_ = value;
        }
      }

      /// <summary>Field number for the "ActionPlayer" field.</summary>
      public const int ActionPlayerFieldNumber = 2;
      /// <summary>
      /// Defaults to 0, like every int field here, and 0 is omitted on write.
      /// </summary>
      private int actionPlayer_;
      /// <summary>
      /// 当前行动的玩家id
      /// </summary>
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
      /// Tag 26 is (3 &lt;&lt; 3) | 2, field 3 with length-delimited wire type. Each list element
      /// is written as its own tag followed by its length-prefixed bytes.
      /// </summary>
      private static readonly pb::FieldCodec<global::Classics.TexasUserInfo> _repeated_players_codec
          = pb::FieldCodec.ForMessage(26, global::Classics.TexasUserInfo.Parser);
      /// <summary>
      /// Readonly with no setter, so callers change the list's contents and never replace it. The
      /// copy constructor is the only other code that assigns it.
      /// </summary>
      private readonly pbc::RepeatedField<global::Classics.TexasUserInfo> players_ = new pbc::RepeatedField<global::Classics.TexasUserInfo>();
      /// <summary>
      /// 已在游戏中的玩家信息（位置按加入顺序进行）
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::Classics.TexasUserInfo> Players {
        // Returns the live list, so additions made through this property change the message
        // directly.
        get { return players_; }
      }

      /// <summary>Field number for the "Bonus_pools" field.</summary>
      public const int BonusPoolsFieldNumber = 4;
      /// <summary>
      /// A long field, so CalculateSize uses the Int64 size helper for it.
      /// </summary>
      private long bonusPools_;
      /// <summary>
      /// 奖池
      /// </summary>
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
      /// Tag 42 is (5 &lt;&lt; 3) | 2, field 5 with length-delimited wire type, and it matches case
      /// 42 in MergeFrom.
      /// </summary>
      private static readonly pb::FieldCodec<global::Classics.Card> _repeated_publicCard_codec
          = pb::FieldCodec.ForMessage(42, global::Classics.Card.Parser);
      /// <summary>
      /// Starts empty, and an empty list writes nothing and adds 0 to the size.
      /// </summary>
      private readonly pbc::RepeatedField<global::Classics.Card> publicCard_ = new pbc::RepeatedField<global::Classics.Card>();
      /// <summary>
      /// 公共牌
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::Classics.Card> PublicCard {
        get { return publicCard_; }
      }

      /// <summary>Field number for the "BankerId" field.</summary>
      public const int BankerIdFieldNumber = 6;
      /// <summary>
      /// Same int handling as the other scalars: 0 is the default and is skipped on write.
      /// </summary>
      private int bankerId_;
      /// <summary>
      /// 庄家
      /// </summary>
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
      /// A long value that is written with WriteInt64 and read with ReadInt64, so both sides keep
      /// the full 64-bit range.
      /// </summary>
      private long blindCoin_;
      /// <summary>
      /// 底分
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long BlindCoin {
        get { return blindCoin_; }
        set {
          blindCoin_ = value;
        }
      }

      /// <summary>Field number for the "ActionChairId" field.</summary>
      public const int ActionChairIdFieldNumber = 8;
      /// <summary>
      /// Written under tag 64, which is (8 &lt;&lt; 3) | 0.
      /// </summary>
      private int actionChairId_;
      /// <summary>
      /// 当前行动玩家的ChairId
      /// </summary>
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
      /// An int, unlike the long coin fields above, so values past the int range cannot be carried
      /// here.
      /// </summary>
      private int serverCoin_;
      /// <summary>
      /// 服务器识别加减分
      /// </summary>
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
      /// Tag 82 is (10 &lt;&lt; 3) | 2. It is the only repeated field numbered above 9, and its tag
      /// still fits in one byte.
      /// </summary>
      private static readonly pb::FieldCodec<global::Classics.Card> _repeated_selfCards_codec
          = pb::FieldCodec.ForMessage(82, global::Classics.Card.Parser);
      /// <summary>
      /// Kept separate from publicCard_ although both hold Card elements. Each list has its own
      /// codec and tag.
      /// </summary>
      private readonly pbc::RepeatedField<global::Classics.Card> selfCards_ = new pbc::RepeatedField<global::Classics.Card>();
      /// <summary>
      /// 玩家自己的卡
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::Classics.Card> SelfCards {
        get { return selfCards_; }
      }

      /// <summary>Field number for the "MinBet" field.</summary>
      public const int MinBetFieldNumber = 11;
      /// <summary>
      /// Written under tag 88, which is (11 &lt;&lt; 3) | 0.
      /// </summary>
      private int minBet_;
      /// <summary>
      /// 该玩家需要下的最小筹码
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MinBet {
        get { return minBet_; }
        set {
          minBet_ = value;
        }
      }

      /// <summary>Field number for the "MinAddCoin" field.</summary>
      public const int MinAddCoinFieldNumber = 12;
      /// <summary>
      /// Written under tag 96, which is (12 &lt;&lt; 3) | 0.
      /// </summary>
      private int minAddCoin_;
      /// <summary>
      /// 最小加注值
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MinAddCoin {
        get { return minAddCoin_; }
        set {
          minAddCoin_ = value;
        }
      }

      /// <summary>Field number for the "RoomMaster" field.</summary>
      public const int RoomMasterFieldNumber = 13;
      /// <summary>
      /// Per the field's own note, 0 means no room master. That value is also the wire default, so
      /// the field is left out of the output entirely.
      /// </summary>
      private int roomMaster_;
      /// <summary>
      /// 房间管理员(0 或 None表示暂时没有)
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int RoomMaster {
        get { return roomMaster_; }
        set {
          roomMaster_ = value;
        }
      }

      /// <summary>Field number for the "IsReCoin" field.</summary>
      public const int IsReCoinFieldNumber = 14;
      /// <summary>
      /// Only true is written, under tag 112, (14 &lt;&lt; 3) | 0. False is the default and is
      /// never sent.
      /// </summary>
      private bool isReCoin_;
      /// <summary>
      /// 是否可以购买筹码true=可以购买 false=不可以
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool IsReCoin {
        get { return isReCoin_; }
        set {
          isReCoin_ = value;
        }
      }

      /// <summary>
      /// The factory yields a blank instance that the parser then fills through
      /// MergeFrom(CodedInputStream).
      /// </summary>
      private static readonly pb::MessageParser<GameStatusInfo> _parser = new pb::MessageParser<GameStatusInfo>(() => new GameStatusInfo());

      /// <summary>
      /// Leaves every scalar at its default and all three lists empty.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public GameStatusInfo() {
      }

      /// <summary>
      /// Builds a copy for Clone by chaining to the blank constructor first, then overwriting each
      /// field.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public GameStatusInfo(GameStatusInfo other) : this() {
        // Scalars are value types, so assignment gives the copy independent values.
        gameStatus_ = other.gameStatus_;
        actionPlayer_ = other.actionPlayer_;
        // Each list is replaced with its own Clone, so adding to or removing from a list on the
        // copy does not change this list's size on the source. This is the only assignment to the
        // readonly list fields outside their initializers.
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
      }

      /// <summary>
      /// The same parser instance is returned on every call.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<GameStatusInfo> Parser { get { return _parser; } }

      /// <summary>
      /// Index 0 works only because this class is the first message in the descriptor and the first
      /// entry in the type table of the static constructor.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Classics.EntityClassicsReflection.Descriptor.MessageTypes[0]; }
      }

      /// <summary>
      /// Explicit interface implementation that forwards to the static property, so code holding an
      /// IMessage gets the same descriptor.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      /// <summary>
      /// Delegates to the copy constructor, so the clone gets its own list instances.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public GameStatusInfo Clone() {
        return new GameStatusInfo(this);
      }

      /// <summary>
      /// Any object that is not a GameStatusInfo becomes null through "as", so the typed overload
      /// returns false for it.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as GameStatusInfo);
      }

      /// <summary>
      /// Value equality over every field. Two messages are equal when all scalars match and each
      /// list matches element by element in order.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(GameStatusInfo other) {
        // Comparing with null is false rather than an exception.
        if (ReferenceEquals(other, null)) {
          return false;
        }
        // The same instance short-circuits to true without comparing any fields.
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (GameStatus != other.GameStatus) return false;
        if (ActionPlayer != other.ActionPlayer) return false;
        // The lists are compared with RepeatedField.Equals, which compares element by element, so
        // the same cards in a different order make the messages unequal.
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
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        // Starts at 1, and each field's hash is XOR-combined in. Equal messages therefore give
        // equal hashes, as Equals requires.
        int hash = 1;
        // The zero checks skip default fields. An int, long or bool at its default hashes to 0, so
        // skipping it leaves the XOR unchanged.
        if (GameStatus != 0) hash ^= GameStatus.GetHashCode();
        if (ActionPlayer != 0) hash ^= ActionPlayer.GetHashCode();
        // List hashes are always folded in, with no emptiness check, because a list has no scalar
        // default to test.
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
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        // Renders the message as JSON text for logs and debugging. It is not the binary wire
        // format.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      /// <summary>
      /// Writes fields in ascending field-number order. A message with every scalar at its default
      /// and all lists empty writes zero bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        if (GameStatus != 0) {
          // Tag 8 is (1 << 3) | 0, field 1 with varint wire type. Every scalar tag here follows
          // the same formula.
          output.WriteRawTag(8);
          output.WriteInt32(GameStatus);
        }
        if (ActionPlayer != 0) {
          output.WriteRawTag(16);
          output.WriteInt32(ActionPlayer);
        }
        // Emits one tag-26 record per player. An empty list writes nothing, so it needs no guard.
        players_.WriteTo(output, _repeated_players_codec);
        if (BonusPools != 0L) {
          output.WriteRawTag(32);
          // Varint encoding, so a large or negative long costs more bytes, and CalculateSize must
          // count that with ComputeInt64Size.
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
        // Written between ServerCoin and MinBet to keep field-number order, 9, 10, 11.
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
          // Only ever writes true here, since false is filtered out above.
          output.WriteBool(IsReCoin);
        }
      }

      /// <summary>
      /// Must count the same fields under the same conditions as WriteTo, since its result is used
      /// to size the output. Any change to one method must be made to the other.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (GameStatus != 0) {
          // The leading 1 is the tag byte, because every field number here is at most 15 and the
          // tag fits in one byte. For example, GameStatus = 300 needs a 2-byte varint, so it
          // counts 3. A negative int is sign-extended to 10 bytes and counts 11.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameStatus);
        }
        if (ActionPlayer != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionPlayer);
        }
        // The codec counts each element's tag, length prefix and body, so the result grows with
        // the list's length.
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
          // One tag byte plus one byte for the varint-encoded true.
          size += 1 + 1;
        }
        return size;
      }

      /// <summary>
      /// Overlays another message onto this one: a scalar is copied only when it is non-default in
      /// other, and lists are appended.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(GameStatusInfo other) {
        // A null source is a no-op rather than an error.
        if (other == null) {
          return;
        }
        // A 0 in other never clears a value already set here. For example, merging GameStatus 0
        // onto 3 leaves 3.
        if (other.GameStatus != 0) {
          GameStatus = other.GameStatus;
        }
        if (other.ActionPlayer != 0) {
          ActionPlayer = other.ActionPlayer;
        }
        // Appends instead of replacing. For example, 3 players here merged with 2 from other gives
        // 5, so merging the same message twice duplicates its entries.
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
      }

      /// <summary>
      /// Reads tags until the stream is exhausted. Scalars take the last value seen and lists
      /// accumulate, so parsing into a non-empty instance merges rather than resets.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Any tag not listed below, such as a field from a newer schema or a known field
              // number with an unexpected wire type, is skipped and its data dropped without
              // error.
              input.SkipLastField();
              break;
            case 8: {
              // If field 1 appears more than once in the input, the last value read wins.
              GameStatus = input.ReadInt32();
              break;
            }
            case 16: {
              ActionPlayer = input.ReadInt32();
              break;
            }
            case 26: {
              // Each tag-26 record parses one TexasUserInfo and adds it to the list, so players
              // arrive in wire order.
              players_.AddEntriesFrom(input, _repeated_players_codec);
              break;
            }
            case 32: {
              // Read as a 64-bit varint to match the long property and the WriteInt64 call in
              // WriteTo.
              BonusPools = input.ReadInt64();
              break;
            }
            case 42: {
              // Each tag-42 record adds one Card to the public cards.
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
              // Each tag-82 record adds one Card to the self cards.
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
              // Any non-zero varint reads as true. A sender that omits the field leaves the value
              // false.
              IsReCoin = input.ReadBool();
              break;
            }
          }
        }
      }
    }
    #endregion
}

#endregion Designer generated code
