/*
 * Player actions numbered 1 to 4; no member has 0, the enum's default value.
 */
namespace Classics
{
    public enum ClassicOperateMold { Call = 1, Raise = 2, AllIn = 3, Fold = 4 }
}
