/*
 * Names fast-login and logout codes taken from GameCommon constants.
 */
namespace Define
{
    public enum EMainCommonSub { MDM_Fast_Login = AssemblyCSharp.GameCommon.GameFastLogin, MDM_GP_LOGOUT = AssemblyCSharp.GameCommon.GameLogout }
}
