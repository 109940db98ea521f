/*
 * Keeps a list of listeners and passes each GameEvent to all of them in the order they were added,
 * and AddListener ignores a listener that is already present. A listener removed during a dispatch
 * still gets that event, and a listener added during a dispatch first hears the next one.
 */
using System.Collections.Generic;

public class EventPublisher
{
    private List<EventListener> listeners = new List<EventListener>();

    public void AddListener(EventListener listener)
    {
        if (!listeners.Contains(listener))
        {
            listeners.Add(listener);
        }
    }

    public void RemoveListener(EventListener listener)
    {
        listeners.Remove(listener);
    }

    public void DispatchEvent(GameEvent e)
    {
        //  listeners may add or remove listeners while handling the event
        foreach (EventListener listener in listeners.ToArray())
        {
            listener.HandleEvent(e);
        }
    }
}
