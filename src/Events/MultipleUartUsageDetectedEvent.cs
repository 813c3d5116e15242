/*
 * Reports detected multiple Uart usage, carrying the ids of the Uart components involved as an
 * FList of Guids.
 */
using System;
using FunctionalCollections;
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class MultipleUartUsageDetectedEvent : Event
{
    public MultipleUartUsageDetectedEvent(
        FList<Guid> uartComponents
    )
    {
        UartComponents = uartComponents;
    }

    public FList<Guid> UartComponents { get; }
}
