namespace ima
{
    /// <summary>
    /// Separators that texts put together from several values use.
    /// </summary>
    public static class SharedConstants
    {
        public const string CommaSpace = ", ";
    }
}
