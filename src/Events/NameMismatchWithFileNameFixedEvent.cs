/*
 * Reports that the name and file name mismatch for the given component id no longer holds.
 */
using System;
using MessageBus;

namespace ProjectTree.Messages.Events;

public class NameMismatchWithFileNameFixedEvent : Event
{
    public NameMismatchWithFileNameFixedEvent(
        Guid componentUId
    )
    {
        ComponentUId = componentUId;
    }

    public Guid ComponentUId { get; }
}
