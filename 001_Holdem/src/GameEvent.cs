/*
 * Holds an event type with its arguments, and args always has at least two slots, so args[0] and
 * args[1] can be read without a length check.
 */
using System;

public class GameEvent
{
    public GameEventType type;
    public object[] args;

    public GameEvent(GameEventType type, params object[] args)
    {
        this.type = type;
        // With no arguments, args is [null, null], while three arguments give an array of length
        // three.
        this.args = new object[Math.Max(2, args == null ? 0 : args.Length)];
        if (args != null)
        {
            args.CopyTo(this.args, 0);
        }
    }
}
