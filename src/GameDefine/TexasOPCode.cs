/*
 * Gives ten VIP game codes their values from ClassicsDefine constants, so each member equals the
 * constant it names and changes with it, and a cast between the two keeps the number.
 */
namespace GameDefine
{
    public enum TexasOPCode
    {
        VIP_GAME_REPLENISH = ClassicsDefine.PlayerAddMoney,
        VIP_NOTIFY_SELF = ClassicsDefine.TableStatus,
        VIP_GAME_STATUS_NOTIFY = ClassicsDefine.StatusChange,
        VIP_GAME_ENTER = ClassicsDefine.PlayerSit,
        VIP_GAME_EXIT = ClassicsDefine.PlayerLeave,
        VIP_GAME_OPEN_WIN = ClassicsDefine.OpenWin,
        VIP_GAME_SHOW_CARD = ClassicsDefine.OpenCard,
        VIP_GAME_ACTION_INFO = ClassicsDefine.ActionInforms,
        VIP_GAME_ACTION_RESPONSE = ClassicsDefine.PlayerActionResponse,
        VIP_GAME_ACTION_KICK_USER_NOTIFY = ClassicsDefine.Kickpeoples
    }
}
