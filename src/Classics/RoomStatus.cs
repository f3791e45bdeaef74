/*
 * Names three room stages with fixed values 3 through 5.
 */
namespace Classics
{
    public enum RoomStatus { Flop = 3, Turn = 4, River = 5 }
}
