/*
 * Reports a new instance name for a component, identified by its Guid; the previous name is not
 * carried.
 */
using System;
using MessageBus;

namespace ProjectTree.Messages.Events;

public class ComponentInstanceNameChangedEvent : Event
{
    public ComponentInstanceNameChangedEvent(
        Guid componentUId,
        string newInstanceName)
    {
        NewInstanceName = newInstanceName;
        ComponentUId = componentUId;
    }

    public Guid ComponentUId { get; }
    public string NewInstanceName { get; }
}
