/*
 * Announces an added Pou component, carrying the full ProjectComponent rather than separate fields
 * as PouAddedEvent does.
 */
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class PouComponentAddedEvent : Event
{
    public PouComponentAddedEvent(
        ProjectComponent addedComponent
    )
    {
        Component = addedComponent;
    }

    public ProjectComponent Component { get; }
}
