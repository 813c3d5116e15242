/*
 * Announces a new task component with its instance and display names and plugin Urn, and names the
 * task manager it belongs to by TaskManagerUId.
 */
using System;
using MessageBus;
using UniformResourceName;

namespace ProjectTree.Messages.Events;

public sealed class TaskAddedEvent : Event
{
    /// <summary>
    /// Values are stored as passed, so an empty task manager id is not rejected.
    /// </summary>
    public TaskAddedEvent(
        Guid componentUId,
        string instanceName,
        string displayName,
        Urn pluginUrn,
        Guid taskManagerUId
    )
    {
        InstanceName = instanceName;
        DisplayName = displayName;
        PluginUrn = pluginUrn;
        TaskManagerUId = taskManagerUId;
        ComponentUId = componentUId;
    }

    public Guid ComponentUId { get; }
    public string InstanceName { get; }
    public string DisplayName { get; }
    public Urn PluginUrn { get; }
    public Guid TaskManagerUId { get; }
}
