/*
 * Declares an internal class named Constants that has no members.
 */
namespace PBOX.DirectQry.Common
{
    internal class Constants
    {
    }
}
