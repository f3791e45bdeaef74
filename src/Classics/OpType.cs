/*
 * Numbers five betting actions from 0 to 4, Check through Fold.
 */
namespace Classics
{
    public enum OpType { Check = 0, Call = 1, Raise = 2, AllIn = 3, Fold = 4 }
}
