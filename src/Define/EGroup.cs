/*
 * Both members share the value of GameType.LoginCommon.
 */
namespace Define
{
    public enum EGroup { RedPointShopEvents = AssemblyCSharp.GameType.LoginCommon, UserInfo = AssemblyCSharp.GameType.LoginCommon }
}
