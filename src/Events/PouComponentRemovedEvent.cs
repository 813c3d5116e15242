/*
 * Event carrying one component GUID, stored as given, including Guid.Empty.
 */
namespace ProjectTree.Messages.Events;

public sealed class PouComponentRemovedEvent : MessageBus.Event
{
    public Guid ComponentUId { get; }


    public PouComponentRemovedEvent(Guid componentUId)
    {
        ComponentUId = componentUId;
    }
}
