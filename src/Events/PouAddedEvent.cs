/*
 * Announces an added Pou component by id and instance name, linking it to its device by DeviceUId
 * and listing the ConnectableComponent entries that go with it.
 */
using System;
using System.Collections.Immutable;
using MessageBus;

namespace ProjectTree.Messages.Events;

public sealed class PouAddedEvent : Event
{
    public PouAddedEvent(
        Guid componentUId,
        Guid deviceUId,
        string instanceName,
        ImmutableArray<ConnectableComponent> connectableComponents
    )
    {
        ComponentUId = componentUId;
        DeviceUId = deviceUId;
        InstanceName = instanceName;
        ConnectableComponents = connectableComponents;
    }

    public Guid ComponentUId { get; }
    public string InstanceName { get; }
    public ImmutableArray<ConnectableComponent> ConnectableComponents { get; }
    public Guid DeviceUId { get; }
}
