/*
 * Gives three names the values of three GameTable members, so a cast converts between them.
 */
using AssemblyCSharp;

public enum EnumTexasSystem { EnumGameType_TRIPLE = GameTable.GameTexas, EnumGameType_DOUBLE = GameTable.GameTexas1, EnumGameType_PK13 = GameTable.GameTexas2 }
