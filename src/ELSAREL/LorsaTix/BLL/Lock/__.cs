/*
 * Declares an empty internal class, with no members, in the lock namespace.
 */
namespace ELSAREL.LorsaTix.BLL.Lock
{
    class 哈哈
    {
    }
}
