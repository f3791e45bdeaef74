/*
 * Maps Authentication and Classics onto the GameType values GameCommon and GameTable.
 */
namespace Classics
{
    public enum MainCommand { Authentication = AssemblyCSharp.GameType.GameCommon, Classics = AssemblyCSharp.GameType.GameTable }
}
