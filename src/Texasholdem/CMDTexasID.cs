/*
 * Names six commands after TexasDefine constants; each value is that constant, so renumbering
 * TexasDefine renumbers these.
 */
namespace Texasholdem
{
    public enum CMDTexasID
    {
        CmdGMPlayerAction = TexasDefine.BetRequest,
        CmdGMLeaveRoom = TexasDefine.PlayerLeave,
        CmdGMKickUser = TexasDefine.Kickpeoples,
        CmdGMCPUserScoreList = TexasDefine.GetSettlementList,
        CmdGMGettingMoney = TexasDefine.PlayerReCoin,
        CmdGMStart = TexasDefine.MasterStart
    }
}
