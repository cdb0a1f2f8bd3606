// Stand-in for the class that decodes DbFunctions' hidden strings (a call turns a number into a
// text). No decoder is in the sources and none is written here: it decodes nothing and returns the
// number itself as text, so a hidden string reads as its number.
namespace ImaCore
{
    internal static class CD
    {
        internal static string GetString(int number)
        {
            return number.ToString();
        }
    }
}
