/*
 * Event holding one project component GUID, copied unchecked from the constructor.
 */
namespace ProjectTree.Messages.Events;

public sealed class ComponentNotAddedEvent : MessageBus.Event
{
    public Guid ProjectComponentUId { get; }


    public ComponentNotAddedEvent(Guid projectComponentUId)
    {
        ProjectComponentUId = projectComponentUId;
    }
}
