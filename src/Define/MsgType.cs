/*
 * Gives ACTIVITY the numeric value of AssemblyCSharp.GameType.LoginCommon.
 */
namespace Define
{
    public enum MsgType { ACTIVITY = AssemblyCSharp.GameType.LoginCommon }
}
