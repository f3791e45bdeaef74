/*
 * Aliases three ClassicsDefine constants under command names.
 */
namespace Classics
{
    public enum ToClassicsCommand { PlayerBetAction = ClassicsDefine.BetRequest, LeaveRoom = ClassicsDefine.PlayerLeave, KickOut = ClassicsDefine.Kickpeoples }
}
