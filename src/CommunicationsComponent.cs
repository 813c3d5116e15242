/*
 * Describes a project component tied to a device by DeviceComponentUId, and carries the
 * ConnectableComponent entries that go with it.
 */
using System;
using System.Collections.Immutable;

namespace ProjectTree.Messages;

public class CommunicationsComponent : ProjectComponent
{
    /// <summary>
    /// Id and name go to ProjectComponent; the rest is held here.
    /// </summary>
    public CommunicationsComponent(Guid uniqueId, string name, Guid deviceComponentUId,
        ImmutableArray<ConnectableComponent> connectableComponents) :
        base(uniqueId, name)
    {
        DeviceComponentUId = deviceComponentUId;
        ConnectableComponents = connectableComponents;
    }

    public Guid DeviceComponentUId { get; }
    public ImmutableArray<ConnectableComponent> ConnectableComponents { get; }
}
