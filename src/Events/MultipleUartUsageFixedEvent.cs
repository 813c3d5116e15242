/*
 * Reports, for one component id, that its multiple Uart usage has been resolved.
 */
using System;
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class MultipleUartUsageFixedEvent : Event
{
    public MultipleUartUsageFixedEvent(
        Guid componentUId
    )
    {
        ComponentUId = componentUId;
    }

    public Guid ComponentUId { get; }
}
