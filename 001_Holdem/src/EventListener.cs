/// <summary>
/// Objects that EventPublisher calls with each dispatched GameEvent implement this interface.
/// </summary>
public interface EventListener
{
    void HandleEvent(GameEvent e);
}
