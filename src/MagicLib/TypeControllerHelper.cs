/*
 * Declares an empty internal class that has no members.
 */
namespace MagicLib {
    internal class TypeControllerHelper {
    }
}
