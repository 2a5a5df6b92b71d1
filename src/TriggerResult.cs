/// <summary>
/// Holds only the nested Kinds enum, whose single value is None.
/// </summary>
public class TriggerResult
{
    public enum Kinds
    {
        None
    }
}
