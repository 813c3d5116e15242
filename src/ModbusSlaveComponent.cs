/*
 * Describes a Modbus slave component by id, name, display name and plugin Urn, with the
 * ConnectableComponent entries it carries for attached items.
 */
using System;
using System.Collections.Immutable;
using UniformResourceName;

namespace ProjectTree.Messages;

public class ModbusSlaveComponent : ProjectComponent
{
    /// <summary>
    /// Only id and name reach the base class; the other three values live here.
    /// </summary>
    public ModbusSlaveComponent(Guid componentUId, string name, string displayName, Urn pluginUrn,
        ImmutableArray<ConnectableComponent> connectableComponents) :
        base(componentUId, name)
    {
        DisplayName = displayName;
        PluginUrn = pluginUrn;
        ConnectableComponents = connectableComponents;
    }

    public ImmutableArray<ConnectableComponent> ConnectableComponents { get; }
    public string DisplayName { get; }
    public Urn PluginUrn { get; }
}
