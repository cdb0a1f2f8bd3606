namespace Utils.Definitions
{
    /// <summary>The state that a record's RecordState column holds.</summary>
    public enum DBRecordState { Active = 1 }
}
