namespace Utils.Definitions
{
    /// <summary>
    /// A moment as the two integers the database stores: date yyyymmdd and time hhmmss (-1 when unknown).
    /// </summary>
    public struct MydateTime
    {
        public int date;
        public int time;
    }
}
