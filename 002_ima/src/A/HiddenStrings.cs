// Stand-ins for the classes that decode the program's hidden strings (each call turns a number into
// a text). No decoder is in the sources and none is written here: they decode nothing and return
// the number itself as text, so a hidden string reads as its number.
namespace A
{
    public static class c7ee50b2e347bc031dc8fa224783a3098
    {
        public static string ce420cde8c95f58202e4e593abf2d1938(int number) { return number.ToString(); }
    }

    // The hidden encoder of NavApiUtils.EncodeText (which nothing calls): encodes nothing, gives "".
    public static class c786180e812bc4dea5fb73488f034835f
    {
        public static string c07748e68b5d93049e35fefc813b80b1e(byte[] data) { return ""; }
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

namespace GV
{
    public static partial class gv
    {
        // The hidden strings of printreports.6.cs (a key turns into a text): decodes nothing and
        // gives the key itself.
        public static string commandString(string key) { return key; }
    }
}

namespace ima
{
    // The hidden texts that dlgSelectCashHeader reads from Program (a grid's settings name and two
    // log prefixes): they decode nothing and give their own name.
    static partial class Program
    {
        internal static readonly string ESCReadHeaders = "ESCReadHeaders";
        internal static readonly string ESCErrorSearchingTheTable = "ESCErrorSearchingTheTable";
        internal static readonly string ESCErrorSearchingTheRLines = "ESCErrorSearchingTheRLines";
    }
}
