/*
 * Card suits numbered 1 to 4; no member has 0, the enum's default value.
 */
namespace Classics
{
    public enum CardType { Spade = 1, Heart = 2, Diamond = 3, Club = 4 }
}
