// Stand-ins for the classes that decode the program's hidden strings (each call turns a number into
// a text). No decoder is in the sources and none is written here: they decode nothing and return
// the number itself as text, so a hidden string reads as its number.
namespace A
{
    public static class c7ee50b2e347bc031dc8fa224783a3098
    {
        public static string ce420cde8c95f58202e4e593abf2d1938(int number) { return number.ToString(); }
    }
}

public static class StringTable
{
    public static string Get(int number) { return number.ToString(); }
    public static string GetString(int number) { return number.ToString(); }

    public static class Strings
    {
        public static string Get(int number) { return number.ToString(); }
    }
}

namespace NavExport
{
    // The same table under the namespace that some callers name.
    public static class StringTable
    {
        public static string Get(int number) { return number.ToString(); }
        public static string GetString(int number) { return number.ToString(); }
    }
}

public static class StringPool
{
    public static string Get(int number) { return number.ToString(); }
}

public static class EncodedStrings
{
    public static string Get(int number) { return number.ToString(); }
}

public static class legacyApplication
{
    public static string GetString(int number) { return number.ToString(); }
}

public static class Parts
{
    public static class part
    {
        public static string watm(int number) { return number.ToString(); }
    }
}

public static class VLN
{
    public static string getLocalDescr(int number) { return number.ToString(); }
}
