/// <summary>
/// Three ordered levels with explicit int values from zero to two.
/// </summary>
public enum Level : int
{
    Low = 0,
    Medium = 1,
    High = 2
}
