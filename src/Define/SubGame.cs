/*
 * Declares a one-member enum whose value comes from GameCommon.GameLogout.
 */
namespace Define
{
    public enum SubGame { SimulateBaccaratLogout = AssemblyCSharp.GameCommon.GameLogout }
}
