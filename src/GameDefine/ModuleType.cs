/*
 * Names two modules with the values of two GameType members, sharing their numbers.
 */
namespace GameDefine
{
    public enum ModuleType { USER = AssemblyCSharp.GameType.GameCommon, CLASSICS_GAME = AssemblyCSharp.GameType.GameTable }
}
