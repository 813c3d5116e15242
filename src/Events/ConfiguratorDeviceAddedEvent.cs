/*
 * Announces that a configurator device was added, giving its component id, instance name, display
 * name and Urn.
 */
using System;
using MessageBus;
using UniformResourceName;

namespace ProjectTree.Messages.Events;

public class ConfiguratorDeviceAddedEvent : Event
{
    public Guid ComponentUId { get; }
    public string InstanceName { get; }
    public string DisplayName { get; }
    public Urn Urn { get; }

    /// <summary>
    /// All four get-only properties are set once here and cannot change afterwards.
    /// </summary>
    public ConfiguratorDeviceAddedEvent(Guid componentUId, 
        string instanceName,
        string displayName,
        Urn urn)
    {
        ComponentUId = componentUId;
        InstanceName = instanceName;
        DisplayName = displayName;
        Urn = urn;
    }
}
