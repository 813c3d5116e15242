/*
 * Holds a slave device component's display name and plugin Urn; its id and name are kept by
 * ProjectComponent.
 */
using System;
using UniformResourceName;

namespace ProjectTree.Messages.ModbusMaster;

public sealed class SlaveDeviceComponent : ProjectComponent
{
    public SlaveDeviceComponent(
        Guid componentUId,
        string name,
        string displayName,
        Urn pluginUrn
    ) : base(componentUId, name)
    {
        DisplayName = displayName;
        PluginUrn = pluginUrn;
    }

    public string DisplayName { get; }
    public Urn PluginUrn { get; }
}
