/*
 * Holds a serial Uart component's display name and plugin Urn; its id and name are kept by
 * ProjectComponent.
 */
using System;
using UniformResourceName;

namespace ProjectTree.Messages.ModbusMaster;

public sealed class SerialUartComponent : ProjectComponent
{
    public SerialUartComponent(
        Guid uniqueId,
        string name,
        string displayName,
        Urn pluginUrn
    ) : base(uniqueId, name)
    {
        DisplayName = displayName;
        PluginUrn = pluginUrn;
    }

    public string DisplayName { get; }
    public Urn PluginUrn { get; }
}
