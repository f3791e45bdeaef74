#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texasholdem {

  /// <summary>Holder for reflection information generated from entity_texas.proto</summary>
  public static class EntityTexasReflection {

    #region Descriptor
    /// <summary>File descriptor for entity_texas.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this getter first returns, so callers never see
      // the field unset after a successful initialization. If the constructor throws, every later
      // access raises TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor writes this field, exactly once. It is not marked readonly, so
    /// keeping it unchanged depends on no other code in this class assigning it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this constructor only once, under its own type-initialization lock, so
    /// concurrent first reads of Descriptor all see one fully built instance. The byte data must be
    /// parsed before FromGeneratedCode can bind the CLR types, which is why the two steps run in
    /// this order.
    /// </summary>
    static EntityTexasReflection() {
            // string.Concat joins the chunks with no separator before decoding, so the pieces are
            // only a line-length split and must stay in their current order and content. Altering
            // any character breaks the payload: either FromBase64String throws FormatException, or
            // the decoded bytes no longer form a valid descriptor and FromGeneratedCode fails.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                  string.Concat(
            "ChJlbnRpdHlfdGV4YXMucHJvdG8SC3RleGFzaG9sZGVtIvcCCg5HYW1lU3Rh",
            "dHVzSW5mbxISCgpHYW1lU3RhdHVzGAEgASgFEhQKDEFjdGlvblBsYXllchgC",
            "IAEoBRIrCgdQbGF5ZXJzGAMgAygLMhoudGV4YXNob2xkZW0uVGV4YXNVc2Vy",
            "SW5mbxITCgtCb251c19wb29scxgEIAEoAxIlCgpQdWJsaWNDYXJkGAUgAygL",
            "MhEudGV4YXNob2xkZW0uQ2FyZBIQCghCYW5rZXJJZBgGIAEoBRIRCglCbGlu",
            "ZENvaW4YByABKAMSFQoNQWN0aW9uQ2hhaXJJZBgIIAEoBRISCgpTZXJ2ZXJD",
            "b2luGAkgASgFEiQKCVNlbGZDYXJkcxgKIAMoCzIRLnRleGFzaG9sZGVtLkNh",
            "cmQSDgoGTWluQmV0GAsgASgFEhIKCk1pbkFkZENvaW4YDCABKAUSEgoKUm9v",
            "bU1hc3RlchgNIAEoBRIRCglJc19SZUNvaW4YDiABKAgSEQoJR2FtZVJvdW5k",
            "GA8gASgFIrMBCg1UZXhhc1VzZXJJbmZvEg4KBlVzZXJJZBgBIAEoBRIMCgRO",
            "YW1lGAIgASgJEgwKBENvaW4YAyABKAMSDgoGU3RhdHVzGAQgASgFEhIKCkxh",
            "c3RBY3Rpb24YBSABKAUSDwoHQmV0Q29pbhgGIAEoAxINCgVDaGFpchgHIAEo",
            "BRIQCghVc2VySWNvbhgIIAEoCRIOCgZSb29tSWQYCSABKAkSEAoIVmlwTGV2",
            "ZWwYCiABKAUiJwoEQ2FyZBIQCghDYXJkVHlwZRgBIAEoBRINCgVQb2ludBgC",
            "IAEoBSKWAgoQR2FtZVN0YXR1c0NoYW5nZRISCgpHYW1lU3RhdHVzGAEgASgF",
            "EiUKClB1YmxpY0NhcmQYAiADKAsyES50ZXhhc2hvbGRlbS5DYXJkEhQKDEFj",
            "dGlvblBsYXllchgDIAEoBRIUCgxNYXhQb2ludFR5cGUYBCABKAUSEAoIQmFu",
            "a2VySWQYBSABKAUSEwoLQmxpbmRQbGF5ZXIYBiABKAUSFgoOQmlnQmxpbmRQ",
            "bGF5ZXIYByABKAUSFQoNQWN0aW9uQ2hhaXJJZBgIIAEoBRIUCgxNYXhDYXJk",
            "SW5kZXgYCSADKAUSLwoKUGxheWVyQ29pbhgKIAMoCzIbLnRleGFzaG9sZGVt",
            "Lk92ZXJQbGF5ZXJDb2luInMKDkFjdGlvblJlc3BvbnNlEg8KB0JldENvaW4Y",
            "ASABKAMSFAoMQWN0aW9uUGxheWVyGAIgASgFEhIKCkFjdGlvblR5cGUYAyAB",
            "KAUSDwoHQWxsQ29pbhgEIAEoBRIVCg1BY3Rpb25DaGFpcklkGAUgASgFIm8K",
            "DEFjdGlvbkluZm9ybRIUCgxBY3Rpb25QbGF5ZXIYASABKAUSDgoGQmV0TWlu",
            "GAIgASgDEg4KBkJldE1heBgDIAEoAxIVCg1BY3Rpb25DaGFpcklkGAQgASgF",
            "EhIKCk1pbkFkZENvaW4YBSABKAMiYwoHT3BlbldJbhIvCgpQbGF5ZXJDb2lu",
            "GAEgAygLMhsudGV4YXNob2xkZW0uT3ZlclBsYXllckNvaW4SJwoJV2luUGxh",
            "eWVyGAIgAygLMhQudGV4YXNob2xkZW0uUGxheVdpbiI1CghTaG93Q2FyZBIp",
            "CglTaG93Q2FyZHMYASADKAsyFi50ZXhhc2hvbGRlbS5PcGVuQ2FyZHMiaAoJ",
            "T3BlbkNhcmRzEhAKCFBsYXllcklkGAEgASgFEiAKBUNhcmRzGAIgAygLMhEu",
            "dGV4YXNob2xkZW0uQ2FyZBIQCghNYXhQb2ludBgDIAEoBRIVCg1QbGF5ZXJD",
            "aGFpcklkGAQgASgFImoKB1BsYXlXaW4SDwoHV2luQ29pbhgBIAEoAxIQCghQ",
            "bGF5ZXJJZBgCIAEoBRIPCgdBbGxDb2luGAMgASgDEhUKDVBsYXllckNoYWly",
            "SWQYBCABKAUSFAoMTWF4Q2FyZEluZGV4GAUgAygFIjMKDFBsYXllckFjdGlv",
            "bhISCgpBY3Rpb25UeXBlGAEgASgFEg8KB0JldENvaW4YAiABKAMiNgoQUGxh",
            "eWVyQ2hhbmdlUm9vbRIQCghQbGF5ZXJJZBgBIAEoBRIQCghSb29tVHlwZRgC",
            "IAEoBSJHCg5PdmVyUGxheWVyQ29pbhIQCghQbGF5ZXJJZBgBIAEoBRIMCgRD",
            "b2luGAIgASgDEhUKDVBsYXllckNoYWlySWQYAyABKAUiSwoJRW50ZXJSb29t",
            "Eg4KBlJvb21JZBgBIAEoCRIQCghQYXNzd29yZBgCIAEoCRIPCgdDaGFpcklk",
            "GAMgASgFEgsKA01zZxgEIAEoCSIrCglMZWF2ZVJvb20SDgoGUm9vbUlkGAEg",
            "ASgJEg4KBlVzZXJJZBgCIAEoBSJ5CgpDcmVhdGVSb29tEhIKCkJsaW5kX2Nv",
            "aW4YASABKAUSEAoIUm9vbU5hbWUYAiABKAkSEAoIUGFzc3dvcmQYAyABKAkS",
            "DwoHTWluQ29pbhgEIAEoAxIPCgdNYXhDb2luGAUgASgDEhEKCUlzX3JlY29p",
            "bhgGIAEoCCI/Cg9QbGF5ZXJzR2V0TW9uZXkSLAoJTW9uZXlJbmZvGAEgAygL",
            "MhkudGV4YXNob2xkZW0uR2V0TW9uZXlJbmZvIjoKDEdldE1vbmV5SW5mbxIL",
            "CgNVaWQYASABKAUSDwoHQ2hhaXJJZBgCIAEoBRIMCgRDb2luGAMgASgDIiQK",
            "CEtpY2tVc2VyEgsKA1VpZBgBIAMoBRILCgNNc2cYAiABKAkiTgoOU2V0dGxl",
            "bWVudExpc3QSKQoETGlzdBgBIAMoCzIbLnRleGFzaG9sZGVtLlNldHRsZW1l",
            "bnRJbmZvEhEKCUdhbWVSb3VuZBgCIAEoBSI+Cg5TZXR0bGVtZW50SW5mbxIL",
            "CgNVaWQYASABKAUSDwoHV2lubG9zZRgCIAEoAxIOCgZSZWNvaW4YAyABKAUi",
            "HgoPUm9vbU1hc3RlclN0YXJ0EgsKA21zZxgBIAEoCSIjCgxNYXN0ZXJDaGFu",
            "Z2USEwoLTmV3TWFzdGVySWQYASABKAViBnByb3RvMw=="));
      // The empty FileDescriptor array means this proto depends on no other descriptor file. The
      // outer null means there are no top-level enums. The list binds CLR classes to the
      // descriptor's messages by position, so entry i must describe message i; reordering the
      // entries attaches classes to the wrong messages. Within each entry, the property-name array
      // is matched to that message's fields in declaration order. For example, Card's entry binds
      // "CardType" to its first field and "Point" to its second, and CreateRoom's entry binds
      // "BlindCoin" first through "IsRecoin" sixth. The three nulls after each name array mean the
      // message has no oneofs, no nested enums and no nested message types. Each Parser reference
      // lets the reflection layer create and parse instances of its message type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.GameStatusInfo), global::Texasholdem.GameStatusInfo.Parser, new[]{ "GameStatus", "ActionPlayer", "Players", "BonusPools", "PublicCard", "BankerId", "BlindCoin", "ActionChairId", "ServerCoin", "SelfCards", "MinBet", "MinAddCoin", "RoomMaster", "IsReCoin", "GameRound" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.TexasUserInfo), global::Texasholdem.TexasUserInfo.Parser, new[]{ "UserId", "Name", "Coin", "Status", "LastAction", "BetCoin", "Chair", "UserIcon", "RoomId", "VipLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.Card), global::Texasholdem.Card.Parser, new[]{ "CardType", "Point" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.GameStatusChange), global::Texasholdem.GameStatusChange.Parser, new[]{ "GameStatus", "PublicCard", "ActionPlayer", "MaxPointType", "BankerId", "BlindPlayer", "BigBlindPlayer", "ActionChairId", "MaxCardIndex", "PlayerCoin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.ActionResponse), global::Texasholdem.ActionResponse.Parser, new[]{ "BetCoin", "ActionPlayer", "ActionType", "AllCoin", "ActionChairId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.ActionInform), global::Texasholdem.ActionInform.Parser, new[]{ "ActionPlayer", "BetMin", "BetMax", "ActionChairId", "MinAddCoin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.OpenWIn), global::Texasholdem.OpenWIn.Parser, new[]{ "PlayerCoin", "WinPlayer" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.ShowCard), global::Texasholdem.ShowCard.Parser, new[]{ "ShowCards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.OpenCards), global::Texasholdem.OpenCards.Parser, new[]{ "PlayerId", "Cards", "MaxPoint", "PlayerChairId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.PlayWin), global::Texasholdem.PlayWin.Parser, new[]{ "WinCoin", "PlayerId", "AllCoin", "PlayerChairId", "MaxCardIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.PlayerAction), global::Texasholdem.PlayerAction.Parser, new[]{ "ActionType", "BetCoin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.PlayerChangeRoom), global::Texasholdem.PlayerChangeRoom.Parser, new[]{ "PlayerId", "RoomType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.OverPlayerCoin), global::Texasholdem.OverPlayerCoin.Parser, new[]{ "PlayerId", "Coin", "PlayerChairId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.EnterRoom), global::Texasholdem.EnterRoom.Parser, new[]{ "RoomId", "Password", "ChairId", "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.LeaveRoom), global::Texasholdem.LeaveRoom.Parser, new[]{ "RoomId", "UserId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.CreateRoom), global::Texasholdem.CreateRoom.Parser, new[]{ "BlindCoin", "RoomName", "Password", "MinCoin", "MaxCoin", "IsRecoin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.PlayersGetMoney), global::Texasholdem.PlayersGetMoney.Parser, new[]{ "MoneyInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.GetMoneyInfo), global::Texasholdem.GetMoneyInfo.Parser, new[]{ "Uid", "ChairId", "Coin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.KickUser), global::Texasholdem.KickUser.Parser, new[]{ "Uid", "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.SettlementList), global::Texasholdem.SettlementList.Parser, new[]{ "List", "GameRound" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.SettlementInfo), global::Texasholdem.SettlementInfo.Parser, new[]{ "Uid", "Winlose", "Recoin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.RoomMasterStart), global::Texasholdem.RoomMasterStart.Parser, new[]{ "Msg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Texasholdem.MasterChange), global::Texasholdem.MasterChange.Parser, new[]{ "NewMasterId" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
