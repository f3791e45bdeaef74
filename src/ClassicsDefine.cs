/*
 * Gathers the numeric codes that identify table messages, from bet requests and status changes to
 * room entry and kicks, so callers can use them by name. The codes here run from 1500 to 1516.
 */
using UnityEngine;

/// <summary>
/// Holds constants only. Because const values are copied into each caller at compile time, changing
/// one requires rebuilding every user.
/// </summary>
public class ClassicsDefine
{
    #region 加注请求[1500]
    public const int BetRequest = 1500;
    #endregion

    #region 牌桌状态[1506]
    public const int TableStatus = 1506;
    #endregion

    #region 游戏状态改变[1509]
    public const int StatusChange = 1509;
    #endregion

    #region 玩家坐下[1510]
    public const int PlayerSit = 1510;
    #endregion

    #region 玩家离开[1511]
    public const int PlayerLeave = 1511;
    #endregion

    #region 开奖[1512]
    public const int OpenWin = 1512;
    #endregion

    #region 一局发牌[1513]
    public const int OpenCard = 1513;
    #endregion

    #region 轮到玩家操作[1514]
    public const int ActionInforms = 1514;
    #endregion

    #region 玩家操作结果[1515]
    public const int PlayerActionResponse = 1515;
    #endregion

    #region 房间列表请求[1501]
    public const int PrivateRoomList = 1501;
    #endregion

    #region 关闭私人房间[1502]
    public const int PrivateRoomClose = 1502;
    #endregion

    #region 请求进房[1504]
    public const int PrivateRoomEnter = 1504;
    #endregion

    #region 充值[1505]
    public const int PlayerAddMoney = 1505;
    #endregion

    #region 踢人[1516]
    public const int Kickpeoples = 1516;
    #endregion
}
