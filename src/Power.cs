/*
 * Abstract base holding a grid position and kind; subclasses implement Ignite on a Grid and
 * Converge over other powers.
 */
using System.Collections.Generic;

public abstract class Power
{
    public int X, Y;
    public TriggerResult.Kinds Kind;
    public abstract TriggerResult.Kinds Ignite(Grid grid);

    public abstract void Converge(List<Power> powers);

    /// <summary>
    /// Kind is not set here and keeps its enum default value.
    /// </summary>
    public Power(int x, int y)
    {
        this.X = x;
        this.Y = y;
    }
}
