/*
 * Announces an added component, carrying the whole ProjectComponent object rather than just its
 * id.
 */
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class ComponentAddedEvent : Event
{
    public ComponentAddedEvent(
        ProjectComponent component
    )
    {
        Component = component;
    }

    public ProjectComponent Component { get; }
}
