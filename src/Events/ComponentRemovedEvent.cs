/*
 * Announces a removed component; the constructor's componentUId is exposed as RemovedComponentUId.
 */
using System;
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class ComponentRemovedEvent : Event
{
    public ComponentRemovedEvent(
        Guid componentUId
    )
    {
        RemovedComponentUId = componentUId;
    }

    public Guid RemovedComponentUId { get; }
}
