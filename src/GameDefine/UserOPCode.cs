/*
 * Holds one code whose value follows the constant GameCommon.GameLogout.
 */
namespace GameDefine
{
    public enum UserOPCode { USER_OP_LOGOUT = AssemblyCSharp.GameCommon.GameLogout }
}
