/*
 * Enum with one named value, Wait, fixed at 1.
 */
namespace Classics
{
    public enum Table { Wait = 1 }
}
