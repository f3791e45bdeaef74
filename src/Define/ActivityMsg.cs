/*
 * Gives LoginCommon constants second names in the ActivityMsg enum, so a value converts between
 * the two by a cast and keeps the same number. Nothing here defines new numbers; each member is
 * exactly the LoginCommon value it names.
 */
using AssemblyCSharp;

namespace Define
{
    /// <summary>
    /// If two referenced LoginCommon constants are equal, the matching members become aliases of
    /// each other, and ToString on that value returns only one of the names.
    /// </summary>
    public enum ActivityMsg
    {
        M_FAST_REGISTER = LoginCommon.LoginFastRegister,
        M_NOTICE = LoginCommon.LoginHallNotice,
        M_EMAIL_LIST_TCA = LoginCommon.LoginSystemMail,
        M_EMAIL_RECEIVE_TC = LoginCommon.LoginSystemMailOp,
        M_BANK_INFO_CT = LoginCommon.LoginBankInfo,
        M_BANK_OP_CT = LoginCommon.LoginBankOperation,
        M_SET_NICKNAME = LoginCommon.LoginModifryNickName,
        M_RANK_LIST = LoginCommon.LoginRankList,
        M_AMONEY = LoginCommon.AmountCount,
        M_USER_ICON = LoginCommon.ChangeHead,
        M_CHANGE_PASSWORD = LoginCommon.ChangePassword,
        M_BIND_PHONE = LoginCommon.BindPhone,
        M_BIND_PHONE_AUTH_CODE = LoginCommon.RequestUserAuthCode,
        M_BIND_PHONE_AUTH_CODE_RET = LoginCommon.FirstRequestUserAuthCode,
        M_GET_HALLCONFIG = LoginCommon.GetHallConfig,
        M_GET_INITTASK = LoginCommon.GetTaskList,
        M_SIGN_IN_INFO = LoginCommon.signinfo,
        M_SIGN_IN_RET = LoginCommon.Collectinfo,
        M_GET_FRIEND = LoginCommon.FriendList,
        M_ADDFRIEND = LoginCommon.InviteFriend,
        M_SEARCH_FRIEND = LoginCommon.SearchUser,
        M_RECEIVEADDFRIEND = LoginCommon.AddFriendMessageDone,
        M_SHOW_USER_PROFILE = LoginCommon.PersonData,
        M_TASK_AWARDS = LoginCommon.GetTaskreceive,
        M_FEEDBACK = LoginCommon.FeekBack,
        M_ALETERSIGN = LoginCommon.AlterSignature,
        M_GET_REDPOINT = LoginCommon.RedPointsInfo,
        /// <summary>
        /// A cast from any number that no member matches still succeeds, leaving an unnamed
        /// ActivityMsg value.
        /// </summary>
        M_ROOM_LIST = LoginCommon.Primary
    }
}
