/*
 * Declares class sysu, which has no members.
 */
namespace TordeRia.UtilClasses
{
    class sysu
    {
    }
}
