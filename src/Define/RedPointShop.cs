/*
 * Defines one enum whose single member takes its value from LoginCommon.PersonData.
 */
namespace Define
{
    public enum RedPointShop { BINGO_SHOW_USER_PROFILE = AssemblyCSharp.LoginCommon.PersonData }
}
