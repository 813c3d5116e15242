/*
 * Announces that the communication interface with the given component id has been removed; it
 * carries only that id.
 */
using System;
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class CommunicationInterfaceRemovedEvent : Event
{
    public CommunicationInterfaceRemovedEvent(
        Guid componentUId
    )
    {
        ComponentUId = componentUId;
    }

    public Guid ComponentUId { get; }
}
