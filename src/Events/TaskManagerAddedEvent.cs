/*
 * Announces a new task manager component by id and instance name, with its plugin Urn, the device
 * it sits on, and the task-related ConnectableComponent entries it carries.
 */
using System;
using System.Collections.Immutable;
using MessageBus;
using UniformResourceName;

namespace ProjectTree.Messages.Events;

public sealed class TaskManagerAddedEvent : Event
{
    public TaskManagerAddedEvent(
        Guid componentUId,
        string instanceName,
        ImmutableArray<ConnectableComponent> taskConnectableComponents,
        Urn pluginUrn,
        Guid deviceComponentUId
    )
    {
        ComponentUId = componentUId;
        InstanceName = instanceName;
        TaskConnectableComponents = taskConnectableComponents;
        PluginUrn = pluginUrn;
        // The deviceComponentUId argument is exposed as DeviceCompoentUId.
        DeviceCompoentUId = deviceComponentUId;
    }

    public Guid ComponentUId { get; }
    public string InstanceName { get; }
    public ImmutableArray<ConnectableComponent> TaskConnectableComponents { get; }
    public Urn PluginUrn { get; }
    public Guid DeviceCompoentUId { get; }
}
