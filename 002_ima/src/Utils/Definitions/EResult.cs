namespace Utils.Definitions
{
    /// <summary>The values of TBaseStruct.Result: l_ok is the success that DBUtils gives (0).</summary>
    public static class EResult
    {
        public const int l_ok = 0;
    }
}
