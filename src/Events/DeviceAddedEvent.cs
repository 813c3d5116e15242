/*
 * Announces a newly added device by component id, instance name and modification name, with the
 * device's plugin Urn plus a separate Urn and id for its connection settings.
 */
using System;
using MessageBus;
using UniformResourceName;

namespace ProjectTree.Messages.Events;

public sealed class DeviceAddedEvent : Event
{
    /// <summary>
    /// ModificationName is a plain string; nothing here ties it to a Modification object's Id.
    /// </summary>
    public DeviceAddedEvent(
        Guid componentUId,
        string instanceName,
        string modificationName,
        Urn pluginUrn,
        Urn connectionSettingsPluginUrn,
        Guid connectionSettingsUId
    )
    {
        ComponentUId = componentUId;
        InstanceName = instanceName;
        ModificationName = modificationName;
        PluginUrn = pluginUrn;
        ConnectionSettingsPluginUrn = connectionSettingsPluginUrn;
        ConnectionSettingsUId = connectionSettingsUId;
    }

    public Guid ComponentUId { get; }
    public string InstanceName { get; }
    public string ModificationName { get; }
    public Urn PluginUrn { get; }
    public Urn ConnectionSettingsPluginUrn { get; }
    public Guid ConnectionSettingsUId { get; }
}
