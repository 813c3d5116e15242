/*
 * Reports a name change by carrying the changed ProjectComponent object, not a separate old or new
 * name.
 */
using MessageBus;

namespace ProjectTree.Messages.Events;

public class ComponentNameChangedEvent : Event
{
    public ComponentNameChangedEvent(
        ProjectComponent changedComponent
    )
    {
        ChangedComponent = changedComponent;
    }

    public ProjectComponent ChangedComponent { get; }
}
