/*
 * Player action codes 1 to 4; default zero matches no member.
 */
namespace Texasholdem
{
    public enum EPlayerAction { execute_follow = 1, execute_raise = 2, execute_allin = 3, execute_fold = 4 }
}
