/*
 * Sub-command ids for Texas messages under main id 150. TexasMsgHandle registers its handlers with
 * the same numbers written as literals.
 */
using UnityEngine;

public class TexasDefine
{
    /// <summary>
    /// BetRequest, PrivateRoomList, PrivateRoomCreate and PrivateRoomEnter are not among the ids
    /// TexasMsgHandle listens for.
    /// </summary>
    public const int BetRequest = 1100;
    public const int TableStatus = 1106;
    public const int StatusChange = 1109;
    public const int PlayerSit = 1110;
    public const int PlayerLeave = 1111;
    public const int OpenWin = 1112;
    public const int OpenCard = 1113;
    public const int ActionInforms = 1114;
    public const int PlayerActionResponse = 1115;
    public const int PrivateRoomList = 1401;
    public const int PrivateRoomClose = 1402;
    public const int PrivateRoomCreate = 1403;
    public const int PrivateRoomEnter = 1404;
    public const int PlayerAddMoney = 1405;
    public const int Kickpeoples = 1406;
    public const int GetSettlementList = 1407;
    public const int PlayerReCoin = 1408;
    public const int MasterStart = 1409;
    public const int NewMasterId = 1410;
}
