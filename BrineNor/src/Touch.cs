/*
 * Declares an empty Touch class with no members or behaviour.
 */
namespace BrineNor
{
    class Touch
    {
    }
}
