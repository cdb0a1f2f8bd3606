namespace A
{
    /// <summary>
    /// Builds a code shown in the lists from a text and a number (a serial's or a line's code, the
    /// linked account's text): the text, then the separator, then the number.
    /// </summary>
    public static class c19f9a670253689c1322c163ccc890892
    {
        public static string c3441bb8baf9330746d446fe5e410344f(string text, int number)
        {
            return c3441bb8baf9330746d446fe5e410344f(text, "", number);
        }

        public static string c3441bb8baf9330746d446fe5e410344f(string text, string separator, int number)
        {
            return (text ?? "") + (separator ?? "") + number.ToString();
        }
    }
}
