/*
 * Announces that a component has been opened, carrying the full ProjectComponent.
 */
using MessageBus;

namespace ProjectTree.Messages.Events;

public class ComponentOpenedEvent: Event
{
    public ComponentOpenedEvent(
        ProjectComponent component
    )
    {
        Component = component;
    }

    public ProjectComponent Component { get; }
}
