/*
 * Event with no payload, built through its public parameterless constructor.
 */
namespace ProjectTree.Messages.Events;

public sealed class ForcedOnlineVariablesDiscoveredEvent : MessageBus.Event
{
    public ForcedOnlineVariablesDiscoveredEvent()
    {
    }
}
