/*
 * Gives game kinds their own names, each set equal to a GameTable compile-time constant. Texas and
 * GameTexasNine share one value, so a value cast from that number compares equal to both.
 */
using AssemblyCSharp;

namespace Define
{
    public enum GameType
    {
        GameBaccarat = GameTable.GameBaccarat,
        GameCattle = GameTable.GameNiuNiu,
        GameFruit = GameTable.GameCashOut,
        GameTiger = GameTable.GameSlot,
        BlackJack = GameTable.GameBlackJack,
        Dice = GameTable.GameDice,
        TexasLow = GameTable.GameTexas,
        TexasMedium = GameTable.GameTexas1,
        TexasHigh = GameTable.GameTexas2,
        Texascar = GameTable.GameTexasCarnival,
        Texas = GameTable.GameTexasPrivateRoom,
        GameTexasNine = GameTable.GameTexasPrivateRoom
    }
}
