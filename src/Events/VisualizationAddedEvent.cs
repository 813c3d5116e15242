/*
 * Announces a newly added visualization component with its instance name, plugin Urn and device
 * id, plus the ConnectableComponent entries that come with it.
 */
using System;
using System.Collections.Immutable;
using MessageBus;
using UniformResourceName;

namespace ProjectTree.Messages.Events;

public class VisualizationAddedEvent : Event
{
    /// <summary>
    /// Values are stored without checks, so empty ids or default arrays pass through unchanged.
    /// </summary>
    public VisualizationAddedEvent(
        Guid componentUId,
        string instanceName,
        Urn pluginUrn,
        Guid deviceComponentUId,
        ImmutableArray<ConnectableComponent> connectableComponents
    )
    {
        ComponentUId = componentUId;
        InstanceName = instanceName;
        PluginUrn = pluginUrn;
        DeviceComponentUId = deviceComponentUId;
        ConnectableComponents = connectableComponents;
    }

    public Guid ComponentUId { get; }
    public string InstanceName { get; }
    public Urn PluginUrn { get; }
    public Guid DeviceComponentUId { get; }
    public ImmutableArray<ConnectableComponent> ConnectableComponents { get; }
}
