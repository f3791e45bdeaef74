/*
 * GameLogout takes its value from AssemblyCSharp.GameCommon.GameLogout, so the two always hold the
 * same number.
 */
namespace Classics
{
    public enum AuthenticationCommand { GameLogout = AssemblyCSharp.GameCommon.GameLogout }
}
