/// <summary>
/// Lists the edit kinds a value can have: text, floating-point or integer.
/// </summary>
public enum TEditType { etText, etFloat, etInteger };
