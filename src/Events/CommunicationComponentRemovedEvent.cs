/*
 * Announces on the message bus that the communication component with the given id has been
 * removed.
 */
using System;
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class CommunicationComponentRemovedEvent : Event
{
    public CommunicationComponentRemovedEvent(
        Guid componentUId
    )
    {
        ComponentUId = componentUId;
    }

    public Guid ComponentUId { get; }
}
