/// <summary>
/// Declares a class with no fields, methods or state of its own.
/// </summary>
public class Grid
{
}
