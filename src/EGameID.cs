/*
 * Gives two game-id names the values of two GameType members.
 */
using AssemblyCSharp;

public enum EGameID { MDM_Main_Common = GameType.GameCommon, MDM_TEXAS = GameType.GameTable }
