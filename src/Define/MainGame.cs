/*
 * Gives two game names the same numeric values as two AssemblyCSharp.GameType members.
 */
namespace Define
{
    public enum MainGame { GameLogout = AssemblyCSharp.GameType.GameCommon, SlotTiger = AssemblyCSharp.GameType.GameTable }
}
