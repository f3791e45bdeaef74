/*
 * Gives readable names to login-channel requests, each member taking the value of a LoginCommon
 * constant, so a member casts to the same integer as that constant.
 */
using AssemblyCSharp;

namespace Define
{
    public enum ChannelLoginType
    {
        SystemMail = LoginCommon.LoginSystemMail,
        BankInfo = LoginCommon.LoginBankInfo,
        GetNewRanking = LoginCommon.LoginRankList,
        AmountSynchronous = LoginCommon.AmountCount,
        GetTask = LoginCommon.GetTaskList,
        QuerySignState = LoginCommon.signinfo,
        GetFirendList = LoginCommon.FriendList,
        GetUserProfile = LoginCommon.PersonData,
        GetRoomListInfo = LoginCommon.Primary
    }
}
